/*
 * Drives the dialog for adding or editing a bank account savings entry. The constructor checks and
 * stores its dependencies, then runs Inicjalizuj. Inicjalizuj uses an OknoDodajOszczednoscModel to
 * load currencies, comments and the expense category tree, and fills the view with defaults. When
 * an existing account is passed, its values replace those defaults, along with the linked standing
 * order and the parent savings entry if their ids are set. PrzyciskOKAktywny needs a name, a
 * currency and a date, plus a category and a start date when a standing order is to be created.
 * The presenter owns the model and releases it in Dispose.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajKontoBankowePrezenter : BazowyPrezenter<IOknoDodajKontoBankoweView>
    {
        /// <summary>
        /// Created in Inicjalizuj from _bazaDanych and released in Dispose, so it is not readonly;
        /// it is null after disposal.
        /// </summary>
        OknoDodajOszczednoscModel _model;
        readonly BazaDanych _bazaDanych;
        readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means add mode; otherwise its values are copied into the view in Inicjalizuj.
        /// </summary>
        readonly vOszczednoscKontoBankowe _oszczednoscDoEdycji;

        /// <summary>
        /// Inicjalizuje nową instancje OknoDodajKontoBankowePrezenter
        /// </summary>
        /// <param name="bazaDanych">Baza danych</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik</param>
        /// <param name="oszczednoscDoEdycji">Konto bankowe do edycji</param>
        public OknoDodajKontoBankowePrezenter(
            IOknoDodajKontoBankoweView widok,
            BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik,
            vOszczednoscKontoBankowe oszczednoscDoEdycji)
            : base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;

            _oszczednoscDoEdycji = oszczednoscDoEdycji;

            // Runs last because Inicjalizuj reads the database and user stored above; a null
            // _oszczednoscDoEdycji is accepted and selects add mode.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajOszczednoscModel(_bazaDanych);

            // The category groups and the full category list both use the user's sort setting, and
            // the tree built from them below is sorted by the same setting.
            var kategorie = _model.PobierzGrupyKategoriiWydatkow(
                _zalogowanyUzytkownik.IdGrupaOsob,
                _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);

            var wszystkieKategorieWydatkow = _model.PobierzWszystkieKategorieWydatkow(
                _zalogowanyUzytkownik.IdGrupaOsob,
                _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);

            Widok.DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(
                kategorie,
                wszystkieKategorieWydatkow,
                _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow,
                true);

            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWOszczednosciach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.Czestotliwosci = WygenerujCzestotliwosci();

            // Preselects the user's own currency. The result is null when the list or the user's
            // currency is missing, or when that currency is not in the list.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta)
                : null;

            Widok.Data = DateTime.Now.Date;
            Widok.MozliwoscZaplaty = true;
            Widok.Aktywna = true;
            Widok.WykluczZAnaliz = false;
            
            // Preselects the first tree entry flagged as the default for a standing order tied to
            // a bank account, or null if no entry is flagged.
            Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow != null
                ? Widok.DrzewoKategoriiWydatkow.FirstOrDefault(w => w.DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym)
                : null;
            
            // Standing order defaults are monthly, starting now, and not created unless the user
            // turns it on.
            Widok.Czestotliwosc = Czestotliwosc.CoMiesiac;
            Widok.DataRozpoczeciaZleceniaStalego = DateTime.Now;
            Widok.UtworzZlecenieStale = false;

            //wypełnienie danymi w trybie edycji
            if (_oszczednoscDoEdycji != null)
            {
                Widok.Nazwa = _oszczednoscDoEdycji.Nazwa;
                Widok.KwotaPoczatkowa = _oszczednoscDoEdycji.KwotaPoczatkowa;

                Widok.Waluta = Widok.DostepneWaluty
                    .FirstOrDefault(w => w.IdWaluta == _oszczednoscDoEdycji.IdWaluta);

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

                // The standing order fields are replaced only when the account links an order and
                // that order is found; otherwise the defaults above remain. Example: an order with
                // Aktywne false loads its date, category and frequency but leaves
                // UtworzZlecenieStale off.
                if (_oszczednoscDoEdycji.IdZlecenieStaleWydatkow1.HasValue)
                {
                    var zlecStale = _model.PobierzZlecenieStaleWydatkow(_oszczednoscDoEdycji.IdZlecenieStaleWydatkow1.Value);

                    if (zlecStale != null)
                    {
                        Widok.DataRozpoczeciaZleceniaStalego = zlecStale.DataRozpoczecia;

                        Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow != null
                            ? Widok.DrzewoKategoriiWydatkow.FirstOrDefault(w => w.IdKategoriaWydatkow == zlecStale.IdKategoriaWydatkow)
                            : null;

                        Widok.Czestotliwosc = zlecStale.Czestotliwosc;
                        Widok.UtworzZlecenieStale = zlecStale.Aktywne;
                    }
                }

                //oszczedność nadrzędna
                if (_oszczednoscDoEdycji.IdOszczednoscNadrzedna.HasValue)
                {
                    // Loaded by id through the model; when the id is empty, no parent is set.
                    Widok.OszczednoscNadrzedna = _model.PobierzOszczednosc(_oszczednoscDoEdycji.IdOszczednoscNadrzedna.Value);
                }
            }

            // Evaluated after every view value is set, so the first OK state matches the loaded or
            // default data. The method is public, so it can be evaluated again as fields change.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Maps each Czestotliwosc value to its description for the frequency picker, leaving out
        /// the two cases below. Entries follow the order of Enum.GetValues, which sorts by the
        /// underlying value.
        /// </summary>
        private Dictionary<Czestotliwosc, string> WygenerujCzestotliwosci()
        {
            var czestotliwosci = new Dictionary<Czestotliwosc, string>();

            foreach (Czestotliwosc czestotliwosc in Enum.GetValues(typeof(Czestotliwosc)))
            {
                switch (czestotliwosc)
                {
                    case Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego:
                    case Czestotliwosc.CoOkreslonaLiczbeDni:
                        //będą dodawane w runtime
                        break;

                    default:
                        czestotliwosci.Add(czestotliwosc, czestotliwosc.GetEnumDescription());
                        break;
                }
            }

            return czestotliwosci;
        }

        /// <summary>
        /// Waliduje formę i na tej podstawie włącza lub wyłącza na widoku przycisk OK
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            var valid = true;

            // This extra check applies only when a standing order is requested: both a category
            // and a start date must be set, or valid becomes false.
            if (Widok.UtworzZlecenieStale)
            {
                if (valid && Widok.KategoriaWydatkow != null && Widok.DataRozpoczeciaZleceniaStalego != null)
                {
                }
                else
                {
                    valid = false;
                }
            }
            
            // Example: name "Konto", currency and date set, and UtworzZlecenieStale true but no
            // category gives valid false, so the result is false. With UtworzZlecenieStale false
            // the category is not checked and the result is true. A name of only spaces always
            // fails.
            var walid = !string.IsNullOrWhiteSpace(Widok.Nazwa) &&
                            Widok.Waluta != null &&
                            Widok.Data != null &&
                            valid;

            return walid;
        }

        /// <summary>
        /// Releases the model only on explicit disposal and clears the field so a second call skips
        /// it, then lets the base class finish.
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

    }
}
