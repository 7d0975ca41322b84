using System.Data;
using System.Runtime.CompilerServices;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H7618DK
{
	public partial class RptH7618DK_Out : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Runs once per store row in ModH7618DK_Main.gdtbTenpoC. Row n is paired with the column
		/// whose controls end in n+1: that column's two header labels and four value fields
		/// (txtKosu, txtUkei, txtMKosu, txtMUkei) are shown, and the row's TENPO value is written
		/// into its lblHKosu label. Columns therefore fill from left to right in the table's row
		/// order, with no gaps.
		/// </summary>
		private void subPrint_Tenpo_Syori()
		{
			// 明細欄の内容を全て見えないに設定 
			// The hide pass must come before the loop; without it, a column left visible by an
			// earlier run would stay visible when fewer stores are selected this time.
			lblHKosu_01.Visible = false;
			lblHKosu_02.Visible = false;
			lblHKosu_03.Visible = false;
			lblHKosu_04.Visible = false;
			lblHKosu_05.Visible = false;
			lblHKosu_06.Visible = false;
			lblHKosu_07.Visible = false;
			lblHKosu_08.Visible = false;
			lblHKosu_09.Visible = false;
			lblHKosu_10.Visible = false;
			lblHKosu_11.Visible = false;
			lblHKosu_12.Visible = false;
			lblHKosu_13.Visible = false;
			lblHKosu_14.Visible = false;
			lblHKosu_15.Visible = false;
			// The lblDKosu labels get no text in this method, only visibility, so each keeps
			// whatever text it already has.
			lblDKosu_01.Visible = false;
			lblDKosu_02.Visible = false;
			lblDKosu_03.Visible = false;
			lblDKosu_04.Visible = false;
			lblDKosu_05.Visible = false;
			lblDKosu_06.Visible = false;
			lblDKosu_07.Visible = false;
			lblDKosu_08.Visible = false;
			lblDKosu_09.Visible = false;
			lblDKosu_10.Visible = false;
			lblDKosu_11.Visible = false;
			lblDKosu_12.Visible = false;
			lblDKosu_13.Visible = false;
			lblDKosu_14.Visible = false;
			lblDKosu_15.Visible = false;
			// The value fields are hidden along with the labels, so a column that is not used
			// shows neither a heading nor any figures.
			txtKosu_01.Visible = false;
			txtKosu_02.Visible = false;
			txtKosu_03.Visible = false;
			txtKosu_04.Visible = false;
			txtKosu_05.Visible = false;
			txtKosu_06.Visible = false;
			txtKosu_07.Visible = false;
			txtKosu_08.Visible = false;
			txtKosu_09.Visible = false;
			txtKosu_10.Visible = false;
			txtKosu_11.Visible = false;
			txtKosu_12.Visible = false;
			txtKosu_13.Visible = false;
			txtKosu_14.Visible = false;
			txtKosu_15.Visible = false;
			txtUkei_01.Visible = false;
			txtUkei_02.Visible = false;
			txtUkei_03.Visible = false;
			txtUkei_04.Visible = false;
			txtUkei_05.Visible = false;
			txtUkei_06.Visible = false;
			txtUkei_07.Visible = false;
			txtUkei_08.Visible = false;
			txtUkei_09.Visible = false;
			txtUkei_10.Visible = false;
			txtUkei_11.Visible = false;
			txtUkei_12.Visible = false;
			txtUkei_13.Visible = false;
			txtUkei_14.Visible = false;
			txtUkei_15.Visible = false;
			txtMKosu_01.Visible = false;
			txtMKosu_02.Visible = false;
			txtMKosu_03.Visible = false;
			txtMKosu_04.Visible = false;
			txtMKosu_05.Visible = false;
			txtMKosu_06.Visible = false;
			txtMKosu_07.Visible = false;
			txtMKosu_08.Visible = false;
			txtMKosu_09.Visible = false;
			txtMKosu_10.Visible = false;
			txtMKosu_11.Visible = false;
			txtMKosu_12.Visible = false;
			txtMKosu_13.Visible = false;
			txtMKosu_14.Visible = false;
			txtMKosu_15.Visible = false;
			txtMUkei_01.Visible = false;
			txtMUkei_02.Visible = false;
			txtMUkei_03.Visible = false;
			txtMUkei_04.Visible = false;
			txtMUkei_05.Visible = false;
			txtMUkei_06.Visible = false;
			txtMUkei_07.Visible = false;
			txtMUkei_08.Visible = false;
			txtMUkei_09.Visible = false;
			txtMUkei_10.Visible = false;
			txtMUkei_11.Visible = false;
			txtMUkei_12.Visible = false;
			txtMUkei_13.Visible = false;
			txtMUkei_14.Visible = false;
			txtMUkei_15.Visible = false;
			// 合計を表示時に出力件数分出力するための対応
			// Only the first 15 rows get a column, because the layout has exactly 15 column slots;
			// rows from index 15 on match no case and are not shown. With zero rows every column
			// stays hidden.
			for (int wRow = 0; wRow <= ModH7618DK_Main.gdtbTenpoC.Rows.Count - 1; wRow++)
			{
				// Maps the zero-based row index to the one-based control suffix. For example, row
				// 0 uses the _01 controls and row 14 uses the _15 controls.
				switch (wRow)
				{
					case 0:
						lblHKosu_01.Visible = true;
						lblDKosu_01.Visible = true;
						// TENPO goes through Conversions.ToInteger and then the "0" format, so it
						// prints as a plain integer. For example, a stored string "007" becomes 7
						// and is shown as "7", with no leading zeros.
						lblHKosu_01.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_01.Visible = true;
						txtUkei_01.Visible = true;
						txtMKosu_01.Visible = true;
						txtMUkei_01.Visible = true;
						break;
					case 1:
						lblHKosu_02.Visible = true;
						lblDKosu_02.Visible = true;
						lblHKosu_02.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_02.Visible = true;
						txtUkei_02.Visible = true;
						txtMKosu_02.Visible = true;
						txtMUkei_02.Visible = true;
						break;
					case 2:
						lblHKosu_03.Visible = true;
						lblDKosu_03.Visible = true;
						lblHKosu_03.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_03.Visible = true;
						txtUkei_03.Visible = true;
						txtMKosu_03.Visible = true;
						txtMUkei_03.Visible = true;
						break;
					case 3:
						lblHKosu_04.Visible = true;
						lblDKosu_04.Visible = true;
						lblHKosu_04.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_04.Visible = true;
						txtUkei_04.Visible = true;
						txtMKosu_04.Visible = true;
						txtMUkei_04.Visible = true;
						break;
					case 4:
						lblHKosu_05.Visible = true;
						lblDKosu_05.Visible = true;
						lblHKosu_05.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_05.Visible = true;
						txtUkei_05.Visible = true;
						txtMKosu_05.Visible = true;
						txtMUkei_05.Visible = true;
						break;
					case 5:
						lblHKosu_06.Visible = true;
						lblDKosu_06.Visible = true;
						lblHKosu_06.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_06.Visible = true;
						txtUkei_06.Visible = true;
						txtMKosu_06.Visible = true;
						txtMUkei_06.Visible = true;
						break;
					case 6:
						lblHKosu_07.Visible = true;
						lblDKosu_07.Visible = true;
						lblHKosu_07.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_07.Visible = true;
						txtUkei_07.Visible = true;
						txtMKosu_07.Visible = true;
						txtMUkei_07.Visible = true;
						break;
					case 7:
						lblHKosu_08.Visible = true;
						lblDKosu_08.Visible = true;
						lblHKosu_08.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_08.Visible = true;
						txtUkei_08.Visible = true;
						txtMKosu_08.Visible = true;
						txtMUkei_08.Visible = true;
						break;
					case 8:
						lblHKosu_09.Visible = true;
						lblDKosu_09.Visible = true;
						lblHKosu_09.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_09.Visible = true;
						txtUkei_09.Visible = true;
						txtMKosu_09.Visible = true;
						txtMUkei_09.Visible = true;
						break;
					case 9:
						lblHKosu_10.Visible = true;
						lblDKosu_10.Visible = true;
						lblHKosu_10.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_10.Visible = true;
						txtUkei_10.Visible = true;
						txtMKosu_10.Visible = true;
						txtMUkei_10.Visible = true;
						break;
					case 10:
						lblHKosu_11.Visible = true;
						lblDKosu_11.Visible = true;
						lblHKosu_11.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_11.Visible = true;
						txtUkei_11.Visible = true;
						txtMKosu_11.Visible = true;
						txtMUkei_11.Visible = true;
						break;
					case 11:
						lblHKosu_12.Visible = true;
						lblDKosu_12.Visible = true;
						lblHKosu_12.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_12.Visible = true;
						txtUkei_12.Visible = true;
						txtMKosu_12.Visible = true;
						txtMUkei_12.Visible = true;
						break;
					case 12:
						lblHKosu_13.Visible = true;
						lblDKosu_13.Visible = true;
						lblHKosu_13.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_13.Visible = true;
						txtUkei_13.Visible = true;
						txtMKosu_13.Visible = true;
						txtMUkei_13.Visible = true;
						break;
					case 13:
						lblHKosu_14.Visible = true;
						lblDKosu_14.Visible = true;
						lblHKosu_14.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_14.Visible = true;
						txtUkei_14.Visible = true;
						txtMKosu_14.Visible = true;
						txtMUkei_14.Visible = true;
						break;
					case 14:
						lblHKosu_15.Visible = true;
						lblDKosu_15.Visible = true;
						lblHKosu_15.Text = Strings.Format(Conversions.ToInteger(ModH7618DK_Main.gdtbTenpoC.Rows[wRow]["TENPO"]), "0");
						txtKosu_15.Visible = true;
						txtUkei_15.Visible = true;
						txtMKosu_15.Visible = true;
						txtMUkei_15.Visible = true;
						break;
				}
			}
		}

		/// <summary>
		/// Builds the search-condition table, reorders its rows by POSY and hands the table to
		/// Sub検索条件設定 together with i. It then fills lbl12 and lbl13 from two radio-group selections
		/// in ModH7618DK_Main. Finally it calls subTitle_Tenpo_Set, subTitle_Maker_Set and
		/// subTitle_Kisetu_Set, in that order.
		/// </summary>
		private void sub検索条件設定処理()
		{
			// 【　ＭＯＤ－１　】
			System.Data.DataTable tmpdt;
			// Starts with no columns. subdtbTitle_New_Set must add the schema before Sub検索条件格納
			// stores any rows in it.
			System.Data.DataTable dtbTitle = new System.Data.DataTable();
			// A sort expression with no ASC or DESC sorts ascending, so the lowest POSY comes
			// first.
			string strSort = " POSY ";
			int i = -1;

			// 条件値格納用テーブルを新規作成
			subdtbTitle_New_Set(ref dtbTitle);
			// 検索条件格納処理
			// i starts at -1 and is passed by ref, so after this call it holds whatever value
			// Sub検索条件格納 leaves in it, and that value is passed on to Sub検索条件設定.
			Sub検索条件格納(ref dtbTitle, ref i);

			// ============================
			DataView dv = dtbTitle.DefaultView;
			// Clone copies the columns and their default values but none of the rows. tmpdt
			// therefore receives rows only through the sorted loop below.
			tmpdt = dtbTitle.Clone();


			// Setting Sort on the DefaultView orders only the view, not dtbTitle.Rows. That is why
			// the rows are copied out through the view into a new table.
			dv.Sort = strSort;
			// The view yields rows in POSY order. For example, rows stored with POSY 3, 1, 2 are
			// imported as 1, 2, 3.
			foreach (DataRowView ivrow in dv)
			{
				// ImportRow copies the row's values into tmpdt. A row that still belongs to
				// dtbTitle cannot be added to another table directly.
				tmpdt.ImportRow(ivrow.Row);
			}

			// The clear has to come after the copy loop, because dv reads from dtbTitle; clearing
			// first would leave nothing to import.
			dtbTitle.Clear();
			// From here on, dtbTitle refers to the sorted copy, and that copy is what goes to
			// Sub検索条件設定.
			dtbTitle = tmpdt;
			// ============================
			// 条件値印刷用分割
			Sub検索条件設定(dtbTitle, i);
			//==============================
			dtbTitle = null;

			//【　ＭＯＤーＥＮＤ　】

			// チェックボックスの”レ”の付加
			if (ModH7618DK_Main.gudtラジオボックス項目Data[1].mintFlag == 1)
			{
				// lbl12 is made visible only when the flag of group index 1 equals 1. Otherwise
				// this method leaves both its visibility and its text as they were.
				this.lbl12.Visible = true;
				// The text is the group name, two spaces, then the name of the chosen option:
				// gintRbn1_Type 1 through 8 selects mstrchkNm1 through mstrchkNm8. For example,
				// type 3 gives mstrGbxNm + "  " + mstrchkNm3. Any other value matches no case, so
				// lbl12 is shown but its text is not set here.
				switch (ModH7618DK_Main.gintRbn1_Type)
				{
					case 1:
						// 1: '特定日指定
						lbl12.Text = ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrchkNm1;
						break;
					case 2:
						// 2: '月日指定
						lbl12.Text = ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrchkNm2;
						break;
					case 3:
						// 3: '年末年始指定
						lbl12.Text = ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrchkNm3;
						break;
					case 4:
						// 4: 'お盆指定
						lbl12.Text = ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrchkNm4;
						break;
					case 5:
						// 5: '本日以前
						lbl12.Text = ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrchkNm5;
						break;
					case 6:
						// 6: '本日以降
						lbl12.Text = ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrchkNm6;
						break;
					case 7:
						// 7: '前年同月相当日指定
						lbl12.Text = ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrchkNm7;
						break;
					case 8:
						// 8: 週間指定
						lbl12.Text = ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[1].mstrchkNm8;
						break;
				}
			}
			// Same pattern as lbl12, but driven by the flag of group index 3, with gintRbn3_Type
			// choosing the option name.
			if (ModH7618DK_Main.gudtラジオボックス項目Data[3].mintFlag == 1)
			{
				// ⇒伝票種別
				this.lbl13.Visible = true;
				// A gintRbn3_Type outside 1 to 8 leaves lbl13 visible with its text unchanged.
				switch (ModH7618DK_Main.gintRbn3_Type)
				{
					case 1:
						// 1: 全て
						lbl13.Text = ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrchkNm1;
						break;
					case 2:
						// 2: 受注
						lbl13.Text = ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrchkNm2;
						break;
					case 3:
						// 3: 発注
						lbl13.Text = ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrchkNm3;
						break;
					case 4:
						// 4: 仕入
						lbl13.Text = ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrchkNm4;
						break;
					case 5:
						// 5: 直返品
						lbl13.Text = ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrchkNm5;
						break;
					case 6:
						// 6: 小売
						lbl13.Text = ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrchkNm6;
						break;
					case 7:
						// 7: 棚卸し
						lbl13.Text = ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrchkNm7;
						break;
					case 8:
						// 8: 売変
						lbl13.Text = ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrGbxNm + Strings.Space(2) + ModH7618DK_Main.gudtラジオボックス項目Data[3].mstrchkNm8;
						break;
				}
			}
			// Runs only after the sorted condition table and both radio labels have been handled.
			subTitle_Tenpo_Set();
			// 【　ＭＯＤ－１　】
			subTitle_Maker_Set();
			subTitle_Kisetu_Set();
		}


		/// <summary>
		/// Gives an empty table the five-column schema NAME, POSY, FROM, To and TOFLAG. Sub検索条件格納
		/// fills these columns, and the POSY sort in sub検索条件設定処理 relies on POSY being here. The
		/// parameter is passed by ref, but only the table's contents change; the reference itself
		/// is never replaced.
		/// </summary>
		private void subdtbTitle_New_Set(ref System.Data.DataTable dtbtitle)
		{

			// Clear removes rows but not columns. If the table already had these columns, the Add
			// calls below would throw a DuplicateNameException, so the method suits only a table
			// without them, such as the new one created in sub検索条件設定処理.
			dtbtitle.Clear();
			// 新規作成
			dtbtitle.Columns.Add("NAME", typeof(string));
			// 条件項目名称
			dtbtitle.Columns.Add("POSY", typeof(int));
			// 条件項目
			dtbtitle.Columns.Add("FROM", typeof(string));
			// 開始指定
			dtbtitle.Columns.Add("To", typeof(string));
			// 終了指定
			dtbtitle.Columns.Add("TOFLAG", typeof(int));
			// 「ｶﾗｶｯｺ」指定区分

			//DEFAULT値設定
			dtbtitle.Columns["NAME"].DefaultValue = "";
			// A row added without a POSY value gets 0, so under the ascending sort it comes before
			// every row with a positive POSY.
			dtbtitle.Columns["POSY"].DefaultValue = 0;
			// The string columns default to an empty string rather than DBNull, so a FROM or To
			// value that was never set reads back as "".
			dtbtitle.Columns["FROM"].DefaultValue = "";
			dtbtitle.Columns["To"].DefaultValue = "";
			dtbtitle.Columns["TOFLAG"].DefaultValue = 0;
		}
	}
}
