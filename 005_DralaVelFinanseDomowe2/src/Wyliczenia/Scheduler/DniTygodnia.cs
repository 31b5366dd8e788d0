/*
 * Holds a bit set of weekdays, with each day as one power of two starting from Sunday as 1.
 * Combinations are built with bitwise OR.
 */
using System;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Wyliczenia.Scheduler
{
    [Serializable]
    [Flags]
    public enum DniTygodnia
    {
        [Description("Niedziela")] Sunday = 1,
        [Description("Poniedziałek")] Monday = 2,
        [Description("Wtorek")] Tuesday = 4,
        [Description("Środa")] Wednesday = 8,
        [Description("Czwartek")] Thursday = 16,
        [Description("Piątek")] Friday = 32,
        /// <summary>
        /// 62 is 2+4+8+16+32, which is Monday through Friday.
        /// </summary>
        [Description("Dni robocze")] WorkDays = 62,
        [Description("Sobota")] Saturday = 64,
        /// <summary>
        /// 65 is 1+64, which is Sunday and Saturday.
        /// </summary>
        [Description("Weekend")] WeekendDays = 65,
        /// <summary>
        /// 127 has all seven day bits set.
        /// </summary>
        [Description("Każdy dzień tygodnia")] EveryDay = 127
    }
}
