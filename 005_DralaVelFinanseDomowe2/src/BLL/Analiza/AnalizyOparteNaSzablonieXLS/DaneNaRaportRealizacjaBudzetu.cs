/*
 * Builds the data for the budget realization report template: expenses, incomes, spending limits
 * and estimated incomes for chosen settlement periods. A caller first sets the two inclusion
 * flags, then calls ZwrocDaneDlaOkresow to fill Wydatki, Przychody and the payment currencies.
 * ZwrocDaneDlaWaluty then makes a single-currency copy whose Waluta drives the per-period limit
 * and estimated-income lookups. The amount methods sum over those lists or query the shared data
 * source, returning null where the total is empty or zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS {
    public class DaneNaRaportRealizacjaBudzetu : _BazoweParametryDoRaportuZOkresami {

        /// <summary>
        /// Read only by ZwrocDaneDlaOkresow, so it must be set before that call to add planned
        /// upcoming payments.
        /// </summary>
        public bool UwzglednijPlanowanePlatnosci { get; set; }
        /// <summary>
        /// Read only by ZwrocDaneDlaOkresow, so it must be set before that call to add upcoming
        /// standing orders.
        /// </summary>
        public bool UwzglednijZleceniaStale { get; set; }

        /// <summary>
        /// Rebuilt on every ZwrocDaneDlaOkresow call, and null before the first one.
        /// </summary>
        public List<vWydatek> Wydatki { get; set; }
        public List<vPrzychod> Przychody { get; set; }

        /// <summary>
        /// Set only through ZwrocDaneDlaWaluty; the limit and estimated-income lookups ask for this
        /// currency alone.
        /// </summary>
        public Waluta Waluta { get; protected set; }

        public IList<KategoriaWydatkow> KategorieWydatkow { get; private set; }
        public IList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; private set; }
        /// <summary>
        /// Built once in the constructor, using the user's category sort setting.
        /// </summary>
        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; private set; }


        protected override string zwrocNazweSzablonuRaportu() {
            return "realizacjaBudzetu.xlsx";
        }

        private DaneNaRaportRealizacjaBudzetu() { }
        /// <summary>
        /// Joins the period names with ", ", so periods A and B give "A, B"; with no periods it
        /// gives an empty string.
        /// </summary>
        public string NazwaOkresuNaRaport {
            get {
                const string separator = ", ";
                return string.Join(separator, this.OkresyRozliczeniowe?.Select(s => s.Nazwa) ?? new List<string>());
            }
        }

        /// <summary>
        /// Reduces the periods to distinct years, with one limit query per year. A null period
        /// falls back to the current year, so two periods in the same year cost one query. The
        /// result is true if any limit of the logged-in user's group uses the given currency.
        /// </summary>
        public bool SaOgraniczeniaWRoku(IEnumerable<OkresRozliczeniowy> okresyRozliczeniowe, int idWaluta) {
            List<int> lOkresy = okresyRozliczeniowe?.Select(s => 
                BLL.OkresyRozliczeniowe.MenadzerOkresow.PobierzRokZNazwyOkresu(s?.Nazwa, (s?.Data ?? DateTime.Now).Year)
            ).Distinct().ToList() ?? new List<int>();
            
            var ograniczeniaDlaGrupyOsob = new List<vOgraniczenie>();
            lOkresy.ForEach(rok => {
                ograniczeniaDlaGrupyOsob.AddRange(dane.OgraniczeniaWydatkow.PobierzWszystkieOgraniczeniaDlaGrupyOsobWRoku(dane.ZalogowanyUzytkownik.IdGrupaOsob, rok));
            });
            return ograniczeniaDlaGrupyOsob.Count(c => c.IdWaluta == idWaluta) > 0;
        }

        private bool SaOgraniczeniaWRoku(int rok, int idWaluta) {
            var ograniczeniaDlaGrupyOsob = dane.OgraniczeniaWydatkow.PobierzWszystkieOgraniczeniaDlaGrupyOsobWRoku(dane.ZalogowanyUzytkownik.IdGrupaOsob, rok);
            return ograniczeniaDlaGrupyOsob.Count(c => c.IdWaluta == idWaluta) > 0;
        }

        /// <summary>
        /// Keeps the data source for later queries and builds the category tree from its groups and
        /// categories.
        /// </summary>
        public DaneNaRaportRealizacjaBudzetu(IOknoGlowneView dane)
            : this() {

            this.dane = dane;
            this.KategorieWydatkow = dane.KategorieWydatkow;
            this.GrupyKategoriiWydatkow = dane.GrupyKategoriiWydatkow;
            this.DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(dane.GrupyKategoriiWydatkow, dane.KategorieWydatkow,
                dane.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);
        }

        /// <summary>
        /// Clears both lists first, so repeated calls do not pile up results. For each period it
        /// adds the booked payments whose period name matches, ignoring case. Upcoming payments are
        /// added only when a flag is set. Null or empty input leaves both lists empty and the
        /// currencies unchanged. The method returns this instance.
        /// </summary>
        public override _BazoweParametryDoRaportuZOkresami ZwrocDaneDlaOkresow(IEnumerable<OkresRozliczeniowy> okresyRozliczeniowe) {
            Wydatki = new List<vWydatek>();
            Przychody = new List<vPrzychod>();
            
            if (okresyRozliczeniowe != null && okresyRozliczeniowe.Any()) {
                foreach (var okres in okresyRozliczeniowe) {
                    var nazwaOkresu = okres?.Nazwa;
                    Wydatki.AddRange(dane.ZwrocWydatkiWszystkie().Where(w => string.Compare(w.NazwaOkresu, nazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0));
                    Przychody.AddRange(dane.ZwrocPrzychodyWszystkie().Where(w => string.Compare(w.NazwaOkresu, nazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0));

                    if (UwzglednijPlanowanePlatnosci || UwzglednijZleceniaStale) {
                        // A fresh upcoming-expenses source is created and disposed for each
                        // period.
                        using (var nadchodzaceWydatki = new BLL.NadchodzacePlatnosci.NadchodzaceWydatki(dane)) {
                            if (UwzglednijPlanowanePlatnosci) {
                                Wydatki.AddRange(nadchodzaceWydatki.NadchodzacePlatnosci.Where(w => string.Compare(w.NazwaOkresu, nazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0 && w.PlanowanaPlatnosc && !w.WykluczZAnaliz).ToList());
                            }
                            if (UwzglednijZleceniaStale) {
                                Wydatki.AddRange(nadchodzaceWydatki.NadchodzacePlatnosci.Where(w => string.Compare(w.NazwaOkresu, nazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0 && w.ZlecenieStale && !w.WykluczZAnaliz).ToList());
                            }
                        }
                        using (var nadchodzacePrzychody = new BLL.NadchodzacePlatnosci.NadchodzacePrzychody(dane)) {
                            if (UwzglednijPlanowanePlatnosci) {
                                // Upcoming incomes are matched by exact period name, unlike the
                                // case-insensitive match used for expenses.
                                Przychody.AddRange(nadchodzacePrzychody.NadchodzacePlatnosci.Where(w => w.NazwaOkresu == nazwaOkresu && w.PlanowanaPlatnosc && !w.WykluczZAnaliz).ToList());
                            }
                            if (UwzglednijZleceniaStale) {
                                Przychody.AddRange(nadchodzacePrzychody.NadchodzacePlatnosci.Where(w => w.NazwaOkresu == nazwaOkresu && w.ZlecenieStale && !w.WykluczZAnaliz).ToList());
                            }
                        }
                    }


                    // Recomputed after each period; the lists accumulate, so the last pass covers
                    // all periods. Currency ids missing from dane.Waluty are dropped.
                    WalutyPlatnosci = Wydatki.Select(s => s.IdWaluta).Union(Przychody.Select(s => s.IdWaluta))
                        .Distinct().Select(s => dane?.Waluty?.FirstOrDefault(f => f.IdWaluta == s))
                        .Where(w => w != null).ToList();
                };
            }
            
            return this;
        }

        /// <summary>
        /// zwraca dane przeliczone na daną walutę (polecane tylko dla raportów wymagających tylko jednej waluty)
        /// </summary>
        /// <param name="waluta">waluta, na którą przekalkulować wartości</param>
        /// <returns></returns>
        public override _BazoweParametryDoRaportuZOkresami ZwrocDaneDlaWaluty(Waluta waluta) {
            // The copy shares the same data source and periods, keeps only payments in the given
            // currency, and sets Waluta for the later lookups.
            return new DaneNaRaportRealizacjaBudzetu(this.dane)
            {
                Wydatki = this.Wydatki.Where(w => w.IdWaluta == waluta.IdWaluta).ToList(),
                Przychody = this.Przychody.Where(w => w.IdWaluta == waluta.IdWaluta).ToList(),
                WalutyPlatnosci = new List<Waluta>() { waluta },
                OkresyRozliczeniowe = this.OkresyRozliczeniowe,
                Waluta = waluta,
            };
        }


        public decimal? KwotaPrzychodowWOkresach(List<OkresRozliczeniowy> okresyRozliczeniowe) {
            // Sums every loaded income; an empty list gives null rather than 0.
            if (Przychody.Count <= 0) {
                return null;
            }
            return Przychody.Sum(s => s.Kwota);
        }
        /// <summary>
        /// pobiera wielkość zakłdanych przychodów w wybranym okresie dla wybranej waluty
        /// </summary>
        /// <param name="okresyRozliczeniowe"></param>
        /// <returns></returns>
        public decimal? WielkoscZakladanychPrzychodowWOkresach(List<OkresRozliczeniowy> okresyRozliczeniowe) {
            decimal res = new decimal();
            
            if (okresyRozliczeniowe != null && okresyRozliczeniowe.Any()) {
                foreach (var okres in okresyRozliczeniowe) {
                    res += WielkoscZakladanychPrzychodowWOkresie(okres);
                }
            }
            return res == decimal.Zero ? (decimal?)null : res;
        }

        /// <summary>
        /// pobiera wielkość zakłdanych przychodów w wybranym okresie dla wybranej waluty
        /// </summary>
        /// <param name="okresRozliczeniowy"></param>
        /// <returns></returns>
        private decimal WielkoscZakladanychPrzychodowWOkresie(OkresRozliczeniowy okresRozliczeniowy) {
            // The year comes from the period name, with the period's own date year passed as the
            // fallback.
            int rok = BLL.OkresyRozliczeniowe.MenadzerOkresow.PobierzRokZNazwyOkresu(okresRozliczeniowy.Nazwa, okresRozliczeniowy.Data.Year);
            // Takes the first estimate for the current Waluta whose period name matches, ignoring
            // case; no match counts as 0.
            decimal? tmpKwota = dane.SzacowanePrzychody.PobierzSzacowanePrzychodyWRoku(rok, dane.ZalogowanyUzytkownik.GrupaOsob, new List<Waluta>() { Waluta })
                .FirstOrDefault(f => string.Compare(f.OkresRozliczeniowyNazwa, okresRozliczeniowy.Nazwa, StringComparison.OrdinalIgnoreCase) == 0)?.SzacowanaKwotaPrzychodu;

            return !tmpKwota.HasValue ? decimal.Zero : tmpKwota.Value;
        }

        /// <summary>
        /// Sums the limit for the category over every period, and a zero total becomes null, as
        /// with estimated incomes.
        /// </summary>
        public decimal? KwotaOgraniczeniaDlaKategorii(KategoriaWydatkow kw, IEnumerable<OkresRozliczeniowy> okresyRozliczeniowe) {
            decimal res = new decimal();
            
            if (okresyRozliczeniowe != null && okresyRozliczeniowe.Any()) {
                foreach (var okres in okresyRozliczeniowe) {
                    res += KwotaOgraniczeniaDlaKategorii(kw, okres);
                }
            }
            return res == decimal.Zero ? (decimal?)null : res;
        }


        /// <summary>
        /// pobiera kwotę ograniczenia dla wybranej kategorii w wybranym okresie i walucie
        /// </summary>
        /// <param name="kw"></param>
        /// <param name="okresRozliczeniowy"></param>
        /// <returns></returns>
        private decimal KwotaOgraniczeniaDlaKategorii(KategoriaWydatkow kw, OkresRozliczeniowy okresRozliczeniowy) {
            int rok = BLL.OkresyRozliczeniowe.MenadzerOkresow.PobierzRokZNazwyOkresu(okresRozliczeniowy.Nazwa, okresRozliczeniowy.Data.Year);

            // Takes the first limit for this category and the current Waluta whose period name
            // matches, ignoring case; no match counts as 0.
            decimal? tmpKwota = dane.OgraniczeniaWydatkow.PobierzOgraniczeniaDlaKategoriiWRoku(kw.IdKategoriaWydatkow, rok, dane.ZalogowanyUzytkownik.GrupaOsob, new List<Waluta>() { Waluta })
                .FirstOrDefault(f => string.Compare(f.OkresRozliczeniowyNazwa, okresRozliczeniowy.Nazwa, StringComparison.OrdinalIgnoreCase) == 0)?.KwotaOgraniczenia;

            return !tmpKwota.HasValue ? decimal.Zero : tmpKwota.Value;
        }

        /// <summary>
        /// If IdTakiejSamejGrupy is set, expenses from every category whose group id equals it are
        /// summed. With a value of 5 and categories 10 and 11 in group 5, both are counted;
        /// otherwise only the category itself is. No matching expenses gives null.
        /// </summary>
        public decimal? KwotaWydatkowDlaKategorii(KategoriaWydatkow kw) {
            var idKategorii = kw.IdTakiejSamejGrupy.HasValue
                ? KategorieWydatkow.Where(w => w.IdGrupaKategoriaWydatkow == kw.IdTakiejSamejGrupy).Select(s => s.IdKategoriaWydatkow).ToList()
                : new List<int>() { kw.IdKategoriaWydatkow };
            
            List<vWydatek> listaWydatkow = Wydatki.Where(w => idKategorii.Contains(w.IdKategoriaWydatkow)).ToList();
            if (listaWydatkow.Count <= 0) {
                return null;
            }
            return listaWydatkow.Sum(s => s.Kwota);
        }
    }
}
