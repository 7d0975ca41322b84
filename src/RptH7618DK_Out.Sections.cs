/*
 * Builds a section report whose data events are wired in the constructor and whose detail
 * section's Format handler is kept in step with the Detail property. The row limit is read from
 * the shared main table when the report is created, so that table must be filled first.
 */
namespace H7618DK
{
	public partial class RptH7618DK_Out : GrapeCity.ActiveReports.SectionReport
	{		public RptH7618DK_Out()
		{
			this.DataInitialize += new System.EventHandler(this.RptH7618DK_Out_DataInitialize);
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.RptH7618DK_Out_FetchData);
			//
			mintI = 0;
			
			mintDetailCnt = 0;
			// The row count is read once here, so rows added to the shared table afterwards are
			// not counted.
			mintMax = ModH7618DK_Main.gdtbMain.Rows.Count;
			
			InitializeComponent();
		}
		
		#region アクティブ レポートの設計ツールで生成されたコード
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#endregion
		
		#region ActiveReport デザイナで生成されたコード
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader
		{
			get
			{
				return _PageHeader;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PageHeader = value;
			}
		}
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail
		{
			get
			{
				return _Detail;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Unhooking the old section before hooking the new one keeps Detail_Format from
				// staying on a replaced section or being attached twice.
				System.EventHandler obj = this.Detail_Format;
				if (_Detail != null)
				{
					_Detail.Format -= obj;
				}
				_Detail = value;
				if (_Detail != null)
				{
					_Detail.Format += obj;
				}
			}
		}
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter
		{
			get
			{
				return _PageFooter;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PageFooter = value;
			}
		}
		#endregion
	}
}
