/*
 * Prepares and drives the window for adding or editing an expense. Each public constructor records
 * its source and then calls Inicjalizuj. The source can be a new, edited or cloned expense, a
 * planned expense, a standing order with overpayments settled, or a property, receipt, vehicle or
 * debt linked to the expense. Inicjalizuj builds the model, loads every choice list into the view
 * and sets field values in a fixed order: built-in defaults, then user settings, then the linked
 * entity, then the existing expense, each step overwriting the previous one. The remaining methods
 * insert new categories, groups and places, decide whether OK is enabled, reread tags and release
 * the model on dispose.
 */
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.Klasy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    /// <summary>
    /// Presenter bound to IOknoDodajWydatekView through BazowyPrezenter; Widok is the view it reads
    /// and writes, and _model is shared between Inicjalizuj, Tagi and Dispose.
    /// </summary>
    public class OknoDodajWydatekPrezenter : BazowyPrezenter<IOknoDodajWydatekView>
    {
        #region Konstruktory

        /// <summary>
        /// Created anew on every Inicjalizuj call and handed to the view's bindings; disposed and
        /// cleared in Dispose, after which Tagi would fail on the null reference.
        /// </summary>
        private OknoDodajWydatekModel _model;
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Already-loaded lists (savings, debts, categories, places, properties, vehicles, receipts
        /// and their payment links) plus the logged-in user; the private constructor guarantees the
        /// checked members are non-null.
        /// </summary>
        private readonly IDaneDoDodawaniaEdycjiWydatku _daneDoDodawaniaEdycjiWydatku;
        /// <summary>
        /// Expense whose values fill the form in section 4 of Inicjalizuj; null means a blank add
        /// form. It is also what the planned-expense and standing-order constructors produce by
        /// conversion.
        /// </summary>
        private readonly vWydatek _wybranyWydatekDoEdycji;

        /// <summary>
        /// Context entities: each public constructor sets at most one of these four, and
        /// Inicjalizuj uses whichever is set to preselect links or, for the debt, to prefill
        /// amount, savings and comment.
        /// </summary>
        private readonly vNieruchomosc _nieruchomoscPowiazanaZWydatkiem;
        private readonly vParagon _paragonPowiazanyZWydatkiem;
        private readonly vPojazd _pojazdPowiazanyZWydatkiem;
        private readonly vWierzytelnosc _wierzytelnoscPowiazanaZWydatkiem;

        /// <summary>
        /// Tutaj przechowujemy wydatek do edycji. Inicjalizowany albo konstruktorem albo w konstruktorze z planowanego wydatku.
        /// </summary>
        public vWydatek WybranyWydatekDoEdycji => _wybranyWydatekDoEdycji;

        /// <summary>
        /// Shared validation only; it throws ArgumentNullException for a missing database, data
        /// bundle, user, savings, debts, categories, groups or places, and deliberately does not
        /// call Inicjalizuj because the public constructors must first set their own fields.
        /// </summary>
        private OknoDodajWydatekPrezenter(IOknoDodajWydatekView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiWydatku dane) : base(widok)
        {
            if (bazaDanych == null)
            {
                throw new ArgumentNullException(nameof(BazaDanych));
            }

            if (dane == null)
            {
                throw new ArgumentNullException("DaneDoDodawaniaEdycjiWydatku");
            }

            if (dane.ZalogowanyUzytkownik == null)
            {
                throw new ArgumentNullException("Uzytkownik");
            }

            if (dane.Oszczednosci == null)
            {
                throw new ArgumentNullException(nameof(dane.Oszczednosci));
            }

            if (dane.vDlugi == null)
            {
                throw new ArgumentNullException("Długi");
            }

            if (dane.KategorieWydatkow == null)
            {
                throw new ArgumentNullException(nameof(dane.KategorieWydatkow));
            }

            if (dane.GrupyKategoriiWydatkow == null)
            {
                throw new ArgumentNullException(nameof(dane.GrupyKategoriiWydatkow));
            }

            if (dane.MiejscaWydatkow == null)
            {
                throw new ArgumentNullException(nameof(dane.MiejscaWydatkow));
            }

            // Assigned only after every check passes, so a thrown exception leaves no
            // half-configured presenter in use.
            _bazaDanych = bazaDanych;
            _daneDoDodawaniaEdycjiWydatku = dane;
        }

        /// <summary>
        /// Do tworzenia nowego wydatku albo edycji istniejącego (łącznie ze wszystkimi powiązaniami!!)
        /// </summary>
        /// <param name="widok"></param>
        /// <param name="bazaDanych"></param>
        /// <param name="dane"></param>
        /// <param name="wybranyWydatekDoEdycji">null - dodawania, jeżeli podany to edycja</param>
        public OknoDodajWydatekPrezenter(IOknoDodajWydatekView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiWydatku dane,
            vWydatek wybranyWydatekDoEdycji) : this(widok, bazaDanych, dane)
        {
            // Null here is allowed and selects add mode; the field must be set before Inicjalizuj
            // because sections 1.2, 1.4 and 4 read it.
            _wybranyWydatekDoEdycji = wybranyWydatekDoEdycji;
            Inicjalizuj();
        }

        /// <summary>
        /// Do wykonania planowanego wydatku
        /// </summary>
        /// <param name="widok"></param>
        /// <param name="bazaDanych"></param>
        /// <param name="dane"></param>
        /// <param name="planowanyWydatekDoWykonania"></param>
        public OknoDodajWydatekPrezenter(IOknoDodajWydatekView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiWydatku dane,
            vPlanowanyWydatek planowanyWydatekDoWykonania) : this(widok, bazaDanych, dane)
        {
            // Unlike the edit constructor, a planned expense is mandatory, because it is converted
            // into the expense that fills the form.
            if (planowanyWydatekDoWykonania == null)
            {
                throw new ArgumentNullException("PlanowanyWydatekDoWykonania");
            }

            // The planned expense becomes a vWydatek with no period manager, so from here on it
            // follows the same prefill path as an edited expense.
            _wybranyWydatekDoEdycji =
                vPlanowanyWydatek.KonwertujNavWydatek(planowanyWydatekDoWykonania, managerOkresow: null);
            Inicjalizuj();
        }

        /// <summary>
        /// Do wykonania zlecenia stałego
        /// </summary>
        /// <param name="widok"></param>
        /// <param name="bazaDanych"></param>
        /// <param name="dane"></param>
        /// <param name="zlecenieStaleWydatekDoWykonania"></param>
        public OknoDodajWydatekPrezenter(IOknoDodajWydatekView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiWydatku dane, vZlecenieStaleWydatek zlecenieStaleWydatekDoWykonania,
            IRozliczenieNadplaty rozliczenieNadplaty) : this(widok, bazaDanych, dane)
        {
            // A standing order is mandatory; it is converted to a vWydatek below and then possibly
            // reduced by overpayments before the form is filled.
            if (zlecenieStaleWydatekDoWykonania == null)
            {
                throw new ArgumentNullException("ZlecenieStaleWydatekDoWykonania");
            }

            _wybranyWydatekDoEdycji =
                vZlecenieStaleWydatek.KonwertujNavWydatek(zlecenieStaleWydatekDoWykonania, managerOkresow: null);

            // Without an overpayment settlement the converted amount is used unchanged.
            if (rozliczenieNadplaty != null)
            {
                // A zero amount on the order means no fixed amount, so the settlement's amount to
                // pay is taken instead, e.g. 0 becomes 120.
                if (_wybranyWydatekDoEdycji.Kwota == decimal.Zero)
                {
                    _wybranyWydatekDoEdycji.Kwota = rozliczenieNadplaty.KwotaDoZaplaty;
                }

                // Sums only overpayments with a positive used amount; a null or empty Nadplaty
                // list, or one with no positive entries, gives zero.
                decimal dodatkowaOplata =
                    rozliczenieNadplaty.Nadplaty?.Any(a => a.KwotaUzyta > decimal.Zero) == true
                        ? rozliczenieNadplaty.Nadplaty.Where(w => w.KwotaUzyta > decimal.Zero).Sum(s => s.KwotaUzyta)
                        : decimal.Zero;
                // The deduction is applied only when it fits in the amount, so the result never
                // goes negative: 120 with 30 used gives 90, but 120 with 150 used stays 120.
                if (_wybranyWydatekDoEdycji.Kwota >= dodatkowaOplata)
                {
                    _wybranyWydatekDoEdycji.Kwota -= dodatkowaOplata;
                }
            }

            // Called last so the adjusted amount is what section 4 copies into Widok.Kwota.
            Inicjalizuj();
        }

        /// <summary>
        /// Do wykonania sklonowania wydatku
        /// </summary>
        /// <param name="widok"></param>
        /// <param name="bazaDanych"></param>
        /// <param name="dane"></param>
        /// <param name="nieruchomoscPowiazanaZWydatkiem"></param>
        /// <param name="wydatekDoSklonowania"></param>
        public OknoDodajWydatekPrezenter(IOknoDodajWydatekView widok,
            BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiWydatku dane,
            vNieruchomosc nieruchomoscPowiazanaZWydatkiem,
            vWydatek wydatekDoSklonowania)
            : this(widok, bazaDanych, dane)
        {
            // The property is required; the expense to clone is not checked, so a null clone
            // source gives a blank form with only the property preselected.
            if (nieruchomoscPowiazanaZWydatkiem == null)
            {
                throw new ArgumentNullException("NieruchomoscPowiazanaZWydatkiem");
            }

            // Both fields feed Inicjalizuj: the property keeps sold properties visible if needed
            // and is preselected, while the clone supplies every other value.
            _nieruchomoscPowiazanaZWydatkiem = nieruchomoscPowiazanaZWydatkiem;
            _wybranyWydatekDoEdycji = wydatekDoSklonowania;
            Inicjalizuj();
        }

        /// <summary>
        /// Do wykonania wydatku powiązanego z paragonem
        /// </summary>
        /// <param name="widok"></param>
        /// <param name="bazaDanych"></param>
        /// <param name="dane"></param>
        /// <param name="paragonPowiazanyZWydatkiem"></param>
        public OknoDodajWydatekPrezenter(IOknoDodajWydatekView widok,
            BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiWydatku dane,
            vParagon paragonPowiazanyZWydatkiem)
            : this(widok, bazaDanych, dane)
        {
            // Only the receipt is stored; with no expense to copy, the form starts from defaults
            // with this receipt preselected in section 3.1b.
            if (paragonPowiazanyZWydatkiem == null)
            {
                throw new ArgumentNullException("ParagonPowiazanyZWydatkiem");
            }

            _paragonPowiazanyZWydatkiem = paragonPowiazanyZWydatkiem;
            Inicjalizuj();
        }

        /// <summary>
        /// Do wykonania wydatku powiązanego z wierzytelnością
        /// </summary>
        /// <param name="widok"></param>
        /// <param name="bazaDanych"></param>
        /// <param name="dane"></param>
        /// <param name="wierzytelnoscPowiazanaZWydatkiem"></param>
        public OknoDodajWydatekPrezenter(IOknoDodajWydatekView widok,
            BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiWydatku dane,
            vWierzytelnosc wierzytelnoscPowiazanaZWydatkiem)
            : this(widok, bazaDanych, dane)
        {
            // The debt drives section 3.1d, which replaces the default amount, category, savings
            // and comment.
            if (wierzytelnoscPowiazanaZWydatkiem == null)
            {
                throw new ArgumentNullException("WierzytelnoscPowiazanaZWydatkiem");
            }

            _wierzytelnoscPowiazanaZWydatkiem = wierzytelnoscPowiazanaZWydatkiem;
            Inicjalizuj();
        }

        /// <summary>
        /// Do wykonania wydatku powiązanego z pojazdem
        /// </summary>
        /// <param name="widok"></param>
        /// <param name="bazaDanych"></param>
        /// <param name="dane"></param>
        /// <param name="pojazdPowiazanyZWydatkiem"></param>
        /// <param name="wydatekDoSklonowania"></param>
        public OknoDodajWydatekPrezenter(IOknoDodajWydatekView widok,
            BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiWydatku dane,
            vPojazd pojazdPowiazanyZWydatkiem,
            vWydatek wydatekDoSklonowania)
            : this(widok, bazaDanych, dane)
        {
            // Mirrors the property clone constructor: vehicle required, clone source optional.
            if (pojazdPowiazanyZWydatkiem == null)
            {
                throw new ArgumentNullException("PojazdPowiazanyZWydatkiem");
            }

            _pojazdPowiazanyZWydatkiem = pojazdPowiazanyZWydatkiem;
            _wybranyWydatekDoEdycji = wydatekDoSklonowania;
            Inicjalizuj();
        }

        #endregion

        #region Metody

        /// <summary>
        /// Wstawianie danych do kontrolek
        /// </summary>
        protected override void Inicjalizuj()
        {
            // A new model is built on each call from the same database and data bundle, and every
            // lookup below goes through it.
            _model = new OknoDodajWydatekModel(_bazaDanych, _daneDoDodawaniaEdycjiWydatku);

            #region 1. Wartości domyślne

            #region 1.1 Informacje. Wstawianie danych do kontorlek

            // Raw groups and categories go to the view first because
            // pobierzUkryteKategorieDlaWydatku searches these lists, while the tree built next is
            // what the category picker uses.
            Widok.GrupyKategoriiWydatkow = _daneDoDodawaniaEdycjiWydatku.GrupyKategoriiWydatkow;
            Widok.KategorieWydatkow = _daneDoDodawaniaEdycjiWydatku.KategorieWydatkow;
            // The tree is ordered by the user's category sort setting; the last argument is passed
            // through as given.
            Widok.DrzewoKategoriiWydatkow =
                KategoriaWydatkow.UtworzDrzewo(_daneDoDodawaniaEdycjiWydatku.GrupyKategoriiWydatkow,
                    _daneDoDodawaniaEdycjiWydatku.KategorieWydatkow,
                    _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu
                        .SortowanieKategoriiWydatkow, true);
            Widok.DostepneMiejscaWydatkow = _daneDoDodawaniaEdycjiWydatku.MiejscaWydatkow;
            // Savings usable for payment are computed by the model from the expense list, so this
            // list can be shorter than dane.Oszczednosci, which section 4 relies on.
            Widok.DostepneOszczednosci =
                _model.PobierzOszczednosciZMozliwosciaZaplaty(_daneDoDodawaniaEdycjiWydatku.vWydatki);
            Widok.DostepneDlugi = _model.PobierzDlugi(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik
                .IdGrupaOsob);
            Widok.OsobyPowiazaneZWydatkiem = null; // to że domyślnie puste
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWWydatkach(_daneDoDodawaniaEdycjiWydatku
                .ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneTagi = _model.PobierzTagiWWydatkach(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik
                .IdGrupaOsob);

            // Each of the eight free-text columns gets its own suggestion list, chosen by the
            // column index 1 to 8 within the user's group.
            Widok.WartosciWpisaneDoKolumnaString1 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, 1);
            Widok.WartosciWpisaneDoKolumnaString2 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, 2);
            Widok.WartosciWpisaneDoKolumnaString3 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, 3);
            Widok.WartosciWpisaneDoKolumnaString4 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, 4);
            Widok.WartosciWpisaneDoKolumnaString5 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, 5);
            Widok.WartosciWpisaneDoKolumnaString6 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, 6);
            Widok.WartosciWpisaneDoKolumnaString7 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, 7);
            Widok.WartosciWpisaneDoKolumnaString8 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, 8);

            #endregion

            #region 1.2. Nieruchomości

            // Collects the properties linked to this form: those already linked to the edited
            // expense, matched by both IdWydatek and RodzajPlatnosci, plus the context property.
            List<int> idNieruchomosci = new List<int>();
            if (_wybranyWydatekDoEdycji != null)
            {
                idNieruchomosci.AddRange(_daneDoDodawaniaEdycjiWydatku.NieruchomosciPlatnosci
                    .Where(w => w.IdPlatnosc == _wybranyWydatekDoEdycji.IdWydatek &&
                                w.RodzajPlatnosci == _wybranyWydatekDoEdycji.RodzajPlatnosci).Select(s => s.IdNieruchomosc));
            }

            if (_nieruchomoscPowiazanaZWydatkiem != null)
            {
                idNieruchomosci.Add(_nieruchomoscPowiazanaZWydatkiem.IdNieruchomosc);
            }

            // True when none of the collected properties is sold; All on an empty set is also
            // true, so a new expense hides sold properties.
            bool pominSprzedane = _daneDoDodawaniaEdycjiWydatku.Nieruchomosci.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc))
                .All(a => a.Sprzedana != true);

            // Sold properties are listed only when a linked one is sold, e.g. editing an expense
            // tied to a sold flat keeps all sold flats visible so that link can still be shown.
            Widok.Nieruchomosci = _daneDoDodawaniaEdycjiWydatku.Nieruchomosci
                .Where(w => pominSprzedane == true ? !w.Sprzedana : true).OrderBy(w => w.Nazwa).ToList();
            // Cleared here and filled later by section 3 or 4, so the choice list must be set
            // before the selection.
            Widok.NieruchomosciPowiazaneZWydatkiem = null;

            #endregion

            #region 1.3 Paragony

            // Receipts are not filtered, only sorted by name.
            Widok.Paragony = _daneDoDodawaniaEdycjiWydatku.Paragony.OrderBy(w => w.Nazwa).ToList();
            Widok.ParagonyPowiazaneZWydatkiem = null;

            #endregion

            #region 1.4 Pojazdy

            // Same rule as for properties: sold vehicles stay listed only if the edited expense or
            // the context vehicle is sold.
            List<int> idPojazdow = new List<int>();
            if (_wybranyWydatekDoEdycji != null)
            {
                idPojazdow.AddRange(_daneDoDodawaniaEdycjiWydatku.PojazdyPlatnosci
                    .Where(w => w.IdPlatnosc == _wybranyWydatekDoEdycji.IdWydatek &&
                                w.RodzajPlatnosci == _wybranyWydatekDoEdycji.RodzajPlatnosci).Select(s => s.IdPojazd));
            }

            if (_pojazdPowiazanyZWydatkiem != null)
            {
                idPojazdow.Add(_pojazdPowiazanyZWydatkiem.IdPojazd);
            }

            pominSprzedane = _daneDoDodawaniaEdycjiWydatku.Pojazdy.Where(w => idPojazdow.Contains(w.IdPojazd))
                .All(a => a.Sprzedany != true);

            Widok.Pojazdy = _daneDoDodawaniaEdycjiWydatku.Pojazdy
                .Where(w => pominSprzedane == true ? !w.Sprzedany : true).OrderBy(w => w.Nazwa).ToList();
            Widok.PojazdyPowiazaneZWydatkiem = null;

            #endregion

            #region 1.5 Kategoria wydatków

            // Built-in default of the first tree node; sections 2.1, 3.1d and 4 may replace it,
            // and a null here leaves OK disabled.
            Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow?.FirstOrDefault();

            #endregion

            #region 1.6 Oszczędność

            // The first available savings is the fallback; the currency below always follows
            // whichever savings is selected.
            Widok.Oszczednosc = Widok.DostepneOszczednosci?.FirstOrDefault();

            #endregion

            #region 1.7 Waluta

            // Currency is derived from the selected savings' IdWaluta; with no savings or no
            // currency list it becomes null, which disables OK.
            Widok.Waluta = Widok.Oszczednosc != null && Widok.DostepneWaluty != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta)
                : null;

            #endregion

            #region 1.8 Data

            // Date only, at midnight; section 2.3 may switch it to the current time.
            Widok.DataDodania = DateTime.Now.Date;

            #endregion

            #region 1.9 Osoba która dodała wydatek

            // Preselects the logged-in person if they are in the group list, otherwise null, which
            // keeps OK disabled.
            Widok.Osoba = Widok.DostepneOsobyWGrupie?.FirstOrDefault(w =>
                w.IdOsoba == _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdOsoba);

            #endregion

            #region 1.10 Wyklucz z analiz

            Widok.WykluczZAnaliz = false;

            #endregion

            #region Aktualizacja wazna - jest tutaj na pewno

            // On by default; the debt path turns it off and edit mode restores the stored flag.
            Widok.AktualizujAutomatycznieOszczednosc = true;

            #endregion

            #endregion

            #region 2. Opcje z ustawień

            #region 2.1 Domyślna kategoria wydatków

            // The single-category window settings win when their default is set; otherwise the
            // multi-category window settings are used, and if neither has a value the built-in
            // default stays.
            int? id = _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaWydatki
                          ?.DomyslnaKategoria
                      ?? _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu
                          .UstawieniaOknaWydatkiWieleKat?.DomyslnaKategoria;
            if (id.HasValue)
            {
                // If the configured id is not in the tree the category becomes null rather than
                // keeping the built-in default.
                Widok.KategoriaWydatkow =
                    Widok.DrzewoKategoriiWydatkow?.FirstOrDefault(f => f.IdKategoriaWydatkow == id.Value);
            }

            #endregion

            #region 2.2 Domyślna oszczędność

            // Same precedence as for the category; a matched savings also resets the currency to
            // the savings' own currency.
            id = _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaWydatki
                     ?.DomyslnaOszczednosc
                 ?? _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu
                     .UstawieniaOknaWydatkiWieleKat?.DomyslnaOszczednosc;
            if (id.HasValue)
            {
                Widok.Oszczednosc = Widok.DostepneOszczednosci?.FirstOrDefault(f => f.IdOszczednosc == id.Value);
                Widok.Waluta = Widok.Oszczednosc != null && Widok.DostepneWaluty != null
                    ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta)
                    : null;
            }

            #endregion

            #region 2.3 Domyślna data dodania

            // Because == binds tighter than ??, a value in the single-category settings decides on
            // its own, and only when it is null must the multi-category setting be true.
            if (_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaWydatki?.UstawAktualnaDateGodzine
                ?? _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaWydatkiWieleKat
                    ?.UstawAktualnaDateGodzine == true)
            {
                // Keeps the time of day, unlike the date-only default.
                Widok.DataDodania = DateTime.Now;
            }

            #endregion

            #endregion

            #region 3. Dane pochodzące z innego widoku

            #region 3.1a _nieruchomoscPowiazanaZWydatkiem

            // Preselects the context entity only when its choice list exists; section 4 may still
            // replace this with the cloned expense's own links.
            if (_nieruchomoscPowiazanaZWydatkiem != null && _daneDoDodawaniaEdycjiWydatku.Nieruchomosci != null)
            {
                Widok.NieruchomosciPowiazaneZWydatkiem =
                    new List<int>() { _nieruchomoscPowiazanaZWydatkiem.IdNieruchomosc };
            }

            #endregion

            #region 3.1b _paragonPowiazanyZWydatkiem

            if (_paragonPowiazanyZWydatkiem != null && _daneDoDodawaniaEdycjiWydatku.Paragony != null)
            {
                Widok.ParagonyPowiazaneZWydatkiem =
                    new List<int>() { _paragonPowiazanyZWydatkiem.IdParagon };
            }

            #endregion

            #region 3.1c _pojazdPowiazanyZWydatkiem

            if (_pojazdPowiazanyZWydatkiem != null && _daneDoDodawaniaEdycjiWydatku.Pojazdy != null)
            {
                Widok.PojazdyPowiazaneZWydatkiem =
                    new List<int>() { _pojazdPowiazanyZWydatkiem.IdPojazd };
            }

            #endregion

            #region 3.1d _wierzytelnoscPowiazanaZWydatkiem

            // Settling a debt: the form is prefilled from the debt and does not use the category
            // and savings defaults.
            if (_wierzytelnoscPowiazanaZWydatkiem != null)
            {
                // wydatek odpowiadający rozliczeniu obejmuje część pożyczki/długu
                Widok.Kwota = _wierzytelnoscPowiazanaZWydatkiem.KwotaPozostalaDoZwrotu.HasValue
                    ? Math.Abs(_wierzytelnoscPowiazanaZWydatkiem.KwotaPozostalaDoZwrotu.Value)
                    : 0m;

                // wydatek rozliczenia to zwrot długu/pożyczki, a nie typowy wydatek na coś/w jakiejś kategorii
                Widok.KategoriaWydatkow = null;

                // i z domyslnych ustawień podmieniona oszczędność na tę użytą podczas pożyczki/długu, o ile jest na liście dostępnych
                vOszczednosc oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(f =>
                    f.IdOszczednosc == _wierzytelnoscPowiazanaZWydatkiem.IdOszczednosc);
                // If the debt's savings is not available for payment, the savings and currency
                // from the defaults stay.
                if (oszczednosc != null)
                {
                    Widok.Oszczednosc = oszczednosc;
                    Widok.Waluta = Widok.Oszczednosc != null && Widok.DostepneWaluty != null
                        ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta)
                        : null;
                }

                // skoro tworzymy rozliczenie dokonane z użyciem tej oszczędności to jej nie potrzeba aktualizować
                Widok.AktualizujAutomatycznieOszczednosc = false;

                // Who was lent to is used as the comment, falling back to the debt's own comment
                // when that is null.
                Widok.Komentarz = _wierzytelnoscPowiazanaZWydatkiem.KomuPozyczono ??
                                  _wierzytelnoscPowiazanaZWydatkiem.Komentarz;
            }

            #endregion

            #endregion

            #region 4. Dane z istniejące (to edycja istniejącego albo sklonowanie)

            // Last stage, so an edited, cloned, planned or standing-order expense overwrites every
            // default, setting and debt value set above.
            if (_wybranyWydatekDoEdycji != null)
            {
                // be względu na ustawienia prywatności mogli ulec zmianie
                if (_daneDoDodawaniaEdycjiWydatku.Oszczednosci.Any(a => a.IdOszczednosc == _wybranyWydatekDoEdycji.IdOszczednosc) && !Widok.DostepneOszczednosci.Any(a=> a.IdOszczednosc == _wybranyWydatekDoEdycji.IdOszczednosc))
                {
                    Widok.DostepneOszczednosci.Add(_daneDoDodawaniaEdycjiWydatku.Oszczednosci
                        .First(f => f.IdOszczednosc == _wybranyWydatekDoEdycji.IdOszczednosc));
                }

                Widok.Kwota = _wybranyWydatekDoEdycji.Kwota;
                Widok.Oszczednosc =
                    Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _wybranyWydatekDoEdycji
                                                                          .IdOszczednosc);
                // Currency comes from the expense itself, not from its savings, so an edited
                // expense keeps its stored currency.
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _wybranyWydatekDoEdycji.IdWaluta);
                // A category missing from the tree gives null and leaves OK disabled until the
                // user picks one.
                Widok.KategoriaWydatkow =
                    Widok.DrzewoKategoriiWydatkow.FirstOrDefault(w =>
                        w.IdKategoriaWydatkow == _wybranyWydatekDoEdycji.IdKategoriaWydatkow);
                Widok.DataDodania = _wybranyWydatekDoEdycji.DataDodania;
                Widok.Komentarz = _wybranyWydatekDoEdycji.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w =>
                    w.IdOsoba == _wybranyWydatekDoEdycji.IdOsoba);
                // Place and repaid debt are looked up only when the expense stores an id; an id
                // not found in the list also gives null.
                Widok.MiejsceWydatku = _wybranyWydatekDoEdycji.IdMiejsceWydatku.HasValue
                    ? Widok.DostepneMiejscaWydatkow.FirstOrDefault(w =>
                        w.IdMiejsceWydatku == _wybranyWydatekDoEdycji.IdMiejsceWydatku.Value)
                    : null;
                Widok.DlugSplacany = _wybranyWydatekDoEdycji.IdDlugSplacany.HasValue
                    ? Widok.DostepneDlugi.FirstOrDefault(w => w.IdDlug == _wybranyWydatekDoEdycji.IdDlugSplacany.Value)
                    : null;
                Widok.Zalacznik = _wybranyWydatekDoEdycji.Zalacznik;
                Widok.NumerTransakcji = _wybranyWydatekDoEdycji.NumerTransakcji;
                Widok.WykluczZAnaliz = _wybranyWydatekDoEdycji.WykluczZAnaliz;
                Widok.AktualizujAutomatycznieOszczednosc = _wybranyWydatekDoEdycji.AktualizujAutomatycznieOszczednosc;
                Widok.Tagi = _wybranyWydatekDoEdycji.Tagi;
                Widok.KolumnaString1 = _wybranyWydatekDoEdycji.KolumnaString1;
                Widok.KolumnaString2 = _wybranyWydatekDoEdycji.KolumnaString2;
                Widok.KolumnaString3 = _wybranyWydatekDoEdycji.KolumnaString3;
                Widok.KolumnaString4 = _wybranyWydatekDoEdycji.KolumnaString4;
                Widok.KolumnaString5 = _wybranyWydatekDoEdycji.KolumnaString5;
                Widok.KolumnaString6 = _wybranyWydatekDoEdycji.KolumnaString6;
                Widok.KolumnaString7 = _wybranyWydatekDoEdycji.KolumnaString7;
                Widok.KolumnaString8 = _wybranyWydatekDoEdycji.KolumnaString8;
                Widok.KolumnaFloat1 = _wybranyWydatekDoEdycji.KolumnaFloat1;
                Widok.KolumnaFloat2 = _wybranyWydatekDoEdycji.KolumnaFloat2;
                Widok.KolumnaFloat3 = _wybranyWydatekDoEdycji.KolumnaFloat3;
                Widok.KolumnaFloat4 = _wybranyWydatekDoEdycji.KolumnaFloat4;
                Widok.KolumnaFloat5 = _wybranyWydatekDoEdycji.KolumnaFloat5;
                Widok.KolumnaFloat6 = _wybranyWydatekDoEdycji.KolumnaFloat6;
                Widok.KolumnaFloat7 = _wybranyWydatekDoEdycji.KolumnaFloat7;
                Widok.KolumnaFloat8 = _wybranyWydatekDoEdycji.KolumnaFloat8;

                // Link lists are replaced only when JestWydatkiem accepts the expense; otherwise
                // the values from sections 1 and 3 remain, e.g. a cloned expense with a
                // preselected vehicle keeps that vehicle.
                if (vWydatek.JestWydatkiem(_wybranyWydatekDoEdycji))
                {
                    // Each link list matches on both the payment id and RodzajPlatnosci, so join
                    // rows of another payment kind with the same id are not picked up.
                    Widok.NieruchomosciPowiazaneZWydatkiem = _daneDoDodawaniaEdycjiWydatku.NieruchomosciPlatnosci
                        .Where(w => w.IdPlatnosc == _wybranyWydatekDoEdycji.IdWydatek &&
                                    w.RodzajPlatnosci == _wybranyWydatekDoEdycji.RodzajPlatnosci)
                        .Select(s => s.IdNieruchomosc).ToList();
                    Widok.ParagonyPowiazaneZWydatkiem =
                        _daneDoDodawaniaEdycjiWydatku.ParagonyPlatnosci.Where(w =>
                                w.IdPlatnosc == _wybranyWydatekDoEdycji.IdWydatek &&
                                w.RodzajPlatnosci == _wybranyWydatekDoEdycji.RodzajPlatnosci)
                            .Select(s => s.IdParagon).ToList();
                    Widok.OsobyPowiazaneZWydatkiem =
                        _daneDoDodawaniaEdycjiWydatku.OsobyPlatnosci.Where(w =>
                                w.IdPlatnosc == _wybranyWydatekDoEdycji.IdWydatek &&
                                w.RodzajPlatnosci == _wybranyWydatekDoEdycji.RodzajPlatnosci)
                            .Select(s => s.IdOsoba).ToList();
                    Widok.PojazdyPowiazaneZWydatkiem =
                        _daneDoDodawaniaEdycjiWydatku.PojazdyPlatnosci.Where(w =>
                                w.IdPlatnosc == _wybranyWydatekDoEdycji.IdWydatek &&
                                w.RodzajPlatnosci == _wybranyWydatekDoEdycji.RodzajPlatnosci)
                            .Select(s => s.IdPojazd).ToList();
                }
            }

            #endregion

            // Evaluated only after all sections, since it reads the final category, savings,
            // currency, date and person.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // Bindings are set last so the view binds to the model created at the start of this
            // call, with every value already in place.
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Returns visible clones of what the edited expense needs when its category is hidden:
        /// only the group named by IdTakiejSamejGrupy if it is set, otherwise the category itself
        /// and its own group. Clones keep the originals in the view lists hidden; with no edited
        /// expense or a visible category both lists are empty.
        /// </summary>
        private Tuple<List<GrupaKategoriaWydatkow>, List<KategoriaWydatkow>> pobierzUkryteKategorieDlaWydatku()
        {
            var grupy = new List<GrupaKategoriaWydatkow>();
            var kategorie = new List<KategoriaWydatkow>();
            if (_wybranyWydatekDoEdycji != null)
            {
                KategoriaWydatkow kw = Widok.KategorieWydatkow.FirstOrDefault(f =>
                    f.IdKategoriaWydatkow == _wybranyWydatekDoEdycji.IdKategoriaWydatkow);
                if (kw != null && kw.Widocznosc == false)
                {
                    if (kw.IdTakiejSamejGrupy != null)
                    {
                        GrupaKategoriaWydatkow grupaWidoczna = Widok.GrupyKategoriiWydatkow.FirstOrDefault(f =>
                            f.IdGrupaKategoriaWydatkow == kw.IdTakiejSamejGrupy.Value);
                        if (grupaWidoczna != null)
                        {
                            // Cloned before changing Widocznosc so the group stored in
                            // Widok.GrupyKategoriiWydatkow keeps its hidden state.
                            GrupaKategoriaWydatkow gk = grupaWidoczna.Clone() as GrupaKategoriaWydatkow;
                            gk.Widocznosc = true;
                            grupy.Add(gk);
                        }
                    }
                    else
                    {
                        KategoriaWydatkow k = kw.Clone() as KategoriaWydatkow;
                        k.Widocznosc = true;
                        kategorie.Add(k);

                        GrupaKategoriaWydatkow grupaWidoczna = Widok.GrupyKategoriiWydatkow.FirstOrDefault(f =>
                            f.IdGrupaKategoriaWydatkow == kw.IdGrupaKategoriaWydatkow.Value);
                        if (grupaWidoczna != null)
                        {
                            GrupaKategoriaWydatkow gk = grupaWidoczna.Clone() as GrupaKategoriaWydatkow;
                            gk.Widocznosc = true;
                            grupy.Add(gk);
                        }
                    }
                }
            }

            return new Tuple<List<GrupaKategoriaWydatkow>, List<KategoriaWydatkow>>(grupy, kategorie);
        }

        public GrupaKategoriaWydatkow DodajDoBazyGrupeKategoriiWydatkow(IOknoDodajKategorieView widok, int idGrupaOsob)
        {
            // Builds the group from the add-category dialog for the given group of people, inserts
            // it, and returns the same instance so the caller can add it to its lists.
            GrupaKategoriaWydatkow grupaKategoriiWydatkow =
                GrupaKategoriaWydatkow.UtworzInstancje(widok, idGrupaOsob);
            _bazaDanych.InsertGrupaKategoriaWydatkow(grupaKategoriiWydatkow, true);
            return grupaKategoriiWydatkow;
        }

        public KategoriaWydatkow DodajDoBazyKategorieWydatkow(IOknoDodajKategorieView widok, int idGrupaOsob)
        {
            // Same pattern as for groups: build from the dialog, insert, return the inserted
            // instance.
            var kategoriaWydatkow = KategoriaWydatkow.UtworzInstancje(widok, idGrupaOsob);
            _bazaDanych.InsertKategoriaWydatkow(kategoriaWydatkow);
            return kategoriaWydatkow;
        }

        public MiejsceWydatku DodajMiejsceWydatku(IOknoDodajEdytujMiejsceWydatkuView widok, int idGrupaOsob)
        {
            // Builds the place from its dialog, inserts it into the database and returns the
            // instance for the caller to select.
            var miejsceWydatku = MiejsceWydatku.UtworzInstancje(widok, idGrupaOsob);
            _bazaDanych.InsertMiejsceWydatku(miejsceWydatku);
            return miejsceWydatku;
        }

        public bool PrzyciskOKAktywny()
        {
            // OK requires category, savings, currency and person to be chosen and a date strictly
            // after 1 January 1970, so DateTime.MinValue or that exact day keeps the button off.
            return Widok.KategoriaWydatkow != null && Widok.Oszczednosc != null && Widok.Waluta != null &&
                   Widok.DataDodania > new DateTime(1970, 1, 1) && Widok.Osoba != null;
        }

        public List<string> Tagi()
        {
            // Rereads tags through the model on each call instead of reusing the list given to the
            // view in Inicjalizuj, so tags added since then are included.
            return _model.PobierzTagiWWydatkach(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
        }

        // https://msdn.microsoft.com/library/b1yfkh5e.aspx
        protected override void Dispose(bool disposing)
        {
            // The idea here is that Dispose(Boolean) knows whether it is
            // being called to do explicit cleanup (the Boolean is true) 
            // versus being called due to a garbage collection (the Boolean 
            // is false). This distinction is useful because, when being 
            // disposed explicitly, the Dispose(Boolean) method can safely 
            // execute code using reference type fields that refer to other 
            // objects knowing for sure that these other objects have not been 
            // finalized or disposed of yet. When the Boolean is false, 
            // the Dispose(Boolean) method should not execute code that 
            // refer to reference type fields because those objects may 
            // have already been finalized.
            if (disposing)
            {
                // The model is the only resource released here; nulling it lets a second Dispose
                // pass through the null-conditional call.
                _model?.Dispose();
                _model = null;
            }

            // Base disposal always runs, whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
    #endregion
}
