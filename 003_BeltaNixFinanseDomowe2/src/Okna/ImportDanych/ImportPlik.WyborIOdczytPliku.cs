/*
 * Runs the first stages of a file-import wizard. The user picks a spreadsheet or text file,
 * chooses whether it holds expenses, incomes or mixed data, and sees it loaded into a read-only
 * spreadsheet preview. Most handlers end in odswiezAktywnoscPrzyciskuNEXT, which recomputes
 * AllowNext only for the page currently selected, so it must be called again whenever anything
 * that page checks changes. Changing the path or the data kind clears the rows prepared in
 * importPlik, and a path change also disposes importer, so later steps start again from the
 * current choices. odczytajZawartoscPlikuExcel fills the preview, and ustawOpcjeImportu builds the
 * options object for the detected source.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Printing.Preview;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
	public partial class ImportPlik : ImportKontrolkaBazowa
	{
		#region Private methods

		/// <summary>
		/// Only the selected page gets a new AllowNext; every other page keeps its last value until
		/// it is selected and something calls this again.
		/// </summary>
		private void odswiezAktywnoscPrzyciskuNEXT()
		{
			if (wizardControl.SelectedPage == welcomeWizardPage)
			{
				// The file must exist, and either a data kind is chosen or mixed data is ticked;
				// for example, an existing file with no kind and mixed unticked keeps Next
				// disabled.
				welcomeWizardPage.AllowNext = Plik.SprawdzCzyIstnieje(sciezkaDoPlikuZDanymiButtonEdit.EditValue as String) && (radioGroupImportowaneDane.EditValue != null || checkEditWPlikuSaDaneMieszane.Checked);
			}
			else if (wizardControl.SelectedPage == daneWizardPage)
			{
				// The selection must span more than one row, for example a header row plus at
				// least one data row; a one-row selection keeps Next disabled.
				daneWizardPage.AllowNext = spreadsheetControl.ActiveWorksheet.Selection.RowCount > 1;
			}
			else if (wizardControl.SelectedPage == ustawieniaKolumnWydatkiWizardPage)
			{
				// All six core lookups need a chosen column; each optional field (comment, place,
				// T1–T8, L1–L8) needs its lookup only when its import checkbox is ticked, through
				// the "not ticked or has a value" pattern.
				ustawieniaKolumnWydatkiWizardPage.AllowNext = lookUpEditKwotaWydatku.EditValue != null &&
																lookUpEditKategoriaWydatku.EditValue != null &&
																lookUpEditDataWydatku.EditValue != null &&
																lookUpEditFormatDatyWydatku.EditValue != null &&
																lookUpEditCzymZaplaconoWydatek.EditValue != null &&
																lookUpEditOsobaWydatek.EditValue != null &&
																(
																	!checkEditImportujKomentarzWydatki.Checked ||
																	lookUpEditKomentarzWydatek.EditValue != null
																) &&
																(
																	!checkEditImportujMiejsceWydatki.Checked ||
																	lookUpEditMiejsceWydatek.EditValue != null
																) &&
																(
																	!checkEditImportujT1Wydatki.Checked ||
																	lookUpEditT1Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujT2Wydatki.Checked ||
																	lookUpEditT2Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujT3Wydatki.Checked ||
																	lookUpEditT3Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujT4Wydatki.Checked ||
																	lookUpEditT4Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujT5Wydatki.Checked ||
																	lookUpEditT5Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujT6Wydatki.Checked ||
																	lookUpEditT6Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujT7Wydatki.Checked ||
																	lookUpEditT7Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujT8Wydatki.Checked ||
																	lookUpEditT8Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujL1Wydatki.Checked ||
																	lookUpEditL1Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujL2Wydatki.Checked ||
																	lookUpEditL2Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujL3Wydatki.Checked ||
																	lookUpEditL3Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujL4Wydatki.Checked ||
																	lookUpEditL4Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujL5Wydatki.Checked ||
																	lookUpEditL5Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujL6Wydatki.Checked ||
																	lookUpEditL6Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujL7Wydatki.Checked ||
																	lookUpEditL7Wydatki.EditValue != null
																) &&
																(
																	!checkEditImportujL8Wydatki.Checked ||
																	lookUpEditL8Wydatki.EditValue != null
																);
			}
			else if (wizardControl.SelectedPage == ustawieniaKolumnPrzychodyWizardPage)
			{
				// Same rule as the expense column page, applied to the income controls.
				ustawieniaKolumnPrzychodyWizardPage.AllowNext = lookUpEditKwotaPrzychodu.EditValue != null &&
																lookUpEditKategoriaPrzychodu.EditValue != null &&
																lookUpEditDataPrzychodu.EditValue != null &&
																lookUpEditFormatDatyPrzychodu.EditValue != null &&
																lookUpEditCzymZaplaconoPrzychod.EditValue != null &&
																lookUpEditOsobaPrzychod.EditValue != null &&
																(
																	!checkEditImportujKomentarzPrzychody.Checked ||
																	lookUpEditKomentarzPrzychod.EditValue != null
																) &&
																(
																	!checkEditImportujMiejscePrzychody.Checked ||
																	lookUpEditMiejscePrzychod.EditValue != null
																) &&
																(
																	!checkEditImportujT1Przychody.Checked ||
																	lookUpEditT1Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujT2Przychody.Checked ||
																	lookUpEditT2Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujT3Przychody.Checked ||
																	lookUpEditT3Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujT4Przychody.Checked ||
																	lookUpEditT4Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujT5Przychody.Checked ||
																	lookUpEditT5Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujT6Przychody.Checked ||
																	lookUpEditT6Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujT7Przychody.Checked ||
																	lookUpEditT7Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujT8Przychody.Checked ||
																	lookUpEditT8Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujL1Przychody.Checked ||
																	lookUpEditL1Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujL2Przychody.Checked ||
																	lookUpEditL2Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujL3Przychody.Checked ||
																	lookUpEditL3Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujL4Przychody.Checked ||
																	lookUpEditL4Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujL5Przychody.Checked ||
																	lookUpEditL5Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujL6Przychody.Checked ||
																	lookUpEditL6Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujL7Przychody.Checked ||
																	lookUpEditL7Przychody.EditValue != null
																) &&
																(
																	!checkEditImportujL8Przychody.Checked ||
																	lookUpEditL8Przychody.EditValue != null
																);
			}
			else if (wizardControl.SelectedPage == wizardPageWydatkiDoImportu)
			{
				// Every row marked Importuj must have a person, an expense category and a savings
				// value; rows not marked for import are ignored even when incomplete.
				wizardPageWydatkiDoImportu.AllowNext = importPlik != null &&
														importPlik.Wydatki != null &&
														!importPlik.Wydatki.Any(w => w.Importuj && w.Osoba == null) &&
														!importPlik.Wydatki.Any(w => w.Importuj && w.KategoriaWydatkow == null) &&
														!importPlik.Wydatki.Any(w => w.Importuj && w.Oszczednosc == null);
			}
			else if (wizardControl.SelectedPage == wizardPagePrzychodyDoImportu)
			{
				// Every income row marked Importuj must have a person, an income category and a
				// savings value before the page can advance.
				wizardPagePrzychodyDoImportu.AllowNext = import != null &&
														importPlik.Przychody != null &&
														!importPlik.Przychody.Any(w => w.Importuj && w.Osoba == null) &&
														!importPlik.Przychody.Any(w => w.Importuj && w.KategoriaPrzychodow == null) &&
														!importPlik.Przychody.Any(w => w.Importuj && w.Oszczednosc == null);

			}
		}

		private void sciezkaDoPlikuZDanymiButtonEdit_EditValueChanged(object sender, EventArgs e)
		{
			// One existence check drives both the preview button and the error icon; the message
			// is always passed, and ErrorType.None keeps it hidden.
			Boolean plikJestPoprawny = Plik.SprawdzCzyIstnieje(sciezkaDoPlikuZDanymiButtonEdit.EditValue as String);
			simpleButtonExcel.Enabled = plikJestPoprawny;
			errorProvider.SetError(sciezkaDoPlikuZDanymiButtonEdit, t("Wskazany plik nie istnieje"), plikJestPoprawny ? ErrorType.None : ErrorType.Critical);

			// A new path makes anything read from the previous file stale, so prepared rows are
			// cleared and the importer is disposed and nulled before Next is recomputed.
			if (importer != null)
			{
				importPlik?.OczyscWszystkieDaneDoImportu();
				importer.Dispose(); importer = null;
			}

			odswiezAktywnoscPrzyciskuNEXT();
		}

		private void sciezkaDoPlikuZDanymiButtonEdit_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			ButtonEdit buttonEdit = sender as ButtonEdit;
			// Button index 0 opens the file browser and index 1 opens the containing folder; any
			// other index does nothing.
			int index = e.Button.Index;

			switch (index)
			{
				case 0: //Przeglądaj
					using (OpenFileDialog openFileDialog = new OpenFileDialog())
					{
						openFileDialog.Multiselect = false;
						// The filter offers only the extensions listed by the Excel importer.
						openFileDialog.Filter = wygenerujFiltrDoOkna(new KeyValuePair<String, String[]>("Excel", ImportZPlikuExcel.ObslugiwaneRozszerzeniaPlikow));

						// The dialog starts in the current file's folder only when the typed path
						// points to an existing file.
						if (buttonEdit.EditValue != null && File.Exists(buttonEdit.Text))
						{
							openFileDialog.InitialDirectory = Path.GetDirectoryName(buttonEdit.Text);
						}

						if (openFileDialog.ShowDialog(this) == DialogResult.OK)
						{
							buttonEdit.EditValue = openFileDialog.FileName;
						}

						// Called even when the dialog is cancelled, so the error icon and Next
						// button are refreshed from whatever value the editor now holds.
						sciezkaDoPlikuZDanymiButtonEdit_EditValueChanged(sender, e);
					}
					break;
				case 1: //Otwórz lokalizację
					if (buttonEdit.EditValue != null)
					{
						if (File.Exists(buttonEdit.Text))
						{
							// Starting a process with a directory path lets the shell open that
							// folder.
							new Process() { StartInfo = { FileName = Path.GetDirectoryName(buttonEdit.Text) } }.Start();
						}
						else
						{
							XtraMessageBox.Show(t("Nie można otworzyć podanej lokalizacji ponieważ nie wskazano pliku lub wskazany plik nie istnieje") + " !!!", t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						XtraMessageBox.Show(t("Wskaż plik") + " !!!", t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					break;
			}
		}

		/// <summary>
		/// Each pair becomes "Name (*x, *y)|*x;*y|", with "*" put before each stored extension. For
		/// example, ("Excel", [".xls", ".xlsx"]) gives "Excel (*.xls, *.xlsx)|*.xls;*.xlsx" once
		/// the trailing bar is trimmed.
		/// </summary>
		private String wygenerujFiltrDoOkna(params KeyValuePair<String, String[]>[] typyPlikow)
		{
			String result = String.Empty;
			foreach (KeyValuePair<String, String[]> typPlikow in typyPlikow)
			{
				result += String.Format("{0} ({1})|{2}|", typPlikow.Key, String.Join(", ", typPlikow.Value.Select(s => String.Format("*{0}", s))), String.Join(";", typPlikow.Value.Select(s => String.Format("*{0}", s))));
			}
			// Trims the separator left after the last pair, so the string ends on a pattern; with
			// no pairs the result is empty.
			result = result.TrimEnd('|');//Obetnij końcowy znak filtra

			return result;
		}

		private void simpleButtonExcel_Click(object sender, EventArgs e)
		{
			String sciezkaDoPliku = sciezkaDoPlikuZDanymiButtonEdit.EditValue as String;
			if (Plik.SprawdzCzyIstnieje(sciezkaDoPliku))
			{
				// The file opens in a separate spreadsheet form; afterwards the editor takes the
				// form's SciezkaDoPliku, which may differ from the path passed in.
				using (FormSpreadSheet formSpreadSheet = new FormSpreadSheet(sciezkaDoPliku))
				{
					formSpreadSheet.ShowDialog(this);
					sciezkaDoPlikuZDanymiButtonEdit.EditValue = formSpreadSheet.SciezkaDoPliku;
				}
			}
		}

		private void checkEditWPlikuSaDaneMieszane_CheckedChanged(object sender, EventArgs e)
		{
			// Mixed data disables and clears the single-kind choice, so
			// zwrocRodzajImportowanejOperacji returns null while mixed is ticked.
			radioGroupImportowaneDane.Enabled = !checkEditWPlikuSaDaneMieszane.Checked;
			radioGroupImportowaneDane.EditValue = null;

			// Called directly so the cleanup and the Next refresh run even if setting the value to
			// null raises no change.
			radioGroupImportowaneDane_EditValueChanged(sender, e);
		}

		private void radioGroupImportowaneDane_EditValueChanged(object sender, EventArgs e)
		{
			// Switching the data kind drops rows prepared under the previous choice.
			importPlik?.OczyscWszystkieDaneDoImportu();
			odswiezAktywnoscPrzyciskuNEXT();
		}

		/// <summary>
		/// Wydatki maps to Wydatek and Przychody to Przychod. The result is null when mixed data is
		/// ticked or nothing is chosen; any other enum value throws NotSupportedException.
		/// </summary>
		private RodzajImportowanejOperacji? zwrocRodzajImportowanejOperacji()
		{
			if (!checkEditWPlikuSaDaneMieszane.Checked && radioGroupImportowaneDane.EditValue != null)
			{
				DaneImportowaneZPliku daneImportowaneZPliku = (DaneImportowaneZPliku)radioGroupImportowaneDane.EditValue;
				switch (daneImportowaneZPliku)
				{
					case DaneImportowaneZPliku.Wydatki:
						return RodzajImportowanejOperacji.Wydatek;
					case DaneImportowaneZPliku.Przychody:
						return RodzajImportowanejOperacji.Przychod;
					default:
						throw new NotSupportedException(String.Format("Nieobsługiwany dane importowane z pliku {0}", daneImportowaneZPliku));
				}
			}

			return null;
		}

		/// <summary>
		/// Lets other code preset the data kind; passing null clears the selection.
		/// </summary>
		internal void UstawImportowaneDane(DaneImportowaneZPliku? daneImportowaneZPliku)
		{
			radioGroupImportowaneDane.EditValue = daneImportowaneZPliku;
		}

		/// <summary>
		/// Returns false when the file does not exist or the user cancels the access prompt;
		/// otherwise the file is loaded into spreadsheetControl, and any unhandled extension
		/// throws.
		/// </summary>
		private Boolean odczytajZawartoscPlikuExcel(String sciezkaDoPliku)
		{
			Boolean result = false;
			if (Plik.SprawdzCzyIstnieje(sciezkaDoPliku))
			{
				// Repeats until the file is neither in use nor inaccessible. Each pass closes the
				// wait form so it cannot cover the message box, and Retry checks again.
				while (Plik.JestUruchomiony(sciezkaDoPliku) || !Plik.JestDostepDo(sciezkaDoPliku))
				{
					SplashScreenManager.CloseForm(false, true);

					if (XtraMessageBox.Show($"{t("Brak dostępu do pliku")}: {sciezkaDoPliku}\n\n{t("Upewnij się, czy plik nie jest używany przez inną osobę lub inny program")}.", t("Uwaga"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
					{
						return result;
					}
				}

				// Brings back the wait form closed in the retry loop, or shows it if none was
				// open.
				if (SplashScreenManager.Default == null)
				{
					SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false);
				}

				// The extension comes without its dot, to match the case labels below.
				String rozszerzenie = Plik.PobierzRozszerzenieBezKropki(sciezkaDoPliku);
				switch (rozszerzenie)
				{
					case "csv":
					case "txt":
						// The CSV options button is enabled only for text formats; the Excel
						// branch disables it.
						opcjeImportuCSVSimpleButton.Enabled = true;
						// The detected encoding is set on the document's CSV import options before
						// loading, so the stream is decoded with it.
						Encoding encoding = Plik.GetEncoding(sciezkaDoPliku);
						using (FileStream fileStream = new FileStream(sciezkaDoPliku, FileMode.Open))
						{
							try
							{
								// BeginUpdate and EndUpdate suspend redrawing during the load; the
								// finally block keeps them paired even if loading throws.
								spreadsheetControl.BeginUpdate();
								spreadsheetControl.Document.Options.Import.Csv.Encoding = encoding;
								spreadsheetControl.LoadDocument(fileStream, DocumentFormat.Csv);
							}
							finally
							{
								spreadsheetControl.EndUpdate();
								result = true;
							}
						}
						break;
					case "xls":
					case "xlt":
					case "xlsx":
					case "xlsm":
					case "xltx":
					case "xltm":
						try
						{
							opcjeImportuCSVSimpleButton.Enabled = false;
							spreadsheetControl.BeginUpdate();
							// Excel formats are loaded by path rather than through a stream with
							// an explicit format.
							spreadsheetControl.LoadDocument(sciezkaDoPliku);
						}
						finally
						{
							spreadsheetControl.EndUpdate();
							result = true;
						}

						break;
					default:
						// Any other extension is rejected with a translated message; a path typed
						// by hand bypasses the dialog's filter and ends here.
						throw new Exception(t("Wskazany typ pliku nie jest obsługiwany"));
				}
			}

			return result;
		}

		/// <summary>
		/// The detected source type is passed to UtworzInstancje and also stored on the result,
		/// with the file path in ConnString, the logged-in user and the currency list.
		/// </summary>
		private OpcjeImportuZPliku ustawOpcjeImportu(String sciezkaDoPliku)
		{
			ZrodloImportowanychDanych typImportowanychDanych = BazowyImportZPliku.DobierzZrodloDlaTypuPliku(sciezkaDoPliku);
			OpcjeImportuZPliku optionsImport = OpcjeImportuZPliku.UtworzInstancje(typImportowanychDanych, this);
			optionsImport.ConnString = sciezkaDoPliku;
			optionsImport.UzytkownikRobiacyImport = dane.ZalogowanyUzytkownik;
			optionsImport.Waluty = Waluty;
			optionsImport.ZrodloImportowanychDanych = typImportowanychDanych;

			return optionsImport;
		}

		/// <summary>
		/// Each click toggles the widths: the first auto-fits columns 0 to the last used one, and
		/// the next sets each of them to 100 pixels; dopasowano remembers which state is shown.
		/// </summary>
		private void dopasujRozmiarSimpleButton_Click(object sender, EventArgs e)
		{
			if (dopasowano)
			{
				dopasowano = false;
				// Walks from the last used column down to column 0.
				for (Int32 i = spreadsheetControl.ActiveWorksheet.Columns.LastUsedIndex; i >= 0; i--)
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

		private void opcjeImportuCSVSimpleButton_Click(object sender, EventArgs e)
		{
			// Edits importPlik.OpcjeImportu with the loaded sheet as context, so importPlik must
			// already exist when this button is clicked.
			using (FormOpcjeImportuHistoriaRachunkuBankowegoCSV formOpcjeImportuHistoriaRachunkuBankowegoCSV = new FormOpcjeImportuHistoriaRachunkuBankowegoCSV(importPlik.OpcjeImportu, spreadsheetControl))
			{
				formOpcjeImportuHistoriaRachunkuBankowegoCSV.ShowDialog(this);
			}
		}

		private void pomocSimpleButton_Click(object sender, EventArgs e)
		{
			// A very long pop-up delay keeps the help tip open until focus leaves the button,
			// where the Leave handler restores the delay and hides the tip.
			toolTipController.AutoPopDelay = 100000000;
			ToolTipControllerShowEventArgs toolTipControllerShowEventArgs = new ToolTipControllerShowEventArgs();
			toolTipControllerShowEventArgs.SuperTip = pomocSimpleButton.SuperTip;
			toolTipControllerShowEventArgs.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			// The tip appears at the mouse pointer rather than next to the button.
			toolTipController.ShowHint(toolTipControllerShowEventArgs, Cursor.Position);
		}

		private void pomocSimpleButton_Leave(object sender, EventArgs e)
		{
			// Restores a 5-second pop-up delay, which is 5000 ms.
			toolTipController.AutoPopDelay = (Int32)TimeSpan.FromSeconds(5).TotalMilliseconds;
			toolTipController.HideHint();
		}

		#endregion

		#region Spresdsheet

		#region Events

		/// <summary>
		/// The data page's row-count rule depends on the selection, so Next is recomputed on every
		/// change.
		/// </summary>
		private void spreadsheetControl_SelectionChanged(object sender, EventArgs e)
		{
			odswiezAktywnoscPrzyciskuNEXT();
		}

		private void spreadsheetControl_CellBeginEdit(object sender, SpreadsheetCellCancelEventArgs e)
		{
			// Cancelling every edit keeps the preview read-only, so the imported data stays as
			// read from the file.
			e.Cancel = true;
		}

		private void spreadsheetControl_KeyDown(object sender, KeyEventArgs e)
		{
			// Swallows a plain Delete (no modifiers) so cell contents cannot be cleared from the
			// keyboard, which the cancelled edits alone would not stop.
			if (e.KeyData == Keys.Delete)
			{
				e.Handled = true;
			}
		}

		#endregion

		#endregion
	}
}
