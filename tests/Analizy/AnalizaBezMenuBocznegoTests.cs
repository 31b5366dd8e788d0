/*
 * Opens the main window, switches to the income-estimation page and then to its period subpage.
 * For each refresh of that analysis it records whether the side menu panel is visible. The test
 * requires that at least one refresh happened and that the first one already hid the menu.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Przychody;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Podzakładka "Przychody na okres rozliczeniowy" zakładki Szacowanie przychodów: analiza pokazuje samą tabelę, bez menu bocznego.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class AnalizaBezMenuBocznegoTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Pumps the message loop 30 times with 10 ms sleeps, about 300 ms, so layout and deferred
        /// loading finish before the next step.
        /// </summary>
        private static void czekaj() { for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }

        [Fact]
        public void PrzychodyNaOkresPokazujaTabeleBezMenuBocznego()
        {
            OtworzOknoGlowne();
            using (var okno = PokazFormGlowny(rozmiar: new System.Drawing.Size(1200, 900)))
            {
                czekaj();
                var strony = Pole<XtraTabControl>(okno, "xtraTabControl");
                ((TabControl)strony).SelectedTab = strony.TabPages.Single(p => p.Text == "Szacowanie przychodów");
                czekaj();
                var zakladka = (ZakladkaSzacowaniePrzychodow)Pole<Control>(okno, "zakladkaSzacowaniePrzychodow");
                // stan po pierwszym odświeżeniu, na które odpowiada okno główne (analiza wczytana pierwszy raz)
                var widoczneMenu = new List<bool>();
                // Subscribed before the subpage is selected so the very first refresh is captured.
                // The menu counts as visible whenever the split panel shows anything other than
                // Panel2 alone.
                zakladka.OnOdswiezPrzychodyNaOkres += (s, e) =>
                    widoczneMenu.Add(Pole<SplitContainerControl>(e.AanalizaDanych, "splitContainerControl1").PanelVisibility != SplitPanelVisibility.Panel2);
                var podzakladki = Pole<XtraTabControl>(zakladka, "xtraTabControlSzacowanePrzychody");
                podzakladki.SelectedTabPage = Pole<XtraTabPage>(zakladka, "xtraTabPageSzacowanePrzychodyPrzychodyNaOkres");
                czekaj();

                Assert.NotEmpty(widoczneMenu);
                // Index 0 is the refresh caused by this subpage switch.
                Assert.False(widoczneMenu[0]);
            }
        }
    }
}
