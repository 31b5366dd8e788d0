/*
 * Builds the properties control alone, gives it two inventory items of one property, and runs its
 * private refresh for that property. It switches the inventory to the grid view and checks the
 * grid's view, column captions, row count and footer total.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Nieruchomosci
{
    /// <summary>
    /// Tabela inwentarza zakładki Nieruchomości: kolumny z projektu (podpisy z widoku kart) i suma wartości w stopce.
    /// </summary>
    public class InwentarzGridTests
    {
        /// <summary>
        /// Reads a non-public instance field of the object's runtime type by name. A missing field
        /// throws.
        /// </summary>
        private static T pole<T>(object obiekt, string nazwa) =>
            (T)obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obiekt);

        [Fact]
        public void TabelaInwentarzaMaKolumnyZProjektuISumeWStopce()
        {
            using (var kontrolka = new ucZarzadzanieNieruchomosciami())
            {
                // Both items belong to property 7, so a refresh for property 7 should show both.
                kontrolka.Inwentarz = new BindingList<vNieruchomoscInwentarz>
                {
                    new vNieruchomoscInwentarz { IdInwentarz = 1, IdNieruchomosc = 7, Nazwa = "Lodówka", NazwaGrupy = "AGD", Kwota = 1500m },
                    new vNieruchomoscInwentarz { IdInwentarz = 2, IdNieruchomosc = 7, Nazwa = "Pralka", NazwaGrupy = "AGD", Kwota = 1200.5m },
                };
                // The private refresh is invoked with property 7 and false.
                typeof(ucZarzadzanieNieruchomosciami).GetMethod("odswiezInwentarzDlaNieruchomosci", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(kontrolka, new object[] { new vNieruchomosc { IdNieruchomosc = 7 }, false });
                // Checking this button switches the inventory to the grid layout.
                pole<CheckButton>(kontrolka, "checkButtonInwentarzGrid").Checked = true;

                var widok = pole<GridView>(kontrolka, "gridViewInwentaryzacja");
                Assert.Same(widok, pole<DevExpress.XtraGrid.GridControl>(kontrolka, "gridControlInwentaryzacja").MainView);
                Assert.Equal(new[] { "Nazwa", "Grupa", "Wartość", "Data zakupu", "Koniec gwarancji", "Komentarz", "Osoba", "Data utworzenia" },
                    widok.VisibleColumns.Select(c => c.Caption));
                // Two rows show that the refresh kept both items of property 7.
                Assert.Equal(2, widok.RowCount);

                var wartosc = widok.Columns.ColumnByFieldName("KwotaWyswietlana");
                // The footer total is recalculated before it is read.
                widok.UpdateTotalSummary();
                // 1500 + 1200.5 = 2700.5. The expected text uses the same format and current
                // culture, so group and decimal separators match on any machine, for example
                // 2,700.5.
                Assert.Equal(string.Format("{0:#,##0.###########}", 2700.5m), wartosc.SummaryText);
            }
        }
    }
}
