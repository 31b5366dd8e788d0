/*
 * Says whether an event is plain, a recurrence pattern, or one occurrence of a pattern (possibly
 * changed or deleted), with values 0 to 4.
 */
namespace DralaVel.FinanseDomowe2.Wyliczenia.Scheduler
{
    public enum TypWydarzenia
    {
        Normal,
        Pattern,
        Occurrence,
        ChangedOccurrence,
        DeletedOccurrence
    }
}
