

/*
 * Defines SZTUCZNY_CYKL, a fixed angle-bracketed string constant for scheduler code.
 */
namespace DralaVel.FinanseDomowe2.Wyliczenia.Scheduler {
    public class Stale {
        public const string SZTUCZNY_CYKL = "<SztucznyCykl>";
    }
}
