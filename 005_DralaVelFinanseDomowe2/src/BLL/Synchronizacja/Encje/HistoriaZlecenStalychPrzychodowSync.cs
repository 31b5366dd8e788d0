/*
 * Converts one history entry of an income standing order between the local database record and a
 * JSON sync form. The constructor takes a DAL.Encje.HistoriaZlecenStalych and looks up each linked
 * record in the IOknoGlowneView collections by its local integer id. It stores that record's GUID
 * together with a display name. Encja does the reverse: it finds each GUID again and writes the
 * local id into a new vHistoriaZlecenStalychPrzychodow. After FromJson the JsonIgnore names are
 * unset, so only the ids and values survive a round trip.
 */
using Newtonsoft.Json;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    public class HistoriaZlecenStalychPrzychodowSync : EncjaBazowa
    {
        public override TypEncji TypEncji => TypEncji.HistoriaZlecenStalychPrzychodow;

        /// <summary>
        /// Leaves a literal {0} in front of the quoted order name; for an order named Rent the text
        /// is {0} 'Rent'.
        /// </summary>
        public override string OpisEncji => "{0} '" + NazwaZlecenia + "'";

        public string IdZlecenieStale { get; set; }
        /// <summary>
        /// The JsonIgnore names are filled only by the mapping constructor, for display, and are
        /// neither written to nor read from JSON.
        /// </summary>
        [JsonIgnore] public string NazwaZlecenia { get; set; }
        public string IdOszczednosc { get; set; }
        [JsonIgnore] public string NazwaOszczednosci { get; set; }
        public string IdKategorii { get; set; }
        [JsonIgnore] public string NazwaKategorii { get; set; }
        /// <summary>
        /// Set by the constructor from the matched currency.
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
        /// Newtonsoft.Json can build the object through this constructor; all links start as null
        /// and IdWaluta as 0.
        /// </summary>
        public HistoriaZlecenStalychPrzychodowSync()
        {

        }

        public HistoriaZlecenStalychPrzychodowSync(DAL.Encje.HistoriaZlecenStalych historia, IOknoGlowneView wszystkieDane) : this()
        {
            // The entry's own GUID becomes the sync Id, so both sides identify the record by GUID
            // rather than by its local integer key.
            Id = historia.GUID;

            Kwota = historia.Kwota;
            DataWykonaniaZlecenia = historia.DataWykonaniaZlecenia;
            Komentarz = historia.Komentarz;
            DataModyfikacji = historia.DataModyfikacji;

            // Each link is matched on its local integer id; the found record's GUID goes into the
            // sync field and its name into the display field.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == historia.IdOsoba);
            IdOsoba = osoba.GUID;
            NazwaOsoby = osoba.NazwaWyswietlana;

            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == historia.IdOszczednosc);
            IdOszczednosc = oszczednosc.GUID;
            NazwaOszczednosci = oszczednosc.Nazwa;

            // The standing order comes from the income order list, and the category is matched on
            // IdKategoriaPrzychodow against the history's IdKategorii.
            var zlecenie = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.IdZlecenieStale == historia.IdZlecenieStale);
            IdZlecenieStale = zlecenie.GUID;
            NazwaZlecenia = zlecenie.Nazwa;

            var kategoria = wszystkieDane.KategoriePrzychodow.FirstOrDefault(f => f.IdKategoriaPrzychodow == historia.IdKategorii);
            IdKategorii = kategoria.GUID;
            NazwaKategorii = kategoria.NazwaKategorii;

            // The currency stays an integer id here, so Encja writes IdWaluta back without any
            // lookup.
            var waluta = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == historia.IdWaluta);
            IdWaluta = waluta.IdWaluta;
            WalutaNazwaKultury = waluta.NazwaKultury;
            WalutaSkrot = waluta.Skrot;
        }

        /// <summary>
        /// Standing order, savings and category with no local match become -1; an unknown person
        /// falls back to the signed-in user.
        /// </summary>
        public override DralaVel.BazaDanych._KlasaBazowa.Encja Encja(IOknoGlowneView wszystkieDane)
        {
            // These lookups go by GUID, the reverse of the constructor; a null result is what
            // triggers the fallback values in the initializer below.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == IdOszczednosc);
            var zlecenie = wszystkieDane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.GUID == IdZlecenieStale);
            var kategoria = wszystkieDane.KategoriePrzychodow.FirstOrDefault(f => f.GUID == IdKategorii);
            return new DAL.Encje.vHistoriaZlecenStalychPrzychodow()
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
                IdKategoriaPrzychodow = kategoria?.IdKategoriaPrzychodow ?? -1
            };
        }

        /// <summary>
        /// Delegates to the generic base deserializer, fixing the target type to this class.
        /// </summary>
        public static HistoriaZlecenStalychPrzychodowSync FromJson(string json)
        {
            return DeserializeFromJson<HistoriaZlecenStalychPrzychodowSync>(json);
        }
    }
}
