/*
 * Drives the bank-history import wizard: bank selection, the universal spreadsheet import, and the
 * final import. On the way forward, the cells the user selected in the source spreadsheet are
 * copied into a preview sheet, and empty columns and rows are removed there. The columns mapped in
 * the lookups are then read into importHRB.WierszeDoZaimportowania when the payment types page
 * opens. Finish runs importer.Importuj, then either restarts the program or logs the error and
 * exits. The handlers share the two spreadsheet controls, importHRB, importer and the dopasowano
 * flag, so the preview must be rebuilt before rows are read from it.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static DralaVel.Wspolne.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
	public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
	{
		#region Obsługa wszystkich zakładek

		/// <summary>
		/// Only going back from page index 1 resets the tabs: every tab page is disabled and
		/// hidden, and then ustawZakladke shows the bank selection tab again.
		/// </summary>
		private void wizardControl_PrevClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
		{
			var wizard = sender as DevExpress.XtraWizard.WizardControl;
			if (wizard != null && wizard.SelectedPageIndex == 1)
			{
				foreach (DevExpress.XtraTab.XtraTabPage strona in xtraTabControl.TabPages)
				{
					strona.PageEnabled = false;
					strona.PageVisible = false;
				}
				ustawZakladke(wyborBankuXtraTabPage);
			}
		}

		#endregion

		#region Obsługa zakładki Import Danych/wyboru banku

		/// <summary>
		/// Keeps the bank grid focused on a data row, and after every change it has not ignored it
		/// runs the radio group handler so the chosen bank is applied.
		/// </summary>
		private void gridViewBanki_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			int row = -1;
			// These two negative handles end the handler at once, without refocusing or running
			// the bank handler.
			if (e.FocusedRowHandle == -2147483647 || e.FocusedRowHandle == -2147483646)
			{
				return;
			}

			DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
			// A negative handle is redirected: to row 0 if nothing was focused before (previous
			// handle int.MinValue), back to the previous row after a mouse click, otherwise one
			// step past the previous row in the direction of movement.
			if (e.FocusedRowHandle < 0)
			{
				if (e.PrevFocusedRowHandle == int.MinValue)
				{
					row = 0;
				}
				else if (MouseButtons == MouseButtons.Left || MouseButtons == MouseButtons.Right)
				{
					row = e.PrevFocusedRowHandle;
				}
				else
				{
					int prev = view.GetVisibleIndex(e.PrevFocusedRowHandle);
					int curr = view.GetVisibleIndex(e.FocusedRowHandle);
					// Example: with previous handle 3, moving up (previous visible index greater
					// than the new one) gives row 2; moving down in a grid with DataRowCount 4
					// gives 4, which is clamped to 3.
					if (prev > curr)
					{
						row = e.PrevFocusedRowHandle - 1;
					}
					else
					{
						row = e.PrevFocusedRowHandle + 1;
					}
					if (row < 0)
					{
						row = 0;
					}
					if (row >= view.DataRowCount)
					{
						row = view.DataRowCount - 1;
					}
				}
				// With DataRowCount 0 the clamp yields -1, so any negative result is turned into 0
				// here.
				view.FocusedRowHandle = row < 0 ? 0 : row;
			}

			bankiRadioGroup_EditValueChanged(sender, e);
		}

		/// <summary>
		/// Opens the forum page about banks missing from the list, through OtworzURL.
		/// </summary>
		private void labelControl9_Click(object sender, EventArgs e)
		{
			OtworzURL("https://www.budget-app.example/forum/import-z-wyciagu-bankowego-brakuje-mi-mojego-banku");
		}

		#endregion

		#region Obsługa zakładki Import Uniwersalny

		#region Wspólne

		/// <summary>Dopasuj rozmiar aby mieścił się na ekranie</summary>
		private void fitColumns(DevExpress.XtraGrid.Views.Grid.GridView gridView)
		{
			// A null view is ignored; best fit runs first, then any wider column is cut back, e.g.
			// widths 200 and 2400 become 200 and 1500.
			if (gridView != null)
			{
				gridView.BestFitColumns();
				foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in gridView.Columns)
				{
					if (kolumna.Width > 1500)
					{
						kolumna.Width = 1500;
					}
				}
			}
		}

		#endregion

		#region Zakładka Plik z danymi

		private void sciezkaDoPlikuZDanymiButtonEdit_ClientSizeChanged(object sender, EventArgs e)
		{
			// Whenever the path editor is resized, the Excel button's minimum height follows it at
			// the editor's height plus one pixel.
			simpleButtonExcel.MinimumSize = new System.Drawing.Size(0, sciezkaDoPlikuZDanymiButtonEdit.Height + 1);
		}

		#endregion

		#region Zakładka Ustawienia kolumn

		#endregion

		#region Zakładka Podgląd

		/// <summary>
		/// Cancel closes the whole form that hosts the wizard, not just the wizard.
		/// </summary>
		private void uniwersalnyWizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			(sender as DevExpress.XtraWizard.WizardControl).FindForm().Close();
		}

		private void uniwersalnyWizardControl_FinishClick(object sender, CancelEventArgs e)
		{
			// The wait form is shown only when none is already open.
			if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null)
			{
				DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false);
			}

			try
			{
				// A failed import cancels the finish step, and the success message and
				// restart are skipped.
				if (!importer.Importuj())
				{
					e.Cancel = true;
					// The wait form is closed before any message box on each of the three paths:
					// failure, success and exception.
					DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
					return;
				}

				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
				DevExpress.XtraEditors.XtraMessageBox.Show(
					$"{t("Dane zaimportowane")}.\n{t("Program zostanie uruchomiony ponownie.")}", t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				// The program is restarted after a successful import.
				Program.UruchomPonownie();
			}
			catch (Exception ex)
			{
				// Any exception, including one from the restart, is logged with its details, the
				// user may open the event log, and the application then exits whatever the answer.
				DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
				Program.Ustawienia.DziennikZdarzen.DodajBlad("Nie udało się zaimportować danych.", ex);

				if (DevExpress.XtraEditors.XtraMessageBox.Show(
						$"{t("Nie udało się zaimportować danych")}.\n{t("Powód")}: {ex.Message}\n\n{t("Czy powiadomić o tym autora programu ?")}",
						t("BŁĄD !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
				{
					using (FormDziennikZdarzen okno = new FormDziennikZdarzen(Program.Ustawienia.DziennikZdarzen))
					{
						okno.ShowDialog(this);
					}
				}

				DevExpress.XtraEditors.XtraMessageBox.Show(t("Proszę uruchomić program ponownie."), t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				Application.Exit();
			}
		}

		/// <summary>
		/// Shows the column only if at least one value is not null or empty (whitespace counts as a
		/// value); a null sequence or all-empty values hide it and clear its position.
		/// </summary>
		private void pokazKolumneJezeliNiePusta(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraGrid.Columns.GridColumn gridColumn, IEnumerable<string> daneDoSprawdzenia)
		{
			bool czyJestNiepustaWartosc = daneDoSprawdzenia != null && daneDoSprawdzenia.Any(c => !string.IsNullOrEmpty(c));
			gridColumn.Visible = czyJestNiepustaWartosc;

			if (czyJestNiepustaWartosc)
			{
				// A newly shown column with no position gets Columns.Count - 1, putting it last; a
				// column that already has a position keeps it.
				if (gridColumn.VisibleIndex == -1)
				{
					gridColumn.VisibleIndex = gridView.Columns.Count - 1;
				}
			}
			else
			{
				gridColumn.VisibleIndex = -1;
			}
		}

		private void opcjeImportuCSVSimpleButton_Click(object sender, System.EventArgs e)
		{
			// The options window edits importHRB.OpcjeImportu and receives the source spreadsheet;
			// its dialog result is not read.
			using (FormOpcjeImportuHistoriaRachunkuBankowegoCSV okno = new FormOpcjeImportuHistoriaRachunkuBankowegoCSV(importHRB.OpcjeImportu, spreadsheetControl))
			{
				okno.ShowDialog(this);
			}
		}

		#endregion

		#region Zakładka Podgląd typu operacji

		private void pomocSimpleButton_Click(object sender, System.EventArgs e)
		{
			// The very long delay keeps the button's super tip open at the cursor; the Leave
			// handler restores 5000 and hides it.
			toolTipController.AutoPopDelay = 100000000;

			DevExpress.Utils.ToolTipControllerShowEventArgs showArgs = new DevExpress.Utils.ToolTipControllerShowEventArgs();
			showArgs.SuperTip = pomocSimpleButton.SuperTip;
			showArgs.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			toolTipController.ShowHint(showArgs, System.Windows.Forms.Cursor.Position);
		}

		private void pomocSimpleButton_Leave(object sender, System.EventArgs e)
		{
			toolTipController.AutoPopDelay = 5000;
			toolTipController.HideHint();
		}

		private void dopasujRozmiarSimpleButton_Click(object sender, System.EventArgs e)
		{
			// dopasowano flips on each click: the used columns alternate between auto-fit over
			// indexes 0 to LastUsedIndex and a fixed 100 pixels each.
			if (dopasowano)
			{
				dopasowano = false;
				for (int i = spreadsheetControl.ActiveWorksheet.Columns.LastUsedIndex; i >= 0; i--)
				{
					spreadsheetControl.ActiveWorksheet.Columns[i].WidthInPixels = 100;
				}
			}
			else
			{
				dopasowano = true;
				spreadsheetControl.ActiveWorksheet.Columns.AutoFit(0, spreadsheetControl.ActiveWorksheet.Columns.LastUsedIndex);
			}
		}

		private void simpleButtonExcel_Click(object sender, EventArgs e)
		{
			string sciezkaDoPliku = sciezkaDoPlikuZDanymiButtonEdit.EditValue as string;
			// The spreadsheet window opens only for an existing file; afterwards the path box
			// takes okno.SciezkaDoPliku, whatever the dialog result.
			if (Plik.SprawdzCzyIstnieje(sciezkaDoPliku))
			{
				using (FormSpreadSheet okno = new FormSpreadSheet(sciezkaDoPliku))
				{
					okno.ShowDialog(this);
					sciezkaDoPlikuZDanymiButtonEdit.EditValue = okno.SciezkaDoPliku;
				}
			}
		}

		#endregion

		#region Zakładka Typy płatności

		#endregion

		#endregion

		#region Ogólne zdarzenia wizarda

		/// <summary>
		/// Acts on three pages; the page for column settings and the one for payment types react
		/// only when entered moving forward. The NEXT button state is refreshed after every page
		/// change.
		/// </summary>
		private void uniwersalnyWizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
		{
			if (e.Page == daneUWizardPage)
			{
				ActiveControl = spreadsheetControl; // bez tego na tej stronie nie działa CTRL+C i CTRL+V
				spreadsheetControl.Focus();
			}
			else if (e.Page == ustawieniaKolumnWizardPage && e.Direction == DevExpress.XtraWizard.Direction.Forward)
			{
				// Column 0 of each of the nine mapping lookups is shown only when the file has a
				// header row.
				lookUpEditOpisTransakcji.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;
				lookUpEditKwota.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;
				lookUpEditData.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;
				lookUpEditKategoria.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;
				lookUpEditKomentarz.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;
				lookUpEditSaldo.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;
				lookUpEditZnaczniki.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;
				lookUpEditNazwaKonta.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;
				lookUpEditNumerTransakcji.Properties.Columns[0].Visible = !checkEditPlikNiePosiadaNaglowka.Checked;

				// Updates are suspended while the preview is rebuilt, and the finally block
				// resumes them even if copying throws.
				spreadsheetControlPodglad.BeginUpdate();
				try
				{
					// The first preview sheet's used range is emptied, so nothing from an earlier
					// visit survives.
					DevExpress.Spreadsheet.Range zakres = spreadsheetControlPodglad.Document?.Worksheets[0]?.GetUsedRange();
					if (zakres != null)
					{
						spreadsheetControlPodglad.Document.Worksheets[0].Clear(zakres);
					}

					IList<DevExpress.Spreadsheet.Range> zakresy = spreadsheetControl.GetSelectedRanges();
					if (zakresy != null)
					{
						// Formula cells in the source selection are overwritten with their current
						// values, so the source sheet itself changes; each selection is then
						// pasted into the preview at its own top-left coordinates.
						foreach (DevExpress.Spreadsheet.Range selection in zakresy)
						{
							for (int i = 0; i < selection.ColumnCount; i++)
							{
								for (int j = 0; j < selection.RowCount; j++)
								{
									if (selection[j, i].HasFormula || selection[j, i].HasArrayFormula)
									{
										selection[j, i].Value = selection[j, i].Value;
									}
								}
							}
							spreadsheetControlPodglad.Document.Worksheets[0].Cells[selection.TopRowIndex, selection.LeftColumnIndex].Select();
							spreadsheetControlPodglad.Document.Worksheets[0].Selection.CopyFrom(selection);
						}
						// The preview selection is reset to A1 after pasting.
						spreadsheetControlPodglad.Document.Worksheets[0].Cells[0, 0].Select();
					}
					spreadsheetControlPodglad.Document.Worksheets[0].Name = t("Dane");
					// Cleanup moves pasted data toward A1: a selection pasted at C5 ends at A1
					// once empty columns A-B and rows 1-4 are deleted.
					usunPusteKolumnyIWiersze(spreadsheetControlPodglad);
				}
				finally
				{
					spreadsheetControlPodglad.EndUpdate();
				}

				// Called after EndUpdate, once the preview holds its final columns.
				importUniwersalny_PrzypnijDataSourceDoKontrolek();
				ActiveControl = lookUpEditOpisTransakcji;
			}
			else if (e.Page == typyPlatnosciUWizardPage && e.Direction == DevExpress.XtraWizard.Direction.Forward)
			{
				// The rows to import are rebuilt from the preview on every forward entry,
				// replacing the earlier list.
				importHRB.WierszeDoZaimportowania.Clear();
				importHRB.WierszeDoZaimportowania.AddRange(odczytajDaneZArkusza(), true);
				// Optional columns in both grids follow the import checkboxes and take fixed
				// positions when shown, or -1 when hidden.
				gridColumnUTOkomentarz.Visible = checkEditImportujKomentarz.Checked;
				gridColumnUTOkomentarz.VisibleIndex = checkEditImportujKomentarz.Checked ? 5 : -1;
				gridColumnUTOsaldo.Visible = checkEditImportujSaldo.Checked;
				gridColumnUTOsaldo.VisibleIndex = checkEditImportujSaldo.Checked ? 6 : -1;
				gridColumnUWydKoment.Visible = checkEditImportujKomentarz.Checked;
				gridColumnUWydKoment.VisibleIndex = checkEditImportujKomentarz.Checked ? 6 : -1;
				gridColumnUWydSaldo.Visible = checkEditImportujSaldo.Checked;
				gridColumnUWydSaldo.VisibleIndex = checkEditImportujSaldo.Checked ? 7 : -1;
				gridColumnUWydZnaczniki.Visible = checkEditImportujZnaczniki.Checked;
				gridColumnUWydZnaczniki.VisibleIndex = checkEditImportujZnaczniki.Checked ? 9 : -1;
				gridColumnUWydNumerTransakcji.Visible = checkEditImportujNumerTransakcji.Checked;
				gridColumnUWydNumerTransakcji.VisibleIndex = checkEditImportujNumerTransakcji.Checked ? 12 : -1;
				gridColumnUPrzychKoment.Visible = checkEditImportujKomentarz.Checked;
				gridColumnUPrzychKoment.VisibleIndex = checkEditImportujKomentarz.Checked ? 6 : -1;
				gridColumnUPrzychSaldo.Visible = checkEditImportujSaldo.Checked;
				gridColumnUPrzychSaldo.VisibleIndex = checkEditImportujSaldo.Checked ? 7 : -1;
				gridColumnUPrzychZnaczniki.Visible = checkEditImportujZnaczniki.Checked;
				gridColumnUPrzychZnaczniki.VisibleIndex = checkEditImportujZnaczniki.Checked ? 8 : -1;
				gridColumnUPrzychNumerTransakcji.Visible = checkEditImportujNumerTransakcji.Checked;
				gridColumnUPrzychNumerTransakcji.VisibleIndex = checkEditImportujNumerTransakcji.Checked ? 11 : -1;
				fitColumns(gridViewUTypOperacji);
			}
			importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Deletes every column and row of the first sheet whose cells all have empty DisplayText,
		/// scanning the used range's bounds down to index 0.
		/// </summary>
		private void usunPusteKolumnyIWiersze(DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheet)
		{
			DevExpress.Spreadsheet.Range zakres = spreadsheet?.Document?.Worksheets[0]?.GetUsedRange();
			DevExpress.Spreadsheet.Range komorki = spreadsheet?.Document?.Worksheets[0]?.Cells;

			if (zakres != null && komorki != null)
			{
				// Columns go right to left, so a deletion shifts only columns already checked;
				// e.g. in A1:D10 with C empty, C is removed and D moves into C. Rows go bottom-up
				// for the same reason.
				for (int indexKolumny = zakres.RightColumnIndex; indexKolumny >= 0; indexKolumny--)
				{
					bool czyPusta = true;
					for (int indexWiersza = 0; indexWiersza <= zakres.BottomRowIndex; indexWiersza++)
					{
						if (!string.IsNullOrEmpty(komorki[indexWiersza, indexKolumny].DisplayText))
						{
							czyPusta = false;
							break;
						}
					}
					if (czyPusta)
					{
						spreadsheet.Document.Worksheets[0].Columns[indexKolumny].Delete(DevExpress.Spreadsheet.DeleteMode.ShiftCellsLeft);
					}
				}
				for (int indexWiersza = zakres.BottomRowIndex; indexWiersza >= 0; indexWiersza--)
				{
					bool czyPusta = true;
					for (int indexKolumny = 0; indexKolumny <= zakres.RightColumnIndex; indexKolumny++)
					{
						if (!string.IsNullOrEmpty(komorki[indexWiersza, indexKolumny].DisplayText))
						{
							czyPusta = false;
							break;
						}
					}
					if (czyPusta)
					{
						spreadsheet.Document.Worksheets[0].Rows[indexWiersza].Delete(DevExpress.Spreadsheet.DeleteMode.ShiftCellsUp);
					}
				}
			}
		}

		private void uniwersalnyWizardControl_CustomizeCommandButtons(object sender, DevExpress.XtraWizard.CustomizeCommandButtonsEventArgs e)
		{
			// The finish button gets the translated Import label.
			e.FinishButton.Text = t("Importuj");
		}

		#endregion

		#region Metody prywatne

		/// <summary>
		/// Builds one row per line of the preview's used range; each lookup's
		/// KolumnaWPliku.IndexKolumny selects the column within that range.
		/// </summary>
		private List<WierszZHistoriiRachunkuBankowegoDoImportu> odczytajDaneZArkusza()
		{
			List<WierszZHistoriiRachunkuBankowegoDoImportu> rezultat = new List<WierszZHistoriiRachunkuBankowegoDoImportu>();
			DevExpress.Spreadsheet.Range zakres = spreadsheetControlPodglad.ActiveWorksheet.GetUsedRange();

			// The first line is skipped as a header unless the no-header box is checked;
			// NumerWiersza stores this index, so with a header the first data line is 1.
			for (int numerWiersza = checkEditPlikNiePosiadaNaglowka.Checked ? 0 : 1; numerWiersza < zakres.RowCount; numerWiersza++)
			{
				// Dates that fail to parse with the chosen format become DateTime.Now. Optional
				// fields are null when their checkbox is off. The operation type uses the raw,
				// uncleaned description and the amount.
				rezultat.Add(new WierszZHistoriiRachunkuBankowegoDoImportu()
				{
					OpisTransakcji = oczyscTekst(zakres[numerWiersza, ((KolumnaWPliku)lookUpEditOpisTransakcji.EditValue).IndexKolumny].DisplayText),
					Kwota = zakres[numerWiersza, ((KolumnaWPliku)lookUpEditKwota.EditValue).IndexKolumny].DisplayText.ToDecimal(),
					Data = zakres[numerWiersza, ((KolumnaWPliku)lookUpEditData.EditValue).IndexKolumny].DisplayText.ToNullableDateTime(((FormatDatyCzasu)lookUpEditFormatDaty.EditValue).Format) ?? DateTime.Now,
					Tytul = oczyscTekst(zakres[numerWiersza, ((KolumnaWPliku)lookUpEditKategoria.EditValue).IndexKolumny].DisplayText),
					Oszczednosc = lookUpEditUOszczednosc.EditValue as vOszczednosc,
					Osoba = lookUpEditUOsoba.EditValue as Osoba,
					Komentarz = checkEditImportujKomentarz.Checked ? oczyscTekst(zakres[numerWiersza, ((KolumnaWPliku)lookUpEditKomentarz.EditValue).IndexKolumny].DisplayText) : null,
					Saldo = checkEditImportujSaldo.Checked ? zakres[numerWiersza, ((KolumnaWPliku)lookUpEditSaldo.EditValue).IndexKolumny].DisplayText.ToNullableDecimal() : null,
					Znaczniki = checkEditImportujZnaczniki.Checked ? oczyscTekst(zakres[numerWiersza, ((KolumnaWPliku)lookUpEditZnaczniki.EditValue).IndexKolumny].DisplayText) : null,
					NumerWiersza = numerWiersza,
					RodzajOperacji = okreslRodzajOperacji(zakres[numerWiersza, ((KolumnaWPliku)lookUpEditKwota.EditValue).IndexKolumny].DisplayText.ToDecimal(), zakres[numerWiersza, ((KolumnaWPliku)lookUpEditOpisTransakcji.EditValue).IndexKolumny].DisplayText, importHRB.OpisyTransakcjiRodzajeOperacji),
					NazwaKonta = checkEditImportujNazweKonta.Checked ? oczyscTekst(zakres[numerWiersza, ((KolumnaWPliku)lookUpEditNazwaKonta.EditValue).IndexKolumny].DisplayText) : null,
					NumerTransakcji = checkEditImportujNumerTransakcji.Checked ? oczyscTekst(zakres[numerWiersza, ((KolumnaWPliku)lookUpEditNumerTransakcji.EditValue).IndexKolumny].DisplayText) : null,
					Importuj = true
				});
			}

			return rezultat;
		}

		/// <summary>Usuwa zbędne spacje i znaki przejścia na następną linię w widocznym tekście.</summary>
		private string oczyscTekst(string tekst)
		{
			// Null or empty text is returned unchanged; otherwise "  Transfer\n  ABC " becomes
			// "Transfer ABC".
			if (!string.IsNullOrEmpty(tekst))
			{
				tekst = tekst.Trim();
				tekst = Regex.Replace(tekst, @"\s+", " ");
			}
			return tekst;
		}

		private RodzajImportowanejOperacji? okreslRodzajOperacji(decimal kwota, string opisTransakcji, List<ImportOpisTransakcjiRodzajOperacji> opisyTransakcji)
		{
			// A saved mapping for bank-history imports whose description matches exactly (the
			// first one found) wins over the amount's sign; a null list skips straight to the
			// sign.
			ImportOpisTransakcjiRodzajOperacji rodzajOperacjiWyrazenie = opisyTransakcji?.Where(w => w.ZrodloImportu == ZrodloImportowanychDanych.HistoriaRachunkuBankowego).FirstOrDefault(f => f.OpisTransakcji == opisTransakcji);
			if (rodzajOperacjiWyrazenie != null)
			{
				return rodzajOperacjiWyrazenie.RodzajOperacji;
			}
			else if (kwota < 0)
			{
				return RodzajImportowanejOperacji.Wydatek;
			}
			else if (kwota > 0)
			{
				return RodzajImportowanejOperacji.Przychod;
			}
			return null;
		}
		#endregion
	}
}
