/*
 * Converts a saved custom analysis between its database entity and a synchronization record. The
 * constructor copies its fields and swaps the owner's local key for that person's GUID. Encja
 * resolves that GUID back, with the logged-in user as the fallback owner. FromJson restores the
 * record from JSON text.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using Newtonsoft.Json;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class MojaDowolnaAnalizaSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.MojaDowolnaAnaliza;

        public override String OpisEncji => "{0} '" + NazwaAnalizy + "'";

        /// <summary>
        /// This holds the owner's GUID, and NazwaOsoby below is its display name, which is kept out
        /// of JSON.
        /// </summary>
        public String IdOsoba { get; set; }
        [JsonIgnore]
        public String NazwaOsoby { get; set; }

        public String NazwaAnalizy { get; set; }
        public String Kategoria { get; set; }
        public String Opis { get; set; }
        public String NazwaKlasy { get; set; }
        /// <summary>
        /// The serialized analysis data is carried as one opaque string, and nothing here parses or
        /// changes it.
        /// </summary>
        public String DaneZserializowane { get; set; }
        public DateTime DataDodania { get; set; }

        public MojaDowolnaAnalizaSync()
        {

        }

        public MojaDowolnaAnalizaSync(MojaDowolnaAnaliza analiza, IOknoGlowneView wszystkieDane)
            : this()
        {
            this.Id = analiza.GUID;

            this.NazwaAnalizy = analiza.NazwaAnalizy;
            this.Kategoria = analiza.Kategoria;
            this.Opis = analiza.Opis;
            this.NazwaKlasy = analiza.NazwaKlasy;
            this.DaneZserializowane = analiza.DaneZserializowane;
            this.DataDodania = analiza.DataDodania;
            this.DataModyfikacji = analiza.DataModyfikacji;

            // The owner is matched by local integer key, and only its GUID and display name are
            // kept.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == analiza.IdOsoba);
            this.IdOsoba = osoba.GUID;
            this.NazwaOsoby = osoba.NazwaWyswietlana;
        }
        
        /// <summary>
        /// The owner GUID is resolved through Osoby. When no person matches, the logged-in user's
        /// IdOsoba is used, and the group always comes from the logged-in user.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);

            return new vMojaDowolnaAnaliza()
            {
                GUID = this.Id,
                NazwaAnalizy = this.NazwaAnalizy,
                Kategoria = this.Kategoria,
                Opis = this.Opis,
                NazwaKlasy = this.NazwaKlasy,
                DaneZserializowane = this.DaneZserializowane,
                DataDodania = this.DataDodania,
                DataModyfikacji = this.DataModyfikacji,

                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob
            };
        }

        /// <summary>
        /// This delegates to the base class helper, and NazwaOsoby is not read from JSON.
        /// </summary>
        public static MojaDowolnaAnalizaSync FromJson(String json)
        {
            return DeserializeFromJson<MojaDowolnaAnalizaSync>(json);
        }
    }
}
