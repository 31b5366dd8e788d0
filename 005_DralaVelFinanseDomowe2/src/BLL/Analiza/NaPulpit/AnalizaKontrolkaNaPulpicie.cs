/*
 * Builds the dashboard's expense, income and balance analyses for one currency and date range, as
 * rows that a DevExpress virtual tree and a balance grid can bind to. AnalizaKontrolkaNaPulpicie
 * copies matching expenses and incomes from the main view into a private
 * DaneAnalizaKontrolkaNaPulpit, which is handed in place of the main view to the period manager
 * and to both grouping objects. It then sums each group into WierszAnalizy rows. OdswiezDane is
 * the entry point: it filters, then fills AnalizaWydatki, AnalizaPrzychody and Bilans in that
 * order, and all three share one settings copy and one pair of grouping objects. A change to the
 * main view's expense, income or savings list empties the private copy and rebuilds the currency
 * list, and Dispose detaches those handlers and releases everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.XtraTreeList;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.Klasy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.Licencja;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit
{
	/// <summary>
	/// Owns the filtered data copy, the settings copy, the period manager and both grouping
	/// objects, and disposes all of them in Dispose. It subscribes to three lists of the view
	/// passed in, so it must be disposed to detach from them.
	/// </summary>
	public class AnalizaKontrolkaNaPulpicie : IDisposable
	{
		/// <summary>
		/// The full main view. It supplies the unfiltered expenses and incomes and the category
		/// trees, and it owns the three lists whose ListChanged events this class handles.
		/// </summary>
		private readonly IOknoGlowneView _wszystkieDane;
		/// <summary>
		/// Filtered working copy handed to the period manager and the grouping objects; OdswiezDane
		/// refills its expense and income lists on every call.
		/// </summary>
		private DaneAnalizaKontrolkaNaPulpit _daneDoAnaliz;
        /// <summary>
        /// Copy of the logged-in user that the grouping objects receive. zwrocWydatki and
        /// zwrocPrzychody write the requested grouping into its settings before each build.
        /// </summary>
        private Uzytkownik _uzytkownik;
        /// <summary>
        /// Built on the working copy and the settings copy; the period overlap test in both period
        /// branches asks it for the bounds of each period.
        /// </summary>
        private MenadzerOkresow _menadzerOkresow;
        /// <summary>
        /// Shared by AnalizaWydatki and by the expense half of Bilans. Every zwrocWydatki call
        /// reconfigures it, so a result must be taken before the next call.
        /// </summary>
        private GrupowanieWydatkow grupowanieWydatkow;
        /// <summary>
        /// Income counterpart of grupowanieWydatkow, shared in the same way by AnalizaPrzychody and
        /// the income half of Bilans.
        /// </summary>
        private GrupowaniePrzychodow grupowaniePrzychodow;

        /// <summary>
        /// Currencies that appear in payments. It starts empty and is filled only by OdswiezWaluty,
        /// so it stays empty until that runs, either directly or after a watched list changes.
        /// </summary>
        public BindingList<Waluta> Waluty { get; private set; }

        /// <summary>
        /// Picks the currency to preselect: the entry of Waluty whose IdWaluta matches
        /// WybranaWaluta, else the first entry, else null. For example, with Waluty holding ids 1
        /// and 2, a selected id 2 gives the second entry, while a selected id 3 or no selection
        /// gives the first; an empty list gives null.
        /// </summary>
        public Waluta DomyslnaWaluta
        {
            get
            {
                // Waluty becomes null only in Dispose, which also nulls _daneDoAnaliz, so this
                // check keeps the getter away from the working copy after disposal.
                if (Waluty != null)
                {
                    // WybranaWaluta is set from the main view in the DaneAnalizaKontrolkaNaPulpit
                    // constructor, so this compares against the currency selected when this object
                    // was built.
                    var domyslnaWProgramie = _daneDoAnaliz.WybranaWaluta;
                    if (domyslnaWProgramie == null ||
                        !Waluty.Any(a => a.IdWaluta == domyslnaWProgramie.IdWaluta))
                        return Waluty.FirstOrDefault();
                    // The Any test just before uses the same predicate and guarantees a match, so
                    // First does not throw here.
                    return Waluty.First(a => a.IdWaluta == domyslnaWProgramie.IdWaluta);
                }

                return null;
            }
        }

        /// <summary>
        /// Expense rows bound to a tree through the virtual-tree interface of Wiersze;
        /// odswiezWydatki replaces the contents on each OdswiezDane, and Dispose sets it to null.
        /// </summary>
        public Wiersze AnalizaWydatki { get; private set; } = new Wiersze();

        /// <summary>
        /// Income rows, rebuilt by odswiezPrzychody in the same way as the expense rows.
        /// </summary>
        public Wiersze AnalizaPrzychody { get; private set; } = new Wiersze();

        /// <summary>
        /// Per-period expense and income totals side by side, rebuilt by odswiezBilans after both
        /// analyses and sorted oldest first.
        /// </summary>
        public BindingList<WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid> Bilans
        {
            get; 
            private set;
        } = new BindingList<WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid>();

        /// <summary>
        /// Builds the working copy and the settings copy from the view, then the period manager and
        /// grouping objects that depend on both, and subscribes to the view's lists last. The view
        /// must already have a logged-in user with program settings, because their fields are read
        /// here.
        /// </summary>
        public AnalizaKontrolkaNaPulpicie(IOknoGlowneView wszystkieDane)
		{
			_wszystkieDane = wszystkieDane;
			Waluty = new BindingList<Waluta>();
            _daneDoAnaliz = new DaneAnalizaKontrolkaNaPulpit(wszystkieDane);
			// Copies only the group, language and currency, plus the two grouping values and two
			// sorting values. Because vOsobaUstawienia is a new instance, grouping values written
			// later land here and not in the logged-in user's settings.
			_uzytkownik = new Uzytkownik
			{
				GrupaOsob = wszystkieDane.ZalogowanyUzytkownik.GrupaOsob,
				Jezyk = wszystkieDane.ZalogowanyUzytkownik.Jezyk,
				UstawieniaProgramu = new vOsobaUstawienia
				{
					GrupowaniePrzychodow = wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.GrupowaniePrzychodow,
					GrupowanieWydatkow = wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.GrupowanieWydatkow,
					SortowanieKategoriiWydatkow = wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow,
					SortowanieKategoriiPrzychodow = wszystkieDane.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow
				},
				Waluta = wszystkieDane.ZalogowanyUzytkownik.Waluta
			};
			// Created before the grouping objects because both take it as a constructor argument.
			// All three receive _daneDoAnaliz in place of the full view, so anything they read
			// through it is the filtered copy.
			_menadzerOkresow = new MenadzerOkresow(_daneDoAnaliz, _uzytkownik);
			grupowanieWydatkow = new GrupowanieWydatkow(_daneDoAnaliz, _uzytkownik, _menadzerOkresow);
			grupowaniePrzychodow = new GrupowaniePrzychodow(_daneDoAnaliz, _uzytkownik, _menadzerOkresow);
            // Any change to expenses, incomes or savings triggers _ListChanged. Dispose removes
            // these three handlers; while they stay attached, the view keeps this object reachable
            // and would call into its nulled fields.
            _wszystkieDane.vWydatki.ListChanged += _ListChanged;
            _wszystkieDane.vPrzychody.ListChanged += _ListChanged;
            _wszystkieDane.Oszczednosci.ListChanged += _ListChanged;
        }

        /// <summary>
        /// Empties the working copy and reloads the currency list. It does not rebuild
        /// AnalizaWydatki, AnalizaPrzychody or Bilans, which keep their old rows until OdswiezDane
        /// runs again.
        /// </summary>
        private void _ListChanged(object sender, ListChangedEventArgs e)
        {
            _daneDoAnaliz.odswiezDaneDoAnaliz();
            OdswiezWaluty();
        }

        /// <summary>
        /// Rebuilds Waluty from the ids the main view reports as used in payments, in the order of
        /// _daneDoAnaliz.Waluty. For example, with known currencies 1, 2 and 3 and used ids 3 and
        /// 1, Waluty holds currency 1 and then currency 3.
        /// </summary>
        public void OdswiezWaluty()
        {
            // Clearing first means a currency that no longer appears in any payment drops out of
            // the list.
            Waluty.Clear();
            List<int> waluty = _daneDoAnaliz.ZwrocWalutyUzywaneWPlatnosciach();
            // Filtering the known currencies rather than mapping the ids keeps only ids that match
            // a Waluta entry; a used id with no entry is dropped.
            var walutyUzywaneWPlatnosciach = _daneDoAnaliz.Waluty.Where(w => waluty.Contains(w.IdWaluta)).ToList();
            Waluty.AddRange(walutyUzywaneWPlatnosciach, true);
        }

        /// <summary>
        /// Releases in a fixed order. Handlers come first, so no ListChanged can reach fields being
        /// nulled, then the bound lists, then the grouping objects, the settings copy, the period
        /// manager, and finally the working copy they were all built on.
        /// </summary>
        public void Dispose()
        {
            _wszystkieDane.vWydatki.ListChanged -= _ListChanged;
            _wszystkieDane.vPrzychody.ListChanged -= _ListChanged;
            _wszystkieDane.Oszczednosci.ListChanged -= _ListChanged;
            
            // Events are switched off before Clear, so bound controls get no reset while the list
            // is torn down. AnalizaWydatki, AnalizaPrzychody and Bilans are not null-checked, so
            // Dispose must run only once.
            AnalizaWydatki.RaiseListChangedEvents = false;
            AnalizaWydatki.Clear();
            AnalizaWydatki = null;
            AnalizaPrzychody.RaiseListChangedEvents = false;
            AnalizaPrzychody.Clear();
            AnalizaPrzychody = null;

            Bilans.RaiseListChangedEvents = false;
            Bilans.Clear();
            Bilans = null;

            // Waluty and the fields below are null-checked, so each is released only if it is
            // still set.
            if (Waluty != null)
            {
                Waluty.RaiseListChangedEvents = false;
                Waluty.Clear();
                Waluty = null;
            }

            // The grouping objects are disposed before _menadzerOkresow and _daneDoAnaliz, which
            // they received in their constructors.
            if (grupowanieWydatkow != null)
            {
                grupowanieWydatkow.Dispose();
                grupowanieWydatkow = null;
            }

            if (grupowaniePrzychodow != null)
            {
                grupowaniePrzychodow.Dispose();
                grupowaniePrzychodow = null;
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
        /// Entry point for a refresh. It copies the main view's expenses and incomes that match the
        /// chosen currency and date range into the working copy, optionally narrowed by
        /// WybierzDoAnaliz, then rebuilds all three analyses and calls callbackFn. The finally
        /// block runs the rebuild and the callback even when filtering throws, so callbackFn must
        /// not be null, and that exception still propagates afterwards.
        /// </summary>
        public void OdswiezDane(IUstawieniaAnalizaKontrolkaNaPulpit ustawienia, Action callbackFn)
        {
            try
            {
                // Events stay off while the lists are refilled, so bound views see one reset in
                // the finally block instead of one event per added row.
                _daneDoAnaliz.vWydatki.RaiseListChangedEvents = false;
                _daneDoAnaliz.vPrzychody.RaiseListChangedEvents = false;

                _daneDoAnaliz.vWydatki.Clear();
                // Where is lazy: the filter runs when AddRange enumerates it, after the Clear.
                // With ustawienia.Waluta null, the right side of the currency test is null, so a
                // row passes only if its own IdWaluta also compares equal to null.
                IEnumerable<vWydatek> wydatkiDoKtorychZakresDatPasuje = _wszystkieDane.vWydatki.Where(w =>
                    vWydatek.JestWydatkiem(w) &&
                    w.IdWaluta == ustawienia.Waluta?.IdWaluta &&
                    w.DataDodania.MiesciSieWPrzedzialeDat(ustawienia.Poczatek, ustawienia.Koniec)
                );
                // When UwzglednijWykluczZAnaliz is set, the matching rows go through
                // WydatkiHelper.WybierzDoAnaliz first; otherwise every row that passed the filter
                // is added.
                _daneDoAnaliz.vWydatki.AddRange(ustawienia.UwzglednijWykluczZAnaliz
                    ? WydatkiHelper.WybierzDoAnaliz(wydatkiDoKtorychZakresDatPasuje)
                    : wydatkiDoKtorychZakresDatPasuje, false);

                // Incomes follow the same steps as expenses, with vPrzychod.JestPrzychodem and
                // PrzychodyHelper in place of the expense helpers.
                _daneDoAnaliz.vPrzychody.Clear();
                IEnumerable<vPrzychod> przychodyDoKtorychZakresDatPasuje = _wszystkieDane.vPrzychody.Where(w =>
                    vPrzychod.JestPrzychodem(w) &&
                    w.IdWaluta == ustawienia.Waluta?.IdWaluta &&
                    w.DataDodania.MiesciSieWPrzedzialeDat(ustawienia.Poczatek, ustawienia.Koniec)
                );
                _daneDoAnaliz.vPrzychody.AddRange(ustawienia.UwzglednijWykluczZAnaliz
                    ? PrzychodyHelper.WybierzDoAnaliz(przychodyDoKtorychZakresDatPasuje)
                    : przychodyDoKtorychZakresDatPasuje, false);

            }
            finally
            {
                // Events are restored before ResetBindings because BindingList raises nothing
                // while they are off. With them still off, bound controls would keep showing the
                // old rows.
                _daneDoAnaliz.vWydatki.RaiseListChangedEvents = true;
                _daneDoAnaliz.vPrzychody.RaiseListChangedEvents = true;

                _daneDoAnaliz.vWydatki.ResetBindings();
                _daneDoAnaliz.vPrzychody.ResetBindings();

                // Runs only after the working copy is complete, because the grouping objects were
                // built on _daneDoAnaliz and the analyses depend on what it holds.
                odswiezAnalizy(ustawienia);

                callbackFn();
            }
        }

        /// <summary>
        /// Order matters. zwrocWydatki and zwrocPrzychody write the requested grouping into the
        /// shared settings copy and grouping objects, and odswiezBilans calls them again with the
        /// balance grouping, so after this method both hold GrupowanieBilansu. AnalizaWydatki and
        /// AnalizaPrzychody are built first, while their own groupings are in effect.
        /// </summary>
        private void odswiezAnalizy(IUstawieniaAnalizaKontrolkaNaPulpit ustawienia)
        {
            odswiezWydatki(ustawienia);
            odswiezPrzychody(ustawienia);
            odswiezBilans(ustawienia);
        }

        /// <summary>
        /// Clear runs while events are on, so bound controls get one reset for the emptied list and
        /// another from ResetBindings once the new rows are in.
        /// </summary>
        private void odswiezBilans(IUstawieniaAnalizaKontrolkaNaPulpit ustawienia)
        {
            Bilans.Clear();
            Bilans.RaiseListChangedEvents = false;
            try
            {
                // If zwrocBilans throws, the finally block still restores events and resets
                // bindings, leaving Bilans empty.
                Bilans.AddRange(zwrocBilans(ustawienia.GrupowanieBilansu, ustawienia.Poczatek, ustawienia.Koniec, ustawienia.Waluta), false);
            }
            finally
            {
                Bilans.RaiseListChangedEvents = true;
                Bilans.ResetBindings();
            }

        }

        /// <summary>
        /// Merges expense and income totals by group name into one row per name. Expense rows are
        /// added first; each income row then fills SumaPrzychodow of the first row with the same
        /// Nazwa, or adds a new row whose SumaWydatkow keeps its default. For example, expenses
        /// A=100 and B=50 with incomes B=80 and C=30 give A with 100 spent, B with 50 spent and 80
        /// earned, and C with 30 earned, then sorted by start date.
        /// </summary>
        private List<WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid> zwrocBilans(PodzialWyswietlanychDanych grupowanieBilansu, DateTime poczatek, DateTime koniec, Waluta waluta)
        {
            List<WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid> wyniki = new List<WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid>();
            // Both lists are built before the switch, so a grouping the balance does not accept is
            // rejected only after the shared grouping state has been switched to it. Brak already
            // throws inside zwrocWydatki.
            List<WierszAnalizy> wydatki = zwrocWydatki(grupowanieBilansu, poczatek, koniec, waluta);
            List<WierszAnalizy> przychody = zwrocPrzychody(grupowanieBilansu, poczatek, koniec, waluta);
            switch (grupowanieBilansu)
            {
                // Only these groupings produce a balance; place, tag and category groupings, like
                // any value not listed, fall to the default branch and throw
                // NotSupportedException.
                case PodzialWyswietlanychDanych.NaOkresyRozliczeniowe:
                case PodzialWyswietlanychDanych.PoOszczednosciach:
                case PodzialWyswietlanychDanych.PoOsobie:
                case PodzialWyswietlanychDanych.NaLata:
                case PodzialWyswietlanychDanych.NaKwartaly:
                case PodzialWyswietlanychDanych.NaMiesiace:
                case PodzialWyswietlanychDanych.NaTygodnie:
                    // Each expense row becomes a balance row. IdWaluta is -1 and WalutaSkrot is
                    // null when no currency is given.
                    wyniki.AddRange(wydatki.Select(wydatek => new WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid
                    {
                        OkresRozliczeniowy = wydatek.Nazwa,
                        SumaWydatkow = wydatek.Kwota,
                        WalutaSkrot = waluta?.Skrot,
                        IdWaluta = waluta?.IdWaluta ?? -1,
                        PoczatekOkresuRozliczeniowego = wydatek.Poczatek
                    }));
                    foreach (var przychod in przychody)
                    {
                        // Matching uses Nazwa only and ignores the start date; if several expense
                        // rows share a name, only the first receives the income.
                        var item = wyniki.FirstOrDefault(f => f.OkresRozliczeniowy == przychod.Nazwa);
                        if (item != null)
                        {
                            item.SumaPrzychodow = przychod.Kwota;
                        }
                        else
                        {
                            wyniki.Add(new WydatkiVsPrzychodyKontrolkaNaPulpit.WydatkiVsPrzychodyGrid
                            {
                                OkresRozliczeniowy = przychod.Nazwa,
                                SumaPrzychodow = przychod.Kwota,
                                WalutaSkrot = waluta?.Skrot,
                                IdWaluta = waluta?.IdWaluta ?? -1,
                                PoczatekOkresuRozliczeniowego = przychod.Poczatek
                            });
                        }
                    }

                    // Sorts oldest first by period start, reversing the newest-first order of the
                    // time groupings. Person and savings rows never set Poczatek, so in those
                    // groupings every key equals DateTime's default.
                    wyniki.Sort((a, b) => a.PoczatekOkresuRozliczeniowego.CompareTo(b.PoczatekOkresuRozliczeniowego));
                    break;
                case PodzialWyswietlanychDanych.Brak:
                default:
                    throw new NotSupportedException($"Nieobsługiwany podział danych {grupowanieBilansu}");
            }

            return wyniki;
        }

        /// <summary>
        /// Refills AnalizaPrzychody with the rows for the income grouping in ustawienia, following
        /// the same clear, suppress, add and reset steps as odswiezBilans.
        /// </summary>
        private void odswiezPrzychody(IUstawieniaAnalizaKontrolkaNaPulpit ustawienia)
		{
            AnalizaPrzychody.Clear();
            AnalizaPrzychody.RaiseListChangedEvents = false;
            try
            {
                AnalizaPrzychody.AddRange(zwrocPrzychody(ustawienia.GrupowaniePrzychodow, ustawienia.Poczatek,
                        ustawienia.Koniec, ustawienia.Waluta)
                    , false);

            }
            finally
            {
                AnalizaPrzychody.RaiseListChangedEvents = true;
                AnalizaPrzychody.ResetBindings();
            }
        }
		/// <summary>
		/// Turns the filtered incomes into one analysis row per group of the chosen kind. Each
		/// branch walks the group list the grouping object offers for that kind, asks it to show
		/// that group's incomes, and sums the shown amounts into a row. It then converts each row
		/// into a share of the total. Time groupings come newest first, person, savings, place and
		/// tag groupings are sorted by name, and categories give a two-level tree.
		/// </summary>
		private List<WierszAnalizy> zwrocPrzychody(PodzialWyswietlanychDanych grupowaniePrzychodow, DateTime poczatek, DateTime koniec, Waluta waluta)
        {
            List<WierszAnalizy> wyniki = new List<WierszAnalizy>();
			// Inside this method the parameter hides the field of the same name, so the grouping
			// object is reached through this. The setting is written before OdswiezDostepneGrupy,
			// so the settings copy and the grouping object hold the same grouping before any group
			// list is read.
			this._uzytkownik.UstawieniaProgramu.GrupowaniePrzychodow = grupowaniePrzychodow;
			this.grupowaniePrzychodow.OdswiezDostepneGrupy(grupowaniePrzychodow);
            switch (grupowaniePrzychodow)
            {
                case PodzialWyswietlanychDanych.NaOkresyRozliczeniowe:
                    // Periods come newest first. A period is taken when any of its days falls in
                    // the chosen range. For example, with a range of the 10th to the 20th, a
                    // period from the 1st to the 31st is taken.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.UzywaneOkresyRozliczeniowe.OrderByDescending(o => o.Data))
                    {
                        // The bounds come from the period definition that covers okres.Data, not
                        // from okres itself, and are compared on the date part only, so times of
                        // day do not affect the overlap test.
                        var mojOkres = _menadzerOkresow.OkresPasujacyDoDaty(okres.Data);
                        var poczatekOkresu = mojOkres.PierwszyDzienOkresuDlaDaty(okres.Data);
                        var koniecOkresu = mojOkres.OstatniDzienOkresuDlaDaty(okres.Data);
                        if (poczatekOkresu.Date <= koniec.Date && koniecOkresu.Date >= poczatek.Date)
                        {
                            // Only overlapping periods are shown and summed. The others add no row
                            // at all, unlike the other time groupings, which add a row for every
                            // available group.
                            this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                            // Poczatek holds the first day of the period so that zwrocBilans can
                            // sort by it. The name is built from the year read from the period
                            // name, which is also given okres.Data.Year, the period's number
                            // within its year, and the period name.
                            wyniki.Add(
                                new WierszAnalizy
                                {
                                    Poczatek = poczatekOkresu,
                                    Nazwa = MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(MenadzerOkresow.PobierzRokZNazwyOkresu(okres.Nazwa, okres.Data.Year), _menadzerOkresow.ZwrocNumerOkresuWRoku(okres.Data), okres.Nazwa),
                                    NazwaKultury = waluta?.NazwaKultury,
                                    Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                                }
                            );
                        }
                    }

                    // Each row's Procent is its share of the sum of all rows. For example, rows of
                    // 300 and 100 give 75 and 25. When the total is zero or negative the step is
                    // skipped and every Procent stays 0, which also avoids dividing by zero.
                    var lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                // Months, weeks, quarters and years share one pattern: every group in the grouping
                // object's list becomes a row labelled with okres.Nazwa and starting at
                // okres.Data.
                case PodzialWyswietlanychDanych.NaMiesiace:
                    // No range test and no empty test is applied here, so a month whose shown
                    // incomes sum to zero still becomes a row with Kwota 0.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.DostepneMiesiace.OrderByDescending(o => o.Data))
                    {
                        this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Poczatek = okres.Data,
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    // Same share calculation as for periods. The variable declared in the first
                    // case is reused, because all cases share the scope of the switch.
                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.NaTygodnie:
                    // Weeks come newest first; the label and start date are taken unchanged from
                    // the grouping object's week group.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.DostepneTygodnie.OrderByDescending(o => o.Data))
                    {
                        this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Poczatek = okres.Data,
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.NaKwartaly:
                    // Quarters follow the same pattern, newest first.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.DostepneKwartaly.OrderByDescending(o => o.Data))
                    {
                        this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Poczatek = okres.Data,
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.NaLata:
                    // Years follow the same pattern, newest first; with a single year, that row's
                    // Procent is 100 whenever its amount is positive.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.DostepneLata.OrderByDescending(o => o.Data))
                    {
                        this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Poczatek = okres.Data,
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                            });
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoOsobie:
                    // Person rows leave Poczatek at its default and are ordered by name instead of
                    // date.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.UzywaneOsoby.OrderBy(o => o.Nazwa))
                    {
                        this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                            });
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoOszczednosciach:
                    // Savings are ordered by their raw name, before the currency code is stripped
                    // from the label.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.UzywaneOszczednosci.OrderBy(o => o.Nazwa))
                    {
                        this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                        // The currency code and any empty brackets left behind are removed from
                        // the label. For example, with Skrot PLN, "Konto [PLN]" becomes "Konto
                        // []", then "Konto " and finally "Konto".
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Nazwa = okres.Nazwa.Replace(waluta?.Skrot ?? string.Empty, string.Empty)
                                    .Replace("[]", string.Empty).Trim(),
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoMiejscu:
                    // Places are ordered by name and labelled with the group name unchanged.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.UzywaneMiejsca.OrderBy(o => o.Nazwa))
                    {
                        this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoZnaczniku:
                    // Tags are ordered by name and labelled with the group name unchanged.
                    foreach (GrupaDanych okres in this.grupowaniePrzychodow.UzywaneZnaczniki.OrderBy(o => o.Nazwa))
                    {
                        this.grupowaniePrzychodow.OdswiezWidocznePrzychody(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoKategoriachPodkategoriach:
                    // Builds the income category tree from the main view's category groups and
                    // categories, using the sort setting of the settings copy, then groups the
                    // categories by group id, which gives one top-level row per group.
                    foreach (var grupa in KategoriaPrzychodow
                        .UtworzDrzewo(_wszystkieDane.GrupyKategoriiPrzychodow, _wszystkieDane.KategoriePrzychodow,
                            _uzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, true)
                        .GroupBy(g => g.IdGrupaKategoriaPrzychodow))
                    {
                        // A group id with no matching category group gives a row named "(brak
                        // kategorii)".
                        GrupaKategoriaPrzychodow grupaKategoriaWydatkow =
                            _wszystkieDane.GrupyKategoriiPrzychodow.FirstOrDefault(f =>
                                f.IdGrupaKategoriaPrzychodow == grupa.Key);

                        // The group row starts at 0 with an empty child list and gathers its
                        // categories' totals in the loop.
                        WierszAnalizy result = new WierszAnalizy
                        {
                            Nazwa = grupaKategoriaWydatkow?.NazwaGrupy ?? "(brak kategorii)",
                            NazwaKultury = waluta?.NazwaKultury,
                            Wiersze = new List<WierszAnalizy>(),
                        };
                        foreach (KategoriaPrzychodow wydatek in grupa)
                        {
                            // Incomes are shown one category at a time. A category with none shown
                            // is skipped and adds neither a child row nor an amount.
                            this.grupowaniePrzychodow.OdswiezWidocznePrzychody(wydatek.IdKategoriaPrzychodow);
                            if (this.grupowaniePrzychodow.PrzychodyWyswietlane.Count <= 0)
                                continue;

                            // A category without IdTakiejSamejGrupy gets its own child row; one
                            // that has it only adds to the group's total. For example, categories
                            // of 200 and 50, where the second has IdTakiejSamejGrupy, give a group
                            // of 250 with one child of 200.
                            if (!wydatek.IdTakiejSamejGrupy.HasValue)
                            {
                                var kategoria = new WierszAnalizy
                                {
                                    Nazwa = wydatek.NazwaKategorii,
                                    Kwota = this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota),
                                    NazwaKultury = waluta?.NazwaKultury
                                };
                                result.Wiersze.Add(kategoria);
                                result.Kwota += kategoria.Kwota;
                            }
                            else
                            {
                                result.Kwota += this.grupowaniePrzychodow.PrzychodyWyswietlane.Sum(s => s.Kwota);
                            }
                        }

                        // The group row is added even when none of its categories had incomes, in
                        // which case it has Kwota 0 and no children.
                        wyniki.Add(result);
                        // Shares are recomputed for all rows after each group is added, so only
                        // the last pass counts, and it uses the final total. Child shares are
                        // taken of that grand total, not of their own group. For example, groups
                        // of 600 and 400 with a child of 150 in the first give 60, 40 and 15.
                        lacznaKwota = wyniki.Sum(s => s.Kwota);
                        if (lacznaKwota > 0)
                            wyniki.ForEach(r =>
                            {
                                r.Procent = (r.Kwota / lacznaKwota) * 100;
                                if (r.Wiersze?.Any() == true)
                                    r.Wiersze.ForEach(d =>
                                    {
                                        d.Procent = (d.Kwota / lacznaKwota) * 100;
                                    });
                            });
                    }

                    // When the tree has no categories the loop never runs and the result is empty.
                    break;
                // Brak and any value not listed are rejected. By then the grouping has already
                // been written to the settings copy and passed to OdswiezDostepneGrupy.
                case PodzialWyswietlanychDanych.Brak:
                default:
                    throw new NotSupportedException($"Nieobsługiwany podział danych {grupowaniePrzychodow}");
            }

            return wyniki;
        }

        /// <summary>
        /// Refills AnalizaWydatki with the rows for the expense grouping in ustawienia; the finally
        /// block restores events and resets bindings even if building the rows throws.
        /// </summary>
        private void odswiezWydatki(IUstawieniaAnalizaKontrolkaNaPulpit ustawienia)
        {
            AnalizaWydatki.Clear();
            AnalizaWydatki.RaiseListChangedEvents = false;
            try
            {
                AnalizaWydatki.AddRange(zwrocWydatki(ustawienia.GrupowanieWydatkow, ustawienia.Poczatek, ustawienia.Koniec, ustawienia.Waluta), false);
            }

            finally
            {
                AnalizaWydatki.RaiseListChangedEvents = true;
                AnalizaWydatki.ResetBindings();
            }
        }

        /// <summary>
        /// Expense counterpart of zwrocPrzychody: the same groupings, ordering, share calculation
        /// and category tree, but using the expense grouping object, WydatkiWyswietlane and the
        /// main view's expense category lists.
        /// </summary>
        private List<WierszAnalizy> zwrocWydatki(PodzialWyswietlanychDanych grupowanieWydatkow, DateTime poczatek, DateTime koniec, Waluta waluta)
        {
            List<WierszAnalizy> wyniki = new List<WierszAnalizy>();
            // As in zwrocPrzychody, the parameter hides the field, and the setting is written
            // before the group lists are refreshed. odswiezBilans calls this method with the
            // balance grouping and so overwrites the value set while building AnalizaWydatki.
            this._uzytkownik.UstawieniaProgramu.GrupowanieWydatkow = grupowanieWydatkow;
            this.grupowanieWydatkow.OdswiezDostepneGrupy(grupowanieWydatkow);
            switch (grupowanieWydatkow)
            {
                case PodzialWyswietlanychDanych.NaOkresyRozliczeniowe:
                    // Periods come newest first. A period is taken when any of its days falls in
                    // the chosen range. A period that starts before the range and ends after it
                    // is taken too.
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.UzywaneOkresyRozliczeniowe.OrderByDescending(o => o.Data))
                    {
                        // Bounds come from the matching period definition and are compared on
                        // dates only, using the same overlap test as for incomes.
                        var mojOkres = _menadzerOkresow.OkresPasujacyDoDaty(okres.Data);
                        var poczatekOkresu = mojOkres.PierwszyDzienOkresuDlaDaty(okres.Data);
                        var koniecOkresu = mojOkres.OstatniDzienOkresuDlaDaty(okres.Data);
                        if (poczatekOkresu.Date <= koniec.Date && koniecOkresu.Date >= poczatek.Date)
                        {
                            // Periods outside the range add no row, so the total used for the
                            // shares covers only the overlapping periods.
                            this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                            wyniki.Add(
                                new WierszAnalizy
                                {
                                    Poczatek = poczatekOkresu,
                                    Nazwa = MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(MenadzerOkresow.PobierzRokZNazwyOkresu(okres.Nazwa, okres.Data.Year), _menadzerOkresow.ZwrocNumerOkresuWRoku(okres.Data), okres.Nazwa),
                                    NazwaKultury = waluta?.NazwaKultury,
                                    Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                                }
                            );
                        }
                    }

                    // For example, three periods of 200, 200 and 100 give shares of 40, 40 and 20.
                    var lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.NaMiesiace:
                    // Unlike periods, months get no overlap test here; each available month
                    // becomes a row, even when its sum is 0.
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.DostepneMiesiace.OrderByDescending(o => o.Data))
                    {
                        this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Poczatek = okres.Data,
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.NaTygodnie:
                    // Weeks are taken from the grouping object's week list, newest first.
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.DostepneTygodnie.OrderByDescending(o => o.Data))
                    {
                        this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Poczatek = okres.Data,
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.NaKwartaly:
                    // Quarters are taken from the grouping object's quarter list, newest first.
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.DostepneKwartaly.OrderByDescending(o => o.Data))
                    {
                        this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Poczatek = okres.Data,
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.NaLata:
                    // Years are taken from the grouping object's year list, newest first.
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.DostepneLata.OrderByDescending(o => o.Data))
                    {
                        this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Poczatek = okres.Data,
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                            });
                    }
                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoOsobie:
                    // Person rows have no Poczatek, so when Bilans sorts them every key is equal.
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.UzywaneOsoby.OrderBy(o => o.Nazwa))
                    {
                        this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                            });
                    }
                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoOszczednosciach:
                    // Savings labels are cleaned exactly as on the income side: the currency code
                    // and empty brackets are removed, then the text is trimmed.
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.UzywaneOszczednosci.OrderBy(o => o.Nazwa))
                    {
                        this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Nazwa = okres.Nazwa.Replace(waluta?.Skrot ?? String.Empty, String.Empty)
                                    .Replace("[]", String.Empty).Trim(),
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoMiejscu:
                    // Places and tags are ordered by name, and each group's shown expenses are
                    // summed into one row.
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.UzywaneMiejsca.OrderBy(o => o.Nazwa))
                    {
                        this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoZnaczniku:
                    foreach (GrupaDanych okres in this.grupowanieWydatkow.UzywaneZnaczniki.OrderBy(o => o.Nazwa))
                    {
                        this.grupowanieWydatkow.OdswiezWidoczneWydatki(okres.Id);
                        wyniki.Add(
                            new WierszAnalizy
                            {
                                Nazwa = okres.Nazwa,
                                NazwaKultury = waluta?.NazwaKultury,
                                Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota)
                            }
                        );
                    }

                    lacznaKwota = wyniki.Sum(s => s.Kwota);
                    if (lacznaKwota > 0)
                        wyniki.ForEach(f =>
                        {
                            f.Procent = (f.Kwota / lacznaKwota) * 100;
                        });
                    break;
                case PodzialWyswietlanychDanych.PoKategoriachPodkategoriach:
                    // The expense category tree uses the main view's lists, because the working
                    // copy throws NotSupportedException for GrupyKategoriiWydatkow.
                    foreach (var grupa in KategoriaWydatkow
                        .UtworzDrzewo(_wszystkieDane.GrupyKategoriiWydatkow, _wszystkieDane.KategorieWydatkow,
                            _uzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true)
                        .GroupBy(g => g.IdGrupaKategoriaWydatkow))
                    {
                        GrupaKategoriaWydatkow grupaKategoriaWydatkow =
                            _wszystkieDane.GrupyKategoriiWydatkow.FirstOrDefault(f =>
                                f.IdGrupaKategoriaWydatkow == grupa.Key);

                        WierszAnalizy result = new WierszAnalizy
                        {
                            Nazwa = grupaKategoriaWydatkow?.NazwaGrupy ?? "(brak kategorii)",
                            NazwaKultury = waluta?.NazwaKultury,
                            Wiersze = new List<WierszAnalizy>(),
                        };
                        // Same rules as for incomes: categories with nothing shown are skipped,
                        // and categories with IdTakiejSamejGrupy count toward the group total
                        // only.
                        foreach (KategoriaWydatkow wydatek in grupa)
                        {
                            this.grupowanieWydatkow.OdswiezWidoczneWydatki(wydatek.IdKategoriaWydatkow);
                            if (this.grupowanieWydatkow.WydatkiWyswietlane.Count <= 0)
                                continue;

                            if (!wydatek.IdTakiejSamejGrupy.HasValue)
                            {
                                var kategoria = new WierszAnalizy
                                {
                                    Nazwa = wydatek.NazwaKategorii,
                                    Kwota = this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota),
                                    NazwaKultury = waluta?.NazwaKultury
                                };
                                result.Wiersze.Add(kategoria);
                                result.Kwota += kategoria.Kwota;
                            }
                            else
                            {
                                result.Kwota += this.grupowanieWydatkow.WydatkiWyswietlane.Sum(s => s.Kwota);
                            }
                        }

                        wyniki.Add(result);
                        // Shares are recomputed after each group is added; the final pass uses the
                        // grand total for both group rows and child rows.
                        lacznaKwota = wyniki.Sum(s => s.Kwota);
                        if (lacznaKwota > 0)
                            wyniki.ForEach(r =>
                            {
                                r.Procent = (r.Kwota / lacznaKwota) * 100;
                                if (r.Wiersze?.Any() == true)
                                    r.Wiersze.ForEach(d =>
                                    {
                                        d.Procent = (d.Kwota / lacznaKwota) * 100;
                                    });
                            });
                    }

                    break;
                case PodzialWyswietlanychDanych.Brak:
                default:
                    throw new NotSupportedException($"Nieobsługiwany podział danych {grupowanieWydatkow}");
            }

            return wyniki;
        }

        internal class DaneAnalizaKontrolkaNaPulpit : IOknoGlowneView
        {
            /// <summary>
            /// Kept to forward ZwrocWalutyUzywaneWPlatnosciach; the other values are read out of it
            /// in the constructor.
            /// </summary>
            private readonly IOknoGlowneView _wszystkieDane;

            /// <summary>
            /// These settable members are filled from the main view in the constructor. The lists
            /// are the main view's own instances, so they show later changes to those lists but not
            /// a list the main view replaces with a new one.
            /// </summary>
            public Uzytkownik ZalogowanyUzytkownik { get; set; }
            public BindingList<Waluta> Waluty { get; set; }
            public Waluta WybranaWaluta { get; set; }
            public BindingList<vOszczednosc> Oszczednosci { get; set; }
            public BindingList<Osoba> Osoby { get; set; }
            public BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; set; }
            public BindingList<KategoriaWydatkow> KategorieWydatkow { get; set; }
            public BindingList<MiejsceWydatku> MiejscaWydatkow { get; set; }
            public BindingList<KategoriaPrzychodow> KategoriePrzychodow { get; set; }
            public BindingList<MiejscePrzychodu> MiejscaPrzychodow { get; set; }
            public BindingList<vZlecenieStaleWydatek> ZleceniaStaleWydatkow { get; set; }
            public List<vZlecenieStaleNadplata> ZleceniaStaleWydatkowNadplaty { get; set; }
            public BindingList<vZlecenieStalePrzychod> ZleceniaStalePrzychodow { get; set; }
            public BindingList<vPlanowanyWydatek> vPlanowaneWydatki { get; set; }
            public BindingList<vPlanowanyPrzychod> vPlanowanePrzychody { get; set; }
            public BindingList<vHistoriaZlecenStalych> HistoriaZlecenStalych { get; set; }
            public BindingList<vZlecenieStalePrzelewu> ZleceniaStalePrzelewow { get; set; }
            public BindingList<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewowOszczednosci { get; set; }
            /// <summary>
            /// Created here and not taken from the main view, so OdswiezDane's clearing and filling
            /// never touch the main view's expenses.
            /// </summary>
            public BindingList<vWydatek> vWydatki { get; set; } = new BindingList<vWydatek>();
            public BindingList<vWydatek> WydatkiWyswietlane { get; set; } = new BindingList<vWydatek>();
            /// <summary>
            /// Each of these result lists starts empty and, in Dispose, is cleared with events off
            /// and then released.
            /// </summary>
            public BindingList<GrupaDanych> WydatkiUzywaneOkresyRozliczeniowe { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiUzywaneKategorieWydatkow { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiUzywaneOszczednosci { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiUzywaneOsoby { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiUzywaneWaluty { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiUzywaneMiejsca { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiUzywaneZnaczniki { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiDostepneLata { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiDostepneKwartaly { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiDostepneMiesiace { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> WydatkiDostepneTygodnie { get; set; } = new BindingList<GrupaDanych>();
            /// <summary>
            /// Own income list, filled by OdswiezDane in the same way as vWydatki.
            /// </summary>
            public BindingList<vPrzychod> vPrzychody { get; set; } = new BindingList<vPrzychod>();
            public BindingList<vPrzychod> PrzychodyWyswietlane { get; set; } = new BindingList<vPrzychod>();
            public BindingList<GrupaDanych> PrzychodyUzywaneOkresyRozliczeniowe { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyUzywaneKategoriePrzychodow { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyUzywaneOszczednosci { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyUzywaneOsoby { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyUzywaneWaluty { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyUzywaneMiejsca { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyUzywaneZnaczniki { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyDostepneLata { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyDostepneKwartaly { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyDostepneMiesiace { get; set; } = new BindingList<GrupaDanych>();
            public BindingList<GrupaDanych> PrzychodyDostepneTygodnie { get; set; } = new BindingList<GrupaDanych>();

            /// <summary>
            /// From here up to the constructor, every member throws NotSupportedException, whether
            /// it is read, written or called.
            /// </summary>
            public InformacjeOLicencji InformacjeOLicencji => throw new NotSupportedException();

            public BindingList<vMojaDowolnaAnaliza> UstawieniaDowolnychAnaliz { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public List<vWydatek> WydatkiWidoczne => throw new NotSupportedException();
            public vWydatek WybranyWydatek => throw new NotSupportedException();
            public MiejsceWydatku WybraneMiejsceWydatku => throw new NotSupportedException();
            public vZlecenieStaleWydatek WybraneZlecenieStaleWydatkow => throw new NotSupportedException();
            public BindingList<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vHistoriaZlecenStalych WybranaHistoriaZlecenStalych => throw new NotSupportedException();
            public List<vPrzychod> PrzychodyWidoczne => throw new NotSupportedException();
            public vPrzychod WybranyPrzychod => throw new NotSupportedException();
            public MiejscePrzychodu WybraneMiejscePrzychodu => throw new NotSupportedException();
            public vZlecenieStalePrzychod WybraneZlecenieStalePrzychodow => throw new NotSupportedException();
            public BindingList<vOszczednosc> OszczednosciWyswietlane { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vOszczednosc WybranaOszczednosc => throw new NotSupportedException();
            public BindingList<vKorekta> KorektyOszczednosci { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vKorekta WybranaKorektaOszczednosci => throw new NotSupportedException();
            public vZlecenieStalePrzelewu WybraneZlecenieStalePrzelewow => throw new NotSupportedException();
            public vHistoriaPrzelewowOszczednosci WybranaHistoriaPrzelewowOszczednosci => throw new NotSupportedException();
            public BindingList<vDlug> vDlugi { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vDlug WybranyDlug => throw new NotSupportedException();
            public Osoba WybranaOsoba => throw new NotSupportedException();
            public BindingList<GrupaOsob> GrupyOsob { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public GrupaOsob WybranaGrupaOsob => throw new NotSupportedException();
            public BindingList<DAL.Encje.Jezyk> Jezyki { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BLL.OgraniczeniaWydatkow.OgraniczeniaWydatkow OgraniczeniaWydatkow { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public SzacowanePrzychody SzacowanePrzychody { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<BazowavPlanowanaPlatnosc> vPlanowanePlatnosci { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BazowavPlanowanaPlatnosc WybranaPlanowanaPlatnosc => throw new NotSupportedException();
            public BindingList<AbstractOkres> Okresy { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public AbstractOkres BiezacyOkres { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public AbstractOkres WybranyOkres => throw new NotSupportedException();
            public MenadzerOkresow ManagerOkresow => throw new NotSupportedException();
            public BindingList<vWydarzenie> Wydarzenia { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vWydarzenie WybraneWydarzenie => throw new NotSupportedException();
            public ListaWydarzen WydarzeniaSchedulera => throw new NotSupportedException();
            public BindingList<Cyklicznosc> Cyklicznosc { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<vLokata> Lokaty { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vLokata WybranaLokata => throw new NotSupportedException();
            public BindingList<HarmonogramLokaty> HarmonogramyLokat { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public HarmonogramLokaty WybranyHarmonogramLokaty => throw new NotSupportedException();
            public BindingList<vHistoriaOperacji> HistoriaOperacji { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vHistoriaOperacji WybranaHistoriaOperacji => throw new NotSupportedException();
            public BindingList<vParagon> Paragony { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<vParagonPlatnosc> ParagonyPlatnosci { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vParagon WybranyParagon => throw new NotSupportedException();
            public Dictionary<KursyWalut.ZrodloKursowWalut, string> ZrodlaKursowWalut { set => throw new NotSupportedException(); }
            public KursyWalut.ZrodloKursowWalut WybraneZrodloKursowWalut => throw new NotSupportedException();
            public BindingList<KursyWalut.KursWaluty> KursyWalut { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<vWiadomoscZeStronyWWW> WiadomosciZeStronyWWW { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public WersjaProgramu WersjaProgramu => throw new NotSupportedException();
            public string WersjaAplikacji => throw new NotSupportedException();
            public BindingList<vWierzytelnosc> Wierzytelnosci { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vWierzytelnosc WybranaWierzytelnosc => throw new NotSupportedException();
            public BindingList<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vWierzytelnoscHistoriaSplaty WybranaWierzytelnoscHistoriaSplat => throw new NotSupportedException();
            public BindingList<vAktywo> Aktywa { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<vAktywo> AktywaWyswietlane { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vAktywo WybraneAktywo => throw new NotSupportedException();
            public BindingList<vNieruchomosc> Nieruchomosci { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vNieruchomosc WybranaNieruchomosc => throw new NotSupportedException();
            public BindingList<vNieruchomoscInwentarz> NieruchomosciInwentarz { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vNieruchomoscInwentarz WybranyNieruchomoscInwentarz => throw new NotSupportedException();
            public BindingList<vNieruchomoscOdczytLicznika> NieruchomosciOdczytyLicznikow { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vNieruchomoscOdczytLicznika WybranyNieruchomoscOdczytLicznika => throw new NotSupportedException();
            public BindingList<vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vNieruchomoscUbezpieczenie WybranyNieruchomoscUbezpieczenie => throw new NotSupportedException();
            public BindingList<vNieruchomoscRemont> NieruchomosciRemonty { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vNieruchomoscRemont WybranyNieruchomoscRemont => throw new NotSupportedException();
            public BindingList<vNieruchomoscPlatnosc> NieruchomosciPlatnosci { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<vPojazd> Pojazdy { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vPojazd WybranyPojazd => throw new NotSupportedException();
            public BindingList<vPojazdTankowanie> PojazdyTankowania { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vPojazdTankowanie WybranyPojazdTankowanie => throw new NotSupportedException();
            public BindingList<vPojazdSerwis> PojazdySerwisy { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vPojazdSerwis WybranyPojazdSerwis => throw new NotSupportedException();
            public BindingList<vPojazdUbezpieczenie> PojazdyUbezpieczenia { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vPojazdUbezpieczenie WybranyPojazdUbezpieczenie => throw new NotSupportedException();
            public BindingList<vPojazdPrzeglad> PojazdyPrzeglady { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vPojazdPrzeglad WybranyPojazdPrzeglad => throw new NotSupportedException();
            public BindingList<vPojazdPlatnosc> PojazdyPlatnosci { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vPojazdPlatnosc WybranyPojazdPlatnosc => throw new NotSupportedException();
            public BindingList<vNotatka> Notatki { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vNotatka WybranaNotatka => throw new NotSupportedException();
            public BindingList<vHistoriaImportow> HistoriaImportow { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public vHistoriaImportow WybranaHistoriaImportow => throw new NotSupportedException();
            public string ZserializowaneustawieniaGridaWydatki => throw new NotSupportedException();
            public string ZserializowaneustawieniaGridaPrzychody => throw new NotSupportedException();
            public BindingList<BLL.Powiadomienia.EncjaDoZakomunikowania> Powiadomienia { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<vDokument> Dokumenty { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<vKosz> Kosz { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public BindingList<BLL.Moduly.Modul> Moduly => throw new NotSupportedException();

            public bool ModulJestZalaczony(ModulWProgramie modul)
            {
                throw new NotSupportedException();
            }

            public bool ProgramJestWWersji(WersjaProgramu wersjaProgramu)
            {
                throw new NotSupportedException();
            }

            public void UstawBindowania(IModel model)
            {
                throw new NotSupportedException();
            }

            public List<vPrzychod> ZwrocPrzychodyWszystkie()
            {
                throw new NotSupportedException();
            }

            public List<vWydatek> ZwrocWydatkiWszystkie()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// The lists taken here are the main view's own BindingList instances, not copies.
            /// vWydatki and vPrzychody are not taken and keep their own lists.
            /// </summary>
            public DaneAnalizaKontrolkaNaPulpit(IOknoGlowneView wszystkieDane)
            {
                this._wszystkieDane = wszystkieDane;

                ZalogowanyUzytkownik = wszystkieDane.ZalogowanyUzytkownik;

                Waluty = wszystkieDane.Waluty;
                WybranaWaluta = wszystkieDane.WybranaWaluta;

                Osoby = wszystkieDane.Osoby;
                Oszczednosci = wszystkieDane.Oszczednosci;

                KategorieWydatkow = wszystkieDane.KategorieWydatkow;
                MiejscaWydatkow = wszystkieDane.MiejscaWydatkow;

                KategoriePrzychodow = wszystkieDane.KategoriePrzychodow;
                MiejscaPrzychodow = wszystkieDane.MiejscaPrzychodow;

                OsobyPlatnosci = wszystkieDane.OsobyPlatnosci;
            }

            /// <summary>
            /// Delegates to the full main view, so the answer covers every payment and not only the
            /// filtered copy.
            /// </summary>
            public List<int> ZwrocWalutyUzywaneWPlatnosciach()
            {
                return _wszystkieDane.ZwrocWalutyUzywaneWPlatnosciach();
            }

            /// <summary>
            /// Empties the expense and income lists and both shown lists; each Clear raises a reset
            /// if that list's events are on. The Uzywane and Dostepne lists are left as they are.
            /// </summary>
            internal void odswiezDaneDoAnaliz()
            {
                vWydatki.Clear();
                vPrzychody.Clear();
                WydatkiWyswietlane.Clear();
                PrzychodyWyswietlane.Clear();

            }

            /// <summary>
            /// Lists shared with the main view are only dropped, because clearing them would empty
            /// the main view's lists as well. The owned result lists are cleared with events off
            /// and then dropped, and vWydatki and vPrzychody are dropped without clearing.
            /// </summary>
            public void Dispose()
            {
                ZalogowanyUzytkownik = null;
                Waluty = null;
                WybranaWaluta = null;
                Osoby = null;
                Oszczednosci = null;
                KategorieWydatkow = null;
                KategoriePrzychodow = null;
                MiejscaWydatkow = null;
                MiejscaPrzychodow = null;
                vWydatki = null;
                vPrzychody = null;
                OsobyPlatnosci = null;
                // Each owned list is null-checked, and the shared ones are only set to null, so
                // this method can run more than once.
                if (WydatkiWyswietlane != null)
                {
                    WydatkiWyswietlane.RaiseListChangedEvents = false;
                    WydatkiWyswietlane.Clear();
                    WydatkiWyswietlane = null;
                }
                if (WydatkiUzywaneOkresyRozliczeniowe != null)
                {
                    WydatkiUzywaneOkresyRozliczeniowe.RaiseListChangedEvents = false;
                    WydatkiUzywaneOkresyRozliczeniowe.Clear();
                    WydatkiUzywaneOkresyRozliczeniowe = null;
                }
                if (WydatkiUzywaneKategorieWydatkow != null)
                {
                    WydatkiUzywaneKategorieWydatkow.RaiseListChangedEvents = false;
                    WydatkiUzywaneKategorieWydatkow.Clear();
                    WydatkiUzywaneKategorieWydatkow = null;
                }
                if (WydatkiUzywaneOszczednosci != null)
                {
                    WydatkiUzywaneOszczednosci.RaiseListChangedEvents = false;
                    WydatkiUzywaneOszczednosci.Clear();
                    WydatkiUzywaneOszczednosci = null;
                }
                if (WydatkiUzywaneOsoby != null)
                {
                    WydatkiUzywaneOsoby.RaiseListChangedEvents = false;
                    WydatkiUzywaneOsoby.Clear();
                    WydatkiUzywaneOsoby = null;
                }
                if (WydatkiUzywaneWaluty != null)
                {
                    WydatkiUzywaneWaluty.RaiseListChangedEvents = false;
                    WydatkiUzywaneWaluty.Clear();
                    WydatkiUzywaneWaluty = null;
                }
                if (WydatkiUzywaneMiejsca != null)
                {
                    WydatkiUzywaneMiejsca.RaiseListChangedEvents = false;
                    WydatkiUzywaneMiejsca.Clear();
                    WydatkiUzywaneMiejsca = null;
                }
                if (WydatkiUzywaneZnaczniki != null)
                {
                    WydatkiUzywaneZnaczniki.RaiseListChangedEvents = false;
                    WydatkiUzywaneZnaczniki.Clear();
                    WydatkiUzywaneZnaczniki = null;
                }
                if (WydatkiDostepneLata != null)
                {
                    WydatkiDostepneLata.RaiseListChangedEvents = false;
                    WydatkiDostepneLata.Clear();
                    WydatkiDostepneLata = null;
                }
                if (WydatkiDostepneKwartaly != null)
                {
                    WydatkiDostepneKwartaly.RaiseListChangedEvents = false;
                    WydatkiDostepneKwartaly.Clear();
                    WydatkiDostepneKwartaly = null;
                }
                if (WydatkiDostepneMiesiace != null)
                {
                    WydatkiDostepneMiesiace.RaiseListChangedEvents = false;
                    WydatkiDostepneMiesiace.Clear();
                    WydatkiDostepneMiesiace = null;
                }
                if (WydatkiDostepneTygodnie != null)
                {
                    WydatkiDostepneTygodnie.RaiseListChangedEvents = false;
                    WydatkiDostepneTygodnie.Clear();
                    WydatkiDostepneTygodnie = null;
                }
                if (PrzychodyWyswietlane != null)
                {
                    PrzychodyWyswietlane.RaiseListChangedEvents = false;
                    PrzychodyWyswietlane.Clear();
                    PrzychodyWyswietlane = null;
                }
                if (PrzychodyUzywaneOkresyRozliczeniowe != null)
                {
                    PrzychodyUzywaneOkresyRozliczeniowe.RaiseListChangedEvents = false;
                    PrzychodyUzywaneOkresyRozliczeniowe.Clear();
                    PrzychodyUzywaneOkresyRozliczeniowe = null;
                }
                if (PrzychodyUzywaneKategoriePrzychodow != null)
                {
                    PrzychodyUzywaneKategoriePrzychodow.RaiseListChangedEvents = false;
                    PrzychodyUzywaneKategoriePrzychodow.Clear();
                    PrzychodyUzywaneKategoriePrzychodow = null;
                }
                if (PrzychodyUzywaneOszczednosci != null)
                {
                    PrzychodyUzywaneOszczednosci.RaiseListChangedEvents = false;
                    PrzychodyUzywaneOszczednosci.Clear();
                    PrzychodyUzywaneOszczednosci = null;
                }
                if (PrzychodyUzywaneOsoby != null)
                {
                    PrzychodyUzywaneOsoby.RaiseListChangedEvents = false;
                    PrzychodyUzywaneOsoby.Clear();
                    PrzychodyUzywaneOsoby = null;
                }
                if (PrzychodyUzywaneWaluty != null)
                {
                    PrzychodyUzywaneWaluty.RaiseListChangedEvents = false;
                    PrzychodyUzywaneWaluty.Clear();
                    PrzychodyUzywaneWaluty = null;
                }
                if (PrzychodyUzywaneMiejsca != null)
                {
                    PrzychodyUzywaneMiejsca.RaiseListChangedEvents = false;
                    PrzychodyUzywaneMiejsca.Clear();
                    PrzychodyUzywaneMiejsca = null;
                }
                if (PrzychodyUzywaneZnaczniki != null)
                {
                    PrzychodyUzywaneZnaczniki.RaiseListChangedEvents = false;
                    PrzychodyUzywaneZnaczniki.Clear();
                    PrzychodyUzywaneZnaczniki = null;
                }
                if (PrzychodyDostepneLata != null)
                {
                    PrzychodyDostepneLata.RaiseListChangedEvents = false;
                    PrzychodyDostepneLata.Clear();
                    PrzychodyDostepneLata = null;
                }
                if (PrzychodyDostepneKwartaly != null)
                {
                    PrzychodyDostepneKwartaly.RaiseListChangedEvents = false;
                    PrzychodyDostepneKwartaly.Clear();
                    PrzychodyDostepneKwartaly = null;
                }
                if (PrzychodyDostepneMiesiace != null)
                {
                    PrzychodyDostepneMiesiace.RaiseListChangedEvents = false;
                    PrzychodyDostepneMiesiace.Clear();
                    PrzychodyDostepneMiesiace = null;
                }
                if (PrzychodyDostepneTygodnie != null)
                {
                    PrzychodyDostepneTygodnie.RaiseListChangedEvents = false;
                    PrzychodyDostepneTygodnie.Clear();
                    PrzychodyDostepneTygodnie = null;
                }
            }
        }

        /// <summary>
        /// Row list that also implements DevExpress TreeList's virtual-tree callbacks, so a
        /// TreeList bound to it asks this list for each node's children and cell values instead of
        /// reading the properties itself.
        /// </summary>
        public class Wiersze : BindingList<WierszAnalizy>, TreeList.IVirtualTreeListData
        {
            public void VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info)
            {
                // The as cast gives null for any node that is not a WierszAnalizy, and that null
                // is how a request for the root is recognised.
                WierszAnalizy node = (info.Node as WierszAnalizy);
                // A null Wiersze makes the node a leaf. This applies to every grouping except
                // categories. The root node is this list itself.
                info.Children = node != null ? (System.Collections.IList)node.Wiersze : this;
            }

            /// <summary>
            /// Answers by column field name; a column whose FieldName matches none of these cases
            /// leaves CellData unset.
            /// </summary>
            public void VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
            {
                WierszAnalizy node = (info.Node as WierszAnalizy);
                // nameof gives the member names at compile time, so the case labels do not read
                // node; only the assignments do.
                switch (info.Column.FieldName)
                {
                    case nameof(node.Nazwa):
                        info.CellData = node.Nazwa;
                        break;
                    case nameof(node.Kwota):
                    // Both the raw and the display amount columns receive the formatted string, so
                    // the tree shows currency text rather than the decimal.
                    case nameof(node.KwotaWyswietlana):
                        info.CellData = node.KwotaWyswietlana;
                        break;
                    case nameof(node.Procent):
                        info.CellData = node.Procent;
                        break;
                }
            }

            /// <summary>
            /// Every branch leaves the node unchanged, so edits made in the tree are not written
            /// back to the rows.
            /// </summary>
            public void VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info)
            {
                WierszAnalizy node = info.Node as WierszAnalizy;

                switch (info.Column.FieldName)
                {
                    case nameof(node.Nazwa):
                        break;
                    case nameof(node.Kwota):
                        break;
                    case nameof(node.Procent):
                        break;
                }
            }
        }

        /// <summary>
        /// One analysis row: a label, an amount, its share of the total in percent and an optional
        /// start date, plus child rows for category groups.
        /// </summary>
        public class WierszAnalizy
        {
            /// <summary>
            /// Culture resolved from NazwaKultury on first use and reused afterwards.
            /// </summary>
            private CultureInfo _CultureInfo;

            /// <summary>
            /// Set only by the time groupings; zwrocBilans sorts balance rows by it.
            /// </summary>
            public DateTime Poczatek { get; set; }
            public string Nazwa { get; set; }
            public string NazwaKultury { get; set; }
            public decimal Kwota { get; set; }
            /// <summary>
            /// Share of the grand total, from 0 to 100 when all amounts are non-negative; it stays
            /// 0 when the total is not positive.
            /// </summary>
            public decimal Procent { get; set; }

            /// <summary>
            /// Amount as a currency string in the row's culture. For example, 1234.5 in en-US gives
            /// $1,234.50.
            /// </summary>
            public string KwotaWyswietlana
            {
                get { return string.Format(CultureInfo, "{0:C}", Kwota); }
            }

            /// <summary>
            /// Resolved once and cached, so changing NazwaKultury after the first read does not
            /// change the formatting.
            /// </summary>
            public CultureInfo CultureInfo
            {
                get
                {
                    if (_CultureInfo == null)
                    {
                        _CultureInfo = GetCultureInfo(NazwaKultury);
                    }

                    return _CultureInfo;
                }
            }

            /// <summary>
            /// Leaves the lookup to CultureInfoHelper, including what a null or unknown name gives.
            /// </summary>
            protected CultureInfo GetCultureInfo(string nazwaKultury)
            {
                return CultureInfoHelper.GetCultureInfo(nazwaKultury);
            }

            public List<WierszAnalizy> Wiersze { get; set; }
        }
    }
}
