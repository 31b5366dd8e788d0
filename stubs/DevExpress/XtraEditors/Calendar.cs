// Stand-in for DevExpress XtraEditors calendar: CalendarControl built on a WinForms MonthCalendar (value, selected ranges, hit info, day-cell drawing asked through CustomDrawDayNumberCell),
// in a font whose day numbers Mono draws.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Calendar
{
    public enum DateEditCalendarViewType { MonthInfo, YearInfo, YearsInfo, YearsGroupInfo, QuarterInfo }

    /// <summary>Asks how one day cell looks: set Style colours to mark it.</summary>
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(DateTime date, DateEditCalendarViewType view) { Date = date; View = view; Style = new AppearanceObject(); }
        public DateTime Date { get; private set; }
        public DateEditCalendarViewType View { get; private set; }
        public AppearanceObject Style { get; private set; }
        public bool Handled { get; set; }
        public bool Selected { get; set; }
        public bool Inactive { get; set; }
        public bool Today { get { return Date.Date == DateTime.Today; } }
    }
    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

    public class CalendarHitInfo
    {
        public CalendarHitInfo(Point point) { Point = point; }
        public Point Point { get; private set; }
        public DateTime HitDate { get; internal set; }
        public bool IsInCell { get; internal set; }
    }

    public class CalendarCellViewInfo
    {
        public CalendarCellViewInfo(DateTime date) { Date = date; }
        public DateTime Date { get; private set; }
    }

    /// <summary>One month shown: its date and its day cells (six weeks, from the first shown day).</summary>
    public class CalendarObjectViewInfo
    {
        private readonly DayOfWeek _firstDay;
        public CalendarObjectViewInfo(DateTime dateTime, DayOfWeek firstDay)
        {
            DateTime = dateTime;
            _firstDay = firstDay;
            var first = GetFirstVisibleDate(dateTime);
            DayCells = Enumerable.Range(0, 42).Select(i => new CalendarCellViewInfo(first.AddDays(i))).ToList();
        }
        public DateTime DateTime { get; private set; }
        public List<CalendarCellViewInfo> DayCells { get; private set; }

        /// <summary>The first day shown for the month of <paramref name="date"/>: the start of the week holding the 1st.</summary>
        public DateTime GetFirstVisibleDate(DateTime date)
        {
            var first = new DateTime(date.Year, date.Month, 1);
            int back = ((int)first.DayOfWeek - (int)_firstDay + 7) % 7;
            return first.AddDays(-back);
        }
    }

    public class CalendarViewInfo
    {
        public CalendarViewInfo(IEnumerable<CalendarObjectViewInfo> calendars) { Calendars = calendars.ToList(); }
        public List<CalendarObjectViewInfo> Calendars { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Mono's MonthCalendar makes its day cells the font's Height high and draws a day's number only when the
    /// text's height fits it, so at some sizes (8.25 pt, for one) it shows an empty day grid.</summary>
    internal static class CzcionkaKalendarza
    {
        /// <summary>The font a MonthCalendar shows its days in: the nearest size down from <paramref name="czcionka"/> whose text fits its Height.</summary>
        internal static Font Dopasuj(Font czcionka)
        {
            using (var obraz = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(obraz))
                for (float rozmiar = czcionka.Size; rozmiar > 4; rozmiar -= 0.25f)
                {
                    var f = new Font(czcionka.FontFamily, rozmiar, czcionka.Style, czcionka.Unit);
                    using (var gruba = new Font(f, FontStyle.Bold))
                        if (g.MeasureString("30", f, 100, StringFormat.GenericTypographic).Height <= f.Height
                            && g.MeasureString("30", gruba, 100, StringFormat.GenericTypographic).Height <= f.Height) return f;
                    f.Dispose();
                }
            return czcionka;
        }
    }

    /// <summary>The chosen days, each range from its first day to the day after its last.</summary>
    public class DateRangeCollection : List<DateRange> { }

    public class CalendarAppearance
    {
        public AppearanceObject CalendarHeader { get; } = new AppearanceObject();
        public AppearanceObject DayCell { get; } = new AppearanceObject();
        public AppearanceObject DayCellHighlighted { get; } = new AppearanceObject();
        public AppearanceObject DayCellHoliday { get; } = new AppearanceObject();
        public AppearanceObject DayCellInactive { get; } = new AppearanceObject();
        public AppearanceObject DayCellPressed { get; } = new AppearanceObject();
        public AppearanceObject DayCellSelected { get; } = new AppearanceObject();
        public AppearanceObject DayCellToday { get; } = new AppearanceObject();
        public AppearanceObject DayCellSpecial { get; } = new AppearanceObject();
        public AppearanceObject WeekDay { get; } = new AppearanceObject();
        public AppearanceObject WeekNumber { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>A month calendar: EditValue is the focused date, SelectedRanges the chosen days; days that CustomDrawDayNumberCell colours are shown bold.</summary>
    public class CalendarControl : BaseEdit
    {
        private readonly MonthCalendar _calendar;
        private bool _syncing;

        public CalendarControl() : base(new RepositoryItemDateEdit())
        {
            _calendar = new MonthCalendar { MaxSelectionCount = 366 };
            _calendar.Font = CzcionkaKalendarza.Dopasuj(_calendar.Font);
            _calendar.DateChanged += (s, e) => OnCalendarDateChanged();
            SetInnerControl(_calendar);
            SelectedRanges = new DateRangeCollection();
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get { return ((RepositoryItemDateEdit)PropertiesCore).CalendarTimeProperties; } }
        /// <summary>
        /// CalendarAppearance and the settings down to ShowMonthNavigationButtons, ShowWeekNumbers
        /// aside, are only held here: the MonthCalendar shown takes none of them. DevExpress draws
        /// and selects days by them.
        /// </summary>
        public CalendarAppearance CalendarAppearance { get; } = new CalendarAppearance();
        public DateRangeCollection SelectedRanges { get; private set; }
        public CalendarSelectionMode SelectionMode { get; set; }
        public CalendarSelectionBehavior SelectionBehavior { get; set; }
        public bool AllowClickInactiveDays { get; set; } = true;
        public TextCaseMode CaseMonthNames { get; set; }
        public TextCaseMode CaseWeekDayAbbreviations { get; set; }
        public Padding CellPadding { get; set; }
        public Size CellSize { get; set; }
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        public bool DrawCellLines { get; set; }
        public bool ShowClearButton { get; set; }
        public DefaultBoolean ShowMonthNavigationButtons { get; set; }
        public bool ShowWeekNumbers { get { return _calendar.ShowWeekNumbers; } set { _calendar.ShowWeekNumbers = value; } }
        public int WeekDayAbbreviationLength { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public DayOfWeek FirstDayOfWeek { get { return ((RepositoryItemDateEdit)PropertiesCore).FirstDayOfWeek; } }

        public event EventHandler SelectionChanged;
        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void WriteValueToInner(object value)
        {
            if (!(value is DateTime d) || d < _calendar.MinDate || d > _calendar.MaxDate) return;
            _syncing = true;
            try { _calendar.SetDate(d); }
            finally { _syncing = false; }
            MarkDays();
        }

        protected override object ReadValueFromInnerCore() { return _calendar.SelectionStart.Date; }

        private void OnCalendarDateChanged()
        {
            if (_syncing) return;
            SelectedRanges.Clear();
            SelectedRanges.Add(new DateRange(_calendar.SelectionStart.Date, _calendar.SelectionEnd.Date.AddDays(1)));
            var month = EditValue is DateTime old ? old.Month + old.Year * 12 : -1;
            ReadValueFromInner();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            if (month != _calendar.SelectionStart.Month + _calendar.SelectionStart.Year * 12) MarkDays();
        }

        /// <summary>Asks CustomDrawDayNumberCell about each shown day; days it gives a colour are made bold.</summary>
        public void MarkDays()
        {
            if (CustomDrawDayNumberCell == null) return;
            var info = (CalendarViewInfo)GetViewInfo();
            var bold = new List<DateTime>();
            foreach (var cell in info.Calendars[0].DayCells)
            {
                var e = new CustomDrawDayNumberCellEventArgs(cell.Date, DateEditCalendarViewType.MonthInfo);
                CustomDrawDayNumberCell(this, e);
                // Only whether a colour was set counts here: the colours are never painted and the
                // day only turns bold. DevExpress draws the cell in the Style given.
                if (e.Style.BackColor != Color.Empty || e.Style.ForeColor != Color.Empty) bold.Add(cell.Date);
            }
            _calendar.BoldedDates = bold.ToArray();
        }

        public override object GetViewInfo()
        {
            var shown = DateTime == DateTime.MinValue ? DateTime.Today : DateTime;
            return new CalendarViewInfo(new[] { new CalendarObjectViewInfo(shown, FirstDayOfWeek) });
        }

        public CalendarHitInfo GetHitInfo(Point point)
        {
            var hit = new CalendarHitInfo(point);
            var h = _calendar.HitTest(point);
            if (h.HitArea == MonthCalendar.HitArea.Date || h.HitArea == MonthCalendar.HitArea.PrevMonthDate || h.HitArea == MonthCalendar.HitArea.NextMonthDate)
            { hit.IsInCell = true; hit.HitDate = h.Time.Date; }
            return hit;
        }

        public void RefreshData() { MarkDays(); }
    }
}
