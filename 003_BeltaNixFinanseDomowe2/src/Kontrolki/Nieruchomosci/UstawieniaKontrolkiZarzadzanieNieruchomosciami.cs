/*
 * Settings holder with auto-properties only: an int, six strings, a bool and a nested
 * UstawieniaWykresow, with no defaults or checks, so strings and the nested object start null.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public class UstawieniaKontrolkiZarzadzanieNieruchomosciami
    {
        public int SzerokoscPanelaZNieruchomosciami { get; set; }
        public string UstawieniaGridaZNieruchomosciami { get; set; }
        public string UstawieniaLayoutViewInwentaryzacja { get; set; }
        public string UstawieniaGridViewInwentaryzacja { get; set; }
        public bool GridViewInwentarzWidoczny { get; set; }
        public string UstawieniaGridViewOdczytyLicznikow { get; set; }
        public string UstawieniaGridViewRemonty { get; set; }
        public string UstawieniaGridViewUbezpieczenia { get; set; }

        /// <summary>
        /// Not created here, so assign it before reading its members, or access throws
        /// NullReferenceException.
        /// </summary>
        public UstawieniaWykresow UstawieniaWykresow { get; set; }
    }
}
