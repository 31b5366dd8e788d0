/*
 * Fills the energy calculator with two devices in two rooms. It then uses the right-click menu on
 * group rows to collapse all, expand all and delete one room. After each command it checks the row
 * counts, the focused device or the remaining device list. The calculator's private list and grid
 * view are reached through pole, and each command goes through a local helper that right-clicks,
 * clicks the menu item and closes the menu.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne: menu wiersza grupy (pomieszczenia) w kalkulatorze zużycia energii: „Zwiń wszystkie”,
    /// „Rozwiń wszystkie”, „Usuń pomieszczenie”.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void MenuWierszaPomieszczeniaZwijaRozwijaIUsuwaToPomieszczenie()
        {
            using (var okno = otworz("Zużycie energii"))
            {
                var kalkulator = pole<KalkulatorZuzyciaEnergii>(okno, "kalkulatorZuzyciaEnergii");
                var urzadzenia = pole<IList<KalkulatorZuzyciaEnergii.Urzadzenie>>(kalkulator, "urzadzenia");
                // Clearing first leaves exactly the two devices below, so the expected row counts
                // do not depend on the calculator's starting data.
                urzadzenia.Clear();
                urzadzenia.Add(new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 1, Pomieszczenie = "Kuchnia", Nazwa = "Czajnik", Moc = 2000m, Ilosc = 1 });
                urzadzenia.Add(new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 2, Pomieszczenie = "Salon", Nazwa = "Telewizor", Moc = 500m, Ilosc = 1 });
                var widok = pole<GridView>(kalkulator, "gridViewUrzadzenia");
                var tabela = widok.GridControl.Controls.OfType<DataGridView>().Single();
                Application.DoEvents();

                // prawy klik w wiersz tabeli (wiersz grupy) i polecenie z menu, które otworzy
                System.Action<int, string> polecenie = (wiersz, tekst) =>
                {
                    // Calls the table's non-public click handler with the right button at point
                    // (5, 5) of column 0. This acts as a real right-click on row wiersz would.
                    typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabela,
                        new object[] { new DataGridViewCellMouseEventArgs(0, wiersz, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)) });
                    // Scans the tool strips that ToolStripManager tracks through weak references.
                    // OfType drops dead targets, and only a visible menu with the wanted item
                    // qualifies.
                    var menu = ((List<System.WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))
                        .Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible && m.Items.Cast<ToolStripItem>().Any(i => i.Text == tekst)); // menu otwarte ostatnie
                    menu.Items.Cast<ToolStripItem>().Single(i => i.Text == tekst).PerformClick();
                    // Closing hides the menu, so the next lookup cannot pick this one again.
                    menu.Close();
                };

                polecenie(0, "Zwiń wszystkie");
                Assert.Equal(2, tabela.RowCount); // same wiersze pomieszczeń
                Assert.Equal(2, widok.RowCount);
                // wiersz „Salon” (drugi po zwinięciu): fokus na jego pierwszym urządzeniu
                polecenie(1, "Rozwiń wszystkie");
                // Expanded order is Kuchnia group, Czajnik, Salon group, Telewizor: four rows.
                Assert.Equal(4, tabela.RowCount);
                Assert.Equal("Telewizor", ((KalkulatorZuzyciaEnergii.Urzadzenie)widok.GetFocusedRow()).Nazwa);
                // In that order row 2 is the Salon group row, so only Salon and its device are
                // removed.
                polecenie(2, "Usuń pomieszczenie");
                Assert.Equal(new[] { "Kuchnia" }, urzadzenia.Select(u => u.Pomieszczenie));
            }
        }
    }
}
