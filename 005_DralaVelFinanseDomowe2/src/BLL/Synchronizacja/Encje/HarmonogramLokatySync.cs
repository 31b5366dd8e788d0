using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;
using _BazaDanych = DralaVel.FinanseDomowe2.DAL;
using _Encja = DralaVel.BazaDanych._KlasaBazowa.Encja;
using _TypEncji = DralaVel.FinanseDomowe2.TypEncji;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    /// <summary>
    /// Sync copy of a stored deposit offer. The numeric group id is replaced by that group's GUID,
    /// so the record can be matched on another device.
    /// </summary>
    public class HarmonogramLokatySync : EncjaBazowa
    {
        /// <summary>
        /// Pobranie typu encji
        /// </summary>
        public override _TypEncji TypEncji { get { return _TypEncji.HarmonogramLokaty; } }
        /// <summary>
        /// Zwrócenie opisu encji
        /// </summary>
        public override string OpisEncji { get { return "{0} '" + Nazwa + "'"; } }

        /// <summary>
        /// Grupa osób
        /// </summary>
        public string IdGrupaOsob { get; set; }

        /// <summary>
        /// Bank
        /// </summary>
        public string Bank { get; set; }

        /// <summary>
        /// Nazwa lokaty
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Okres depozytu
        /// </summary>
        public int OkresDepozytu { get; set; }

        /// <summary>
        /// Jednostka
        /// </summary>
        public int JednostkaDepozytu { get; set; }

        /// <summary>
        /// Oprocentowanie w skali roku
        /// </summary>
        public decimal OprocentowanieWSkaliRoku { get; set; }

        /// <summary>
        /// Oprocentowanie stałe w całym okresie lokaty
        /// </summary>
        public bool OprocentowanieStaleWCalymOkresieLokaty { get; set; }

        /// <summary>
        /// Co ile kapitalizowane są odsetki
        /// </summary>
        public int KapitalizacjaOdsetek { get; set; }

        /// <summary>
        /// Kwota minimalna
        /// </summary>
        public decimal KwotaMinimalna { get; set; }

        /// <summary>
        /// Kwota maksymalna
        /// </summary>
        public decimal KwotaMaksymalna { get; set; }

        /// <summary>
        /// Czy wymagane konto osobiste w tym banku
        /// </summary>
        public bool WymaganeKontoOsobisteWTymBanku { get; set; }

        /// <summary>
        /// Czy jest możliwość wcześniejszego zerwania lokaty
        /// </summary>
        public bool MozliwoscWczesniejszegoZerwaniaLokaty { get; set; }

        /// <summary>
        /// Warunki wcześniejszego zerwania lokaty
        /// </summary>
        public string WarunkiWczesniejszegoZerwaniaLokaty { get; set; }

        /// <summary>
        /// Pozostałe informacje
        /// </summary>
        public string PozostaleInformacje { get; set; }

        /// <summary>
        /// Komentarz
        /// </summary>
        public string Komentarz { get; set; }

        /// <summary>
        /// Harmonogram dodany przez uzytkownika
        /// </summary>
        public bool HarmonogramDodanyPrzezUzytkownika { get; set; }

        /// <summary>
        /// Data dodania
        /// </summary>
        public DateTime DataDodania { get; set; }

        /// <summary>
        /// Widoczność elementu
        /// </summary>
        public bool Widocznosc { get; set; }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        public HarmonogramLokatySync() : base()
        {
        }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        /// <param name="harmonogramLokaty">Harmonogram lokaty</param>
        /// <param name="wszystkieDane">Wszystkie dane</param>
        public HarmonogramLokatySync(_BazaDanych.Encje.HarmonogramLokaty harmonogramLokaty, IOknoGlowneView wszystkieDane) : this()
        {
            // The record's GUID becomes the sync id. The numeric database id is never copied.
            this.Id = harmonogramLokaty.GUID;
            this.Nazwa = harmonogramLokaty.Nazwa;
            this.Bank = harmonogramLokaty.Bank;
            this.OkresDepozytu = harmonogramLokaty.OkresDepozytu;
            // The enum is sent as its int value. Renumbering that enum would change how records
            // already sent are read.
            this.JednostkaDepozytu = (int)harmonogramLokaty.JednostkaDepozytu;
            this.OprocentowanieWSkaliRoku = harmonogramLokaty.OprocentowanieWSkaliRoku;
            this.OprocentowanieStaleWCalymOkresieLokaty = harmonogramLokaty.OprocentowanieStaleWCalymOkresieLokaty;
            // The capitalisation period is also sent as a raw int, so the enum numbering must stay
            // stable across devices.
            this.KapitalizacjaOdsetek = (int)harmonogramLokaty.KapitalizacjaOdsetek;
            this.KwotaMinimalna = harmonogramLokaty.KwotaMinimalna;
            this.KwotaMaksymalna = harmonogramLokaty.KwotaMaksymalna;
            this.WymaganeKontoOsobisteWTymBanku = harmonogramLokaty.WymaganeKontoOsobisteWTymBanku;
            this.MozliwoscWczesniejszegoZerwaniaLokaty = harmonogramLokaty.MozliwoscWczesniejszegoZerwaniaLokaty;
            this.WarunkiWczesniejszegoZerwaniaLokaty = harmonogramLokaty.WarunkiWczesniejszegoZerwaniaLokaty;
            this.PozostaleInformacje = harmonogramLokaty.PozostaleInformacje;
            this.Komentarz = harmonogramLokaty.Komentarz;
            this.HarmonogramDodanyPrzezUzytkownika = harmonogramLokaty.HarmonogramDodanyPrzezUzytkownika;
            this.DataDodania = harmonogramLokaty.DataDodania;
            this.Widocznosc = harmonogramLokaty.Widocznosc;
            // The modification date is copied from the stored record rather than set to now. This
            // keeps the source's own last-change time.
            this.DataModyfikacji = harmonogramLokaty.DataModyfikacji;

            // Precondition: the person group this offer belongs to must be in
            // wszystkieDane.GrupyOsob. If no match is found, FirstOrDefault returns null and
            // reading GUID on the next line throws.
            var wszystkieGrupyOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == harmonogramLokaty.IdGrupaOsob);
            // Only the group's GUID is kept. No group name is stored, unlike the person and
            // savings references in the other sync types.
            this.IdGrupaOsob = wszystkieGrupyOsob.GUID;
        }

        /// <summary>
        /// The enums travel as numbers; the group of persons is the signed-in user's.
        /// </summary>
        public override _Encja Encja(IOknoGlowneView wszystkieDane)
        {
            return new _BazaDanych.Encje.HarmonogramLokaty()
            {
                GUID = this.Id,
                Nazwa = this.Nazwa,
                Bank = this.Bank,
                OkresDepozytu = this.OkresDepozytu,
                JednostkaDepozytu = (JednostkaDepozytu)this.JednostkaDepozytu,
                OprocentowanieWSkaliRoku = this.OprocentowanieWSkaliRoku,
                OprocentowanieStaleWCalymOkresieLokaty = this.OprocentowanieStaleWCalymOkresieLokaty,
                KapitalizacjaOdsetek = (KapitalizacjaOdsetek)this.KapitalizacjaOdsetek,
                KwotaMinimalna = this.KwotaMinimalna,
                KwotaMaksymalna = this.KwotaMaksymalna,
                WymaganeKontoOsobisteWTymBanku = this.WymaganeKontoOsobisteWTymBanku,
                MozliwoscWczesniejszegoZerwaniaLokaty = this.MozliwoscWczesniejszegoZerwaniaLokaty,
                WarunkiWczesniejszegoZerwaniaLokaty = this.WarunkiWczesniejszegoZerwaniaLokaty,
                PozostaleInformacje = this.PozostaleInformacje,
                Komentarz = this.Komentarz,
                HarmonogramDodanyPrzezUzytkownika = this.HarmonogramDodanyPrzezUzytkownika,
                DataDodania = this.DataDodania,
                Widocznosc = this.Widocznosc,
                DataModyfikacji = this.DataModyfikacji,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob
            };
        }

        /// <summary>
        /// Przetworzenie danych json na wskazaną encję
        /// </summary>
        /// <param name="json">Dane jeson</param>
        public static HarmonogramLokatySync FromJson(string json)
        {
            // Only properties without JsonIgnore come back from JSON, so all values here come from
            // the payload.
            return DeserializeFromJson<HarmonogramLokatySync>(json);
        }
    }
}
