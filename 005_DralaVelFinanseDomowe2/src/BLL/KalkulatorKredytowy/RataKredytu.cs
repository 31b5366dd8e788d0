using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy
{
	/// <summary>
	/// Encja raty kredytu
	/// </summary>
	public class RataKredytu : Encja, ICloneable
	{
		/// <summary>
		/// Display formatting only. It is set through the constructors or UstawCultureInfo.
		/// </summary>
		[XmlIgnore]
		private CultureInfo _CultureInfo;

		public bool Splacona { get; set; }

		/// <summary>
		/// Indeks raty
		/// </summary>
		public int Numer { get; set; }

		/// <summary>
		/// Kiedy rata musi byc splacona
		/// </summary>
		public DateTime Termin { get; set; }

		/// <summary>
		/// Zwraca iloc dni pozostalych do rozpoczecia splaty raty. Wartosc moze byc ujemna.
		/// Ujemna wartosc oznacza, ze termin splaty zostal przekroczony
		/// </summary>
		[XmlIgnore]
		public int IloscDniDoSplaty => (Termin.Date - DateTime.Now.Date).Days;

		/// <summary>
		/// ile odsetek jest w racie kredytu
		/// </summary>
		public decimal Odsetki { get; set; }

		/// <summary>
		/// ile kapitalu kredytu jest w racie kredytu
		/// </summary>
		public decimal Kapital { get; set; }

		/// <summary>
		/// rata do zaplaty
		/// </summary>
		public decimal Rata { get; set; }

		/// <summary>
		/// Optional remaining amount. When it is null, the displayed text is null as well.
		/// </summary>
		public decimal? DoSplaty { get; set; }

		[XmlIgnore]
		public string OdsetkiWyswietlane => string.Format(_CultureInfo, "{0:C}", Odsetki);

		[XmlIgnore]
		public string KapitalWyswietlany => string.Format(_CultureInfo, "{0:C}", Kapital);

		[XmlIgnore]
		public string RataWyswietlana => string.Format(_CultureInfo, "{0:C}", Rata);

		[XmlIgnore]
		public string DoSplatyWyswietlane => DoSplaty is decimal _wyswietlane ? string.Format(_CultureInfo, "{0:C}", _wyswietlane) : null;

		[XmlIgnore]
		public vOszczednoscKredyt Kredyt { get; set; }

		[XmlIgnore]
		public int? IdKredyt
		{
			get { return Kredyt?.IdDlug; }
		}


		/// <summary>
		/// The parameterless constructor leaves the culture unset until UstawCultureInfo is called.
		/// </summary>
		public RataKredytu() : base()
		{
		}

		public RataKredytu(int numer, decimal odsetki, decimal kapital, decimal rata, CultureInfo cultureInfo) : this()
		{
			Numer = numer;
			Odsetki = odsetki;
			Kapital = kapital;
			Rata = rata;
			// A null culture falls back to the invariant culture.
			_CultureInfo = cultureInfo ?? CultureInfo.InvariantCulture;
		}

		public RataKredytu(int numer, DateTime terminSplaty, decimal odsetki, decimal kapital, decimal rata, decimal? doSplaty, CultureInfo cultureInfo)
			: this(numer, odsetki, kapital, rata, cultureInfo)
		{
			Termin = terminSplaty;
			DoSplaty = doSplaty;
		}

		/// <summary>
		/// Copies every value, including the paid flag and the culture. The linked loan is not
		/// carried over.
		/// </summary>
		public object Clone()
		{
			return new RataKredytu(Numer, Termin, Odsetki, Kapital, Rata, DoSplaty, _CultureInfo) { Splacona = Splacona };
		}

		public void UstawCultureInfo(CultureInfo cultureInfo)
		{
			_CultureInfo = cultureInfo ?? CultureInfo.InvariantCulture;
		}
	}
}
