/*
 * Builds dashboard data for a spending-pace chart: for the chosen currency, it compares what was
 * spent so far in the current billing period with what earlier periods had spent by the same day
 * of their own period. The constructor makes private copies of the analysis data and user
 * settings, builds a period manager and a grouping helper on top of them, and listens to the main
 * view's expense and savings lists. OdswiezDane fills the copy, odswiezWydatki computes the chart
 * from the per-period rows that zwrocTempoWydatkow builds, and Dispose unhooks and releases
 * everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit
{
    public class TempoWydatkowKontrolkaNaPulpicie: IDisposable
    {
        public class WierszTempaWydatkow: AnalizaKontrolkaNaPulpicie.WierszAnalizy
        {
            /// <summary>
            /// Expenses that make up the row's amount; odswiezWydatki re-sums a date-limited part
            /// of them for past periods.
            /// </summary>
            public List<vWydatek> Wydaki { get; set; }
        }

        private readonly IOknoGlowneView _wszystkieDane;
        private AnalizaKontrolkaNaPulpicie.DaneAnalizaKontrolkaNaPulpit _daneDoAnaliz;
        private Uzytkownik _uzytkownik;
        private MenadzerOkresow _menadzerOkresow;
        private GrupowanieWydatkow grupowanieWydatkow;

        public BindingList<Waluta> Waluty { get; private set; }

        /// <summary>
        /// Returns the selected analysis currency if Waluty contains it, otherwise the first listed
        /// currency; null when the list is empty or after Dispose has set it to null.
        /// </summary>
        public Waluta DomyslnaWaluta   
        {
            get
            {
                if (Waluty != null)
                {
                    var domyslnaWProgramie = _daneDoAnaliz.WybranaWaluta;
                    if (domyslnaWProgramie != null && Waluty.Any(a => a.IdWaluta == domyslnaWProgramie.IdWaluta))
                    {
                        return Waluty.First(a => a.IdWaluta == domyslnaWProgramie.IdWaluta);
                    }
                    return Waluty.FirstOrDefault();
                }

                return null;
            }
        }

        public TempoWydatkowKontrolkaNaPulpicie(IOknoGlowneView wszystkieDane)
        {
            _wszystkieDane = wszystkieDane;
            Waluty = new BindingList<Waluta>();
            _daneDoAnaliz = new AnalizaKontrolkaNaPulpicie.DaneAnalizaKontrolkaNaPulpit(wszystkieDane);
            // The copy gets its own settings object, so zwrocTempoWydatkow can switch grouping to
            // billing periods without touching the main view's user settings.
            _uzytkownik = new Uzytkownik
            {
                GrupaOsob = wszystkieDane.ZalogowanyUzytkownik.GrupaOsob,
                Jezyk = wszystkieDane.ZalogowanyUzytkownik.Jezyk,
                UstawieniaProgramu = new vOsobaUstawienia
                {
                    GrupowanieWydatkow = wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.GrupowanieWydatkow,
                    SortowanieKategoriiWydatkow = wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow
                },
                Waluta = wszystkieDane.ZalogowanyUzytkownik.Waluta
            };
            _menadzerOkresow = new MenadzerOkresow(_daneDoAnaliz, _uzytkownik);
            grupowanieWydatkow = new GrupowanieWydatkow(_daneDoAnaliz, _uzytkownik, _menadzerOkresow);
            // Any change to the main view's expenses or savings rebuilds the analysis data and the
            // currency list; Dispose removes both handlers.
            _wszystkieDane.vWydatki.ListChanged += _ListChanged;
            _wszystkieDane.Oszczednosci.ListChanged += _ListChanged;
        }

        private void _ListChanged(object sender, ListChangedEventArgs e)
        {
            _daneDoAnaliz.odswiezDaneDoAnaliz();
            OdswiezWaluty();
        }

        /// <summary>
        /// Rebuilds Waluty from scratch with only those currencies that appear in payments in the
        /// analysis data.
        /// </summary>
        public void OdswiezWaluty()
        {
            Waluty.Clear();
            List<int> waluty = _daneDoAnaliz.ZwrocWalutyUzywaneWPlatnosciach();
            List<Waluta> result = _daneDoAnaliz.Waluty.Where(w => waluty.Contains(w.IdWaluta)).ToList();
            Waluty.AddRange(result, true);
        }

        public void Dispose()
        {
            _wszystkieDane.vWydatki.ListChanged -= _ListChanged;
            _wszystkieDane.Oszczednosci.ListChanged -= _ListChanged;
            if (Waluty != null)
            {
                // With events off, clearing raises no ListChanged to controls still bound to the
                // list.
                Waluty.RaiseListChangedEvents = false;
                Waluty.Clear();
                Waluty = null;
            }

            // The grouping helper is released before the period manager and the analysis data it
            // was built from.
            if (grupowanieWydatkow != null)
            {
                grupowanieWydatkow.Dispose();
                grupowanieWydatkow = null;
            }

            if (_uzytkownik != null)
            {
                _uzytkownik.Dispose();
                _uzytkownik = null;
            }

            if (_menadzerOkresow != null)
            {
                _menadzerOkresow.Dispose();
                _menadzerOkresow = null;
            }

            if (_daneDoAnaliz != null)
            {
                _daneDoAnaliz.Dispose();
                _daneDoAnaliz = null;
            }
        }

        /// <summary>
        /// Fills the analysis copy with expenses in the chosen currency, optionally narrowed by
        /// WybierzDoAnaliz, then computes the chart data and hands it to callbackFn.
        /// </summary>
        public void OdswiezDane(IUstawieniaTempoWydatkowKontrolkaNaPulpit ustawienia, Action<DaneNaWykresTempoWydatkow> callbackFn)
        {
            try
            {
                // Events stay off while the list is cleared and refilled, so ResetBindings below
                // sends a single refresh instead of one notification per item.
                _daneDoAnaliz.vWydatki.RaiseListChangedEvents = false;
                _daneDoAnaliz.vWydatki.Clear();
                var wybraneWydatki =
                    _wszystkieDane.vWydatki.Where(w =>
                            vWydatek.JestWydatkiem(w) && w.IdWaluta == ustawienia.Waluta?.IdWaluta);
                _daneDoAnaliz.vWydatki.AddRange(
                    ustawienia.UwzglednijWykluczZAnaliz
                        ? WydatkiHelper.WybierzDoAnaliz(wybraneWydatki)
                        : wybraneWydatki, false);
            }
            finally
            {
                // Because this runs in finally, events are restored and the chart is computed and
                // passed to the callback even when filling throws; that exception still propagates
                // afterwards.
                _daneDoAnaliz.vWydatki.RaiseListChangedEvents = true;
                _daneDoAnaliz.vWydatki.ResetBindings();

                var daneNaWykresTempoWydatkow = odswiezWydatki(ustawienia);

                callbackFn.Invoke(daneNaWykresTempoWydatkow);
            }
        }

        /// <summary>
        /// Names the current period, takes its total, and counts how many days into it today is.
        /// For up to IloscOstatnichOkresowRozliczeniowych earlier periods with expenses, it sums
        /// only what was spent within that same number of days from each period's start.
        /// </summary>
        private DaneNaWykresTempoWydatkow odswiezWydatki(IUstawieniaTempoWydatkowKontrolkaNaPulpit ustawienia)
        {
            var result = new DaneNaWykresTempoWydatkow
            {
                IloscOkresowRozliczeniowychWstecz = ustawienia.IloscOstatnichOkresowRozliczeniowych,
                NazwaAktualnegoOkresuRozliczeniowego = _menadzerOkresow.ZwrocNazweAktualnegoOkresuDoAnaliz(),
                Waluta = ustawienia.Waluta
            };

            var wiersze = zwrocTempoWydatkow(ustawienia);
            var wydatkiAktualnyOkres = wiersze.FirstOrDefault(f => f.Nazwa == result.NazwaAktualnegoOkresuRozliczeniowego);
            // When no grouped row carries the current period's name, the row is built here from
            // analysis expenses dated between the current period's start and now; a sum over no
            // expenses gives 0.
            if (wydatkiAktualnyOkres == null)
            {
                var okresPasujacyDoDzisiejszejData =
                    _menadzerOkresow.OkresPasujacyDoDzisiejszejDaty(null);
                var poczatekAktualnegoOkresu =
                    okresPasujacyDoDzisiejszejData.PierwszyDzienOkresuDlaDaty(DateTime.Now)
                        .Date;
                var wydatki = _daneDoAnaliz.vWydatki
                    .Where(w => w.DataDodania.MiesciSieWPrzedzialeDat(poczatekAktualnegoOkresu, DateTime.Now))
                    .ToList();
                wydatkiAktualnyOkres = new WierszTempaWydatkow
                {
                    Nazwa = result.NazwaAktualnegoOkresuRozliczeniowego,
                    Poczatek = poczatekAktualnegoOkresu,
                    NazwaKultury = ustawienia.Waluta?.NazwaKultury,
                    Kwota = wydatki.Any() ? wydatki.Sum(s => s.Kwota) : 0,
                    Wydaki = wydatki
                };
            }
            result.DaneNaWykres[result.NazwaAktualnegoOkresuRozliczeniowego] = wydatkiAktualnyOkres.Kwota;

            // Whole days since the current period began. For example, a period starting on the
            // 10th gives 4 on the 14th and 0 on its first day.
            result.AktualnyDzienOkresuRozliczeniowego = (DateTime.Now.Date - wydatkiAktualnyOkres.Poczatek.Date).Days;

            // Past rows without expenses are skipped and the newest are taken first; a count of 0
            // leaves only the current period in the chart.
            foreach (var okres in wiersze
                .Where(w => w != wydatkiAktualnyOkres && (w.Wydaki?.Any() ?? false))
                .OrderByDescending(x => x.Poczatek).ToList()
                .Take(ustawienia.IloscOstatnichOkresowRozliczeniowych))
            {
                // Cutting each past period off at Poczatek plus the current day count lets it be
                // compared with the current period at the same point.
                var wydatki = okres.Wydaki.Where(w => w.DataDodania.MiesciSieWPrzedzialeDat(okres.Poczatek, okres.Poczatek.AddDays(result.AktualnyDzienOkresuRozliczeniowego))).ToList();
                // Keys are period names, so rows that share a name overwrite each other's value.
                result.DaneNaWykres[okres.Nazwa] = wydatki.Any() ? wydatki.Sum(s => s.Kwota) : 0;
            }

            return result;
        }

        /// <summary>
        /// Produces one row per billing period that started on or before the current period's
        /// start. Each row holds that period's displayed expenses, their sum and its percentage of
        /// the total, ordered newest first.
        /// </summary>
        private List<WierszTempaWydatkow> zwrocTempoWydatkow(IUstawieniaTempoWydatkowKontrolkaNaPulpit ustawienia)
        {
            var result = new List<WierszTempaWydatkow>();
            // Grouping is set to billing periods on the private user copy, and the available
            // groups are refreshed, so UzywaneOkresyRozliczeniowe is read under that grouping.
            _uzytkownik.UstawieniaProgramu.GrupowanieWydatkow = PodzialWyswietlanychDanych.NaOkresyRozliczeniowe;
            grupowanieWydatkow.OdswiezDostepneGrupy(PodzialWyswietlanychDanych.NaOkresyRozliczeniowe);
            var okresPasujacyDoDzisiejszejData = _menadzerOkresow.OkresPasujacyDoDzisiejszejDaty(null);
            var poczatekAktualnegoOkresu = okresPasujacyDoDzisiejszejData.PierwszyDzienOkresuDlaDaty(DateTime.Now)
                .Date;
            foreach (var grupa in grupowanieWydatkow.UzywaneOkresyRozliczeniowe.Where(w => w.Data.Date <= poczatekAktualnegoOkresu).OrderByDescending(o=>o.Data))
            {
                var poczOkresu = _menadzerOkresow
                    .OkresPasujacyDoDaty(grupa.Data, null)
                    .PierwszyDzienOkresuDlaDaty(grupa.Data);

                // The row below reads WydatkiWyswietlane after this call and stores a copy of it
                // in Wydaki, so each row keeps its own list.
                grupowanieWydatkow.OdswiezWidoczneWydatki(grupa.Id);

                result.Add(new WierszTempaWydatkow
                {
                    Poczatek = poczOkresu,
                    Nazwa =
                        MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(
                            MenadzerOkresow.PobierzRokZNazwyOkresu(grupa.Nazwa, grupa.Data.Year),
                            _menadzerOkresow.ZwrocNumerOkresuWRoku(grupa.Data), grupa.Nazwa),
                    NazwaKultury = ustawienia.Waluta?.NazwaKultury,
                    Kwota = grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota),
                    Wydaki = new List<vWydatek>(grupowanieWydatkow.WydatkiWyswietlane)
                });
            }
            var lacznaKwota = result.Sum(s => s.Kwota);
            // Percentages are set only for a positive total, which avoids division by zero. For
            // example, 200 out of a total of 800 gives 25.
            if (lacznaKwota > 0)
            {
                result.ForEach(f =>
                {
                    f.Procent = f.Kwota / lacznaKwota * 100;
                });
            }

            return result.OrderByDescending(x => x.Poczatek).ToList();
        }
    }
}
