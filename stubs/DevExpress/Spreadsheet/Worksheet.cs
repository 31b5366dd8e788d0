// Stand-in for DevExpress Spreadsheet: a worksheet (its cells, merges, column widths, comments, protection) and the sheet list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Spreadsheet.Charts;

namespace DevExpress.Spreadsheet
{
    public class Worksheet
    {
        internal const int MaxRows = 1048576, MaxColumns = 16384;
        readonly Dictionary<(int, int), CellData> cells = new Dictionary<(int, int), CellData>();
        Range selection;

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook; Name = name;
            Cells = new CellCollection(this);
            Range = new RangeProvider(this);
            Columns = new ColumnCollection(this);
            Rows = new RowCollection(this);
        }

        public Workbook Workbook { get; }

        /// <summary>Takes the contents of a sheet read into another workbook.</summary>
        internal void TakeFrom(Worksheet other)
        {
            foreach (var kv in other.cells) cells[kv.Key] = kv.Value;
            foreach (var m in other.MergedCells) MergedCells.Add(new Range(this, m.TopRowIndex, m.LeftColumnIndex, m.BottomRowIndex, m.RightColumnIndex));
            foreach (var w in other.ColumnWidths) ColumnWidths[w.Key] = w.Value;
            HiddenColumns.UnionWith(other.HiddenColumns);
            HiddenRows.UnionWith(other.HiddenRows);
            Comments.AddRange(other.Comments);
            Visible = other.Visible;
        }
        public string Name { get; set; }
        public int Index => Workbook?.Worksheets.IndexOf(this) ?? 0;
        public CellCollection Cells { get; }
        public RangeProvider Range { get; }
        public ColumnCollection Columns { get; }
        public RowCollection Rows { get; }
        public CommentCollection Comments { get; } = new CommentCollection();
        public ChartCollection Charts { get; } = new ChartCollection();
        public DataValidationCollection DataValidations { get; } = new DataValidationCollection();
        public WorksheetView ActiveView { get; } = new WorksheetView();
        public TableCollection Tables { get; } = new TableCollection();
        public HyperlinkCollection Hyperlinks { get; } = new HyperlinkCollection();
        public ConditionalFormattingCollection ConditionalFormattings { get; } = new ConditionalFormattingCollection();
        /// <summary>Rows kept in view when scrolling (the index of the last frozen row), -1 for none.</summary>
        public int FrozenRows { get; private set; } = -1;
        public void FreezeRows(int rowOffset) { FrozenRows = rowOffset; Touch(); }
        public void UnfreezePanes() { FrozenRows = -1; Touch(); }
        public Range PrintRange { get; private set; }
        public void SetPrintRange(Range range) { PrintRange = range; }
        public bool Visible { get; set; } = true;
        public bool IsProtected { get; private set; }
        public WorksheetProtectionPermissions ProtectionPermissions { get; private set; }
        internal string ProtectionPassword { get; private set; }
        internal List<Range> MergedCells { get; } = new List<Range>();
        internal Dictionary<int, double> ColumnWidths { get; } = new Dictionary<int, double>();
        internal HashSet<int> HiddenColumns { get; } = new HashSet<int>();
        internal Dictionary<int, double> RowHeights { get; } = new Dictionary<int, double>();
        internal HashSet<int> HiddenRows { get; } = new HashSet<int>();
        internal IEnumerable<(int, int)> AllKeys => cells.Keys;
        internal IEnumerable<(int, int)> Keys => cells.Where(kv => !kv.Value.IsBlank).Select(kv => kv.Key);

        public Range this[string reference]
        {
            get
            {
                int t, l, b, r;
                CellReference.ParseRange(reference, out t, out l, out b, out r);
                return t == b && l == r ? GetCell(t, l) : new Range(this, t, l, b, r);
            }
        }

        public Cell this[int row, int column] => GetCell(row, column);

