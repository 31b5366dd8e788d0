/*
 * Prepares the add-or-edit receipt window. One constructor takes a receipt view record to edit,
 * and the other takes an expense view record whose values prefill a new receipt. Both store their
 * inputs and then call Inicjalizuj. Inicjalizuj builds an OknoDodajParagonModel, loads the group's
 * tags, comments and people into the view, then writes defaults, then the expense values, then the
 * receipt values, so later sources overwrite earlier ones. PrzyciskOKAktywny decides whether OK
 * can be used, and Dispose releases the model.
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
    public class OknoDodajEdytujParagonPrezenter : BazowyPrezenter<IOknoDodajEdytujParagonView>
    {
        /// <summary>
        /// Created in Inicjalizuj and set back to null by Dispose, so Tagi can only be used between
        /// those two calls.
        /// </summary>
        private OknoDodajParagonModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly vParagon _wybranyParagonDoEdycji;
        private readonly vWydatek _wydatekDoParagonu;

        public vParagon WybranyParagonDoEdycji
        {
            get { return _wybranyParagonDoEdycji; }
        }

        /// <summary>
        /// Edit path: a null receipt leaves the window in add mode with only the defaults.
        /// Inicjalizuj is called last because it reads every field assigned above.
        /// </summary>
        public OknoDodajEdytujParagonPrezenter(IOknoDodajEdytujParagonView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, vParagon wybranyParagonDoEdycji)
            : base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");
            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _wybranyParagonDoEdycji = wybranyParagonDoEdycji;

            Inicjalizuj();
        }

        /// <summary>
        /// Prefill path: the expense's dates, person, comment, tags, attachment and category name
        /// seed the new receipt. A null expense again gives plain defaults.
        /// </summary>
        public OknoDodajEdytujParagonPrezenter(IOknoDodajEdytujParagonView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, vWydatek wydatekDoParagonu)
            : base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _wydatekDoParagonu = wydatekDoParagonu;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajParagonModel(_bazaDanych);
            Widok.DostepneTagi = _model.PobierzTagiWParagonach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWParagonach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DataDodania = DateTime.Now.Date;
            // The people list must already be in the view before this lookup, which picks the
            // logged-in user's entry by IdOsoba. No list or no match leaves Osoba null, which
            // keeps OK disabled.
            Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba) : null;

            if (_wydatekDoParagonu != null)
            {
                Widok.DataDodania = _wydatekDoParagonu.DataDodania;
                // The expense's DataDodania fills both the added date and the purchase date.
                Widok.DataZakupu = _wydatekDoParagonu.DataDodania;
                Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _wydatekDoParagonu.IdOsoba) : null;
                Widok.Komentarz = _wydatekDoParagonu.Komentarz;
                Widok.Tagi = _wydatekDoParagonu.Tagi;
                Widok.Zalacznik = _wydatekDoParagonu.Zalacznik;
                Widok.Nazwa = _wydatekDoParagonu.NazwaKategorii;
            }

            // Runs after the expense block, so receipt values would win if both were set. Each
            // constructor sets only one of the two fields, though.
            if (_wybranyParagonDoEdycji != null)
            {
                Widok.Nazwa = _wybranyParagonDoEdycji.Nazwa;
                Widok.DataDodania = _wybranyParagonDoEdycji.DataDodania;
                Widok.Komentarz = _wybranyParagonDoEdycji.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _wybranyParagonDoEdycji.IdOsoba) : null;
                Widok.Tagi = _wybranyParagonDoEdycji.Tagi;
                Widok.Zalacznik = _wybranyParagonDoEdycji.Zalacznik;
                Widok.DataZakupu = _wybranyParagonDoEdycji.DataZakupu;
                Widok.KoniecGwarancji = _wybranyParagonDoEdycji.KoniecGwarancji;
                Widok.KoniecRekojmi = _wybranyParagonDoEdycji.KoniecRekojmi;
            }

            // Evaluated after all prefill steps, so it reflects the final person, date and name.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the managed model is released, and it is set to null so a second Dispose skips
            // it.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }

        public List<string> Tagi()
        {
            // Queries the model again for the logged-in user's group rather than reading the list
            // already held by the view.
            return _model.PobierzTagiWParagonach(_zalogowanyUzytkownik.IdGrupaOsob);
        }

        public bool PrzyciskOKAktywny()
        {
            // All three conditions must hold. A date equal to the threshold, or DateTime's default
            // minimum, fails the strict comparison, and a null or empty name also disables OK.
            return Widok.Osoba != null && Widok.DataDodania > new DateTime(1970, 1, 1) && !String.IsNullOrEmpty(Widok.Nazwa);
        }
    }
}
