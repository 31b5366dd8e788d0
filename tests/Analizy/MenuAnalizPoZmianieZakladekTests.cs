using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Menu analiz Analizy szczegółowej po przejściu na inną zakładkę i z powrotem.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void MenuAnalizPoPowrocieNaZakladkePokazujeSwojeDrzewo()
        {
            otworzOkno();
            var analiza = Pole<Control>(pokazStrone<Control>("Analiza szczegółowa", "zakladkaAnalizaPivot"), "analizaDanychControl");
            var akordeon = Pole<Control>(analiza, "accordionControl1");
            pokazStrone<Control>("Wydatki", "zakladkaWydatki");
            pokazStrone<Control>("Analiza szczegółowa", "zakladkaAnalizaPivot");
            // u góry menu jest jego drzewo, nie przykrywająca je lista pogrubionych nazw grup
            Assert.IsType<TreeView>(akordeon.GetChildAtPoint(new Point(10, 10)));
        }
    }
}
