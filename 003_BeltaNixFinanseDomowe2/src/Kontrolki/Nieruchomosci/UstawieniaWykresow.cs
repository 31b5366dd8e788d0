/*
 * Holds four string auto-properties with no defaults or logic, so each stays null until assigned.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public class UstawieniaWykresow
    {
        public string WykresPradu { get; set; }
        public string WykresGazu { get; set; }
        public string WykresWody { get; set; }
        public string WykresCiepla { get; set; }

    }
}
