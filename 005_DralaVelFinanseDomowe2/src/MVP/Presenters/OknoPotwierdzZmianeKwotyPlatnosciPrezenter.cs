/*
 * Prepares a confirmation window for a payment whose amount changes while a single saving is
 * passed in. The constructor rejects missing currencies and saving, stores the values and calls
 * Inicjalizuj, which fills the view and binds it without a model; the difference properties read
 * the current view values.
 */
using System;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoPotwierdzZmianeKwotyPlatnosciPrezenter : BazowyPrezenter<IOknoPotwierdzZmianeKwotyPlatnosciView>
	{
        private decimal _kwotaPrzedZmiana;
        private decimal _kwotaPoZmianie;
        private readonly Waluta _walutaPrzedZmiana;
        private readonly Waluta _walutaPoZmianie;
		/// <summary>
		/// Unlike the amount-and-saving window, only this one saving is passed and shown.
		/// </summary>
		private readonly vOszczednosc _oszczednoscEdytowanegoWydatku;

		#region Pola tylko do odczytu

		public System.Globalization.CultureInfo CultureInfoPrzedZmiana 
		{ 
			get { return Widok.WalutaPrzedZmiana == null ? System.Globalization.CultureInfo.InvariantCulture : Widok.WalutaPrzedZmiana.CultureInfo; }
		} 

		public System.Globalization.CultureInfo CultureInfoPoZmianie
		{ 
			get { return Widok.WalutaPoZmianie == null ? System.Globalization.CultureInfo.InvariantCulture : Widok.WalutaPoZmianie.CultureInfo; }
		} 

		/// <summary>
		/// Before minus after, from the view: 50 to 65 gives -15, which WyswietlanaRoznica shows as
		/// 15 formatted in the after-change culture.
		/// </summary>
		public decimal Roznica
		{ 
			get { return Widok.KwotaPrzedZmiana - Widok.KwotaPoZmianie; }
		} 

		public string WyswietlanaRoznica	
		{
			get { return String.Format(CultureInfoPoZmianie, "{0:C}", Math.Abs(Roznica)); }
		}		
					 
		#endregion

		#region Konstruktor

        public OknoPotwierdzZmianeKwotyPlatnosciPrezenter(IOknoPotwierdzZmianeKwotyPlatnosciView widok, decimal kwotaPrzedZmiana,
			decimal kwotaPoZmianie,	Waluta walutaPrzedZmiana, Waluta walutaPoZmianie, vOszczednosc oszczednoscEdytowanegoWydatku)
            : base(widok)
		{
            // Only the references are checked; the decimal amounts accept any value, including
            // zero or negative ones.
            if (walutaPrzedZmiana == null)
                throw new ArgumentNullException("WalutaPrzedZmiana");

            if (walutaPoZmianie == null)
                throw new ArgumentNullException("WalutaPoZmianie");

			if (oszczednoscEdytowanegoWydatku == null)
				throw new ArgumentNullException("OszczednoscEdytowanegoWydatku");

			_kwotaPrzedZmiana = kwotaPrzedZmiana;
			_kwotaPoZmianie = kwotaPoZmianie;

            _walutaPrzedZmiana = walutaPrzedZmiana;
            _walutaPoZmianie = walutaPoZmianie;
			_oszczednoscEdytowanegoWydatku = oszczednoscEdytowanegoWydatku;

            Inicjalizuj();
        }

		#endregion

		#region Metody

		protected override void Inicjalizuj()
		{
			Widok.WalutaPrzedZmiana = _walutaPrzedZmiana;
			Widok.WalutaPoZmianie = _walutaPoZmianie;
			
			// Formatting must follow the currency assignments above, because the culture
			// properties read the currencies from the view, not from the fields.
			Widok.KwotaWyswietlanaPrzedZmiana = String.Format(CultureInfoPrzedZmiana, "{0:C}", _kwotaPrzedZmiana);
			Widok.KwotaWyswietlanaPoZmianie = String.Format(CultureInfoPoZmianie, "{0:C}", _kwotaPoZmianie);

			Widok.KwotaPrzedZmiana = _kwotaPrzedZmiana;
			Widok.KwotaPoZmianie = _kwotaPoZmianie;

			Widok.Oszczednosc = _oszczednoscEdytowanegoWydatku;

			Widok.UstawBindowania(null);
		}

		#endregion
    }
}
