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

    }
}
