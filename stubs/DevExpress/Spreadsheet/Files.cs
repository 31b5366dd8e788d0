// Stand-in for DevExpress Spreadsheet: reading and writing workbook files and computing formulas; xls/xlsx and formulas through the NPOI package, csv/text by own code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NpoiWorkbook = NPOI.SS.UserModel.IWorkbook;

namespace DevExpress.Spreadsheet
{
    internal static class Files
    {
        public static DocumentFormat FormatFromName(string fileName)
        {
            switch (Path.GetExtension(fileName ?? "").ToLowerInvariant())
            {
                case ".xls": return DocumentFormat.Xls;
                case ".xlt": return DocumentFormat.Xlt;
                case ".xlsm": return DocumentFormat.Xlsm;
                case ".xltx": return DocumentFormat.Xltx;
                case ".xltm": return DocumentFormat.Xltm;
                case ".csv": return DocumentFormat.Csv;
                case ".txt": return DocumentFormat.Text;
                default: return DocumentFormat.Xlsx;
            }
        }

        static bool isBinary(DocumentFormat f) => f == DocumentFormat.Xls || f == DocumentFormat.Xlt;

        /// <summary>
        /// Only cell values, formulas with their cached results, basic styles, cell comments,
        /// merged cells, column widths and hidden rows, columns and sheets are carried over. Row
        /// heights, pictures, charts and defined names are dropped here, whereas DevExpress loads
        /// them with the document.
        /// </summary>
        public static void Load(Workbook wb, Stream stream, DocumentFormat format)
        {
            if (format == DocumentFormat.Csv || format == DocumentFormat.Text) { loadText(wb, stream, format == DocumentFormat.Csv ? wb.Options.Import.Csv : wb.Options.Import.Txt); return; }
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            ms.Position = 0;
            NpoiWorkbook src = WorkbookFactory.Create(ms);
            wb.Worksheets.Clear();
            for (int i = 0; i < src.NumberOfSheets; i++)
            {
                var sh = src.GetSheetAt(i);
                var ws = wb.Worksheets.Add(sh.SheetName);
                ws.Visible = !src.IsSheetHidden(i);
                int maxCol = -1;
                for (int r = sh.FirstRowNum; r <= sh.LastRowNum; r++)
                {
                    var row = sh.GetRow(r);
                    if (row == null) continue;
                    if (row.ZeroHeight) ws.HiddenRows.Add(r);
                    foreach (var cell in row.Cells)
                    {
                        var d = ws.Data(r, cell.ColumnIndex);
                        maxCol = Math.Max(maxCol, cell.ColumnIndex);
                        readStyle(src, cell.CellStyle, d.Style);
                        var type = cell.CellType;
                        if (type == CellType.Formula)
                        {
                            d.Formula = cell.CellFormula;
                            type = cell.CachedFormulaResultType;
                        }
                        d.Value = readValue(cell, type);
                        if (cell.CellComment != null) ws.Comments.Add(ws.GetCell(r, cell.ColumnIndex), cell.CellComment.Author, cell.CellComment.String?.String);
                    }
                }
                for (int m = 0; m < sh.NumMergedRegions; m++)
                {
                    var a = sh.GetMergedRegion(m);
                    ws.MergedCells.Add(new Range(ws, a.FirstRow, a.FirstColumn, a.LastRow, a.LastColumn));
                }
                for (int c = 0; c <= maxCol; c++)
                {
                    ws.ColumnWidths[c] = Math.Round(sh.GetColumnWidth(c) / 256.0 * 7 + 5);
                    if (sh.IsColumnHidden(c)) ws.HiddenColumns.Add(c);
                }
            }
            if (wb.Worksheets.Count == 0) wb.Worksheets.Add("Sheet1");
            wb.Worksheets.ActiveWorksheet = wb.Worksheets[Math.Max(0, Math.Min(src.ActiveSheetIndex, wb.Worksheets.Count - 1))];
        }

