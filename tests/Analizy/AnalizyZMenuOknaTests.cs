using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Po dowolnej analizie (też otwartej znów po ponownym uruchomieniu) analizy zakładki Analiza szczegółowa są
    /// w menu okna (Narzędzia → Analiza szczegółowa → obszar → analiza), a wybrana wraca z menu bocznym.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        /// <summary>Polecenie menu okna wybrane po rozwinięciu menu na drodze do niego (podmenu wypełniają się przy rozwinięciu).</summary>
        private void wybierz(params string[] droga)
        {
            var pozycje = okno.MainMenuStrip.Items;
            foreach (var tekst in droga.Take(droga.Length - 1))
            {
                var menu = pozycje.OfType<ToolStripMenuItem>().First(i => i.Text == tekst);
                menu.ShowDropDown();
                Application.DoEvents();
                pozycje = menu.DropDownItems;
            }
            okno.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == droga[0]).HideDropDown();
            pozycje.OfType<ToolStripMenuItem>().First(i => i.Text == droga.Last()).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void AnalizaZMenuOknaPoDowolnejAnalizieMaMenuBoczne()
        {
            otworzOkno();
            wybierz("Narzędzia", "Analiza szczegółowa", "Wydatki", "po kategoriach malejąco");
            wybierz("Narzędzia", "Dowolna analiza", "Wydatki");
            var analiza = analizaPoPonownymUruchomieniu();
            var menuBoczne = Pole<SplitContainerControl>(analiza, "splitContainerControl1");
            Assert.Equal(SplitPanelVisibility.Panel2, menuBoczne.PanelVisibility); // dowolna analiza otwarta znów, bez menu bocznego

            wybierz("Narzędzia", "Analiza szczegółowa", "Wydatki", "po kategoriach malejąco");
            var stan = stanAnalizy(analiza);
            Assert.Equal(new[] { "Wydatki dla kategorii malejąco", "po kategoriach malejąco" }, new[] { stan[0], stan[4] });
            Assert.Equal(SplitPanelVisibility.Both, menuBoczne.PanelVisibility);
            Assert.True(Pole<BarButtonItem>(analiza, "ukryjBoczneMenuBarButtonItem").Enabled);
        }

        [Fact]
        public void StanyJednejOszczednosciZMenuOkna()
        {
            otworzOkno();
            // podmenu stanów oszczędności zakładka buduje przed pokazaniem menu (BeforePopup), po jednej pozycji na oszczędność,
            // za drugim razem odpinając zdarzenia pozycji z pierwszego
            wybierz("Narzędzia", "Analiza szczegółowa", "Oszczędności", "stany oszczędności w czasie", "(wszystkie)");
            wybierz("Narzędzia", "Analiza szczegółowa", "Oszczędności", "stany oszczędności w czasie", "Portfel");
            Assert.Equal("Portfel", stanAnalizy(Pole<Control>(Pole<Control>(okno, "zakladkaAnalizaPivot"), "analizaDanychControl"))[0]);
        }
    }
}
