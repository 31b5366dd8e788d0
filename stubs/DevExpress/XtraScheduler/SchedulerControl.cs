// Stand-in for DevExpress XtraScheduler: the scheduler control, shown as a plain list of its storage's appointments, and the
// date navigator, a month calendar following the scheduler's date.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public class TimeRuler
    {
        public bool UseClientTimeZone { get; set; } = true;
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TimeRulerCollection : List<TimeRuler> { }

    public class AppointmentDisplayOptions
    {
        public bool ShowRecurrence { get; set; }
        /// <summary>
        /// Both options are only stored: the list never reads them, so they add or hide no
        /// recurrence or reminder marks, unlike DevExpress, where they decide whether those icons
        /// are drawn on appointments.
        /// </summary>
        public bool ShowReminder { get; set; } = true;
    }

    public class SchedulerViewBase
    {
        internal SchedulerViewBase(SchedulerViewType type) { Type = type; }
        public SchedulerViewType Type { get; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public bool Enabled { get; set; } = true;
    }

    public class DayView : SchedulerViewBase
    {
        internal DayView(SchedulerViewType type = SchedulerViewType.Day) : base(type) { }
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
    }
    public class WorkWeekView : DayView { internal WorkWeekView() : base(SchedulerViewType.WorkWeek) { } }
    public class FullWeekView : DayView { internal FullWeekView() : base(SchedulerViewType.FullWeek) { } }
    public class WeekView : SchedulerViewBase { internal WeekView() : base(SchedulerViewType.Week) { } }
    public class MonthView : SchedulerViewBase
    {
        internal MonthView() : base(SchedulerViewType.Month) { }
        public int WeekCount { get; set; } = 5;
    }
    public class TimelineView : SchedulerViewBase { internal TimelineView(SchedulerViewType t = SchedulerViewType.Timeline) : base(t) { } }
    public class GanttView : TimelineView { internal GanttView() : base(SchedulerViewType.Gantt) { } }
    public class AgendaView : SchedulerViewBase { internal AgendaView() : base(SchedulerViewType.Agenda) { } }

    public class SchedulerViewRepository
    {
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public FullWeekView FullWeekView { get; } = new FullWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();
        public GanttView GanttView { get; } = new GanttView();
        public AgendaView AgendaView { get; } = new AgendaView();
    }

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        /// <summary>
        /// Only AllowAppointmentDelete is consulted in this stub; the edit and create settings are
        /// kept but never checked, so double-click and New Appointment reach the form whatever they
        /// hold, unlike DevExpress, where they block editing and creating.
        /// </summary>
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
    }

    /// <summary>Shows the storage's appointments (those its filters let through) in a list, one row each:
    /// double-click asks for the edit form, Delete removes (when allowed), right-click offers the menu.</summary>
    public class SchedulerControl : BaseControl, ISupportInitialize
    {
        readonly ListView list;
        ListViewItem dragged;
        SchedulerStorage storage;
        DateTime start = DateTime.Today;
        SchedulerViewType activeViewType = SchedulerViewType.Day;

        public SchedulerControl()
        {
            list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = true };
            list.Columns.Add("Start", 120);
            list.Columns.Add("End", 120);
            list.Columns.Add("Subject", 220);
            list.Columns.Add("Resource", 140);
            list.Columns.Add("Recurrence", 90);
            list.DoubleClick += (s, e) => { dragged = null; var a = SelectedAppointments.FirstOrDefault(); if (a != null) ShowEditAppointmentForm(a); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) DeleteSelectedAppointments(); };
            // Made the active control, the scheduler hands the keyboard to its list (Delete and the arrows go there).
            list.MouseDown += (s, e) => list.Focus();
            list.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) showMenu(e.Location); };
            // A row dragged with the left button onto another row moves its appointment to that row's day (time of day kept).
            list.MouseDown += (s, e) => dragged = e.Button == MouseButtons.Left ? list.GetItemAt(e.X, e.Y) : null;
            list.MouseUp += (s, e) =>
            {
                var target = e.Button == MouseButtons.Left ? list.GetItemAt(e.X, e.Y) : null;
                var a = (Appointment)dragged?.Tag;
                dragged = null;
                if (a != null && target != null && ((Appointment)target.Tag).Start.Date != a.Start.Date)
                    MoveAppointment(a, ((Appointment)target.Tag).Start.Date + a.Start.TimeOfDay);
            };
            Controls.Add(list);
        }

        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();

        public SchedulerStorage DataStorage { get { return Storage; } set { Storage = value; } }

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                if (storage != null) storage.DataChanged -= storageChanged;
                storage = value;
                if (storage != null) storage.DataChanged += storageChanged;
                RefreshData();
            }
        }

        /// <summary>
        /// Setting Start only refreshes the list and raises the event: the list still shows every
        /// visible appointment whatever its date, unlike DevExpress, where the views show just the
        /// interval beginning at Start.
        /// </summary>
        public DateTime Start { get { return start; } set { start = value; RefreshData(); ZmienionoStart?.Invoke(this, EventArgs.Empty); } }
        /// <summary>Raised when Start is set: a DateNavigator shows the scheduler's date.</summary>
        internal event EventHandler ZmienionoStart;
        /// <summary>
        /// Changing the view type only refreshes the same flat list, so no day, week, month or
        /// timeline layout appears, unlike DevExpress, which switches the displayed view.
        /// </summary>
        public SchedulerViewType ActiveViewType { get { return activeViewType; } set { activeViewType = value; RefreshData(); } }
        /// <summary>Resource ids shown; empty means all.</summary>
        internal HashSet<object> ShownResourceIds { get; } = new HashSet<object>();

        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event AppointmentOperationEventHandler AllowAppointmentDelete;
        public event AppointmentDragEventHandler AppointmentDrag;
        public event AppointmentDragEventHandler AppointmentDrop;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); list.Focus(); }

        public void BeginInit() { }
        public void EndInit() { RefreshData(); }

        void storageChanged(object sender, EventArgs e) => RefreshData();

        public IList<Appointment> SelectedAppointments =>
            list.SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag).ToList();

        /// <summary>The appointments shown, in start order.</summary>
        public IList<Appointment> VisibleAppointments =>
            storage == null ? new List<Appointment>() :
            storage.Appointments.Items.Where(a => a.Type != AppointmentType.DeletedOccurrence && storage.IsVisible(a) &&
                (ShownResourceIds.Count == 0 || ShownResourceIds.Contains(a.ResourceId))).OrderBy(a => a.Start).ToList();

        public void RefreshData()
        {
            list.BeginUpdate();
            try
            {
                list.Items.Clear();
                foreach (var a in VisibleAppointments)
                {
                    var vi = new AppointmentViewInfo(a);
                    var res = storage.Resources.GetResourceById(a.ResourceId);
                    if (!Equals(res.Id, ResourceEmpty.Id) && !res.GetColor().IsEmpty) vi.Appearance.BackColor = res.GetColor();
                    AppointmentViewInfoCustomizing?.Invoke(this, new AppointmentViewInfoCustomizingEventArgs(vi));
                    var item = new ListViewItem(new[]
                    {
                        a.AllDay ? a.Start.ToShortDateString() : a.Start.ToString("g"),
                        a.AllDay ? a.End.ToShortDateString() : a.End.ToString("g"),
                        (vi.ShowBell ? "\u23F0 " : "") + (vi.DisplayText ?? a.Subject),
                        Equals(res.Id, ResourceEmpty.Id) ? "" : res.Caption,
                        a.Type == AppointmentType.Pattern ? a.RecurrenceInfo?.Type.ToString() : ""
                    }) { Tag = a };
                    if (vi.Appearance.BackColor != Color.Empty) item.BackColor = vi.Appearance.BackColor;
                    list.Items.Add(item);
                }
            }
            finally { list.EndUpdate(); }
        }

        /// <summary>Raises EditAppointmentFormShowing; the stand-in has no form of its own.</summary>
        public DialogResult ShowEditAppointmentForm(Appointment appointment, bool openRecurrenceForm = false)
        {
            // When no handler sets Handled, nothing is shown and DialogResult.None comes back,
            // unlike DevExpress, which then opens its own appointment editing form.
            var e = new AppointmentFormEventArgs(appointment, openRecurrenceForm);
            EditAppointmentFormShowing?.Invoke(this, e);
            return e.Handled ? e.DialogResult : DialogResult.None;
        }

        bool canDelete(Appointment a)
        {
            switch (OptionsCustomization.AllowAppointmentDelete)
            {
                case UsedAppointmentType.None: return false;
                case UsedAppointmentType.Recurring: return a.IsRecurring;
                case UsedAppointmentType.NonRecurring: return !a.IsRecurring;
                case UsedAppointmentType.Custom:
                    var e = new AppointmentOperationEventArgs(a);
                    AllowAppointmentDelete?.Invoke(this, e);
                    return e.Allow;
                default: return true;
            }
        }

        public void DeleteSelectedAppointments()
        {
            if (storage == null) return;
            var del = SelectedAppointments.Where(canDelete).ToList();
            if (del.Count == 0) return;
            storage.BeginUpdate();
            try { foreach (var a in del) storage.Appointments.Remove(a); }
            finally { storage.EndUpdate(); }
        }

        /// <summary>Moves an appointment to a new start, through AppointmentDrag/AppointmentDrop as a drag would.</summary>
        public bool MoveAppointment(Appointment appointment, DateTime newStart)
        {
            var edited = new Appointment(appointment.Type, newStart, newStart + appointment.Duration, appointment.Subject) { Id = appointment.Id };
            edited.ResourceId = appointment.ResourceId;
            var e = new AppointmentDragEventArgs(appointment, edited);
            AppointmentDrag?.Invoke(this, e);
            if (!e.Allow) return false;
            AppointmentDrop?.Invoke(this, e);
            if (!e.Allow || e.Handled) return e.Allow;
            appointment.Start = edited.Start;
            return true;
        }

        /// <summary>A new appointment on the shown day, 30 minutes from the next full hour; stored once its form returns OK,
        /// unless the form stored one itself (a recurring one in its place).</summary>
        void newAppointment()
        {
            var poczatek = start.Date.AddHours(DateTime.Now.Hour + 1);
            var a = new Appointment(AppointmentType.Normal, poczatek, poczatek.AddMinutes(30));
            int count = storage?.Appointments.Count ?? 0;
            if (ShowEditAppointmentForm(a) == DialogResult.OK && storage != null && storage.Appointments.Count == count) storage.Appointments.Add(a);
        }

        void showMenu(Point pt)
        {
            var menu = new SchedulerPopupMenu(SchedulerMenuItemId.DefaultMenu);
            var a = SelectedAppointments.FirstOrDefault();
            if (a != null)
            {
                menu.Id = SchedulerMenuItemId.AppointmentMenu;
                menu.Items.Add(new SchedulerMenuItem("Open", SchedulerMenuItemId.OpenAppointment, (s, e) => ShowEditAppointmentForm(a)));
                menu.Items.Add(new SchedulerMenuItem("Delete", SchedulerMenuItemId.DeleteAppointment, (s, e) => DeleteSelectedAppointments()));
            }
            menu.Items.Add(new SchedulerMenuItem("New Appointment", SchedulerMenuItemId.NewAppointment, (s, e) => newAppointment()));
            var labels = new SchedulerPopupMenu(SchedulerMenuItemId.LabelSubMenu) { Caption = "Label As" };
            if (storage != null && a != null)
                foreach (var l in storage.Appointments.Labels)
                {
                    var label = l;
                    labels.Items.Add(new SchedulerMenuItem(l.DisplayName, SchedulerMenuItemId.Custom, (s, e) => a.LabelKey = label.Id));
                }
            if (labels.Items.Count > 0) menu.Items.Add(labels);
            menu.Items.Add(new SchedulerMenuItem("Go to Today", SchedulerMenuItemId.GotoToday, (s, e) => Start = DateTime.Today));
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            if (menu.Items.Count > 0)
                menu.CreateContextMenuStrip().Show(list, pt);
        }
    }

    /// <summary>A month calendar that moves its scheduler to the chosen date and follows the scheduler's date.</summary>
    public class DateNavigator : BaseControl, ISupportInitialize
    {
        readonly MonthCalendar calendar;
        SchedulerControl scheduler;

        public DateNavigator()
        {
            calendar = new MonthCalendar { Dock = DockStyle.Fill, MaxSelectionCount = 1 };
            calendar.Font = XtraEditors.Controls.CzcionkaKalendarza.Dopasuj(calendar.Font);
            calendar.DateSelected += (s, e) => { EditValue = e.Start; };
            Controls.Add(calendar);
        }

        public XtraEditors.Repository.RepositoryItemTimeEdit CalendarTimeProperties { get; } = new XtraEditors.Repository.RepositoryItemTimeEdit();
        public Padding CellPadding { get; set; }
        public DayOfWeek FirstDayOfWeek { get { return (DayOfWeek)(((int)calendar.FirstDayOfWeek + 1) % 7); } set { calendar.FirstDayOfWeek = (Day)(((int)value + 6) % 7); } }

        public DateTime DateTime
        {
            get { return calendar.SelectionStart; }
            set { calendar.SetDate(value); if (scheduler != null) scheduler.Start = value.Date; }
        }

        public object EditValue { get { return DateTime; } set { if (value is DateTime d) DateTime = d; } }

        /// <summary>The scheduler it moves; it shows the scheduler's date, now and when the scheduler moves.</summary>
        public SchedulerControl SchedulerControl
        {
            get { return scheduler; }
            set
            {
                if (scheduler != null) scheduler.ZmienionoStart -= pokazDateHarmonogramu;
                scheduler = value;
                if (scheduler == null) return;
                scheduler.ZmienionoStart += pokazDateHarmonogramu;
                pokazDateHarmonogramu(scheduler, EventArgs.Empty);
            }
        }

        void pokazDateHarmonogramu(object sender, EventArgs e) { calendar.SetDate(scheduler.Start); }

        public Size CalcBestSize() => calendar.SingleMonthSize;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
