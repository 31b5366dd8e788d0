/*
 * Writes the summary block of a payments report into one worksheet of the spreadsheet template.
 * Column B holds the labels, column H the figures for the payments passed to the analysis and
 * column M the figures for all payments; rows 4 to 7 hold these figures, and rows 10, 13 and 16
 * get a header in column M.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS;
using DevExpress.Spreadsheet;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty
{
    public partial class _BazaPodRaportyPlatnosci<TParametryRaportu> : _BazaPodAnalizyNaSzablonieXLS._BazowaKontrolkaPodAnalizyNaSzablonieXLS where TParametryRaportu : _BazoweParametryDoRaportuPlatnosci
    {
        /// <summary>
        /// Virtual, so derived reports can replace or extend the layout; it is called once per
        /// currency with parameters already narrowed to that currency.
        /// </summary>
        protected virtual void wstawDaneDoArkusza(Worksheet worksheet, TParametryRaportu parametry)
        {
            var cells = worksheet.Cells;
            // Cell writes are batched between BeginUpdate and EndUpdate, so EndUpdate must stay as
            // the last step.
            cells.BeginUpdate();

            int wiersz = 4;

            // Ilość
            var adres = string.Format("B{0}", wiersz);
            // Labels are the text returned by t for the given phrase, not the raw phrase.
            cells[adres].Value = t("Ilość");
            adres = string.Format("H{0}", wiersz);
            cells[adres].Value = parametry.IloscPlatnosciPrzeslanaDoAnalizy;
            adres = string.Format("M{0}", wiersz);
            cells[adres].Value = parametry.IloscWszystkichPlatnosci;
            wiersz++;

            // Przedział dat
            adres = string.Format("B{0}", wiersz);
            cells[adres].Value = t("Przedział dat");
            adres = string.Format("H{0}", wiersz);
            // Both dates go into one cell on two lines, for example "Od: min" then "Do: max",
            // separated by the newline.
            cells[adres].Value = string.Format("{0}: {1}\n{2}: {3}", t("Od"), parametry.PrzekazaneDataMin, t("Do"), parametry.PrzekazaneDataMax);
            adres = string.Format("M{0}", wiersz);
            cells[adres].Value = string.Format("{0}: {1}\n{2}: {3}", t("Od"), parametry.WszystkieDataMin, t("Do"), parametry.WszystkieDataMax);
            wiersz++;

            // Ilość dni
            adres = string.Format("B{0}", wiersz);
            cells[adres].Value = t("Ilość dni");
            adres = string.Format("H{0}", wiersz);
            cells[adres].Value = parametry.PrzekazaneIloscDni;
            adres = string.Format("M{0}", wiersz);
            cells[adres].Value = parametry.WszystkieIloscDni;
            wiersz++;

            // Kwota
            adres = string.Format("B{0}", wiersz);
            cells[adres].Value = t("Kwota");
            adres = string.Format("H{0}", wiersz);
            // The amount is cast to double before it is put in the cell.
            cells[adres].Value = (double)parametry.PrzekazaneKwota;
            // The number format appends the currency code as literal text, so 1234.5 with code PLN
            // shows as "1,234.50 PLN", with separators that depend on culture.
            cells[adres].NumberFormat = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            adres = string.Format("M{0}", wiersz);
            cells[adres].Value = (double)parametry.WszystkieKwota;
            cells[adres].NumberFormat = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);

            // Tabela : Kategorie wydatków
            wiersz = 10;
            adres = string.Format("M{0}", wiersz);
            cells[adres].Value = t("Kwota");

            // Tabela : Kategorie przychodów
            wiersz = 13;
            adres = string.Format("M{0}", wiersz);
            cells[adres].Value = t("Kwota");

            // Tabela : Rodzaje płatności
            wiersz = 16;
            adres = string.Format("M{0}", wiersz);
            cells[adres].Value = t("Kwota");

            cells.EndUpdate();
        }
    }
}
