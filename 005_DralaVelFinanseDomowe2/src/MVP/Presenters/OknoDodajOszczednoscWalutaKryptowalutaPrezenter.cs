/*
 * Drives the dialog for adding or editing a savings entry held in a currency or cryptocurrency,
 * which carries two currencies and an exchange rate. Inicjalizuj creates an
 * OknoDodajOszczednoscModel and fills the view's currency and comment lists and defaults. In edit
 * mode it then copies the existing entry's values over them, computes the OK state and binds the
 * view to the model. PrzyciskOKAktywny needs a non-blank name, a first currency and a date.
 * Dispose releases the model.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.Helpers;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajOszczednoscWalutaKryptowalutaPrezenter : BazowyPrezenter<IOknoDodajOszczednoscWalutaKryptowalutaView>
    {
        OknoDodajOszczednoscModel _model;
        readonly BazaDanych _bazaDanych;
        readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means add mode; otherwise its values replace the defaults in Inicjalizuj.
        /// </summary>
        readonly vOszczednoscWalutaKryptowaluta _oszczednoscDoEdycji;

        /// <summary>
        /// Inicjalizuje nową instancje OknoDodajOszczednoscWalutaKryptowalutaPrezenter
        /// </summary>
        /// <param name="bazaDanych">Baza danych</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik</param>
        /// <param name="oszczednoscDoEdycji">Oszczędność do edycji</param>
        public OknoDodajOszczednoscWalutaKryptowalutaPrezenter(
            IOknoDodajOszczednoscWalutaKryptowalutaView widok,
            BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik,
            vOszczednoscWalutaKryptowaluta oszczednoscDoEdycji)
            : base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;

            _oszczednoscDoEdycji = oszczednoscDoEdycji;

            // Called after the fields are stored because Inicjalizuj reads them.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajOszczednoscModel(_bazaDanych);

            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWOszczednosciach(_zalogowanyUzytkownik.IdGrupaOsob);

            // The first currency defaults to the first available one that differs from the user's
            // currency, and the second currency defaults to the user's currency. Example: with
            // available [A, B, C] and user currency A, Waluta is B and Waluta2 is A. Both are null
            // when the list or the user's currency is missing.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta != _zalogowanyUzytkownik.Waluta.IdWaluta)
                : null;

            Widok.Waluta2 = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta)
                : null;

            Widok.Data = DateTime.Now.Date;
            Widok.MozliwoscZaplaty = true;
            Widok.Aktywna = true;
            Widok.WykluczZAnaliz = false;

            //wypełnienie danymi w trybie edycji
            if (_oszczednoscDoEdycji != null)
            {
                Widok.Nazwa = _oszczednoscDoEdycji.Nazwa;
                Widok.KwotaPoczatkowa = _oszczednoscDoEdycji.KwotaPoczatkowa;

                Widok.Waluta = Widok.DostepneWaluty
                    .FirstOrDefault(w => w.IdWaluta == _oszczednoscDoEdycji.IdWaluta);

                // The second currency is replaced only when the entry has one; otherwise the
                // user's currency chosen above stays.
                if(_oszczednoscDoEdycji.IdWaluta2 != null)
                {
                    Widok.Waluta2 = Widok.DostepneWaluty
                        .FirstOrDefault(w => w.IdWaluta == _oszczednoscDoEdycji.IdWaluta2);
                }

                Widok.Data = _oszczednoscDoEdycji.DataDodania;
                Widok.Komentarz = _oszczednoscDoEdycji.Komentarz;
                Widok.MozliwoscZaplaty = _oszczednoscDoEdycji.MozliwoscZaplaty;
                Widok.MozliwoscZaplatyZablokowanaDo = _oszczednoscDoEdycji.MozliwoscZaplatyZablokowanaDo;
                Widok.WykluczZAnaliz = _oszczednoscDoEdycji.WykluczZAnaliz;
                Widok.NazwaGrupy = _oszczednoscDoEdycji.NazwaGrupy;
                Widok.Aktywna = _oszczednoscDoEdycji.Aktywna;
                Widok.Zalacznik = _oszczednoscDoEdycji.Zalacznik;
                Widok.KursWymiany = _oszczednoscDoEdycji.KursWymiany;
                Widok.DataOtwarcia = _oszczednoscDoEdycji.DataOtwarcia;
                Widok.DataZamkniecia = _oszczednoscDoEdycji.DataZamkniecia;
            }

            // Computed after all values are set, so the first OK state matches them.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Waliduje formę i na tej podstawie włącza lub wyłącza na widoku przycisk OK
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            // Only the first currency is required; Waluta2 and KursWymiany are not checked.
            var walid = !string.IsNullOrWhiteSpace(Widok.Nazwa) &&
                            Widok.Waluta != null &&
                            Widok.Data != null;

            return walid;
        }

        /// <summary>
        /// Releases the model once on explicit disposal and clears the field so a repeated call
        /// skips it.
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
