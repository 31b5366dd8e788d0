/*
 * Drives the window for adding a new receivable or editing an existing one. The constructor checks
 * and stores its inputs, then Inicjalizuj builds an OknoDodajWierzytelnoscModel and fills the
 * view's pick lists from it. It then sets defaults, and in edit mode overwrites them with the
 * stored record's values. Last, it works out whether OK is enabled and passes the model to the
 * view's bindings. The model is created in Inicjalizuj and released in Dispose, so the presenter
 * owns it for its whole life.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajWierzytelnoscPrezenter : BazowyPrezenter<IOknoDodajEdytujWierzytelnoscView>
    {
        #region private field

        /// <summary>
        /// Not readonly because it is created in Inicjalizuj and set back to null in Dispose. The
        /// view also holds it through UstawBindowania.
        /// </summary>
        private OknoDodajWierzytelnoscModel _model;

        private readonly BazaDanych _bazaDanych;
        private readonly IEnumerable<vOszczednosc> _wszystkieOszczednosci;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means add mode. A non-null value switches Inicjalizuj into edit mode, where each of
        /// its fields replaces the default.
        /// </summary>
        private readonly vWierzytelnosc _wierzytelnoscDoEdycji;

        #endregion

        #region public field and property

        /// <summary>
        /// Exposes the record being edited, or null when a new record is being added.
        /// </summary>
        public vWierzytelnosc WierzytelnoscDoEdycji => _wierzytelnoscDoEdycji;

        #endregion

        #region public constructor

        /// <summary>
        /// The first three dependencies are required and throw ArgumentNullException when null;
        /// wierzytelnoscDoEdycji may be null. The fields are assigned before Inicjalizuj runs
        /// because Inicjalizuj reads every one of them.
        /// </summary>
        public OknoDodajWierzytelnoscPrezenter(IOknoDodajEdytujWierzytelnoscView widok, BazaDanych bazaDanych,
            IEnumerable<vOszczednosc> wszystkieOszczednosci, Uzytkownik zalogowanyUzytkownik,
            vWierzytelnosc wierzytelnoscDoEdycji) : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException(nameof(BazaDanych));
            if (wszystkieOszczednosci == null) throw new ArgumentNullException("Oszczednosci");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException(nameof(Uzytkownik));

            _bazaDanych = bazaDanych;
            _wszystkieOszczednosci = wszystkieOszczednosci;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _wierzytelnoscDoEdycji = wierzytelnoscDoEdycji;

            Inicjalizuj();
        }

        #endregion

        #region protected abstract method

        protected override void Inicjalizuj()
        {
            // The model gets the database and the full savings list and does its own filtering and
            // querying, for example of savings that can be paid from.
            _model = new OknoDodajWierzytelnoscModel(_bazaDanych, _wszystkieOszczednosci);

            // The lists are filled before any selection property is set, because the selections
            // below are picked out of these lists.
            Widok.DostepneOszczednosci = _model.PobierzOszczednosciZMozliwosciaZaplaty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWWierzytelnosciach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.ListaPozyczkobiorcow = _model.PobierzKomuPozyczano(_zalogowanyUzytkownik.IdGrupaOsob);

            // Add-mode defaults: the first available savings item (null if the list is null or
            // empty), the current time as the add date, midnight today as the loan date, and
            // automatic savings update switched on.
            Widok.Oszczednosc = Widok.DostepneOszczednosci?.FirstOrDefault();
            Widok.DataDodania = DateTime.Now;
            Widok.DataPozyczenia = DateTime.Now.Date;
            Widok.AktualizujAutomatycznieOszczednosc = true;
            // The default person is the group member whose IdOsoba matches the logged-in user; if
            // none matches, Osoba stays null and OK stays disabled.
            Widok.Osoba = Widok.DostepneOsobyWGrupie?.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba);

            if (_wierzytelnoscDoEdycji != null)
            {
                Widok.AktualizujAutomatycznieOszczednosc = _wierzytelnoscDoEdycji.AktualizujAutomatycznieOszczednosc;
                Widok.DataDodania = _wierzytelnoscDoEdycji.DataDodania;
                Widok.DataOddania = _wierzytelnoscDoEdycji.DataOddania;
                Widok.DataPozyczenia = _wierzytelnoscDoEdycji.DataPozyczenia;

                Widok.KolumnaFloat1 = _wierzytelnoscDoEdycji.KolumnaFloat1;
                Widok.KolumnaFloat2 = _wierzytelnoscDoEdycji.KolumnaFloat2;
                Widok.KolumnaFloat3 = _wierzytelnoscDoEdycji.KolumnaFloat3;
                Widok.KolumnaFloat4 = _wierzytelnoscDoEdycji.KolumnaFloat4;
                Widok.KolumnaFloat5 = _wierzytelnoscDoEdycji.KolumnaFloat5;
                Widok.KolumnaFloat6 = _wierzytelnoscDoEdycji.KolumnaFloat6;
                Widok.KolumnaFloat7 = _wierzytelnoscDoEdycji.KolumnaFloat7;
                Widok.KolumnaFloat8 = _wierzytelnoscDoEdycji.KolumnaFloat8;
                Widok.KolumnaFloat9 = _wierzytelnoscDoEdycji.KolumnaFloat9;
                Widok.KolumnaFloat10 = _wierzytelnoscDoEdycji.KolumnaFloat10;

                Widok.KolumnaString1 = _wierzytelnoscDoEdycji.KolumnaString1;
                Widok.KolumnaString2 = _wierzytelnoscDoEdycji.KolumnaString2;
                Widok.KolumnaString3 = _wierzytelnoscDoEdycji.KolumnaString3;
                Widok.KolumnaString4 = _wierzytelnoscDoEdycji.KolumnaString4;
                Widok.KolumnaString5 = _wierzytelnoscDoEdycji.KolumnaString5;
                Widok.KolumnaString6 = _wierzytelnoscDoEdycji.KolumnaString6;
                Widok.KolumnaString7 = _wierzytelnoscDoEdycji.KolumnaString7;
                Widok.KolumnaString8 = _wierzytelnoscDoEdycji.KolumnaString8;
                Widok.KolumnaString9 = _wierzytelnoscDoEdycji.KolumnaString9;
                Widok.KolumnaString10 = _wierzytelnoscDoEdycji.KolumnaString10;

                Widok.Komentarz = _wierzytelnoscDoEdycji.Komentarz;
                Widok.KomuPozyczono = _wierzytelnoscDoEdycji.KomuPozyczono;
                Widok.KwotaPozyczona = _wierzytelnoscDoEdycji.KwotaPozyczona;
                Widok.KwotaDoZwrotu = _wierzytelnoscDoEdycji.KwotaDoZwrotu;
                Widok.Zalacznik = _wierzytelnoscDoEdycji.Zalacznik;
                // Person and savings are looked up by id in the lists loaded above, not copied
                // from the record. An id that is not in a list therefore leaves the selection
                // null.
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _wierzytelnoscDoEdycji.IdOsobaPozyczajaca);

                Widok.Oszczednosc =
                    Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _wierzytelnoscDoEdycji.IdOszczednosc);
            }

            // Evaluated only after every default and edited value is in place, so the button's
            // first state matches what the window shows.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();

            // ustawienie bindowan
            Widok.UstawBindowania(_model);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Reads the view's current values on each call, so it reflects the latest input. OK needs
        /// three things: a non-empty borrower, an amount above zero and a selected person. For
        /// example, an amount of 0 or no person gives false.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return (!string.IsNullOrEmpty(Widok.KomuPozyczono)
                    && Widok.KwotaPozyczona > 0
                    && Widok.Osoba != null);
        }
        #endregion

        #region protected override method


        /// <summary>
        /// The model is disposed only on the disposing path and then set to null, so a repeated
        /// call does not dispose it twice. The base class is always called last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
