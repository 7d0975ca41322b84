/*
 * Fills an ActiveReports section report from code rather than a bound source. DataInitialize
 * declares every field, fills the header values, sets the header labels and starts a progress bar.
 * FetchData is then called repeatedly by the engine; each call copies row mintI of
 * ModH7618DK_Main.gdtbMain into the fields as formatted strings until mintMax rows have been
 * supplied. Detail_Format shades alternate rows using mintDetailCnt, which both group footer
 * handlers reset. Those footers then rewrite their totals in thousands.
 */
using System;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H7618DK
{
    /// <summary>
    /// Summary description for RptH7618DK_Out.
    /// </summary>
    public partial class RptH7618DK_Out
    {
        /// <summary>
        /// Private properties over the designer's backing fields give the footer totals, a label
        /// and a line names that the handlers below can use.
        /// </summary>
        private global::GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_14
        {
            get { return _txtM_14; }
            set { _txtM_14 = value; }
        }

        private global::GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_15
        {
            get { return _txtM_15; }
            set { _txtM_15 = value; }
        }

        private global::GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_Z
        {
            get { return _txtM_Z; }
            set { _txtM_Z = value; }
        }

        private global::GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_T
        {
            get { return _txtM_T; }
            set { _txtM_T = value; }
        }

        private global::GrapeCity.ActiveReports.SectionReportModel.Label Label10
        {
            get { return _Label10; }
            set { _Label10 = value; }
        }

        private global::GrapeCity.ActiveReports.SectionReportModel.Line Line3
        {
            get { return _Line3; }
            set { _Line3 = value; }
        }

        private void RptH7618DK_Out_DataInitialize(object sender, System.EventArgs e)
        {

            // 合計ページ数が１の場合
            if (ModH7618DK_Main.gintIniTotalPage == 1)
            {
                // With a one-page total, the page-number controls are hidden and Label6 is moved,
                // and the total-page box summarizes across the whole report.
                Label6.Left = 9.66f;
                txtTotalPage.SummaryRunning = SummaryRunning.All;
                txtPage.Visible = false;
                Label5.Visible = false;
            }

            // ヘッダー項目設定処理
            sub検索条件設定処理();

            // Header labels are filled here, before any data is fetched, so they are set before
            // the first page is laid out.
            subヘッダー項目設定処理();

            // Fields must exist before FetchData assigns them by name; a name used there but never
            // added here would not be found.
            this.Fields.Add("PGMID");
            this.Fields.Add("VER");
            this.Fields.Add("SEQ");
            this.Fields.Add("DATE");
            this.Fields.Add("TITLE");
            this.Fields.Add("MAKER_Key");
            this.Fields.Add("BUMON_Key");
            this.Fields.Add("MAKERCD");
            this.Fields.Add("MAKERNM");
            this.Fields.Add("BUMONCD");
            this.Fields.Add("BUMONNM");
            this.Fields.Add("ESDATE");
            this.Fields.Add("HINBAN");
            this.Fields.Add("COLOR");
            this.Fields.Add("SSIZE");
            this.Fields.Add("KISETU");
            this.Fields.Add("UKIN");
            this.Fields.Add("DKIN");
            // Adds KOSU_01 to KOSU_15 and UKEI_01 to UKEI_15, thirty fields in all; the "00"
            // format pads, so lbuf 1 yields "KOSU_01".
            int lbuf = 1;
            do
            {
                string xbuf;
                xbuf = "KOSU_" + Strings.Format(lbuf, "00");
                this.Fields.Add(xbuf);

                xbuf = "UKEI_" + Strings.Format(lbuf, "00");
                this.Fields.Add(xbuf);

                lbuf = lbuf + 1;
            }
            while (lbuf <= 15);
            this.Fields.Add("KOSU_Z");
            this.Fields.Add("UKEI_Z");
            this.Fields.Add("KOSU_U");
            // The field name is repeated exactly in FetchData, which reads a table column of the
            // same name.
            this.Fields.Add("URKEI_U");

            // Both counters are reset here so a rerun of the report starts at row 0 with unshaded
            // rows.
            mintI = 0;

            mintDetailCnt = 0;

            this.Fields["PGMID"].Value = ModH7618DK_Main.gstrPGMID;
            this.Fields["VER"].Value = ModH7618DK_Main.gstrVER;
            // "#######0" always prints at least one digit and no thousands separators, so 0 prints
            // as "0".
            this.Fields["SEQ"].Value = Strings.Format(ModH7618DK_Main.gobjCommDB.mintPrintSEQ_999, "#######0");
            this.Fields["DATE"].Value = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");
            this.Fields["TITLE"].Value = ModH7618DK_Main.gHeaderTitle;
            // Element 0 of the progress array holds the maximum and element 1 the current
            // position, which FetchData advances after each row.
            ModH7618DK_Main.gcntFP.mcntFPintPbar[0] = mintMax;
            ModH7618DK_Main.gcntFP.mcntFPintPbar[1] = 0;
            ModH7618DK_Main.gcntFP.cntsubFP_Disp(6); //プログレスバー表示 20101213
        }

        private void RptH7618DK_Out_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // Ends the data once mintI reaches mintMax: with mintMax 3, rows 0, 1 and 2 are
            // returned and the fourth call sets EOF; with mintMax 0 no detail rows print.
            if (mintI > mintMax - 1)
            {
                eArgs.EOF = true;
                return;
            }

            RowM = ModH7618DK_Main.gdtbMain.Rows[mintI];
            // The key fields keep plain integers, while MAKERCD and BUMONCD hold the same values
            // as strings for display.
            this.Fields["MAKER_Key"].Value = Conversions.ToInteger(RowM["MAKER"]);
            this.Fields["BUMON_Key"].Value = Conversions.ToInteger(RowM["BUMON"]);
            this.Fields["MAKERCD"].Value = Strings.Format(Conversions.ToInteger(RowM["MAKER"]), "0");
            this.Fields["MAKERNM"].Value = ModH7618DK_Main.gFncメーカー名称取得(Conversions.ToInteger(RowM["MAKER"]));
            this.Fields["BUMONCD"].Value = Strings.Format(Conversions.ToInteger(RowM["BUMON"]), "0");
            this.Fields["BUMONNM"].Value = ModH7618DK_Main.gFnc部門名称取得(Conversions.ToInteger(RowM["BUMON"]));
            // ESDATE is held as an integer and split by the pattern into groups of four, two and
            // two digits.
            this.Fields["ESDATE"].Value = Strings.Format(Conversions.ToInteger(RowM["ESDATE"]), "0000/00/00");
            this.Fields["HINBAN"].Value = Conversions.ToString(RowM["HINBAN"]);
            this.Fields["COLOR"].Value = Strings.Trim(Conversions.ToString(RowM["COLOR"]));
            this.Fields["SSIZE"].Value = Strings.Trim(Conversions.ToString(RowM["SSIZE"]));
            this.Fields["KISETU"].Value = Strings.Format(Conversions.ToInteger(RowM["KISETU"]), "0");
            this.Fields["UKIN"].Value = Strings.Format(Conversions.ToInteger(RowM["UKIN"]), "#,##0");
            this.Fields["DKIN"].Value = Strings.Format(Conversions.ToInteger(RowM["DKIN"]), "#,##0");
            int lbuf = 1;
            do
            {
                string xbuf;
                xbuf = "KOSU_" + Strings.Format(lbuf, "00");
                // Each field is filled from the table column with the same name, so the column set
                // must include KOSU_01 through UKEI_15; "#,##0" turns 12345 into "12,345".
                this.Fields[xbuf].Value = Strings.Format(Conversions.ToInteger(RowM[xbuf]), "#,##0");

                xbuf = "UKEI_" + Strings.Format(lbuf, "00");
                this.Fields[xbuf].Value = Strings.Format(Conversions.ToInteger(RowM[xbuf]), "#,##0");

                lbuf = lbuf + 1;
            }
            while (lbuf <= 15);
            this.Fields["KOSU_Z"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_Z"]), "#,##0");
            this.Fields["UKEI_Z"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_Z"]), "#,##0");
            this.Fields["KOSU_U"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_U"]), "#,##0");
            this.Fields["URKEI_U"].Value = Strings.Format(Conversions.ToInteger(RowM["URKEI_U"]), "#,##0");

            // The index moves forward only after the row has been copied, so the next call reads
            // the following row and the progress bar shows rows done.
            mintI = mintI + 1;

            ModH7618DK_Main.gcntFP.mcntFPintPbar[1] = mintI; //表示
            ModH7618DK_Main.gcntFP.cntsubFP_Disp(6); //プログレスバー表示 20101213

            // EOF false tells the engine a record was supplied and that it should call again.
            eArgs.EOF = false;
        }

        /// <summary>
        /// Alternates shading by row parity; mintDetailCnt is reset by both group footers, so each group
        /// starts afresh.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs e)
        {
            // The first row after a reset has count 0 and stays transparent; every second row
            // after it gets WhiteSmoke.
            if (mintDetailCnt % 2 == 0)
            {
                this.Detail.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                this.Detail.BackColor = System.Drawing.Color.WhiteSmoke;
            }

            mintDetailCnt = mintDetailCnt + 1;
        }

        private void GrpFBumon_Format(object sender, System.EventArgs e)
        {
            // All thousands boxes start at "0", so a column whose total is zero shows "0" rather
            // than a value left over from the previous group.
            int lbuf = 1;
            do
            {
                ((TextBox)this.GrpFBumon.Controls["txtUkei_" + Strings.Format(lbuf, "00")]).Text = "0";
                lbuf = lbuf + 1;
            }
            while (lbuf <= 15);
            txtUkei_Z.Text = "0";
            txtUkei_T.Text = "0";

            lbuf = 1;
            do
            {
                int xbuf;
                xbuf = Conversions.ToInteger(((TextBox)this.GrpFBumon.Controls["txt_" + Strings.Format(lbuf, "00")]).Text);
                // A nonzero total is divided by 1000 and truncated by Fix toward zero, so 12345
                // becomes 12 and -1500 becomes -1. These fifteen columns use an empty format, so
                // 1234567 prints as "1234", while the Z and T totals below use "#,##0" and print
                // "1,234".
                if (xbuf != 0)
                {
                    ((TextBox)this.GrpFBumon.Controls["txtUkei_" + Strings.Format(lbuf, "00")]).Text = Strings.Format(Conversion.Fix(xbuf / 1000.0d), "");
                }

                lbuf = lbuf + 1;
            }
            while (lbuf <= 15);
            if (Conversions.ToInteger(txt_Z.Text) != 0)
            {
                txtUkei_Z.Text = Strings.Format(Conversion.Fix(Conversions.ToInteger(txt_Z.Text) / 1000.0d), "#,##0");
            }

            if (Conversions.ToInteger(txt_T.Text) != 0)
            {
                txtUkei_T.Text = Strings.Format(Conversion.Fix(Conversions.ToInteger(txt_T.Text) / 1000.0d), "#,##0");
            }

            // Restarting the count makes the next department group begin with an unshaded row.
            mintDetailCnt = 0;
        }

        private void GrpFMaker_Format(object sender, System.EventArgs e)
        {
            // Same steps as the department footer, but the maker totals come from txtM_ boxes and
            // are written to txtMUkei_ boxes.
            int lbuf = 1;
            do
            {
                ((TextBox)this.GrpFMaker.Controls["txtMUkei_" + Strings.Format(lbuf, "00")]).Text = "0";
                lbuf = lbuf + 1;
            }
            while (lbuf <= 15);
            txtMUkei_Z.Text = "0";
            txtMUkei_T.Text = "0";

            lbuf = 1;
            do
            {
                int xbuf;
                // The total box text is read back as an integer before it is scaled.
                xbuf = Conversions.ToInteger(((TextBox)this.GrpFMaker.Controls["txtM_" + Strings.Format(lbuf, "00")]).Text);
                if (xbuf != 0)
                {
                    ((TextBox)this.GrpFMaker.Controls["txtMUkei_" + Strings.Format(lbuf, "00")]).Text = Strings.Format(Conversion.Fix(xbuf / 1000.0d), "");
                }

                lbuf = lbuf + 1;
            }
            while (lbuf <= 15);
            if (Conversions.ToInteger(txtM_Z.Text) != 0)
            {
                txtMUkei_Z.Text = Strings.Format(Conversion.Fix(Conversions.ToInteger(txtM_Z.Text) / 1000.0d), "#,##0");
            }

            if (Conversions.ToInteger(txtM_T.Text) != 0)
            {
                txtMUkei_T.Text = Strings.Format(Conversion.Fix(Conversions.ToInteger(txtM_T.Text) / 1000.0d), "#,##0");
            }

            // Resetting here makes the first row under the next maker start unshaded as well.
            mintDetailCnt = 0;
        }

        void subヘッダー項目設定処理()
        {
            ModH7618DK_Main.帳票ヘッダー項目[] udt = ModH7618DK_Main.gudt帳票ヘッダー項目Data;
            int ibuf;

            // Only element 1 of the shared header array is read; element 0 is never used by this
            // method.
            ibuf = 1;

            lblH01.Text = udt[ibuf].mstrHeaderNm1;
            lblH05.Text = udt[ibuf].mstrHeaderNm5;
            lblH06.Text = udt[ibuf].mstrHeaderNm6;
            lblH07.Text = udt[ibuf].mstrHeaderNm7;
            lblH08.Text = udt[ibuf].mstrHeaderNm8;
            lblH09.Text = udt[ibuf].mstrHeaderNm9;
            lblH10.Text = udt[ibuf].mstrHeaderNm10;
            lblH11.Text = udt[ibuf].mstrHeaderNm11;
            lblH12.Text = udt[ibuf].mstrHeaderNm12;
            lblH13.Text = udt[ibuf].mstrHeaderNm13;

            // Footer label F01 takes header name 3, and names 14 and 15 are shared by both footer
            // rows, F and M.
            lblF01.Text = udt[ibuf].mstrHeaderNm3;

            lblF02.Text = udt[ibuf].mstrHeaderNm14;
            lblF03.Text = udt[ibuf].mstrHeaderNm15;

            lblM02.Text = udt[ibuf].mstrHeaderNm14;
            lblM03.Text = udt[ibuf].mstrHeaderNm15;

            //'店舗申し 20140725
            subPrint_Tenpo_Syori();
        }
    }
}
