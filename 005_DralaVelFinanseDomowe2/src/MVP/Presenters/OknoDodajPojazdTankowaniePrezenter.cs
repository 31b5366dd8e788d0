/*
 * Drives the window for adding or editing a vehicle fill-up. One constructor edits an existing
 * fill-up and the other starts a new one from an expense. Each constructor validates the shared
 * inputs, stores at most one of the two optional sources, then calls Inicjalizuj. Inicjalizuj
 * creates its own OknaPojazdowModel, fills lists and defaults on the view, then copies values from
 * whichever source is present, resolving person and expense ids against the loaded lists. OK is
 * enabled once a person, a vehicle and a positive amount are set, and Dispose releases the model
 * this presenter created.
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
    public class OknoDodajPojazdTankowaniePrezenter : BazowyPrezenter<IOknoDodajEdytujPojazdTankowanie>
    {
        /// <summary>
        /// Created in Inicjalizuj and owned by this presenter; Dispose releases it and sets it to
        /// null.
        /// </summary>
        private OknaPojazdowModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly vPojazd _pojazd;
        /// <summary>
        /// Set only by the first constructor; when it is null, no stored fill-up values are copied.
        /// </summary>
        private readonly vPojazdTankowanie _tankowanieDoEdycji;
        private readonly IList<vWydatek> _wydatki;
        /// <summary>
        /// Set only by the second constructor; supplies the comment, date, station, person and
        /// first linked expense.
        /// </summary>
        private readonly vWydatek _wydatekDoTankowania;

        /// <summary>
        /// Edits an existing fill-up. tankowanieDoEdycji is not checked, so null opens the form
        /// with only the defaults.
        /// </summary>
        public OknoDodajPojazdTankowaniePrezenter(IOknoDodajEdytujPojazdTankowanie widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd,
            IList<vWydatek> wszystkieWydatki, vPojazdTankowanie tankowanieDoEdycji) : base(widok)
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
            _tankowanieDoEdycji = tankowanieDoEdycji;
            _wydatki = wszystkieWydatki;

            Inicjalizuj();
        }

        /// <summary>
        /// Starts a fill-up from an expense. wydatekDoTankowania is not checked, so null leaves the
        /// form at its defaults.
        /// </summary>
        public OknoDodajPojazdTankowaniePrezenter(IOknoDodajEdytujPojazdTankowanie widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd,
            IList<vWydatek> wszystkieWydatki, vWydatek wydatekDoTankowania) : base(widok)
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
            _wydatekDoTankowania = wydatekDoTankowania;
            _wydatki = wszystkieWydatki;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // The model must exist before the lookups below use it.
            _model = new OknaPojazdowModel(_bazaDanych);

            // Newest expenses come first. ToList builds a new list, so this ordering does not
            // reorder _wydatki itself.
            Widok.DostepneWydatki = _wydatki.OrderByDescending(w => w.DataDodania).ToList();
            Widok.Pojazd = _pojazd;
            Widok.RodzajPaliwa = _pojazd.RodzajPaliwa;
            Widok.JednostkaPrzebiegu = _pojazd.UstawieniaPojazdu.JednostkaPrzebiegu;
            // Date part only, so the default time is midnight of today.
            Widok.DataDodania = DateTime.Now.Date;
            Widok.WykluczZAnaliz = false;

            var osobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            // Defaults to the logged-in person when that person is found in the group.
            Widok.Osoba = osobyWGrupie?.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba);
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWTankowaniu(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneStacjePaliw = _model.PobierzStacjePaliwWTankowaniu(_zalogowanyUzytkownik.IdGrupaOsob);

            // At most one of this block and the next can run, because each constructor assigns
            // only one of the two fields.
            if (_wydatekDoTankowania != null)
            {
                Widok.Komentarz = _wydatekDoTankowania.Komentarz;
                Widok.DataDodania = _wydatekDoTankowania.DataDodania;
                Widok.StacjaPaliw = _wydatekDoTankowania.NazwaMiejscaWydatku;
                Widok.Osoba = osobyWGrupie.FirstOrDefault(w => w.IdOsoba == _wydatekDoTankowania.IdOsoba);
                // Looks the expense up in the loaded list by id, so the selection is the list's
                // own item; null if it is absent.
                Widok.WybranyWydatek1 = Widok.DostepneWydatki?.FirstOrDefault(w => w.IdWydatek == _wydatekDoTankowania.IdWydatek);
            }

            if (_tankowanieDoEdycji != null)
            {
                // Replaces the defaults set above, including date, fuel and person, with the
                // stored fill-up's values.
                Widok.Tankowanie1 = _tankowanieDoEdycji.Tankowanie1;
                Widok.Tankowanie2 = _tankowanieDoEdycji.Tankowanie2;
                Widok.Tankowanie3 = _tankowanieDoEdycji.Tankowanie3;
                Widok.CenaPaliwa1 = _tankowanieDoEdycji.CenaPaliwa1;
                Widok.CenaPaliwa2 = _tankowanieDoEdycji.CenaPaliwa2;
                Widok.CenaPaliwa3 = _tankowanieDoEdycji.CenaPaliwa3;
                Widok.Przebieg = _tankowanieDoEdycji.Przebieg;
                Widok.RodzajPaliwa = _tankowanieDoEdycji.RodzajPaliwa;
                Widok.Komentarz = _tankowanieDoEdycji.Komentarz;
                Widok.DataDodania = _tankowanieDoEdycji.DataDodania;
                Widok.WykluczZAnaliz = _tankowanieDoEdycji.WykluczZAnaliz;
                Widok.RodzajTankowania1 = _tankowanieDoEdycji.RodzajTankowania1;
                Widok.RodzajTankowania2 = _tankowanieDoEdycji.RodzajTankowania2;
                Widok.RodzajTankowania3 = _tankowanieDoEdycji.RodzajTankowania3;
                Widok.StacjaPaliw = _tankowanieDoEdycji.StacjaPaliw;
                Widok.KolumnaFloat1 = _tankowanieDoEdycji.KolumnaFloat1;
                Widok.KolumnaFloat2 = _tankowanieDoEdycji.KolumnaFloat2;
                Widok.KolumnaFloat3 = _tankowanieDoEdycji.KolumnaFloat3;
                Widok.KolumnaString1 = _tankowanieDoEdycji.KolumnaString1;
                Widok.KolumnaString2 = _tankowanieDoEdycji.KolumnaString2;
                Widok.KolumnaString3 = _tankowanieDoEdycji.KolumnaString3;
                Widok.Osoba = osobyWGrupie.FirstOrDefault(w => w.IdOsoba == _tankowanieDoEdycji.IdOsoba);
                // Each of the three links is null when its stored id is null or no loaded expense
                // has that id.
                Widok.WybranyWydatek1 = (Widok.DostepneWydatki != null && _tankowanieDoEdycji.IdWydatek1 != null) ? Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == _tankowanieDoEdycji.IdWydatek1.Value) : null;
                Widok.WybranyWydatek2 = (Widok.DostepneWydatki != null && _tankowanieDoEdycji.IdWydatek2 != null) ? Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == _tankowanieDoEdycji.IdWydatek2.Value) : null;
                Widok.WybranyWydatek3 = (Widok.DostepneWydatki != null && _tankowanieDoEdycji.IdWydatek3 != null) ? Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == _tankowanieDoEdycji.IdWydatek3.Value) : null;
            }

            // Falls back to the first person in the group when no earlier step found a match, e.g.
            // a stored IdOsoba that is not in osobyWGrupie.
            if (Widok.Osoba == null)
            {
                Widok.Osoba = osobyWGrupie.FirstOrDefault();
            }

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        public bool PrzyciskOKAktywny()
        {
            // Needs a person, a vehicle and at least one positive amount. With Tankowanie1 = 0 and
            // Tankowanie2 = 12.5, OK is enabled; with all three at 0, it is not.
            if (Widok.Osoba != null && Widok.Pojazd != null)
            {
                return Widok.Tankowanie1 > 0 || Widok.Tankowanie2 > 0 || Widok.Tankowanie3 > 0;
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Setting _model to null makes a second Dispose call skip it.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }
    }
}
