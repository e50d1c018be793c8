// Stand-in for the accounting host's record browser COM library BROWSERLib: a modal list window that shows
// the rows of a filter object (ISPIBrwFilter) with the columns, sort order and window place of its settings
// (ISPIBrwConfig) and hands back the key column of the chosen row(s) in Value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BROWSERLib
{
    /// <summary>The rows a browser lists (a filter object such as KtoObjektLib's account filter).</summary>
    public interface ISPIBrwFilter
    {
        string[] FieldNames { get; }
        List<string[]> ReadRows();
    }

    /// <summary>Settings of one browser window.</summary>
    public interface ISPIBrwConfig
    {
        /// <summary>The chosen row's key (several keys joined by ';' with MultiSelect).</summary>
        string Value { get; set; }
        string Caption { get; set; }
        short CaseSensitive { get; set; }
        bool MultiSelect { get; set; }
        bool SortAscending { get; set; }
        int SortColumn { get; set; }
        /// <summary>Number of columns set with set_ColumnField; 0 shows every field of the filter.</summary>
        int ColumnCount { get; set; }
        void set_ColumnField(short column, short field);
        void set_ColumnWidth(short column, short width);
        int x_pos { get; set; }
        int y_pos { get; set; }
        int WindowWidth { get; set; }
        int WindowHeight { get; set; }
        int PrimeKeyColumn { get; set; }
        ISPIBrwFilter Filter { get; set; }
    }

    public interface ISPIBrwBrowser
    {
        /// <summary>Shows the rows modally; true when a row was chosen (its key is then in conf.Value).</summary>
        bool Show(ISPIBrwFilter filter, ISPIBrwConfig conf);
    }

    public class SPIBrwConfigClass : ISPIBrwConfig
    {
        readonly Dictionary<short, short> fields = new Dictionary<short, short>();
        readonly Dictionary<short, short> widths = new Dictionary<short, short>();

        public string Value { get; set; } = "";
        public string Caption { get; set; } = "";
        public short CaseSensitive { get; set; }
        public bool MultiSelect { get; set; }
        public bool SortAscending { get; set; }
        public int SortColumn { get; set; }
        public int ColumnCount { get; set; }
        public void set_ColumnField(short column, short field) { fields[column] = field; }
        public void set_ColumnWidth(short column, short width) { widths[column] = width; }
        public int x_pos { get; set; }
        public int y_pos { get; set; }
        public int WindowWidth { get; set; }
        public int WindowHeight { get; set; }
        public int PrimeKeyColumn { get; set; }
        public ISPIBrwFilter Filter { get; set; }

        /// <summary>Field shown in a column (the column's own index when not set).</summary>
        internal int ColumnField(int column) { short f; return fields.TryGetValue((short)column, out f) ? f : column; }

        internal int ColumnWidth(int column) { short w; return widths.TryGetValue((short)column, out w) && w > 0 ? w : 100; }
    }

    public class SPIBrwBrowserClass : ISPIBrwBrowser
    {
        public bool Show(ISPIBrwFilter filter, ISPIBrwConfig conf)
        {
            var config = conf as SPIBrwConfigClass ?? new SPIBrwConfigClass();
            string[] names = filter.FieldNames;
            int[] shown = conf.ColumnCount > 0
                ? Enumerable.Range(0, conf.ColumnCount).Select(config.ColumnField).Where(f => f >= 0 && f < names.Length).ToArray()
                : Enumerable.Range(0, names.Length).ToArray();
            List<string[]> rows = filter.ReadRows();
            int sort = conf.SortColumn >= 0 && conf.SortColumn < names.Length ? conf.SortColumn : 0;
            rows.Sort((a, b) => string.CompareOrdinal(a[sort], b[sort]) * (conf.SortAscending ? 1 : -1));

            using (var form = new Form())
            using (var list = new ListView())
            using (var search = new TextBox())
            using (var ok = new Button())
            using (var cancel = new Button())
            {
                form.Text = conf.Caption;
                form.ShowInTaskbar = false;
                if (conf.WindowWidth > 0 && conf.WindowHeight > 0)
                    form.Size = new Size(conf.WindowWidth, conf.WindowHeight);
                if (conf.x_pos != 0 || conf.y_pos != 0)
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(conf.x_pos, conf.y_pos);
                }
                list.View = View.Details;
                list.FullRowSelect = true;
                list.HideSelection = false;
                list.MultiSelect = conf.MultiSelect;
                list.Dock = DockStyle.Fill;
                for (int c = 0; c < shown.Length; c++)
                    list.Columns.Add(names[shown[c]], config.ColumnWidth(c));
                foreach (string[] row in rows)
                    list.Items.Add(new ListViewItem(shown.Select(f => row[f]).ToArray()) { Tag = row });
                search.Dock = DockStyle.Top;
                // Typing goes to the first row whose sort column starts with the text.
                search.TextChanged += (s, e) =>
                {
                    StringComparison cmp = conf.CaseSensitive != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                    ListViewItem hit = list.Items.Cast<ListViewItem>().FirstOrDefault(i => ((string[])i.Tag)[sort].StartsWith(search.Text, cmp));
                    list.SelectedItems.Clear();
                    if (hit != null) { hit.Selected = true; hit.EnsureVisible(); }
                };
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                cancel.Text = "Abbrechen";
                cancel.DialogResult = DialogResult.Cancel;
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                list.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                form.Controls.Add(list);
                form.Controls.Add(search);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                if (form.ShowDialog() != DialogResult.OK || list.SelectedItems.Count == 0)
                    return false;
                int key = conf.PrimeKeyColumn >= 0 && conf.PrimeKeyColumn < names.Length ? conf.PrimeKeyColumn : 0;
                conf.Value = string.Join(";", list.SelectedItems.Cast<ListViewItem>().Select(i => ((string[])i.Tag)[key]));
                return true;
            }
        }
    }
}
