/*
 * Drives the window for adding or editing a vehicle service entry. Each constructor checks its
 * inputs, stores them in readonly fields and then runs Inicjalizuj at once. Inicjalizuj builds an
 * OknaPojazdowModel over the database and pushes lists and starting values into the view. The view
 * first gets the defaults for a new entry, which are then overwritten from either an expense
 * chosen as the source of the service or an existing service being edited. The presenter owns the
 * model: it hands it to the view's bindings and releases it in Dispose.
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
    public class OknoDodajPojazdSerwisPrezenter : BazowyPrezenter<IOknoDodajEdytujPojazdSerwisView>
    {
        /// <summary>
        /// Not readonly because Dispose sets it to null after releasing it, so a second Dispose
        /// skips it.
        /// </summary>
        private OknaPojazdowModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly vPojazd _pojazd;
        /// <summary>
        /// Each constructor assigns only one of _serwisDoEdycji and _wydatekDoSerwisu and leaves
        /// the other null, so Inicjalizuj runs at most one of its two prefill branches.
        /// </summary>
        private readonly vPojazdSerwis _serwisDoEdycji;
        private readonly IList<vWydatek> _wydatki;
        private readonly vWydatek _wydatekDoSerwisu;

        /// <summary>
        /// Edit variant: serwisDoEdycji is not checked, and a null one leaves the new-entry
        /// defaults in place; the other reference arguments must be non-null.
        /// </summary>
        public OknoDodajPojazdSerwisPrezenter(IOknoDodajEdytujPojazdSerwisView widok, BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik, vPojazd pojazd, IList<vWydatek> wszystkieWydatki,
            vPojazdSerwis serwisDoEdycji) : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");
            if (pojazd == null) throw new ArgumentNullException("Pojazd");
            if (wszystkieWydatki == null) throw new ArgumentNullException("WszystkieWydatki");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _pojazd = pojazd;
            _serwisDoEdycji = serwisDoEdycji;
            _wydatki = wszystkieWydatki;

            Inicjalizuj();
        }

        /// <summary>
        /// Variant that prefills from an expense; wydatekDoSerwisu is not checked, and a null one
        /// leaves only the defaults.
        /// </summary>
        public OknoDodajPojazdSerwisPrezenter(IOknoDodajEdytujPojazdSerwisView widok, BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik, vPojazd pojazd, IList<vWydatek> wszystkieWydatki,
            vWydatek wydatekDoSerwisu) : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");
            if (pojazd == null) throw new ArgumentNullException("Pojazd");
            if (wszystkieWydatki == null) throw new ArgumentNullException("WszystkieWydatki");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _pojazd = pojazd;
            _wydatekDoSerwisu = wydatekDoSerwisu;
            _wydatki = wszystkieWydatki;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknaPojazdowModel(_bazaDanych);

            // Sorted newest first and assigned before the prefill branches, because they look up
            // WybranyWydatek in this same list, so the selected item is one of the objects the
            // view shows.
            Widok.DostepneWydatki = _wydatki.OrderByDescending(w => w.DataDodania).ToList();
            Widok.Pojazd = _pojazd;
            // Today with the time cut to midnight; a prefill branch replaces it with the expense
            // or service date.
            Widok.DataDodania = DateTime.Now.Date;
            Widok.JednostkaPrzebiegu = _pojazd.UstawieniaPojazdu.JednostkaPrzebiegu;

            var osoby = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            // By default the logged-in user's own entry in the group. If it is not found this
            // gives null, which the fallback after both branches handles.
            Widok.Osoba = osoby?.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba);
            Widok.WykluczZAnaliz = false;
            Widok.NaprawaPlanowana = false;
            Widok.NaprawaZakonczona = true;
            Widok.DostepneOpisyNapraw = _model.PobierzOpisyWSerwisach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneMiejscaNapraw = _model.PobierzMiejscaWSerwisach(_zalogowanyUzytkownik.IdGrupaOsob);

            // The expense's Komentarz becomes the repair description and its place becomes the
            // repair place. Its entry in the list is matched by IdWydatek and is null if the
            // expense is absent.
            if (_wydatekDoSerwisu != null)
            {
                Widok.OpisNaprawy = _wydatekDoSerwisu.Komentarz;
                Widok.DataDodania = _wydatekDoSerwisu.DataDodania;
                Widok.MiejsceNaprawy = _wydatekDoSerwisu.NazwaMiejscaWydatku;
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _wydatekDoSerwisu.IdOsoba);
                Widok.WybranyWydatek = Widok.DostepneWydatki?.FirstOrDefault(w => w.IdWydatek == _wydatekDoSerwisu.IdWydatek);
            }
            if (_serwisDoEdycji != null)
            {
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _serwisDoEdycji.IdOsoba);
                Widok.DataDodania = _serwisDoEdycji.DataDodania;
                Widok.WykluczZAnaliz = _serwisDoEdycji.WykluczZAnaliz;
                // IdWydatek is nullable. A service with no linked expense, or one linked to an
                // expense missing from the list, ends with nothing selected.
                Widok.WybranyWydatek = Widok.DostepneWydatki != null && _serwisDoEdycji.IdWydatek.HasValue
                    ? Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == _serwisDoEdycji.IdWydatek.Value)
                    : null;
                Widok.OpisNaprawy = _serwisDoEdycji.OpisNaprawy;
                Widok.MiejsceNaprawy = _serwisDoEdycji.MiejsceNaprawy;
                Widok.NaprawaPlanowana = _serwisDoEdycji.NaprawaPlanowana;
                Widok.NaprawaZakonczona = _serwisDoEdycji.NaprawaZakonczona;
                Widok.Przebieg = _serwisDoEdycji.Przebieg;
                Widok.Zalaczniki = _serwisDoEdycji.ZalacznikiPodzielone;
                Widok.DataPrzypomnienia = _serwisDoEdycji.DataPrzypomnienia;
                Widok.PrzebiegPrzypomnienia = _serwisDoEdycji.PrzebiegPrzypomnienia;
            }

            // Runs after both branches, so a person id that matches nobody in the group still ends
            // with the group's first person, or null for an empty group.
            if (Widok.Osoba == null) Widok.Osoba = osoby.FirstOrDefault();

            // Computed only after every value is filled in, and bindings are attached last, once
            // the view holds its final starting values.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// OK needs a person, a vehicle and a non-empty repair description; a description of spaces
        /// only still counts as filled.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return Widok.Osoba != null && Widok.Pojazd != null && !string.IsNullOrEmpty(Widok.OpisNaprawy);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (_model != null))
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }
    }
}
