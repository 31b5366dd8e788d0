/*
 * Fills the add/edit bicycle window in the same order as the other vehicle presenters: base
 * initialization, lists and defaults, the edited bicycle's values, the OK button state, and
 * finally bindings. It has no engine, fuel or power fields, and it defaults to no technical
 * inspection while keeping insurance on.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajRowerPrezenter : OknoDodajPojazdPrezenter<IOknoDodajEdytujRowerView>
    {
        /// <summary>
        /// rowerDoEdycji defaults to null, which opens the window for a new bicycle.
        /// </summary>
        public OknoDodajRowerPrezenter(IOknoDodajEdytujRowerView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik,
            vPojazdRower rowerDoEdycji = null) : base(widok, bazaDanych, zalogowanyUzytkownik, rowerDoEdycji) { }
        protected override void Inicjalizuj()
        {
            base.Inicjalizuj();

            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DataDodania = DateTime.Now;
            Widok.IdOsoba = _zalogowanyUzytkownik.IdOsoba;
            Widok.IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob;
            Widok.RokProdukcji = null;
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta) : null;
            Widok.JestBadanyTechnicznie = false;
            Widok.JestUbezpieczony = true;
            Widok.JednostkiPrzebiegu = Pojazd.Ustawienia.JednostkiPrzebiegu;
            Widok.JednostkaPrzebiegu = "km";

            // Runs after the defaults so an edited bicycle's stored settings override them.
            UstawWlasciwosciZEdytowanegoPojazdu();
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        protected override void UstawWlasciwosciZEdytowanegoPojazdu()
        {
            base.UstawWlasciwosciZEdytowanegoPojazdu();
            if (_pojazdDoEdycji != null)
            {
                // Adds only the serial number, the two flags and the mileage unit on top of what
                // the base method sets.
                Widok.NumerSeryjny = (_pojazdDoEdycji as vPojazdRower).NumerSeryjny;
                Widok.JestBadanyTechnicznie = _pojazdDoEdycji.UstawieniaPojazdu.JestBadanyTechnicznie;
                Widok.JestUbezpieczony = _pojazdDoEdycji.UstawieniaPojazdu.JestUbezpieczony;
                Widok.JednostkaPrzebiegu = _pojazdDoEdycji.UstawieniaPojazdu.JednostkaPrzebiegu;
            }
        }

        public override bool PrzyciskOKAktywny()
        {
            // The name alone decides whether OK is enabled; a null or empty name keeps it off.
            return !string.IsNullOrEmpty(Widok.Nazwa);
        }
    }
}
