/*
 * Declares the private Label, Line and TextBox fields that make up this SectionReport's controls,
 * most of them in numbered series with two-digit suffixes such as 01 to 15. The declarations only
 * reserve references: nothing here creates, sizes, places or fills a control, so each field is
 * null until something assigns it. Because the fields are private, every declaration of the
 * partial class RptH7618DK_Out can reach them, but no other type can. The #region only folds this
 * block in the editor and changes nothing at compile or run time.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace H7618DK
{
    public partial class RptH7618DK_Out : GrapeCity.ActiveReports.SectionReport
    {
        #region コントロールの宣言
        /// <summary>
        /// Like every field here, lblB has no initializer and so starts as null; reading its Text
        /// or setting a property before it is assigned throws NullReferenceException.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblB;
        /// <summary>
        /// The lbl1 to lbl4 groups share the suffixes Kara, From and To. Groups 2, 3 and 4 also
        /// each have a bare label such as lbl2, giving four labels per group, while group 1 has
        /// three.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblANM;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBNM;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl12;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl13;
        /// <summary>
        /// Line1 and Line2 draw straight rules. Their ends come from each control's own
        /// coordinates, not from where the fields are declared.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMakerCD;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMakerNM;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4Kara;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4From;
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4To;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblC;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCNM;
        /// <summary>
        /// Labels show a fixed Text. The TextBox fields further down can instead take their value
        /// from a data field or a summary in ActiveReports, so these labels change only when code
        /// sets Text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH01;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH12;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH13;
        /// <summary>
        /// lblHKosu_01 to lblHKosu_15 form a series of fifteen labels declared out of numeric order
        /// (14, 15, 12, 13 and so on down to 01). That order changes nothing, because field order
        /// in C# has no effect on layout or behavior.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_14;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_15;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_12;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_13;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_10;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_11;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_08;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_09;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_06;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_07;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_04;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_05;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_02;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_03;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHKosu_01;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH11;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH10;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH09;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH08;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH07;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH05;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH06;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblM02;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblM03;
        /// <summary>
        /// txtMKosu_01 to txtMKosu_15 are fifteen TextBoxes that use the same suffixes as lblHKosu,
        /// so suffix 07 in one series matches suffix 07 in the other.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_01;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_02;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_03;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_04;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_05;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_06;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_07;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_08;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_09;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMKosu_15;
        /// <summary>
        /// TextBox18 and TextBox19 belong to none of the numbered series, so their role has to be
        /// read from how they are set up, not from their names.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox19;
        /// <summary>
        /// The txtMUkei series runs from 01 to 15 like txtMKosu, in ascending order here.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_01;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_02;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_03;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_04;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_05;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_06;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_07;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_08;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_09;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_15;
        /// <summary>
        /// txtMUkei_Z and txtMUkei_T extend the numbered txtMUkei series with two letter-suffixed
        /// boxes. That gives seventeen txtMUkei fields against fifteen txtMKosu fields, so the two
        /// series do not pair one to one past suffix 15.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_Z;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMUkei_T;
        /// <summary>
        /// txtM_01 to 13 are declared here; txtM_14, txtM_15, txtM_Z and txtM_T are properties over
        /// fields in RptH7618DK_Out.cs. The maker footer holds all fifteen, as GrpFMaker_Format expects.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_01;
        /// <summary>
        /// txtM_02 onward continue the txtM series in ascending order through txtM_13. Each is a
        /// separate field, so code that touches all of them has to name each one.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_02;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_03;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_04;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_05;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_06;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_07;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_08;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_09;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtM_13;
        #endregion
    }
}
