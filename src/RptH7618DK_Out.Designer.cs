using System.Drawing;
using System.Reflection;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Microsoft.VisualBasic;

namespace H7618DK
{
    public partial class RptH7618DK_Out : GrapeCity.ActiveReports.SectionReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter _GrpFMaker;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GrpFMaker
        {
            get { return _GrpFMaker; }
            set
            {
                System.EventHandler New_GrpFMaker_Format = new System.EventHandler(GrpFMaker_Format);
                if (_GrpFMaker != null)
                    _GrpFMaker.Format -= New_GrpFMaker_Format;
                _GrpFMaker = value;
                if (_GrpFMaker != null)
                    _GrpFMaker.Format += New_GrpFMaker_Format;
            }
        }

        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter _GrpFBumon;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GrpFBumon
        {
            get { return _GrpFBumon; }
            set
            {
                System.EventHandler New_GrpFBumon_Format = new System.EventHandler(GrpFBumon_Format);
                if (_GrpFBumon != null)
                    _GrpFBumon.Format -= New_GrpFBumon_Format;
                _GrpFBumon = value;
                if (_GrpFBumon != null)
                    _GrpFBumon.Format += New_GrpFBumon_Format;
            }
        }

        // 列位置 (インチ): 店舗列 01-15、合計 (数量・上代金額)、売上 (数量・金額)
        private const float msngTenpoX = 3.45f, msngTenpoW = 0.4f, msngZX = 9.45f, msngUX = 10.35f;