        public Range Selection
        {
            get { return selection ?? GetCell(0, 0); }
            set { selection = value; Workbook?.OnSelectionChanged(this); }
        }
        public Range SelectedCell => GetCell(Selection.TopRowIndex, Selection.LeftColumnIndex);

        internal Cell GetCell(int row, int column)
        {
            if (row < 0 || column < 0 || row >= MaxRows || column >= MaxColumns) throw new ArgumentOutOfRangeException(row < 0 || row >= MaxRows ? nameof(row) : nameof(column));
            return new Cell(this, row, column);
        }

        internal CellData Peek(int row, int column) { CellData d; return cells.TryGetValue((row, column), out d) ? d : null; }
        internal CellData Data(int row, int column)
        {
            CellData d;
            if (!cells.TryGetValue((row, column), out d)) { d = new CellData { Style = StyleOf(row, column) }; cells[(row, column)] = d; }
            return d;
        }
        internal CellStyle StyleOf(int row, int column) => Peek(row, column)?.Style.Clone() ?? new CellStyle();
        internal void SetStyle(int row, int column, Action<CellStyle> act) => act(Data(row, column).Style);
        internal void Touch() => Workbook?.OnContentChanged();

        /// <summary>The range from A1 (or the first used cell) to the last cell holding data; A1 when the sheet is empty.</summary>
        public Range GetUsedRange()
        {
            var keys = cells.Where(kv => !kv.Value.IsBlank || kv.Value.Style.Key != new CellStyle().Key).Select(kv => kv.Key).ToList();
            if (keys.Count == 0) return GetCell(0, 0);
            return new Range(this, keys.Min(k => k.Item1), keys.Min(k => k.Item2), keys.Max(k => k.Item1), keys.Max(k => k.Item2));
        }

        /// <summary>The range of cells holding values or formulas.</summary>
        public Range GetDataRange()
        {
            var keys = Keys.ToList();
            if (keys.Count == 0) return GetCell(0, 0);
            return new Range(this, keys.Min(k => k.Item1), keys.Min(k => k.Item2), keys.Max(k => k.Item1), keys.Max(k => k.Item2));
        }

        public void MergeCells(Range range)
        {
            if (range == null || (range.RowCount == 1 && range.ColumnCount == 1)) return;
            MergedCells.RemoveAll(m => m.Intersects(range));
            MergedCells.Add(new Range(this, range.TopRowIndex, range.LeftColumnIndex, range.BottomRowIndex, range.RightColumnIndex));
            Touch();
        }

        public void UnMergeCells(Range range) { MergedCells.RemoveAll(m => m.Intersects(range)); Touch(); }
        public IList<Range> GetMergedRanges() => MergedCells.ToList();

        public void Clear(Range range)
        {
            if (range == null) return;
            foreach (var k in cells.Keys.Where(k => k.Item1 >= range.TopRowIndex && k.Item1 <= range.BottomRowIndex && k.Item2 >= range.LeftColumnIndex && k.Item2 <= range.RightColumnIndex).ToList())
                cells.Remove(k);
            MergedCells.RemoveAll(m => m.Intersects(range));
            Touch();
        }

        public void Protect(string password, WorksheetProtectionPermissions permissions) { IsProtected = true; ProtectionPassword = password; ProtectionPermissions = permissions; }
        public bool Unprotect(string password)
        {
            if (!IsProtected) return true;
            if ((ProtectionPassword ?? "") != (password ?? "")) return false;
            IsProtected = false; ProtectionPassword = null;
            return true;
        }

