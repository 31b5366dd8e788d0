/*
 * Fills the dialog for adding or editing a credit card. The constructor checks its arguments,
 * stores them and calls Inicjalizuj. Inicjalizuj builds a debt model over the passed debts and
 * loads debts, currencies and comments for the user's group. It then sets defaults: the user's
 * currency, today's date, payment allowed, included in analyses and active. When a card to edit
 * was given, its values replace those defaults. Last, it sets the OK state and hands the model to
 * the view for bindings.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using BLL = DralaVel.FinanseDomowe2.BLL;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajKarteKredytowaPrezenter : BazowyPrezenter<IOknoDodajKarteKredytowaView>
    {
        #region Dane prywatne

        /// <summary>
        /// Created in Inicjalizuj from the database and _dlugi; Dispose releases it and sets it to
        /// null.
        /// </summary>
        private OknoDodajDlugModel _model;

        private readonly BazaDanych _bazaDanych;
        private readonly IEnumerable<vDlug> _dlugi;
        private readonly BLL.Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null in add mode; when set, its values fill the view in Inicjalizuj.
        /// </summary>
        private readonly vOszczednoscKartaKredytowa _kartaKredytowaDoEdycji;

        #endregion

        #region Właściwości publiczne

        /// <summary>
        /// Returns the card passed to the constructor, which is null when a new card is being
        /// added.
        /// </summary>
        public vOszczednoscKartaKredytowa KartaKredytowaDoEdycji
        {
            get { return _kartaKredytowaDoEdycji; }
        }

        #endregion

        #region Konstruktor

        public OknoDodajKarteKredytowaPrezenter(IOknoDodajKarteKredytowaView widok,
            BazaDanych bazaDanych, IEnumerable<vDlug> dlugi, IEnumerable<vOszczednosc> oszczednosci,
            BLL.Uzytkownik zalogowanyUzytkownik, vOszczednoscKartaKredytowa kartaKredytowaDoEdycji)
            : base(widok)
        {
            // The card to edit may be null; the other arguments throw ArgumentNullException.
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }
            if (dlugi == null)
            {
                throw new ArgumentNullException("Długi");
            }
            if (oszczednosci == null)
            {
                throw new ArgumentNullException("Oszczednosci");
            }
            if (zalogowanyUzytkownik == null)
            {
                throw new ArgumentNullException("Uzytkownik");
            }

            _bazaDanych = bazaDanych;
            _dlugi = dlugi;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _kartaKredytowaDoEdycji = kartaKredytowaDoEdycji;

            Inicjalizuj();
        }

        #endregion

        #region Metody prywatne

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajDlugModel(_bazaDanych, _dlugi);

            // Uzupełnienie domyślnych wartości kontrolek.

            Widok.DostepneDlugi = _model.PobierzDlugi(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWDlugach(_zalogowanyUzytkownik.IdGrupaOsob);

            // Defaults to the user's currency, matched by id; null if either the list or the
            // user's currency is missing.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta)
                : null;
            Widok.Data = DateTime.Now.Date;
            Widok.MozliwoscZaplaty = true;
            Widok.WykluczZAnaliz = false;
            Widok.Aktywna = true;

            if (_kartaKredytowaDoEdycji != null)
            {
                Widok.Nazwa = _kartaKredytowaDoEdycji.Nazwa;
                Widok.PozostaloDoWykorzystania = _kartaKredytowaDoEdycji.PozostaloDoWykorzystania;
                Widok.LimitKredytowy = _kartaKredytowaDoEdycji.LimitKredytowy;
                // The card's own currency replaces the user's default.
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _kartaKredytowaDoEdycji.IdWaluta);
                Widok.Data = _kartaKredytowaDoEdycji.DataDodania;
                Widok.Komentarz = _kartaKredytowaDoEdycji.Komentarz;
                Widok.MozliwoscZaplaty = _kartaKredytowaDoEdycji.MozliwoscZaplaty;
                Widok.WykluczZAnaliz = _kartaKredytowaDoEdycji.WykluczZAnaliz;
                Widok.NazwaGrupy = _kartaKredytowaDoEdycji.NazwaGrupy;
                Widok.Aktywna = _kartaKredytowaDoEdycji.Aktywna;
                Widok.Zalacznik = _kartaKredytowaDoEdycji.Zalacznik;
                Widok.Pozyczkodawca = _kartaKredytowaDoEdycji.Pozyczkodawca;
            }

            // Końcowe uzupełnienie widoku.

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// OK needs a non-blank name, a currency, a positive limit and a remaining amount no
        /// greater than the limit. For example, limit 5000 with 6000 remaining fails, 5000
        /// remaining passes, and a limit of 0 always fails.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return !string.IsNullOrWhiteSpace(Widok.Nazwa) &&
                   Widok.Waluta != null &&
                   Widok.LimitKredytowy > 0 &&
                   Widok.PozostaloDoWykorzystania <= Widok.LimitKredytowy;
        }

        #endregion

        #region Zwalnianie zasobów

        protected override void Dispose(bool disposing)
        {
            // Releases only the model; nulling it makes a repeated call skip this block.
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
