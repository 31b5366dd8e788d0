using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Szerokość bocznego menu analiz Analizy szczegółowej w dużym oknie.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void MenuAnalizWPowiekszonymOknieMaSwoje200Pikseli()
        {
            otworzOkno();
            var analiza = Pole<Control>(pokazStrone<Control>("Analiza szczegółowa", "zakladkaAnalizaPivot"), "analizaDanychControl");
            okno.Size = new Size(1600, 1000);
            Application.DoEvents();
            // menu ma szerokość z projektu zakładki, tabela i wykres biorą resztę okna
            Assert.Equal(200, Pole<Control>(analiza, "accordionControl1").Width);
        }
    }
}
