// Stand-in for the Infragistics WinForms grid (Infragistics.Win.UltraWinGrid): rows, cells, selection and
// scroll regions. A row wraps one item of the bound list; cells read and write it through its properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridCell : SubObjectBase
    {
        private object m_Value;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band { get { return Column.Band; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public ValueList ValueList { get; set; }
        public Activation Activation { get; set; }
        public bool IsFilterRowCell { get { return Row is UltraGridFilterRow; } }
        public EmbeddableEditorBase EditorResolved { get { return Column.Editor; } }
        public bool IsInEditMode { get { return IsActiveCell && Column.Editor.IsInEditMode; } }
        public bool IsActiveCell { get { return Row.Grid != null && Row.Grid.ActiveCell == this; } }
        public bool Selected { get; set; }

        /// <summary>Bound cells read the list item; a column formula is evaluated by the grid's calc manager.</summary>
        public object Value
        {
            get
            {
                if (IsFilterRowCell) return m_Value;
                if (Column.PropertyDescriptor != null && Row.ListObject != null)
                    return Column.PropertyDescriptor.GetValue(Row.ListObject);
                if (!string.IsNullOrEmpty(Column.Formula) && Row.Grid != null && Row.Grid.CalcManager != null)
                    return Row.Grid.CalcManager.EvaluateFormula(Column.Formula, Row);
                return m_Value;
            }
            set
            {
                if (IsFilterRowCell) { m_Value = value; return; }
                if (Column.PropertyDescriptor != null && Row.ListObject != null)
                {
                    object v = value;
                    Type t = Nullable.GetUnderlyingType(Column.PropertyDescriptor.PropertyType) ?? Column.PropertyDescriptor.PropertyType;
                    if (v == null || (v is string && (string)v == "" && t != typeof(string)))
                        v = Row.ListObject is System.Data.DataRowView ? (object)DBNull.Value : null;
                    else if (v != DBNull.Value && t != typeof(object) && !t.IsInstanceOfType(v) && v is IConvertible)
                        v = Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
                    Column.PropertyDescriptor.SetValue(Row.ListObject, v);
                    (Row.ListObject as IEditableObject)?.EndEdit();
                }
                else m_Value = value;
                Row.Grid?.InvalidateRow(Row);
            }
        }

        /// <summary>The text shown: through the editor's data filter, the value list, then the column format.</summary>
        public string Text
        {
            get
            {
                object v = Value;
                if (IsFilterRowCell) return Convert.ToString(v, CultureInfo.CurrentCulture);
                object shown = Column.Editor.Convert(v, ConversionDirection.OwnerToEditor, typeof(string));
                if (!ReferenceEquals(shown, v) || Column.Editor.DataFilter != null && shown is string) return Convert.ToString(shown, CultureInfo.CurrentCulture);
                ValueList list = ValueList ?? Column.ValueList;
                if (list != null)
                {
                    string t = list.GetText(v);
                    if (t != null) return t;
                }
                if (v == null || v == DBNull.Value) return "";
                IFormattable f = v as IFormattable;
                if (f != null && !string.IsNullOrEmpty(Column.Format)) return f.ToString(Column.Format, Column.FormatInfo ?? CultureInfo.CurrentCulture);
                return Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }

        public void Activate() { if (Row.Grid != null) Row.Grid.ActivateCell(this); }
        public void Refresh() { Row.Grid?.InvalidateRow(Row); }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow m_Row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> m_Cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { m_Row = row; }
        public int Count { get { return m_Row.Band.Columns.Count; } }
        public UltraGridCell this[int index] { get { return this[m_Row.Band.Columns[index]]; } }
        public UltraGridCell this[string key] { get { return this[m_Row.Band.Columns[key]]; } }
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell c;
                if (!m_Cells.TryGetValue(column, out c)) m_Cells[column] = c = new UltraGridCell(m_Row, column);
                return c;
            }
        }
        public bool Exists(string key) { return m_Row.Band.Columns.Exists(key); }
        public IEnumerator<UltraGridCell> GetEnumerator() { return m_Row.Band.Columns.Select(c => this[c]).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridRow : SubObjectBase
    {
        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, object listObject, int listIndex)
        {
            Grid = grid; Band = band; ListObject = listObject; ListIndex = listIndex; Cells = new CellsCollection(this);
        }
        internal UltraGridBase Grid { get; }
        public UltraGridBand Band { get; }
        public object ListObject { get; }
        public int ListIndex { get; }
        public int Index { get; internal set; }
        public CellsCollection Cells { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool Hidden { get; set; }
        public bool Expanded { get; set; } = true;
        public bool IsFilteredOut { get; internal set; }
        public virtual bool IsFilterRow { get { return false; } }
        public bool IsDataRow { get { return !IsFilterRow; } }
        /// <summary>
        /// In this stub no row is ever a group-by row, since this always gives false; in
        /// Infragistics, the group-by rows that grouping creates report true here.
        /// </summary>
        public bool IsGroupByRow { get { return false; } }
        public int VisibleIndex { get { return Grid == null ? -1 : Grid.Rows.VisibleIndexOf(this); } }
        public bool IsActiveRow { get { return Grid != null && Grid.ActiveRow == this; } }
        internal bool m_Selected;
        public bool Selected
        {
            get { return m_Selected; }
            set { if (Grid != null) Grid.SetRowSelected(this, value); else m_Selected = value; }
        }

        public object GetCellValue(string key) { return Cells[key].Value; }
        public object GetCellValue(UltraGridColumn column) { return Cells[column].Value; }
        public string GetCellText(UltraGridColumn column) { return Cells[column].Text; }
        public bool HasPrevSibling() { return Grid != null && Grid.Rows.VisibleIndexOf(this) > 0; }
        public bool HasNextSibling() { return Grid != null && Grid.Rows.VisibleIndexOf(this) < Grid.Rows.VisibleRows().Count() - 1; }
        public void Activate() { if (Grid != null) Grid.ActiveRow = this; }
        /// <summary>Commits pending edits of the row to its list item.</summary>
        public bool Update() { (ListObject as IEditableObject)?.EndEdit(); return true; }
        public void Refresh() { Grid?.InvalidateRow(this); }
        /// <summary>
        /// The action argument is ignored and the row is only redrawn; in Infragistics the
        /// RefreshRow value chooses the work, such as firing InitializeRow again or reloading the
        /// row's data.
        /// </summary>
        public void Refresh(RefreshRow action) { Grid?.InvalidateRow(this); }
        public void ExpandAll() { Expanded = true; }
        public void CollapseAll() { Expanded = false; }
    }

    /// <summary>The row above the data where the user types filter text, one cell a column.</summary>
    public class UltraGridFilterRow : UltraGridRow
    {
        internal UltraGridFilterRow(UltraGridBase grid, UltraGridBand band) : base(grid, band, null, -1) { Index = -1; }
        public override bool IsFilterRow { get { return true; } }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase m_Grid;
        internal List<UltraGridRow> m_Rows = new List<UltraGridRow>();
        internal RowsCollection(UltraGridBase grid) { m_Grid = grid; }
        public int Count { get { return m_Rows.Count; } }
        public UltraGridRow this[int index] { get { return m_Rows[index]; } }
        public UltraGridBand Band { get { return m_Grid.DisplayLayout.Bands[0]; } }
        public int IndexOf(UltraGridRow row) { return m_Rows.IndexOf(row); }
        public UltraGridFilterRow FilterRow { get { return m_Grid.FilterRow; } }
        /// <summary>Rows that pass the band's filters.</summary>
        public int FilteredInRowCount { get { return m_Rows.Count(r => !r.IsFilteredOut); } }
        /// <summary>Rows shown: not hidden and not filtered out, and the filter row where it is shown.</summary>
        public int VisibleRowCount { get { return VisibleRows().Count() + (m_Grid.FilterRowShown ? 1 : 0); } }
        internal IEnumerable<UltraGridRow> VisibleRows() { return m_Rows.Where(r => !r.Hidden && !r.IsFilteredOut); }
        internal int VisibleIndexOf(UltraGridRow row) { return VisibleRows().ToList().IndexOf(row); }
        public UltraGridRow GetRowAtVisibleIndex(int visibleIndex)
        {
            return VisibleRows().Skip(visibleIndex).FirstOrDefault();
        }
        /// <summary>
        /// The recursive flag is ignored, and only this collection's own rows are set expanded; in
        /// Infragistics, passing true also expands the descendant rows of child bands.
        /// </summary>
        public void ExpandAll(bool recursive) { foreach (UltraGridRow r in m_Rows) r.Expanded = true; }
        public void CollapseAll(bool recursive) { foreach (UltraGridRow r in m_Rows) r.Expanded = false; }
        /// <summary>ReloadData reads the bound list again; the others redraw.</summary>
        public void Refresh(RefreshRow action)
        {
            if (action == RefreshRow.ReloadData) m_Grid.ReloadRows();
            else m_Grid.RefreshRows();
        }
        public IEnumerator<UltraGridRow> GetEnumerator() { return m_Rows.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> m_Rows = new List<UltraGridRow>();
        private readonly UltraGridBase m_Grid;
        internal SelectedRowsCollection(UltraGridBase grid) { m_Grid = grid; }
        public int Count { get { return m_Rows.Count; } }
        public UltraGridRow this[int index] { get { return m_Rows[index]; } }
        public void Add(UltraGridRow row) { row.Selected = true; }
        public void Remove(UltraGridRow row) { row.Selected = false; }
        public void Clear() { foreach (UltraGridRow r in m_Rows.ToList()) r.Selected = false; }
        public IEnumerator<UltraGridRow> GetEnumerator() { return m_Rows.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    public enum RowScrollAction { Top, Bottom, LineUp, LineDown, PageUp, PageDown }

    public class VisibleRow
    {
        internal VisibleRow(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class VisibleRowsCollection : IEnumerable<VisibleRow>
    {
        private readonly List<VisibleRow> m_Rows;
        internal VisibleRowsCollection(RowScrollRegion region, List<VisibleRow> rows) { RowScrollRegion = region; m_Rows = rows; }
        public RowScrollRegion RowScrollRegion { get; }
        public int Count { get { return m_Rows.Count; } }
        public VisibleRow this[int index] { get { return m_Rows[index]; } }
        public IEnumerator<VisibleRow> GetEnumerator() { return m_Rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The grid's scrolled view: its first shown row and the rows on screen.</summary>
    public class RowScrollRegion
    {
        private readonly UltraGridBase m_Grid;
        private readonly List<VisibleRow> m_Snapshot;
        internal RowScrollRegion(UltraGridBase grid, bool snapshot)
        {
            m_Grid = grid;
            if (snapshot) { m_Snapshot = grid.DisplayedRows(); ScrollPositionSnapshot = grid.FirstDisplayedIndex; }
        }
        private int ScrollPositionSnapshot { get; }
        /// <summary>
        /// The stub has a single scroll region, so this is always true; in Infragistics a grid can
        /// be split into several row scroll regions, and only the first of them reports true.
        /// </summary>
        public bool IsFirstVisibleRegion { get { return true; } }
        public int ScrollPosition { get { return m_Snapshot != null ? ScrollPositionSnapshot : m_Grid.FirstDisplayedIndex; } set { m_Grid.FirstDisplayedIndex = value; } }
        public VisibleRowsCollection VisibleRows { get { return new VisibleRowsCollection(this, m_Snapshot ?? m_Grid.DisplayedRows()); } }
        public void Scroll(RowScrollAction action)
        {
            switch (action)
            {
                case RowScrollAction.Top: m_Grid.FirstDisplayedIndex = 0; break;
                case RowScrollAction.Bottom: m_Grid.FirstDisplayedIndex = int.MaxValue; break;
                case RowScrollAction.LineUp: m_Grid.FirstDisplayedIndex = m_Grid.FirstDisplayedIndex - 1; break;
                case RowScrollAction.LineDown: m_Grid.FirstDisplayedIndex = m_Grid.FirstDisplayedIndex + 1; break;
                case RowScrollAction.PageUp: m_Grid.FirstDisplayedIndex = m_Grid.FirstDisplayedIndex - Math.Max(1, m_Grid.DisplayedRows().Count); break;
                default: m_Grid.FirstDisplayedIndex = m_Grid.FirstDisplayedIndex + Math.Max(1, m_Grid.DisplayedRows().Count); break;
            }
        }
    }

    /// <summary>The element of a row selector, handed to draw filters.</summary>
    public class RowSelectorUIElement : UIElement
    {
        public RowSelectorUIElement(Rectangle rect, UltraGridRow row) : base(rect, row) { }
    }
}
