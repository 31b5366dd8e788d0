/*
 * Runs the dialog for adding or editing a place of income. The main constructor stores the
 * database, the user and an optional edited place, then calls Inicjalizuj. Inicjalizuj builds an
 * OknoDodajMiejscePrzychoduModel, loads the places of the user's group into the view, sets the
 * date and copies each field of the edited place into the view. The second constructor only shows
 * a given list of places and binds the view with no model, so in that mode _model and the database
 * field stay null. In both modes the OK button depends on the place name alone.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajMiejscePrzychoduPrezenter : BazowyPrezenter<IOknoDodajEdytujMiejscePrzychoduView>
    {
        #region Pola prywatne

        private OknoDodajMiejscePrzychoduModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means a new place is being added; otherwise its fields prefill the view.
        /// </summary>
        private readonly MiejscePrzychodu _edytowaneMiejscePrzychodu;

        #endregion Pola prywatne

        /// <summary>
        /// bazaDanych and zalogowanyUzytkownik must not be null; edytowaneMiejscePrzychodu may be.
        /// Inicjalizuj is called after the fields are assigned because it reads all three.
        /// </summary>
        public OknoDodajMiejscePrzychoduPrezenter(IOknoDodajEdytujMiejscePrzychoduView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, MiejscePrzychodu edytowaneMiejscePrzychodu) : base(widok)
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
            _edytowaneMiejscePrzychodu = edytowaneMiejscePrzychodu;

            Inicjalizuj();
        }

        /// <summary>
        /// Works without a database: Inicjalizuj is not called, no model is created and the given
        /// list is shown as is. Because _model stays null, Dispose has nothing of its own to
        /// release.
        /// </summary>
        public OknoDodajMiejscePrzychoduPrezenter(IOknoDodajEdytujMiejscePrzychoduView widok, IList<MiejscePrzychodu> miejscaPrzychodow) : base(widok)
        {
            if (miejscaPrzychodow == null)
            {
                throw new ArgumentNullException("MiejscaPrzychodow");
            }

            Widok.DostepneMiejsca = miejscaPrzychodow;
            // Computed from whatever name the view holds at this point, since nothing here sets
            // it.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // Passing null binds the view with no model behind it.
            Widok.UstawBindowania(null);
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajMiejscePrzychoduModel(_bazaDanych);
            // Only places belonging to the logged-in user's group of people are offered.
            Widok.DostepneMiejsca = _model.PobierzMiejscaPrzychodow(_zalogowanyUzytkownik.IdGrupaOsob);
            // Keeps the time of day from DateTime.Now; in edit mode the stored DataDodania
            // replaces it.
            Widok.DataDodania = DateTime.Now;

            if (_edytowaneMiejscePrzychodu != null)
            {
                // Each property of the edited place is copied one to one onto the view property of
                // the same name. A field added to MiejscePrzychodu appears in the dialog only if a
                // matching line is added here.
                Widok.DataDodania = _edytowaneMiejscePrzychodu.DataDodania;
                Widok.NazwaMiejsca = _edytowaneMiejscePrzychodu.Nazwa;
                Widok.Email1 = _edytowaneMiejscePrzychodu.Email1;
                Widok.Email2 = _edytowaneMiejscePrzychodu.Email2;
                Widok.FAX11 = _edytowaneMiejscePrzychodu.FAX11;
                Widok.FAX12 = _edytowaneMiejscePrzychodu.FAX12;
                Widok.FAX21 = _edytowaneMiejscePrzychodu.FAX21;
                Widok.FAX22 = _edytowaneMiejscePrzychodu.FAX22;
                Widok.Gmina1 = _edytowaneMiejscePrzychodu.Gmina1;
                Widok.Gmina2 = _edytowaneMiejscePrzychodu.Gmina2;
                Widok.KodPocztowy1 = _edytowaneMiejscePrzychodu.KodPocztowy1;
                Widok.KodPocztowy2 = _edytowaneMiejscePrzychodu.KodPocztowy2;
                Widok.KolumnaFloat1 = _edytowaneMiejscePrzychodu.KolumnaFloat1;
                Widok.KolumnaFloat2 = _edytowaneMiejscePrzychodu.KolumnaFloat2;
                Widok.KolumnaFloat3 = _edytowaneMiejscePrzychodu.KolumnaFloat3;
                Widok.KolumnaFloat4 = _edytowaneMiejscePrzychodu.KolumnaFloat4;
                Widok.KolumnaFloat5 = _edytowaneMiejscePrzychodu.KolumnaFloat5;
                Widok.KolumnaFloat6 = _edytowaneMiejscePrzychodu.KolumnaFloat6;
                Widok.KolumnaFloat7 = _edytowaneMiejscePrzychodu.KolumnaFloat7;
                Widok.KolumnaFloat8 = _edytowaneMiejscePrzychodu.KolumnaFloat8;
                Widok.KolumnaFloat9 = _edytowaneMiejscePrzychodu.KolumnaFloat9;
                Widok.KolumnaFloat10 = _edytowaneMiejscePrzychodu.KolumnaFloat10;
                Widok.KolumnaString1 = _edytowaneMiejscePrzychodu.KolumnaString1;
                Widok.KolumnaString2 = _edytowaneMiejscePrzychodu.KolumnaString2;
                Widok.KolumnaString3 = _edytowaneMiejscePrzychodu.KolumnaString3;
                Widok.KolumnaString4 = _edytowaneMiejscePrzychodu.KolumnaString4;
                Widok.KolumnaString5 = _edytowaneMiejscePrzychodu.KolumnaString5;
                Widok.KolumnaString6 = _edytowaneMiejscePrzychodu.KolumnaString6;
                Widok.KolumnaString7 = _edytowaneMiejscePrzychodu.KolumnaString7;
                Widok.KolumnaString8 = _edytowaneMiejscePrzychodu.KolumnaString8;
                Widok.KolumnaString9 = _edytowaneMiejscePrzychodu.KolumnaString9;
                Widok.KolumnaString10 = _edytowaneMiejscePrzychodu.KolumnaString10;
                Widok.Kraj1 = _edytowaneMiejscePrzychodu.Kraj1;
                Widok.Kraj2 = _edytowaneMiejscePrzychodu.Kraj2;
                Widok.Miejscowosc1 = _edytowaneMiejscePrzychodu.Miejscowosc1;
                Widok.Miejscowosc2 = _edytowaneMiejscePrzychodu.Miejscowosc2;
                Widok.NIP1 = _edytowaneMiejscePrzychodu.NIP1;
                Widok.REGON1 = _edytowaneMiejscePrzychodu.REGON1;
                Widok.NrDomu1 = _edytowaneMiejscePrzychodu.NrDomu1;
                Widok.NrDomu2 = _edytowaneMiejscePrzychodu.NrDomu2;
                Widok.NrLokalu1 = _edytowaneMiejscePrzychodu.NrLokalu1;
                Widok.NrLokalu2 = _edytowaneMiejscePrzychodu.NrLokalu2;
                Widok.Powiat1 = _edytowaneMiejscePrzychodu.Powiat1;
                Widok.Powiat2 = _edytowaneMiejscePrzychodu.Powiat2;
                Widok.StronaWWW1 = _edytowaneMiejscePrzychodu.StronaWWW1;
                Widok.StronaWWW2 = _edytowaneMiejscePrzychodu.StronaWWW2;
                Widok.Telefon11 = _edytowaneMiejscePrzychodu.Telefon11;
                Widok.Telefon12 = _edytowaneMiejscePrzychodu.Telefon12;
                Widok.Telefon21 = _edytowaneMiejscePrzychodu.Telefon21;
                Widok.Telefon22 = _edytowaneMiejscePrzychodu.Telefon22;
                Widok.Ulica1 = _edytowaneMiejscePrzychodu.Ulica1;
                Widok.Ulica2 = _edytowaneMiejscePrzychodu.Ulica2;
                Widok.Bank1 = _edytowaneMiejscePrzychodu.Bank1;
                Widok.Komentarz1 = _edytowaneMiejscePrzychodu.Komentarz1;
                Widok.NrKonta1 = _edytowaneMiejscePrzychodu.NrKonta1;
                Widok.Telefon1Wewnetrzny1 = _edytowaneMiejscePrzychodu.Telefon1Wewnetrzny1;
                Widok.Telefon1Wewnetrzny2 = _edytowaneMiejscePrzychodu.Telefon1Wewnetrzny2;
                Widok.Telefon2Wewnetrzny1 = _edytowaneMiejscePrzychodu.Telefon2Wewnetrzny1;
                Widok.Telefon2Wewnetrzny2 = _edytowaneMiejscePrzychodu.Telefon2Wewnetrzny2;
                Widok.Wojewodztwo1 = _edytowaneMiejscePrzychodu.Wojewodztwo1;
                Widok.Wojewodztwo2 = _edytowaneMiejscePrzychodu.Wojewodztwo2;
            }

            // Evaluated after the edited values are copied, so editing a place with a non-blank
            // name starts with OK enabled.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        public bool PrzyciskOKAktywny()
        {
            // Only the name is required; e.g. "  " disables OK while "Firma" enables it, whatever
            // the other fields hold.
            return !string.IsNullOrWhiteSpace(Widok.NazwaMiejsca);
        }

        #region Zwalnianie zasobów

        protected override void Dispose(bool disposing)
        {
            // Setting _model to null after disposal makes repeated Dispose calls skip it; in the
            // list-only mode it is already null.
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
