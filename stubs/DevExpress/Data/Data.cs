// Stand-in for DevExpress (DevExpress.Data): sort, summary and unbound-column enumerations and the data events grids raise.
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum UnboundExpressionMode { Default, UseFormattedValue, UseValue }
    public enum ClipboardMode { Default, PlainText, Formatted }

    /// <summary>Raised for each step of a custom summary: Start, then Calculate for every row, then Finalize.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(int rowHandle, bool isTotalSummary, int groupLevel, object item, CustomSummaryProcess process, object fieldValue)
        {
            RowHandle = rowHandle; IsTotalSummary = isTotalSummary; GroupLevel = groupLevel; Item = item; SummaryProcess = process; FieldValue = fieldValue;
        }
        public int RowHandle { get; set; }
        public int GroupRowHandle { get; set; }
        public int GroupLevel { get; set; }
        public bool IsTotalSummary { get; set; }
        public bool IsGroupSummary { get { return !IsTotalSummary; } }
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public object Row { get; set; }
        /// <summary>Reads another field of the current row; the grid sets the reader.</summary>
        public Func<string, object> RowValueReader { get; set; }
        /// <summary>
        /// Gives null unless RowValueReader has been set; in DevExpress, GetValue reads the field
        /// from the row the grid is summarising.
        /// </summary>
        public object GetValue(string fieldName) { return RowValueReader?.Invoke(fieldName); }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryExistEventArgs : EventArgs
    {
        public bool Exists { get; set; } = true;
        public object Item { get; set; }
        public int GroupLevel { get; set; }
        public bool IsTotalSummary { get; set; }
    }
    public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);

    /// <summary>Which row joined or left the selection (ControllerRow is the row handle; Refresh when many changed).</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>Lets a handler replace the filter a control is about to apply.</summary>
    public class SubstituteFilterEventArgs : EventArgs
    {
        public SubstituteFilterEventArgs(CriteriaOperator filter) { Filter = filter; }
        public CriteriaOperator Filter { get; set; }
    }

    public class UnboundColumnDataEventArgs : EventArgs
    {
        public UnboundColumnDataEventArgs(int listSourceRowIndex, object row, bool isGetData) { ListSourceRowIndex = listSourceRowIndex; Row = row; IsGetData = isGetData; }
        public int ListSourceRowIndex { get; private set; }
        public object Row { get; private set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
        public object Value { get; set; }
    }
}

namespace DevExpress.Data.Utils
{
    public enum EasingMode { EaseIn, EaseOut, EaseInOut }
}
