/*
 * Reads a selected spreadsheet range into a DataTable with an extra per-row operation type, and
 * shows that table in gridControlTypOperacji, where rows are coloured by type and the type is
 * displayed as a translated description. The grid's DataSource is the shared state:
 * wybierzOperacjeOkreslonegoTypu and zwrocUstawioneRodzajeOperacji both read the table back
 * through zwrocTypOperacjiDlaWiersza. wybierzOperacjeOkreslonegoTypu copies rows of one type into
 * a preview spreadsheet. The remaining handlers set up and enable the column lookups for the
 * Wydatki page, and each change calls odswiezAktywnoscPrzyciskuNEXT so the next-step button is
 * re-evaluated.
 */
using DevExpress.Images;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportPlik : ImportKontrolkaBazowa
    {
        #region Odczyt z pliku

        /// <summary>
        /// Builds the table with one text column per file column plus a trailing type column, then
        /// one row per data row of the range. A null range, or one with no rows or columns, returns
        /// a table with no columns and no rows. When the file has a header, the first range row
        /// supplies no data and is skipped.
        /// </summary>
        private DataTable odczytajDaneZeSpreadSheeta(Range zaznaczonyZakres)
        {
            // The table name carries the current time down to ten-thousandths of a second, so
            // tables built in separate calls get different names.
            var tabelaDanych = new DataTable($@"Data-{DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-ffff")}");

            if (zaznaczonyZakres != null && zaznaczonyZakres.RowCount > 0 && zaznaczonyZakres?.ColumnCount > 0)
            {
                var kolumny = odczytajKolumny(spreadsheetControl, checkEditPlikNiePosiadaNaglowka.Checked);
                foreach (var kolumna in kolumny)
                {
                    // Without a header the column is named by its letter only. With a header, the
                    // header text is appended, giving a name such as "B - Kwota".
                    tabelaDanych.Columns.Add(new DataColumn(checkEditPlikNiePosiadaNaglowka.Checked ? kolumna.NazwaLiterowa : $@"{kolumna.NazwaLiterowa} - {kolumna.NazwaKolumny}"));
                }
                // The type column is added after all file columns, so it is always the last
                // column, and file column j keeps index j.
                var dataColumnTypOperacji = tabelaDanych.Columns.Add(NAZWA_KOLUMNY_TYP_OPERACJI, typeof(RodzajImportowanejOperacji));
                dataColumnTypOperacji.Caption = t("Typ operacji");

                // One default type is read once and given to every row; the user changes it per
                // row later in the grid.
                var domyslnyTypOperacji = zwrocRodzajImportowanejOperacji();

                // y is the range row and i counts data rows. With a header and a 5-row range, i
                // runs 0..3 while y runs 1..4, giving 4 rows and skipping row 0. Without a header
                // both start at 0 and all 5 rows are read.
                for (int i = 0, y = (checkEditPlikNiePosiadaNaglowka.Checked ? 0 : 1); i < zaznaczonyZakres.RowCount - (checkEditPlikNiePosiadaNaglowka.Checked ? 0 : 1); i++, y++)
                {
                    var rowDaty = tabelaDanych.Rows.Add();
                    // Math.Min stops the copy at whichever is narrower, the columns read from the
                    // control or the selected range, so no index runs past either.
                    for (int j = 0; j < Math.Min(kolumny.Count, zaznaczonyZakres.ColumnCount); j++)
                    {
                        // Formula cells store their calculated Value. Other cells store
                        // DisplayText, the text as formatted in the sheet, so plain values reach
                        // the table as strings.
                        if (zaznaczonyZakres[y, j].HasFormula || zaznaczonyZakres[y, j].HasArrayFormula)
                        {
                            rowDaty[j] = zaznaczonyZakres[y, j].Value;
                        }
                        else
                        {
                            rowDaty[j] = zaznaczonyZakres[y, j].DisplayText;
                        }
                    }
                    if (domyslnyTypOperacji == null)
                    {
                        // A DataRow cannot hold null, so a missing default type is stored as
                        // DBNull.Value. Readers check for both null and DBNull.
                        rowDaty[dataColumnTypOperacji] = DBNull.Value;
                    }
                    else
                    {
                        rowDaty[dataColumnTypOperacji] = (RodzajImportowanejOperacji)domyslnyTypOperacji;
                    }
                }
                dataColumnTypOperacji.ReadOnly = false;
            }
            return tabelaDanych;
        }

        /// <summary>
        /// Colours only real data rows: a handle above -1, a row that is not hidden, and a row that
        /// is not selected, so selected rows keep the selection look. Rows whose type is empty, or
        /// not one of the three handled types, keep the default appearance.
        /// </summary>
        private void gridViewTypOperacji_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView != null && e.RowHandle > -1 && gridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && !gridView.IsRowSelected(e.RowHandle))
            {
                // Ustawienie koloru tla komorki
                object value = gridView.GetDataRow(e.RowHandle)?[NAZWA_KOLUMNY_TYP_OPERACJI];
                // The row lookup uses ?., so a missing DataRow gives null and is skipped like
                // DBNull.
                if (value != null && value != DBNull.Value)
                {
                    var rodzajOperacji = (RodzajImportowanejOperacji)value;
                    if (rodzajOperacji == RodzajImportowanejOperacji.Wydatek)
                    {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorWydatkow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (rodzajOperacji == RodzajImportowanejOperacji.Przychod)
                    {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPrzychodow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (rodzajOperacji == RodzajImportowanejOperacji.Przelew)
                    {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPrzelewNa;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the enum's description passed through t(). A null or DBNull value leaves the
        /// display text unchanged.
        /// </summary>
        private void repositoryItemGridLookUpEditTypOperacji_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null && e.Value != DBNull.Value)
            {
                e.DisplayText = t(((RodzajImportowanejOperacji)e.Value).GetEnumDescription());
            }
        }

        /// <summary>
        /// Does the same translation for items drawn in the lookup's popup, but only when the row
        /// is actually a RodzajImportowanejOperacji value.
        /// </summary>
        private void repositoryItemGridLookUpEditTypOperacji_CustomDrawCell(object sender, LookUpCustomDrawCellArgs e)
        {
            if (e.Row != null && e.Row != DBNull.Value && e.Row is RodzajImportowanejOperacji)
            {
                e.DisplayText = t(((RodzajImportowanejOperacji)e.Row).GetEnumDescription());
            }
        }

        private void wybierzOperacjeTypuWydatki()
        {
            wybierzOperacjeOkreslonegoTypu(spreadsheetControlPodgladWydatkow, RodzajImportowanejOperacji.Wydatek);
        }

        private void wybierzOperacjeTypuPrzychody()
        {
            wybierzOperacjeOkreslonegoTypu(spreadsheetControlPodgladPrzychodow, RodzajImportowanejOperacji.Przychod);
        }

        /// <summary>
        /// Rebuilds the preview sheet from the grid's table. The old used range is cleared, rows of
        /// the requested type are written as strings, the sheet is renamed, leftovers are removed,
        /// and the final used range is selected. BeginUpdate and EndUpdate in a finally block keep
        /// redrawing suspended during the rebuild and always resume it, even if an exception is
        /// thrown.
        /// </summary>
        private void wybierzOperacjeOkreslonegoTypu(SpreadsheetControl spreadsheetControl, RodzajImportowanejOperacji rodzajOperacji)
        {
            if (spreadsheetControl != null)
            {
                spreadsheetControl.BeginUpdate();
                try
                {
                    var zakresArkusza = spreadsheetControl.ActiveWorksheet.GetUsedRange();
                    if (zakresArkusza != null)
                    {
                        spreadsheetControl.ActiveWorksheet.Clear(zakresArkusza);
                    }

                    DataTable tabelaDanych = gridControlTypOperacji.DataSource as DataTable;
                    if (tabelaDanych != null)
                    {
                        var row = 0;
                        foreach (var wiersz in tabelaDanych.AsEnumerable())
                        {
                            // Rows whose type is empty give null here and never match, so they are
                            // not copied to any preview.
                            if (zwrocTypOperacjiDlaWiersza(wiersz) == rodzajOperacji)
                            {
                                for (int j = 0; j < tabelaDanych.Columns.Count; j++)
                                {
                                    // The type column is skipped, so its cell stays empty. Because
                                    // it is the last column, no gap appears between file columns.
                                    if (tabelaDanych.Columns[j].ColumnName != NAZWA_KOLUMNY_TYP_OPERACJI)
                                    {
                                        spreadsheetControl.ActiveWorksheet.Cells[row, j].Value = wiersz[j]?.ToString();
                                    }
                                }
                            }
                            // row advances for every table row, not just matching ones, so copied
                            // rows keep their original positions. With types Wydatek, Przychod,
                            // Wydatek, the expense preview gets rows 0 and 2, and row 1 is left
                            // empty until usunPusteKolumnyIWiersze runs.
                            row++;
                        }
                    }

                    // Zmiana nazwy arkusza.
                    spreadsheetControl.ActiveWorksheet.Name = t("Dane");

                    // Usunięcie zbędnej zawartości, która pozostała po imporcie
                    usunPusteKolumnyIWiersze(spreadsheetControl);

                    // The used range is read again after cleanup, because clearing and removing
                    // rows changes it.
                    zakresArkusza = spreadsheetControl.ActiveWorksheet.GetUsedRange();
                    zakresArkusza.Select();
                }
                finally
                {
                    spreadsheetControl.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Returns null for a null row or for a DBNull or null type cell, and otherwise returns the
        /// stored enum value.
        /// </summary>
        private RodzajImportowanejOperacji? zwrocTypOperacjiDlaWiersza(DataRow wiersz)
        {
            RodzajImportowanejOperacji? rodzajOperacji = null;
            object value = wiersz?[NAZWA_KOLUMNY_TYP_OPERACJI];
            if (value != null && value != DBNull.Value)
            {
                rodzajOperacji = (RodzajImportowanejOperacji)value;
            }

            return rodzajOperacji;
        }

        /// <summary>
        /// Returns one entry per row that has a type, in table order, with duplicates kept. Returns
        /// an empty list when the grid has no DataTable.
        /// </summary>
        private List<RodzajImportowanejOperacji> zwrocUstawioneRodzajeOperacji()
        {
            var rodzaje = new List<RodzajImportowanejOperacji>();
            DataTable tabelaDanych = gridControlTypOperacji.DataSource as DataTable;
            if (tabelaDanych != null)
            {
                foreach (var wiersz in tabelaDanych.AsEnumerable())
                {
                    var rodzaj = zwrocTypOperacjiDlaWiersza(wiersz);
                    if (rodzaj.HasValue)
                    {
                        rodzaje.Add(rodzaj.Value);
                    }
                }
            }
            return rodzaje;
        }

        #endregion Odczyt z pliku

        /// <summary>
        /// Resets the lookup to a single visible column showing each item's NazwaLiterowa, which is
        /// also the text shown in the box. The null text is translated and wrapped in square
        /// brackets.
        /// </summary>
        private void ustawLookUpEditZKolumnaDlaWydatkow(LookUpEdit lookUpEdit, string nullTekst = "wskaż kolumnę", string naglowekKolumny = "Kolumna")
        {
            lookUpEdit.Properties.NullText = $@"[{t(nullTekst)}]";
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NazwaLiterowa", t(naglowekKolumny)));
            lookUpEdit.Properties.DisplayMember = "NazwaLiterowa";
        }

        #region checkEditImportujKomentarzWydatki

        /// <summary>
        /// Each checkbox enables its matching lookup and then refreshes the next button, since the
        /// button's state can depend on which columns are switched on.
        /// </summary>
        private void checkEditImportujKomentarzWydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditKomentarzWydatek.Enabled = checkEditImportujKomentarzWydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujMiejsceWydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditMiejsceWydatek.Enabled = checkEditImportujMiejsceWydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion checkEditImportujKomentarzWydatki

        #region Znaczniki

        /// <summary>
        /// The T1–T8 handlers follow the same pattern, each tied to its own checkbox and lookup.
        /// </summary>
        private void checkEditImportujT1Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT1Wydatki.Enabled = checkEditImportujT1Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT2Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT2Wydatki.Enabled = checkEditImportujT2Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT3Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT3Wydatki.Enabled = checkEditImportujT3Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT4Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT4Wydatki.Enabled = checkEditImportujT4Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT5Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT5Wydatki.Enabled = checkEditImportujT5Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT6Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT6Wydatki.Enabled = checkEditImportujT6Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT7Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT7Wydatki.Enabled = checkEditImportujT7Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT8Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT8Wydatki.Enabled = checkEditImportujT8Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion Znaczniki

        #region Domyslne opisy

        /// <summary>
        /// The L1–L8 handlers follow the same pattern for their own lookups.
        /// </summary>
        private void checkEditImportujL1Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL1Wydatki.Enabled = checkEditImportujL1Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL2Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL2Wydatki.Enabled = checkEditImportujL2Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL3Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL3Wydatki.Enabled = checkEditImportujL3Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL4Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL4Wydatki.Enabled = checkEditImportujL4Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL5Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL5Wydatki.Enabled = checkEditImportujL5Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL6Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL6Wydatki.Enabled = checkEditImportujL6Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL7Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL7Wydatki.Enabled = checkEditImportujL7Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL8Wydatki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL8Wydatki.Enabled = checkEditImportujL8Wydatki.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion Domyslne opisy

        #region lookUpEditKwotaWydatku

        /// <summary>
        /// Keeps the preview highlight and the next button in step with the chosen amount column.
        /// </summary>
        private void lookUpEditKwotaWydatku_EditValueChanged(object sender, EventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null)
            {
                return;
            }
            var kolumnaWPliku = lookUpEdit.EditValue as KolumnaWPliku;
            // Separator entries only divide the list, so choosing one clears the selection.
            if (kolumnaWPliku is KolumnaWPlikuSeparator)
            {
                lookUpEdit.EditValue = null;
            }

            zaznaczKolumne(kolumnaWPliku, spreadsheetControlPodgladWydatkow);
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// When the editor gets focus, the column already chosen is highlighted again in the
        /// preview.
        /// </summary>
        private void lookUpEditKwotaWydatku_Enter(object sender, EventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            KolumnaWPliku kolumna = lookUpEdit?.EditValue as KolumnaWPliku;

            zaznaczKolumne(kolumna, spreadsheetControlPodgladWydatkow);
        }

        #endregion lookUpEditKwotaWydatku
    }
}
