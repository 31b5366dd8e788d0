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

        [Fact]
        public void StrzalkaWPrawoWybieraTylkoWyswietlaneIPonawiaAnalize()
        {
            var analiza = otworzAnalize("Wydatki", "na okres");
            var przyciski = Pole<Control>(analiza, "rodzajDanychRadioGroup").Controls[0].Controls.OfType<RadioButton>().ToList();
            przyciski[0].Focus(); // zaznaczone Wszystkie
            // klawisz w prawo tak, jak pętla komunikatów podaje go przyciskowi z fokusem
            var klawisz = Message.Create(przyciski[0].Handle, 0x100 /* WM_KEYDOWN */, (System.IntPtr)(int)Keys.Right, System.IntPtr.Zero);
            Assert.True(przyciski[0].PreProcessMessage(ref klawisz));
            Application.DoEvents();
            Assert.Equal(new[] { false, true, false }, przyciski.Select(p => p.Checked));
            Assert.Equal(120m, sumaWykresu(analiza)); // tylko bieżący okres: Pieczywo 50 i Paliwo 70
        }
    }
}
