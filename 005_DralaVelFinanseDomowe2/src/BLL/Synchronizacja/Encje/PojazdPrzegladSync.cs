/*
 * Converts a vehicle inspection between a local database row and a JSON sync record that names its
 * vehicle, person and linked expense by GUID. The converting constructor reads a PojazdPrzeglad
 * row and replaces its integer keys with GUIDs found in the IOknoGlowneView collections. Encja
 * works the other way and returns a vPojazdPrzeglad, copying the vehicle settings and expense
 * details from the matched entries. FromJson rebuilds a record from text.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class PojazdPrzegladSync : EncjaBazowa
    {
        public override TypEncji TypEncji { get { return TypEncji.PojazdPrzeglad; } }
        /// <summary>
        /// Returns a template that keeps {0}, and {1} when a description is present, as
        /// placeholders for a later format call, with place and description inserted as they are.
        /// For example, place Garage with an empty description gives "{0} 'Garage'", and adding the
        /// description Oil gives "{0} 'Garage'&lt;br&gt;{1}: 'Oil'".
        /// </summary>
        public override string OpisEncji
        {
            get
            {
                if (!String.IsNullOrEmpty(OpisPrzegladu))
                    return "{0} '" + MiejscePrzegladu + "'<br>{1}: '" + OpisPrzegladu + "'";
                else
                    return "{0} '" + MiejscePrzegladu + "'";
            }
        }


        /// <summary>
        /// Vehicle and person are carried as GUIDs with [JsonIgnore] display names; the expense
        /// link has only a GUID and may be null.
        /// </summary>
        public string IdPojazd { get; set; }
        [JsonIgnore]
        public string NazwaPojazdu { get; set; }
        public string IdOsoba { get; set; }
        [JsonIgnore]
        public string NazwaOsoby { get; set; }
        public string IdWydatek { get; set; }
        public DateTime DataDodania { get; set; }
        public DateTime? DataDo { get; set; }
        public bool WykluczZAnaliz { get; set; }
        public bool PrzegladPlanowany { get; set; }
        public string OpisPrzegladu { get; set; }
        public string MiejscePrzegladu { get; set; }
        public string Komentarz { get; set; }
        public decimal? Przebieg { get; set; }
        /// <summary>
        /// Serialized under the key PowiadamiajGdyKoniec, which differs from the property name.
        /// </summary>
        [JsonProperty("PowiadamiajGdyKoniec")]
        public bool InformujGdyKoniec { get; set; }
        public string Zalaczniki { get; set; }
        /// <summary>
        /// The five string and five decimal extra columns use the keys KS1–KS5 and KF1–KF5 and are
        /// copied one-to-one in both directions.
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

        public PojazdPrzegladSync() : base() { }
        /// <summary>
        /// Reads a PojazdPrzeglad row, while Encja returns a vPojazdPrzeglad. The vehicle and
        /// person must exist in wszystkieDane, because their lookup results are dereferenced
        /// directly.
        /// </summary>
        public PojazdPrzegladSync(DAL.Encje.PojazdPrzeglad przeglad, MVP.Views.IOknoGlowneView wszystkieDane) : this()
        {
            Id = przeglad.GUID;

            DataDodania = przeglad.DataDodania;
            DataDo = przeglad.DataDo;
            WykluczZAnaliz = przeglad.WykluczZAnaliz;
            PrzegladPlanowany = przeglad.PrzegladPlanowany;
            OpisPrzegladu = przeglad.OpisPrzegladu;
            MiejscePrzegladu = przeglad.MiejscePrzegladu;
            Komentarz = przeglad.Komentarz;
            Przebieg = przeglad.Przebieg;
            InformujGdyKoniec = przeglad.InformujGdyKoniec;
            Zalaczniki = przeglad.Zalaczniki;
            KolumnaString1 = przeglad.KolumnaString1;
            KolumnaString2 = przeglad.KolumnaString2;
            KolumnaString3 = przeglad.KolumnaString3;
            KolumnaString4 = przeglad.KolumnaString4;
            KolumnaString5 = przeglad.KolumnaString5;
            KolumnaFloat1 = przeglad.KolumnaFloat1;
            KolumnaFloat2 = przeglad.KolumnaFloat2;
            KolumnaFloat3 = przeglad.KolumnaFloat3;
            KolumnaFloat4 = przeglad.KolumnaFloat4;
            KolumnaFloat5 = przeglad.KolumnaFloat5;
            DataModyfikacji = przeglad.DataModyfikacji;

            var pojazd = wszystkieDane.Pojazdy.FirstOrDefault(f => f.IdPojazd == przeglad.IdPojazd);
            IdPojazd = pojazd.GUID;
            NazwaPojazdu = pojazd.Nazwa;
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == przeglad.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;
            // The linked expense is matched in vWydatki by local key, and a missing match leaves
            // IdWydatek null.
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == przeglad.IdWydatek);
            IdWydatek = wydatek?.GUID;
        }

        /// <summary>
        /// Resolves GUIDs back to local rows without throwing on a miss. The vehicle key falls back
        /// to -1 with a null name and settings, the person falls back to the logged-in user, and
        /// the expense fields fall back to null. The group is always the logged-in user's. The
        /// vehicle name and serialized settings come from the matched vehicle, not from this
        /// record.
        /// </summary>
        public override Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var pojazd = wszystkieDane.Pojazdy.FirstOrDefault(f => f.GUID == IdPojazd);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == IdWydatek);
            return new DAL.Encje.vPojazdPrzeglad
            {
                GUID = Id,
                DataDodania = DataDodania,
                DataDo = DataDo,
                WykluczZAnaliz = WykluczZAnaliz,
                PrzegladPlanowany = PrzegladPlanowany,
                OpisPrzegladu = OpisPrzegladu,
                MiejscePrzegladu = MiejscePrzegladu,
                Komentarz = Komentarz,
                Przebieg = Przebieg,
                InformujGdyKoniec = InformujGdyKoniec,
                Zalaczniki = Zalaczniki,
                KolumnaString1 = KolumnaString1,
                KolumnaString2 = KolumnaString2,
                KolumnaString3 = KolumnaString3,
                KolumnaString4 = KolumnaString4,
                KolumnaString5 = KolumnaString5,
                KolumnaFloat1 = KolumnaFloat1,
                KolumnaFloat2 = KolumnaFloat2,
                KolumnaFloat3 = KolumnaFloat3,
                KolumnaFloat4 = KolumnaFloat4,
                KolumnaFloat5 = KolumnaFloat5,
                DataModyfikacji = DataModyfikacji,

                IdPojazd = (pojazd?.IdPojazd) ?? -1,
                NazwaPojazdu = pojazd?.Nazwa,
                UstawieniaPojazduZserializowane = pojazd?.UstawieniaPojazduZserializowane,
                IdOsoba = (osoba?.IdOsoba) ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdWydatek = wydatek?.IdWydatek,
                WydatekDataDodania = wydatek?.DataDodania,
                WydatekKwota = wydatek?.Kwota,
                WydatekWalutaNazwaKultury = wydatek?.NazwaKultury,
                WydatekWalutaSkrot = wydatek?.WalutaSkrot
            };
        }

        /// <summary>
        /// Deserializes through the shared EncjaBazowa helper, so NazwaPojazdu and NazwaOsoby are
        /// not read from the JSON.
        /// </summary>
        public static PojazdPrzegladSync FromJson(string json)
        {
            return EncjaBazowa.DeserializeFromJson<PojazdPrzegladSync>(json);
        }
    }
}
