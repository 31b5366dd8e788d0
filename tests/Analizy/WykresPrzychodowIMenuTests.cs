/*
 * Checks that a line chart for an expenses-per-period analysis with a single period still draws
 * that one point. The test shows the detailed analysis page and passes it the analysis limited to
 * displayed data. It then counts the chart's pixels in the series colour.
 */
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using FinanseDomowe2.Tests.Okna.OknoGlowne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Analiza szczegółowa: wykres liniowy analizy o jednym okresie.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void WykresNaOkresZJednymOkresemPokazujeJegoPunkt()
        {
            otworzOkno();
            var zakladka = pokazStrone<ZakladkaAnalizaPivot>("Analiza szczegółowa", "zakladkaAnalizaPivot");
            // tylko wyświetlane: bieżący okres, jeden punkt linii
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaOkres(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.TylkoWyswietlane);
            // Processing queued messages here lets the passed analysis take effect before the
            // chart is read.
            Application.DoEvents();
            var wykres = Pole<ChartControl>(Pole<Control>(zakladka, "analizaDanychControl"), "analizaChartControl");
            // An empty view colour means the chart draws the series with its first palette entry,
            // so the pixel count looks for that colour instead.
            var kolor = wykres.Series[0].View.Color.IsEmpty ? wykres.GetPaletteEntries(1)[0].Color : wykres.Series[0].View.Color;
            // w kolorze serii więcej niż kwadrat 10×10 jej legendy
            Assert.True(OknoGlowneZalacznikiHistoriaPowiadomieniaTests.punktyWKolorze(wykres, kolor) > 100, "punkt serii " + wykres.Series[0].Points.Count);
        }

    }
}
