// Stand-in for the Infragistics report writer (Infragistics.Documents.Report, Infragistics.Documents.Graphics):
// sections holding a grid table, a repeated header text and page numbers, laid out into pages of drawing
// operations in points. Pages draw on a System.Drawing Graphics (printing, preview) or, published as PDF,
// through PDFsharp.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Infragistics.Documents.Report.Preferences.Printing;
using Infragistics.Documents.Report.Section;
using Infragistics.Documents.Report.Text;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Documents.Graphics
{
    /// <summary>A drawing surface in points over a System.Drawing Graphics.</summary>
    public class Graphics
    {
        private readonly Stack<System.Drawing.Drawing2D.GraphicsState> m_States = new Stack<System.Drawing.Drawing2D.GraphicsState>();
        public Graphics(System.Drawing.Graphics graphics)
        {
            Target = graphics;
            Target.PageUnit = GraphicsUnit.Point;
        }
        public System.Drawing.Graphics Target { get; }
        public void SaveState() { m_States.Push(Target.Save()); }
        public void RestoreState() { if (m_States.Count > 0) Target.Restore(m_States.Pop()); }
        public void Translate(float x, float y) { Target.TranslateTransform(x, y); }
        public void Scale(float x, float y) { Target.ScaleTransform(x, y); }
    }
}

namespace Infragistics.Documents.Report.Preferences.Printing
{
    public enum PaperOrientation { Portrait, Landscape }
    public enum PaperSize { A4, US_Letter }
    public class PrintingPreferences
    {
        public bool FitToMargins { get; set; }
        public PaperOrientation PaperOrientation { get; set; }
        public PaperSize PaperSize { get; set; }
    }
}

namespace Infragistics.Documents.Report.Preferences
{
    public class ReportPreferences { public PrintingPreferences Printing { get; } = new PrintingPreferences(); }
}

namespace Infragistics.Documents.Report.Text
{
    public interface IText
    {
        /// <summary>
        /// This stub stores KeepSolid but never reads it during layout; the library uses it to keep
        /// the text from being split across pages.
        /// </summary>
        bool KeepSolid { get; set; }
        void AddContent(string text);
    }
}

namespace Infragistics.Documents.Report.Section
{
    public interface ISectionHeader
    {
        bool Repeat { get; set; }
        float Height { get; set; }
        IText AddText(float x, float y);
    }
}

namespace Infragistics.Documents.Report.Projection
{
    public interface IProjectionPage
    {
        double Width { get; }
        double Height { get; }
        void Draw(Infragistics.Documents.Graphics.Graphics graphics);
    }
    public interface IProjectionPageCollection : IEnumerable<IProjectionPage>
    {
        int Count { get; }
        IProjectionPage this[int index] { get; }
    }
}

namespace Infragistics.Documents.Report
{
    using Infragistics.Documents.Report.Projection;

    public enum Alignment { Left, Center, Right, Top, Middle, Bottom }
    public enum FileFormat { PDF, XPS }

    public class PageNumberAlignment
    {
        public PageNumberAlignment(Alignment horizontal, Alignment vertical) { Horizontal = horizontal; Vertical = vertical; }
        public Alignment Horizontal { get; }
        public Alignment Vertical { get; }
    }

    public class PageNumbering
    {
        public string Template { get; set; }
        public bool SkipFirst { get; set; }
        /// <summary>
        /// This stub stores the alignment, but GeneratePages always draws the number left-aligned
        /// at the bottom margin; the library places the number by this alignment.
        /// </summary>
        public PageNumberAlignment Alignment { get; set; } = new PageNumberAlignment(Infragistics.Documents.Report.Alignment.Right, Infragistics.Documents.Report.Alignment.Bottom);
    }

    public interface ISection
    {
        PageNumbering PageNumbering { get; }
        ISectionHeader AddHeader();
    }

    internal sealed class TextItem : IText
    {
        public float X, Y; public readonly List<string> Content = new List<string>();
        public bool KeepSolid { get; set; }
        public void AddContent(string text) { Content.Add(text); }
    }

    internal sealed class SectionHeader : ISectionHeader
    {
        public readonly List<TextItem> Texts = new List<TextItem>();
        public bool Repeat { get; set; }
        public float Height { get; set; } = 20;
        public IText AddText(float x, float y) { TextItem t = new TextItem { X = x, Y = y }; Texts.Add(t); return t; }
    }

    internal sealed class ReportSection : ISection
    {
        public PageNumbering PageNumbering { get; } = new PageNumbering();
        public SectionHeader Header;
        public ISectionHeader AddHeader() { return Header = new SectionHeader(); }
        public Infragistics.Win.UltraWinGrid.GridTable Table { get; set; }
    }

