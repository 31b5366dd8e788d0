/*
 * Decides, page by page, whether the wizard in uniwersalnyWizardControl may move forward, and
 * handles the mouse, button and grid events for the source spreadsheet, the preview spreadsheet
 * and the gridViewUTypOperacji grid. importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT looks only at
 * the page shown now and sets that page's AllowNext. It must therefore run again after any
 * selection, lookup, checkbox or row field change that could alter the answer. The operation pages
 * check the lists held in importHRB. The grid handlers sort the Kwota and Saldo columns with
 * missing values first, and colour cells by the sign of the amount or by the kind of operation.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
	public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
	{
		#region Metody prywatne

		private void importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT()
		{
			// Only the branch for the current page runs, so pages not shown keep the AllowNext
			// value they were last given.
			if (uniwersalnyWizardControl.SelectedPage == daneUWizardPage)
			{
				// The selection must span at least two rows, so selecting a single row keeps Next
				// disabled.
				daneUWizardPage.AllowNext = (spreadsheetControl.ActiveWorksheet.Selection.RowCount > 1);
			}
			else if (uniwersalnyWizardControl.SelectedPage == ustawieniaKolumnWizardPage)
			{
				// The seven mapping lookups are always required. Each optional column's lookup is
				// required only while its checkbox is ticked, so unticking checkEditImportujSaldo
				// lets Next be enabled with lookUpEditSaldo empty.
				ustawieniaKolumnWizardPage.AllowNext = (lookUpEditOpisTransakcji.EditValue != null &&
														lookUpEditKwota.EditValue != null &&
														lookUpEditKategoria.EditValue != null &&
														lookUpEditData.EditValue != null &&
														lookUpEditFormatDaty.EditValue != null &&
														lookUpEditUOszczednosc.EditValue != null &&
														lookUpEditUOsoba.EditValue != null &&
														(checkEditImportujKomentarz.Checked ? (lookUpEditKomentarz.EditValue != null) : true) &&
														(checkEditImportujSaldo.Checked ? (lookUpEditSaldo.EditValue != null) : true) &&
														(checkEditImportujZnaczniki.Checked ? (lookUpEditZnaczniki.EditValue != null) : true) &&
														(checkEditImportujNazweKonta.Checked ? (lookUpEditNazwaKonta.EditValue != null) : true) &&
														(checkEditImportujNumerTransakcji.Checked ? (lookUpEditNumerTransakcji.EditValue != null) : true)
														);
			}
			else if (uniwersalnyWizardControl.SelectedPage == wydatkiUWizardPage)
			{
				// Ticking the skip box enables Next whether or not the rows are complete.
				if (checkEditUPominImportWydatkow.Checked == true)
				{
					wydatkiUWizardPage.AllowNext = true;
				}
				else
				{
					// Every row marked Importuj needs Osoba, KategoriaWydatkow and Oszczednosc.
					// Unmarked rows are ignored, and an empty list passes because Any returns
					// false on it.
					wydatkiUWizardPage.AllowNext = (import != null &&
									importHRB.Wydatki != null &&
										importHRB.Wydatki.Any(w => w.Importuj == true && w.Osoba == null) == false &&
											importHRB.Wydatki.Any(w => w.Importuj == true && w.KategoriaWydatkow == null) == false &&
												importHRB.Wydatki.Any(w => w.Importuj == true && w.Oszczednosc == null) == false);
				}
			}
			else if (uniwersalnyWizardControl.SelectedPage == przychodyUWizardPage)
			{
				if (checkEditUPominImportPrzychodow.Checked == true)
				{
					przychodyUWizardPage.AllowNext = true;
				}
				else
				{
					// Works the same way as the expenses page, but checks KategoriaPrzychodow
					// instead of the expense category.
					przychodyUWizardPage.AllowNext = (import != null &&
													importHRB.Przychody != null &&
										importHRB.Przychody.Any(w => w.Importuj == true && w.Osoba == null) == false &&
											importHRB.Przychody.Any(w => w.Importuj == true && w.KategoriaPrzychodow == null) == false &&
												importHRB.Przychody.Any(w => w.Importuj == true && w.Oszczednosc == null) == false);
				}
			}
			else if (uniwersalnyWizardControl.SelectedPage == histPrzelUWizardPage)
			{
				if (checkEditUPominImportPrzelewowMiedzyOszczednosciami.Checked == true)
				{
					histPrzelUWizardPage.AllowNext = true;
				}
				else
				{
					// A transfer row needs both OszczednoscZ and OszczednoscNa, as well as Osoba.
					histPrzelUWizardPage.AllowNext = (import != null &&
													importHRB.HistoriaPrzelewowOszczednosci != null &&
										importHRB.HistoriaPrzelewowOszczednosci.Any(w => w.Importuj == true && w.Osoba == null) == false &&
											importHRB.HistoriaPrzelewowOszczednosci.Any(w => w.Importuj == true && w.OszczednoscZ == null) == false &&
												importHRB.HistoriaPrzelewowOszczednosci.Any(w => w.Importuj == true && w.OszczednoscNa == null) == false);
				}
			}
			else if (uniwersalnyWizardControl.SelectedPage == wierzytelnosciUWizardPage)
			{
				if (checkEditUPominImportWierzytelnosci.Checked == true)
				{
					wierzytelnosciUWizardPage.AllowNext = true;
				}
				else
				{
					// KomuPozyczono is a string, so both a null and an empty value block Next.
					wierzytelnosciUWizardPage.AllowNext = (import != null &&
													importHRB.Wierzytelnosci != null &&
											importHRB.Wierzytelnosci.Any(w => w.Importuj == true && w.Osoba == null) == false &&
											importHRB.Wierzytelnosci.Any(w => w.Importuj == true && w.Oszczednosc == null) == false &&
											importHRB.Wierzytelnosci.Any(w => w.Importuj == true && string.IsNullOrEmpty(w.KomuPozyczono)) == false);
				}
			}
		}

		private void spreadsheetControl_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Control.MousePosition is in screen coordinates, which ShowPopup takes, unlike
				// e.Location, which is relative to the control.
				popupMenuSpreadObszarZDanymi.ShowPopup(Control.MousePosition);
			}
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			// Toggles the preview column widths. The first click auto-fits columns 0 to
			// LastUsedIndex, the next sets each of them to 100 pixels. dopasowanoPodglad remembers
			// which state is current between clicks.
			if (dopasowanoPodglad == false)
			{
				dopasowanoPodglad = true;
				spreadsheetControlPodglad.ActiveWorksheet.Columns.AutoFit(0, spreadsheetControlPodglad.ActiveWorksheet.Columns.LastUsedIndex);
			}
			else
			{
				dopasowanoPodglad = false;
				for (int i = spreadsheetControlPodglad.ActiveWorksheet.Columns.LastUsedIndex; i >= 0; i--)
				{
					spreadsheetControlPodglad.ActiveWorksheet.Columns[i].WidthInPixels = 100;
				}
			}
		}

		private void barButtonItemObszarZaznaczWszystko_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The null-conditional chain yields null when there is no control or worksheet, and
			// then nothing happens.
			DevExpress.Spreadsheet.Range range = spreadsheetControl?.ActiveWorksheet?.GetDataRange();

			if (range != null)
			{
				spreadsheetControl.SetSelectedRanges(new List<DevExpress.Spreadsheet.Range>() { range });
				// Calls the selection-changed handler directly, so its handling runs for the new
				// selection set from code.
				this.spreadsheetControl_SelectionChanged(spreadsheetControl, e);
			}
		}

		private void repositoryItemCheckEditUTOimportuj_CheckedChanged(object sender, EventArgs e)
		{
			// PostEditor writes the checkbox value into the row object at once, instead of when
			// the editor closes, and RefreshRow then repaints that row.
			gridViewUTypOperacji.PostEditor();
			gridViewUTypOperacji.RefreshRow(gridViewUTypOperacji.FocusedRowHandle);
		}

		private void gridViewUTypOperacji_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnUTOkwota)
			{
				WierszZHistoriiRachunkuBankowegoDoImportu item1 = e.RowObject1 as WierszZHistoriiRachunkuBankowegoDoImportu;
				WierszZHistoriiRachunkuBankowegoDoImportu item2 = e.RowObject2 as WierszZHistoriiRachunkuBankowegoDoImportu;
				// Handled is set before the null checks so the grid uses e.Result in every case
				// instead of its default comparison.
				e.Handled = true;

				// A row object that is not of the expected type becomes null, sorts before real
				// rows, and two of them compare equal.
				if (item1 == null && item2 == null)
				{
					e.Result = 0;
					return;
				}
				else if (item1 == null)
				{
					e.Result = -1;
					return;
				}
				else if (item2 == null)
				{
					e.Result = 1;
					return;
				}
				else
					e.Result = item1.Kwota.CompareTo(item2.Kwota);
			}
			else if (e.Column == gridColumnUTOsaldo)
			{
				WierszZHistoriiRachunkuBankowegoDoImportu item1 = e.RowObject1 as WierszZHistoriiRachunkuBankowegoDoImportu;
				WierszZHistoriiRachunkuBankowegoDoImportu item2 = e.RowObject2 as WierszZHistoriiRachunkuBankowegoDoImportu;
				e.Handled = true;

				// A missing Saldo is treated like a missing row. For example, null against 10
				// gives -1, so empty balances sort first in ascending order.
				if ((item1 == null || item1.Saldo == null) && (item2 == null || item2.Saldo == null))
				{
					e.Result = 0;
					return;
				}
				else if (item1 == null || item1.Saldo == null)
				{
					e.Result = -1;
					return;
				}
				else if (item2 == null || item2.Saldo == null)
				{
					e.Result = 1;
					return;
				}
				else
					e.Result = item1.Saldo.Value.CompareTo(item2.Saldo.Value);
			}
		}

		private void gridViewUTypOperacji_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			GridView view = sender as GridView;

			// Skips negative handles, hidden rows and selected rows, so the selection highlight is
			// never painted over.
			if (view != null && e.RowHandle > -1 && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && !view.IsRowSelected(e.RowHandle))
			{
				WierszZHistoriiRachunkuBankowegoDoImportu wiersz = view.GetRow(e.RowHandle) as WierszZHistoriiRachunkuBankowegoDoImportu;
				if (wiersz != null)
				{
					// Amount columns are coloured by sign, with a reddish background for negatives
					// and a greenish one for positives, both at alpha 200. An amount of exactly
					// zero keeps the default look.
					if (e.Column.FieldName == "Kwota" || e.Column.FieldName == "KwotaWyswietlana")
					{
						if (wiersz.Kwota < 0)
						{
							e.Appearance.BackColor = Color.FromArgb(200, 255, 153, 153);
							e.Appearance.ForeColor = Color.Black;
						}
						else if (wiersz.Kwota > 0)
						{
							e.Appearance.BackColor = Color.FromArgb(200, 127, 191, 127);
							e.Appearance.ForeColor = Color.Black;
						}
					}
					else
					{
						// The other columns take colours from UstawieniaProgramu according to
						// RodzajOperacji. Any kind not listed here keeps the default appearance.
						if (wiersz.RodzajOperacji == RodzajImportowanejOperacji.Wydatek)
						{
							e.Appearance.BackColor = UstawieniaProgramu.KolorWydatkow;
							e.Appearance.ForeColor = Color.Black;
						}
						else if (wiersz.RodzajOperacji == RodzajImportowanejOperacji.Przychod)
						{
							e.Appearance.BackColor = UstawieniaProgramu.KolorPrzychodow;
							e.Appearance.ForeColor = Color.Black;
						}
						else if (wiersz.RodzajOperacji == RodzajImportowanejOperacji.Przelew)
						{
							e.Appearance.BackColor = UstawieniaProgramu.KolorPrzelewNa;
							e.Appearance.ForeColor = Color.Black;
						}
						else if (wiersz.RodzajOperacji == RodzajImportowanejOperacji.Wierzytelnosc)
						{
							e.Appearance.BackColor = UstawieniaProgramu.KolorDlugow;
							e.Appearance.ForeColor = Color.Black;
						}
					}
				}
			}
		}

		#endregion
	}
}
