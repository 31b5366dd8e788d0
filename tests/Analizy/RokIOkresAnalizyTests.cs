/*
 * Shared helpers and a test for the Rok and Okres fields of the detailed analysis. One helper adds
 * two expenses totalling 100 from the year before poprzedni's year, saves, and opens the
 * per-period expenses analysis. zaznacz toggles a checked combo's items as clicks would, and
 * sumaWykresu adds the first value of every chart point. The test narrows the years, widens them,
 * switches to another analysis and back. After each step it checks the chart total and that the
 * checked periods cover exactly the chosen years.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Pola Rok i Okres Analizy szczegółowej pokazują swoje zaznaczenia, a analiza bierze ich wiersze.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        /// <summary>Suma wierszy analizy: punkty jej wykresu.</summary>
        private static decimal sumaWykresu(Control analiza) => (decimal)Pole<ChartControl>(analiza, "analizaChartControl").Series.Cast<Series>().SelectMany(s => s.Points.Cast<SeriesPoint>()).Sum(p => p.Values[0]);

        /// <summary>Analiza Wydatki → na okres, gdy wydatki są z dwóch lat: 60 i 40 z roku przed poprzednim dodane i zapisane.</summary>
        private Control otworzAnalizeNaOkresZeStarszymRokiem()
        {
            // Both expenses fall in this one earlier year, so selecting only that year leaves
            // exactly 60 + 40 = 100 on the chart.
            var starszy = poprzedni.AddYears(-1);
            dodajWydatek("Pieczywo", 60m, starszy);
            dodajWydatek("Paliwo", 40m, starszy);
            // Saving before the analysis opens makes the two new expenses part of the data it
            // loads.
            PrezenterGlowny.ZapiszDane();
            return otworzAnalize("Wydatki", "na okres");
        }

        /// <summary>Lista pola rozwinięta, pozycje zaznaczone jak kliknięciami, lista zwinięta.</summary>
        private static void zaznacz(CheckedComboBoxEdit pole, Func<object, bool> ktore)
        {
            // The inner list is read only after the popup is shown. Each item whose checked state
            // differs from ktore is toggled, and messages are pumped after every toggle so that
            // each change is handled like a separate click.
            pole.ShowPopup();
            var lista = Pole<CheckedListBox>(pole, "_list");
            for (int i = 0; i < lista.Items.Count; i++)
                if (lista.GetItemChecked(i) != ktore(((DevExpress.XtraEditors.Controls.CheckedListBoxItem)lista.Items[i]).Value)) { lista.SetItemChecked(i, !lista.GetItemChecked(i)); Application.DoEvents(); }
            // Closing the popup and pumping messages lets the field apply the selection before the
            // caller asserts anything.
            pole.ClosePopup();
            Application.DoEvents();
        }

        [Fact]
        public void RokIOkresZgodneZZaznaczeniamiPoZmianieAnalizy()
        {
            var analiza = otworzAnalizeNaOkresZeStarszymRokiem();
            var starszy = poprzedni.AddYears(-1);
            var menu = wszystkie(Pole<Control>(analiza, "accordionControl1")).OfType<TreeView>().Single();
            CheckedComboBoxEdit lata = Pole<CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit"), okresy = Pole<CheckedComboBoxEdit>(analiza, "okresyRozliczenioweCheckedComboBoxEdit");
            // pozycja menu analiz (grupa Wydatki) wybrana klawiszem Enter
            void wybierz(string pozycja)
            {
                menu.SelectedNode = menu.Nodes.Cast<TreeNode>().Single(n => n.Text == "Wydatki").Nodes.Cast<TreeNode>().Single(n => n.Text == pozycja);
                // OnKeyDown is protected, so it is invoked through reflection to deliver Enter to
                // the menu the way a key press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { new KeyEventArgs(Keys.Enter) });
                Application.DoEvents();
            }
            void zaznaczLata(Func<int, bool> ktore) => zaznacz(lata, r => ktore((int)r));
            // tekst pola Okres i jego zaznaczone okresy
            void okresyZLat(params int[] rok)
            {
                var zaznaczone = okresy.Properties.Items.Where(o => o.Checked).Select(o => o.ToString()).ToList();
                // Every listed period must be checked, in list order.
                Assert.Equal(okresy.Properties.Items.Select(o => o.ToString()), zaznaczone);
                // Each period name ends with its year after the last space. The distinct, sorted
                // years of the checked periods must equal the distinct, sorted years requested.
                Assert.Equal(rok.Distinct().OrderBy(r => r), zaznaczone.Select(o => int.Parse(o.Split(' ').Last())).Distinct().OrderBy(r => r));
                Assert.Equal(string.Join(", ", zaznaczone), okresy.Text);
            }

            // With only the older year selected, the chart holds just the two added expenses: 60 +
            // 40 = 100.
            zaznaczLata(r => r == starszy.Year);
            Assert.Equal(100m, sumaWykresu(analiza));
            Assert.Equal(starszy.Year.ToString(), lata.Text);
            okresyZLat(starszy.Year);
            zaznaczLata(r => true);
            Assert.Equal(350m, sumaWykresu(analiza));
            okresyZLat(starszy.Year, poprzedni.Year, biezacy.Year);
            // Switching to another analysis and back must keep the widened selection, so the total
            // stays 350.
            wybierz("po kategoriach malejąco");
            wybierz("na okres");
            Assert.Equal(350m, sumaWykresu(analiza));
            zaznaczLata(r => r != starszy.Year);
            // Dropping the older year removes its 100: 350 − 100 = 250.
            Assert.Equal(250m, sumaWykresu(analiza));
            okresyZLat(poprzedni.Year, biezacy.Year);
        }
    }
}
