/*
 * Runs the window for adding or editing one income, from a new blank entry, an existing income, a
 * planned income, a standing order, a property or vehicle link (optionally cloning an income) or a
 * receivable. Every public constructor goes through the private one, which checks the shared data
 * bundle. Each then stores its own source in readonly fields and calls Inicjalizuj. Inicjalizuj
 * builds the model, fills the view's lists and sets general defaults, then user settings, then
 * values from the linked item or the selected income, each layer overriding the last. The
 * remaining methods save new categories, groups and places, report whether OK may be pressed, and
 * dispose the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    /// <summary>
    /// Presenter for the add-income view. It holds the database and the data bundle given at
    /// construction, and at most one source record that prefills the form.
    /// </summary>
    public class OknoDodajPrzychodPrezenter : BazowyPrezenter<IOknoDodajPrzychodView>
    {
        #region FIELDS

        /// <summary>
        /// Created in Inicjalizuj, released and set to null in Dispose.
        /// </summary>
        private OknoDodajPrzychodModel _model;

        private readonly BazaDanych _bazaDanych;
        private readonly IDaneDoDodawaniaEdycjiPrzychodu _daneDoDodawaniaEdycjiPrzychodu;
        /// <summary>
        /// The income whose values prefill the form. It may be an edited income, one converted from
        /// a planned income or standing order, or a clone source. It stays null for a blank form
        /// and for a receivable.
        /// </summary>
        private readonly vPrzychod _wybranyPrzychodDoEdycji;
        /// <summary>
        /// Set only by the property constructor. It decides which property is pre-linked and
        /// whether sold properties stay listed.
        /// </summary>
        private readonly vNieruchomosc _nieruchomoscPowiazanaZPrzychodem;
        private readonly vPojazd _pojazdPowiazanyZPrzychodem;
        /// <summary>
        /// Set only by the receivable constructor. Its amount, account and note prefill the form.
        /// </summary>
        private readonly vWierzytelnosc _wierzytelnoscPowiazanaZPrzychodem;

        #endregion

        #region PROPERTIES

        public vPrzychod WybranyPrzychodDoEdycji => _wybranyPrzychodDoEdycji;

        #endregion

        #region CONSTRUCTORS

        private OknoDodajPrzychodPrezenter(IOknoDodajPrzychodView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane) : base(widok)
        {
            // Rejects a null database or data bundle, and five bundle members: user, accounts,
            // categories, category groups and places. Other members read later, such as
            // NieruchomosciPlatnosci or Pojazdy, are not checked here.
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            if (dane == null)
                throw new ArgumentNullException("DaneDoDodawaniaEdycjiPrzychodu");

            if (dane.ZalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");

            if (dane.Oszczednosci == null)
                throw new ArgumentNullException("Oszczednosci");

            if (dane.KategoriePrzychodow == null)
                throw new ArgumentNullException("KategoriePrzychodow");

            if (dane.GrupyKategoriiPrzychodow == null)
                throw new ArgumentNullException("GrupyKategoriiPrzychodow");

            if (dane.MiejscaPrzychodow == null)
                throw new ArgumentNullException("MiejscaPrzychodow");

            // This constructor does not call Inicjalizuj. Each public constructor calls it last,
            // after setting its own readonly fields, so Inicjalizuj sees them.
            _bazaDanych = bazaDanych;
            _daneDoDodawaniaEdycjiPrzychodu = dane;
        }

        /// <summary>
        /// The income is not null-checked. Passing null opens a blank form with only defaults and
        /// settings applied.
        /// </summary>
        public OknoDodajPrzychodPrezenter(IOknoDodajPrzychodView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane, vPrzychod wybranyPrzychodDoEdycji)
            : this(widok, bazaDanych, dane)
        {
            _wybranyPrzychodDoEdycji = wybranyPrzychodDoEdycji;

            Inicjalizuj();
        }

        public OknoDodajPrzychodPrezenter(IOknoDodajPrzychodView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane, vPlanowanyPrzychod planowanyPrzychodDoDodania)
            : this(widok, bazaDanych, dane)
        {
            if (planowanyPrzychodDoDodania == null)
                throw new ArgumentNullException("PlanowanyPrzychodDoDodania");

            // The planned income is turned into a vPrzychod, so the edit path in Inicjalizuj
            // prefills the form from it.
            _wybranyPrzychodDoEdycji = vPlanowanyPrzychod.KonwertujNavPrzychod(planowanyPrzychodDoDodania, null);

            Inicjalizuj();
        }

        public OknoDodajPrzychodPrezenter(IOknoDodajPrzychodView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane, vZlecenieStalePrzychod zlecenieStalePrzychodDoWykonania)
            : this(widok, bazaDanych, dane)
        {
            if (zlecenieStalePrzychodDoWykonania == null)
                throw new ArgumentNullException("ZlecenieStalePrzychodDoWykonania");

            // The cast picks the KonwertujNavPrzychod overload whose second parameter is
            // MenadzerOkresow, so a bare null would not be ambiguous.
            _wybranyPrzychodDoEdycji =
                vZlecenieStalePrzychod.KonwertujNavPrzychod(zlecenieStalePrzychodDoWykonania, (MenadzerOkresow)null);

            Inicjalizuj();
        }

        /// <summary>
        /// Clone constructor: the property is required but the income to copy may be null. In that
        /// case only the property link is preset.
        /// </summary>
        public OknoDodajPrzychodPrezenter(IOknoDodajPrzychodView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane, vNieruchomosc nieruchomoscPowiazaneZPrzychodem,
            vPrzychod przychodDoSklonowania)
            : this(widok, bazaDanych, dane)
        {
            if (nieruchomoscPowiazaneZPrzychodem == null)
                throw new ArgumentNullException("NieruchomoscPowiazanaZPrzychodem");

            _nieruchomoscPowiazanaZPrzychodem = nieruchomoscPowiazaneZPrzychodem;
            // A non-null clone source goes through the same prefill path as an edited income.
            _wybranyPrzychodDoEdycji = przychodDoSklonowania;

            Inicjalizuj();
        }

        public OknoDodajPrzychodPrezenter(IOknoDodajPrzychodView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane, vPojazd pojazdPowiazanyZPrzychodem,
            vPrzychod przychodDoSklonowania)
            : this(widok, bazaDanych, dane)
        {
            if (pojazdPowiazanyZPrzychodem == null)
                throw new ArgumentNullException("PojazdPowiazanyZPrzychodem");

            _pojazdPowiazanyZPrzychodem = pojazdPowiazanyZPrzychodem;
            _wybranyPrzychodDoEdycji = przychodDoSklonowania;

            Inicjalizuj();
        }

        /// <summary>
        /// The receivable alone drives the prefill; _wybranyPrzychodDoEdycji stays null.
        /// </summary>
        public OknoDodajPrzychodPrezenter(IOknoDodajPrzychodView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane, vWierzytelnosc wierzytelnoscPowiazanaZPrzychodem)
            : this(widok, bazaDanych, dane)
        {
            if (wierzytelnoscPowiazanaZPrzychodem == null)
                throw new ArgumentNullException("WierzytelnoscPowiazanaZPrzychodem");

            _wierzytelnoscPowiazanaZPrzychodem = wierzytelnoscPowiazanaZPrzychodem;

            Inicjalizuj();
        }
        #endregion

        /// <summary>
        /// The order matters. First come the model and lists, then plain defaults, then settings,
        /// then links, then the receivable, then the selected income, and last the OK state and
        /// bindings. A later block overwrites what an earlier one set.
        /// </summary>
        protected override void Inicjalizuj()
        {
            // Must come first: the account, currency, person, comment, tag and text-column lists
            // below are all read through the model.
            _model = new OknoDodajPrzychodModel(_bazaDanych, _daneDoDodawaniaEdycjiPrzychodu);

            Widok.GrupyKategoriiPrzychodow = _daneDoDodawaniaEdycjiPrzychodu.GrupyKategoriiPrzychodow;
            Widok.KategoriePrzychodow = _daneDoDodawaniaEdycjiPrzychodu.KategoriePrzychodow;
            Widok.DrzewoKategoriiPrzychodow =
                KategoriaPrzychodow.UtworzDrzewo(_daneDoDodawaniaEdycjiPrzychodu.GrupyKategoriiPrzychodow,
                    _daneDoDodawaniaEdycjiPrzychodu.KategoriePrzychodow,
                    _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu
                        .SortowanieKategoriiPrzychodow, true);
            Widok.DostepneMiejscaPrzychodow = _daneDoDodawaniaEdycjiPrzychodu.MiejscaPrzychodow;
            Widok.DostepneOszczednosci = _model.PobierzOszczednosci(_daneDoDodawaniaEdycjiPrzychodu.vPrzychody);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneOsobyWGrupie =
                _model.PobierzOsobyWGrupie(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            // Link lists start as null. They are filled only for a linked property, vehicle or
            // income below.
            Widok.OsobyPowiazaneZPrzychodem = null;
            Widok.DostepneKomentarze =
                _model.PobierzKomentarzeWPrzychodach(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneTagi =
                _model.PobierzTagiWPrzychodach(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            // Eight calls fetch, for the user's group, the values already typed into each
            // free-text column 1 to 8, one list per column.
            Widok.WartosciWpisaneDoKolumnaString1 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, 1);
            Widok.WartosciWpisaneDoKolumnaString2 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, 2);
            Widok.WartosciWpisaneDoKolumnaString3 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, 3);
            Widok.WartosciWpisaneDoKolumnaString4 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, 4);
            Widok.WartosciWpisaneDoKolumnaString5 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, 5);
            Widok.WartosciWpisaneDoKolumnaString6 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, 6);
            Widok.WartosciWpisaneDoKolumnaString7 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, 7);
            Widok.WartosciWpisaneDoKolumnaString8 = _model.PobierzWartosciWpisaneDoKolumnyString(
                _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, 8);
            Widok.ParagonyPowiazaneZPrzychodem = null;
            // Collects ids of properties tied to this income, from its payment links and from the
            // linked property. These decide whether sold properties are shown.
            List<int> idNieruchomosci = new List<int>();
            if (_wybranyPrzychodDoEdycji != null)
            {
                idNieruchomosci.AddRange(_daneDoDodawaniaEdycjiPrzychodu.NieruchomosciPlatnosci
                    .Where(w => w.IdPlatnosc == _wybranyPrzychodDoEdycji.IdPrzychod &&
                                w.RodzajPlatnosci == _wybranyPrzychodDoEdycji.RodzajPlatnosci)
                    .Select(s => s.IdNieruchomosc));
            }

            if (_nieruchomoscPowiazanaZPrzychodem != null)
            {
                idNieruchomosci.Add(_nieruchomoscPowiazanaZPrzychodem.IdNieruchomosc);
            }

            // All over an empty set is true, so with no linked properties sold ones are hidden. If
            // any linked property is sold, the flag turns false and the whole list is shown. For
            // example, links to {3} with property 3 sold show sold properties too, so 3 can appear
            // selected.
            bool pominSprzedane = _daneDoDodawaniaEdycjiPrzychodu.Nieruchomosci
                .Where(w => idNieruchomosci.Contains(w.IdNieruchomosc)).All(a => !a.Sprzedana);

            Widok.Nieruchomosci = _daneDoDodawaniaEdycjiPrzychodu.Nieruchomosci
                .Where(w => pominSprzedane ? !w.Sprzedana : true).OrderBy(w => w.Nazwa).ToList();
            Widok.NieruchomosciPowiazaneZPrzychodem = null;

            List<int> idPojazdow = new List<int>();
            if (_wybranyPrzychodDoEdycji != null)
            {
                idPojazdow.AddRange(_daneDoDodawaniaEdycjiPrzychodu.PojazdyPlatnosci
                    .Where(w => w.IdPlatnosc == _wybranyPrzychodDoEdycji.IdPrzychod &&
                                w.RodzajPlatnosci == _wybranyPrzychodDoEdycji.RodzajPlatnosci)
                    .Select(s => s.IdPojazd));
            }

            if (_pojazdPowiazanyZPrzychodem != null)
            {
                idPojazdow.Add(_pojazdPowiazanyZPrzychodem.IdPojazd);
            }

            // Same rule for vehicles. The flag variable is reused, so it now holds the vehicle
            // result only.
            pominSprzedane = _daneDoDodawaniaEdycjiPrzychodu.Pojazdy.Where(w => idPojazdow.Contains(w.IdPojazd))
                .All(a => !a.Sprzedany);

            Widok.Pojazdy = _daneDoDodawaniaEdycjiPrzychodu.Pojazdy
                .Where(w => pominSprzedane ? !w.Sprzedany : true)
                .OrderBy(w => w.Nazwa).ToList();
            Widok.PojazdyPowiazaneZPrzychodem = null;

            // Plain defaults are the first category in the tree and the first available account.
            // The currency is the one whose IdWaluta matches that account, so account 2 in
            // currency 5 selects currency 5. With no account, the currency is null.
            Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow?.FirstOrDefault();
            Widok.Oszczednosc = Widok.DostepneOszczednosci?.FirstOrDefault();
            Widok.Waluta = Widok.Oszczednosc != null
                ? Widok.DostepneWaluty?.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta)
                : null;
            // Date only, at midnight. The setting below can replace it with the current date and
            // time.
            Widok.DataDodania = DateTime.Now.Date;
            // Defaults to the person whose IdOsoba is the logged-in user's. It is null if that
            // person is not in the group list.
            Widok.Osoba =
                Widok.DostepneOsobyWGrupie?.FirstOrDefault(w =>
                    w.IdOsoba == _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdOsoba);
            Widok.WykluczZAnaliz = false;
            Widok.AktualizujAutomatycznieOszczednosc = true;

            // A default category id that is not found in the tree gives a null category, which
            // keeps OK disabled.
            if (_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody
                    ?.DomyslnaKategoria != null)
            {
                Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow?.FirstOrDefault(f =>
                    f.IdKategoriaPrzychodow == _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu
                        .UstawieniaOknaPrzychody.DomyslnaKategoria);
            }

            if (_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody
                    ?.DomyslnaOszczednosc != null)
            {
                // An unknown default account gives a null account here. The currency follows the
                // chosen account.
                Widok.Oszczednosc = Widok.DostepneOszczednosci?.FirstOrDefault(f =>
                    f.IdOszczednosc == _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu
                        .UstawieniaOknaPrzychody.DomyslnaOszczednosc);
                Widok.Waluta = Widok.Oszczednosc != null
                    ? Widok.DostepneWaluty?.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta)
                    : null;
            }

            if (_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody
                    ?.UstawAktualnaDateGodzine == true)
            {
                Widok.DataDodania = DateTime.Now;
            }

            // Pre-links the single property this window was opened for. A non-null selected income
            // that passes JestPrzychodem replaces this list further down.
            if (_nieruchomoscPowiazanaZPrzychodem != null && _daneDoDodawaniaEdycjiPrzychodu.Nieruchomosci != null)
            {
                Widok.NieruchomosciPowiazaneZPrzychodem = new List<int>()
                {
                    _nieruchomoscPowiazanaZPrzychodem.IdNieruchomosc
                };
            }

            if (_pojazdPowiazanyZPrzychodem != null && _daneDoDodawaniaEdycjiPrzychodu.Pojazdy != null)
            {
                Widok.PojazdyPowiazaneZPrzychodem = new List<int>()
                {
                    _pojazdPowiazanyZPrzychodem.IdPojazd
                };
            }

            if (_wierzytelnoscPowiazanaZPrzychodem != null)
            {
                // The receivable's remaining amount is used as a positive value: -250 gives 250,
                // and null gives 0.
                Widok.Kwota = _wierzytelnoscPowiazanaZPrzychodem.KwotaPozostalaDoZwrotu.HasValue
                    ? Math.Abs(_wierzytelnoscPowiazanaZPrzychodem.KwotaPozostalaDoZwrotu.Value)
                    : 0;
                // The category is cleared, so OK stays disabled until the user picks one.
                Widok.KategoriaPrzychodow = null;
                vOszczednosc oszczednosc =
                    Widok.DostepneOszczednosci.FirstOrDefault(f =>
                        f.IdOszczednosc == _wierzytelnoscPowiazanaZPrzychodem.IdOszczednosc);
                // If the receivable's account is not among the available ones, the account and
                // currency set earlier stay.
                if (oszczednosc != null)
                {
                    Widok.Oszczednosc = oszczednosc;
                    Widok.Waluta = Widok.Oszczednosc != null
                        ? Widok.DostepneWaluty?.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta)
                        : null;
                }

                Widok.AktualizujAutomatycznieOszczednosc = false;
                // Uses KomuPozyczono as the comment, falling back to Komentarz when it is null.
                Widok.Komentarz = _wierzytelnoscPowiazanaZPrzychodem.KomuPozyczono ??
                                  _wierzytelnoscPowiazanaZPrzychodem.Komentarz;
            }

            if (_wybranyPrzychodDoEdycji != null)
            {
                // The available-account list from the model can omit the income's account. It is
                // then added from the full account list, so the lookup below finds it. For
                // example, an income on account 7 missing from the list gets 7 appended. If 7 is
                // absent from both lists, the account becomes null and OK stays disabled.
                if (!Widok.DostepneOszczednosci.Any(a => a.IdOszczednosc == _wybranyPrzychodDoEdycji.IdOszczednosc) &&
                    _daneDoDodawaniaEdycjiPrzychodu.Oszczednosci.Any(a =>
                        a.IdOszczednosc == _wybranyPrzychodDoEdycji.IdOszczednosc))
                {
                    Widok.DostepneOszczednosci.Add(_daneDoDodawaniaEdycjiPrzychodu.Oszczednosci
                        .First(f => f.IdOszczednosc == _wybranyPrzychodDoEdycji.IdOszczednosc));
                }

                // From here every field comes from the selected income, overriding the defaults
                // and settings above.
                Widok.Kwota = _wybranyPrzychodDoEdycji.Kwota;
                Widok.Oszczednosc =
                    Widok.DostepneOszczednosci.FirstOrDefault(w =>
                        w.IdOszczednosc == _wybranyPrzychodDoEdycji.IdOszczednosc);
                // The currency is looked up by the income's own IdWaluta, not derived from the
                // account as in the default path.
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w =>
                    w.IdWaluta == _wybranyPrzychodDoEdycji.IdWaluta);
                Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow.FirstOrDefault(w =>
                    w.IdKategoriaPrzychodow == _wybranyPrzychodDoEdycji.IdKategoriaPrzychodow);
                Widok.DataDodania = _wybranyPrzychodDoEdycji.DataDodania;
                Widok.Komentarz = _wybranyPrzychodDoEdycji.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w =>
                    w.IdOsoba == _wybranyPrzychodDoEdycji.IdOsoba);
                // The place is null when the income has no place id, or when that id is missing
                // from the available places.
                Widok.MiejscePrzychodu = _wybranyPrzychodDoEdycji.IdMiejscePrzychodu != null
                    ? Widok.DostepneMiejscaPrzychodow.FirstOrDefault(w =>
                        w.IdMiejscePrzychodu == _wybranyPrzychodDoEdycji.IdMiejscePrzychodu.Value)
                    : null;
                Widok.Zalacznik = _wybranyPrzychodDoEdycji.Zalacznik;
                Widok.NumerTransakcji = _wybranyPrzychodDoEdycji.NumerTransakcji;
                Widok.WykluczZAnaliz = _wybranyPrzychodDoEdycji.WykluczZAnaliz;
                Widok.AktualizujAutomatycznieOszczednosc = _wybranyPrzychodDoEdycji.AktualizujAutomatycznieOszczednosc;
                Widok.Tagi = _wybranyPrzychodDoEdycji.Tagi;
                Widok.KolumnaString1 = _wybranyPrzychodDoEdycji.KolumnaString1;
                Widok.KolumnaString2 = _wybranyPrzychodDoEdycji.KolumnaString2;
                Widok.KolumnaString3 = _wybranyPrzychodDoEdycji.KolumnaString3;
                Widok.KolumnaString4 = _wybranyPrzychodDoEdycji.KolumnaString4;
                Widok.KolumnaString5 = _wybranyPrzychodDoEdycji.KolumnaString5;
                Widok.KolumnaString6 = _wybranyPrzychodDoEdycji.KolumnaString6;
                Widok.KolumnaString7 = _wybranyPrzychodDoEdycji.KolumnaString7;
                Widok.KolumnaString8 = _wybranyPrzychodDoEdycji.KolumnaString8;
                Widok.KolumnaFloat1 = _wybranyPrzychodDoEdycji.KolumnaFloat1;
                Widok.KolumnaFloat2 = _wybranyPrzychodDoEdycji.KolumnaFloat2;
                Widok.KolumnaFloat3 = _wybranyPrzychodDoEdycji.KolumnaFloat3;
                Widok.KolumnaFloat4 = _wybranyPrzychodDoEdycji.KolumnaFloat4;
                Widok.KolumnaFloat5 = _wybranyPrzychodDoEdycji.KolumnaFloat5;
                Widok.KolumnaFloat6 = _wybranyPrzychodDoEdycji.KolumnaFloat6;
                Widok.KolumnaFloat7 = _wybranyPrzychodDoEdycji.KolumnaFloat7;
                Widok.KolumnaFloat8 = _wybranyPrzychodDoEdycji.KolumnaFloat8;

                // Link lists are loaded only when JestPrzychodem holds for the selected record.
                // When it does, all four lists are built from the payment links matching the
                // income's id and payment type. This replaces any single property or vehicle id
                // preset above. Otherwise the earlier values stay.
                if (vPrzychod.JestPrzychodem(_wybranyPrzychodDoEdycji))
                {
                    Widok.NieruchomosciPowiazaneZPrzychodem = _daneDoDodawaniaEdycjiPrzychodu.NieruchomosciPlatnosci
                        .Where(w => w.IdPlatnosc == _wybranyPrzychodDoEdycji.IdPrzychod &&
                                    w.RodzajPlatnosci == _wybranyPrzychodDoEdycji.RodzajPlatnosci)
                        .Select(s => s.IdNieruchomosc).ToList();
                    Widok.ParagonyPowiazaneZPrzychodem = _daneDoDodawaniaEdycjiPrzychodu.ParagonyPlatnosci
                        .Where(w => w.IdPlatnosc == _wybranyPrzychodDoEdycji.IdPrzychod &&
                                    w.RodzajPlatnosci == _wybranyPrzychodDoEdycji.RodzajPlatnosci)
                        .Select(s => s.IdParagon).ToList();
                    Widok.OsobyPowiazaneZPrzychodem = _daneDoDodawaniaEdycjiPrzychodu.OsobyPlatnosci
                        .Where(w => w.IdPlatnosc == _wybranyPrzychodDoEdycji.IdPrzychod &&
                                    w.RodzajPlatnosci == _wybranyPrzychodDoEdycji.RodzajPlatnosci)
                        .Select(s => s.IdOsoba).ToList();
                    Widok.PojazdyPowiazaneZPrzychodem = _daneDoDodawaniaEdycjiPrzychodu.PojazdyPlatnosci
                        .Where(w => w.IdPlatnosc == _wybranyPrzychodDoEdycji.IdPrzychod &&
                                    w.RodzajPlatnosci == _wybranyPrzychodDoEdycji.RodzajPlatnosci)
                        .Select(s => s.IdPojazd).ToList();
                }
            }

            // Computed after all prefill steps, so it reflects the final category, account,
            // currency, date and person. Bindings to the model are set last.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        #region FINDERS

        /// <summary>
        /// Builds a category group from the dialog view for the given people group, inserts it and
        /// returns it. The caller can then add it to the tree.
        /// </summary>
        public GrupaKategoriaPrzychodow DodajDoBazyGrupeKategoriiPrzychodow(IOknoDodajKategorieView widok,
            int idGrupaOsob)
        {
            GrupaKategoriaPrzychodow grupaKategoriaPrzychodow =
                GrupaKategoriaPrzychodow.UtworzInstancje(widok, idGrupaOsob);

            _bazaDanych.InsertGrupaKategoriaPrzychodow(grupaKategoriaPrzychodow, true);

            return grupaKategoriaPrzychodow;
        }

        /// <summary>
        /// Same pattern for a single income category: build it from the dialog, insert it, return
        /// it.
        /// </summary>
        public KategoriaPrzychodow DodajDoBazyKategoriePrzychodow(IOknoDodajKategorieView widok, int idGrupaOsob)
        {
            KategoriaPrzychodow kategoriaPrzychodow = KategoriaPrzychodow.UtworzInstancje(widok, idGrupaOsob);

            _bazaDanych.InsertKategoriaPrzychodow(kategoriaPrzychodow);

            return kategoriaPrzychodow;
        }

        /// <summary>
        /// Creates an income place from its dialog view and inserts it before returning it.
        /// </summary>
        public MiejscePrzychodu DodajMiejscePrzychodu(IOknoDodajEdytujMiejscePrzychoduView widok, int idGrupaOsob)
        {
            MiejscePrzychodu miejscePrzychodu = MiejscePrzychodu.UtworzInstancje(widok, idGrupaOsob);
            _bazaDanych.InsertMiejscePrzychodu(miejscePrzychodu);

            return miejscePrzychodu;
        }

        /// <summary>
        /// OK is enabled only when category, account, currency and person are all set and the date
        /// is after 1 January 1970. A default DateTime.MinValue date therefore keeps it disabled.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return
                Widok.KategoriaPrzychodow != null &&
                Widok.Oszczednosc != null &&
                Widok.Waluta != null &&
                Widok.DataDodania > new DateTime(1970, 1, 1) &&
                Widok.Osoba != null;
        }

        /// <summary>
        /// Queries the model again on each call, so tags saved since the window opened are
        /// included.
        /// </summary>
        public List<string> Tagi()
        {
            return _model.PobierzTagiWPrzychodach(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
        }
        #endregion

        /// <summary>
        /// The model is disposed once, then set to null, so a second call skips it; the base class
        /// is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }
    }
}
