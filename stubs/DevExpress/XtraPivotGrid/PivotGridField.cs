// Stand-in for DevExpress XtraPivotGrid: a pivot field (which data member, in which area, how summed).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldBase : Component
    {
        PivotArea area;
        int areaIndex = -1;
        bool visible = true;
        PivotSummaryType summaryType = PivotSummaryType.Sum;
        PivotSortOrder sortOrder;
        PivotGroupInterval groupInterval;

        public PivotGridFieldBase() { }

        public PivotGridFieldBase(string fieldName, PivotArea area)
        {
            FieldName = fieldName;
            this.area = area;
        }

        internal PivotGridControl Owner { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; }

        string caption;
        public string Caption { get { return string.IsNullOrEmpty(caption) ? FieldName : caption; } set { caption = value; } }

        public object Tag { get; set; }
        public int Width { get; set; } = 100;
        public int Index { get { return Owner == null ? -1 : Owner.Fields.IndexOf(this); } }

        public PivotArea Area
        {
            get { return area; }
            set
            {
                if (area == value) return;
                area = value;
                Owner?.ZmienionoPole(this, true);
            }
        }

        /// <summary>The place among the visible fields of the same area; -1 while the field is not placed.</summary>
        public int AreaIndex
        {
            get { return areaIndex; }
            set
            {
                if (areaIndex == value) return;
                areaIndex = value;
                Owner?.ZmienionoPole(this, false);
            }
        }

        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; Owner?.ZmienionoPole(this, false); } }
        public PivotSummaryType SummaryType { get { return summaryType; } set { summaryType = value; Owner?.Przelicz(); } }
        public PivotSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; Owner?.Przelicz(); } }
        public PivotGroupInterval GroupInterval { get { return groupInterval; } set { groupInterval = value; Owner?.Przelicz(); } }

        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; } = new PivotGridFieldSortBySummaryInfo();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();

        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();

        /// <summary>The field's value for one row of the data source, grouped by <see cref="GroupInterval"/>.</summary>
        internal object WartoscGrupy(object wartosc)
        {
            // Values that are not DateTime, null and DBNull included, come back unchanged whatever
            // the interval, while DevExpress also groups strings and numbers by its Alphabetical
            // and Numeric intervals. For dates, DateQuarter on a day in May gives (5 - 1) / 3 + 1
            // = 2, and DateQuarterYear gives the first day of that quarter's first month, (5 - 1)
            // / 3 * 3 + 1 = 4.
            if (wartosc == null || wartosc == DBNull.Value || !(wartosc is DateTime)) return wartosc;
            var d = (DateTime)wartosc;
            switch (groupInterval)
            {
                case PivotGroupInterval.Date: return d.Date;
                case PivotGroupInterval.DateDay: return d.Day;
                case PivotGroupInterval.DateDayOfWeek: return d.DayOfWeek;
                case PivotGroupInterval.DateDayOfYear: return d.DayOfYear;
                case PivotGroupInterval.DateWeekOfMonth: return (d.Day - 1) / 7 + 1;
                case PivotGroupInterval.DateWeekOfYear:
                    var kultura = System.Globalization.CultureInfo.CurrentCulture;
                    return kultura.Calendar.GetWeekOfYear(d, kultura.DateTimeFormat.CalendarWeekRule, kultura.DateTimeFormat.FirstDayOfWeek);
                case PivotGroupInterval.DateMonth: return d.Month;
                case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                case PivotGroupInterval.DateYear: return d.Year;
                case PivotGroupInterval.DateMonthYear: return new DateTime(d.Year, d.Month, 1);
                case PivotGroupInterval.DateQuarterYear: return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
                case PivotGroupInterval.Hour: return d.Hour;
                case PivotGroupInterval.DateHour: return new DateTime(d.Year, d.Month, d.Day, d.Hour, 0, 0);
                case PivotGroupInterval.Minute: return d.Minute;
                case PivotGroupInterval.Second: return d.Second;
                default: return d;
            }
        }

        public override string ToString() { return Caption; }
    }

    public class PivotGridField : PivotGridFieldBase
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) : base(fieldName, area) { }
    }

    public class PivotGridFieldOptions
    {
        public bool ShowValues { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
    }

    public class PivotGridFieldSortBySummaryInfo
    {
        public PivotGridFieldBase Field { get; set; }
        public string FieldName { get; set; }
        public List<PivotGridFieldSortCondition> Conditions { get; } = new List<PivotGridFieldSortCondition>();
    }

    public class PivotGridFieldSortCondition
    {
        public PivotGridFieldBase Field { get; set; }
        public object Value { get; set; }
    }

    public class PivotGridFieldCollection : CollectionBase, IEnumerable<PivotGridField>
    {
        readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }

        public PivotGridField this[int index] { get { return (PivotGridField)List[index]; } }

        public PivotGridField this[string fieldName]
        {
            get
            {
                foreach (PivotGridField f in List)
                    if (f.FieldName == fieldName) return f;
                foreach (PivotGridField f in List)
                    if (f.Name == fieldName) return f;
                return null;
            }
        }

        public PivotGridField Add(string fieldName, PivotArea area)
        {
            var f = new PivotGridField(fieldName, area);
            Add(f);
            return f;
        }

        public void Add(PivotGridFieldBase field) { List.Add(field); }
        public void AddRange(PivotGridFieldBase[] fields) { foreach (var f in fields) List.Add(f); }
        public void Remove(PivotGridFieldBase field) { List.Remove(field); }
        public int IndexOf(PivotGridFieldBase field) { return List.IndexOf(field); }
        public bool Contains(PivotGridFieldBase field) { return List.Contains(field); }

        protected override void OnValidate(object value)
        {
            if (!(value is PivotGridField)) throw new ArgumentException("PivotGridField expected");
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var f = (PivotGridField)value;
            f.Owner = owner;
            owner.ZmienionoPole(f, true);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((PivotGridField)value).Owner = null;
            owner.Przelicz();
        }

        protected override void OnClearComplete() { owner.Przelicz(); }

        IEnumerator<PivotGridField> IEnumerable<PivotGridField>.GetEnumerator()
        {
            foreach (PivotGridField f in List) yield return f;
        }
    }

    /// <summary>Fields grouped together (e.g. year, quarter, month of one date).</summary>
    public class PivotGridGroup : CollectionBase
    {
        public void Add(PivotGridFieldBase field) { List.Add(field); }
        public PivotGridFieldBase this[int index] { get { return (PivotGridFieldBase)List[index]; } }
    }

    public class PivotGridGroupCollection : CollectionBase
    {
        public PivotGridGroup this[int index] { get { return (PivotGridGroup)List[index]; } }

        /// <summary>Makes a group of the given fields.</summary>
        public PivotGridGroup Add(params PivotGridFieldBase[] fields)
        {
            var g = new PivotGridGroup();
            foreach (var f in fields) g.Add(f);
            List.Add(g);
            return g;
        }
    }
}
