/*
 * Abstract base for planned-payment entities, extending BazowaPlatnosc with ids, name, flags and a
 * planned date. Each setter stores a new value only when it differs from the current one, then
 * passes the property's name to base.onPropertyChangedPlusModyfikacja, so assigning an equal value
 * raises nothing. The two read-only properties are computed on every read from
 * PlanowanaDataWykonania and the current local clock.
 */
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    public abstract class BazowaPlanowanaPlatnosc : BazowaPlatnosc
    {
        /// <summary>
        /// Protected, so subclasses can assign it directly, which skips the setter's change
        /// notification.
        /// </summary>
        protected int _IdPlanowanaPlatnosc;
        protected int _IdKategorii;
        int _IdOszczednosc;
        string _Nazwa;
        bool _Wykonany;
        bool _PrzypominajOPlatnosci;
        DateTime _PlanowanaDataWykonania;
        int? _IdMiejsce;
        int? _IdDlug;

        public int IdPlanowanaPlatnosc
        {
            get { return _IdPlanowanaPlatnosc; }
            set { if (_IdPlanowanaPlatnosc != value) { _IdPlanowanaPlatnosc = value; base.onPropertyChangedPlusModyfikacja("IdPlanowanaPlatnosc"); } }
        }
        public int IdKategorii
        {
            get { return _IdKategorii; }
            set { if (_IdKategorii != value) { _IdKategorii = value; base.onPropertyChangedPlusModyfikacja("IdKategorii"); } }
        }
        public int IdOszczednosc
        {
            get { return _IdOszczednosc; }
            set { if (_IdOszczednosc != value) { _IdOszczednosc = value; base.onPropertyChangedPlusModyfikacja("IdOszczednosc"); } }
        }
        public string Nazwa
        {
            get { return _Nazwa; }
            // String.Compare handles nulls, so null to null counts as equal and raises nothing,
            // while null to "" counts as a change.
            set { if (String.Compare(_Nazwa, value) != 0) { _Nazwa = value; base.onPropertyChangedPlusModyfikacja("Nazwa"); } }
        }
        public bool Wykonany
        {
            get { return _Wykonany; }
            set { if (_Wykonany != value) { _Wykonany = value; base.onPropertyChangedPlusModyfikacja("Wykonany"); } }
        }
        public bool PrzypominajOPlatnosci
        {
            get { return _PrzypominajOPlatnosci; }
            set { if (_PrzypominajOPlatnosci != value) { _PrzypominajOPlatnosci = value; base.onPropertyChangedPlusModyfikacja("PrzypominajOPlatnosci"); } }
        }
        public DateTime PlanowanaDataWykonania
        {
            get { return _PlanowanaDataWykonania; }
            set { if (_PlanowanaDataWykonania != value) { _PlanowanaDataWykonania = value; base.onPropertyChangedPlusModyfikacja("PlanowanaDataWykonania"); } }
        }
        public int? IdMiejsce
        {
            get { return _IdMiejsce; }
            // Nullable comparison: null to 5 is a change, null to null is not.
            set { if (_IdMiejsce != value) { _IdMiejsce = value; base.onPropertyChangedPlusModyfikacja("IdMiejsce"); } }
        }
        public int? IdDlug
        {
            get { return _IdDlug; }
            set { if (_IdDlug != value) { _IdDlug = value; base.onPropertyChangedPlusModyfikacja("IdDlug"); } }
        }

        public bool PokazPrzyciskWykonajPlanowanaPlatnoscWOkniePowiadomienia
        {
            // Compares full date and time, so a payment planned for 14:00 today becomes true only
            // from 14:00 on.
            get { return PlanowanaDataWykonania <= DateTime.Now; }
        }

        public int IloscDniDoWykonania
        {
            // Uses calendar dates only, ignoring time: planned on the 10th at 08:00, read on the
            // 9th at 23:00, gives 1; overdue dates give negative values.
            get { return (PlanowanaDataWykonania.Date - DateTime.Now.Date).Days; }
        }
    }
}