        // セクションとコントロールの作成 (コントロールは宣言名で作成し、その宣言へ設定する)
        private void InitializeComponent()
        {
            this.PageHeader = new PageHeader { Name = "PageHeader", Height = 1.38f };
            this.GrpHMaker = new GroupHeader { Name = "GrpHMaker", DataField = "MAKER_Key", Height = 0.18f };
            this.GrpHBumon = new GroupHeader { Name = "GrpHBumon", DataField = "BUMON_Key", Height = 0.18f };
            this.Detail = new Detail { Name = "Detail", Height = 0.17f };
            this.GrpFBumon = new GroupFooter { Name = "GrpFBumon", Height = 0.38f };
            this.GrpFMaker = new GroupFooter { Name = "GrpFMaker", Height = 0.4f };
            this.PageFooter = new PageFooter { Name = "PageFooter", Height = 0.1f };
            this.Sections.AddRange(new Section[] { PageHeader, GrpHMaker, GrpHBumon, Detail, GrpFBumon, GrpFMaker, PageFooter });

            // ページヘッダー: タイトル・PGMID・版・SEQ・日時・頁
            TextBox txtTitle = fncText(PageHeader, "txtHead", "TITLE", 3.2f, 0f, 4.6f, TextAlignment.Center);
            txtTitle.Font = new Font("IPAGothic", 12f, FontStyle.Bold);
            txtTitle.Height = 0.25f;
            fncLabel(PageHeader, "Label1", "PGM:", 8.4f, 0f, 0.3f);
            fncText(PageHeader, "txtPGMID", "PGMID", 8.7f, 0f, 0.55f, TextAlignment.Left);
            fncText(PageHeader, "txtVer", "VER", 9.25f, 0f, 1.1f, TextAlignment.Left);
            fncLabel(PageHeader, "Label3", "SEQ:", 10.35f, 0f, 0.3f);
            fncText(PageHeader, "txtSEQ", "SEQ", 10.65f, 0f, 0.5f, TextAlignment.Left);
            fncText(PageHeader, "txtDATE", "DATE", 8.4f, 0.17f, 2.6f, TextAlignment.Left);
            fncLabel(PageHeader, "lblDATE", "", 8.4f, 0.34f, 0.1f);
            fncLabel(PageHeader, "Label4", "", 8.5f, 0.34f, 0.1f);
            TextBox txtPageNo = fncText(PageHeader, "txtPage", null, 8.96f, 0.34f, 0.3f);
            txtPageNo.SummaryType = SummaryType.PageCount;
            txtPageNo.SummaryRunning = SummaryRunning.All;
            fncLabel(PageHeader, "Label5", "/", 9.27f, 0.34f, 0.1f, true, TextAlignment.Center);
            fncText(PageHeader, "txtTotalPage", null, 9.36f, 0.34f, 0.3f).SummaryType = SummaryType.PageCount;
            fncLabel(PageHeader, "Label6", "頁", 9.7f, 0.34f, 0.2f);
            // 検索条件
            for (int intN = 1; intN <= 4; intN++) {
                float sngX = intN <= 2 ? 0f : 2.8f, sngY = intN % 2 == 1 ? 0.34f : 0.5f;
                fncLabel(PageHeader, "lbl" + intN, "", sngX, sngY, 0.85f, false);
                fncLabel(PageHeader, "lbl" + intN + "From", "", sngX + 0.85f, sngY, 0.75f, false);
                fncLabel(PageHeader, "lbl" + intN + "Kara", "～", sngX + 1.6f, sngY, 0.15f, false);
                fncLabel(PageHeader, "lbl" + intN + "To", "", sngX + 1.75f, sngY, 0.75f, false);
            }
            fncLabel(PageHeader, "lbl12", "", 0f, 0.66f, 2.7f, false);
            fncLabel(PageHeader, "lbl13", "", 2.8f, 0.66f, 2.7f, false);
            fncLabel(PageHeader, "lblA", "", 5.6f, 0.34f, 0.7f);
            fncLabel(PageHeader, "lblANM", "", 6.3f, 0.34f, 2.0f);
            fncLabel(PageHeader, "lblB", "", 5.6f, 0.5f, 0.7f);
            fncLabel(PageHeader, "lblBNM", "", 6.3f, 0.5f, 2.0f);
            fncLabel(PageHeader, "lblC", "", 5.6f, 0.66f, 0.7f);
            fncLabel(PageHeader, "lblCNM", "", 6.3f, 0.66f, 2.0f);
            fncLine(PageHeader, "Line1", 0.86f);
            // 見出し
            fncLabel(PageHeader, "lblH01", "", 0f, 0.9f, 0.6f);
            fncLabel(PageHeader, "lblMakerCD", "", 0.6f, 0.9f, 0.1f);
            fncLabel(PageHeader, "lblMakerNM", "", 0.7f, 0.9f, 0.1f);
            fncLabel(PageHeader, "Label21", "", 0.8f, 0.9f, 0.1f);
            fncLabel(PageHeader, "Label22", "", 0.9f, 0.9f, 0.1f);
            fncLabel(PageHeader, "Label7", "", 1.0f, 0.9f, 0.1f);
            fncLabel(PageHeader, "Label2", "", 1.1f, 0.9f, 0.1f);
            fncLabel(PageHeader, "lblH05", "", 0.1f, 1.18f, 0.6f);
            fncLabel(PageHeader, "lblH06", "", 0.72f, 1.18f, 0.9f);
            fncLabel(PageHeader, "lblH07", "", 1.62f, 1.18f, 0.35f);
            fncLabel(PageHeader, "lblH08", "", 1.97f, 1.18f, 0.35f);
            fncLabel(PageHeader, "lblH09", "", 2.32f, 1.18f, 0.2f);
            fncLabel(PageHeader, "lblH10", "", 2.45f, 1.18f, 0.5f, true, TextAlignment.Right);
            fncLabel(PageHeader, "lblH11", "", 2.95f, 1.18f, 0.5f, true, TextAlignment.Right);
            fncLabel(PageHeader, "lblH12", "", msngZX, 1.02f, 0.9f, true, TextAlignment.Center);
            fncLabel(PageHeader, "lblH13", "", msngUX, 1.02f, 0.85f, true, TextAlignment.Center);
            fncLabel(PageHeader, "Label25", "数量", msngZX, 1.18f, 0.35f, true, TextAlignment.Right);
            fncLabel(PageHeader, "Label26", "上代金額", msngZX + 0.35f, 1.18f, 0.55f, true, TextAlignment.Right);
            fncLabel(PageHeader, "Label27", "数量", msngUX, 1.18f, 0.3f, true, TextAlignment.Right);
            fncLabel(PageHeader, "Label28", "金額", msngUX + 0.3f, 1.18f, 0.55f, true, TextAlignment.Right);
            fncLabel(PageHeader, "Label29", "", 1.2f, 0.9f, 0.1f);
            fncLabel(PageHeader, "Label30", "", 1.3f, 0.9f, 0.1f);
            fncLabel(PageHeader, "Label31", "", 1.4f, 0.9f, 0.1f);
            fncLine(PageHeader, "Line2", 1.34f);
            fncLine(PageHeader, "Line4", 1.36f);

            // グループヘッダー: ブランド・部門
            fncText(GrpHMaker, "txtMAKERCD", "MAKERCD", 0f, 0.01f, 0.6f, TextAlignment.Left);
            fncText(GrpHMaker, "txtMAKERNM", "MAKERNM", 0.6f, 0.01f, 3.0f, TextAlignment.Left);
            fncText(GrpHBumon, "txtBUMONCD", "BUMONCD", 0.1f, 0.01f, 0.5f, TextAlignment.Left);
            fncText(GrpHBumon, "txtBUMONNM", "BUMONNM", 0.6f, 0.01f, 3.0f, TextAlignment.Left);

            // 明細
            fncText(Detail, "txtESDATE", "ESDATE", 0.1f, 0f, 0.62f, TextAlignment.Left);
            fncText(Detail, "txtHINBAN", "HINBAN", 0.72f, 0f, 0.9f, TextAlignment.Left);
            fncText(Detail, "txtCOLOR", "COLOR", 1.62f, 0f, 0.35f, TextAlignment.Left);
            fncText(Detail, "txtSSIZE", "SSIZE", 1.97f, 0f, 0.35f, TextAlignment.Left);
            fncText(Detail, "txtKISETU", "KISETU", 2.32f, 0f, 0.13f);
            fncText(Detail, "txtUKIN", "UKIN", 2.45f, 0f, 0.5f);
            fncText(Detail, "txtDKIN", "DKIN", 2.95f, 0f, 0.5f);
            fncText(Detail, "txtDtlKosu_Z", "KOSU_Z", msngZX, 0f, 0.35f);
            fncText(Detail, "txtDtlUkei_Z", "UKEI_Z", msngZX + 0.35f, 0f, 0.55f);
            fncText(Detail, "txtDtlKosu_U", "KOSU_U", msngUX, 0f, 0.3f);
            fncText(Detail, "txtDtlUrkei_U", "URKEI_U", msngUX + 0.3f, 0f, 0.55f);

            // 部門計・ブランド計 (上段 数量、下段 金額は千円単位、txt_ / txtM_ は金額の集計で非表示)
            fncLabel(GrpFBumon, "lblF01", "", 0.1f, 0.02f, 0.6f);
            fncLabel(GrpFBumon, "lblF02", "", 2.95f, 0.02f, 0.5f, true, TextAlignment.Right);
            fncLabel(GrpFBumon, "lblF03", "", 2.95f, 0.19f, 0.5f, true, TextAlignment.Right);
            fncLabel(GrpFMaker, "Label10", "ブランド計", 0f, 0.04f, 0.7f);
            fncLabel(GrpFMaker, "lblM02", "", 2.95f, 0.04f, 0.5f, true, TextAlignment.Right);
            fncLabel(GrpFMaker, "lblM03", "", 2.95f, 0.21f, 0.5f, true, TextAlignment.Right);
            fncLine(GrpFMaker, "Line3", 0.01f);
            subFooter_Set(GrpFBumon, "", "TextBox16", "TextBox17", 0.02f);
            subFooter_Set(GrpFMaker, "M", "TextBox18", "TextBox19", 0.04f);
            for (int intN = 1; intN <= 15; intN++) {
                string strNo = Strings.Format(intN, "00");
                float sngX = msngTenpoX + (intN - 1) * msngTenpoW;
                fncLabel(PageHeader, "lblHKosu_" + strNo, "", sngX, 1.02f, msngTenpoW, true, TextAlignment.Right);
                fncLabel(PageHeader, "lblDKosu_" + strNo, "在庫数", sngX, 1.18f, msngTenpoW, true, TextAlignment.Right);
                fncText(Detail, "txtDtlKosu_" + strNo, "KOSU_" + strNo, sngX, 0f, msngTenpoW);
            }
            // 明細の店舗列は見出しと同じく選択店舗分だけ表示
            this.DataInitialize += (sender, e) => {
                for (int intN = 1; intN <= 15; intN++) {
                    Detail.Controls["txtDtlKosu_" + Strings.Format(intN, "00")].Visible = PageHeader.Controls["lblHKosu_" + Strings.Format(intN, "00")].Visible;
                }
            };
        }