    /// <summary>One drawing operation of a page, in points.</summary>
    internal struct DrawOp
    {
        public float X, Y, W, H; public string Text; public bool Bold; public bool Line; public bool Fill;
    }

    internal sealed class ProjectionPage : IProjectionPage
    {
        public readonly List<DrawOp> Ops = new List<DrawOp>();
        public double Width { get; set; }
        public double Height { get; set; }
        public const float FontSize = 8f;

        public void Draw(Infragistics.Documents.Graphics.Graphics graphics)
        {
            System.Drawing.Graphics g = graphics.Target;
            using (Font f = new Font("Arial", FontSize))
            using (Font b = new Font("Arial", FontSize, FontStyle.Bold))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
                foreach (DrawOp op in Ops)
                {
                    if (op.Fill) g.FillRectangle(Brushes.Gainsboro, op.X, op.Y, op.W, op.H);
                    else if (op.Line) g.DrawLine(Pens.Gray, op.X, op.Y, op.X + op.W, op.Y + op.H);
                    else g.DrawString(op.Text, op.Bold ? b : f, Brushes.Black, new RectangleF(op.X, op.Y, op.W, op.H), sf);
                }
        }
    }

    internal sealed class PageCollection : List<IProjectionPage>, IProjectionPageCollection { }

    /// <summary>A report of sections; Generate lays it out into pages.</summary>
    public class Report
    {
        private readonly List<ReportSection> m_Sections = new List<ReportSection>();
        public Preferences.ReportPreferences Preferences { get; } = new Preferences.ReportPreferences();
        public ISection AddSection() { ReportSection s = new ReportSection(); m_Sections.Add(s); return s; }

        private const float Margin = 36f, RowHeight = 12f;

        internal List<ProjectionPage> GeneratePages()
        {
            SizeF paper = Preferences.Printing.PaperSize == Infragistics.Documents.Report.Preferences.Printing.PaperSize.A4 ? new SizeF(595f, 842f) : new SizeF(612f, 792f);
            if (Preferences.Printing.PaperOrientation == PaperOrientation.Landscape) paper = new SizeF(paper.Height, paper.Width);
            List<ProjectionPage> pages = new List<ProjectionPage>();
            foreach (ReportSection s in m_Sections)
            {
                int first = pages.Count;
                ProjectionPage page = null;
                float y = 0, usable = paper.Width - 2 * Margin;
                Func<ProjectionPage> newPage = () =>
                {
                    ProjectionPage p = new ProjectionPage { Width = paper.Width, Height = paper.Height };
                    pages.Add(p);
                    y = Margin;
                    if (s.Header != null && (s.Header.Repeat || pages.Count == first + 1))
                    {
                        foreach (TextItem t in s.Header.Texts)
                            p.Ops.Add(new DrawOp { X = Margin + t.X, Y = y + t.Y, W = usable, H = RowHeight + 2, Text = string.Join("", t.Content), Bold = true });
                        y += s.Header.Height;
                    }
                    return p;
                };
                page = newPage();
                if (s.Table == null) continue;
                GridTable.Line header = null;
                foreach (GridTable.Line line in s.Table.Lines)
                {
                    if (line.Header && line.Level == 0) header = line;
                    if (y + RowHeight > paper.Height - Margin - RowHeight)
                    {
                        page = newPage();
                        if (header != null && !line.Header) AddLine(page, header, ref y, usable);
                    }
                    AddLine(page, line, ref y, usable);
                }
                // Page numbers: [Page #] and [TotalPages] in the template.
                int total = pages.Count - first;
                for (int i = 0; i < total; i++)
                {
                    if (string.IsNullOrEmpty(s.PageNumbering.Template) || (i == 0 && s.PageNumbering.SkipFirst)) continue;
                    string text = s.PageNumbering.Template.Replace("[Page #]", (i + 1).ToString()).Replace("[TotalPages]", total.ToString());
                    pages[first + i].Ops.Add(new DrawOp { X = Margin, Y = paper.Height - Margin, W = usable, H = RowHeight + 2, Text = text });
                }
            }
            return pages;
        }

        private static void AddLine(ProjectionPage page, GridTable.Line line, ref float y, float usable)
        {
            float indent = line.Level * 20f;
            float total = Math.Max(1, line.Widths.Sum());
            float scale = Math.Min(0.75f, (usable - indent) / total);
            float x = Margin + indent;
            if (line.Header) page.Ops.Add(new DrawOp { X = x, Y = y, W = Math.Min(usable - indent, total * scale), H = RowHeight, Fill = true });
            for (int c = 0; c < line.Texts.Count; c++)
            {
                float w = line.Widths[c] * scale;
                page.Ops.Add(new DrawOp { X = x, Y = y, W = w, H = RowHeight, Text = line.Texts[c], Bold = line.Header });
                x += w;
            }
            y += RowHeight;
            page.Ops.Add(new DrawOp { X = Margin + indent, Y = y, W = x - Margin - indent, H = 0, Line = true });
        }

