// Stand-in for Infragistics printing and resources (Infragistics.Win.Printing, Infragistics.Shared.ResourceCustomizer,
// the grid's column chooser): print documents and the preview are WinForms' own; customized strings are kept
// by name; the column chooser lists the source grid's hidden columns and shows the ticked ones.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Shared
{
    /// <summary>Replacement texts for the controls' own strings, by resource name.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> m_Strings = new Dictionary<string, string>();
        public void SetCustomizedString(string name, string value) { m_Strings[name] = value; }
        public string GetCustomizedString(string name) { string v; return m_Strings.TryGetValue(name, out v) ? v : null; }
        public void ResetAllCustomizedStrings() { m_Strings.Clear(); }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public static class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); }

    /// <summary>Lists the columns of a grid band that may be shown; ticking one shows it in the grid.</summary>
    public class UltraGridColumnChooser : UserControl
    {
        private readonly CheckedListBox m_List = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private UltraGridBand m_Band;
        public UltraGridColumnChooser()
        {
            Controls.Add(m_List);
            m_List.ItemCheck += (s, e) =>
            {
                UltraGridColumn c = ((ColumnItem)m_List.Items[e.Index]).Column;
                c.Hidden = e.NewValue != CheckState.Checked;
                SourceGrid?.DisplayLayout.Bands[0].Layout?.Grid?.OnLayoutChanged();
            };
        }
        public UltraGridBase SourceGrid { get; set; }
        public UltraGridBand CurrentBand { get { return m_Band; } set { m_Band = value; Fill(); } }
        private ColumnChooserStyle m_Style;
        public ColumnChooserStyle Style { get { return m_Style; } set { m_Style = value; Fill(); } }
        public MultipleBandSupport MultipleBandSupport { get; set; }
        public bool SyncLookWithSourceGrid { get; set; }

        /// <summary>Columns excluded from the chooser stay out; HiddenColumnsOnly lists only hidden ones.</summary>
        internal void Fill()
        {
            m_List.Items.Clear();
            if (m_Band == null) return;
            foreach (UltraGridColumn c in m_Band.Columns)
            {
                if (c.ExcludeFromColumnChooser == ExcludeFromColumnChooser.True) continue;
                if (m_Style == ColumnChooserStyle.HiddenColumnsOnly && !c.Hidden) continue;
                m_List.Items.Add(new ColumnItem(c), !c.Hidden);
            }
        }
        internal IEnumerable<UltraGridColumn> Listed { get { return m_List.Items.Cast<ColumnItem>().Select(i => i.Column); } }

        private sealed class ColumnItem
        {
            public ColumnItem(UltraGridColumn c) { Column = c; }
            public UltraGridColumn Column { get; }
            public override string ToString() { return Column.Header.Caption ?? Column.Key; }
        }
    }

    public class ColumnChooserDialog : Form
    {
        public ColumnChooserDialog()
        {
            ColumnChooserControl = new UltraGridColumnChooser { Dock = DockStyle.Fill };
            Controls.Add(ColumnChooserControl);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
        }
        public UltraGridColumnChooser ColumnChooserControl { get; }
        protected override void OnLoad(EventArgs e) { ColumnChooserControl.Fill(); base.OnLoad(e); }
    }
}

namespace Infragistics.Win.Printing
{
    public static class Resources { public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer(); }

    /// <summary>A WinForms print document; its pages come from the caller's PrintPage handler.</summary>
    public class UltraPrintDocument : PrintDocument
    {
        public UltraPrintDocument() { }
        public UltraPrintDocument(IContainer container) { container?.Add(this); }
        public string SettingsKey { get; set; }
    }

    public class PreviewSettings { public double Zoom { get; set; } = 1.0; }

    /// <summary>WinForms' print preview dialog, with the zoom setting applied when it opens.</summary>
    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) { container?.Add(this); }
        public PreviewSettings PreviewSettings { get; } = new PreviewSettings();
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            PrintPreviewControl.Zoom = PreviewSettings.Zoom;
        }
    }
}

namespace Infragistics.Excel
{
    /// <summary>The workbook format the Excel exporter writes (the parts name this namespace only).</summary>
    public enum WorkbookFormat { Excel2007 }
}

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>Display style of the suite's editors (the parts name this namespace only).</summary>
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2007 }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    /// <summary>How masked text is handed out (the parts name this namespace only).</summary>
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth }
}