        // 集計フッター: 店舗別・合計・売上の数量 (上段) と金額 (隠し集計 → 下段に千円単位)
        private void subFooter_Set(GroupFooter grp, string strM, string strKosuZ, string strKosuU, float sngY)
        {
            for (int intN = 1; intN <= 15; intN++) {
                string strNo = Strings.Format(intN, "00");
                float sngX = msngTenpoX + (intN - 1) * msngTenpoW;
                fncSum(grp, "txt" + strM + "Kosu_" + strNo, "KOSU_" + strNo, sngX, sngY, msngTenpoW);
                fncText(grp, "txt" + strM + "Ukei_" + strNo, null, sngX, sngY + 0.17f, msngTenpoW);
                fncSum(grp, "txt" + strM + "_" + strNo, "UKEI_" + strNo, sngX, sngY, msngTenpoW, null).Visible = false;
            }
            fncSum(grp, strKosuZ, "KOSU_Z", msngZX, sngY, 0.35f);
            fncSum(grp, strKosuU, "KOSU_U", msngUX, sngY, 0.3f);
            fncText(grp, "txt" + strM + "Ukei_Z", null, msngZX, sngY + 0.17f, 0.9f);
            fncText(grp, "txt" + strM + "Ukei_T", null, msngUX, sngY + 0.17f, 0.85f);
            fncSum(grp, "txt" + strM + "_Z", "UKEI_Z", msngZX, sngY, 0.9f, null).Visible = false;
            fncSum(grp, "txt" + strM + "_T", "URKEI_U", msngUX, sngY, 0.85f, null).Visible = false;
        }