        static CellValue readValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return CellValue.FromObject(DateUtil.GetJavaDate(cell.NumericCellValue));
                    return CellValue.FromObject(cell.NumericCellValue);
                case CellType.String: return CellValue.FromObject(cell.StringCellValue);
                case CellType.Boolean: return CellValue.FromObject(cell.BooleanCellValue);
                case CellType.Error: return CellValue.Error(FormulaError.ForInt(cell.ErrorCellValue).String);
                default: return CellValue.Empty;
            }
        }

        static void readStyle(NpoiWorkbook src, ICellStyle cs, CellStyle s)
        {
            if (cs == null) return;
            s.NumberFormat = cs.GetDataFormatString() ?? "General";
            s.Horizontal = cs.Alignment == HorizontalAlignment.Left ? SpreadsheetHorizontalAlignment.Left : cs.Alignment == HorizontalAlignment.Center ? SpreadsheetHorizontalAlignment.Center :
                cs.Alignment == HorizontalAlignment.Right ? SpreadsheetHorizontalAlignment.Right : cs.Alignment == HorizontalAlignment.Justify ? SpreadsheetHorizontalAlignment.Justify : SpreadsheetHorizontalAlignment.General;
            s.Vertical = cs.VerticalAlignment == VerticalAlignment.Top ? SpreadsheetVerticalAlignment.Top : cs.VerticalAlignment == VerticalAlignment.Center ? SpreadsheetVerticalAlignment.Center : SpreadsheetVerticalAlignment.Bottom;
            s.WrapText = cs.WrapText;
            s.Indent = cs.Indention;
            s.Locked = cs.IsLocked;
            s.Hidden = cs.IsHidden;
            s.Left = border(cs.BorderLeft); s.Top = border(cs.BorderTop); s.Right = border(cs.BorderRight); s.Bottom = border(cs.BorderBottom);
            var f = cs.GetFont(src);
            if (f != null) { s.Bold = f.IsBold; s.Italic = f.IsItalic; s.FontSize = f.FontHeightInPoints; s.FontName = f.FontName; s.Underline = f.Underline != FontUnderlineType.None; }
            if (cs.FillPattern == FillPattern.SolidForeground)
            {
                byte[] rgb = null;
                if (cs is XSSFCellStyle xs) rgb = xs.FillForegroundXSSFColor?.RGB;
                else if (src is HSSFWorkbook hw) rgb = hw.GetCustomPalette().GetColor(cs.FillForegroundColor)?.RGB;
                if (rgb != null && rgb.Length >= 3) s.FillColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
            }
        }

        static BorderLineStyle border(BorderStyle b)
        {
            switch (b)
            {
                case BorderStyle.None: return BorderLineStyle.None;
                case BorderStyle.Thin: return BorderLineStyle.Thin;
                case BorderStyle.Medium: return BorderLineStyle.Medium;
                case BorderStyle.Dashed: return BorderLineStyle.Dashed;
                case BorderStyle.Dotted: return BorderLineStyle.Dotted;
                case BorderStyle.Thick: return BorderLineStyle.Thick;
                case BorderStyle.Double: return BorderLineStyle.Double;
                case BorderStyle.Hair: return BorderLineStyle.Hair;
                default: return BorderLineStyle.Thin;
            }
        }

        static BorderStyle border(BorderLineStyle b)
        {
            switch (b)
            {
                case BorderLineStyle.None: return BorderStyle.None;
                case BorderLineStyle.Thin: return BorderStyle.Thin;
                case BorderLineStyle.Medium: return BorderStyle.Medium;
                case BorderLineStyle.Dashed: return BorderStyle.Dashed;
                case BorderLineStyle.Dotted: return BorderStyle.Dotted;
                case BorderLineStyle.Thick: return BorderStyle.Thick;
                case BorderLineStyle.Double: return BorderStyle.Double;
                case BorderLineStyle.Hair: return BorderStyle.Hair;
                default: return BorderStyle.Thin;
            }
        }

        public static void Save(Workbook wb, Stream stream, DocumentFormat format)
        {
            // The separator is fixed: a comma for CSV and a tab for text. The file is written as
            // UTF-8 without a byte order mark, with CRLF line ends, from the active sheet's
            // displayed text. DevExpress instead takes the separator and encoding from its CSV and
            // text export options.
            if (format == DocumentFormat.Csv || format == DocumentFormat.Text) { saveText(wb, stream, format == DocumentFormat.Csv ? ',' : '\t'); return; }
            using (var ms = new MemoryStream())
            {
                var dst = toNpoi(wb, isBinary(format));
                evaluate(dst, (cell, type) => { });
                dst.Write(ms);
                var bytes = ms.ToArray();
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>Computes the workbook's formulas through NPOI and keeps their results as the cells' values.</summary>
        public static void Calculate(Workbook wb)
        {
            // Results come from NPOI's formula evaluator, run on a fresh NPOI copy of the
            // workbook, not from DevExpress's own calculation engine. A formula that NPOI cannot
            // compute keeps the cell's previous value, and no error is raised.
            evaluate(toNpoi(wb, false), (cell, type) => wb.Worksheets[cell.Sheet.SheetName].Peek(cell.RowIndex, cell.ColumnIndex).Value = readValue(cell, type));
        }

        /// <summary>Computes each formula cell of an NPOI workbook and hands the cell and its result type on; a formula NPOI cannot compute keeps its value.</summary>
        static void evaluate(NpoiWorkbook dst, Action<ICell, CellType> computed)
        {
            var evaluator = dst.GetCreationHelper().CreateFormulaEvaluator();
            for (int i = 0; i < dst.NumberOfSheets; i++)
                foreach (IRow row in dst.GetSheetAt(i))
                    foreach (var cell in row.Cells.Where(k => k.CellType == CellType.Formula))
                    {
                        CellType type;
                        try { type = evaluator.EvaluateFormulaCell(cell); }
                        catch (Exception) { continue; }
                        computed(cell, type);
                    }
        }

        /// <summary>The workbook as an NPOI workbook.</summary>
        static NpoiWorkbook toNpoi(Workbook wb, bool binary)
        {
            NpoiWorkbook dst = binary ? (NpoiWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            var styles = new Dictionary<string, ICellStyle>();
            var fonts = new Dictionary<string, IFont>();
            var dataFormat = dst.CreateDataFormat();
            foreach (var ws in wb.Worksheets) dst.CreateSheet(ws.Name);
            foreach (var ws in wb.Worksheets)
            {
                var sh = dst.GetSheet(ws.Name);
                foreach (var (r, c) in ws.AllKeys.OrderBy(k => k.Item1).ThenBy(k => k.Item2))
                {
                    var d = ws.Peek(r, c);
                    var row = sh.GetRow(r) ?? sh.CreateRow(r);
                    var cell = row.CreateCell(c);
                    var st = d.Style;
                    if (d.Value.IsDateTime && (st.NumberFormat == null || st.NumberFormat == "General"))
                    { st = st.Clone(); st.NumberFormat = d.Value.DateTimeValue.TimeOfDay == TimeSpan.Zero ? "yyyy-mm-dd" : "yyyy-mm-dd hh:mm"; }
                    cell.CellStyle = style(dst, styles, fonts, dataFormat, st);
                    writeValue(cell, d.Value);
                    if (d.Formula != null)
                    {
                        try { cell.SetCellFormula(d.Formula); }
                        catch (Exception) { cell.SetCellValue("=" + d.Formula); }
                    }
                }
                foreach (var m in ws.MergedCells)
                    sh.AddMergedRegion(new CellRangeAddress(m.TopRowIndex, m.BottomRowIndex, m.LeftColumnIndex, m.RightColumnIndex));
                foreach (var w in ws.ColumnWidths)
                    sh.SetColumnWidth(w.Key, (int)Math.Min(255 * 256, Math.Max(0, (w.Value - 5) / 7.0 * 256)));
                foreach (var h in ws.HiddenColumns) sh.SetColumnHidden(h, true);
                foreach (var h in ws.HiddenRows) (sh.GetRow(h) ?? sh.CreateRow(h)).ZeroHeight = true;
                if (ws.Comments.Count > 0)
                {
                    var drawing = sh.CreateDrawingPatriarch();
                    var helper = dst.GetCreationHelper();
                    foreach (var cm in ws.Comments)
                    {
                        int r, c;
                        if (!CellReference.TryParseCell(cm.Reference, out r, out c)) continue;
                        var anchor = helper.CreateClientAnchor();
                        anchor.Col1 = c + 1; anchor.Col2 = c + 4; anchor.Row1 = r; anchor.Row2 = r + 3;
                        var comment = drawing.CreateCellComment(anchor);
                        comment.String = helper.CreateRichTextString(cm.Text ?? "");
                        comment.Author = cm.Author ?? "";
                        var row = sh.GetRow(r) ?? sh.CreateRow(r);
                        (row.GetCell(c) ?? row.CreateCell(c)).CellComment = comment;
                    }
                }
                // A sheet marked protected but with an empty password is saved unprotected here,
                // and permission settings are not written. DevExpress also keeps protection that
                // has no password.
                if (ws.IsProtected && !string.IsNullOrEmpty(ws.ProtectionPassword)) sh.ProtectSheet(ws.ProtectionPassword);
                if (!ws.Visible) dst.SetSheetHidden(dst.GetSheetIndex(sh), NPOI.SS.UserModel.SheetState.Hidden);
            }
            int active = wb.Worksheets.IndexOf(wb.Worksheets.ActiveWorksheet);
            if (active >= 0) { dst.SetActiveSheet(active); dst.SetSelectedTab(active); }
            return dst;
        }

        static void writeValue(ICell cell, CellValue v)
        {
            switch (v.Type)
            {
                case CellValueType.Numeric: cell.SetCellValue(v.NumericValue); break;
                case CellValueType.DateTime: cell.SetCellValue(v.DateTimeValue); break;
                case CellValueType.Boolean: cell.SetCellValue(v.BooleanValue); break;
                case CellValueType.Text: cell.SetCellValue(v.TextValue); break;
                case CellValueType.Error: cell.SetCellErrorValue(FormulaError.ForString(v.ErrorValue).Code); break;
            }
        }

        static ICellStyle style(NpoiWorkbook dst, Dictionary<string, ICellStyle> cache, Dictionary<string, IFont> fonts, IDataFormat dataFormat, CellStyle s)
        {
            ICellStyle cs;
            if (cache.TryGetValue(s.Key, out cs)) return cs;
            cs = dst.CreateCellStyle();
            if (!string.IsNullOrEmpty(s.NumberFormat) && s.NumberFormat != "General") cs.DataFormat = dataFormat.GetFormat(s.NumberFormat);
            cs.Alignment = s.Horizontal == SpreadsheetHorizontalAlignment.Left ? HorizontalAlignment.Left : s.Horizontal == SpreadsheetHorizontalAlignment.Center ? HorizontalAlignment.Center :
                s.Horizontal == SpreadsheetHorizontalAlignment.Right ? HorizontalAlignment.Right : s.Horizontal == SpreadsheetHorizontalAlignment.Justify ? HorizontalAlignment.Justify : HorizontalAlignment.General;
            cs.VerticalAlignment = s.Vertical == SpreadsheetVerticalAlignment.Top ? VerticalAlignment.Top : s.Vertical == SpreadsheetVerticalAlignment.Center ? VerticalAlignment.Center : VerticalAlignment.Bottom;
            cs.WrapText = s.WrapText;
            cs.Indention = (short)s.Indent;
            cs.IsLocked = s.Locked;
            cs.IsHidden = s.Hidden;
            cs.BorderLeft = border(s.Left); cs.BorderTop = border(s.Top); cs.BorderRight = border(s.Right); cs.BorderBottom = border(s.Bottom);
            var fk = string.Join("|", s.Bold, s.Italic, s.Underline, s.FontSize, s.FontName);
            IFont f;
            if (!fonts.TryGetValue(fk, out f))
            {
                f = dst.CreateFont();
                f.IsBold = s.Bold; f.IsItalic = s.Italic; f.FontHeightInPoints = s.FontSize; f.FontName = s.FontName;
                if (s.Underline) f.Underline = FontUnderlineType.Single;
                fonts[fk] = f;
            }
            cs.SetFont(f);
            if (!s.FillColor.IsEmpty)
            {
                cs.FillPattern = FillPattern.SolidForeground;
                if (cs is XSSFCellStyle xs) xs.SetFillForegroundColor(new XSSFColor(new[] { s.FillColor.R, s.FillColor.G, s.FillColor.B }));
                else if (dst is HSSFWorkbook hw)
                {
                    var c = hw.GetCustomPalette().FindSimilarColor(s.FillColor.R, s.FillColor.G, s.FillColor.B);
                    if (c != null) cs.FillForegroundColor = c.Indexed;
                }
            }
            cache[s.Key] = cs;
            return cs;
        }

        static void loadText(Workbook wb, Stream stream, CsvImportOptions o)
        {
            string text;
            using (var reader = new StreamReader(stream, o.Encoding ?? Encoding.UTF8, o.AutoDetectEncoding || o.Encoding == null)) text = reader.ReadToEnd();
            var culture = o.Culture ?? wb.Options.Culture ?? CultureInfo.CurrentCulture;
            char sep = o.Delimiter != '\0' ? o.Delimiter : guessDelimiter(text);
            wb.Worksheets.Clear();
            var ws = wb.Worksheets.Add("Sheet1");
            int r = 0;
            foreach (var fields in splitRecords(text, sep))
            {
                for (int c = 0; c < fields.Count; c++)
                {
                    if (fields[c].Item1.Length == 0) continue;
                    ws.Data(r, c).Value = fields[c].Item2 || o.ValueTypeDetectMode == CsvValueTypeDetectModeNone ? CellValue.FromObject(fields[c].Item1) : detect(fields[c].Item1, culture);
                }
                r++;
            }
        }

        const XtraSpreadsheet.Import.CsvValueTypeDetectMode CsvValueTypeDetectModeNone = XtraSpreadsheet.Import.CsvValueTypeDetectMode.None;

        static char guessDelimiter(string text)
        {
            int nl = text.IndexOf('\n');
            var first = nl < 0 ? text : text.Substring(0, nl);
            var candidates = new[] { ';', ',', '\t', '|' };
            return candidates.OrderByDescending(ch => first.Count(x => x == ch)).First();
        }

        /// <summary>Records of (text, was quoted) fields; quotes may hold separators, doubled quotes and line breaks.</summary>
        static IEnumerable<List<Tuple<string, bool>>> splitRecords(string text, char sep)
        {
            var fields = new List<Tuple<string, bool>>();
            var sb = new StringBuilder();
            bool quoted = false, wasQuoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch == '"') { if (i + 1 < text.Length && text[i + 1] == '"') { sb.Append('"'); i++; } else quoted = false; }
                    else sb.Append(ch);
                }
                else if (ch == '"' && sb.Length == 0) { quoted = wasQuoted = true; }
                else if (ch == sep) { fields.Add(Tuple.Create(sb.ToString(), wasQuoted)); sb.Clear(); wasQuoted = false; }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    fields.Add(Tuple.Create(sb.ToString(), wasQuoted)); sb.Clear(); wasQuoted = false;
                    yield return fields;
                    fields = new List<Tuple<string, bool>>();
                }
                else sb.Append(ch);
            }
            if (sb.Length > 0 || fields.Count > 0) { fields.Add(Tuple.Create(sb.ToString(), wasQuoted)); yield return fields; }
        }

        static CellValue detect(string s, CultureInfo culture)
        {
            var t = s.Trim();
            double d;
            var digits = t.Count(char.IsDigit);
            if (digits > 0 && digits <= 15 && !(t.Length > 1 && t[0] == '0' && char.IsDigit(t[1])) &&
                double.TryParse(t, NumberStyles.Number, culture, out d)) return CellValue.FromObject(d);
            DateTime dt;
            if (digits >= 4 && (DateTime.TryParseExact(t, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "dd.MM.yyyy", "dd-MM-yyyy", "dd/MM/yyyy" }, culture, DateTimeStyles.None, out dt)
                || DateTime.TryParse(t, culture, DateTimeStyles.None, out dt))) return CellValue.FromObject(dt);
            return CellValue.FromObject(s);
        }

        static void saveText(Workbook wb, Stream stream, char sep)
        {
            var ws = wb.Worksheets.ActiveWorksheet;
            var used = ws.GetUsedRange();
            var w = new StreamWriter(stream, new UTF8Encoding(false));
            for (int r = used.TopRowIndex; r <= used.BottomRowIndex; r++)
            {
                var line = new List<string>();
                for (int c = used.LeftColumnIndex; c <= used.RightColumnIndex; c++)
                {
                    var v = ws.DisplayText(r, c);
                    if (v.IndexOfAny(new[] { sep, '"', '\n', '\r' }) >= 0) v = "\"" + v.Replace("\"", "\"\"") + "\"";
                    line.Add(v);
                }
                w.Write(string.Join(sep.ToString(), line));
                w.Write("\r\n");
            }
            w.Flush();
        }
    }
}
