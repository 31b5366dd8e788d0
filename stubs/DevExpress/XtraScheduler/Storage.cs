// Stand-in for DevExpress XtraScheduler: the storage that holds appointments and resources, bound to data or not.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.XtraScheduler.Xml;

namespace DevExpress.XtraScheduler
{
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; }
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(object obj) { Object = obj; }
        public object Object { get; }
    }

    /// <summary>Id of "no resource".</summary>
    public static class ResourceEmpty
    {
        sealed class EmptyResourceId
        {
            public override string ToString() => "ResourceEmpty";
        }
        public static readonly object Id = new EmptyResourceId();
        public static readonly Resource Resource = new Resource(Id, "(Any)");
    }

    public class Resource
    {
        Color color = Color.Empty;
        public Resource(object id, string caption) { Id = id; Caption = caption; }
        public object Id { get; internal set; }
        public string Caption { get; set; }
        internal object Row { get; set; }
        public Color GetColor() => color;
        public void SetColor(Color value) { color = value; }
        public override string ToString() => Caption;
    }

    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Color { get; set; }
    }

    /// <summary>Reads and writes a row's member by name (property or field); a name not found is skipped.</summary>
    static class RowAccess
    {
        static MemberInfo member(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            var t = row.GetType();
            return (MemberInfo)t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance) ?? t.GetField(name, BindingFlags.Public | BindingFlags.Instance);
        }

        public static bool TryGet(object row, string name, out object value)
        {
            value = null;
            if (row is System.Data.DataRowView drv)
            {
                if (name == null || !drv.Row.Table.Columns.Contains(name)) return false;
                value = drv[name] is DBNull ? null : drv[name];
                return true;
            }
            var m = member(row, name);
            if (m is PropertyInfo p && p.CanRead && p.GetIndexParameters().Length == 0) { value = p.GetValue(row, null); return true; }
            if (m is FieldInfo f) { value = f.GetValue(row); return true; }
            return false;
        }

        public static void Set(object row, string name, object value)
        {
            if (row is System.Data.DataRowView drv)
            {
                if (name != null && drv.Row.Table.Columns.Contains(name)) drv[name] = value ?? DBNull.Value;
                return;
            }
            var m = member(row, name);
            Type t = m is PropertyInfo p ? (p.CanWrite ? p.PropertyType : null) : (m as FieldInfo)?.FieldType;
            if (t == null) return;
            object v = convert(value, t);
            if (m is PropertyInfo pi) pi.SetValue(row, v, null); else ((FieldInfo)m).SetValue(row, v);
        }

        static object convert(object value, Type t)
        {
            var u = Nullable.GetUnderlyingType(t);
            if (value == null) return u != null || !t.IsValueType ? null : Activator.CreateInstance(t);
            var target = u ?? t;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return Enum.ToObject(target, Convert.ToInt64(value));
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The appointments of a storage: read from DataSource through Mappings, or added one by one.</summary>
    public class AppointmentStorage
    {
        readonly SchedulerStorage storage;
        readonly List<Appointment> items = new List<Appointment>();
        readonly List<Appointment> unbound = new List<Appointment>();
        object dataSource;
        bool writing;
        internal bool ReloadPending;

        internal AppointmentStorage(SchedulerStorage storage)
        {
            this.storage = storage;
            Mappings = new AppointmentMappingInfo();
            Labels = new AppointmentLabelCollection();
        }

        public AppointmentMappingInfo Mappings { get; }
        public AppointmentLabelCollection Labels { get; }
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= sourceChanged;
                dataSource = value;
                if (dataSource is IBindingList bl) bl.ListChanged += sourceChanged;
                Reload();
            }
        }

        public IList<Appointment> Items => items.AsReadOnly();
        public int Count => items.Count;
        public Appointment this[int index] => items[index];

        void sourceChanged(object sender, ListChangedEventArgs e)
        {
            if (writing) return;
            if (storage.IsUpdateLocked) ReloadPending = true; else Reload();
        }

        static IEnumerable rows(object source)
        {
            if (source is IListSource ls) source = ls.GetList();
            return source as IEnumerable;
        }

        /// <summary>Reads the data source again; an appointment already read for a row is kept and refreshed.</summary>
        internal void Reload()
        {
            ReloadPending = false;
            var byRow = items.Where(a => a.Row != null).GroupBy(a => a.Row).ToDictionary(g => g.Key, g => g.First());
            items.Clear();
            var src = rows(dataSource);
            if (src != null)
                foreach (var row in src)
                {
                    if (row == null) continue;
                    Appointment a;
                    if (!byRow.TryGetValue(row, out a)) a = new Appointment(AppointmentType.Normal) { Row = row };
                    readRow(a, row);
                    a.Owner = this;
                    items.Add(a);
                }
            items.AddRange(unbound);
            storage.OnDataChanged();
        }

        void readRow(Appointment a, object row)
        {
            var m = Mappings;
            a.Owner = null; // no change notifications while reading
            object v;
            if (RowAccess.TryGet(row, m.Type, out v) && v != null) a.Type = (AppointmentType)Convert.ToInt32(v);
            if (RowAccess.TryGet(row, m.AppointmentId, out v)) a.Id = v;
            if (RowAccess.TryGet(row, m.Start, out v) && v != null) a.Start = Convert.ToDateTime(v);
            if (RowAccess.TryGet(row, m.End, out v) && v != null) a.End = Convert.ToDateTime(v);
            if (RowAccess.TryGet(row, m.Subject, out v)) a.Subject = v as string;
            if (RowAccess.TryGet(row, m.Description, out v)) a.Description = v as string;
            if (RowAccess.TryGet(row, m.Location, out v)) a.Location = v as string;
            if (RowAccess.TryGet(row, m.AllDay, out v) && v != null) a.AllDay = Convert.ToBoolean(v);
            if (RowAccess.TryGet(row, m.Label, out v)) a.LabelKey = v ?? 0;
            if (RowAccess.TryGet(row, m.Status, out v)) a.StatusKey = v ?? 0;
            if (RowAccess.TryGet(row, m.ResourceId, out v)) a.ResourceId = v;
            if (RowAccess.TryGet(row, m.RecurrenceInfo, out v))
            {
                var ri = RecurrenceInfo.Parse(v as string);
                if (ri != null) { a.Type = AppointmentType.Pattern; a.SetRecurrenceInfo(ri); }
                else if (a.Type == AppointmentType.Pattern) a.Type = AppointmentType.Normal;
            }
            if (RowAccess.TryGet(row, m.ReminderInfo, out v))
            {
                a.Reminders.Clear();
                foreach (var ri in ReminderInfoCollectionXmlPersistenceHelper.ObjectFromXml(v as string))
                {
                    var r = a.Reminders.CreateNewReminder();
                    r.TimeBeforeStart = ri.TimeBeforeStart;
                    r.AlertTime = ri.AlertTime;
                }
            }
        }

        internal void WriteRow(Appointment a)
        {
            var row = a.Row;
            if (row == null) return;
            var m = Mappings;
            writing = true;
            try
            {
                RowAccess.Set(row, m.AppointmentId, a.Id);
                RowAccess.Set(row, m.Start, a.Start);
                RowAccess.Set(row, m.End, a.End);
                RowAccess.Set(row, m.Subject, a.Subject);
                RowAccess.Set(row, m.Description, a.Description);
                RowAccess.Set(row, m.Location, a.Location);
                RowAccess.Set(row, m.AllDay, a.AllDay);
                RowAccess.Set(row, m.Label, a.LabelKey);
                RowAccess.Set(row, m.Status, a.StatusKey);
                RowAccess.Set(row, m.Type, (int)a.Type);
                RowAccess.Set(row, m.ResourceId, ResourceEmpty.Id.Equals(a.ResourceId) ? null : a.ResourceId);
                if (m.RecurrenceInfo != null)
                    RowAccess.Set(row, m.RecurrenceInfo, a.Type == AppointmentType.Pattern && a.RecurrenceInfo != null ? a.RecurrenceInfo.ToXml() : null);
                if (m.ReminderInfo != null)
                {
                    var rc = new ReminderInfoCollection();
                    rc.AddRange(a.Reminders.Select(r => new ReminderInfo { AlertTime = r.AlertTime, TimeBeforeStart = r.TimeBeforeStart }));
                    RowAccess.Set(row, m.ReminderInfo, rc.Count > 0 ? new ReminderInfoCollectionXmlPersistenceHelper(rc).ToXml() : null);
                }
            }
            finally { writing = false; }
        }

        /// <summary>Adds an appointment; a bound list that can make rows gets a new row for it.</summary>
        public int Add(Appointment appointment)
        {
            if (appointment == null) throw new ArgumentNullException(nameof(appointment));
            if (items.Contains(appointment)) return items.IndexOf(appointment);
            var args = new PersistentObjectCancelEventArgs(appointment);
            storage.RaiseAppointmentInserting(args);
            if (args.Cancel) return -1;
            var src = dataSource is IListSource ls ? ls.GetList() : dataSource as IList;
            if (src is IBindingList bl && bl.AllowNew)
            {
                writing = true;
                try
                {
                    var row = bl.AddNew();
                    (bl as ICancelAddNew)?.EndNew(bl.IndexOf(row));
                    appointment.Row = row;
                }
                finally { writing = false; }
                WriteRow(appointment);
            }
            else
                unbound.Add(appointment);
            appointment.Owner = this;
            items.Add(appointment);
            storage.RaiseInserted(appointment);
            return items.Count - 1;
        }

        public void AddRange(IEnumerable<Appointment> appointments)
        {
            foreach (var a in appointments) Add(a);
        }

        public bool Remove(Appointment appointment)
        {
            if (appointment == null || !items.Remove(appointment)) return false;
            unbound.Remove(appointment);
            if (appointment.Row != null)
            {
                var src = dataSource is IListSource ls ? ls.GetList() : dataSource as IList;
                if (src != null && !src.IsFixedSize && !src.IsReadOnly)
                {
                    writing = true;
                    try { src.Remove(appointment.Row); } finally { writing = false; }
                }
            }
            appointment.Owner = null;
            storage.RaiseDeleted(appointment);
            return true;
        }

        public void Clear()
        {
            foreach (var a in items.ToList()) Remove(a);
        }

        public bool Contains(Appointment appointment) => items.Contains(appointment);

        public Appointment GetAppointmentById(object id) => id == null ? null : items.FirstOrDefault(a => Equals(a.Id, id) || (a.Id != null && a.Id.ToString() == id.ToString()));

        internal void OnAppointmentChanged(Appointment a)
        {
            if (a.RecurrencePattern != null) a = a.RecurrencePattern;
            if (!items.Contains(a)) return;
            WriteRow(a);
            storage.RaiseChanged(a);
        }

        internal void SetId(Appointment a, object id)
        {
            a.Id = id;
            WriteRow(a);
        }
    }

    /// <summary>The resources of a storage, read from DataSource through Mappings or added.</summary>
    public class ResourceStorage
    {
        readonly SchedulerStorage storage;
        readonly List<Resource> items = new List<Resource>();
        readonly List<Resource> unbound = new List<Resource>();
        object dataSource;

        internal ResourceStorage(SchedulerStorage storage) { this.storage = storage; Mappings = new ResourceMappingInfo(); }

        public ResourceMappingInfo Mappings { get; }
        public IList<Resource> Items => items.AsReadOnly();
        public int Count => items.Count;
        public Resource this[int index] => items[index];

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= sourceChanged;
                dataSource = value;
                if (dataSource is IBindingList bl) bl.ListChanged += sourceChanged;
                Reload();
            }
        }

        void sourceChanged(object sender, ListChangedEventArgs e) => Reload();

        internal void Reload()
        {
            var byRow = items.Where(r => r.Row != null).GroupBy(r => r.Row).ToDictionary(g => g.Key, g => g.First());
            items.Clear();
            var src = dataSource is IListSource ls ? ls.GetList() : dataSource as IEnumerable;
            if (src != null)
                foreach (var row in src)
                {
                    if (row == null) continue;
                    object id, caption, color;
                    RowAccess.TryGet(row, Mappings.Id, out id);
                    RowAccess.TryGet(row, Mappings.Caption, out caption);
                    Resource r;
                    if (byRow.TryGetValue(row, out r)) { r.Id = id; r.Caption = caption?.ToString(); }
                    else r = new Resource(id, caption?.ToString()) { Row = row };
                    if (RowAccess.TryGet(row, Mappings.Color, out color) && color is Color c) r.SetColor(c);
                    items.Add(r);
                }
            items.AddRange(unbound);
            storage.OnDataChanged();
        }

        public int Add(Resource resource)
        {
            unbound.Add(resource);
            items.Add(resource);
            storage.OnDataChanged();
            return items.Count - 1;
        }

        public bool Remove(Resource resource)
        {
            unbound.Remove(resource);
            var ok = items.Remove(resource);
            if (ok) storage.OnDataChanged();
            return ok;
        }

        /// <summary>The resource with this id, or ResourceEmpty.Resource when there is none.</summary>
        public Resource GetResourceById(object id)
        {
            if (id == null || ResourceEmpty.Id.Equals(id)) return ResourceEmpty.Resource;
            return items.FirstOrDefault(r => Equals(r.Id, id) || (r.Id != null && r.Id.ToString() == id.ToString())) ?? ResourceEmpty.Resource;
        }
    }

    /// <summary>Holds a calendar's appointments and resources; changes are reported, batched between BeginUpdate and EndUpdate.</summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        int updateLock;
        readonly List<Appointment> pendingInserted = new List<Appointment>();
        readonly List<Appointment> pendingChanged = new List<Appointment>();
        readonly List<Appointment> pendingDeleted = new List<Appointment>();

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
            Resources = new ResourceStorage(this);
        }

        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }

        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; }
        /// <summary>
        /// EnableReminders is only stored: nothing here watches reminder times or raises alerts,
        /// unlike DevExpress, where enabled reminders fire alert events as they come due.
        /// </summary>
        public bool EnableReminders { get; set; }
        public bool IsUpdateLocked => updateLock > 0;

        public event PersistentObjectCancelEventHandler AppointmentInserting;
        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsDeleted;
        public event PersistentObjectCancelEventHandler FilterAppointment;
        public event PersistentObjectCancelEventHandler FilterResource;
        internal event EventHandler DataChanged;

        public Appointment CreateAppointment(AppointmentType type) => new Appointment(type);
        public Appointment CreateAppointment(AppointmentType type, DateTime start, DateTime end, string subject) => new Appointment(type, start, end, subject);

        public void SetAppointmentId(Appointment appointment, object id) => Appointments.SetId(appointment, id);

        public void BeginInit() { }
        public void EndInit() { }

        public void BeginUpdate() { updateLock++; }

        public void EndUpdate()
        {
            if (updateLock == 0) return;
            if (--updateLock > 0) return;
            if (Appointments.ReloadPending) Appointments.Reload();
            flush();
            OnDataChanged();
        }

        void flush()
        {
            raise(AppointmentsInserted, pendingInserted);
            raise(AppointmentsChanged, pendingChanged);
            raise(AppointmentsDeleted, pendingDeleted);
        }

        void raise(PersistentObjectsEventHandler handler, List<Appointment> pending)
        {
            if (pending.Count == 0) return;
            var list = new ArrayList(pending.Distinct().ToList());
            pending.Clear();
            handler?.Invoke(this, new PersistentObjectsEventArgs(list));
        }

        internal void RaiseAppointmentInserting(PersistentObjectCancelEventArgs e) => AppointmentInserting?.Invoke(this, e);

        internal void RaiseInserted(Appointment a) { pendingInserted.Add(a); if (!IsUpdateLocked) { flush(); OnDataChanged(); } }
        internal void RaiseChanged(Appointment a)
        {
            if (pendingInserted.Contains(a)) return;
            pendingChanged.Add(a);
            if (!IsUpdateLocked) { flush(); OnDataChanged(); }
        }
        internal void RaiseDeleted(Appointment a)
        {
            pendingInserted.Remove(a); pendingChanged.Remove(a);
            pendingDeleted.Add(a);
            if (!IsUpdateLocked) { flush(); OnDataChanged(); }
        }

        internal void OnDataChanged() { if (!IsUpdateLocked) DataChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>True when FilterAppointment lets the appointment be shown.</summary>
        internal bool IsVisible(Appointment a)
        {
            var e = new PersistentObjectCancelEventArgs(a);
            FilterAppointment?.Invoke(this, e);
            if (e.Cancel) return false;
            var r = Resources.GetResourceById(a.ResourceId);
            var er = new PersistentObjectCancelEventArgs(r);
            FilterResource?.Invoke(this, er);
            return !er.Cancel;
        }
    }
}
