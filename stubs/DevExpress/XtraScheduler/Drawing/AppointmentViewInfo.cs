// Stand-in for DevExpress XtraScheduler.Drawing: how one appointment is shown (colours, bell, drop).
using DevExpress.Utils;

namespace DevExpress.XtraScheduler.Drawing
{
    public class AppointmentViewInfo
    {
        public AppointmentViewInfo(Appointment appointment) { Appointment = appointment; Appearance = new AppearanceObject(); ShowBell = appointment.HasReminder; }
        public Appointment Appointment { get; }
        public AppearanceObject Appearance { get; }
        public bool ShowBell { get; set; }
        public bool DisableDrop { get; set; }
        public string DisplayText { get; set; }
    }
}
