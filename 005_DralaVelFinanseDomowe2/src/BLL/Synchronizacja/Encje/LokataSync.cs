/*
 * Converts a deposit between its local database form and a record that Newtonsoft can serialize
 * for synchronization. The constructor copies the deposit's own fields. It replaces each local
 * integer key for the schedule, person and savings entry with the GUID of the matching item from
 * the IOknoGlowneView collections, and it caches their display names and one history balance.
 * Encja goes the other way: it resolves those GUIDs back to local keys and fills a vLokata.
 * FromJson rebuilds an instance from text, and the fields marked JsonIgnore are never part of that
 * text.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Newtonsoft.Json;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class LokataSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.Lokata;

        /// <summary>
        /// This is a format pattern. The {0} slot is left open for the caller's text, and the
        /// deposit name follows in single quotes, so Nazwa Roczna gives {0} 'Roczna'.
        /// </summary>
        public override String OpisEncji => "{0} '" + Nazwa + "'";

        public Int32 JednostkaDepozytu { get; set; }
        /// <summary>
        /// The JSON key stays AktualizujOszczednosc whatever the property is called, so renaming
        /// the property does not change the wire format.
        /// </summary>
        [JsonProperty("AktualizujOszczednosc")]
        public Boolean AktualizujAutomatycznieOszczednosc { get; set; }
        
        public String Nazwa { get; set; }
        public Decimal Kwota { get; set; }
        public DateTime DataRozpoczecia { get; set; }
        public Int32 OkresLokaty { get; set; }
        public Boolean Aktywna { get; set; }
        public String Komentarz { get; set; }
        public Boolean InformujGdyKoniecLokaty { get; set; }
        public DateTime? DataZakonczenia { get; set; }

        public String IdHarmonogramLokaty { get; set; }
        /// <summary>
        /// This and the other JsonIgnore names below are display values set only by the
        /// constructor. Newtonsoft neither writes nor reads them, so they are null on an instance
        /// built by FromJson.
        /// </summary>
        [JsonIgnore]
        public String HarmonogramLokatyNazwa { get; set; }

        public String IdOsoba { get; set; }
        [JsonIgnore]
        public String NazwaOsoby { get; set; }

        public String IdOszczednosc { get; set; }
        [JsonIgnore]
        public String NazwaOszczednosci { get; set; }
        [JsonIgnore]
        public String WalutaSkrot { get; set; }

        /// <summary>
        /// This is sent under the key Saldo and stays null when the deposit has no history entries.
        /// Encja does not carry it back.
        /// </summary>
        [JsonProperty("Saldo")]
        public Decimal? HistoriaOperacjiSaldo { get; set; }

        public LokataSync()
        {

        }

        public LokataSync(Lokata lokata, IOknoGlowneView wszystkieDane)
            : this()
        {
            this.Id = lokata.GUID;

            // The enum is kept as its integer value so the JSON holds a number, and Encja casts it
            // back to JednostkaDepozytu.
            this.JednostkaDepozytu = (Int32)lokata.JednostkaDepozytu;
            this.AktualizujAutomatycznieOszczednosc = lokata.AktualizujAutomatycznieOszczednosc;
            this.Nazwa = lokata.Nazwa;
            this.Kwota = lokata.Kwota;
            this.DataRozpoczecia = lokata.DataRozpoczecia;
            this.OkresLokaty = lokata.OkresLokaty;
            this.Aktywna = lokata.Aktywna;
            this.Komentarz = lokata.Komentarz;
            this.InformujGdyKoniecLokaty = lokata.InformujGdyKoniecLokaty;
            this.DataZakonczenia = lokata.DataZakonczenia;
            this.DataModyfikacji = lokata.DataModyfikacji;

            // The schedule may be absent. Its GUID is copied, and its bank name as display text.
            var harmonogram = wszystkieDane.HarmonogramyLokat.FirstOrDefault(f => f.IdHarmonogramLokaty == lokata.IdHarmonogramLokaty);
            this.IdHarmonogramLokaty = harmonogram?.GUID;
            this.HarmonogramLokatyNazwa = harmonogram?.BankNazwa;

            // Local integer keys do not travel: the person is found by IdOsoba, and only its GUID
            // and display name are kept.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == lokata.IdOsoba);
            this.IdOsoba = osoba.GUID;
            this.NazwaOsoby = osoba.NazwaWyswietlana;

            // The savings entry is matched in the same way, and it also supplies the currency code
            // shown with the amount.
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == lokata.IdOszczednosc);
            this.IdOszczednosc = oszczednosc.GUID;
            this.NazwaOszczednosci = oszczednosc.Nazwa;
            this.WalutaSkrot = oszczednosc.WalutaSkrot;

            // Only the Saldo of element 0 is kept, so an empty history leaves the property null.
            var historiaOperacji = OknoGlownePrezenter.PobierzHistorieDlaEncji(lokata, wszystkieDane);
            if (historiaOperacji.Count > 0)
            {
                this.HistoriaOperacjiSaldo = historiaOperacji[0].Saldo;
            }
        }
        
        /// <summary>
        /// Each GUID is resolved against the same collections that the constructor used. Missing
        /// matches are handled differently: the schedule fields become null, the person falls back
        /// to the logged-in user, and the savings key becomes -1 with a null name and currency.
        /// IdGrupaOsob is always taken from the logged-in user.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var harmonogram = wszystkieDane.HarmonogramyLokat.FirstOrDefault(f => f.GUID == this.IdHarmonogramLokaty);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == this.IdOszczednosc);

            return new vLokata()
            {
                GUID = this.Id,
                JednostkaDepozytu = (JednostkaDepozytu)this.JednostkaDepozytu,
                AktualizujAutomatycznieOszczednosc = this.AktualizujAutomatycznieOszczednosc,
                Nazwa = this.Nazwa,
                Kwota = this.Kwota,
                DataRozpoczecia = this.DataRozpoczecia,
                OkresLokaty = this.OkresLokaty,
                Aktywna = this.Aktywna,
                Komentarz = this.Komentarz,
                InformujGdyKoniecLokaty = this.InformujGdyKoniecLokaty,
                DataZakonczenia = this.DataZakonczenia,
                DataModyfikacji = this.DataModyfikacji,

                IdHarmonogramLokaty = harmonogram?.IdHarmonogramLokaty,
                HarmonogramLokatyNazwa = harmonogram?.BankNazwa,
                HarmonogramLokatyBank = harmonogram?.Bank,
                HarmonogramLokatyJednostkaDepozytu = harmonogram?.JednostkaDepozytu,
                HarmonogramLokatyKapitalizacjaOdsetek = harmonogram?.KapitalizacjaOdsetek,
                HarmonogramLokatyOkresDepozytu = harmonogram?.OkresDepozytu,
                HarmonogramLokatyOprocentowanieWSkaliRoku = harmonogram?.OprocentowanieWSkaliRoku,

                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdOszczednosc = oszczednosc?.IdOszczednosc ?? -1,
                NazwaOszczednosci = oszczednosc?.Nazwa,
                WalutaSkrot = oszczednosc?.WalutaSkrot
            };
        }

        /// <summary>
        /// This delegates to the base class's generic helper. Only the properties that are not
        /// JsonIgnore can come back filled.
        /// </summary>
        public static LokataSync FromJson(String json)
        {
            return DeserializeFromJson<LokataSync>(json);
        }
    }
}
