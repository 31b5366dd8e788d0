/*
 * Sets up the property-management control: the constructor captions and configures every view,
 * then binds each grid to one of five display lists that this control owns. Callers hand over
 * source lists through write-only properties. Each setter moves the ListChanged subscription to
 * the new list, and that subscription redraws only the matching section for the selected property.
 * Grid layouts, the splitter width and the meter chart settings are saved to and restored from one
 * XML string. zwolnijZasoby undoes every subscription, and tab changes move keyboard focus to the
 * grid that belongs to the visible page.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Uzytkownik = DralaVel.FinanseDomowe2.BLL.Uzytkownik;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci {
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy {
        /// <summary>
        /// Odczyty liczników wyświetlane w kontrolce.
        /// </summary>
        private readonly BindingList<vNieruchomoscOdczytLicznika> odczytyLicznikowWyswietlane = new BindingList<vNieruchomoscOdczytLicznika>();
        /// <summary>
        /// Inwentarz wyświetlany w kontrolce.
        /// </summary>
        private readonly BindingList<vNieruchomoscInwentarz> inwentarzWyswietlany = new BindingList<vNieruchomoscInwentarz>();
        /// <summary>
        /// Ubezpieczenia wyświetlane w kontrolce.
        /// </summary>
        private readonly BindingList<vNieruchomoscUbezpieczenie> ubezpieczeniaWyswietlane = new BindingList<vNieruchomoscUbezpieczenie>();
        /// <summary>
        /// Remonty wyświetlane w kontrolce.
        /// </summary>
        private readonly BindingList<vNieruchomoscRemont> remontyWyswietlane = new BindingList<vNieruchomoscRemont>();
        /// <summary>
        /// Płatności wyświetlane w kontrolce.
        /// </summary>
        private readonly BindingList<ICzescWspolna_vWydatekvPrzychod> platnosciWyswietlane = new BindingList<ICzescWspolna_vWydatekvPrzychod>();

        /// <summary>
        /// Aktualnie zalogowany użytkownik.
        /// </summary>
        public Uzytkownik ZalogowanyUzytkownik {
            // Reads through dane, which zwolnijZasoby sets to null, so this is only meaningful
            // before resources are released.
            get {
                return dane.ZalogowanyUzytkownik;
            }
        }

        /// <summary>
        /// Write-only. The outgoing list is unsubscribed before it is cleared, so clearing it does
        /// not trigger a redraw. Passing null only detaches the old list.
        /// </summary>
        [Browsable(false)]
        public BindingList<vNieruchomoscUbezpieczenie> Ubezpieczenia {
            set {
                if(ubezpieczenia != null) {
                    ubezpieczenia.ListChanged -= Ubezpieczenia_ListChanged;
                    ubezpieczenia.Clear();
                }
                ubezpieczenia = value;
                if(value != null)
                    ubezpieczenia.ListChanged += Ubezpieczenia_ListChanged;
            }
        }

        public vNieruchomoscUbezpieczenie WybraneUbezpieczenie
        {
            get
            {
                // Invalid handles are turned into int.MinValue, so the single negative test
                // rejects both invalid and non-data handles. For example, focus on a group row
                // gives a valid but negative handle and yields null.
                int uchwytWiersza = gridViewUbezpieczenia.IsValidRowHandle(gridViewUbezpieczenia.FocusedRowHandle) ? gridViewUbezpieczenia.FocusedRowHandle : int.MinValue;
                if (uchwytWiersza < 0)
                    return null;
                return gridViewUbezpieczenia.GetFocusedRow() as vNieruchomoscUbezpieczenie;
            }
        }

        [Browsable(false)]
        public BindingList<vNieruchomoscRemont> Remonty
        {
            set
            {
                if (remonty != null)
                {
                    remonty.ListChanged -= Remonty_ListChanged;
                    remonty.Clear();
                }
                remonty = value;
                if (value != null)
                    remonty.ListChanged += Remonty_ListChanged;
            }
        }
        /// <summary>
        /// Works the same way as WybraneUbezpieczenie, but for the repairs grid.
        /// </summary>
        public vNieruchomoscRemont WybranyRemont
        {
            get
            {
                int uchwytWiersza = gridViewRemonty.IsValidRowHandle(gridViewRemonty.FocusedRowHandle) ? gridViewRemonty.FocusedRowHandle : int.MinValue;
                if (uchwytWiersza < 0)
                    return null;
                return gridViewRemonty.GetFocusedRow() as vNieruchomoscRemont;
            }
        }

        /// <summary>
        /// The source list holds vNieruchomoscPlatnosc items, while the grid shows
        /// platnosciWyswietlane, which is typed to the shared expense/income interface. The refresh
        /// method fills the second list from the first.
        /// </summary>
        [Browsable(false)]
        public BindingList<vNieruchomoscPlatnosc> Platnosci
        {
            set
            {
                if (platnosci != null)
                {
                    platnosci.ListChanged -= Platnosci_ListChanged;
                    platnosci.Clear();
                }
                platnosci = value;
                if (value != null)
                    platnosci.ListChanged += Platnosci_ListChanged;
            }
        }

        public ucZarzadzanieNieruchomosciami() {
            // ustawKontrolki must come after InitializeComponent because it writes to controls
            // that the designer code creates.
            InitializeComponent();
            ustawKontrolki();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // A null selection or null list short-circuits before Count is read. Any of the three
            // cases clears the summary.
            if (_WybranaNieruchomosc == null || Nieruchomosci == null || Nieruchomosci.Count == 0)
                //Jak nie ma wybranej nieruchomości to kasuj podsumowanie.
                odswiezPodsumowanieDlaNieruchomosci(null, false);
            // Applies the fixed empty-state font and refreshes the tiles once, even if the font
            // never changes later.
            onFontChanged(Font);
        }

        internal void UstawKontrolkiZaleznieOdWybranychModulow() { }

        /// <summary>
        /// Captions come from t(). All views are configured before any DataSource is assigned, so
        /// binding happens against views that are already set up.
        /// </summary>
        private void ustawKontrolki() {
            inwentaryzacjaXtraTabPage.Text = t("Inwentaryzacja");
            // The header label copies the tab caption, so both show the same translated text.
            naglowekInwentaryzacjaLabelControl.Text = inwentaryzacjaXtraTabPage.Text;

            odczytyZLicznikowXtraTabPage.Text = t("Wskazania liczników");
            xtraTabPageUbezpieczenia.Text = t("Ubezpieczenia");
            xtraTabPageRemonty.Text = t("Remonty");

            simpleButtonWszystkieWskazaniaLicznikow.Text = t("Wszystkie");
            simpleButtonWoda.Text = t("Woda");
            simpleButtonPrad.Text = t("Prąd");
            simpleButtonGaz.Text = t("Gaz");
            simpleButtonCieplo.Text = t("Ciepło");

            simpleButton_WszystkiePlatnosci.Text = t("Wszystkie");
            checkButtonWydatki.Text = t("Wydatki");
            checkButtonPrzychody.Text = t("Przychody");

            simpleButtonAnalizuj.Text = t("Analizuj");

            ustawTileViewNieruchomosci();
            ustawGridViewNieruchomosci();
            ustawLayoutViewInwentarz();
            ustawGridViewInwentarz();
            ustawGridViewOdczytyLicznikow();
            ustawGridViewUbezpieczenia();
            ustawGridViewRemonty();
            ustawGridViewPlatnosci();
            ustawKontrolkeAkordeona();

            // Grids bind to the control-owned display lists, never to the source lists set through
            // the properties. The refresh methods copy the rows for the selected property into
            // these lists.
            gridControlWskazaniaLicznikow.DataSource = odczytyLicznikowWyswietlane;
            gridControlInwentaryzacja.DataSource = inwentarzWyswietlany;
            gridControlPlatnosci.DataSource = platnosciWyswietlane;
            remontyGridControl.DataSource = remontyWyswietlane;
            ubezpieczeniaGridControl.DataSource = ubezpieczeniaWyswietlane;
        }

        /// <summary>
        /// Removes every handler this control attached to charts and to lists supplied from
        /// outside, so those lists no longer call into a released control. The base release runs
        /// last.
        /// </summary>
        protected override void zwolnijZasoby() {
            dane = null;

            ucWykresDlaOdczytowLicznikaPradu.OnMouseWheel -= UcWykresDlaOdczytowLicznika_OnMouseWheel;
            ucWykresDlaOdczytowLicznikaGazu.OnMouseWheel -= UcWykresDlaOdczytowLicznika_OnMouseWheel;
            ucWykresDlaOdczytowLicznikaWody.OnMouseWheel -= UcWykresDlaOdczytowLicznika_OnMouseWheel;
            ucWykresDlaOdczytowLicznikaCiepla.OnMouseWheel -= UcWykresDlaOdczytowLicznika_OnMouseWheel;

            if (inwentarz != null)
                inwentarz.ListChanged -= Inwentarz_ListChanged;
            if (ubezpieczenia != null)
                ubezpieczenia.ListChanged -= Ubezpieczenia_ListChanged;
            if (remonty != null)
                remonty.ListChanged -= Remonty_ListChanged;
            if (odczytyLicznikow != null)
                odczytyLicznikow.ListChanged -= OdczytyLicznikow_ListChanged;
            if (platnosci != null)
                platnosci.ListChanged -= Platnosci_ListChanged;
            if (Nieruchomosci != null)
                Nieruchomosci.ListChanged -= Nieruchomosci_ListChanged;

            base.zwolnijZasoby();
        }

        /// <summary>
        /// A change to the property list first resets focus and tabs, then reloads every section
        /// for the stored selection.
        /// </summary>
        private void Nieruchomosci_ListChanged(object sender, ListChangedEventArgs e) {
            UstawKontrolkiNaStart();
            odswiezDaneDlaNieruchomosci(_WybranaNieruchomosc, false);
        }

        /// <summary>
        /// This and the handlers below each reload only their own section, for the property
        /// currently selected.
        /// </summary>
        private void Remonty_ListChanged(object sender, ListChangedEventArgs e) {
            odswiezRemontyDlaNieruchomosci(WybranaNieruchomosc, true);
        }

        private void Ubezpieczenia_ListChanged(object sender, ListChangedEventArgs e) {
            odswiezUbezpieczeniaDlaNieruchomosci(WybranaNieruchomosc, true);
        }

        private void OdczytyLicznikow_ListChanged(object sender, ListChangedEventArgs e) {
            odswiezOdczytyLicznikowDlaNieruchomosci(WybranaNieruchomosc, true);
        }

        private void Inwentarz_ListChanged(object sender, ListChangedEventArgs e) {
            odswiezInwentarzDlaNieruchomosci(WybranaNieruchomosc, true);
        }

        private void Platnosci_ListChanged(object sender, ListChangedEventArgs e) {
            odswiezPlatnosciDlaNieruchomosci(WybranaNieruchomosc, true);
        }

        /// <summary>
        /// Clears focus in both the tile view and the grid view with int.MinValue. A single
        /// property is selected automatically. ActiveControl is set after PokazPierwszaZakladke, so
        /// the property grid wins over the accordion.
        /// </summary>
        public void UstawKontrolkiNaStart() {
            zakladkiXtraTabControl.ShowTabHeader = DefaultBoolean.False;
            tileViewNieruchomosci.FocusedRowHandle = int.MinValue;
            gridViewNieruchomosci.FocusedRowHandle = int.MinValue;
            // A null list gives null, which never equals 1, so nothing is selected.
            if (Nieruchomosci?.Count == 1)
                tileViewNieruchomosci.ZaznaczWiersz(tileViewNieruchomosci.GetRowHandle(0));

            PokazPierwszaZakladke();
            ActiveControl = gridControlNieruchomosci;
        }

        public void UstawUstawieniaKontrolki(string ustawieniaKontrolki) {
            UstawieniaKontrolki = ustawieniaKontrolki;
        }

        /// <summary>
        /// An empty string skips all layout restoring, but the date format below is still applied.
        /// Any exception is logged and swallowed, so settings applied before the failing step
        /// remain and later ones are not applied.
        /// </summary>
        private void odczytajUstawienia() {
            try
            {
                if (!String.IsNullOrEmpty(ustawieniaKontrolki))//Ustawiona wartość.
                {
                    UstawieniaKontrolkiZarzadzanieNieruchomosciami ustawieniaKontrolkiLista = XMLSerializer.Deserializuj<UstawieniaKontrolkiZarzadzanieNieruchomosciami>(ustawieniaKontrolki);
                    if (ustawieniaKontrolkiLista != null)
                    {
                        gridViewNieruchomosci.DeserializujIUstawUstawieniaGrida(ustawieniaKontrolkiLista.UstawieniaGridaZNieruchomosciami);
                        // Clamps to the panel minimum. With MinSize 200, a saved 150 becomes 200
                        // and a saved 300 stays 300.
                        splitContainerControl.SplitterPosition = (ustawieniaKontrolkiLista.SzerokoscPanelaZNieruchomosciami > splitContainerControl.Panel1.MinSize ? ustawieniaKontrolkiLista.SzerokoscPanelaZNieruchomosciami : splitContainerControl.Panel1.MinSize);
                        
                        // The two buttons always get opposite states from one stored flag, so
                        // exactly one inventory view is chosen.
                        checkButtonInwentarzGrid.Checked = ustawieniaKontrolkiLista.GridViewInwentarzWidoczny;
                        checkButtonInwentarzKafle.Checked = !ustawieniaKontrolkiLista.GridViewInwentarzWidoczny;
                        
                        layoutViewInwentaryzacja.DeserializujIUstawUstawieniaGrida(ustawieniaKontrolkiLista.UstawieniaLayoutViewInwentaryzacja);
                        gridViewInwentaryzacja.DeserializujIUstawUstawieniaGrida(ustawieniaKontrolkiLista.UstawieniaGridViewInwentaryzacja);
                        gridViewWskazaniaLicznikow.DeserializujIUstawUstawieniaGrida(ustawieniaKontrolkiLista.UstawieniaGridViewOdczytyLicznikow);
                        gridViewUbezpieczenia.DeserializujIUstawUstawieniaGrida(ustawieniaKontrolkiLista.UstawieniaGridViewUbezpieczenia);
                        gridViewRemonty.DeserializujIUstawUstawieniaGrida(ustawieniaKontrolkiLista.UstawieniaGridViewRemonty);
                        
                        // UstawieniaWykresow is dereferenced without a check. If it is null, the
                        // exception is caught below and the chart settings are skipped.
                        ucWykresDlaOdczytowLicznikaCiepla.UstawUstawieniaKontrolki(ustawieniaKontrolkiLista.UstawieniaWykresow.WykresCiepla);
                        ucWykresDlaOdczytowLicznikaGazu.UstawUstawieniaKontrolki(ustawieniaKontrolkiLista.UstawieniaWykresow.WykresGazu);
                        ucWykresDlaOdczytowLicznikaPradu.UstawUstawieniaKontrolki(ustawieniaKontrolkiLista.UstawieniaWykresow.WykresPradu);
                        ucWykresDlaOdczytowLicznikaWody.UstawUstawieniaKontrolki(ustawieniaKontrolkiLista.UstawieniaWykresow.WykresWody);
                    }
                }
                // Uses the user's format when it is not blank. Otherwise it joins the culture
                // patterns; en-US gives "M/d/yyyy h:mm:ss tt". The null-conditional chain also
                // covers dane being null.
                dataPlatnoscGridColumn.DisplayFormat.FormatString = String.IsNullOrWhiteSpace(dane?.ZalogowanyUzytkownik?.UstawieniaProgramu?.WydatkiPrzychodyFormatDatyGodziny) ? 
                                        $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}" : 
                                        dane.ZalogowanyUzytkownik.UstawieniaProgramu.WydatkiPrzychodyFormatDatyGodziny;
            }
            catch (Exception e)
            {
                Program.Ustawienia.DziennikZdarzen.DodajBlad("Błąd podczas odczytu ustawień", e);
            }
        }

        /// <summary>
        /// Writes the same fields that odczytajUstawienia reads. The inventory view choice is
        /// stored only from checkButtonInwentarzGrid, and reading restores both buttons from it.
        /// </summary>
        private string serializujUstawieniaKontrolki() {
            return XMLSerializer.Serializuj(new UstawieniaKontrolkiZarzadzanieNieruchomosciami
            {
                SzerokoscPanelaZNieruchomosciami = splitContainerControl.SplitterPosition,
                UstawieniaGridaZNieruchomosciami = gridViewNieruchomosci.SerializujUstawieniaGrida(),
                UstawieniaLayoutViewInwentaryzacja = layoutViewInwentaryzacja.SerializujUstawieniaGrida(),
                UstawieniaGridViewInwentaryzacja = gridViewInwentaryzacja.SerializujUstawieniaGrida(),
                GridViewInwentarzWidoczny = checkButtonInwentarzGrid.Checked,
                UstawieniaGridViewOdczytyLicznikow = gridViewWskazaniaLicznikow.SerializujUstawieniaGrida(),
                UstawieniaGridViewRemonty = gridViewRemonty.SerializujUstawieniaGrida(),
                UstawieniaGridViewUbezpieczenia = gridViewUbezpieczenia.SerializujUstawieniaGrida(),
                UstawieniaWykresow = new UstawieniaWykresow
                {
                    WykresCiepla = ucWykresDlaOdczytowLicznikaCiepla.UstawieniaKontrolki,
                    WykresGazu = ucWykresDlaOdczytowLicznikaGazu.UstawieniaKontrolki,
                    WykresPradu = ucWykresDlaOdczytowLicznikaPradu.UstawieniaKontrolki,
                    WykresWody = ucWykresDlaOdczytowLicznikaWody.UstawieniaKontrolki
                }
            });
        }

        /// <summary>
        /// Pokazuje listę nieruchomości.
        /// </summary>
        internal void PokazNieruchomosci() {
            //Obsługa pokazania panelu ze środkami.
            if (splitContainerControl.Collapsed) {
                // Expanding clears Collapsed first, then removes the collapse target.
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = SplitCollapsePanel.None;
            }
            else {
                // Collapsing sets the target panel before Collapsed, so Panel2 is the one hidden
                // and the property list fills the control.
                splitContainerControl.CollapsePanel = SplitCollapsePanel.Panel2;
                splitContainerControl.Collapsed = true;
            }
            ActiveControl = gridControlNieruchomosci;
        }

        /// <summary>
        /// Pokazuje pierwszą zakładkę w kontrolce.
        /// </summary>
        internal void PokazPierwszaZakladke() {
            // Selecting the summary page also raises SelectedPageChanged, which sets the same
            // focus.
            zakladkiXtraTabControl.SelectedTabPage = podsumowanieXtraTabPage;
            ActiveControl = accordionControl;
        }

        private void wznowPowiadomienia() {
            // With no subscribers the invoke does nothing.
            WznowPowiadomienia?.Invoke(this, new EventArgs());
        }

        private void zatrzymajPowiadomienia() {
            ZatrzymajPowiadomienia?.Invoke(this, new EventArgs());
        }

        private void columnView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e) {
            var gridView = sender as ColumnView;
            // A saved layout loads only if its version equals the view's current LayoutVersion.
            // gridViewUbezpieczenia uses "2.0", so a layout saved under "1.0" is ignored and the
            // designer columns stay.
            e.Allow = e.PreviousVersion == gridView?.OptionsLayout?.LayoutVersion;
        }

        private void columnView_ShowCustomizationForm(object sender, EventArgs e) {
            // Opening the column customization form of any view pauses notifications.
            zatrzymajPowiadomienia();
        }

        /// <summary>
        /// Pushes the control's back colour to the tab control and each page. The empty-state label
        /// takes the current skin's GrayText colour.
        /// </summary>
        private void ucZarzadzanieNieruchomosciami_BackColorChanged(object sender, EventArgs e) {
            zakladkiXtraTabControl.BackColor = BackColor;
            foreach (XtraTabPage page in zakladkiXtraTabControl.TabPages)
                page.BackColor = BackColor;
            
            var kolor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
            labelControlBrakNieruchomosci.ForeColor = kolor;
        }

        private void popupMenu_CloseUp(object sender, EventArgs e) {
            // Items are removed on close, so every showing starts from an empty menu.
            var popup = sender as PopupMenu;
            popup?.ItemLinks.Clear();
        }

        /// <summary>
        /// Moves keyboard focus to the main control of the new page. The payments page focuses its
        /// grid only when it has rows; otherwise focus goes to the property grid.
        /// </summary>
        private void zakladkiXtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            if (zakladkiXtraTabControl.SelectedTabPage == podsumowanieXtraTabPage)
                ActiveControl = accordionControl;
            else if (zakladkiXtraTabControl.SelectedTabPage == inwentaryzacjaXtraTabPage)
                ActiveControl = gridControlInwentaryzacja;
            else if (zakladkiXtraTabControl.SelectedTabPage == odczytyZLicznikowXtraTabPage)
                ActiveControl = gridControlWskazaniaLicznikow;
            else if (zakladkiXtraTabControl.SelectedTabPage == platnosciXtraTabPage)
                ActiveControl = (platnosciWyswietlane.Count > 0 ? (Control)gridControlPlatnosci : gridControlNieruchomosci);
            else if (zakladkiXtraTabControl.SelectedTabPage == xtraTabPageUbezpieczenia)
                ActiveControl = ubezpieczeniaGridControl;
            else if (zakladkiXtraTabControl.SelectedTabPage == xtraTabPageRemonty)
                ActiveControl = remontyGridControl;
        }

        /// <summary>
        /// A null view or a null selection gives an empty array, so callers can loop without
        /// checks.
        /// </summary>
        private int[] pobierzWybraneWierszeWGridzie(GridView gridView) {
            var result = gridView?.GetSelectedRows();
            return result ?? new int[0];
        }

        protected override void onFontChanged(Font font) {
            base.onFontChanged(font);
            // The empty-state label always gets this fixed font, whatever font is passed in.
            labelControlBrakNieruchomosci.Appearance.Font = new Font("Verdana", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));

            // Redraws the tiles so they pick up the new font.
            tileViewNieruchomosci.RefreshData();
        }

        private void repositoryItemButtonEditZalacznik_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
            // A null value keeps the default text. A non-string value reaches the helper as null
            // through the as cast.
            if (e.Value != null)
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string);
        }

        /// <summary>
        /// Shared by the attachment detail views. Rows whose attachment file does not exist get the
        /// chart colour as background and black text.
        /// </summary>
        private void gridView_WierszZZalacznikiem_RowStyle(object sender, RowStyleEventArgs e) {
            var gridView = sender as GridView;

            var r = gridView?.GetRow(e.RowHandle) as EncjaZZalacznikiem;
            if (r != null && !r.IstniejeZalacznik) {
                e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
                e.Appearance.ForeColor = Color.Black;
                // High priority lets this style override focused and selected row appearance.
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Both views share one FocusedRowChanged handler. It is detached while the data source is
        /// replaced, so rebinding does not fire it. The refresh and the outgoing event then run
        /// exactly once, with the tile view as sender.
        /// </summary>
        private void ustawDataSourceZNieruchomosciami(IEnumerable<vNieruchomosc> nieruchomosci) {
            tileViewNieruchomosci.FocusedRowChanged -= gridViewNieruchomosci_FocusedRowChanged;
            gridViewNieruchomosci.FocusedRowChanged -= gridViewNieruchomosci_FocusedRowChanged;

            gridControlNieruchomosci.DataSource = nieruchomosci;

            odswiezDaneDlaNieruchomosci(_WybranaNieruchomosc, false);
            GridControlNieruchomosci_OnFocusedRowChanged?.Invoke(tileViewNieruchomosci, new NieruchomoscEventArgs(_WybranaNieruchomosc));

            //Pozwól na reakcje na zmiany po ustawieniu wartości kontrolki.
            tileViewNieruchomosci.FocusedRowChanged += gridViewNieruchomosci_FocusedRowChanged;
            gridViewNieruchomosci.FocusedRowChanged += gridViewNieruchomosci_FocusedRowChanged;
        }

        private void ustawGridViewNieruchomosci() {
            try {
                // EndUpdate sits in finally, so the view is unlocked even if a translation throws.
                gridViewNieruchomosci.BeginUpdate();
                //Ustawianie tytułów.
                gridColumnNazwa.Caption = t("Nazwa");
                gridColumnAdres.Caption = t("Adres");
                gridColumnPokazujWAktywach.Caption = t("Pokazuj w aktywach");
                gridColumnWartosc.Caption = t("Wartość");
                gridColumnKomentarz.Caption = t("Komentarz");
                gridColumnOsoba.Caption = t("Osoba");
            }
            finally {
                gridViewNieruchomosci.EndUpdate();
            }
        }

        /// <summary>
        /// Attached to the inventory and insurance grids. In the first visible column of a master
        /// row that has no detail rows, it widens the value area over the expand button and clears
        /// the button rectangle.
        /// </summary>
        private void gridViewZDetalami_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var gridView = sender as GridView;
            if (e.Column.VisibleIndex == 0 && gridView.IsMasterRowEmpty(e.RowHandle)) // First column and no children
            {
                // Cannot disable the expand buttons on the first column directly, so it's a bit of a hack.

                var viewInfo = e.Cell as GridCellInfo;

                if (viewInfo.CellButtonRect != Rectangle.Empty) // It has an expand button
                {
                    // ..clear the cell value region..
                    viewInfo.CellValueRect.X = (e.Cell as GridCellInfo).CellButtonRect.X;
                    // With the button at X=4, width 16, and the value at X=20, width 80, the value
                    // becomes X=4, width 96.
                    viewInfo.CellValueRect.Width += (e.Cell as GridCellInfo).CellButtonRect.Width;

                    // ..and erase the expand button region.
                    viewInfo.CellButtonRect = Rectangle.Empty;

                    e = new RowCellCustomDrawEventArgs(e.Cache, viewInfo.CellValueRect, e.Appearance, e.RowHandle, e.Column, e.CellValue, e.DisplayText);
                }
            }
        }
    }
}
