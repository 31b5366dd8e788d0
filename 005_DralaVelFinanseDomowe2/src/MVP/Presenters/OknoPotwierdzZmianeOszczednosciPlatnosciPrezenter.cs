/*
 * Presenter for a window confirming a changed savings source for a payment. The constructor
 * rejects null arguments, copies the list of available savings, stores the before and after
 * savings and currencies plus the expense amount, and then calls Inicjalizuj. Inicjalizuj passes
 * those values to the view and then sets up its bindings.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;


namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoPotwierdzZmianeOszczednosciPlatnosciPrezenter : BazowyPrezenter<IOknoPotwierdzZmianeOszczednosciPlatnosciView>
    {
        #region Prywatne pola

        /// <summary>
        /// Holds the presenter's own list, built from the caller's sequence in the constructor.
        /// </summary>
        private readonly List<vOszczednosc> _dostepneOszczednosci;
        private readonly vOszczednosc _oszczednoscPrzedZmiana;
        private readonly vOszczednosc _oszczednoscPoZmianie;
        private readonly Waluta _walutaPrzedZmiana;
        private readonly Waluta _walutaPoZmianie;
        private decimal _kwotaWydatku;

        #endregion

        #region Konstruktory

        public OknoPotwierdzZmianeOszczednosciPlatnosciPrezenter(IOknoPotwierdzZmianeOszczednosciPlatnosciView widok,
                    IEnumerable<vOszczednosc> dostepneOszczednosci, vOszczednosc oszczednoscPrzedZmiana, vOszczednosc oszczednoscPoZmianie,
                    Waluta walutaPrzedZmiana, Waluta walutaPoZmianie, decimal kwotaWydatku)
            : base(widok)
        {
            // Each reference argument is checked before anything is stored. The decimal amount has
            // no null case, so zero or negative amounts pass unchecked.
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

            // Enumerates the sequence once into a new list. Later changes to the caller's
            // collection do not reach the presenter, but the elements themselves are shared.
            _dostepneOszczednosci = new List<vOszczednosc>(dostepneOszczednosci);
            _walutaPrzedZmiana = walutaPrzedZmiana;
            _walutaPoZmianie = walutaPoZmianie;
            _oszczednoscPrzedZmiana = oszczednoscPrzedZmiana;
            _oszczednoscPoZmianie = oszczednoscPoZmianie;
            _kwotaWydatku = kwotaWydatku;
            // Runs last because Inicjalizuj reads every field assigned above.
            Inicjalizuj();
        }

        #endregion

        #region Interfejs IPrezenter

        protected override void Inicjalizuj()
        {
            // All view properties are assigned before UstawBindowania is called, so the bindings
            // are set up over data that is already filled in.
            Widok.DostepneOszczednosci = _dostepneOszczednosci;
            Widok.WalutaPrzedZmiana = _walutaPrzedZmiana;
            Widok.WalutaPoZmianie = _walutaPoZmianie;
            Widok.OszczednoscPrzedZmiana = _oszczednoscPrzedZmiana;
            Widok.OszczednoscPoZmianie = _oszczednoscPoZmianie;
            Widok.KwotaWydatku = _kwotaWydatku;
            Widok.UstawBindowania(null);
        }

        #endregion
    }
}
