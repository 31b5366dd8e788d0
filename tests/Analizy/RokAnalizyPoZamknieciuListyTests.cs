using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Lista pola Rok Analizy szczegółowej zostaje rozwinięta, gdy użytkownik odznacza kolejne lata; analiza bierze je raz, po zwinięciu listy.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void RokAnalizyZmienionyDopieroPoZamknieciuListy()
        {
            dodajWydatek("Pieczywo", 60m, poprzedni.AddYears(-2));
            dodajWydatek("Paliwo", 40m, poprzedni.AddYears(-1));
            PrezenterGlowny.ZapiszDane();
            var analiza = otworzAnalize("Wydatki", "na okres");
            var lata = Pole<CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit");
            var rok = lata.EditValue;
            Assert.Equal(350m, sumaWykresu(analiza));

            // dwa starsze lata odznaczone w jednym rozwinięciu listy, jak kliknięciami
            lata.ShowPopup();
            var lista = Pole<CheckedListBox>(lata, "_list");
            for (int i = 0; i < lista.Items.Count; i++)
                if ((int)((CheckedListBoxItem)lista.Items[i]).Value < poprzedni.Year) { lista.SetItemChecked(i, false); Application.DoEvents(); }
            Assert.True(lista.Visible && lata.IsPopupOpen);
            Assert.Equal(rok, lata.EditValue);
            Assert.Equal(350m, sumaWykresu(analiza));

            lata.ClosePopup();
            Application.DoEvents();
            Assert.Equal(250m, sumaWykresu(analiza));
            Assert.Equal(string.Join(", ", new[] { poprzedni.Year, biezacy.Year }.Distinct()), lata.Text);
        }
    }
}
