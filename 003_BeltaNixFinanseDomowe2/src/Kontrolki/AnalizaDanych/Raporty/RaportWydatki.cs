/*
 * Fills an expense report worksheet after the base class has prepared it. It writes a title, then
 * a category/subcategory table, then two pie-chart sections that group the displayed expenses by
 * payment source and by person, and optionally a table by place. A single row counter i walks down
 * the sheet. Each data row is inserted as an entire row, so the content below shifts down, and
 * each new section starts a fixed gap below the previous one. Every percentage cell is a formula
 * that divides its amount by H7, and the print range is set last from the final i.
 */
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Charts;
using DevExpress.Utils;
using DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty
{
    /// <summary>
    /// Expense report control. Its own behaviour is the worksheet-filling override, plus the
    /// designer container it disposes.
    /// </summary>
    public class RaportWydatki : _BazaPodRaportyPlatnosci<DaneNaRaportDlaWydatkow>
    {
        public RaportWydatki()
        {
            // Creates the designer container that Dispose later releases.
            InitializeComponent();
        }

        #region Metody przesłonięte


        /// <summary>
        /// Runs the base filling first, then writes this report's cells inside one
        /// BeginUpdate/EndUpdate batch. parametry supplies the currency, the category sums, the
        /// displayed expenses, the place sums and the flag for the places table.
        /// </summary>
        protected override void wstawDaneDoArkusza(Worksheet worksheet, DaneNaRaportDlaWydatkow parametry)
        {
            // Called before any rows are inserted here, so any cell it writes below an insertion
            // point moves down with the inserted rows.
            base.wstawDaneDoArkusza(worksheet, parametry);

            var cells = worksheet.Cells;
            // Batches the many cell edits below. EndUpdate at the end of the method closes the
            // batch.
            cells.BeginUpdate();

            #region Wstawienie danych

            int i = 1;

            string komorka = $"B{i}";
            // The currency abbreviation (Skrot) is appended in parentheses after the title text.
            cells[komorka].Value = $"{t("Raport dla widocznych wydatków")} ({t("Waluta")}: {parametry.Waluta.Skrot})";

            #region Wstawienie danych podsumowujących

            // i becomes 3, so these two labels go to H3 and M3. The values under them are not
            // written in this method.
            i += 2;
            komorka = $"H{i}";
            cells[komorka].Value = t("Wydatki przekazane do analizy");

            komorka = $"M{i}";
            cells[komorka].Value = t("Wszystkie wydatki");

            #endregion Wstawienie danych podsumowujących

            #region Wstawienie danych o rodzajach wydatków


            // The category table header sits at the fixed row 10. The first category lands on row
            // 11 because i is incremented before each row is written.
            i = 10;
            komorka = $"B{i}";
            cells[komorka].Value = $"{t("Kategoria")}/{t("Podkategoria")}\n{t("Na co")}";

            komorka = $"R{i}";
            cells[komorka].Value = t("% kwoty wydatków przekazanych do analizy");


            // Categories are sorted by name, and each is followed by its subcategories sorted by
            // name. For example, two categories with one and zero subcategories use rows 11, 12
            // and 13.
            foreach (var kat in parametry.KategoriaWydatki.OrderBy(o => o.Nazwa))
            {
                i++;

                #region Kategoria

                komorka = $"B{i}";
                // Inserting an entire row at i, rather than writing into the existing row, pushes
                // everything below down by one, so the content further down the sheet is kept and
                // moves along.
                cells[komorka].Insert(InsertCellsMode.EntireRow);
                komorka = $"B{i}:L{i}";
                // The name spans B:L, the amount M:Q and the percentage R:Y. Every table row in
                // this method uses these same three merged blocks.
                worksheet.MergeCells(worksheet.Range[komorka]);
                komorka = $"B{i}";
                cells[komorka].Value = kat.Nazwa;
                cells[komorka].Alignment.WrapText = true;

                komorka = $"M{i}";
                cells[komorka].Value = (double)kat.Suma;
                // The currency abbreviation is embedded as quoted literal text in the format code.
                // The cell shows two decimals with thousands grouping followed by the
                // abbreviation, but it stays numeric for the formula in R.
                cells[komorka].NumberFormat = $"#,##0.00\" {parametry.Waluta.Skrot}\"";
                komorka = $"M{i}:Q{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);

                komorka = $"R{i}";
                // The percentage is a live formula, for example =M11/H7. Row 7 lies above every
                // row inserted here, so H7 never shifts and all rows can use the fixed address.
                cells[komorka].Formula = $"{$"M{i}"}/H7";
                cells[komorka].NumberFormat = $"0.00%";
                komorka = $"R{i}:Y{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);

                komorka = $"B{i}:Y{i}";
                var borders = worksheet.Range[komorka].Borders;
                // No bottom border is set here. The next row draws its own top border, and the
                // last row of the block gets a bottom border after the subcategory loop.
                borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                #endregion Kategoria

                // A category without subcategories is just its own row, and the closing bottom
                // border then lands on that row.
                if (kat.Count > 0)
                {
                    foreach (var podkat in kat.OrderBy(o => o.Nazwa))
                    {
                        i++;

                        #region Podkategoria

                        komorka = $"B{i}";
                        cells[komorka].Insert(InsertCellsMode.EntireRow);

                        komorka = $"B{i}:L{i}";
                        worksheet.MergeCells(worksheet.Range[komorka]);
                        komorka = $"B{i}";
                        cells[komorka].Value = podkat.Nazwa;
                        cells[komorka].Alignment.WrapText = true;
                        // The indent and the dotted top border below set subcategory rows apart
                        // from their category row.
                        cells[komorka].Alignment.Indent = 2;

                        komorka = $"M{i}";
                        cells[komorka].Value = (double)podkat.Suma;
                        cells[komorka].NumberFormat = $"#,##0.00\" {parametry.Waluta.Skrot}\"";
                        komorka = $"M{i}:Q{i}";
                        worksheet.MergeCells(worksheet.Range[komorka]);


                        komorka = $"R{i}";
                        cells[komorka].Formula = $"{$"M{i}"}/H7";
                        cells[komorka].NumberFormat = $"0.00%";
                        komorka = $"R{i}:Y{i}";
                        worksheet.MergeCells(worksheet.Range[komorka]);

                        komorka = $"B{i}:Y{i}";
                        borders = worksheet.Range[komorka].Borders;
                        borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                        borders.TopBorder.LineStyle = BorderLineStyle.Dotted;
                        borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                        borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                        #endregion Podkategoria
                    }
                }

                komorka = $"B{i}:Y{i}";
                // i now points at the last row written for this category, so this border closes
                // the whole category block.
                worksheet.Range[komorka].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
            }


            #endregion Wstawienie danych o rodzajach wydatków


            #region Wstawienie danych o oszczędności

            // Jumps 3 rows below the last category row, where the payment-source headers are
            // written.
            i += 3;
            komorka = $"B{i}";
            cells[komorka].Value = t("Czym zapłacono");
            komorka = $"R{i}";
            cells[komorka].Value = t("% kwoty wydatków przekazanych do analizy");

            i++;
            // Displayed expenses are grouped by both the id and the name of the payment source, so
            // two sources that share a name stay separate rows. ToList fixes the order, so the
            // table rows and the chart data rows below match by index.
            var database1 = parametry.WyswietlaneWydatki.GroupBy(g => new { g.IdOszczednosc, g.NazwaOszczednosci }).OrderBy(o => o.Key.NazwaOszczednosci).ToList();
            foreach (var dr in database1)
            {
                komorka = $"B{i}";
                cells[komorka].Insert(InsertCellsMode.EntireRow);
                komorka = $"B{i}:L{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);
                komorka = $"B{i}";
                cells[komorka].Value = dr.Key.NazwaOszczednosci;
                cells[komorka].Alignment.WrapText = true;

                komorka = $"M{i}";
                cells[komorka].Value = (double)dr.Sum(s => s.Kwota);
                cells[komorka].NumberFormat = $"#,##0.00\" {parametry.Waluta.Skrot}\"";
                komorka = $"M{i}:Q{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);

                komorka = $"R{i}";
                cells[komorka].Formula = $"{$"M{i}"}/H7";
                cells[komorka].NumberFormat = $"0.00%";
                komorka = $"R{i}:Y{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);

                komorka = $"B{i}:Y{i}";
                var borders = worksheet.Range[komorka].Borders;
                borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                // Unlike the category loop, i advances after each row, so on exit it points at the
                // first row after the table.
                i++;
            }

            // First row of the chart data block; the chart below is drawn over this block.
            int initialRowIndex1 = i;

            // Chart height in rows. It is also the minimum number of rows inserted for each chart
            // block.
            int chartHeight = 20;

            // Inserts max(20, count) + 1 rows so the chart always has room. With 3 groups, 21 rows
            // are inserted and only the first 3 get data. With 25 groups, 26 rows are inserted.
            for (int j = 0; j <= Math.Max(chartHeight, database1.Count); j++)
            {
                komorka = $"B{i}";
                cells[komorka].Insert(InsertCellsMode.EntireRow);

                if (j < database1.Count)
                {
                    // Column C holds the slice label: the name, a line break, then the sum
                    // formatted with N and the abbreviation. Column D holds the numeric value that
                    // sets the slice size.
                    cells[$"C{i}"].Value = $"{database1[j].Key.NazwaOszczednosci}\n{(double)database1[j].Sum(s => s.Kwota):N} {parametry.Waluta.Skrot}";
                    cells[$"D{i}"].Value = (double)database1[j].Sum(s => s.Kwota);
                    cells[$"D{i}"].NumberFormat = $"#,##0.00\" {parametry.Waluta.Skrot}\"";
                }
                i++;
            }

            Chart chart1 = worksheet.Charts.Add(ChartType.PieExploded3D);
            // The series takes its categories from C and its values from D, over exactly count
            // rows starting at initialRowIndex1.
            chart1.Series.Add(worksheet.Range[$"C{initialRowIndex1}:C{initialRowIndex1 + database1.Count - 1}"], worksheet.Range[$"D{initialRowIndex1}:D{initialRowIndex1 + database1.Count - 1}"]);
            chart1.TopLeftCell = worksheet.Cells[$"B{initialRowIndex1}"];
            // The chart spans from column B at the data start to column Y 20 rows lower, so it is
            // placed over the C/D data cells.
            chart1.BottomRightCell = worksheet.Cells[$"Y{initialRowIndex1 + chartHeight}"];

            chart1.Legend.Visible = false;
            chart1.Title.SetValue(t("Czym zapłacono"));
            var options1 = chart1.Views[0].DataLabels;
            // The percent shown is the slice's own share of the pie, formatted to two decimals.
            // The category name and the percent appear on separate lines because of the newline
            // separator.
            options1.NumberFormat.FormatCode = "0.00%";
            options1.ShowCategoryName = true;
            options1.ShowPercent = true;
            options1.Separator = "\n";


            #endregion Wstawienie danych o oszczędności

            #region Wstawienie danych o osobach

            // Starts 2 rows below the end of the first chart block. Only the R header is written
            // in code for this table.
            i += 2;
            komorka = $"R{i}";
            cells[komorka].Value = t("% kwoty wydatków przekazanych do analizy");

            i++;
            // Grouped by person id and display name and ordered by display name, following the
            // same pattern as the payment-source grouping.
            var database2 = parametry.WyswietlaneWydatki.GroupBy(g => new { g.IdOsoba, g.OsobaNazwaWyswietlana }).OrderBy(o => o.Key.OsobaNazwaWyswietlana).ToList();
            foreach (var dr in database2)
            {
                komorka = $"B{i}";
                cells[komorka].Insert(InsertCellsMode.EntireRow);
                komorka = $"B{i}:L{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);
                komorka = $"B{i}";
                cells[komorka].Value = dr.Key.OsobaNazwaWyswietlana;
                cells[komorka].Alignment.WrapText = true;

                komorka = $"M{i}";
                cells[komorka].Value = (double)dr.Sum(s => s.Kwota);
                cells[komorka].NumberFormat = $"#,##0.00\" {parametry.Waluta.Skrot}\"";
                komorka = $"M{i}:Q{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);

                komorka = $"R{i}";
                cells[komorka].Formula = $"{$"M{i}"}/H7";
                cells[komorka].NumberFormat = $"0.00%";
                komorka = $"R{i}:Y{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);

                komorka = $"B{i}:Y{i}";
                var borders = worksheet.Range[komorka].Borders;
                borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                borders.BottomBorder.LineStyle = BorderLineStyle.Thin;

                i++;
            }

            int initialRowIndex2 = i;

            // Same sizing rule as the first chart: at least 21 rows are inserted, with data only
            // in the first database2.Count of them.
            for (int j = 0; j <= Math.Max(chartHeight, database2.Count); j++)
            {
                komorka = $"B{i}";
                cells[komorka].Insert(InsertCellsMode.EntireRow);

                if (j < database2.Count)
                {
                    cells[$"C{i}"].Value = $"{database2[j].Key.OsobaNazwaWyswietlana}\n{(double)database2[j].Sum(s => s.Kwota):N} {parametry.Waluta.Skrot}";
                    cells[$"D{i}"].Value = (double)database2[j].Sum(s => s.Kwota);
                    cells[$"D{i}"].NumberFormat = $"#,##0.00\" {parametry.Waluta.Skrot}\"";
                }
                i++;
            }

            Chart chart2 = worksheet.Charts.Add(ChartType.PieExploded3D);
            chart2.Series.Add(worksheet.Range[$"C{initialRowIndex2}:C{initialRowIndex2 + database2.Count - 1}"], worksheet.Range[$"D{initialRowIndex2}:D{initialRowIndex2 + database2.Count - 1}"]);
            chart2.TopLeftCell = worksheet.Cells[$"B{initialRowIndex2}"];
            chart2.BottomRightCell = worksheet.Cells[$"Y{initialRowIndex2 + chartHeight}"];

            chart2.Legend.Visible = false;
            chart2.Title.SetValue(t("Kto"));
            var options2 = chart2.Views[0].DataLabels;
            options2.NumberFormat.FormatCode = "0.00%";
            options2.ShowCategoryName = true;
            options2.ShowPercent = true;
            options2.Separator = "\n";

            #endregion Wstawienie danych o osobach

            // The places table is written only when the flag equals true. Otherwise i stays at the
            // first row after the second chart block.
            if (parametry.PokazNaRaporcieDaneDlaMiejsc == true)
            {
                #region Wstawienie danych o miejscach

                i += 2;

                #region Nagłówek tabelki
                // Unlike the earlier tables, this header row is built fully in code and written
                // into the existing row at i rather than inserted.
                komorka = $"B{i}:L{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);
                komorka = $"B{i}";
                cells[komorka].Value = t("Miejsce");
                cells[komorka].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                cells[komorka].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                cells[komorka].FillColor = Color.FromArgb(255, 242, 242, 242);
                cells[komorka].Font.Bold = true;

                komorka = $"M{i}:Q{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);
                komorka = $"M{i}";
                cells[komorka].Value = t("Kwota");
                cells[komorka].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                cells[komorka].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                cells[komorka].FillColor = Color.FromArgb(255, 242, 242, 242);
                cells[komorka].Font.Bold = true;

                komorka = $"R{i}:Y{i}";
                worksheet.MergeCells(worksheet.Range[komorka]);
                komorka = $"R{i}";
                cells[komorka].Value = t("% kwoty wydatków przekazanych do analizy");
                cells[komorka].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                cells[komorka].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                cells[komorka].FillColor = Color.FromArgb(255, 242, 242, 242);
                cells[komorka].Font.Bold = true;
                cells[komorka].Alignment.WrapText = true;

                // AutoFitRows fits the row to the wrapped R header. The fixed height of 156.25 set
                // right after on the same row then replaces that fitted height.
                cells[komorka].AutoFitRows();
                komorka = $"B{i}";
                cells[komorka].RowHeight = 156.25;

                komorka = $"B{i}:Y{i}";
                var borders3 = worksheet.Range[komorka].Borders;
                borders3.LeftBorder.LineStyle = BorderLineStyle.Thin;
                borders3.TopBorder.LineStyle = BorderLineStyle.Thin;
                borders3.RightBorder.LineStyle = BorderLineStyle.Thin;
                borders3.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                worksheet.Range[komorka].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                #endregion Nagłówek tabelki

                // Places are sorted by name, and a null name is shown as the "(brak miejsca)"
                // text.
                foreach (var wyd in parametry.MiejsceWydatki.OrderBy(o => o.Nazwa))
                {
                    // Each place row is inserted one below the header row or the previous place
                    // row.
                    i++;
                    #region Miejsce

                    komorka = $"B{i}";
                    cells[komorka].Insert(InsertCellsMode.EntireRow);

                    komorka = $"B{i}:L{i}";
                    worksheet.MergeCells(worksheet.Range[komorka]);
                    komorka = $"B{i}";
                    cells[komorka].Value = wyd.Nazwa ?? t("(brak miejsca)");
                    cells[komorka].Alignment.WrapText = true;
                    cells[komorka].AutoFitRows();

                    komorka = $"M{i}";
                    cells[komorka].Value = (double)wyd.Suma;
                    cells[komorka].NumberFormat = $"#,##0.00\" {parametry.Waluta.Skrot}\"";
                    komorka = $"M{i}:Q{i}";
                    worksheet.MergeCells(worksheet.Range[komorka]);


                    komorka = $"R{i}";
                    cells[komorka].Formula = $"{$"M{i}"}/H7";
                    cells[komorka].NumberFormat = $"0.00%";
                    komorka = $"R{i}:Y{i}";
                    worksheet.MergeCells(worksheet.Range[komorka]);

                    komorka = $"B{i}:Y{i}";
                    var borders = worksheet.Range[komorka].Borders;
                    borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                    borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                    borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                    borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                    worksheet.Range[komorka].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                    #endregion Miejsce
                }
                // Moves i past the last place row so that row falls inside the print range.
                i++;

                #endregion Wstawienie danych o miejscach
            }

            // The print range covers columns A to Z from row 1 down to i. It is set after all
            // insertions, so it reflects the final height of the sheet.
            worksheet.SetPrintRange(worksheet.Range[$"A1:Z{i}"]);
            #endregion Wstawienie danych

            // Ends the update batch opened at the start of the method.
            cells.EndUpdate();
        }

        #endregion Metody przesłonięte

        #region Warstwa designera

        /// <summary>
        /// Designer container, created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">
        ///     (<see langword="True"/>) jeśli zarządzane zasoby powinny została zlikwidowane; w innym przypadku
        ///     (<see langword="False"/>).
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }


            // Base disposal runs whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Metoda wymagana dla obsługi projektanta.
        ///     Nie należy modyfikować zawartości tej metody w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Warstwa designera
    }
}
