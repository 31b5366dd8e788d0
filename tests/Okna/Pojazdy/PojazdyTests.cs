/*
 * Covers the Pojazdy tab of the main window. Each test opens it and adds one car through the tab
 * command. It then adds fuel-ups, services and insurance through dialogs opened from the tab's
 * buttons or commands. Results are read from the grid, the consumption chart and ZPliku. The class
 * helpers otworz, polecenie, pole and zOknemIOK do the work, and zOknemIOK takes the action that
 * opens a dialog plus the callback that fills it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Zakładka Pojazdy: przyciski "Dodaj" nad listą pojazdów otwierają swoje okna, a strona Informacje
    /// pokazuje wykres spalania (punkt na każdy odcinek między tankowaniami) i otwiera go w osobnym oknie.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>
        /// Returns the open main window with one car, and the caller owns it and must dispose it.
        /// </summary>
        private FormGlowny otworzZSamochodem()
        {
            var okno = otworz("Pojazdy");
            zOknemIOK<FormDodajEdytujSamochod>(() => polecenie(okno, "Pojazdy", "Dodaj samochód").PerformClick(), d =>
            {
                pole<TextEdit>(d, "nazwaTextEdit").EditValue = "Skoda";
                d.RodzajSilnika = DralaVel.FinanseDomowe2.RodzajSilnika.Benzynowy;
                d.RodzajPaliwa = DralaVel.FinanseDomowe2.RodzajPaliwa.Benzyna;
            });
            return okno;
        }

        /// <summary>
        /// The costs control sits inside a private tab-page field and is itself private, so both
        /// levels are reached through pole.
        /// </summary>
        private static ucKosztyUtrzymaniaPojazdow kosztyPojazdow(FormGlowny okno) =>
            pole<ucKosztyUtrzymaniaPojazdow>(pole<Control>(okno, "zakladkaKosztyUtrzymaniaPojazdow"), "kosztUtrzymaniaPojazdow");

        [Fact]
        public void PrzyciskiDodajZakladkiPojazdyDodajaTankowanieSerwisIUbezpieczenie()
        {
            using (var okno = otworzZSamochodem())
            {
                var koszty = kosztyPojazdow(okno);
                // przyciski są na ekranie (nad listą pojazdów) i ich kliknięcie otwiera okno
                Action kliknij(string nazwa) => () =>
                {
                    var przycisk = pole<SimpleButton>(koszty, nazwa);
                    Assert.True(przycisk.Visible && przycisk.FindForm() == okno, nazwa);
                    przycisk.PerformClick();
                };
                zOknemIOK<FormDodajEdytujPojazdTankowanie>(kliknij("tankowanieDodajSimpleButton"), d => { d.Tankowanie1 = 40m; d.Przebieg = 10500m; });
                zOknemIOK<FormDodajEdytujPojazdSerwis>(kliknij("serwisDodajSimpleButton"), d => d.OpisNaprawy = "Olej");
                zOknemIOK<FormDodajEdytujPojazdUbezpieczenie>(kliknij("ubezpieczenieDodajSimpleButton"), d => { d.Ubezpieczyciel = "PZU"; d.NumerPolisy = "P-1"; d.DataOd = DateTime.Today; d.DataDo = DateTime.Today.AddYears(1); });
            }
            // Checked after the main window is disposed, so each dialog's result must already be
            // stored.
            Assert.Equal(40m, ZPliku(b => b.PobierzTankowaniaPojazdow()).Single().Tankowanie1);
            Assert.Equal("Olej", ZPliku(b => b.PobierzSerwisyPojazdow()).Single().OpisNaprawy);
            Assert.Equal("P-1", ZPliku(b => b.PobierzUbezpieczeniaPojazdow()).Single().NumerPolisy);
        }

        [Fact]
        public void DystansTankowaniaLiczonyOdOstatniegoPrzebieguMimoTankowaniaBezPrzebiegu()
        {
            using (var okno = otworzZSamochodem())
            {
                // Three fuel-ups dated 20 days ago, 10 days ago and today, where the middle one
                // has no mileage.
                foreach (var (przebieg, dni) in new[] { ((decimal?)10500m, -20), (null, -10), (11100m, 0) })
                    zOknemIOK<FormDodajEdytujPojazdTankowanie>(() => polecenie(okno, "Pojazdy", "Dodaj tankowanie").PerformClick(),
                        d => { d.Tankowanie1 = 40m; d.Przebieg = przebieg; d.DataDodania = DateTime.Today.AddDays(dni); });
                // lista od najnowszego: 11 100 km to 600 km od 10 500 km; tankowanie bez przebiegu nie ma dystansu
                var tankowania = (IEnumerable<vPojazdTankowanie>)pole<GridControl>(kosztyPojazdow(okno), "tankowaniaGridControl").DataSource;
                // Newest first: 11100 − 10500 = 600 km skips the middle entry, which gets null,
                // and the oldest has no earlier mileage and gets 0.
                Assert.Equal(new decimal?[] { 600m, null, 0m }, tankowania.Select(t => t.Dystans));
            }
        }

        [Fact]
        public void WykresSpalaniaMaPunktNaOdcinekIOtwieraSieWOknie()
        {
            using (var okno = otworzZSamochodem())
            {
                // Three fuel-ups at rising mileage give two segments, and the first fill-up's
                // litres belong to no segment.
                foreach (var (ilosc, przebieg, dni) in new[] { (40m, 10500m, -20), (45m, 11100m, -10), (50m, 11800m, 0) })
                    zOknemIOK<FormDodajEdytujPojazdTankowanie>(() => polecenie(okno, "Pojazdy", "Dodaj tankowanie").PerformClick(),
                        d => { d.Tankowanie1 = ilosc; d.Przebieg = przebieg; d.DataDodania = DateTime.Today.AddDays(dni); });
                var koszty = kosztyPojazdow(okno);
                // Point arguments are distances from the first mileage: 600 and 11800 − 10500 =
                // 1300 km. Values are the closing fill-up's litres per 100 km: 45/600·100 = 7.5
                // and 50/700·100 ≈ 7.14, rounded to two places for an exact compare.
                var wykres = pole<ChartControl>(koszty, "chartControlSpalanie");
                // l/100 km na odcinkach 10 500-11 100 i 11 100-11 800 km
                Assert.Equal(new[] { (600d, 7.5d), (1300d, 7.14d) },
                    wykres.Series.Cast<Series>().Single().Points.Cast<SeriesPoint>().Select(p => (p.NumericalArgument, Math.Round(p.Values[0], 2))));
                var przycisk = pole<SimpleButton>(koszty, "simpleButtonPokazWykresSpalaniaWOknie");
                Assert.True(przycisk.Visible);
                przycisk.PerformClick();
                // Assert.Single fails unless exactly one FormWykres opened, and closing it keeps
                // it out of later checks.
                Assert.Single(Application.OpenForms.OfType<FormWykres>()).Close();
                // klik w koszty pojazdu daje fokus podsumowaniu (przewijanemu kółkiem myszy)
                koszty.ActiveControl = pole<Control>(koszty, "pojazdyGridControl");
                // OnClick is protected, so it is invoked by reflection to raise the label's click
                // without mouse input. Focus starts on the grid, so the move to the summary panel
                // can be seen.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pole<LabelControl>(koszty, "labelControlKosztyPojazdu"), new object[] { EventArgs.Empty });
                Assert.Same(pole<Control>(koszty, "tableLayoutPanelPodsumowanie"), koszty.ActiveControl);
            }
        }
    }
}
