/*
 * Converts a savings-transfer record between its local database form and a sync form that can be
 * serialised to JSON. The database form links source and target savings, person and import by
 * integer keys; the sync form uses GUIDs. The constructor replaces keys with GUIDs from the lists
 * in IOknoGlowneView, fills the JsonIgnore display names and currency codes, and adds the balance
 * of the first related operation-history entry. Encja maps GUIDs back to local keys with fixed
 * fallbacks, so savings, person and import should be synchronised before their transfers. In JSON,
 * AktualizujAutomatycznieOszczednosci travels as "AktualizujOszczednosc" and HistoriaOperacjiSaldo
 * as "Saldo".
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;
using _BazaDanych = DralaVel.FinanseDomowe2.DAL;
using _Encja = DralaVel.BazaDanych._KlasaBazowa.Encja;
using _TypEncji = DralaVel.FinanseDomowe2.TypEncji;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
    /// <summary>
    /// OpisEncji escapes its own braces, so the result keeps {0}, {1} and {2} as placeholders for a
    /// later string.Format. For example, savings "Konto" to "Skarbonka" with amount 100.50 and code
    /// "PLN" gives "{0} 'Konto' {1} 'Skarbonka'&lt;br&gt;{2}: 100.50PLN", with the decimal shown in
    /// the current culture. A null amount or name formats as empty.
    /// </summary>
    public class HistoriaPrzelewowOszczednosciSync : EncjaBazowa
    {
        /// <summary>
        /// Pobranie typu encji
        /// </summary>
        public override _TypEncji TypEncji { get { return _TypEncji.HistoriaPrzelewowOszczednosci; } }
        /// <summary>
        /// Zwrócenie opisu encji
        /// </summary>
        public override string OpisEncji { get { return string.Format("{{0}} '{0}' {{1}} '{1}'<br>{{2}}: {2}{3}", NazwaOszczednosciZ, NazwaOszczednosciNa, KwotaPrzelewu, WalutaZSkrot); } }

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
        /// Saldo historii operacji
        /// </summary>
        [JsonProperty("Saldo")]
        public decimal? HistoriaOperacjiSaldo { get; set; }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        public HistoriaPrzelewowOszczednosciSync() : base()
        {
        }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        /// <param name="historia">Historia przelewu oszczędności</param>
        /// <param name="wszystkieDane">Wszystkie dane</param>
        public HistoriaPrzelewowOszczednosciSync(_BazaDanych.Encje.HistoriaPrzelewowOszczednosci historia, IOknoGlowneView wszystkieDane) : this()
        {
            // Amounts, dates and texts copy straight across, and both currency ids stay local
            // integers in the sync form.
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

            // Both savings must exist locally. A missing match leaves null, and reading GUID on it
            // throws NullReferenceException.
            var wszystkieOszczednosciZ = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == historia.IdOszczednoscZ);
            this.IdOszczednoscZ = wszystkieOszczednosciZ.GUID;
            this.NazwaOszczednosciZ = wszystkieOszczednosciZ.Nazwa;
            var wszystkieOszczednosciNa = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == historia.IdOszczednoscNa);
            this.IdOszczednoscNa = wszystkieOszczednosciNa.GUID;
            this.NazwaOszczednosciNa = wszystkieOszczednosciNa.Nazwa;

            // The same holds for both currencies. Only the source currency supplies its short
            // code, which OpisEncji appends to the amount.
            var wszystkieWalutyZ = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == historia.IdWalutaZ);
            this.WalutaZNazwaKultury = wszystkieWalutyZ.NazwaKultury;
            this.WalutaZSkrot = wszystkieWalutyZ.Skrot;
            var wszystkieWalutyNa = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == historia.IdWalutaNa);
            this.WalutaNaNazwaKultury = wszystkieWalutyNa.NazwaKultury;

            // The person is required too; its display name only fills NazwaOsoby.
            var wszystkieOsoby = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == historia.IdOsoba);
            this.IdOsoba = wszystkieOsoby.GUID;
            this.NazwaOsoby = wszystkieOsoby.NazwaWyswietlana;

            // The import link is optional: no match leaves IdHistoriaImportu null.
            var historiaImportow = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.IdHistoriaImportu == historia.IdHistoriaImportu);
            this.IdHistoriaImportu = historiaImportow?.GUID;

            // Only the first entry returned by the presenter supplies the balance. With an empty
            // list, HistoriaOperacjiSaldo keeps its default of null.
            var historiaOperacji = OknoGlownePrezenter.PobierzHistorieDlaEncji(historia, wszystkieDane);
            if (historiaOperacji.Count > 0)
                this.HistoriaOperacjiSaldo = historiaOperacji[0].Saldo;
        }

        /// <summary>
        /// Savings with no local match become -1; an unknown person falls back to the signed-in
        /// user; an unknown import leaves no link.
        /// </summary>
        public override _Encja Encja(IOknoGlowneView wszystkieDane)
        {
            // Lookups go by GUID. A null GUID in the sync form matches only a local item whose
            // GUID is also null, because string equality treats two nulls as equal.
            var oszczednoscZ = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == this.IdOszczednoscZ);
            var oszczednoscNa = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == this.IdOszczednoscNa);
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            var historiaImportow = wszystkieDane.HistoriaImportow.FirstOrDefault(f => f.GUID == this.IdHistoriaImportu);
            // HistoriaOperacjiSaldo is not copied into the entity, so it travels only in the JSON.
            // The currency ids pass through as received, without any lookup.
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
        public static HistoriaPrzelewowOszczednosciSync FromJson(string json)
        {
            // Display-only fields are JsonIgnore, so a deserialised object carries null names and
            // currency codes, and OpisEncji then shows empty quotes.
            return DeserializeFromJson<HistoriaPrzelewowOszczednosciSync>(json);
        }
    }
}
