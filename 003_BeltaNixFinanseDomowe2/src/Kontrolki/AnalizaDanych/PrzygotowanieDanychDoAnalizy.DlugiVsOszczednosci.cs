/*
 * Turns debt and saving states into a per-currency series of period amounts for the
 * debts-versus-savings analysis, and fills period names on claim entities. The series method takes
 * both kinds of state, merged and grouped by currency. Within each currency it handles debts and
 * savings separately: it filters them by the chosen years, groups them by analysis period and
 * folds each period's balance into a running value. Rows of both kinds are merged per currency and
 * sorted by day, and currencies follow one another in grouping order. The claim method needs the
 * period manager from Kolekcje and leaves the entities unfilled when it is absent.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    using System.Collections.Generic;
    using System.Linq;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.Wspolne.Extensions;

    public partial class PrzygotowanieDanychDoAnalizy
    {
        private List<KwotaICzas> zwrocDlugivsOszczednosci_OstatnieSaldaUsrednione(RodzajDanychDoAnalizy rodzaj)
        {
            // A null or empty WybraneLata yields an empty set, which the filters below treat as no
            // year restriction.
            HashSet<int> lata = new HashSet<int>(WybraneLata ?? new List<int>());
            List<KwotaICzas> dane = new List<KwotaICzas>();

            IEnumerable<IGrouping<string, BazowyStan>> dlugiIOszczednosciPogrupowane = zwrocDlugiIOszczednosciPogrupowanePoWalucie(rodzaj, GrupowanieStanowOszczednosciDlugow.PoMiesiacu);

            if (dlugiIOszczednosciPogrupowane != null && dlugiIOszczednosciPogrupowane.Any())
            {
                foreach (IGrouping<string, BazowyStan> dlugiIOszczednosciWalutaPogrupowane in dlugiIOszczednosciPogrupowane)
                {
                    List<KwotaICzas> dlugi = new List<KwotaICzas>();
                    List<KwotaICzas> oszczednosci = new List<KwotaICzas>();

                    decimal srednieSaldoDlugow = 0;
                    int licznikDlugowTRoku = 0;
                    // Periods are ordered by their name as text, so the running value below
                    // follows that string order; the counter counts periods handled so far for
                    // this currency only.
                    foreach (IGrouping<string, BazowyStan> dlugiWalutaOkres in dlugiIOszczednosciWalutaPogrupowane.Where(w => w.Rodzaj == OszczednosAlboDlug.Dlug && (lata.Any() ? lata.Contains(w.RokZNazwyOkresu) : true)).GroupBy(w => w.NazwaOkresuDoAnaliz).OrderBy(w => w.Key).ToList())
                    {
                        // Each debt counts with its latest state in the period by date added, summed
                        // over the debts; the row takes its date from the latest state of the
                        // period. Last on an ordered group is never empty here, because GroupBy
                        // yields no empty groups.
                        BazowyStan ostatniDlug = dlugiWalutaOkres.OrderBy(o => o.DataDodania).Last();
                        licznikDlugowTRoku++;
                        // The new value is the previous value plus this period's total, divided by
                        // the number of periods so far; for totals 100, 200, 300 it gives 100,
                        // then (100+200)/2 = 150, then (150+300)/3 = 150.
                        srednieSaldoDlugow = (srednieSaldoDlugow + dlugiWalutaOkres.GroupBy(g => g.IdZasobFinansowy).Sum(g => g.OrderBy(o => o.DataDodania).Last().SaldoPoOperacji)) / licznikDlugowTRoku;
                        dlugi.Add(new KwotaICzas() { RokZNazwyOkresu = ostatniDlug.RokZNazwyOkresu, RodzajPlatnosciStr = t(TypEncjiPowiazanej.Dlug.GetEnumDescription()), NazwaOkresu = dlugiWalutaOkres.Key, WalutaSkrot = ostatniDlug.WalutaSkrot, Rodzaj = TypEncjiPowiazanej.Dlug, Data = ostatniDlug.DataDodania, Kwota = srednieSaldoDlugow });
                    }

                    decimal srednieSaldoOszczednosci = 0;
                    int licznikOszczTRoku = 0;
                    // Savings go through the same steps as the debts above, with their own running
                    // value and counter, so the two series never feed each other.
                    foreach (IGrouping<string, BazowyStan> oszczWalutaOkres in dlugiIOszczednosciWalutaPogrupowane.Where(w => w.Rodzaj == OszczednosAlboDlug.Oszczednosc && (lata.Any() ? lata.Contains(w.RokZNazwyOkresu) : true)).GroupBy(w => w.NazwaOkresuDoAnaliz).OrderBy(w => w.Key).ToList())
                    {
                        BazowyStan ostatniaOszczednosc = oszczWalutaOkres.OrderBy(o => o.DataDodania).Last();
                        licznikOszczTRoku++;
                        srednieSaldoOszczednosci = (srednieSaldoOszczednosci + oszczWalutaOkres.GroupBy(g => g.IdZasobFinansowy).Sum(g => g.OrderBy(o => o.DataDodania).Last().SaldoPoOperacji)) / licznikOszczTRoku;
                        oszczednosci.Add(new KwotaICzas() { RokZNazwyOkresu = ostatniaOszczednosc.RokZNazwyOkresu, RodzajPlatnosciStr = t(TypEncjiPowiazanej.Oszczednosc.GetEnumDescription()), NazwaOkresu = oszczWalutaOkres.Key, WalutaSkrot = ostatniaOszczednosc.WalutaSkrot, Rodzaj = TypEncjiPowiazanej.Oszczednosc, Data = ostatniaOszczednosc.DataDodania, Kwota = srednieSaldoOszczednosci });
                    }

                    // Union yields debt rows before saving rows and OrderBy is stable, so on the
                    // same calendar day debts come first; time of day is ignored when sorting.
                    dane.AddRange(dlugi.Union(oszczednosci).OrderBy(w => w.Data.Date));
                }
            }

            return dane;
        }

        private IEnumerable<IGrouping<string, BazowyStan>> zwrocDlugiIOszczednosciPogrupowanePoWalucie(RodzajDanychDoAnalizy rodzaj, GrupowanieStanowOszczednosciDlugow grupowanie)
        {
            // Both kinds of state are cast to BazowyStan so they can share one sequence; Union and
            // GroupBy run lazily, so each enumeration by the caller, Any and then foreach, repeats
            // them.
            IEnumerable<IGrouping<string, BazowyStan>> dlugiIOszczednosciPogrupowane = zwrocStanyDlugowInaczejZgrupowane(rodzaj, grupowanie).Select(w => (BazowyStan)w).Union(zwrocStanyOszczednosciInaczejZgrupowane(rodzaj, grupowanie).Select(w => (BazowyStan)w)).GroupBy(g => g.WalutaSkrot);
            return dlugiIOszczednosciPogrupowane;
        }


        /// <summary>
        /// Wypełnia w dostarczonej kolekcji encji <see cref="vWierzytelnosc"/> nazwę okresu i numer okresu w roku, wyliczane na podstawie daty pożyczenia albo daty dodania
        /// </summary>
        /// <param name="wierzytelnosci">Kolekcja encji <see cref="vWierzytelnosc"/> do uzupełnienia</param>
        /// <returns>Kolekcja wejściowa uzupełniona o nazwę okresu i numer okresu w roku</returns>
        private List<vWierzytelnosc> uzupelnijNazwyOkresowDlaWierzytelnosci(List<vWierzytelnosc> wierzytelnosci)
        {
            if (Kolekcje?.ManagerOkresow != null)
            {
                List<vWierzytelnosc> wierzytelnosciKopia = new List<vWierzytelnosc>();

                foreach (vWierzytelnosc wierzytelnosc in wierzytelnosci)
                {
                    // The loan date is used when it is set; otherwise the date added decides the
                    // claim's period.
                    var dataPowstaniaEncji = ((Wierzytelnosc)wierzytelnosc).DataPozyczenia.HasValue ? ((Wierzytelnosc)wierzytelnosc).DataPozyczenia.Value : ((Wierzytelnosc)wierzytelnosc).DataDodania;
                    wierzytelnosc.NazwaOkresu = Kolekcje?.ManagerOkresow?.ZwrocNazweOkresu(dataPowstaniaEncji);
                    // -1 stands in when the null-conditional chain yields no period number.
                    wierzytelnosc.NrOkresuWRoku = Kolekcje?.ManagerOkresow?.ZwrocNumerOkresuWRoku(dataPowstaniaEncji) ?? -1;
                    // Entities are changed in place, so the returned list holds the same objects
                    // as the input list, now filled.
                    wierzytelnosciKopia.Add(wierzytelnosc);
                }

                return wierzytelnosciKopia;
            }

            // Without a period manager the input list itself is returned, with no period names
            // set.
            return wierzytelnosci;
        }
    }
}
