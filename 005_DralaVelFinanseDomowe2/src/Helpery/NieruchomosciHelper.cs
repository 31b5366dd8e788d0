using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.Helpery
{
    /// <summary>
    /// Pomocnik dla przetwarzania informacji o nieruchomościach
    /// </summary>
    public static class NieruchomosciHelper
    {
        /// <summary>
        /// Zwraca ostatnie ubezpieczenia nieruchomości
        /// </summary>
        /// <param name="kolekcjaUbezpieczenNieruchomosci">Kolekcja danych o ubezpieczeniach nieruchomości</param>
        /// <returns>Ostatnie ubezpieczenie nieruchomości</returns>
        public static vNieruchomoscUbezpieczenie OstatnieUbezpieczenie(this IEnumerable<vNieruchomoscUbezpieczenie> kolekcjaUbezpieczenNieruchomosci)
        {
            // A null collection gives null, unlike the Wybierz methods, which return an empty
            // list. A result is also null when no entry has InformujGdyKoniec set together with a
            // known IloscDniDoKonca.
            if (kolekcjaUbezpieczenNieruchomosci == null)
                return null;

            //ostatni = najwyższa ilość dni przed datą
            return kolekcjaUbezpieczenNieruchomosci
                    .Where(w => w.InformujGdyKoniec && w.IloscDniDoKonca.HasValue)  //szukamy tylko ubezpieczeń do informowania
                    .OrderBy(o => o.IloscDniDoKonca)  //sortujemy 
                    .LastOrDefault();
        }

        /// <summary>
        /// Zwraca tylko nieruchomości, które można remontować (niesprzedane)
        /// </summary>
        /// <param name="wszystkieNieruchomosci">Wszystkie nieruchomości</param>
        /// <returns>Lista nieruchomości</returns>
        public static List<vNieruchomosc> WybierzRemontowalne(IEnumerable<vNieruchomosc> wszystkieNieruchomosci)
        {
            // Always returns a new list, never null. A null input gives an empty list. Sold
            // properties are dropped.
            return wszystkieNieruchomosci?
                .Where(w => !w.Sprzedana)
                .ToList() ?? new List<vNieruchomosc>();
        }

        /// <summary>
        /// Zwraca tylko nieruchomości do ubezpieczania
        /// </summary>
        /// <param name="wszystkieNieruchomosci">Wszystkie nieruchomości</param>
        /// <returns>Lista nieruchomości</returns>
        public static List<vNieruchomosc> WybierzUbezpieczane(IEnumerable<vNieruchomosc> wszystkieNieruchomosci)
        {
            // A property must allow insurance and also be unsold. Sold ones are excluded even if
            // MoznaDodacUbezpieczenie returns true.
            return wszystkieNieruchomosci?
                .Where(w => w.MoznaDodacUbezpieczenie() && !w.Sprzedana)
                .ToList() ?? new List<vNieruchomosc>();
        }

        /// <summary>
        /// Zwraca tylko nieruchomości z licznikiem prądu
        /// </summary>
        /// <param name="wszystkieNieruchomosci">Wszystkie nieruchomości</param>
        /// <returns>Lista nieruchomości</returns>
        public static List<vNieruchomosc> WybierzZLicznikiemPradu(IEnumerable<vNieruchomosc> wszystkieNieruchomosci)
        {
            // The meter filters share one rule: the property needs the meter and must be unsold. A
            // sold property with a meter is left out.
            return wszystkieNieruchomosci?
                .Where(w => w.PosiadaLicznikPadu() && !w.Sprzedana)
                .ToList() ?? new List<vNieruchomosc>();
        }

        /// <summary>
        /// Zwraca tylko nieruchomości z licznikiem wody
        /// </summary>
        /// <param name="wszystkieNieruchomosci">Wszystkie nieruchomości</param>
        /// <returns>Lista nieruchomości</returns>
        public static List<vNieruchomosc> WybierzZLicznikiemWody(IEnumerable<vNieruchomosc> wszystkieNieruchomosci)
        {
            return wszystkieNieruchomosci?
                .Where(w => w.PosiadaLicznikWody() && !w.Sprzedana)
                .ToList() ?? new List<vNieruchomosc>();
        }

        /// <summary>
        /// Zwraca tylko nieruchomości z licznikiem gazu
        /// </summary>
        /// <param name="wszystkieNieruchomosci">Wszystkie nieruchomości</param>
        /// <returns>Lista nieruchomości</returns>
        public static List<vNieruchomosc> WybierzZLicznikiemGazu(IEnumerable<vNieruchomosc> wszystkieNieruchomosci)
        {
            return wszystkieNieruchomosci?
                .Where(w => w.PosiadaLicznikGazu() && !w.Sprzedana)
                .ToList() ?? new List<vNieruchomosc>();
        }

        /// <summary>
        /// Zwraca tylko nieruchomości z licznikiem ciepłownia
        /// </summary>
        /// <param name="wszystkieNieruchomosci">Wszystkie nieruchomości</param>
        /// <returns>Lista nieruchomości</returns>
        public static List<vNieruchomosc> WybierzZLicznikiemCiepla(IEnumerable<vNieruchomosc> wszystkieNieruchomosci)
        {
            return wszystkieNieruchomosci?
                .Where(w => w.PosiadaLicznikCiepla() && !w.Sprzedana)
                .ToList() ?? new List<vNieruchomosc>();
        }


    }
}
