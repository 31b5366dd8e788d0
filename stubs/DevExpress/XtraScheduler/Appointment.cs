// Stand-in for DevExpress XtraScheduler: appointments, their reminders, custom fields and resource ids.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    /// <summary>One calendar entry. A storage that holds it hears of every change.</summary>
    public class Appointment
    {
        object id;
        DateTime start, end;
        string subject, description, location;
        bool allDay;
        object labelKey = 0, statusKey = 0;
        object resourceId = ResourceEmpty.Id;
        RecurrenceInfo recurrenceInfo;
        readonly List<Appointment> exceptions = new List<Appointment>();

        public Appointment(AppointmentType type)
        {
            Type = type;
            start = DateTime.Today;
            end = start.AddMinutes(30);
            if (type == AppointmentType.Pattern)
                recurrenceInfo = new RecurrenceInfo { Start = start };
            CustomFields = new AppointmentCustomFieldCollection();
            ResourceIds = new AppointmentResourceIdCollection(this);
            Reminders = new ReminderCollection(this);
        }

        public Appointment(AppointmentType type, DateTime start, DateTime end, string subject = null) : this(type)
        {
            this.start = start; this.end = end; this.subject = subject;
            if (recurrenceInfo != null) recurrenceInfo.Start = start;
        }

        internal AppointmentStorage Owner { get; set; }
        /// <summary>The data-source row this appointment was read from, if any.</summary>
        internal object Row { get; set; }

        public AppointmentType Type { get; internal set; }
        public object Id { get { return id; } internal set { id = value; } }
        public DateTime Start { get { return start; } set { if (start != value) { var d = end - start; start = value; end = value + d; if (recurrenceInfo != null) recurrenceInfo.Start = value; changed(); } } }
        public DateTime End { get { return end; } set { if (end != value) { end = value; changed(); } } }
        public TimeSpan Duration { get { return end - start; } set { End = start + value; } }
        public string Subject { get { return subject; } set { if (subject != value) { subject = value; changed(); } } }
        public string Description { get { return description; } set { if (description != value) { description = value; changed(); } } }
        public string Location { get { return location; } set { if (location != value) { location = value; changed(); } } }
        public bool AllDay { get { return allDay; } set { if (allDay != value) { allDay = value; changed(); } } }
        public object LabelKey { get { return labelKey; } set { if (!Equals(labelKey, value)) { labelKey = value; changed(); } } }
        public object StatusKey { get { return statusKey; } set { if (!Equals(statusKey, value)) { statusKey = value; changed(); } } }
        public object ResourceId
        {
            get { return resourceId; }
            set { value = value ?? ResourceEmpty.Id; if (!Equals(resourceId, value)) { resourceId = value; changed(); } }
        }
        public AppointmentResourceIdCollection ResourceIds { get; }
        public AppointmentCustomFieldCollection CustomFields { get; }
        public ReminderCollection Reminders { get; }
        public Reminder Reminder => Reminders.Count > 0 ? Reminders[0] : null;
        public bool HasReminder => Reminders.Count > 0;

        /// <summary>The rule of a pattern; null for an appointment that does not repeat.</summary>
        public RecurrenceInfo RecurrenceInfo => Type == AppointmentType.Pattern ? recurrenceInfo : RecurrencePattern?.RecurrenceInfo;
        public Appointment RecurrencePattern { get; internal set; }
        public int RecurrenceIndex { get; internal set; } = -1;
        public bool IsRecurring => Type != AppointmentType.Normal;
        public bool IsException => Type == AppointmentType.ChangedOccurrence || Type == AppointmentType.DeletedOccurrence;

        internal void SetRecurrenceInfo(RecurrenceInfo info) { recurrenceInfo = info; }

        /// <summary>Exceptions (changed or deleted occurrences) made from this pattern.</summary>
        public IList<Appointment> GetExceptions() => exceptions.AsReadOnly();
        public bool HasExceptions => exceptions.Count > 0;

        /// <summary>Makes occurrence <paramref name="recurrenceIndex"/> of this pattern an exception of the given kind.</summary>
        public Appointment CreateException(AppointmentType type, int recurrenceIndex)
        {
            if (Type != AppointmentType.Pattern)
                throw new InvalidOperationException("Only a recurrence pattern has occurrences.");
            if (type != AppointmentType.ChangedOccurrence && type != AppointmentType.DeletedOccurrence)
                throw new ArgumentException("An exception is a changed or a deleted occurrence.", nameof(type));
            var s = OccurrenceCalculator.CreateInstance(recurrenceInfo).CalcOccurrenceStartTime(this, recurrenceIndex);
            exceptions.RemoveAll(x => x.RecurrenceIndex == recurrenceIndex);
            var ex = new Appointment(type, s, s + Duration, subject)
            {
                RecurrencePattern = this,
                RecurrenceIndex = recurrenceIndex,
                description = description,
                location = location,
                allDay = allDay,
                labelKey = labelKey,
                statusKey = statusKey,
                resourceId = resourceId
            };
            exceptions.Add(ex);
            changed();
            return ex;
        }

        /// <summary>Occurrence <paramref name="index"/> of this pattern (an exception if one was made for it).</summary>
        public Appointment GetOccurrence(int index)
        {
            if (Type != AppointmentType.Pattern) return null;
            var ex = exceptions.FirstOrDefault(x => x.RecurrenceIndex == index);
            if (ex != null) return ex;
            var s = OccurrenceCalculator.CreateInstance(recurrenceInfo).CalcOccurrenceStartTime(this, index);
            return new Appointment(AppointmentType.Occurrence, s, s + Duration, subject)
            {
                RecurrencePattern = this, RecurrenceIndex = index, description = description, location = location,
                allDay = allDay, labelKey = labelKey, statusKey = statusKey, resourceId = resourceId
            };
        }

        public void Delete() => Owner?.Remove(this);

        int updates;

        /// <summary>Changes made until EndUpdate (its recurrence's too) are raised as one change.</summary>
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0 && --updates == 0) changed(); }

        internal void changed() { if (updates == 0) Owner?.OnAppointmentChanged(this); }

        public override string ToString() => $"{start:g} - {end:g} {subject}";
    }

    public class AppointmentCustomFieldCollection
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object this[string name]
        {
            get { object v; return values.TryGetValue(name, out v) ? v : null; }
            set { values[name] = value; }
        }
        public int Count => values.Count;
    }

    public class AppointmentResourceIdCollection : List<object>
    {
        readonly Appointment owner;
        public AppointmentResourceIdCollection() { }
        internal AppointmentResourceIdCollection(Appointment owner) { this.owner = owner; }
        /// <summary>An appointment's resource ids: the ones added, else its single ResourceId.</summary>
        internal IEnumerable<object> Effective => Count > 0 || owner == null ? (IEnumerable<object>)this : new[] { owner.ResourceId };
    }

    public class Reminder
    {
        internal Reminder(Appointment appointment) { Appointment = appointment; TimeBeforeStart = TimeSpan.FromMinutes(15); }
        public Appointment Appointment { get; }
        public TimeSpan TimeBeforeStart { get; set; }
        DateTime? alertTime;
        public DateTime AlertTime { get { return alertTime ?? Appointment.Start - TimeBeforeStart; } set { alertTime = value; } }
    }

    /// <summary>The reminder of a recurring pattern; it alerts from occurrence AlertOccurrenceIndex on.</summary>
    public class RecurringReminder : Reminder
    {
        internal RecurringReminder(Appointment appointment) : base(appointment) { }
        public int AlertOccurrenceIndex { get; set; }
    }

    public class ReminderCollection : List<Reminder>
    {
        readonly Appointment owner;
        internal ReminderCollection(Appointment owner) { this.owner = owner; }
        public Reminder CreateNewReminder()
        {
            var r = owner.Type == AppointmentType.Pattern ? new RecurringReminder(owner) : new Reminder(owner);
            Add(r);
            return r;
        }
    }

    public class ReminderInfo
    {
        public DateTime AlertTime { get; set; }
        public TimeSpan TimeBeforeStart { get; set; }
    }

    public class ReminderInfoCollection : List<ReminderInfo> { }
}
