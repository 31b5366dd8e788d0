/*
 * Fills the add-or-edit window for a deposit schedule and decides when its OK button is enabled.
 * The constructor stores the database, the logged-in user and an optional schedule to edit, then
 * calls Inicjalizuj. Inicjalizuj creates the model over the database, loads the choice lists for
 * the user's person group, writes default values to the view and, in edit mode, overwrites them
 * with the schedule's own values. It then evaluates the OK rule and passes the model to the view
 * for bindings. Dispose releases the model.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajHarmonogramLokatyPrezenter : BazowyPrezenter<IOknoDodajHarmonogramLokatyView>
    {
        /// <summary>
        /// Not readonly because Inicjalizuj creates it and Dispose sets it back to null after
        /// disposing it.
        /// </summary>
        private OknoDodajHarmonogramLokatyModel _model;

        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means a new schedule is being added; a non-null value switches Inicjalizuj into
        /// edit mode.
        /// </summary>
        private readonly HarmonogramLokaty _harmonogramLokatyDoEdycji;

        public OknoDodajHarmonogramLokatyPrezenter(IOknoDodajHarmonogramLokatyView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, HarmonogramLokaty harmonogramLokatyDoEdycji) : base(widok)
        {
            // The database and the user are required, but the schedule to edit may be null, so it
            // is not checked.
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Zalogowany uzytkownik");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _harmonogramLokatyDoEdycji = harmonogramLokatyDoEdycji;

            // Runs only after every field is assigned, because Inicjalizuj reads all of them.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajHarmonogramLokatyModel(_bazaDanych);

            Widok.JednostkiDepozytu = WygenerujJednostkiDepozytu();
            Widok.KapitalizacjeOdsetek = WygenerujKapitalizacjeOdsetek();
            // Banks, comments and names are all looked up by the logged-in user's IdGrupaOsob, so
            // the choices come only from that group's schedules.
            Widok.DostepneBanki = _model.PobierzBankiWHarmonogramach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWHarmonogramach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneNazwyHarmonogramow = _model.PobierzNazwyWHarmonogramach(_zalogowanyUzytkownik.IdGrupaOsob);

            // Defaults for a new schedule: today's date with the time cut off, a period of 1
            // month, interest capitalised after the contract period, marked as user-added and
            // visible.
            Widok.DataDodania = DateTime.Now.Date;
            Widok.GrupaOsob = _model.PobierzGrupeOsob(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.OkresDepozytu = 1;
            Widok.JednostkaDepozytu = JednostkaDepozytu.Miesiac;
            Widok.KapitalizacjaOdsetek = KapitalizacjaOdsetek.PoOkresieUmowy;
            Widok.HarmonogramDodanyPrzezUzytkownika = true;
            Widok.Widocznosc = true;

            // Edit mode replaces every default with the stored value; the person group comes from
            // the schedule's own IdGrupaOsob, not from the logged-in user.
            if (_harmonogramLokatyDoEdycji != null)
            {
                Widok.Nazwa = _harmonogramLokatyDoEdycji.Nazwa;
                Widok.Bank = _harmonogramLokatyDoEdycji.Bank;
                Widok.OprocentowanieWSkaliRoku = _harmonogramLokatyDoEdycji.OprocentowanieWSkaliRoku;
                Widok.OprocentowanieStaleWCalymOkresieLokaty = _harmonogramLokatyDoEdycji.OprocentowanieStaleWCalymOkresieLokaty;
                Widok.KwotaMinimalna = _harmonogramLokatyDoEdycji.KwotaMinimalna;
                Widok.KwotaMaksymalna = _harmonogramLokatyDoEdycji.KwotaMaksymalna;
                Widok.WymaganeKontoOsobisteWTymBanku = _harmonogramLokatyDoEdycji.WymaganeKontoOsobisteWTymBanku;
                Widok.MozliwoscWczesniejszegoZerwaniaLokaty = _harmonogramLokatyDoEdycji.MozliwoscWczesniejszegoZerwaniaLokaty;
                Widok.WarunkiWczesniejszegoZerwaniaLokaty = _harmonogramLokatyDoEdycji.WarunkiWczesniejszegoZerwaniaLokaty;
                Widok.DataDodania = _harmonogramLokatyDoEdycji.DataDodania;
                Widok.GrupaOsob = _model.PobierzGrupeOsob(_harmonogramLokatyDoEdycji.IdGrupaOsob);
                Widok.OkresDepozytu = _harmonogramLokatyDoEdycji.OkresDepozytu;
                Widok.JednostkaDepozytu = _harmonogramLokatyDoEdycji.JednostkaDepozytu;
                Widok.KapitalizacjaOdsetek = _harmonogramLokatyDoEdycji.KapitalizacjaOdsetek;
                Widok.HarmonogramDodanyPrzezUzytkownika = _harmonogramLokatyDoEdycji.HarmonogramDodanyPrzezUzytkownika;
                Widok.PozostaleInformacje = _harmonogramLokatyDoEdycji.PozostaleInformacje;
                Widok.Komentarz = _harmonogramLokatyDoEdycji.Komentarz;
                Widok.Widocznosc = _harmonogramLokatyDoEdycji.Widocznosc;
            }

            // Evaluated after all values are written, so an edited schedule that already meets the
            // rule starts with OK enabled.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // Bindings are set last, after the view holds its starting values.
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// OK needs a non-blank name and bank, an annual rate above 0, a period above 0 and both
        /// amount limits at least 0; for example a rate of 0 or a period of 0 returns false, while
        /// a minimum amount of 0 is accepted.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return !string.IsNullOrWhiteSpace(Widok.Nazwa) && !string.IsNullOrWhiteSpace(Widok.Bank) && Widok.OprocentowanieWSkaliRoku > 0 && Widok.OkresDepozytu > 0 && Widok.KwotaMinimalna >= 0 && Widok.KwotaMaksymalna >= 0;
        }

        /// <summary>
        /// The model is disposed only on an explicit Dispose call, not from a finalizer, and the
        /// base class is always called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Public and static, so it can be used without a presenter; maps each JednostkaDepozytu
        /// value from Enum.GetValues to its description, in the order GetValues returns them.
        /// </summary>
        public static Dictionary<JednostkaDepozytu, string> WygenerujJednostkiDepozytu()
        {
            var przedzialy = new Dictionary<JednostkaDepozytu, string>();

            foreach (JednostkaDepozytu przedzial in Enum.GetValues(typeof(JednostkaDepozytu)))
            {
                przedzialy.Add(przedzial, przedzial.GetEnumDescription());
            }

            return przedzialy;
        }

        /// <summary>
        /// Builds the same kind of value-to-description map for KapitalizacjaOdsetek, used as the
        /// capitalisation choice list.
        /// </summary>
        public static Dictionary<KapitalizacjaOdsetek, string> WygenerujKapitalizacjeOdsetek()
        {
            var kapitalizacje = new Dictionary<KapitalizacjaOdsetek, string>();

            foreach (KapitalizacjaOdsetek kapitalizacja in Enum.GetValues(typeof(KapitalizacjaOdsetek)))
            {
                kapitalizacje.Add(kapitalizacja, kapitalizacja.GetEnumDescription());
            }

            return kapitalizacje;
        }
    }
}
