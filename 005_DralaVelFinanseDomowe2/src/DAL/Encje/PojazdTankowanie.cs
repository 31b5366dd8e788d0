/*
 * Holds one vehicle fuel-purchase record as properties that report changes through
 * onPropertyChangedPlusModyfikacja. Besides the single-valued fields, it keeps three parallel sets
 * of amount, price, kind and expense id, numbered 1 to 3 and independent of one another. Most
 * setters skip the call when the new value equals the stored one, but the amount and price setters
 * call it on every assignment.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class PojazdTankowanie : EncjaPowiazanaZPojazdem
    {
		private int _IdTankowanie;
		private int _IdOsoba;
		private RodzajPaliwa? _RodzajPaliwa;
		private Decimal? _Przebieg;
		/// <summary>
		/// Each numbered amount pairs by suffix with the CenaPaliwa, RodzajTankowania and IdWydatek
		/// fields of the same number. Nothing in this class requires any set to be filled.
		/// </summary>
		private decimal? _Tankowanie1;
		private decimal? _Tankowanie2;
		private decimal? _Tankowanie3;
		private decimal? _CenaPaliwa1;
		private decimal? _CenaPaliwa2;
		private decimal? _CenaPaliwa3;
		private String _Komentarz;
		private DateTime _DataDodania;
		private Boolean _WykluczZAnaliz;
		private String _StacjaPaliw;
		private RodzajTankowania? _RodzajTankowania1;
		private RodzajTankowania? _RodzajTankowania2;
		private RodzajTankowania? _RodzajTankowania3;
		private int? _IdWydatek1;
		private int? _IdWydatek2;
		private int? _IdWydatek3;

		public Int32 IdTankowanie
		{
			get { return _IdTankowanie; }
			set { if (_IdTankowanie != value) { _IdTankowanie = value; onPropertyChangedPlusModyfikacja("IdTankowanie"); } }
		}

		public Int32 IdOsoba
		{
			get { return _IdOsoba; }
			set { if (_IdOsoba != value) { _IdOsoba = value; onPropertyChangedPlusModyfikacja("IdOsoba"); } }
		}

		public RodzajPaliwa? RodzajPaliwa
		{
			get { return _RodzajPaliwa; }
			// This is a nullable comparison: null against a value counts as a change, while null
			// against null does not.
			set { if (_RodzajPaliwa != value) { _RodzajPaliwa = value; onPropertyChangedPlusModyfikacja("RodzajPaliwa"); } }
		}

		public Decimal? Przebieg
		{
			get { return _Przebieg; }
			set { if (_Przebieg != value) { _Przebieg = value; onPropertyChangedPlusModyfikacja("Przebieg"); } }
		}

		public Decimal? Tankowanie1
		{
			get { return _Tankowanie1; }
			// Stores and reports unconditionally, so assigning the same value again, including
			// null, still calls onPropertyChangedPlusModyfikacja.
			set { _Tankowanie1 = value; onPropertyChangedPlusModyfikacja("Tankowanie1"); }
		}

		public Decimal? Tankowanie2
		{
			get { return _Tankowanie2; }
			set { _Tankowanie2 = value; onPropertyChangedPlusModyfikacja("Tankowanie2"); }
		}

		public Decimal? Tankowanie3
		{
			get { return _Tankowanie3; }
			set { _Tankowanie3 = value; onPropertyChangedPlusModyfikacja("Tankowanie3"); }
		}

		public Decimal? CenaPaliwa1
		{
			get { return _CenaPaliwa1; }
			// Like the amount setters, this reports on every assignment, even an unchanged one.
			set { _CenaPaliwa1 = value; onPropertyChangedPlusModyfikacja("CenaPaliwa1"); }
		}

		public Decimal? CenaPaliwa2
		{
			get { return _CenaPaliwa2; }
			set { _CenaPaliwa2 = value; onPropertyChangedPlusModyfikacja("CenaPaliwa2"); }
		}

		public Decimal? CenaPaliwa3
		{
			get { return _CenaPaliwa3; }
			set { _CenaPaliwa3 = value; onPropertyChangedPlusModyfikacja("CenaPaliwa3"); }
		}

		public String Komentarz
		{
			get { return _Komentarz; }
			set { if (_Komentarz != value) { _Komentarz = value; onPropertyChangedPlusModyfikacja("Komentarz"); } }
		}

		public DateTime DataDodania
		{
			get { return _DataDodania; }
			// DateTime.Compare looks only at ticks, so two values that differ only in Kind count
			// as equal and trigger no report.
			set { if (DateTime.Compare(_DataDodania, value) != 0) { _DataDodania = value; onPropertyChangedPlusModyfikacja("DataDodania"); } }
		}

		public Boolean WykluczZAnaliz
		{
			get { return _WykluczZAnaliz; }
			set { if (_WykluczZAnaliz != value) { _WykluczZAnaliz = value; onPropertyChangedPlusModyfikacja("WykluczZAnaliz"); } }
		}

		public String StacjaPaliw
		{
			get { return _StacjaPaliw; }
			set { if (_StacjaPaliw != value) { _StacjaPaliw = value; onPropertyChangedPlusModyfikacja("StacjaPaliw"); } }
		}

		public RodzajTankowania? RodzajTankowania1
		{
			get { return _RodzajTankowania1; }
			// Each of the three kinds is a nullable enum, and clearing it to null is reported as a
			// change.
			set { if (_RodzajTankowania1 != value) { _RodzajTankowania1 = value; onPropertyChangedPlusModyfikacja("RodzajTankowania1"); } }
		}

		public RodzajTankowania? RodzajTankowania2
		{
			get { return _RodzajTankowania2; }
			set { if (_RodzajTankowania2 != value) { _RodzajTankowania2 = value; onPropertyChangedPlusModyfikacja("RodzajTankowania2"); } }
		}

		public RodzajTankowania? RodzajTankowania3
		{
			get { return _RodzajTankowania3; }
			set { if (_RodzajTankowania3 != value) { _RodzajTankowania3 = value; onPropertyChangedPlusModyfikacja("RodzajTankowania3"); } }
		}

		public Int32? IdWydatek1
		{
			get { return _IdWydatek1; }
			// Each of the three ids is compared as a nullable value, so setting one to null after
			// a value is reported, while repeating the same id is not.
			set { if (_IdWydatek1 != value) { _IdWydatek1 = value; onPropertyChangedPlusModyfikacja("IdWydatek1"); } }
		}

		public Int32? IdWydatek2
		{
			get { return _IdWydatek2; }
			set { if (_IdWydatek2 != value) { _IdWydatek2 = value; onPropertyChangedPlusModyfikacja("IdWydatek2"); } }
		}

		public Int32? IdWydatek3
		{
			get { return _IdWydatek3; }
			set { if (_IdWydatek3 != value) { _IdWydatek3 = value; onPropertyChangedPlusModyfikacja("IdWydatek3"); } }
		}
	}
}
