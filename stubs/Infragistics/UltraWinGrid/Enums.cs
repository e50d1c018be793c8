// Stand-in for the Infragistics WinForms grid (Infragistics.Win.UltraWinGrid): its layout enums and event
// argument types, as far as the project's parts use them.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, Yes, No, TemplateOnBottom, TemplateOnTop }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum RowSelectorNumberStyle { Default, None, RowIndex, VisibleIndex, ListIndex }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum CellDisplayStyle { Default, FullEditorDisplay, FormattedText, PlainText }
    public enum RowFilterAction { Default, HideFilteredOutRows, DisableFilteredOutRows, AppearancesOnly }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum FilterClearButtonLocation { Default, Hidden, Row, Cell, RowAndCell }
    public enum FilterOperatorLocation { Default, WithOperand, AboveOperand, Hidden }
    public enum FilterOperatorDefaultValue { Default, Equals, NotEquals, StartsWith, Contains, Like }
    /// <summary>
    /// Lists fewer operators than the Infragistics enum, which also has negated and pattern forms
    /// such as DoesNotContain, NotLike and Match.
    /// </summary>
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, StartsWith, Contains, Like, EndsWith }
    public enum FilterLogicalOperator { And, Or }
    public enum GroupByBoxStyle { Full, Compact }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum PropertyCategories { All = -1, Bands = 1, Groups = 2, SortedColumns = 4, ColumnFilters = 8 }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum ColumnChooserStyle { Default, AllColumnsWithCheckBoxes, HiddenColumnsOnly, AllColumnsAndChildBandsWithCheckBoxes }
    public enum MultipleBandSupport { DisplayColumnsFromAllBands, SingleBandOnly }
    public enum UltraGridAction { EnterEditMode, ExitEditMode, FirstRowInGrid, LastRowInGrid, FirstCellInRow, LastCellInRow, PrevRow, NextRow, NextCell, PrevCell, ToggleRowExpansion }
    public enum RefreshRow { FireInitializeRow, ReloadData, RefreshDisplay }
    public enum ColumnStyle { Default, Edit, DropDown, DropDownList, DropDownValidate, CheckBox, Button }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; }
    }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
    }
    public delegate void BandEventHandler(object sender, BandEventArgs e);

    public class BeforeSortChangeEventArgs : CancelEventArgs
    {
        public BeforeSortChangeEventArgs(UltraGridBand band, SortedColumnsCollection sortedColumns) { Band = band; SortedColumns = sortedColumns; }
        public UltraGridBand Band { get; }
        public SortedColumnsCollection SortedColumns { get; }
    }
    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);

    public class BeforeRowFilterChangedEventArgs : CancelEventArgs
    {
        public BeforeRowFilterChangedEventArgs(ColumnFilter newColumnFilter) { NewColumnFilter = newColumnFilter; }
        public ColumnFilter NewColumnFilter { get; }
    }
    public delegate void BeforeRowFilterChangedEventHandler(object sender, BeforeRowFilterChangedEventArgs e);

    public class AfterRowFilterChangedEventArgs : EventArgs
    {
        public AfterRowFilterChangedEventArgs(ColumnFilter newColumnFilter) { NewColumnFilter = newColumnFilter; }
        public ColumnFilter NewColumnFilter { get; }
        public UltraGridColumn Column { get { return NewColumnFilter.Column; } }
    }
    public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);

    public class BeforeRowFilterDropDownEventArgs : CancelEventArgs
    {
        public BeforeRowFilterDropDownEventArgs(UltraGridColumn column, ValueList valueList) { Column = column; ValueList = valueList; }
        public UltraGridColumn Column { get; }
        public ValueList ValueList { get; }
    }
    public delegate void BeforeRowFilterDropDownEventHandler(object sender, BeforeRowFilterDropDownEventArgs e);

    public class RowScrollRegionEventArgs : EventArgs
    {
        public RowScrollRegionEventArgs(RowScrollRegion region) { RowScrollRegion = region; }
        public RowScrollRegion RowScrollRegion { get; }
    }
    public delegate void RowScrollRegionEventHandler(object sender, RowScrollRegionEventArgs e);

    public class BeforeRowRegionScrollEventArgs : CancelEventArgs
    {
        public BeforeRowRegionScrollEventArgs(RowScrollRegion newState, RowScrollRegion oldState) { NewState = newState; OldState = oldState; }
        public RowScrollRegion NewState { get; }
        public RowScrollRegion OldState { get; }
    }
    public delegate void BeforeRowRegionScrollEventHandler(object sender, BeforeRowRegionScrollEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
}
