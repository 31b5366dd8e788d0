using System.Drawing;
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
    /// Tabela analizy pomija podsumowania wyłączone w definicji analizy i pokazuje kwoty w formacie waluty.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        /// <summary>Analiza szczegółowa otwarta z jej menu (grupa, pozycja, podpozycja...) klawiszem Enter: kontrolka analizy.</summary>
        private Control otworzAnalize(params string[] sciezka)
        {
            otworzOkno();
            var analiza = Pole<Control>(pokazStrone<Control>("Analiza szczegółowa", "zakladkaAnalizaPivot"), "analizaDanychControl");
            var menu = wszystkie(Pole<Control>(analiza, "accordionControl1")).OfType<TreeView>().Single();
            var wezly = menu.Nodes;
            foreach (var tekst in sciezka)
                wezly = (menu.SelectedNode = wezly.Cast<TreeNode>().Single(n => n.Text == tekst)).Nodes;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
            return analiza;
        }

        [Fact]
        public void StanyOszczednosciWCzasieNieSumujaSaldRoznychDni()
        {
            var analiza = otworzAnalize("Oszczędności", "stany oszczędności w czasie", "(wszystkie)");
            // wiersz na każdy dzień z punktem wykresu, bez wiersza „Suma” (definicja wyłącza całkowite podsumowanie wierszy)
            Assert.Equal(Pole<ChartControl>(analiza, "analizaChartControl").Series[0].Points.Count, Pole<PivotGridControl>(analiza, "analizaPivotGridControl").Cells.RowCount);
        }

        [Fact]
        public void KwotyAnalizyWFormacieWaluty()
        {
            var pivot = Pole<PivotGridControl>(otworzAnalize("Wydatki", "na okres"), "analizaPivotGridControl");
            pivot.AutoScrollPosition = new Point(pivot.AutoScrollMinSize.Width, 0); // tabela przewinięta do prawego brzegu
            // ostatni wiersz: suma 250 wyrównana do prawej; jej tekst szeroki jak „250,00 zł”
            int h = pivot.Font.Height + 6, y = pivot.Cells.RowCount * h + h / 2;
            using (var obraz = OknoGlowneZalacznikiHistoriaPowiadomieniaTests.obraz(pivot))
            {
                var x = Enumerable.Range(pivot.Width / 2, pivot.Width / 2 - 2).Where(i => Enumerable.Range(y - 3, 7).Any(j => obraz.GetPixel(i, j).GetBrightness() < 0.5f)).ToList();
                var tekst = 250m.ToString("C", Uzytkownik.Waluta.CultureInfo);
                int szerokosc = TextRenderer.MeasureText(tekst, pivot.Font, Size.Empty, TextFormatFlags.NoPadding).Width;
                Assert.InRange(x.Max() - x.Min() + 1, szerokosc - 4, szerokosc + 4);
            }
        }
    }
}
