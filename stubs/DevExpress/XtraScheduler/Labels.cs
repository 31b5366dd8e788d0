// Stand-in for DevExpress XtraScheduler: appointment labels and statuses (plain id, name and colour).
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    public class AppointmentLabel
    {
        public AppointmentLabel(object id, string displayName, Color color) { Id = id; DisplayName = displayName; Color = color; }
        public object Id { get; }
        public string DisplayName { get; set; }
        public Color Color { get; set; }
        public override string ToString() => DisplayName;
    }

    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
        public AppointmentLabelCollection()
        {
            string[] names = { "None", "Important", "Business", "Personal", "Vacation", "Must Attend", "Travel Required", "Needs Preparation", "Birthday", "Anniversary", "Phone Call" };
            Color[] colors = { Color.White, Color.FromArgb(255, 194, 190), Color.FromArgb(168, 213, 255), Color.FromArgb(193, 244, 156), Color.FromArgb(243, 228, 199), Color.FromArgb(244, 206, 147), Color.FromArgb(199, 244, 255), Color.FromArgb(207, 219, 152), Color.FromArgb(224, 207, 233), Color.FromArgb(141, 233, 223), Color.FromArgb(255, 247, 165) };
            for (int i = 0; i < names.Length; i++) Add(new AppointmentLabel(i, names[i], colors[i]));
        }
        public AppointmentLabel GetById(object id) => this.FirstOrDefault(l => Equals(l.Id, id));
    }

    /// <summary>
    /// The library's status also has a colour and brush for the strip drawn beside an appointment;
    /// this stub keeps only the id and name.
    /// </summary>
    public class AppointmentStatus
    {
        public AppointmentStatus(object id, string displayName) { Id = id; DisplayName = displayName; }
        public object Id { get; }
        public string DisplayName { get; set; }
        public override string ToString() => DisplayName;
    }

    public class AppointmentStatusCollection : List<AppointmentStatus>
    {
        public AppointmentStatusCollection()
        {
            string[] names = { "Free", "Tentative", "Busy", "Out Of Office", "Working Elsewhere" };
            for (int i = 0; i < names.Length; i++) Add(new AppointmentStatus(i, names[i]));
        }
    }
}
