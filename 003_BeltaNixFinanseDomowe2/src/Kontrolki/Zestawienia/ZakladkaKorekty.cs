/*
 * Shows a list of vKorekta records in a DevExpress grid on a tab, with translated captions, a date
 * column format and a saved grid layout. The data list, layout string and program settings come
 * from outside, and a change to the list or the layout string makes ustawKontrolki run again to
 * rebind and restyle the grid. Key presses and popup-menu requests on the grid are passed on to
 * subscribers through the two public events. The two amount columns sort by their numeric values,
 * and the footer count shows "visible/total" while a filter hides rows. Callers can focus a row by
 * id, filter by a savings name or hide columns by field name.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    [ToolboxItem(true)]
    public class ZakladkaKorekty : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {

        /// <summary>
        /// Program settings that supply the date and time format for the date column; may be null,
        /// and then the current culture's patterns are used.
        /// </summary>
        private Ustawienie ustawienieProgramu { get; set; }
        /// <summary>
        /// Layout string last given by the caller; it is restored into the grid on each
        /// ustawKontrolki run.
        /// </summary>
        private string ustawieniaGrida;
        private BindingList<vKorekta> dataSource { get; set; }

        private IContainer components;
        private GridControl korektyGridControl;
        private GridView korektyGridView;
        private GridColumn gridColumnKorektaOszczednosc;
        private GridColumn gridColumnKorektaKwotaPrzedKorekta;
        private GridColumn gridColumnKorektaKwota;
        private GridColumn gridColumnKorektaData;
        private GridColumn gridColumnKorektaOsoba;
        private GridColumn gridColumnKorektaKomentarz;

        #region Zdarzenia
        public event EventHandler<DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        #endregion

        #region Właściwości

        public vKorekta WybranaKorektaOszczednosci
        {
            get
            {
                // int.MinValue stands in when there is no view or the focused handle is invalid.
                // Negative handles, such as the grid's group rows, also make the property return
                // null.
                int rowHandle = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true ? GridView.FocusedRowHandle : int.MinValue;

                if (rowHandle < 0)
                    return null;

                return GridView?.GetFocusedRow() as vKorekta;
            }
        }

        [Browsable(false)]
        public string UstawieniaGrida
        {
            get
            {

                // Prefers the grid's current layout, so column changes made by the user are kept;
                // it falls back to the stored string when serialization gives null.
                return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
            }

            private set
            {
                // Only a different string reapplies the controls; two nulls compare equal, so
                // setting null again does nothing.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        public GridControl GridControl
        {
            get { return korektyGridControl; }
        }

        public GridView GridView
        {
            get { return korektyGridView; }
        }

        public Dictionary<string, string> KolumnyGrida
        {
            get
            {

                return wlasciwoscNaglowekKolumny();
            }
        }

        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida
        {
            get
            {
                return wlasciwoscKolumna();
            }
        }

        [Browsable(false)]
        public BindingList<DralaVel.FinanseDomowe2.DAL.Encje.vKorekta> DataSource
        {
            get { return dataSource; }
            set
            {
                // This is a reference comparison, so assigning the same list instance again does
                // not rebind the grid.
                if (dataSource != value)
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }
        }
        #endregion

        #region Konstruktor
        public ZakladkaKorekty()
        {
            // When the flag is false, construction stops here and the grid is created later in
            // OnLoad, which checks for a null GridControl.
            if (JestWTrybieProjektowania == false)
                return;

            InitializeComponent();

            ustawKontrolki();
        }
        #endregion

        #region Metody

        private void ustawKontrolki()
        {
            TekstNaglowka = t("Korekty");
            PokazPrzyciskZamknij = true;

            if (GridControl != null)
            {
                GridControl.DataSource = dataSource;

                this.korektyGridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";

                this.gridColumnKorektaOszczednosc.Caption = t("Źródło finansowania");

                this.gridColumnKorektaKwota.Caption = t("Wielkość korekty");

                this.gridColumnKorektaKwotaPrzedKorekta.Caption = t("Kwota przed korektą");

                this.gridColumnKorektaData.Caption = t("Data");
                this.gridColumnKorektaData.DisplayFormat.FormatType = FormatType.DateTime;
                // Uses the program's format when it is not blank; otherwise it joins the culture's
                // short date and long time patterns, e.g. "M/d/yyyy h:mm:ss tt" under en-US.
                this.gridColumnKorektaData.DisplayFormat.FormatString = string.IsNullOrWhiteSpace(this.ustawienieProgramu?.WydatkiPrzychodyFormatDatyGodziny) == false ?
                    ustawienieProgramu.WydatkiPrzychodyFormatDatyGodziny : $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

                this.gridColumnKorektaOsoba.Caption = t("Kto");

                this.gridColumnKorektaKomentarz.Caption = t("Komentarz");

                // The saved layout is applied after the captions and formats are set on the
                // columns.
                this.GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);


                this.UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Outside the designer the constructor skipped InitializeComponent, so the grid is
            // built here on first load.
            if (GridControl == null)
                InitializeComponent();

            ustawKontrolki();
        }

        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            // Keyed by FieldName; if two columns shared a field, the later column's caption would
            // overwrite the earlier one.
            var slownikColumn = new Dictionary<string, string>();

            if (GridView != null)
                foreach (GridColumn column in GridView.Columns)
                    slownikColumn[column.FieldName] = column.Caption;

            return slownikColumn;
        }

        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var slownikColumn = new Dictionary<string, GridColumn>();

            if (GridView != null)
                foreach (GridColumn column in GridView.Columns)
                    slownikColumn[column.FieldName] = column;

            return slownikColumn;
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            // Runs after the base setup: it sizes the columns to their content, opens any groups,
            // removes filters and moves keyboard focus to the grid.
            GridView?.BestFitColumns();
            GridView?.ExpandAllGroups();
            OczyscGridView();
            ActiveControl = GridControl;
        }

        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn column = null;

            // An unknown field name leaves column null, and the method then does nothing.
            wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out column);

            if (column != null)
            {
                column.Visible = false;
                // The column is also removed from the customization form and the expression
                // editor, so the user cannot show it again from the UI.
                column.OptionsColumn.ShowInCustomizationForm = false;
                column.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        private void korektyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The bound fields of these two columns are the display variants, so rows are compared
            // through the numeric WielkoscKorekty and KwotaPrzedKorekta properties instead. Other
            // columns are left unhandled and use the grid's default sort.
            if (e.Column == this.gridColumnKorektaKwota)
            {
                var wartoscA = (e.RowObject1 as vKorekta);
                var wartoscB = (e.RowObject2 as vKorekta);

                e.Handled = true;

                // Both row objects are assumed to be vKorekta; the comparison result is -1, 0 or
                // 1.
                e.Result = (int)wartoscA.WielkoscKorekty.CompareTo(wartoscB.WielkoscKorekty);
            }
            else if (e.Column == this.gridColumnKorektaKwotaPrzedKorekta)
            {
                var wartoscA = (e.RowObject1 as vKorekta);
                var wartoscB = (e.RowObject2 as vKorekta);

                e.Handled = true;

                e.Result = (int)wartoscA.KwotaPrzedKorekta.CompareTo(wartoscB.KwotaPrzedKorekta);
            }
        }
        private void korektyGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridView_OnKeyDown?.Invoke(sender, e);
        }

        private void korektyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void korektyGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var gridSummaryItem = e.Info.SummaryItem as GridColumnSummaryItem;
            var gridView = sender as GridView;

            if (gridView == null || gridSummaryItem == null)
                return;

            // Only the count summary on the first column is changed. With a filter showing 3 of 10
            // rows, Value is 3 and the text becomes "3/10"; when the counts match, the plain count
            // stays.
            if (e.Column == gridColumnKorektaOszczednosc && e.Info.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Count)
            {
                int ilosc = e?.Info?.Value is int ? (int)e.Info.Value : 0;

                if (ilosc != dataSource?.Count)
                    e.Info.DisplayText = $"{e.Info.Value}/{this.dataSource?.Count}";
            }
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // The layout is assigned first, so the ustawKontrolki it may trigger still sees the
            // previous ustawienieProgramu.
            this.UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }

        public void ZaznaczWGridzie(int idKorekta)
        {
            // Filters are cleared first so the target row can be visible before it is focused.
            OczyscGridView();

            //Zaznacza wiersz w gridzie
            this.ustawFocusNaWierszuWGridzie<vKorekta>(GridView, (w) => ((Korekta)w).IdKorektaOszczednosci == idKorekta);
        }

        #region Obsługa GridView

        public void OczyscGridView()
        {
            GridView.UsunFiltrowanie();
        }

        public void UstawFiltr(vOszczednosc wybranaOszczednosc)
        {
            OczyscGridView();

            // Single quotes in the name are doubled for the filter criteria syntax, e.g. Konto 'A'
            // becomes 'Konto ''A'''. A null name produces an empty quoted value.
            if (GridView != null && wybranaOszczednosc != null)
                GridView.ActiveFilterString = $"[{this.gridColumnKorektaOszczednosc.FieldName}] = '{((BazoweAktywaPasywa)wybranaOszczednosc).Nazwa?.Replace("'", "''")}'";
        }
        #endregion

        #endregion

        #region Kod generowany przez projektanta

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two amount columns use ColumnSortMode.Custom, which routes their sorting to
        /// korektyGridView_CustomColumnSort. The amount-before-correction column is not made
        /// visible here.
        /// </summary>
        private void InitializeComponent()
        {
            this.korektyGridControl = new DevExpress.XtraGrid.GridControl();
            this.korektyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKorektaOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaKwotaPrzedKorekta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.korektyGridControl);
            this.panelControlKontener.Size = new System.Drawing.Size(670, 313);
            // 
            // korektyGridControl
            // 
            this.korektyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.korektyGridControl.Location = new System.Drawing.Point(0, 0);
            this.korektyGridControl.MainView = this.korektyGridView;
            this.korektyGridControl.Name = "korektyGridControl";
            this.korektyGridControl.Size = new System.Drawing.Size(670, 313);
            this.korektyGridControl.TabIndex = 5;
            this.korektyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.korektyGridView});
            // 
            // korektyGridView
            // 
            this.korektyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKorektaOszczednosc,
            this.gridColumnKorektaKwotaPrzedKorekta,
            this.gridColumnKorektaKwota,
            this.gridColumnKorektaData,
            this.gridColumnKorektaOsoba,
            this.gridColumnKorektaKomentarz});
            this.korektyGridView.GridControl = this.korektyGridControl;
            this.korektyGridView.Name = "korektyGridView";
            this.korektyGridView.OptionsView.ColumnAutoWidth = false;
            this.korektyGridView.OptionsView.ShowFooter = true;
            this.korektyGridView.OptionsView.ShowGroupPanel = false;
            this.korektyGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.korektyGridView_CustomDrawFooterCell);
            this.korektyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.korektyGridView_PopupMenuShowing);
            this.korektyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.korektyGridView_CustomColumnSort);
            this.korektyGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.korektyGridView_KeyDown);
            // 
            // gridColumnKorektaOszczednosc
            // 
            this.gridColumnKorektaOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnKorektaOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnKorektaOszczednosc.Name = "gridColumnKorektaOszczednosc";
            this.gridColumnKorektaOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaOszczednosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NazwaOszczednosci", "{0}")});
            this.gridColumnKorektaOszczednosc.Visible = true;
            this.gridColumnKorektaOszczednosc.VisibleIndex = 0;
            // 
            // gridColumnKorektaKwotaPrzedKorekta
            // 
            this.gridColumnKorektaKwotaPrzedKorekta.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKorektaKwotaPrzedKorekta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKorektaKwotaPrzedKorekta.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnKorektaKwotaPrzedKorekta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKorektaKwotaPrzedKorekta.Caption = "Kwota przed korektą";
            this.gridColumnKorektaKwotaPrzedKorekta.FieldName = "KwotaPrzedKorektaWyswietlana";
            this.gridColumnKorektaKwotaPrzedKorekta.Name = "gridColumnKorektaKwotaPrzedKorekta";
            this.gridColumnKorektaKwotaPrzedKorekta.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaKwotaPrzedKorekta.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaKwotaPrzedKorekta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaKwotaPrzedKorekta.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnKorektaKwota
            // 
            this.gridColumnKorektaKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKorektaKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKorektaKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnKorektaKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKorektaKwota.Caption = "Wielkość korekty";
            this.gridColumnKorektaKwota.FieldName = "WielkoscKorektyWyswietlana";
            this.gridColumnKorektaKwota.Name = "gridColumnKorektaKwota";
            this.gridColumnKorektaKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnKorektaKwota.Visible = true;
            this.gridColumnKorektaKwota.VisibleIndex = 1;
            // 
            // gridColumnKorektaData
            // 
            this.gridColumnKorektaData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKorektaData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKorektaData.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnKorektaData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKorektaData.Caption = "Data";
            this.gridColumnKorektaData.FieldName = "DataDodania";
            this.gridColumnKorektaData.Name = "gridColumnKorektaData";
            this.gridColumnKorektaData.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaData.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnKorektaData.Visible = true;
            this.gridColumnKorektaData.VisibleIndex = 2;
            // 
            // gridColumnKorektaOsoba
            // 
            this.gridColumnKorektaOsoba.Caption = "Kto";
            this.gridColumnKorektaOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnKorektaOsoba.Name = "gridColumnKorektaOsoba";
            this.gridColumnKorektaOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaOsoba.Visible = true;
            this.gridColumnKorektaOsoba.VisibleIndex = 3;
            // 
            // gridColumnKorektaKomentarz
            // 
            this.gridColumnKorektaKomentarz.Caption = "Komentarz";
            this.gridColumnKorektaKomentarz.FieldName = "Komentarz";
            this.gridColumnKorektaKomentarz.Name = "gridColumnKorektaKomentarz";
            this.gridColumnKorektaKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaKomentarz.Visible = true;
            this.gridColumnKorektaKomentarz.VisibleIndex = 4;
            // 
            // ZakladkaKorekty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaKorekty";
            this.Size = new System.Drawing.Size(670, 345);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
