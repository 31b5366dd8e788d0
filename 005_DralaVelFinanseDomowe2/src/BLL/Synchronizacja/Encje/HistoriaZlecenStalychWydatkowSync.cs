/*
 * Converts one history entry of an expense standing order between the local database record and a
 * JSON sync form. It works like the income variant, but searches the expense order and category
 * lists and adds an optional debt link. The constructor maps local integer ids from
 * DAL.Encje.HistoriaZlecenStalych to GUIDs and display names through IOknoGlowneView. Encja maps
 * those GUIDs back to local ids in a new vHistoriaZlecenStalychWydatkow. KwotaDoZwiekszenia
 * travels unchanged in both directions. The debt link ends up null on either side when no matching
 * debt is found.
 */
using Newtonsoft.Json;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class HistoriaZlecenStalychWydatkowSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.HistoriaZlecenStalychWydatkow;

        /// <summary>
        /// A literal {0} precedes the quoted order name; for example, an order named Insurance
        /// gives {0} 'Insurance'.
        /// </summary>
        public override string OpisEncji => "{0} '" + NazwaZlecenia + "'";

        public string IdZlecenieStale { get; set; }
        /// <summary>
        /// The JsonIgnore names are set only by the mapping constructor and are not part of the
        /// JSON, so they are null after FromJson.
        /// </summary>
        [JsonIgnore] public string NazwaZlecenia { get; set; }
        public string IdOszczednosc { get; set; }
        [JsonIgnore] public string NazwaOszczednosci { get; set; }
        public string IdKategorii { get; set; }
        [JsonIgnore] public string NazwaKategorii { get; set; }
        /// <summary>
        /// Currency travels as the raw numeric id, not a GUID; the constructor copies it from the
        /// matched currency.
        /// </summary>
        public int IdWaluta { get; set; }
        [JsonIgnore] public string WalutaNazwaKultury { get; set; }
        [JsonIgnore] public string WalutaSkrot { get; set; }
        public string IdOsoba { get; set; }
        [JsonIgnore] public string NazwaOsoby { get; set; }
        public decimal? Kwota { get; set; }
        public DateTime DataWykonaniaZlecenia { get; set; }
        public string Komentarz { get; set; }
        /// <summary>
        /// GUID of the linked debt; null when the constructor finds no debt in vDlugi for the
        /// entry's IdDlugDoZwiekszenia.
        /// </summary>
        public string IdDlugDoZwiekszenia { get; set; }
        public decimal? KwotaDoZwiekszenia { get; set; }

        /// <summary>
        /// Newtonsoft.Json can create the object through this constructor, with every link null and
        /// IdWaluta 0.
        /// </summary>
        public HistoriaZlecenStalychWydatkowSync()
        {

        }

        public HistoriaZlecenStalychWydatkowSync(DAL.Encje.HistoriaZlecenStalych historia, IOknoGlowneView wszystkieDane) : this()
        {
            // The sync Id is the entry's GUID, which keeps the identity independent of local
            // integer keys.
            Id = historia.GUID;

            Kwota = historia.Kwota;
            DataWykonaniaZlecenia = historia.DataWykonaniaZlecenia;
            Komentarz = historia.Komentarz;
            KwotaDoZwiekszenia = historia.KwotaDoZwiekszenia;
            DataModyfikacji = historia.DataModyfikacji;

            // Each link is matched on its local integer id; the GUID is stored for the JSON and
            // the name for display.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == historia.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == historia.IdOszczednosc);
            IdOszczednosc = oszczednosc.GUID;
            NazwaOszczednosci = oszczednosc.Nazwa;

            // Expense orders and expense categories are searched here, matched on IdZlecenieStale
            // and IdKategoriaWydatkow.
            var zlecenie = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.IdZlecenieStale == historia.IdZlecenieStale);
            IdZlecenieStale = zlecenie.GUID;
            NazwaZlecenia = zlecenie.Nazwa;

            var kategoria = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == historia.IdKategorii);
            IdKategorii = kategoria.GUID;
            NazwaKategorii = kategoria.NazwaKategorii;

            // The currency is kept as its integer id plus culture name and symbol; Encja copies
            // IdWaluta back directly.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == historia.IdWaluta);
            IdWaluta = waluta.IdWaluta;
            WalutaNazwaKultury = waluta.NazwaKultury;
            WalutaSkrot = waluta.Skrot;

            // This is the only lookup guarded with ?. so an entry whose debt id matches nothing in
            // vDlugi gets a null IdDlugDoZwiekszenia.
            var dlug = wszystkieDane.vDlugi.FirstOrDefault(f => f.IdDlug == historia.IdDlugDoZwiekszenia);
            IdDlugDoZwiekszenia = dlug?.GUID;
        }

        /// <summary>
        /// Standing order, savings and category with no local match become -1; an unknown person
        /// falls back to the signed-in user; an unknown debt leaves no link.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            // Every link is found again by GUID; an unmatched one is null and falls through to the
            // ?? values in the initializer.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
            var zlecenie = wszystkieDane.ZleceniaStaleWydatkow.FirstOrDefault(f => f.GUID == IdZlecenieStale);
            var kategoria = wszystkieDane.KategorieWydatkow.FirstOrDefault(f => f.GUID == IdKategorii);
            // The debt resolves to its local IdDlug, or to null when no debt carries that GUID.
            var dlug = wszystkieDane.vDlugi.FirstOrDefault(f => f.GUID == IdDlugDoZwiekszenia);
            return new DAL.Encje.vHistoriaZlecenStalychWydatkow()
            {
                GUID = Id,
                Kwota = Kwota,
                DataWykonaniaZlecenia = DataWykonaniaZlecenia,
                Komentarz = Komentarz,
                IdWaluta = IdWaluta,
                DataModyfikacji = DataModyfikacji,
                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                IdOszczednosc = oszczednosc?.IdOszczednosc ?? -1,
                IdZlecenieStale = zlecenie?.IdZlecenieStale ?? -1,
                IdKategoriaWydatkow = kategoria?.IdKategoriaWydatkow ?? -1,
                KwotaDoZwiekszenia = KwotaDoZwiekszenia,
                IdDlugDoZwiekszenia = dlug?.IdDlug
            };
        }

        /// <summary>
        /// Delegates to the generic base deserializer for this type.
        /// </summary>
        public static HistoriaZlecenStalychWydatkowSync FromJson(string json)
        {
            return DeserializeFromJson<HistoriaZlecenStalychWydatkowSync>(json);
        }
    }
}
