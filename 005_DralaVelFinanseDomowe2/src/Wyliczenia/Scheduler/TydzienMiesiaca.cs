using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.Wyliczenia.Scheduler
{
    /// <summary>
    /// Picks a week within a month, with None as 0 and labelled with a dash.
    /// </summary>
    public enum TydzienMiesiaca
    {
        [Description("-")] None = 0,
        [Description("Pierwszy tydzień miesiąca")] First = 1,
        [Description("Drugi tydzień miesiąca")] Second = 2,
        [Description("Trzeci tydzień miesiąca")] Third = 3,
        [Description("Czwarty tydzień miesiąca")] Fourth = 4,
        /// <summary>
        /// Last is 5, kept separate from Fourth even in months that have only four weeks.
        /// </summary>
        [Description("Ostatni tydzień miesiąca")] Last = 5
    }
}
