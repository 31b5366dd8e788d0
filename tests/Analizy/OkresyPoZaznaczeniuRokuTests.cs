/*
 * Verifies that the Okres list, rebuilt after the year selection changes, comes back fully checked
 * and drives the analysis rows. The test first unchecks the period holding the 50 expense. It then
 * unchecks and rechecks the current year, and expects every period to be checked again and the
 * chart total to return to 350.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Okresy pola Okres odbudowane po zaznaczeniu roku w polu Rok wyznaczają wiersze analizy.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void OkresyOdbudowanePoZaznaczeniuRokuWyznaczajaWierszeAnalizy()
        {
            var analiza = otworzAnalizeNaOkresZeStarszymRokiem();
            CheckedComboBoxEdit lata = Pole<CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit"), okresy = Pole<CheckedComboBoxEdit>(analiza, "okresyRozliczenioweCheckedComboBoxEdit");
            // The current period is found through the single pivot row of 50, because its name
            // depends on the day the test runs.
            var okresBiezacy = ((IEnumerable<vWydatek>)Pole<PivotGridControl>(analiza, "analizaPivotGridControl").DataSource).Single(w => w.Kwota == 50m).NazwaOkresu;
            zaznacz(okresy, o => (string)o != okresBiezacy);
            zaznacz(lata, r => (int)r != biezacy.Year);
            zaznacz(lata, r => true);
            Assert.True(okresy.Properties.Items.All(o => o.Checked));
            // wiersze wszystkich okresów, także bieżącego (50 i 70)
            Assert.Equal(350m, sumaWykresu(analiza));
        }
    }
}
