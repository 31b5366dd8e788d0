using System;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne (issue 39): cena i podział kalkulatora zużycia energii po ponownym uruchomieniu, powiadomienie
    /// wykonanego planowanego serwisu pojazdu.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void CenaIPodzialKalkulatoraSaPoPonownymUruchomieniu()
        {
            using (var okno = otworz("Zużycie energii"))
            {
                var kalkulator = pole<KalkulatorZuzyciaEnergii>(okno, "kalkulatorZuzyciaEnergii");
                pole<TextEdit>(kalkulator, "textEditCena1kWh").EditValue = 0.80m;
                pole<SplitContainerControl>(kalkulator, "splitContainerControl").SplitterPosition = 321;
                okno.Close();
            }

            Uzytkownik.GrupaOsob = ZPliku(b => b.PobierzGrupyOsob()).Single();
            using (var okno = otworz("Zużycie energii"))
            {
                var kalkulator = pole<KalkulatorZuzyciaEnergii>(okno, "kalkulatorZuzyciaEnergii");
                Assert.Equal((0.80m, 321), (Convert.ToDecimal(pole<TextEdit>(kalkulator, "textEditCena1kWh").EditValue), pole<SplitContainerControl>(kalkulator, "splitContainerControl").SplitterPosition));
            }
        }

        [Fact]
        public void WykonanyPlanowanySerwisZnikaZPowiadomien()
        {
            using (var okno = otworz("Pojazdy"))
            {
                zOknemIOK<FormDodajEdytujSamochod>(() => polecenie(okno, "Pojazdy", "Dodaj samochód").PerformClick(), d => pole<TextEdit>(d, "nazwaTextEdit").EditValue = "Skoda");
                zOknemIOK<FormDodajEdytujPojazdSerwis>(() => polecenie(okno, "Pojazdy", "Dodaj serwis").PerformClick(), d =>
                {
                    d.OpisNaprawy = "Wymiana opon";
                    d.NaprawaPlanowana = true;
                    d.DataPrzypomnienia = DateTime.Today.AddDays(3);
                });
                // powiadomienie planu jest od razu na pasku stanu i na Pulpicie
                var pasek = pole<ToolStripStatusLabel>(okno, "statusLabel");
                Assert.Contains("Skoda", pasek.Text);
                Assert.Single(okno.Powiadomienia);
                var pojazdy = pole<Control>(pole<Control>(okno, "zakladkaKosztyUtrzymaniaPojazdow"), "kosztUtrzymaniaPojazdow");
                pole<GridView>(pojazdy, "nadchodzaceSerwisyGridView").FocusedRowHandle = 0;
                zOknemIOK<FormDodajEdytujPojazdSerwis>(() => wywolaj(pojazdy, "repositoryItemButtonEditWykonaj_ButtonClick", null, null), d => { });
                Assert.DoesNotContain("Skoda", pasek.Text);
                Assert.Empty(okno.Powiadomienia);
            }
        }
    }
}
