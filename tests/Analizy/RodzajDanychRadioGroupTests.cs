using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Wybór rodzaju danych Analizy szczegółowej: Wszystkie, Tylko wyświetlane i wyłączone drugie Wszystkie.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void RodzajDanychZaznaczaPierwszeWszystkieATrzecieZostajeWylaczone()
        {
            otworzOkno();
            var analiza = Pole<Control>(pokazStrone<Control>("Analiza szczegółowa", "zakladkaAnalizaPivot"), "analizaDanychControl");
            var przyciski = Pole<Control>(analiza, "rodzajDanychRadioGroup").Controls[0].Controls.OfType<RadioButton>().ToList();
            przyciski[1].PerformClick(); // Tylko wyświetlane i z powrotem Wszystkie
            przyciski[0].PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { true, false, false }, przyciski.Select(p => p.Checked));
            Assert.Equal(new[] { true, true, false }, przyciski.Select(p => p.Enabled));
        }
    }
}
