// Stand-in for the Infragistics WinForms grid (Infragistics.Win.UltraWinGrid): layout, override, bands,
// columns, sorting and row filters. Settings are kept; those with a WinForms equal are applied by UltraGridBase.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridOverride
    {
        public DefaultableBoolean AllowUpdate { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public int RowSelectorWidth { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public RowFilterAction RowFilterAction { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public int CellPadding { get; set; }
        public int FixedRowsLimit { get; set; }
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance RowAlternateAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
    }

    public class GroupByBox
    {
        /// <summary>
        /// Infragistics shows the group-by box unless told otherwise (Hidden defaults to false),
        /// but this stub starts it hidden, so a form that never sets Hidden shows no group-by box
        /// here.
        /// </summary>
        public bool Hidden { get; set; } = true;
        public GroupByBoxStyle Style { get; set; }
        public string Prompt { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> m_Bands = new List<UltraGridBand>();
        private readonly UltraGridLayout m_Layout;
        internal BandsCollection(UltraGridLayout layout) { m_Layout = layout; }

        /// <summary>The first band exists before binding, so layouts can be set up front.</summary>
        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && m_Bands.Count == 0) { Add(new UltraGridBand("", -1)); m_AutoCreated = true; }
                return m_Bands[index];
            }
        }
        public UltraGridBand this[string key] { get { return m_Bands.First(b => b.Key == key); } }
        public int Count { get { return m_Bands.Count; } }
        private bool m_AutoCreated;
        /// <summary>A designer band replaces the empty first band made on first access.</summary>
        public void Add(UltraGridBand band)
        {
            if (m_AutoCreated && m_Bands.Count == 1 && m_Bands[0].Columns.Count == 0) m_Bands.Clear();
            m_AutoCreated = false;
            band.Layout = m_Layout;
            band.Index = m_Bands.Count;
            m_Bands.Add(band);
        }
        internal void RemoveFrom(int index) { m_Bands.RemoveRange(index, m_Bands.Count - index); }
        public IEnumerator<UltraGridBand> GetEnumerator() { return m_Bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridBand : KeyedSubObjectBase
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; ParentIndex = parentIndex; Columns = new UltraGridColumnsCollection(this); SortedColumns = new SortedColumnsCollection(this); ColumnFilters = new ColumnFiltersCollection(this); }
        public int ParentIndex { get; }
        public int Index { get; internal set; }
        public UltraGridLayout Layout { get; internal set; }
        public UltraGridColumnsCollection Columns { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public bool Hidden { get; set; }
        public string Caption { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public bool CardView { get; set; }
        /// <summary>For a child band: the parent item's property that gives its rows.</summary>
        internal PropertyDescriptor RelationDescriptor { get; set; }

        /// <summary>Band override first, then the layout's.</summary>
        internal T Resolve<T>(Func<UltraGridOverride, T> get, T unset)
        {
            T v = get(Override);
            if (!EqualityComparer<T>.Default.Equals(v, unset) || Layout == null) return v;
            return get(Layout.Override);
        }
    }

    public class ColumnHeader
    {
        internal ColumnHeader(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
        private string m_Caption;
        private int m_VisiblePosition = -1;
        public string Caption { get { return m_Caption; } set { m_Caption = value; Column.Changed(); } }
        public int VisiblePosition { get { return m_VisiblePosition; } set { m_VisiblePosition = value; Column.Changed(); } }
        public Appearance Appearance { get; set; } = new Appearance();
        public override string ToString() { return Caption ?? Column.Key; }
    }

    public class UltraGridColumn : KeyedSubObjectBase
    {
        public UltraGridColumn(string key)
        {
            Key = key; Header = new ColumnHeader(this);
            Editor.OwnerValue = () => ActiveCell?.Text;
            Editor.SetOwnerValue = v => ActiveCell?.Row.Grid.SetEditorValue(ActiveCell, v);
        }
        private UltraGridCell ActiveCell { get { UltraGridCell c = Band?.Layout?.Grid?.ActiveCell; return c != null && c.Column == this ? c : null; } }
        public UltraGridColumn(string key, int index, bool unused) : this(key) { }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public ColumnHeader Header { get; }
        private bool m_Hidden;
        internal int m_Width = 100;
        public bool Hidden { get { return m_Hidden; } set { m_Hidden = value; Changed(); } }
        public int Width { get { return m_Width; } set { m_Width = value; Changed(); } }
        /// <summary>A change after binding is shown at once.</summary>
        internal void Changed() { if (Band != null && Band.Columns.IndexOf(this) >= 0) Band.Layout?.Grid?.OnLayoutChanged(); }
        public string Format { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public Type DataType { get; set; } = typeof(string);
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Activation CellActivation { get; set; }
        /// <summary>Overrides the band's click action for this column when set.</summary>
        public CellClickAction CellClickAction { get; set; }
        public ValueList ValueList { get; set; }
        public ColumnStyle Style { get; set; }
        public EmbeddableEditorBase Editor { get; } = new EmbeddableEditorBase();
        public string Formula { get; set; }
        public int MaxLength { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public bool IsVisibleInLayout { get { return !Hidden && (Band == null || !Band.Hidden); } }
        public bool IsBound { get { return PropertyDescriptor != null; } }
        internal PropertyDescriptor PropertyDescriptor { get; set; }

        private SortIndicator m_SortIndicator;
        /// <summary>Setting the indicator puts the column into or out of the band's sort.</summary>
        public SortIndicator SortIndicator
        {
            get { return m_SortIndicator; }
            set
            {
                m_SortIndicator = value;
                if (Band == null) return;
                if (value == SortIndicator.None || value == SortIndicator.Disabled) Band.SortedColumns.RemoveColumn(this);
                else if (!Band.SortedColumns.Contains(this)) Band.SortedColumns.AddColumn(this);
            }
        }
        internal void SetSortIndicatorOnly(SortIndicator value) { m_SortIndicator = value; }
        public bool IsGroupByColumn { get { return Band != null && Band.SortedColumns.IsGroupBy(this); } }
        public override string ToString() { return Key; }
    }

    public class ColumnEnumerator : IEnumerator<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> m_List;
        private int m_Pos = -1;
        internal ColumnEnumerator(List<UltraGridColumn> list) { m_List = new List<UltraGridColumn>(list); }
        public UltraGridColumn Current { get { return m_List[m_Pos]; } }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext() { return ++m_Pos < m_List.Count; }
        public void Reset() { m_Pos = -1; }
        public void Dispose() { }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> m_Columns = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public int Count { get { return m_Columns.Count; } }
        public UltraGridColumn this[int index] { get { return m_Columns[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key, "key");
                return m_Columns[i];
            }
        }
        public bool Exists(string key) { return IndexOf(key) >= 0; }
        public int IndexOf(string key) { return m_Columns.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(UltraGridColumn column) { return m_Columns.IndexOf(column); }

        /// <summary>Adds an unbound column.</summary>
        public UltraGridColumn Add(string key) { return Add(key, key); }
        public UltraGridColumn Add(string key, string caption)
        {
            UltraGridColumn col = new UltraGridColumn(key);
            col.Header.Caption = caption;
            Insert(col);
            return col;
        }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Insert(c); }
        internal void Insert(UltraGridColumn col)
        {
            col.Band = Band;
            if (col.Header.VisiblePosition < 0) col.Header.VisiblePosition = m_Columns.Count;
            m_Columns.Add(col);
            Band.Layout?.Grid?.OnLayoutChanged();
        }
        public void Remove(UltraGridColumn column)
        {
            m_Columns.Remove(column);
            Band.SortedColumns.RemoveColumn(column);
            Band.Layout?.Grid?.OnLayoutChanged();
        }
        public void ClearUnbound() { m_Columns.RemoveAll(c => !c.IsBound); }
        public ColumnEnumerator GetEnumerator() { return new ColumnEnumerator(m_Columns); }
        IEnumerator<UltraGridColumn> IEnumerable<UltraGridColumn>.GetEnumerator() { return GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        /// <summary>Columns by header position, for display and export.</summary>
        internal List<UltraGridColumn> InDisplayOrder() { return m_Columns.OrderBy(c => c.Header.VisiblePosition).ThenBy(c => m_Columns.IndexOf(c)).ToList(); }
    }

    /// <summary>The band's columns (the parts name the collection by both names).</summary>
    public class UltraGridColumnsCollection : ColumnsCollection
    {
        internal UltraGridColumnsCollection(UltraGridBand band) : base(band) { }
    }

    /// <summary>The band's sort and group-by columns, in order.</summary>
    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> m_Columns = new List<UltraGridColumn>();
        private readonly HashSet<UltraGridColumn> m_GroupBy = new HashSet<UltraGridColumn>();
        internal SortedColumnsCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public int Count { get { return m_Columns.Count; } }
        public UltraGridColumn this[int index] { get { return m_Columns[index]; } }
        public UltraGridColumn this[string key] { get { return m_Columns.First(c => c.Key == key); } }
        public bool Contains(UltraGridColumn c) { return m_Columns.Contains(c); }
        internal bool IsGroupBy(UltraGridColumn c) { return m_GroupBy.Contains(c); }

        public int Add(UltraGridColumn column, bool descending) { return Add(column, descending, false); }
        public int Add(string key, bool descending) { return Add(Band.Columns[key], descending, false); }
        /// <summary>Group-by columns come before plain sort columns.</summary>
        public int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            m_Columns.Remove(column);
            column.SetSortIndicatorOnly(descending ? SortIndicator.Descending : SortIndicator.Ascending);
            int pos = m_Columns.Count;
            if (groupBy) { m_GroupBy.Add(column); pos = m_Columns.Count(c => m_GroupBy.Contains(c)); }
            else m_GroupBy.Remove(column);
            m_Columns.Insert(pos, column);
            Band.Layout?.Grid?.RefreshRows();
            return pos;
        }
        internal void AddColumn(UltraGridColumn column) { if (!m_Columns.Contains(column)) m_Columns.Add(column); }
        internal void RemoveColumn(UltraGridColumn column) { m_Columns.Remove(column); m_GroupBy.Remove(column); }
        public void Remove(UltraGridColumn column) { RemoveColumn(column); column.SetSortIndicatorOnly(SortIndicator.None); Band.Layout?.Grid?.RefreshRows(); }
        public void Clear()
        {
            foreach (UltraGridColumn c in m_Columns) c.SetSortIndicatorOnly(SortIndicator.None);
            m_Columns.Clear(); m_GroupBy.Clear();
            Band.Layout?.Grid?.RefreshRows();
        }
        internal SortedColumnsCollection Copy()
        {
            SortedColumnsCollection copy = new SortedColumnsCollection(Band);
            copy.m_Columns.AddRange(m_Columns);
            foreach (UltraGridColumn c in m_GroupBy) copy.m_GroupBy.Add(c);
            return copy;
        }
        internal void SetFrom(SortedColumnsCollection other)
        {
            m_Columns.Clear(); m_Columns.AddRange(other.m_Columns);
            m_GroupBy.Clear(); foreach (UltraGridColumn c in other.m_GroupBy) m_GroupBy.Add(c);
        }
        /// <summary>
        /// The regroup argument is ignored here and every call just refreshes the rows, whereas in
        /// Infragistics it chooses whether rows are regrouped as well as resorted.
        /// </summary>
        public void RefreshSort(bool regroup) { Band.Layout?.Grid?.RefreshRows(); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return m_Columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator op, object compareValue) { ComparisionOperator = op; CompareValue = compareValue; }
        public FilterComparisionOperator ComparisionOperator { get; set; }
        public object CompareValue { get; set; }

        /// <summary>Text operators compare the display text, case-insensitively; the others compare values.</summary>
        public bool Meets(object value, string text)
        {
            string cmp = Convert.ToString(CompareValue, CultureInfo.CurrentCulture) ?? "";
            text = text ?? "";
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.StartsWith: return text.StartsWith(cmp, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.EndsWith: return text.EndsWith(cmp, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.Contains: return text.IndexOf(cmp, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.Like:
                    return System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(cmp).Replace("\\*", ".*").Replace("\\?", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            int c = Compare(value, CompareValue);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return c == 0;
                case FilterComparisionOperator.NotEquals: return c != 0;
                case FilterComparisionOperator.LessThan: return c < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return c <= 0;
                case FilterComparisionOperator.GreaterThan: return c > 0;
                default: return c >= 0;
            }
        }

        internal static int Compare(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() != b.GetType() && a is IConvertible && b is IConvertible)
            {
                try { b = Convert.ChangeType(b, a.GetType(), CultureInfo.CurrentCulture); }
                catch (Exception) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase); }
            }
            if (a is string) return string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase);
            if (a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }

    public class FilterConditionsCollection : List<FilterCondition>
    {
        public FilterCondition Add(FilterComparisionOperator op, object compareValue)
        {
            FilterCondition c = new FilterCondition(op, compareValue);
            base.Add(c);
            return c;
        }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
        public FilterConditionsCollection FilterConditions { get; } = new FilterConditionsCollection();
        public FilterLogicalOperator LogicalOperator { get; set; }
        public void ClearFilterConditions() { FilterConditions.Clear(); }

        public bool Meets(object value, string text)
        {
            if (FilterConditions.Count == 0) return true;
            return LogicalOperator == FilterLogicalOperator.And
                ? FilterConditions.All(c => c.Meets(value, text))
                : FilterConditions.Any(c => c.Meets(value, text));
        }
        public override string ToString()
        {
            return string.Join(LogicalOperator == FilterLogicalOperator.And ? " And " : " Or ",
                FilterConditions.Select(c => c.ComparisionOperator + " " + c.CompareValue));
        }
    }

    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        private readonly Dictionary<UltraGridColumn, ColumnFilter> m_Filters = new Dictionary<UltraGridColumn, ColumnFilter>();
        private readonly UltraGridBand m_Band;
        internal ColumnFiltersCollection(UltraGridBand band) { m_Band = band; }
        public ColumnFilter this[string key] { get { return this[m_Band.Columns[key]]; } }
        public ColumnFilter this[int index] { get { return this[m_Band.Columns[index]]; } }
        public ColumnFilter this[UltraGridColumn column]
        {
            get
            {
                ColumnFilter f;
                if (!m_Filters.TryGetValue(column, out f)) m_Filters[column] = f = new ColumnFilter(column);
                return f;
            }
        }
        public int Count { get { return m_Filters.Count; } }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public void ClearAllFilters() { foreach (ColumnFilter f in m_Filters.Values) f.FilterConditions.Clear(); m_Band.Layout?.Grid?.RefreshRows(); }
        public IEnumerator<ColumnFilter> GetEnumerator() { return m_Filters.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid) { Grid = grid; Bands = new BandsCollection(this); BandsSerializer = Bands; }
        public UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        /// <summary>The designer adds its bands here.</summary>
        public BandsCollection BandsSerializer { get; }
        public UltraGridOverride Override { get; private set; } = new UltraGridOverride();
        public Appearance Appearance { get; set; } = new Appearance();
        public AppearancesCollection Appearances { get; } = new AppearancesCollection();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public DefaultableBoolean CaptionVisible { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public int MaxColScrollRegions { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public ViewStyle ViewStyle { get; set; } = ViewStyle.MultiBand;
        public TabNavigation TabNavigation { get; set; }
        public DefaultableBoolean InterBandSpacing { get; set; }

        private ViewStyleBand m_ViewStyleBand;
        public ViewStyleBand ViewStyleBand
        {
            get { return m_ViewStyleBand; }
            set { m_ViewStyleBand = value; Grid?.OnLayoutChanged(); }
        }

        public void RefreshFilters() { Grid?.RefreshRows(); }

        /// <summary>The copy an exporter hands to its BeginExport handler: same grid, own view settings.</summary>
        public UltraGridLayout CloneForExport()
        {
            UltraGridLayout copy = new UltraGridLayout(Grid) { AutoFitStyle = AutoFitStyle, ViewStyle = ViewStyle, m_ViewStyleBand = m_ViewStyleBand };
            copy.Appearance = (Appearance)Appearance.Clone();
            return copy;
        }

        /// <summary>Back to defaults; bound columns stay, their settings are reset.</summary>
        public void Reset()
        {
            // Only the layout override, appearance, band sorts and each column's visibility,
            // width, caption and position go back to their defaults here; ViewStyle, AutoFitStyle,
            // GroupByBox, Appearances and column settings such as Format or Style keep their
            // values, whereas Infragistics resets every layout property.
            Override = new UltraGridOverride();
            Appearance = new Appearance();
            foreach (UltraGridBand band in Bands)
            {
                band.SortedColumns.Clear();
                int i = 0;
                foreach (UltraGridColumn c in band.Columns)
                {
                    c.Hidden = false; c.Width = 100; c.Header.Caption = null; c.Header.VisiblePosition = i++;
                }
            }
            Grid?.OnLayoutChanged();
        }

        /// <summary>Writes the columns' settings (position, width, caption, visibility, sort, group-by) as XML.</summary>
        public void SaveAsXml(Stream stream, PropertyCategories categories)
        {
            // The categories argument is ignored, so the same column settings are always written;
            // Infragistics saves only the chosen property categories. Only ViewStyleBand and
            // per-column position, width, caption, visibility, sort and group-by are written here,
            // not overrides, appearances or filters.
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement("Layout");
                w.WriteAttributeString("ViewStyleBand", ViewStyleBand.ToString());
                foreach (UltraGridBand band in Bands)
                {
                    w.WriteStartElement("Band");
                    w.WriteAttributeString("Key", band.Key ?? "");
                    foreach (UltraGridColumn c in band.Columns)
                    {
                        w.WriteStartElement("Column");
                        w.WriteAttributeString("Key", c.Key);
                        w.WriteAttributeString("Hidden", c.Hidden ? "1" : "0");
                        w.WriteAttributeString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
                        w.WriteAttributeString("Position", c.Header.VisiblePosition.ToString(CultureInfo.InvariantCulture));
                        if (c.Header.Caption != null) w.WriteAttributeString("Caption", c.Header.Caption);
                        int sortPos = band.SortedColumns.Contains(c) ? band.SortedColumns.ToList().IndexOf(c) : -1;
                        if (sortPos >= 0)
                        {
                            w.WriteAttributeString("Sort", c.SortIndicator.ToString());
                            w.WriteAttributeString("SortPos", sortPos.ToString(CultureInfo.InvariantCulture));
                            w.WriteAttributeString("GroupBy", c.IsGroupByColumn ? "1" : "0");
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
        public void SaveAsXml(string fileName, PropertyCategories categories) { using (FileStream fs = File.Create(fileName)) SaveAsXml(fs, categories); }
        public void SaveAsXml(string fileName) { SaveAsXml(fileName, PropertyCategories.All); }
        /// <summary>
        /// Save writes the same XML as SaveAsXml here, whereas Infragistics's Save writes a binary
        /// format that only Load reads.
        /// </summary>
        public void Save(Stream stream, PropertyCategories categories) { SaveAsXml(stream, categories); }
        public void Save(Stream stream) { SaveAsXml(stream, PropertyCategories.All); }
        public void Save(string fileName, PropertyCategories categories) { SaveAsXml(fileName, categories); }

        /// <summary>Reads what SaveAsXml wrote; columns the data lacks are skipped.</summary>
        public void LoadFromXml(Stream stream, PropertyCategories categories)
        {
            // The categories argument is ignored here as well, so every setting found in the file
            // is applied, whereas Infragistics loads only the chosen categories.
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            ViewStyleBand vsb;
            if (Enum.TryParse(root.GetAttribute("ViewStyleBand"), out vsb)) m_ViewStyleBand = vsb;
            foreach (XmlElement be in root.SelectNodes("Band"))
            {
                UltraGridBand band = Bands.FirstOrDefault(b => (b.Key ?? "") == be.GetAttribute("Key")) ?? (Bands.Count > 0 ? Bands[0] : null);
                if (band == null) continue;
                SortedColumnsCollection sorted = new SortedColumnsCollection(band);
                List<Tuple<int, UltraGridColumn, bool, bool>> sorts = new List<Tuple<int, UltraGridColumn, bool, bool>>();
                foreach (XmlElement ce in be.SelectNodes("Column"))
                {
                    int i = band.Columns.IndexOf(ce.GetAttribute("Key"));
                    if (i < 0) continue;
                    UltraGridColumn c = band.Columns[i];
                    c.Hidden = ce.GetAttribute("Hidden") == "1";
                    c.Width = int.Parse(ce.GetAttribute("Width"), CultureInfo.InvariantCulture);
                    c.Header.VisiblePosition = int.Parse(ce.GetAttribute("Position"), CultureInfo.InvariantCulture);
                    if (ce.HasAttribute("Caption")) c.Header.Caption = ce.GetAttribute("Caption");
                    if (ce.HasAttribute("SortPos"))
                        sorts.Add(Tuple.Create(int.Parse(ce.GetAttribute("SortPos"), CultureInfo.InvariantCulture), c, ce.GetAttribute("Sort") == "Descending", ce.GetAttribute("GroupBy") == "1"));
                }
                band.SortedColumns.Clear();
                foreach (var s in sorts.OrderBy(t => t.Item1)) band.SortedColumns.Add(s.Item2, s.Item3, s.Item4);
            }
            Grid?.OnLayoutChanged();
        }
        public void LoadFromXml(string fileName, PropertyCategories categories) { using (FileStream fs = File.OpenRead(fileName)) LoadFromXml(fs, categories); }
        public void LoadFromXml(string fileName) { LoadFromXml(fileName, PropertyCategories.All); }
        /// <summary>
        /// Load reads the XML written above, the same as LoadFromXml, unlike Infragistics, where
        /// Load expects the binary format that Save writes.
        /// </summary>
        public void Load(Stream stream, PropertyCategories categories) { LoadFromXml(stream, categories); }
        public void Load(Stream stream) { LoadFromXml(stream, PropertyCategories.All); }
        public void Load(string fileName, PropertyCategories categories) { LoadFromXml(fileName, categories); }
    }
}