        /// <summary>Moves rows at or below <paramref name="at"/> by <paramref name="by"/> (negative: deletes), within the given columns.</summary>
        internal void ShiftRows(int at, int by, int firstColumn, int lastColumn)
        {
            if (by == 0) return;
            var moved = cells.Where(kv => kv.Key.Item1 >= at && kv.Key.Item2 >= firstColumn && kv.Key.Item2 <= lastColumn).ToList();
            foreach (var kv in moved) cells.Remove(kv.Key);
            foreach (var kv in moved)
            {
                int nr = kv.Key.Item1 + by;
                if (by < 0 && kv.Key.Item1 < at - by) continue;
                if (nr < MaxRows) cells[(nr, kv.Key.Item2)] = kv.Value;
            }
            bool whole = firstColumn == 0 && lastColumn == MaxColumns - 1;
            if (whole)
            {
                foreach (var d in cells.Values.Where(d => d.Formula != null)) d.Formula = CellReference.Shift(d.Formula, true, by < 0 ? at - by : at, by);
                for (int i = 0; i < MergedCells.Count; i++)
                {
                    var m = MergedCells[i];
                    if (by < 0 && m.TopRowIndex >= at && m.BottomRowIndex < at - by) { MergedCells.RemoveAt(i--); continue; }
                    int t = m.TopRowIndex >= at ? Math.Max(at, m.TopRowIndex + by) : m.TopRowIndex;
                    int b = m.BottomRowIndex >= at ? Math.Max(t, m.BottomRowIndex + by) : m.BottomRowIndex;
                    MergedCells[i] = new Range(this, t, m.LeftColumnIndex, b, m.RightColumnIndex);
                }
            }
            Touch();
        }

        internal void ShiftColumns(int at, int by, int firstRow, int lastRow)
        {
            if (by == 0) return;
            var moved = cells.Where(kv => kv.Key.Item2 >= at && kv.Key.Item1 >= firstRow && kv.Key.Item1 <= lastRow).ToList();
            foreach (var kv in moved) cells.Remove(kv.Key);
            foreach (var kv in moved)
            {
                int nc = kv.Key.Item2 + by;
                if (by < 0 && kv.Key.Item2 < at - by) continue;
                if (nc < MaxColumns) cells[(kv.Key.Item1, nc)] = kv.Value;
            }
            bool whole = firstRow == 0 && lastRow == MaxRows - 1;
            if (whole)
            {
                foreach (var d in cells.Values.Where(d => d.Formula != null)) d.Formula = CellReference.Shift(d.Formula, false, by < 0 ? at - by : at, by);
                var widths = ColumnWidths.ToList(); ColumnWidths.Clear();
                foreach (var w in widths) if (w.Key < at) ColumnWidths[w.Key] = w.Value; else if (w.Key + by >= at) ColumnWidths[w.Key + by] = w.Value;
                var hidden = HiddenColumns.ToList(); HiddenColumns.Clear();
                foreach (var h in hidden) if (h < at) HiddenColumns.Add(h); else if (h + by >= at) HiddenColumns.Add(h + by);
                for (int i = 0; i < MergedCells.Count; i++)
                {
                    var m = MergedCells[i];
                    if (by < 0 && m.LeftColumnIndex >= at && m.RightColumnIndex < at - by) { MergedCells.RemoveAt(i--); continue; }
                    int l = m.LeftColumnIndex >= at ? Math.Max(at, m.LeftColumnIndex + by) : m.LeftColumnIndex;
                    int r = m.RightColumnIndex >= at ? Math.Max(l, m.RightColumnIndex + by) : m.RightColumnIndex;
                    MergedCells[i] = new Range(this, m.TopRowIndex, l, m.BottomRowIndex, r);
                }
            }
            Touch();
        }

        internal void AutoFitColumn(int column)
        {
            int longest = cells.Where(kv => kv.Key.Item2 == column && !kv.Value.IsBlank).Select(kv => DisplayText(kv.Key.Item1, column).Length).DefaultIfEmpty(0).Max();
            // Width is estimated from the character count of the longest display text, 7 per
            // character plus 10 and clamped to 20–600 (12 characters give 94), not measured with
            // the cell font as DevExpress does.
            ColumnWidths[column] = Math.Max(20, Math.Min(600, longest * 7 + 10));
            Touch();
        }

