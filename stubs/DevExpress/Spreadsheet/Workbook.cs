// Stand-in for DevExpress Spreadsheet: the workbook (sheet list, options, load/save through Files.cs) and its interface.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.XtraSpreadsheet.Import;

namespace DevExpress.Spreadsheet
{
    public class CsvImportOptions
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public bool AutoDetectEncoding { get; set; } = true;
        public CsvValueTypeDetectMode ValueTypeDetectMode { get; set; } = CsvValueTypeDetectMode.Simple;
        /// <summary>Field separator; '\0' means: guess from the first line.</summary>
        public char Delimiter { get; set; }
        public CultureInfo Culture { get; set; }
    }

    public class ImportOptions
    {
        public CsvImportOptions Csv { get; } = new CsvImportOptions();
        public CsvImportOptions Txt { get; } = new CsvImportOptions { Delimiter = '\t' };
    }

    public class WorkbookOptions
    {
        public ImportOptions Import { get; } = new ImportOptions();
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        WorkbookOptions Options { get; }
        History History { get; }
        TableStyleCollection TableStyles { get; }
        bool Modified { get; set; }
        void CreateNewDocument();
        bool LoadDocument(string fileName);
        bool LoadDocument(string fileName, DocumentFormat format);
        bool LoadDocument(Stream stream, DocumentFormat format);
        bool LoadDocument(byte[] buffer);
        bool LoadDocument(byte[] buffer, DocumentFormat format);
        void SaveDocument(string fileName);
        void SaveDocument(string fileName, DocumentFormat format);
        void SaveDocument(Stream stream, DocumentFormat format);
        byte[] SaveDocument(DocumentFormat format);
        void BeginUpdate();
        void EndUpdate();
        void ExportToPdf(string fileName, object options = null);
        void ExportToHtml(string fileName, Range range);
    }

    /// <summary>An in-memory workbook; files are read and written by Files (NPOI for xls/xlsx, own code for csv/text).</summary>
    public class Workbook : IWorkbook, IDisposable
    {
        int updateLock;
        bool changedWhileLocked;

        public Workbook() : this(new WorkbookOptions()) { }

        internal Workbook(WorkbookOptions options)
        {
            Options = options;
            Worksheets = new WorksheetCollection(this);
            Worksheets.Add("Sheet1");
            Modified = false;
        }

        public WorksheetCollection Worksheets { get; }
        public WorkbookOptions Options { get; }
        public History History { get; } = new History();
        public TableStyleCollection TableStyles { get; } = new TableStyleCollection();
        public bool Modified { get; set; }
        public Worksheet ActiveWorksheet => Worksheets.ActiveWorksheet;

        internal event EventHandler ContentChanged;
        internal event EventHandler DocumentLoaded;
        internal event EventHandler SelectionChanged;

        internal void OnContentChanged()
        {
            Modified = true;
            calculated = false;
            if (updateLock > 0) { changedWhileLocked = true; return; }
            ContentChanged?.Invoke(this, EventArgs.Empty);
        }

        bool calculated;
        /// <summary>Computes the formulas (Files, through NPOI) when the contents changed since they were last computed.</summary>
        internal void Calculate()
        {
            if (calculated) return;
            calculated = true;
            Files.Calculate(this);
        }

        internal void OnSelectionChanged(Worksheet sheet) => SelectionChanged?.Invoke(sheet, EventArgs.Empty);

        public void BeginUpdate() { updateLock++; }
        public void EndUpdate()
        {
            if (updateLock == 0 || --updateLock > 0) return;
            if (changedWhileLocked) { changedWhileLocked = false; ContentChanged?.Invoke(this, EventArgs.Empty); }
        }

        public void CreateNewDocument()
        {
            Worksheets.Clear();
            Worksheets.Add("Sheet1");
            Modified = false;
            ContentChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool LoadDocument(string fileName) => LoadDocument(fileName, Files.FormatFromName(fileName));

        public bool LoadDocument(string fileName, DocumentFormat format)
        {
            using (var s = File.OpenRead(fileName)) return LoadDocument(s, format == DocumentFormat.Undefined ? Files.FormatFromName(fileName) : format);
        }

        /// <summary>The format is told by the bytes: an OLE2 compound file is xls, anything else xlsx.</summary>
        public bool LoadDocument(byte[] buffer)
        {
            // Only the OLE2 signature is checked, so any other bytes, CSV or text included, are
            // read as xlsx in this stub, while the DevExpress overload detects the format from the
            // content.
            bool ole2 = buffer != null && buffer.Length >= 4 && buffer[0] == 0xD0 && buffer[1] == 0xCF && buffer[2] == 0x11 && buffer[3] == 0xE0;
            return LoadDocument(buffer, ole2 ? DocumentFormat.Xls : DocumentFormat.Xlsx);
        }

        public bool LoadDocument(byte[] buffer, DocumentFormat format)
        {
            if (buffer == null) return false;
            using (var s = new MemoryStream(buffer)) return LoadDocument(s, format);
        }

        /// <summary>Replaces the sheets with the file's; false (sheets unchanged) when the data is not a readable document.</summary>
        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            if (stream == null) return false;
            var loaded = new Workbook(Options);
            try { Files.Load(loaded, stream, format); }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is FormatException || ex is NotSupportedException || ex.GetType().Namespace?.StartsWith("NPOI") == true || ex is ArgumentException)
            {
                return false;
            }
            Worksheets.Clear();
            foreach (var sh in loaded.Worksheets) Worksheets.AddLoaded(sh, this);
            Modified = calculated = false;
            ContentChanged?.Invoke(this, EventArgs.Empty);
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void SaveDocument(string fileName) => SaveDocument(fileName, Files.FormatFromName(fileName));

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (var s = File.Create(fileName)) SaveDocument(s, format);
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            Files.Save(this, stream, format);
            Modified = false;
        }

        public byte[] SaveDocument(DocumentFormat format)
        {
            using (var ms = new MemoryStream()) { SaveDocument(ms, format); return ms.ToArray(); }
        }

        /// <summary>PDF needs a renderer the stand-in does not have.</summary>
        public void ExportToPdf(string fileName, object options = null)
        {
            // PDF export always throws NotSupportedException in this stub, whereas the DevExpress
            // workbook writes the spreadsheet to a PDF file.
            throw new NotSupportedException("PDF export of a spreadsheet is not available in this build.");
        }

        /// <summary>Writes the range as an HTML table of the cells' display texts.</summary>
        public void ExportToHtml(string fileName, Range range)
        {
            range = range ?? ActiveWorksheet.GetUsedRange();
            var sb = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>")
                .Append(System.Net.WebUtility.HtmlEncode(range.Worksheet.Name)).Append("</title></head><body><table border=\"1\" cellspacing=\"0\">\n");
            for (int r = range.TopRowIndex; r <= range.BottomRowIndex; r++)
            {
                sb.Append("<tr>");
                for (int c = range.LeftColumnIndex; c <= range.RightColumnIndex; c++)
                    sb.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(range.Worksheet.DisplayText(r, c))).Append("</td>");
                sb.Append("</tr>\n");
            }
            sb.Append("</table></body></html>");
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Dispose does nothing in this stub; the DevExpress workbook releases its document
        /// resources here.
        /// </summary>
        public void Dispose() { }
    }
}
