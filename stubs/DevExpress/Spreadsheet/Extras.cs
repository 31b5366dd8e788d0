// Stand-in for DevExpress Spreadsheet: tables (with column formulas), hyperlinks, undo history switch, conditional formats and table styles as plain holders.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;

namespace DevExpress.Spreadsheet
{
    public enum BuiltInTableStyleId { TableStyleLight1, TableStyleLight9, TableStyleMedium2, TableStyleMedium9, TableStyleMedium16, TableStyleMedium24, TableStyleDark1 }

    public class TableStyle
    {
        internal TableStyle(BuiltInTableStyleId id) { Id = id; Name = id.ToString(); }
        public BuiltInTableStyleId Id { get; }
        public string Name { get; }
    }

    public class TableStyleCollection
    {
        readonly Dictionary<BuiltInTableStyleId, TableStyle> styles = new Dictionary<BuiltInTableStyleId, TableStyle>();
        public TableStyle this[BuiltInTableStyleId id] { get { TableStyle s; if (!styles.TryGetValue(id, out s)) styles[id] = s = new TableStyle(id); return s; } }
    }

    public class TableColumn
    {
        readonly Table table;
        readonly int index;
        internal TableColumn(Table table, int index) { this.table = table; this.index = index; }
        public string Name => table.ShowHeaders ? table.Range[0, index].Value.ToString() : "Column" + (index + 1);
        public Range DataRange => new Range(table.Range.Worksheet, table.Range.TopRowIndex + (table.ShowHeaders ? 1 : 0), table.Range.LeftColumnIndex + index, table.Range.BottomRowIndex, table.Range.LeftColumnIndex + index);

        /// <summary>Sets the formula of every data cell of the column; "[Column name]" stands for that column's cell in the same row.</summary>
        public string Formula
        {
            get { return formula; }
            set
            {
                formula = value;
                var data = DataRange;
                for (int r = data.TopRowIndex; r <= data.BottomRowIndex; r++)
                {
                    int row = r;
                    var f = Regex.Replace(value ?? "", @"\[([^\]]+)\]", m =>
                    {
                        // A same-row reference written with an at sign, as in [@Price], matches no
                        // column name here and stays in the formula unchanged, while DevExpress
                        // reads it as a structured reference.
                        var col = table.Columns.FirstOrDefault(c => string.Equals(c.Name, m.Groups[1].Value, StringComparison.CurrentCultureIgnoreCase));
                        return col == null ? m.Value : CellReference.ColumnName(table.Range.LeftColumnIndex + col.index) + (row + 1);
                    });
                    data.Worksheet.GetCell(r, data.LeftColumnIndex).Formula = f;
                }
            }
        }
        string formula;
    }

    public class Table
    {
        internal Table(Range range, string name, bool hasHeaders)
        {
            Range = range; Name = name; ShowHeaders = hasHeaders;
            Columns = Enumerable.Range(0, range.ColumnCount).Select(i => new TableColumn(this, i)).ToList();
        }
        public Range Range { get; }
        public string Name { get; set; }
        public bool ShowHeaders { get; set; }
        public bool ShowTotals { get; set; }
        public IList<TableColumn> Columns { get; }
        public TableStyle Style { get; set; }
    }

    public class TableCollection : List<Table>
    {
        public Table Add(Range range, bool hasHeaders) => Add(range, "Table" + (Count + 1), hasHeaders);
        public Table Add(Range range, string name, bool hasHeaders)
        {
            if (this.Any(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase))) throw new ArgumentException("A table named " + name + " already exists.");
            var t2 = new Table(range, name, hasHeaders);
            Add(t2);
            return t2;
        }
    }

    public class Hyperlink
    {
        internal Hyperlink(Range range, string uri, bool isExternal, string displayText) { Range = range; Uri = uri; IsExternal = isExternal; DisplayText = displayText; }
        public Range Range { get; }
        public string Uri { get; set; }
        public bool IsExternal { get; }
        public string DisplayText { get; set; }
    }

    public class HyperlinkCollection : List<Hyperlink>
    {
        /// <summary>Adds a link and writes its text into the range's first cell.</summary>
        public Hyperlink Add(Range range, string uri, bool isExternal, string displayText)
        {
            var h = new Hyperlink(range, uri, isExternal, displayText);
            if (displayText != null) range.Worksheet.GetCell(range.TopRowIndex, range.LeftColumnIndex).Value = displayText;
            Add(h);
            return h;
        }
    }

    public class History
    {
        /// <summary>
        /// Only stored: this stub records no changes, so switching it off has no effect here,
        /// unlike DevExpress, where it stops undo recording.
        /// </summary>
        public bool IsEnabled { get; set; } = true;
        /// <summary>
        /// Does nothing here; in DevExpress it empties the undo and redo history.
        /// </summary>
        public void Clear() { }
    }

    public enum ConditionalFormattingValueType { Number, Percent, Formula, Percentile, MinMax, Auto }
    public enum ConditionalFormattingValueOperator { GreaterOrEqual, Greater }
    public enum IconSetType { Arrows3, Arrows3Gray, Flags3, TrafficLights3, Symbols3, Arrows4, Arrows5 }

    public class ConditionalFormattingIconSetValue
    {
        internal ConditionalFormattingIconSetValue(ConditionalFormattingValueType type, string value, ConditionalFormattingValueOperator op) { ValueType = type; Value = value; ComparisonOperator = op; }
        public ConditionalFormattingValueType ValueType { get; }
        public string Value { get; }
        public ConditionalFormattingValueOperator ComparisonOperator { get; }
    }

    public class IconSetConditionalFormatting
    {
        internal IconSetConditionalFormatting(Range range, IconSetType iconSet, ConditionalFormattingIconSetValue[] points) { Range = range; IconSet = iconSet; Points = points; }
        public Range Range { get; }
        public IconSetType IconSet { get; }
        public ConditionalFormattingIconSetValue[] Points { get; }
    }

    public class ConditionalFormattingCollection : List<IconSetConditionalFormatting>
    {
        public ConditionalFormattingIconSetValue CreateIconSetValue(ConditionalFormattingValueType type, string value, ConditionalFormattingValueOperator op) => new ConditionalFormattingIconSetValue(type, value, op);
        public IconSetConditionalFormatting AddIconSetConditionalFormatting(Range range, IconSetType iconSet, ConditionalFormattingIconSetValue[] points)
        {
            var c = new IconSetConditionalFormatting(range, iconSet, points);
            Add(c);
            return c;
        }
    }
}
