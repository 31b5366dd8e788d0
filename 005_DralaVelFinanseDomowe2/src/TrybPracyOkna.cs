/*
 * Modes a window can work in, from adding (0) and editing (1) up to adding a sub-account (5).
 */
namespace DralaVel.FinanseDomowe2
{
    public enum TrybPracyOkna
    {
        Dodawanie = 0,
        Edycja = 1,
        WykonajZlecenieStale = 2,
        DzielenieWydatku = 3,
        EdycjaGrupy = 4,
        DodawanieSubkonta = 5
    }
}
