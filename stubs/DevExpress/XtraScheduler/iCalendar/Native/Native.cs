// Stand-in for DevExpress XtraScheduler.iCalendar.Native: writes iCalendar values.
using System.IO;

namespace DevExpress.XtraScheduler.iCalendar.Native
{
    public interface IWritable
    {
        void WriteToStream(iCalendarWriter writer);
    }

    public class iCalendarWriter
    {
        readonly TextWriter writer;
        public iCalendarWriter(TextWriter writer) { this.writer = writer; }

        /// <summary>Writes a property value as it is (the value of an RRULE: "FREQ=WEEKLY;COUNT=4").</summary>
        public void Write(string value) => writer.Write(value);
    }
}
