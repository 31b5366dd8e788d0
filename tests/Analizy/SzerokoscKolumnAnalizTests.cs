using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Kolumny tabeli analizy są szerokie jak ich pola (wąski panel je przewija), a wydruk pokazuje całą tabelę.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void PodgladWydrukuWaskiejTabeliWydatkowIPrzychodowPokazujeCaleKwoty()
        {
            var analiza = otworzAnalize("Wydatki - przychody", "wydatki i przychody");
            var pivot = Pole<PivotGridControl>(analiza, "analizaPivotGridControl");
            // wąska tabela: menu analiz rozsunięte tak, że tabeli i wykresowi zostaje 250 pikseli szerokości
            var menu = Pole<DevExpress.XtraEditors.SplitContainerControl>(analiza, "splitContainerControl1");
            menu.SplitterPosition = menu.Width - 250;
            Application.DoEvents();
            using (var obraz = zOkna(() => kliknij("Program", "Podgląd wydruku"), f => f.Text == "Podgląd wydruku", f => new Bitmap(f.Controls.OfType<PictureBox>().Single().Image)))
            {
                // wiersz Suma, pierwsza kolumna kwot: za nagłówkiem wierszy szerokim jak pole Okres (150), szeroka jak pole Bilans (100)
                int h = pivot.Font.Height + 6, y = pivot.Cells.RowCount * h + h / 2;
                var x = Enumerable.Range(150, 100).Where(i => Enumerable.Range(y - 3, 7).Any(j => obraz.GetPixel(i, j).GetBrightness() < 0.5f)).ToList();
                int szerokosc = TextRenderer.MeasureText((-250m).ToString("C", Uzytkownik.Waluta.CultureInfo), pivot.Font, Size.Empty, TextFormatFlags.NoPadding).Width;
                Assert.InRange(x.Max() - x.Min() + 1, szerokosc - 4, szerokosc + 4);
            }
        }
    }
}
