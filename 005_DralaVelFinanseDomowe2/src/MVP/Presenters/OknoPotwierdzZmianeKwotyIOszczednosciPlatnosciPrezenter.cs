/*
 * Prepares a confirmation window for a payment whose amount and saving change together. The
 * constructor rejects missing savings and currencies, stores the values and calls Inicjalizuj,
 * which puts them on the view along with each amount formatted in its own currency's culture. The
 * read-only properties read the view rather than the fields, so they reflect whatever the view
 * holds when they are read.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoPotwierdzZmianeKwotyIOszczednosciPlatnosciPrezenter : BazowyPrezenter<IOknoPotwierdzZmianeKiOPlatnosciView>
	{
        private decimal _kwotaPrzedZmiana;
        private decimal _kwotaPoZmianie;
		private readonly Waluta _walutaPrzedZmiana;
		private readonly Waluta _walutaPoZmianie;
		private readonly List<vOszczednosc> _dostepneOszczednosci;
		private readonly vOszczednosc _oszczednoscPrzedZmiana;
		private readonly vOszczednosc _oszczednoscPoZmianie;

		#region Pola tylko do odczytu

		/// <summary>
		/// Falls back to the invariant culture when the view has no currency; the after-change
		/// culture follows the same rule.
		/// </summary>
		public System.Globalization.CultureInfo CultureInfoPrzedZmiana
		{ 
			get { return Widok.WalutaPrzedZmiana == null ? System.Globalization.CultureInfo.InvariantCulture : Widok.WalutaPrzedZmiana.CultureInfo; }
		} 

		public System.Globalization.CultureInfo CultureInfoPoZmianie
		{ 
			get { return Widok.WalutaPoZmianie == null ? System.Globalization.CultureInfo.InvariantCulture : Widok.WalutaPoZmianie.CultureInfo; }
		} 

		/// <summary>
		/// Before minus after, as held by the view: 100 to 80 gives 20, while 80 to 100 gives -20.
		/// </summary>
		public decimal Roznica
		{ 
			get { return Widok.KwotaPrzedZmiana - Widok.KwotaPoZmianie; }
		} 

		/// <summary>
		/// The sign is dropped and the size is formatted as currency in the after-change culture,
		/// so -20 and 20 show the same text.
		/// </summary>
		public string WyswietlanaRoznica
		{
			get { return String.Format(CultureInfoPoZmianie, "{0:C}", Math.Abs(Roznica)); }
		} 
							 
		#endregion
          
        #region Konstruktor

        public OknoPotwierdzZmianeKwotyIOszczednosciPlatnosciPrezenter(IOknoPotwierdzZmianeKiOPlatnosciView widok, decimal kwotaPrzedZmiana,
			decimal kwotaPoZmianie, Waluta walutaPrzedZmiana, Waluta walutaPoZmianie, IEnumerable<vOszczednosc> dostepneOszczednosci,
			vOszczednosc oszczednoscPrzedZmiana, vOszczednosc oszczednoscPoZmianie)
            : base(widok)
		{
			if (dostepneOszczednosci == null)
				throw new ArgumentNullException("DostepneOszczednosci");

			if (oszczednoscPrzedZmiana == null)
				throw new ArgumentNullException("OszczednoscPrzedZmiana");

			if (oszczednoscPoZmianie == null)
				throw new ArgumentNullException("OszczednoscPoZmianie");

			if (walutaPrzedZmiana == null)
				throw new ArgumentNullException("WalutaPrzedZmiana");

			if (walutaPoZmianie == null)
				throw new ArgumentNullException("WalutaPoZmianie");

			// The savings are copied into a new list, so later changes to the passed sequence do
			// not alter it.
			_dostepneOszczednosci = new List<vOszczednosc>(dostepneOszczednosci);
			_oszczednoscPrzedZmiana = oszczednoscPrzedZmiana;
			_oszczednoscPoZmianie = oszczednoscPoZmianie;

			_walutaPrzedZmiana = walutaPrzedZmiana;
			_walutaPoZmianie = walutaPoZmianie;

			_kwotaPrzedZmiana = kwotaPrzedZmiana;
			_kwotaPoZmianie = kwotaPoZmianie;

			Inicjalizuj();
		}

        #endregion

        #region Metody

        protected override void Inicjalizuj()
		{
			Widok.DostepneOszczednosci = _dostepneOszczednosci;
			Widok.WalutaPrzedZmiana = _walutaPrzedZmiana;
			Widok.WalutaPoZmianie = _walutaPoZmianie;
			Widok.OszczednoscPrzedZmiana = _oszczednoscPrzedZmiana;
			Widok.OszczednoscPoZmianie = _oszczednoscPoZmianie;
			
			// The currencies are set on the view first because the culture properties read them
			// from the view.
			Widok.KwotaWyswietlanaPrzedZmiana = String.Format(CultureInfoPrzedZmiana, "{0:C}", _kwotaPrzedZmiana);
			Widok.KwotaWyswietlanaPoZmianie = String.Format(CultureInfoPoZmianie, "{0:C}", _kwotaPoZmianie);
			Widok.KwotaPrzedZmiana = _kwotaPrzedZmiana;
			Widok.KwotaPoZmianie = _kwotaPoZmianie;

			Widok.UstawBindowania(null);
		}

		#endregion
    }
}
