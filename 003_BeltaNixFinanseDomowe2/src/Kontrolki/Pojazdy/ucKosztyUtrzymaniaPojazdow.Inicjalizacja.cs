/*
 * Builds and drives a vehicle upkeep-cost control. It translates tab and button captions,
 * configures each grid view and binds six display lists that stay the grids' data sources for the
 * control's whole lifetime. The constructor runs this setup once. UstawKontrolkiNaStart then hides
 * the tab headers, clears vehicle focus, opens the summary tab and enables the add buttons for the
 * selected vehicle. Grid layouts and the splitter width round-trip through one XML settings
 * object, and ListChanged handlers attached to the source lists are detached again in
 * zwolnijZasoby.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Returns the focused inspection, or null when the focused handle is invalid or negative.
        /// Negative handles in an XtraGrid view are group rows or the new-item row, so only real
        /// data rows come back.
        /// </summary>
        public vPojazdPrzeglad WybranyPojazdPrzeglad
        {
            get
            {
                // An invalid handle is mapped to int.MinValue, so the single negative check below
                // covers both the invalid and the non-data cases.
                int focusedRowHandle = gridViewPrzeglady.IsValidRowHandle(gridViewPrzeglady.FocusedRowHandle) ? gridViewPrzeglady.FocusedRowHandle : int.MinValue;
                if (focusedRowHandle < 0)
                {
                    return null;
                }
                return gridViewPrzeglady.GetFocusedRow() as vPojazdPrzeglad;
            }
        }

        /// <summary>
        /// Write-only. Before swapping lists it detaches the handler from the previous list and
        /// empties that list. Assigning null only detaches. Assigning the same instance again
        /// leaves it subscribed but empty.
        /// </summary>
        [Browsable(false)]
        public BindingList<vPojazdPlatnosc> InnePlatnosci
        {
            set
            {
                if (innePlatnosci != null)
                {
                    innePlatnosci.ListChanged -= InnePlatnosci_ListChanged;
                    // The handler is already removed at this point, so clearing the old list does
                    // not run InnePlatnosci_ListChanged.
                    innePlatnosci.Clear();
                }

                innePlatnosci = value;

                if (value != null)
                {
                    innePlatnosci.ListChanged += InnePlatnosci_ListChanged;
                }
            }
        }

        /// <summary>
        /// Same rule as WybranyPojazdPrzeglad, applied to the payments grid: null unless a data row
        /// is focused.
        /// </summary>
        public vPojazdPlatnosc WybranyPojazdPlatnosc
        {
            get
            {
                int focusedRowHandle = gridViewPlatnosci.IsValidRowHandle(gridViewPlatnosci.FocusedRowHandle) ? gridViewPlatnosci.FocusedRowHandle : int.MinValue;
                if (focusedRowHandle < 0)
                {
                    return null;
                }
                return gridViewPlatnosci.GetFocusedRow() as vPojazdPlatnosc;
            }
        }

        /// <summary>
        /// These lists are readonly and are bound to their grids once in ustawKontrolki. Refreshing
        /// data must change their contents in place; the grids never see a replacement list.
        /// </summary>
        readonly BindingList<vPojazdTankowanie> tankowaniaWyswietlane = new BindingList<vPojazdTankowanie>();
        readonly BindingList<vPojazdSerwis> serwisyWyswietlane = new BindingList<vPojazdSerwis>();
        readonly BindingList<vPojazdSerwisNadchodzacy> nadchodzaceSerwisy = new BindingList<vPojazdSerwisNadchodzacy>();
        readonly BindingList<vPojazdUbezpieczenie> ubezpieczeniaWyswietlane = new BindingList<vPojazdUbezpieczenie>();
        readonly BindingList<vPojazdPrzeglad> przegladyWyswietlane = new BindingList<vPojazdPrzeglad>();
        /// <summary>
        /// Its element type is the shared ICzescWspolna_vWydatekvPrzychod interface rather than
        /// vPojazdPlatnosc, so any entity implementing it can be listed in the payments grid.
        /// </summary>
        readonly BindingList<ICzescWspolna_vWydatekvPrzychod> platnosciWyswietlane = new BindingList<ICzescWspolna_vWydatekvPrzychod>();

        public ucKosztyUtrzymaniaPojazdow()
        {
            InitializeComponent();
            ustawKontrolki();
        }

        /// <summary>
        /// When no vehicle is selected or the vehicle list is null or empty, the summary is
        /// refreshed with null to show its empty state. The font-dependent button sizing then runs
        /// once the control is loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (WybranyPojazd == null || Pojazdy == null || Pojazdy.Count == 0)
            {
                odswiezPodsumowanieDlaPojazdu(null, false);
            }
            onFontChanged(Font);
        }

        /// <summary>
        /// Metoda ustawia elementy kontrolki.
        /// </summary>
        private void ustawKontrolki()
        {
            podsumowanieXtraTabPage.Text = t("Informacje");
            tankowaniaXtraTabPage.Text = t("Tankowania");
            naprawyXtraTabPage.Text = t("Serwisy");
            ubezpieczeniaXtraTabPage.Text = t("Ubezpiczenia");
            przegladyXtraTabPage.Text = t("Przeglądy");
            inneKosztyXtraTabPage.Text = t("Inne koszty");

            labelControl1.Text = $"{t("Dodaj")}:";
            tankowanieDodajSimpleButton.Text = t("Tankowanie");
            serwisDodajSimpleButton.Text = t("Serwis");
            ubezpieczenieDodajSimpleButton.Text = t("Ubezpieczenie");
            przegladDodajSimpleButton.Text = t("Przegląd");

            // Every view is configured before its data source is assigned below, so the grids load
            // data into already prepared columns.
            ustawPojazdyLayoutView();
            ustawPojazdyBandedGridView();
            ustawPodsumowanie();
            ustawGridViewTankowania();
            ustawGridViewSerwisy();
            ustawGridViewUbezpiczenia();
            ustawGridViewPrzeglady();
            ustawGridViewPlatnosci();
            tankowaniaGridControl.DataSource = tankowaniaWyswietlane;
            serwisyGridControl.DataSource = serwisyWyswietlane;
            nadchodzaceSerwisyGridControl.DataSource = nadchodzaceSerwisy;
            ubezpieczeniaGridControl.DataSource = ubezpieczeniaWyswietlane;
            przegladyGridControl.DataSource = przegladyWyswietlane;
            gridControlPlatnosci.DataSource = platnosciWyswietlane;

            // Wheel events over the summary table are forwarded to the enclosing scrollable
            // control by the handler below.
            tableLayoutPanelPodsumowanie.MouseWheel += TableLayoutPanelPodsumowanie_MouseWheel;
            ustawPolozeniePrzyciskow();
        }

        /// <summary>
        /// Scrolls by six small steps per wheel notch, only when the vertical bar is shown.
        /// Scrolling up clamps at zero: with SmallChange 10 the step is 60, so a value of 100
        /// becomes 40 and a value of 45 becomes 0.
        /// </summary>
        private void TableLayoutPanelPodsumowanie_MouseWheel(object sender, MouseEventArgs e)
        {
            if (xtraScrollableControl.VerticalScroll.Visible)
            {
                int change = xtraScrollableControl.VerticalScroll.SmallChange * 6;
                if (e.Delta > 0)
                {
                    if (xtraScrollableControl.VerticalScroll.Value > change)
                    {
                        xtraScrollableControl.VerticalScroll.Value -= change;
                    }
                    else
                    {
                        xtraScrollableControl.VerticalScroll.Value = 0;
                    }
                }
                else
                {
                    // Scrolling down adds the step with no upper bound applied in this method.
                    xtraScrollableControl.VerticalScroll.Value += change;
                }
            }
        }

        /// <summary>
        /// Metoda ustawia elementy kontrolki, zależne od wybranych (załadowanych) modułów.
        /// </summary>
        internal void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        /// Metoda ustawia elementy kontrolki i odświeża dane. Powinna być wywoływana po utworzeniu kontrolki z danymi przekazanymi w obiekcie "dane"
        /// lub przekazanymi w ustawienia.
        /// </summary>
        public void UstawKontrolkiNaStart()
        {
            // Tabs are switched only from code, so their headers are hidden. A focus handle of
            // int.MinValue leaves no vehicle card focused.
            zakladkiXtraTabControl.ShowTabHeader = DefaultBoolean.False;
            pojazdyLayoutView.FocusedRowHandle = int.MinValue;

            PokazPierwszaZakladke();

            ustawKontrolkiDlaWybranegoPojazdu(WybranyPojazd);
            // The upcoming-services grid is sized to its rows once the summary tab is shown.
            updateGridSize(nadchodzaceSerwisyGridView);
            ActiveControl = pojazdyGridControl;
        }

        public void UstawUstawieniaKontrolki(string ustawieniaKontrolki)
        {
            UstawieniaKontrolki = ustawieniaKontrolki;
        }

        /// <summary>
        /// Restores grid layouts and splitter width from the stored XML string, then sets the
        /// payment date column format. Any exception is swallowed. A failure part-way keeps the
        /// layouts already applied and skips the date format. The payments and upcoming-services
        /// grid layouts are not part of these settings.
        /// </summary>
        private void odczytajUstawienia()
        {
            try
            {
                if (!String.IsNullOrEmpty(ustawieniaKontrolki))
                {
                    var ustawienia = XMLSerializer.Deserializuj<UstawieniaKontrolkiKosztyUtrzymaniaPojazdow>(ustawieniaKontrolki);
                    if (ustawienia != null)
                    {
                        pojazdyLayoutView.DeserializujIUstawUstawieniaGrida(ustawienia.UstawieniaGridaZPojazdami);
                        tankowaniaGridView.DeserializujIUstawUstawieniaGrida(ustawienia.UstawieniaGridaZTankowaniami);
                        gridViewSerwisy.DeserializujIUstawUstawieniaGrida(ustawienia.UstawieniaGridaZSerwisami);
                        gridViewPrzeglady.DeserializujIUstawUstawieniaGrida(ustawienia.UstawieniaGridaZPrzegladami);
                        gridViewUbezpieczenia.DeserializujIUstawUstawieniaGrida(ustawienia.UstawieniaGridaZUbezpieczeniami);
                        // A stored width of 100 or less falls back to 200. For example, 80 gives
                        // 200 and 150 stays 150.
                        splitContainerControl.SplitterPosition = ustawienia.SzerokoscPanelaZPojazdami > 100 ? ustawienia.SzerokoscPanelaZPojazdami : 200;
                    }
                }
                // Uses the user's format when it is not blank. Otherwise it joins the culture's
                // short date and long time patterns; for pl-PL that gives "dd.MM.yyyy HH:mm:ss".
                dataPlatnoscGridColumn.DisplayFormat.FormatString = string.IsNullOrWhiteSpace(dane?.ZalogowanyUzytkownik?.UstawieniaProgramu?.WydatkiPrzychodyFormatDatyGodziny) ? $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}" : dane.ZalogowanyUzytkownik.UstawieniaProgramu.WydatkiPrzychodyFormatDatyGodziny;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Mirror of odczytajUstawienia. Both must use the same property for each grid, or a layout
        /// would be restored into the wrong view.
        /// </summary>
        private string serializujUstawieniaKontrolki()
        {
            return XMLSerializer.Serializuj(
            new UstawieniaKontrolkiKosztyUtrzymaniaPojazdow
            {
                SzerokoscPanelaZPojazdami = splitContainerControl.SplitterPosition,
                UstawieniaGridaZPojazdami = pojazdyLayoutView.SerializujUstawieniaGrida(),
                UstawieniaGridaZTankowaniami = tankowaniaGridView.SerializujUstawieniaGrida(),
                UstawieniaGridaZSerwisami = gridViewSerwisy.SerializujUstawieniaGrida(),
                UstawieniaGridaZPrzegladami = gridViewPrzeglady.SerializujUstawieniaGrida(),
                UstawieniaGridaZUbezpieczeniami = gridViewUbezpieczenia.SerializujUstawieniaGrida()
            }
            );
        }

        /// <summary>
        /// Toggles the split. If it is collapsed, it is expanded and CollapsePanel is reset to
        /// None. Otherwise Panel2 is chosen before collapsing, because Collapsed acts on the panel
        /// named in CollapsePanel. Either way focus goes to the vehicle grid.
        /// </summary>
        internal void PokazPojazdy()
        {
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = SplitCollapsePanel.None;
            }
            else
            {
                splitContainerControl.CollapsePanel = SplitCollapsePanel.Panel2;
                splitContainerControl.Collapsed = true;
            }
            ActiveControl = pojazdyGridControl;
        }

        internal void PokazPierwszaZakladke()
        {
            zakladkiXtraTabControl.SelectedTabPage = podsumowanieXtraTabPage;
            ActiveControl = tableLayoutPanelPodsumowanie;
        }

        /// <summary>
        /// Metoda wznawia powiadomienia o możliwości zapłaty wybranych kolekcji do analizy (np. wydatki, przelewy itp.).
        /// </summary>
        private void wznowPowiadomienia()
        {
            // Raised only when someone is subscribed; the sender is this control.
            WznowPowiadomienia?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Metoda zatrzymuje powiadomienia o możliwości zapłaty wybranych kolekcji do analizy (np. wydatki, przelewy itp.).
        /// </summary>
        private void zatrzymajPowiadomienia()
        {
            ZatrzymajPowiadomienia?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Metoda zwalnia zasoby w pamięci.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // Detaches this control's handlers from every source list, so lists that outlive the
            // control no longer call into it. The base cleanup runs last.
            dane = null;
            if (innePlatnosci != null)
            {
                innePlatnosci.ListChanged -= InnePlatnosci_ListChanged;
            }
            if (przeglady != null)
            {
                przeglady.ListChanged -= Przeglady_ListChanged;
            }
            if (ubezpieczenia != null)
            {
                ubezpieczenia.ListChanged -= Ubezpieczenia_ListChanged;
            }
            if (serwisy != null)
            {
                serwisy.ListChanged -= Serwisy_ListChanged;
            }
            if (tankowania != null)
            {
                tankowania.ListChanged -= Tankowania_ListChanged;
            }
            if (Pojazdy != null)
            {
                Pojazdy.ListChanged -= Pojazdy_ListChanged;
            }
            base.zwolnijZasoby();
        }

        /// <summary>
        /// Metoda ustawia elementy kontrolki zależne od wybranego pojazdu.
        /// </summary>
        private void ustawKontrolkiDlaWybranegoPojazdu(vPojazd wybranyPojazd)
        {
            // A service only needs a selected vehicle. Refuelling, insurance and inspection also
            // depend on the vehicle's own Mozna… checks, and with no vehicle all four buttons are
            // disabled.
            tankowanieDodajSimpleButton.Enabled = wybranyPojazd != null && wybranyPojazd.MoznaDodacTankowanie();
            serwisDodajSimpleButton.Enabled = wybranyPojazd != null;
            ubezpieczenieDodajSimpleButton.Enabled = wybranyPojazd != null && wybranyPojazd.MoznaDodacUbezpieczenie();
            przegladDodajSimpleButton.Enabled = wybranyPojazd != null && wybranyPojazd.MoznaDodacPrzeglad();
        }

        /// <summary>
        /// Copies the control's background to the tab control and every page. The no-vehicles label
        /// takes the active skin's GrayText color.
        /// </summary>
        private void ucKosztyUtrzymaniaPojazdow_BackColorChanged(object sender, EventArgs e)
        {
            zakladkiXtraTabControl.BackColor = this.BackColor;

            foreach (XtraTabPage item in zakladkiXtraTabControl.TabPages)
            {
                item.BackColor = this.BackColor;
            }

            Color color = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
            labelControlBrakPojazdow.ForeColor = color;
        }

        /// <summary>
        /// Moves keyboard focus to the grid of the newly shown tab. The summary tab also resizes
        /// the upcoming-services grid, because its height follows its row count.
        /// </summary>
        private void zakladkiXtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (zakladkiXtraTabControl.SelectedTabPage == podsumowanieXtraTabPage)
            {
                updateGridSize(nadchodzaceSerwisyGridView);
                ActiveControl = tableLayoutPanelPodsumowanie;
            }
            else if (zakladkiXtraTabControl.SelectedTabPage == tankowaniaXtraTabPage)
            {
                ActiveControl = tankowaniaGridControl;
            }
            else if (zakladkiXtraTabControl.SelectedTabPage == naprawyXtraTabPage)
            {
                ActiveControl = serwisyGridControl;
            }
            else if (zakladkiXtraTabControl.SelectedTabPage == ubezpieczeniaXtraTabPage)
            {
                ActiveControl = ubezpieczeniaGridControl;
            }
            else if (zakladkiXtraTabControl.SelectedTabPage == przegladyXtraTabPage)
            {
                ActiveControl = przegladyGridControl;
            }
            else if (zakladkiXtraTabControl.SelectedTabPage == inneKosztyXtraTabPage)
            {
                // With no payments to show, focus goes back to the vehicle grid instead of an
                // empty grid.
                ActiveControl = platnosciWyswietlane.Count > 0 ? gridControlPlatnosci : pojazdyGridControl;
            }
        }

        /// <summary>
        /// Looks up the vehicle by id; with duplicate ids the first match wins, and with no match
        /// nothing happens. Its index in Pojazdy is a data-source index, so GetRowHandle converts
        /// it into the view's row handle, which can differ once the view is sorted.
        /// </summary>
        public void ZaznaczWierszDlaPojazdu(int idPojazd)
        {
            vPojazd pojazdDoZaznaczenia = Pojazdy?.FirstOrDefault(f => f.IdPojazd == idPojazd);
            if (pojazdDoZaznaczenia != null)
            {
                var indexPojazdu = Pojazdy.IndexOf(pojazdDoZaznaczenia);
                var rowHandle = pojazdyAdvBandedGridView.GetRowHandle(indexPojazdu);
                pojazdyAdvBandedGridView.ZaznaczWiersz(rowHandle);
            }
        }

        /// <summary>
        /// A saved layout is loaded only when its version equals the view's current LayoutVersion.
        /// Raising LayoutVersion therefore discards older saved layouts and keeps the default one.
        /// </summary>
        private void columnView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            var columnView = sender as ColumnView;
            e.Allow = e.PreviousVersion == columnView?.OptionsLayout?.LayoutVersion;
        }

        /// <summary>
        /// Notifications are paused while the column customization form is open.
        /// </summary>
        private void columnView_ShowCustomizationForm(object sender, EventArgs e)
        {
            zatrzymajPowiadomienia();
        }

        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            var popupMenu = sender as PopupMenu;
            popupMenu?.ItemLinks.Clear(); //żeby wymusić ponowne utworzenie zawartości menu. Nie wiem co to jest, ale jak skasuje skopiowany załącznik a potem kliknę prawym przyciskiem myszy, a potem przycisnę ratunkowy esc, załącznik znów się pojawia pomimo, że go skasowałem
        }

        /// <summary>
        /// Never returns null: a null view, or a null result from GetSelectedRows, gives an empty
        /// array, so callers can iterate without checks.
        /// </summary>
        private int[] pobierzWybraneWierszeWGridzie(GridView gridView)
        {
            int[] selectedRows = gridView?.GetSelectedRows();
            if (selectedRows == null)
            {
                selectedRows = new int[] { };
            }

            return selectedRows;
        }

        /// <summary>
        /// Fits the grid's height to its rows inside a suspended layout, so the summary table is
        /// laid out once. Height is rows plus 22. While a vertical scroll bar is reported it grows
        /// 2 px at a time, for at most 100 steps (200 px), and is finally clamped to 400. For
        /// example, 390 px of rows gives 412, clamped to 400. Row heights above 65535 get a fixed
        /// 250.
        /// </summary>
        private void updateGridSize(GridView gridView)
        {
            tableLayoutPanelPodsumowaniePojazdu.SuspendLayout();

            // pobieramy ViewInfo, wyliczona wysokość jest przechowywana w atrybucie Bounds
            var info = (GridViewInfo)gridView.GetViewInfo();

            int maxGridHeight = 400;    //bez tego dla dużej ilości wierszy (>400) nie wyświetli wszystkich wierszy (zostawia pusto na dole) + scrollowanie jest wolne i trzeba czekać, aż zobacze kolejne wiersze
            if (info.VisibleRowsHeight > 65535)
            {
                gridView.GridControl.Height = 250;
            }
            else
            {
                gridView.GridControl.Height = info.VisibleRowsHeight + 22; //22= wysokość nagłówka

                int i = 0;
                while (info.VScrollBarPresence == ScrollBarPresence.Visible && i < 100)
                {
                    gridView.GridControl.Height = gridView.GridControl.Height + 2;
                    i++;
                    if (gridView.GridControl.Height > maxGridHeight) break;
                }
                if (gridView.GridControl.Height > maxGridHeight)
                {
                    gridView.GridControl.Height = maxGridHeight;
                }
            }
            tableLayoutPanelPodsumowaniePojazdu.ResumeLayout();
        }

        /// <summary>
        /// Minimum sizes are zeroed first so each button shrinks to its own width for the new font.
        /// Then all four get the widest width as their minimum, so they line up: widths 90, 70, 120
        /// and 95 all become at least 120. A height of 0 sets no minimum height.
        /// </summary>
        protected override void onFontChanged(Font font)
        {
            base.onFontChanged(font);

            tankowanieDodajSimpleButton.MinimumSize = new Size(0, 0);
            serwisDodajSimpleButton.MinimumSize = new Size(0, 0);
            ubezpieczenieDodajSimpleButton.MinimumSize = new Size(0, 0);
            przegladDodajSimpleButton.MinimumSize = new Size(0, 0);

            tankowanieDodajSimpleButton.MinimumSize = new Size(Math.Max(Math.Max(tankowanieDodajSimpleButton.Width, serwisDodajSimpleButton.Width), Math.Max(ubezpieczenieDodajSimpleButton.Width, przegladDodajSimpleButton.Width)),0);
            serwisDodajSimpleButton.MinimumSize = new Size(Math.Max(Math.Max(tankowanieDodajSimpleButton.Width, serwisDodajSimpleButton.Width), Math.Max(ubezpieczenieDodajSimpleButton.Width, przegladDodajSimpleButton.Width)),0);
            ubezpieczenieDodajSimpleButton.MinimumSize = new Size(Math.Max(Math.Max(tankowanieDodajSimpleButton.Width, serwisDodajSimpleButton.Width), Math.Max(ubezpieczenieDodajSimpleButton.Width, przegladDodajSimpleButton.Width)),0);
            przegladDodajSimpleButton.MinimumSize = new Size(Math.Max(Math.Max(tankowanieDodajSimpleButton.Width, serwisDodajSimpleButton.Width), Math.Max(ubezpieczenieDodajSimpleButton.Width, przegladDodajSimpleButton.Width)),0);

            // The no-vehicles label keeps its own fixed font whatever font is passed in.
            labelControlBrakPojazdow.Appearance.Font = new Font("Verdana", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        }

        /// <summary>
        /// Shows a display name in place of the stored attachment value. A null value keeps the
        /// default text, and a non-string value reaches the helper as null.
        /// </summary>
        private void repositoryItemButtonEditZalacznik_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string);
            }
        }

        /// <summary>
        /// Rows whose entity has an attachment reference but no existing file get the expense chart
        /// color with black text. HighPriority lets this appearance override the focused and
        /// selected row styles. Rows of other types are left alone.
        /// </summary>
        private void gridView_WierszZZalacznikiem_RowStyle(object sender, RowStyleEventArgs e)
        {
            var encja = (sender as GridView)?.GetRow(e.RowHandle) as EncjaZZalacznikiem;
            if (encja != null)
            {
                if (!encja.IstniejeZalacznik)
                {
                    e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// In the first visible column of a master row with no details, the value area is widened
        /// over the expand-button area and the button area is cleared, so no button is drawn and
        /// the text uses that space.
        /// </summary>
        private void gridViewZDetalami_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var gv = sender as GridView;
            if (e.Column.VisibleIndex == 0 && gv.IsMasterRowEmpty(e.RowHandle))
            {
                var ci = e.Cell as GridCellInfo;
                if (ci.CellButtonRect != Rectangle.Empty)
                {
                    ci.CellValueRect.X = (e.Cell as GridCellInfo).CellButtonRect.X;
                    ci.CellValueRect.Width += (e.Cell as GridCellInfo).CellButtonRect.Width;
                    ci.CellButtonRect = Rectangle.Empty;
                    e = new RowCellCustomDrawEventArgs(e.Cache, ci.CellValueRect, e.Appearance, e.RowHandle, e.Column, e.CellValue, e.DisplayText);
                }
            }
        }

        /// <summary>
        /// Focus-change handlers are detached while the source is replaced, so rebinding does not
        /// run them. The vehicle's data is then refreshed once, the public event is raised once for
        /// the current vehicle, and both views get the same handler back.
        /// </summary>
        private void ustawDataSourceZPojazdami(IEnumerable<vPojazd> pojazdy)
        {
            pojazdyLayoutView.FocusedRowChanged -= pojazdyLayoutView_FocusedRowChanged;
            pojazdyAdvBandedGridView.FocusedRowChanged -= pojazdyLayoutView_FocusedRowChanged;

            pojazdyGridControl.DataSource = pojazdy;
            odswiezDaneDlaPojazdu(WybranyPojazd, false);
            GridControlPojazdy_OnFocusedRowChanged?.Invoke(pojazdyAdvBandedGridView, new PojazdEventArgs(WybranyPojazd));

            pojazdyLayoutView.FocusedRowChanged += pojazdyLayoutView_FocusedRowChanged;
            pojazdyAdvBandedGridView.FocusedRowChanged += pojazdyLayoutView_FocusedRowChanged;
        }

        /// <summary>
        /// Rebuilt from the banded view's columns on every read.
        /// </summary>
        public Dictionary<string, string> KolumnyGridaPojazdy => pojazdyAdvBandedGridView.WlasciwoscNaglowekKolumny();
    }
}
