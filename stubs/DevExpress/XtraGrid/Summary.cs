// Stand-in for DevExpress XtraGrid: summary items (column footers and group rows) and format rules.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>A summary of one field over the shown rows; its value is computed by the view.</summary>
    public class GridSummaryItem
    {
        private SummaryItemType _summaryType = SummaryItemType.None;
        private string _fieldName = string.Empty;
        private object _value;

        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            _summaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : this(summaryType, fieldName, displayFormat) { Tag = tag; }

        public SummaryItemType SummaryType
        {
            get { return _summaryType; }
            set { _summaryType = value; Collection?.OnItemChanged(); }
        }

        public string FieldName
        {
            get { return string.IsNullOrEmpty(_fieldName) && this is GridColumnSummaryItem && Collection?.Column != null ? Collection.Column.FieldName : _fieldName; }
            set { _fieldName = value ?? string.Empty; Collection?.OnItemChanged(); }
        }

        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public IFormatProvider Format { get; set; }
        public string ShowInGroupColumnFooterName { get; set; }
        public GridSummaryItemCollection Collection { get; internal set; }
        public GridColumn ShowInGroupColumnFooter { get; set; }

        /// <summary>The last computed value (the view computes it over its shown rows).</summary>
        public object SummaryValue
        {
            get { Collection?.View?.UpdateSummaries(); return _value; }
        }

        internal void SetValue(object value) { _value = value; }

        public string GetDefaultDisplayFormat()
        {
            switch (_summaryType)
            {
                case SummaryItemType.Count: return "{0}";
                case SummaryItemType.Sum: return "SUM={0}";
                case SummaryItemType.Average: return "AVG={0}";
                case SummaryItemType.Min: return "MIN={0}";
                case SummaryItemType.Max: return "MAX={0}";
                default: return "{0}";
            }
        }

        public string GetDisplayText(object value, bool isGroupSummary)
        {
            if (_summaryType == SummaryItemType.None) return string.Empty;
            var format = string.IsNullOrEmpty(DisplayFormat) ? GetDefaultDisplayFormat() : DisplayFormat;
            if (!format.Contains("{")) format = "{0:" + format + "}";
            try { return string.Format(Format ?? CultureInfo.CurrentCulture, format, value); }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public void Assign(GridSummaryItem source)
        {
            if (source == null) return;
            _summaryType = source._summaryType; _fieldName = source._fieldName; DisplayFormat = source.DisplayFormat; Tag = source.Tag; Format = source.Format;
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, string.Empty, null) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, SummaryMode mode, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { Mode = mode; }
        public SummaryMode Mode { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat, object tag)
            : this(summaryType, fieldName, showInGroupColumnFooter, displayFormat) { Tag = tag; }
    }

    public enum SummaryMode { AllRows, Selection, Mixed }

    /// <summary>Summary items of a column (its footer) or of a view's group rows.</summary>
    public class GridSummaryItemCollection : CollectionBase, IEnumerable<GridSummaryItem>
    {
        internal GridSummaryItemCollection(ColumnView view, GridColumn column) { _view = view; Column = column; }
        private ColumnView _view;
        public GridColumn Column { get; private set; }
        public ColumnView View { get { return Column != null ? Column.View : _view; } }

        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }
        public int Add(GridSummaryItem item) { return List.Add(item); }
        public GridSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat = null)
        {
            var item = Column != null ? (GridSummaryItem)new GridColumnSummaryItem(type, fieldName, displayFormat) : new GridGroupSummaryItem(type, fieldName, null, displayFormat);
            Add(item);
            return item;
        }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(GridSummaryItem item) { List.Remove(item); }
        public bool Contains(GridSummaryItem item) { return List.Contains(item); }
        public int IndexOf(GridSummaryItem item) { return List.IndexOf(item); }
        /// <summary>
        /// Gives whether any item has a summary type other than None, a bool in this stub, unlike
        /// DevExpress, where ActiveCount is the number of such items.
        /// </summary>
        public bool ActiveCount { get { return InnerList.Cast<GridSummaryItem>().Any(i => i.SummaryType != SummaryItemType.None); } }

        protected override void OnInsertComplete(int index, object value) { ((GridSummaryItem)value).Collection = this; OnItemChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridSummaryItem)value).Collection = null; OnItemChanged(); }
        internal void OnItemChanged() { View?.OnSummaryChanged(); }

        public new IEnumerator<GridSummaryItem> GetEnumerator() { return InnerList.Cast<GridSummaryItem>().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridColumnSummaryItemCollection : GridSummaryItemCollection
    {
        internal GridColumnSummaryItemCollection(GridColumn column) : base(null, column) { }
    }

    public class GridGroupSummaryItemCollection : GridSummaryItemCollection
    {
        internal GridGroupSummaryItemCollection(ColumnView view) : base(view, null) { }
    }

    /// <summary>A conditional format rule: held for the view (the stand-in draws no formats).</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public bool StopIfTrue { get; set; }
        public object Rule { get; set; }
        public object Tag { get; set; }
    }

    public class GridFormatRuleCollection : Collection<GridFormatRule>
    {
        public void AddRange(GridFormatRule[] rules) { foreach (var r in rules) Add(r); }
        public GridFormatRule this[string name] { get { return this.FirstOrDefault(r => r.Name == name); } }
    }
}
