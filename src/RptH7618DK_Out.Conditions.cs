/*
 * Fills the report's search-condition header from the print-range screen's current state, all read
 * through ModH7618DK_Main.gFrmプリント範囲 at call time. Sub検索条件格納 turns items 3, 6, 7 and 20 into rows
 * of a title DataTable (POSY, NAME, FROM, TO, TOFLAG) and adds the row count to intJ. Sub検索条件設定
 * then copies up to four of those rows, by position, into label groups 1 to 4. The three subTitle
 * methods each build a code list for one selection screen (store, maker, season) into a label
 * pair, showing 全選択 when no entry is left unselected.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace H7618DK
{
	/// <summary>
	/// RptH7618DK_Out の概要の説明です。
	/// </summary>
	public partial class RptH7618DK_Out
	{

		#region Sub検索条件格納

		/// <summary>
		/// 指示画面の検索条件を格納する 
		/// </summary>
		/// <param name="intJ">格納した行数を加算して返す</param>
		private void Sub検索条件格納(ref DataTable dtbTitle, ref int intJ)
		{

			DataRow drwRow;                                                     // データロー転送用
			// Only indices 3, 6, 7 and 20 of this array are read, so it must hold at least 21
			// entries.
			Frmプリント範囲.mFrmプリント範囲.項目[] T_ItemSet = ModH7618DK_Main.gFrmプリント範囲.gudt項目Data;
			// Other indices match no case and add nothing. Rows are added in ascending item order,
			// and that order decides which label group each row fills later.
			for (int i = 1; i <= 23; i++) {
				switch (i) {
					case 3:
						if (T_ItemSet[i].mintFlag == 1) {
							intJ += 1;
							drwRow = dtbTitle.NewRow();
							drwRow["POSY"] = T_ItemSet[i].mintPosY;                                      // Ｙ座標
							drwRow["NAME"] = Strings.Replace(T_ItemSet[i].mstrName, "*", "");            // ラベル名称
							drwRow["FROM"] = ModH7618DK_Main.gFrmプリント範囲.txt日付From.Text;             // FROM
							// When the To box is hidden, TO and TOFLAG are not assigned, so they
							// keep the column's default from the table's schema.
							if (ModH7618DK_Main.gFrmプリント範囲.txt日付To.Visible) {
								drwRow["TO"] = ModH7618DK_Main.gFrmプリント範囲.txt日付To.Text;               // TO
								drwRow["TOFLAG"] = 1;
							}
							dtbTitle.Rows.Add(drwRow);
						}
						break;
					case 6:
						// Unlike the other items, item 6 adds a row whatever its mintFlag, and its
						// TOFLAG comes from mintToTxtFlag.
						intJ += 1;
						drwRow = dtbTitle.NewRow();
						drwRow["POSY"] = T_ItemSet[i].mintPosY;                                      // Ｙ座標
						drwRow["NAME"] = Strings.Replace(T_ItemSet[i].mstrName, "*", "");            // ラベル名称
						drwRow["FROM"] = ModH7618DK_Main.gFrmプリント範囲.txt部門From.Text;             // FROM
						drwRow["TO"] = ModH7618DK_Main.gFrmプリント範囲.txt部門To.Text;                 // TO
						drwRow["TOFLAG"] = T_ItemSet[i].mintToTxtFlag;
						dtbTitle.Rows.Add(drwRow);
						break;

					case 7:
						if (T_ItemSet[i].mintFlag == 1) {
							intJ += 1;
							drwRow = dtbTitle.NewRow();
							drwRow["POSY"] = T_ItemSet[i].mintPosY;                                      // Ｙ座標
							drwRow["NAME"] = Strings.Replace(T_ItemSet[i].mstrName, "*", "");            // ラベル名称
							drwRow["FROM"] = ModH7618DK_Main.gFrmプリント範囲.txt仕入先From.Text;          // FROM
							drwRow["TO"] = ModH7618DK_Main.gFrmプリント範囲.txt仕入先To.Text;              // TO
							drwRow["TOFLAG"] = T_ItemSet[i].mintToTxtFlag;
							dtbTitle.Rows.Add(drwRow);
						}
						// Flag 1 and flags 10 or 11 exclude each other, so item 7 adds at most one
						// row. Flags 10 and 11 add a fixed 自由選択 text with an empty TO and TOFLAG
						// 0, so no To label is shown.
						if (T_ItemSet[i].mintFlag == 10 | T_ItemSet[i].mintFlag == 11) {
							intJ += 1;
							drwRow = dtbTitle.NewRow();
							drwRow["POSY"] = T_ItemSet[i].mintPosY;                                      // Ｙ座標
							drwRow["NAME"] = Strings.Replace(T_ItemSet[i].mstrName, "*", "");            // ラベル名称
							drwRow["FROM"] = "自由選択";                                                 // FROM
							drwRow["TO"] = "";                                                           // TO
							drwRow["TOFLAG"] = 0;
							dtbTitle.Rows.Add(drwRow);
						}
						break;
					case 20:
						if (T_ItemSet[i].mintFlag == 1) {
							intJ += 1;
							drwRow = dtbTitle.NewRow();
							drwRow["POSY"] = T_ItemSet[i].mintPosY;                                                  // Ｙ座標
							drwRow["NAME"] = Strings.Replace(T_ItemSet[i].mstrName, "*", "");                        // ラベル名称
							drwRow["FROM"] = ModH7618DK_Main.gFrmプリント範囲.txt年月日From.Text;          // FROM
							drwRow["TO"] = ModH7618DK_Main.gFrmプリント範囲.txt年月日To.Text;              // TO
							drwRow["TOFLAG"] = T_ItemSet[i].mintToTxtFlag;
							dtbTitle.Rows.Add(drwRow);
						}
						break;
				}
			}
		}
		#endregion

		#region Sub検索条件設定
		/// <summary>
		/// 指示画面の検索条件をReport上に出力する
		/// </summary>
		private void Sub検索条件設定(DataTable dtbTitle, int intmax)
		{
			DataRow drwRow;                                                     // データロー転送用
			// Rows are matched to labels by position, not by POSY or NAME: row i fills label pair
			// i + 1. The caller's row order therefore decides which condition lands on which label.
			for (int i = 0; i <= intmax; i++) {
				drwRow = dtbTitle.Rows[i];
				switch (i) {
					case 0:// 日付
						// This method only ever sets Visible to true. With a TOFLAG other than 1,
						// the Kara and To labels keep whatever visibility and text they already
						// had.
						if (Conversions.ToInteger(drwRow["TOFLAG"]) == 1) {
							lbl1Kara.Visible = true;
							lbl1To.Visible = true;
							lbl1To.Text = Conversions.ToString(drwRow["TO"]);
						}
						lbl1.Visible = true;
						lbl1From.Visible = true;
						lbl1.Text = Conversions.ToString(drwRow["NAME"]);
						lbl1From.Text = Conversions.ToString(drwRow["FROM"]);
						break;
					case 1:
						if (Conversions.ToInteger(drwRow["TOFLAG"]) == 1) {
							lbl2Kara.Visible = true;
							lbl2To.Visible = true;
							lbl2To.Text = Conversions.ToString(drwRow["TO"]);
						}
						lbl2.Visible = true;
						lbl2From.Visible = true;
						lbl2.Text = Conversions.ToString(drwRow["NAME"]);
						lbl2From.Text = Conversions.ToString(drwRow["FROM"]);
						break;
					case 2:
						if (Conversions.ToInteger(drwRow["TOFLAG"]) == 1) {
							lbl3Kara.Visible = true;
							lbl3To.Visible = true;
							lbl3To.Text = Conversions.ToString(drwRow["TO"]);
						}
						lbl3.Visible = true;
						lbl3From.Visible = true;
						lbl3.Text = Conversions.ToString(drwRow["NAME"]);
						lbl3From.Text = Conversions.ToString(drwRow["FROM"]);
						break;
					case 3:
						if (Conversions.ToInteger(drwRow["TOFLAG"]) == 1) {
							lbl4Kara.Visible = true;
							lbl4To.Visible = true;
							lbl4To.Text = Conversions.ToString(drwRow["TO"]);
						}
						lbl4.Visible = true;
						lbl4From.Visible = true;
						lbl4.Text = Conversions.ToString(drwRow["NAME"]);
						lbl4From.Text = Conversions.ToString(drwRow["FROM"]);
						break;
				}
			}
		}
		#endregion

		#region subTitle_Tenpo_Set
		/// <summary>
		/// 店番の設定
		/// </summary>
		private void subTitle_Tenpo_Set()
		{

			int i;
			int intTmp;
			// The list starts with a single space, and every selected code gets " ," after it. For
			// codes 1 and 5 the result is " 1 ,5 ,", trailing comma included.
			string strTmp = " ";
			bool blnALL = true;

			// Here "*" is replaced with a space, while Sub検索条件格納 removes it.
			lblA.Text = Strings.Replace(ModH7618DK_Main.gFrmプリント範囲.gudt項目Data[1].mstrName, "*", " ");

			intTmp = ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択.mintTenpo_Max;
			// blnALL stays true only if every entry is selected. When mintTenpo_Max is 0 the loop
			// does not run, and the label shows 全選択.
			for (i = 0; i < intTmp; i++) {
				if (ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[i].blnTSEL) {
					// The "0" format gives the integer code without padding, e.g. 12 becomes "12".
					strTmp = strTmp + Strings.Format(ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[i].intCd, "0") + " ,";
				} else {
					blnALL = false;
				}
			}
			if (blnALL) {
				// 全選択 replaces the built list entirely, so the individual codes are not shown when
				// all entries are selected.
				strTmp = "全選択";
			}
			lblANM.Text = strTmp;
		}
		#endregion

		#region subTitle_Maker_Set
		/// <summary>
		/// メーカー
		/// </summary>
		private void subTitle_Maker_Set()
		{

			int i;
			int intTmp;
			string strTmp = " ";
			bool blnALL = true;

			// Same pattern as subTitle_Tenpo_Set, using item 8's name and the maker selection
			// array, filling lblB and lblBNM.
			lblB.Text = Strings.Replace(ModH7618DK_Main.gFrmプリント範囲.gudt項目Data[8].mstrName, "*", " ");

			intTmp = ModH7618DK_Main.gFrmプリント範囲.gFrmメーカー選択.mintmaker_Max;
			for (i = 0; i < intTmp; i++) {
				if (ModH7618DK_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[i].blnSEL) {
					strTmp = strTmp + Strings.Format(ModH7618DK_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[i].intCd, "0") + " ,";
				} else {
					blnALL = false;
				}
			}
			if (blnALL) {
				strTmp = "全選択";
			}
			lblBNM.Text = strTmp;
		}
		#endregion

		#region subTitle_Kisetu_Set
		/// <summary>
		/// 季節
		/// </summary>
		private void subTitle_Kisetu_Set()
		{

			int i;
			int intTmp;
			string strTmp = " ";
			bool blnALL = true;

			// Same pattern again, using item 19's name and the season selection array, filling
			// lblC and lblCNM.
			lblC.Text = Strings.Replace(ModH7618DK_Main.gFrmプリント範囲.gudt項目Data[19].mstrName, "*", " ");

			intTmp = ModH7618DK_Main.gFrmプリント範囲.gFrm季節選択.mintKisetu_Max;
			for (i = 0; i < intTmp; i++) {
				if (ModH7618DK_Main.gFrmプリント範囲.gFrm季節選択.mudtKISETU_SET[i].blnSEL) {
					strTmp = strTmp + Strings.Format(ModH7618DK_Main.gFrmプリント範囲.gFrm季節選択.mudtKISETU_SET[i].intCd, "0") + " ,";
				} else {
					blnALL = false;
				}
			}
			if (blnALL) {
				strTmp = "全選択";
			}
			lblCNM.Text = strTmp;
		}
		#endregion

	}
}
