/*
 * Holds the rows linked to one entity being removed: the four *Platnosci collections, the
 * Paragony, Nieruchomosci, Osoby and Pojazdy collections, and single PlanowanyPrzychod and
 * HistoriaZlecenStalychPrzychodow values, all set once by the constructor. Only the four
 * *Platnosci collections feed ilosciWierszyWKolekcjach. DanePowiazaneZPrzychodami extends this
 * class and appends its own two counts after these four.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla danego przychodu w bazie danych.
    /// </summary>
    public class DanePowiazaneZPrzychodem : _DanePowiazaneZUsuwanaEncja
    {
        #region Pola prywatne
        /// <summary>
        /// Each field stays null unless the constructor receives a non-null argument for it.
        /// </summary>
        private readonly IEnumerable<vParagonPlatnosc> _ParagonyPlatnosci = null;
        private readonly IEnumerable<vParagon> _Paragony = null;
        private readonly IEnumerable<vNieruchomoscPlatnosc> _NieruchomosciPlatnosci = null;
        private readonly IEnumerable<vNieruchomosc> _Nieruchomosci = null;
        private readonly IEnumerable<vOsobaPlatnosc> _OsobyPlatnosci = null;
        private readonly IEnumerable<Osoba> _Osoby = null;
        private readonly IEnumerable<vPojazdPlatnosc> _PojazdyPlatnosci = null;
        private readonly IEnumerable<vPojazd> _Pojazdy = null;
        #endregion

        #region Pola publiczne
        public IEnumerable<vParagonPlatnosc> ParagonyPlatnosci => _ParagonyPlatnosci;
        public IEnumerable<vParagon> Paragony => this._Paragony;
        public IEnumerable<vNieruchomoscPlatnosc> NieruchomosciPlatnosci => this._NieruchomosciPlatnosci;
        public IEnumerable<vNieruchomosc> Nieruchomosci => _Nieruchomosci;
        public IEnumerable<vOsobaPlatnosc> OsobyPlatnosci => this._OsobyPlatnosci;
        public IEnumerable<Osoba> Osoby => this._Osoby;
        public IEnumerable<vPojazdPlatnosc> PojazdyPlatnosci => _PojazdyPlatnosci;
        public IEnumerable<vPojazd> Pojazdy => this._Pojazdy;
        /// <summary>
        /// The private setters mean these two values are set only by the constructor.
        /// DanePowiazaneZPrzychodami passes in the first element of its collections, or null when a
        /// collection is null or empty.
        /// </summary>
        public vPlanowanyPrzychod PlanowanyPrzychod { get; private set; }
        public vHistoriaZlecenStalychPrzychodow HistoriaZlecenStalychPrzychodow { get; private set; }
        #endregion

        /// <summary>
        /// Every argument is stored as given, with no null check. Nulls are absorbed only when
        /// ilosciWierszyWKolekcjach counts them.
        /// </summary>
        public DanePowiazaneZPrzychodem(IEnumerable<vParagonPlatnosc> paragonyPlatnosci, IEnumerable<vParagon> paragony, IEnumerable<vNieruchomoscPlatnosc> nieruchomosciPlatnosci,
            IEnumerable<vNieruchomosc> nieruchomosci, IEnumerable<vOsobaPlatnosc> osobyPlatnosci, IEnumerable<Osoba> osoby, IEnumerable<vPojazdPlatnosc> pojazdyPlatnosci,
            IEnumerable<vPojazd> pojazdy, vPlanowanyPrzychod planowanyPrzychod, vHistoriaZlecenStalychPrzychodow historiaZlecenStalychPrzychodow)
        {
            this._ParagonyPlatnosci = paragonyPlatnosci;
            this._Paragony = paragony;
            this._NieruchomosciPlatnosci = nieruchomosciPlatnosci;
            this._Nieruchomosci = nieruchomosci;
            this._OsobyPlatnosci = osobyPlatnosci;
            this._Osoby = osoby;
            this._PojazdyPlatnosci = pojazdyPlatnosci;
            this._Pojazdy = pojazdy;
            this.PlanowanyPrzychod = planowanyPrzychod;
            this.HistoriaZlecenStalychPrzychodow = historiaZlecenStalychPrzychodow;
        }

        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Returns four counts in fixed order: ParagonyPlatnosci, NieruchomosciPlatnosci,
            // OsobyPlatnosci, PojazdyPlatnosci. A null collection counts as 0.
            // DanePowiazaneZPrzychodami appends two more counts at indexes 4 and 5, so reordering
            // here shifts its entries too. Example: 2 ParagonyPlatnosci, null
            // NieruchomosciPlatnosci, 1 OsobyPlatnosci and an empty PojazdyPlatnosci give [2, 0,
            // 1, 0].
            return new List<int>()
            {
                this.ParagonyPlatnosci != null ? this.ParagonyPlatnosci.Count() : 0,
                this.NieruchomosciPlatnosci != null ? this.NieruchomosciPlatnosci.Count() : 0,
                this.OsobyPlatnosci != null ? this.OsobyPlatnosci.Count() : 0,
                this.PojazdyPlatnosci != null ? this.PojazdyPlatnosci.Count() : 0,
            };
        }
    }
}
