/*
 * Builds the expense rows of a file import and drives the expense grid that shows them.
 * odczytajWydatkiZArkusza walks every used row of the previewed worksheet and turns it into a
 * WydatekImport. For each field it uses the column picked in that field's lookup editor, and it
 * resolves category, place, savings and person to entities through the helper methods below. The
 * grid handlers then let the user toggle rows for import, confirm re-importing rows already
 * imported, edit categories and open a context menu, and they keep the count of rows to import and
 * the state of the next button current. The mapping editors must hold values before reading, and
 * the place and category lookups depend on the data sources and on DrzewoKategoriiWydatkow being
 * loaded.
 */
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportPlik : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Makes one WydatekImport per row of the used range; the checkboxes decide which optional
        /// fields are read, so a field left unchecked is null no matter what its editor holds.
        /// </summary>
        List<WydatekImport> odczytajWydatkiZArkusza()
        {
            var listaWydatkow = new List<WydatekImport>();

            // Reads from whichever worksheet is active in the preview control, and only its used
            // range, so empty rows and columns around the data are not visited.
            var zakresWszystkichKomorek = spreadsheetControlPodgladWydatkow.ActiveWorksheet.GetUsedRange();

            // Every row of the range becomes an entry, including the first, and i is relative to
            // the range's top row; it is kept in NrWiersza to link the entry back to its row.
            for (int i = 0; i < zakresWszystkichKomorek.RowCount; i++)
            {
                // Kwota takes the absolute value of the parsed cell, so once parsed "-12.50" and
                // "12.50" both give 12.50. An empty or unparsable date falls back to DateTime.Now.
                // DataModyfikacji parses the same cell again and converts it to UTC, while
                // DataDodania stays local. When a box is checked, its editor must hold a
                // KolumnaWPliku, or the property access throws. Each row gets a fresh GUID and
                // starts marked for import.
                listaWydatkow.Add(new WydatekImport
                {
                    Kwota = Math.Abs(zakresWszystkichKomorek[i, (lookUpEditKwotaWydatku.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()),
                    NazwaKategorii = zakresWszystkichKomorek[i, (lookUpEditKategoriaWydatku.EditValue as KolumnaWPliku).IndexKolumny].DisplayText,
                    DataDodania = zakresWszystkichKomorek[i, (lookUpEditDataWydatku.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToNullableDateTime((lookUpEditFormatDatyWydatku.EditValue as FormatDatyCzasu).Format) ?? DateTime.Now,

                    NazwaOszczednosci = zwrocNazweOszczednosci(zakresWszystkichKomorek, lookUpEditCzymZaplaconoWydatek.EditValue as KolumnaWPliku, i),
                    OsobaNazwaWyswietlana = zwrocNazweOsoby(zakresWszystkichKomorek, lookUpEditOsobaWydatek.EditValue as KolumnaWPliku, i),

                    Komentarz = checkEditImportujKomentarzWydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditKomentarzWydatek.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    AktualizujAutomatycznieOszczednosc = checkEditAktualizujOszczednosciWyd.Checked,

                    NazwaMiejscaWydatku = checkEditImportujMiejsceWydatki.Checked ?
                        zwrocNazweMiejscaWydatku(zakresWszystkichKomorek, lookUpEditMiejsceWydatek.EditValue as KolumnaWPliku, i)
                        : null,

                    KolumnaString1 = checkEditImportujT1Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditT1Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    KolumnaString2 = checkEditImportujT2Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditT2Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    KolumnaString3 = checkEditImportujT3Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditT3Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    KolumnaString4 = checkEditImportujT4Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditT4Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    KolumnaString5 = checkEditImportujT5Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditT5Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    KolumnaString6 = checkEditImportujT6Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditT6Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    KolumnaString7 = checkEditImportujT7Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditT7Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    KolumnaString8 = checkEditImportujT8Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditT8Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText
                        : null,

                    KolumnaFloat1 = checkEditImportujL1Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditL1Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()
                        : (decimal?)null,

                    KolumnaFloat2 = checkEditImportujL2Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditL2Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()
                        : (decimal?)null,

                    KolumnaFloat3 = checkEditImportujL3Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditL3Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()
                        : (decimal?)null,

                    KolumnaFloat4 = checkEditImportujL4Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditL4Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()
                        : (decimal?)null,

                    KolumnaFloat5 = checkEditImportujL5Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditL5Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()
                        : (decimal?)null,

                    KolumnaFloat6 = checkEditImportujL6Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditL6Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()
                        : (decimal?)null,

                    KolumnaFloat7 = checkEditImportujL7Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditL7Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()
                        : (decimal?)null,

                    KolumnaFloat8 = checkEditImportujL8Wydatki.Checked ?
                        zakresWszystkichKomorek[i, (lookUpEditL8Wydatki.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToDecimal()
                        : (decimal?)null,

                    Oszczednosc = zwrocOszczednosc(zakresWszystkichKomorek, lookUpEditCzymZaplaconoWydatek.EditValue as KolumnaWPliku, i,
                                                   repositoryItemLookUpEditWydatekOszczednosc.DataSource as IList<vOszczednosc>),

                    Osoba = zwrocOsobe(zakresWszystkichKomorek, lookUpEditOsobaWydatek.EditValue as KolumnaWPliku, i),

                    KategoriaWydatkow = zwrocKategorieWydatku(zakresWszystkichKomorek[i, (lookUpEditKategoriaWydatku.EditValue as KolumnaWPliku).IndexKolumny].DisplayText),
                    MiejsceWydatku = checkEditImportujMiejsceWydatki.Checked ?
                        zwrocMiejsceWydatku(zakresWszystkichKomorek, lookUpEditMiejsceWydatek.EditValue as KolumnaWPliku, i, repositoryItemLookUpEditWydatekMiejsce.DataSource as IList<MiejsceWydatku>)
                        : null,

                    DataModyfikacji = (zakresWszystkichKomorek[i, (lookUpEditDataWydatku.EditValue as KolumnaWPliku).IndexKolumny].DisplayText.ToNullableDateTime((lookUpEditFormatDatyWydatku.EditValue as FormatDatyCzasu).Format) ?? DateTime.Now).ToUniversalTime(),

                    GUID = Encja.GetNewGuid(),
                    Importuj = true,
                    NrWiersza = i
                });

            }

            // The list keeps the worksheet's row order, so a row's position in it equals its
            // NrWiersza.
            return listaWydatkow;
        }

        /// <summary>
        /// Matches a cell's text to a category in DrzewoKategoriiWydatkow and returns null when
        /// nothing matches or the tree is null.
        /// </summary>
        KategoriaWydatkow zwrocKategorieWydatku(string nazwaKategorii)
        {
            // With exactly one category in the tree, that category is returned whatever the cell
            // says. Otherwise the first name match is used, ignoring case, so "jedzenie" finds
            // "Jedzenie".
            return DrzewoKategoriiWydatkow?.Count == 1 ?
                       DrzewoKategoriiWydatkow.First() :
                       DrzewoKategoriiWydatkow?.FirstOrDefault(f => String.Compare(f.NazwaKategorii, nazwaKategorii, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Pushes the checkbox value onto every expense already loaded, so toggling it after
        /// reading changes existing rows and not only the next read.
        /// </summary>
        void checkEditAktualizujOszczednosciWyd_CheckedChanged(object sender, EventArgs e)
        {
            if (import.Wydatki != null)
            {
                foreach (var wydatek in import.Wydatki)
                {
                    wydatek.AktualizujAutomatycznieOszczednosc = checkEditAktualizujOszczednosciWyd.Checked;
                }
            }
        }

        /// <summary>
        /// Gives the place name for one row in one of three ways: null for no choice or the
        /// separator, the fixed name of a chosen place entry, or the cell text at the row.
        /// </summary>
        string zwrocNazweMiejscaWydatku(DevExpress.Spreadsheet.Range range, KolumnaWPliku kolumna, int index)
        {
            if (kolumna == null ||
                kolumna is KolumnaWPlikuSeparator)
            {
                return null;
            }

            // A place chosen from the list appended by dodajMiejscaWydatkowDoKolumn gives the same
            // name to every row and never reads the sheet.
            var kolumnaLubEdycja = kolumna as KolumnaWPlikuLubEncja;
            if (kolumnaLubEdycja != null)
            {
                return kolumnaLubEdycja.NazwaKolumny;
            }

            // Only real file columns reach here, so IndexKolumny is read as a worksheet column.
            return range[index, kolumna.IndexKolumny].DisplayText;
        }

        /// <summary>
        /// Same three cases as zwrocNazweMiejscaWydatku, but it yields the MiejsceWydatku entity,
        /// so a name and its entity stay in step for each row.
        /// </summary>
        MiejsceWydatku zwrocMiejsceWydatku(DevExpress.Spreadsheet.Range range, KolumnaWPliku kolumna, int index, IList<MiejsceWydatku> miejscaWydatkow)
        {
            if (kolumna == null ||
                kolumna is KolumnaWPlikuSeparator)
            {
                return null;
            }

            var kolumnaLubEdycja = kolumna as KolumnaWPlikuLubEncja;
            if (kolumnaLubEdycja != null)
            {
                // The entity stored in the list entry is returned directly, with no name lookup.
                return kolumnaLubEdycja.Encja as MiejsceWydatku;
            }

            // Cell text is matched by name against the places behind the grid's place lookup.
            return zwrocMiejsceWydatku(range[index, kolumna.IndexKolumny].DisplayText, miejscaWydatkow);
        }

        /// <summary>
        /// Returns null for a null or empty list or when no name matches, and otherwise the first
        /// place whose Nazwa equals the text, ignoring case.
        /// </summary>
        MiejsceWydatku zwrocMiejsceWydatku(string nazwaMiejsca, IList<MiejsceWydatku> miejscaWydatkow)
        {
            if (miejscaWydatkow?.Any() != true)
            {
                return null;
            }

            return miejscaWydatkow.FirstOrDefault(f => String.Compare(f.Nazwa, nazwaMiejsca, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Builds the choices for the place editor: the file's columns, then a separator, then each
        /// known place as a fixed value for all rows.
        /// </summary>
        List<KolumnaWPliku> dodajMiejscaWydatkowDoKolumn(List<KolumnaWPliku> kolumny, IList<MiejsceWydatku> miejscaWydatkow)
        {
            // Works on a copy, so the caller's column list is left unchanged.
            var lista = new List<KolumnaWPliku>(kolumny);

            // With no places the copy is returned as is, with no trailing separator.
            if (miejscaWydatkow != null && miejscaWydatkow.Any())
            {
                // The separator only splits the list visually; both resolvers above return null
                // when it is chosen.
                lista.Add(new KolumnaWPlikuSeparator());

                // Places are sorted by Nazwa so the list reads alphabetically after the separator.
                lista.AddRange(miejscaWydatkow.OrderBy(o => o.Nazwa).Select(miejsce => new KolumnaWPlikuLubEncja(miejsce)));
            }

            return lista;
        }

        /// <summary>
        /// Shows exactly the grid columns whose import boxes are checked; these are the same boxes
        /// that decide which fields odczytajWydatkiZArkusza fills.
        /// </summary>
        void ustawGridaWydatiZaleznieOdWybranychKolumn()
        {
            gridColumnWydKoment.Visible = checkEditImportujKomentarzWydatki.Checked;
            gridColumnWydMiejsce.Visible = checkEditImportujMiejsceWydatki.Checked;

            gridColumnWydT1.Visible = checkEditImportujT1Wydatki.Checked;
            gridColumnWydT2.Visible = checkEditImportujT2Wydatki.Checked;
            gridColumnWydT3.Visible = checkEditImportujT3Wydatki.Checked;
            gridColumnWydT4.Visible = checkEditImportujT4Wydatki.Checked;
            gridColumnWydT5.Visible = checkEditImportujT5Wydatki.Checked;
            gridColumnWydT6.Visible = checkEditImportujT6Wydatki.Checked;
            gridColumnWydT7.Visible = checkEditImportujT7Wydatki.Checked;
            gridColumnWydT8.Visible = checkEditImportujT8Wydatki.Checked;

            gridColumnWydL1.Visible = checkEditImportujL1Wydatki.Checked;
            gridColumnWydL2.Visible = checkEditImportujL2Wydatki.Checked;
            gridColumnWydL3.Visible = checkEditImportujL3Wydatki.Checked;
            gridColumnWydL4.Visible = checkEditImportujL4Wydatki.Checked;
            gridColumnWydL5.Visible = checkEditImportujL5Wydatki.Checked;
            gridColumnWydL6.Visible = checkEditImportujL6Wydatki.Checked;
            gridColumnWydL7.Visible = checkEditImportujL7Wydatki.Checked;
            gridColumnWydL8.Visible = checkEditImportujL8Wydatki.Checked;
        }

        /// <summary>
        /// Handles a click on a row's import box. A row with Enabled false counts as already
        /// imported and needs a yes before it can be chosen again.
        /// </summary>
        void repositoryItemCheckEditWydatekImportuj_CheckedChanged(object sender, EventArgs e)
        {
            var wydatek = wydatkiGridView.GetRow(wydatkiGridView.FocusedRowHandle) as WydatekImport;
            if (wydatek != null && !wydatek.Enabled)
            {
                var opcja = DevExpress.XtraEditors.XtraMessageBox.Show($"{t("Ten wydatek jest już zaimportowany.")}\n\n{t("Czy chcesz zaimportować go jeszcze raz ?")}",
                                                                       t("Uwaga !!!"),
                                                                       MessageBoxButtons.YesNo,
                                                                       MessageBoxIcon.Exclamation);

                if (opcja == DialogResult.Yes)
                {
                    // Re-enabling the row lets it be edited, and marking it keeps it in the import
                    // count.
                    wydatek.Enabled = true;
                    wydatek.Importuj = true;
                }
                else
                {
                    // On No the editor is refreshed so the click is undone, and the method returns
                    // before PostEditor can commit it.
                    wydatkiGridView.RefreshEditor(true);
                    return;
                }
            }

            // Commits the box into the row first, so the summary and the next button see the new
            // Importuj value.
            wydatkiGridView.PostEditor();
            wydatkiGridView.UpdateTotalSummary();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Commits the chosen category at once, so the next-button check sees it without the user
        /// leaving the cell.
        /// </summary>
        void repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged(object sender, EventArgs e)
        {
            wydatkiGridView.PostEditor();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// A right click inside the category editor would not otherwise reach the grid menu, so
        /// this builds that menu by hand.
        /// </summary>
        void repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Closing the editor first lets the grid, not the editor, own the click.
                wydatkiGridView.CloseEditor();

                // The cursor is taken in grid coordinates, because both CalcHitInfo and menu.Show
                // expect those.
                var point = wydatkiGridControl.PointToClient(Cursor.Position);
                var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(wydatkiGridView);

                GridHitInfo hitInfo = wydatkiGridView.CalcHitInfo(point);
                // Reuses the grid's own PopupMenuShowing handler to fill the menu for the row
                // under the cursor.
                wydatkiGridView_PopupMenuShowing(wydatkiGridView, new PopupMenuShowingEventArgs(menu, hitInfo));

                // An empty menu is not shown, such as when the click was not over a row.
                if (menu.Items.Count > 0)
                {
                    menu.Show(point);
                }
            }
        }

        /// <summary>
        /// Sorts the amount column by the numeric Kwota of the row objects; for all other columns
        /// Handled stays false and the grid's default order applies.
        /// </summary>
        void wydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                var wydatek1 = e.RowObject1 as vWydatek;
                var wydatek2 = e.RowObject2 as vWydatek;
                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }

        /// <summary>
        /// Aligns the footer text of the column gridColumnWydNaCo to the near side; other footers
        /// keep their own alignment.
        /// </summary>
        void wydatkiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column == gridColumnWydNaCo)
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }

        /// <summary>
        /// Sets each custom total summary to the number of expenses marked for import. It counts
        /// importPlik.Wydatki, not the visible grid rows, so rows hidden by a filter still count.
        /// </summary>
        void wydatkiGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && importPlik.Wydatki != null)
            {
                e.TotalValue = importPlik.Wydatki.Count(w => w.Importuj);
            }
        }

    }
}
