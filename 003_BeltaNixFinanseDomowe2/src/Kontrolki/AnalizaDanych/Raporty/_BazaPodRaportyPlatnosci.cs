using DevExpress.Spreadsheet;
using DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty
{
    public partial class _BazaPodRaportyPlatnosci<TParametryRaportu> : _BazaPodAnalizyNaSzablonieXLS._BazowaKontrolkaPodAnalizyNaSzablonieXLS where TParametryRaportu : _BazoweParametryDoRaportuPlatnosci
    {
        #region Konstruktor

        public _BazaPodRaportyPlatnosci() => InitializeComponent();

        #endregion Konstruktor

        #region Zmienne

        private IOknoGlowneView _dane = null;

        #endregion Zmienne

        #region Głowne funkcje klasy

        public void GenerujRaport(IOknoGlowneView dane)
        {
            // Keeps the view for this control; each call replaces the one kept by an earlier
            // report, and it is stored before generation starts.
            _dane = dane;

            generujRaport();
        }

        #endregion Głowne funkcje klasy

    }
}
