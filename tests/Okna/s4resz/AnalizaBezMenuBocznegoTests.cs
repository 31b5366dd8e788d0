using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.Przychody;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.s4resz
{
    /// <summary>
    /// Podzakładka "Przychody na okres rozliczeniowy" zakładki Szacowanie przychodów: analiza pokazuje samą tabelę, bez menu bocznego.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class AnalizaBezMenuBocznegoTests : PlikDanychZOknemGlownym
    {
        private static T pole<T>(object obiekt, string nazwa) where T : class
        {
            for (var typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                var f = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(obiekt) as T;
            }
            return null;
        }

        private static void czekaj() { for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }

        [Fact]
        public void PrzychodyNaOkresPokazujaTabeleBezMenuBocznego()
        {
            OtworzOknoGlowne();
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik);
            foreach (var modul in Program.Ustawienia.ManagerModulow.Moduly)
                modul.Wlaczony = true;
            Program.Ustawienia.TworzKopieBazyPrzyZamykaniu = false;
            using (var okno = new FormGlowny(Baza, Uzytkownik) { Size = new System.Drawing.Size(1200, 900) })
            {
                okno.Show();
                czekaj();
                var strony = pole<XtraTabControl>(okno, "xtraTabControl");
                ((TabControl)strony).SelectedTab = strony.TabPages.Single(p => p.Text == "Szacowanie przychodów");
                czekaj();
                var zakladka = (ZakladkaSzacowaniePrzychodow)pole<Control>(okno, "zakladkaSzacowaniePrzychodow");
                // stan po pierwszym odświeżeniu, na które odpowiada okno główne (analiza wczytana pierwszy raz)
                var widoczneMenu = new List<bool>();
                zakladka.OnOdswiezPrzychodyNaOkres += (s, e) =>
                    widoczneMenu.Add(pole<SplitContainerControl>(e.AanalizaDanych, "splitContainerControl1").PanelVisibility != SplitPanelVisibility.Panel2);
                var podzakladki = pole<XtraTabControl>(zakladka, "xtraTabControlSzacowanePrzychody");
                podzakladki.SelectedTabPage = pole<XtraTabPage>(zakladka, "xtraTabPageSzacowanePrzychodyPrzychodyNaOkres");
                czekaj();

                Assert.NotEmpty(widoczneMenu);
                Assert.False(widoczneMenu[0]);
            }
        }
    }
}
