// Stand-in for DevExpress Spreadsheet.Charts: charts on a sheet hold their settings (not saved); the spreadsheet control draws them over their cells.
using System.Collections.Generic;

namespace DevExpress.Spreadsheet.Charts
{
    /// <summary>
    /// Lists only a few chart types; DevExpress's ChartType also has stacked, 3-D and other
    /// variants, such as ColumnStacked.
    /// </summary>
    public enum ChartType { ColumnClustered, BarClustered, Line, Pie, PieExploded, Pie3D, PieExploded3D, Doughnut, DoughnutExploded, Area, ScatterMarkers }

    public class NumberFormatOptions { public string FormatCode { get; set; } = "General"; public bool IsSourceLinked { get; set; } }

    public class DataLabelOptions
    {
        public NumberFormatOptions NumberFormat { get; } = new NumberFormatOptions();
        public bool ShowCategoryName { get; set; }
        public bool ShowPercent { get; set; }
        public bool ShowValue { get; set; }
        public bool ShowSeriesName { get; set; }
        public string Separator { get; set; }
    }

    public class ChartView { public DataLabelOptions DataLabels { get; } = new DataLabelOptions(); public ChartType Type { get; internal set; } }

    public class Series
    {
        internal Series(Range arguments, Range values) { Arguments = arguments; Values = values; }
        public Range Arguments { get; }
        public Range Values { get; }
    }

    public class SeriesCollection : List<Series>
    {
        public Series Add(Range arguments, Range values) { var s = new Series(arguments, values); Add(s); return s; }
    }

    public class Legend { public bool Visible { get; set; } = true; }

    public class ChartTitle
    {
        public string Text { get; private set; }
        public bool Visible { get; set; }
        public void SetValue(string text) { Text = text; Visible = true; }
    }

    public class Chart
    {
        internal Chart(ChartType type) { ChartType = type; Views.Add(new ChartView { Type = type }); }
        public ChartType ChartType { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public List<ChartView> Views { get; } = new List<ChartView>();
        public Legend Legend { get; } = new Legend();
        public ChartTitle Title { get; } = new ChartTitle();
        public Cell TopLeftCell { get; set; }
        public Cell BottomRightCell { get; set; }
    }

    public class ChartCollection : List<Chart>
    {
        public Chart Add(ChartType type) { var c = new Chart(type); Add(c); return c; }
    }
}
