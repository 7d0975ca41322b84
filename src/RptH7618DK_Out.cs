/*
 * Declares the state of a partial GrapeCity ActiveReports section report class. It holds fields
 * for the page header, detail and page footer sections, two group header sections, and the labels,
 * text boxes and lines that sit in them, plus a few integer counters and a current-row reference.
 * None of the section or control fields has an initializer, so each is null until something
 * assigns it, and any code that reads or sets a control must run after that assignment. Most
 * control fields come in parallel series with suffixes 01 through 15, so the same suffix marks the
 * matching member in each series.
 */
namespace H7618DK
{
	/// <summary>
	/// RptH7618DK_Out の概要の説明です。
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class RptH7618DK_Out : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// The report's three fixed sections. A SectionReport prints the page header and page
		/// footer once per page and the detail section once per record, so controls placed in the
		/// detail repeat per row while header and footer controls repeat per page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader _PageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail _Detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter _PageFooter;
		/// <summary>
		/// These controls sit in the header and footer areas. txtPage and txtTotalPage are separate
		/// boxes, so the current page value and the total page value are set and formatted
		/// independently.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHead;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPGMID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSEQ;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDATE;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPage;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalPage;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label6;
		/// <summary>
		/// Two group header sections, each a separate section object from the page header. Content
		/// placed in a group header repeats once per group rather than once per page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHMaker;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHBumon;
		private GrapeCity.ActiveReports.SectionReportModel.Line Line4;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
		/// <summary>
		/// The lblDKosu labels are declared out of numeric order, from 14 and 15 down to 01. Every
		/// suffix from 01 to 15 appears exactly once, and declaration order has no effect on where
		/// the labels print.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_14;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_15;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_12;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_13;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_10;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_11;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_08;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_09;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_06;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_07;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_04;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_05;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_02;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_03;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_01;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label25;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label26;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label27;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label28;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label29;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label30;
		private GrapeCity.ActiveReports.SectionReportModel.Label Label31;
		/// <summary>
		/// lblF01 to lblF03 form a short three-member series, kept apart from the fifteen-suffix
		/// sets.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lblF01;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblF02;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblF03;
		/// <summary>
		/// There are fifteen boxes, txtKosu_01 to txtKosu_15, with one box for each suffix used by
		/// the lblDKosu labels above.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_01;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_02;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_03;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_04;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_05;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_06;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_07;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_08;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_09;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_15;
		/// <summary>
		/// TextBox16 and TextBox17 sit between the numbered series but carry no suffix, so they
		/// belong to none of the suffixed sets.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox17;
		/// <summary>
		/// The txtUkei series uses the same 01 to 15 suffixes as txtKosu and adds txtUkei_Z and
		/// txtUkei_T, giving seventeen boxes in total.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_01;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_02;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_03;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_04;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_05;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_06;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_07;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_08;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_09;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_Z;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_T;
		/// <summary>
		/// txt_01 to txt_15 with txt_Z and txt_T repeat the seventeen-suffix pattern of txtUkei.
		/// Adding or removing a suffix in one of these series leaves the sets out of step unless
		/// the other series is changed to match.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_01;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_02;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_03;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_04;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_05;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_06;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_07;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_08;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_09;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_Z;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_T;
		private GrapeCity.ActiveReports.SectionReportModel.Label lbl1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblA;
		/// <summary>
		/// The _txtM series holds only the suffixes 14, 15, Z and T, four of the seventeen used by
		/// txtUkei and txt_. Code that walks every suffix cannot assume that an _txtM box exists
		/// for 01 through 13.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtM_14;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtM_15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtM_Z;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtM_T;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label10;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line3;

        /// <summary>
        /// Counters and state held as instance fields rather than locals. Their values therefore
        /// persist for the life of this report object and carry from one section and page to the
        /// next. mintI (the row cursor) and mintDetailCnt (the shading counter) go back to zero in
        /// DataInitialize; mintMax is the row count taken in the constructor.
        /// </summary>
        int mintI = 0;
        int mintDetailCnt = 0;

        /// <summary>
        /// Unlike the two fields above, this one has no initializer, so as an instance field it
        /// reads 0 until it is assigned. While mintI is also 0, a test such as mintI &lt; mintMax
        /// is false.
        /// </summary>
        int mintMax;
        /// <summary>
        /// The gdtbMain row that FetchData is reading.
        /// </summary>
        System.Data.DataRow RowM;

	}
}
