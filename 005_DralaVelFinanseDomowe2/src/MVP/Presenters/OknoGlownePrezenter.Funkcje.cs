/*
 * Gathers every record tied to a set of expenses from the data held by the main window view, such
 * as receipts, property, person and vehicle payments, refuelings, services, insurance, planned
 * expenses and standing-order history. The public overloads take one expense or a sequence of them
 * and reduce them to IDs, and the instance overloads pass the presenter's own view as the data
 * source. All of them end in the static overload, which filters each view collection and packs the
 * results into one DanePowiazaneZWydatkami object.
 */
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        public DanePowiazaneZWydatkiem ZwrocDanePowiazaneZWydatkiem(Wydatek wydatek)
        {
            // A null expense throws here rather than failing later on the IdWydatek access.
            if (wydatek != null)
                return ZwrocDanePowiazaneZWydatkiem(wydatek.IdWydatek);
            else
                throw new ArgumentNullException("Wydatek", "Błąd w metodzie pobierającej dane zależne od wydatku");
        }

        DanePowiazaneZWydatkiem ZwrocDanePowiazaneZWydatkiem(int idWydatek)
        {
            // A single ID is wrapped in a one-element array so the one-expense case reuses the
            // multi-expense path.
            return ZwrocDanePowiazaneZWydatkami(new int[] { idWydatek });
        }

        public DanePowiazaneZWydatkami ZwrocDanePowiazaneZWydatkami(IEnumerable<Wydatek> wydatki)
        {
            // Only the IDs are projected; the Select is lazy, so the sequence is read each time
            // the filters below call Contains on it.
            if (wydatki != null)
                return ZwrocDanePowiazaneZWydatkami(wydatki.Select(s => s.IdWydatek));
            else
                throw new ArgumentNullException("Wydatki", "Błąd w metodzie pobierającej dane zależne od wydatków");
        }

        private DanePowiazaneZWydatkami ZwrocDanePowiazaneZWydatkami(IEnumerable<int> idWydatkow)
        {
            // Uses the presenter's current view, so the result reflects whatever collections Widok
            // holds at call time.
            return ZwrocDanePowiazaneZWydatkami(idWydatkow, Widok);
        }

        /// <summary>
        /// Being static and taking the view as a parameter, this can be called with any
        /// IOknoGlowneView, not only the presenter's own.
        /// </summary>
        public static DanePowiazaneZWydatkami ZwrocDanePowiazaneZWydatkami(IEnumerable<int> idWydatkow, IOknoGlowneView wszystkieDane)
        {
            // The null-conditional compared with true makes a null sequence and an empty one both
            // take the branch that returns empty lists.
            if (idWydatkow?.Any() == true)
            {
                // Payment link rows match only when their kind is Wydatek, because IdPlatnosc is
                // compared with expense IDs. For IDs {5}, a receipt payment row with kind Wydatek
                // and IdPlatnosc 5 is kept.
                var paragonyPlatnosci = wszystkieDane.ParagonyPlatnosci.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Wydatek
                && idWydatkow.Contains(w.IdPlatnosc));
                // A receipt is included when at least one of the matched payment rows points at
                // it; a receipt with IdParagon 9 is kept if one such row has IdParagon 9.
                var paragony = wszystkieDane.Paragony.Where(w => paragonyPlatnosci.Any(a => a.IdParagon == w.IdParagon));

                // These property records store an optional expense ID, so rows without one are
                // skipped before the lookup.
                var nieruchomosciOdczytyLicznikow = wszystkieDane.NieruchomosciOdczytyLicznikow.Where(w => w.IdWydatek.HasValue && idWydatkow.Contains(w.IdWydatek.Value));
                var nieruchomosciInwentarz = wszystkieDane.NieruchomosciInwentarz.Where(w => w.IdWydatek.HasValue && idWydatkow.Contains(w.IdWydatek.Value));
                var nieruchomosciUbezpieczenia = wszystkieDane.NieruchomosciUbezpieczenia.Where(w => w.IdWydatek.HasValue && idWydatkow.Contains(w.IdWydatek.Value));
                var nieruchomosciRemonty = wszystkieDane.NieruchomosciRemonty.Where(w => w.IdWydatek.HasValue && idWydatkow.Contains(w.IdWydatek.Value));
                var nieruchomosciPlatnosci = wszystkieDane.NieruchomosciPlatnosci.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Wydatek
                && idWydatkow.Contains(w.IdPlatnosc));
                // Properties, like receipts, are found through their matched payment rows rather
                // than by a direct expense ID.
                var nieruchomosci = wszystkieDane.Nieruchomosci.Where(w => nieruchomosciPlatnosci.Any(a => a.IdNieruchomosc == w.IdNieruchomosc));

                var osobyPlatnosci = wszystkieDane.OsobyPlatnosci.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Wydatek
                && idWydatkow.Contains(w.IdPlatnosc));
                var osoby = wszystkieDane.Osoby.Where(w => osobyPlatnosci.Any(a => a.IdOsoba == w.IdOsoba));

                // A refueling can reference up to three expenses, and it is included if any of the
                // three slots holds one of the requested IDs.
                var pojazdyTankowania = wszystkieDane.PojazdyTankowania.Where(w => (w.IdWydatek1.HasValue && idWydatkow.Contains(w.IdWydatek1.Value))
                                            || (w.IdWydatek2.HasValue && idWydatkow.Contains(w.IdWydatek2.Value))
                                            || (w.IdWydatek3.HasValue && idWydatkow.Contains(w.IdWydatek3.Value)));
                var pojazdySerwisy = wszystkieDane.PojazdySerwisy.Where(w => w.IdWydatek.HasValue && idWydatkow.Contains(w.IdWydatek.Value));
                var pojazdyUbezpieczenia = wszystkieDane.PojazdyUbezpieczenia.Where(w => w.IdWydatek.HasValue && idWydatkow.Contains(w.IdWydatek.Value));
                var pojazdyPrzeglady = wszystkieDane.PojazdyPrzeglady.Where(w => w.IdWydatek.HasValue && idWydatkow.Contains(w.IdWydatek.Value));
                var pojazdyPlatnosci = wszystkieDane.PojazdyPlatnosci.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Wydatek
                && idWydatkow.Contains(w.IdPlatnosc));
                var pojazdy = wszystkieDane.Pojazdy.Where(w => pojazdyPlatnosci.Any(a => a.IdPojazd == w.IdPojazd));

                // Planned expenses are reached indirectly: the expense rows of type Planowany
                // carry the planned expense's ID in IdEncjaPowiazana. ToList runs this query once,
                // here, so the later Contains calls work on a fixed list.
                var idPlanowaneWydatki = wszystkieDane.vWydatki.Where(w => idWydatkow.Contains(w.IdWydatek)
                    && vWydatek.JestWydatkiem(w)
                    && w.TypWydatku == TypWydatku.Planowany
                    && w.IdEncjaPowiazana.HasValue).Select(s => s.IdEncjaPowiazana.Value).ToList();
                var planowaneWydatki = wszystkieDane.vPlanowaneWydatki.Where(w => idPlanowaneWydatki.Contains(w.IdPlanowanyWydatek));

                var idHistorieZlecenStalychWydatkow = wszystkieDane.vWydatki.Where(w => idWydatkow.Contains(w.IdWydatek)
                    && vWydatek.JestWydatkiem(w)
                    && w.TypWydatku == TypWydatku.ZlecenieStale
                    && w.IdEncjaPowiazana.HasValue).Select(s => s.IdEncjaPowiazana.Value).ToList();
                // Only history entries of the expense subtype and of type Wydatek are kept, so the
                // following as-cast yields no nulls.
                var historieZlecenStalychWydatkow = wszystkieDane.HistoriaZlecenStalych.Where(w => w is vHistoriaZlecenStalychWydatkow
                    && w.TypZleceniaStalego == TypZleceniaStalego.Wydatek
                    && idHistorieZlecenStalychWydatkow.Contains(w.IdHistoriaZlecenStalych)).Select(s => s as vHistoriaZlecenStalychWydatkow);

                return new DanePowiazaneZWydatkami(paragonyPlatnosci,
                    paragony,
                    nieruchomosciPlatnosci,
                    nieruchomosci,
                    nieruchomosciInwentarz,
                    nieruchomosciOdczytyLicznikow,
                    nieruchomosciUbezpieczenia,
                    nieruchomosciRemonty,
                    osobyPlatnosci,
                    osoby,
                    pojazdyPlatnosci,
                    pojazdy,
                    pojazdyTankowania,
                    pojazdySerwisy,
                    pojazdyUbezpieczenia,
                    pojazdyPrzeglady,
                    planowaneWydatki,
                    historieZlecenStalychWydatkow
                    );
            }
            else
                return new DanePowiazaneZWydatkami(new List<vParagonPlatnosc>(),
                     new List<vParagon>(),
                     new List<vNieruchomoscPlatnosc>(),
                     new List<vNieruchomosc>(),
                     new List<vNieruchomoscInwentarz>(),
                     new List<vNieruchomoscOdczytLicznika>(),
                     new List<vNieruchomoscUbezpieczenie>(),
                     new List<vNieruchomoscRemont>(),
                    new List<vOsobaPlatnosc>(),
                     new List<Osoba>(),
                     new List<vPojazdPlatnosc>(),
                     new List<vPojazd>(),
                     new List<vPojazdTankowanie>(),
                     new List<vPojazdSerwis>(),
                     new List<vPojazdUbezpieczenie>(),
                     new List<vPojazdPrzeglad>(),
                     new List<vPlanowanyWydatek>(),
                    new List<vHistoriaZlecenStalychWydatkow>());
        }
    }
}
