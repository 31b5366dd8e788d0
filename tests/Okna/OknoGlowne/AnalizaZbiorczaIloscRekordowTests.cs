using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Analiza zbiorcza - ilość rekordów, strony Wydatki i Przychody w oknie 1600x1000: dolny wykres (ilość w czasie)
    /// jest wyższy niż strona, więc da się go przewinąć cały do widoku.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void IloscRekordowWydatkowIPrzychodowPrzewijaSieDoDolnegoWykresu()
        {
            using (var okno = otworzZWydatkami())
            {
                okno.Size = new Size(1600, 1000);
                pokazStrone(okno, "Analiza zbiorcza - ilość rekordów");
                var panel = wszystkie(okno).OfType<NavigationPane>().Single();
                foreach (var strona in panel.Pages.Where(p => p.Caption == "Wydatki" || p.Caption == "Przychody"))
                {
                    panel.SelectedPage = strona;
                    for (int i = 0; i < 5; i++) Application.DoEvents();
                    var wykres = wszystkie(strona).OfType<ChartControl>().Single(w => w.Name == "chartControlIlosc");
                    // przewinięcie do końca wszystkiego, co się przewija nad wykresem
                    for (var c = wykres.Parent; c != panel; c = c.Parent)
                        if (c is ScrollableControl s && s.AutoScroll) s.AutoScrollPosition = new Point(0, s.DisplayRectangle.Height);
                    Application.DoEvents();
                    Assert.True(strona.RectangleToScreen(strona.ClientRectangle).Contains(wykres.RectangleToScreen(wykres.ClientRectangle)), strona.Caption);
                }
            }
        }
    }
}
