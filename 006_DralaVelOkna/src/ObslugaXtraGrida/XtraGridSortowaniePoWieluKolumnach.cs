/*
 * Adds a custom multi-column sorting entry to the column header menu of one or more GridViews, and
 * opens a sorting dialog for the view that menu came from. Aktywuj subscribes handlers for menu
 * display and header drawing on every view, and Wylacz removes those same handlers, so the two are
 * meant to be called in pairs. The menu handler stores the view in the new item's Tag, and the
 * click handler reads it back to build the dialog. Changes from the dialog are applied only when
 * it closes with OK.
 */
using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Localization;
using System.Windows.Forms;
using DralaVel.Wspolne;

namespace DralaVel.Okna.ObslugaXtraGrida
{
    public partial class XtraGridSortowaniePoWieluKolumnach
    {
        /// <summary>
        /// When the value changes, only the headers of the currently sorted columns are invalidated
        /// so they repaint with the new setting. Assigning the same value does nothing.
        /// </summary>
        public bool PokazujIndeksSortowanejKolumnyWNaglowku
        {
            get { return _pokazujIndeksSortowanejKolumnyWNaglowku; }
            set
            {
                if (_pokazujIndeksSortowanejKolumnyWNaglowku != value)
                {
                    _pokazujIndeksSortowanejKolumnyWNaglowku = value;
                    if (_views != null)
                    {
                        foreach (GridView view in _views)
                        {
                            foreach (GridColumn column in view.SortedColumns)
                            {
                                view.InvalidateColumnHeader(column);
                            }
                        }
                    }
                }
            }
        }
        private bool _pokazujIndeksSortowanejKolumnyWNaglowku = true;

        private readonly GridView[] _views;
        private readonly Tlumacz _tlumacz;
        public XtraGridSortowaniePoWieluKolumnach(GridView[] views, Tlumacz tlumacz)
        {
            _views = views;
            _tlumacz = tlumacz;
        }
        /// <summary>
        /// A null view becomes an empty array, so Aktywuj and Wylacz then loop over nothing.
        /// </summary>
        public XtraGridSortowaniePoWieluKolumnach(GridView view, Tlumacz tlumacz)
            : this(view != null ? new GridView[] { view } : new GridView[0], tlumacz)
        {
        }
        
        public void Aktywuj()
        {
            if (_views != null)
            {
                foreach (GridView view in _views)
                {
                    view.PopupMenuShowing += onPopupMenuShowing;
                    view.CustomDrawColumnHeader += onCustomDrawColumnHeader;
                }
            }
        }
        public void Wylacz()
        {
            if (_views != null)
            {
                foreach (GridView view in _views)
                {
                    view.PopupMenuShowing -= onPopupMenuShowing;
                    view.CustomDrawColumnHeader -= onCustomDrawColumnHeader;
                }
            }
        }

        #region Popup Menu
        private void onPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridViewColumnMenu columnMenu = e.Menu as GridViewColumnMenu;
            GridView view = sender as GridView;
            // Only column header menus raised by a GridView get the extra item; any other menu is
            // left as it is.
            if (columnMenu == null || view == null)
                return;
            // The scan runs from the end, so it stops at the last item tagged as clear sorting.
            // The new item goes at i + 1, directly below that item, and the return keeps it to one
            // insert. If no item has that tag, the menu is unchanged.
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                if (e.Menu.Items[i].Tag != null && 
                    e.Menu.Items[i].Tag is GridStringId && 
                    (GridStringId)e.Menu.Items[i].Tag == GridStringId.MenuColumnClearSorting)
                {
                    DXMenuItem dXMenuItem = new DXMenuItem();
                    dXMenuItem.Caption = _tlumacz.Przetlumacz("Sortowanie niestandardowe");
                    dXMenuItem.Tag = view;
                    dXMenuItem.Click += onItemClick;
                    dXMenuItem.Image = Properties.Resources.sort_columns_16x16;
                    // The new item is enabled exactly when the clear-sorting item next to it is.
                    dXMenuItem.Enabled = e.Menu.Items[i].Enabled;
                    columnMenu.Items.Insert(i + 1, dXMenuItem);
                    return;
                }
            }
        }
        private void onItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            if (item == null || item.Tag == null)
                return;

            // The using block disposes the dialog whether or not it is accepted. Any result other
            // than OK skips SaveChanges.
            using (SortowanieForm frm = new SortowanieForm(item.Tag as GridView, _tlumacz))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    frm.SaveChanges();
                }
            }
        }
        #endregion
    }
}
