// Stand-in for the Infragistics grid exporters and report writer (Infragistics.Win.UltraWinGrid.ExcelExport,
// .DocumentExport, Infragistics.Documents.Report, Infragistics.Documents.Graphics): the grid's shown rows
// (filters and sort applied; child bands unless the layout is SingleBand) are laid out once as a table and
// written to .xlsx with ClosedXML, to PDF with PDFsharp, or drawn on WinForms printing's Graphics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using Infragistics.Documents.Report;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The grid's rows as lines of texts and values, for the exporters.</summary>
    internal sealed class GridTable
    {
        public sealed class Line { public int Level; public bool Header; public List<string> Texts = new List<string>(); public List<object> Values = new List<object>(); public List<int> Widths = new List<int>(); }
        public readonly List<Line> Lines = new List<Line>();

        public static GridTable From(UltraGridBase grid, UltraGridLayout exportLayout)
        {
            GridTable t = new GridTable();
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            List<UltraGridColumn> cols = band.Columns.InDisplayOrder().Where(c => !c.Hidden).ToList();
            t.Lines.Add(HeaderLine(cols, 0));
            bool children = exportLayout.ViewStyle == ViewStyle.MultiBand;
            foreach (UltraGridRow row in grid.Rows.VisibleRows())
            {
                Line l = new Line();
                foreach (UltraGridColumn c in cols) { l.Texts.Add(row.Cells[c].Text); l.Values.Add(row.Cells[c].Value); l.Widths.Add(c.Width); }
                t.Lines.Add(l);
                if (!children || row.ListObject == null) continue;
                foreach (UltraGridBand child in grid.DisplayLayout.Bands.Where(b => b.Index > 0 && !b.Hidden && b.RelationDescriptor != null))
                {
                    IList items = child.RelationDescriptor.GetValue(row.ListObject) as IList;
                    if (items == null || items.Count == 0) continue;
                    List<UltraGridColumn> ccols = child.Columns.InDisplayOrder().Where(c => !c.Hidden && c.IsBound).ToList();
                    t.Lines.Add(HeaderLine(ccols, 1));
                    foreach (object item in items)
                    {
                        Line cl = new Line { Level = 1 };
                        foreach (UltraGridColumn c in ccols)
                        {
                            object v = c.PropertyDescriptor.GetValue(item);
                            IFormattable f = v as IFormattable;
                            cl.Texts.Add(v == null || v == DBNull.Value ? "" : f != null && !string.IsNullOrEmpty(c.Format) ? f.ToString(c.Format, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture));
                            cl.Values.Add(v); cl.Widths.Add(c.Width);
                        }
                        t.Lines.Add(cl);
                    }
                }
            }
            return t;
        }

        private static Line HeaderLine(List<UltraGridColumn> cols, int level)
        {
            Line h = new Line { Header = true, Level = level };
            foreach (UltraGridColumn c in cols) { h.Texts.Add(c.Header.Caption ?? c.Key); h.Values.Add(c.Header.Caption ?? c.Key); h.Widths.Add(c.Width); }
            return h;
        }
    }

    /// <summary>Prints the grid's rows through WinForms printing, one table over as many pages as needed.</summary>
    public class UltraGridPrintDocument : PrintDocument
    {
        private List<ProjectionPage> m_Pages;
        private int m_Page;
        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) { container?.Add(this); }
        public UltraGrid Grid { get; set; }
        public string SettingsKey { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            Report report = new Report();
            report.Preferences.Printing.PaperOrientation = DefaultPageSettings.Landscape ? Infragistics.Documents.Report.Preferences.Printing.PaperOrientation.Landscape : Infragistics.Documents.Report.Preferences.Printing.PaperOrientation.Portrait;
            ((ReportSection)report.AddSection()).Table = GridTable.From(Grid, Grid.DisplayLayout);
            m_Pages = report.GeneratePages();
            m_Page = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (m_Pages.Count > 0)
            {
                Infragistics.Documents.Graphics.Graphics g = new Infragistics.Documents.Graphics.Graphics(e.Graphics);
                g.Translate(e.MarginBounds.Left * 0.72f, e.MarginBounds.Top * 0.72f);
                float scale = Math.Min(e.MarginBounds.Width * 0.72f / (float)m_Pages[m_Page].Width, e.MarginBounds.Height * 0.72f / (float)m_Pages[m_Page].Height);
                g.Scale(scale, scale);
                m_Pages[m_Page].Draw(g);
            }
            m_Page++;
            e.HasMorePages = m_Page < m_Pages.Count;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class BeginExportEventArgs : EventArgs
    {
        public BeginExportEventArgs(UltraGridLayout layout, ClosedXML.Excel.IXLWorksheet sheet) { Layout = layout; CurrentWorksheet = sheet; }
        public UltraGridLayout Layout { get; }
        /// <summary>
        /// In this stub CurrentWorksheet is a ClosedXML worksheet rather than the library's own
        /// worksheet type, so handlers must write to it through ClosedXML's API.
        /// </summary>
        public ClosedXML.Excel.IXLWorksheet CurrentWorksheet { get; }
    }
    public delegate void BeginExportEventHandler(object sender, BeginExportEventArgs e);

    /// <summary>Writes the grid's shown rows to an .xlsx file with ClosedXML.</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }
        /// <summary>
        /// This stub raises only BeginExport. The library also raises events such as InitializeRow
        /// and EndExport, which handlers never receive from this stub.
        /// </summary>
        public event BeginExportEventHandler BeginExport;

        public void Export(UltraGrid grid, string fileName)
        {
            using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
            {
                string name = string.IsNullOrEmpty(grid.Text) ? "Sheet1" : new string(grid.Text.Where(c => "[]:*?/\\".IndexOf(c) < 0).Take(31).ToArray());
                ClosedXML.Excel.IXLWorksheet ws = wb.AddWorksheet(name.Length == 0 ? "Sheet1" : name);
                UltraGridLayout layout = grid.DisplayLayout.CloneForExport();
                BeginExport?.Invoke(this, new BeginExportEventArgs(layout, ws));
                // The table is read from the grid's own columns and rows. The cloned export layout
                // is consulted only for ViewStyle and AutoFitStyle, so columns hidden or restyled
                // on e.Layout in a BeginExport handler still export as the grid shows them; the
                // library exports according to that cloned layout.
                GridTable table = GridTable.From(grid, layout);
                int r = 1;
                foreach (GridTable.Line line in table.Lines)
                {
                    for (int c = 0; c < line.Values.Count; c++)
                    {
                        ClosedXML.Excel.IXLCell cell = ws.Cell(r, c + 1 + line.Level);
                        object v = line.Values[c];
                        if (line.Header) { cell.Value = line.Texts[c]; cell.Style.Font.Bold = true; }
                        else if (v is DateTime) cell.Value = (DateTime)v;
                        else if (v is bool) cell.Value = (bool)v;
                        else if (v is IConvertible && !(v is string) && !(v is char) && !(v is DBNull)) cell.Value = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                        else cell.Value = line.Texts[c];
                    }
                    r++;
                }
                GridTable.Line head = table.Lines[0];
                for (int c = 0; c < head.Widths.Count; c++)
                    ws.Column(c + 1).Width = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? Math.Max(8, head.Texts[c].Length + 2) : Math.Max(4, head.Widths[c] / 7.0);
                wb.SaveAs(fileName);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    public enum GridExportFileFormat { PDF, XPS }
    public enum AutoSize { None, Width, Height, Both }

    public class BeginExportEventArgs : EventArgs
    {
        public BeginExportEventArgs(UltraGridLayout layout, ISection section) { Layout = layout; Section = section; }
        public UltraGridLayout Layout { get; }
        public ISection Section { get; }
    }

    /// <summary>Puts the grid's shown rows into a report section; saving as PDF goes through PDFsharp.</summary>
    public class UltraGridDocumentExporter : Component
    {
        public UltraGridDocumentExporter() { }
        public UltraGridDocumentExporter(IContainer container) { container?.Add(this); }
        public AutoSize AutoSize { get; set; }
        public event EventHandler<BeginExportEventArgs> BeginExport;

        public void Export(UltraGrid grid, Report report)
        {
            ISection section = report.AddSection();
            UltraGridLayout layout = grid.DisplayLayout.CloneForExport();
            BeginExport?.Invoke(this, new BeginExportEventArgs(layout, section));
            ((ReportSection)section).Table = GridTable.From(grid, layout);
        }

        public void Export(UltraGrid grid, string fileName, GridExportFileFormat format)
        {
            // XPS throws NotSupportedException in this stub, while the library writes both PDF and
            // XPS.
            if (format != GridExportFileFormat.PDF) throw new NotSupportedException("Only PDF is written here.");
            Report report = new Report();
            Export(grid, report);
            report.Publish(fileName, FileFormat.PDF);
        }
    }
}
