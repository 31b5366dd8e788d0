/*
 * Fills the add/edit motorcycle window. It runs the base initialization first, then loads engine
 * types, the people in the logged-in user's group and the currencies, and sets default values. If
 * a motorcycle was passed for editing, its stored values then replace those defaults. The fuel
 * choices depend on the engine type through WygenerujRodzajePaliw and RodzajePaliwaDlaSilnika. The
 * OK button state comes from the name, and bindings are attached last, once every view property
 * has its starting value.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajMotocyklPrezenter : OknoDodajPojazdPrezenter<IOknoDodajEdytujMotocyklView>
    {
        public OknoDodajMotocyklPrezenter(IOknoDodajEdytujMotocyklView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik,
            vPojazdMotocykl motocyklDoEdycji) : base(widok, bazaDanych, zalogowanyUzytkownik, motocyklDoEdycji) { }

        protected override void Inicjalizuj()
        {
            // Runs before everything below, which reads _model, _zalogowanyUzytkownik and
            // Pojazd.Ustawienia.
            base.Inicjalizuj();

            Widok.RodzajeSilnikow = WygenerujRodzajeSilnikow();
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DataDodania = DateTime.Now;
            Widok.IdOsoba = _zalogowanyUzytkownik.IdOsoba;
            Widok.IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob;
            Widok.RokProdukcji = null;
            Widok.DostepneWaluty = _model.PobierzWaluty();
            // Takes the user's currency from the loaded list by IdWaluta, so the selection is an
            // item of DostepneWaluty. It stays null when either the list or the user's currency is
            // missing.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta) : null;
            Widok.JestBadanyTechnicznie = true;
            Widok.JestUbezpieczony = true;
            Widok.JednostkiPrzebiegu = Pojazd.Ustawienia.JednostkiPrzebiegu;
            Widok.JednostkaPrzebiegu = "km";
            Widok.JednostkiMocy = Pojazd.Ustawienia.JednostkiMocy;
            Widok.JednostkaMocy = "KM";

            // Called after the defaults so an edited motorcycle's stored settings replace them;
            // with nothing to edit, the defaults stand.
            UstawWlasciwosciZEdytowanegoPojazdu();
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        protected override void UstawWlasciwosciZEdytowanegoPojazdu()
        {
            base.UstawWlasciwosciZEdytowanegoPojazdu();

            if (_pojazdDoEdycji != null)
            {
                Widok.NumerRejestracyjny = (_pojazdDoEdycji as vPojazdMotocykl).NumerRejestracyjny;
                Widok.RodzajSilnika = _pojazdDoEdycji.RodzajSilnika;
                // The fuel list is rebuilt from the stored engine type before the stored fuel is
                // assigned, so the selected fuel has a matching list. For a new motorcycle nothing
                // in this file sets RodzajePaliwa.
                Widok.RodzajePaliw = WygenerujRodzajePaliw(_pojazdDoEdycji.RodzajSilnika);
                Widok.Pojemnosc = (_pojazdDoEdycji as vPojazdMotocykl).Pojemnosc;
                Widok.RodzajPaliwa = _pojazdDoEdycji.RodzajPaliwa;
                Widok.Przebieg = _pojazdDoEdycji.Przebieg;
                Widok.MocSilnika = (_pojazdDoEdycji as vPojazdMotocykl).MocSilnika;
                Widok.JestBadanyTechnicznie = _pojazdDoEdycji.UstawieniaPojazdu.JestBadanyTechnicznie;
                Widok.JestUbezpieczony = _pojazdDoEdycji.UstawieniaPojazdu.JestUbezpieczony;
                Widok.JednostkaPrzebiegu = _pojazdDoEdycji.UstawieniaPojazdu.JednostkaPrzebiegu;
                Widok.JednostkaMocy = _pojazdDoEdycji.UstawieniaPojazdu.JednostkaMocy;
            }
        }

        public override bool PrzyciskOKAktywny()
        {
            // Only the name is required; a null or empty name keeps OK disabled.
            return !string.IsNullOrEmpty(Widok.Nazwa);
        }
        private Dictionary<RodzajSilnika, string> WygenerujRodzajeSilnikow()
        {
            Dictionary<RodzajSilnika, string> rodzajeSilnikow = new Dictionary<RodzajSilnika, string>();

            // Offers just these three engine types, not every RodzajSilnika value, so each key has
            // a case in RodzajePaliwaDlaSilnika.
            foreach (RodzajSilnika w in new[] { RodzajSilnika.Benzynowy, RodzajSilnika.Diesel, RodzajSilnika.Elektryczny })
            {
                rodzajeSilnikow.Add(w, w.GetEnumDescription());
            }

            return rodzajeSilnikow;
        }

        public Dictionary<RodzajPaliwa, string> WygenerujRodzajePaliw(RodzajSilnika? rodzajSilnika)
        {
            // A null engine type yields an empty dictionary. Otherwise each fuel from the mapping
            // becomes a key with its enum description as text, e.g. Diesel gives a single entry,
            // OlejNapedowy.
            return (rodzajSilnika != null ? RodzajePaliwaDlaSilnika(rodzajSilnika.Value) : new RodzajPaliwa[0])
                .ToDictionary(k => k, v => v.GetEnumDescription());
        }

        private RodzajPaliwa[] RodzajePaliwaDlaSilnika(RodzajSilnika rodzajSilnika)
        {
            switch (rodzajSilnika)
            {
                case RodzajSilnika.Benzynowy:
                    return new[] { default(RodzajPaliwa) };
                case RodzajSilnika.Diesel:
                    return new[] { RodzajPaliwa.OlejNapedowy };
                case RodzajSilnika.Elektryczny:
                    return new[] { RodzajPaliwa.Prad };
                default:
                    // Reached for any engine type outside the three offered by
                    // WygenerujRodzajeSilnikow.
                    throw new NotSupportedException($"Nieobsługiwany rodzaj silnika {rodzajSilnika}");
            }
        }
    }
}
