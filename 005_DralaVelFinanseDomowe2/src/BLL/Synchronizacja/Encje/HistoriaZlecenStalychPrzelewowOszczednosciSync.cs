/*
 * Converts a transfer made by a standing order between its local database form and a sync form
 * that can be serialised to JSON and is keyed by GUIDs. It maps the same database entity type as
 * the savings-transfer sync class, adds the link to the standing order, and carries no
 * operation-history balance. The constructor swaps each integer key for a GUID found in the lists
 * of IOknoGlowneView and fills the JsonIgnore display names. Encja reverses the lookups with
 * fallbacks, so the standing order, savings, person and import should reach the local lists before
 * transfers that point at them. AktualizujAutomatycznieOszczednosci travels under the JSON name
 * "AktualizujOszczednosc".
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;
using _BazaDanych = DralaVel.FinanseDomowe2.DAL;
using _Encja = DralaVel.BazaDanych._KlasaBazowa.Encja;
using _TypEncji = DralaVel.FinanseDomowe2.TypEncji;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    /// <summary>
    /// OpisEncji escapes its braces so {0}, {1} and {2} survive as placeholders for a later
    /// string.Format. For example, "Konto" to "Skarbonka" with 250 and "PLN" gives "{0} 'Konto' {1}
    /// 'Skarbonka'&lt;br&gt;{2}: 250PLN". The standing order's name does not appear in it.
    /// </summary>
    public class HistoriaZlecenStalychPrzelewowOszczednosciSync : EncjaBazowa
    {
        /// <summary>
        /// Pobranie typu encji
        /// </summary>
        public override _TypEncji TypEncji { get { return _TypEncji.HistoriaZlecenStalychPrzelewowOszczednosci; } }
        /// <summary>
        /// Zwrócenie opisu encji
        /// </summary>
        public override string OpisEncji { get { return string.Format("{{0}} '{0}' {{1}} '{1}'<br>{{2}}: {2}{3}", NazwaOszczednosciZ, NazwaOszczednosciNa, KwotaPrzelewu, WalutaZSkrot); } }

        /// <summary>
        /// Zlecenie stałe
        /// </summary>
        public string IdZlecenieStale { get; set; }

        /// <summary>
        /// Zlecenie stałe
        /// </summary>
        [JsonIgnore]
        public string NazwaZlecenia { get; set; }

        /// <summary>
        /// Z oszczędności
        /// </summary>
        public string IdOszczednoscZ { get; set; }

        /// <summary>
        /// Z oszczędności
        /// </summary>
        [JsonIgnore]
        public string NazwaOszczednosciZ { get; set; }
        /// <summary>
        /// Z oszczędności
        /// </summary>
        public int IdWalutaZ { get; set; }
        /// <summary>
        /// Z oszczędności
        /// </summary>
        [JsonIgnore]
        public string WalutaZNazwaKultury { get; set; }
        /// <summary>
        /// Z oszczędności
        /// </summary>
        [JsonIgnore]
        public string WalutaZSkrot { get; set; }

        /// <summary>
        /// Na oszczędności
        /// </summary>
        public string IdOszczednoscNa { get; set; }

        /// <summary>
        /// Na oszczędności
        /// </summary>
        [JsonIgnore]
        public string NazwaOszczednosciNa { get; set; }
        /// <summary>
        /// Na oszczędności
        /// </summary>
        public int IdWalutaNa { get; set; }
        /// <summary>
        /// Na oszczędności
        /// </summary>
        [JsonIgnore]
        public string WalutaNaNazwaKultury { get; set; }

        /// <summary>
        /// Osoba
        /// </summary>
        public string IdOsoba { get; set; }

        /// <summary>
        /// Osoba
        /// </summary>
        [JsonIgnore]
        public string NazwaOsoby { get; set; }

        /// <summary>
        /// Kwota przelewu
        /// </summary>
        public decimal? KwotaPrzelewu { get; set; }

        /// <summary>
        /// Mnożnik
        /// </summary>
        public decimal Mnoznik { get; set; }

        /// <summary>
        /// Aktualizuj stan oszczędności
        /// </summary>
        [JsonProperty("AktualizujOszczednosc")]
        public bool AktualizujAutomatycznieOszczednosci { get; set; }

        /// <summary>
        /// Data przelewu
        /// </summary>
        public DateTime DataPrzelewu { get; set; }

        /// <summary>
        /// Komentarz
        /// </summary>
        public string Komentarz { get; set; }

        /// <summary>
        /// Załącznik
        /// </summary>
        public string Zalacznik { get; set; }

        /// <summary>
        /// Tagi
        /// </summary>
        public string Tagi { get; set; }

        /// <summary>
        /// Numer transakcji przelewu
        /// </summary>
        public string NumerTransakcji { get; set; }

        /// <summary>
        /// Historia importu
        /// </summary>
        public string IdHistoriaImportu { get; set; }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        public HistoriaZlecenStalychPrzelewowOszczednosciSync() : base()
        {
        }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        /// <param name="historia">Historia przelewu oszczędności</param>
        /// <param name="wszystkieDane">Wszystkie dane</param>
        public HistoriaZlecenStalychPrzelewowOszczednosciSync(_BazaDanych.Encje.HistoriaPrzelewowOszczednosci historia, IOknoGlowneView wszystkieDane) : this()
        {
            // Amounts, dates and texts copy straight across. Both currency ids stay local integers
            // in the sync form and are not turned into GUIDs.
            this.Id = historia.GUID;
            this.KwotaPrzelewu = historia.KwotaPrzelewu;
            this.Mnoznik = historia.Mnoznik;
            this.AktualizujAutomatycznieOszczednosci = historia.AktualizujAutomatycznieOszczednosci;
            this.DataPrzelewu = historia.DataPrzelewu;
            this.Komentarz = historia.Komentarz;
            this.Zalacznik = historia.Zalacznik;
            this.Tagi = historia.Tagi;
            this.NumerTransakcji = historia.NumerTransakcji;
            this.IdWalutaZ = historia.IdWalutaZ;
            this.IdWalutaNa = historia.IdWalutaNa;
            this.DataModyfikacji = historia.DataModyfikacji;

            // The standing order is required: with no match, FirstOrDefault gives null and reading
            // GUID throws NullReferenceException. This constructor therefore works only for
            // transfer records whose IdZlecenieStale matches an entry in ZleceniaStalePrzelewow.
            var wszystkieZlecenia = wszystkieDane.ZleceniaStalePrzelewow.FirstOrDefault(f => f.IdZlecenieStale == historia.IdZlecenieStale);
            this.IdZlecenieStale = wszystkieZlecenia.GUID;
            this.NazwaZlecenia = wszystkieZlecenia.Nazwa;

            // Both savings must exist locally as well, for the same reason: a null match throws
            // when GUID or Nazwa is read.
            var wszystkieOszczednosciZ = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == historia.IdOszczednoscZ);
            this.IdOszczednoscZ = wszystkieOszczednosciZ.GUID;
            this.NazwaOszczednosciZ = wszystkieOszczednosciZ.Nazwa;
            var wszystkieOszczednosciNa = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == historia.IdOszczednoscNa);
            this.IdOszczednoscNa = wszystkieOszczednosciNa.GUID;
            this.NazwaOszczednosciNa = wszystkieOszczednosciNa.Nazwa;
            
            // Both currencies are required. Only the source currency contributes its short code,
            // which OpisEncji appends directly after the amount.
            var wszystkieWalutyZ = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == historia.IdWalutaZ);
            this.WalutaZNazwaKultury = wszystkieWalutyZ.NazwaKultury;
            this.WalutaZSkrot = wszystkieWalutyZ.Skrot;
            var wszystkieWalutyNa = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == historia.IdWalutaNa);
            this.WalutaNaNazwaKultury = wszystkieWalutyNa.NazwaKultury;

            // The person is required; its display name only fills NazwaOsoby, which is not sent in
            // the JSON.
            var wszystkieOsoby = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == historia.IdOsoba);
            this.IdOsoba = wszystkieOsoby.GUID;
            this.NazwaOsoby = wszystkieOsoby.NazwaWyswietlana;

            // The import link is optional: no match leaves IdHistoriaImportu null, and Encja later
            // turns a null or unknown GUID back into a null key.
            var historiaImportow = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.IdHistoriaImportu == historia.IdHistoriaImportu);
            this.IdHistoriaImportu = historiaImportow?.GUID;
        }

        /// <summary>
        /// The standing order and savings with no local match become -1; an unknown person falls back to the signed-in
        /// user; an unknown import leaves no link.
        /// </summary>
        public override _Encja Encja(IOknoGlowneView wszystkieDane)
        {
            // Every lookup matches on GUID, the reverse of the constructor's integer-key matching,
            // and each takes the first hit if GUIDs repeat.
            var oszczednoscZ = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == this.IdOszczednoscZ);
            var oszczednoscNa = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == this.IdOszczednoscNa);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            // A standing order with no local match gives a null IdZlecenieStale, because the
            // null-conditional result is passed on without a fallback value.
            var zlecenie = wszystkieDane.ZleceniaStalePrzelewow.FirstOrDefault(f => f.GUID == this.IdZlecenieStale);
            var historiaImportow = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.GUID == this.IdHistoriaImportu);
            // Savings with no local match fall back to -1, and an unknown person falls back to the
            // signed-in user's IdOsoba. For example, a transfer whose target GUID is unknown
            // locally is stored with IdOszczednoscNa -1. The currency ids pass through unchanged.
            return new _BazaDanych.Encje.HistoriaPrzelewowOszczednosci()
            {
                GUID = this.Id,
                KwotaPrzelewu = this.KwotaPrzelewu,
                Mnoznik = this.Mnoznik,
                AktualizujAutomatycznieOszczednosci = this.AktualizujAutomatycznieOszczednosci,
                DataPrzelewu = this.DataPrzelewu,
                Komentarz = this.Komentarz,
                Zalacznik = this.Zalacznik,
                Tagi = this.Tagi,
                NumerTransakcji = this.NumerTransakcji,
                IdWalutaZ = this.IdWalutaZ,
                IdWalutaNa = this.IdWalutaNa,
                DataModyfikacji = this.DataModyfikacji,
                IdZlecenieStale = zlecenie?.IdZlecenieStale,
                IdOszczednoscZ = oszczednoscZ?.IdOszczednosc ?? -1,
                IdOszczednoscNa = oszczednoscNa?.IdOszczednosc ?? -1,
                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                IdHistoriaImportu = historiaImportow?.IdHistoriaImportu
            };
        }

        /// <summary>
        /// Przetworzenie danych json na wskazaną encję
        /// </summary>
        /// <param name="json">Dane jeson</param>
        public static HistoriaZlecenStalychPrzelewowOszczednosciSync FromJson(string json)
        {
            // Values come from the JSON; the JsonIgnore names and currency codes remain null on
            // the result, so OpisEncji shows empty quotes for it.
            return DeserializeFromJson<HistoriaZlecenStalychPrzelewowOszczednosciSync>(json);
        }
    }
}
