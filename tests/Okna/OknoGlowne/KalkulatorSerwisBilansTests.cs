/*
 * Holds helpers shared across the partial test class: opening the main window on a named page,
 * calling a non-public instance method by name, and handling a dialog that must appear and be
 * confirmed with OK. The tests check three things. The energy calculator keeps a new room, its
 * devices, the kWh price and the splitter position across a restart. Completing a planned vehicle
 * service clears its reminder and stores the done service linked to the plan. The desktop balance
 * counts sub-accounts only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne: kalkulator zużycia energii (urządzenia, cena, podział) po ponownym uruchomieniu,
    /// Wykonaj nadchodzącego serwisu pojazdu (także jego powiadomienie) i bilans Pulpitu z subkontami.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        private FormGlowny otworz(string strona)
        {
            var okno = otworz();
            // jak kliknięcie zakładki
            var zakladki = (TabControl)pole<XtraTabControl>(okno, "xtraTabControl");
            zakladki.SelectedTab = zakladki.TabPages.Cast<TabPage>().Single(p => p.Text == strona);
            // Several DoEvents passes let the page build its controls before the caller reads
            // them.
            for (int i = 0; i < 5; i++) Application.DoEvents();
            return okno;
        }

        /// <summary>
        /// Looks up only non-public instance methods, by name alone. Tests pass null for the sender
        /// and event args of event handlers.
        /// </summary>
        private static void wywolaj(object obiekt, string metoda, params object[] argumenty) =>
            obiekt.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obiekt, argumenty);

        /// <summary>Jak zOknem; po obsłużeniu okna dialogowego klik OK.</summary>
        private static void zOknemIOK<T>(Action akcja, Action<T> obsluz) where T : Form
        {
            // The flag is set inside the callback, so the assertion fails with the form's type
            // name if the action never showed a T dialog.
            bool widziane = false;
            zOknem<T>(akcja, dialog => { widziane = true; obsluz(dialog); pole<SimpleButton>(dialog, "btn_OK").PerformClick(); });
            Assert.True(widziane, typeof(T).Name);
        }

        [Fact]
        public void PomieszczenieCenaIPodzialKalkulatoraSaPoPonownymUruchomieniu()
        {
            using (var okno = otworz("Zużycie energii"))
            {
                var kalkulator = pole<KalkulatorZuzyciaEnergii>(okno, "kalkulatorZuzyciaEnergii");
                pole<TextEdit>(kalkulator, "textEditCena1kWh").EditValue = 0.80m;
                pole<SplitContainerControl>(kalkulator, "splitContainerControl").SplitterPosition = 321;
                zOknemIOK<FormZuzycieEnergiiDodajEdytujPomieszczenie>(() => wywolaj(kalkulator, "barButtonItemDodajPomieszczenie_ItemClick", null, null),
                    d => pole<TextEdit>(d, "textEditNazwa").EditValue = "Garaz");
                // Single relies on the new room already holding exactly one device; that device's
                // room id is then used to add Lampa.
                var garaz = pole<IList<KalkulatorZuzyciaEnergii.Urzadzenie>>(kalkulator, "urzadzenia").Single(u => u.Pomieszczenie == "Garaz").IdPomieszczenie;
                zOknemIOK<FormZuzycieEnergiiDodajUrzadzenie>(() => wywolaj(kalkulator, "dodajUrzadzenie", (int?)garaz), d => pole<TextEdit>(d, "textEditNazwa").EditValue = "Lampa");
                okno.Close();
            }

            // The group is reloaded from the file, so the second window starts from persisted data
            // only.
            Uzytkownik.GrupaOsob = ZPliku(b => b.PobierzGrupyOsob()).Single();
            using (var okno = otworz("Zużycie energii"))
            {
                var kalkulator = pole<KalkulatorZuzyciaEnergii>(okno, "kalkulatorZuzyciaEnergii");
                Assert.Equal(new[] { "Lampa", "Urządzenie 1" }, pole<IList<KalkulatorZuzyciaEnergii.Urzadzenie>>(kalkulator, "urzadzenia")
                    .Where(u => u.Pomieszczenie == "Garaz").Select(u => u.Nazwa).OrderBy(n => n));
                // Convert.ToDecimal accepts whatever numeric type the editor returns after reload.
                Assert.Equal((0.80m, 321), (Convert.ToDecimal(pole<TextEdit>(kalkulator, "textEditCena1kWh").EditValue), pole<SplitContainerControl>(kalkulator, "splitContainerControl").SplitterPosition));
            }
        }

        [Fact]
        public void WykonanyPlanowanySerwisKonczyPrzypomnienieAWykonanyJestWPliku()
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
                // powiadomienie planu jest od razu na pasku stanu i na Pulpicie; po Wykonaj znika z obu
                var pasek = pole<ToolStripStatusLabel>(okno, "statusLabel");
                Assert.Contains("Skoda", pasek.Text);
                Assert.Single(okno.Powiadomienia);
                var pojazdy = pole<Control>(pole<Control>(okno, "zakladkaKosztyUtrzymaniaPojazdow"), "kosztUtrzymaniaPojazdow");
                var nadchodzace = pole<GridView>(pojazdy, "nadchodzaceSerwisyGridView");
                // Row 0 is the single planned service, which the Wykonaj handler acts on.
                nadchodzace.FocusedRowHandle = 0;
                zOknemIOK<FormDodajEdytujPojazdSerwis>(() => wywolaj(pojazdy, "repositoryItemButtonEditWykonaj_ButtonClick", null, null),
                    d => Assert.Equal(("Wymiana opon", false, null), (d.OpisNaprawy, d.NaprawaPlanowana, d.DataPrzypomnienia)));
                Assert.Equal(0, nadchodzace.RowCount);
                Assert.DoesNotContain("Skoda", pasek.Text);
                Assert.Empty(okno.Powiadomienia);
            }

            var serwisy = ZPliku(b => b.PobierzSerwisyPojazdow());
            // Exactly one done record and one planned record must exist; the planned one links to
            // the done one through IdNastepnyWykonanySerwis.
            var wykonany = serwisy.Single(s => !s.NaprawaPlanowana);
            Assert.Equal(("Wymiana opon", DateTime.Today), (wykonany.OpisNaprawy, wykonany.DataDodania));
            Assert.Equal(wykonany.IdSerwis, serwisy.Single(s => s.NaprawaPlanowana).IdNastepnyWykonanySerwis);
        }

        [Fact]
        public void BilansPulpituLiczySubkontaRazWOszczednosciNadrzednej()
        {
            Oszczednosc oszczednosc(string nazwa, decimal kwota, int? nadrzedna) => new Oszczednosc { Nazwa = nazwa, KolumnaFloat1 = kwota, IdOszczednoscNadrzedna = nadrzedna,
                IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now.AddDays(-10), TypZasobuFinansowego = TypZasobuFinansowego.Gotowka,
                RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Aktywna = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            var gotowka = oszczednosc("Gotówka", 1000m, null);
            Baza.ZapiszOszczednosci(new[] { gotowka, oszczednosc("Konto", 2000m, null) });
            // This second save needs gotowka's id, set by the first save, so the sub-accounts can
            // point to it.
            Baza.ZapiszOszczednosci(new[] { oszczednosc("Skarbonka", 200m, gotowka.IdOszczednosc), oszczednosc("Koperta", 50m, gotowka.IdOszczednosc) });
            using (var okno = otworz("Pulpit"))
            {
                Func<Control, IEnumerable<Control>> kontrolki = null;
                // Declared as null first so the lambda can call itself, walking all nested
                // controls depth first.
                kontrolki = k => k.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(kontrolki(d)));
                var bilans = kontrolki(okno).OfType<ucBilans>().Single();
                // Only top-level entries are summed, so Skarbonka (200) and Koperta (50) are not
                // added again next to Gotówka. The balance must have exactly one row.
                Assert.Equal(okno.Oszczednosci.Where(o => o.IdOszczednoscNadrzedna == null).Sum(o => o.KwotaAktualna), Assert.Single(bilans.Wiersze).Oszczednosci);
            }
        }
    }
}
