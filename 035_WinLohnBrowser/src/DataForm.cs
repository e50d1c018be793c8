/*
 * Loads the records of a data file into a DataGridView, lets the user mark, find and delete
 * records there, and exports files and linked lists as SQL text. CreateDT turns a struct type's
 * fields into DataTable columns by reflection, and AddToTable fills one row per record in the same
 * positional order; SetData and FillTable walk the file with ctree calls, decrypting each buffer
 * before marshalling it into the struct. A right-click list on the grid dispatches to methods that
 * reopen the file, count records up to the row's Record number, rewrite or delete that record, and
 * then reload through SetData. AddFields and AddDoDa describe the columns as SQL and to ctree,
 * while AddToSQL and WriteSQLobj write the matching INSERT values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace WinLohnBrowser
{
    /// <summary>
    /// A form's state is shared among its methods: m_fd names the file being shown and is used by
    /// every reload, m_dt holds the table the last CreateDT(Type) call built, and m_CGrid shows it.
    /// </summary>
    public class DataForm : Form
    {
        /// <summary>
        /// Byte arrays with more than this many elements become a single hex-text column or value
        /// instead of one per element: a byte[11] gives one column, a byte[10] gives ten.
        /// </summary>
        const int BYTE_ARRAY_THRESHOLD = 10;
        private IContainer components;
        public DataGridView m_CGrid;
        public DataTable m_dt;
        public FileDesc m_fd;
        public LinkListDesc m_LL;
        /// <summary>
        /// Right-click menu for the grid, a ListBox; the index of its chosen item selects the
        /// action in ComboBox1_SelectedIndexChanged.
        /// </summary>
        public ListBox m_ComboBox1;

        public DataForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts a fresh table for a struct type: a table named after the type whose first column,
        /// Record, holds the record's position in the file, followed by the flattened struct
        /// fields. It also rebuilds the right-click list on every call.
        /// </summary>
        public DataTable CreateDT(Type type)
        {
            if (m_dt == null)
            {
                // m_dt is still null only before the first load, because SetData stores the table
                // in m_dt right after calling this; the grid handlers are therefore attached once,
                // and later reloads add no duplicate handlers.
                m_CGrid.CellMouseClick += new DataGridViewCellMouseEventHandler(CellClickEvent);
                m_CGrid.CellDoubleClick += new DataGridViewCellEventHandler(CellDoubleClick);
            }
            DataTable dt = new DataTable(type.Name);
            DataColumn col = new DataColumn("Record", Type.GetType("System.Int64"));
            dt.Columns.Add(col);
            // Takes any right-click list that is still shown off the grid before a new one
            // replaces it.
            m_CGrid.Controls.Clear();
            m_ComboBox1 = new ListBox();
            // The order of these items is the order of the cases in
            // ComboBox1_SelectedIndexChanged: index 1 finds the next double, 7 clears all marks,
            // and index 0 matches no case, so choosing it only closes the list.
            m_ComboBox1.Items.AddRange(new object[] { "Cancel ", "Next double", "Dupllicates Records", "Delete Record", "Mark Record", "Mark all double", "Delete marked Records", "Clear all marks" });
            // Without this the list height would snap to whole items instead of keeping the 100 by
            // 60 size set below.
            m_ComboBox1.IntegralHeight = false;
            m_ComboBox1.Name = "ComboBox1";
            m_ComboBox1.Size = new System.Drawing.Size(100, 60);
            m_ComboBox1.TabIndex = 0;
            m_ComboBox1.SelectedIndexChanged += new EventHandler(this.ComboBox1_SelectedIndexChanged);
            // Struct columns are appended after Record, with an empty name prefix at the top
            // level.
            return CreateDT(dt, type, "");
        }

        /// <summary>
        /// Double-clicking a cell in column 1 flips that record's mark between 0 and 1, in the file
        /// and in the grid, then makes the Record cell of the same row current.
        /// </summary>
        private void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 shows the record's first byte, which is the mark that SetMarkRec writes.
            // A double-click on the column header reports row -1.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                ToggleMarkRec(e.RowIndex);
                m_CGrid.CurrentCell = m_CGrid[0, e.RowIndex];
            }
        }

        /// <summary>
        /// Every mouse click on a cell first removes the right-click list, so a left click closes
        /// it. A right click moves the current cell to the clicked one and shows the list there;
        /// the list's actions later read their row and column from that current cell.
        /// </summary>
        private void CellClickEvent(object sender, DataGridViewCellMouseEventArgs e)
        {
            m_CGrid.Controls.Clear();
            // Header cells report -1 as row or column; only real cells become the current cell.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
                m_CGrid.CurrentCell = m_CGrid[e.ColumnIndex, e.RowIndex];

            if (e.Button == MouseButtons.Right)
            {
                // The list is added to the grid's own Controls, so the cell rectangle is already
                // in grid coordinates; the list's corner lands 10 pixels right of and below the
                // cell's corner.
                System.Drawing.Rectangle r = m_CGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                this.m_ComboBox1.Location = new System.Drawing.Point(r.X + 10, r.Y + 10);
                this.m_CGrid.Controls.Add(this.m_ComboBox1);
            }
        }

        /// <summary>
        /// Looks for two equal neighbours in one column, starting at the given row: the first row
        /// whose text equals the text of the row below becomes the current cell and its index is
        /// returned, else -1. Only adjacent rows are compared, so duplicates are found only when
        /// the grid is sorted by that column. Example with values A, B, B, C starting at row 0:
        /// rows 0 and 1 differ, rows 1 and 2 match, so row 1 is returned.
        /// </summary>
        private int NextDouble(int col, int row)
        {
            do
            {
                // The last row has no row below it to compare with.
                if (row + 1 < m_CGrid.Rows.Count && m_CGrid.Rows[row].Cells[col].Value.ToString().Equals(m_CGrid.Rows[row + 1].Cells[col].Value.ToString()))
                {
                    // Setting CurrentCell scrolls the grid so the found row is visible.
                    m_CGrid.CurrentCell = m_CGrid[col, row];
                    return row;
                }
            }
            while (row++ < m_CGrid.Rows.Count - 2);
            // The loop condition stops after comparing row Count-2 with the last row; for 4 rows
            // the rows checked are 0, 1 and 2.
            return -1;
        }

        /// <summary>
        /// The key is the trimmed text of the row's selected cells, joined, over at most 15
        /// columns; -1 ends the list of columns, so column 0 (Record) counts too. Every pair of
        /// rows is compared, and the first match selects the earlier row and colours both Record
        /// cells red.
        /// </summary>
        bool DuplicatesRecords(int col, int row)
        {
            // Fifteen slots for the selected column indices; -1 marks an unused slot and ends the
            // key loops below.
            int[] cols = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
            int i = 0, k = 0;
            // Only the clicked row's selection is read; columns at index 15 or above never join
            // the key.
            for (; i < m_CGrid.Rows[row].Cells.Count && i < cols.Length; i++)
            {
                if (m_CGrid.Rows[row].Cells[i].Selected)
                {
                    cols[k++] = i;
                }
            }
            if (cols.Length == 0)
            {
                cols[0] = col;
            }
            // Each row's key is built again for every other row, so n rows take about n times n
            // key builds.
            for (int ii = 0; ii < m_CGrid.Rows.Count; ii++)
            {
                string val = "";
                // With no cell selected, cols[0] stays -1, every key is the empty string, and the
                // first two rows match.
                for (int jj = 0; jj < cols.Length && cols[jj] >= 0; jj++)
                {
                    // Values are trimmed and joined without a separator, so "A " equals "A", and
                    // the pair "AB","C" gives the same key as "A","BC".
                    val += m_CGrid.Rows[ii].Cells[cols[jj]].Value.ToString().Trim();
                }
                for (int jj = 0; jj < m_CGrid.Rows.Count; jj++)
                {
                    if (jj != ii)
                    {
                        string val1 = "";
                        for (int k2 = 0; k2 < cols.Length && cols[k2] >= 0; k2++)
                        {
                            val1 += m_CGrid.Rows[jj].Cells[cols[k2]].Value.ToString().Trim();
                        }
                        // string.CompareTo compares by the current culture, not byte by byte.
                        if (val.CompareTo(val1) == 0)
                        {
                            // The earlier row of the matching pair becomes the only selected row
                            // and its Record cell the current cell; Update repaints before the two
                            // Record cells are coloured red.
                            m_CGrid.ClearSelection();
                            m_CGrid.Rows[ii].Selected = true;
                            m_CGrid.CurrentCell = m_CGrid.Rows[ii].Cells[0];
                            m_CGrid.Update();
                            m_CGrid.Rows[ii].Cells[0].Style.BackColor = Color.Red;
                            m_CGrid.Rows[jj].Cells[0].Style.BackColor = Color.Red;
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets every mark back to 0 by walking all grid rows and calling SetMarkRec for each row
        /// whose column 1 reads "1"; each such call reopens the file and scans to that record.
        /// Reloading afterwards shows the marks as stored in the file. It always returns -1.
        /// </summary>
        private int ClearAllMarks()
        {
            int row = 0;
            do
            {
                if (m_CGrid.Rows[row].Cells[1].Value.ToString().Equals("1"))
                {
                    SetMarkRec(row, 0);
                }
            }
            while (row++ < m_CGrid.Rows.Count - 1);
            SetData(m_fd, false, "");

            return -1;
        }

        /// <summary>
        /// Marks, in the file, the upper row of every pair of equal neighbours in the given column,
        /// using the same adjacent comparison as NextDouble. For values A, A, A rows 0 and 1 are
        /// marked and row 2 is not. The table is reloaded afterwards.
        /// </summary>
        private int MarkAllDouble(int col)
        {
            int row = 0;
            do
            {
                // The last row has no row below it to compare with.
                if (row + 1 < m_CGrid.Rows.Count && m_CGrid.Rows[row].Cells[col].Value.ToString().Equals(m_CGrid.Rows[row + 1].Cells[col].Value.ToString()))
                {
                    SetMarkRec(row, 1);
                }
            }
            while (row++ < m_CGrid.Rows.Count - 2);
            SetData(m_fd, false, "");
            return -1;
        }

        /// <summary>
        /// Reads the mark from grid column 1, not from the file: 0 becomes 1 and any other number
        /// becomes 0, so a stored 2 is cleared.
        /// </summary>
        private void ToggleMarkRec(int row)
        {
            if (Convert.ToInt32(m_CGrid.Rows[row].Cells[1].Value.ToString()) == 0)
            {
                SetMarkRec(row, 1);
            }
            else
            {
                SetMarkRec(row, 0);
            }
        }

        /// <summary>
        /// Writes val into the first byte of the record whose Record number the grid row shows and
        /// into the grid's column 1. Record numbers are the zero-based read positions SetData
        /// assigned, so the file is reopened and stepped through with WL_FirstRecord and
        /// WL_NextRecord until the count reaches it; this finds the right record as long as the
        /// file order has not changed since the load, however the grid is sorted. Errors in the
        /// loop are swallowed and 0 is always returned.
        /// </summary>
        private int SetMarkRec(int row, byte val)
        {
            // Column 0 is the Record column CreateDT adds first.
            int recNum = Convert.ToInt32(m_CGrid.Rows[row].Cells[0].Value.ToString());
            int i = 0;
            Type s = m_fd.m_StructType;
            string filename = m_fd.m_FileName;
            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            try
            {
                // Opens only the copy in the mandant directory; SetData passes the common
                // directory as a second path as well.
                handle = ctree.WL_CreateHandle(Path.Combine(Program.m_MandantDir, filename), false, 1);
                // The buffer starts at the struct size; a variable record can be longer and grows
                // it below.
                int len = Marshal.SizeOf(s);
                pS = Marshal.AllocCoTaskMem(len);
                if (ctree.WL_FirstRecord(handle, pS) == 0)
                {
                    do
                    {
                        // Compared before the increment, so the first record counts as 0.
                        if (i++ == recNum)
                        {
                            if (m_fd.m_bIsVariable != FileDesc.EVariableRecType.None)
                            {
                                // A variable file whose record reports length 0 stops in the
                                // debugger and is then treated as fixed-length; m_fd is the form's
                                // shared descriptor, so later reloads of this form read it as
                                // fixed too.
                                int recLen = ctree.WL_VRecordLength(handle);
                                if (recLen == 0)
                                {
                                    Debugger.Break();
                                    this.m_fd.m_bIsVariable = FileDesc.EVariableRecType.None;
                                    break;
                                }
                                else
                                {
                                    // ReAllocCoTaskMem may move the block, so pS must take the
                                    // returned pointer, and len follows so the reread and rewrite
                                    // use the full length.
                                    if (recLen > len)
                                    {
                                        pS = Marshal.ReAllocCoTaskMem(pS, recLen);
                                        len = recLen;
                                    }
                                    // The whole variable record is read into the buffer first, so
                                    // the rewrite stores the complete record with only byte 0
                                    // changed.
                                    ctree.WL_ReReadVRecord(handle, pS, len);
                                    m_CGrid.Rows[row].Cells[1].Value = val;
                                    Marshal.WriteByte(pS, 0, val);
                                    ctree.WL_ReWriteVRecord(handle, pS, len); // record length unchanged
                                }
                            }
                            else
                            {
                                // For fixed-length records the buffer already holds the current
                                // record from the last first/next call, so it is changed and
                                // written back directly.
                                m_CGrid.Rows[row].Cells[1].Value = val;
                                Marshal.WriteByte(pS, 0, val);
                                ctree.WL_ReWriteRecord(handle, pS);
                            }
                            break;
                        }
                    }
                    while (ctree.WL_NextRecord(handle, pS) == 0);
                }
            }
            catch { }
            // Cleanup sits after the empty catch, so it runs whether or not the scan threw.
            ctree.WL_ReleaseHandle(handle);
            if (pS != IntPtr.Zero)
                Marshal.FreeCoTaskMem(pS);
            return 0;
        }

        // Delete Marked Rec 
        private int DeleteAllMarkedRec()
        {
            // Deletes, in one pass in file order, every record whose first byte is 1, the mark
            // SetMarkRec writes. The byte is read from the record buffer, not from the grid, so
            // marks set before this load count too. The buffer has the fixed struct size even for
            // variable files, since only byte 0 is read. Errors are swallowed and the table is
            // reloaded, which numbers the remaining records from 0 again.
            Type s = m_fd.m_StructType;
            string filename = m_fd.m_FileName;
            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            try
            {
                handle = ctree.WL_CreateHandle(Path.Combine(Program.m_MandantDir, filename), false, 1);
                pS = Marshal.AllocCoTaskMem(Marshal.SizeOf(s));
                if (ctree.WL_FirstRecord(handle, pS) == 0)
                {
                    do
                    {
                        // Only the value 1 counts as marked; any other byte is kept.
                        if (Marshal.ReadByte(pS, 0) == 1)
                        {
                            if (m_fd.m_bIsVariable != FileDesc.EVariableRecType.None)
                            {
                                ctree.WL_DeleteVRecord(handle);
                            }
                            else
                            {
                                ctree.WL_DeleteRecord(handle);
                            }
                        }
                    }
                    while (ctree.WL_NextRecord(handle, pS) == 0);
                }
            }
            catch { }
            ctree.WL_ReleaseHandle(handle);
            if (pS != IntPtr.Zero)
                Marshal.FreeCoTaskMem(pS);
            SetData(m_fd, false, "");
            return 0;
        }

        // Delete Rec 
        private int DeleteRec(int row)
        {
            // Deletes the one record whose Record number the grid row shows, found by counting as
            // in SetMarkRec, then deletes the index file of the same name, for example
            // "pl_00000.idx" beside "pl_00000.dat", and reloads. After the reload the records
            // behind the deleted one show numbers one lower.
            int i = 0;
            Type s = m_fd.m_StructType;
            string filename = m_fd.m_FileName;
            int recNum = Convert.ToInt32(m_CGrid.Rows[row].Cells[0].Value.ToString());
            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            try
            {
                handle = ctree.WL_CreateHandle(Path.Combine(Program.m_MandantDir, filename), false, 1);
                pS = Marshal.AllocCoTaskMem(Marshal.SizeOf(s));
                if (ctree.WL_FirstRecord(handle, pS) == 0)
                {
                    do
                    {
                        if (i++ == recNum)
                        {
                            if (m_fd.m_bIsVariable != FileDesc.EVariableRecType.None)
                            {
                                ctree.WL_DeleteVRecord(handle);
                            }
                            else
                            {
                                ctree.WL_DeleteRecord(handle);
                            }
                            break;
                        }
                    }
                    while (ctree.WL_NextRecord(handle, pS) == 0);
                }
            }
            catch { }
            ctree.WL_ReleaseHandle(handle);
            if (pS != IntPtr.Zero)
                Marshal.FreeCoTaskMem(pS);
            // delete index file
            string path = Path.Combine(Program.m_MandantDir, filename);
            // Replace changes every ".dat" in the full path, directory names included.
            path = path.Replace(".dat", ".idx");
            try
            {
                // A missing index file is skipped without a message; only a failing delete shows
                // one.
                if (File.Exists(path)) File.Delete(path);
            }
            catch
            {
                MessageBox.Show("IndexFile:\n" + path + "\n konnte nicht gelöscht werden!", "Delete IndexFile", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            SetData(m_fd, false, "");
            return 0;
        }

        /// <summary>
        /// Runs the chosen action on the grid's current cell, which CellClickEvent moved to the
        /// right-clicked cell: the next double, the duplicate search, delete, toggle mark, mark all
        /// doubles, delete marked records or clear all marks. The list is removed afterwards in
        /// every case.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.m_ComboBox1.SelectedIndex)
            {
                case 1:
                    this.NextDouble(m_CGrid.CurrentCell.ColumnIndex, m_CGrid.CurrentCell.RowIndex);
                    break;
                case 2:
                    this.DuplicatesRecords(m_CGrid.CurrentCell.ColumnIndex, m_CGrid.CurrentCell.RowIndex);
                    break;
                case 3:
                    this.DeleteRec(m_CGrid.CurrentCell.RowIndex);
                    break;
                case 4:
                    this.ToggleMarkRec(m_CGrid.CurrentCell.RowIndex);
                    break;
                case 5:
                    this.MarkAllDouble(m_CGrid.CurrentCell.ColumnIndex);
                    break;
                case 6:
                    this.DeleteAllMarkedRec();
                    break;
                case 7:
                    this.ClearAllMarks();
                    break;
            }
            m_CGrid.Controls.Clear();
        }

        /// <summary>
        /// Adds columns for the fields of a struct type to dt, recursing into nested structs with a
        /// dotted prefix. Leaf fields give one column each, fixed arrays one column per element,
        /// and byte arrays above the threshold a single string column. AddToTable fills rows by
        /// position with the same GetFields call, so both must walk the fields the same way for
        /// values to land in the right columns.
        /// </summary>
        public DataTable CreateDT(DataTable dt, Type type, string prefix)
        {
            FieldInfo[] finfo = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            foreach (FieldInfo fi in finfo)
            {
                Type ft = fi.FieldType;
                Type ft1 = fi.FieldType;
                int arrctr = 1;
                string px = prefix;
                // The field type carries no length, so the element count comes from the MarshalAs
                // SizeConst; an array without that attribute keeps the count 1 and gets a single
                // column.
                bool bFieldIsArray = ft.IsArray;
                if (bFieldIsArray)
                {
                    // Will need to loop these
                    var atts = fi.GetCustomAttributes(typeof(MarshalAsAttribute), true);
                    if (atts != null && atts.Length > 0)
                    {
                        arrctr = ((MarshalAsAttribute)atts[0]).SizeConst;
                    }
                    // Example: a byte[] with SizeConst 20 becomes one string column; an int[] with
                    // SizeConst 3 becomes three columns.
                    if (arrctr > BYTE_ARRAY_THRESHOLD && fi.FieldType.FullName == "System.Byte[]")
                    {
                        arrctr = 1; // This byte[] will be converted to one single string
                        ft1 = typeof(string);
                        bFieldIsArray = false;
                    }
                    else
                    {
                        // The element type is the full name before the first '[', for example
                        // "System.Int32[]" gives "System.Int32".
                        int bracket = fi.FieldType.FullName.IndexOf('[');
                        ft1 = Type.GetType(fi.FieldType.FullName.Substring(0, bracket));
                    }
                }
                for (int i = 0; i < arrctr; i++)
                {
                    if (bFieldIsArray)
                    {
                        // Each element gets its own name; prefix "adr." with field "plz" gives
                        // "adr.plz[0]", "adr.plz[1]" and so on.
                        px = string.Format("{0}{1}[{2}]", prefix, fi.Name, i);
                    }
                    // Primitives and every type whose full name starts with "System.", strings and
                    // decimals among them, are leaves with one column each; anything else is
                    // expanded.
                    if (ft1.IsPrimitive || ft1.FullName.StartsWith("System."))
                    {
                        string nm = px;
                        if (!bFieldIsArray)
                        {
                            // Need to keep the prefix and change the FieldInfo[i]; a nested
                            // field's prefix already ends with "."
                            if (px.Length > 0 && !px.EndsWith(".")) nm = px + ".";
                            nm += fi.Name;
                        }
                        // Column names must be unique within a DataTable; two leaf fields that
                        // produce the same name make Columns.Add throw.
                        DataColumn col = new DataColumn(nm, ft1);
                        dt.Columns.Add(col);
                    }
                    else
                    {
                        string q = "";
                        if (fi.Name != "value" && !bFieldIsArray)
                            q = fi.Name + ".";
                        // Fields of a nested struct are added with the field name as a prefix,
                        // except for fields named "value"; an array element's prefix already
                        // holds it ("field[2]"). The fields after it follow.
                        CreateDT(dt, ft1, px + q);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds one row for a record: the overload below fills it from column 0 with RecNum
        /// first, then the row is appended and returned so callers can still set extra columns such
        /// as the variable data.
        /// </summary>
        public DataRow AddToTable(DataTable dt, Type type, object o, int RecNum)
        {
            DataRow dr = dt.NewRow();
            int ix = 0;
            AddToTable(dr, ref ix, type, o, RecNum, "");
            dt.Rows.Add(dr);
            return dr;
        }

        // Row-Nummer einfügen für Workspace
        public void AddToTable(DataRow dr, ref int ix, Type type, object obj, int RecNum, string field = "")
        {
            // reflect off the field
            FieldInfo[] finfo = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

            // Get record number
            if (ix == 0) dr[ix++] = RecNum;

            // ix is the next column to fill and is shared by reference with the recursive calls,
            // so nested fields continue where the outer ones stopped. With a field name only that
            // top-level field is written; nested calls pass "" and write all their fields.
            // SetPersLLData calls this four times on one row: the first call, at ix 0, puts RecNum
            // into column 0 and "key" into 1, then "pnr", "name" and the link field fill 2, 3 and
            // 4.
            foreach (FieldInfo fi in finfo)
            {
                // Values are read by name, and the runtime type of the value, not the declared
                // type as in CreateDT, decides how it is written.
                object val = type.InvokeMember(fi.Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.GetField | BindingFlags.Instance, null, obj, null);
                Type ft = val.GetType();
                Type ft1 = ft;
                object val2 = val;
                int arrctr = 1;
                bool bFieldIsArray = ft.IsArray;
                // The non-short-circuit | evaluates both tests; the result is the same as with ||.
                if ((fi.Name == field) | (field == ""))
                {
                    if (bFieldIsArray)
                    {
                        // Will need to loop these
                        arrctr = ((Array)val).Length;
                        if (arrctr > 0)
                        {
                            if (arrctr > BYTE_ARRAY_THRESHOLD &&
                                fi.FieldType.FullName == "System.Byte[]")
                            {
                                // Convert byte[] to string
                                val2 = ByteArray2String((byte[])val);
                                ft1 = typeof(string);
                                bFieldIsArray = false;
                                arrctr = 1; // This byte[] will be converted to one single string
                            }
                            else
                            {
                                // The element type is taken from element 0 and used for every
                                // element.
                                val2 = ((Array)val).GetValue(0);
                                ft1 = val2.GetType();
                            }
                        }
                    }
                    for (int i = 0; i < arrctr; i++)
                    {
                        if (bFieldIsArray)
                        {
                            val2 = ((Array)val).GetValue(i);
                        }
                        // need to expand classes inside classes; strings are classes
                        if (ft1.IsPrimitive || ft1.FullName.StartsWith("System."))
                        {
                            // DataRow converts the value to the column type set by CreateDT, for
                            // example an int RecNum into the Int64 Record column.
                            dr[ix++] = val2;
                        }
                        else
                        {
                            // do all fields in the contained class
                            AddToTable(dr, ref ix, ft1, val2, RecNum, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats bytes as two uppercase hex digits each, followed by a space: { 0x0A, 0xFF }
        /// gives "0A FF ". WriteSQLobj later strips the spaces for hex output.
        /// </summary>
        String ByteArray2String(byte[] arr)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr.Length == 1)
                    sb.AppendFormat("{0:I2} ", arr[i]);
                else
                    sb.AppendFormat("{0:X2} ", arr[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Loads fd into the grid without writing XML.
        /// </summary>
        public void SetData(FileDesc fd)
        {
            SetData(fd, false, "");
        }

        /// <summary>
        /// Reads every record of fd into a new table and, unless genXml is set, binds it to the
        /// grid. For each record the byte ranges named by EncryptionAttribute on the struct are
        /// decrypted in the buffer, the buffer is marshalled into the struct, and a row is added
        /// with a zero-based Record number; variable files also get their tail as text. With genXml
        /// the table's schema and data are written to xmlDir instead of being shown.
        /// </summary>
        public void SetData(FileDesc fd, bool genXml, string xmlDir)
        {
            Type s = fd.m_StructType;
            string filename = fd.m_FileName;

            object[] encrList = s.GetCustomAttributes(typeof(EncryptionAttribute), true);

            m_CGrid.AutoGenerateColumns = true;
            // Create a data table from the struct
            DataTable dt = this.CreateDT(s);
            if (genXml)
            {
                // write the structure to an xml file
                dt.WriteXmlSchema(xmlDir + "\\" + fd.m_FileName + ".xsd");
            }
            DataColumn colVariableData = null;
            if (fd.m_bIsVariable != FileDesc.EVariableRecType.None)
            {
                // Add column for the variable-length data
                colVariableData = dt.Columns.Add("_Variable Data_", typeof(string));
            }
            if (!genXml)
            {
                // The table is bound before it is filled; rows added later appear through the
                // binding.
                m_CGrid.DataSource = dt;
            }
            m_dt = dt;
            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            try
            {
                handle = ctree.WL_CreateHandlePlus(Path.Combine(Program.m_MandantDir, filename), Path.Combine(Program.m_CommonDir, filename), false, 1);
                int len = Marshal.SizeOf(s);
                // The buffer is twice the struct size plus 100 bytes, for a 200-byte struct 500
                // bytes, so short variable records fit without growing it; longer ones grow it
                // below.
                int bufsz = len * 2 + 100;
                pS = Marshal.AllocCoTaskMem(bufsz);
                int recnum = 0;
                if (ctree.WL_FirstRecord(handle, pS) == 0)
                {
                    do
                    {
                        // Decryption works in place on the raw buffer, one byte range per
                        // attribute, before the bytes are marshalled.
                        if (encrList != null && encrList.Length > 0)
                        {
                            foreach (EncryptionAttribute enc in encrList)
                            {
                                ctree.WL_DecryptBuffer(pS, enc.BytePosFrom, enc.BytePosTo);
                            }
                        }
                        object o = Marshal.PtrToStructure(pS, s);
                        // Frees unmanaged memory that marshalled fields may hold in the buffer;
                        // the buffer itself is reused for the next record.
                        Marshal.DestroyStructure(pS, s);
                        // These zero-based numbers are what SetMarkRec and DeleteRec count to when
                        // they look for a record.
                        DataRow row = this.AddToTable(dt, s, o, recnum++);
                        if (fd.m_bIsVariable != FileDesc.EVariableRecType.None)
                        {
                            int recLen = ctree.WL_VRecordLength(handle);
                            // A variable record of length 0 stops in the debugger and switches fd
                            // to fixed-length for the remaining records and for later users of the
                            // same descriptor; this row keeps an empty variable cell.
                            if (recLen == 0)
                            {
                                Debugger.Break();
                                fd.m_bIsVariable = FileDesc.EVariableRecType.None;
                            }
                            else
                            {
                                if (recLen > bufsz)
                                {
                                    pS = Marshal.ReAllocCoTaskMem(pS, recLen);
                                    bufsz = recLen;
                                }
                                // The full record, fixed part and tail, is read into the buffer;
                                // the tail starts at offset len.
                                ctree.WL_ReReadVRecord(handle, pS, bufsz);
                                // "???" remains for variable types other than String, for example
                                // byte data.
                                string VariableData = "???";
                                if (fd.m_bIsVariable == FileDesc.EVariableRecType.String)
                                {
                                    // The tail length is recLen minus the struct size; zero or
                                    // less means the record has no variable part.
                                    if ((recLen - len) > 0)
                                    {
                                        // Example: with a 200-byte struct and recLen 251, 50
                                        // characters are read from offset 200, leaving out the
                                        // closing zero.
                                        VariableData = Marshal.PtrToStringAnsi(new IntPtr(pS.ToInt64() + len), recLen - len - 1);    // -1 trailing 0
                                    }
                                    else VariableData = "";
                                }
                                row[colVariableData] = VariableData;
                            }
                        }
                    }
                    while (ctree.WL_NextRecord(handle, pS) == 0);
                }
            }
            finally
            {
                if (pS != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(pS);
                ctree.WL_ReleaseHandle(handle);
                if (genXml)
                {
                    // The XML data is written in finally, so it is written even when reading
                    // stopped with an exception, holding the rows read so far.
                    dt.WriteXml(xmlDir + "\\" + fd.m_FileName + ".xml");
                }
            }
        }

        /// <summary>
        /// Reads every record of a link-list file into the caller's table, which must already hold
        /// the Record column and the CreateDT columns of the same struct, as SetPersLLData builds
        /// it. It works like SetData but uses the m2_ descriptor fields, binds nothing and writes
        /// no XML. The buffer starts at exactly the struct size and grows only when a variable
        /// record is longer.
        /// </summary>
        public void FillTable(LinkListDesc fd, DataTable dt)
        {
            Type s = fd.m2_StructType;
            string filename = fd.m2_FileName;

            object[] encrList = s.GetCustomAttributes(typeof(EncryptionAttribute), true);

            // Create a column for the variable-length data
            DataColumn colVariableData = null;
            if (fd.m2_bIsVar != LinkListDesc.EVarRecType.None)
            {
                // The variable-data column is added here, after the struct columns, so it becomes
                // the table's last column.
                colVariableData = dt.Columns.Add("_Variable Data_", typeof(string));
            }
            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            try
            {
                handle = ctree.WL_CreateHandlePlus(Path.Combine(Program.m_MandantDir, filename), Path.Combine(Program.m_CommonDir, filename), false, 1);
                int len = Marshal.SizeOf(s);
                int bufsz = len;
                pS = Marshal.AllocCoTaskMem(bufsz);
                int recnum = 0;
                if (ctree.WL_FirstRecord(handle, pS) == 0)
                {
                    do
                    {
                        if (encrList != null && encrList.Length > 0)
                        {
                            foreach (EncryptionAttribute enc in encrList)
                            {
                                ctree.WL_DecryptBuffer(pS, enc.BytePosFrom, enc.BytePosTo);
                            }
                        }
                        object o = Marshal.PtrToStructure(pS, s);
                        Marshal.DestroyStructure(pS, s);
                        DataRow row = this.AddToTable(dt, s, o, recnum++);
                        if (fd.m2_bIsVar != LinkListDesc.EVarRecType.None)
                        {
                            int recLen = ctree.WL_VRecordLength(handle);
                            if (recLen == 0)
                            {
                                Debugger.Break();
                                // As in SetData, a zero length switches the descriptor to
                                // fixed-length for the rest of the file and for its later users.
                                fd.m2_bIsVar = LinkListDesc.EVarRecType.None;
                            }
                            else
                            {
                                if (recLen > bufsz)
                                {
                                    pS = Marshal.ReAllocCoTaskMem(pS, recLen);
                                    bufsz = recLen;
                                }
                                ctree.WL_ReReadVRecord(handle, pS, bufsz);
                                string VariableData = "???";
                                if (fd.m2_bIsVar == LinkListDesc.EVarRecType.String)
                                {
                                    // As in SetData: a record without a variable part gives "".
                                    if ((recLen - len) > 0)
                                        VariableData = Marshal.PtrToStringAnsi(new IntPtr(pS.ToInt64() + len), recLen - len - 1);    // -1 trailing 0
                                    else VariableData = "";
                                }
                                row[colVariableData] = VariableData;
                            }
                        }
                    }
                    while (ctree.WL_NextRecord(handle, pS) == 0);
                }
            }
            finally
            {
                if (pS != IntPtr.Zero)
                    Marshal.FreeCoTaskMem(pS);
                ctree.WL_ReleaseHandle(handle);
            }
        }

        /// <summary>
        /// Copies the data of the DestTab row whose key column equals key into dr: DestTab column i
        /// goes to dr[8 + i], so column 1 lands in 9, past the nine fixed person columns of
        /// SetPersLLData, and column 0, Record, is skipped. Only the first match is copied; an
        /// empty key or no match leaves dr unchanged.
        /// </summary>
        public void CopyRow(DataRow dr, DataTable DestTab, string key)
        {
            if (key != "")
            {
                string exp = "key ='" + key + "'";
                DataRow[] drr = DestTab.Select(exp);
                if (drr != null && drr.Length > 0)
                {
                    DataRow drr2 = drr[0];
                    for (int i = 1; i < DestTab.Columns.Count; i++)
                    {
                        dr[8 + i] = drr2[i];
                    }
                }
            }
        }

        // read optionenrec
        public string GetCommon()
        {
            // Reads the options file through a separate DataForm that is never shown, takes the
            // row whose key is 1, and stores its column 5 as Program.m_CommonDir. Column 0 is
            // Record, so this is the fifth flattened field. Without such a row m_CommonDir keeps
            // its value, and that value is returned.
            FileDesc fd = new FileDesc("",
            "pl_Opt01.dat",
            typeof(CTStruct.OPTIONENRECSTRU),
            "Options",
            FileDesc.EVariableRecType.None,
            8000);
            DataForm optionsForm = new DataForm();
            optionsForm.m_fd = fd;
            // With genXml false, xmlDir is never used, so null is passed.
            optionsForm.SetData(fd, false, null);
            optionsForm.Text = "Optionen";        // Optionsdatei
            DataRow[] drr = optionsForm.m_dt.Select("key = '1'");
            if (drr != null && drr.Length > 0)
            {
                Program.m_CommonDir = drr[0][5].ToString();
            }
            return Program.m_CommonDir;
        }

        public bool checkPassword(string benu, string pwd)
        {
            // Scans the user file for records whose abbreviation, in upper case, occurs anywhere
            // in benu, also in upper case, so "AB" matches "XABY", and checks pwd against each
            // such record's stored password with WL_CheckPassword. The first success returns true;
            // no match, or any exception, gives false.
            FileDesc fd = new FileDesc("",
           "pl_wl001.dat",
           typeof(CTStruct.USERRECSTRU_1),
           "MandUser",
           FileDesc.EVariableRecType.None,
           8000);

            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            // The buffer is allocated before the try and freed on both the success path and the
            // end path.
            pS = Marshal.AllocCoTaskMem(Marshal.SizeOf(fd.m_StructType));
            try
            {
                handle = ctree.WL_CreateHandle(Path.Combine(Program.m_MandantDir, fd.m_FileName), false, 1);
                if (ctree.WL_FirstRecord(handle, pS) == 0)
                {
                    do
                    {
                        CTStruct.USERRECSTRU_1 u = (CTStruct.USERRECSTRU_1)Marshal.PtrToStructure(pS, fd.m_StructType);
                        if (benu.ToUpper().Contains(u.benutzerkuerzel.ToUpper()))
                        {
                            string p = u.p_wort;
                            if (ctree.WL_CheckPassword(pwd, p))
                            {
                                // Returning skips the cleanup below, so the success path releases
                                // the handle and frees the buffer itself.
                                ctree.WL_ReleaseHandle(handle);
                                if (pS != IntPtr.Zero)
                                    Marshal.FreeCoTaskMem(pS);
                                return true;
                            }
                        }
                    }
                    while (ctree.WL_NextRecord(handle, pS) == 0);
                }
            }
            catch { };

            // Reached after the whole file is scanned without a match or after an exception was
            // swallowed.
            ctree.WL_ReleaseHandle(handle);
            if (pS != IntPtr.Zero)
                Marshal.FreeCoTaskMem(pS);

            return false;
        }

        /// <summary>
        /// Shows, for each person in the main file, the chain of link-list entries that starts at
        /// the person's link field. The first row per person holds Record, key, pnr, name and the
        /// link field, then the first entry's key, target key and next key, then the target
        /// record's data. Each further entry of the chain adds a row with the person's key and
        /// number but no name. Persons with an empty link field get no row.
        /// </summary>
        public void SetPersLLData(LinkListDesc llDest, DataTable dtLL, bool hidden = false, ToolStripStatusLabel StatusBar = null)
        {
            FileDesc fdMand = new FileDesc("PersHaupt",
                "pl_00000.dat",
                typeof(CTStruct.WL_RECSTRU),
                "Mitarbeiter-Hauptstruktur",
                FileDesc.EVariableRecType.None,
                8000);

            // The first nine columns, 0 to 8, are fixed; CopyRow writes target data from column 9
            // on.
            DataTable dtPers = new DataTable("Daten");
            dtPers.Columns.Add(new DataColumn("Record", typeof(int)));
            dtPers.Columns.Add(new DataColumn("Pers_Id", typeof(int)));
            dtPers.Columns.Add(new DataColumn("Pers_Nr", typeof(string)));
            dtPers.Columns.Add(new DataColumn("Pers_Name", typeof(string)));
            // Named after the link field, for example "Pers_" followed by its name.
            dtPers.Columns.Add(new DataColumn("Pers_" + llDest.m1_Field, typeof(int)));
            dtPers.Columns.Add(new DataColumn("LL_delete", typeof(bool)));      // diff Pers<->LL
            dtPers.Columns.Add(new DataColumn("LL_key", typeof(int)));
            dtPers.Columns.Add(new DataColumn("LL_target_key", typeof(int)));
            dtPers.Columns.Add(new DataColumn("LL_next_key", typeof(int)));

            m_CGrid.AutoGenerateColumns = true;

            if (StatusBar != null)
            {
                StatusBar.Text = "Lade Tabelle:" + llDest.m2_FileName;
                // DoEvents lets the status bar repaint during the long load; it also processes any
                // other pending input.
                Application.DoEvents();
            }
            // The target struct's columns follow the nine fixed columns, in the same order as in
            // dtTarget.
            CreateDT(dtPers, llDest.m2_StructType, "");
            if (llDest.m2_bIsVar != LinkListDesc.EVarRecType.None)
            {
                // Create a column for the variable-length data
                dtPers.Columns.Add("_Variable Data_", typeof(string));
            }

            DataTable dtTarget = new DataTable(llDest.m2_FriendlyName);
            // Create a 'Row#' column
            DataColumn colRowNum = new DataColumn("Record", Type.GetType("System.Int64"));
            dtTarget.Columns.Add(colRowNum);
            CreateDT(dtTarget, llDest.m2_StructType, "");
            // The target file is read once into dtTarget, and every chain entry looks its data up
            // there by key.
            FillTable(llDest, dtTarget);
            // Read MandHaupt
            Type t = fdMand.m_StructType;
            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            try
            {
                handle = ctree.WL_CreateHandle(Path.Combine(Program.m_MandantDir, fdMand.m_FileName), false, 1);
                // recnum stays 1 and serves only as an offset: drr1[recnum + 1] to drr1[recnum +
                // 3] are columns 2, 3 and 4 of the link-list table, the same columns
                // ExportPersLLData reads.
                int recnum = 1;
                pS = Marshal.AllocCoTaskMem(Marshal.SizeOf(t));
                if (ctree.WL_FirstRecord(handle, pS) == 0)
                {
                    do
                    {
                        object o = Marshal.PtrToStructure(pS, t);
                        Marshal.DestroyStructure(pS, t);
                        DataRow r = dtPers.NewRow();
                        int ix = 0;
                        // Each call writes only the named top-level field, continuing at ix; the
                        // four calls fill columns 1 to 4 after the record number 1 in column 0.
                        this.AddToTable(r, ref ix, t, o, 1, "key");
                        this.AddToTable(r, ref ix, t, o, 1, "pnr");
                        this.AddToTable(r, ref ix, t, o, 1, "name");
                        this.AddToTable(r, ref ix, t, o, 1, llDest.m1_Field);

                        // add LinkedList-Data
                        if (r[4].ToString() != "")
                        {
                            // The person's link value is the key of the chain's first entry in
                            // dtLL.
                            string exp = "key ='" + r[4].ToString() + "'";
                            DataRow[] drr = dtLL.Select(exp);
                            if (drr != null && drr.Length > 0)
                            {
                                DataRow drr1 = drr[0];
                                // Link-list columns 2, 3 and 4 are the entry's key, target key and
                                // next key.
                                r[6] = drr1[recnum + 1];
                                r[7] = drr1[recnum + 2];
                                r[8] = drr1[recnum + 3];        // next_key
                            }
                            CopyRow(r, dtTarget, r[7].ToString());     // target_key --> real data

                            dtPers.Rows.Add(r);
                            // The person row is added before the chain is followed, so its entries
                            // appear directly after it.
                            string next_key = r[8].ToString();
                            string persName = r[3].ToString();
                            if (StatusBar != null)
                            {
                                StatusBar.Text = "Tabelle:" + llDest.m2_FileName + " Mitarbeiter:" + persName;
                                Application.DoEvents();
                            }

                            // gehe Kette durch
                            while (next_key != "" & next_key != "0")
                            {
                                // Follows next keys until one is empty or "0". A key missing from
                                // dtLL leaves column 8 as DBNull, whose text is "", so the loop
                                // ends there.
                                DataRow rr = dtPers.NewRow();
                                // Only the person key and number are carried over; name and link
                                // field stay empty on continuation rows.
                                rr[1] = r[1];
                                rr[2] = r[2];
                                exp = "key ='" + next_key + "'";
                                drr = dtLL.Select(exp);
                                if (drr != null && drr.Length > 0)
                                {
                                    DataRow drr1 = drr[0];
                                    rr[6] = drr1[recnum + 1];
                                    rr[7] = drr1[recnum + 2];
                                    rr[8] = drr1[recnum + 3];        // next_key
                                }
                                CopyRow(rr, dtTarget, rr[7].ToString());     // target_key --> real data
                                next_key = rr[8].ToString();
                                dtPers.Rows.Add(rr);
                            }
                        }
                    }
                    while (ctree.WL_NextRecord(handle, pS) == 0);
                }
            }
            finally
            {
                ctree.WL_ReleaseHandle(handle);
            }
            if (pS != IntPtr.Zero)
                Marshal.FreeCoTaskMem(pS);
            // Unlike SetData, the table is bound only after all rows exist.
            m_CGrid.DataSource = dtPers;
            m_CGrid.AutoGenerateColumns = true;

            if (StatusBar != null)
            {
                StatusBar.Text = "";
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Writes the link-list chains of all persons as SQL INSERTs into the "LinkedList" table
        /// instead of a grid. Each entry gives the values '0', its key, target key and next key,
        /// the person's key, its position in the chain counting from 1, and the list's index. A
        /// commit line follows every 102 persons and one ends the output.
        /// </summary>
        public void ExportPersLLData(LinkListDesc llDest, DataTable dtLL, ToolStripStatusLabel StatusBar, StreamWriter SQLfile)
        {
            int uncommit = 0;
            FileDesc fdMand = new FileDesc("PersHaupt",
                "pl_00000.dat",
                typeof(CTStruct.WL_RECSTRU),
                "Mitarbeiter-Hauptstruktur",
                FileDesc.EVariableRecType.None,
                8000);
            m_CGrid.AutoGenerateColumns = true;

            if (StatusBar != null)
            {
                StatusBar.Text = "Lade Tabelle:" + llDest.m2_FileName;
                Application.DoEvents();
            }
            // Read MandHaupt
            Type t = fdMand.m_StructType;
            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            try
            {
                handle = ctree.WL_CreateHandle(Path.Combine(Program.m_MandantDir, fdMand.m_FileName), false, 1);
                pS = Marshal.AllocCoTaskMem(Marshal.SizeOf(t));
                if (ctree.WL_FirstRecord(handle, pS) == 0)
                {
                    if (StatusBar == null)
                    {
                        // Console progress is used only when there is no status bar.
                        Console.WriteLine("LinkedList für Tabelle:" + llDest.m2_FileName);
                    }
                    do
                    {
                        object o = Marshal.PtrToStructure(pS, t);
                        Marshal.DestroyStructure(pS, t);
                        // The link field's text is the key of the chain's first entry in dtLL.
                        string Txt = t.InvokeMember(llDest.m1_Field.ToString(), BindingFlags.GetField
                            | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, o, null).ToString();
                        string persName = t.InvokeMember("name", BindingFlags.GetField
                            | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, o, null).ToString();
                        t.InvokeMember("pnr", BindingFlags.GetField
                            | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, o, null).ToString();
                        string PersKey = t.InvokeMember("key", BindingFlags.GetField
                            | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, o, null).ToString();
                        // The list's index is written as the last value of every row for this
                        // list.
                        string idx = llDest.m_index.ToString();

                        // add LinkedList-Data
                        if (llDest.m1_Field.ToString() != "")
                        {
                            // Position within this person's chain, starting at 1 and increasing
                            // with each INSERT.
                            int evl = 1;
                            string exp = "key ='" + Txt + "'";
                            DataRow[] drr = dtLL.Select(exp);
                            string next_key = "";
                            if (drr != null && drr.Length > 0)
                            {
                                DataRow drr1 = drr[0];
                                // Column 4 is the next key, the same column SetPersLLData reads as
                                // recnum + 3.
                                next_key = drr1[4].ToString();
                                SQLfile.Write("INSERT INTO \"LinkedList\" VALUES ('0', '" +
                                 drr1[2] + "', '" +
                                 drr1[3] + "', '" +
                                 drr1[4] + "','" +
                                 PersKey + "', '" +
                                 evl++ + "', '" +
                                 idx + "');\n");
                            }
                            if (StatusBar != null)
                            {
                                StatusBar.Text = "LinkedList:" + llDest.m2_FileName + " Mitarbeiter:" + persName;
                                Application.DoEvents();
                            }
                            // gehe Kette durch
                            while (next_key != "" & next_key != "0")
                            {
                                exp = "key ='" + next_key + "'";
                                drr = dtLL.Select(exp);
                                // Cleared before the lookup, so an entry missing from dtLL writes
                                // an error line and ends the chain.
                                next_key = "";
                                if (drr != null)
                                {
                                    if (drr.Length > 0)
                                    {
                                        DataRow drr1 = drr[0];
                                        next_key = drr1[4].ToString();
                                        SQLfile.Write("INSERT INTO \"LinkedList\" VALUES ('0', '" +
                               drr1[2] + "', '" +
                               drr1[3] + "', '" +
                               drr1[4] + "','" +
                               PersKey + "', '" +
                               evl++ + "', '" +
                               idx + "');\n");
                                    }
                                    else
                                    {
                                        SQLfile.Write("ERROR in LinkedLis: " + fdMand.m_NewFileName + " Mitarbeiter:" + persName + ";\n");
                                    }
                                }
                            }
                        }
                        // The post-increment makes the test pass when the count was 101, that is
                        // on every 102nd person, and resets it to 0.
                        if (uncommit++ > 100)
                        {
                            SQLfile.Write("commit;\n");
                            uncommit = 0;
                        }
                    }
                    while (ctree.WL_NextRecord(handle, pS) == 0);
                }
            }
            finally
            {
                ctree.WL_ReleaseHandle(handle);
            }
            if (pS != IntPtr.Zero)
                Marshal.FreeCoTaskMem(pS);
            // A final commit covers the persons written since the last one.
            SQLfile.Write("commit;\n");
            if (StatusBar != null)
            {
                StatusBar.Text = "";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Walks the struct's fields like CreateDT and, for each leaf, registers a field
        /// description with the DoDa handle through WL_AddDoDa: the type's full name, the dotted
        /// column name, a size and a running number. When WriteSQLFile is set it also writes the
        /// matching SQL column definition. idx is a one-element array so every recursive call
        /// shares and advances the same counter.
        /// </summary>
        public void AddDoDa(Type type, IntPtr DoDaHandle, string prefix, int[] idx, StreamWriter file, bool WriteSQLFile)
        {
            FieldInfo[] finfo = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            foreach (FieldInfo fi in finfo)
            {
                Type ft = fi.FieldType;
                Type ft1 = fi.FieldType;
                int arrctr = 1;
                string px = prefix;
                bool bFieldIsArray = ft.IsArray;
                if (bFieldIsArray)
                {
                    // Will need to loop these
                    var atts = fi.GetCustomAttributes(typeof(MarshalAsAttribute), true);
                    if (atts != null && atts.Length > 0)
                    {
                        arrctr = ((MarshalAsAttribute)atts[0]).SizeConst;
                    }
                    if (arrctr > BYTE_ARRAY_THRESHOLD && fi.FieldType.FullName == "System.Byte[]")
                    {
                        arrctr = 1; // This byte[] will be converted to one single string
                        ft1 = typeof(string);
                        bFieldIsArray = false;
                    }
                    else
                    {
                        int bracket = fi.FieldType.FullName.IndexOf('[');
                        ft1 = Type.GetType(fi.FieldType.FullName.Substring(0, bracket));
                    }
                }

                // real size of field
                object[] atts1 = fi.GetCustomAttributes(typeof(MarshalAsAttribute), true);
                // size is the MarshalAs SizeConst, for example a string with SizeConst 30 gives
                // character (30). An array expanded per element has arrctr equal to SizeConst, so
                // size falls back to 1 per element; a byte array over the threshold has arrctr 1
                // and keeps its SizeConst, so a byte[20] gives binary (20).
                int size = 1;
                if (atts1 != null && atts1.Length > 0)
                {
                    size = ((MarshalAsAttribute)atts1[0]).SizeConst;
                }
                if(arrctr == size)
                    size = 1;

                for (int i = 0; i < arrctr; i++)
                {
                    if (bFieldIsArray)
                    {
                        px = string.Format("{0}{1}[{2}]", prefix, fi.Name, i);
                    }
                    if (ft1.IsPrimitive || ft1.FullName.StartsWith("System."))
                    {
                        string nm = px;
                        if (!bFieldIsArray)
                        {
                            // Need to keep the prefix and change the FieldInfo[i]; a nested
                            // field's prefix already ends with "."
                            if (px.Length > 0 && !px.EndsWith(".")) nm = px + ".";
                            nm += fi.Name;
                        }

                        if (WriteSQLFile)
                        {
                            // idx[0] counts the fields declared so far, nested ones too, so
                            // every field but the table's first is preceded by a comma.
                            if (idx[0] > 0)
                                file.WriteLine(",");

                            file.Write("    \"" + nm + "\" ");
                            // The SQL type follows the declared field type's full name by
                            // substring, so an element of an expanded Int32 array, whose name is
                            // "System.Int32[]", also becomes integer. UInt32 is tested before
                            // Int32 and UInt16 before Int16 because each unsigned name contains
                            // the signed one.
                            if (fi.FieldType.FullName.Contains("UInt32"))
                                file.Write("integer");
                            else if (fi.FieldType.FullName.Contains("Int32"))
                                file.Write("integer");
                            else if (fi.FieldType.FullName.Contains("Byte"))
                            {
                                // Size 1 covers a single byte and each element of an expanded byte
                                // array: a byte[5] gives five TINYINT columns.
                                if (size == 1)
                                {
                                    file.Write("TINYINT");
                                }
                                else
                                {
                                    file.Write("binary (" + size + ")");
                                }
                            }
                            else if (fi.FieldType.FullName.Contains("String"))
                                file.Write("character (" + size + ")");
                            else if (fi.FieldType.FullName.Contains("UInt16"))
                                file.Write("smallint");
                            else if (fi.FieldType.FullName.Contains("Int16"))
                                file.Write("smallint");
                            else if (fi.FieldType.FullName.Contains("Double"))
                                file.Write("double precision");
                            else if (fi.FieldType.FullName.Contains("Boolean"))
                                file.Write("smallint");
                            else if (fi.FieldType.FullName.Contains("Int64"))
                                file.Write("BIGINT");
                            else if (fi.FieldType.FullName.Contains("Single"))
                                file.Write("REAL");
                            else if (fi.FieldType.FullName.Contains("VAR"))
                                file.Write("character varying(8000)");
                            else if (fi.FieldType.FullName.Contains("Char"))
                                file.Write("character");
                            else
                                file.Write("xxxxxxxxxxxxxxxxxxxx unknown Type:{0}", fi.FieldType.FullName);
                        }
                        // Registered whether or not SQL is written; the post-increment numbers the
                        // first field 0.
                        ctree.WL_AddDoDa(DoDaHandle, fi.FieldType.FullName, nm, size, idx[0]++);
                    }
                    else
                    {
                        string q = "";
                        if (fi.Name != "value" && !bFieldIsArray)
                            q = fi.Name + ".";
                        // As in CreateDT: the nested fields, then the fields after it.
                        AddDoDa(ft1, DoDaHandle, px + q, idx, file, WriteSQLFile);
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Describes a file's fields to ctree and, when fd has a new name, writes a matching SQL
        /// create table statement. The field walk comes first, then one "_VariableData_" entry for
        /// variable files, and only then WL_PutDoDa with the final count idx[0]; the DoDa is
        /// released before the file handle. An empty new name means no SQL output, the same rule by
        /// which WriteDataToSQLFile skips a table.
        /// </summary>
        public void AddFields(FileDesc fd, string prefix, StreamWriter file)
        {
            int[] idx = new int[1];
            Type s = fd.m_StructType;
            IntPtr handle = IntPtr.Zero;
            bool bWriteSQLFile = !fd.m_NewFileName.Equals("");
            handle = ctree.WL_CreateHandle(Path.Combine(Program.m_MandantDir, fd.m_FileName), true, 1);
            if (bWriteSQLFile)
                file.WriteLine("create table \"" + fd.m_NewFileName + "\" (");
            IntPtr DoDaHandle = IntPtr.Zero;
            DoDaHandle = ctree.WL_CreateDoDa(500);
            AddDoDa(s, DoDaHandle, prefix, idx, file, bWriteSQLFile);
            if (fd.m_bIsVariable == FileDesc.EVariableRecType.String)
            {
                if (bWriteSQLFile)
                    file.Write(",\n    \"_VariableData_\" character varying(" + fd.m_varlen + ")");
                // Registered with size 0 and the next running number, for String and Byte variable
                // files alike.
                ctree.WL_AddDoDa(DoDaHandle, "System.VARDATA", "_VariableData_", 0, idx[0]++);
            }
            if (fd.m_bIsVariable == FileDesc.EVariableRecType.Byte)
            {
                if (bWriteSQLFile)
                    file.Write(",\n    \"_VariableData_\" VARBINARY ("+ fd.m_varlen + ")");
                ctree.WL_AddDoDa(DoDaHandle, "System.VARDATA", "_VariableData_", 0, idx[0]++);
            }
            // idx[0] now equals the number of entries added, variable entry included.
            ctree.WL_PutDoDa(handle, DoDaHandle, idx[0]);
            ctree.WL_ReleaseDoDa(DoDaHandle);
            if (bWriteSQLFile)
                file.WriteLine("\n);");
            ctree.WL_ReleaseHandle(handle);
        }

        /// <summary>
        /// Writes one value as a quoted SQL literal. Unless hexdump is set, unsigned values above
        /// the signed maximum are written as their negative two's-complement value: byte 200 gives
        /// '-56', UInt16 40000 gives '-25536', UInt32 3000000000 gives '-1294967296'. The text is
        /// then adjusted: booleans become 0 or 1, quotes are doubled, semicolons become colons and
        /// line breaks spaces.
        /// </summary>
        public void WriteSQLobj(StreamWriter SQLfile, object obj, bool hexdump, Type expandType)
        {
            string txt;
            if (!hexdump)
            {
                // The type name must equal "System.Byte" exactly, so byte arrays are never
                // sign-converted.
                if (expandType.FullName.Equals("System.Byte"))
                {
                    Int64 l = Convert.ToInt64(obj);
                    if (l > 127)
                    {
                        // Example: 200 - 256 = -56.
                        SQLfile.Write("'" + (l - 256).ToString() + "'");
                        return;
                    }
                }
                if (expandType.FullName.Contains("UInt16"))
                {
                    Int64 l = Convert.ToInt64(obj);
                    if (l > 32767)
                    {
                        SQLfile.Write("'" + (l - 65536).ToString() + "'");
                        return;
                    }
                }
                if (expandType.FullName.Contains("UInt32"))
                {
                    Int64 l = Convert.ToInt64(obj);
                    if (l > 2147483647)
                    {
                        SQLfile.Write("'" + (l - 4294967296).ToString() + "'");
                        return;
                    }
                }
            }
            txt = obj.ToString();
            if (txt.Contains("False")) txt = "0";
            if (txt.Contains("True")) txt = "1";
            // A doubled quote keeps the quoted literal intact: O'Neil is written as 'O''Neil'.
            if (txt.Contains("'")) txt = txt.Replace("'", "''");
            if (txt.Contains(";")) txt = txt.Replace(";", ":");    // SQL-Syntax
            if (txt.Contains("\r\n")) txt = txt.Replace("\r\n", " "); // SQL-Syntax
            // The hex text from ByteArray2String loses its spaces: "0A FF " becomes "0AFF", which
            // AddToSQL has prefixed with x, giving x'0AFF'.
            if (hexdump) txt = txt.Replace(" ", "");
            SQLfile.Write("'" + txt + "'");
        }

        // Row-Nummer einfügen für Workspace
        public void AddToSQL(StreamWriter SQLfile, ref int ix, Type type, object obj, string field = "")
        {
            // reflect off the field
            FieldInfo[] finfo = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

            // Writes a record's fields as comma-separated SQL literals in the same order as
            // CreateDT and AddDoDa, recursing into nested structs; unlike AddToTable no record
            // number is written. ix counts the values written so far and is shared with the
            // recursive calls, so only the record's first value goes without a leading comma. Byte
            // arrays above the threshold are written once as hex.
            foreach (FieldInfo fi in finfo)
            {
                object val = type.InvokeMember(fi.Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.GetField | BindingFlags.Instance, null, obj, null);
                Type ft = val.GetType();
                Type ft1 = ft;
                object val2 = val;
                int arrctr = 1;
                bool bFieldIsArray = ft.IsArray;
                bool hexdump = false;
                if ((fi.Name == field) | (field == ""))
                {
                    hexdump = false;
                    if (bFieldIsArray)
                    {
                        // Will need to loop these
                        arrctr = ((Array)val).Length;
                        if (arrctr > 0)
                        {
                            if (arrctr > BYTE_ARRAY_THRESHOLD &&
                                  fi.FieldType.FullName == "System.Byte[]")   // binary data
                            {
                                // Convert byte[] to string
                                val2 = ByteArray2String((byte[])val);
                                // Marked as byte[] so it counts as a leaf, its full name starting
                                // with "System.", and is not sign-converted in WriteSQLobj.
                                ft1 = typeof(byte[]);
                                bFieldIsArray = false;
                                arrctr = 1; // This byte[] will be converted to one single string
                                hexdump = true;
                            }
                            else
                            {
                                val2 = ((Array)val).GetValue(0);
                                ft1 = val2.GetType();
                            }
                        }
                    }
                    for (int i = 0; i < arrctr; i++)
                    {
                        if (bFieldIsArray)
                        {
                            val2 = ((Array)val).GetValue(i);
                        }
                        // need to expand classes inside classes; strings are classes
                        if (ft1.IsPrimitive || ft1.FullName.StartsWith("System."))
                        {
                            // ix is checked before the increment, so the first value has no comma
                            // in front.
                            if (ix++ > 0) SQLfile.Write(",");
                            if (hexdump) SQLfile.Write("x");
                            WriteSQLobj(SQLfile, val2, hexdump, ft1);
                        }
                        else
                        {
                            // do all fields in the contained class
                            AddToSQL(SQLfile, ref ix, ft1, val2, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes each record of fd as one INSERT INTO the table named by fd.m_NewFileName and
        /// returns the number of records. The values come from AddToSQL, followed by the variable
        /// tail for variable files, after the same decryption as in SetData. A commit line is
        /// written periodically and after the last record, followed by an "end of TABLE" line; a
        /// file without records gets neither. If WL_CheckHandle rejects the handle, nothing is
        /// written and 0 is returned.
        /// </summary>
        public int WriteDataToSQLFile(FileDesc fd, ToolStripStatusLabel StatusBar, StreamWriter SQLfile)
        {
            if (StatusBar != null)
            {
                StatusBar.Text = "Export Table:" + fd.m_FileName;
                Application.DoEvents();
            }
            // Do not write xx_idx files
            if (fd.m_NewFileName.Equals("")) return 0;
            int countr = 0;
            Type s = fd.m_StructType;
            string filename = fd.m_FileName;
            object[] encrList = s.GetCustomAttributes(typeof(EncryptionAttribute), true);

            IntPtr handle = IntPtr.Zero;
            IntPtr pS = IntPtr.Zero;
            handle = ctree.WL_CreateHandlePlus(Path.Combine(Program.m_MandantDir, filename), Path.Combine(Program.m_CommonDir, filename), false, 1);
            if (ctree.WL_CheckHandle(handle))
            {
                try
                {
                    int len = Marshal.SizeOf(s);
                    // Same sizing as in SetData: twice the struct size plus 100 bytes, grown only
                    // for longer variable records.
                    int bufsz = len * 2 + 100;
                    int uncommit = 0;
                    pS = Marshal.AllocCoTaskMem(bufsz);
                    if (ctree.WL_FirstRecord(handle, pS) == 0)
                    {
                        do
                        {
                            countr++;
                            // The test comes before the increment, so the first commit comes
                            // before the 101st INSERT and one more before every 101st after it.
                            if (uncommit++ >= 100)
                            {
                                SQLfile.Write("commit;\n");
                                uncommit = 0;
                            }
                            SQLfile.Write("INSERT INTO \"" + fd.m_NewFileName + "\" VALUES(");
                            if (encrList != null && encrList.Length > 0)
                            {
                                foreach (EncryptionAttribute enc in encrList)
                                {
                                    ctree.WL_DecryptBuffer(pS, enc.BytePosFrom, enc.BytePosTo);
                                }
                            }
                            object o = Marshal.PtrToStructure(pS, s);
                            Marshal.DestroyStructure(pS, s);

                            int ix = 0;
                            // ix starts at 0 for each record, so each VALUES list starts without a
                            // comma.
                            this.AddToSQL(SQLfile, ref ix, s, o, "");

                            if (fd.m_bIsVariable != FileDesc.EVariableRecType.None)
                            {
                                int recLen = ctree.WL_VRecordLength(handle);
                                if (recLen == 0)
                                {
                                    Debugger.Break();
                                    fd.m_bIsVariable = FileDesc.EVariableRecType.None;
                                }
                                else
                                {
                                    if (recLen > bufsz)
                                    {
                                        pS = Marshal.ReAllocCoTaskMem(pS, recLen);
                                        bufsz = recLen;
                                    }
                                    ctree.WL_ReReadVRecord(handle, pS, bufsz);
                                    string VariableData = "???";
                                    if (fd.m_bIsVariable == FileDesc.EVariableRecType.String)
                                    {
                                        // Reads up to the first zero byte. A record without a
                                        // variable part gives "": the buffer behind the fixed
                                        // part still holds the previous record's text.
                                        if ((recLen - len) > 0)
                                            VariableData = Marshal.PtrToStringAnsi(new IntPtr(pS.ToInt64() + len));
                                        else VariableData = "";
                                    }
                                    // A byte tail is written as one hex literal with a leading
                                    // comma: tail bytes 0x01 and 0xAB give , x'01AB'.
                                    if (fd.m_bIsVariable == FileDesc.EVariableRecType.Byte)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        for (int i = 0; i < recLen - len; i++)
                                        {
                                            sb.AppendFormat("{0:X2}", Marshal.ReadByte(pS, len + i));
                                        }
                                        SQLfile.Write(", x'" + sb.ToString() + "' ");
                                    }
                                    else
                                    {
                                        // The text tail goes through WriteSQLobj with type byte[],
                                        // so it is quoted and escaped but never sign-converted.
                                        if (ix++ > 0) SQLfile.Write(",");
                                        WriteSQLobj(SQLfile, VariableData, false, typeof(byte[]));
                                    }
                                }
                            }
                            // Closes the VALUES list and ends the statement.
                            SQLfile.WriteLine(");");
                        }
                        while (ctree.WL_NextRecord(handle, pS) == 0);
                        SQLfile.Write("commit;\n");
                        SQLfile.Write("end of TABLE " + fd.m_NewFileName + ";\n");
                    }
                }
                finally
                {
                    if (pS != IntPtr.Zero)
                        Marshal.FreeCoTaskMem(pS);
                }
            }
            // Released whether or not WL_CheckHandle accepted the handle.
            ctree.WL_ReleaseHandle(handle);
            if (StatusBar != null)
            {
                StatusBar.Text = "";
                Application.DoEvents();
            }
            else
            {
                // Without a status bar the count goes to the console, as "250 Export Table:"
                // followed by the old and the new name.
                Console.WriteLine(countr.ToString() + " Export Table:" + fd.m_FileName + " --> " + fd.m_NewFileName);
            }
            return countr;
        }

        /// <summary>
        /// Disposes designer components, if any, before the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is anchored to all four edges, so it resizes with the form and keeps a 12-pixel
        /// margin: 1026 - 12 - 1002 = 12 on the right and 528 - 12 - 504 = 12 at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataForm));
            this.m_CGrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // m_CGrid
            // 
            this.m_CGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_CGrid.Location = new System.Drawing.Point(12, 12);
            this.m_CGrid.Name = "m_CGrid";
            this.m_CGrid.Size = new System.Drawing.Size(1002, 504);
            this.m_CGrid.TabIndex = 0;
            // 
            // DataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 528);
            this.Controls.Add(this.m_CGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataForm";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.m_CGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
