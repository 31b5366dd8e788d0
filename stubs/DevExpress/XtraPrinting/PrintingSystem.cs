// Stand-in for DevExpress XtraPrinting: a printing system and component link that take the rows a control shows (its DataGridView) and write them as CSV, HTML, MHT or RTF; the print preview is a plain window listing the rows (or showing the drawn component when it has none); printing draws a spreadsheet's charts over their printed cells; printing without a printer writes the pages to a PDF file (through PDFsharp).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum HtmlExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum RtfExportMode { SingleFile, SingleFilePageByPage }
    public enum PdfJpegImageQuality { Lowest, Low, Medium, High, Highest }

    public class ExportOptionsBase { }

    /// <summary>A component a link can print (grids, charts, pivot grids...).</summary>
    public interface IPrintable : IComponent { }

    public class XlsxExportOptions : ExportOptionsBase
    {
        public TextExportMode TextExportMode { get; set; }
        public XlsxExportMode ExportMode { get; set; }
        public string SheetName { get; set; }
    }

    public class PdfExportOptions : ExportOptionsBase
    {
        public PdfJpegImageQuality ImageQuality { get; set; }
    }

    public class HtmlExportOptions : ExportOptionsBase
    {
        public HtmlExportMode ExportMode { get; set; }
        public string Title { get; set; }
    }

    public class MhtExportOptions : HtmlExportOptions { }

    public class RtfExportOptions : ExportOptionsBase
    {
        public RtfExportMode ExportMode { get; set; }
    }

    public class CsvExportOptions : ExportOptionsBase
    {
        public string Separator { get; set; } = ",";
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public TextExportMode TextExportMode { get; set; }
    }

    /// <summary>The table a document holds: column captions and rows of cell values and texts.</summary>
    internal class Tabela
    {
        public readonly List<string> Kolumny = new List<string>();
        public readonly List<object[]> Wartosci = new List<object[]>();
        public readonly List<string[]> Teksty = new List<string[]>();

        /// <summary>Reads the first DataGridView found in the component (itself or a child control).</summary>
        public static Tabela Z(object component)
        {
            var t = new Tabela();
            var grid = Znajdz(component as Control);
            if (grid == null) return t;
            var kolumny = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            t.Kolumny.AddRange(kolumny.Select(c => c.HeaderText));
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.IsNewRow || !r.Visible) continue;
                t.Wartosci.Add(kolumny.Select(c => r.Cells[c.Index].Value).ToArray());
                t.Teksty.Add(kolumny.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
            }
            return t;
        }

        private static DataGridView Znajdz(Control c)
        {
            if (c == null) return null;
            if (c is DataGridView g) return g;
            foreach (Control child in c.Controls) { var f = Znajdz(child); if (f != null) return f; }
            return null;
        }
    }

    /// <summary>Holds the document made by a link and exports it.</summary>
    public class PrintingSystem : Component
    {
        internal Tabela Dokument { get; set; } = new Tabela();
        public PrintingSystem() { }

        public void ExportToCsv(string path, CsvExportOptions options)
        {
            options = options ?? new CsvExportOptions();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(options.Separator, Dokument.Kolumny.Select(k => Csv(k, options.Separator))));
            for (int i = 0; i < Dokument.Teksty.Count; i++)
            {
                var cells = options.TextExportMode == TextExportMode.Value
                    ? Dokument.Wartosci[i].Select(v => Convert.ToString(v, System.Globalization.CultureInfo.CurrentCulture))
                    : Dokument.Teksty[i];
                sb.AppendLine(string.Join(options.Separator, cells.Select(c => Csv(c, options.Separator))));
            }
            File.WriteAllText(path, sb.ToString(), options.Encoding ?? Encoding.UTF8);
        }

        private static string Csv(string s, string sep)
        {
            s = s ?? string.Empty;
            return s.Contains(sep) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        private string Html(string title)
        {
            var sb = new StringBuilder();
            sb.Append("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(title ?? string.Empty)).Append("</title></head><body><table border=\"1\">");
            sb.Append("<tr>").Append(string.Concat(Dokument.Kolumny.Select(k => "<th>" + WebUtility.HtmlEncode(k) + "</th>"))).Append("</tr>");
            foreach (var r in Dokument.Teksty)
                sb.Append("<tr>").Append(string.Concat(r.Select(c => "<td>" + WebUtility.HtmlEncode(c) + "</td>"))).Append("</tr>");
            sb.Append("</table></body></html>");
            return sb.ToString();
        }

        public void ExportToHtml(string path, HtmlExportOptions options) { File.WriteAllText(path, Html(options?.Title), Encoding.UTF8); }

        public void ExportToMht(string path, MhtExportOptions options)
        {
            var body = Convert.ToBase64String(Encoding.UTF8.GetBytes(Html(options?.Title)), Base64FormattingOptions.InsertLineBreaks);
            File.WriteAllText(path, "MIME-Version: 1.0\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: base64\r\n\r\n" + body + "\r\n", Encoding.ASCII);
        }

        public void ExportToRtf(string path, RtfExportOptions options)
        {
            var sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 ");
            foreach (var r in new[] { Dokument.Kolumny.ToArray() }.Concat(Dokument.Teksty))
                sb.Append(string.Join(@"\tab ", r.Select(Rtf))).Append(@"\par ");
            sb.Append("}");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        private static string Rtf(string s)
        {
            var sb = new StringBuilder();
            foreach (var ch in s ?? string.Empty)
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch > 127) sb.Append(@"\u").Append((int)ch).Append('?');
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>XLSX and PDF writers are not part of the stand-in.</summary>
        public void ExportToXlsx(string path, XlsxExportOptions options) { throw new NotSupportedException("XLSX export is not available in the DevExpress stand-in."); }
        public void ExportToPdf(string path, PdfExportOptions options) { throw new NotSupportedException("PDF export is not available in the DevExpress stand-in."); }
    }

    /// <summary>Turns a component (grid, chart, pivot, ...) into the printing system's document.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() : this(new PrintingSystem()) { }
        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystem PrintingSystem { get; set; }
        public IComponent Component { get; set; }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }

        public void CreateDocument() { PrintingSystem.Dokument = Tabela.Z(Component); }

        /// <summary>A plain preview window listing the document's rows.</summary>
        public void ShowRibbonPreviewDialog(LookAndFeel.UserLookAndFeel lookAndFeel) { ShowPreviewDialog(); }
        public void ShowPreviewDialog()
        {
            CreateDocument();
            var d = PrintingSystem.Dokument;
            using (var form = new Form { Text = "Podgląd wydruku", Width = 800, Height = 600, KeyPreview = true })
            {
                form.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) form.Close(); };
                var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
                foreach (var k in d.Kolumny) list.Columns.Add(k, 120);
                foreach (var r in d.Teksty) list.Items.Add(new ListViewItem(r));
                form.Controls.Add(list);
                var obraz = Obraz();
                if (obraz != null)
                {
                    form.Controls.Remove(list);
                    form.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = obraz, SizeMode = PictureBoxSizeMode.Zoom });
                }
                form.ShowDialog();
            }
        }

        /// <summary>A component without rows (a chart, a pivot grid) as it is drawn (a pivot grid whole, past its edges too); null for one with rows.</summary>
        Bitmap Obraz()
        {
            if (PrintingSystem.Dokument.Kolumny.Count > 0 || !(Component is Control c) || c.Width <= 0 || c.Height <= 0) return null;
            if (c is XtraPivotGrid.PivotGridControl pivot) return pivot.Obraz();
            var obraz = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(obraz, new Rectangle(0, 0, c.Width, c.Height));
            return obraz;
        }

        /// <summary>
        /// Opens the system print dialog and prints what the preview shows: the document's rows, each cell under its column's
        /// header, or the drawn component. With no printer installed (or "print to file" ticked) the pages go to a PDF file the user names.
        /// </summary>
        public void PrintDlg()
        {
            CreateDocument();
            using (var doc = new PrintDocument())
            using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                doc.DefaultPageSettings.Landscape = Landscape;
                var lines = new[] { PrintingSystem.Dokument.Kolumny.ToArray() }.Concat(PrintingSystem.Dokument.Teksty).ToList();
                var obraz = Obraz();
                int next = 0;
                float[] szerokosci = null;
                Action<PrintPageEventArgs> rysuj = e =>
                {
                    if (obraz != null)
                    {
                        var m = e.MarginBounds;
                        float skala = Math.Min(1f, Math.Min((float)m.Width / obraz.Width, (float)m.Height / obraz.Height));
                        e.Graphics.DrawImage(obraz, m.Left, m.Top, obraz.Width * skala, obraz.Height * skala);
                        return;
                    }
                    using (var font = new Font(FontFamily.GenericSansSerif, 9))
                    {
                        // each cell at its column's x, as the preview lists them: a column as wide as its widest text, all of them
                        // narrowed by one scale where they are wider than the page; measured on the first page; each cell kept in its column's box
                        // (Mono draws a narrowed text wider than measured: one too wide for its box loses its last words there)
                        szerokosci = szerokosci ?? PrintingSystem.Dokument.Kolumny.Select((k, i) => lines.Max(r => e.Graphics.MeasureString(r[i], font).Width) + 20).ToArray();
                        float skala = Math.Min(1f, e.MarginBounds.Width / szerokosci.Sum()), y = 0;
                        int pierwsza = next;
                        e.Graphics.TranslateTransform(e.MarginBounds.Left, e.MarginBounds.Top);
                        e.Graphics.ScaleTransform(skala, skala);
                        while (next < lines.Count && (y + font.Height) * skala <= e.MarginBounds.Height) { for (int i = 0; i < szerokosci.Length; i++) e.Graphics.DrawString(lines[next][i], font, Brushes.Black, new RectangleF(szerokosci.Take(i).Sum(), y, szerokosci[i], font.Height)); next++; y += font.Height; }
                        // a sheet's charts over their printed cells (a sheet row is the line after the header), each page holding its rows' part
                        e.Graphics.SetClip(new RectangleF(0, 0, szerokosci.Sum(), y));
                        (Component as XtraSpreadsheet.SpreadsheetControl)?.RysujWykresy(e.Graphics, (r, c) => new Rectangle((int)szerokosci.Take(c).Sum(), (r + 1 - pierwsza) * font.Height, (int)szerokosci[c], font.Height));
                    }
                    e.HasMorePages = next < lines.Count;
                };
                doc.PrintPage += (s, e) => rysuj(e);
                if (dialog.ShowDialog() != DialogResult.OK) return;
                if (doc.PrinterSettings.IsValid && !doc.PrinterSettings.PrintToFile) { doc.Print(); return; }
                using (var plik = new SaveFileDialog { Title = "Drukuj do pliku", Filter = "PDF (*.pdf)|*.pdf", DefaultExt = "pdf", FileName = "wydruk.pdf" })
                    if (plik.ShowDialog() == DialogResult.OK) DrukujDoPliku(rysuj, plik.FileName);
            }
        }

        /// <summary>
        /// Draws the pages on A4 sheets (units of 1/100 inch, margins of an inch, as a printer's page) at 150 dots per inch and
        /// writes them as a PDF file through PDFsharp, one picture a page.
        /// </summary>
        void DrukujDoPliku(Action<PrintPageEventArgs> rysuj, string sciezka)
        {
            int w = Landscape ? 1169 : 827, h = Landscape ? 827 : 1169;
            // PDFsharp reads the region of the current culture, which Mono has not for a neutral one (the program's "pl").
            var kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (kultura.IsNeutralCulture)
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(kultura.Name);
            try
            {
                using (var pdf = new PdfSharp.Pdf.PdfDocument { Options = { NoCompression = true } })
                {
                    for (bool dalej = true; dalej;)
                        using (var strona = new Bitmap(w * 3 / 2, h * 3 / 2))
                        using (var ms = new MemoryStream())
                        {
                            using (var g = Graphics.FromImage(strona))
                            {
                                g.Clear(Color.White);
                                g.ScaleTransform(1.5f, 1.5f);
                                var e = new PrintPageEventArgs(g, new Rectangle(100, 100, w - 200, h - 200), new Rectangle(0, 0, w, h), null);
                                rysuj(e);
                                dalej = e.HasMorePages;
                            }
                            strona.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            ms.Position = 0;
                            var stronaPdf = pdf.AddPage();
                            stronaPdf.Width = PdfSharp.Drawing.XUnit.FromPoint(w * 0.72);
                            stronaPdf.Height = PdfSharp.Drawing.XUnit.FromPoint(h * 0.72);
                            using (var gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(stronaPdf))
                            using (var obraz = PdfSharp.Drawing.XImage.FromStream(ms))
                                gfx.DrawImage(obraz, 0, 0, w * 0.72, h * 0.72);
                        }
                    pdf.Save(sciezka);
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = kultura; }
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    /// <summary>Compound links are not used; the namespace is named by the export base form.</summary>
    public class CompositeLink : XtraPrinting.PrintableComponentLink { }
}

namespace DevExpress.Printing
{
    /// <summary>The namespace is named by the program's start-up; preview settings it may hold.</summary>
    public static class PreviewSettings { public static bool ShowPrintStatusDialog { get; set; } = true; }
}

namespace DevExpress.XtraPrinting.Export.Text
{
    /// <summary>The namespace is named by a bank-statement import; the text export's quoting rule.</summary>
    public enum TextQuotationMode { Auto, Always, Never }
}
