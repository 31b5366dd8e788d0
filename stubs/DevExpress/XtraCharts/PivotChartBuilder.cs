// Stand-in for DevExpress XtraCharts: series built from a pivot grid bound as a chart's data source.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPivotGrid;

namespace DevExpress.XtraCharts
{
    /// <summary>The argument, series and value of a chart point taken from a pivot grid cell.</summary>
    public class PivotChartDataSourceRowItem
    {
        internal PivotChartDataSourceRowItem(object argument, object series, object value) { Argument = argument; Series = series; Value = value; }
        public object Argument { get; }
        public object Series { get; }
        public object Value { get; }
    }

    internal static class PivotChartBuilder
    {
        /// <summary>
        /// One series per column value (per row value when OptionsChartDataSource.ProvideDataByColumns is
        /// false), one point per value of the other axis, from the innermost cells (no totals but the grand
        /// total of an axis without fields).
        /// </summary>
        public static List<Series> Serie(PivotGridControl pivot, SeriesBase wzor)
        {
            var wynik = new List<Series>();
            var poKolumnach = pivot.OptionsChartDataSource.ProvideDataByColumns;
            // The innermost values of each axis; an axis without fields has its grand total as its only value.
            int poleWierszy = pivot.GetFieldsByArea(PivotArea.RowArea).Count, poleKolumn = pivot.GetFieldsByArea(PivotArea.ColumnArea).Count;
            var komorki = pivot.Komorki.Where(k => k.RowValues.Length == poleWierszy && k.ColumnValues.Length == poleKolumn);
            var wieleDanych = pivot.GetFieldsByArea(PivotArea.DataArea).Count > 1;
            foreach (var grupa in komorki.GroupBy(k => Nazwa(pivot, poKolumnach ? PivotArea.ColumnArea : PivotArea.RowArea, poKolumnach ? k.ColumnValues : k.RowValues, wieleDanych || pivot.OptionsChartDataSource.ProvideDataFieldsOnSeries ? k.DataField.Caption : null)))
            {
                var s = new Series { Name = grupa.Key, View = SkopiujWidok(wzor.View), Label = wzor.Label };
                foreach (var k in grupa)
                {
                    var arg = Nazwa(pivot, poKolumnach ? PivotArea.RowArea : PivotArea.ColumnArea, poKolumnach ? k.RowValues : k.ColumnValues, null);
                    double v = k.Value == null ? double.NaN : Convert.ToDouble(k.Value);
                    var p = new SeriesPoint(arg, v) { Tag = new PivotChartDataSourceRowItem(arg, grupa.Key, k.Value) };
                    s.Points.Add(p);
                }
                wynik.Add(s);
            }
            return wynik;
        }

        /// <summary>The values as the pivot grid shows them, joined (and the data field's caption).</summary>
        static string Nazwa(PivotGridControl pivot, PivotArea obszar, object[] wartosci, string pole)
        {
            var pola = pivot.GetFieldsByArea(obszar);
            var czesci = wartosci.Select((v, i) => pivot.TekstWartosci(pola[i], v)).ToList();
            if (pole != null) czesci.Add(pole);
            return string.Join(" | ", czesci);
        }

        static SeriesViewBase SkopiujWidok(SeriesViewBase v)
        {
            return v == null ? null : (SeriesViewBase)Activator.CreateInstance(v.GetType());
        }
    }
}
