/*
 * Hosts the data-analysis control in a resizable dialog and adds an Eksportuj button that writes
 * the control's current printable view to a file. The caller builds the form with the data
 * collections and main-window view, then calls PrzekazDoAnalizy to choose the analysis types and
 * parameters. The Load and FormClosed handlers share the FormAnalizy_* user settings, which
 * persist the window's maximized flag, location and size between sessions. Export wraps the
 * printable control in a DevExpress printing link, except for spreadsheets, which save through
 * their own document.
 */
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
	public partial class FormAnalizy : BazoweOknoOK
	{
		/// <summary>
		/// Data and the main-window view go to the embedded control before the form is shown, so
		/// the control has its collections before any analysis is requested.
		/// </summary>
		public FormAnalizy( IKolekcjeDoAnalizy daneDoAnalizy, IOknoGlowneView oknoGlowneView )
		{
			InitializeComponent();

			Text = t( "Analiza danych" );

			analizaDanychControl?.UstawKolekcjeDanych( daneDoAnalizy, oknoGlowneView );

			// Passing false keeps the control's settings button visible in this window.
			analizaDanychControl?.DostosujWidok( ukryjPrzyciskUstawienia: false );
		}

		/// <summary>
		/// typyAnaliz must hold at least one element: the first one is the analysis run
		/// immediately, and First() throws InvalidOperationException on an empty array. All the
		/// given types are offered on the accordion.
		/// </summary>
		public void PrzekazDoAnalizy( ParametryDoAnalizy parametry, RodzajDanychDoAnalizy rodzajDanychDoAnalizy
			, params TypAnalizy[] typyAnaliz )
		{
			// When the control is null, OnLoad is called first, which raises Load and so runs
			// FormAnalizy_Load.
			if ( analizaDanychControl is null )
				OnLoad( new EventArgs() );

			// Clearing the accordion selection first means the accordion only reflects the types
			// passed in this call, not those from an earlier one.
			analizaDanychControl?.WyczyscZaznaczeniaZAkordeona();

			analizaDanychControl?.PokazNaAkordeonieAnalizyDla( typyAnalizDoPokazania: typyAnaliz );

			analizaDanychControl?.PrzekazDoAnalizy( parametry, typyAnaliz.First()
				, rodzajDanychDoAnalizy );
		}

		/// <summary>
		/// Restores the bounds saved by FormAnalizy_FormClosed. When maximized, only the state is
		/// set; the saved location and size are not applied here.
		/// </summary>
		private void FormAnalizy_Load( object sender, EventArgs e )
		{
			if ( Settings.Default.FormAnalizy_Maximized )
			{
				WindowState = FormWindowState.Maximized;
			} //if ( Settings.Default.FormAnalizy_Maximized )
			else
			{
				WindowState = FormWindowState.Normal;
				// If no earlier session has saved them, these come from whatever defaults the
				// settings hold.
				Location = Settings.Default.FormAnalizy_Location;
				Size = Settings.Default.FormAnalizy_Size;
			} //if ( Settings.Default.FormAnalizy_Maximized ) else
		}

		private void FormAnalizy_FormClosed( object sender, FormClosedEventArgs e )
		{
			// RestoreBounds is stored for a maximized window so that un-maximizing in a later
			// session returns to the last normal bounds rather than to full-screen coordinates.
			if ( this.WindowState == FormWindowState.Maximized )
			{
				Settings.Default.FormAnalizy_Location = this.RestoreBounds.Location;
				Settings.Default.FormAnalizy_Size = this.RestoreBounds.Size;
				Settings.Default.FormAnalizy_Maximized = true;
			} //if ( this.WindowState == FormWindowState.Maximized )
			else if ( this.WindowState == FormWindowState.Normal )
			{
				Settings.Default.FormAnalizy_Location = this.Location;
				Settings.Default.FormAnalizy_Size = this.Size;
				Settings.Default.FormAnalizy_Maximized = false;
			} //if ( this.WindowState == FormWindowState.Maximized ) else

			// Save runs in every case, including a minimized window, where none of the three
			// values are changed and the previously stored ones are written again.
			Settings.Default.Save();
		}

		private void FormAnalizy_Shown( object sender, EventArgs e )
		{
			// Runs once when the form is first displayed, after FormAnalizy_Load has already
			// applied any saved bounds.
			wysrodkujOkno();
		}

		private void simpleButtonEksportuj_Click( object sender, EventArgs e )
		{
			// The control decides which of its views is printable. Null means nothing can be
			// exported, so the click does nothing.
			var printable = analizaDanychControl?.KontrolkaDoWydruku;

			if ( printable is null )
				return;

			// Both the printing system and the link are disposed when the handler exits, including
			// after a cancelled dialog or an exception.
			using ( var printingSystem = new DevExpress.XtraPrinting.PrintingSystem() )
			{
				using ( var link = new DevExpress.XtraPrinting.PrintableComponentLink( printingSystem ) )
				{
					//------------------------------------------------------

					if ( printable is DevExpress.XtraGrid.Views.Grid.GridView )
					{
						// A GridView is not itself a control, so the link is given the GridControl
						// that owns it. For a printable of any type not listed below, Component
						// stays unset.
						link.Component = ( (object)printable as DevExpress.XtraGrid.Views.Grid.GridView ).GridControl;
					} //if ( printable is DevExpress.XtraGrid.Views.Grid.GridView )
					else if ( printable is DevExpress.XtraGrid.GridControl )
					{
						link.Component = printable as DevExpress.XtraGrid.GridControl;
					} //if ( printable is DevExpress.XtraGrid.Views.Grid.GridView ) else if ( printable is DevExpress.XtraGrid.GridControl )
					else if ( printable is DevExpress.XtraPivotGrid.PivotGridControl )
					{
						link.Component = printable as DevExpress.XtraPivotGrid.PivotGridControl;
					} //if ( printable is DevExpress.XtraGrid.Views.Grid.GridView ) else if ( printable is DevExpress.XtraGrid.GridControl ) else if ( printable is DevExpress.XtraPivotGrid.PivotGridControl )
					else if ( printable is DevExpress.XtraCharts.ChartControl )
					{
						link.Component = printable as DevExpress.XtraCharts.ChartControl;
					} //if ( printable is DevExpress.XtraGrid.Views.Grid.GridView ) else if ( printable is DevExpress.XtraGrid.GridControl ) else if ( printable is DevExpress.XtraPivotGrid.PivotGridControl ) else if ( printable is DevExpress.XtraCharts.ChartControl )
					else if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl )
					{
						link.Component = printable as DevExpress.XtraSpreadsheet.SpreadsheetControl;
					} //if ( printable is DevExpress.XtraGrid.Views.Grid.GridView ) else if ( printable is DevExpress.XtraGrid.GridControl ) else if ( printable is DevExpress.XtraPivotGrid.PivotGridControl ) else if ( printable is DevExpress.XtraCharts.ChartControl ) else if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl )

					//------------------------------------------------------

					var look__and__feel = LookAndFeel;
					// Selects the branch of the switch below. Each file branch asks for a name
					// with a save dialog that starts on the desktop, writes the file, then opens
					// it with its default program.
					string format = "xlsx";

					switch ( format )
					{
						case "xlsx":
							var nazwaPliku_xlsx = OtworzZapiszPlik.PobierzNazweOknemSaveDialog( null, ".xlsx", new[] { ".xlsx" }
								, Environment.GetFolderPath( Environment.SpecialFolder.Desktop ) );

							// An empty or null name is treated as a cancelled dialog: no file is
							// written and nothing is opened.
							if ( !string.IsNullOrEmpty( nazwaPliku_xlsx ) )
							{
								// A spreadsheet is saved through its own document, so it keeps its
								// workbook form instead of going through the printing link.
								if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl )
								{
									( printable as DevExpress.XtraSpreadsheet.SpreadsheetControl ).Document.SaveDocument( nazwaPliku_xlsx
										, DevExpress.Spreadsheet.DocumentFormat.Xlsx );
								} //if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl )
								else
								{
									// The link's document must be built before the printing system
									// has anything to export.
									link.CreateDocument();

									// Text mode writes each cell as its displayed text rather than
									// as the underlying value.
									var opcje_xlsx = new DevExpress.XtraPrinting.XlsxExportOptions()
									{
										TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text,
										ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile
									};

									link.PrintingSystem.ExportToXlsx( nazwaPliku_xlsx, opcje_xlsx );
								} //if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl ) else

								Wspolne.UruchomPlikWDomyslnymProgramie( nazwaPliku_xlsx );
							} //if ( !string.IsNullOrEmpty( nazwaPliku_xlsx ) )
							break;

						case "pdf":
							var nazwaPliku_pdf = OtworzZapiszPlik.PobierzNazweOknemSaveDialog( null, ".pdf", new[] { ".pdf" }
								, Environment.GetFolderPath( Environment.SpecialFolder.Desktop ) );

							if ( !string.IsNullOrEmpty( nazwaPliku_pdf ) )
							{
								// The highest JPEG quality applies to images embedded in the PDF,
								// such as rendered charts.
								var opcje_pdf = new DevExpress.XtraPrinting.PdfExportOptions()
								{
									ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest
								};

								if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl )
								{
									( printable as DevExpress.XtraSpreadsheet.SpreadsheetControl ).Document.ExportToPdf( nazwaPliku_pdf, opcje_pdf );
								} //if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl )
								else
								{
									link.CreateDocument();
									link.PrintingSystem.ExportToPdf( nazwaPliku_pdf, opcje_pdf );
								} //if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl ) else

								Wspolne.UruchomPlikWDomyslnymProgramie( nazwaPliku_pdf );
							} //if ( !string.IsNullOrEmpty( nazwaPliku_pdf ) )
							break;

						case "html":
							var nazwaPliku_html = OtworzZapiszPlik.PobierzNazweOknemSaveDialog( null, ".html", new[] { ".html" }
								, Environment.GetFolderPath( Environment.SpecialFolder.Desktop ) );

							if ( !string.IsNullOrEmpty( nazwaPliku_html ) )
							{
								// For a spreadsheet, only the used range of the active worksheet
								// is written, so other sheets are not included.
								if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl )
								{
									( printable as DevExpress.XtraSpreadsheet.SpreadsheetControl ).Document.ExportToHtml( nazwaPliku_html
										, ( printable as DevExpress.XtraSpreadsheet.SpreadsheetControl ).ActiveWorksheet.GetUsedRange() );
								} //if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl )
								else
								{
									link.CreateDocument();
									var opcje_html = new DevExpress.XtraPrinting.HtmlExportOptions()
									{
										ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile
									};
									link.PrintingSystem.ExportToHtml( nazwaPliku_html, opcje_html );
								} //if ( printable is DevExpress.XtraSpreadsheet.SpreadsheetControl ) else

								Wspolne.UruchomPlikWDomyslnymProgramie( nazwaPliku_html );
							} //if ( !string.IsNullOrEmpty( nazwaPliku_html ) )
							break;

						case "rtf":
							var nazwaPliku_rtf = OtworzZapiszPlik.PobierzNazweOknemSaveDialog( null, ".rtf", new[] { ".rtf" }
								, Environment.GetFolderPath( Environment.SpecialFolder.Desktop ) );

							if ( !string.IsNullOrEmpty( nazwaPliku_rtf ) )
							{
								link.CreateDocument();
								var opcje_rtf = new DevExpress.XtraPrinting.RtfExportOptions()
								{
									ExportMode = DevExpress.XtraPrinting.RtfExportMode.SingleFile
								};
								link.PrintingSystem.ExportToRtf( nazwaPliku_rtf, opcje_rtf );

								Wspolne.UruchomPlikWDomyslnymProgramie( nazwaPliku_rtf );
							} //if ( !string.IsNullOrEmpty( nazwaPliku_rtf ) )
							break;

						case "csv":
							var nazwaPliku_csv = OtworzZapiszPlik.PobierzNazweOknemSaveDialog( null, ".csv", new[] { ".csv" }
								, Environment.GetFolderPath( Environment.SpecialFolder.Desktop ) );

							if ( !string.IsNullOrEmpty( nazwaPliku_csv ) )
							{
								link.CreateDocument();
								// Cells are separated by semicolons, the file uses the system's
								// default ANSI encoding, and Value mode writes raw values rather
								// than formatted text.
								var opcje_csv = new DevExpress.XtraPrinting.CsvExportOptions()
								{
									Separator = ";",
									Encoding = System.Text.Encoding.Default,
									TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value
								};

								link.PrintingSystem.ExportToCsv( nazwaPliku_csv, opcje_csv );

								Wspolne.UruchomPlikWDomyslnymProgramie( nazwaPliku_csv );
							} //if ( !string.IsNullOrEmpty( nazwaPliku_csv ) )
							break;

						case "mht":
							var nazwaPliku_mht = OtworzZapiszPlik.PobierzNazweOknemSaveDialog( null, ".mht", new[] { ".mht" }
								, Environment.GetFolderPath( Environment.SpecialFolder.Desktop ) );

							if ( !string.IsNullOrEmpty( nazwaPliku_mht ) )
							{
								link.CreateDocument();
								var opcje_mht = new DevExpress.XtraPrinting.MhtExportOptions()
								{
									ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile
								};
								link.PrintingSystem.ExportToMht( nazwaPliku_mht, opcje_mht );

								Wspolne.UruchomPlikWDomyslnymProgramie( nazwaPliku_mht );
							} //if ( !string.IsNullOrEmpty( nazwaPliku_mht ) )
							break;

						case "podglad":
							// Opens a ribbon print preview styled with the form's look-and-feel;
							// nothing is written to a file.
							link.ShowRibbonPreviewDialog( look__and__feel );
							break;

						case "drukuj":
							// Shows the print dialog and prints the link directly.
							link.PrintDlg();
							break;

						default:
							// Any format value without a branch ends the click with this
							// exception.
							throw new Exception( "Nieznana komenda w metodzie export" );

					} //switch ( format )

				} //using ( var link = new DevExpress.XtraPrinting.PrintableComponentLink( printingSystem ) )
			} //using ( var printingSystem = new DevExpress.XtraPrinting.PrintingSystem() )
		}
	}
}
