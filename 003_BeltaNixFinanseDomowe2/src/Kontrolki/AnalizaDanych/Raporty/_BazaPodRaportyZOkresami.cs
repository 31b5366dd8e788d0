using DevExpress.Spreadsheet;
using DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty
{
    public partial class _BazaPodRaportyZOkresami<TParametryRaportu> : _BazaPodAnalizyNaSzablonieXLS._BazowaKontrolkaPodAnalizyNaSzablonieXLSPlusOkresyRozliczeniowe where TParametryRaportu : _BazoweParametryDoRaportuZOkresami
    {
        #region Konstruktor

        public _BazaPodRaportyZOkresami() => InitializeComponent();

        #endregion Konstruktor

        #region Zmienne

        private IOknoGlowneView _dane = null;

        #endregion Zmienne

        #region Głowne funkcje klasy

        public void GenerujRaport(IOknoGlowneView dane)
        {
            _dane = dane;

            // The view is handed to the period refresh directly as well as kept in the field, so
            // the refresh does not depend on the stored copy.
            odswiezOkresyRozliczeniowe(dane);
        }

        #endregion Głowne funkcje klasy

    }
}
