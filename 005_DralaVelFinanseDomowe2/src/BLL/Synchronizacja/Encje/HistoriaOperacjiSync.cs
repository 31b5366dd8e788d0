/*
 * Converts an operation-history record between two forms. The local database form links to a
 * person, savings, currency and a related record by integer keys. The sync form can be serialised
 * to JSON and links by GUIDs instead. The constructor goes one way: it copies the plain values,
 * swaps each integer key for the GUID of the matching item in the lists held by IOknoGlowneView,
 * and fills the JsonIgnore display names, which never reach the JSON. Encja goes back by finding
 * each GUID in the same lists, so referenced records must already be present locally or its
 * fallbacks apply. FromJson rebuilds the sync form from text.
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
    /// OpisEncji joins the name and the raw numeric operation type with a bar; for example, the
    /// name "Zakupy" with type 3 gives "Zakupy|3". It holds no format placeholders.
    /// </summary>
    public class HistoriaOperacjiSync : EncjaBazowa
    {
        /// <summary>
        /// Pobranie typu encji
        /// </summary>
        public override _TypEncji TypEncji { get { return _TypEncji.HistoriaOperacji; } }
        /// <summary>
        /// Zwrócenie opisu encji
        /// </summary>
        public override string OpisEncji { get { return Nazwa + "|" + TypOperacji.ToString(); } }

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
        /// Oszczędność
        /// </summary>
        public string IdOszczednosc { get; set; }

        /// <summary>
        /// Oszczędność
        /// </summary>
        [JsonIgnore]
        public string NazwaOszczednosci { get; set; }

        /// <summary>
        /// Waluta
        /// </summary>
        public int? IdWaluta { get; set; }

        /// <summary>
        /// Waluta
        /// </summary>
        [JsonIgnore]
        public string WalutaNazwaKultury { get; set; }
        /// <summary>
        /// Waluta
        /// </summary>
        [JsonIgnore]
        public string WalutaSkrot { get; set; }

        /// <summary>
        /// Encja powiązana
        /// </summary>
        public string IdEncjaPowiazana { get; set; }

        /// <summary>
        /// Kwota
        /// </summary>
        public decimal? Kwota { get; set; }

        /// <summary>
        /// Data zaksięgowania
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Saldo pozostałe po operacji
        /// </summary>
        public decimal? Saldo { get; set; }

        /// <summary>
        /// Typ operacji
        /// </summary>
        public int TypOperacji { get; set; }

        /// <summary>
        /// Nazwa
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Aktualizuj saldo
        /// </summary>
        public bool AktualizujSaldo { get; set; }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        public HistoriaOperacjiSync() : base()
        {
        }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        /// <param name="historiaOperacji">Historia operacji</param>
        /// <param name="wszystkieDane">Wszystkie dane</param>
        public HistoriaOperacjiSync(_BazaDanych.Encje.HistoriaOperacji historiaOperacji, IOknoGlowneView wszystkieDane) : this()
        {
            // Plain values are copied unchanged. IdWaluta stays a local integer key here, while
            // the person, savings and related record are swapped for GUIDs below.
            this.Id = historiaOperacji.GUID;
            this.IdWaluta = historiaOperacji.IdWaluta;
            this.Kwota = historiaOperacji?.Kwota;
            this.Data = historiaOperacji.Data;
            this.Saldo = historiaOperacji.Saldo;
            // The enum is stored as its number so the JSON carries an int; Encja casts it back.
            this.TypOperacji = (int)historiaOperacji.TypOperacji;
            this.Nazwa = historiaOperacji.Nazwa;
            this.AktualizujSaldo = historiaOperacji.AktualizujSaldo;
            this.DataModyfikacji = historiaOperacji.DataModyfikacji;
            
            // A matching person is required. With no match, FirstOrDefault returns null and
            // reading GUID throws NullReferenceException, so the person must exist in
            // wszystkieDane.Osoby.
            var wszystkieOsoby = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == historiaOperacji.IdOsoba);
            this.IdOsoba = wszystkieOsoby.GUID;
            this.NazwaOsoby = wszystkieOsoby.NazwaWyswietlana;
            // Currency and savings are optional: the null-conditional reads leave the names or
            // GUID null when nothing matches.
            var wszystkieWaluty = wszystkieDane.Waluty.FirstOrDefault(f => f.IdWaluta == historiaOperacji.IdWaluta);
            this.WalutaNazwaKultury = wszystkieWaluty?.NazwaKultury;
            this.WalutaSkrot = wszystkieWaluty?.Skrot;

            var wszystkieTOszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == historiaOperacji.IdOszczednosc);
            this.IdOszczednosc = wszystkieTOszczednosc?.GUID;
            this.NazwaOszczednosci = wszystkieTOszczednosc?.Nazwa;

            // The presenter resolves the record this operation points at, and only its GUID is
            // kept. A missing related record leaves IdEncjaPowiazana null.
            var encjaPowiazana = OknoGlownePrezenter.ZwrocDanePowiazaneZHistoriaOperacji(historiaOperacji, wszystkieDane).EncjaPowiazanaZHistoriaOperacji;
            this.IdEncjaPowiazana = encjaPowiazana?.GUID;
        }

        /// <summary>
        /// The linked record is looked up by its GUID in the list its operation type points at
        /// (the same pairs as OknoGlownePrezenter.ZwrocDanePowiazaneZHistoriaOperacji); with no
        /// match the link is null. An unknown person falls back to the signed-in user.
        /// </summary>
        public override _Encja Encja(IOknoGlowneView wszystkieDane)
        {
            // Each lookup matches on GUID, the reverse of the constructor's integer-key matching.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            var oszczednosc = wszystkieDane.Oszczednosci.FirstOrDefault(f => f.GUID == this.IdOszczednosc);
            // Casting an int with no named enum member still succeeds; such a value simply matches
            // no case below.
            var typOperacji = (TypHistoriiOperacji)this.TypOperacji;

            // Stays null when the sync form carries no linked GUID, when the type is not listed in
            // the switch, or when the GUID is not found in the chosen list.
            int? idEncjaPowiazana = null;
            if (!string.IsNullOrEmpty(this.IdEncjaPowiazana))
            {
                // Each group of operation types shares one target list. For example, EdycjaWydatku
                // with GUID g searches vWydatki for g and takes its IdWydatek, while KorektaDlugu
                // searches KorektyOszczednosci, the same list as KorektaOszczednosci.
                switch (typOperacji)
                {
                    case TypHistoriiOperacji.DodanieWydatku:
                    case TypHistoriiOperacji.EdycjaWydatku:
                        idEncjaPowiazana = wszystkieDane.vWydatki.FirstOrDefault(f => f.GUID == this.IdEncjaPowiazana)?.IdWydatek;
                        break;
                    case TypHistoriiOperacji.DodaniePrzychodu:
                    case TypHistoriiOperacji.EdycjaPrzychodu:
                        idEncjaPowiazana = wszystkieDane.vPrzychody.FirstOrDefault(f => f.GUID == this.IdEncjaPowiazana)?.IdPrzychod;
                        break;
                    case TypHistoriiOperacji.PrzelewZOszczednosci:
                    case TypHistoriiOperacji.PrzelewNaOszczednosc:
                        idEncjaPowiazana = wszystkieDane.HistoriaPrzelewowOszczednosci.FirstOrDefault(f => f.GUID == this.IdEncjaPowiazana)?.IdHistoriaPrzelewow;
                        break;
                    case TypHistoriiOperacji.DodanieLokaty:
                    case TypHistoriiOperacji.ZakonczenieLokaty:
                        idEncjaPowiazana = wszystkieDane.Lokaty.FirstOrDefault(f => f.GUID == this.IdEncjaPowiazana)?.IdLokata;
                        break;
                    case TypHistoriiOperacji.KorektaOszczednosci:
                    case TypHistoriiOperacji.KorektaDlugu:
                        idEncjaPowiazana = wszystkieDane.KorektyOszczednosci.FirstOrDefault(f => f.GUID == this.IdEncjaPowiazana)?.IdKorektaOszczednosci;
                        break;
                    case TypHistoriiOperacji.DodanieWierzytelnosci:
                    case TypHistoriiOperacji.ZwrotWierzytelnosci:
                    case TypHistoriiOperacji.EdycjaWierzytelnosci:
                        idEncjaPowiazana = wszystkieDane.Wierzytelnosci.FirstOrDefault(f => f.GUID == this.IdEncjaPowiazana)?.IdWierzytelnosc;
                        break;
                    case TypHistoriiOperacji.DodanieAktywa:
                    case TypHistoriiOperacji.EdycjaAktywa:
                        idEncjaPowiazana = wszystkieDane.Aktywa.FirstOrDefault(f => f.GUID == this.IdEncjaPowiazana)?.IdAktywo;
                        break;
                }
            }

            // Savings with no local match end up null rather than a default value, and the
            // currency key is passed through as received without a lookup.
            return new _BazaDanych.Encje.HistoriaOperacji()
            {
                GUID = this.Id,
                IdWaluta = this.IdWaluta,
                Kwota = this.Kwota,
                Data = this.Data,
                Saldo = this.Saldo,
                TypOperacji = typOperacji,
                Nazwa = this.Nazwa,
                AktualizujSaldo = this.AktualizujSaldo,
                DataModyfikacji = this.DataModyfikacji,
                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
                IdOszczednosc = oszczednosc?.IdOszczednosc,
                IdEncjaPowiazana = idEncjaPowiazana
            };
        }

        /// <summary>
        /// Przetworzenie danych json na wskazaną encję
        /// </summary>
        /// <param name="json">Dane jeson</param>
        public static HistoriaOperacjiSync FromJson(string json)
        {
            // Field values come from the JSON, so the JsonIgnore display names stay null after
            // deserialising.
            return DeserializeFromJson<HistoriaOperacjiSync>(json);
        }
    }
}