        private TextBox fncSum(Section sec, string strName, string strField, float sngX, float sngY, float sngW, string strFormat = "#,##0")
        {
            TextBox txt = fncText(sec, strName, strField, sngX, sngY, sngW);
            txt.SummaryType = SummaryType.SubTotal;
            txt.SummaryRunning = SummaryRunning.Group;
            txt.OutputFormat = strFormat;
            return txt;
        }

        private TextBox fncText(Section sec, string strName, string strField, float sngX, float sngY, float sngW, TextAlignment align = TextAlignment.Right)
        {
            return fncAdd(sec, new TextBox { Name = strName, DataField = strField, Left = sngX, Top = sngY, Width = sngW, Height = 0.16f, Alignment = align });
        }

        private Label fncLabel(Section sec, string strName, string strText, float sngX, float sngY, float sngW, bool blnVisible = true, TextAlignment align = TextAlignment.Left)
        {
            return fncAdd(sec, new Label { Name = strName, Text = strText, Left = sngX, Top = sngY, Width = sngW, Height = 0.16f, Visible = blnVisible, Alignment = align });
        }

        private void fncLine(Section sec, string strName, float sngY)
        {
            fncAdd(sec, new Line { Name = strName, Left = 0f, Top = sngY, Width = 11.25f, Height = 0f });
        }

        // コントロールをセクションへ置き、同名の宣言 (フィールドまたはプロパティ) へ設定
        private T fncAdd<T>(Section sec, T ctl) where T : ARControl
        {
            sec.Controls.Add(ctl);
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            FieldInfo field = typeof(RptH7618DK_Out).GetField(ctl.Name, flags);
            if (field != null) {
                field.SetValue(this, ctl);
            } else {
                typeof(RptH7618DK_Out).GetProperty(ctl.Name, flags)?.SetValue(this, ctl);
            }
            return ctl;
        }
    }
}
