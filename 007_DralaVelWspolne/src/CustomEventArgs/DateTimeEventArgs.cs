/*
 * Event data carrying one DateTime, set once in the constructor.
 */
using System;

namespace DralaVel.Wspolne.CustomEventArgs {
    public class DateTimeEventArgs : EventArgs {
        public DateTime DateTime { get; private set; }

        public DateTimeEventArgs(DateTime dateTime) {
            DateTime = dateTime;
        }
    }
}
