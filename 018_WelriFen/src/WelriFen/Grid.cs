/*
 * Shows rows of a DataTable in an UltraGrid that the user cannot edit, and keeps the selection on
 * the same record when the data is reloaded. A caller first registers a loader with SetDataLoader
 * and then calls CustomizeLayout, which runs the first Reload if none has run yet and styles the
 * columns. Each Reload saves the key values and index of the last selected row, binds the new
 * table, and then RelocateCursor selects that row again by key, or by its old index if the key is
 * not found. Selection changes reach SelectedRowChanged subscribers as DataRows, and GetPrimaryKey
 * and GotoPosition read or move the position by key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace WelriFen
{
    public class Grid : UltraGrid
    {

        public delegate DataTable ReloadData();
        /// <summary>
        /// Called on every Reload to get the table to show; it must be set before the first Reload,
        /// because that first load reads the key columns from the returned table.
        /// </summary>
        public ReloadData m_ReloadData;
        private UltraGridBand m_Band;
        protected DataTable m_DataSource;
        /// <summary>
        /// Names of the table's primary-key columns, filled on the first load only; it stays empty
        /// when the table has no primary key, so stored and returned keys are then empty arrays.
        /// </summary>
        private string[] m_KeyColumns = new string[0];
        /// <summary>
        /// Key values of the row to select again after a reload, taken from the last selected row
        /// or passed to GotoPosition; while null, RelocateCursor does nothing.
        /// </summary>
        private object[] m_CurrentKeyValues;
        /// <summary>
        /// Fallback position used when the remembered key cannot be found in the new table, for
        /// example after that row was deleted.
        /// </summary>
        private int m_RememberedRowIndex;
        private bool m_CursorRelocationEnabled = true;
        private bool m_bFirstDataLoaded;

        public delegate void SelectedRowChange(DataRow row);
        public event SelectedRowChange SelectedRowChanged;

        /// <summary>
        /// Last row reported as selected; it is not cleared when the selection becomes empty, so a
        /// later reload still tries to restore it.
        /// </summary>
        private UltraGridRow m_LastSelectedRow;
        private GridColumnStyle[] m_ColumnStyle;

        public void SetDataLoader(ReloadData dataLoader)
        {
            this.m_ReloadData = dataLoader;
        }

        protected override void OnEndInit()
        {
            base.OnEndInit();
            this.DisplayLayout.CaptionVisible = DefaultableBoolean.False;


            //If you wish to edit any of the bands and columns properties in the grid, such as: column hiding, background color, etc... - override this method and make your changes here...
            m_Band = this.DisplayLayout.Bands[0];

            //Set the grids edit mode to only be used with code (i.e., set the grid not editable by the user)
            this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            // A click selects the whole row, and at most one row can be selected at a time.
            this.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
        }

        public virtual void Reload()
        {
            // Must run before the new table is bound, because the remembered grid row still refers
            // to the previous data.
            RememberPrimaryKeys();

            if (m_ReloadData != null)
            {
                m_DataSource = m_ReloadData();
                this.DataSource = m_DataSource;
                this.Rows.Refresh(RefreshRow.ReloadData);
                // Data filters from the last CustomizeLayout are set again only on columns whose
                // editor has none, so a filter that is already in place is left alone.
                if (m_ColumnStyle != null)
                {
                    foreach (GridColumnStyle cs in m_ColumnStyle)
                    {
                        if (cs.Datafilter != null)
                        {
                            UltraGridColumn col = this.DisplayLayout.Bands[0].Columns[cs.Identifyer];
                            if (col.Editor.DataFilter == null)
                                col.Editor.DataFilter = cs.Datafilter;
                        }
                    }
                }
            }

            if (!m_bFirstDataLoaded)
            {
                // Key column names come from the first loaded table only; later reloads keep using
                // these names.
                SetKeyColumns();
                // Jetzt das Grid anbinden, damit die benötigten Properties gesetzt werden. 
                // Wird in Reload aufgerufen, falls sich m_ReloadData nachträglich ändert (ändert sich die DataTable, kann DataBind beim
                // erstmaligen Aufruf fehlschlagen.
                this.DataBind();
                m_bFirstDataLoaded = true;
            }
            //When implementing relocation, the new selected row has to be bound to the grid before cursor relocation
            //starts.
            RelocateCursor();
        }

        private void RememberPrimaryKeys()
        {
            if (m_LastSelectedRow == null)
                return;

            if (m_LastSelectedRow.ListObject == null)
                return;

            // The index is kept even when there are no key columns; m_CurrentKeyValues then
            // becomes an empty but non-null array, so RelocateCursor still runs and falls back to
            // this index.
            m_RememberedRowIndex = m_LastSelectedRow.Index;
            DataRow rememberedRow = ((DataRowView)m_LastSelectedRow.ListObject).Row;

            if (rememberedRow == null)
                return;

            m_CurrentKeyValues = new object[m_KeyColumns.Length];
            for (int i = 0; i < m_KeyColumns.Length; ++i)
            {
                m_CurrentKeyValues[i] = rememberedRow[m_KeyColumns[i]];
            }
        }

        [DefaultValue(true)]
        public bool CursorRelocationEnabled
        {
            get
            {
                return m_CursorRelocationEnabled;
            }
            set
            {
                m_CursorRelocationEnabled = value;
            }
        }

        private void RelocateCursor()
        {
            if (m_CurrentKeyValues == null)
                return;

            if (!this.m_CursorRelocationEnabled)
                return;

            // Without a primary key on the table, i starts at -1; otherwise the row found by key
            // gives its table position, and a key that is not found also leaves i below zero.
            int i = m_DataSource.PrimaryKey.Length == 0 ? -1 : m_DataSource.Rows.IndexOf(m_DataSource.Rows.Find(m_CurrentKeyValues));

            // Example: a remembered index of 5 with 3 rows selects the last row (2); with 0 rows,
            // i becomes -1 and nothing is selected.
            if (i < 0)
            {
                if (m_RememberedRowIndex >= this.Rows.Count)
                    i = this.Rows.Count - 1;
                else
                    i = m_RememberedRowIndex;
            }
            if (i < 0)
                return;

            // The table row position is used directly as the grid row position.
            this.Rows[i].Selected = true;
            this.ActiveRow = this.Selected.Rows[0];
        }

        public void GotoPosition(object[] primaryKey)
        {
            // The array length must equal the number of key columns, otherwise the call does
            // nothing; one key column needs a one-element array.
            if (m_KeyColumns.Length == primaryKey.Length)
            {
                m_CurrentKeyValues = primaryKey;
                RelocateCursor();
            }
        }

        /// <summary>
        /// Important: Set the reload data event before customizing reloads data.
        /// </summary>
        public void CustomizeLayout(GridColumnStyle[] columns)
        {
            // Loading first makes Bands[0] carry the table's columns, so each Identifyer must name
            // a column of the loaded table.
            if (!this.m_bFirstDataLoaded)
            {
                Reload();
            }

            // Kept so that every later Reload can apply the data filters again.
            m_ColumnStyle = columns;
            foreach (GridColumnStyle cs in columns)
            {
                UltraGridColumn col = this.DisplayLayout.Bands[0].Columns[cs.Identifyer];
                col.Hidden = cs.Hidden;
                col.Width = cs.Width;
                col.Header.Caption = cs.Caption;
                col.CellAppearance.TextHAlign = cs.Alignment;

                if (cs.Datafilter != null)
                {
                    col.Editor.DataFilter = cs.Datafilter;
                }
            }
        }

        protected override void OnAfterSelectChange(AfterSelectChangeEventArgs e)
        {
            base.OnAfterSelectChange(e);
            // Only row selections are passed on. With nothing selected the handler gets null,
            // while m_LastSelectedRow keeps the last row.
            if (e.Type.Name != "UltraGridRow")
                return;
            DataRow dr = null;
            if (this.Selected.Rows.Count > 0)
            {
                m_LastSelectedRow = this.Selected.Rows[0];
                dr = ((DataRowView)m_LastSelectedRow.ListObject).Row;
            }
            if (SelectedRowChanged != null)
                SelectedRowChanged(dr);
        }

        private void SetKeyColumns()
        {
            // Column names follow the table's key order, which is also the order of every stored
            // and returned key array.
            m_KeyColumns = new string[m_DataSource.PrimaryKey.Length];
            for (int i = 0; i < m_DataSource.PrimaryKey.Length; ++i)
            {
                m_KeyColumns[i] = m_DataSource.PrimaryKey[i].ColumnName;
            }
        }

        public object[] GetPrimaryKey()
        {
            // Uses the active row first and the first selected row second; returns null when there
            // is neither.
            UltraGridRow row = this.ActiveRow;
            if ((row == null) && (this.Selected.Rows.Count > 0))
                row = this.Selected.Rows[0];
            if (row == null)
                return null;
            DataRow dr = ((DataRowView)row.ListObject).Row;

            if (dr == null)
                return null;

            // Values follow the key-column order, and the array is empty when the table has no
            // primary key.
            object[] primaryKey = new object[m_KeyColumns.Length];
            for (int i = 0; i < m_KeyColumns.Length; ++i)
            {
                primaryKey[i] = dr[m_KeyColumns[i]];
            }
            return primaryKey;
        }
    }

    /// <summary>
    /// Display settings for one column, used by Grid.CustomizeLayout and matched to a grid column
    /// by Identifyer.
    /// </summary>
    public class GridColumnStyle
    {
        public string Identifyer;
        public bool Hidden;
        public int Width;
        public string Caption;
        public HAlign Alignment;
        public IEditorDataFilter Datafilter;

        /// <summary>
        /// The shorter constructors pass defaults down to the full one; for example ("ID", true, 0)
        /// gives the caption "", HAlign.Default and no data filter.
        /// </summary>
        public GridColumnStyle(string identifyer, bool hidden, int width)
            : this(identifyer, hidden, width, "")
        { }

        public GridColumnStyle(string identifyer, bool hidden, int width, string caption)
            : this(identifyer, hidden, width, caption, HAlign.Default)
        { }

        public GridColumnStyle(string identifyer, bool hidden, int width, string caption, HAlign alignment)
            : this(identifyer, hidden, width, caption, alignment, null)
        { }

        public GridColumnStyle(string identifyer, bool hidden, int width, string caption, HAlign alignment, IEditorDataFilter dataFilter)
        {
            this.Identifyer = identifyer;
            this.Hidden = hidden;
            this.Width = width;
            this.Caption = caption;
            this.Alignment = alignment;
            this.Datafilter = dataFilter;
        }
    }
}
