/*
 * Lists the recurrence kinds with Polish labels. Values are explicit, so reordering members does
 * not change them.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Wyliczenia.Scheduler
{
    public enum CyklicznoscTyp
    {
        [Description("Codziennie")] Daily = 0,
        [Description("Co tydzień")] Weekly = 1,
        [Description("Co miesiąc")] Monthly = 2,
        [Description("Co rok")] Yearly = 3,
        /// <summary>
        /// Minutely and Hourly take 4 and 5, after Yearly, rather than sitting in order of interval
        /// length.
        /// </summary>
        [Description("Co minutę")] Minutely = 4,
        [Description("Co godzinę")] Hourly = 5,
        /// <summary>
        /// Placed at 100, outside the 0 to 5 run used by the other members.
        /// </summary>
        [Description("Co określony dzień okresu")] OkreslonyDzienOkresu = 100
    }
}
