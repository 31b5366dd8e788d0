/*
 * Numbers grid column headers with their 1-based position in a multi-column sort, but only when
 * the option flag is set and the view sorts by at least two columns. Unsorted columns and
 * single-column sorting keep the grid's own drawing.
 */
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DralaVel.Okna.ObslugaXtraGrida
{
    public partial class XtraGridSortowaniePoWieluKolumnach
    {
        #region Naglowki kolumn
        /// <summary>
        /// Gdy grid sortuje po kilku kolumnach, nagłówek każdej z nich pokazuje przy prawej krawędzi
        /// jej pozycję w sortowaniu (1, 2, ...).
        /// </summary>
        private void onCustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (!_pokazujIndeksSortowanejKolumnyWNaglowku || view == null || e.Column == null || e.Graphics == null || view.SortedColumns.Count < 2)
                return;

            int indeks = view.SortedColumns.IndexOf(e.Column);
            if (indeks < 0)
                return;

            // The standard header is drawn first and the number goes on top of it; Handled then
            // stops the grid from drawing the header again over the number.
            e.DefaultDraw();
            string tekst = (indeks + 1).ToString();
            SizeF rozmiar = e.Graphics.MeasureString(tekst, e.Appearance.Font);
            // Right-aligned 2 px from the edge and centred vertically: for a header 20 high and
            // text 14 high, the top of the text is Top + 3.
            e.Graphics.DrawString(tekst, e.Appearance.Font, Brushes.Gray, e.Bounds.Right - rozmiar.Width - 2, e.Bounds.Top + (e.Bounds.Height - rozmiar.Height) / 2);
            e.Handled = true;
        }
        #endregion
    }
}
