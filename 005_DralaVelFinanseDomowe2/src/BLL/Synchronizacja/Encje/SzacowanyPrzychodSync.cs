/*
 * Converts an estimated-income record between its DAL form and a JSON-serialisable sync form. The
 * constructor copies the record's own columns and replaces the local group key with that group's
 * GUID, found in the collections exposed by the IOknoGlowneView argument. Encja goes the other
 * way: it builds a vSzacowanyPrzychod that takes its group from the logged-in user and its
 * currency name and symbol from the currency list. FromJson rebuilds an instance from text, which
 * leaves the JsonIgnore properties unset because only the constructor fills them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DralaVel.BazaDanych;
using System;
using System.Linq;
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class SzacowanyPrzychodSync : EncjaBazowa
    {
        //*********************************    P R Z E S Ł A N I A    *********************************
        public override TypEncji TypEncji { get => TypEncji.SzacowanyPrzychod; }
        /// <summary>
        /// Interpolation fills only the period name, amount and currency symbol. Each doubled brace
        /// becomes a literal brace, so the result still holds {0}, {1} and {2} placeholders for a
        /// later format call. After FromJson, WalutaSkrot is null, so the symbol part comes out
        /// empty.
        /// </summary>
        public override string OpisEncji { get => $@"{{0}}<br>{{1}}: '{OkresRozliczeniowyNazwa}'<br>{{2}}: {SzacowanaKwotaPrzychodu}{WalutaSkrot}"; }
        //*********************************    W Ł A Ś C I W O Ś C I    *********************************
        public string IdGrupaOsob { get; set; }
        public int IdUstawienieOkresu { get; set; }
        public int IdWaluta { get; set; }
        public string OkresRozliczeniowyNazwa { get; set; }
        public int RokSzacowanegoPrzychodu { get; set; }
        public DateTime OkresRozliczeniowyDataPoczatkowa { get; set; }
        public DateTime OkresRozliczeniowyDataKoncowa { get; set; }
        public decimal SzacowanaKwotaPrzychodu { get; set; }
        public DateTime DataDodania { get; set; }
        /// <summary>
        /// Both currency display fields stay out of the JSON; Encja looks the currency up again
        /// from IdWaluta.
        /// </summary>
        [JsonIgnore]
        public string WalutaNazwaKultury { get; set; }
        [JsonIgnore]
        public string WalutaSkrot { get; set; }
        //*********************************    K O N S T R U K T O R Y    *********************************
        public SzacowanyPrzychodSync() : base() { }
        public SzacowanyPrzychodSync(DAL.Encje.SzacowanyPrzychod szacowanyPrzychod, MVP.Views.IOknoGlowneView wszystkieDane) : base()
        {
            //dane
            Id = szacowanyPrzychod.GUID;
            IdUstawienieOkresu = szacowanyPrzychod.IdUstawienieOkresu;
            IdWaluta = szacowanyPrzychod.IdWaluta;
            OkresRozliczeniowyNazwa = szacowanyPrzychod.OkresRozliczeniowyNazwa;
            RokSzacowanegoPrzychodu = szacowanyPrzychod.RokSzacowanegoPrzychodu;
            OkresRozliczeniowyDataPoczatkowa = szacowanyPrzychod.OkresRozliczeniowyDataPoczatkowa;
            OkresRozliczeniowyDataKoncowa = szacowanyPrzychod.OkresRozliczeniowyDataKoncowa;
            SzacowanaKwotaPrzychodu = szacowanyPrzychod.SzacowanaKwotaPrzychodu;
            DataDodania = szacowanyPrzychod.DataDodania;
            DataModyfikacji = szacowanyPrzychod.DataModyfikacji;
            //*****// pobieranie danych zależnych //*****
            var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == szacowanyPrzychod.IdGrupaOsob);
            // In the sync form, IdGrupaOsob carries the group's GUID rather than the local key.
            IdGrupaOsob = grupaOsob.GUID;
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == szacowanyPrzychod.IdWaluta);
            WalutaNazwaKultury = waluta.NazwaKultury;
            WalutaSkrot = waluta.Skrot;
        }
        /// <summary>
        /// The transmitted IdGrupaOsob is not used here; the result gets the logged-in user's
        /// group. Id becomes the GUID, and IdWaluta passes through unchanged.
        /// </summary>
        public override Encja Encja(MVP.Views.IOknoGlowneView wszystkieDane)
        {
            // IdWaluta must match an entry in Waluty, because waluta is dereferenced without a
            // null check when the result is built.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == this.IdWaluta);
            return new DAL.Encje.vSzacowanyPrzychod()
            {
                GUID = Id,
                IdUstawienieOkresu = IdUstawienieOkresu,
                IdWaluta = IdWaluta,
                OkresRozliczeniowyNazwa = OkresRozliczeniowyNazwa,
                RokSzacowanegoPrzychodu = RokSzacowanegoPrzychodu,
                OkresRozliczeniowyDataPoczatkowa = OkresRozliczeniowyDataPoczatkowa,
                OkresRozliczeniowyDataKoncowa = OkresRozliczeniowyDataKoncowa,
                SzacowanaKwotaPrzychodu = SzacowanaKwotaPrzychodu,
                DataDodania = DataDodania,
                DataModyfikacji = DataModyfikacji,
                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
                NazwaKultury = waluta.NazwaKultury,
                WalutaSkrot = waluta.Skrot,
            };
        }
        /// <summary>
        /// Delegates to the base class's generic DeserializeFromJson for this type.
        /// </summary>
        public static SzacowanyPrzychodSync FromJson(string json) => DeserializeFromJson<SzacowanyPrzychodSync>(json);
        //*********************************    M E T O D Y    *********************************
    }
}
