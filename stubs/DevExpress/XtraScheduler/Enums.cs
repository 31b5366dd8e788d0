// Stand-in for DevExpress XtraScheduler: the enumerations the calendar code names.
using System;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType { Normal = 0, Pattern = 1, Occurrence = 2, ChangedOccurrence = 3, DeletedOccurrence = 4 }

    public enum RecurrenceType { Daily = 0, Weekly = 1, Monthly = 2, Yearly = 3, Minutely = 4, Hourly = 5 }

    public enum RecurrenceRange { NoEndDate = 0, OccurrenceCount = 1, EndByDate = 2 }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
        WeekendDays = Sunday | Saturday,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        EveryDay = WeekendDays | WorkDays
    }

    public enum WeekOfMonth { None = 0, First = 1, Second = 2, Third = 3, Fourth = 4, Last = 5 }

    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Gantt, Agenda, Year }

    public enum UsedAppointmentType { None, Recurring, NonRecurring, All, Custom }

    /// <summary>
    /// DevExpress names many more menu ids than this stub, so the numeric values here may differ
    /// from the library's.
    /// </summary>
    public enum SchedulerMenuItemId { Custom, NewAppointment, NewAllDayEvent, NewRecurringAppointment, NewRecurringEvent, OpenAppointment, DeleteAppointment, EditSeries, RestoreOccurrence, GotoToday, GotoDate, SwitchViewMenu, LabelSubMenu, StatusSubMenu, DefaultMenu, AppointmentMenu, RulerMenu }
}
