/*
 * Static filters over vPojazd lists and their entries, each tolerant of a null source. The four
 * Wybierz methods build a new list excluding any vPojazd with Sprzedany set, three also requiring
 * the matching MoznaDodac check, and a null input gives an empty list. Two extension methods each
 * pick one flagged entry by IloscDniDoKonca, and PobierzNadchodzaceSerwisy attaches each flagged
 * service's vehicle Przebieg.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class PojazdyHelper
    {
        public static List<vPojazd> WybierzTankowalne(IEnumerable<vPojazd> wszystkiePojazdy)
        {
            return wszystkiePojazdy?.Where(w => w.MoznaDodacTankowanie() && !w.Sprzedany).ToList() ?? new List<vPojazd>();
        }

        public static List<vPojazd> WybierzSerwisowalne(IEnumerable<vPojazd> wszystkiePojazdy)
        {
            return wszystkiePojazdy?.Where(w => !w.Sprzedany).ToList() ?? new List<vPojazd>();
        }

        public static List<vPojazd> WybierzPrzechodzacePrzeglad(IEnumerable<vPojazd> wszystkiePojazdy)
        {
            return wszystkiePojazdy?.Where(w => w.MoznaDodacPrzeglad() && !w.Sprzedany).ToList() ?? new List<vPojazd>();
        }

        public static List<vPojazd> WybierzUbezpieczane(IEnumerable<vPojazd> wszystkiePojazdy)
        {
            return wszystkiePojazdy?.Where(w => w.MoznaDodacUbezpieczenie() && !w.Sprzedany).ToList() ?? new List<vPojazd>();
        }

        public static vPojazdPrzeglad OstatniPrzeglad(this IEnumerable<vPojazdPrzeglad> kolekcjaPrzegladowPojazdow)
        {
            if (kolekcjaPrzegladowPojazdow == null)
                return null;
            // OrderBy is ascending, so LastOrDefault returns the entry with the largest
            // IloscDniDoKonca; values 3, 40 and 12 yield the 40 entry, and no match gives null.
            return kolekcjaPrzegladowPojazdow.Where(w => w.InformujGdyKoniec && w.IloscDniDoKonca.HasValue).OrderBy(o => o.IloscDniDoKonca).LastOrDefault();
        }

        public static vPojazdUbezpieczenie OstatnieUbezpieczenie(this IEnumerable<vPojazdUbezpieczenie> kolekcjaUbezpieczenPojazdow)
        {
            if (kolekcjaUbezpieczenPojazdow == null)
                return null;
            // Same selection as OstatniPrzeglad: the largest IloscDniDoKonca among flagged entries
            // with a value, or null.
            return kolekcjaUbezpieczenPojazdow.Where(w => w.InformujGdyKoniec && w.IloscDniDoKonca.HasValue).OrderBy(o => o.IloscDniDoKonca).LastOrDefault();
        }

        public static List<vPojazdSerwisNadchodzacy> PobierzNadchodzaceSerwisy(IEnumerable<vPojazd> wszystkiePojazdy, IEnumerable<vPojazdSerwis> serwisy)
        {
            var wynik = new List<vPojazdSerwisNadchodzacy>();
            if (serwisy == null)
                return wynik;

            foreach (var serwis in serwisy.Where(w => w.PrzypomnijOSerwisie))
            {
                // A null vehicle list or no IdPojazd match leaves pojazd null, and the entry is
                // still added with PrzebiegPojazdu null.
                var pojazd = wszystkiePojazdy?.FirstOrDefault(f => f.IdPojazd == serwis.IdPojazd);
                // PrzebiegWyliczony wins; Przebieg is used only when it is null.
                var przebieg = pojazd?.PrzebiegWyliczony ?? pojazd?.Przebieg;
                wynik.Add(new vPojazdSerwisNadchodzacy(serwis) { PrzebiegPojazdu = przebieg });
            }
            return wynik;
        }
    }
}
