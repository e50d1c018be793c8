// Stand-in for the order program's OLE server (FaktNT COM): OLESrv (company login, article picker)
// and DBBrowser (record picker, coclass 2B0E08DD-431A-4AB2-8A2C-183E2D30E55E) over FaktNTStub.xml.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using FaktNTStub;

namespace FaktNT
{
    public class OLESrv : IOLESrv
    {
        DataRow article;

        /// <summary>Logs the user into the current company, which the order program names in
        /// HKCU\Software\Pyramid\FaktNTMaxi\Aktueller_Mandant (value Pfad). 0 on success; 1 no company;
        /// 2 the company's table Mitarbeiter knows no such user.</summary>
        public int MandantFreeLogin(string user)
        {
            string path = null;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Pyramid\FaktNTMaxi\Aktueller_Mandant", false))
                if (key != null) path = key.GetValue("Pfad", "") as string;
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path)) return 1;
            DataTable staff = Engine.Get(path).Table("Mitarbeiter");
            if (staff != null && staff.Columns.Contains("Name")
                && !staff.Rows.Cast<DataRow>().Any(r => string.Equals(r["Name"] as string, user, StringComparison.OrdinalIgnoreCase)))
                return 2;
            Engine.CurrentFolder = path;
            return 0;
        }

        public int MandantLogout()
        {
            Engine.CurrentFolder = null;
            article = null;
            return 0;
        }

        public int EngineClose() { return 0; }

        /// <summary>Shows the articles (table Artikel) of the current company; 0 when one was chosen.</summary>
        public int LagrBrowse()
        {
            DataTable t = Engine.Get(Engine.CurrentFolder).Table("Artikel");
            if (t == null) return 1;
            var view = new DataView(t, "", t.Columns.Contains("ArtikelNr") ? "ArtikelNr" : "", DataViewRowState.CurrentRows);
            int i = GridPicker.Show("Artikel", view.ToTable(), null);
            if (i < 0) return 1;
            article = view[i].Row;
            return 0;
        }

        /// <summary>A field of the article chosen last.</summary>
        public int LagrGetField(string name, ref object wert, ref int feldtyp)
        {
            if (article == null || !article.Table.Columns.Contains(name)) return -1;
            object v = article[name];
            wert = v is DBNull ? null : v;
            feldtyp = (int)Type.GetTypeCode(article.Table.Columns[name].DataType);
            return 0;
        }
    }

    [Guid("2B0E08DD-431A-4AB2-8A2C-183E2D30E55E")]
    public class DBBrowser : IDBBrowser
    {
        string folder;
        readonly List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();

        public int Init(string user, string mandant, int flags)
        {
            folder = string.IsNullOrEmpty(mandant) ? Engine.CurrentFolder : mandant;
            return string.IsNullOrEmpty(folder) || !Directory.Exists(folder) ? -1 : 0;
        }

        public string DlgName { get; set; } = "";
        public string Title { get; set; } = "";
        public string TableName { get; set; } = "";
        public string FieldList { get; set; } = "";
        public string WhereStatement { get; set; } = "";
        public string FilterField { get; set; } = "";
        public object FilterValue { get; set; }
        public string SortColumn { get; set; } = "";
        public string SortDirection { get; set; } = "";
        public bool SortAscending { get; set; } = true;
        public string NullColumn { get; set; } = "";
        public string PrimeKey { get; set; } = "";
        public string UniqueField { get; set; } = "";
        public int RecID { get; private set; }

        public int AddColumn(string title, string field, int width, bool visible, int kind)
        {
            if (visible) columns.Add(new KeyValuePair<string, string>(field, title));
            return 0;
        }

        public int SetFilter(string field, object value)
        {
            FilterField = field ?? "";
            FilterValue = value;
            return 0;
        }

        /// <summary>Lists the rows of TableName (else of the table named by the argument) with
        /// WhereStatement, FilterField = FilterValue and the sort; 0 and RecID = the chosen row's
        /// PrimeKey (else UniqueField, else ID) when one is chosen, 100 when cancelled.</summary>
        public int Show(string name)
        {
            OrderStore store = Engine.Get(folder);
            DataTable t = store.Table(TableName != "" ? TableName : name);
            if (t == null) return 100;
            var conditions = new List<string>();
            if (!string.IsNullOrWhiteSpace(WhereStatement)) conditions.Add("(" + Sql.Filter(WhereStatement) + ")");
            if (!string.IsNullOrEmpty(FilterField) && FilterValue != null)
                conditions.Add("[" + FilterField + "] = '" + Convert.ToString(FilterValue).Replace("'", "''") + "'");
            string sort = string.IsNullOrEmpty(SortColumn) ? "" : "[" + SortColumn + "]" +
                ((SortDirection ?? "").Equals("DESC", StringComparison.OrdinalIgnoreCase) || !SortAscending ? " DESC" : "");
            var view = new DataView(t, string.Join(" AND ", conditions), sort, DataViewRowState.CurrentRows);
            var shown = columns.Where(c => t.Columns.Contains(c.Key)).ToList();
            DataTable list = shown.Count > 0 ? view.ToTable(false, shown.Select(c => c.Key).ToArray()) : view.ToTable();
            int i = GridPicker.Show(Title != "" ? Title : t.TableName, list, shown.ToDictionary(c => c.Key, c => c.Value));
            if (i < 0) return 100;
            string key = PrimeKey != "" ? PrimeKey : UniqueField != "" ? UniqueField : "ID";
            RecID = t.Columns.Contains(key) && !(view[i][key] is DBNull) ? Convert.ToInt32(view[i][key]) : 0;
            return 0;
        }

        public void Free()
        {
            columns.Clear();
            folder = null;
        }
    }

    /// <summary>The server's picker window: a grid of rows and OK/Cancel.</summary>
    internal static class GridPicker
    {
        /// <summary>Index of the chosen row, -1 when cancelled.</summary>
        public static int Show(string title, DataTable rows, IDictionary<string, string> headers)
        {
            using (var form = new Form { Text = title, Width = 700, Height = 450, StartPosition = FormStartPosition.CenterScreen })
            {
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill, DataSource = rows, ReadOnly = true, AllowUserToAddRows = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
                };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                form.Controls.Add(grid);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                grid.DataBindingComplete += (s, e) =>
                {
                    if (headers != null)
                        foreach (DataGridViewColumn c in grid.Columns)
                            if (headers.ContainsKey(c.DataPropertyName)) c.HeaderText = headers[c.DataPropertyName];
                };
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) form.DialogResult = DialogResult.OK; };
                if (form.ShowDialog() != DialogResult.OK || grid.CurrentRow == null) return -1;
                return rows.Rows.IndexOf(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
            }
        }
    }
}
