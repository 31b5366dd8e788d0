using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.Okna.Properties;
using DralaVel.Wspolne;


namespace DralaVel.Okna.ObslugaXtraGrida
{
    /// <summary>
    /// Klasa pozwala na dodatnie do kontekstowego menu w XtraGridzie polecenia wyświetlenia okna,
    /// które pozwala wybrać jednocześnie wiele kolumn gridu. Operacje tej nie działają bezpośrednio na 
    /// kolumnach gridu, ale na wskazanym obiekcie myszy. Po zamknięciu okna wyboru kolumn przez użytkownika
    /// klasa generuje wydarzenie informujące o zamknięciu okna.
    /// 
    /// Aby klasa zaczęła działać, należy użyć odpowiedniego konstruktora, 
    /// a nastepnie wywołać metodę <see cref="Aktywuj"/>
    /// 
    /// W zależności od użytego konstruktora obiektu można dokonać wyboru kolumn jednocześnie w wielu gridach.
    /// 
    /// 
    /// </summary>
    public class XtraGridWyborWieluKolumn : IDisposable
    {
        #region Zdarzenia

        /// <summary>
        /// Zdarzenie generowane po zamknięciu Forma wyboru kolumn grida
        /// </summary>
        public event EventHandler<FormClosedEventArgs> OnZamknietoOknoWyboru;

        /// <summary>
        /// Zdarzenie zwracana po zmianie widoczności kolumny grida
        /// </summary>
        public event EventHandler<ColumnEventArgs> OnZmienionoWidocznoscKolumny;

        #endregion

        #region Pola

        /// <summary>
        /// Grid, dla którego będzie uaktywnione okno wyboru kolumn 
        /// </summary>
        private readonly GridView[] _views;

        /// <summary>
        /// Okno nadrzędne, na którym będzie wyświetlane okno wyboru kolumn
        /// </summary>
        private readonly Form _oknoZGridem;

        private readonly Tlumacz _tlumacz;

        /// <summary>
        /// Forma wyboru właściwości kolumn
        /// </summary>
        private WyborKolumnForm wyborKolumnForm;

        #endregion

        #region Konstruktory

        /// <summary>
        /// A null view becomes an empty array, so Aktywuj and Wylacz then do nothing.
        /// </summary>
        public XtraGridWyborWieluKolumn(GridView view, Tlumacz tlumacz, Form oknoZGridem)
            : this(view == null ? new GridView[0] : new[] { view }, tlumacz, oknoZGridem)
        {
        }

        public XtraGridWyborWieluKolumn(GridView[] views, Tlumacz tlumacz, Form oknoZGridem)
        {
            // The array is kept as passed. A null array is allowed and makes activation a no-op.
            _views = views;
            _tlumacz = tlumacz;
            _oknoZGridem = oknoZGridem;
        }

        #endregion

        #region Metody

        public void Aktywuj()
        {
            if (_views != null)
            {
                foreach (var gridView in _views)
                {
                    // Each call to Aktywuj adds another subscription, so calling it twice makes
                    // the item appear twice in the menu. Each call to Wylacz removes one
                    // subscription.
                    gridView.PopupMenuShowing += onPopupMenuShowing;
                }
            }
        }

        public void Wylacz()
        {
            if (_views != null)
            {
                foreach (var gridView in _views)
                {
                    gridView.PopupMenuShowing -= onPopupMenuShowing;
                }
            }
        }

        private void onPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var menu = e.Menu as GridViewColumnMenu;
            var view = sender as GridView ;

            // Only column header menus get the item. Other grid menus are left unchanged.
            if (menu == null || view == null)
                return;

            var indeks = -1;
            var widoczna = true;

            // Only the first customization item found from the end is used.
            for (var i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                if (e.Menu.Items[i].Tag != null && e.Menu.Items[i].Tag is GridStringId)
                {
                
                    if ((GridStringId)e.Menu.Items[i].Tag == GridStringId.MenuColumnColumnCustomization)
                    {
                        indeks = i;
                        // The built-in customization item and the new item are both disabled while
                        // a selection form is open, so only one form exists per instance, shared
                        // by all views.
                        widoczna = e.Menu.Items[i].Visible && e.Menu.Items[i].Enabled && wyborKolumnForm == null;
                        e.Menu.Items[i].Enabled = e.Menu.Items[i].Enabled && wyborKolumnForm == null;
                        break;
                    }
                }
            }

            // A new item is created on every menu opening. Tag carries the view, so onItemClick
            // knows which grid the form should work on.
            var dxItem = new DXMenuItem
            {
                Caption = _tlumacz.Przetlumacz("Wybór wielu kolumn"),
                Tag = view

            };

            dxItem.Click += onItemClick;
            dxItem.Image = Resources.add_minus_16x16;
            dxItem.Enabled = widoczna;

