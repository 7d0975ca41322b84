// Stand-in for the GrapeCity ActiveReports section-report engine (a report renderer no registry here serves):
// the members RptH7618DK_Out and mFrmRptPrint use. Run() raises DataInitialize and FetchData, breaks groups,
// keeps TextBox summaries and page numbers, and lays the visible controls' text into pages; one routine draws
// a page for the viewer, the printer (System.Drawing.Printing) and the PDF export (page images, PDFsharp).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using PaintEventArgs = System.Windows.Forms.PaintEventArgs;
using ScrollableControl = System.Windows.Forms.ScrollableControl;

namespace GrapeCity.ActiveReports
{
    public class SectionReport : IDisposable
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);
        public class FetchEventArgs : EventArgs { public bool EOF = true; }
        public class Field { public string Name; public object Value; }
        public class FieldCollection : KeyedCollection<string, Field>
        {
            public void Add(string name) { Add(new Field { Name = name }); }
            protected override string GetKeyForItem(Field item) { return item.Name; }
        }

        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;
        public FieldCollection Fields { get; } = new FieldCollection();
        public List<SectionReportModel.Section> Sections { get; } = new List<SectionReportModel.Section>();
        public SectionDocument Document { get; private set; } = new SectionDocument();
        // 用紙 (インチ): A4 横、余白 0.2
        public float PageWidth = 11.69f, PageHeight = 8.27f, Margin = 0.2f;

        private Page mpage;
        private float msngY;
        private int mintPageNo;

        public void Run()
        {
            Document = new SectionDocument();
            mpage = null;
            mintPageNo = 0;
            DataInitialize?.Invoke(this, EventArgs.Empty);
            List<GroupHeader> headers = Sections.OfType<GroupHeader>().ToList();
            List<GroupFooter> footers = Sections.OfType<GroupFooter>().Reverse().ToList();
            List<TextBox> summaries = Sections.SelectMany(s => s.Controls.OfType<TextBox>()).Where(t => t.SummaryType == SummaryType.SubTotal || t.SummaryType == SummaryType.GrandTotal).ToList();
            object[] prevKeys = null;
            while (true) {
                FetchEventArgs args = new FetchEventArgs();
                FetchData?.Invoke(this, args);
                if (args.EOF) {
                    break;
                }
                object[] keys = headers.Select(h => Fields[h.DataField].Value).ToArray();
                int intLevel = prevKeys == null ? 0 : Enumerable.Range(0, headers.Count).Where(i => !Equals(keys[i], prevKeys[i])).DefaultIfEmpty(headers.Count).First();
                for (int intL = headers.Count - 1; prevKeys != null && intL >= intLevel; intL--) {
                    PrintSection(footers[intL]);
                }
                for (int intL = intLevel; intL < headers.Count; intL++) {
                    PrintSection(headers[intL]);
                }
                foreach (TextBox txt in summaries) {
                    txt.mdecSum += ParseValue(Fields[txt.DataField].Value);
                }
                PrintSection(Sections.OfType<Detail>().First());
                prevKeys = keys;
            }
            for (int intL = headers.Count - 1; prevKeys != null && intL >= 0; intL--) {
                PrintSection(footers[intL]);
            }
            if (prevKeys == null) {
                StartPage();
            }
            EndPage();
            foreach (PageItem item in Document.Pages.SelectMany(p => p.Items).Where(i => i.IsPageTotal)) {
                item.Text = Document.Pages.Count.ToString();
            }
        }

        private static decimal ParseValue(object value)
        {
            decimal.TryParse(Convert.ToString(value), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal decValue);
            return decValue;
        }

        private void PrintSection(SectionReportModel.Section section)
        {
            if (mpage == null || msngY + section.Height > PageHeight - Margin - (Sections.OfType<PageFooter>().FirstOrDefault()?.Height ?? 0f)) {
                StartPage();
            }
            Lay(section);
        }

        // 新しいページ (ページヘッダーから)
        private void StartPage()
        {
            EndPage();
            mpage = new Page { Size = new SizeF(PageWidth, PageHeight) };
            mintPageNo++;
            msngY = Margin;
            Lay(Sections.OfType<PageHeader>().FirstOrDefault());
        }

        private void EndPage()
        {
            if (mpage != null) {
                msngY = PageHeight - Margin - (Sections.OfType<PageFooter>().FirstOrDefault()?.Height ?? 0f);
                Lay(Sections.OfType<PageFooter>().FirstOrDefault());
                Document.Pages.Add(mpage);
                mpage = null;
            }
        }

        // セクションを現在位置へ配置 (バインド値・集計値を設定し Format を発生させてから)
        private void Lay(SectionReportModel.Section section)
        {
            if (section == null) {
                return;
            }
            foreach (TextBox txt in section.Controls.OfType<TextBox>().Where(t => t.DataField != null)) {
                txt.Text = txt.SummaryType == SummaryType.None ? Convert.ToString(Fields[txt.DataField].Value)
                    : txt.mdecSum.ToString(txt.OutputFormat ?? "0", CultureInfo.InvariantCulture);
            }
            section.RaiseFormat();
            if (section.Visible) {
                if (section.BackColor.A != 0) {
                    mpage.Items.Add(new PageItem { Bounds = new RectangleF(Margin, msngY, PageWidth - 2 * Margin, section.Height), BackColor = section.BackColor });
                }
                foreach (ARControl ctl in section.Controls.Where(c => c.Visible)) {
                    PageItem item = new PageItem { Bounds = new RectangleF(Margin + ctl.Left, msngY + ctl.Top, ctl.Width, ctl.Height), IsLine = ctl is Line };
                    if (ctl is TextBox txt) {
                        bool blnPage = txt.SummaryType == SummaryType.PageCount;
                        item.IsPageTotal = blnPage && txt.SummaryRunning == SummaryRunning.None;
                        item.Text = blnPage ? mintPageNo.ToString() : txt.Text;
                        item.Font = txt.Font;
                        item.Alignment = txt.Alignment;
                    } else if (ctl is Label lbl) {
                        item.Text = lbl.Text;
                        item.Font = lbl.Font;
                        item.Alignment = lbl.Alignment;
                    }
                    mpage.Items.Add(item);
                }
                msngY += section.Height;
            }
            foreach (TextBox txt in section.Controls.OfType<TextBox>().Where(t => t.SummaryType == SummaryType.SubTotal)) {
                txt.mdecSum = 0;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases nothing in this stub, whereas disposing an ActiveReports SectionReport frees
        /// the resources it holds.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SummaryType { None, SubTotal, GrandTotal, PageCount }
    public enum SummaryRunning { None, Group, All }

    public abstract class Section
    {
        public string Name;
        public float Height;
        public bool Visible = true;
        public Color BackColor = Color.Transparent;
        public ControlCollection Controls { get; } = new ControlCollection();
        public event EventHandler Format;
        internal void RaiseFormat() { Format?.Invoke(this, EventArgs.Empty); }
    }

    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class Detail : Section { }
    public class GroupHeader : Section { public string DataField; }
    public class GroupFooter : Section { }

    public class ControlCollection : Collection<ARControl>
    {
        public ARControl this[string name] => this.First(c => c.Name == name);
        public void AddRange(IEnumerable<ARControl> controls) { foreach (ARControl c in controls) Add(c); }
    }

    // 位置・大きさはインチ
    public abstract class ARControl
    {
        public string Name;
        public float Left, Top, Width, Height;
        public bool Visible = true;
    }

    public class Label : ARControl
    {
        public string Text = "";
        public Font Font = new Font("IPAGothic", 7f);
        public TextAlignment Alignment = TextAlignment.Left;
    }

    public class TextBox : ARControl
    {
        public string Text = "", DataField, OutputFormat;
        public Font Font = new Font("IPAGothic", 7f);
        public TextAlignment Alignment = TextAlignment.Left;
        public SummaryType SummaryType = SummaryType.None;
        public SummaryRunning SummaryRunning = SummaryRunning.None;
        internal decimal mdecSum;
    }

    public class Line : ARControl { }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public enum TextAlignment { Left, Center, Right }

    public class PageItem
    {
        public RectangleF Bounds;
        public string Text;
        public Font Font;
        public TextAlignment Alignment;
        public Color BackColor = Color.Transparent;
        public bool IsLine, IsPageTotal;
    }

    public class Page
    {
        public SizeF Size;
        public List<PageItem> Items = new List<PageItem>();

        // 1 ページの描画 (左上から、位置はインチを装置の画素へ換算)
        public void Draw(Graphics g)
        {
            GraphicsState state = g.Save();
            g.PageUnit = GraphicsUnit.Pixel;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            float dx = g.DpiX, dy = g.DpiY;
            using (Pen pen = new Pen(Color.Black, 1f)) {
                foreach (PageItem item in Items) {
                    RectangleF rect = new RectangleF(item.Bounds.X * dx, item.Bounds.Y * dy, item.Bounds.Width * dx, item.Bounds.Height * dy);
                    if (item.BackColor.A != 0) {
                        using (Brush brush = new SolidBrush(item.BackColor)) g.FillRectangle(brush, rect);
                    } else if (item.IsLine) {
                        g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
                    } else if (!string.IsNullOrEmpty(item.Text)) {
                        StringFormat format = new StringFormat { Alignment = (StringAlignment)item.Alignment, FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip };
                        using (Font font = new Font(item.Font.FontFamily, item.Font.SizeInPoints * dy / 72f, item.Font.Style, GraphicsUnit.Pixel)) {
                            g.DrawString(item.Text, font, Brushes.Black, rect, format);
                        }
                    }
                }
            }
            g.Restore(state);
        }

        // 画像へ描画 (印刷・PDF 用)
        public Bitmap ToBitmap(int intDpi)
        {
            Bitmap bmp = new Bitmap((int)(Size.Width * intDpi), (int)(Size.Height * intDpi));
            bmp.SetResolution(intDpi, intDpi);
            using (Graphics g = Graphics.FromImage(bmp)) {
                g.Clear(Color.White);
                Draw(g);
            }
            return bmp;
        }
    }
}

namespace GrapeCity.ActiveReports.Document
{
    public class SectionDocument
    {
        // 印刷の制御 (テストはプリンター無しの制御を渡せる)
        public static PrintController gPrintController;

        public List<Page> Pages { get; } = new List<Page>();
        public PrinterSettings Printer { get; } = new PrinterSettings();

        /// <summary>
        /// Both arguments are ignored, so no dialog ever appears, whereas ActiveReports shows a
        /// print dialog and a progress dialog when they are true. The paper is also always set to
        /// landscape instead of following the report's page settings, and each page is sent as a
        /// 150-dpi bitmap.
        /// </summary>
        public void Print(bool showPrintDialog, bool showProgressDialog)
        {
            using (PrintDocument doc = new PrintDocument()) {
                doc.PrinterSettings = Printer;
                doc.DefaultPageSettings.Landscape = true;
                doc.OriginAtMargins = false;
                if (gPrintController != null) {
                    doc.PrintController = gPrintController;
                }
                int intPage = 0;
                doc.PrintPage += (s, e) => {
                    // 横向きの用紙に収まる大きさで (1/100 インチ単位、Mono の PageBounds は縦向きのまま)
                    Page page = Pages[intPage++];
                    float sngLong = Math.Max(e.PageBounds.Width, e.PageBounds.Height), sngShort = Math.Min(e.PageBounds.Width, e.PageBounds.Height);
                    float sngScale = Math.Min(sngLong / (page.Size.Width * 100f), sngShort / (page.Size.Height * 100f));
                    using (Bitmap bmp = page.ToBitmap(150)) {
                        e.Graphics.PageUnit = GraphicsUnit.Display;
                        e.Graphics.DrawImage(bmp, 0f, 0f, page.Size.Width * 100f * sngScale, page.Size.Height * 100f * sngScale);
                    }
                    e.HasMorePages = intPage < Pages.Count;
                };
                if (Pages.Count > 0) {
                    doc.Print();
                }
            }
        }
    }
}

namespace GrapeCity.ActiveReports.Viewer.Win
{
    /// <summary>
    /// Only draws the pages one under another with scrolling; the ActiveReports viewer also has its
    /// own toolbar, zoom and page navigation.
    /// </summary>
    public class Viewer : ScrollableControl
    {
        private SectionDocument mdoc;

        public Viewer()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.DimGray;
        }

        public SectionDocument Document
        {
            get { return mdoc; }
            set {
                mdoc = value;
                float sngHeight = mdoc.Pages.Sum(p => p.Size.Height + 0.2f);
                float sngWidth = mdoc.Pages.Select(p => p.Size.Width).DefaultIfEmpty(0f).Max();
                AutoScrollMinSize = new Size((int)(sngWidth * 96) + 20, (int)(sngHeight * 96) + 20);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (mdoc == null) {
                return;
            }
            float sngY = 10f;
            foreach (Page page in mdoc.Pages) {
                GraphicsState state = e.Graphics.Save();
                e.Graphics.TranslateTransform(AutoScrollPosition.X + 10f, AutoScrollPosition.Y + sngY);
                e.Graphics.FillRectangle(Brushes.White, 0, 0, page.Size.Width * e.Graphics.DpiX, page.Size.Height * e.Graphics.DpiY);
                page.Draw(e.Graphics);
                e.Graphics.Restore(state);
                sngY += (page.Size.Height + 0.2f) * e.Graphics.DpiY;
            }
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    public class PdfExport
    {
        // 1 ページ 1 画像の PDF
        public void Export(SectionDocument document, string filePath)
        {
            // Every page becomes a single 150-dpi PNG image, so the PDF holds no selectable text,
            // unlike ActiveReports' PdfExport, which writes text with fonts.
            using (PdfSharp.Pdf.PdfDocument pdf = new PdfSharp.Pdf.PdfDocument()) {
                foreach (Page page in document.Pages) {
                    using (Bitmap bmp = page.ToBitmap(150))
                    using (MemoryStream ms = new MemoryStream()) {
                        bmp.Save(ms, ImageFormat.Png);
                        ms.Position = 0;
                        PdfSharp.Pdf.PdfPage pdfPage = pdf.AddPage();
                        pdfPage.Width = PdfSharp.Drawing.XUnit.FromInch(page.Size.Width);
                        pdfPage.Height = PdfSharp.Drawing.XUnit.FromInch(page.Size.Height);
                        using (PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage))
                        using (PdfSharp.Drawing.XImage img = PdfSharp.Drawing.XImage.FromStream(ms)) {
                            gfx.DrawImage(img, 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
                        }
                    }
                }
                pdf.Save(filePath);
            }
        }
    }
}
