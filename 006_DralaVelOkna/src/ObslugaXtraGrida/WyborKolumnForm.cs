/*
 * Lets the user choose which columns of a given grid view are shown. On load the form moves to the
 * grid's bottom-right corner on screen, translates its title and lists the columns allowed in
 * customization, checked when visible; each check change then shows or hides that column and
 * raises OnZmienionoWidocznoscKolumny.
 */
using system = System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.Wspolne;

namespace DralaVel.Okna.ObslugaXtraGrida
{
    /// <summary>
    /// Okno dostosowywania widoczności kolumn do analitk.
    /// </summary>
    public partial class WyborKolumnForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly GridView _view;
        private readonly Tlumacz _tlumacz;

        public event system.EventHandler<ColumnEventArgs> OnZmienionoWidocznoscKolumny;

        /// <summary>
        /// W konstruktorze podajemy GridView.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="tlumacz">Wersja Tłumacza powiązana z językiem części lub całej aplikacji.</param>
        public WyborKolumnForm(GridView view, Tlumacz tlumacz)
        {
            InitializeComponent();

            _view = view;
            _tlumacz = tlumacz;
        }

        private void WyborKolumnForm_Load(object sender, system.EventArgs e)
        {
            var ekranowaLokacjaGridaView = _view.GridControl.PointToScreen(system.Drawing.Point.Empty);
            // Aligns the bottom-right corners of grid and form: a grid at screen (100,50) sized
            // 600x400 with a 210x220 form gives (490,230).
            this.Location = new system.Drawing.Point(ekranowaLokacjaGridaView.X + _view.GridControl.Width - this.Width, ekranowaLokacjaGridaView.Y + _view.GridControl.Height - this.Height);
            this.Text = _tlumacz.Przetlumacz("Dostosowanie");

            ustawDaneNaStart();
        }

        private void ustawDaneNaStart()
        {
            kolumnyCheckedListBoxControl.Items.Clear();
            foreach (GridColumn column in _view.Columns)
            {
                if (!column.OptionsColumn.ShowInCustomizationForm) { continue; }
                // The column itself is stored as the item value so ItemCheck can recover it;
                // VisibleIndex -1 means hidden, so such columns start unchecked.
                kolumnyCheckedListBoxControl.Items.Add(column, column.Caption, column.VisibleIndex == -1 ? CheckState.Unchecked : CheckState.Checked, true);
            }

        }

        private void kolumnyCheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Items that are not list items holding a GridColumn are ignored.
            var item = this.kolumnyCheckedListBoxControl.GetItem(e.Index) as CheckedListBoxItem;
            if (item == null) { return; }

            var column = item.Value as GridColumn;

            if (column == null) { return; }
            // Checking shows the column with the item's list position as its visible index;
            // unchecking sets -1 to hide it.
            column.VisibleIndex = e.State == CheckState.Checked ? e.Index : -1;
            OnZmienionoWidocznoscKolumny?.Invoke(this, new ColumnEventArgs(column));
        }

    }
}
