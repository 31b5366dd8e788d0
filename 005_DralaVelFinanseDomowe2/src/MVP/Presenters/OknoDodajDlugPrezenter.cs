/*
 * Prepares the dialog for adding or editing a debt. The constructor checks and stores its inputs,
 * then runs Inicjalizuj. Inicjalizuj builds an OknoDodajDlugModel from the database and the debt
 * list, and fills the view with the group's debts, currencies and comments. It sets defaults for a
 * new debt and overwrites them from the debt being edited, if one is given. The OK button state is
 * computed from these values before the model is bound to the view.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajDlugPrezenter : BazowyPrezenter<IOknoDodajDlugView>
    {
        #region Pola prywatne

        private OknoDodajDlugModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly IEnumerable<vDlug> _dlugi;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means the dialog adds a new debt; otherwise its values prefill the view.
        /// </summary>
        private readonly vOszczednoscDlug _dlugDoEdycji;

        #endregion Pola prywatne 

        public vDlug DlugDoEdycji
        {
            get
            {
                return _dlugDoEdycji;
            }
        }

        /// <summary>
        /// Only dlugDoEdycji may be null; the other reference arguments throw ArgumentNullException
        /// in the order checked. Inicjalizuj runs last because it reads the fields assigned just
        /// before it.
        /// </summary>
        public OknoDodajDlugPrezenter(IOknoDodajDlugView widok, BazaDanych bazaDanych, IEnumerable<vDlug> dlugi, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vOszczednoscDlug dlugDoEdycji) : base(widok)
        {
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
            _dlugDoEdycji = dlugDoEdycji;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajDlugModel(_bazaDanych, _dlugi);

            Widok.DostepneDlugi = _model.PobierzDlugi(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWDlugach(_zalogowanyUzytkownik.IdGrupaOsob);
            // Preselects the user's own currency when both the list and the user's currency exist;
            // otherwise no currency is chosen, which keeps the OK button disabled.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null ?Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta) : null;
            Widok.Data = DateTime.Now.Date;
            Widok.MozliwoscZaplaty = false;
            Widok.WykluczZAnaliz = false;
            Widok.Aktywna = true;
            Widok.SplacanaKwotaDlugu = SplacanaKwotaDlugu.TakaSamaJakPozyczona;

            if (_dlugDoEdycji != null)
            {
                Widok.Nazwa = _dlugDoEdycji.Nazwa;
                Widok.KwotaCalegoDlugu = _dlugDoEdycji.KwotaCalegoDlugu;
                Widok.KwotaDoSplacenia = _dlugDoEdycji.KwotaDoSplacenia;
                // Equal amounts, e.g. 1000 and 1000, give TakaSamaJakPozyczona; 1000 borrowed and
                // 1200 to repay give RoznaOdPozyczonej.
                Widok.SplacanaKwotaDlugu = _dlugDoEdycji.KwotaCalegoDlugu == _dlugDoEdycji.KwotaDoSplacenia ? SplacanaKwotaDlugu.TakaSamaJakPozyczona : SplacanaKwotaDlugu.RoznaOdPozyczonej;
                // Matches the edited debt's currency by IdWaluta; if no available currency
                // matches, the view gets null.
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _dlugDoEdycji.IdWaluta);
                Widok.Data = _dlugDoEdycji.DataDodania;
                Widok.Komentarz = _dlugDoEdycji.Komentarz;
                Widok.WykluczZAnaliz = _dlugDoEdycji.WykluczZAnaliz;
                Widok.MozliwoscZaplaty = _dlugDoEdycji.MozliwoscZaplaty;
                Widok.NazwaGrupy = _dlugDoEdycji.NazwaGrupy;
                Widok.Aktywna = _dlugDoEdycji.Aktywna;
                Widok.Zalacznik = _dlugDoEdycji.Zalacznik;
                Widok.Pozyczkodawca = _dlugDoEdycji.Pozyczkodawca;
            }

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        public bool PrzyciskOKAktywny()
        {
            // True only for a non-blank name, a chosen currency and both amounts zero or more;
            // e.g. amounts 0 and 500 enable OK, while -1 disables it.
            return !string.IsNullOrWhiteSpace(Widok.Nazwa) && Widok.Waluta != null && Widok.KwotaCalegoDlugu >= 0 && Widok.KwotaDoSplacenia >= 0;
        }

        #region Zwalnianie zasobów

        protected override void Dispose(bool disposing)
        {
            // Setting _model to null after disposing makes a second Dispose call skip it.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }

        #endregion Zwalnianie zasobów
    }
}