        public IProjectionPageCollection Generate()
        {
            PageCollection pc = new PageCollection();
            pc.AddRange(GeneratePages());
            return pc;
        }

        /// <summary>Prints all pages on the named printer through WinForms printing.</summary>
        public void Print(string printerName)
        {
            List<ProjectionPage> pages = GeneratePages();
            int next = 0;
            using (PrintDocument doc = new PrintDocument())
            {
                doc.PrinterSettings.PrinterName = printerName;
                doc.DefaultPageSettings.Landscape = Preferences.Printing.PaperOrientation == PaperOrientation.Landscape;
                doc.PrintPage += (s, e) =>
                {
                    Infragistics.Documents.Graphics.Graphics g = new Infragistics.Documents.Graphics.Graphics(e.Graphics);
                    if (Preferences.Printing.FitToMargins)
                    {
                        float sx = e.MarginBounds.Width * 0.72f / (float)pages[next].Width, sy = e.MarginBounds.Height * 0.72f / (float)pages[next].Height;
                        g.Translate(e.MarginBounds.Left * 0.72f, e.MarginBounds.Top * 0.72f);
                        g.Scale(Math.Min(sx, sy), Math.Min(sx, sy));
                    }
                    pages[next++].Draw(g);
                    e.HasMorePages = next < pages.Count;
                };
                doc.Print();
            }
        }

        /// <summary>Writes the pages to a PDF file with PDFsharp.</summary>
        public void Publish(string fileName, FileFormat format)
        {
            // XPS throws NotSupportedException in this stub, while the library publishes both PDF
            // and XPS.
            if (format != FileFormat.PDF) throw new NotSupportedException("Only PDF is written here.");
            PdfFonts.Register();
            using (PdfSharp.Pdf.PdfDocument doc = new PdfSharp.Pdf.PdfDocument())
            {
                // PDFsharp's deflate writes a bad checksum under Mono; the file is written uncompressed.
                doc.Options.NoCompression = true;
                doc.Options.CompressContentStreams = false;
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Arial", ProjectionPage.FontSize);
                PdfSharp.Drawing.XFont bold = new PdfSharp.Drawing.XFont("Arial", ProjectionPage.FontSize, PdfSharp.Drawing.XFontStyleEx.Bold);
                foreach (ProjectionPage p in GeneratePages())
                {
                    PdfSharp.Pdf.PdfPage page = doc.AddPage();
                    page.Width = PdfSharp.Drawing.XUnit.FromPoint(p.Width);
                    page.Height = PdfSharp.Drawing.XUnit.FromPoint(p.Height);
                    using (PdfSharp.Drawing.XGraphics g = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                        foreach (DrawOp op in p.Ops)
                        {
                            if (op.Fill) g.DrawRectangle(PdfSharp.Drawing.XBrushes.Gainsboro, op.X, op.Y, op.W, op.H);
                            else if (op.Line) g.DrawLine(PdfSharp.Drawing.XPens.Gray, op.X, op.Y, op.X + op.W, op.Y + op.H);
                            else
                            {
                                PdfSharp.Drawing.XFont f = op.Bold ? bold : font;
                                string text = op.Text ?? "";
                                while (text.Length > 1 && g.MeasureString(text, f).Width > op.W) text = text.Substring(0, text.Length - 1);
                                g.DrawString(text, f, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(op.X, op.Y, op.W, op.H), PdfSharp.Drawing.XStringFormats.CenterLeft);
                            }
                        }
                }
                doc.Save(fileName);
            }
        }
    }

    /// <summary>PDFsharp finds no system fonts off Windows: every family falls back to the fonts PDFsharp ships.</summary>
    internal sealed class PdfFonts : PdfSharp.Fonts.IFontResolver
    {
        private static bool s_Registered;
        public static void Register()
        {
            if (s_Registered) return;
            s_Registered = true;
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null && PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
                PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new PdfFonts();
        }
        public PdfSharp.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new PdfSharp.Fonts.FontResolverInfo(isBold ? "SegoeWP-Bold" : "SegoeWP", false, isItalic);
        }
        public byte[] GetFont(string faceName)
        {
            return faceName == "SegoeWP-Bold" ? PdfSharp.WPFonts.FontDataHelper.SegoeWPBold : PdfSharp.WPFonts.FontDataHelper.SegoeWP;
        }
    }
}
