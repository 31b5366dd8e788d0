using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using FinanseDomowe2.Tests.Okna.OknoGlowne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Analizy posortowane „malejąco” / „rosnąco” układają wiersze według swoich kwot, nie nazw.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void PodkategorieMalejacoUkladajaTabeleIWykresWedlugKwot()
        {
            // Paliwo 300 (30 + 70 + 200) przed Pieczywem 150, choć po nazwie jest za nim
            dodajWydatek("Paliwo", 200m, biezacy);
            PrezenterGlowny.ZapiszDane();
            OtworzOknoGlowne();
            var analiza = otworzAnalize("Wydatki", "po podkategoriach malejąco");
            // tabela: wiersze w kolejności rysowania
            var pivot = Pole<PivotGridControl>(analiza, "analizaPivotGridControl");
            var wiersze = new List<string>();
            pivot.FieldValueDisplayText += (s, e) => wiersze.Add(e.DisplayText);
            OknoGlowneZalacznikiHistoriaPowiadomieniaTests.obraz(pivot).Dispose();
            Assert.Equal(new[] { "Paliwo", "Pieczywo" }, wiersze);
            Assert.Equal(wiersze, Pole<ChartControl>(analiza, "analizaChartControl").Series[0].Points.Cast<SeriesPoint>().Select(p => p.Argument));
        }
    }
}
