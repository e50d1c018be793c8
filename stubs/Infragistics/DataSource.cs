// Stand-in for the Infragistics data source component (Infragistics.Win.UltraWinDataSource.UltraDataSource):
// a band of columns and a row count; a cell with no stored value raises CellDataRequested when it is read, and
// keeps the answer when the handler says so. A grid binds to it as to any list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; set; }
        public Type DataType { get; set; } = typeof(string);
        public object DefaultValue { get; set; }
        public bool ReadOnly { get; set; }
        public UltraDataBand Band { get; internal set; }
        public int Index { get { return Band.Columns.IndexOf(this); } }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly List<UltraDataColumn> m_Columns = new List<UltraDataColumn>();
        private readonly UltraDataBand m_Band;
        internal UltraDataColumnsCollection(UltraDataBand band) { m_Band = band; }
        public int Count { get { return m_Columns.Count; } }
        public UltraDataColumn this[int index] { get { return m_Columns[index]; } }
        public UltraDataColumn this[string key] { get { return m_Columns.First(c => c.Key == key); } }
        public int IndexOf(UltraDataColumn c) { return m_Columns.IndexOf(c); }
        public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }
        public UltraDataColumn Add(string key, Type dataType)
        {
            UltraDataColumn c = new UltraDataColumn(key) { DataType = dataType };
            AddColumn(c);
            return c;
        }
        public void AddRange(object[] columns) { foreach (UltraDataColumn c in columns) AddColumn(c); }
        private void AddColumn(UltraDataColumn c) { c.Band = m_Band; m_Columns.Add(c); }
        public IEnumerator<UltraDataColumn> GetEnumerator() { return m_Columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource owner, string key) { Owner = owner; Key = key; Columns = new UltraDataColumnsCollection(this); }
        internal UltraDataSource Owner { get; }
        public string Key { get; set; }
        public UltraDataColumnsCollection Columns { get; }
    }

    public class UltraDataRow
    {
        private readonly Dictionary<UltraDataColumn, object> m_Values = new Dictionary<UltraDataColumn, object>();
        internal UltraDataRow(UltraDataSource owner) { Owner = owner; }
        internal UltraDataSource Owner { get; }
        public int Index { get { return Owner.Rows.IndexOf(this); } }
        public object Tag { get; set; }

        public object this[string key] { get { return GetCellValue(Owner.Band.Columns[key]); } set { SetCellValue(Owner.Band.Columns[key], value); } }
        public object this[int index] { get { return GetCellValue(Owner.Band.Columns[index]); } set { SetCellValue(Owner.Band.Columns[index], value); } }

        /// <summary>A stored value, else the one CellDataRequested gives (stored when CacheData stays true).</summary>
        public object GetCellValue(UltraDataColumn column)
        {
            object v;
            if (m_Values.TryGetValue(column, out v)) return v;
            CellDataRequestedEventArgs e = new CellDataRequestedEventArgs(this, column) { Data = column.DefaultValue };
            Owner.OnCellDataRequested(e);
            if (e.CacheData) m_Values[column] = e.Data;
            return e.Data;
        }
        public void SetCellValue(UltraDataColumn column, object value)
        {
            m_Values[column] = value;
            Owner.OnCellDataUpdated(new CellDataUpdatedEventArgs(this, column, value));
        }
    }

    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly List<UltraDataRow> m_Rows = new List<UltraDataRow>();
        private readonly UltraDataSource m_Owner;
        internal UltraDataRowsCollection(UltraDataSource owner) { m_Owner = owner; }
        public int Count { get { return m_Rows.Count; } }
        public UltraDataRow this[int index] { get { return m_Rows[index]; } }
        public int IndexOf(UltraDataRow row) { return m_Rows.IndexOf(row); }
        public UltraDataRow Add() { UltraDataRow r = new UltraDataRow(m_Owner); m_Rows.Add(r); return r; }
        public UltraDataRow Add(object[] values)
        {
            UltraDataRow r = Add();
            for (int i = 0; i < values.Length; i++) r.SetCellValue(m_Owner.Band.Columns[i], values[i]);
            return r;
        }
        /// <summary>Sets the number of rows; their values come through CellDataRequested.</summary>
        public void SetCount(int count)
        {
            while (m_Rows.Count > count) m_Rows.RemoveAt(m_Rows.Count - 1);
            while (m_Rows.Count < count) m_Rows.Add(new UltraDataRow(m_Owner));
        }
        public void Clear() { m_Rows.Clear(); }
        public void Remove(UltraDataRow row) { m_Rows.Remove(row); }
        public IEnumerator<UltraDataRow> GetEnumerator() { return m_Rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        internal List<UltraDataRow> List { get { return m_Rows; } }
    }

    public class CellDataRequestedEventArgs : EventArgs
    {
        public CellDataRequestedEventArgs(UltraDataRow row, UltraDataColumn column) { Row = row; Column = column; }
        public UltraDataRow Row { get; }
        public UltraDataColumn Column { get; }
        public object Data { get; set; }
        public bool CacheData { get; set; } = true;
    }
    public delegate void CellDataRequestedEventHandler(object sender, CellDataRequestedEventArgs e);

    public class CellDataUpdatedEventArgs : EventArgs
    {
        public CellDataUpdatedEventArgs(UltraDataRow row, UltraDataColumn column, object newValue) { Row = row; Column = column; NewValue = newValue; }
        public UltraDataRow Row { get; }
        public UltraDataColumn Column { get; }
        public object NewValue { get; }
    }
    public delegate void CellDataUpdatedEventHandler(object sender, CellDataUpdatedEventArgs e);

    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        public UltraDataSource() { Band = new UltraDataBand(this, "Band 0"); Rows = new UltraDataRowsCollection(this); }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }
        /// <summary>
        /// This stub has one band and no child bands, so a bound grid sees a flat list; the
        /// library's bands can carry child bands for hierarchical data.
        /// </summary>
        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        public event CellDataRequestedEventHandler CellDataRequested;
        public event CellDataUpdatedEventHandler CellDataUpdated;
        internal void OnCellDataRequested(CellDataRequestedEventArgs e) { CellDataRequested?.Invoke(this, e); }
        internal void OnCellDataUpdated(CellDataUpdatedEventArgs e) { CellDataUpdated?.Invoke(this, e); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        bool IListSource.ContainsListCollection { get { return false; } }
        /// <summary>
        /// GetList returns an ArrayList copy of the rows as they are at that call. Rows added,
        /// removed or resized by SetCount afterwards are not seen by a bound grid until it asks for
        /// the list again; the library's bound list reports such changes to the control.
        /// </summary>
        IList IListSource.GetList() { return new RowList(this); }

        /// <summary>The rows as a list whose properties are the band's columns.</summary>
        private sealed class RowList : ArrayList, ITypedList
        {
            private readonly UltraDataSource m_Owner;
            public RowList(UltraDataSource owner) : base(owner.Rows.List) { m_Owner = owner; }
            public string GetListName(PropertyDescriptor[] listAccessors) { return m_Owner.Band.Key; }
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
            {
                return new PropertyDescriptorCollection(m_Owner.Band.Columns.Select(c => (PropertyDescriptor)new ColumnDescriptor(c)).ToArray());
            }
        }

        private sealed class ColumnDescriptor : PropertyDescriptor
        {
            private readonly UltraDataColumn m_Column;
            public ColumnDescriptor(UltraDataColumn column) : base(column.Key, null) { m_Column = column; }
            public override Type ComponentType { get { return typeof(UltraDataRow); } }
            public override bool IsReadOnly { get { return m_Column.ReadOnly; } }
            public override Type PropertyType { get { return m_Column.DataType; } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return ((UltraDataRow)component).GetCellValue(m_Column); }
            public override void SetValue(object component, object value) { ((UltraDataRow)component).SetCellValue(m_Column, value); }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }
    }
}
