/*
 * Fills the dialog for adding or editing a correction of a savings item. The constructor checks
 * its required arguments, stores them and calls Inicjalizuj. Inicjalizuj builds the model over the
 * database and the passed savings list, loads the view's choice lists and sets defaults. When a
 * correction to edit was given, it then overwrites those defaults with that correction's values.
 * Last, it sets the OK button state and hands the model to the view for bindings.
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
    public class OknoDodajEdytujKorektePrezenter : BazowyPrezenter<IOknoDodajEdytujKorekteView>
    {
        #region Dane prywatne

        /// <summary>
        /// Created in Inicjalizuj; Dispose disposes it and sets it to null.
        /// </summary>
        private OknoDodajKorekteModel _model;

        private readonly BazaDanych _bazaDanych;
        private readonly BLL.Uzytkownik _zalogowanyUzytkownik;
        private readonly IList<vOszczednosc> _wszystkieOszczednosci;

        private readonly vOszczednosc _korygowanaOszczednosc;
        /// <summary>
        /// Null means the dialog adds a new correction; a non-null value switches Inicjalizuj into
        /// edit mode.
        /// </summary>
        private readonly vKorekta _wybranyKorektaOszczednosciDoEdycji;

        #endregion

        #region Konstruktor

        public OknoDodajEdytujKorektePrezenter(
            IOknoDodajEdytujKorekteView widok,
            BazaDanych bazaDanych,
            BLL.Uzytkownik zalogowanyUzytkownik,
            vOszczednosc korygowanaOszczednosc,
            IList<vOszczednosc> wszystkieOszczednosci,
            vKorekta wybranaKorektaOszczednosciDoEdycji)
            : base(widok)
        {
            // Only the correction to edit may be null; each of the other four arguments throws
            // ArgumentNullException under the given name.
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }
            if (zalogowanyUzytkownik == null)
            {
                throw new ArgumentNullException("Uzytkownik");
            }
            if (korygowanaOszczednosc == null)
            {
                throw new ArgumentNullException("KorygowanaOszczednosc");
            }
            if (wszystkieOszczednosci == null)
            {
                throw new ArgumentNullException("WszystkieOszczednosci");
            }

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _korygowanaOszczednosc = korygowanaOszczednosc;
            _wszystkieOszczednosci = wszystkieOszczednosci;
            _wybranyKorektaOszczednosciDoEdycji = wybranaKorektaOszczednosciDoEdycji;

            // Runs after every field is assigned, because Inicjalizuj reads all of them.
            Inicjalizuj();
        }

        #endregion

        #region Metody prywatne

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajKorekteModel(_bazaDanych, _wszystkieOszczednosci);

            // Uzupełnienie domyślnych wartości kontrolek.

            Widok.DostepneOszczednosci = _model.PobierzOszczednosciZMozliwosciaZaplaty();
            // Comments and persons are limited to the logged-in user's person group.
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWKorektachOszczednosci(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneWaluty = _model.PobierzWaluty();

            // Time of day is dropped, so a new correction defaults to midnight today.
            Widok.DataDodania = DateTime.Now.Date;
            // Defaults to the logged-in person if that person is in the group list; otherwise
            // null, which keeps OK disabled.
            Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(f => f.IdOsoba == _zalogowanyUzytkownik.IdOsoba) : null;
            // Preselects the savings item being corrected, matched by id in the list the model
            // returned.
            Widok.Oszczednosc = Widok.DostepneOszczednosci != null ? Widok.DostepneOszczednosci.FirstOrDefault(f => f.IdOszczednosc == _korygowanaOszczednosc.IdOszczednosc) : null;

            if (_wybranyKorektaOszczednosciDoEdycji != null)
            {
                // In edit mode the correction's own savings item replaces the preselection, so if
                // the two ids differ, the correction's id wins.
                Widok.Oszczednosc = Widok.DostepneOszczednosci != null ? Widok.DostepneOszczednosci.FirstOrDefault(f => f.IdOszczednosc == _wybranyKorektaOszczednosciDoEdycji.IdOszczednosc) : null;
                // The amount shown is the current balance, which already holds the correction, so
                // the view counts the correction's own size from it (a balance of 1200 with a
                // correction of 200 opens at 1200, size 200). If the savings item is not found, 0
                // is shown.
                Widok.Kwota = Widok.Oszczednosc != null ? Widok.Oszczednosc.KwotaAktualna : 0;
                // Comment, date and person are taken from the edited correction, replacing the
                // defaults set above.
                Widok.Komentarz = _wybranyKorektaOszczednosciDoEdycji.Komentarz;
                Widok.DataDodania = _wybranyKorektaOszczednosciDoEdycji.DataDodania;
                Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _wybranyKorektaOszczednosciDoEdycji.IdOsoba) : null;
            }

            // Końcowe uzupełnienie widoku.

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // The model goes to the view only after every control value and the OK state have been
            // set.
            Widok.UstawBindowania(_model);
        }

        #endregion

        #region Zwalnianie zasobów

        protected override void Dispose(bool disposing)
        {
            // Only the managed model is released. Nulling it makes a second Dispose call skip this
            // block.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// OK is enabled when a person and a savings item are chosen, the date is later than 1 Jan
        /// 1970 and the correction size is not zero. For example, a size of -50 passes, 0 fails,
        /// and a date of exactly 1970-01-01 also fails.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return
                Widok.Osoba != null &&
                Widok.DataDodania > new DateTime(1970, 1, 1) &&
                Widok.Oszczednosc != null &&
                Widok.WielkoscKorekty != 0;
        }
    }
}