            if (indeks != -1)
            {
                // The new item goes right after the built-in customization item. If there is none,
                // it is appended at the end of the menu.
                menu.Items.Insert(indeks + 1, dxItem);
            }
            else
            {
                menu.Items.Add(dxItem);
            }
        }

        private void onItemClick(object sender, EventArgs e)
        {
            var item = sender as DXMenuItem;

            if (item == null ||  item.Tag == null)
                return;

            // If a form is already open, it is only shown again and the passed view is ignored.
            // This can happen through UruchomOknoWyboruKolumn even while the menu item is
            // disabled.
            if (wyborKolumnForm == null)
            {
                wyborKolumnForm = new WyborKolumnForm(item.Tag as GridView, _tlumacz);
                wyborKolumnForm.FormClosed += wyborKolumnForm_FormClosed;
                wyborKolumnForm.OnZmienionoWidocznoscKolumny += wyborKolumnForm_OnZmienionoWidocznoscKolumny;
            }

            if (wyborKolumnForm != null)
            {
                // With an owner, the form stays above the grid window and is minimized with it.
                if (_oknoZGridem != null)
                    wyborKolumnForm.Show(_oknoZGridem);
                else
                    wyborKolumnForm.Show();
            }
        }

        /// <summary>
        /// Metoda podnosi zdarzenie informujące o zmianie w widoczności kolumn grida.
        /// 
        /// Metoda służy do podniesienia zdarzenia <see cref="XtraGridWyborWieluKolumn.OnZmienionoWidocznoscKolumny"/>, 
        /// po zmianie widoczności kolumny w formie wyboru kolumn.
        /// 
        /// Zastosowanie metody jest aby inna klasa mogła reagować na zdarzenie obsługiwane wynturz obiektu tej klasy,
        /// a jednocześnie nie musiała obsługiwać obu obiektów.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wyborKolumnForm_OnZmienionoWidocznoscKolumny(object sender, ColumnEventArgs e)
        {
            if (OnZmienionoWidocznoscKolumny != null)
            {
                OnZmienionoWidocznoscKolumny(this, e);
            }
        }

        /// <summary>
        /// Metoda podnosi zdarzenie informujące o zamknięciu okna wyboru kolumn grida.
        /// 
        /// Metoda służy do obsługi zdarzenia FormClosed Formy wyboru kolumn <see cref="Okna.ObslugaXtraGrida.WyborKolumnForm"/>
        /// .
        /// 
        /// Zastosowanie metody jest aby inna klasa mogła reagować na zdarzenie <see cref="XtraGridWyborWieluKolumn.OnZamknietoOknoWyboru"/>,
        /// jednak nie obsługiwać bezpośrednio zdarzenia Formy wyboru kolumn.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wyborKolumnForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Subscribers are notified before the form is disposed. Clearing the field afterwards
            // re-enables the menu items the next time a menu opens.
            if (OnZamknietoOknoWyboru != null)
            {
                OnZamknietoOknoWyboru(this, e);
            }

            if (wyborKolumnForm != null)
            {
                wyborKolumnForm.OnZmienionoWidocznoscKolumny -= wyborKolumnForm_OnZmienionoWidocznoscKolumny;
                wyborKolumnForm.FormClosed -= wyborKolumnForm_FormClosed;
                wyborKolumnForm.Dispose();
                wyborKolumnForm = null;
            }
        }

        /// <summary>
        /// Metoda służy do uruchomienia formy wyboru kolumn grida.
        /// Metoda jest potrzebna w sytuacji, kiedy użytkownik programu chce mieć możliwość wywołania formy normalnym sposobem
        /// z poziomu, np. <see cref="DXMenuItem"/>
        /// </summary>
        public void UruchomOknoWyboruKolumn(GridView gridView)
        {
            var item = new DXMenuItem
            {
                Tag = gridView
            };
            // This goes through the same path as a menu click. A null gridView leaves Tag null, so
            // nothing is opened.
            onItemClick(item, new EventArgs());
        }


        /// <summary>
        /// Zwalnianie zasobów.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Metoda służy do zwalniania zasobów
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (wyborKolumnForm != null)
                {
                    wyborKolumnForm.OnZmienionoWidocznoscKolumny -= wyborKolumnForm_OnZmienionoWidocznoscKolumny;
                    wyborKolumnForm.FormClosed -= wyborKolumnForm_FormClosed;
                    wyborKolumnForm.Dispose();
                    wyborKolumnForm = null;
                }

                // Clearing the events drops all external subscribers, so nothing is raised after
                // disposal.
                OnZamknietoOknoWyboru = null;
                OnZmienionoWidocznoscKolumny = null;
            }
        }

        #endregion
    }
}
