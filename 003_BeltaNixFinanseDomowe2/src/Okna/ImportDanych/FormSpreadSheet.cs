/*
 * Shows a spreadsheet file in a DevExpress spreadsheet control for editing, and offers to save it
 * when the window closes. The path given to the constructor is read in the Load handler, whose
 * extension picks the loader: CSV goes through a file stream with its detected encoding, the Excel
 * extensions load directly, and anything else throws. On closing, a modified document triggers a
 * Yes/No/Cancel prompt. Yes asks for a target path through a save dialog and writes the document
 * in a format derived from that path's extension, after which SciezkaDoPliku reports the new path.
 */
using System;
using System.Windows.Forms;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System.IO;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;


namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class FormSpreadSheet : RibbonForm
    {
        /// <summary>
        /// Holds the file being shown; it is replaced by the target path after a successful save,
        /// so a caller reading SciezkaDoPliku after the form closes gets the location that was
        /// written.
        /// </summary>
        private string _sciezkaDoPliku;

        public string SciezkaDoPliku
        {
            get { return _sciezkaDoPliku; }
        }

        /// <summary>
        /// The path is only stored here; the file is not opened until the Load handler runs, so
        /// problems with the file surface then.
        /// </summary>
        public FormSpreadSheet(string sciezkaDoPliku)
        {
            InitializeComponent();

            this.Text = Program.Przetlumacz("Arkusz kalkulacyjny (wprowadź zmiany a następnie zamknij to okno aby zapisać)");

            _sciezkaDoPliku = sciezkaDoPliku;
        }

        private void FormSpreadSheet_Load(object sender, EventArgs e)
        {
            string rozszerzenie = Plik.PobierzRozszerzenieBezKropki(_sciezkaDoPliku);

            switch (rozszerzenie)
            {
                case "csv":

                    // The encoding is detected before the stream opens and is set on the CSV
                    // import options before LoadDocument, so the loader uses it.
                    System.Text.Encoding kodowanie = Plik.GetEncoding(_sciezkaDoPliku);

                    using (FileStream stream = new FileStream(_sciezkaDoPliku, FileMode.Open))
                        try
                        {
                            // EndUpdate sits in the finally block so the control leaves update
                            // mode even when loading throws.
                            spreadsheetControl.BeginUpdate();
                            spreadsheetControl.Document.Options.Import.Csv.Encoding = kodowanie;
                            spreadsheetControl.LoadDocument(stream, DocumentFormat.Csv);
                        }
                        finally
                        {
                            spreadsheetControl.EndUpdate();
                        }

                    break;
                case "xls":
                case "xlsx":
                case "xlsm":

                    try
                    {
                        spreadsheetControl.BeginUpdate();
                        spreadsheetControl.LoadDocument(_sciezkaDoPliku);
                    }
                    finally
                    {
                        spreadsheetControl.EndUpdate();
                    }

                    break;

                default:
                    // An unsupported extension throws from the Load handler; for example "txt"
                    // lands here, even though zwrocDokumentFormat maps it to Text.
                    throw new Exception(Program.Przetlumacz($"Wskazany typ pliku '{rozszerzenie}' nie jest obsługiwany"));
            }

            // Reached only after one of the loads above; an unsupported type throws first.
            spreadsheetCommandBarButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        private void FormSpreadSheet_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (spreadsheetControl.Modified == true)
            {
                DialogResult odp = DevExpress.XtraEditors.XtraMessageBox.Show($"{Program.Przetlumacz("Czy zapisać zmiany w")} '{Path.GetFileName(_sciezkaDoPliku)}'",
                Program.Przetlumacz("Uwaga"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                // No closes the form without saving, while Cancel sets e.Cancel and keeps the form
                // and its edits open.
                if (odp == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                else if (odp == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                string nowySciezkaDoPliku;
                string rozszerzenie = Plik.PobierzRozszerzenieBezKropki(_sciezkaDoPliku);

                switch (rozszerzenie)
                {
                    case "csv":

                        nowySciezkaDoPliku = OtworzZapiszPlik.PobierzNazweOknemSaveDialog(Path.GetFileNameWithoutExtension(_sciezkaDoPliku), "csv", new string[] { ".csv" });

                        break;
                    case "xls":
                    case "xlsx":
                    case "xlsm":

                        // All three Excel extensions get a save dialog with an ".xls" filter; the
                        // written format still follows the extension of the returned path through
                        // zwrocDokumentFormat.
                        nowySciezkaDoPliku = OtworzZapiszPlik.PobierzNazweOknemSaveDialog(Path.GetFileNameWithoutExtension(_sciezkaDoPliku), "xls", new string[] { ".xls" });

                        break;

                    default:
                        throw new Exception(Program.Przetlumacz(string.Format("Wskazany typ pliku '{0}' nie jest obsługiwany", rozszerzenie)));
                }

                // A null path closes the form without writing anything and leaves _sciezkaDoPliku
                // unchanged.
                if (nowySciezkaDoPliku != null)
                {
                    try
                    {
                        spreadsheetControl.SaveDocument(nowySciezkaDoPliku, zwrocDokumentFormat(nowySciezkaDoPliku));
                        _sciezkaDoPliku = nowySciezkaDoPliku;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, Program.Przetlumacz("Błąd !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // When the save fails, the error is shown and closing is cancelled, so the
                        // edits stay on screen and saving can be tried again.
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Maps the extension to a DevExpress format; any extension not listed, including "xls"
        /// itself, falls through to Xls. For example, "report.xltm" gives Xltm, and "report.ods"
        /// gives Xls.
        /// </summary>
        private DocumentFormat zwrocDokumentFormat(string sciezkaDoPliku)
        {
            string rozszerzenie = Plik.PobierzRozszerzenieBezKropki(sciezkaDoPliku);

            switch (rozszerzenie)
            {
                case "csv":
                    return DocumentFormat.Csv;
                case "txt":
                    return DocumentFormat.Text;
                case "xlsx":
                    return DocumentFormat.Xlsx;
                case "xlt":
                    return DocumentFormat.Xlt;
                case "xltm":
                    return DocumentFormat.Xltm;
                case "xltx":
                    return DocumentFormat.Xltx;
                case "xlsm":
                    return DocumentFormat.Xlsm;
                default:
                    return DocumentFormat.Xls;
            }
        }

        /// <summary>
        /// Disposes the designer-created components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
