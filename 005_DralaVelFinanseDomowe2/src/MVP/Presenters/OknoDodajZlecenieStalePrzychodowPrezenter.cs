/*
 * Fills a dialog view for one recurring income order, either new, loaded from an existing order
 * for editing, or prefilled from an existing income entry. A public constructor validates its
 * inputs, stores the source record and calls Inicjalizuj. Inicjalizuj loads every choice list from
 * a model built over the shared database and input data, sets defaults, overwrites them from
 * whichever source record is present, evaluates whether OK may be enabled and then binds the view
 * to the model. PrzyciskOKAktywny holds all the validation rules for the form, and Dispose
 * releases the model that Inicjalizuj created.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;
using DralaVel.Wspolne.Extensions;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajZlecenieStalePrzychodowPrezenter : BazowyPrezenter<IOknoDodajZlecenieStalePrzychodowView>
    {
        /// <summary>
        /// Database handle passed to the model in Inicjalizuj; the presenter does not query it
        /// directly.
        /// </summary>
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Created in Inicjalizuj, not in a constructor, and disposed and cleared in Dispose, so
        /// Tagi must not be called after disposal.
        /// </summary>
        private OknoDodajZlecenieStalePrzychodowModel _model;
        private readonly IDaneDoDodawaniaEdycjiPrzychodu _daneDoDodawaniaEdycjiPrzychodu;
        /// <summary>
        /// Set only by the editing constructor; when null, the editing branch of Inicjalizuj is
        /// skipped.
        /// </summary>
        private readonly vZlecenieStalePrzychod _edytowaneZlecenieStalePrzychod;
        /// <summary>
        /// Set only by the copy-from-income constructor; when neither this nor the edited order is
        /// set, the form keeps only its defaults.
        /// </summary>
        private readonly vPrzychod _zlecenieNaPodstawiePrzychodu;

        /// <summary>
        /// Shared validation step that both public constructors chain to, so the null checks run
        /// before either source field is set and before Inicjalizuj reads the data.
        /// </summary>
        private OknoDodajZlecenieStalePrzychodowPrezenter(IOknoDodajZlecenieStalePrzychodowView widok, BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane) : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException(nameof(BazaDanych));
            if (dane == null) throw new ArgumentNullException("DaneDoDodawaniaEdycjiPrzychodu");
            if (dane.ZalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");
            if (dane.Oszczednosci == null) throw new ArgumentNullException("Oszczednosci");

            _bazaDanych = bazaDanych;
            _daneDoDodawaniaEdycjiPrzychodu = dane;
        }

        public OknoDodajZlecenieStalePrzychodowPrezenter(IOknoDodajZlecenieStalePrzychodowView widok, 
            BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane, vZlecenieStalePrzychod edytowaneZlecenieStalePrzychod) : this(widok, bazaDanych, dane)
        {
            // Must be assigned before Inicjalizuj, because Inicjalizuj reads this field to decide
            // whether to load the edited values.
            _edytowaneZlecenieStalePrzychod = edytowaneZlecenieStalePrzychod;
            Inicjalizuj();
        }

        public OknoDodajZlecenieStalePrzychodowPrezenter(IOknoDodajZlecenieStalePrzychodowView widok,
            BazaDanych bazaDanych,
            IDaneDoDodawaniaEdycjiPrzychodu dane, vPrzychod zlecenieNaPodstawiePrzychodu) : this(widok, bazaDanych, dane)
        {
            _zlecenieNaPodstawiePrzychodu = zlecenieNaPodstawiePrzychodu;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // The model receives the same data object, so its lookups use the same logged-in user
            // and savings as the presenter.
            _model = new OknoDodajZlecenieStalePrzychodowModel(_bazaDanych, _daneDoDodawaniaEdycjiPrzychodu);
            var grupyKategoriiPrzychodow = _model.PobierzGrupyKategoriiPrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow);
            var kategoriePrzychodow = _model.PobierzWszystkieKategoriePrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow);
            Widok.DrzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(grupyKategoriiPrzychodow, kategoriePrzychodow, _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, true);
            Widok.DostepneMiejscaPrzychodow = _model.PobierzMiejscaPrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            // Offered savings are derived from the income entries in the data, not from the
            // Oszczednosci collection, which is only used below to add a missing account when
            // editing.
            Widok.DostepneOszczednosci = _model.PobierzOszczednosci(_daneDoDodawaniaEdycjiPrzychodu.vPrzychody);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWZleceniachStalychPrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneTagi = _model.PobierzTagiWZleceniachStalychPrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.Czestotliwosci = WygenerujCzestotliwosci();

            // Defaults use null-conditional access, so an empty or missing list leaves the field
            // null, which keeps OK disabled.
            Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow?.FirstOrDefault();
            Widok.Oszczednosc = Widok.DostepneOszczednosci?.FirstOrDefault();
            // The default currency follows the default savings account, for example savings with
            // IdWaluta 2 selects currency 2. It is null if no currency matches.
            Widok.Waluta = Widok.Oszczednosc != null && Widok.DostepneWaluty != null ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta) : null;
            // Today's date with the time part removed, so later date comparisons are by day.
            Widok.DataDodania = DateTime.Now.Date;
            Widok.Osoba = Widok.DostepneOsobyWGrupie?.FirstOrDefault(w =>
                w.IdOsoba == _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdOsoba);
            Widok.WykluczZAnaliz = false;
            Widok.AktualizujAutomatycznieOszczednosc = true;

            // Defaults for a new order: monthly, no end, active and a fixed amount. The
            // copy-from-income branch keeps these, because it copies no schedule fields.
            Widok.Czestotliwosc = Czestotliwosc.CoMiesiac;
            Widok.KoniecZleceniaStalego = KoniecZleceniaStalego.Nieskonczonosc;
            Widok.Aktywne = true;
            Widok.KwotaNieJestStala = false;
            Widok.TypZleceniaStalego = TypZleceniaStalego.Przychod;

            #region Gdy edytowanie

            if (_edytowaneZlecenieStalePrzychod != null)
            {
                // An edited order may point at a savings account that the offered list lacks but
                // the input data contains. It is added so that the lookup two steps below can find
                // it instead of returning null. The view list must allow Add.
                if (!Widok.DostepneOszczednosci.Any(a => a.IdOszczednosc == _edytowaneZlecenieStalePrzychod.IdOszczednosc) &&
                    _daneDoDodawaniaEdycjiPrzychodu.Oszczednosci.Any(a => a.IdOszczednosc == _edytowaneZlecenieStalePrzychod.IdOszczednosc))
                {
                    Widok.DostepneOszczednosci.Add(_daneDoDodawaniaEdycjiPrzychodu.Oszczednosci.First(f => f.IdOszczednosc == _edytowaneZlecenieStalePrzychod.IdOszczednosc));
                }

                Widok.Kwota = _edytowaneZlecenieStalePrzychod.Kwota;
                // An amount of zero marks the amount as not fixed; PrzyciskOKAktywny then requires
                // the amount to stay exactly zero.
                Widok.KwotaNieJestStala = _edytowaneZlecenieStalePrzychod.Kwota == 0;

                // Selections are matched by id against the offered lists, so an id that is not in
                // a list leaves that field null and OK disabled.
                Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _edytowaneZlecenieStalePrzychod.IdOszczednosc);
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _edytowaneZlecenieStalePrzychod.IdWaluta);
                Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow.FirstOrDefault(w =>
                    w.IdKategoriaPrzychodow == _edytowaneZlecenieStalePrzychod.IdKategoriaPrzychodow);
                Widok.DataDodania = _edytowaneZlecenieStalePrzychod.DataRozpoczecia;
                Widok.Komentarz = _edytowaneZlecenieStalePrzychod.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w =>
                    w.IdOsoba == _edytowaneZlecenieStalePrzychod.IdOsoba);
                // The place is looked up only when the order has a place id; otherwise it is
                // cleared.
                Widok.MiejscePrzychodu = _edytowaneZlecenieStalePrzychod.IdMiejscePrzychodow.HasValue
                    ? Widok.DostepneMiejscaPrzychodow.FirstOrDefault(w =>
                        w.IdMiejscePrzychodu == _edytowaneZlecenieStalePrzychod.IdMiejscePrzychodow.Value)
                    : null;
                Widok.NumerTransakcji = _edytowaneZlecenieStalePrzychod.NumerTransakcji;
                Widok.WykluczZAnaliz = _edytowaneZlecenieStalePrzychod.WykluczZAnaliz;
                Widok.AktualizujAutomatycznieOszczednosc = _edytowaneZlecenieStalePrzychod.AktualizujAutomatycznieOszczednosc;
                Widok.Tagi = _edytowaneZlecenieStalePrzychod.Tagi;

                Widok.Aktywne = _edytowaneZlecenieStalePrzychod.Aktywne;

                // Schedule settings are copied only when editing, so they replace the monthly and
                // no-end defaults.
                Widok.Czestotliwosc = _edytowaneZlecenieStalePrzychod.Czestotliwosc;
                Widok.DzienOkresuRozliczeniowego = _edytowaneZlecenieStalePrzychod.DzienOkresuRozliczeniowego;
                Widok.KoniecZleceniaStalego = _edytowaneZlecenieStalePrzychod.KoniecZleceniaStalego;
                Widok.DataZakonczenia = _edytowaneZlecenieStalePrzychod.DataZakonczenia;
                Widok.LiczbaPowtorzenZleceniaStalego = _edytowaneZlecenieStalePrzychod.LiczbaPowtorzenZleceniaStalego;

                Widok.Nazwa = _edytowaneZlecenieStalePrzychod.Nazwa;

                Widok.KolumnaString1 = _edytowaneZlecenieStalePrzychod.KolumnaString1;
                Widok.KolumnaString2 = _edytowaneZlecenieStalePrzychod.KolumnaString2;
                Widok.KolumnaString3 = _edytowaneZlecenieStalePrzychod.KolumnaString3;
                Widok.KolumnaString4 = _edytowaneZlecenieStalePrzychod.KolumnaString4;
                Widok.KolumnaString5 = _edytowaneZlecenieStalePrzychod.KolumnaString5;
                Widok.KolumnaString6 = _edytowaneZlecenieStalePrzychod.KolumnaString6;
                Widok.KolumnaString7 = _edytowaneZlecenieStalePrzychod.KolumnaString7;
                Widok.KolumnaString8 = _edytowaneZlecenieStalePrzychod.KolumnaString8;

                Widok.KolumnaFloat1 = _edytowaneZlecenieStalePrzychod.KolumnaFloat1;
                Widok.KolumnaFloat2 = _edytowaneZlecenieStalePrzychod.KolumnaFloat2;
                Widok.KolumnaFloat3 = _edytowaneZlecenieStalePrzychod.KolumnaFloat3;
                Widok.KolumnaFloat4 = _edytowaneZlecenieStalePrzychod.KolumnaFloat4;
                Widok.KolumnaFloat5 = _edytowaneZlecenieStalePrzychod.KolumnaFloat5;
                Widok.KolumnaFloat6 = _edytowaneZlecenieStalePrzychod.KolumnaFloat6;
                Widok.KolumnaFloat7 = _edytowaneZlecenieStalePrzychod.KolumnaFloat7;
                Widok.KolumnaFloat8 = _edytowaneZlecenieStalePrzychod.KolumnaFloat8;
            }

            #endregion

            #region Powielanie z przychodu

            // Copies the income entry's values but not the Aktywne flag or schedule, so the new
            // order stays active, monthly and open-ended.
            if (_zlecenieNaPodstawiePrzychodu != null)
            {
                Widok.Kwota = _zlecenieNaPodstawiePrzychodu.Kwota;
                Widok.KwotaNieJestStala = _zlecenieNaPodstawiePrzychodu.Kwota == 0;

                Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _zlecenieNaPodstawiePrzychodu.IdOszczednosc);
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zlecenieNaPodstawiePrzychodu.IdWaluta);
                Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow.FirstOrDefault(w =>
                    w.IdKategoriaPrzychodow == _zlecenieNaPodstawiePrzychodu.IdKategoriaPrzychodow);
                // The start date is taken from the date the income was added.
                Widok.DataDodania = _zlecenieNaPodstawiePrzychodu.DataDodania;
                Widok.Komentarz = _zlecenieNaPodstawiePrzychodu.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w =>
                    w.IdOsoba == _zlecenieNaPodstawiePrzychodu.IdOsoba);
                Widok.MiejscePrzychodu = _zlecenieNaPodstawiePrzychodu.IdMiejscePrzychodu.HasValue
                    ? Widok.DostepneMiejscaPrzychodow.FirstOrDefault(w =>
                        w.IdMiejscePrzychodu == _zlecenieNaPodstawiePrzychodu.IdMiejscePrzychodu.Value)
                    : null;
                Widok.NumerTransakcji = _zlecenieNaPodstawiePrzychodu.NumerTransakcji;
                Widok.WykluczZAnaliz = _zlecenieNaPodstawiePrzychodu.WykluczZAnaliz;
                Widok.AktualizujAutomatycznieOszczednosc = _zlecenieNaPodstawiePrzychodu.AktualizujAutomatycznieOszczednosc;
                Widok.Tagi = _zlecenieNaPodstawiePrzychodu.Tagi;

                // An income entry has no order name, so the selected category's name is used. It
                // is null if the category was not found, which keeps OK disabled because a name is
                // required.
                Widok.Nazwa = Widok.KategoriaPrzychodow?.NazwaKategorii;

                Widok.KolumnaString1 = _zlecenieNaPodstawiePrzychodu.KolumnaString1;
                Widok.KolumnaString2 = _zlecenieNaPodstawiePrzychodu.KolumnaString2;
                Widok.KolumnaString3 = _zlecenieNaPodstawiePrzychodu.KolumnaString3;
                Widok.KolumnaString4 = _zlecenieNaPodstawiePrzychodu.KolumnaString4;
                Widok.KolumnaString5 = _zlecenieNaPodstawiePrzychodu.KolumnaString5;
                Widok.KolumnaString6 = _zlecenieNaPodstawiePrzychodu.KolumnaString6;
                Widok.KolumnaString7 = _zlecenieNaPodstawiePrzychodu.KolumnaString7;
                Widok.KolumnaString8 = _zlecenieNaPodstawiePrzychodu.KolumnaString8;

                Widok.KolumnaFloat1 = _zlecenieNaPodstawiePrzychodu.KolumnaFloat1;
                Widok.KolumnaFloat2 = _zlecenieNaPodstawiePrzychodu.KolumnaFloat2;
                Widok.KolumnaFloat3 = _zlecenieNaPodstawiePrzychodu.KolumnaFloat3;
                Widok.KolumnaFloat4 = _zlecenieNaPodstawiePrzychodu.KolumnaFloat4;
                Widok.KolumnaFloat5 = _zlecenieNaPodstawiePrzychodu.KolumnaFloat5;
                Widok.KolumnaFloat6 = _zlecenieNaPodstawiePrzychodu.KolumnaFloat6;
                Widok.KolumnaFloat7 = _zlecenieNaPodstawiePrzychodu.KolumnaFloat7;
                Widok.KolumnaFloat8 = _zlecenieNaPodstawiePrzychodu.KolumnaFloat8;
            }
            #endregion

            // Evaluated only after every default and copied value is in place. The method is
            // public, so it can be called again when fields change.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();

            // Bindings are set last, after all values have been assigned to the view.
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Returns true only if every rule passes, checked in order and stopping at the first
        /// failure. The start date must be later than 1970-01-01, so an unset DateTime.MinValue
        /// fails.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if (Widok.KategoriaPrzychodow == null) return false;
            if (Widok.Oszczednosc == null) return false;
            if (Widok.Waluta == null) return false;
            if (Widok.DataDodania <= new DateTime(1970, 1, 1)) return false;
            if (Widok.Osoba == null) return false;
            if (string.IsNullOrWhiteSpace(Widok.Nazwa)) return false;
            // Both of these frequency kinds need a day value. It must be present and positive, so
            // 0 or null fails.
            if (Widok.Czestotliwosc == Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego ||
                Widok.Czestotliwosc == Czestotliwosc.CoOkreslonaLiczbeDni)
            {
                if (!Widok.DzienOkresuRozliczeniowego.HasValue || Widok.DzienOkresuRozliczeniowego.Value <= 0) return false;
            }
            if (Widok.KoniecZleceniaStalego == KoniecZleceniaStalego.DataKoncowa)
            {
                // The end date must be strictly after the start date, so an end equal to the
                // start, for example both on the 5th, fails.
                if (!Widok.DataZakonczenia.HasValue || Widok.DataZakonczenia.Value <= Widok.DataDodania) return false;
            }
            if (Widok.KoniecZleceniaStalego == KoniecZleceniaStalego.IloscPowtorzen)
            {
                // A repeat count of zero or less, or no count at all, fails.
                if (!Widok.LiczbaPowtorzenZleceniaStalego.HasValue || Widok.LiczbaPowtorzenZleceniaStalego.Value <= 0) return false;
            }
            // A fixed amount must be positive, for example 150 passes and 0 fails. A non-fixed
            // amount must be exactly 0, so entering 150 while the amount is marked as not fixed
            // fails.
            if (!Widok.KwotaNieJestStala)
            {
                if (Widok.Kwota <= 0) return false;
            }
            else
            {
                if (Widok.Kwota != 0) return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the frequency choices shown by the view. Each value that Enum.GetValues returns
        /// becomes a key, with the text from the GetEnumDescription extension as its label.
        /// </summary>
        private Dictionary<Czestotliwosc, string> WygenerujCzestotliwosci()
        {
            Dictionary<Czestotliwosc, string> wynik = new Dictionary<Czestotliwosc, string>();

            foreach (System.Enum b in Enum.GetValues(typeof(Czestotliwosc)))
            {
                wynik.Add((Czestotliwosc)b, b.GetEnumDescription());
            }

            return wynik;
        }

        /// <summary>
        /// Queries the model again on each call rather than reusing the list given to the view in
        /// Inicjalizuj. It needs _model to still exist.
        /// </summary>
        public List<string> Tagi() => _model.PobierzTagiWZleceniachStalychPrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);

        protected override void Dispose(bool disposing)
        {
            // Clearing the field after disposal means a second Dispose call skips the model, and
            // base.Dispose still runs in every case.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }
    }
}
