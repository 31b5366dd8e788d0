/*
 * Drives the universal import of bank account history, where the user maps the columns of a loaded
 * spreadsheet to transaction fields and then walks through wizard pages of expenses, incomes,
 * transfers between savings and receivables. The columns of the selected range are read into
 * KolumnaWPliku objects and bound to the mapping lookups, while reference lists (savings, persons,
 * categories, debts, places, standing orders, recent comments) are bound to the grid editors of
 * the later pages. On each Next click the grid of the page being entered is refreshed and its
 * optional columns are shown or hidden. Most checkbox, lookup, selection and page events end by
 * calling importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT so the Next button follows the current
 * state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
	public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
	{
		/// <summary>
		/// Every mapping lookup is cleared first, so a choice made for an earlier file or selection
		/// cannot keep pointing at a column object from a list that is about to be replaced.
		/// </summary>
		private void importUniwersalny_PrzypnijDataSourceDoKontrolek()
		{
			lookUpEditOpisTransakcji.EditValue = null;
			lookUpEditKwota.EditValue = null;
			lookUpEditKategoria.EditValue = null;
			lookUpEditData.EditValue = null;
			lookUpEditFormatDaty.EditValue = null;
			lookUpEditKomentarz.EditValue = null;
			lookUpEditSaldo.EditValue = null;
			lookUpEditZnaczniki.EditValue = null;
			lookUpEditNazwaKonta.EditValue = null;
			lookUpEditNumerTransakcji.EditValue = null;
			lookUpEditUOszczednosc.EditValue = null;
			lookUpEditUOsoba.EditValue = null;

			// A single list instance serves all column lookups, so the same file column can be
			// picked for several fields.
			List<KolumnaWPliku> kolumny = importUniwersalny_OdczytajKolumny();
			lookUpEditOpisTransakcji.Properties.DataSource = kolumny;
			lookUpEditKwota.Properties.DataSource = kolumny;
			lookUpEditKategoria.Properties.DataSource = kolumny;
			lookUpEditData.Properties.DataSource = kolumny;
			// The sample date, January 31 at 15:45 of the current year, makes the format previews
			// readable: day 31 cannot be confused with month 1, and hour 15 shows whether a format
			// uses a 24-hour clock.
			DateTime dataDoPokazaniaFormatu = new DateTime(DateTime.Now.Year, 1, 31, 15, 45, 0);
			lookUpEditFormatDaty.Properties.DataSource = FormatDatyCzasuHelper.ZwrocFormatyDatyCzasu(dataDoPokazaniaFormatu);
			// This preselects the yyyy-MM-dd format only when the helper returns a
			// List<FormatDatyCzasu> that contains it; otherwise the cast or FirstOrDefault yields
			// null and nothing is selected.
			lookUpEditFormatDaty.EditValue = (lookUpEditFormatDaty.Properties.DataSource as List<FormatDatyCzasu>)?.FirstOrDefault(f => f.Format == "yyyy-MM-dd");
			lookUpEditKomentarz.Properties.DataSource = kolumny;
			lookUpEditSaldo.Properties.DataSource = kolumny;
			lookUpEditZnaczniki.Properties.DataSource = kolumny;
			lookUpEditNazwaKonta.Properties.DataSource = kolumny;
			lookUpEditNumerTransakcji.Properties.DataSource = kolumny;

			lookUpEditUOszczednosc.Properties.DataSource = UzywaneOszczednosci;
			// The savings account is preselected only when exactly one is available; with none,
			// several, or a null list it stays empty from the reset above.
			if (UzywaneOszczednosci?.Count == 1)
				lookUpEditUOszczednosc.EditValue = UzywaneOszczednosci.First();

			repositoryItemLookUpEditUWydatekOszczednosc.DataSource = UzywaneOszczednosci;
			repositoryItemLookUpEditUPrzychodOszczednosc.DataSource = UzywaneOszczednosci;
			repositoryItemLookUpEditUHistPrzelOszczednoscZ.DataSource = UzywaneOszczednosciWPrzelewach;
			repositoryItemLookUpEditUHistPrzelOszczednoscNa.DataSource = UzywaneOszczednosciWPrzelewach;
			repositoryItemLookUpEditUWierzytelnoscOszczednosc.DataSource = UzywaneOszczednosci;

			lookUpEditUOsoba.Properties.DataSource = UzywaneOsoby;
			// With a single person that person is chosen; otherwise the logged-in user's person is
			// chosen if it is in the list, and null is used when it is missing or the list is
			// null.
			if (UzywaneOsoby?.Count == 1)
				lookUpEditUOsoba.EditValue = UzywaneOsoby.First();
			else
				lookUpEditUOsoba.EditValue = UzywaneOsoby?.FirstOrDefault(f => f.IdOsoba == dane.ZalogowanyUzytkownik?.IdOsoba);

			repositoryItemLookUpEditUWydatekOsoba.DataSource = UzywaneOsoby;
			repositoryItemLookUpEditUPrzychodOsoba.DataSource = UzywaneOsoby;
			repositoryItemLookUpEditUHistPrzelOsoba.DataSource = UzywaneOsoby;
			repositoryItemLookUpEditUWierzytelnoscOsoba.DataSource = UzywaneOsoby;
			gridControlUTypOperacji.DataSource = importHRB.WierszeDoZaimportowania;

			repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.DataSource = DrzewoKategoriiWydatkow;
			repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.DataSource = DrzewoKategoriiPrzychodow;
			repositoryItemLookUpEditUWydatekSplacanyDlug.DataSource = UzywaneDlugi;
			repositoryItemLookUpEditUWydatekMiejsceWydatku.DataSource = UzywaneMiejscaWydatkow;
			repositoryItemLookUpEditUWydatekZlecenieStale.DataSource = UzywaneZleceniaStaleWydatkow;
			repositoryItemLookUpEditUPrzychodMiejscePrzychodu.DataSource = UzywaneMiejscaPrzychodow;
			repositoryItemLookUpEditUPrzychodZlecenieStale.DataSource = UzywaneZleceniaStalePrzychodow;
			repositoryItemLookUpEditUHistPrzelZlecenieStale.DataSource = UzywaneZleceniaStalePrzelewow;

			wydatkiUGridControl.DataSource = importHRB.Wydatki;
			przychodyUGridControl.DataSource = importHRB.Przychody;
			historiaPrzelewowOszczednosciUGridControl.DataSource = importHRB.HistoriaPrzelewowOszczednosci;
			wierzytelnosciUGridControl.DataSource = importHRB.Wierzytelnosci;

			// Clearing before AddRange stops repeated calls from piling up duplicate
			// recent-comment entries.
			repositoryItemMRUEditKomWyd.Items.Clear();
			repositoryItemMRUEditKomWyd.Items.AddRange(UzywaneKomentarzeWWydatkach);
			repositoryItemMRUEditKomPrzych.Items.Clear();
			repositoryItemMRUEditKomPrzych.Items.AddRange(UzywaneKomentarzeWPrzychodach);
			repositoryItemMRUEditKomPrzelewy.Items.Clear();
			repositoryItemMRUEditKomPrzelewy.Items.AddRange(UzywaneKomentarzeWPrzelewach);
			repositoryItemMRUEditWierzytelnoscKomentarz.Items.Clear();
			repositoryItemMRUEditWierzytelnoscKomentarz.Items.AddRange(UzywaneKomentarzeWWierzytelnosciach);
		}

		/// <summary>
		/// Builds one entry per readable column of the current selection, and the count is the
		/// smaller of the selection width and the used-range width of the first worksheet. For
		/// example, a 10-column selection over a sheet using 6 columns gives 6 entries.
		/// IndexKolumny keeps the absolute sheet column index, not the offset inside the selection.
		/// </summary>
		private List<KolumnaWPliku> importUniwersalny_OdczytajKolumny()
		{
			List<KolumnaWPliku> cols = new List<KolumnaWPliku>();
			Range rngAktywnyZasieg = spreadsheetControl.Selection;
			int liczbaKolumnZASzytychWDokumencieIZaznaczonegoZasiegu = Math.Min(rngAktywnyZasieg.ColumnCount, spreadsheetControl.Document.Worksheets[0].GetUsedRange().ColumnCount);
			for (int i = 0; i < liczbaKolumnZASzytychWDokumencieIZaznaczonegoZasiegu; i++)
			{
				// The column name is taken from the top row of the selection, treated as the
				// header; when the file has no header, a name is generated from the 1-based
				// position instead.
				Cell cekOdczytanejKomorki = rngAktywnyZasieg[0, i];
				cols.Add(new KolumnaWPliku { IndexKolumny = cekOdczytanejKomorki.ColumnIndex, NazwaKolumny = checkEditPlikNiePosiadaNaglowka.Checked ? Konwersje.NumerNaNazweKolumny(i + 1) : cekOdczytanejKomorki.DisplayText });
			}
			return cols;
		}

		#region Zdarzenia kontrolki
		/// <summary>
		/// Each optional-field checkbox follows the same pattern: it enables its mapping lookup and
		/// then re-evaluates whether Next may be clicked.
		/// </summary>
		private void checkEditImportujKomentarz_CheckedChanged(object sender, EventArgs e)
		{
			lookUpEditKomentarz.Enabled = checkEditImportujKomentarz.Checked;
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		private void checkEditImportujSaldo_CheckedChanged(object sender, EventArgs e)
		{
			lookUpEditSaldo.Enabled = checkEditImportujSaldo.Checked;
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		private void checkEditImportujZnaczniki_CheckedChanged(object sender, EventArgs e)
		{
			lookUpEditZnaczniki.Enabled = checkEditImportujZnaczniki.Checked;
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		private void checkEditImportujNazweKonta_CheckedChanged(object sender, EventArgs e)
		{
			lookUpEditNazwaKonta.Enabled = checkEditImportujNazweKonta.Checked;
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		private void checkEditImportujNumerTransakcji_CheckedChanged(object sender, EventArgs e)
		{
			lookUpEditNumerTransakcji.Enabled = checkEditImportujNumerTransakcji.Checked;
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Entering a mapping lookup highlights its currently chosen column in the preview
		/// spreadsheet, and null is passed when nothing is chosen. The editor is read from sender,
		/// so the handler can serve any lookup.
		/// </summary>
		private void lookUpEditOpisTransakcji_Enter(object sender, EventArgs e)
		{
			KolumnaWPliku kolumna = (sender as LookUpEdit)?.EditValue as KolumnaWPliku;
			zaznaczKolumne(kolumna, spreadsheetControlPodglad);
		}

		/// <summary>
		/// Changing a mapping moves the highlight and re-checks Next, because the set of mapped
		/// fields decides whether the wizard can go on.
		/// </summary>
		private void lookUpEditOpisTransakcji_EditValueChanged(object sender, EventArgs e)
		{
			KolumnaWPliku kolumna = (sender as LookUpEdit)?.EditValue as KolumnaWPliku;
			zaznaczKolumne(kolumna, spreadsheetControlPodglad);
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// e.Page is the page being left, so each branch prepares the page that follows it.
		/// </summary>
		private void uniwersalnyWizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
		{
			if (e.Page == daneUWizardPage)
			{
				// Existing bindings are cleared before adding, because WinForms throws when a
				// second binding targets the same control property on a repeated visit.
				// OnPropertyChanged writes each toggle into OpcjeImportu immediately.
				checkEditUPominImportWydatkow.DataBindings.Clear();
				checkEditUPominImportWydatkow.DataBindings.Add("Checked", importHRB.OpcjeImportu, "PominImportWydatkow", true, DataSourceUpdateMode.OnPropertyChanged);
				checkEditUPominImportPrzychodow.DataBindings.Clear();
				checkEditUPominImportPrzychodow.DataBindings.Add("Checked", importHRB.OpcjeImportu, "PominImportPrzychodow", true, DataSourceUpdateMode.OnPropertyChanged);
				checkEditUPominImportPrzelewowMiedzyOszczednosciami.DataBindings.Clear();
				checkEditUPominImportPrzelewowMiedzyOszczednosciami.DataBindings.Add("Checked", importHRB.OpcjeImportu, "PominImportHistoriiPrzelewowMiedzyOszczednosciami", true, DataSourceUpdateMode.OnPropertyChanged);
				checkEditUPominImportWierzytelnosci.DataBindings.Clear();
				checkEditUPominImportWierzytelnosci.DataBindings.Add("Checked", importHRB.OpcjeImportu, "PominImportWierzytelnosci", true, DataSourceUpdateMode.OnPropertyChanged);

				// The account names of the rows to import are passed in to decide whether the
				// account-name column is shown, and the null-conditional chain yields null when
				// importHRB or its row list is missing.
				pokazKolumneJezeliNiePusta(gridViewUTypOperacji, gridColumnUTOnazwaKonta, importHRB?.WierszeDoZaimportowania?.Select(s => s.NazwaKonta));

				// The row-count handler is invoked directly so its updates run when the page is
				// entered, not only when the row count changes.
				gridViewUTypOperacji_RowCountChanged(sender, e);
			}
			else if (e.Page == typyPlatnosciUWizardPage) // Przejście do strony wydatków
			{
				// The data is refreshed before the summary is updated, so totals reflect the rows
				// produced by the earlier steps.
				wydatkiUGridView.RefreshData();
				wydatkiUGridView.UpdateTotalSummary();
				// A lookup column is shown only when its data source is a non-empty list of the
				// expected type, and a null or differently typed source hides it.
				gridColumnUWydDlugSplacany.Visible = repositoryItemLookUpEditUWydatekSplacanyDlug.DataSource is IList<vDlug> dlugi && dlugi.Count > 0;
				gridColumnUWydMiejsceWydatku.Visible = repositoryItemLookUpEditUWydatekMiejsceWydatku.DataSource is IList<MiejsceWydatku> miejscaWydatkow && miejscaWydatkow.Count > 0;
				gridColumnUWydZlecenieStale.Visible = repositoryItemLookUpEditUWydatekZlecenieStale.DataSource is IList<vZlecenieStaleWydatek> zleceniaWydatkow && zleceniaWydatkow.Count > 0;
				// Categories are assigned before fitColumns, so column widths are measured with
				// the final cell contents.
				uniwersalne_UstawKategorieWydatkom();
				fitColumns(wydatkiUGridView);
			}
			else if (e.Page == wydatkiUWizardPage) // Przejście do strony przychodów
			{
				przychodyUGridView.RefreshData();
				przychodyUGridView.UpdateTotalSummary();
				gridColumnUPrzychMiejscePrzychodu.Visible = repositoryItemLookUpEditUPrzychodMiejscePrzychodu.DataSource is IList<MiejscePrzychodu> miejscaPrzychodow && miejscaPrzychodow.Count > 0;
				gridColumnUPrzychZlecenieStale.Visible = repositoryItemLookUpEditUPrzychodZlecenieStale.DataSource is IList<vZlecenieStalePrzychod> zleceniaPrzychodow && zleceniaPrzychodow.Count > 0;
				uniwersalne_UstawKategoriePrzychodom();
				fitColumns(przychodyUGridView);
			}
			else if (e.Page == przychodyUWizardPage) // Przejście do strony historia przelewów między oszczędnościami
			{
				historiaPrzelewowOszczednosciUGridView.RefreshData();
				historiaPrzelewowOszczednosciUGridView.UpdateTotalSummary();
				zlecenieStaleHistPrzelewowUGridColumn.Visible = repositoryItemLookUpEditUHistPrzelZlecenieStale.DataSource is IList<vZlecenieStalePrzelewu> zleceniaPrzelewow && zleceniaPrzelewow.Count > 0;
				fitColumns(historiaPrzelewowOszczednosciUGridView);
				historiaPrzelewowOszczednosciUGridView.RefreshData();
			}
			else if (e.Page == histPrzelUWizardPage) // Przejście do strony historia wierzytelności
			{
				wierzytelnosciUGridView.RefreshData();
				wierzytelnosciUGridView.UpdateTotalSummary();
				fitColumns(wierzytelnosciUGridView);
				wierzytelnosciUGridView.RefreshData();
			}
			
			// Runs after every transition, including pages no branch handles, so the Next state
			// always matches the new page.
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		private void spreadsheetControl_CellBeginEdit(object sender, SpreadsheetCellCancelEventArgs e)
		{
			// Every cell edit is cancelled so the loaded file stays read-only while it is used as
			// a source.
			e.Cancel = true;
		}

		private void spreadsheetControl_SelectionChanged(object sender, EventArgs e)
		{
			// A new selection changes which columns and rows would be read, so Next is
			// re-evaluated.
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		private void spreadsheetControl_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete is swallowed because it would clear cells without going through the cancelled
			// edit path.
			if (e.KeyData == Keys.Delete)
				e.Handled = true;
		}

		/// <summary>
		/// The chosen savings account is one of the conditions for continuing, so Next is
		/// re-checked.
		/// </summary>
		private void lookUpEditUOszczednosc_EditValueChanged(object sender, EventArgs e)
		{
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}
		#endregion
	}
}
