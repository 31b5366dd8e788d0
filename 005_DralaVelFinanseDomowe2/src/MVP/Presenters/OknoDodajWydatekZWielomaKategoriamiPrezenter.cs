/*
 * Drives a window for entering one payment split across several expense categories. It works in
 * three modes: a new entry, editing a group of existing expenses, or splitting one expense into
 * rows. The constructors check and store their inputs, then call Inicjalizuj. Inicjalizuj builds
 * the model, fills the view's lookup lists, applies defaults from the user's settings and preloads
 * rows for the chosen mode, then binds the view. The view's WydatkiDoDodania BindingList is shared
 * state: each change to it recomputes whether the OK button is enabled. Dispose detaches that
 * handler before clearing the list, then disposes the model.
 */
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DAL.BazaDanych;
    using DAL.Encje;
    using Interfejsy;
    using MVP.Models;
    using MVP.Views;

    public class OknoDodajWydatekZWielomaKategoriamiPrezenter : BazowyPrezenter<IOknoDodajWydatekZWielomaKategoriamiView>
    {
        /// <summary>
        /// Not readonly because Inicjalizuj creates it and Dispose disposes it and sets it back to
        /// null.
        /// </summary>
        private OknoDodajWydatekModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly IDaneDoDodawaniaEdycjiWydatku _daneDoDodawaniaEdycjiWydatku;
        /// <summary>
        /// This field and _wybranyWydatekDoPodzielenia select the mode. Each public constructor
        /// sets only one of them, so the other stays null.
        /// </summary>
        private readonly IEnumerable<vWydatek> _wybraneWydatkiDoEdycji;
        private readonly vWydatek _wybranyWydatekDoPodzielenia;

        /// <summary>
        /// Returns the sequence exactly as it was passed in. The rows the window edits are the
        /// results of Clone placed in WydatkiDoDodania, not these objects.
        /// </summary>
        public IEnumerable<vWydatek> WybraneWydatkiDoEdycji
        {
            get { return _wybraneWydatkiDoEdycji; }
        }

        /// <summary>
        /// Validates only the data collections Inicjalizuj and ustawWlasciwosciDodatkowe rely on.
        /// NieruchomosciPlatnosci, Paragony, Pojazdy and the other link lists are not checked here.
        /// The string passed to each ArgumentNullException names the missing item.
        /// </summary>
        private OknoDodajWydatekZWielomaKategoriamiPrezenter(IOknoDodajWydatekZWielomaKategoriamiView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiWydatku dane)
            : base(widok)
        {
            if (bazaDanych is null)
                throw new ArgumentNullException("BazaDanych");
            if (dane == null)
                throw new ArgumentNullException("DaneDoDodawaniaEdycjiWydatku");
            if (dane.ZalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");
            if (dane.Oszczednosci == null)
                throw new ArgumentNullException("Oszczednosci");
            if (dane.vDlugi == null)
                throw new ArgumentNullException("Długi");
            if (dane.KategorieWydatkow == null)
                throw new ArgumentNullException("KategorieWydatkow");
            if (dane.GrupyKategoriiWydatkow == null)
                throw new ArgumentNullException("GrupyKategoriiWydatkow");
            if (dane.MiejscaWydatkow == null)
                throw new ArgumentNullException("MiejscaWydatkow");

            _bazaDanych = bazaDanych;
            _daneDoDodawaniaEdycjiWydatku = dane;
        }

        /// <summary>
        /// Edit mode when the sequence has items. Both null and an empty sequence fall through to a
        /// plain new entry, because Inicjalizuj also requires Any().
        /// </summary>
        public OknoDodajWydatekZWielomaKategoriamiPrezenter(IOknoDodajWydatekZWielomaKategoriamiView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiWydatku dane, IEnumerable<vWydatek> wybraneWydatkiDoEdycji = null)
            : this(widok, bazaDanych, dane)
        {
            _wybraneWydatkiDoEdycji = wybraneWydatkiDoEdycji;
            Inicjalizuj();
        }

        /// <summary>
        /// Split mode. Passing null here also gives a plain new entry, because Inicjalizuj checks
        /// this field with "is null".
        /// </summary>
        public OknoDodajWydatekZWielomaKategoriamiPrezenter(IOknoDodajWydatekZWielomaKategoriamiView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiWydatku dane, vWydatek wybranyWydatekDoPodzielenia)
            : this(widok, bazaDanych, dane)
        {
            _wybranyWydatekDoPodzielenia = wybranyWydatekDoPodzielenia;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // The model is built on each call, from the same database and data the constructor
            // validated.
            _model = new OknoDodajWydatekModel(_bazaDanych, _daneDoDodawaniaEdycjiWydatku);
            var uzytkownik = _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik;
            int idGrupaOsob = uzytkownik.IdGrupaOsob;

            Widok.KategorieWydatkow = _daneDoDodawaniaEdycjiWydatku.KategorieWydatkow;
            Widok.GrupyKategoriiWydatkow = _daneDoDodawaniaEdycjiWydatku.GrupyKategoriiWydatkow;
            Widok.DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(_daneDoDodawaniaEdycjiWydatku.GrupyKategoriiWydatkow, _daneDoDodawaniaEdycjiWydatku.KategorieWydatkow, uzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);
            Widok.DostepneMiejscaWydatkow = _daneDoDodawaniaEdycjiWydatku.MiejscaWydatkow;
            Widok.DostepneOszczednosci = _model.PobierzOszczednosciZMozliwosciaZaplaty(_daneDoDodawaniaEdycjiWydatku.vWydatki);
            Widok.DostepneDlugi = _model.PobierzDlugi(idGrupaOsob);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(idGrupaOsob);
            Widok.OsobyPowiazaneZWydatkiem = null;
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWWydatkach(idGrupaOsob);
            Widok.DostepneTagi = _model.PobierzTagiWWydatkach(idGrupaOsob);
            // The second argument is the column index 1 to 8, matching KolumnaString1 to
            // KolumnaString8 in the view.
            Widok.WartosciWpisaneDoKolumnaString1 = _model.PobierzWartosciWpisaneDoKolumnyString(idGrupaOsob, 1);
            Widok.WartosciWpisaneDoKolumnaString2 = _model.PobierzWartosciWpisaneDoKolumnyString(idGrupaOsob, 2);
            Widok.WartosciWpisaneDoKolumnaString3 = _model.PobierzWartosciWpisaneDoKolumnyString(idGrupaOsob, 3);
            Widok.WartosciWpisaneDoKolumnaString4 = _model.PobierzWartosciWpisaneDoKolumnyString(idGrupaOsob, 4);
            Widok.WartosciWpisaneDoKolumnaString5 = _model.PobierzWartosciWpisaneDoKolumnyString(idGrupaOsob, 5);
            Widok.WartosciWpisaneDoKolumnaString6 = _model.PobierzWartosciWpisaneDoKolumnyString(idGrupaOsob, 6);
            Widok.WartosciWpisaneDoKolumnaString7 = _model.PobierzWartosciWpisaneDoKolumnyString(idGrupaOsob, 7);
            Widok.WartosciWpisaneDoKolumnaString8 = _model.PobierzWartosciWpisaneDoKolumnyString(idGrupaOsob, 8);

            bool saWydatkiDoEdycji = _wybraneWydatkiDoEdycji != null && _wybraneWydatkiDoEdycji.Any();

            var idNieruchomosci = new List<int>();
            if (saWydatkiDoEdycji)
            {
                // Collects the property ids linked to the edited expenses. A link counts when its
                // payment id is one of theirs and its payment kind equals the kind of the first
                // edited expense only.
                idNieruchomosci.AddRange(_daneDoDodawaniaEdycjiWydatku.NieruchomosciPlatnosci
                    .Where(w => _wybraneWydatkiDoEdycji.Select(s => s.IdWydatek).Contains(w.IdPlatnosc)
                                && w.RodzajPlatnosci == _wybraneWydatkiDoEdycji.First().RodzajPlatnosci)
                    .Select(s => s.IdNieruchomosc));
            }
            // All() returns true on an empty sequence, so sold properties are hidden whenever
            // nothing sold is linked, including in new-entry mode. For example, if an edited
            // expense is linked to a sold house, this is false and the full list stays, so that
            // link can still be shown.
            bool pominSprzedane = _daneDoDodawaniaEdycjiWydatku.Nieruchomosci
                .Where(w => idNieruchomosci.Contains(w.IdNieruchomosc))
                .All(a => !a.Sprzedana);
            Widok.Nieruchomosci = _daneDoDodawaniaEdycjiWydatku.Nieruchomosci
                .Where(w => pominSprzedane ? !w.Sprzedana : true)
                .OrderBy(w => w.Nazwa)
                .ToList();
            Widok.NieruchomosciPowiazaneZWydatkiem = null;

            Widok.Paragony = _daneDoDodawaniaEdycjiWydatku.Paragony.OrderBy(w => w.Nazwa).ToList();
            Widok.ParagonyPowiazaneZWydatkiem = null;

            var idPojazdow = new List<int>();
            if (saWydatkiDoEdycji)
            {
                idPojazdow.AddRange(_daneDoDodawaniaEdycjiWydatku.PojazdyPlatnosci
                    .Where(w => _wybraneWydatkiDoEdycji.Select(s => s.IdWydatek).Contains(w.IdPlatnosc)
                                && w.RodzajPlatnosci == _wybraneWydatkiDoEdycji.First().RodzajPlatnosci)
                    .Select(s => s.IdPojazd));
            }
            // Same rule as for properties, applied to vehicles, reusing the variable.
            pominSprzedane = _daneDoDodawaniaEdycjiWydatku.Pojazdy
                .Where(w => idPojazdow.Contains(w.IdPojazd))
                .All(a => !a.Sprzedany);
            Widok.Pojazdy = _daneDoDodawaniaEdycjiWydatku.Pojazdy
                .Where(w => pominSprzedane ? !w.Sprzedany : true)
                .OrderBy(w => w.Nazwa)
                .ToList();
            Widok.PojazdyPowiazaneZWydatkiem = null;

            // The handler is attached before any rows exist. Rows added later are added with
            // events switched off, which is why the OK state is recomputed explicitly near the
            // end.
            Widok.WydatkiDoDodania = new BindingList<vWydatek>();
            Widok.WydatkiDoDodania.ListChanged += WydatkiDoDodania_ListChanged;

            // The first account is a fallback; a default account from the settings, or the account
            // of an edited entry, replaces it later together with the currency chosen here.
            Widok.Oszczednosc = Widok.DostepneOszczednosci != null ? Widok.DostepneOszczednosci.FirstOrDefault() : null;
            Widok.Waluta = !(Widok.Oszczednosc is null) && Widok.DostepneWaluty != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta)
                : null;
            Widok.DataDodania = DateTime.Now.Date;
            Widok.Osoba = Widok.DostepneOsobyWGrupie != null
                ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == uzytkownik.IdOsoba)
                : null;
            Widok.WykluczZAnaliz = false;
            Widok.AktualizujAutomatycznieOszczednosc = true;
            // A fresh group id for a new entry. ustawWlasciwosciDodatkowe replaces it with the
            // edited expense's id when one exists.
            Widok.IdGrupaWydatkow = Guid.NewGuid().ToString();

            var ustawieniaProgramu = uzytkownik.UstawieniaProgramu;

            // The ?? works per setting. For example, if the multi-category settings exist but
            // their DomyslnaKategoria is null, the single-expense window's value is used.
            int? idDomyslne = ustawieniaProgramu.UstawieniaOknaWydatkiWieleKat?.DomyslnaKategoria
                              ?? ustawieniaProgramu.UstawieniaOknaWydatki?.DomyslnaKategoria;
            if (idDomyslne.HasValue)
            {
                int idKategorii = idDomyslne.Value;
                // An id that is not in the tree leaves the category null, with no fallback.
                Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow != null
                    ? Widok.DrzewoKategoriiWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == idKategorii)
                    : null;
            }

            idDomyslne = ustawieniaProgramu.UstawieniaOknaWydatkiWieleKat?.DomyslnaOszczednosc
                         ?? ustawieniaProgramu.UstawieniaOknaWydatki?.DomyslnaOszczednosc;
            if (idDomyslne.HasValue)
            {
                int idOszczednosci = idDomyslne.Value;
                // A default id that is not found sets the account to null, discarding the
                // first-account fallback. The currency then becomes null too, so the OK button
                // stays disabled until the user picks an account.
                Widok.Oszczednosc = Widok.DostepneOszczednosci != null
                    ? Widok.DostepneOszczednosci.FirstOrDefault(f => f.IdOszczednosc == idOszczednosci)
                    : null;
                Widok.Waluta = !(Widok.Oszczednosc is null) && Widok.DostepneWaluty != null
                    ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta)
                    : null;
            }

            bool? ustawAktualnaDateGodzine = ustawieniaProgramu.UstawieniaOknaWydatkiWieleKat?.UstawAktualnaDateGodzine
                                             ?? ustawieniaProgramu.UstawieniaOknaWydatki?.UstawAktualnaDateGodzine;
            // Only an explicit true replaces the date-only value set earlier with the current date
            // and time.
            if (ustawAktualnaDateGodzine == true)
                Widok.DataDodania = DateTime.Now;

            if (saWydatkiDoEdycji)
            {
                // Events are suppressed during the bulk add so the handler does not run once per
                // row.
                Widok.WydatkiDoDodania.RaiseListChangedEvents = false;
                foreach (vWydatek wydatek in _wybraneWydatkiDoEdycji)
                    Widok.WydatkiDoDodania.Add(wydatek.Clone() as vWydatek);
                Widok.WydatkiDoDodania.RaiseListChangedEvents = true;
                // The header amount is the total of all edited rows, for example 30 + 20 gives 50.
                Widok.Kwota = _wybraneWydatkiDoEdycji.Sum(s => s.Kwota);
                // The shared payment fields come from the first edited expense only.
                ustawWlasciwosciDodatkowe(_wybraneWydatkiDoEdycji.First());
            }
            else if (!(_wybranyWydatekDoPodzielenia is null))
            {
                // Splitting starts from a single row carrying the whole amount, category and
                // comment, marked as added; the user then divides it across categories.
                ustawWlasciwosciDodatkowe(_wybranyWydatekDoPodzielenia);
                Widok.Kwota = _wybranyWydatekDoPodzielenia.Kwota;
                Widok.WydatkiDoDodania.RaiseListChangedEvents = false;
                Widok.WydatkiDoDodania.Add(new vWydatek
                {
                    IdKategoriaWydatkow = _wybranyWydatekDoPodzielenia.IdKategoriaWydatkow,
                    NazwaKategorii = _wybranyWydatekDoPodzielenia.NazwaKategorii,
                    Kwota = _wybranyWydatekDoPodzielenia.Kwota,
                    Komentarz = _wybranyWydatekDoPodzielenia.Komentarz,
                    RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
                });
                Widok.WydatkiDoDodania.RaiseListChangedEvents = true;
            }

            // Needed here because the rows above were added with list events switched off.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // Bindings are set last, after every view value is filled in.
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Copies payment-level fields from one expense into the window header. It expects the
        /// view's lookup lists to be non-null already, as Inicjalizuj fills them before calling.
        /// </summary>
        private void ustawWlasciwosciDodatkowe(vWydatek wydatek)
        {
            // An account outside the payable list, but still present in all accounts, is added so
            // the edited expense's account can be selected.
            if (!Widok.DostepneOszczednosci.Any(a => a.IdOszczednosc == wydatek.IdOszczednosc)
                && _daneDoDodawaniaEdycjiWydatku.Oszczednosci.Any(a => a.IdOszczednosc == wydatek.IdOszczednosc))
            {
                Widok.DostepneOszczednosci.Add(_daneDoDodawaniaEdycjiWydatku.Oszczednosci.First(f => f.IdOszczednosc == wydatek.IdOszczednosc));
            }

            Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == wydatek.IdOszczednosc);
            Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == wydatek.IdWaluta);
            Widok.DataDodania = wydatek.DataDodania;
            // The header comment is cleared. In split mode the original comment goes onto the row
            // instead.
            Widok.Komentarz = null;
            Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == wydatek.IdOsoba);
            Widok.MiejsceWydatku = wydatek.IdMiejsceWydatku.HasValue
                ? Widok.DostepneMiejscaWydatkow.FirstOrDefault(w => w.IdMiejsceWydatku == wydatek.IdMiejsceWydatku.Value)
                : null;
            Widok.DlugSplacany = wydatek.IdDlugSplacany.HasValue
                ? Widok.DostepneDlugi.FirstOrDefault(w => w.IdDlug == wydatek.IdDlugSplacany.Value)
                : null;
            Widok.Zalacznik = wydatek.Zalacznik;
            Widok.NumerTransakcji = wydatek.NumerTransakcji;
            Widok.WykluczZAnaliz = wydatek.WykluczZAnaliz;
            Widok.AktualizujAutomatycznieOszczednosc = wydatek.AktualizujAutomatycznieOszczednosc;
            Widok.Tagi = wydatek.Tagi;
            Widok.KolumnaString1 = wydatek.KolumnaString1;
            Widok.KolumnaString2 = wydatek.KolumnaString2;
            Widok.KolumnaString3 = wydatek.KolumnaString3;
            Widok.KolumnaString4 = wydatek.KolumnaString4;
            Widok.KolumnaString5 = wydatek.KolumnaString5;
            Widok.KolumnaString6 = wydatek.KolumnaString6;
            Widok.KolumnaString7 = wydatek.KolumnaString7;
            Widok.KolumnaString8 = wydatek.KolumnaString8;
            Widok.KolumnaFloat1 = wydatek.KolumnaFloat1;
            Widok.KolumnaFloat2 = wydatek.KolumnaFloat2;
            Widok.KolumnaFloat3 = wydatek.KolumnaFloat3;
            Widok.KolumnaFloat4 = wydatek.KolumnaFloat4;
            Widok.KolumnaFloat5 = wydatek.KolumnaFloat5;
            Widok.KolumnaFloat6 = wydatek.KolumnaFloat6;
            Widok.KolumnaFloat7 = wydatek.KolumnaFloat7;
            Widok.KolumnaFloat8 = wydatek.KolumnaFloat8;
            Widok.ImportKlucz = wydatek.ImportKlucz;
            Widok.ZrodloImportowanychDanych = wydatek.ZrodloImportowanychDanych;
            // Keeps the expense's group id, or creates a new one when it has none.
            Widok.IdGrupaWydatkow = wydatek.IdGrupaWydatkow ?? Guid.NewGuid().ToString();

            // Links are loaded only when JestWydatkiem returns true. Each list matches on both the
            // payment id and the payment kind.
            if (vWydatek.JestWydatkiem(wydatek))
            {
                Widok.NieruchomosciPowiazaneZWydatkiem = _daneDoDodawaniaEdycjiWydatku.NieruchomosciPlatnosci
                    .Where(w => w.IdPlatnosc == wydatek.IdWydatek && w.RodzajPlatnosci == wydatek.RodzajPlatnosci)
                    .Select(s => s.IdNieruchomosc)
                    .ToList();
                Widok.ParagonyPowiazaneZWydatkiem = _daneDoDodawaniaEdycjiWydatku.ParagonyPlatnosci
                    .Where(w => w.IdPlatnosc == wydatek.IdWydatek && w.RodzajPlatnosci == wydatek.RodzajPlatnosci)
                    .Select(s => s.IdParagon)
                    .ToList();
                Widok.OsobyPowiazaneZWydatkiem = _daneDoDodawaniaEdycjiWydatku.OsobyPlatnosci
                    .Where(w => w.IdPlatnosc == wydatek.IdWydatek && w.RodzajPlatnosci == wydatek.RodzajPlatnosci)
                    .Select(s => s.IdOsoba)
                    .ToList();
                Widok.PojazdyPowiazaneZWydatkiem = _daneDoDodawaniaEdycjiWydatku.PojazdyPlatnosci
                    .Where(w => w.IdPlatnosc == wydatek.IdWydatek && w.RodzajPlatnosci == wydatek.RodzajPlatnosci)
                    .Select(s => s.IdPojazd)
                    .ToList();
            }
        }

        /// <summary>
        /// Recomputes the OK state on every add, removal or change in the row list.
        /// </summary>
        private void WydatkiDoDodania_ListChanged(object sender, ListChangedEventArgs e)
        {
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
        }

        /// <summary>
        /// Builds a category group from the dialog's values, inserts it through the shared database
        /// object and returns the instance.
        /// </summary>
        public GrupaKategoriaWydatkow DodajDoBazyGrupeKategoriiWydatkow(IOknoDodajKategorieView widok, int idGrupaOsob)
        {
            GrupaKategoriaWydatkow grupa = GrupaKategoriaWydatkow.UtworzInstancje(widok, idGrupaOsob);
            _bazaDanych.InsertGrupaKategoriaWydatkow(grupa, true);
            return grupa;
        }

        /// <summary>
        /// Same pattern as for groups, for a single category.
        /// </summary>
        public KategoriaWydatkow DodajDoBazyKategorieWydatkow(IOknoDodajKategorieView widok, int idGrupaOsob)
        {
            KategoriaWydatkow kategoria = KategoriaWydatkow.UtworzInstancje(widok, idGrupaOsob);
            _bazaDanych.InsertKategoriaWydatkow(kategoria);
            return kategoria;
        }

        /// <summary>
        /// Same pattern again, for a place where money was spent.
        /// </summary>
        public MiejsceWydatku DodajMiejsceWydatku(IOknoDodajEdytujMiejsceWydatkuView widok, int idGrupaOsob)
        {
            MiejsceWydatku miejsce = MiejsceWydatku.UtworzInstancje(widok, idGrupaOsob);
            _bazaDanych.InsertMiejsceWydatku(miejsce);
            return miejsce;
        }

        /// <summary>
        /// OK needs at least one row, an account, a currency, a person and a date later than
        /// 1970-01-01. A default DateTime (year 1) therefore fails.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return Widok.WydatkiDoDodania != null
                   && Widok.WydatkiDoDodania.Count > 0
                   && !(Widok.Oszczednosc is null)
                   && !(Widok.Waluta is null)
                   && Widok.DataDodania > new DateTime(1970, 1, 1)
                   && !(Widok.Osoba is null);
        }

        /// <summary>
        /// Queries the model on each call instead of reusing DostepneTagi, so tags are read again
        /// from the model.
        /// </summary>
        public List<string> Tagi()
        {
            return _model.PobierzTagiWWydatkach(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
        }

        /// <summary>
        /// The handler is detached and events are turned off before Clear, so clearing does not
        /// call back into this presenter. The model is disposed only after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Widok?.WydatkiDoDodania != null)
                {
                    Widok.WydatkiDoDodania.ListChanged -= WydatkiDoDodania_ListChanged;
                    Widok.WydatkiDoDodania.RaiseListChangedEvents = false;
                    Widok.WydatkiDoDodania.Clear();
                    Widok.WydatkiDoDodania = null;
                }
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
