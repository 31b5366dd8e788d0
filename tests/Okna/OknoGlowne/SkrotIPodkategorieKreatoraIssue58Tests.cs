using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Panel kategorii: Skrót pisany litera po literze zostaje cały (issue 58).
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void SkrotPodkategoriiWpisanyLiteraPoLiterzeZostajeCaly()
        {
            var prad = dodajKategorie("Prąd");
            Uzytkownik.UstawieniaProgramu.PokazPanelEdycjiKatWydatkow = true;
            using (var okno = otworz())
            {
                pokazStrone(okno, "Kategorie wydatków");
                var zarzadzanie = wszystkie(okno).OfType<ZarzadzanieKategoriamiWydatkow>().Single();
                zarzadzanie.TreeList.FocusedNode = zarzadzanie.TreeList.Nodes.Cast<TreeListNode>().Single().Nodes.Cast<TreeListNode>().Single();
                var skrot = pole<ButtonEdit>(zarzadzanie, "skrotKatTextEdit").InnerControl;
                skrot.Focus();
                // klawisze trafiają tam, gdzie jest fokus
                foreach (var litera in "xyz")
                {
                    if (skrot.Focused) skrot.Text += litera;
                    Application.DoEvents();
                }
                Assert.Equal("Prądxyz", okno.KategorieWydatkow.Single(k => k.IdKategoriaWydatkow == prad.IdKategoriaWydatkow).Skrot);
            }
        }
    }
}
