// Stand-in for DevExpress XtraScheduler.iCalendar.Native: writes iCalendar content lines.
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

        /// <summary>Writes "NAME:VALUE" folded at 75 characters, as RFC 5545 asks.</summary>
        public void WriteProperty(string name, string value)
        {
            var line = name + ":" + value;
            int pos = 0;
            while (line.Length - pos > 75)
            {
                writer.Write(line.Substring(pos, 75));
                writer.Write("\r\n ");
                pos += 75;
            }
            writer.Write(line.Substring(pos));
            writer.Write("\r\n");
        }
    }
}
