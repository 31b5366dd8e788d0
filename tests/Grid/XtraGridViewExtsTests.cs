/*
 * Exercises the XtraGridViewExts helpers on a DevExpress GridView bound to four fixed items. The
 * tests cover row order as displayed through PobierzUchwytyWyswietlanychWierszy, saving and
 * restoring layout, focusing a row under a custom sort, and summaries under a filter. Each test
 * builds a fresh view with utworzGrid, so no layout, sort or filter carries over between tests.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.Okna.ObslugaXtraGrida;
using Xunit;

namespace FinanseDomowe2.Tests.Grid
{
    public class XtraGridViewExtsTests
    {
        public class Pozycja
        {
            public string Nazwa { get; set; }
            public string Kategoria { get; set; }
            public decimal Kwota { get; set; }
        }

        /// <summary>
        /// Source order is Chleb, Prąd, Mleko, Gaz; every expected order below is derived from it.
        /// Each caption is the field name plus "!" and each column name is "kol" plus the field, so
        /// the settings test can tell captions from field names.
        /// </summary>
        private static GridView utworzGrid(out BindingList<Pozycja> dane)
        {
            dane = new BindingList<Pozycja>
            {
                new Pozycja { Nazwa = "Chleb", Kategoria = "Jedzenie", Kwota = 4.50m },
                new Pozycja { Nazwa = "Prąd", Kategoria = "Opłaty", Kwota = 180m },
                new Pozycja { Nazwa = "Mleko", Kategoria = "Jedzenie", Kwota = 3.20m },
                new Pozycja { Nazwa = "Gaz", Kategoria = "Opłaty", Kwota = 95m },
            };
            var grid = new GridControl();
            var view = new GridView(grid);
            foreach (var pole in new[] { "Nazwa", "Kategoria", "Kwota" })
                view.Columns.Add(new GridColumn { FieldName = pole, Caption = pole + "!", Name = "kol" + pole, Visible = true });
            grid.DataSource = dane;
            return view;
        }

        private static string[] nazwyWyswietlane(GridView view)
        {
            // Maps displayed row handles back to item names, so assertions compare the visible
            // order and not the source order.
            return XtraGridViewExts.PobierzUchwytyWyswietlanychWierszy(view).Select(h => ((Pozycja)view.GetRow(h)).Nazwa).ToArray();
        }

        [Fact]
        public void UstawieniaGridaWracajaPoSerializacjiZSortowaniemPoDwochKolumnach()
        {
            var zrodlo = utworzGrid(out var dane);
            zrodlo.Columns["Kategoria"].SortOrder = ColumnSortOrder.Descending;
            zrodlo.Columns["Kwota"].SortOrder = ColumnSortOrder.Ascending;
            zrodlo.Columns["Nazwa"].Width = 140;
            zrodlo.Columns["Kategoria"].VisibleIndex = 0;
            XtraGridViewExts.UkryjKolumne(zrodlo, "Kwota");

            // Category descending puts Opłaty before Jedzenie. Within each, amount ascending gives
            // Gaz 95 before Prąd 180, and Mleko 3.20 before Chleb 4.50. Hiding Kwota leaves its
            // sort in force.
            Assert.Equal(new[] { "Gaz", "Prąd", "Mleko", "Chleb" }, nazwyWyswietlane(zrodlo));

            // The serialized string is applied to a second, untouched view over its own data, so
            // everything asserted afterwards comes from the string alone.
            var ustawienia = XtraGridViewExts.SerializujUstawieniaGrida(zrodlo);
            var cel = utworzGrid(out _);
            XtraGridViewExts.DeserializujIUstawUstawieniaGrida(cel, ustawienia);

            Assert.Equal(new[] { "Gaz", "Prąd", "Mleko", "Chleb" }, nazwyWyswietlane(cel));
            Assert.Equal(new[] { "Kategoria", "Kwota" }, cel.SortedColumns.Select(c => c.FieldName).ToArray());
            // Kategoria was moved to visible index 0 and Kwota was hidden, which leaves Kategoria
            // followed by Nazwa.
            Assert.Equal(new[] { "Kategoria", "Nazwa" }, cel.VisibleColumns.Select(c => c.FieldName).ToArray());
            Assert.False(cel.Columns["Kwota"].Visible);
            Assert.Equal(140, cel.Columns["Nazwa"].Width);
            // KolumnyZUstawien reads captions keyed by field name straight from the serialized
            // string, including the caption of the hidden column.
            Assert.Equal("Kwota!", XtraGridViewExts.KolumnyZUstawien(ustawienia)["Kwota"]);

            XtraGridViewExts.UsunSortowanie(cel);
            // With sorting removed, rows return to the binding list's order.
            Assert.Equal(new[] { "Chleb", "Prąd", "Mleko", "Gaz" }, nazwyWyswietlane(cel));
        }

        [Fact]
        public void ZaznaczWierszUstawiaFokusNaWierszuPoSortowaniuNiestandardowym()
        {
            var view = utworzGrid(out _);
            view.OptionsSelection.MultiSelect = true;
            var kolumna = view.Columns["Nazwa"];
            kolumna.SortMode = ColumnSortMode.Custom;
            // Sorts by name length, so the order differs from plain text order.
            view.CustomColumnSort += (s, e) => { e.Result = e.Value1.ToString().Length.CompareTo(e.Value2.ToString().Length); e.Handled = true; };
            kolumna.SortOrder = ColumnSortOrder.Ascending;
            // Name lengths are Gaz 3, Prąd 4, Chleb 5 and Mleko 5; the tied pair is expected in
            // source order.
            Assert.Equal(new[] { "Gaz", "Prąd", "Chleb", "Mleko" }, nazwyWyswietlane(view));

            // Starts at a value no row handle takes, so the assertion proves FocusedRowChanged
            // actually fired.
            int zgloszonyFokus = -100;
            view.FocusedRowChanged += (s, e) => zgloszonyFokus = e.FocusedRowHandle;
            // Handle 2 is the third displayed row, Chleb, not the third source item, Mleko, so the
            // helper works on view handles.
            XtraGridViewExts.ZaznaczWiersz(view, 2);

            Assert.Equal(2, zgloszonyFokus);
            Assert.Equal("Chleb", ((Pozycja)view.GetFocusedRow()).Nazwa);
            // Even with MultiSelect on, the selection holds only the focused row.
            Assert.Equal(new[] { 2 }, view.GetSelectedRows());

            // A handle beyond the four rows leaves no focused row object.
            XtraGridViewExts.ZaznaczWiersz(view, 10);
            Assert.Null(view.GetFocusedRow());
        }

        [Fact]
        public void PodsumowaniaLiczaSieZWyswietlanychWierszyIWracajaPoUsunieciuFiltra()
        {
            var view = utworzGrid(out _);
            var kwota = view.Columns["Kwota"];
            // Three summaries on one column; the assertions below address them by index 0, 1 and
            // 2.
            kwota.Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, "Kwota", "{0:0.00}"),
                new GridColumnSummaryItem(SummaryItemType.Max, "Kwota", "{0}"),
                new GridColumnSummaryItem(SummaryItemType.Custom, "Kwota", "{0}"),
            });
            // Custom: counts rows above 10.
            view.CustomSummaryCalculate += (s, e) =>
            {
                // Start resets the running count; Calculate runs once per included row and adds
                // one for each amount above 10.
                if (e.SummaryProcess == CustomSummaryProcess.Start) e.TotalValue = 0;
                if (e.SummaryProcess == CustomSummaryProcess.Calculate && (decimal)e.FieldValue > 10m) e.TotalValue = (int)e.TotalValue + 1;
            };

            view.ActiveFilterString = "[Kategoria] = 'Jedzenie' OR [Kwota] < 100";
            // Prąd (Opłaty, 180) fails both conditions; the other three pass.
            Assert.Equal(new[] { "Chleb", "Mleko", "Gaz" }, nazwyWyswietlane(view));
            // 4.50 + 3.20 + 95 = 102.70, the maximum is 95, and only Gaz exceeds 10, so the custom
            // count is 1.
            Assert.Equal(102.70m, kwota.Summary[0].SummaryValue);
            // The decimal separator is normalized, so the check does not depend on the current
            // culture.
            Assert.Equal("102,70", kwota.Summary[0].GetDisplayText(kwota.Summary[0].SummaryValue, false).Replace('.', ','));
            Assert.Equal(95m, kwota.Summary[1].SummaryValue);
            Assert.Equal(1, kwota.Summary[2].SummaryValue);

            XtraGridViewExts.UsunFiltrowanie(view);
            Assert.Equal(4, view.DataRowCount);
            // All four rows again: 102.70 + 180 = 282.70, and both Prąd and Gaz exceed 10, so the
            // count is 2.
            Assert.Equal(282.70m, kwota.Summary[0].SummaryValue);
            Assert.Equal(2, kwota.Summary[2].SummaryValue);
        }
    }
}
