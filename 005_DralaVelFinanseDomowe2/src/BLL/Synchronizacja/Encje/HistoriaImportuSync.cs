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
    /// Sync copy of one import run. The person is carried by GUID, with a display name alongside
    /// for local use only.
    /// </summary>
    public class HistoriaImportuSync : EncjaBazowa
    {
        /// <summary>
        /// Pobranie typu encji
        /// </summary>
        public override _TypEncji TypEncji { get { return _TypEncji.HistoriaImportu; } }
        /// <summary>
        /// Zwrócenie opisu encji
        /// </summary>
        public override string OpisEncji { get { return "{0} '" + DataRozpoczeciaImportu.ToString("yyyy-MM-dd HH:mm:ss") + "'"; } }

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
        /// Data dodania
        /// </summary>
        public DateTime DataDodania { get; set; }

        /// <summary>
        /// Źródło importowanych danych
        /// </summary>
        public int ZrodloImportowanychDanych { get; set; }

        /// <summary>
        /// Data rozpoczęcia importu
        /// </summary>
        public DateTime DataRozpoczeciaImportu { get; set; }

        /// <summary>
        /// Data zakończenia importu
        /// </summary>
        public DateTime? DataZakonczeniaImportu { get; set; }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        public HistoriaImportuSync() : base()
        {
        }

        /// <summary>
        /// Inicjalizacja klasy
        /// </summary>
        /// <param name="historia">Historia importu</param>
        /// <param name="wszystkieDane">Wszystkie dane</param>
        public HistoriaImportuSync(_BazaDanych.Encje.HistoriaImportow historia, IOknoGlowneView wszystkieDane) : this()
        {
            // The GUID is the cross-device identity. The local numeric id stays behind.
            this.Id = historia.GUID;
            this.DataDodania = historia.DataDodania;
            // The import source enum travels as its int value, so its numbering must not change.
            this.ZrodloImportowanychDanych = (int)historia.ZrodloImportowanychDanych;
            this.DataRozpoczeciaImportu = historia.DataRozpoczeciaImportu;
            // May be null. A missing end date is passed through unchanged rather than defaulted.
            this.DataZakonczeniaImportu = historia.DataZakonczeniaImportu;
            this.DataModyfikacji = historia.DataModyfikacji;

            // Precondition: the importing person must be in wszystkieDane.Osoby. A null match
            // makes the next line throw.
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == historia.IdOsoba);
            this.IdOsoba = osoba.GUID;
            // NazwaOsoby is JsonIgnore, so it is never sent. After FromJson it is null until set
            // again.
            this.NazwaOsoby = osoba.NazwaWyswietlana;
        }

        /// <summary>
        /// An unknown person falls back to the signed-in user.
        /// </summary>
        public override _Encja Encja(IOknoGlowneView wszystkieDane)
        {
            var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == this.IdOsoba);
            return new _BazaDanych.Encje.HistoriaImportow()
            {
                GUID = this.Id,
                DataDodania = this.DataDodania,
                ZrodloImportowanychDanych = (ImportDanych.ZrodloImportowanychDanych)this.ZrodloImportowanychDanych,
                DataRozpoczeciaImportu = this.DataRozpoczeciaImportu,
                DataZakonczeniaImportu = this.DataZakonczeniaImportu,
                DataModyfikacji = this.DataModyfikacji,
                IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba
            };
        }

        /// <summary>
        /// Przetworzenie danych json na wskazaną encję
        /// </summary>
        /// <param name="json">Dane jeson</param>
        public static HistoriaImportuSync FromJson(string json)
        {
            // Ignored display fields such as NazwaOsoby stay null on the result.
            return DeserializeFromJson<HistoriaImportuSync>(json);
        }
    }
}
