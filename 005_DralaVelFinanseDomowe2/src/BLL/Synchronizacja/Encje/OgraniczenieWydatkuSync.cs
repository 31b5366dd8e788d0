/*
 * Converts a spending limit for an expense category between its database entity and a JSON form
 * used for synchronization. The constructor copies the limit's period, year, dates, amount and
 * flags. It replaces the group and category integer keys with their GUIDs and looks up the
 * category name and currency details used by OpisEncji. Encja resolves the category GUID back to a
 * local key and builds a view entity, taking the group from the logged-in user. The currency key
 * stays an integer in both directions.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class OgraniczenieWydatkuSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.OgraniczenieWydatku;
        
        /// <summary>
        /// string.Format turns the doubled braces into literal {0}, {1} and {2} placeholders and
        /// fills the single-braced ones. For example, category Food, period March, amount 500 and
        /// currency PLN give {0} 'Food'&lt;br&gt;{1}: 'March'&lt;br&gt;{2}: 500PLN, with the symbol
        /// following the amount without a space.
        /// </summary>
        public override string OpisEncji => string.Format("{{0}} '{0}'<br>{{1}}: '{1}'<br>{{2}}: {2}{3}", NazwaKategorii, OkresRozliczeniowyNazwa, KwotaOgraniczenia, WalutaSkrot);
        
        public string                                     IdGrupaOsob                  { get; set; } 
        public string                                     IdKategoriaWydatkow          { get; set; }
        /// <summary>
        /// The period-setting and currency keys stay local integers, unlike the group and category,
        /// which are carried as GUIDs.
        /// </summary>
        public int                                        IdUstawienieOkresu           { get; set; } 
        public int                                        IdWaluta                     { get; set; } 
        public string                                     OkresRozliczeniowyNazwa      { get; set; } 
        public int                                        RokOgraniczenia              { get; set; } 
        public DateTime                                   OkresRozliczeniowyDataPoczatkowa   { get; set; }
        public DateTime                                   OkresRozliczeniowyDataKoncowa      { get; set; }
        public decimal                                    KwotaOgraniczenia            { get; set; } 
        public DateTime                                   DataDodania                  { get; set; } 
        /// <summary>
        /// Serialized under the short keys PokazujNaOkres and PokazujNaRok instead of the property
        /// names.
        /// </summary>
        [JsonProperty("PokazujNaOkres")] public bool      PokazujOgraniczenieOkres     { get; set; } 
        [JsonProperty("PokazujNaRok")]   public bool      PokazujOgraniczenieRok       { get; set; } 
        /// <summary>
        /// These display values are filled only by the entity constructor. After FromJson they are
        /// null, so OpisEncji then shows an empty category name and no currency symbol.
        /// </summary>
        [JsonIgnore] public string                        NazwaKategorii               { get; set; }
        [JsonIgnore] public string                        WalutaNazwaKultury           { get; set; }
        [JsonIgnore] public string                        WalutaSkrot                  { get; set; }


        public OgraniczenieWydatkuSync()
        {
        }



        /// <summary>
        /// Expects a matching group, category and currency in wszystkieDane, because each lookup
        /// result is dereferenced without a null check.
        /// </summary>
        public OgraniczenieWydatkuSync(DAL.Encje.Ograniczenie ograniczenie, IOknoGlowneView wszystkieDane) : this()
        {
            Id = ograniczenie.GUID;
            IdUstawienieOkresu = ograniczenie.IdUstawienieOkresu;
            IdWaluta = ograniczenie.IdWaluta;
            DataDodania = ograniczenie.DataDodania;
            OkresRozliczeniowyNazwa = ograniczenie.OkresRozliczeniowyNazwa;
            RokOgraniczenia = ograniczenie.RokOgraniczenia;
            OkresRozliczeniowyDataPoczatkowa = ograniczenie.OkresRozliczeniowyDataPoczatkowa;
            OkresRozliczeniowyDataKoncowa = ograniczenie.OkresRozliczeniowyDataKoncowa;
            KwotaOgraniczenia = ograniczenie.KwotaOgraniczenia;
            PokazujOgraniczenieOkres = ograniczenie.PokazujOgraniczenieOkres;
            PokazujOgraniczenieRok = ograniczenie.PokazujOgraniczenieRok;
            DataModyfikacji = ograniczenie.DataModyfikacji;

            var grupaOsob = wszystkieDane.GrupyOsob.FirstOrDefault(f => f.IdGrupaOsob == ograniczenie.IdGrupaOsob);
            this.IdGrupaOsob = grupaOsob.GUID;

            var kategoria = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == ograniczenie.IdKategoriaWydatkow);
            this.IdKategoriaWydatkow = kategoria.GUID;
            this.NazwaKategorii = kategoria.NazwaKategorii;
            // The currency is found by the integer IdWaluta copied above, and only its culture
            // name and symbol are kept.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == ograniczenie.IdWaluta);
            this.WalutaNazwaKultury = waluta.NazwaKultury;
            this.WalutaSkrot = waluta.Skrot;

        }


        /// <summary>
        /// The IdGrupaOsob read from JSON is not used here, because the group comes from the
        /// logged-in user. A category GUID with no match gives key -1, a null name and weight 0.
        /// The currency is dereferenced directly, so it must exist.
        /// </summary>
        public override Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var kategoria = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.GUID == IdKategoriaWydatkow);
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == IdWaluta);
            return new DAL.Encje.vOgraniczenie
            {
                GUID = Id,
                IdUstawienieOkresu = IdUstawienieOkresu,
                IdWaluta = IdWaluta,
                DataDodania = DataDodania,
                OkresRozliczeniowyNazwa = OkresRozliczeniowyNazwa,
                RokOgraniczenia = RokOgraniczenia,
                OkresRozliczeniowyDataPoczatkowa = OkresRozliczeniowyDataPoczatkowa,
                OkresRozliczeniowyDataKoncowa = OkresRozliczeniowyDataKoncowa,
                KwotaOgraniczenia  = KwotaOgraniczenia,
                PokazujOgraniczenieOkres = PokazujOgraniczenieOkres,
                PokazujOgraniczenieRok = PokazujOgraniczenieRok,
                DataModyfikacji  = DataModyfikacji,

                IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob,
                IdKategoriaWydatkow = kategoria?.IdKategoriaWydatkow ?? -1,
                NazwaKategorii = kategoria?.NazwaKategorii,
                WagaKategorii = kategoria?.Waga ?? 0,
                NazwaKultury = waluta.NazwaKultury,
                WalutaSkrot = waluta.Skrot
            };
        }

        /// <summary>
        /// Hides the base FromJson so the result is typed as this class.
        /// </summary>
        public static new OgraniczenieWydatkuSync FromJson(string json)
        {
            return DeserializeFromJson<OgraniczenieWydatkuSync>(json);
        }
    }
}
