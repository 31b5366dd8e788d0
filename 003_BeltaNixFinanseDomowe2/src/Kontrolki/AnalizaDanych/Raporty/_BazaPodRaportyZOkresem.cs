/*
 * Runs a report over the single billing period chosen by the user. GenerujRaport keeps the view
 * and refreshes the period list from it, but does not start generation itself. When generation
 * runs, the parameters are built from the view with the chosen period, narrowed to that period,
 * and one sheet is filled per currency.
 */
using DevExpress.Spreadsheet;
using DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty
{
    public partial class _BazaPodRaportyZOkresem<TParametryRaportu> : _BazaPodAnalizyNaSzablonieXLS._BazowaKontrolkaPodAnalizyNaSzablonieXLSPlusOkresRozliczeniowy where TParametryRaportu : _BazoweParametryDoRaportuZOkresem
    {
        #region Konstruktor

        public _BazaPodRaportyZOkresem() => InitializeComponent();

        #endregion Konstruktor

        #region Zmienne

        /// <summary>
        /// Stays null until GenerujRaport is called, and the parameter constructor reads it.
        /// </summary>
        private IOknoGlowneView _dane = null;

        #endregion Zmienne

        #region Głowne funkcje klasy

        public void GenerujRaport(IOknoGlowneView dane)
        {
            _dane = dane;

            // Only the period list is reloaded here, so the user can pick a period before the
            // report is built.
            odswiezOkresyRozliczeniowe(dane);
        }

        /// <summary>
        /// Parametry raportu z danych okna głównego, dla okresu wybranego na liście.
        /// </summary>
        protected override _BazoweParametryAnalizyNaSzablonieXLS ustawParametryAnalizy()
        {
            // TParametryRaportu must have a public constructor that takes an IOknoGlowneView.
            // Without one, GetConstructor returns null and the call throws.
            var parametry = (TParametryRaportu)typeof(TParametryRaportu).GetConstructor(new[] { typeof(IOknoGlowneView) }).Invoke(new object[] { _dane });
            // The chosen period is read at the moment the parameters are built.
            parametry.OkresRozliczeniowy = WybranyOkresRozliczeniowy;
            return parametry;
        }

        /// <summary>
        /// Płatności wybranego okresu, arkusz dla każdej ich waluty.
        /// </summary>
        protected override void wstawDaneDoSzablonu(_BazoweParametryAnalizyNaSzablonieXLS parametry)
        {
            var dane = ((TParametryRaportu)parametry).ZwrocDaneDlaOkresu(((TParametryRaportu)parametry).OkresRozliczeniowy);
            // A null currency list becomes an empty list, so no currency gets a sheet. Each
            // currency's narrowed result must cast to TParametryRaportu, otherwise the cast
            // throws.
            wstawDaneDlaWalut(dane.WalutyPlatnosci ?? new List<Waluta>(), (arkusz, waluta) => wstawDaneDoArkusza(arkusz, (TParametryRaportu)dane.ZwrocDaneDlaWaluty(waluta)));
        }

        #endregion Głowne funkcje klasy

    }
}
