/*
 * Checks that unchecking a column in WyborKolumnForm hides that column in a GridView and raises
 * OnZmienionoWidocznoscKolumny with it. The grid is bound to a two-column DataTable inside a shown
 * host form, which also owns the chooser.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna
{
    public class WyborKolumnFormTests
    {
        [Fact]
        public void OdznaczenieKolumnyUkrywaJaWGridzieIZglaszaZmiane()
        {
            var tabela = new DataTable();
            tabela.Columns.Add("Nazwa", typeof(string));
            tabela.Columns.Add("Kwota", typeof(decimal));
            tabela.Rows.Add("Chleb", 4.5m);
            tabela.Rows.Add("Mleko", 3.2m);

            using (var okno = new Form())
            {
                var grid = new GridControl { Dock = DockStyle.Fill };
                var view = new GridView(grid);
                grid.MainView = view;
                grid.DataSource = tabela;
                // PopulateColumns creates Nazwa and Kwota from the table, both visible and in that
                // order.
                view.PopulateColumns();
                okno.Controls.Add(grid);
                okno.Show();

                using (var form = new WyborKolumnForm(view, new Tlumacz(null)))
                {
                    GridColumn zmieniona = null;
                    form.OnZmienionoWidocznoscKolumny += (s, e) => zmieniona = e.Column;
                    form.Show(okno);

                    var lista = form.Controls.OfType<CheckedListBoxControl>().Single();
                    Assert.Equal(2, lista.ItemCount);
                    // Item 1 is Kwota, checked because the column starts visible. Unchecking it
                    // must give VisibleIndex -1, while Nazwa keeps index 0.
                    Assert.True(lista.GetItemChecked(1));

                    lista.SetItemChecked(1, false);

                    Assert.Same(view.Columns["Kwota"], zmieniona);
                    Assert.Equal(-1, view.Columns["Kwota"].VisibleIndex);
                    Assert.False(view.Columns["Kwota"].Visible);
                    Assert.Equal(0, view.Columns["Nazwa"].VisibleIndex);
                }
            }
        }
    }
}
