// Stand-in for DevExpress XtraScheduler.Xml: XML text of recurrence rules, reminders and resource ids, and back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.XtraScheduler.Xml
{
    public class RecurrenceInfoXmlPersistenceHelper
    {
        readonly IRecurrenceInfo info;
        public RecurrenceInfoXmlPersistenceHelper(IRecurrenceInfo info) { this.info = info; }

        public string ToXml()
        {
            if (info == null) return null;
            var r = info as RecurrenceInfo;
            if (r == null) { r = new RecurrenceInfo(); r.Assign(info); }
            return r.ToXml();
        }

        /// <summary>The rule held in the XML text; null for empty or unreadable text.</summary>
        public static IRecurrenceInfo ObjectFromXml(string xml) => RecurrenceInfo.Parse(xml);
    }

    public class ReminderInfoCollectionXmlPersistenceHelper
    {
        readonly ReminderInfoCollection reminders;
        public ReminderInfoCollectionXmlPersistenceHelper(ReminderInfoCollection reminders) { this.reminders = reminders; }

        public string ToXml()
        {
            var e = new XElement("Reminders", (reminders ?? new ReminderInfoCollection()).Select(r =>
                new XElement("Reminder",
                    new XAttribute("AlertTime", r.AlertTime.ToString(RecurrenceInfo.DataFormat, CultureInfo.InvariantCulture)),
                    new XAttribute("TimeBeforeStart", r.TimeBeforeStart.ToString("c", CultureInfo.InvariantCulture)))));
            return e.ToString(SaveOptions.DisableFormatting);
        }

        public static ReminderInfoCollection ObjectFromXml(string xml)
        {
            var res = new ReminderInfoCollection();
            if (string.IsNullOrWhiteSpace(xml)) return res;
            XElement root;
            try { root = XElement.Parse(xml); } catch (System.Xml.XmlException) { return res; }
            foreach (var e in root.DescendantsAndSelf("Reminder"))
            {
                var ri = new ReminderInfo();
                DateTime at;
                var s = (string)e.Attribute("AlertTime");
                if (s != null && (DateTime.TryParseExact(s, RecurrenceInfo.DataFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out at) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out at)))
                    ri.AlertTime = at;
                TimeSpan tb;
                if (TimeSpan.TryParse((string)e.Attribute("TimeBeforeStart") ?? "", CultureInfo.InvariantCulture, out tb)) ri.TimeBeforeStart = tb;
                res.Add(ri);
            }
            return res;
        }
    }

    public class AppointmentResourceIdCollectionXmlPersistenceHelper
    {
        readonly AppointmentResourceIdCollection ids;
        public AppointmentResourceIdCollectionXmlPersistenceHelper(AppointmentResourceIdCollection ids) { this.ids = ids; }

        public string ToXml()
        {
            var list = ids == null ? Enumerable.Empty<object>() : ids.Effective;
            var e = new XElement("ResourceIds", list.Where(id => id != null && !ResourceEmpty.Id.Equals(id)).Select(id =>
                new XElement("ResourceId", new XAttribute("Type", id.GetType().FullName), new XAttribute("Value", Convert.ToString(id, CultureInfo.InvariantCulture)))));
            return e.ToString(SaveOptions.DisableFormatting);
        }

        public static AppointmentResourceIdCollection ObjectFromXml(string xml)
        {
            var res = new AppointmentResourceIdCollection();
            if (string.IsNullOrWhiteSpace(xml)) return res;
            foreach (var e in XElement.Parse(xml).Elements("ResourceId"))
            {
                var t = Type.GetType((string)e.Attribute("Type") ?? "System.String") ?? typeof(string);
                res.Add(Convert.ChangeType((string)e.Attribute("Value"), t, CultureInfo.InvariantCulture));
            }
            return res;
        }
    }
}
