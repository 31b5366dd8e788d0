// Stand-in for DevExpress XtraPivotGrid: the pivot grid's event arguments and handlers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public delegate void PivotAreaChangingEventHandler(object sender, PivotAreaChangingEventArgs e);
    public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);
    public delegate void PivotCustomFilterPopupItemsEventHandler(object sender, PivotCustomFilterPopupItemsEventArgs e);
    public delegate void PivotGridCustomSummaryEventHandler(object sender, PivotGridCustomSummaryEventArgs e);
    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);
    public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);
    public delegate void PivotCustomDrawCellEventHandler(object sender, PivotCustomDrawCellEventArgs e);
    public delegate void PivotCustomAppearanceEventHandler(object sender, PivotCustomAppearanceEventArgs e);

    public class PivotFieldEventArgs : EventArgs
    {
        public PivotFieldEventArgs(PivotGridField field) { Field = field; }
        public PivotGridField Field { get; }
    }

    public class PivotAreaChangingEventArgs : PivotFieldEventArgs
    {
        public PivotAreaChangingEventArgs(PivotGridField field, PivotArea newArea, int newAreaIndex) : base(field)
        {
            NewArea = newArea;
            NewAreaIndex = newAreaIndex;
        }
        public PivotArea NewArea { get; }
        public int NewAreaIndex { get; }
        public bool Allow { get; set; } = true;
    }

    public class PivotFieldDisplayTextEventArgs : PivotFieldEventArgs
    {
        public PivotFieldDisplayTextEventArgs(PivotGridField field, object value, PivotGridValueType valueType) : base(field)
        {
            Value = value;
            ValueType = valueType;
            // a date grouped by day shows the day without its time, a day of the week its name in the current culture
            DisplayText = value == null ? string.Empty : value is DateTime d && field?.GroupInterval == PivotGroupInterval.Date ? d.ToShortDateString()
                : value is DayOfWeek w ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(w) : Convert.ToString(value);
        }
        public object Value { get; }
        public PivotGridValueType ValueType { get; }
        public string DisplayText { get; set; }
        public bool IsColumn { get; set; }
    }

    public class PivotCustomFilterPopupItemsEventArgs : PivotFieldEventArgs
    {
        /// <summary>
        /// Items wraps the array it is given, so a handler can replace or change entries, but Add,
        /// Insert and Remove throw NotSupportedException in this stub, unlike DevExpress, whose
        /// filter popup items can be added to.
        /// </summary>
        public PivotCustomFilterPopupItemsEventArgs(PivotGridField field, object[] items) : base(field) { Items = items; }
        /// <summary>The filter items (PivotGridFilterItem), in the order the popup lists them.</summary>
        public IList Items { get; }
    }

    /// <summary>One row of the data source under a cell, by its index in the source list.</summary>
    public class PivotDrillDownDataRow
    {
        internal PivotDrillDownDataRow(int index, object row) { ListSourceRowIndex = index; Row = row; }
        public int ListSourceRowIndex { get; }
        internal object Row { get; }
        public object this[string fieldName] { get { return PivotGridControl.WartoscPola(Row, fieldName); } }
    }

    public class PivotDrillDownDataSource : IEnumerable
    {
        readonly List<PivotDrillDownDataRow> rows;
        internal PivotDrillDownDataSource(IEnumerable<KeyValuePair<int, object>> rows) { this.rows = rows.Select(r => new PivotDrillDownDataRow(r.Key, r.Value)).ToList(); }
        public int RowCount { get { return rows.Count; } }
        public PivotDrillDownDataRow this[int index] { get { return rows[index]; } }
        public IEnumerator GetEnumerator() { return rows.GetEnumerator(); }
    }

    /// <summary>The base of the cell event arguments: which cell (row/column values, data field) and its rows.</summary>
    public class PivotCellEventArgsBase : EventArgs
    {
        internal readonly PivotKomorka Komorka;
        internal PivotCellEventArgsBase(PivotKomorka k) { Komorka = k; }

        public PivotGridField DataField { get { return Komorka.DataField; } }
        public PivotGridField RowField { get { return Komorka.RowField; } }
        public PivotGridField ColumnField { get { return Komorka.ColumnField; } }
        public PivotGridValueType RowValueType { get { return Komorka.RowValueType; } }
        public PivotGridValueType ColumnValueType { get { return Komorka.ColumnValueType; } }

        /// <summary>The cell's value of a row or column field; null for a field summed over (a total).</summary>
        public object GetFieldValue(PivotGridField field)
        {
            int i = Array.IndexOf(Komorka.Grid.GetFieldsByArea(PivotArea.RowArea).ToArray(), field);
            if (i >= 0) return i < Komorka.RowValues.Length ? Komorka.RowValues[i] : null;
            i = Array.IndexOf(Komorka.Grid.GetFieldsByArea(PivotArea.ColumnArea).ToArray(), field);
            if (i >= 0) return i < Komorka.ColumnValues.Length ? Komorka.ColumnValues[i] : null;
            return null;
        }

        public PivotDrillDownDataSource CreateDrillDownDataSource() { return new PivotDrillDownDataSource(Komorka.Wiersze); }
    }

    public class PivotCellEventArgs : PivotCellEventArgsBase
    {
        internal PivotCellEventArgs(PivotKomorka k) : base(k) { }
        public object Value { get { return Komorka.Value; } }
    }

    public class PivotCellValueEventArgs : PivotCellEventArgsBase
    {
        internal PivotCellValueEventArgs(PivotKomorka k) : base(k) { Value = k.Value; }
        public object Value { get; set; }
    }

    public class PivotCustomDrawCellEventArgs : PivotCellEventArgs
    {
        internal PivotCustomDrawCellEventArgs(PivotKomorka k, Graphics g, Rectangle bounds) : base(k) { Graphics = g; Bounds = bounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }

    public class PivotCustomAppearanceEventArgs : PivotCellEventArgs
    {
        internal PivotCustomAppearanceEventArgs(PivotKomorka k) : base(k) { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The plain summaries of a cell's values, for a custom summary to build on.</summary>
    public class PivotSummaryValue
    {
        readonly List<decimal> liczby;
        internal PivotSummaryValue(List<decimal> liczby, int count) { this.liczby = liczby; Count = count; }

        public int Count { get; }
        public decimal Summary { get { return liczby.Sum(); } }
        public object Min { get { return liczby.Count == 0 ? (object)null : liczby.Min(); } }
        public object Max { get { return liczby.Count == 0 ? (object)null : liczby.Max(); } }
        public object Average { get { return liczby.Count == 0 ? (object)null : liczby.Average(); } }
        public object Var { get { return Wariancja(1); } }
        public object Varp { get { return Wariancja(0); } }
        public object StdDev { get { var v = Wariancja(1); return v == null ? null : (object)(decimal)Math.Sqrt((double)(decimal)v); } }
        public object StdDevp { get { var v = Wariancja(0); return v == null ? null : (object)(decimal)Math.Sqrt((double)(decimal)v); } }

        object Wariancja(int odjac)
        {
            if (liczby.Count - odjac <= 0) return null;
            var sr = liczby.Average();
            return liczby.Sum(x => (x - sr) * (x - sr)) / (liczby.Count - odjac);
        }
    }

    public class PivotGridCustomSummaryEventArgs : PivotCellEventArgsBase
    {
        internal PivotGridCustomSummaryEventArgs(PivotKomorka k, PivotSummaryValue value) : base(k) { SummaryValue = value; }
        public PivotSummaryValue SummaryValue { get; }
        public object CustomValue { get; set; }
        public string FieldName { get { return DataField?.FieldName; } }
    }
}