        /// <summary>The value as text, using the cell's number format where it can.</summary>
        internal string DisplayText(int row, int column)
        {
            var d = Peek(row, column);
            if (d == null) return string.Empty;
            if (d.Formula != null) Workbook?.Calculate();
            var v = d.Value;
            if (v.IsEmpty && d.Formula != null) return "=" + d.Formula;
            var culture = Workbook?.Options.Culture ?? CultureInfo.CurrentCulture;
            var fmt = d.Style.NumberFormat;
            try
            {
                if (v.IsDateTime) return string.IsNullOrEmpty(fmt) || fmt == "General" ? v.DateTimeValue.ToString(v.DateTimeValue.TimeOfDay == TimeSpan.Zero ? "d" : "g", culture) : v.DateTimeValue.ToString(NumberFormats.ToNet(fmt, true), culture);
                if (v.IsNumeric) return string.IsNullOrEmpty(fmt) || fmt == "General" ? v.NumericValue.ToString(culture) : v.NumericValue.ToString(NumberFormats.ToNet(fmt, false), culture);
            }
            catch (FormatException) { }
            return v.ToString(culture);
        }
    }

    /// <summary>Excel number formats to .NET format strings, for the common cases.</summary>
    internal static class NumberFormats
    {
        public static string ToNet(string excel, bool date)
        {
            // Only the first section before ';' is used, so a format's separate negative or zero
            // section is ignored here, unlike DevExpress, which picks the section by the value's
            // sign.
            var f = excel.Split(';')[0];
            // Excel's built-in date format (a date typed in a cell) is shown as the system's short date.
            if (date && f == "m/d/yy") return "d";
            // m and mm are minutes after hours or before seconds, else months.
            if (date) return Regex.Replace(f, "m+", m => Regex.IsMatch(f.Substring(0, m.Index), "h[^dmy]*$") || Regex.IsMatch(f.Substring(m.Index + m.Length), "^[^dmy]*s")
                ? m.Value : m.Value.ToUpperInvariant()).Replace("hh", "HH");
            return f.Replace("\\", "");
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly Workbook workbook;
        readonly List<Worksheet> sheets = new List<Worksheet>();
        Worksheet active;

        internal WorksheetCollection(Workbook workbook) { this.workbook = workbook; }

        public int Count => sheets.Count;
        /// <summary>
        /// An index outside the list gives null in this stub, unlike DevExpress, which throws.
        /// </summary>
        public Worksheet this[int index] => index >= 0 && index < sheets.Count ? sheets[index] : null;
        public Worksheet this[string name] => sheets.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        public int IndexOf(Worksheet sheet) => sheets.IndexOf(sheet);

        public Worksheet ActiveWorksheet
        {
            get { return active ?? sheets.FirstOrDefault(); }
            set { if (value != null && sheets.Contains(value)) { active = value; workbook.OnContentChanged(); } }
        }

        public Worksheet Add() => Add(null);
        public Worksheet Add(string name)
        {
            if (string.IsNullOrEmpty(name)) { int i = sheets.Count + 1; while (this["Sheet" + i] != null) i++; name = "Sheet" + i; }
            if (this[name] != null) throw new ArgumentException("A worksheet named " + name + " already exists.");
            var s = new Worksheet(workbook, name);
            sheets.Add(s);
            workbook.OnContentChanged();
            return s;
        }

        public void Insert(int index, string name) { Add(name); var s = sheets[sheets.Count - 1]; sheets.RemoveAt(sheets.Count - 1); sheets.Insert(index, s); }
        public void Remove(Worksheet sheet)
        {
            if (sheets.Count <= 1) throw new InvalidOperationException("A workbook keeps at least one worksheet.");
            sheets.Remove(sheet);
            if (active == sheet) active = null;
            workbook.OnContentChanged();
        }
        public void RemoveAt(int index) => Remove(sheets[index]);
        internal void Clear() { sheets.Clear(); active = null; }
        internal void AddLoaded(Worksheet loaded, Workbook owner) { var s = new Worksheet(owner, loaded.Name); s.TakeFrom(loaded); sheets.Add(s); }

        public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
