/*
 * Holds one vehicle insurance record with change-reporting properties and the same attachment
 * handling as the service record. That handling is one array of file names behind a '*'-joined
 * string, a raw array property, and an IZalaczniki view of per-file wrappers. Scalar setters store
 * the value only when it differs, then call onPropertyChangedPlusModyfikacja with the property
 * name. PojazdUbezpieczenieZalacznik wraps one attachment name with the parent's date and id, so
 * each file can be listed as its own row.
 */
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class PojazdUbezpieczenie : EncjaPowiazanaZPojazdem, IZalaczniki
    {
		private int _IdUbezpieczenie;
		private int _IdOsoba;
		private int? _IdWydatek;
		private DateTime _DataDodania;
		/// <summary>
		/// Both ends of the period are nullable and are not checked against each other here, so
		/// either may be missing, or DataOd may fall after DataDo.
		/// </summary>
		private DateTime? _DataOd;
		private DateTime? _DataDo;
		private Boolean _UbezpieczeniePlanowane;
		private Boolean _WykluczZAnaliz;
		private String _NumerPolisy;
		private String _Ubezpieczyciel;
		private String _ZakresUbezpieczenia;
		private String _Komentarz;
		private Decimal? _Przebieg;
		private Boolean _InformujGdyKoniec;
		/// <summary>
		/// Null until assigned. After the Zalaczniki setter it holds only non-blank names; after
		/// the ZalacznikiPodzielone setter it holds whatever array was passed, blanks and null
		/// included.
		/// </summary>
		private String[] _zalacznikiPodzielone;

		public Int32 IdUbezpieczenie
		{
			get { return _IdUbezpieczenie; }
			set { if (_IdUbezpieczenie != value) { _IdUbezpieczenie = value; onPropertyChangedPlusModyfikacja("IdUbezpieczenie"); } }
		}

		public Int32 IdOsoba
		{
			get { return _IdOsoba; }
			set { if (_IdOsoba != value) { _IdOsoba = value; onPropertyChangedPlusModyfikacja("IdOsoba"); } }
		}

		public Int32? IdWydatek
		{
			get { return _IdWydatek; }
			set { if (_IdWydatek != value) { _IdWydatek = value; onPropertyChangedPlusModyfikacja("IdWydatek"); } }
		}

		public DateTime DataDodania
		{
			get { return _DataDodania; }
			set { if (_DataDodania != value) { _DataDodania = value; onPropertyChangedPlusModyfikacja("DataDodania"); } }
		}

		public DateTime? DataOd
		{
			get { return _DataOd; }
			set { if (_DataOd != value) { _DataOd = value; onPropertyChangedPlusModyfikacja("DataOd"); } }
		}

		public DateTime? DataDo
		{
			get { return _DataDo; }
			set { if (_DataDo != value) { _DataDo = value; onPropertyChangedPlusModyfikacja("DataDo"); } }
		}

		public Boolean UbezpieczeniePlanowane
		{
			get { return _UbezpieczeniePlanowane; }
			set { if (_UbezpieczeniePlanowane != value) { _UbezpieczeniePlanowane = value; onPropertyChangedPlusModyfikacja("UbezpieczeniePlanowane"); } }
		}

		public Boolean WykluczZAnaliz
		{
			get { return _WykluczZAnaliz; }
			set { if (_WykluczZAnaliz != value) { _WykluczZAnaliz = value; onPropertyChangedPlusModyfikacja("WykluczZAnaliz"); } }
		}

		public String NumerPolisy
		{
			get { return _NumerPolisy; }
			set { if (_NumerPolisy != value) { _NumerPolisy = value; onPropertyChangedPlusModyfikacja("NumerPolisy"); } }
		}

		public String Ubezpieczyciel
		{
			get { return _Ubezpieczyciel; }
			set { if (_Ubezpieczyciel != value) { _Ubezpieczyciel = value; onPropertyChangedPlusModyfikacja("Ubezpieczyciel"); } }
		}

		public String ZakresUbezpieczenia
		{
			get { return _ZakresUbezpieczenia; }
			set { if (_ZakresUbezpieczenia != value) { _ZakresUbezpieczenia = value; onPropertyChangedPlusModyfikacja("ZakresUbezpieczenia"); } }
		}

		public String Komentarz
		{
			get { return _Komentarz; }
			set { if (_Komentarz != value) { _Komentarz = value; onPropertyChangedPlusModyfikacja("Komentarz"); } }
		}

		public Decimal? Przebieg
		{
			get { return _Przebieg; }
			set { if (_Przebieg != value) { _Przebieg = value; onPropertyChangedPlusModyfikacja("Przebieg"); } }
		}

		public Boolean InformujGdyKoniec
		{
			get { return _InformujGdyKoniec; }
			set { if (_InformujGdyKoniec != value) { _InformujGdyKoniec = value; onPropertyChangedPlusModyfikacja("InformujGdyKoniec"); } }
		}

		public String Zalaczniki
		{
			get
			{
				// A null array counts as empty, and blank entries are dropped before the names are
				// joined with '*'.
				String binarniNapis = String.Join("*", (_zalacznikiPodzielone ?? new String[0]).Where(w => !String.IsNullOrWhiteSpace(w)) ?? new String[0]);
				// With nothing left to join, the result is null rather than an empty string.
				return !String.IsNullOrWhiteSpace(binarniNapis) ? binarniNapis : null;
			}
			set
			{
				// Example: "x.pdf* *y.pdf" becomes the names "x.pdf" and "y.pdf". A null value
				// becomes an empty array, which the getter then reads back as null.
				_zalacznikiPodzielone = (value ?? String.Empty).Split('*').Where(w => !String.IsNullOrWhiteSpace(w)).ToArray();
				onPropertyChangedPlusModyfikacja("Zalaczniki");
			}
		}

        public String[] ZalacznikiPodzielone
        {
            get { return _zalacznikiPodzielone; }
            // Stores the array unfiltered and reports under Zalaczniki, so views bound to the
            // joined string refresh.
            set { _zalacznikiPodzielone = value; onPropertyChangedPlusModyfikacja("Zalaczniki"); }
        }

        IEnumerable<IZalacznik> IZalaczniki.Zalaczniki
        {
            // Lazy: every enumeration creates new wrappers from the current array. A null array
            // gives an empty sequence.
            get { return (_zalacznikiPodzielone?.Select(s => new PojazdUbezpieczenieZalacznik(this, s))) ?? Enumerable.Empty<IZalacznik>(); }
        }

		public List<EncjaZZalacznikiem> ZalacznikiDoGrida
		{
			// Materializes a new list on each read, wrapping every attachment in
			// EncjaZZalacznikiem.
			get { return ((IZalaczniki)this).Zalaczniki.Select(s => new EncjaZZalacznikiem(s)).ToList(); }
		}
	}

    internal class PojazdUbezpieczenieZalacznik : PojazdUbezpieczenie, IZalacznik
    {
        public String Zalacznik { get; set; }

        private String nazwaPlikuZalacznikaWyswietlana;
        public String NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                // Computed once and cached. A null result from the helper is retried on the next
                // read, and a later change to Zalacznik is not reflected.
                return this.nazwaPlikuZalacznikaWyswietlana ?? (this.nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(this.Zalacznik));
            }
        }

        public PojazdUbezpieczenieZalacznik(PojazdUbezpieczenie pojazdUbezpieczenie, String zalacznik)
        {
            // Only DataDodania and IdUbezpieczenie are copied from the parent, and every other
            // inherited field stays at its default. The assignments run through the inherited
            // change-reporting setters.
            base.DataDodania = pojazdUbezpieczenie.DataDodania;
            base.IdUbezpieczenie = pojazdUbezpieczenie.IdUbezpieczenie;

            this.Zalacznik = zalacznik;
        }
    }
}
