/*
 * Shows standing transfer orders for savings in a DevExpress grid on a tab, and passes the grid's
 * user events on to whoever hosts the tab. Setting DataSource or the saved grid layout re-runs
 * ustawKontrolki. That method binds the list, translates column captions, applies date formats and
 * the layout, and creates the multi-column sort and column-chooser helpers once. Display-text and
 * sort handlers change how the frequency, end type, days-to-run and amount columns show and sort.
 * When JestWTrybieProjektowania is false, the constructor builds no controls, and OnLoad builds
 * them on first load before configuring.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
using static System.Globalization.CultureInfo;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci
{
    [ToolboxItem(true)]
    public class ZakladkaZleceniaStalePrzelewow : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region IKontrolkaZDataSource
        /// <summary>
        /// Last layout string given from outside; it is returned only when the grid yields no
        /// serialized layout of its own, and is reapplied by each ustawKontrolki run.
        /// </summary>
        private string ustawieniaGrida;
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // The live layout read from the grid comes first, so changes the user made since the
            // last set are included.
            get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
            private set
            {
                // Equal strings, including null against null, skip the reconfiguration; any change
                // re-runs the whole ustawKontrolki.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        public GridControl GridControl => zlecStalPrzelOszczGridControl;
        public GridView GridView => zlecStalPrzelOszczGridView;
        /// <summary>
        /// Rebuilt on every read from the current grid columns, keyed by FieldName; with no grid it
        /// is empty.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        /// <summary>
        /// Compared by reference, so refilling the same list instance does not rebind; only
        /// assigning a different list calls ustawKontrolki.
        /// </summary>
        private BindingList<vZlecenieStalePrzelewu> dataSource;
        [Browsable(false)]
        public BindingList<vZlecenieStalePrzelewu> DataSource { get => dataSource; set { if (dataSource != value) { dataSource = value; ustawKontrolki(); } } }

        #endregion IKontrolkaZDataSource

        #region Wybrane zlecenie stałe przelewu

        /// <summary>
        /// Handles that are not valid, or a missing GridView (mapped to int.MinValue), give null,
        /// as do negative handles such as group rows; for example a focused group row with handle
        /// -1 returns null, while handle 3 returns that row as vZlecenieStalePrzelewu.
        /// </summary>
        public vZlecenieStalePrzelewu WybraneZlecenie => (GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true ? GridView.FocusedRowHandle : int.MinValue) < 0 ? null : GridView?.GetFocusedRow() as vZlecenieStalePrzelewu;

        #endregion Wybrane zlecenie stałe przelewu

        #region Sortowanie i wybieranie kolumn
        /// <summary>
        /// Created and activated once in ustawKontrolki and switched off in zwolnijZasoby.
        /// </summary>
        private XtraGridSortowaniePoWieluKolumnach sortowaniePoWieluKolumnachWGridach;
        private XtraGridWyborWieluKolumn wyborWieluKolumnWGridach;
        #endregion Sortowanie i wybieranie kolumn

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZakladkaZleceniaStalePrzelewow()
        {
            // When this flag is false the constructor returns with no controls built, and OnLoad
            // creates them later.
            if (!JestWTrybieProjektowania)
                return;

            InitializeComponent();

            ustawKontrolki();
        }

        /// <summary>
        /// Runs from the constructor, OnLoad and both property setters, so every step must tolerate
        /// repeats; all grid work is skipped while the grid has not been built.
        /// </summary>
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Zlecenia stałe przelewów");
            PokazPrzyciskZamknij = true;

            if (GridControl != null)
            {
                // Reassigning the same list rebinds the grid to it, which is how a new DataSource
                // reaches the view.
                GridControl.DataSource = DataSource;

                #region Tłumaczenia

                zlecStalePrzelNazwaGridColumn.Caption = t("Nazwa zlecenia");
                zlecStalePrzelOszczZGridColumn.Caption = t("Przelew z");
                zlecStalePrzelOszczNaGridColumn.Caption = t("Przelew na");
                zlecStalePrzelKwotaGridColumn.Caption = t("Kwota przelewu");
                zlecStalePrzelMnoznikGridColumn.Caption = t("Mnożnik");
                zlecStalePrzelCzestotliwoscGridColumn.Caption = t("Częstotliwość");
                zlecStalePrzelDataDodaniaGridColumn.Caption = t("Data rozpoczęcia");
                zlecStalePrzelDataDodaniaGridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                // Dates follow the current culture's short pattern, so for example a culture with
                // pattern dd.MM.yyyy shows 2 March as 02.03.yyyy with the year filled in.
                zlecStalePrzelDataDodaniaGridColumn.DisplayFormat.FormatString = $"{CurrentCulture.DateTimeFormat.ShortDatePattern}";
                zlecStalePrzelKoniecZleceniaGridColumn.Caption = t("Koniec zlecenia");
                zlecStalePrzelDataZakonczeniaGridColumn.Caption = t("Data zakończenia");
                zlecStalePrzelDataZakonczeniaGridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                zlecStalePrzelDataZakonczeniaGridColumn.DisplayFormat.FormatString = $"{CurrentCulture.DateTimeFormat.ShortDatePattern}";
                zlecStalePrzelIloscPowtorzenGridColumn.Caption = t("Ilość powtórzeń");
                zlecStalePrzelAktywneGridColumn.Caption = t("Aktywne");
                zlecStalePrzelIloscDniDoWykonaniaGridColumn.Caption = t("Ilość dni do wykonania");
                zlecStalePrzelIloscWykonanGridColumn.Caption = t("Ilość wykonań");
                zlecStalePrzelOsobaGridColumn.Caption = t("Utworzył");
                zlecStalePrzelKomentarzGridColumn.Caption = t("Komentarz");
                zlecStalePrzelWalutaGridColumn.Caption = t("Waluta z");
                zlecStalePrzelWalutaNaGridColumn.Caption = t("Waluta na");
                zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.Caption = t("Data następnego wykonania");
                zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.DisplayFormat.FormatString = $"{CurrentCulture.DateTimeFormat.ShortDatePattern}";
                #endregion Tłumaczenia

                // The stored layout is applied after the captions and formats are set on each run.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                // The null checks keep repeated ustawKontrolki calls from creating and activating
                // a second helper on the same view.
                if (sortowaniePoWieluKolumnachWGridach == null)
                {
                    sortowaniePoWieluKolumnachWGridach = new XtraGridSortowaniePoWieluKolumnach(GridView, Program.Tlumaczenia.Tlumacz);
                    sortowaniePoWieluKolumnachWGridach.Aktywuj();

                }

                if (wyborWieluKolumnWGridach == null)
                {
                    // FindForm returns the form hosting the control at the time of this first
                    // creation, which the helper keeps from then on.
                    wyborWieluKolumnWGridach = new XtraGridWyborWieluKolumn(GridView, Program.Tlumaczenia.Tlumacz, FindForm());
                    wyborWieluKolumnWGridach.Aktywuj();

                }


                UstawKontrolkiZaleznieOdWybranychModulow();
            }

        }

        /// <summary>
        /// The grid is built here only if the constructor skipped InitializeComponent, then
        /// everything is configured with the control already loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (GridControl == null)
            {
                InitializeComponent();
            }
            ustawKontrolki();
        }
        #endregion Konstruktor

        #region Działania wykonywane lub zmieniane podczs logowania/wylogowania albo w trakcie włączania/wyłęczania modułów
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }
        #endregion
        #region WłaściwośćKolumnyGrida

        /// <summary>
        /// A FieldName shared by two columns keeps the caption of the later column in the
        /// collection.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            Dictionary<string, string> wlasciwoscPowiazanaZKolumna = new Dictionary<string, string>();
            if (GridView != null)
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    wlasciwoscPowiazanaZKolumna[kolumna.FieldName] = kolumna.Caption;
                }
            return wlasciwoscPowiazanaZKolumna;
        }

        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            Dictionary<string, GridColumn> wlasciwoscPowiazanaZKolumna = new Dictionary<string, GridColumn>();
            if (GridView != null)
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    wlasciwoscPowiazanaZKolumna[kolumna.FieldName] = kolumna;
                }
            return wlasciwoscPowiazanaZKolumna;
        }
        #endregion WłaściwośćKolumnyGrida

        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        /// Names without a matching column are ignored; a found column is hidden and also removed
        /// from the column chooser and expression editor, so the user cannot bring it back.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            if (!WlasciwoscKolumnaGrida.TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna))
                kolumna = null;
            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Widths are fitted to content here because automatic column width is off in the grid
        /// setup, and focus goes to the grid.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            GridView?.BestFitColumns();
            ActiveControl = GridControl;
        }

        /// <summary>
        /// Helpers are switched off before the base class releases its resources; either may be
        /// null if the grid was never built.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            sortowaniePoWieluKolumnachWGridach?.Wylacz();
            wyborWieluKolumnWGridach?.Wylacz();
            base.zwolnijZasoby();
        }

        #region GridView
        // -------------- GridView -------------- //

        private void zlecStalPrzelOszczGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Null frequency shows as Nigdy; the enum's description text is translated before
            // display.
            if (e.Column == zlecStalePrzelCzestotliwoscGridColumn)
            {
                var czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                e.DisplayText = t(czestotliwosc.GetEnumDescription());
            }
            else if (e.Column == zlecStalePrzelKoniecZleceniaGridColumn)
            {
                var koniecZleceniaStalego = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = t(koniecZleceniaStalego.GetEnumDescription());
            }
            else if (e.Column == zlecStalePrzelIloscDniDoWykonaniaGridColumn)
            {
                // ListSourceRowIndex indexes the bound list directly, so it must be the same list
                // the grid shows; indexes outside it leave the grid's own text unchanged.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
                {
                    var wiersz = dataSource[e.ListSourceRowIndex];
                    if (wiersz != null)
                    {
                        // Days-to-run is blanked for rows never or manually run and for inactive
                        // rows; for example an inactive row with IloscDniDoWykonania 5 shows an
                        // empty cell, and an active monthly one shows 5.
                        if (wiersz.Czestotliwosc == Czestotliwosc.Nigdy || wiersz.Czestotliwosc == Czestotliwosc.UruchamianeRecznie || !wiersz.Aktywne)
                            e.DisplayText = null;
                        else
                            e.DisplayText = wiersz.IloscDniDoWykonania.HasValue ? wiersz.IloscDniDoWykonania.Value.ToString() : null;
                    }
                    else
                        e.DisplayText = null;
                }
            }
            else if (e.Column == zlecStalePrzelKwotaGridColumn)
            {
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
                {
                    var wiersz = dataSource[e.ListSourceRowIndex];
                    if (wiersz != null)
                    {
                        // A Kwota of zero or below shows the translated word for variable;
                        // otherwise the cell keeps the bound KwotaWyswietlana value taken as a
                        // string.
                        e.DisplayText = wiersz.Kwota <= 0 ? t("zmienna") : (e.Value as string);
                    }
                    else
                        e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// The amount column is set to custom sort, so this compares the numeric Kwota instead of
        /// the displayed text; 100 then sorts after 20, where text order would put "100" first.
        /// </summary>
        private void zlecStalPrzelOszczGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == zlecStalePrzelKwotaGridColumn)
            {
                vZlecenieStalePrzelewu row1 = e.RowObject1 as vZlecenieStalePrzelewu;
                vZlecenieStalePrzelewu row2 = e.RowObject2 as vZlecenieStalePrzelewu;
                // Handled tells the grid to use Result rather than its default comparison.
                e.Handled = true;
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
        }

        public event EventHandler<FocusedRowChangedEventArgs> GridView_OnFocusedRowChanged;
        /// <summary>
        /// Re-raises the grid event with the original sender so the host can react to selection
        /// changes.
        /// </summary>
        private void zlecStalPrzelOszczGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView_OnFocusedRowChanged?.Invoke(sender, e);
        }

        // DataGrid kliknięto dwukrotnie
        public event EventHandler<vZlecenieStalePrzelewuEventArgs> EdytujZlecenie;
        /// <summary>
        /// The screen mouse position is converted to grid coordinates and hit-tested, so only
        /// double clicks on a row cell, not headers or empty space, ask the host to edit the
        /// focused order.
        /// </summary>
        private void zlecStalPrzelOszczGridView_DoubleClick(object sender, EventArgs e)
        {
            var grid = sender as GridView;
            if (grid != null)
            {
                var mousePosition = grid.GridControl.PointToClient(Control.MousePosition);
                var info = grid.CalcHitInfo(mousePosition);
                if ((info != null) && info.InRowCell)
                {
                    EdytujZlecenie?.Invoke(sender, new vZlecenieStalePrzelewuEventArgs(WybraneZlecenie));
                }
            }
        }

        // DataGrida, zmieniono ilość wierszy, np. dodanie nowego wpisu, usunięcie wpisu
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;
        /// <summary>
        /// Passed on so the host can update anything that depends on how many rows are shown.
        /// </summary>
        private void zlecStalPrzelOszczGridView_RowCountChanged(object sender, EventArgs e)
        {
            GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        // Obsługa DataGrida, Naciśnięto przycisk klawiatury
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        /// <summary>
        /// Key presses go straight to the host, which decides on any shortcuts.
        /// </summary>
        private void zlecStalPrzelOszczGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridView_OnKeyDown?.Invoke(sender, e);
        }

        // Pokazuje popup menu dla gridów w oknie
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        /// <summary>
        /// The host fills or changes the grid's context menu through this event.
        /// </summary>
        private void zlecStalPrzelOszczGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        // -------------- GridView -------------- //
        #endregion GridView

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Going through the property means the grid is reconfigured only when the layout
            // string actually changes.
            UstawieniaGrida = ustawieniaGrida;
        }

        #region Kontrolki

        /// <summary>
        /// Container whose items are disposed together when the control is disposed.
        /// </summary>
        private IContainer components;
        private GridControl zlecStalPrzelOszczGridControl;
        private GridView zlecStalPrzelOszczGridView;
        private GridColumn zlecStalePrzelNazwaGridColumn;
        private GridColumn zlecStalePrzelOszczZGridColumn;
        private GridColumn zlecStalePrzelOszczNaGridColumn;
        private GridColumn zlecStalePrzelKwotaGridColumn;
        private GridColumn zlecStalePrzelMnoznikGridColumn;
        private GridColumn zlecStalePrzelCzestotliwoscGridColumn;
        private GridColumn zlecStalePrzelDataDodaniaGridColumn;
        private GridColumn zlecStalePrzelKoniecZleceniaGridColumn;
        private GridColumn zlecStalePrzelDataZakonczeniaGridColumn;
        private GridColumn zlecStalePrzelIloscPowtorzenGridColumn;
        private GridColumn zlecStalePrzelAktywneGridColumn;
        private GridColumn zlecStalePrzelIloscDniDoWykonaniaGridColumn;
        private GridColumn zlecStalePrzelIloscWykonanGridColumn;
        private GridColumn zlecStalePrzelOsobaGridColumn;
        private GridColumn zlecStalePrzelKomentarzGridColumn;
        private GridColumn zlecStalePrzelWalutaGridColumn;
        private GridColumn zlecStalePrzelWalutaNaGridColumn;
        private GridColumn zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, its single view and its columns between paired BeginInit and EndInit
        /// calls, also on the inherited panel and error provider, so layout runs once at the end.
        /// Columns without Visible set start hidden and can be shown from the column chooser.
        /// Column width is not automatic, and the amount column's custom sort mode ties it to the
        /// sort handler.
        /// </summary>
        private void InitializeComponent()
        {
            zlecStalPrzelOszczGridControl = new GridControl();
            zlecStalPrzelOszczGridView = new GridView();
            zlecStalePrzelNazwaGridColumn = new GridColumn();
            zlecStalePrzelOszczZGridColumn = new GridColumn();
            zlecStalePrzelOszczNaGridColumn = new GridColumn();
            zlecStalePrzelKwotaGridColumn = new GridColumn();
            zlecStalePrzelMnoznikGridColumn = new GridColumn();
            zlecStalePrzelIloscDniDoWykonaniaGridColumn = new GridColumn();
            zlecStalePrzelIloscWykonanGridColumn = new GridColumn();
            zlecStalePrzelCzestotliwoscGridColumn = new GridColumn();
            zlecStalePrzelDataDodaniaGridColumn = new GridColumn();
            zlecStalePrzelKoniecZleceniaGridColumn = new GridColumn();
            zlecStalePrzelDataZakonczeniaGridColumn = new GridColumn();
            zlecStalePrzelIloscPowtorzenGridColumn = new GridColumn();
            zlecStalePrzelAktywneGridColumn = new GridColumn();
            zlecStalePrzelOsobaGridColumn = new GridColumn();
            zlecStalePrzelKomentarzGridColumn = new GridColumn();
            zlecStalePrzelWalutaGridColumn = new GridColumn();
            zlecStalePrzelWalutaNaGridColumn = new GridColumn();
            zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn = new GridColumn();
            ((ISupportInitialize)panelControlKontener).BeginInit();
            panelControlKontener.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)zlecStalPrzelOszczGridControl).BeginInit();
            ((ISupportInitialize)zlecStalPrzelOszczGridView).BeginInit();
            SuspendLayout();
            //
            // panelControlKontener
            //
            panelControlKontener.Controls.Add(zlecStalPrzelOszczGridControl);
            panelControlKontener.Size = new Size(939, 248);
            //
            // zlecStalPrzelOszczGridControl
            //
            zlecStalPrzelOszczGridControl.Dock = DockStyle.Fill;
            zlecStalPrzelOszczGridControl.Location = new Point(0, 0);
            zlecStalPrzelOszczGridControl.MainView = zlecStalPrzelOszczGridView;
            zlecStalPrzelOszczGridControl.Name = "zlecStalPrzelOszczGridControl";
            zlecStalPrzelOszczGridControl.ShowOnlyPredefinedDetails = true;
            zlecStalPrzelOszczGridControl.Size = new Size(939, 248);
            zlecStalPrzelOszczGridControl.TabIndex = 3;
            zlecStalPrzelOszczGridControl.ViewCollection.AddRange(new BaseView[] { zlecStalPrzelOszczGridView });
            //
            // zlecStalPrzelOszczGridView
            //
            zlecStalPrzelOszczGridView.Columns.AddRange(new GridColumn[] {
                zlecStalePrzelNazwaGridColumn,
                zlecStalePrzelOszczZGridColumn,
                zlecStalePrzelOszczNaGridColumn,
                zlecStalePrzelKwotaGridColumn,
                zlecStalePrzelMnoznikGridColumn,
                zlecStalePrzelIloscDniDoWykonaniaGridColumn,
                zlecStalePrzelIloscWykonanGridColumn,
                zlecStalePrzelCzestotliwoscGridColumn,
                zlecStalePrzelDataDodaniaGridColumn,
                zlecStalePrzelKoniecZleceniaGridColumn,
                zlecStalePrzelDataZakonczeniaGridColumn,
                zlecStalePrzelIloscPowtorzenGridColumn,
                zlecStalePrzelAktywneGridColumn,
                zlecStalePrzelOsobaGridColumn,
                zlecStalePrzelKomentarzGridColumn,
                zlecStalePrzelWalutaGridColumn,
                zlecStalePrzelWalutaNaGridColumn,
                zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn });
            zlecStalPrzelOszczGridView.GridControl = zlecStalPrzelOszczGridControl;
            zlecStalPrzelOszczGridView.Name = "zlecStalPrzelOszczGridView";
            zlecStalPrzelOszczGridView.OptionsView.ColumnAutoWidth = false;
            zlecStalPrzelOszczGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(zlecStalPrzelOszczGridView_PopupMenuShowing);
            zlecStalPrzelOszczGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(zlecStalPrzelOszczGridView_FocusedRowChanged);
            zlecStalPrzelOszczGridView.CustomColumnSort += new CustomColumnSortEventHandler(zlecStalPrzelOszczGridView_CustomColumnSort);
            zlecStalPrzelOszczGridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(zlecStalPrzelOszczGridView_CustomColumnDisplayText);
            zlecStalPrzelOszczGridView.KeyDown += new KeyEventHandler(zlecStalPrzelOszczGridView_KeyDown);
            zlecStalPrzelOszczGridView.DoubleClick += new EventHandler(zlecStalPrzelOszczGridView_DoubleClick);
            zlecStalPrzelOszczGridView.RowCountChanged += new EventHandler(zlecStalPrzelOszczGridView_RowCountChanged);
            //
            // zlecStalePrzelNazwaGridColumn
            //
            zlecStalePrzelNazwaGridColumn.Caption = "Nazwa zlecenia";
            zlecStalePrzelNazwaGridColumn.FieldName = "Nazwa";
            zlecStalePrzelNazwaGridColumn.Name = "zlecStalePrzelNazwaGridColumn";
            zlecStalePrzelNazwaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelNazwaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelNazwaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelNazwaGridColumn.Visible = true;
            zlecStalePrzelNazwaGridColumn.VisibleIndex = 0;
            //
            // zlecStalePrzelOszczZGridColumn
            //
            zlecStalePrzelOszczZGridColumn.Caption = "Przelew z";
            zlecStalePrzelOszczZGridColumn.FieldName = "NazwaOszczednosci";
            zlecStalePrzelOszczZGridColumn.Name = "zlecStalePrzelOszczZGridColumn";
            zlecStalePrzelOszczZGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelOszczZGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelOszczZGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelOszczZGridColumn.Visible = true;
            zlecStalePrzelOszczZGridColumn.VisibleIndex = 1;
            //
            // zlecStalePrzelOszczNaGridColumn
            //
            zlecStalePrzelOszczNaGridColumn.Caption = "Przelew na";
            zlecStalePrzelOszczNaGridColumn.FieldName = "NazwaOszczednosciNa";
            zlecStalePrzelOszczNaGridColumn.Name = "zlecStalePrzelOszczNaGridColumn";
            zlecStalePrzelOszczNaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelOszczNaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelOszczNaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelOszczNaGridColumn.Visible = true;
            zlecStalePrzelOszczNaGridColumn.VisibleIndex = 2;
            //
            // zlecStalePrzelKwotaGridColumn
            //
            zlecStalePrzelKwotaGridColumn.AppearanceCell.Options.UseTextOptions = true;
            zlecStalePrzelKwotaGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            zlecStalePrzelKwotaGridColumn.Caption = "Kwota przelewu";
            zlecStalePrzelKwotaGridColumn.FieldName = "KwotaWyswietlana";
            zlecStalePrzelKwotaGridColumn.Name = "zlecStalePrzelKwotaGridColumn";
            zlecStalePrzelKwotaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelKwotaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelKwotaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelKwotaGridColumn.SortMode = ColumnSortMode.Custom;
            zlecStalePrzelKwotaGridColumn.Visible = true;
            zlecStalePrzelKwotaGridColumn.VisibleIndex = 3;
            //
            // zlecStalePrzelMnoznikGridColumn
            //
            zlecStalePrzelMnoznikGridColumn.Caption = "Mnożnik";
            zlecStalePrzelMnoznikGridColumn.FieldName = "Mnoznik";
            zlecStalePrzelMnoznikGridColumn.Name = "zlecStalePrzelMnoznikGridColumn";
            zlecStalePrzelMnoznikGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelMnoznikGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelMnoznikGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelMnoznikGridColumn.Visible = true;
            zlecStalePrzelMnoznikGridColumn.VisibleIndex = 4;
            //
            // zlecStalePrzelIloscDniDoWykonaniaGridColumn
            //
            zlecStalePrzelIloscDniDoWykonaniaGridColumn.Caption = "Ilość dni do wykonania";
            zlecStalePrzelIloscDniDoWykonaniaGridColumn.FieldName = "IloscDniDoWykonania";
            zlecStalePrzelIloscDniDoWykonaniaGridColumn.Name = "zlecStalePrzelIloscDniDoWykonaniaGridColumn";
            zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelIloscDniDoWykonaniaGridColumn.Visible = true;
            zlecStalePrzelIloscDniDoWykonaniaGridColumn.VisibleIndex = 5;
            //
            // zlecStalePrzelIloscWykonanGridColumn
            //
            zlecStalePrzelIloscWykonanGridColumn.Caption = "Ilość wykonań";
            zlecStalePrzelIloscWykonanGridColumn.FieldName = "IloscWykonan";
            zlecStalePrzelIloscWykonanGridColumn.Name = "zlecStalePrzelIloscWykonanGridColumn";
            zlecStalePrzelIloscWykonanGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelIloscWykonanGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelIloscWykonanGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelIloscWykonanGridColumn.Visible = true;
            zlecStalePrzelIloscWykonanGridColumn.VisibleIndex = 6;
            //
            // zlecStalePrzelCzestotliwoscGridColumn
            //
            zlecStalePrzelCzestotliwoscGridColumn.Caption = "Częstotliwość";
            zlecStalePrzelCzestotliwoscGridColumn.FieldName = "Czestotliwosc";
            zlecStalePrzelCzestotliwoscGridColumn.Name = "zlecStalePrzelCzestotliwoscGridColumn";
            zlecStalePrzelCzestotliwoscGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelCzestotliwoscGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelCzestotliwoscGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelCzestotliwoscGridColumn.Visible = true;
            zlecStalePrzelCzestotliwoscGridColumn.VisibleIndex = 7;
            //
            // zlecStalePrzelDataDodaniaGridColumn
            //
            zlecStalePrzelDataDodaniaGridColumn.AppearanceCell.Options.UseTextOptions = true;
            zlecStalePrzelDataDodaniaGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            zlecStalePrzelDataDodaniaGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            zlecStalePrzelDataDodaniaGridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            zlecStalePrzelDataDodaniaGridColumn.Caption = "Data rozpoczęcia";
            zlecStalePrzelDataDodaniaGridColumn.FieldName = "DataRozpoczecia";
            zlecStalePrzelDataDodaniaGridColumn.Name = "zlecStalePrzelDataDodaniaGridColumn";
            zlecStalePrzelDataDodaniaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelDataDodaniaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelDataDodaniaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.DateSmart;
            zlecStalePrzelDataDodaniaGridColumn.Visible = true;
            zlecStalePrzelDataDodaniaGridColumn.VisibleIndex = 8;
            //
            // zlecStalePrzelKoniecZleceniaGridColumn
            //
            zlecStalePrzelKoniecZleceniaGridColumn.Caption = "Koniec zlecenia";
            zlecStalePrzelKoniecZleceniaGridColumn.FieldName = "KoniecZleceniaStalego";
            zlecStalePrzelKoniecZleceniaGridColumn.Name = "zlecStalePrzelKoniecZleceniaGridColumn";
            zlecStalePrzelKoniecZleceniaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelKoniecZleceniaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelKoniecZleceniaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelKoniecZleceniaGridColumn.Visible = true;
            zlecStalePrzelKoniecZleceniaGridColumn.VisibleIndex = 9;
            //
            // zlecStalePrzelDataZakonczeniaGridColumn
            //
            zlecStalePrzelDataZakonczeniaGridColumn.AppearanceCell.Options.UseTextOptions = true;
            zlecStalePrzelDataZakonczeniaGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            zlecStalePrzelDataZakonczeniaGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            zlecStalePrzelDataZakonczeniaGridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            zlecStalePrzelDataZakonczeniaGridColumn.Caption = "Data zakończenia";
            zlecStalePrzelDataZakonczeniaGridColumn.FieldName = "DataZakonczenia";
            zlecStalePrzelDataZakonczeniaGridColumn.Name = "zlecStalePrzelDataZakonczeniaGridColumn";
            zlecStalePrzelDataZakonczeniaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelDataZakonczeniaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelDataZakonczeniaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.DateSmart;
            //
            // zlecStalePrzelIloscPowtorzenGridColumn
            //
            zlecStalePrzelIloscPowtorzenGridColumn.Caption = "Ilość powtórzeń";
            zlecStalePrzelIloscPowtorzenGridColumn.FieldName = "LiczbaPowtorzenZleceniaStalego";
            zlecStalePrzelIloscPowtorzenGridColumn.Name = "zlecStalePrzelIloscPowtorzenGridColumn";
            zlecStalePrzelIloscPowtorzenGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelIloscPowtorzenGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelIloscPowtorzenGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            //
            // zlecStalePrzelAktywneGridColumn
            //
            zlecStalePrzelAktywneGridColumn.Caption = "Aktywne";
            zlecStalePrzelAktywneGridColumn.FieldName = "Aktywne";
            zlecStalePrzelAktywneGridColumn.Name = "zlecStalePrzelAktywneGridColumn";
            zlecStalePrzelAktywneGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelAktywneGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelAktywneGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelAktywneGridColumn.Visible = true;
            zlecStalePrzelAktywneGridColumn.VisibleIndex = 10;
            //
            // zlecStalePrzelOsobaGridColumn
            //
            zlecStalePrzelOsobaGridColumn.Caption = "Utworzył";
            zlecStalePrzelOsobaGridColumn.FieldName = "OsobaNazwaWyswietlana";
            zlecStalePrzelOsobaGridColumn.Name = "zlecStalePrzelOsobaGridColumn";
            zlecStalePrzelOsobaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelOsobaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelOsobaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            zlecStalePrzelOsobaGridColumn.Visible = true;
            zlecStalePrzelOsobaGridColumn.VisibleIndex = 11;
            //
            // zlecStalePrzelKomentarzGridColumn
            //
            zlecStalePrzelKomentarzGridColumn.Caption = "Komentarz";
            zlecStalePrzelKomentarzGridColumn.FieldName = "Komentarz";
            zlecStalePrzelKomentarzGridColumn.Name = "zlecStalePrzelKomentarzGridColumn";
            zlecStalePrzelKomentarzGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelKomentarzGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelKomentarzGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            //
            // zlecStalePrzelWalutaGridColumn
            //
            zlecStalePrzelWalutaGridColumn.Caption = "Waluta z";
            zlecStalePrzelWalutaGridColumn.FieldName = "WalutaSkrot";
            zlecStalePrzelWalutaGridColumn.Name = "zlecStalePrzelWalutaGridColumn";
            zlecStalePrzelWalutaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelWalutaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelWalutaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            //
            // zlecStalePrzelWalutaNaGridColumn
            //
            zlecStalePrzelWalutaNaGridColumn.Caption = "Waluta na";
            zlecStalePrzelWalutaNaGridColumn.FieldName = "WalutaNaSkrot";
            zlecStalePrzelWalutaNaGridColumn.Name = "zlecStalePrzelWalutaNaGridColumn";
            zlecStalePrzelWalutaNaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelWalutaNaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelWalutaNaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            //
            // zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn
            //
            zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.Caption = "Data następnego wykonania";
            zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.FieldName = "DataWykonaniaNastepnegoZleceniaTegoTypu";
            zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.Name = "zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn";
            zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.DateSmart;
            //
            // ZakladkaZleceniaStalePrzelewow
            //
            Name = "ZakladkaZleceniaStalePrzelewow";
            Size = new Size(939, 260);
            ((ISupportInitialize)panelControlKontener).EndInit();
            panelControlKontener.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)zlecStalPrzelOszczGridControl).EndInit();
            ((ISupportInitialize)zlecStalPrzelOszczGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Kontrolki
    }
}
