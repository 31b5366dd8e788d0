/*
 * Converts a vehicle insurance policy between its local data-layer form and a GUID-keyed form that
 * is serialized to JSON for synchronization. The constructor copies the policy fields from a
 * PojazdUbezpieczenie. It replaces the local vehicle, person and expense keys with GUIDs found in
 * the IOknoGlowneView lists. Encja resolves those GUIDs against a data set to rebuild a
 * vPojazdUbezpieczenie with local keys and expense details. OpisEncji builds a description
 * template from the insurer and the policy number.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class PojazdUbezpieczenieSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.PojazdUbezpieczenie;
		/// <summary>
		/// Embeds the insurer and, when present, the policy number into a template whose {0} and
		/// {1} placeholders are left unfilled here. For Ubezpieczyciel ABC and NumerPolisy 123 it
		/// gives {0} 'ABC'&lt;br&gt;{1}: '123'. With a null or empty policy number it gives {0}
		/// 'ABC'. A null insurer leaves the quotes empty.
		/// </summary>
		public override string OpisEncji
		{
			get
			{
				if (!string.IsNullOrEmpty(this.NumerPolisy))
					return "{0} '" + this.Ubezpieczyciel + "'<br>{1}: '" + this.NumerPolisy + "'";
				else
					return "{0} '" + this.Ubezpieczyciel + "'";
			}
		}

		#region Właściwości

		// Klucze obce:
		public string IdPojazd { get; set; }
        /// <summary>
        /// The names are excluded from the JSON, so they are null after FromJson; Encja does not
        /// read them.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string NazwaPojazdu { get; set; }
        public string IdOsoba { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string NazwaOsoby { get; set; }
        /// <summary>
        /// Only one expense is linked to a policy; it stays null when the local expense key matches
        /// no row in vWydatki.
        /// </summary>
        public string IdWydatek { get; set; }

        // Właściwości encji:
        public DateTime DataDodania { get; set; }
        /// <summary>
        /// The coverage dates are nullable and are copied unchanged in both directions.
        /// </summary>
        public DateTime? DataOd { get; set; }
        public DateTime? DataDo { get; set; }
        public bool WykluczZAnaliz { get; set; }
        public bool UbezpieczeniePlanowane { get; set; }
        public string NumerPolisy { get; set; }
        public string Ubezpieczyciel { get; set; }
        public string ZakresUbezpieczenia { get; set; }
        public string Komentarz { get; set; }
        public decimal? Przebieg { get; set; }
        /// <summary>
        /// Serialized under the key PowiadamiajGdyKoniec, so incoming JSON must use that key for
        /// this flag to bind.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PowiadamiajGdyKoniec")]
        public bool InformujGdyKoniec { get; set; }
        public string Zalaczniki { get; set; }

        /// <summary>
        /// The extra columns use the short JSON keys KS1 to KS5 and KF1 to KF5, the same scheme as
        /// the refuelling record.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("KS1")]
        public string KolumnaString1 { get; set; }
        [Newtonsoft.Json.JsonProperty("KS2")]
        public string KolumnaString2 { get; set; }
        [Newtonsoft.Json.JsonProperty("KS3")]
        public string KolumnaString3 { get; set; }
        [Newtonsoft.Json.JsonProperty("KS4")]
        public string KolumnaString4 { get; set; }
        [Newtonsoft.Json.JsonProperty("KS5")]
        public string KolumnaString5 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF1")]
        public decimal? KolumnaFloat1 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF2")]
        public decimal? KolumnaFloat2 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF3")]
        public decimal? KolumnaFloat3 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF4")]
        public decimal? KolumnaFloat4 { get; set; }
        [Newtonsoft.Json.JsonProperty("KF5")]
        public decimal? KolumnaFloat5 { get; set; }

        #endregion // Właściwości

        #region Konstruktory

        /// <summary>
        /// Konstruktor dla deserializacji.
        /// </summary>
        public PojazdUbezpieczenieSync()
        {
        }

        /// <summary>
        /// Requires the policy's vehicle and person to exist in wszystkieDane.Pojazdy and
        /// wszystkieDane.Osoby, since the object found is dereferenced directly; the expense may be
        /// absent.
        /// </summary>
        public PojazdUbezpieczenieSync(PojazdUbezpieczenie ubezpieczenie, IOknoGlowneView wszystkieDane)
            : this()
		{
            Id = ubezpieczenie.GUID;
            DataDodania = ubezpieczenie.DataDodania;
            DataOd = ubezpieczenie.DataOd;
            DataDo = ubezpieczenie.DataDo;
            WykluczZAnaliz = ubezpieczenie.WykluczZAnaliz;
            UbezpieczeniePlanowane = ubezpieczenie.UbezpieczeniePlanowane;
            NumerPolisy = ubezpieczenie.NumerPolisy;
            Ubezpieczyciel = ubezpieczenie.Ubezpieczyciel;
            ZakresUbezpieczenia = ubezpieczenie.ZakresUbezpieczenia;
            Komentarz = ubezpieczenie.Komentarz;
			InformujGdyKoniec = ubezpieczenie.InformujGdyKoniec;
			Przebieg = ubezpieczenie.Przebieg;
            this.Zalaczniki = ubezpieczenie.Zalaczniki; 
            KolumnaString1 = ubezpieczenie.KolumnaString1;
            KolumnaString2 = ubezpieczenie.KolumnaString2;
            KolumnaString3 = ubezpieczenie.KolumnaString3;
            KolumnaString4 = ubezpieczenie.KolumnaString4;
            KolumnaString5 = ubezpieczenie.KolumnaString5;
            KolumnaFloat1 = ubezpieczenie.KolumnaFloat1;
            KolumnaFloat2 = ubezpieczenie.KolumnaFloat2;
            KolumnaFloat3 = ubezpieczenie.KolumnaFloat3;
            KolumnaFloat4 = ubezpieczenie.KolumnaFloat4;
            KolumnaFloat5 = ubezpieczenie.KolumnaFloat5;
            DataModyfikacji = ubezpieczenie.DataModyfikacji;

            // The lookup matches on the local integer key to obtain the GUID that Encja matches on
            // later.
            var pojazd = wszystkieDane.Pojazdy.FirstOrDefault(f => f.IdPojazd == ubezpieczenie.IdPojazd);
            IdPojazd = pojazd.GUID;
            NazwaPojazdu = pojazd.Nazwa;

            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == ubezpieczenie.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            // A local expense key with no matching row gives null here and a null IdWydatek.
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == ubezpieczenie.IdWydatek);
            IdWydatek = wydatek?.GUID;
		}

		/// <summary>
		/// The GUIDs are resolved against the given data set without throwing. An unknown vehicle
		/// gives IdPojazd -1. An unknown person falls back to the logged-in user's id and name. An
		/// unknown expense leaves IdWydatek and its date, amount and currency fields null.
		/// </summary>
		public override Encja Encja(IOknoGlowneView wszystkieDane)
		{
            var pojazd = wszystkieDane.Pojazdy.FirstOrDefault(f => f.GUID == this.IdPojazd);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            var wydatek = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == this.IdWydatek);

            // IdGrupaOsob is always taken from the logged-in user, even when a different person
            // matches.
            return new vPojazdUbezpieczenie()
            {
                GUID = Id,
                DataDodania = this.DataDodania,
                DataOd = this.DataOd,
                DataDo = this.DataDo,
                WykluczZAnaliz = this.WykluczZAnaliz,
                UbezpieczeniePlanowane = this.UbezpieczeniePlanowane,
                NumerPolisy = this.NumerPolisy,
                Ubezpieczyciel = this.Ubezpieczyciel,
                ZakresUbezpieczenia = this.ZakresUbezpieczenia,
                Komentarz = this.Komentarz,
                InformujGdyKoniec = this.InformujGdyKoniec,
                Przebieg = this.Przebieg,
                Zalaczniki = this.Zalaczniki,
                KolumnaString1 = this.KolumnaString1,
                KolumnaString2 = this.KolumnaString2,
                KolumnaString3 = this.KolumnaString3,
                KolumnaString4 = this.KolumnaString4,
                KolumnaString5 = this.KolumnaString5,
                KolumnaFloat1 = this.KolumnaFloat1,
                KolumnaFloat2 = this.KolumnaFloat2,
                KolumnaFloat3 = this.KolumnaFloat3,
                KolumnaFloat4 = this.KolumnaFloat4,
                KolumnaFloat5 = this.KolumnaFloat5,
                DataModyfikacji = DataModyfikacji,

                IdPojazd = pojazd?.IdPojazd ?? -1,
                NazwaPojazdu = pojazd?.Nazwa,

                UstawieniaPojazduZserializowane = pojazd?.UstawieniaPojazduZserializowane,

                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,

                IdWydatek = wydatek?.IdWydatek,
                WydatekDataDodania = wydatek?.DataDodania,
                WydatekKwota = wydatek?.Kwota,
                WydatekWalutaNazwaKultury = wydatek?.NazwaKultury,
                WydatekWalutaSkrot = wydatek?.WalutaSkrot,
            };
		}

        #endregion // Konstruktory

        #region Metody

        /// <summary>
        /// The static method is hidden with new so that it returns this concrete type from the
        /// generic helper.
        /// </summary>
        public static new PojazdUbezpieczenieSync FromJson(string json) => EncjaBazowa.DeserializeFromJson<PojazdUbezpieczenieSync>(json);

        #endregion // Metody
    }
}
