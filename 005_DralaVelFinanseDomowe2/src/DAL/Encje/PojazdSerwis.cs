/*
 * Holds one vehicle service record and exposes its attachments in two ways: as a single
 * '*'-separated string and as per-file wrapper objects for display. Each setter except the two
 * attachment ones stores the value only when it differs and then calls
 * onPropertyChangedPlusModyfikacja with the property name. The attachment names live in one array,
 * which the string property, the array property and the IZalaczniki view all read or replace. The
 * reminder properties are derived from the reminder date, the reminder mileage and the link to a
 * later completed service. PojazdSerwisZalacznik wraps one attachment name together with the
 * parent's date and id.
 */
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using System;
using System.Linq;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class PojazdSerwis : EncjaPowiazanaZPojazdem, IZalaczniki
    {
		private int _IdSerwis;
		private int _IdOsoba;
		private int? _IdWydatek;
		private DateTime _DataDodania;
		private Boolean _WykluczZAnaliz;
		private String _OpisNaprawy;
		private String _MiejsceNaprawy;
		private Boolean _NaprawaZakonczona;
		private Boolean _NaprawaPlanowana;
		private Decimal? _Przebieg;
		/// <summary>
		/// Backing store shared by Zalaczniki, ZalacznikiPodzielone and the IZalaczniki view. It
		/// stays null until one of the attachment setters assigns it.
		/// </summary>
		private String[] _zalacznikiPodzielone;

		public Int32 IdSerwis
		{
			get { return _IdSerwis; }
			set { if (_IdSerwis != value) { _IdSerwis = value; onPropertyChangedPlusModyfikacja("IdSerwis"); } }
		}

		public Int32 IdOsoba
		{
			get { return _IdOsoba; }
			set { if (_IdOsoba != value) { _IdOsoba = value; onPropertyChangedPlusModyfikacja("IdOsoba"); } }
		}

		public Int32? IdWydatek
		{
			get { return _IdWydatek; }
			// This is a nullable comparison, so going from a value to null, or from null to a
			// value, counts as a change and is reported.
			set { if (_IdWydatek != value) { _IdWydatek = value; onPropertyChangedPlusModyfikacja("IdWydatek"); } }
		}

		public DateTime DataDodania
		{
			get { return _DataDodania; }
			set { if (_DataDodania != value) { _DataDodania = value; onPropertyChangedPlusModyfikacja("DataDodania"); } }
		}

		public Boolean WykluczZAnaliz
		{
			get { return _WykluczZAnaliz; }
			set { if (_WykluczZAnaliz != value) { _WykluczZAnaliz = value; onPropertyChangedPlusModyfikacja("WykluczZAnaliz"); } }
		}

		public String OpisNaprawy
		{
			get { return _OpisNaprawy; }
			set { if (_OpisNaprawy != value) { _OpisNaprawy = value; onPropertyChangedPlusModyfikacja("OpisNaprawy"); } }
		}

		public String MiejsceNaprawy
		{
			get { return _MiejsceNaprawy; }
			set { if (_MiejsceNaprawy != value) { _MiejsceNaprawy = value; onPropertyChangedPlusModyfikacja("MiejsceNaprawy"); } }
		}

		public Boolean NaprawaZakonczona
		{
			get { return _NaprawaZakonczona; }
			set { if (_NaprawaZakonczona != value) { _NaprawaZakonczona = value; onPropertyChangedPlusModyfikacja("NaprawaZakonczona"); } }
		}

		public Boolean NaprawaPlanowana
		{
			get { return _NaprawaPlanowana; }
			set { if (_NaprawaPlanowana != value) { _NaprawaPlanowana = value; onPropertyChangedPlusModyfikacja("NaprawaPlanowana"); } }
		}

		public Decimal? Przebieg
		{
			get { return _Przebieg; }
			set { if (_Przebieg != value) { _Przebieg = value; onPropertyChangedPlusModyfikacja("Przebieg"); } }
		}

        public String Zalaczniki
        {
            get
            {
                // Treats a null array as empty, drops blank entries, and joins the remaining names
                // with '*'.
                String binarniNapis = String.Join("*", (_zalacznikiPodzielone ?? new String[0]).Where(w => !String.IsNullOrWhiteSpace(w)) ?? new String[0]);
                // An empty join comes back as null rather than as an empty string, so a record
                // with no attachments reads as null.
                return !String.IsNullOrWhiteSpace(binarniNapis) ? binarniNapis : null;
            }
            set
            {
                // Example: "a.pdf**b.jpg* " splits into "a.pdf", "", "b.jpg" and " ", and
                // filtering keeps only "a.pdf" and "b.jpg". A null or empty value gives an empty
                // array.
                _zalacznikiPodzielone = (value ?? String.Empty).Split('*').Where(w => !String.IsNullOrWhiteSpace(w)).ToArray();
                onPropertyChangedPlusModyfikacja("Zalaczniki");
            }
        }

        public String[] ZalacznikiPodzielone
        {
            get { return _zalacznikiPodzielone; }
            // Stores the array exactly as given, without filtering blanks, and can leave it null.
            // It reports the change under the name Zalaczniki so that bindings to the joined
            // string refresh.
            set { _zalacznikiPodzielone = value; onPropertyChangedPlusModyfikacja("Zalaczniki"); }
        }

        IEnumerable<IZalacznik> IZalaczniki.Zalaczniki
        {
            // The projection is lazy: each enumeration builds new wrapper objects from the array
            // as it is at that moment. A null array yields an empty sequence.
            get { return (_zalacznikiPodzielone?.Select(s => new PojazdSerwisZalacznik(this, s))) ?? Enumerable.Empty<IZalacznik>(); }
        }

		public List<EncjaZZalacznikiem> ZalacznikiDoGrida
		{
			// Builds a fresh list on every read, with one EncjaZZalacznikiem per attachment
			// wrapper.
			get { return ((IZalaczniki)this).Zalaczniki.Select(s => new EncjaZZalacznikiem(s)).ToList(); }
		}

        private DateTime? _DataPrzypomnienia;
        public DateTime? DataPrzypomnienia
        {
            get { return _DataPrzypomnienia; }
            set { if (_DataPrzypomnienia != value) { _DataPrzypomnienia = value; onPropertyChangedPlusModyfikacja("DataPrzypomnienia"); } }
        }

        private decimal? _PrzebiegPrzypomnienia;
        public decimal? PrzebiegPrzypomnienia
        {
            get { return _PrzebiegPrzypomnienia; }
            set { if (_PrzebiegPrzypomnienia != value) { _PrzebiegPrzypomnienia = value; onPropertyChangedPlusModyfikacja("PrzebiegPrzypomnienia"); } }
        }

        private int? _IdNastepnyWykonanySerwis;
        public int? IdNastepnyWykonanySerwis
        {
            get { return _IdNastepnyWykonanySerwis; }
            set { if (_IdNastepnyWykonanySerwis != value) { _IdNastepnyWykonanySerwis = value; onPropertyChangedPlusModyfikacja("IdNastepnyWykonanySerwis"); } }
        }

        public Boolean PrzypomnijOSerwisie
        {
            get
            {
                // Once a later completed service is linked, the reminder is off, whatever date or
                // mileage is set.
                if (IdNastepnyWykonanySerwis.HasValue)
                {
                    return false;
                }
                else
                {
                    // Either reminder condition is enough on its own; with neither set, there is
                    // nothing to remind about.
                    return this.DataPrzypomnienia.HasValue || this.PrzebiegPrzypomnienia.HasValue;
                }
            }
        }

        public Int32? IloscDniDoPrzypomnienia
        {
            get
            {
                // Returns null when there is no reminder date, or when PrzypomnijOSerwisie is
                // false because a later service is linked.
                if (!this.DataPrzypomnienia.HasValue || !this.PrzypomnijOSerwisie)
                {
                    return null;
                }
                else
                {
                    // Compares calendar dates only, on the local clock. A reminder three days
                    // ahead gives 3, today gives 0, and yesterday gives -1.
                    return (Int32)((this.DataPrzypomnienia.Value.Date - DateTime.Now.Date).TotalDays);
                }
            }
        }
    }

    internal class PojazdSerwisZalacznik : PojazdSerwis, IZalacznik
    {
        public String Zalacznik { get; set; }

        private String nazwaPlikuZalacznikaWyswietlana;
        public String NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                // The display name is computed on the first read and then cached. If the helper
                // returns null, it is recomputed on the next read. Changing Zalacznik after the
                // first read does not refresh the cached name.
                return this.nazwaPlikuZalacznikaWyswietlana ?? (this.nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(this.Zalacznik));
            }
        }

        /// <summary>
        /// Copies only DataDodania and IdSerwis from the parent, so every other inherited property
        /// keeps its default. Both assignments go through the inherited setters and so call
        /// onPropertyChangedPlusModyfikacja.
        /// </summary>
        public PojazdSerwisZalacznik(PojazdSerwis pojazdSerwis, String zalacznik)
        {
            base.DataDodania = pojazdSerwis.DataDodania;
            base.IdSerwis = pojazdSerwis.IdSerwis;

            this.Zalacznik = zalacznik;
        }
    }
}
