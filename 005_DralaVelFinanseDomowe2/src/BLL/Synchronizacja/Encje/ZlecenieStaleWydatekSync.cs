/*
 * Converts a recurring expense order between the local entity and its synchronization record. The
 * constructor copies the scalar fields and turns the two enum values into ints. It also replaces
 * each local link (category, person, savings entry, repaid debt, spending place) with the linked
 * row's GUID. Along the way it fills display names marked JsonIgnore, which therefore never reach
 * the payload. Encja reverses this by searching the loaded data set by GUID. Where a link has no
 * local match, it falls back to -1, the signed-in user, a default savings entry or the first
 * currency.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class ZlecenieStaleWydatekSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.ZlecenieStaleWydatkow;
        public override string OpisEncji { get => "{0} '" + Nazwa + "'"; }

        #region Pole
        public string Nazwa { get; set; }
        public decimal Kwota { get; set; }
        /// <summary>
        /// Carries the frequency enum as its integer value; Encja casts it back, so the enum's
        /// numeric values must mean the same on both ends of a sync, and the same holds for
        /// TypZleceniaStalego.
        /// </summary>
        public int Czestotliwosc { get; set; }
        public int TypZleceniaStalego { get; set; }
        public DateTime DataRozpoczecia { get; set; }
        /// <summary>
        /// The nullable end date and repetition count are copied unchanged in both directions; null
        /// means no value on either side.
        /// </summary>
        public DateTime? DataZakonczenia { get; set; }
        public int? LiczbaPowtorzenZleceniaStalego { get; set; }
        public bool Aktywne { get; set; }
        public string Komentarz { get; set; }
        public string NumerTransakcji { get; set; }
        public bool WykluczZAnaliz { get; set; }
        public bool AktualizujAutomatycznieOszczednosc { get; set; }
        public int? DzienOkresuRozliczeniowego { get; set; }
        /// <summary>
        /// KS1 to KS8 and KF1 to KF8 are the wire names of the eight generic text columns and eight
        /// generic decimal columns; the long property names are never written to the JSON.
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

        #region Pole - GUIDy
        /// <summary>
        /// Wire key IdKategorii; the value is the category's GUID, not its local key.
        /// </summary>
        [JsonProperty("IdKategorii")]
        public string IdKategoriaWydatkow { get; set; }
        /// <summary>
        /// Filled by the constructor for local display only. JsonIgnore keeps it, the other name
        /// fields and WalutaSkrot out of the payload, so after FromJson they are null.
        /// </summary>
        [JsonIgnore]
        public string NazwaKategorii { get; set; }
        /// <summary>
        /// GUID of the savings entry the order draws from.
        /// </summary>
        public string IdOszczednosc { get; set; }
        [JsonIgnore]
        public string NazwaOszczednosci { get; set; }
        [JsonIgnore]
        public string WalutaSkrot { get; set; }
        public string IdOsoba { get; set; }
        [JsonIgnore]
        public string NazwaOsoby { get; set; }
        [JsonProperty("IdMiejsce")]
        public string IdMiejsceWydatkow { get; set; }
        [JsonIgnore]
        public string NazwaMiejscaWydatku { get; set; }
        /// <summary>
        /// GUID of the repaid debt; null when the order's IdDlugSplacany matches no savings entry
        /// or the match is not a vDlug.
        /// </summary>
        public string IdDlugSplacany { get; set; }
        [JsonIgnore]
        public string NazwaDlugu { get; set; }

        #endregion Pole - GUIDy

        #endregion Pole

        #region Konstruktor

        public ZlecenieStaleWydatekSync()
        {

        }

        /// <summary>
        /// Reads the categories, persons, savings and spending places already loaded in
        /// wszystkieDane, since every link is translated by searching those lists for the entity's
        /// local keys.
        /// </summary>
        public ZlecenieStaleWydatekSync(ZlecenieStaleWydatek zlecenie, IOknoGlowneView wszystkieDane) : this()
        {
            Id = zlecenie.GUID;

            // Scalar fields are copied as they are; only the enums and the links below need
            // translation.
            Nazwa = zlecenie.Nazwa;
            Kwota = zlecenie.Kwota;
            Czestotliwosc = (int)zlecenie.Czestotliwosc;
            TypZleceniaStalego = (int)zlecenie.TypZleceniaStalego;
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
            KolumnaFloat1  = zlecenie.KolumnaFloat1;
            KolumnaFloat2  = zlecenie.KolumnaFloat2;
            KolumnaFloat3  = zlecenie.KolumnaFloat3;
            KolumnaFloat4  = zlecenie.KolumnaFloat4;
            KolumnaFloat5  = zlecenie.KolumnaFloat5;
            KolumnaFloat6  = zlecenie.KolumnaFloat6;
            KolumnaFloat7  = zlecenie.KolumnaFloat7;
            KolumnaFloat8  = zlecenie.KolumnaFloat8;
            Tagi = zlecenie.Tagi;
            DataModyfikacji = zlecenie.DataModyfikacji;


            // Finds the category by its local key, sends its GUID and keeps its name for display.
            var kategoria = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == zlecenie.IdKategoriaWydatkow);
            IdKategoriaWydatkow = kategoria.GUID;
            NazwaKategorii = kategoria.NazwaKategorii;

            // Sends the person's GUID and keeps the display name locally.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == zlecenie.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            // Also copies the currency abbreviation of the savings entry, which stays local
            // because WalutaSkrot is JsonIgnore.
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == zlecenie.IdOszczednosc);
            IdOszczednosc = oszczednosc.GUID;
            NazwaOszczednosci = oszczednosc.Nazwa;
            WalutaSkrot = oszczednosc.WalutaSkrot;

            // Searches the savings list for the debt and keeps the match only when it is a vDlug;
            // ?. leaves both debt fields null otherwise.
            var dlugSplacany = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == zlecenie.IdDlugSplacany) as vDlug;
            IdDlugSplacany = dlugSplacany?.GUID;
            NazwaDlugu = dlugSplacany?.Nazwa;

            // The spending place is optional: with no match both its GUID and its name stay null.
            var miejsce = wszystkieDane.MiejscaWydatkow.FirstOrDefault(f => f.IdMiejsceWydatku == zlecenie.IdMiejsceWydatkow);
            IdMiejsceWydatkow = miejsce?.GUID;
            NazwaMiejscaWydatku = miejsce?.Nazwa;
        }
        #endregion Konstruktor

        #region Metoda

        /// <summary>
        /// Builds a vZlecenieStaleWydatek rather than the plain entity type, so fields that the
        /// record does not carry are filled from the looked-up rows. These are the category weight,
        /// the names and the currency.
        /// </summary>
        public override Encja Encja(IOknoGlowneView wszystkieDane)
        {
            //Kategoria wydatków
            var kategoria_wydatkow = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.GUID == IdKategoriaWydatkow);
            //Osoba
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            //Oszczędność
            var miejsca = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
            // A savings GUID with no local match is replaced by the default savings entry for
            // expenses, so the order still gets a savings entry and a currency.
            if (miejsca == null)
            {
                miejsca = DralaVel.FinanseDomowe2.Helpery.OszczednosciHelper.ZwrocDomyslnaOszczednoscDoWydatkow(wszystkieDane);
            }
            //Dług spłacany
            var dlugSplacany = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdDlugSplacany) as vDlug;
            //Miejsc wydatków
            var miejsceWydatkow = wszystkieDane.MiejscaWydatkow.FirstOrDefault(f => f.GUID == IdMiejsceWydatkow);

            // Each link falls back on its own. A missing category gives IdKategoriaWydatkow -1 and
            // WagaKategorii 0. A missing person gives the signed-in user's id and name. A missing
            // or non-vOszczednosc savings row makes the currency fields come from Waluty[0], and a
            // null one also gives IdOszczednosc -1. For example, a record whose person GUID is
            // unknown locally is assigned to the signed-in user.
            var encja = new vZlecenieStaleWydatek
            {
                GUID = Id,
                Nazwa = Nazwa,
                Kwota = Kwota,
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

                #region GUSame IDeski
                IdKategoriaWydatkow = kategoria_wydatkow?.IdKategoriaWydatkow ?? -1,
                NazwaKategorii = kategoria_wydatkow?.NazwaKategorii,
                WagaKategorii = kategoria_wydatkow?.Waga ?? 0,

                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdOszczednosc = miejsca?.IdOszczednosc ?? -1,
                NazwaOszczednosci = (miejsca as vOszczednosc)?.Nazwa,
                IdWaluta = (miejsca as vOszczednosc)?.IdWaluta ?? wszystkieDane.Waluty[0].IdWaluta,
                WalutaSkrot = (miejsca as vOszczednosc)?.WalutaSkrot ?? wszystkieDane.Waluty[0].Skrot,
                NazwaKultury = (miejsca as vOszczednosc)?.NazwaKultury ?? wszystkieDane.Waluty[0].NazwaKultury,

                IdDlugSplacany = dlugSplacany?.IdDlug,
                NazwaDlugu = dlugSplacany?.Nazwa,

                IdMiejsceWydatkow = miejsceWydatkow?.IdMiejsceWydatku,
                NazwaMiejscaWydatkow = miejsceWydatkow?.Nazwa
                #endregion GUSame IDeski
            };
            return encja;
        }

        /// <summary>
        /// Restores a record from JSON; the KS, KF, IdKategorii and IdMiejsce keys map back onto
        /// their properties, and the JsonIgnore names stay null.
        /// </summary>
        public static ZlecenieStaleWydatekSync FromJson(string json)
        {
            return DeserializeFromJson<ZlecenieStaleWydatekSync>(json);
        }
        #endregion Metoda
    }
}
