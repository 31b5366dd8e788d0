/*
 * Checks the first expenses-per-category analysis on the spending-limits page straight after the
 * window opens. Once its tab is selected and messages are pumped, the Rok field must show the
 * current year. The Okres field must have every period checked, and its text must equal all period
 * names joined by a comma and a space.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Pierwsza analiza „Wydatki dla kategorii/podkategorii” zakładki Ograniczenia wydatków po starcie pokazuje w polach Rok i Okres swoje zaznaczenia (wszystkie).
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void PierwszaAnalizaOgraniczenZaznaczaWszystkieLataIOkresy()
        {
            otworzOkno();
            var ograniczenia = pokazStrone<Control>("Ograniczenia wydatków", "zakladkaOgraniczeniaWydatkow");
            ((TabControl)Pole<XtraTabControl>(ograniczenia, "xtraTabControlOgraniczenia")).SelectedTab = Pole<XtraTabPage>(ograniczenia, "xtraTabPageOgraniczeniaWydatkiDlaKategorii");
            // Pumping messages lets the work triggered by the tab change run before the analysis
            // fields are read.
            Application.DoEvents();
            var analiza = Pole<Control>(ograniczenia, "analizaDanychOgraniczeniaWydatkiDlaKategorii");
            CheckedComboBoxEdit lata = Pole<CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit"), okresy = Pole<CheckedComboBoxEdit>(analiza, "okresyRozliczenioweCheckedComboBoxEdit");
            Assert.Contains(biezacy.Year.ToString(), lata.Text);
            Assert.NotEmpty(okresy.Properties.Items);
            // Each item's text is passed as the failure message, so a failure names the period
            // that was left unchecked.
            Assert.All(okresy.Properties.Items, o => Assert.True(o.Checked, o.ToString()));
            Assert.Equal(string.Join(", ", okresy.Properties.Items.Select(o => o.ToString())), okresy.Text);
        }
    }
}
