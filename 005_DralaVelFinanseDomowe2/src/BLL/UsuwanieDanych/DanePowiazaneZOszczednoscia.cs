/*
 * Collects the rows from eighteen related views that point at the entity being removed, and
 * reports how many rows each view holds through the ilosciWierszyWKolekcjach override of
 * _DanePowiazaneZUsuwanaEncja. The constructor is the only place the collections are set. The
 * readonly fields and expression-bodied properties then return those same references unchanged.
 * Counting happens again on every call to ilosciWierszyWKolekcjach, so the result reflects
 * whatever the stored sequences yield at that moment.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
    /// <summary>
    /// Klasa przechowujaca informacje ilosci wystapien wartosci Id w tabelach powiazanych (z wykorzeniem tych o polach jednoznacznie unikalnych / Unique)
    /// dla danego konta w bazie danych.
    /// </summary>
    public class DanePowiazaneZOszczednoscia : _DanePowiazaneZUsuwanaEncja
    {
        #region Pola prywatne

        /// <summary>
        /// Every field starts as null and is assigned exactly once in the constructor. A null
        /// argument stays null and is later counted as zero instead of throwing.
        /// </summary>
        private readonly IEnumerable<vWydatek> _Wydatki = null;
        private readonly IEnumerable<vPrzychod> _Przychody = null;
        private readonly IEnumerable<vPlanowanyWydatek> _PlanowaneWydatki = null;
        private readonly IEnumerable<vPlanowanyPrzychod> _PlanowanePrzychody = null;
        /// <summary>
        /// The outgoing and incoming collections share the element type
        /// vHistoriaPrzelewowOszczednosci. Only their position in the constructor and in the count
        /// list tells them apart.
        /// </summary>
        private readonly IEnumerable<vHistoriaPrzelewowOszczednosci> _PrzelewyMiedzyOszczednosciamiWychodzace = null;
        private readonly IEnumerable<vHistoriaPrzelewowOszczednosci> _PrzelewyMiedzyOszczednosciamiPrzychodzace = null;
        private readonly IEnumerable<vZlecenieStaleWydatek> _ZleceniaStaleWydatkow = null;
        private readonly IEnumerable<vZlecenieStalePrzychod> _ZleceniaStalePrzychodow = null;
        private readonly IEnumerable<vZlecenieStalePrzelewu> _ZleceniaStalePrzelewow = null;
        private readonly IEnumerable<vHistoriaZlecenStalych> _HistoriaZlecenStalych = null;
        private readonly IEnumerable<vZlecenieStaleNadplata> _Nadplaty = null;
        private readonly IEnumerable<vHistoriaOperacji> _HistoriaOperacji = null;
        private readonly IEnumerable<vLokata> _Lokaty = null;
        private readonly IEnumerable<vKorekta> _KorektyOszczednosci = null;
        private readonly IEnumerable<vWierzytelnosc> _Wierzytelnosci = null;
        private readonly IEnumerable<vWierzytelnoscHistoriaSplaty> _HistoriaSplatWierzytelnosci = null;
        private readonly IEnumerable<vOszczednosc> _Subkonta = null;
        private readonly IEnumerable<vHistoriaZlecenStalychWydatkow> _ZleceniaPomijaneZwiekszajaceDlug = null;

        #endregion

        #region Pola publiczne

        /// <summary>
        /// Each property returns the stored reference itself. A caller sees null whenever null was
        /// passed in and must guard against it, as ilosciWierszyWKolekcjach does.
        /// </summary>
        public IEnumerable<vWydatek> Wydatki => _Wydatki;
        public IEnumerable<vPrzychod> Przychody => _Przychody;
        public IEnumerable<vPlanowanyWydatek> PlanowaneWydatki => _PlanowaneWydatki;
        public IEnumerable<vPlanowanyPrzychod> PlanowanePrzychody => _PlanowanePrzychody;
        public IEnumerable<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiWychodzace => _PrzelewyMiedzyOszczednosciamiWychodzace;
        public IEnumerable<vHistoriaPrzelewowOszczednosci> PrzelewyMiedzyOszczednosciamiPrzychodzace => _PrzelewyMiedzyOszczednosciamiPrzychodzace;
        public IEnumerable<vZlecenieStaleWydatek> ZleceniaStaleWydatkow => _ZleceniaStaleWydatkow;
        public IEnumerable<vZlecenieStalePrzychod> ZleceniaStalePrzychodow => _ZleceniaStalePrzychodow;
        public IEnumerable<vZlecenieStalePrzelewu> ZleceniaStalePrzelewow => _ZleceniaStalePrzelewow;
        public IEnumerable<vHistoriaZlecenStalych> HistoriaZlecenStalych => _HistoriaZlecenStalych;
        public IEnumerable<vZlecenieStaleNadplata> Nadplaty => _Nadplaty;
        public IEnumerable<vHistoriaOperacji> HistoriaOperacji => _HistoriaOperacji;
        public IEnumerable<vLokata> Lokaty => _Lokaty;
        public IEnumerable<vKorekta> KorektyOszczednosci => _KorektyOszczednosci;
        public IEnumerable<vWierzytelnosc> Wierzytelnosci => _Wierzytelnosci;
        public IEnumerable<vWierzytelnoscHistoriaSplaty> HistoriaSplatWierzytelnosci => _HistoriaSplatWierzytelnosci;
        public IEnumerable<vOszczednosc> Subkonta => _Subkonta;
        public IEnumerable<vHistoriaZlecenStalychWydatkow> ZleceniaPomijaneZwiekszajaceDlug => _ZleceniaPomijaneZwiekszajaceDlug;

        #endregion

        /// <summary>
        /// Arguments are positional and mostly follow the field order, except that
        /// zleceniaPomijaneZwiekszajaceDlug comes before subkonta. Mixing up those two would not
        /// compile because their types differ. The two vHistoriaPrzelewowOszczednosci parameters,
        /// however, would silently accept each other if swapped.
        /// </summary>
        public DanePowiazaneZOszczednoscia(IEnumerable<vWydatek> wydatki, IEnumerable<vPrzychod> przychody, IEnumerable<vPlanowanyWydatek> planowaneWydatki,
            IEnumerable<vPlanowanyPrzychod> planowanePrzychody, IEnumerable<vHistoriaPrzelewowOszczednosci> przelewyMiedzyOszczednosciamiWychodzace,
            IEnumerable<vHistoriaPrzelewowOszczednosci> przelewyMiedzyOszczednosciamiPrzychodzace, IEnumerable<vZlecenieStaleWydatek> zleceniaStaleWydatkow,
            IEnumerable<vZlecenieStalePrzychod> zleceniaStalePrzychodow, IEnumerable<vZlecenieStalePrzelewu> zleceniaStalePrzelewow,
            IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalych, IEnumerable<vZlecenieStaleNadplata> nadplaty,
            IEnumerable<vHistoriaOperacji> historiaOperacji, IEnumerable<vLokata> lokaty,
            IEnumerable<vKorekta> korektyOszczednosci, IEnumerable<vWierzytelnosc> wierzytelnosci,
            IEnumerable<vWierzytelnoscHistoriaSplaty> historiaSplatWierzytelnosci, IEnumerable<vHistoriaZlecenStalychWydatkow> zleceniaPomijaneZwiekszajaceDlug,
            IEnumerable<vOszczednosc> subkonta)
        {
            // Only references are stored here. If a caller passes a deferred LINQ query, Count()
            // runs that query again on every call to ilosciWierszyWKolekcjach.
            this._Wydatki = wydatki;
            this._Przychody = przychody;
            this._PlanowaneWydatki = planowaneWydatki;
            this._PlanowanePrzychody = planowanePrzychody;
            this._PrzelewyMiedzyOszczednosciamiWychodzace = przelewyMiedzyOszczednosciamiWychodzace;
            this._PrzelewyMiedzyOszczednosciamiPrzychodzace = przelewyMiedzyOszczednosciamiPrzychodzace;
            this._ZleceniaStaleWydatkow = zleceniaStaleWydatkow;
            this._ZleceniaStalePrzychodow = zleceniaStalePrzychodow;
            this._ZleceniaStalePrzelewow = zleceniaStalePrzelewow;
            this._HistoriaZlecenStalych = historiaZlecenStalych;
            this._Nadplaty = nadplaty;
            this._HistoriaOperacji = historiaOperacji;
            this._Lokaty = lokaty;
            this._KorektyOszczednosci = korektyOszczednosci;
            this._Wierzytelnosci = wierzytelnosci;
            this._HistoriaSplatWierzytelnosci = historiaSplatWierzytelnosci;
            this._Subkonta = subkonta;
            this._ZleceniaPomijaneZwiekszajaceDlug = zleceniaPomijaneZwiekszajaceDlug;
        }

        /// <summary>
        /// Builds a new list on each call with one entry per counted collection, seventeen in
        /// total. The entries follow the order of the public properties from Wydatki through
        /// ZleceniaPomijaneZwiekszajaceDlug, with HistoriaSplatWierzytelnosci coming just before
        /// ZleceniaPomijaneZwiekszajaceDlug. Any code that reads the list by position depends on
        /// this order, so inserting or moving an entry shifts every later index.
        /// </summary>
        public override List<int> ilosciWierszyWKolekcjach()
        {
            // Count() on a null sequence would throw ArgumentNullException, so each entry checks
            // for null first and uses 0 instead. Example: Wydatki with 3 rows, Przychody null, and
            // the rest empty gives [3, 0, 0, …], a list of seventeen numbers where only index 0 is
            // non-zero.
            return new List<int>()
            {
                this.Wydatki != null ? this.Wydatki.Count() : 0,
                this.Przychody != null ? this.Przychody.Count() : 0,
                this.PlanowaneWydatki != null ? this.PlanowaneWydatki.Count() : 0,
                this.PlanowanePrzychody != null ? this.PlanowanePrzychody.Count() : 0,
                this.PrzelewyMiedzyOszczednosciamiWychodzace != null ? this.PrzelewyMiedzyOszczednosciamiWychodzace.Count() : 0,
                this.PrzelewyMiedzyOszczednosciamiPrzychodzace != null ? this.PrzelewyMiedzyOszczednosciamiPrzychodzace.Count() : 0,
                this.ZleceniaStaleWydatkow != null ? this.ZleceniaStaleWydatkow.Count() : 0,
                this.ZleceniaStalePrzychodow != null ? this.ZleceniaStalePrzychodow.Count() : 0,
                this.ZleceniaStalePrzelewow != null ? this.ZleceniaStalePrzelewow.Count() : 0,
                this.HistoriaZlecenStalych != null ? this.HistoriaZlecenStalych.Count() : 0,
                this.Nadplaty != null ? this.Nadplaty.Count() : 0,
                this.HistoriaOperacji != null ? this.HistoriaOperacji.Count() : 0,
                this.Lokaty != null ? this.Lokaty.Count() : 0,
                this.KorektyOszczednosci != null ? this.KorektyOszczednosci.Count() : 0,
                this.Wierzytelnosci != null ? this.Wierzytelnosci.Count() : 0,
                this.HistoriaSplatWierzytelnosci != null ? this.HistoriaSplatWierzytelnosci.Count() : 0,
                this.ZleceniaPomijaneZwiekszajaceDlug != null ? this.ZleceniaPomijaneZwiekszajaceDlug.Count() : 0,
            };
        }
    }
}
