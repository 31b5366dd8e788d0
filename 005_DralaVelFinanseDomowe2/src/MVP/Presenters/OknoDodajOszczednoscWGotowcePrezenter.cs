/*
 * Prepares the add/edit dialog for a cash saving. It loads currencies and the group's earlier
 * saving comments through an OknoDodajOszczednoscModel and fills defaults for a new entry. When a
 * saving to edit is given, its values overwrite those defaults. Finally it sets the OK button
 * state and the bindings. Both the database and the logged-in user are required; the saving to
 * edit is optional.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajOszczednoscWGotowcePrezenter : BazowyPrezenter<IOknoDodajOszczednoscGotowkaView>
    {
        private OknoDodajOszczednoscModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly BLL.Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means a new saving is being added.
        /// </summary>
        private readonly vOszczednoscGotowka _oszczednoscDoEdycji;

        public OknoDodajOszczednoscWGotowcePrezenter(IOknoDodajOszczednoscGotowkaView widok, BazaDanych bazaDanych, BLL.Uzytkownik zalogowanyUzytkownik, vOszczednoscGotowka oszczednoscDoEdycji) : base(widok)
        {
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

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajOszczednoscModel(_bazaDanych);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWOszczednosciach(_zalogowanyUzytkownik.IdGrupaOsob);
            // Preselects the user's own currency only if the list is loaded, the user has a
            // currency, and its IdWaluta is found in the list. In any other case the currency
            // starts empty.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta) : null;
            // Today's date with the time part removed, so 14:35 becomes midnight of the same day.
            Widok.Data = DateTime.Now.Date;
            // New savings start usable for payments, active, and included in analyses.
            Widok.MozliwoscZaplaty = true;
            Widok.Aktywna = true;
            Widok.WykluczZAnaliz = false;

            if (_oszczednoscDoEdycji != null)
            {
                Widok.Nazwa = _oszczednoscDoEdycji.Nazwa;
                Widok.KwotaPoczatkowa = _oszczednoscDoEdycji.KwotaPoczatkowa;
                // The edited saving's currency is matched by IdWaluta among the loaded currencies,
                // so a currency missing from that list leaves the field empty.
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

                // The parent saving is fetched as a full record only when the edited one has a
                // parent id.
                if (_oszczednoscDoEdycji.IdOszczednoscNadrzedna.HasValue)
                {
                    Widok.OszczednoscNadrzedna = _model.PobierzOszczednosc(_oszczednoscDoEdycji.IdOszczednoscNadrzedna.Value);
                }
            }

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// OK needs a name with a non-whitespace character, a selected currency and a date.
        /// Clearing the currency, for instance, disables it.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if (!string.IsNullOrWhiteSpace(Widok.Nazwa) && Widok.Waluta != null && Widok.Data != null)
            {
                return true;
            }
            return false;
        }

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
