/*
 * Prepares a dialog for adding or editing one meter reading of a property. The constructor checks
 * and stores its arguments, then Inicjalizuj creates an OknaNieruchomosciModel and loads people,
 * comments, meter numbers and tariffs into the view. If a reading to edit is passed in, its values
 * then replace the defaults. PrzyciskOKAktywny gives the enabled state of OK, and Dispose releases
 * the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters {
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajNieruchomoscOdczytLicznikaPrezenter : BazowyPrezenter<IOknoDodajEdytujNieruchomoscOdczytLicznikaView> {
        private OknaNieruchomosciModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly Nieruchomosc _nieruchomosc;
        private readonly vNieruchomoscOdczytLicznika _nieruchomoscOdczytLicznikaDoEdycji;
        private readonly IList<vWydatek> _wydatki;

        /// <summary>
        /// A null reading to edit means add mode. The other four reference arguments must not be
        /// null.
        /// </summary>
        public OknoDodajNieruchomoscOdczytLicznikaPrezenter(IOknoDodajEdytujNieruchomoscOdczytLicznikaView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, Nieruchomosc nieruchomosc, IList<vWydatek> wszystkieWydatki, vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznikaDoEdycji = null) : base(widok) {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");
            if (nieruchomosc == null) throw new ArgumentNullException("Nieruchomosc");
            if (wszystkieWydatki == null) throw new ArgumentNullException("WszystkieWydatki");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _nieruchomosc = nieruchomosc;
            _nieruchomoscOdczytLicznikaDoEdycji = nieruchomoscOdczytLicznikaDoEdycji;
            _wydatki = wszystkieWydatki;

            // Runs after the fields are assigned because it reads them.
            Inicjalizuj();
        }

        protected override void Inicjalizuj() {
            _model = new OknaNieruchomosciModel(_bazaDanych);

            // Sorted copy of the caller's list, newest DataDodania first.
            Widok.DostepneWydatki = _wydatki.OrderByDescending(w => w.DataDodania).ToList();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWInwentarzach(_zalogowanyUzytkownik.IdGrupaOsob);
            // Only the date part of the current time, so the default reading has midnight as its
            // time.
            Widok.DataOdczytu = DateTime.Now.Date;
            var dostepneOsoby = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.Osoba = dostepneOsoby?.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba);
            Widok.Nieruchomosc = _nieruchomosc;
            Widok.WykluczZAnaliz = false;

            // Reads TypLicznika from the view, so the view must already hold the meter type when
            // the presenter is built. Meter numbers and tariffs are filtered by that type, and the
            // first of each becomes the default.
            var dostepneNumeryLicznika = _model.PobierzNumeryLicznikowWOdczytachLicznikow(_zalogowanyUzytkownik.IdGrupaOsob, Widok.TypLicznika);
            Widok.DostepneNumeryLicznika = dostepneNumeryLicznika;
            Widok.NumerLicznika = dostepneNumeryLicznika?.FirstOrDefault();
            var dostepneTaryfy = _model.PobierzTaryfyWOdczytachLicznikow(_zalogowanyUzytkownik.IdGrupaOsob, Widok.TypLicznika);
            Widok.DostepneTaryfy = dostepneTaryfy;
            Widok.Taryfa = dostepneTaryfy?.FirstOrDefault();

            // Edit mode replaces the defaults. NumerLicznika and Taryfa are copied directly from
            // the entry, not looked up in the loaded lists.
            if (_nieruchomoscOdczytLicznikaDoEdycji != null) {

                Widok.Odczyt = _nieruchomoscOdczytLicznikaDoEdycji.Odczyt;
                Widok.Strefa1 = _nieruchomoscOdczytLicznikaDoEdycji.Strefa1;
                Widok.Strefa2 = _nieruchomoscOdczytLicznikaDoEdycji.Strefa2;
                Widok.Strefa3 = _nieruchomoscOdczytLicznikaDoEdycji.Strefa3;
                Widok.NumerLicznika = _nieruchomoscOdczytLicznikaDoEdycji.NumerLicznika;
                Widok.Taryfa = _nieruchomoscOdczytLicznikaDoEdycji.Taryfa;
                Widok.Komentarz = _nieruchomoscOdczytLicznikaDoEdycji.Komentarz;
                Widok.Osoba = dostepneOsoby?.FirstOrDefault(w => w.IdOsoba == _nieruchomoscOdczytLicznikaDoEdycji.IdOsoba);
                Widok.DataOdczytu = _nieruchomoscOdczytLicznikaDoEdycji.DataOdczytu;
                Widok.WykluczZAnaliz = _nieruchomoscOdczytLicznikaDoEdycji.WykluczZAnaliz;
                // A reading whose expense is not in the passed list ends with no expense selected.
                Widok.WybranyWydatek = Widok.DostepneWydatki?.FirstOrDefault(w => w.IdWydatek == _nieruchomoscOdczytLicznikaDoEdycji.IdWydatek);
            }

            // Falls back to the first group member when neither the user nor the edited entry's
            // person was found. It stays null only for an empty or null list.
            if (Widok.Osoba == null) {
                Widok.Osoba = dostepneOsoby?.FirstOrDefault();
            }

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        public bool PrzyciskOKAktywny() {
            // OK needs a person, a property, a reading above zero and a reading date later than
            // the fixed cutoff. A reading of 0 or a default DateTime keeps OK disabled.
            return Widok.Osoba != null && Widok.Nieruchomosc != null && Widok.Odczyt > 0 && Widok.DataOdczytu > new DateTime(1970, 01, 01);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_model != null) {
                    _model.Dispose();
                    // Cleared so a repeated Dispose does not dispose the model twice.
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}
