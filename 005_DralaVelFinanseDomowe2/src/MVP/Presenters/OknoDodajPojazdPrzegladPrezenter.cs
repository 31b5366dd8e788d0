/*
 * Drives the window for adding or editing a vehicle inspection, which can be linked to one of the
 * household's expenses. One constructor edits an existing inspection, and the other adds a new one
 * that may be prefilled from an expense. Both require the database, user, vehicle and expense
 * list, then call Inicjalizuj. Inicjalizuj sets defaults, loads the group's people, comments,
 * places and descriptions, and overlays values from the expense or the edited inspection. It then
 * picks a person, computes whether OK is enabled and finally hands the model to the view for
 * binding.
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
    public class OknoDodajPojazdPrzegladPrezenter : BazowyPrezenter<IOknoDodajEdytujPojazdPrzegladView>
    {
        private OknaPojazdowModel _model;

        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly vPojazd _pojazd;
        private readonly IList<vWydatek> _wydatki;
        /// <summary>
        /// Each constructor sets only one of these two: the first stores the edited inspection, the
        /// second the source expense, which may itself be null for a blank new inspection.
        /// </summary>
        private readonly vPojazdPrzeglad _przegladDoEdycji;
        private readonly vWydatek _wydatekDoPrzegladu;


        //EDYCJA PRZEGLĄDU
        public OknoDodajPojazdPrzegladPrezenter(IOknoDodajEdytujPojazdPrzegladView widok, BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik, vPojazd pojazd, IList<vWydatek> wszystkieWydatki,
            vPojazdPrzeglad przegladDoEdycji) : base(widok)
        {
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }

            if (zalogowanyUzytkownik == null)
            {
                throw new ArgumentNullException("Uzytkownik");
            }

            if (pojazd == null)
            {
                throw new ArgumentNullException("Pojazd");
            }

            if (wszystkieWydatki == null)
            {
                throw new ArgumentNullException("WszystkieWydatki");
            }

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _pojazd = pojazd;
            _przegladDoEdycji = przegladDoEdycji;
            _wydatki = wszystkieWydatki;

            // All fields are assigned before this call because Inicjalizuj reads them;
            // _wydatekDoPrzegladu stays null here, so only the edit branch applies.
            Inicjalizuj();

        }

        //DODANIE NOWEGO PRZEGLĄDU, MOŻE BYĆ NA PODSTAWIE WYDATKU
        public OknoDodajPojazdPrzegladPrezenter(IOknoDodajEdytujPojazdPrzegladView widok, BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik, vPojazd pojazd, IList<vWydatek> wszystkieWydatki, 
            vWydatek wydatekDoPrzegladu) : base(widok)
        {
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }

            if (zalogowanyUzytkownik == null)
            {
                throw new ArgumentNullException("Uzytkownik");
            }

            if (pojazd == null)
            {
                throw new ArgumentNullException("Pojazd");
            }

            if (wszystkieWydatki == null)
            {
                throw new ArgumentNullException("WszystkieWydatki");
            }

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _pojazd = pojazd;
            _wydatekDoPrzegladu = wydatekDoPrzegladu;
            _wydatki = wszystkieWydatki;

            // _przegladDoEdycji stays null here, so Inicjalizuj prefills from the expense or keeps
            // its defaults when no expense was given.
            Inicjalizuj();

        }

        protected override void Inicjalizuj()
        {
            _model = new OknaPojazdowModel(_bazaDanych);

            // Newest expenses come first, and the branches below look up the selected expense in
            // this list, so it must be set before them.
            Widok.DostepneWydatki = _wydatki.OrderByDescending(w => w.DataDodania).ToList();
            Widok.Pojazd = _pojazd;
            // Defaults for a new inspection are today's date, included in analyses, not planned
            // and end notification on; the branches below may overwrite them.
            Widok.DataDodania = DateTime.Now.Date;
            Widok.WykluczZAnaliz = false;
            Widok.PrzegladPlanowany = false;
            Widok.InformujGdyKoniec = true;

            var osoby = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            // The logged-in user's own person is preselected, and later branches may replace it.
            Widok.Osoba = osoby?.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba);
            

            Widok.DostepneKomentarze = _model.PobierzKomentarzeWPrzegladach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneMiejscaPrzegladow = _model.PobierzMiejscaWPrzegladach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOpisyPrzegladow = _model.PobierzOpisyWPrzegladach(_zalogowanyUzytkownik.IdGrupaOsob);

            //UZUPEŁNIANIE DANYCH ISTNIEJĄCEGO WYDATKU
            if (_wydatekDoPrzegladu != null)
            {
                Widok.Komentarz = _wydatekDoPrzegladu.Komentarz;
                Widok.DataDodania = _wydatekDoPrzegladu.DataDodania;
                // The inspection is taken as valid for one year from the expense date; for
                // example, an expense dated 15 March 2023 gives DataDo of 15 March 2024.
                Widok.DataDo = _wydatekDoPrzegladu.DataDodania.AddYears(1).Date;
                Widok.MiejscePrzegladu = _wydatekDoPrzegladu.NazwaMiejscaWydatku;
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _wydatekDoPrzegladu.IdOsoba);
                Widok.WybranyWydatek = Widok.DostepneWydatki?.FirstOrDefault(w => w.IdWydatek == _wydatekDoPrzegladu.IdWydatek);
            }

            //PRZYPADEK EDYCJI PRZEGLĄDU
            if (_przegladDoEdycji != null)
            {
                Widok.DataDo = _przegladDoEdycji.DataDo;
                Widok.PrzegladPlanowany = _przegladDoEdycji.PrzegladPlanowany;
                Widok.MiejscePrzegladu = _przegladDoEdycji.MiejscePrzegladu;
                Widok.OpisPrzegladu = _przegladDoEdycji.OpisPrzegladu;
                Widok.Komentarz = _przegladDoEdycji.Komentarz;
                Widok.Przebieg = _przegladDoEdycji.Przebieg;
                Widok.InformujGdyKoniec = _przegladDoEdycji.InformujGdyKoniec;
                Widok.DataDodania = _przegladDoEdycji.DataDodania;
                Widok.WykluczZAnaliz = _przegladDoEdycji.WykluczZAnaliz;
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _przegladDoEdycji.IdOsoba);
                // No expense is selected when the list is missing or the inspection has no linked
                // expense id.
                Widok.WybranyWydatek = Widok.DostepneWydatki == null || !_przegladDoEdycji.IdWydatek.HasValue ? null : Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == _przegladDoEdycji.IdWydatek.Value);
                Widok.Zalaczniki = _przegladDoEdycji.ZalacznikiPodzielone;

            }

            // If no earlier step found a matching person, the first person in the group is used.
            if (Widok.Osoba == null)
            {
                Widok.Osoba = osoby.FirstOrDefault();
            }

            // Evaluated once from the values set above, so the view starts with a matching button
            // state.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();

            // Bindings are set up last, after every view value is in place.
            Widok.UstawBindowania(_model);
        }

        public bool PrzyciskOKAktywny()
        {
            // OK needs a person, a vehicle and a non-empty inspection place; DataDo is required
            // only while end notification is on. For example, with InformujGdyKoniec true and
            // DataDo empty the result is false even if everything else is set.
            return Widok.Osoba != null && Widok.Pojazd != null && !String.IsNullOrEmpty(Widok.MiejscePrzegladu) && (!Widok.InformujGdyKoniec || Widok.DataDo.HasValue);
        }

        protected override void Dispose(bool disposing)
        {
            // The model is disposed only on an explicit Dispose and then cleared, so a second call
            // skips it before the base is disposed.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }
    }
}
