/*
 * Converts a standing transfer order between the local database entity and a synchronization form
 * that Newtonsoft.Json serializes. The constructor that takes a ZlecenieStalePrzelewu copies the
 * plain values and swaps the local integer keys of the person, the source and target savings and
 * the repaid debt for their GUIDs, which it looks up in the collections exposed by
 * IOknoGlowneView. Encja does the reverse: it resolves those GUIDs back to integer keys and fills
 * in display names and currency data, with defaults when a lookup fails. FromJson rebuilds an
 * instance from a JSON payload. Properties marked JsonIgnore hold display data only and never
 * appear in the JSON.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class ZlecenieStalePrzelewSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.ZlecenieStalePrzelewow;

        /// <summary>
        /// The "{0}" placeholder is left for a later string.Format by the caller, while Nazwa is
        /// inserted now; for example, Nazwa "Czynsz" gives "{0} 'Czynsz'".
        /// </summary>
        public override string OpisEncji => "{0} '" + Nazwa + "'";

        #region Kolumny encji

        /// <summary>
        /// The JSON key is IdOszczednosc, without the Z suffix, so the property name and the wire
        /// name differ; renaming the key would stop existing payloads from mapping onto this
        /// property.
        /// </summary>
        [JsonProperty("IdOszczednosc")]
        public string IdOszczednoscZ { get; set; }

        /// <summary>
        /// Set only by the conversion constructor; an instance built by FromJson leaves this null
        /// because the field is never serialized.
        /// </summary>
        [JsonIgnore]
        public string NazwaOszczednosciZ { get; set; }

        /// <summary>
        /// Currency abbreviation of the source savings, also filled only by the conversion
        /// constructor.
        /// </summary>
        [JsonIgnore]
        public string WalutaZSkrot { get; set; }

        /// <summary>
        /// GUID of the target savings; it stays null when the constructor finds no savings matching
        /// the entity's target key.
        /// </summary>
        public string IdOszczednoscNa { get; set; }

        [JsonIgnore]
        public string NazwaOszczednosciNa { get; set; }

        public string IdOsoba { get; set; }

        [JsonIgnore]
        public string NazwaOsoby { get; set; }

        public string Nazwa { get; set; }

        public decimal Kwota { get; set; }

        public decimal Mnoznik { get; set; }

        /// <summary>
        /// Enum values are stored as int for JSON and cast back to the enums in Encja; the same
        /// applies to TypZleceniaStalego.
        /// </summary>
        public int Czestotliwosc { get; set; }

        public int TypZleceniaStalego { get; set; }

        public DateTime DataRozpoczecia { get; set; }

        public DateTime? DataZakonczenia { get; set; }

        public int? LiczbaPowtorzenZleceniaStalego { get; set; }

        public bool Aktywne { get; set; }

        public string Komentarz { get; set; }

        public string NumerTransakcji { get; set; }

        public bool WykluczZAnaliz { get; set; }

        public bool AktualizujAutomatycznieOszczednosc { get; set; }

        public int? DzienOkresuRozliczeniowego { get; set; }

        /// <summary>
        /// Short keys KS1 to KS8 keep the payload compact; the JSON names, not the property names,
        /// must stay stable.
        /// </summary>
        [JsonProperty("KS1")]
        public string KolumnaString1 { get; set; }

        [JsonProperty("KS2")]
        public string KolumnaString2 { get; set; }

        [JsonProperty("KS3")]
        public string KolumnaString3 { get; set; }

        [JsonProperty("KS4")]
        public string KolumnaString4 { get; set; }

        [JsonProperty("KS5")]
        public string KolumnaString5 { get; set; }

        [JsonProperty("KS6")]
        public string KolumnaString6 { get; set; }

        [JsonProperty("KS7")]
        public string KolumnaString7 { get; set; }

        [JsonProperty("KS8")]
        public string KolumnaString8 { get; set; }

        /// <summary>
        /// Despite the Float name, these are nullable decimals, copied unchanged in both
        /// directions.
        /// </summary>
        [JsonProperty("KF1")]
        public decimal? KolumnaFloat1 { get; set; }

        [JsonProperty("KF2")]
        public decimal? KolumnaFloat2 { get; set; }

        [JsonProperty("KF3")]
        public decimal? KolumnaFloat3 { get; set; }

        [JsonProperty("KF4")]
        public decimal? KolumnaFloat4 { get; set; }

        [JsonProperty("KF5")]
        public decimal? KolumnaFloat5 { get; set; }

        [JsonProperty("KF6")]
        public decimal? KolumnaFloat6 { get; set; }

        [JsonProperty("KF7")]
        public decimal? KolumnaFloat7 { get; set; }

        [JsonProperty("KF8")]
        public decimal? KolumnaFloat8 { get; set; }

        public string Tagi { get; set; }


        /// <summary>
        /// GUID of the repaid debt; it is set only when the matched savings entry is a vDlug.
        /// </summary>
        public string IdDlugSplacany { get; set; }

        [JsonIgnore]
        public string NazwaDlugu { get; set; }

        #endregion
        /// <summary>
        /// Empty constructor so the JSON deserializer can create an instance and then set its
        /// properties.
        /// </summary>
        public ZlecenieStalePrzelewSync()
        {

        }
        /// <summary>
        /// Builds the sync form from a local entity, using wszystkieDane to turn integer foreign
        /// keys into GUIDs and display names.
        /// </summary>
        public ZlecenieStalePrzelewSync(ZlecenieStalePrzelewu zlecenie, IOknoGlowneView wszystkieDane) : this()
        {
            Id = zlecenie.GUID;
            Nazwa = zlecenie.Nazwa;
            Kwota = zlecenie.Kwota;
            Mnoznik = zlecenie.Mnoznik;
            Czestotliwosc = (int) zlecenie.Czestotliwosc;
            TypZleceniaStalego = (int) zlecenie.TypZleceniaStalego;

            DataRozpoczecia = zlecenie.DataRozpoczecia;
            DataZakonczenia = zlecenie.DataZakonczenia;
            LiczbaPowtorzenZleceniaStalego = zlecenie.LiczbaPowtorzenZleceniaStalego;
            Aktywne = zlecenie.Aktywne;
            Komentarz = zlecenie.Komentarz;
            NumerTransakcji = zlecenie.NumerTransakcji;
            WykluczZAnaliz = zlecenie.WykluczZAnaliz;
            AktualizujAutomatycznieOszczednosc = zlecenie.AktualizujAutomatycznieOszczednosc;
            DzienOkresuRozliczeniowego = zlecenie.DzienOkresuRozliczeniowego;

            KolumnaString1 = zlecenie.KolumnaString1;
            KolumnaString2 = zlecenie.KolumnaString2;
            KolumnaString3 = zlecenie.KolumnaString3;
            KolumnaString4 = zlecenie.KolumnaString4;
            KolumnaString5 = zlecenie.KolumnaString5;
            KolumnaString6 = zlecenie.KolumnaString6;
            KolumnaString7 = zlecenie.KolumnaString7;
            KolumnaString8 = zlecenie.KolumnaString8;
            KolumnaFloat1 = zlecenie.KolumnaFloat1;
            KolumnaFloat2 = zlecenie.KolumnaFloat2;
            KolumnaFloat3 = zlecenie.KolumnaFloat3;
            KolumnaFloat4 = zlecenie.KolumnaFloat4;
            KolumnaFloat5 = zlecenie.KolumnaFloat5;
            KolumnaFloat6 = zlecenie.KolumnaFloat6;
            KolumnaFloat7 = zlecenie.KolumnaFloat7;
            KolumnaFloat8 = zlecenie.KolumnaFloat8;
            Tagi = zlecenie.Tagi;
            this.DataModyfikacji = zlecenie.DataModyfikacji;

            // The person and the source savings are looked up by integer key and their members are
            // read straight away, with no null-conditional step.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == zlecenie.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var oszczednoscZ = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == zlecenie.IdOszczednosc);
            IdOszczednoscZ = oszczednoscZ.GUID;
            NazwaOszczednosciZ = oszczednoscZ.Nazwa;
            WalutaZSkrot = oszczednoscZ.WalutaSkrot;


            // The target savings is optional, so the ?. operator leaves the GUID and name null
            // when there is no match.
            var oszczednoscNA = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == zlecenie.IdOszczednoscNa);
            IdOszczednoscNa = oszczednoscNA?.GUID;
            NazwaOszczednosciNa = oszczednoscNA?.Nazwa;

            // The debt is searched among the savings; the as cast yields null when the matched
            // entry is not a vDlug, so a plain savings entry with that key is not treated as a
            // debt.
            var dlugSplacany = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == zlecenie.IdDlugSplacany) as vDlug;
            IdDlugSplacany = dlugSplacany?.GUID;
            NazwaDlugu = dlugSplacany?.Nazwa;
        }

        /// <summary>
        /// Rebuilds a vZlecenieStalePrzelewu from the sync data, resolving each GUID against
        /// wszystkieDane; a null GUID or one with no match gives null from FirstOrDefault.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var oszczedZ = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednoscZ);
            var oszczedNa = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednoscNa);
            var dlugSplacany = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdDlugSplacany) as vDlug;

            // Fallbacks inside this initializer work as follows. An unknown person becomes the
            // logged-in user, and IdGrupaOsob always comes from the logged-in user. An unknown
            // source savings gives IdOszczednosc -1 and takes the currency of Waluty[0]. An
            // unknown target gives IdOszczednoscNa null, yet its currency fields still come from
            // Waluty[0]. The enum casts accept any int value.
            return new vZlecenieStalePrzelewu()
            {
                GUID = Id,
                Nazwa = Nazwa,
                Kwota = Kwota,
                Mnoznik = Mnoznik,
                Czestotliwosc = (Czestotliwosc)Czestotliwosc,
                TypZleceniaStalego = (TypZleceniaStalego)TypZleceniaStalego,
                DataRozpoczecia = DataRozpoczecia,
                DataZakonczenia = DataZakonczenia,
                LiczbaPowtorzenZleceniaStalego = LiczbaPowtorzenZleceniaStalego,
                Aktywne = Aktywne,
                Komentarz = Komentarz,
                NumerTransakcji = NumerTransakcji,
                WykluczZAnaliz = WykluczZAnaliz,
                AktualizujAutomatycznieOszczednosc = AktualizujAutomatycznieOszczednosc,
                DzienOkresuRozliczeniowego = DzienOkresuRozliczeniowego,

                KolumnaString1 = KolumnaString1,
                KolumnaString2 = KolumnaString2,
                KolumnaString3 = KolumnaString3,
                KolumnaString4 = KolumnaString4,
                KolumnaString5 = KolumnaString5,
                KolumnaString6 = KolumnaString6,
                KolumnaString7 = KolumnaString7,
                KolumnaString8 = KolumnaString8,

                KolumnaFloat1 = KolumnaFloat1,
                KolumnaFloat2 = KolumnaFloat2,
                KolumnaFloat3 = KolumnaFloat3,
                KolumnaFloat4 = KolumnaFloat4,
                KolumnaFloat5 = KolumnaFloat5,
                KolumnaFloat6 = KolumnaFloat6,
                KolumnaFloat7 = KolumnaFloat7,
                KolumnaFloat8 = KolumnaFloat8,
                Tagi = Tagi,
                DataModyfikacji = DataModyfikacji,

                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdOszczednosc = (int)(oszczedZ?.IdOszczednosc ?? -1),
                NazwaOszczednosci = oszczedZ?.Nazwa,
                IdWaluta = (int)(oszczedZ?.IdWaluta ?? wszystkieDane.Waluty[0].IdWaluta),
                WalutaSkrot = oszczedZ?.WalutaSkrot ?? wszystkieDane.Waluty[0].Skrot,
                NazwaKultury = oszczedZ?.NazwaKultury ?? wszystkieDane.Waluty[0].NazwaKultury,

                IdOszczednoscNa = (int?)(oszczedNa?.IdOszczednosc),
                NazwaOszczednosciNa = oszczedNa?.Nazwa,
                IdWalutaNa = (int)(oszczedNa?.IdWaluta ?? wszystkieDane.Waluty[0].IdWaluta),
                WalutaNaSkrot = oszczedNa?.WalutaSkrot ?? wszystkieDane.Waluty[0].Skrot,
                WalutaNaNazwaKultury = oszczedNa?.NazwaKultury ?? wszystkieDane.Waluty[0].NazwaKultury,

                IdDlugSplacany = (int?)(dlugSplacany?.IdDlug)

            };
        }

        /// <summary>
        /// Deserializes through the shared base helper; fields marked JsonIgnore stay at their
        /// defaults afterwards.
        /// </summary>
        public static ZlecenieStalePrzelewSync FromJson(string json) => EncjaBazowa.DeserializeFromJson<ZlecenieStalePrzelewSync>(json);
    }
}
