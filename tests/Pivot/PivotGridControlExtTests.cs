/*
 * Checks that PivotGridControlExt can save a pivot grid's layout to a string and restore it, with
 * the summed cells recomputed for the restored layout. It also checks that whitespace settings or
 * a null grid leave things unchanged. Grid builds the grid over a fixed list and records every
 * cell value through CustomCellValue into a dictionary that the tests read.
 */
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
using DralaVel.Okna.ObslugaPivotGrida;
using Xunit;

namespace FinanseDomowe2.Tests.Pivot
{
    public class PivotGridControlExtTests
    {
        public class Wydatek
        {
            public int Rok { get; set; }
            public string Kategoria { get; set; }
            public decimal Kwota { get; set; }
        }

        static readonly List<Wydatek> Dane = new List<Wydatek>
        {
            new Wydatek { Rok = 2023, Kategoria = "Jedzenie", Kwota = 100m },
            new Wydatek { Rok = 2023, Kategoria = "Jedzenie", Kwota = 50m },
            new Wydatek { Rok = 2023, Kategoria = "Paliwo", Kwota = 30m },
            new Wydatek { Rok = 2024, Kategoria = "Jedzenie", Kwota = 20m },
            new Wydatek { Rok = 2024, Kategoria = "Paliwo", Kwota = 70m },
            new Wydatek { Rok = 2024, Kategoria = "Paliwo", Kwota = 5m },
        };

        /// <summary>A grid with Kategoria in rows, Rok in columns and Kwota summed; cells land in <paramref name="komorki"/> keyed "row|column".</summary>
        static PivotGridControl Grid(Dictionary<string, object> komorki, out PivotGridField kategoria, out PivotGridField rok)
        {
            var grid = new PivotGridControl();
            kategoria = new PivotGridField("Kategoria", PivotArea.RowArea);
            rok = new PivotGridField("Rok", PivotArea.ColumnArea);
            var kwota = new PivotGridField("Kwota", PivotArea.DataArea);
            // Out parameters cannot be captured by a lambda, so the handler uses these local
            // copies.
            PivotGridField k = kategoria, r = rok;
            // The key is category|year for a data cell; with no category it becomes year| for the
            // per-year grand total row, and with neither it is | for the overall total. For
            // example, Jedzenie in 2023 is keyed Jedzenie|2023 and holds 100 + 50 = 150.
            grid.CustomCellValue += (s, e) => komorki[$"{e.GetFieldValue(k) ?? e.GetFieldValue(r)}|{(e.GetFieldValue(k) == null ? null : e.GetFieldValue(r))}"] = e.Value;
            grid.BeginUpdate();
            grid.Fields.AddRange(new PivotGridFieldBase[] { kategoria, rok, kwota });
            grid.DataSource = Dane;
            grid.EndUpdate();
            return grid;
        }

        [Fact]
        public void PrzywrocenieUstawienWracaDoUkladuISumujeKomorkiWedlugNiego()
        {
            var komorki = new Dictionary<string, object>();
            var grid = Grid(komorki, out var kategoria, out var rok);
            // The layout is saved while Kategoria is in rows and Rok is in columns.
            string ustawienia = PivotGridControlExt.SerializujUstawieniaGrida(grid);

            grid.BeginUpdate();
            kategoria.Area = PivotArea.ColumnArea;
            rok.Area = PivotArea.RowArea;
            grid.EndUpdate();
            // Confirms that the swap took effect, so the later checks show the restore really
            // moved the fields back.
            Assert.Equal(PivotArea.RowArea, rok.Area);

            // Cleared so the asserted cells can only come from the recalculation after the
            // restore.
            komorki.Clear();
            PivotGridControlExt.DeserializujIUstawUstawieniaGrida(grid, ustawienia);

            Assert.Equal(PivotArea.RowArea, kategoria.Area);
            Assert.Equal(PivotArea.ColumnArea, rok.Area);
            Assert.Equal(150m, komorki["Jedzenie|2023"]);
            Assert.Equal(30m, komorki["Paliwo|2023"]);
            Assert.Equal(20m, komorki["Jedzenie|2024"]);
            Assert.Equal(75m, komorki["Paliwo|2024"]);
            // Overall total: 150 + 30 + 20 + 75 = 275.
            Assert.Equal(275m, komorki["|"]);
            // Rows Jedzenie, Paliwo and the grand total; per year two columns and the grand total.
            Assert.Equal(3, grid.Cells.RowCount);
            Assert.Equal(3, grid.Cells.ColumnCount);
        }

        [Fact]
        public void PusteUstawieniaIBrakGridaNicNieZmieniaja()
        {
            var komorki = new Dictionary<string, object>();
            var grid = Grid(komorki, out var kategoria, out var rok);

            // Whitespace-only settings must leave the layout as built.
            PivotGridControlExt.DeserializujIUstawUstawieniaGrida(grid, "   ");
            // A null grid with valid settings must not throw.
            PivotGridControlExt.DeserializujIUstawUstawieniaGrida(null, PivotGridControlExt.SerializujUstawieniaGrida(grid));

            Assert.Equal(PivotArea.RowArea, kategoria.Area);
            Assert.Equal(PivotArea.ColumnArea, rok.Area);
            Assert.Null(PivotGridControlExt.SerializujUstawieniaGrida(null));
        }
    }
}
