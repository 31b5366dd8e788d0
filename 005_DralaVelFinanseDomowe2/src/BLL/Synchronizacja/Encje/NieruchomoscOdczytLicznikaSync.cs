/*
 * Carries a meter reading of a property between its local database form and the JSON form used for
 * synchronization. The constructor copies a NieruchomoscOdczytLicznika, swaps the local keys of
 * its property, person and expense for GUIDs from the IOknoGlowneView lists, and keeps the meter
 * type as a number plus its description. Encja reverses this: it creates the view object through
 * the factory for the stored meter type, copies the values back and resolves the GUIDs to local
 * keys. FromJson yields an instance from JSON that Encja can turn back into an entity.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class NieruchomoscOdczytLicznikaSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.NieruchomoscOdczytLicznika;

        /// <summary>
        /// Two literal placeholders, {0} and {1}, stay in the text for a later format call, joined
        /// by an HTML line break. Odczyt is formatted with the current culture, so for
        /// TypLicznikaNazwa "Gaz" and Odczyt 12.5 under a Polish culture the result is "{0}
        /// 'Gaz'&lt;br&gt;{1}: '12,5'". After FromJson, TypLicznikaNazwa is null and shows as ''.
        /// </summary>
        public override string OpisEncji => $"{{0}} '{TypLicznikaNazwa}'<br>{{1}}: '{Odczyt}'";
        public string IdNieruchomosc { get; set; }
        /// <summary>
        /// Display-only name, set by the mapping constructor and left out of the JSON.
        /// </summary>
        [JsonIgnore] public string NazwaNieruchomosc { get; set; }
        public string IdOsoba { get; set; }
        [JsonIgnore] public string NazwaOsoby { get; set; }
        public string IdWydatek { get; set; }
        /// <summary>
        /// Non-nullable, so JSON without this property leaves 0.
        /// </summary>
        public decimal Odczyt { get; set; }
        public decimal? Strefa1 { get; set; }
        public decimal? Strefa2 { get; set; }
        public decimal? Strefa3 { get; set; }
        public string NumerLicznika { get; set; }
        public string Taryfa { get; set; }
        public DateTime DataOdczytu { get; set; }
        public string Komentarz { get; set; }
        /// <summary>
        /// The meter type is held as a number so the JSON carries a plain integer. Both directions
        /// pass it through Byte, so only values 0 to 255 come back unchanged.
        /// </summary>
        public int TypLicznika { get; set; }
        [JsonIgnore] public string TypLicznikaNazwa { get; set; }
        [JsonProperty("KS1")] public string KolumnaString1 { get; set; }
        [JsonProperty("KS2")] public string KolumnaString2 { get; set; }
        [JsonProperty("KS3")] public string KolumnaString3 { get; set; }
        [JsonProperty("KS4")] public string KolumnaString4 { get; set; }
        [JsonProperty("KS5")] public string KolumnaString5 { get; set; }
        [JsonProperty("KF1")] public decimal? KolumnaFloat1 { get; set; }
        [JsonProperty("KF2")] public decimal? KolumnaFloat2 { get; set; }
        [JsonProperty("KF3")] public decimal? KolumnaFloat3 { get; set; }
        [JsonProperty("KF4")] public decimal? KolumnaFloat4 { get; set; }
        [JsonProperty("KF5")] public decimal? KolumnaFloat5 { get; set; }
        public Boolean WykluczZAnaliz { get; set; }

        public NieruchomoscOdczytLicznikaSync()
        {
        }

        /// <summary>
        /// Precondition: wszystkieDane must contain the property and the person the reading points
        /// to, because both lookup results are dereferenced directly. A reading without a matching
        /// expense just gets a null IdWydatek.
        /// </summary>
        public NieruchomoscOdczytLicznikaSync(NieruchomoscOdczytLicznika odczyt, IOknoGlowneView wszystkieDane) : this()
        {
            Id = odczyt.GUID;
            Odczyt = odczyt.Odczyt;
            Strefa1 = odczyt.Strefa1;
            Strefa2 = odczyt.Strefa2;
            Strefa3 = odczyt.Strefa3;
            NumerLicznika = odczyt.NumerLicznika;
            Taryfa = odczyt.Taryfa;
            DataOdczytu = odczyt.DataOdczytu;
            Komentarz = odczyt.Komentarz;
            TypLicznika = (Byte)odczyt.TypLicznika;
            // The description is read from the enum alongside its numeric value and is used only
            // by OpisEncji.
            TypLicznikaNazwa = odczyt.TypLicznika.GetEnumDescription();
            KolumnaString1 = odczyt.KolumnaString1;
            KolumnaString2 = odczyt.KolumnaString2;
            KolumnaString3 = odczyt.KolumnaString3;
            KolumnaString4 = odczyt.KolumnaString4;
            KolumnaString5 = odczyt.KolumnaString5;
            KolumnaFloat1 = odczyt.KolumnaFloat1;
            KolumnaFloat2 = odczyt.KolumnaFloat2;
            KolumnaFloat3 = odczyt.KolumnaFloat3;
            KolumnaFloat4 = odczyt.KolumnaFloat4;
            KolumnaFloat5 = odczyt.KolumnaFloat5;
            WykluczZAnaliz = odczyt.WykluczZAnaliz;
            DataModyfikacji = odczyt.DataModyfikacji;

            var nieruch = wszystkieDane.Nieruchomosci.FirstOrDefault(f => f.IdNieruchomosc == odczyt.IdNieruchomosc);
            IdNieruchomosc = nieruch.GUID;
            NazwaNieruchomosc = nieruch.NazwaWyswietlana;

            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == odczyt.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == odczyt.IdWydatek);
            IdWydatek = wydatek?.GUID;
        }

        /// <summary>
        /// The object starts as UtworzNowy returns it for the stored meter type, and the
        /// assignments below then set each copied field, the meter type included.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var nieruchomoscZagr = wszystkieDane.Nieruchomosci.FirstOrDefault(f => f.GUID == IdNieruchomosc);
            var osobaNadrz = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == IdWydatek);
            var odczyt = vNieruchomoscOdczytLicznika.UtworzNowy((TypLicznika)(Byte)TypLicznika);
            odczyt.GUID = Id;
            odczyt.Odczyt = Odczyt;
            odczyt.Strefa1 = Strefa1;
            odczyt.Strefa2 = Strefa2;
            odczyt.Strefa3 = Strefa3;
            odczyt.NumerLicznika = NumerLicznika;
            odczyt.Taryfa = Taryfa;
            odczyt.DataOdczytu = DataOdczytu;
            odczyt.Komentarz = Komentarz;
            odczyt.TypLicznika = (TypLicznika)(Byte)TypLicznika;
            odczyt.KolumnaString1 = KolumnaString1;
            odczyt.KolumnaString2 = KolumnaString2;
            odczyt.KolumnaString3 = KolumnaString3;
            odczyt.KolumnaString4 = KolumnaString4;
            odczyt.KolumnaString5 = KolumnaString5;
            odczyt.KolumnaFloat1 = KolumnaFloat1;
            odczyt.KolumnaFloat2 = KolumnaFloat2;
            odczyt.KolumnaFloat3 = KolumnaFloat3;
            odczyt.KolumnaFloat4 = KolumnaFloat4;
            odczyt.KolumnaFloat5 = KolumnaFloat5;
            odczyt.WykluczZAnaliz = WykluczZAnaliz;
            odczyt.DataModyfikacji = DataModyfikacji;
            // An unknown property GUID gives -1. An unknown person GUID falls back to the
            // logged-in user's id and display name. IdGrupaOsob is always the logged-in user's.
            odczyt.IdNieruchomosc = nieruchomoscZagr?.IdNieruchomosc ?? -1;
            odczyt.NazwaNieruchomosci = nieruchomoscZagr?.Nazwa;
            odczyt.UstawieniaNieruchomosciZserializowane = nieruchomoscZagr?.UstawieniaNieruchomosciZserializowane;
            odczyt.IdOsoba = osobaNadrz?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba;
            odczyt.OsobaNazwaWyswietlana = osobaNadrz?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana;
            odczyt.IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob;
            odczyt.IdWydatek = wydatek?.IdWydatek;
            odczyt.WydatekDataDodania = wydatek?.DataDodania;
            odczyt.WydatekKwota = wydatek?.Kwota;
            odczyt.WydatekWalutaNazwaKultury = wydatek?.NazwaKultury;
            odczyt.WydatekWalutaSkrot = wydatek?.WalutaSkrot;
            return odczyt;
        }

        /// <summary>
        /// The new modifier hides the base FromJson so a call through this class returns the
        /// concrete type.
        /// </summary>
        public new static NieruchomoscOdczytLicznikaSync FromJson(string json)
        {
            return DeserializeFromJson<NieruchomoscOdczytLicznikaSync>(json);
        }
    }

}
