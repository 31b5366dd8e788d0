/*
 * Runs two checks on the main window. In the energy calculator grid, editing the power of the
 * second device keeps focus on that device. In the vehicle service window, the expense list
 * drop-down is disposed together with the window. A car is added first through its dialog, and the
 * service dialog then opens and closes its drop-down before cancelling.
 */
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne: fokus siatki urządzeń kalkulatora zużycia energii po edycji komórki i lista rozwijana
    /// wydatków okna serwisu pojazdu zamykana razem z oknem.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void EdycjaMocyDrugiegoUrzadzeniaZostawiaFokusNaNim()
        {
            using (var okno = PokazFormGlowny(rozmiar: new System.Drawing.Size(1200, 900)))
            {
                pokazStrone(okno, "Zużycie energii");
                var kalkulator = pole<KalkulatorZuzyciaEnergii>(okno, "kalkulatorZuzyciaEnergii");
                var widok = pole<GridView>(kalkulator, "gridViewUrzadzenia");
                // Row handle 1 is the second device in the grid.
                widok.FocusedRowHandle = 1;
                var drugie = (KalkulatorZuzyciaEnergii.Urzadzenie)widok.GetFocusedRow();
                widok.FocusedColumn = pole<GridColumn>(kalkulator, "gridColumnUrzadzeniaMoc");
                widok.ShowEditor();
                var siatka = pole<DevExpress.XtraGrid.GridControl>(kalkulator, "gridControlUrzadzenia");
                // The value is typed into the visible SpinEdit's inner TextBox, as typing in the
                // open cell editor would.
                siatka.Controls.OfType<DataGridView>().Single().Controls.OfType<SpinEdit>().Single(e => e.Visible).InnerControl.Controls.OfType<TextBox>().Single().Text = "1234";
                // Closing the editor posts the typed value to the device object.
                widok.CloseEditor();
                Application.DoEvents();
                // The tuple checks that the new power is 1234 and that focus is still on the same
                // object.
                Assert.Equal((1234m, drugie), (drugie.Moc, widok.GetFocusedRow()));
            }
        }

        [Fact]
        public void ListaWydatkowOknaSerwisuJestZwalnianaZOknem()
        {
            ToolStripDropDown lista = null;
            using (var okno = otworz("Pojazdy"))
            {
                // A car named Skoda is added and accepted before the service dialog is opened.
                zOknemIOK<FormDodajEdytujSamochod>(() => polecenie(okno, "Pojazdy", "Dodaj samochód").PerformClick(), d => pole<TextEdit>(d, "nazwaTextEdit").EditValue = "Skoda");
                zOknem<FormDodajEdytujPojazdSerwis>(() => polecenie(okno, "Pojazdy", "Dodaj serwis").PerformClick(), d =>
                {
                    var wydatki = pole<GridLookUpEdit>(d, "wydatkiGridLookUpEdit");
                    wydatki.ShowPopup();
                    // The drop-down host is captured after ShowPopup has run, when it is sure to
                    // exist.
                    lista = pole<ToolStripDropDown>(wydatki, "_popupHost");
                    wydatki.ClosePopup();
                    // The service dialog is cancelled, so nothing is saved and the window closes.
                    pole<SimpleButton>(d, "btn_Cancel").PerformClick();
                });
            }
            // If the service dialog never appeared, lista stays null and this line throws.
            Assert.True(lista.IsDisposed);
        }
    }
}
