/*
 * Lets the user pick a character encoding and a field separator for the CSV file shown in a
 * SpreadsheetControl, starting from that control's current CSV import options. The separator items
 * and the separatory array share positions, so a selected index maps straight to a character.
 * sprawdzenie rejects an unknown encoding or a path in OpcjeImportuDanych.ConnString that does not
 * exist. wczytajPonownie writes both choices into the import options and loads that same file into
 * the control again.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// Ustawienia wczytania pliku CSV/TXT do podglądu importu: kodowanie znaków i separator pól. Po OK plik z
    /// opcji importu (ConnString) jest wczytany do arkusza jeszcze raz z wybranymi ustawieniami.
    /// </summary>
    public partial class FormOpcjeImportuHistoriaRachunkuBankowegoCSV : BazoweOknoOKCancel
    {
        private readonly OpcjeImportuDanych _opcjeImportu;
        private readonly SpreadsheetControl _arkusz;

        /// <summary>
        /// Separatory do wyboru; '\0' oznacza rozpoznanie z pierwszego wiersza pliku.
        /// </summary>
        private static readonly char[] separatory = { '\0', ';', ',', '\t', '|' };

        public FormOpcjeImportuHistoriaRachunkuBankowegoCSV(OpcjeImportuDanych opcjeImportu, SpreadsheetControl arkusz)
        {
            InitializeComponent();

            _opcjeImportu = opcjeImportu ?? throw new ArgumentNullException(nameof(opcjeImportu));
            _arkusz = arkusz ?? throw new ArgumentNullException(nameof(arkusz));

            Text = t("Ustawienia importu pliku CSV");
            group_Zawartosc.Text = t("Ustawienia importu pliku CSV");
            labelControlKodowanie.Text = t("Kodowanie znaków") + ":";
            labelControlSeparator.Text = t("Separator pól") + ":";

            var csv = _arkusz.Document.Options.Import.Csv;
            // Items are ordered by DisplayName but show Name, so the visible names need not appear
            // in alphabetical order.
            foreach (var kodowanie in Encoding.GetEncodings().OrderBy(k => k.DisplayName))
                comboBoxEditKodowanie.Properties.Items.Add(kodowanie.Name);
            // With no encoding set, UTF-8 is preselected. A web name is the same kind of name the
            // items hold, so it matches one of them.
            comboBoxEditKodowanie.EditValue = (csv.Encoding ?? Encoding.UTF8).WebName;

            comboBoxEditSeparator.Properties.Items.AddRange(new object[]
            {
                t("rozpoznaj automatycznie"), t("średnik") + " (;)", t("przecinek") + " (,)", t("tabulator"), t("kreska pionowa") + " (|)",
            });
            // A delimiter not in separatory gives -1, which falls back to index 0. For example,
            // ';' gives 1 and selects the semicolon item.
            int indeks = Array.IndexOf(separatory, csv.Delimiter);
            comboBoxEditSeparator.SelectedIndex = indeks < 0 ? 0 : indeks;

            SprawdzenieHandler = sprawdzenie;
            OKHandler = wczytajPonownie;
        }

        /// <summary>
        /// Wybrane kodowanie; nieznana nazwa daje null.
        /// </summary>
        public Encoding Kodowanie
        {
            get
            {
                try { return Encoding.GetEncoding(comboBoxEditKodowanie.EditValue as string ?? string.Empty); }
                catch (ArgumentException) { return null; }
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and Math.Max turns that into 0, the '\0'
        /// entry. Index 3 gives '\t'.
        /// </summary>
        public char Separator => separatory[Math.Max(0, comboBoxEditSeparator.SelectedIndex)];

        private string sprawdzenie()
        {
            if (Kodowanie == null)
                return t("Wybierz kodowanie znaków") + ".";
            if (!File.Exists(_opcjeImportu.ConnString))
                return string.Format("{0}: {1}", t("Nie znaleziono pliku"), _opcjeImportu.ConnString);
            return null;
        }

        private void wczytajPonownie()
        {
            var csv = _arkusz.Document.Options.Import.Csv;
            csv.Encoding = Kodowanie;
            // Turning detection off makes the load use the chosen encoding rather than one guessed
            // from the file's contents.
            csv.AutoDetectEncoding = false;
            csv.Delimiter = Separator;
            // The file is opened read-only, and the using block closes it once the load ends. A
            // missing file makes FileMode.Open throw FileNotFoundException here, before the arkusz
            // is touched.
            using (var plik = new FileStream(_opcjeImportu.ConnString, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    _arkusz.BeginUpdate();
                    _arkusz.LoadDocument(plik, DocumentFormat.Csv);
                }
                finally
                {
                    // Placed in finally so that a failing LoadDocument still ends the update batch
                    // opened by BeginUpdate.
                    _arkusz.EndUpdate();
                }
            }
            // Jak po pierwszym wczytaniu: zaznaczone są wszystkie dane (nowo wczytany arkusz zaznacza tylko A1).
            _arkusz.SetSelectedRanges(new[] { _arkusz.ActiveWorksheet.GetDataRange() });
        }
    }
}
