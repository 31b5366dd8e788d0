/*
 * Supplies the per-sheet hook for reports over several billing periods; the base version writes
 * nothing.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS;
using DevExpress.Spreadsheet;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty
{
    public partial class _BazaPodRaportyZOkresami<TParametryRaportu> : _BazaPodAnalizyNaSzablonieXLS._BazowaKontrolkaPodAnalizyNaSzablonieXLSPlusOkresyRozliczeniowe where TParametryRaportu : _BazoweParametryDoRaportuZOkresami
    {
        /// <summary>
        /// Left empty so that each derived report lays out its own sheet.
        /// </summary>
        protected virtual void wstawDaneDoArkusza(Worksheet worksheet, TParametryRaportu parametry)
        {
        }
    }
}
