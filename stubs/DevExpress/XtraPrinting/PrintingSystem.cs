// Stand-in for DevExpress XtraPrinting: a printing system and component link that take the rows a control shows (its DataGridView) and write them as CSV, HTML, MHT or RTF; the print preview is a plain window listing the rows (or showing the drawn component when it has none).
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
                // A component without rows (a chart, a pivot grid) is shown as it is drawn.
                if (d.Kolumny.Count == 0 && Component is Control c && c.Width > 0 && c.Height > 0)
                {
                    var obraz = new Bitmap(c.Width, c.Height);
                    c.DrawToBitmap(obraz, new Rectangle(0, 0, c.Width, c.Height));
                    form.Controls.Remove(list);
                    form.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = obraz, SizeMode = PictureBoxSizeMode.Zoom });
                }
                form.ShowDialog();
            }
        }

        /// <summary>Opens the system print dialog; prints the document's rows as lines of text.</summary>
        public void PrintDlg()
        {
            CreateDocument();
            using (var doc = new PrintDocument())
            using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                doc.DefaultPageSettings.Landscape = Landscape;
                var lines = new[] { string.Join("\t", PrintingSystem.Dokument.Kolumny) }.Concat(PrintingSystem.Dokument.Teksty.Select(r => string.Join("\t", r))).ToList();
                int next = 0;
                doc.PrintPage += (s, e) =>
                {
                    using (var font = new Font(FontFamily.GenericSansSerif, 9))
                    {
                        float y = e.MarginBounds.Top;
                        while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom) { e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y); y += font.Height; }
                    }
                    e.HasMorePages = next < lines.Count;
                };
                if (dialog.ShowDialog() == DialogResult.OK) doc.Print();
            }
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
