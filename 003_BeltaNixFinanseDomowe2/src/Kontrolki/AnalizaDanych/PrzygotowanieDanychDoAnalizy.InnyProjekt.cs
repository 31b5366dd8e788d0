/*
 * Prepares data for the analysis views in three ways: it merges expenses, incomes and receivables
 * into one comparison list, sums debt and savings states per period, and picks each meter's last
 * reading before a start date. Source data comes from the IOknoGlowneView passed in and from the
 * shared PresenterBazowy<T>.ListaRekordow lists. Filters are built as deferred LINQ chains, so
 * they run only when a ToList or the caller enumerates them. The debt and savings reports work in
 * two steps: a przefiltrujStany call selects the states, then a danaeDoSumy method groups them by
 * period and sums one of three measures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class PrzygotowanieDanychDoAnalizy
    {
        #region Porównanie Wydatki vs Przychody

        /// <summary>
        /// Builds one list of comparable rows. Expense rows keep their category and the flag true,
        /// income rows get category 0 and false, and receivable rows carry their income category
        /// and false. Only the currency filter reaches incomes and receivables; the group and
        /// category ids narrow only the expenses.
        /// </summary>
        public IEnumerable<CzescWspolna_vWydatekvPrzychod> utworzListeDanychDoPorownaniaWydatkowVsPrzychodow(IOknoGlowneView kolekcje, int? idWaluty, int? idGrupyKategoriiWydatkow, int? idKategoriiWydatkow)
        {
            List<CzescWspolna_vWydatekvPrzychod> listaDoPorownania = new List<CzescWspolna_vWydatekvPrzychod>();

            // Loan and borrowing repayments are left out, and ToList takes a snapshot so the
            // deferred filters added later run over a fixed list.
            IEnumerable<vWydatek> wydatki = kolekcje.Wydatki.Where(w => !w.CzyZaplataKredytuLubPozyczki).ToList();

            wydatki = przefiltrujDaneDoPorownaniaPoWalucieIKategorii(wydatki, idWaluty, idGrupyKategoriiWydatkow, idKategoriiWydatkow);

            // AddRange is where the deferred filters from the previous step actually run. The cast
            // takes SumaWalutaDocelowa as holding a value for every expense that remains.
            listaDoPorownania.AddRange(wydatki.Select(w => new CzescWspolna_vWydatekvPrzychod(w.RokNazwaOkresuILiczba, w.IdWaluta, (decimal)w.SumaWalutaDocelowa!, w.IdKategoriaWydatkow, true)));

            listaDoPorownania.AddRange(przefiltrujDaneDoPorownaniaPoWalucieIKategoriiDlaPrzychodu(kolekcje.Przychody, idWaluty).Select(w => new CzescWspolna_vWydatekvPrzychod(w.RokNazwaOkresuILiczba, w.IdWaluta, w.SumaWalutaDocelowa, 0, false)));

            // Only receivables that are dues and are not savings are added as income-like rows.
            List<vWierzytelnosc> wierzytelnosci = kolekcje.Wierzytelnosci.Where(w => w.CzyJestNalezność && !w.CzyWierzytelnoscJestOszczednoscia).ToList();

            // IdKategoriaPrzychodow is cast the same way, so each selected receivable is expected
            // to carry an income category.
            listaDoPorownania.AddRange(przefiltrujDaneDoPorownaniaPoWalucieIKategoriiDlaPrzychodu(wierzytelnosci, idWaluty).Select(w => new CzescWspolna_vWydatekvPrzychod(w.RokNazwaOkresuILiczba, w.IdWaluta, w.SumaWalutaDocelowa, (int)w.IdKategoriaPrzychodow!, false)));

            return listaDoPorownania;
        }

        /// <summary>
        /// Applies the optional filters in sequence, so a row must match every id that is set, and
        /// a null id skips its filter. Example: group 4 with category 12 keeps expenses in category
        /// 12 only if category 12 belongs to group 4; otherwise the result is empty.
        /// </summary>
        private IEnumerable<vWydatek> przefiltrujDaneDoPorownaniaPoWalucieIKategorii(IEnumerable<vWydatek> wydatki, int? idWaluty, int? idGrupyKat, int? idKatWydatkow)
        {

            // Categories that have IdTakiejSamejGrupy set are left out of this lookup, so their
            // expenses drop out whenever a group id is given.
            List<KategoriaWydatkow> kategorieWydatkow = PresenterBazowy<KategoriaWydatkow>.ListaRekordow.Where(w => !((BazowaKategoria) w).IdTakiejSamejGrupy.HasValue).ToList();

            if (idGrupyKat.HasValue)
            {
                List<int> podkategorieWydatkow = kategorieWydatkow.Where(w => w.IdGrupaKategoriaWydatkow == idGrupyKat)
                                                                  .Select(s => s.IdKategoriaWydatkow).ToList();

                // The filter is deferred and keeps a reference to podkategorieWydatkow, which is
                // read when the caller enumerates the result.
                wydatki = wydatki.Where(w => podkategorieWydatkow.Contains(w.IdKategoriaWydatkow));
            }

            if (idKatWydatkow.HasValue)
            {
                wydatki = wydatki.Where(w => w.IdKategoriaWydatkow == idKatWydatkow);
            }

            if (idWaluty.HasValue)
            {
                wydatki = wydatki.Where(w => w.IdWaluta == idWaluty);
            }

            return wydatki;
        }

        #endregion

        #region Raport – Stan długu i oszczędności

        /// <summary>
        /// Selects the debt states and then sums them per period. The savings variant below follows
        /// the same two steps over okno.StanyOszczednosci.
        /// </summary>
        public IEnumerable<KwotaICzas> pobierzSaldaLimitowDlaDlugu(IOknoGlowneView okno, int idAnalizowanejWaluty, DateTime? terminOd, DateTime? terminDo, int? idGrupyDlugu, int? idPozyczki, string? typAnalizy)
        {
            IEnumerable<BazowyStan> doSumy = przefiltrujStanyDlugu(okno.StanyDlugu, idAnalizowanejWaluty, terminOd, terminDo, idGrupyDlugu, idPozyczki);

            return danaeDoSumyDlaDlugu(okno, idAnalizowanejWaluty, terminDo, doSumy, typAnalizy);
        }

        public IEnumerable<KwotaICzas> pobierzSaldaLimitowDlaOszczednosci(IOknoGlowneView okno, int idAnalizowanejWaluty, DateTime? terminOd, DateTime? terminDo, int? idGrupyOszczednosci, int? idPozyczki, string? typAnalizy)
        {
            IEnumerable<BazowyStan> doSumy = przefiltrujStanyOszczednosci(okno.StanyOszczednosci, idAnalizowanejWaluty, terminOd, terminDo, idGrupyOszczednosci, idPozyczki);

            return danaeDoSumyDlaOszczednosci(okno, idAnalizowanejWaluty, terminDo, doSumy, typAnalizy);
        }

        public IEnumerable<BazowyStan> przefiltrujStanyDlugu(IEnumerable<StanDlugu> stany, int idAnalizowanejWaluty, DateTime? terminOd, DateTime? terminDo, int? idGrupyDlugu, int? idPozyczki) => przefiltrujStany<StanDlugu>(stany, idAnalizowanejWaluty, terminOd, terminDo, idGrupyDlugu, idPozyczki);

        public IEnumerable<BazowyStan> przefiltrujStanyOszczednosci(IEnumerable<StanOszczednosci> stany, int idAnalizowanejWaluty, DateTime? terminOd, DateTime? terminDo, int? idGrupyOszczednosci, int? idPozyczki) => przefiltrujStany<StanOszczednosci>(stany, idAnalizowanejWaluty, terminOd, terminDo, idGrupyOszczednosci, idPozyczki);

        /// <summary>
        /// Keeps states in the analysed currency whose receivable passes the selection below, then
        /// applies the optional date range, inclusive at both ends. The generic parameter lets both
        /// state types share one path, and the result is typed as BazowyStan.
        /// </summary>
        private IEnumerable<BazowyStan> przefiltrujStany<TBazowaEncja>(IEnumerable<TBazowaEncja> stany, int idAnalizowanejWaluty, DateTime? terminOd, DateTime? terminDo, int? idGrupyDlugu, int? idPozyczki) where TBazowaEncja : BazowyStan
        {
            IEnumerable<BazowyStan> doSumy = stany.Where(w => w.IdWaluta == idAnalizowanejWaluty);

            // The selection has a fixed precedence: a group id wins over a loan id, and with
            // neither set only liabilities that are not savings remain. Example: idGrupyDlugu 2
            // and idPozyczki 7 keep receivables of group 2 that are marked as savings, and the
            // loan id is ignored.
            List<vWierzytelnosc> wierzytelnosci = PresenterBazowy<vWierzytelnosc>.ListaRekordow.Where(w => {
                                                                                                                if (idGrupyDlugu.HasValue)
                                                                                                                    return w.IdGrupaDlugu == idGrupyDlugu && w.CzyWierzytelnoscJestOszczednoscia;

                                                                                                                if (idPozyczki.HasValue)
                                                                                                                    return w.IdPozyczka == idPozyczki;

                                                                                                                return w.CzyJestZobowiazanie && !w.CzyWierzytelnoscJestOszczednoscia;
                                                                                                            }).ToList();

            // States are matched to receivables by IdWierzytelnosc, so a state whose receivable is
            // missing from the selected list is dropped.
            doSumy = doSumy.Where(w => wierzytelnosci.Any(f => f.IdWierzytelnosc == w.IdWierzytelnosc));

            // A null bound leaves that side of the range open.
            if (terminOd != null)
            {
                doSumy = doSumy.Where(w => w.DataTytulowa >= terminOd);
            }

            if (terminDo != null)
            {
                doSumy = doSumy.Where(w => w.DataTytulowa <= terminDo);
            }

            return doSumy;
        }


        /// <summary>
        /// Groups states by RokNazwaOkresuILiczba into KwotaICzas rows sorted by czas. When an
        /// initial state should be added and more than one savings entry passes
        /// encjaDlugoTerminowa, the states of the first such entry are appended before grouping.
        /// </summary>
        public IEnumerable<KwotaICzas>? danaeDoSumyDlaOszczednosci(IOknoGlowneView okno, int idAnalizowanejWaluty, DateTime? terminDo, IEnumerable<BazowyStan> doSumy, string? typAnalizy)
        {
            bool czyDodacStanPoczatkowy = czyDodacStanPocztkowyOszczednosci(doSumy, terminDo);

            IEnumerable<vOszczednosc> oszczednosci = PresenterBazowy<vOszczednosc>.ListaRekordow
                                                                                  .Where(f => f.IdWaluta == idAnalizowanejWaluty && f.CzyKoniecTerminuOgraniczenia && !f.CzyWierzytelnoscJestOszczednoscia).ToList();

            IEnumerable<vOszczednosc> oszczednosciDoDrugiegoLimitu = oszczednosci.Where(f => encjaDlugoTerminowa(f));

            // With zero or one long-term entry, the plain path is taken even when
            // czyDodacStanPoczatkowy is true.
            bool czyIstniejeDrugiLimitPoczatkowy = czyDodacStanPoczatkowy && oszczednosciDoDrugiegoLimitu.Count() > 1;

            IEnumerable<StanOszczednosci> stanOszczednosci = okno.StanyOszczednosci.Where(w => w.CzyKoniecTerminuOgraniczenia && w.IdWaluta == idAnalizowanejWaluty && oszczednosci.Any(f => f.IdWierzytelnosc == w.IdWierzytelnosc)).ToList();

            List<KwotaICzas> sumator;

            if (!czyIstniejeDrugiLimitPoczatkowy)
            {
                sumator = doSumy.GroupBy(w => w.RokNazwaOkresuILiczba, s => s).Select(s =>
                {
                    KwotaICzas skupienie = new KwotaICzas(0, s.Key);

                    foreach (BazowyStan stan in s)
                    {
                        // typAnalizy is compared with enum names. Wartosciowa sums
                        // SumaWalutaDocelowa, Wagowa sums SumaWagowa, and any other value,
                        // including null, sums LiczbaWierzytelnosci. Example: two states in one
                        // period with counts 3 and 1 give 4.
                        if (typAnalizy == RodzajAnalizyPostepow.Wartosciowa.ToString())
                        {
                            skupienie.suma += stan.SumaWalutaDocelowa;

                            continue;
                        }

                        if (typAnalizy == RodzajAnalizyPostepow.Wagowa.ToString())
                        {
                            skupienie.suma += stan.SumaWagowa;

                            continue;
                        }

                        skupienie.suma += stan.LiczbaWierzytelnosci;
                    }

                    return skupienie;
                }).ToList();
            }
            else
            {
                // First() follows the order of PresenterBazowy<vOszczednosc>.ListaRekordow, and it
                // cannot fail here because this branch needs more than one entry. The extra states
                // come from stanOszczednosci, which is limited to the currency and to entries
                // ending their restriction term, with no date range applied.
                IEnumerable<BazowyStan> pierwszyDodatkowyLimit = stanOszczednosci.Where(f => oszczednosciDoDrugiegoLimitu.First().IdWierzytelnosc == f.IdWierzytelnosc).ToList();

                List<BazowyStan> listaLaczaca = doSumy.ToList().Concat(pierwszyDodatkowyLimit.ToList()).ToList();

                sumator = listaLaczaca.GroupBy(w => w.RokNazwaOkresuILiczba, s => s).Select(s =>
                {
                    KwotaICzas skupienie = new KwotaICzas(0, s.Key);

                    foreach (BazowyStan stan in s)
                    {
                        if (typAnalizy == RodzajAnalizyPostepow.Wartosciowa.ToString())
                        {
                            skupienie.suma += stan.SumaWalutaDocelowa;

                            continue;
                        }

                        if (typAnalizy == RodzajAnalizyPostepow.Wagowa.ToString())
                        {
                            skupienie.suma += stan.SumaWagowa;

                            continue;
                        }

                        skupienie.suma += stan.LiczbaWierzytelnosci;
                    }

                    return skupienie;
                }).ToList();
            }

            return sumator.OrderBy(o => o.czas).ToList();
        }

        /// <summary>
        /// Returns true only when terminDo is set and pobierzStanRelacyjnyDlaZakresuDat returns
        /// more states than doSumy has distinct DataTytulowa values. Example: 5 required states
        /// against 3 distinct dates gives true, and 3 against 3 gives false.
        /// </summary>
        private bool czyDodacStanPocztkowyOszczednosci(IEnumerable<BazowyStan> doSumy, DateTime? terminDo)
        {
            List<StanOszczednosci> stanyPoczatkowe = new List<StanOszczednosci>();

            if (terminDo != null)
            {
                // Candidates are all savings states up to terminDo, across every currency and
                // receivable, with one state kept per distinct DataTytulowa (the first in list
                // order).
                stanyPoczatkowe = PresenterBazowy<StanOszczednosci>.ListaRekordow.Where(f => f.DataTytulowa <= terminDo).GroupBy(f => f.DataTytulowa).Select(f => f.First()).ToList();
            }

            List<StanOszczednosci> stanyWYmaganeWgTerminu = terminDo != null ? pobierzStanRelacyjnyDlaZakresuDat((DateTime)terminDo, stanyPoczatkowe) : new List<StanOszczednosci>();

            return stanyWYmaganeWgTerminu.Count > 0 && stanyWYmaganeWgTerminu.Count > doSumy.GroupBy(f => f.DataTytulowa).Count();
        }

        /// <summary>
        /// Works the same way as the savings method but for debt. Here vDlug entries are filtered
        /// only by currency and end of restriction term, with no savings flag.
        /// </summary>
        public List<KwotaICzas>? danaeDoSumyDlaDlugu(IOknoGlowneView okno, int idAnalizowanejWaluty, DateTime? terminDo, IEnumerable<BazowyStan> doSumy, string? typAnalizy)
        {
            bool czyDodatkowyStanPoczatkowy = czyDodacStanPoczatkowyDlugu(doSumy, terminDo);

            IEnumerable<vDlug> dlugi = PresenterBazowy<vDlug>.ListaRekordow.Where(f => f.IdWaluta == idAnalizowanejWaluty && f.CzyKoniecTerminuOgraniczenia).ToList();

            IEnumerable<vDlug> dlugiDoDrugiegoLimitu = dlugi.Where(f => encjaDlugoTerminowa(f));

            // A second initial limit needs both the extra-state test and more than one long-term
            // debt.
            bool czyIstniejeDrugiLimitPoczatkowy = czyDodatkowyStanPoczatkowy && dlugiDoDrugiegoLimitu.Count() > 1;

            IEnumerable<StanDlugu> stanDlugu = okno.StanyDlugu.Where(w => w.CzyKoniecTerminuOgraniczenia && w.IdWaluta == idAnalizowanejWaluty && dlugi.Any(f => f.IdWierzytelnosc == w.IdWierzytelnosc)).ToList();

            List<KwotaICzas> sumator;


            if (!czyIstniejeDrugiLimitPoczatkowy)
            {
                sumator = doSumy.GroupBy(w => w.RokNazwaOkresuILiczba, s => s).Select(s =>
                {
                    KwotaICzas skupienie = new KwotaICzas(0, s.Key);

                    foreach (BazowyStan stan in s)
                    {
                        if (typAnalizy == RodzajAnalizyPostepow.Wartosciowa.ToString())
                        {
                            skupienie.suma += stan.SumaWalutaDocelowa;

                            continue;
                        }

                        if (typAnalizy == RodzajAnalizyPostepow.Wagowa.ToString())
                        {
                            skupienie.suma += stan.SumaWagowa;

                            continue;
                        }

                        skupienie.suma += stan.LiczbaWierzytelnosci;
                    }

                    return skupienie;
                }).ToList();
            }
            else
            {
                // The extra states belong to the first long-term debt in
                // PresenterBazowy<vDlug>.ListaRekordow order and are taken without any date range.
                IEnumerable<BazowyStan> pierwszyDodatkowyLimit = stanDlugu.Where(f => dlugiDoDrugiegoLimitu.First().IdWierzytelnosc == f.IdWierzytelnosc).ToList();

                List<BazowyStan> listaLaczaca = doSumy.ToList().Concat(pierwszyDodatkowyLimit.ToList()).ToList();

                sumator = listaLaczaca.GroupBy(w => w.RokNazwaOkresuILiczba, s => s).Select(s =>
                {
                    KwotaICzas skupienie = new KwotaICzas(0, s.Key);

                    foreach (BazowyStan stan in s)
                    {
                        if (typAnalizy == RodzajAnalizyPostepow.Wartosciowa.ToString())
                        {
                            skupienie.suma += stan.SumaWalutaDocelowa;

                            continue;
                        }

                        if (typAnalizy == RodzajAnalizyPostepow.Wagowa.ToString())
                        {
                            skupienie.suma += stan.SumaWagowa;

                            continue;
                        }

                        skupienie.suma += stan.LiczbaWierzytelnosci;
                    }

                    return skupienie;
                }).ToList();
            }

            return sumator.OrderBy(o => o.czas).ToList();
        }

        /// <summary>
        /// Runs the same test as the savings variant over StanDlugu records. A null terminDo yields
        /// an empty list and therefore false.
        /// </summary>
        private bool czyDodacStanPoczatkowyDlugu(IEnumerable<BazowyStan> doSumy, DateTime? terminDo)
        {
            List<StanDlugu> stanyPoczatkowe = new List<StanDlugu>();

            if (terminDo != null)
            {
                stanyPoczatkowe = PresenterBazowy<StanDlugu>.ListaRekordow.Where(f => f.DataTytulowa <= terminDo).GroupBy(f => f.DataTytulowa).Select(f => f.First()).ToList();
            }

            List<StanDlugu> stanyWYmaganeWgTerminu = terminDo != null ? pobierzStanRelacyjnyDlaZakresuDat((DateTime)terminDo, stanyPoczatkowe) : new List<StanDlugu>();

            return !(stanyWYmaganeWgTerminu.Count == 0) && stanyWYmaganeWgTerminu.Count > doSumy.GroupBy(f => f.DataTytulowa).Count();
        }
        #endregion

        #region Raport - Odczyty Liczników

        /// <summary>
        /// For each meter-service reading id, picks the latest reading dated before dataOd. Groups
        /// with no earlier reading yield null and are removed afterwards, so a meter whose readings
        /// all fall on or after dataOd has no predecessor in the result.
        /// </summary>
        public IEnumerable<vNieruchomoscOdczytLicznika> odczytZPoprzedzajaca(IOknoGlowneView widok, DateTime dataOd, int? idWybrany, string? skrotJednostki, int? idUsługi)
        {
            List<vNieruchomoscOdczytLicznika> wynik;

            IEnumerable<vNieruchomoscOdczytLicznika> odczyt = dostepOdczytuZPoprzedzajacego(widok, idWybrany, skrotJednostki, idUsługi);

            IEnumerable<IGrouping<int, vNieruchomoscOdczytLicznika>> iterator = odczyt.GroupBy(odczytWgMiesiaca => odczytWgMiesiaca.IdOdczytLicznikaUslugi, odczytWgMiesiaca => odczytWgMiesiaca);

            wynik = iterator.Select(odczytGrupa => {
                                                       vNieruchomoscOdczytLicznika? poprzedzajacy = odczytGrupa.Where(odczyt => odczyt.DataOdczytu < dataOd)
                                                                                                               .OrderBy(w => w.DataOdczytu).LastOrDefault();

                                                       // This side effect inside Select adds the group's
                                                       // readings from dataOd onward to
                                                       // listaAktywnychOdczytow. The ToList below makes it
                                                       // run once per group at this point.
                                                       listaAktywnychOdczytow!.Add(odczytGrupa.Where(odczyt => odczyt.DataOdczytu >= dataOd));

                                                       return poprzedzajacy;
                                                   }).ToList()!;
            wynik.RemoveAll(f => f == null);
            
            // The list of predecessors is added as well, after the nulls have been removed.
            listaAktywnychOdczytow!.Add(wynik);

            return wynik;
        }

        /// <summary>
        /// Narrows the view's readings by service and by property when those ids are given.
        /// </summary>
        public IEnumerable<vNieruchomoscOdczytLicznika> dostepOdczytuZPoprzedzajacego(IOknoGlowneView widok, int? idWybrany, string? skrotJednostki, int? idUsługi)
        {
            IEnumerable<vNieruchomoscOdczytLicznika> wynik = widok.OdczytyLiczniki;

            if (idUsługi != null)
                wynik = wynik.Where(f => f.IdUslugaDt == idUsługi);

            if (idWybrany != null)
                wynik = wynik.Where(ou => ou.Nieruchomosc.IdNieruchomosc == idWybrany);

            // When any readings remain, only those whose SkrotJednostki equals skrotJednostki are
            // kept, so a null abbreviation keeps only readings with a null abbreviation. Count()
            // enumerates the chain once before this filter is added.
            if (wynik.Count() > 0) wynik = wynik.Where(ol => ol.SkrotJednostki == skrotJednostki);

            return wynik;
        }
        #endregion
    }
}
