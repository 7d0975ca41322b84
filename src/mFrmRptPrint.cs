/*
 * When it loads, runs RptH7618DK_Out and acts on ModH7618DK_Main.gintPrintType: it shows the pages
 * in its viewer, prints them straight to a printer, or writes them to a PDF file. After printing
 * or writing the PDF it closes itself.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Viewer.Win;

namespace H7618DK
{
    // 帳票出力 (gintPrintType 1:プレビュー 2:即印字 3:ＰＤＦ)
    public class mFrmRptPrint : Form
    {
        private readonly Viewer mviewer = new Viewer { Dock = DockStyle.Fill };

        public mFrmRptPrint()
        {
            Text = ModH7618DK_Main.gHeaderTitle;
            ClientSize = new System.Drawing.Size(1180, 860);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(mviewer);
            Load += mFrmRptPrint_Load;
        }

        // レポートは表示時に作成 (作成時に gdtbMain の件数を取る)
        private void mFrmRptPrint_Load(object sender, EventArgs e)
        {
            using (RptH7618DK_Out rpt = new RptH7618DK_Out()) {
                rpt.Run();
                // Any other value runs the report but leaves the viewer empty and the form open.
                switch (ModH7618DK_Main.gintPrintType) {
                    case 1:
                        mviewer.Document = rpt.Document;
                        break;
                    case 2:
                        // With an empty name the document keeps its default printer.
                        if (ModH7618DK_Main.gstrPrinterNm != "") {
                            rpt.Document.Printer.PrinterName = ModH7618DK_Main.gstrPrinterNm;
                        }
                        // Neither a print dialog nor a progress dialog is shown.
                        rpt.Document.Print(false, false);
                        // Close is queued to run after Load has returned rather than being called
                        // from inside the Load handler.
                        BeginInvoke(new Action(Close));
                        break;
                    case 3:
                        // The PDF goes to the CSV write folder and file name kept on gobjCommDB.
                        new PdfExport().Export(rpt.Document, Path.Combine(ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Path, ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Name));
                        BeginInvoke(new Action(Close));
                        break;
                }
            }
        }
    }
}
