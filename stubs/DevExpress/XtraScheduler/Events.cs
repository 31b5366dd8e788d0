// Stand-in for DevExpress XtraScheduler: the event arguments of the scheduler control.
using System;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo viewInfo) { ViewInfo = viewInfo; }
        public AppointmentViewInfo ViewInfo { get; }
    }

    public class AppointmentOperationEventArgs : EventArgs
    {
        public AppointmentOperationEventArgs(Appointment appointment) { Appointment = appointment; Allow = true; }
        public Appointment Appointment { get; }
        public bool Allow { get; set; }
    }

    /// <summary>
    /// The library's drag arguments also report the interval and resource under the pointer; this
    /// stub carries only the two appointments and the flags.
    /// </summary>
    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment source, Appointment edited) { SourceAppointment = source; EditedAppointment = edited; Allow = true; }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public bool Allow { get; set; }
        public bool Handled { get; set; }
    }

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment, bool openRecurrenceForm) { Appointment = appointment; OpenRecurrenceForm = openRecurrenceForm; }
        public Appointment Appointment { get; }
        public bool OpenRecurrenceForm { get; }
        public bool ReadOnly { get; set; }
        public bool Handled { get; set; }
        public DialogResult DialogResult { get; set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; }
    }

    /// <summary>A scheduler menu or sub-menu, known by its id.</summary>
    public class SchedulerPopupMenu : DXPopupMenu
    {
        public SchedulerPopupMenu() : this(SchedulerMenuItemId.DefaultMenu) { }
        public SchedulerPopupMenu(SchedulerMenuItemId id) { Id = id; }
        public SchedulerMenuItemId Id { get; set; }

        /// <summary>Removes the items and sub-menus with this id, at any depth.</summary>
        public void RemoveMenuItem(SchedulerMenuItemId id) => remove(this, id);

        static void remove(DXSubMenuItem menu, SchedulerMenuItemId id)
        {
            for (int i = menu.Items.Count - 1; i >= 0; i--)
            {
                var item = menu.Items[i];
                var itemId = item is SchedulerPopupMenu sp ? sp.Id : item is SchedulerMenuItem si ? si.Id : (SchedulerMenuItemId?)null;
                if (itemId == id) menu.Items.Remove(item);
                else if (item is DXSubMenuItem sub) remove(sub, id);
            }
        }
    }

    public class SchedulerMenuItem : DXMenuItem
    {
        public SchedulerMenuItem(string caption, SchedulerMenuItemId id, EventHandler click = null) : base(caption, click) { Id = id; }
        public SchedulerMenuItemId Id { get; set; }
    }
}
