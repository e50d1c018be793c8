// Stand-in for the Infragistics WinForms grid (Infragistics.Win.UltraWinGrid.UltraGrid): binds a list, keeps
// its rows, and shows them in a WinForms DataGridView (virtual mode) with sorting by header click, row
// filters (filter row or header menu), grouping (header menu, OutlookGroupBy), selection and the active row
// (both kept across a reload of the same items), numbered row selectors and draw filters. Settings without a
// WinForms equal are kept only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.CalcEngine;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBase : UltraControlBase, ISupportInitialize
    {
        private sealed class GroupHeader
        {
            public UltraGridColumn Column; public string Text; public int Level;
        }

        /// <summary>
        /// Unlike Infragistics, whose grid paints its own rows through UI elements, this stub hosts
        /// a WinForms DataGridView in virtual mode. Each shown index is mapped through m_Display to
        /// a data row, the filter row or a group header.
        /// </summary>
        private readonly DataGridView m_View;
        private readonly List<object> m_Display = new List<object>();
        private object m_DataSource;
        private string m_DataMember = "";
        private bool m_Initializing;
        private bool m_Syncing;
        private bool m_LayoutInitialized;
        private UltraGridRow m_ActiveRow;
        private UltraGridCell m_ActiveCell;
        private IList m_List;
        internal UltraGridFilterRow FilterRow { get; private set; }

        public UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            m_View = new GridView(this)
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoGenerateColumns = false, RowHeadersWidth = 25, StandardTab = true, BorderStyle = BorderStyle.None
            };
            m_View.CellValueNeeded += View_CellValueNeeded;
            m_View.CellValuePushed += View_CellValuePushed;
            m_View.CellBeginEdit += View_CellBeginEdit;
            m_View.CellPainting += View_CellPainting;
            m_View.SelectionChanged += View_SelectionChanged;
            m_View.CurrentCellChanged += View_CurrentCellChanged;
            m_View.CellDoubleClick += View_CellDoubleClick;
            m_View.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            m_View.Scroll += View_Scroll;
            m_View.EditingControlShowing += (s, e) =>
            {
                UltraGridColumn c = ViewColumn(m_View.CurrentCell.ColumnIndex);
                if (c != null) c.Editor.EditingControl = e.Control as TextBoxBase;
                e.Control.KeyPress -= Editor_KeyPress;
                e.Control.KeyPress += Editor_KeyPress;
            };
            m_View.CellEndEdit += (s, e) => { UltraGridColumn c = ViewColumn(e.ColumnIndex); if (c != null) c.Editor.EditingControl = null; };
            m_View.SizeChanged += (s, e) => AfterRowRegionSize?.Invoke(this, new RowScrollRegionEventArgs(ActiveRowScrollRegion));
            m_View.KeyDown += (s, e) => OnKeyDown(e);
            // A key typed into a cell comes through the cell's editor (Editor_KeyPress); the WinForms grid passes it on again.
            m_View.KeyPress += (s, e) => { if (!m_View.IsCurrentCellInEditMode) OnKeyPress(e); };
            m_View.KeyUp += (s, e) => OnKeyUp(e);
            m_View.ColumnWidthChanged += (s, e) => { UltraGridColumn c = e.Column.Tag as UltraGridColumn; if (c != null && !m_Syncing) c.m_Width = e.Column.Width; };
            Controls.Add(m_View);
        }

        // The grid raises KeyPress for keys typed into a cell; a handled key is not typed.
        private void Editor_KeyPress(object sender, KeyPressEventArgs e) { OnKeyPress(e); }

        // Enter in a cell being edited ends the edit (a filter cell filters) and then reaches the grid's KeyDown, as keys
        // on a cell not being edited do; a key the grid handles is not handled by WinForms again.
        private sealed class GridView : DataGridView
        {
            private readonly UltraGridBase m_Grid;
            internal GridView(UltraGridBase grid) { m_Grid = grid; }
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) != Keys.Enter || !IsCurrentCellInEditMode) return base.ProcessDialogKey(keyData);
                EndEdit();
                KeyEventArgs e = new KeyEventArgs(keyData);
                m_Grid.OnKeyDown(e);
                return e.Handled || base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>The WinForms grid that shows the rows.</summary>
        public DataGridView View { get { return m_View; } }
        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        public Selected Selected { get; }
        public IUltraCalcManager CalcManager { get; set; }
        /// <summary>
        /// A new region object is made on each read. In Infragistics the regions live in the
        /// layout's RowScrollRegions collection, so repeated reads there give the same object and
        /// here they never do.
        /// </summary>
        public RowScrollRegion ActiveRowScrollRegion { get { return new RowScrollRegion(this, false); } }
        /// <summary>
        /// A plain bool that the stub only stores. In Infragistics UpdateMode is an enum that
        /// chooses when edits are written back to the data source.
        /// </summary>
        public bool UpdateMode { get; set; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event BeforeSortChangeEventHandler BeforeSortChange;
        public event BandEventHandler AfterSortChange;
        public event BeforeRowFilterChangedEventHandler BeforeRowFilterChanged;
        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
        public event BeforeRowFilterDropDownEventHandler BeforeRowFilterDropDown;
        public event BeforeRowRegionScrollEventHandler BeforeRowRegionScroll;
        public event RowScrollRegionEventHandler AfterRowRegionScroll;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event CellEventHandler AfterCellUpdate;
        /// <summary>
        /// Never raised by this stub. Infragistics raises CellChange while the text in a cell's
        /// editor changes, before the value is committed.
        /// </summary>
        public event CellEventHandler CellChange;
        public event EventHandler AfterRowActivate;
        public event CancelableCellEventHandler BeforeCellListDropDown;
        public event RowScrollRegionEventHandler AfterRowRegionSize;
        public bool UseAppStyling { get; set; } = true;

        public object DataSource
        {
            get { return m_DataSource; }
            set { m_DataSource = value; if (!m_Initializing) DataBind(); }
        }
        public string DataMember
        {
            get { return m_DataMember; }
            set { m_DataMember = value ?? ""; if (!m_Initializing && m_DataSource != null) DataBind(); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnLayoutChanged();
        }

        void ISupportInitialize.BeginInit() { m_Initializing = true; }
        void ISupportInitialize.EndInit() { m_Initializing = false; OnEndInit(); if (m_DataSource != null) DataBind(); }
        protected virtual void OnEndInit() { }

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { InitializeLayout?.Invoke(this, e); }
        protected virtual void OnInitializeRow(InitializeRowEventArgs e) { InitializeRow?.Invoke(this, e); }
        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) { AfterSelectChange?.Invoke(this, e); }
        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e) { DoubleClickRow?.Invoke(this, e); }
        protected virtual void OnDoubleClickCell(DoubleClickCellEventArgs e) { DoubleClickCell?.Invoke(this, e); }

        /// <summary>Reads the columns of the bound list into band 0 (keeping set-up columns by key), raises
        /// InitializeLayout the first time and loads the rows.</summary>
        public void DataBind()
        {
            m_List = m_DataSource == null ? null : ListBindingHelper.GetList(m_DataSource, m_DataMember) as IList;
            UltraGridBand band = DisplayLayout.Bands[0];
            if (m_List != null)
            {
                ITypedList typed = m_List as ITypedList;
                PropertyDescriptorCollection props = typed != null ? typed.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(m_List);
                DisplayLayout.Bands.RemoveFrom(1);
                foreach (UltraGridColumn c in band.Columns) c.PropertyDescriptor = null;
                foreach (PropertyDescriptor pd in props)
                {
                    if (typeof(IList).IsAssignableFrom(pd.PropertyType) || typeof(IBindingList).IsAssignableFrom(pd.PropertyType))
                    {
                        // A relation: its rows form a child band, listed but not shown.
                        UltraGridBand child = new UltraGridBand(pd.Name, 0) { RelationDescriptor = pd };
                        DisplayLayout.Bands.Add(child);
                        if (typed == null) continue;
                        foreach (PropertyDescriptor cpd in typed.GetItemProperties(new[] { pd }))
                            if (!typeof(IList).IsAssignableFrom(cpd.PropertyType))
                                child.Columns.Insert(new UltraGridColumn(cpd.Name) { PropertyDescriptor = cpd, DataType = cpd.PropertyType });
                        continue;
                    }
                    int i = band.Columns.IndexOf(pd.Name);
                    UltraGridColumn col = i >= 0 ? band.Columns[i] : null;
                    if (col == null) { col = new UltraGridColumn(pd.Name); m_Syncing = true; band.Columns.Insert(col); m_Syncing = false; }
                    col.PropertyDescriptor = pd;
                    col.DataType = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    if (col.Header.Caption == null && !string.IsNullOrEmpty(pd.DisplayName) && pd.DisplayName != pd.Name) col.Header.Caption = pd.DisplayName;
                }
            }
            LoadRows();
            // InitializeLayout is raised only for the first binding with a list here. Infragistics
            // raises it again when DataSource is set to another source.
            if (!m_LayoutInitialized && m_List != null)
            {
                m_LayoutInitialized = true;
                OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout));
            }
            OnLayoutChanged();
        }

        private void LoadRows()
        {
            UltraGridBand band = DisplayLayout.Bands[0];
            Rows.m_Rows = new List<UltraGridRow>();
            if (m_List != null)
                for (int i = 0; i < m_List.Count; i++) Rows.m_Rows.Add(new UltraGridRow(this, band, m_List[i], i));
            UltraGridFilterRow oldFilterRow = FilterRow;
            FilterRow = new UltraGridFilterRow(this, band);
            // A reload of the same items keeps the selected and the active row (matched by the item) and raises no events.
            List<UltraGridRow> selected = Selected.Rows.m_Rows.Select(RowOfSameItem).Where(r => r != null).ToList();
            Selected.Rows.m_Rows.Clear();
            foreach (UltraGridRow r in selected) { r.m_Selected = true; Selected.Rows.m_Rows.Add(r); }
            UltraGridColumn activeColumn = m_ActiveCell == null ? null : m_ActiveCell.Column;
            m_ActiveRow = m_ActiveRow == null ? null : m_ActiveRow == oldFilterRow ? FilterRow : RowOfSameItem(m_ActiveRow);
            m_ActiveCell = m_ActiveRow != null && activeColumn != null && band.Columns.IndexOf(activeColumn) >= 0 ? m_ActiveRow.Cells[activeColumn] : null;
            foreach (UltraGridRow r in Rows.m_Rows) OnInitializeRow(new InitializeRowEventArgs(r, false));
        }

        /// <summary>The loaded row of the old row's list item; a DataRowView matches by its DataRow.</summary>
        private UltraGridRow RowOfSameItem(UltraGridRow old)
        {
            object item = old.ListObject is System.Data.DataRowView ? ((System.Data.DataRowView)old.ListObject).Row : old.ListObject;
            if (item == null) return null;
            return Rows.m_Rows.FirstOrDefault(r => ReferenceEquals(item, r.ListObject is System.Data.DataRowView ? ((System.Data.DataRowView)r.ListObject).Row : r.ListObject));
        }

        internal void ReloadRows()
        {
            if (m_DataSource != null) m_List = ListBindingHelper.GetList(m_DataSource, m_DataMember) as IList;
            LoadRows();
            RefreshRows();
        }

        /// <summary>Puts the layout's settings onto the WinForms grid and redraws the rows.</summary>
        internal void OnLayoutChanged()
        {
            if (m_Syncing || m_Initializing) return;
            m_Syncing = true;
            try
            {
                UltraGridBand band = DisplayLayout.Bands[0];
                m_View.Columns.Clear();
                foreach (UltraGridColumn c in band.Columns.InDisplayOrder())
                {
                    if (c.Hidden) continue;
                    DataGridViewTextBoxColumn vc = new DataGridViewTextBoxColumn
                    {
                        Name = c.Key, HeaderText = c.Header.Caption ?? c.Key, Width = Math.Max(5, c.Width), Tag = c,
                        SortMode = DataGridViewColumnSortMode.Programmatic, ValueType = typeof(string)
                    };
                    c.CellAppearance.ApplyTo(vc.DefaultCellStyle, Font);
                    if (c.Header.Appearance.TextHAlign != HAlign.Default) vc.HeaderCell.Style.Alignment = Appearance.ToContentAlignment(c.Header.Appearance.TextHAlign, c.Header.Appearance.TextVAlign);
                    vc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                    m_View.Columns.Add(vc);
                }
                UltraGridOverride o = DisplayLayout.Override;
                bool rowSelect = band.Resolve(x => x.CellClickAction, CellClickAction.Default) == CellClickAction.RowSelect;
                m_View.SelectionMode = rowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                m_View.MultiSelect = band.Resolve(x => x.SelectTypeRow, SelectType.Default) != SelectType.Single && band.Resolve(x => x.SelectTypeRow, SelectType.Default) != SelectType.None;
                m_View.RowHeadersVisible = band.Resolve(x => x.RowSelectors, DefaultableBoolean.Default) != DefaultableBoolean.False;
                int rsw = band.Resolve(x => x.RowSelectorWidth, 0);
                if (rsw > 3) m_View.RowHeadersWidth = Math.Max(4, rsw);
                m_View.StandardTab = DisplayLayout.TabNavigation == TabNavigation.NextControl;
                m_View.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && m_View.Columns.Count > 0)
                    m_View.Columns[m_View.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DisplayLayout.Appearance.ApplyTo(m_View.DefaultCellStyle, Font);
                if (!DisplayLayout.Appearance.BackColor.IsEmpty) m_View.BackgroundColor = DisplayLayout.Appearance.BackColor;
                o.CellAppearance.ApplyTo(m_View.DefaultCellStyle, Font);
                o.RowAppearance.ApplyTo(m_View.RowsDefaultCellStyle, Font);
                o.RowAlternateAppearance.ApplyTo(m_View.AlternatingRowsDefaultCellStyle, Font);
                if (!o.SelectedRowAppearance.BackColor.IsEmpty) m_View.DefaultCellStyle.SelectionBackColor = o.SelectedRowAppearance.BackColor;
                if (!o.SelectedRowAppearance.ForeColor.IsEmpty) m_View.DefaultCellStyle.SelectionForeColor = o.SelectedRowAppearance.ForeColor;
                m_View.EnableHeadersVisualStyles = o.HeaderStyle != HeaderStyle.Standard;
                o.HeaderAppearance.ApplyTo(m_View.ColumnHeadersDefaultCellStyle, Font);
                band.Override.HeaderAppearance.ApplyTo(m_View.ColumnHeadersDefaultCellStyle, m_View.ColumnHeadersDefaultCellStyle.Font ?? Font);
            }
            finally { m_Syncing = false; }
            RefreshRows();
        }

        internal bool FilterRowShown
        {
            get
            {
                UltraGridBand band = DisplayLayout.Bands[0];
                return band.Resolve(x => x.FilterUIType, FilterUIType.Default) == FilterUIType.FilterRow
                    && band.Resolve(x => x.AllowRowFiltering, DefaultableBoolean.Default) != DefaultableBoolean.False;
            }
        }

        private bool Grouping { get { return DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy; } }

        /// <summary>Sorts the rows by the band's sorted columns, applies its filters and builds the shown list with group headers.</summary>
        internal void RefreshRows()
        {
            UltraGridBand band = DisplayLayout.Bands[0];
            List<UltraGridColumn> sortCols = band.SortedColumns.ToList();
            IEnumerable<UltraGridRow> ordered = Rows.m_Rows.OrderBy(r => r.ListIndex);
            if (sortCols.Count > 0)
            {
                IOrderedEnumerable<UltraGridRow> o = null;
                foreach (UltraGridColumn c in sortCols)
                {
                    UltraGridColumn col = c;
                    Comparer<object> cmp = Comparer<object>.Create(FilterCondition.Compare);
                    bool desc = col.SortIndicator == SortIndicator.Descending;
                    if (o == null) o = desc ? Rows.m_Rows.OrderByDescending(r => r.Cells[col].Value, cmp) : Rows.m_Rows.OrderBy(r => r.Cells[col].Value, cmp);
                    else o = desc ? o.ThenByDescending(r => r.Cells[col].Value, cmp) : o.ThenBy(r => r.Cells[col].Value, cmp);
                }
                ordered = o.ThenBy(r => r.ListIndex);
            }
            Rows.m_Rows = ordered.ToList();
            List<ColumnFilter> filters = band.ColumnFilters.Where(f => f.FilterConditions.Count > 0 && band.Columns.IndexOf(f.Column) >= 0).ToList();
            for (int i = 0; i < Rows.m_Rows.Count; i++)
            {
                UltraGridRow r = Rows.m_Rows[i];
                r.Index = i;
                bool keep;
                if (band.ColumnFilters.LogicalOperator == FilterLogicalOperator.And) keep = filters.All(f => f.Meets(r.Cells[f.Column].Value, r.Cells[f.Column].Text));
                else keep = filters.Count == 0 || filters.Any(f => f.Meets(r.Cells[f.Column].Value, r.Cells[f.Column].Text));
                r.IsFilteredOut = !keep;
            }

            m_Display.Clear();
            if (FilterRowShown) m_Display.Add(FilterRow);
            // Groups appear as bold text lines above their rows, and grouping is switched from the
            // header menu. Infragistics shows expandable GroupByRows that can be collapsed and
            // lets columns be dragged into a group-by box; neither exists here.
            List<UltraGridColumn> groupCols = Grouping ? sortCols.Where(c => band.SortedColumns.IsGroupBy(c)).ToList() : new List<UltraGridColumn>();
            string[] last = null;
            List<UltraGridRow> visible = Rows.VisibleRows().ToList();
            foreach (UltraGridRow r in visible)
            {
                if (groupCols.Count > 0)
                {
                    string[] keys = groupCols.Select(c => r.Cells[c].Text).ToArray();
                    for (int level = 0; level < groupCols.Count; level++)
                    {
                        if (last != null && Enumerable.Range(0, level + 1).All(k => keys[k] == last[k])) continue;
                        int count = visible.Count(x => Enumerable.Range(0, level + 1).All(k => x.Cells[groupCols[k]].Text == keys[k]));
                        m_Display.Add(new GroupHeader { Column = groupCols[level], Level = level, Text = new string(' ', level * 4) + (groupCols[level].Header.Caption ?? groupCols[level].Key) + ": " + keys[level] + " (" + count + ")" });
                    }
                    last = keys;
                }
                m_Display.Add(r);
            }
            m_Syncing = true;
            try
            {
                m_View.RowCount = 0;
                // WinForms shows rows only under columns.
                if (m_View.Columns.Count > 0) m_View.RowCount = m_Display.Count;
                m_View.ClearSelection();
                foreach (UltraGridRow r in Selected.Rows.m_Rows.ToList())
                {
                    int di = m_Display.IndexOf(r);
                    if (di >= 0 && di < m_View.RowCount && m_View.SelectionMode == DataGridViewSelectionMode.FullRowSelect) m_View.Rows[di].Selected = true;
                }
                SyncCurrentCell();
            }
            finally { m_Syncing = false; }
            m_View.Invalidate();
        }

        internal void InvalidateRow(UltraGridRow row)
        {
            int di = m_Display.IndexOf(row);
            if (di >= 0 && di < m_View.RowCount) m_View.InvalidateRow(di);
        }

        public UltraGridRow ActiveRow
        {
            get { return m_ActiveRow; }
            set
            {
                if (m_ActiveRow == value) return;
                m_ActiveRow = value;
                m_ActiveCell = null;
                m_Syncing = true;
                try { SyncCurrentCell(); } finally { m_Syncing = false; }
                AfterRowActivate?.Invoke(this, EventArgs.Empty);
                m_View.Invalidate();
            }
        }

        public UltraGridCell ActiveCell
        {
            get { return m_ActiveCell; }
            set { if (value == null) { m_ActiveCell = null; return; } ActivateCell(value); }
        }

        internal void ActivateCell(UltraGridCell cell)
        {
            CancelableCellEventArgs e = new CancelableCellEventArgs(cell);
            BeforeCellActivate?.Invoke(this, e);
            if (e.Cancel) return;
            m_ActiveRow = cell.Row;
            m_ActiveCell = cell;
            m_Syncing = true;
            try { SyncCurrentCell(); } finally { m_Syncing = false; }
        }

        private void SyncCurrentCell()
        {
            int di = m_ActiveRow == null ? -1 : m_Display.IndexOf(m_ActiveRow);
            if (di < 0 || di >= m_View.RowCount || m_View.Columns.Count == 0) return;
            int ci = 0;
            if (m_ActiveCell != null)
                foreach (DataGridViewColumn vc in m_View.Columns) if (vc.Tag == m_ActiveCell.Column) ci = vc.Index;
            try { m_View.CurrentCell = m_View.Rows[di].Cells[ci]; }
            catch (InvalidOperationException) { }
        }

        internal void SetRowSelected(UltraGridRow row, bool value)
        {
            if (row.m_Selected == value) return;
            if (value && !m_View.MultiSelect) foreach (UltraGridRow r in Selected.Rows.m_Rows.ToList()) { r.m_Selected = false; Selected.Rows.m_Rows.Remove(r); }
            row.m_Selected = value;
            if (value) Selected.Rows.m_Rows.Add(row); else Selected.Rows.m_Rows.Remove(row);
            int di = m_Display.IndexOf(row);
            m_Syncing = true;
            try
            {
                if (di >= 0 && di < m_View.RowCount)
                {
                    if (!m_View.MultiSelect && value) m_View.ClearSelection();
                    m_View.Rows[di].Selected = value;
                }
            }
            finally { m_Syncing = false; }
            OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        /// <summary>Carries out a keyboard action as the user would.</summary>
        public bool PerformAction(UltraGridAction action) { return PerformAction(action, false, false); }
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            List<UltraGridRow> visible = Rows.VisibleRows().ToList();
            int pos = m_ActiveRow == null ? -1 : visible.IndexOf(m_ActiveRow);
            switch (action)
            {
                case UltraGridAction.EnterEditMode: return m_View.CurrentCell != null && m_View.BeginEdit(true);
                case UltraGridAction.ExitEditMode: return m_View.EndEdit();
                case UltraGridAction.FirstRowInGrid: if (visible.Count == 0) return false; ActiveRow = visible[0]; return true;
                case UltraGridAction.LastRowInGrid: if (visible.Count == 0) return false; ActiveRow = visible[visible.Count - 1]; return true;
                case UltraGridAction.PrevRow:
                    if (m_ActiveRow is UltraGridFilterRow) return false;
                    if (pos <= 0) { if (FilterRowShown) { ActiveRow = FilterRow; return true; } return false; }
                    ActiveRow = visible[pos - 1]; return true;
                case UltraGridAction.NextRow:
                    if (m_ActiveRow is UltraGridFilterRow) pos = -1;
                    if (pos + 1 >= visible.Count) return false;
                    ActiveRow = visible[pos + 1]; return true;
                case UltraGridAction.FirstCellInRow:
                case UltraGridAction.LastCellInRow:
                    if (m_ActiveRow == null || m_View.Columns.Count == 0) return false;
                    UltraGridColumn c = (UltraGridColumn)m_View.Columns[action == UltraGridAction.FirstCellInRow ? 0 : m_View.Columns.Count - 1].Tag;
                    ActivateCell(m_ActiveRow.Cells[c]); return true;
                case UltraGridAction.ToggleRowExpansion: if (m_ActiveRow == null) return false; m_ActiveRow.Expanded = !m_ActiveRow.Expanded; return true;
                default:
                    if (m_View.CurrentCell == null) return false;
                    int ci = m_View.CurrentCell.ColumnIndex + (action == UltraGridAction.NextCell ? 1 : -1);
                    if (ci < 0 || ci >= m_View.Columns.Count) return false;
                    ActivateCell(m_ActiveRow.Cells[(UltraGridColumn)m_View.Columns[ci].Tag]); return true;
            }
        }

        internal int FirstDisplayedIndex
        {
            get { return Math.Max(0, m_View.FirstDisplayedScrollingRowIndex); }
            set
            {
                if (m_View.RowCount == 0) return;
                try { m_View.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(value, m_View.RowCount - 1)); }
                catch (InvalidOperationException) { }
            }
        }

        internal List<VisibleRow> DisplayedRows()
        {
            List<VisibleRow> list = new List<VisibleRow>();
            int first = FirstDisplayedIndex;
            int n = m_View.IsHandleCreated ? Math.Max(1, m_View.DisplayedRowCount(true)) : m_Display.Count;
            for (int i = first; i < m_Display.Count && i < first + n; i++)
                if (m_Display[i] is UltraGridRow) list.Add(new VisibleRow((UltraGridRow)m_Display[i]));
            return list;
        }

        private UltraGridColumn ViewColumn(int index) { return index >= 0 && index < m_View.Columns.Count ? m_View.Columns[index].Tag as UltraGridColumn : null; }

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= m_Display.Count) return;
            object item = m_Display[e.RowIndex];
            UltraGridColumn col = ViewColumn(e.ColumnIndex);
            if (item is GroupHeader) { e.Value = e.ColumnIndex == 0 ? ((GroupHeader)item).Text : ""; return; }
            if (col != null) e.Value = ((UltraGridRow)item).Cells[col].Text;
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            // Resetting the rows ends the edit and pushes its value once more: that push is not taken again.
            if (m_Syncing) return;
            UltraGridRow row = m_Display[e.RowIndex] as UltraGridRow;
            UltraGridColumn col = ViewColumn(e.ColumnIndex);
            if (row != null && col != null) SetEditorValue(row.Cells[col], e.Value);
        }

        /// <summary>A value from the cell's editor: a filter cell's text becomes the column's filter; a data cell takes it
        /// where it may be edited.</summary>
        internal void SetEditorValue(UltraGridCell cell, object value)
        {
            UltraGridColumn col = cell.Column;
            if (cell.IsFilterRowCell) { SetFilterText(col, Convert.ToString(value, CultureInfo.CurrentCulture)); return; }
            if (!CanEdit(cell)) return;
            cell.Value = col.Editor.Convert(value, ConversionDirection.EditorToOwner, col.DataType);
            AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
            RefreshRows();
        }

        /// <summary>Text typed in the filter row becomes the column's filter with the default operator.</summary>
        internal void SetFilterText(UltraGridColumn col, string text)
        {
            UltraGridBand band = col.Band;
            FilterRow.Cells[col].Value = text;
            ColumnFilter newFilter = new ColumnFilter(col);
            if (!string.IsNullOrEmpty(text))
            {
                FilterOperatorDefaultValue def = band.Resolve(x => x.FilterOperatorDefaultValue, FilterOperatorDefaultValue.Default);
                FilterComparisionOperator op = def == FilterOperatorDefaultValue.Contains ? FilterComparisionOperator.Contains
                    : def == FilterOperatorDefaultValue.Equals ? FilterComparisionOperator.Equals
                    : def == FilterOperatorDefaultValue.NotEquals ? FilterComparisionOperator.NotEquals
                    : def == FilterOperatorDefaultValue.Like ? FilterComparisionOperator.Like : FilterComparisionOperator.StartsWith;
                newFilter.FilterConditions.Add(op, text);
            }
            ApplyColumnFilter(newFilter);
        }

        private void ApplyColumnFilter(ColumnFilter newFilter)
        {
            BeforeRowFilterChangedEventArgs be = new BeforeRowFilterChangedEventArgs(newFilter);
            BeforeRowFilterChanged?.Invoke(this, be);
            if (be.Cancel) return;
            ColumnFilter f = newFilter.Column.Band.ColumnFilters[newFilter.Column];
            f.FilterConditions.Clear();
            f.FilterConditions.AddRange(newFilter.FilterConditions);
            f.LogicalOperator = newFilter.LogicalOperator;
            RefreshRows();
            AfterRowFilterChanged?.Invoke(this, new AfterRowFilterChangedEventArgs(f));
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            object item = m_Display[e.RowIndex];
            UltraGridColumn col = ViewColumn(e.ColumnIndex);
            if (item is GroupHeader || col == null) { e.Cancel = true; return; }
            if (item is UltraGridFilterRow) return;
            UltraGridCell cell = ((UltraGridRow)item).Cells[col];
            if (!CanEdit(cell)) { e.Cancel = true; return; }
            ValueList list = cell.ValueList ?? col.ValueList;
            if (list != null)
            {
                // A value list is picked from a menu at the cell instead of typed.
                e.Cancel = true;
                CancelableCellEventArgs de = new CancelableCellEventArgs(cell);
                BeforeCellListDropDown?.Invoke(this, de);
                if (de.Cancel) return;
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (ValueListItem it in list.ValueListItems)
                {
                    ValueListItem item2 = it;
                    menu.Items.Add(it.DisplayText, null, (s, a) => { cell.Value = item2.DataValue; AfterCellUpdate?.Invoke(this, new CellEventArgs(cell)); RefreshRows(); });
                }
                Rectangle r = m_View.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                menu.Show(m_View, new Point(r.Left, r.Bottom));
            }
        }

        /// <summary>A data cell may be edited where the band allows updates, a click does more than select the row, the column
        /// and the cell allow editing, and the value can be written.</summary>
        private static bool CanEdit(UltraGridCell cell)
        {
            UltraGridColumn col = cell.Column;
            UltraGridBand band = col.Band;
            return band.Resolve(x => x.AllowUpdate, DefaultableBoolean.Default) != DefaultableBoolean.False
                && (col.CellClickAction != CellClickAction.Default ? col.CellClickAction : band.Resolve(x => x.CellClickAction, CellClickAction.Default)) != CellClickAction.RowSelect
                && col.CellActivation == Activation.AllowEdit && cell.Activation == Activation.AllowEdit
                && (col.PropertyDescriptor == null ? string.IsNullOrEmpty(col.Formula) : !col.PropertyDescriptor.IsReadOnly);
        }

        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= m_Display.Count) return;
            object item = m_Display[e.RowIndex];
            if (item is GroupHeader)
            {
                e.CellStyle.BackColor = SystemColors.ControlLight;
                e.CellStyle.Font = new Font(e.CellStyle.Font ?? Font, FontStyle.Bold);
                if (e.ColumnIndex == 0) e.CellStyle.WrapMode = DataGridViewTriState.False;
                return;
            }
            UltraGridRow row = (UltraGridRow)item;
            if (e.ColumnIndex >= 0)
            {
                UltraGridColumn col = ViewColumn(e.ColumnIndex);
                if (row is UltraGridFilterRow) { e.CellStyle.BackColor = SystemColors.Info; return; }
                if (col != null)
                {
                    col.CellAppearance.ApplyTo(e.CellStyle, e.CellStyle.Font ?? Font);
                    row.Appearance.ApplyTo(e.CellStyle, e.CellStyle.Font ?? Font);
                    row.Cells[col].Appearance.ApplyTo(e.CellStyle, e.CellStyle.Font ?? Font);
                }
                return;
            }
            // Row selector: number, then the draw filter's phases.
            UltraGridBand band = DisplayLayout.Bands[0];
            RowSelectorUIElement element = new RowSelectorUIElement(e.CellBounds, row);
            UIElementDrawParams p = new UIElementDrawParams(element, e.Graphics);
            // Only row selectors go through the draw filter, and only the before and after element
            // phases are honoured. Infragistics offers every UI element and further phases, such
            // as back colour and borders, to the filter.
            DrawPhase phases = DrawFilter == null ? DrawPhase.None : DrawFilter.GetPhasesToFilter(ref p);
            if ((phases & DrawPhase.BeforeDrawElement) != 0 && DrawFilter.DrawElement(DrawPhase.BeforeDrawElement, ref p)) { e.Handled = true; return; }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            RowSelectorNumberStyle ns = band.Resolve(x => x.RowSelectorNumberStyle, RowSelectorNumberStyle.Default);
            if (!(row is UltraGridFilterRow) && ns != RowSelectorNumberStyle.Default && ns != RowSelectorNumberStyle.None)
            {
                int n = ns == RowSelectorNumberStyle.RowIndex ? row.Index : ns == RowSelectorNumberStyle.ListIndex ? row.ListIndex : row.VisibleIndex;
                TextRenderer.DrawText(e.Graphics, n.ToString(CultureInfo.CurrentCulture), Font, e.CellBounds, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
            else if (row == m_ActiveRow && (phases & DrawPhase.AfterDrawElement) == 0)
                p.DrawArrowIndicator(ScrollButton.Right, e.CellBounds, UIElementButtonState.ActiveAppearance);
            if ((phases & DrawPhase.AfterDrawElement) != 0) DrawFilter.DrawElement(DrawPhase.AfterDrawElement, ref p);
            e.Handled = true;
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (m_Syncing) return;
            HashSet<UltraGridRow> rows = new HashSet<UltraGridRow>();
            if (m_View.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                foreach (DataGridViewRow vr in m_View.SelectedRows)
                    if (vr.Index < m_Display.Count && m_Display[vr.Index] is UltraGridRow && !(m_Display[vr.Index] is UltraGridFilterRow)) rows.Add((UltraGridRow)m_Display[vr.Index]);
            }
            else return;
            foreach (UltraGridRow r in Selected.Rows.m_Rows.ToList()) if (!rows.Contains(r)) { r.m_Selected = false; Selected.Rows.m_Rows.Remove(r); }
            foreach (UltraGridRow r in rows.OrderBy(r => r.Index)) if (!r.m_Selected) { r.m_Selected = true; Selected.Rows.m_Rows.Add(r); }
            OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (m_Syncing || m_View.CurrentCell == null) return;
            UltraGridRow row = m_View.CurrentCell.RowIndex < m_Display.Count ? m_Display[m_View.CurrentCell.RowIndex] as UltraGridRow : null;
            if (row == null) return;
            UltraGridColumn col = ViewColumn(m_View.CurrentCell.ColumnIndex);
            bool changed = row != m_ActiveRow;
            m_ActiveRow = row;
            m_ActiveCell = col == null ? null : row.Cells[col];
            if (changed) { AfterRowActivate?.Invoke(this, EventArgs.Empty); m_View.Invalidate(); }
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= m_Display.Count) return;
            UltraGridRow row = m_Display[e.RowIndex] as UltraGridRow;
            if (row == null || row is UltraGridFilterRow) return;
            UltraGridColumn col = ViewColumn(e.ColumnIndex);
            if (col != null) OnDoubleClickCell(new DoubleClickCellEventArgs(row.Cells[col]));
            OnDoubleClickRow(new DoubleClickRowEventArgs(row));
        }

        /// <summary>Left click sorts (Ctrl adds a column with SortMulti); right click offers group-by and value filters.</summary>
        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UltraGridColumn col = ViewColumn(e.ColumnIndex);
            if (col == null) return;
            if (e.Button == MouseButtons.Right) { ShowHeaderMenu(col, e.ColumnIndex); return; }
            HeaderClickAction action = col.Band.Resolve(x => x.HeaderClickAction, HeaderClickAction.Default);
            if (action == HeaderClickAction.Select) return;
            SortByHeader(col, action == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) != 0);
        }

        /// <summary>The sort a header click gives: the column ascending, or reversed if it was ascending.</summary>
        public void SortByHeader(UltraGridColumn col, bool addToSort)
        {
            UltraGridBand band = col.Band;
            SortedColumnsCollection next = band.SortedColumns.Copy();
            bool desc = col.SortIndicator == SortIndicator.Ascending;
            if (!addToSort)
                foreach (UltraGridColumn c in band.SortedColumns.ToList())
                    if (c != col && !band.SortedColumns.IsGroupBy(c)) next.RemoveColumn(c);
            BeforeSortChangeEventArgs be = new BeforeSortChangeEventArgs(band, next);
            BeforeSortChange?.Invoke(this, be);
            if (be.Cancel) return;
            foreach (UltraGridColumn c in band.SortedColumns.ToList()) if (!next.Contains(c)) c.SetSortIndicatorOnly(SortIndicator.None);
            bool group = band.SortedColumns.IsGroupBy(col);
            band.SortedColumns.SetFrom(next);
            band.SortedColumns.Add(col, desc, group);
            OnLayoutChanged();
            AfterSortChange?.Invoke(this, new BandEventArgs(band));
        }

        private void ShowHeaderMenu(UltraGridColumn col, int viewIndex)
        {
            UltraGridBand band = col.Band;
            ContextMenuStrip menu = new ContextMenuStrip();
            if (Grouping && band.Resolve(x => x.AllowGroupBy, DefaultableBoolean.Default) != DefaultableBoolean.False)
            {
                bool isGroup = col.IsGroupByColumn;
                menu.Items.Add(isGroup ? "Ungroup" : "Group by", null, (s, a) =>
                {
                    if (isGroup) band.SortedColumns.Remove(col); else band.SortedColumns.Add(col, false, true);
                    OnLayoutChanged();
                });
            }
            if (band.Resolve(x => x.AllowRowFiltering, DefaultableBoolean.Default) == DefaultableBoolean.True)
            {
                ValueList values = new ValueList();
                foreach (string t in Rows.m_Rows.Select(r => r.Cells[col].Text).Distinct().OrderBy(t => t)) values.ValueListItems.Add(t, t);
                BeforeRowFilterDropDownEventArgs de = new BeforeRowFilterDropDownEventArgs(col, values);
                BeforeRowFilterDropDown?.Invoke(this, de);
                if (!de.Cancel)
                {
                    if (menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                    menu.Items.Add("(All)", null, (s, a) => ApplyColumnFilter(new ColumnFilter(col)));
                    foreach (ValueListItem it in values.ValueListItems)
                    {
                        string text = it.DisplayText;
                        menu.Items.Add(text, null, (s, a) =>
                        {
                            ColumnFilter f = new ColumnFilter(col);
                            f.FilterConditions.Add(FilterComparisionOperator.Equals, text);
                            ApplyColumnFilterByText(f);
                        });
                    }
                }
            }
            if (menu.Items.Count == 0) return;
            Rectangle r = m_View.GetCellDisplayRectangle(viewIndex, -1, false);
            menu.Show(m_View, new Point(r.Left, r.Bottom));
        }

        // A value picked from the header menu is compared as display text.
        private void ApplyColumnFilterByText(ColumnFilter f)
        {
            f.FilterConditions[0].ComparisionOperator = FilterComparisionOperator.Like;
            ApplyColumnFilter(f);
        }

        private RowScrollRegion m_LastRegion;
        private void View_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation != ScrollOrientation.VerticalScroll) return;
            RowScrollRegion now = new RowScrollRegion(this, true);
            // Raised after the DataGridView has already scrolled, and its Cancel flag is never
            // read. In Infragistics it comes before the scroll, and setting Cancel stops it.
            BeforeRowRegionScroll?.Invoke(this, new BeforeRowRegionScrollEventArgs(now, m_LastRegion ?? now));
            m_LastRegion = now;
            AfterRowRegionScroll?.Invoke(this, new RowScrollRegionEventArgs(ActiveRowScrollRegion));
        }
    }

    public class UltraGrid : UltraGridBase
    {
    }
}
