// Stand-in for DevExpress Spreadsheet: in-memory worksheets of cells (value, formula, formats as plain properties), ranges, merges.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Spreadsheet
{
    /// <summary>The formats of one cell, kept as plain values.</summary>
    internal sealed class CellStyle
    {
        public string NumberFormat = "General";
        public SpreadsheetHorizontalAlignment Horizontal;
        public SpreadsheetVerticalAlignment Vertical = SpreadsheetVerticalAlignment.Bottom;
        public bool WrapText;
        public int Indent;
        public bool Bold, Italic, Underline;
        public double FontSize = 11;
        public string FontName = "Calibri";
        public Color FontColor = Color.Empty;
        public Color FillColor = Color.Empty;
        public BorderLineStyle Left, Top, Right, Bottom;
        public Color LeftColor = Color.Empty, TopColor = Color.Empty, RightColor = Color.Empty, BottomColor = Color.Empty;
        public bool Locked = true, Hidden;

        public CellStyle Clone() => (CellStyle)MemberwiseClone();

        public string Key => string.Join("|", NumberFormat, Horizontal, Vertical, WrapText, Indent, Bold, Italic, Underline, FontSize, FontName, FontColor.ToArgb(),
            FillColor.ToArgb(), Left, Top, Right, Bottom, LeftColor.ToArgb(), TopColor.ToArgb(), RightColor.ToArgb(), BottomColor.ToArgb(), Locked, Hidden);
    }

    internal sealed class CellData
    {
        public CellValue Value = CellValue.Empty;
        public string Formula;
        public CellStyle Style = new CellStyle();
        public object Tag;
        public bool IsBlank => Value.IsEmpty && Formula == null;
    }

    /// <summary>A1 references: column letters and 1-based rows to 0-based indexes and back.</summary>
    public static class CellReference
    {
        static readonly Regex cellRx = new Regex(@"^\$?([A-Za-z]{1,3})\$?(\d+)$");

        public static string ColumnName(int column)
        {
            var sb = new StringBuilder();
            for (int c = column + 1; c > 0; c = (c - 1) / 26) sb.Insert(0, (char)('A' + (c - 1) % 26));
            return sb.ToString();
        }

        public static int ColumnIndex(string letters)
        {
            int n = 0;
            foreach (var ch in letters.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n - 1;
        }

        public static bool TryParseCell(string reference, out int row, out int column)
        {
            var m = cellRx.Match(reference.Trim());
            row = column = -1;
            if (!m.Success) return false;
            column = ColumnIndex(m.Groups[1].Value);
            row = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) - 1;
            return true;
        }

        /// <summary>"B2", "B2:D5", "A:C" or "2:4" (a sheet name before '!' is ignored) to a rectangle.</summary>
        public static void ParseRange(string reference, out int top, out int left, out int bottom, out int right)
        {
            if (reference == null) throw new ArgumentNullException(nameof(reference));
            int bang = reference.LastIndexOf('!');
            if (bang >= 0) reference = reference.Substring(bang + 1);
            var parts = reference.Replace("$", "").Split(':');
            if (parts.Length == 1) parts = new[] { parts[0], parts[0] };
            if (TryParseCell(parts[0], out top, out left) && TryParseCell(parts[1], out bottom, out right)) { order(ref top, ref bottom); order(ref left, ref right); return; }
            if (Regex.IsMatch(parts[0], "^[A-Za-z]+$") && Regex.IsMatch(parts[1], "^[A-Za-z]+$"))
            { top = 0; bottom = Worksheet.MaxRows - 1; left = ColumnIndex(parts[0]); right = ColumnIndex(parts[1]); order(ref left, ref right); return; }
            if (Regex.IsMatch(parts[0], @"^\d+$") && Regex.IsMatch(parts[1], @"^\d+$"))
            { left = 0; right = Worksheet.MaxColumns - 1; top = int.Parse(parts[0]) - 1; bottom = int.Parse(parts[1]) - 1; order(ref top, ref bottom); return; }
            throw new ArgumentException("Not a cell reference: " + reference, nameof(reference));
        }

        static void order(ref int a, ref int b) { if (a > b) { var t = a; a = b; b = t; } }

        static readonly Regex formulaRef = new Regex(@"(?<![A-Za-z_\d\.""])(\$?)([A-Za-z]{1,3})(\$?)(\d+)(?![\d\(A-Za-z_])");

        /// <summary>Moves the rows (or columns) of the A1 references in a formula that lie at or past <paramref name="from"/> by <paramref name="by"/>.</summary>
        internal static string Shift(string formula, bool rows, int from, int by)
        {
            if (string.IsNullOrEmpty(formula)) return formula;
            var sb = new StringBuilder();
            bool inString = false;
            int last = 0;
            for (int i = 0; i <= formula.Length; i++)
            {
                if (i == formula.Length || formula[i] == '"')
                {
                    var seg = formula.Substring(last, i - last);
                    sb.Append(inString ? seg : formulaRef.Replace(seg, m =>
                    {
                        int col = ColumnIndex(m.Groups[2].Value), row = int.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture) - 1;
                        if (rows && row >= from) row = Math.Max(0, row + by);
                        if (!rows && col >= from) col = Math.Max(0, col + by);
                        return m.Groups[1].Value + ColumnName(col) + m.Groups[3].Value + (row + 1).ToString(CultureInfo.InvariantCulture);
                    }));
                    if (i < formula.Length) sb.Append('"');
                    inString = !inString;
                    last = i + 1;
                }
            }
            return sb.ToString();
        }
    }

    public class SpreadsheetFont
    {
        readonly Range range;
        internal SpreadsheetFont(Range range) { this.range = range; }
        public bool Bold { get { return range.FirstStyle.Bold; } set { range.SetStyle(s => s.Bold = value); } }
        public bool Italic { get { return range.FirstStyle.Italic; } set { range.SetStyle(s => s.Italic = value); } }
        public double Size { get { return range.FirstStyle.FontSize; } set { range.SetStyle(s => s.FontSize = value); } }
        public string Name { get { return range.FirstStyle.FontName; } set { range.SetStyle(s => s.FontName = value); } }
        public Color Color { get { return range.FirstStyle.FontColor; } set { range.SetStyle(s => s.FontColor = value); } }
        public bool Underline { get { return range.FirstStyle.Underline; } set { range.SetStyle(s => s.Underline = value); } }
    }

    public class Alignment
    {
        readonly Range range;
        internal Alignment(Range range) { this.range = range; }
        public SpreadsheetHorizontalAlignment Horizontal { get { return range.FirstStyle.Horizontal; } set { range.SetStyle(s => s.Horizontal = value); } }
        public SpreadsheetVerticalAlignment Vertical { get { return range.FirstStyle.Vertical; } set { range.SetStyle(s => s.Vertical = value); } }
        public bool WrapText { get { return range.FirstStyle.WrapText; } set { range.SetStyle(s => s.WrapText = value); } }
        public int Indent { get { return range.FirstStyle.Indent; } set { range.SetStyle(s => s.Indent = value); } }
    }

    public class Fill
    {
        readonly Range range;
        internal Fill(Range range) { this.range = range; }
        public Color BackgroundColor { get { return range.FirstStyle.FillColor; } set { range.SetStyle(s => s.FillColor = value); } }
        /// <summary>
        /// The setter acts only on None, which clears the fill colour; any other pattern is
        /// ignored, and the getter reports Solid exactly when a fill colour is set. DevExpress
        /// stores the pattern that is assigned.
        /// </summary>
        public PatternType PatternType { get { return range.FirstStyle.FillColor.IsEmpty ? PatternType.None : PatternType.Solid; } set { if (value == PatternType.None) BackgroundColor = Color.Empty; } }
    }

    public class Protection
    {
        readonly Range range;
        internal Protection(Range range) { this.range = range; }
        public bool Locked { get { return range.FirstStyle.Locked; } set { range.SetStyle(s => s.Locked = value); } }
        public bool Hidden { get { return range.FirstStyle.Hidden; } set { range.SetStyle(s => s.Hidden = value); } }
    }

    /// <summary>One edge kind of a range's borders: which cells it touches depends on the kind.</summary>
    public class Border
    {
        readonly Range range;
        readonly string kind;
        internal Border(Range range, string kind) { this.range = range; this.kind = kind; }

        void apply(Action<CellStyle, bool, bool, bool, bool> act)
        {
            foreach (var (r, c) in range.Positions())
                range.Worksheet.SetStyle(r, c, s => act(s, c == range.LeftColumnIndex, r == range.TopRowIndex, c == range.RightColumnIndex, r == range.BottomRowIndex));
        }

        public BorderLineStyle LineStyle
        {
            get
            {
                var s = range.FirstStyle;
                switch (kind) { case "L": return s.Left; case "T": return s.Top; case "R": return s.Right; case "B": return s.Bottom; case "IV": return s.Right; case "IH": return s.Bottom; default: return s.Top; }
            }
            set
            {
                switch (kind)
                {
                    case "L": apply((s, l, t, r, b) => { if (l) s.Left = value; }); break;
                    case "T": apply((s, l, t, r, b) => { if (t) s.Top = value; }); break;
                    case "R": apply((s, l, t, r, b) => { if (r) s.Right = value; }); break;
                    case "B": apply((s, l, t, r, b) => { if (b) s.Bottom = value; }); break;
                    case "IV": apply((s, l, t, r, b) => { if (!l) s.Left = value; if (!r) s.Right = value; }); break;
                    case "IH": apply((s, l, t, r, b) => { if (!t) s.Top = value; if (!b) s.Bottom = value; }); break;
                    default: apply((s, l, t, r, b) => { s.Left = s.Top = s.Right = s.Bottom = value; }); break;
                }
            }
        }

        public Color Color
        {
            // Gives the first cell's top colour whatever the edge kind, unlike DevExpress, where
            // each border reports the colour of its own edge.
            get { return range.FirstStyle.TopColor; }
            set
            {
                switch (kind)
                {
                    case "L": apply((s, l, t, r, b) => { if (l) s.LeftColor = value; }); break;
                    case "T": apply((s, l, t, r, b) => { if (t) s.TopColor = value; }); break;
                    case "R": apply((s, l, t, r, b) => { if (r) s.RightColor = value; }); break;
                    case "B": apply((s, l, t, r, b) => { if (b) s.BottomColor = value; }); break;
                    // The inside-vertical and inside-horizontal kinds also reach this branch, so
                    // their colour goes onto all four edges of every cell of the range, outer
                    // edges included; in DevExpress, setting an inside border's colour changes
                    // only the inner edges.
                    default: apply((s, l, t, r, b) => { s.LeftColor = s.TopColor = s.RightColor = s.BottomColor = value; }); break;
                }
            }
        }
    }

    public class Borders
    {
        internal Borders(Range range)
        {
            LeftBorder = new Border(range, "L"); TopBorder = new Border(range, "T"); RightBorder = new Border(range, "R"); BottomBorder = new Border(range, "B");
            InsideVerticalBorders = new Border(range, "IV"); InsideHorizontalBorders = new Border(range, "IH"); all = new Border(range, "A");
        }
        readonly Border all;
        public Border LeftBorder { get; }
        public Border TopBorder { get; }
        public Border RightBorder { get; }
        public Border BottomBorder { get; }
        public Border InsideVerticalBorders { get; }
        public Border InsideHorizontalBorders { get; }
        public void SetAllBorders(Color color, BorderLineStyle style) { all.LineStyle = style; all.Color = color; }
        public void SetOutsideBorders(Color color, BorderLineStyle style)
        {
            foreach (var b in new[] { LeftBorder, TopBorder, RightBorder, BottomBorder }) { b.LineStyle = style; b.Color = color; }
        }
    }

    /// <summary>A rectangle of cells on a worksheet.</summary>
    public class Range : IEnumerable<Cell>
    {
        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            Worksheet = sheet; TopRowIndex = top; LeftColumnIndex = left; BottomRowIndex = bottom; RightColumnIndex = right;
        }

        public Worksheet Worksheet { get; }
        public int TopRowIndex { get; private set; }
        public int LeftColumnIndex { get; private set; }
        public int BottomRowIndex { get; private set; }
        public int RightColumnIndex { get; private set; }
        public int RowCount => BottomRowIndex - TopRowIndex + 1;
        public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;
        internal bool IsEntireSheet => TopRowIndex == 0 && LeftColumnIndex == 0 && BottomRowIndex == Worksheet.MaxRows - 1 && RightColumnIndex == Worksheet.MaxColumns - 1;

        /// <summary>The cell at this offset from the range's top-left corner.</summary>
        public Cell this[int rowOffset, int columnOffset] => Worksheet.GetCell(TopRowIndex + rowOffset, LeftColumnIndex + columnOffset);
        /// <summary>The cell at this position, counting row by row.</summary>
        public Cell this[int position] => this[position / ColumnCount, position % ColumnCount];

        /// <summary>Positions of the range that hold data (all of them for a small range).</summary>
        internal IEnumerable<(int, int)> Positions()
        {
            long size = (long)RowCount * ColumnCount;
            // A range of more than 100000 cells yields only the positions that already hold data.
            // Enumerating such a range, or setting its formats, values or tags, therefore skips
            // empty cells, whereas DevExpress covers every cell of the range.
            if (size <= 100000)
            {
                for (int r = TopRowIndex; r <= BottomRowIndex; r++)
                    for (int c = LeftColumnIndex; c <= RightColumnIndex; c++) yield return (r, c);
                yield break;
            }
            foreach (var k in Worksheet.Keys.Where(k => k.Item1 >= TopRowIndex && k.Item1 <= BottomRowIndex && k.Item2 >= LeftColumnIndex && k.Item2 <= RightColumnIndex).ToList())
                yield return k;
        }

        internal CellStyle FirstStyle => Worksheet.Peek(TopRowIndex, LeftColumnIndex)?.Style ?? Worksheet.StyleOf(TopRowIndex, LeftColumnIndex);
        internal void SetStyle(Action<CellStyle> act) { foreach (var (r, c) in Positions()) Worksheet.SetStyle(r, c, act); Worksheet.Touch(); }

        public CellValue Value
        {
            get { var d = Worksheet.Peek(TopRowIndex, LeftColumnIndex); if (d?.Formula != null) Worksheet.Workbook?.Calculate(); return d?.Value ?? CellValue.Empty; }
            set
            {
                foreach (var (r, c) in Positions()) { var d = Worksheet.Data(r, c); d.Value = value ?? CellValue.Empty; d.Formula = null; }
                Worksheet.Touch();
            }
        }

        public string Formula
        {
            get { var d = Worksheet.Peek(TopRowIndex, LeftColumnIndex); return d?.Formula != null ? "=" + d.Formula : d?.Value.ToString(CultureInfo.InvariantCulture) ?? string.Empty; }
            set
            {
                foreach (var (r, c) in Positions())
                {
                    var d = Worksheet.Data(r, c);
                    if (value != null && value.StartsWith("=")) { d.Formula = value.Substring(1); d.Value = CellValue.Empty; }
                    else if (!string.IsNullOrEmpty(value) && value.IndexOfAny(new[] { '/', '*', '+', '(', ':' }) > 0 && !value.Contains(" ")) { d.Formula = value; d.Value = CellValue.Empty; }
                    else { d.Formula = null; d.Value = CellValue.FromObject(value); }
                }
                Worksheet.Touch();
            }
        }

        public bool HasFormula => Worksheet.Peek(TopRowIndex, LeftColumnIndex)?.Formula != null;
        /// <summary>
        /// Always false in this stub, since no array formula can be stored here; in DevExpress this
        /// reports whether the cell holds an array formula.
        /// </summary>
        public bool HasArrayFormula => false;
        public string NumberFormat { get { return FirstStyle.NumberFormat; } set { SetStyle(s => s.NumberFormat = value ?? "General"); } }
        public object Tag
        {
            get { return Worksheet.Peek(TopRowIndex, LeftColumnIndex)?.Tag; }
            set { foreach (var (r, c) in Positions()) Worksheet.Data(r, c).Tag = value; }
        }
        public string DisplayText => Worksheet.DisplayText(TopRowIndex, LeftColumnIndex);
        public SpreadsheetFont Font => new SpreadsheetFont(this);
        public Alignment Alignment => new Alignment(this);
        public Fill Fill => new Fill(this);
        public Borders Borders => new Borders(this);
        public Protection Protection => new Protection(this);
        public Color FillColor { get { return Fill.BackgroundColor; } set { Fill.BackgroundColor = value == Color.Transparent ? Color.Empty : value; } }
        /// <summary>
        /// The setter changes at most 10001 rows, from the top row on, and leaves the rest of a
        /// taller range untouched; DevExpress sets the height of every row in the range.
        /// </summary>
        public double RowHeight { get { return Worksheet.Rows[TopRowIndex].Height; } set { for (int r = TopRowIndex; r <= Math.Min(BottomRowIndex, TopRowIndex + 10000); r++) Worksheet.RowHeights[r] = value; Worksheet.Touch(); } }
        /// <summary>Lets the rows take the height their content needs (forgets set heights).</summary>
        public void AutoFitRows() { foreach (var r in Worksheet.RowHeights.Keys.Where(r => r >= TopRowIndex && r <= BottomRowIndex).ToList()) Worksheet.RowHeights.Remove(r); Worksheet.Touch(); }
        public void ClearComments() { foreach (var c in Worksheet.Comments.GetComments(this)) Worksheet.Comments.Remove(c); }
        public bool IsMerged => Worksheet.MergedCells.Any(m => m.Intersects(this));

        public bool Intersects(Range other) => other != null && other.Worksheet == Worksheet &&
            other.LeftColumnIndex <= RightColumnIndex && other.RightColumnIndex >= LeftColumnIndex && other.TopRowIndex <= BottomRowIndex && other.BottomRowIndex >= TopRowIndex;

        public string GetReferenceA1() => GetReferenceA1(false);
        string GetReferenceA1(bool absolute)
        {
            string d = absolute ? "$" : "";
            string a = d + CellReference.ColumnName(LeftColumnIndex) + d + (TopRowIndex + 1);
            if (RowCount == 1 && ColumnCount == 1) return a;
            return a + ":" + d + CellReference.ColumnName(RightColumnIndex) + d + (BottomRowIndex + 1);
        }
        public Range GetRangeWithAbsoluteReference() => new Range(Worksheet, TopRowIndex, LeftColumnIndex, BottomRowIndex, RightColumnIndex) { absolute = true };
        bool absolute;
        internal string ReferenceForFormula => (Worksheet != null ? "'" + Worksheet.Name.Replace("'", "''") + "'!" : "") + GetReferenceA1(absolute);

        /// <summary>Inserts cells the size of this range, moving the cells below (or to the right, or whole rows/columns) away.</summary>
        public void Insert(InsertCellsMode mode)
        {
            switch (mode)
            {
                case InsertCellsMode.EntireRow: Worksheet.ShiftRows(TopRowIndex, RowCount, 0, Worksheet.MaxColumns - 1); break;
                case InsertCellsMode.ShiftCellsDown: Worksheet.ShiftRows(TopRowIndex, RowCount, LeftColumnIndex, RightColumnIndex); break;
                case InsertCellsMode.EntireColumn: Worksheet.ShiftColumns(LeftColumnIndex, ColumnCount, 0, Worksheet.MaxRows - 1); break;
                case InsertCellsMode.ShiftCellsRight: Worksheet.ShiftColumns(LeftColumnIndex, ColumnCount, TopRowIndex, BottomRowIndex); break;
            }
        }

        /// <summary>Deletes the cells of this range, moving the cells below up (or from the right, left).</summary>
        public void Delete(DeleteMode mode)
        {
            switch (mode)
            {
                case DeleteMode.EntireRow: Worksheet.ShiftRows(TopRowIndex, -RowCount, 0, Worksheet.MaxColumns - 1); break;
                case DeleteMode.ShiftCellsUp: Worksheet.ShiftRows(TopRowIndex, -RowCount, LeftColumnIndex, RightColumnIndex); break;
                case DeleteMode.EntireColumn: Worksheet.ShiftColumns(LeftColumnIndex, -ColumnCount, 0, Worksheet.MaxRows - 1); break;
                case DeleteMode.ShiftCellsLeft: Worksheet.ShiftColumns(LeftColumnIndex, -ColumnCount, TopRowIndex, BottomRowIndex); break;
            }
        }

        public void Select() => Worksheet.Selection = this;

        /// <summary>Copies values, formulas and formats of <paramref name="source"/> here (top-left corners aligned).</summary>
        public void CopyFrom(Range source)
        {
            if (source == null) return;
            var copies = source.Worksheet.Keys.Where(k => k.Item1 >= source.TopRowIndex && k.Item1 <= source.BottomRowIndex && k.Item2 >= source.LeftColumnIndex && k.Item2 <= source.RightColumnIndex)
                .Select(k => (k.Item1 - source.TopRowIndex, k.Item2 - source.LeftColumnIndex, source.Worksheet.Peek(k.Item1, k.Item2))).ToList();
            foreach (var (dr, dc, d) in copies)
            {
                var t = Worksheet.Data(TopRowIndex + dr, LeftColumnIndex + dc);
                t.Value = d.Value; t.Formula = d.Formula; t.Style = d.Style.Clone(); t.Tag = d.Tag;
            }
            Worksheet.Touch();
        }

        public void Clear() => Worksheet.Clear(this);
        public void ClearContents() { foreach (var (r, c) in Positions().ToList()) { var d = Worksheet.Peek(r, c); if (d != null) { d.Value = CellValue.Empty; d.Formula = null; } } Worksheet.Touch(); }

        public IEnumerator<Cell> GetEnumerator()
        {
            foreach (var (r, c) in Positions()) yield return Worksheet.GetCell(r, c);
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString() => GetReferenceA1();
    }

    public class Cell : Range
    {
        internal Cell(Worksheet sheet, int row, int column) : base(sheet, row, column, row, column) { }
        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;
    }

    /// <summary>All cells of a worksheet, by A1 reference or by row and column.</summary>
    public class CellCollection : Range
    {
        internal CellCollection(Worksheet sheet) : base(sheet, 0, 0, Worksheet.MaxRows - 1, Worksheet.MaxColumns - 1) { }
        public Cell this[string reference]
        {
            get
            {
                int t, l, b, r;
                CellReference.ParseRange(reference, out t, out l, out b, out r);
                return Worksheet.GetCell(t, l);
            }
        }
        public void BeginUpdate() => Worksheet.Workbook?.BeginUpdate();
        public void EndUpdate() => Worksheet.Workbook?.EndUpdate();
    }

    /// <summary>Worksheet.Range["A1:B2"].</summary>
    public class RangeProvider
    {
        readonly Worksheet sheet;
        internal RangeProvider(Worksheet sheet) { this.sheet = sheet; }
        public Range this[string reference] => sheet[reference];
        public Range FromLTRB(int left, int top, int right, int bottom) => new Range(sheet, top, left, bottom, right);
    }

    public class Column : Range
    {
        internal Column(Worksheet sheet, int index) : base(sheet, 0, index, Worksheet.MaxRows - 1, index) { }
        public int Index => LeftColumnIndex;
        public bool Visible { get { return !Worksheet.HiddenColumns.Contains(Index); } set { if (value) Worksheet.HiddenColumns.Remove(Index); else Worksheet.HiddenColumns.Add(Index); Worksheet.Touch(); } }
        public double WidthInPixels { get { double w; return Worksheet.ColumnWidths.TryGetValue(Index, out w) ? w : 64; } set { Worksheet.ColumnWidths[Index] = value; Worksheet.Touch(); } }
        public double WidthInCharacters { get { return WidthInPixels / 7.0; } set { WidthInPixels = value * 7.0; } }
        public double Width { get { return WidthInPixels; } set { WidthInPixels = value; } }
        public void AutoFit() => Worksheet.AutoFitColumn(Index);
    }

    public class Row : Range
    {
        internal Row(Worksheet sheet, int index) : base(sheet, index, 0, index, Worksheet.MaxColumns - 1) { }
        public int Index => TopRowIndex;
        public bool Visible { get { return !Worksheet.HiddenRows.Contains(Index); } set { if (value) Worksheet.HiddenRows.Remove(Index); else Worksheet.HiddenRows.Add(Index); Worksheet.Touch(); } }
        public double Height { get { double h; return Worksheet.RowHeights.TryGetValue(Index, out h) ? h : 20; } set { Worksheet.RowHeights[Index] = value; Worksheet.Touch(); } }
        /// <summary>
        /// Empty body: the row keeps its height. DevExpress's Row.AutoFit fits the height to the
        /// content.
        /// </summary>
        public void AutoFit() { }
    }

    public class ColumnCollection
    {
        readonly Worksheet sheet;
        internal ColumnCollection(Worksheet sheet) { this.sheet = sheet; }
        public Column this[int index] => new Column(sheet, index);
        public Column this[string letters] => new Column(sheet, CellReference.ColumnIndex(letters));
        public int LastUsedIndex => sheet.Keys.Any() ? sheet.Keys.Max(k => k.Item2) : -1;
        public void AutoFit(int first, int last) { for (int i = first; i <= last; i++) sheet.AutoFitColumn(i); }
        public void Insert(int index, int count = 1) => sheet.ShiftColumns(index, count, 0, Worksheet.MaxRows - 1);
        public void Remove(int index, int count = 1) => sheet.ShiftColumns(index, -count, 0, Worksheet.MaxRows - 1);
    }

    public class RowCollection
    {
        readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }
        public Row this[int index] => new Row(sheet, index);
        public int LastUsedIndex => sheet.Keys.Any() ? sheet.Keys.Max(k => k.Item1) : -1;
        /// <summary>
        /// Empty body: no row height changes. In DevExpress this fits each row from first to last
        /// to its content.
        /// </summary>
        public void AutoFit(int first, int last) { }
        public void Insert(int index, int count = 1) => sheet.ShiftRows(index, count, 0, Worksheet.MaxColumns - 1);
        public void Remove(int index, int count = 1) => sheet.ShiftRows(index, -count, 0, Worksheet.MaxColumns - 1);
    }

    public class Comment
    {
        internal Comment(Cell cell, string author, string text) { Reference = cell.GetReferenceA1(); Author = author; Text = text; }
        public string Reference { get; }
        public string Author { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class CommentCollection : List<Comment>
    {
        public Comment Add(Cell cell, string author, string text)
        {
            RemoveAll(c => c.Reference == cell.GetReferenceA1());
            var c2 = new Comment(cell, author, text);
            Add(c2);
            return c2;
        }
        public IList<Comment> GetComments(Range range) => this.Where(c => { int r, col; return CellReference.TryParseCell(c.Reference, out r, out col) && r >= range.TopRowIndex && r <= range.BottomRowIndex && col >= range.LeftColumnIndex && col <= range.RightColumnIndex; }).ToList();
    }

    public class WorksheetView
    {
        public bool ShowGridlines { get; set; } = true;
        public bool ShowHeadings { get; set; } = true;
        public float Zoom { get; set; } = 100;
    }

    public enum DataValidationType { AnyValue, WholeNumber, Decimal, List, Date, Time, TextLength, Custom }

    /// <summary>A rule's value: a literal, or a list taken from a range.</summary>
    public class ValueObject
    {
        ValueObject() { }
        public Range Range { get; private set; }
        public string Text { get; private set; }
        public static ValueObject FromRange(Range range) => new ValueObject { Range = range };
        public static ValueObject FromString(string text) => new ValueObject { Text = text };
        public override string ToString() => Range != null ? "=" + Range.ReferenceForFormula : Text;
    }

    public class DataValidation
    {
        internal DataValidation(Range range, DataValidationType type, ValueObject criteria) { Range = range; ValidationType = type; Criteria = criteria; }
        public Range Range { get; }
        public DataValidationType ValidationType { get; }
        public ValueObject Criteria { get; }
        public bool ShowErrorMessage { get; set; } = true;
        public string ErrorMessage { get; set; }
        public string ErrorTitle { get; set; }

        /// <summary>Whether a value passes a list rule (other rules let all values pass).</summary>
        public bool IsValid(CellValue value)
        {
            if (ValidationType != DataValidationType.List || value == null || value.IsEmpty) return true;
            IEnumerable<string> allowed = Criteria.Range != null ? Criteria.Range.Select(c => c.Value.ToString()) : (Criteria.Text ?? "").Split(',');
            return allowed.Contains(value.ToString());
        }
    }

    public class DataValidationCollection : List<DataValidation>
    {
        public DataValidation Add(Range range, DataValidationType type, ValueObject criteria)
        {
            var v = new DataValidation(range, type, criteria);
            Add(v);
            return v;
        }
        public IList<DataValidation> GetDataValidations(Cell cell) => this.Where(v => v.Range.Intersects(cell)).ToList();
    }
}
