using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Układ analizy pokazanej przy zamknięciu programu jest po ponownym uruchomieniu.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void UkladPokazanejAnalizyPoPonownymUruchomieniu()
        {
            var analiza = otworzAnalize("Wydatki", "po kategoriach malejąco");
            // menu analiz rozsunięte do 340 pikseli i inny typ wykresu, program zamknięty bez wybrania innej analizy
            Pole<SplitContainerControl>(analiza, "splitContainerControl1").SplitterPosition = 340;
            Pole<ChartControl>(analiza, "analizaChartControl").SeriesTemplate.ChangeView(ViewType.FullStackedBar);
            Application.DoEvents();
            analiza = analizaPoPonownymUruchomieniu();
            Assert.Equal(340, Pole<Control>(analiza, "accordionControl1").Width);
            Assert.IsType<FullStackedBarSeriesView>(Pole<ChartControl>(analiza, "analizaChartControl").SeriesTemplate.View);
        }
    }
}
