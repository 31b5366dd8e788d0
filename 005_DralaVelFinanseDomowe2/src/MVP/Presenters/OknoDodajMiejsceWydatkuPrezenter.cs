/*
 * Drives the add/edit dialog for an expense place. It fills an IOknoDodajEdytujMiejsceWydatkuView
 * with the group's existing places and a creation date, and, when a place is being edited, with
 * every field of that place. It then sets the OK button state and hands the view a model for its
 * bindings. There are two entry paths: the database constructor builds an
 * OknoDodajMiejsceWydatkuModel through Inicjalizuj, while the list constructor skips the database
 * and the model entirely. The model created here belongs to the presenter and is released in
 * Dispose.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajMiejsceWydatkuPrezenter : BazowyPrezenter<IOknoDodajEdytujMiejsceWydatkuView>
    {
        /// <summary>
        /// Created in Inicjalizuj and disposed in Dispose. It stays null when the list-only
        /// constructor is used, which is why Dispose checks it first.
        /// </summary>
        private OknoDodajMiejsceWydatkuModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly BLL.Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means the dialog adds a new place; otherwise its values are copied into the view in
        /// Inicjalizuj.
        /// </summary>
        private readonly MiejsceWydatku _edytowaneMiejsceWydatku;

        /// <summary>
        /// Database and user are required because Inicjalizuj reads both: the model is built on the
        /// database, and places are loaded by the user's IdGrupaOsob. The edited place may be null.
        /// </summary>
        public OknoDodajMiejsceWydatkuPrezenter(IOknoDodajEdytujMiejsceWydatkuView widok, BazaDanych bazaDanych, BLL.Uzytkownik zalogowanyUzytkownik, MiejsceWydatku edytowaneMiejsceWydatku) : base(widok)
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
            _edytowaneMiejsceWydatku = edytowaneMiejsceWydatku;

            // Called only after all fields are assigned, since Inicjalizuj reads them.
            Inicjalizuj();
        }

        /// <summary>
        /// Uses a caller-supplied list of places instead of a query, so no model or database is
        /// set. Inicjalizuj is not called, DataDodania keeps whatever the view already has, and
        /// bindings receive null.
        /// </summary>
        public OknoDodajMiejsceWydatkuPrezenter(IOknoDodajEdytujMiejsceWydatkuView widok, IList<MiejsceWydatku> miejscaWydatkow) : base(widok)
        {
            if (miejscaWydatkow == null)
            {
                throw new ArgumentNullException("MiejscaWydatkow");
            }

            Widok.DostepneMiejsca = miejscaWydatkow;
            // The OK state comes from whatever name the view already holds, since nothing is
            // copied into it on this path.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(null);
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajMiejsceWydatkuModel(_bazaDanych);
            // Only places belonging to the logged-in user's group are offered.
            Widok.DostepneMiejsca = _model.PobierzMiejscaWydatkow(_zalogowanyUzytkownik.IdGrupaOsob);
            // Default for a new place; replaced just below by the stored date when editing.
            Widok.DataDodania = DateTime.Now;
            // Edit mode: each stored field of the place, including address, contact, bank and the
            // numbered extra columns, is copied into the matching view property so the user sees
            // and can change the current values.
            if (_edytowaneMiejsceWydatku != null)
            {
                Widok.DataDodania = _edytowaneMiejsceWydatku.DataDodania;
                Widok.NazwaMiejsca = _edytowaneMiejsceWydatku.Nazwa;
                Widok.Email1 = _edytowaneMiejsceWydatku.Email1;
                Widok.Email2 = _edytowaneMiejsceWydatku.Email2;
                Widok.FAX11 = _edytowaneMiejsceWydatku.FAX11;
                Widok.FAX12 = _edytowaneMiejsceWydatku.FAX12;
                Widok.FAX21 = _edytowaneMiejsceWydatku.FAX21;
                Widok.FAX22 = _edytowaneMiejsceWydatku.FAX22;
                Widok.Gmina1 = _edytowaneMiejsceWydatku.Gmina1;
                Widok.Gmina2 = _edytowaneMiejsceWydatku.Gmina2;
                Widok.KodPocztowy1 = _edytowaneMiejsceWydatku.KodPocztowy1;
                Widok.KodPocztowy2 = _edytowaneMiejsceWydatku.KodPocztowy2;
                Widok.KolumnaFloat1 = _edytowaneMiejsceWydatku.KolumnaFloat1;
                Widok.KolumnaFloat2 = _edytowaneMiejsceWydatku.KolumnaFloat2;
                Widok.KolumnaFloat3 = _edytowaneMiejsceWydatku.KolumnaFloat3;
                Widok.KolumnaFloat4 = _edytowaneMiejsceWydatku.KolumnaFloat4;
                Widok.KolumnaFloat5 = _edytowaneMiejsceWydatku.KolumnaFloat5;
                Widok.KolumnaFloat6 = _edytowaneMiejsceWydatku.KolumnaFloat6;
                Widok.KolumnaFloat7 = _edytowaneMiejsceWydatku.KolumnaFloat7;
                Widok.KolumnaFloat8 = _edytowaneMiejsceWydatku.KolumnaFloat8;
                Widok.KolumnaFloat9 = _edytowaneMiejsceWydatku.KolumnaFloat9;
                Widok.KolumnaFloat10 = _edytowaneMiejsceWydatku.KolumnaFloat10;
                Widok.KolumnaString1 = _edytowaneMiejsceWydatku.KolumnaString1;
                Widok.KolumnaString2 = _edytowaneMiejsceWydatku.KolumnaString2;
                Widok.KolumnaString3 = _edytowaneMiejsceWydatku.KolumnaString3;
                Widok.KolumnaString4 = _edytowaneMiejsceWydatku.KolumnaString4;
                Widok.KolumnaString5 = _edytowaneMiejsceWydatku.KolumnaString5;
                Widok.KolumnaString6 = _edytowaneMiejsceWydatku.KolumnaString6;
                Widok.KolumnaString7 = _edytowaneMiejsceWydatku.KolumnaString7;
                Widok.KolumnaString8 = _edytowaneMiejsceWydatku.KolumnaString8;
                Widok.KolumnaString9 = _edytowaneMiejsceWydatku.KolumnaString9;
                Widok.KolumnaString10 = _edytowaneMiejsceWydatku.KolumnaString10;
                Widok.Kraj1 = _edytowaneMiejsceWydatku.Kraj1;
                Widok.Kraj2 = _edytowaneMiejsceWydatku.Kraj2;
                Widok.Miejscowosc1 = _edytowaneMiejsceWydatku.Miejscowosc1;
                Widok.Miejscowosc2 = _edytowaneMiejsceWydatku.Miejscowosc2;
                Widok.NIP1 = _edytowaneMiejsceWydatku.NIP1;
                Widok.REGON1 = _edytowaneMiejsceWydatku.REGON1;
                Widok.NrDomu1 = _edytowaneMiejsceWydatku.NrDomu1;
                Widok.NrDomu2 = _edytowaneMiejsceWydatku.NrDomu2;
                Widok.NrLokalu1 = _edytowaneMiejsceWydatku.NrLokalu1;
                Widok.NrLokalu2 = _edytowaneMiejsceWydatku.NrLokalu2;
                Widok.Powiat1 = _edytowaneMiejsceWydatku.Powiat1;
                Widok.Powiat2 = _edytowaneMiejsceWydatku.Powiat2;
                Widok.StronaWWW1 = _edytowaneMiejsceWydatku.StronaWWW1;
                Widok.StronaWWW2 = _edytowaneMiejsceWydatku.StronaWWW2;
                Widok.Telefon11 = _edytowaneMiejsceWydatku.Telefon11;
                Widok.Telefon12 = _edytowaneMiejsceWydatku.Telefon12;
                Widok.Telefon21 = _edytowaneMiejsceWydatku.Telefon21;
                Widok.Telefon22 = _edytowaneMiejsceWydatku.Telefon22;
                Widok.Ulica1 = _edytowaneMiejsceWydatku.Ulica1;
                Widok.Ulica2 = _edytowaneMiejsceWydatku.Ulica2;
                Widok.Bank1 = _edytowaneMiejsceWydatku.Bank1;
                Widok.Komentarz1 = _edytowaneMiejsceWydatku.Komentarz1;
                Widok.NrKonta1 = _edytowaneMiejsceWydatku.NrKonta1;
                Widok.Telefon1Wewnetrzny1 = _edytowaneMiejsceWydatku.Telefon1Wewnetrzny1;
                Widok.Telefon1Wewnetrzny2 = _edytowaneMiejsceWydatku.Telefon1Wewnetrzny2;
                Widok.Telefon2Wewnetrzny1 = _edytowaneMiejsceWydatku.Telefon2Wewnetrzny1;
                Widok.Telefon2Wewnetrzny2 = _edytowaneMiejsceWydatku.Telefon2Wewnetrzny2;
                Widok.Wojewodztwo1 = _edytowaneMiejsceWydatku.Wojewodztwo1;
                Widok.Wojewodztwo2 = _edytowaneMiejsceWydatku.Wojewodztwo2;
            }

            // Evaluated after the copy, so an edited place with a name starts with OK enabled,
            // while a new empty form starts with it disabled.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // Bindings are attached last, after the view holds its initial values and OK state.
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// OK is allowed only when the place name has a non-whitespace character. For example,
        /// "Sklep" gives true, while null, "" or "   " give false. No other field is required.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if (!string.IsNullOrWhiteSpace(Widok.NazwaMiejsca))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Releases the presenter-owned model once and clears the field. A second call, or the
        /// list-only path where the model was never created, skips straight to the base disposal.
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
