/*
 * Runs a payments report from the main window's data. GenerujRaport keeps the view and then starts
 * generation. The two overrides fill base-class hooks: one builds the parameter object from the
 * stored view, the other writes one sheet per currency of the visible payments.
 */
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

        /// <summary>
        /// Stays null until GenerujRaport is called, and ustawParametryAnalizy reads it.
        /// </summary>
        private IOknoGlowneView _dane = null;

        #endregion Zmienne

        #region Głowne funkcje klasy

        public void GenerujRaport(IOknoGlowneView dane)
        {
            // This must be set before generation starts, because the parameter constructor
            // receives this view.
            _dane = dane;

            generujRaport();
        }

        /// <summary>
        /// Parametry raportu z danych okna głównego (jego kolekcji do analizy).
        /// </summary>
        protected override _BazoweParametryAnalizyNaSzablonieXLS ustawParametryAnalizy()
        {
            // TParametryRaportu needs a public constructor that takes exactly one
            // IKolekcjeDoAnalizy argument. If there is none, GetConstructor returns null and the
            // call throws.
            return (TParametryRaportu)typeof(TParametryRaportu).GetConstructor(new[] { typeof(DralaVel.FinanseDomowe2.BLL.Interfejsy.IKolekcjeDoAnalizy) }).Invoke(new object[] { _dane });
        }

        /// <summary>
        /// Arkusz dla każdej waluty widocznych płatności, wypełniany danymi w tej walucie.
        /// </summary>
        protected override void wstawDaneDoSzablonu(_BazoweParametryAnalizyNaSzablonieXLS parametry)
        {
            var dane = (TParametryRaportu)parametry;
            // For each currency, the parameters are narrowed with ZwrocDaneDlaWaluty and cast
            // back. That result must be a TParametryRaportu, otherwise the cast throws.
            wstawDaneDlaWalut(dane.WalutyWidocznychPlatnosci, (arkusz, waluta) => wstawDaneDoArkusza(arkusz, (TParametryRaportu)dane.ZwrocDaneDlaWaluty(waluta)));
        }

        #endregion Głowne funkcje klasy

    }
}
