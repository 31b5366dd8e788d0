/*
 * Fills the dialog for adding or editing a bank account with revolving credit, together with an
 * optional standing expense order tied to it. Inicjalizuj builds the expense category tree and
 * loads currencies, comments and frequencies. It then sets defaults, including the category
 * flagged as default for a standing order tied to a bank account, monthly frequency and no
 * standing order. In edit mode it copies the account's fields and, through the model, loads the
 * linked standing order and the parent savings item. PrzyciskOKAktywny checks the account fields
 * and checks the standing order fields only when that option is on.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using BLL = DralaVel.FinanseDomowe2.BLL;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajKontoBankoweKredytOdnawialnyPrezenter : BazowyPrezenter<IOknoDodajKontoBankoweKredytOdnawialnyView>
    {
        #region Dane prywatne

        /// <summary>
        /// Created in Inicjalizuj; it also serves the lookups for the standing order and the parent
        /// savings. Dispose releases it.
        /// </summary>
        private OknoDodajOszczednoscModel _model;

        private readonly BazaDanych _bazaDanych;
        private readonly BLL.Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null in add mode; when set, its values and linked records fill the view.
        /// </summary>
        private readonly vOszczednoscKontoBankoweKredytOdnawialny _oszczednoscDoEdycji;

        #endregion

        #region Konstruktor

        public OknoDodajKontoBankoweKredytOdnawialnyPrezenter(IOknoDodajKontoBankoweKredytOdnawialnyView widok,
            BazaDanych bazaDanych, BLL.Uzytkownik zalogowanyUzytkownik,
            vOszczednoscKontoBankoweKredytOdnawialny oszczednoscDoEdycji)
            : base(widok)
        {
            // The account to edit may be null; the database and user are required.
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }
            if (zalogowanyUzytkownik == null)
            {
                throw new ArgumentNullException("Uzytkownik");
            }

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _oszczednoscDoEdycji = oszczednoscDoEdycji;

            Inicjalizuj();
        }

        #endregion

        #region Metody prywatne

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajOszczednoscModel(_bazaDanych);

            // Uzupełnienie domyślnych wartości kontrolek.

            List<GrupaKategoriaWydatkow> grupyKategoriiWydatkow =
                _model.PobierzGrupyKategoriiWydatkow(_zalogowanyUzytkownik.IdGrupaOsob,
                    _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);
            // Groups and categories are read with the same sort setting from the user's program
            // settings, and UtworzDrzewo receives that setting as well.
            List<KategoriaWydatkow> wszystkieKategorieWydatkow =
                _model.PobierzWszystkieKategorieWydatkow(_zalogowanyUzytkownik.IdGrupaOsob,
                    _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);
            Widok.DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(grupyKategoriiWydatkow,
                wszystkieKategorieWydatkow,
                _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);

            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWOszczednosciach(_zalogowanyUzytkownik.IdGrupaOsob);
            // Built locally by WygenerujCzestotliwosci, so two frequencies never appear in the
            // choice list.
            Widok.Czestotliwosci = WygenerujCzestotliwosci();

            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta)
                : null;
            // Date only, unlike the standing order start below, which keeps the current time.
            Widok.Data = DateTime.Now.Date;
            Widok.MozliwoscZaplaty = true;
            Widok.Aktywna = true;
            Widok.WykluczZAnaliz = false;

            // Należy wybrać kategorię domyślną do nowo utworzonej oszczędności.
            Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow != null
                ? Widok.DrzewoKategoriiWydatkow.FirstOrDefault(w => w.DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym)
                : null;

            // Monthly frequency and a start of now apply until an existing standing order
            // overrides them.
            Widok.Czestotliwosc = Czestotliwosc.CoMiesiac;
            Widok.DataRozpoczeciaZleceniaStalego = DateTime.Now;

            // With this off, the category and start date do not affect the OK state.
            Widok.UtworzZlecenieStale = false;

            if (_oszczednoscDoEdycji != null)
            {
                Widok.Nazwa = _oszczednoscDoEdycji.Nazwa;
                Widok.KwotaPoczatkowa = _oszczednoscDoEdycji.KwotaPoczatkowa;
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _oszczednoscDoEdycji.IdWaluta);
                Widok.Data = _oszczednoscDoEdycji.DataDodania;
                Widok.Komentarz = _oszczednoscDoEdycji.Komentarz;
                Widok.MozliwoscZaplaty = _oszczednoscDoEdycji.MozliwoscZaplaty;
                Widok.MozliwoscZaplatyZablokowanaDo = _oszczednoscDoEdycji.MozliwoscZaplatyZablokowanaDo;
                Widok.WykluczZAnaliz = _oszczednoscDoEdycji.WykluczZAnaliz;
                Widok.NazwaGrupy = _oszczednoscDoEdycji.NazwaGrupy;
                Widok.Aktywna = _oszczednoscDoEdycji.Aktywna;
                Widok.Zalacznik = _oszczednoscDoEdycji.Zalacznik;
                Widok.DataOtwarcia = _oszczednoscDoEdycji.DataOtwarcia;
                Widok.DataZamkniecia = _oszczednoscDoEdycji.DataZamkniecia;
                Widok.NazwaBanku = _oszczednoscDoEdycji.NazwaBanku;
                Widok.NumerKonta = _oszczednoscDoEdycji.NumerKonta;
                Widok.OplataZaProwadzenieKonta = _oszczednoscDoEdycji.OplataZaProwadzenieKonta;
                Widok.MaksymalnaWartoscDebetu = _oszczednoscDoEdycji.MaksymalnaWartoscDebetu;

                // The standing order is loaded only when the account points to one. If the model
                // returns null, the defaults set above stay in place.
                if (_oszczednoscDoEdycji.IdZlecenieStaleWydatkow1 != null)
                {
                    vZlecenieStaleWydatek
                        zlecStale = _model.PobierzZlecenieStaleWydatkow(
                            _oszczednoscDoEdycji.IdZlecenieStaleWydatkow1.Value);
                    if (zlecStale != null)
                    {
                        Widok.DataRozpoczeciaZleceniaStalego = zlecStale.DataRozpoczecia;
                        Widok.KategoriaWydatkow =
                            Widok.DrzewoKategoriiWydatkow != null
                                ? Widok.DrzewoKategoriiWydatkow.FirstOrDefault(
                                    w => w.IdKategoriaWydatkow == zlecStale.IdKategoriaWydatkow)
                                : null;
                        // The category from the standing order replaces the default one; it
                        // becomes null if that category is not in the tree.
                        Widok.Czestotliwosc = zlecStale.Czestotliwosc;

                        // The checkbox mirrors the order's active flag, so an inactive linked
                        // order opens unchecked.
                        Widok.UtworzZlecenieStale = zlecStale.Aktywne;
                    }
                }

                // The parent savings item is read through the model by its id; without an id the
                // view's value is left untouched.
                if (_oszczednoscDoEdycji.IdOszczednoscNadrzedna != null)
                {
                    Widok.OszczednoscNadrzedna =
                        _model.PobierzOszczednosc(_oszczednoscDoEdycji.IdOszczednoscNadrzedna.Value);
                }
            }

            // Końcowe uzupełnienie widoku.

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Maps each Czestotliwosc value to its description, skipping
        /// OkreslonyDzienOkresuRozliczeniowego and CoOkreslonaLiczbeDni. Entries are added in the
        /// order Enum.GetValues returns them, which is sorted by the enum's underlying values.
        /// </summary>
        private Dictionary<Czestotliwosc, string> WygenerujCzestotliwosci()
        {
            Dictionary<Czestotliwosc, string> czestotliwosci = new Dictionary<Czestotliwosc, string>();
            foreach (var item in Enum.GetValues(typeof (Czestotliwosc)))
            {
                Czestotliwosc czest = (Czestotliwosc) item;
                switch (czest)
                {
                    case Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego:
                        break;
                    case Czestotliwosc.CoOkreslonaLiczbeDni:
                        break;
                    default:
                        czestotliwosci.Add(czest, czest.GetEnumDescription());
                        break;
                }
            }

            return czestotliwosci;
        }

        /// <summary>
        /// When a standing order is requested, it also needs a category and a start date. Otherwise
        /// OK needs a non-blank name, a currency, a date and a debit limit above zero. For example,
        /// a limit of 1000 with the option on and no category fails, but passes once the option is
        /// switched off.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            bool aktywny = true;

            if (Widok.UtworzZlecenieStale)
            {
                aktywny = aktywny &&
                          Widok.KategoriaWydatkow != null &&
                          Widok.DataRozpoczeciaZleceniaStalego != null;
            }

            return !String.IsNullOrWhiteSpace(Widok.Nazwa) &&
                   Widok.Waluta != null &&
                   Widok.Data != null &&
                   Widok.MaksymalnaWartoscDebetu > 0 &&
                   aktywny;
        }

        #endregion

        #region Zwalnianie zasobów

        /// <summary>
        /// Releases only the model; nulling it makes a repeated call skip this block.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
