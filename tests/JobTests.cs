/*
 * Exercises the H7618DK screen end to end against a prepared database, one scenario per test. The
 * constructor resets the settings, reloads sample data, creates a temp output folder and restores
 * the real file-dialog hook, so every test starts from the same state. Answer swaps that static
 * hook to fake the save dialog. Csv and Preview wrap the function-key entry point gFrmプリント範囲_Out
 * so that tests can read back the written CSV or the previewed report document. Each test drives
 * the form inside a Run callback, and some tests check the settings file after Run returns.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Viewer.Win;
using Xunit;
using static H7618DK.Tests.Harness;

namespace H7618DK.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Every file a test writes goes to this one folder under the temp path, so Answer can
        /// build full names from short ones.
        /// </summary>
        private static readonly string mstrOut = Path.Combine(Path.GetTempPath(), "h7618dk_test");

        public JobTests()
        {
            ResetSettings();
            SampleData();
            Directory.CreateDirectory(mstrOut);
            // gfncDialog_Show is static and Answer replaces it, so it must be reset here or an
            // earlier test's canned answer would leak into later tests.
            clsCommDB.mclsCommDB.gfncDialog_Show = dlg => dlg.ShowDialog();
        }

        // The file dialog answered with a name in the test folder (or cancelled when null).
        private static void Answer(string strName)
        {
            // The fake dialog never opens a window. A null name returns Cancel, and any other name
            // is joined to mstrOut and returned with OK, exactly as a user choosing that file
            // would.
            clsCommDB.mclsCommDB.gfncDialog_Show = dlg => {
                if (strName == null) return DialogResult.Cancel;
                dlg.FileName = Path.Combine(mstrOut, strName);
                return DialogResult.OK;
            };
        }

        private static string[] Csv(mFrmH7618DK main)
        {
            Answer("out.csv");
            // The old file is deleted first so that ReadAllLines fails rather than reading a stale
            // CSV when the export writes nothing.
            File.Delete(Path.Combine(mstrOut, "out.csv"));
            Call(main, "gFrmプリント範囲_Out", 8);
            // The export is read as Shift_JIS because its Japanese headings only compare equal to
            // the literals in that encoding.
            return File.ReadAllLines(Path.Combine(mstrOut, "out.csv"), Encoding.GetEncoding("Shift_JIS"));
        }

        private static SectionDocument Preview(mFrmH7618DK main)
        {
            SectionDocument doc = null;
            // The preview form is modal, so the callback takes the viewer's document and closes
            // the form; that lets the Out call return with doc already set.
            OnDialog<mFrmRptPrint>(frm => { doc = Get<Viewer>(frm, "mviewer").Document; frm.Close(); });
            Call(main, "gFrmプリント範囲_Out", 5);
            return doc;
        }

        [Fact]
        public void Start_loads_settings_database_and_writes_the_screen_definition_then_F1_keeps_the_staff()
        {
            Run(main => {
                Assert.True(File.Exists(ScreenXml));
                // Index 3 of the item data holds the sales-date label, which shows the screen
                // definition was loaded.
                Assert.Equal("対象売上日*:", ModH7618DK_Main.gudt項目Data[3].mstrName);
                Assert.Equal(ConnectionState.Open, ModH7618DK_Main.mcnnMate.State);
                Assert.Equal(4, ModH7618DK_Main.gint期首);
                Assert.Equal(20, ModH7618DK_Main.gint締日);
                Assert.Equal(3, ModH7618DK_Main.gdtbBumonC.Rows.Count);
                Assert.Equal("店別在庫品番比較フォロー", ModH7618DK_Main.gFrmプリント範囲.CntHP.mcntHP_NAME[0].Trim());
                Assert.Equal("表示", ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrB_NAME[5]);
                Assert.True(ModH7618DK_Main.gFrmプリント範囲.Fkey[1]);
                // the period that holds today, closing on the 20th
                int intToday = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
                DateTime dtmStart = DateTime.Parse(ModH7618DK_Main.gFrmプリント範囲.txt日付From.Text);
                // The closing day is 20, so the period holding today starts on the 21st. If today
                // is the 5th, the start is the 21st of the previous month, which is no later than
                // today and later than one month ago; the message shows both values on failure.
                Assert.True(dtmStart.Day == 21 && dtmStart <= DateTime.Today && dtmStart > DateTime.Today.AddMonths(-1), intToday + " " + dtmStart);
            });
            string strIni = File.ReadAllText(Path.Combine(IniDir, "初期設定.xml"));
            // The settings file is read after Run returns, so this checks that the staff code was
            // saved when the screen closed.
            Assert.Contains("<Xml担当者>00001</Xml担当者>", strIni);
        }

        [Fact]
        public void Settings_that_cannot_be_read_refuse_the_start_and_unknown_messages_are_not_found()
        {
            // Pointing mstrPATH at a folder that does not exist makes the settings unreadable, so
            // the common start must return false.
            clsCommDB.mclsCommDB db = new clsCommDB.mclsCommDB { mstrPATH = Path.Combine(mstrOut, "nowhere") };
            Assert.False(db.pfc共通開始());
            // Even after a failed start, setting the connection string by hand lets the database
            // open, so the message lookups below can run.
            db.Xml初期設定.Xmlオラクル = Conn;
            Assert.True(db.pfcDBOpen());
            // Message 9999/9999 is absent and must report false; message 17 is present and fills
            // mstrMsg_1.
            Assert.False(db.FncGET_MSG(9999, 9999));
            Assert.True(db.FncGET_MSG(17, 17));
            Assert.Equal(Msg(17), db.mstrMsg_1);
            db.Xml初期設定.Xmlオラクル = "Host=localhost;Database=h7618dk;Username=nobody;Password=x";
            Assert.False(db.pfcDBOpen());
        }

        [Fact]
        public void The_screen_follows_an_edited_definition_and_the_first_argument_picks_radio_group_2()
        {
            // The first empty Run writes the screen definition file, which is then edited before
            // the second start.
            Run(main => { });
            string strXml = File.ReadAllText(ScreenXml, Encoding.GetEncoding("Shift_JIS"));
            // Only the flag after Dummy changes from 0 to 1 on the print-target and
            // horizontal-axis lines, which makes those check boxes appear and start checked.
            strXml = strXml.Replace("Dummy,0,印字対象", "Dummy,1,印字対象").Replace("Dummy,0,横軸項目", "Dummy,1,横軸項目");
            File.WriteAllText(ScreenXml, strXml, Encoding.GetEncoding("Shift_JIS"));
            Run(main => {
                Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
                Assert.True(frm.chk1_1.Visible && frm.chk1_1.Checked && frm.chk1_2.Visible && !frm.chk1_4.Visible);
                Assert.Equal("店別", frm.chk1_1.Text);
                Assert.True(frm.rbn2_3.Checked);
                Assert.False(frm.rbn2_1.Checked);
                Assert.True(frm.rbn1_1.Checked);
            }, main => Call(main, "subＣｏｍｍａｎｄ項目定義変換処理", new object[] { new[] { "3" } }));
        }

        [Fact]
        public void Stores_load_on_show_brands_and_seasons_on_their_first_focus_only()
        {
            Run(main => {
                Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
                Assert.Equal(3, frm.gFrm店舗選択.mintTenpo_Max);
                Assert.True(frm.gFrm店舗選択.mudtTENPO_SET.All(t => t.blnTSEL));
                // Code 105 is the season field's focus and 104 the brand field's. The season list
                // stays empty when focused before the brands, and the brands load 2 entries.
                Call(main, "gFrmプリント範囲_Got", 105);
                Assert.Equal(0, frm.gFrm季節選択.mintKisetu_Max);
                Call(main, "gFrmプリント範囲_Got", 104);
                Assert.Equal(2, frm.gFrmメーカー選択.mintmaker_Max);
                frm.gFrmメーカー選択.mudtmaker_SET[0].blnSEL = false;
                // After a brand is cleared, both fields get focus again. Seasons now hold 2
                // entries while the cleared brand stays cleared, which shows the brand list is not
                // reloaded on a later focus.
                Call(main, "gFrmプリント範囲_Got", 105);
                Call(main, "gFrmプリント範囲_Got", 104);
                Assert.Equal(2, frm.gFrm季節選択.mintKisetu_Max);
                Assert.False(frm.gFrmメーカー選択.mudtmaker_SET[0].blnSEL);
                Assert.Equal("1 本店", frm.gFrm店舗選択.mstrItem[0]);
            });
        }

        [Fact]
        public void F8_writes_the_csv_with_a_column_pair_per_store_and_the_latest_purchase()
        {
            Run(main => {
                SelectAll(main);
                string[] lines = Csv(main);
                Assert.Equal("店別在庫品番比較フォロー(H7618DK)", lines[0]);
                Assert.Equal("対象売上日 :,2026/12/01,", lines[2]);
                // The first five lines are a title, a blank line, the condition line and two
                // heading lines. Each store adds a code and name pair, followed by the total and
                // sales pairs.
                Assert.StartsWith("ブランド,ブランド名称,部門,部門名称,最終仕入日,品番,カラー,サイズ,季,上代単価,下代単価,1,本店,2,駅前店,3,郊外店,合計,合計,売上,売上,", lines[3]);
                // The second heading line repeats a quantity and retail-amount pair under every
                // store, total and sales column.
                Assert.Equal(",,,,,,,,,,,数量,上代金額,数量,上代金額,数量,上代金額,数量,上代金額,数量,上代金額,", lines[4]);
                // The total pair is the sum of the store pairs: 8+4+0 = 12 pieces and
                // 47200+23600+0 = 70800.
                Assert.Equal("100,ブランドＡ,10,婦人服,20261120,A-001,01,M,1,6000,3100,8,47200,4,23600,0,0,12,70800,3,17700,", lines[5]);
                Assert.Equal("100,ブランドＡ,20,紳士服,20261015,A-002,02,L,2,9800,5000,4,39200,0,0,0,0,4,39200,1,9800,", lines[6]);
                // Store 3 holds 2000 pieces at a retail price of 1900, which gives 2000 × 1900 =
                // 3800000 in both the store column and the total.
                Assert.Equal("200,ブランドＢ,30,雑貨,20261201,B-001,05,F,2,1900,1000,0,0,0,0,2000,3800000,2000,3800000,0,0,", lines[7]);
                Assert.Equal(8, lines.Length);
                Assert.Equal(Msg(27), PanelMessage);
            });
        }

        [Fact]
        public void The_selections_ranges_and_consignment_radio_narrow_the_csv()
        {
            Run(main => {
                Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
                SelectAll(main);
                frm.rbn1_3.Checked = true;
                // The third consignment radio leaves exactly one data row after the five header
                // lines.
                Assert.Single(Csv(main).Skip(5));
                frm.rbn1_1.Checked = true;
                // Clearing store index 2 removes its column pair from the heading and drops B-001,
                // which is stocked only there.
                frm.gFrm店舗選択.mudtTENPO_SET[2].blnTSEL = false;
                string[] lines = Csv(main);
                Assert.DoesNotContain(lines, l => l.Contains("B-001"));
                Assert.DoesNotContain("郊外店", lines[3]);
                frm.gFrm店舗選択.mudtTENPO_SET[2].blnTSEL = true;
                frm.gFrm季節選択.mudtKISETU_SET[0].blnSEL = false;
                Assert.DoesNotContain(Csv(main), l => l.Contains("A-001"));
                frm.gFrm季節選択.mudtKISETU_SET[0].blnSEL = true;
                frm.gFrmメーカー選択.mudtmaker_SET[1].blnSEL = false;
                // Clearing brand index 1 leaves two data rows, so the line count minus the five
                // header lines is 2.
                Assert.Equal(2, Csv(main).Length - 5);
                frm.gFrmメーカー選択.mudtmaker_SET[1].blnSEL = true;
                frm.txt部門From.Text = "20";
                frm.txt部門To.Text = "20";
                frm.txt仕入先From.Text = "30";
                frm.txt仕入先To.Text = "30";
                lines = Csv(main);
                // Column 5 of a data line is the item code. With the department and supplier
                // ranges both narrowed, only A-002 and B-001 remain.
                Assert.Equal(new[] { "A-002", "B-001" }, lines.Skip(5).Select(l => l.Split(',')[5]));
                frm.txt年月日From.Text = "2026/10/01";
                frm.txt年月日To.Text = "2026/11/30";
                // A last-purchase date range that ends before B-001's purchase date removes that
                // row.
                Assert.DoesNotContain(Csv(main), l => l.Contains("B-001"));
            });
        }

        [Fact]
        public void Refusals_input_errors_no_print_target_cancel_and_no_store()
        {
            Run(main => {
                Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
                SelectAll(main);
                frm.txt部門To.Text = "30";
                // To is set before From, so a From of 50 above a To of 30 trips the range check,
                // raises mblnERR_On and blocks the F8 export below with message 17.
                frm.txt部門From.Text = "50";
                Assert.True(frm.mblnERR_On);
                Assert.StartsWith("部門を設定してください", PanelMessage);
                Call(main, "gFrmプリント範囲_Out", 8);
                Assert.Equal(Msg(17), PanelMessage);
                frm.txt部門From.Text = "abc";
                Assert.True(frm.mblnERR_On);
                // A non-number keeps the error flag set, but "0" clears it, so the remaining
                // refusals are reached with valid ranges.
                frm.txt部門From.Text = "0";
                Assert.False(frm.mblnERR_On);
                frm.chk1_1.Checked = frm.chk1_2.Checked = frm.chk1_3.Checked = false;
                // With every print-target box cleared, F5 is refused with the same message 17.
                Call(main, "gFrmプリント範囲_Out", 5);
                Assert.Equal(Msg(17), PanelMessage);
                frm.chk1_1.Checked = true;
                Answer(null);
                // A cancelled save dialog gives message 21, and a name without the .csv extension
                // gives message 23.
                Call(main, "gFrmプリント範囲_Out", 8);
                Assert.Equal(Msg(21), PanelMessage);
                Answer("out.txt");
                Call(main, "gFrmプリント範囲_Out", 8);
                Assert.Equal(Msg(23), PanelMessage);
                for (int intI = 0; intI < 3; intI++) frm.gFrm店舗選択.mudtTENPO_SET[intI].blnTSEL = false;
                // The message-box reader is taken before the call, because clearing every store
                // makes the export show message 15 in a box instead of the panel.
                Func<string> shown = MessageBoxText();
                Call(main, "gFrmプリント範囲_Out", 8);
                Assert.Contains(Msg(15), shown());
            });
        }

        [Fact]
        public void F3_selects_the_date_from()
        {
            Run(main => {
                Call(main, "gFrmプリント範囲_Out", 3);
                // F3 selects the whole text of the date-from box, so the selection length equals
                // the text length.
                Assert.Equal(ModH7618DK_Main.gFrmプリント範囲.txt日付From.Text.Length, ModH7618DK_Main.gFrmプリント範囲.txt日付From.SelectionLength);
            });
        }

        [Fact]
        public void F5_shows_the_report_with_conditions_store_columns_groups_and_thousands()
        {
            Run(main => {
                SelectAll(main);
                ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[1].blnTSEL = false;
                SectionDocument doc = Preview(main);
                PageItem[] items = doc.Pages.Single().Items.Where(i => !string.IsNullOrEmpty(i.Text)).ToArray();
                string[] names = { "対象売上日", "最終仕入日", "部門１", "部門２" };
                // Condition labels in the header band are ordered by X and then Y, which checks
                // both which labels appear and their left-to-right layout.
                string[] conditions = items.Where(i => i.Bounds.Y < 0.9f && names.Any(n => i.Text.StartsWith(n)))
                    .OrderBy(i => i.Bounds.X).ThenBy(i => i.Bounds.Y).Select(i => names.First(n => i.Text.StartsWith(n))).ToArray();
                Assert.Equal(names, conditions);
                // Only the selected stores, 1 and 3, are listed in the store condition.
                Assert.Contains(items, i => i.Text == " 1 ,3 ,");
                // store columns 1 and 3 are headed 1 and 3; the third column stays hidden
                string[] headings = items.Where(i => i.Bounds.Y > 1.2f && i.Bounds.Y < 1.3f && i.Bounds.X > 3.6f && i.Bounds.X < 9.6f).OrderBy(i => i.Bounds.X).Select(i => i.Text).ToArray();
                Assert.Equal(new[] { "1", "3" }, headings);
                // A-001 only at store 1 now: 8 pieces, 47,200 → 47 in the department footer; brand B footer 3,800,000 → 3800
                string[] texts = items.Select(i => i.Text).ToArray();
                Assert.Contains("A-001", texts);
                Assert.Contains("47", texts);
                Assert.Contains("3800", texts);
                // The thousands footer shows 47200 as 47 and 3800000 as 3800, and both footers
                // name the brand total twice.
                Assert.Contains("3,800", texts);
                Assert.Equal(2, texts.Count(t => t == "ブランド計"));
            });
        }

        [Fact]
        public void Page_numbers_show_n_of_m_or_the_running_count_with_TotalPage_1()
        {
            // Eighty extra items in stock at store 1 make the report run past one page.
            Harness.Sql("INSERT INTO tenpojan SELECT 1, 5000 + n, 100, 10, 'P-' || n, '01', 'M', 1, 20261201, 100, 200, 0 FROM generate_series(1, 80) n;" +
                "INSERT INTO zaiko SELECT 1, 5000 + n, 20261201, 1, 1, 200 FROM generate_series(1, 80) n;");
            Run(main => {
                SelectAll(main);
                SectionDocument doc = Preview(main);
                Assert.True(doc.Pages.Count >= 2);
                // Only the text items in the top-right band of a page are taken, which holds the
                // page number, the slash and the page count.
                Func<Page, string[]> numbers = p => p.Items.Where(i => i.Bounds.Y > 0.5f && i.Bounds.Y < 0.6f && i.Bounds.X > 9.1f && i.Bounds.X < 9.6f && i.Text != null).OrderBy(i => i.Bounds.X).Select(i => i.Text).ToArray();
                Assert.Equal(new[] { "2", "/", doc.Pages.Count.ToString() }, numbers(doc.Pages[1]));
                // Setting TotalPage to 1 changes the header to the running page number alone, with
                // no slash or count.
                ModH7618DK_Main.gintIniTotalPage = 1;
                doc = Preview(main);
                Assert.Equal(new[] { "2" }, numbers(doc.Pages[1]));
            });
        }

        [Fact]
        public void F6_prints_every_page()
        {
            PreviewPrintController controller = new PreviewPrintController();
            // A preview controller is installed on the static hook so the print records its pages
            // without a real printer, and the finally block clears the hook for the other tests.
            SectionDocument.gPrintController = controller;
            try {
                Run(main => {
                    SelectAll(main);
                    Call(main, "gFrmプリント範囲_Out", 6);
                });
                // The sample data fits on one page, so exactly one page must have been printed.
                Assert.Single(controller.GetPreviewPageInfo());
            } finally {
                SectionDocument.gPrintController = null;
            }
        }

        [Fact]
        public void F7_writes_the_pdf_or_refuses_a_cancel_and_a_wrong_name()
        {
            Run(main => {
                SelectAll(main);
                File.Delete(Path.Combine(mstrOut, "out.PDF"));
                Answer("out.PDF");
                Call(main, "gFrmプリント範囲_Out", 7);
                byte[] bytes = File.ReadAllBytes(Path.Combine(mstrOut, "out.PDF"));
                // A file that starts with the PDF header and contains a page object shows a real
                // PDF was written.
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(bytes, 0, 8));
                Assert.Contains("/Page", Encoding.ASCII.GetString(bytes));
                Answer(null);
                Call(main, "gFrmプリント範囲_Out", 7);
                Assert.Equal(Msg(21), PanelMessage);
                Answer("out.csv");
                Call(main, "gFrmプリント範囲_Out", 7);
                // A .csv name is refused for the PDF export with message 22, and a cancelled
                // dialog gives message 21.
                Assert.Equal(Msg(22), PanelMessage);
            });
        }

        [Fact]
        public void F7_with_stores_but_no_row_left_shows_the_no_data_message_and_writes_no_pdf()
        {
            Run(main => {
                File.Delete(Path.Combine(mstrOut, "empty.pdf"));
                // Without SelectAll no row is left to report, so the call shows message 15 and
                // must not create the file.
                Answer("empty.pdf");
                Func<string> shown = MessageBoxText();
                Call(main, "gFrmプリント範囲_Out", 7);
                Assert.Contains(Msg(15), shown());
                Assert.False(File.Exists(Path.Combine(mstrOut, "empty.pdf")));
            });
        }

        [Fact]
        public void Shift_F1_sets_the_staff_that_F1_saves_and_keeps_it_on_a_non_number()
        {
            Frmプリント範囲.mFrmプリント範囲 frm = null;
            Action<string> staff = strAnswer => {
                // The staff prompt is found by the form name "Form". Its first text box gets the
                // answer and the accept button is clicked, after which code 13 opens that prompt.
                OnDialog<Form>(box => { box.Controls.OfType<TextBox>().First().Text = strAnswer; ((Button)box.AcceptButton).PerformClick(); }, "Form");
                Call(frm, "subFkey_Out", 13);
            };
            Run(main => {
                frm = ModH7618DK_Main.gFrmプリント範囲;
                staff("123");
                // The answer 123 is stored as the five-digit staff code 00123.
                Assert.Equal("00123", frm.CntHP.mcntHP_NAME[8]);
                staff("abc");
                // A non-number answer is ignored, so the earlier code stays in place.
                Assert.Equal("00123", frm.CntHP.mcntHP_NAME[8]);
            });
            Assert.Contains("<Xml担当者>00123</Xml担当者>", File.ReadAllText(Path.Combine(IniDir, "初期設定.xml")));
        }

        [Fact]
        public void Shift_F5_saves_the_chosen_printer_and_the_next_start_reads_it()
        {
            Run(main => {
                // The printer combo is filled by hand with a name, so the test does not depend on
                // which printers are installed.
                OnDialog<FrmH7618DK_設定>(frm => {
                    frm.cboプリンター.Items.Add("TestPrinter");
                    frm.cboプリンター.SelectedItem = "TestPrinter";
                    ((Button)frm.AcceptButton).PerformClick();
                });
                Call(main, "gFrmプリント範囲_Out", 17);
                Assert.Equal("TestPrinter", ModH7618DK_Main.gstrPrinterNm);
            });
            // A second start must read the printer back from the saved settings and show it in
            // header slot 11.
            Run(main => {
                Assert.Equal("TestPrinter", ModH7618DK_Main.gstrPrinterNm);
                Assert.Equal("TestPrinter", ModH7618DK_Main.gFrmプリント範囲.CntHP.mcntHP_NAME[11]);
            });
        }
    }
}
