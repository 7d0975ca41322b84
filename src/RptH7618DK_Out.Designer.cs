namespace H7618DK
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class RptH7618DK_Out : GrapeCity.ActiveReports.SectionReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHead { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label1 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label3 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label4 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPGMID { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtVer { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSEQ { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDATE { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPage { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalPage { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label6 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHMaker { get; set; }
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

        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GrpHBumon { get; set; }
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

        private GrapeCity.ActiveReports.SectionReportModel.Line Line4 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label21 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label22 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label7 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label2 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_14 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_15 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_12 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_13 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_10 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_11 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_08 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_09 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_06 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_07 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_04 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_05 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_02 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_03 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDKosu_01 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label25 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label26 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label27 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label28 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label29 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label30 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label31 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblF01 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblF02 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblF03 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_01 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_02 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_03 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_04 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_05 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_06 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_07 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_08 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_09 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_10 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_11 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_12 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_13 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_14 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKosu_15 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox16 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox17 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_01 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_02 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_03 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_04 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_05 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_06 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_07 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_08 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_09 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_10 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_11 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_12 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_13 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_14 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_15 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_Z { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_T { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_01 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_02 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_03 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_04 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_05 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_06 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_07 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_08 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_09 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_10 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_11 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_12 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_13 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_14 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_15 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_Z { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_T { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1 { get; set; }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblA { get; set; }
    }
}
