namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class FormPodgladZaimportowanychDanych
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPodgladZaimportowanychDanych));
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWydatki = new DevExpress.XtraTab.XtraTabPage();
            this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydMiejsceWyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNazwaKategoriaDlugow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKategoriaWydatkowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaOkres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoWydatkuRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.wydatkiPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPagePrzychody = new DevExpress.XtraTab.XtraTabPage();
            this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychMiejscePrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.przychodyPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPagePrzelewyOszczednosci = new DevExpress.XtraTab.XtraTabPage();
            this.historiaPrzelewowOszczednosciGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaPrzelewowOszczednosciGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.iDhistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.oszczZhistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.oszczNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnoznikHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPrzelewuHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.osobaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.komentarzHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.walutaZHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.walutaNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tagiHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nrTransakcjiHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pustyRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPageWierzytelnosci = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWierzytelnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWierzytelnoscStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKomuPoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscDataPozyczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaDoZwrotu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscDataOddania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaZwrocona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnWierzytelnoscProcentSplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControlBrakDanych = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageWydatki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).BeginInit();
            this.xtraTabPagePrzychody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).BeginInit();
            this.xtraTabPagePrzelewyOszczednosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyRepositoryItemButtonEdit)).BeginInit();
            this.xtraTabPageWierzytelnosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.import_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Controls.Add(this.labelControlBrakDanych);
            this.group_Zawartosc.Size = new System.Drawing.Size(800, 401);
            this.group_Zawartosc.Text = "Podgląd zaimportowanych danych";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 401);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(800, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(665, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageWydatki;
            this.xtraTabControl.Size = new System.Drawing.Size(796, 356);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWydatki,
            this.xtraTabPagePrzychody,
            this.xtraTabPagePrzelewyOszczednosci,
            this.xtraTabPageWierzytelnosci});
            // 
            // xtraTabPageWydatki
            // 
            this.xtraTabPageWydatki.Controls.Add(this.wydatkiGridControl);
            this.xtraTabPageWydatki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus2_16x16;
            this.xtraTabPageWydatki.Name = "xtraTabPageWydatki";
            this.xtraTabPageWydatki.Size = new System.Drawing.Size(790, 325);
            this.xtraTabPageWydatki.Text = "Wydatki";
            // 
            // wydatkiGridControl
            // 
            this.wydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridControl.Location = new System.Drawing.Point(0, 0);
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikDoWydatkuRepositoryItemButtonEdit,
            this.wydatkiPustyRepositoryItemTextEdit});
            this.wydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.wydatkiGridControl.Size = new System.Drawing.Size(790, 325);
            this.wydatkiGridControl.TabIndex = 3;
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
            // 
            // wydatkiGridView
            // 
            this.wydatkiGridView.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.wydatkiGridView.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto,
            this.gridColumnWydKoment,
            this.gridColumnWydWaluta,
            this.gridColumnWydWykluczZAnaliz,
            this.gridColumnWydNrTransakcji,
            this.gridColumnWydAktualizujAutomatycznieOszczednosc,
            this.gridColumnWydMiejsceWyd,
            this.gridColumnWydNazwaKategoriaDlugow,
            this.gridColumnWydKategoriaWydatkowNazwaGrupy,
            this.gridColumnWydT1,
            this.gridColumnWydT2,
            this.gridColumnWydT3,
            this.gridColumnWydT4,
            this.gridColumnWydT5,
            this.gridColumnWydT6,
            this.gridColumnWydT7,
            this.gridColumnWydT8,
            this.gridColumnWydL1,
            this.gridColumnWydL2,
            this.gridColumnWydL3,
            this.gridColumnWydL4,
            this.gridColumnWydL5,
            this.gridColumnWydL6,
            this.gridColumnWydL7,
            this.gridColumnWydL8,
            this.gridColumnWydTagi,
            this.gridColumnOgraniczeniaNaOkres,
            this.gridColumnOgraniczeniaNaRok});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsBehavior.Editable = false;
            this.wydatkiGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.wydatkiGridView.OptionsLayout.LayoutVersion = "2.0";
            this.wydatkiGridView.OptionsSelection.MultiSelect = true;
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowFooter = true;
            this.wydatkiGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.wydatkiGridView_CustomDrawCell);
            this.wydatkiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.wydatkiGridView_CustomDrawFooterCell);
            this.wydatkiGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wydatkiGridView_RowStyle);
            this.wydatkiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wydatkiGridView_PopupMenuShowing);
            this.wydatkiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wydatkiGridView_CustomSummaryCalculate);
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiGridView_CustomColumnSort);
            this.wydatkiGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.wydatkiGridView_BeforeLoadLayout);
            this.wydatkiGridView.RowCountChanged += new System.EventHandler(this.wydatkiGridView_RowCountChanged);
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 0;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 1;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 2;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKiedy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 3;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 4;
            // 
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.Caption = "Komentarz";
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            this.gridColumnWydKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWydKoment.Visible = true;
            this.gridColumnWydKoment.VisibleIndex = 5;
            // 
            // gridColumnWydWaluta
            // 
            this.gridColumnWydWaluta.Caption = "Waluta";
            this.gridColumnWydWaluta.FieldName = "WalutaSkrot";
            this.gridColumnWydWaluta.Name = "gridColumnWydWaluta";
            this.gridColumnWydWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydWykluczZAnaliz
            // 
            this.gridColumnWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.Name = "gridColumnWydWykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydNrTransakcji
            // 
            this.gridColumnWydNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnWydNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnWydNrTransakcji.Name = "gridColumnWydNrTransakcji";
            this.gridColumnWydNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydAktualizujAutomatycznieOszczednosc
            // 
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = "Aktualizuj źródło finansowania";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Name = "gridColumnWydAktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydMiejsceWyd
            // 
            this.gridColumnWydMiejsceWyd.Caption = "Miejsce wydatku";
            this.gridColumnWydMiejsceWyd.FieldName = "NazwaMiejscaWydatku";
            this.gridColumnWydMiejsceWyd.Name = "gridColumnWydMiejsceWyd";
            this.gridColumnWydMiejsceWyd.OptionsColumn.AllowEdit = false;
            this.gridColumnWydMiejsceWyd.OptionsColumn.ReadOnly = true;
            this.gridColumnWydMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydNazwaKategoriaDlugow
            // 
            this.gridColumnWydNazwaKategoriaDlugow.Caption = "Spłacany dług";
            this.gridColumnWydNazwaKategoriaDlugow.FieldName = "NazwaDlugu";
            this.gridColumnWydNazwaKategoriaDlugow.Name = "gridColumnWydNazwaKategoriaDlugow";
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydKategoriaWydatkowNazwaGrupy
            // 
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.FieldName = "KategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Name = "gridColumnWydKategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydT1
            // 
            this.gridColumnWydT1.Caption = "Tekst1";
            this.gridColumnWydT1.FieldName = "KolumnaString1";
            this.gridColumnWydT1.Name = "gridColumnWydT1";
            this.gridColumnWydT1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT2
            // 
            this.gridColumnWydT2.Caption = "Tekst2";
            this.gridColumnWydT2.FieldName = "KolumnaString2";
            this.gridColumnWydT2.Name = "gridColumnWydT2";
            this.gridColumnWydT2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT3
            // 
            this.gridColumnWydT3.Caption = "Tekst3";
            this.gridColumnWydT3.FieldName = "KolumnaString3";
            this.gridColumnWydT3.Name = "gridColumnWydT3";
            this.gridColumnWydT3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT4
            // 
            this.gridColumnWydT4.Caption = "Tekst4";
            this.gridColumnWydT4.FieldName = "KolumnaString4";
            this.gridColumnWydT4.Name = "gridColumnWydT4";
            this.gridColumnWydT4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT5
            // 
            this.gridColumnWydT5.Caption = "Tekst5";
            this.gridColumnWydT5.FieldName = "KolumnaString5";
            this.gridColumnWydT5.Name = "gridColumnWydT5";
            this.gridColumnWydT5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT6
            // 
            this.gridColumnWydT6.Caption = "Tekst6";
            this.gridColumnWydT6.FieldName = "KolumnaString6";
            this.gridColumnWydT6.Name = "gridColumnWydT6";
            this.gridColumnWydT6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT7
            // 
            this.gridColumnWydT7.Caption = "Tekst7";
            this.gridColumnWydT7.FieldName = "KolumnaString7";
            this.gridColumnWydT7.Name = "gridColumnWydT7";
            this.gridColumnWydT7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT8
            // 
            this.gridColumnWydT8.Caption = "Tekst8";
            this.gridColumnWydT8.FieldName = "KolumnaString8";
            this.gridColumnWydT8.Name = "gridColumnWydT8";
            this.gridColumnWydT8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL1
            // 
            this.gridColumnWydL1.Caption = "Liczba1";
            this.gridColumnWydL1.FieldName = "KolumnaFloat1";
            this.gridColumnWydL1.Name = "gridColumnWydL1";
            this.gridColumnWydL1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL2
            // 
            this.gridColumnWydL2.Caption = "Liczba2";
            this.gridColumnWydL2.FieldName = "KolumnaFloat2";
            this.gridColumnWydL2.Name = "gridColumnWydL2";
            this.gridColumnWydL2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL3
            // 
            this.gridColumnWydL3.Caption = "Liczba3";
            this.gridColumnWydL3.FieldName = "KolumnaFloat3";
            this.gridColumnWydL3.Name = "gridColumnWydL3";
            this.gridColumnWydL3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL4
            // 
            this.gridColumnWydL4.Caption = "Liczba4";
            this.gridColumnWydL4.FieldName = "KolumnaFloat4";
            this.gridColumnWydL4.Name = "gridColumnWydL4";
            this.gridColumnWydL4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL5
            // 
            this.gridColumnWydL5.Caption = "Liczba5";
            this.gridColumnWydL5.FieldName = "KolumnaFloat5";
            this.gridColumnWydL5.Name = "gridColumnWydL5";
            this.gridColumnWydL5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL6
            // 
            this.gridColumnWydL6.Caption = "Liczba6";
            this.gridColumnWydL6.FieldName = "KolumnaFloat6";
            this.gridColumnWydL6.Name = "gridColumnWydL6";
            this.gridColumnWydL6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL7
            // 
            this.gridColumnWydL7.Caption = "Liczba7";
            this.gridColumnWydL7.FieldName = "KolumnaFloat7";
            this.gridColumnWydL7.Name = "gridColumnWydL7";
            this.gridColumnWydL7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL8
            // 
            this.gridColumnWydL8.Caption = "Liczba8";
            this.gridColumnWydL8.FieldName = "KolumnaFloat8";
            this.gridColumnWydL8.Name = "gridColumnWydL8";
            this.gridColumnWydL8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydTagi
            // 
            this.gridColumnWydTagi.Caption = "Znaczniki";
            this.gridColumnWydTagi.FieldName = "Tagi";
            this.gridColumnWydTagi.Name = "gridColumnWydTagi";
            this.gridColumnWydTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnWydTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnWydTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnWydTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            // 
            // gridColumnOgraniczeniaNaOkres
            // 
            this.gridColumnOgraniczeniaNaOkres.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaOkres.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOgraniczeniaNaOkres.Caption = "Wykorzystanie budżetu na okres";
            this.gridColumnOgraniczeniaNaOkres.FieldName = "ProcentWykorzystaniaOgraniczeniaNaOkres";
            this.gridColumnOgraniczeniaNaOkres.Name = "gridColumnOgraniczeniaNaOkres";
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsFilter.AllowFilter = false;
            this.gridColumnOgraniczeniaNaOkres.Width = 150;
            // 
            // gridColumnOgraniczeniaNaRok
            // 
            this.gridColumnOgraniczeniaNaRok.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaRok.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOgraniczeniaNaRok.Caption = "Wykorzystanie budżetu rocznego";
            this.gridColumnOgraniczeniaNaRok.FieldName = "ProcentWykorzystaniaOgraniczeniaLacznego";
            this.gridColumnOgraniczeniaNaRok.Name = "gridColumnOgraniczeniaNaRok";
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnOgraniczeniaNaRok.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOgraniczeniaNaRok.OptionsFilter.AllowFilter = false;
            this.gridColumnOgraniczeniaNaRok.Width = 150;
            // 
            // zalacznikDoWydatkuRepositoryItemButtonEdit
            // 
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Name = "zalacznikDoWydatkuRepositoryItemButtonEdit";
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // wydatkiPustyRepositoryItemTextEdit
            // 
            this.wydatkiPustyRepositoryItemTextEdit.AutoHeight = false;
            this.wydatkiPustyRepositoryItemTextEdit.Name = "wydatkiPustyRepositoryItemTextEdit";
            this.wydatkiPustyRepositoryItemTextEdit.ReadOnly = true;
            this.wydatkiPustyRepositoryItemTextEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // xtraTabPagePrzychody
            // 
            this.xtraTabPagePrzychody.Controls.Add(this.przychodyGridControl);
            this.xtraTabPagePrzychody.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_plus_16x16;
            this.xtraTabPagePrzychody.Name = "xtraTabPagePrzychody";
            this.xtraTabPagePrzychody.Size = new System.Drawing.Size(790, 325);
            this.xtraTabPagePrzychody.Text = "Przychody";
            // 
            // przychodyGridControl
            // 
            this.przychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przychodyGridControl.Location = new System.Drawing.Point(0, 0);
            this.przychodyGridControl.MainView = this.przychodyGridView;
            this.przychodyGridControl.Name = "przychodyGridControl";
            this.przychodyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit,
            this.przychodyPustyRepositoryItemTextEdit});
            this.przychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.przychodyGridControl.Size = new System.Drawing.Size(790, 325);
            this.przychodyGridControl.TabIndex = 4;
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
            // 
            // przychodyGridView
            // 
            this.przychodyGridView.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.przychodyGridView.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychKto,
            this.gridColumnPrzychKoment,
            this.gridColumnPrzychWaluta,
            this.gridColumnPrzychWykluczZAnaliz,
            this.gridColumnPrzychNrTransakcji,
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc,
            this.gridColumnPrzychMiejscePrzych,
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy,
            this.gridColumnPrzychT1,
            this.gridColumnPrzychT2,
            this.gridColumnPrzychT3,
            this.gridColumnPrzychT4,
            this.gridColumnPrzychT5,
            this.gridColumnPrzychT6,
            this.gridColumnPrzychT7,
            this.gridColumnPrzychT8,
            this.gridColumnPrzychL1,
            this.gridColumnPrzychL2,
            this.gridColumnPrzychL3,
            this.gridColumnPrzychL4,
            this.gridColumnPrzychL5,
            this.gridColumnPrzychL6,
            this.gridColumnPrzychL7,
            this.gridColumnPrzychL8,
            this.gridColumnPrzychTagi});
            this.przychodyGridView.GridControl = this.przychodyGridControl;
            this.przychodyGridView.Name = "przychodyGridView";
            this.przychodyGridView.OptionsBehavior.Editable = false;
            this.przychodyGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.przychodyGridView.OptionsLayout.LayoutVersion = "2.0";
            this.przychodyGridView.OptionsSelection.MultiSelect = true;
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.ShowFooter = true;
            this.przychodyGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.przychodyGridView_CustomDrawCell);
            this.przychodyGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.przychodyGridView_CustomDrawFooterCell);
            this.przychodyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.przychodyGridView_RowStyle);
            this.przychodyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.przychodyGridView_PopupMenuShowing);
            this.przychodyGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.przychodyGridView_CustomSummaryCalculate);
            this.przychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyGridView_CustomColumnSort);
            this.przychodyGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.przychodyGridView_BeforeLoadLayout);
            this.przychodyGridView.RowCountChanged += new System.EventHandler(this.przychodyGridView_RowCountChanged);
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnPrzychTytulPrzych.FieldName = "NazwaKategorii";
            this.gridColumnPrzychTytulPrzych.Name = "gridColumnPrzychTytulPrzych";
            this.gridColumnPrzychTytulPrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTytulPrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTytulPrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychTytulPrzych.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPrzychTytulPrzych.Visible = true;
            this.gridColumnPrzychTytulPrzych.VisibleIndex = 0;
            // 
            // gridColumnPrzychKwota
            // 
            this.gridColumnPrzychKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychKwota.Caption = "Kwota";
            this.gridColumnPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnPrzychKwota.Name = "gridColumnPrzychKwota";
            this.gridColumnPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychKwota.Visible = true;
            this.gridColumnPrzychKwota.VisibleIndex = 1;
            // 
            // gridColumnPrzychWplaconoNa
            // 
            this.gridColumnPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnPrzychWplaconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnPrzychWplaconoNa.Name = "gridColumnPrzychWplaconoNa";
            this.gridColumnPrzychWplaconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWplaconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychWplaconoNa.Visible = true;
            this.gridColumnPrzychWplaconoNa.VisibleIndex = 2;
            // 
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychKiedy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychKiedy.Caption = "Kiedy";
            this.gridColumnPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnPrzychKiedy.Name = "gridColumnPrzychKiedy";
            this.gridColumnPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 3;
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.Caption = "Kto";
            this.gridColumnPrzychKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
            this.gridColumnPrzychKto.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKto.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKto.Visible = true;
            this.gridColumnPrzychKto.VisibleIndex = 4;
            // 
            // gridColumnPrzychKoment
            // 
            this.gridColumnPrzychKoment.Caption = "Komentarz";
            this.gridColumnPrzychKoment.FieldName = "Komentarz";
            this.gridColumnPrzychKoment.Name = "gridColumnPrzychKoment";
            this.gridColumnPrzychKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPrzychKoment.Visible = true;
            this.gridColumnPrzychKoment.VisibleIndex = 5;
            // 
            // gridColumnPrzychWaluta
            // 
            this.gridColumnPrzychWaluta.Caption = "Waluta";
            this.gridColumnPrzychWaluta.FieldName = "WalutaSkrot";
            this.gridColumnPrzychWaluta.Name = "gridColumnPrzychWaluta";
            this.gridColumnPrzychWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychWykluczZAnaliz
            // 
            this.gridColumnPrzychWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnPrzychWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnPrzychWykluczZAnaliz.Name = "gridColumnPrzychWykluczZAnaliz";
            this.gridColumnPrzychWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychNrTransakcji
            // 
            this.gridColumnPrzychNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnPrzychNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnPrzychNrTransakcji.Name = "gridColumnPrzychNrTransakcji";
            this.gridColumnPrzychNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychAktualizujAutomatycznieOszczednosc
            // 
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Caption = "Dodaj do oszczędności";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Name = "gridColumnPrzychAktualizujAutomatycznieOszczednosc";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychMiejscePrzych
            // 
            this.gridColumnPrzychMiejscePrzych.Caption = "Miejsce przychodu";
            this.gridColumnPrzychMiejscePrzych.FieldName = "NazwaMiejscaPrzychodu";
            this.gridColumnPrzychMiejscePrzych.Name = "gridColumnPrzychMiejscePrzych";
            this.gridColumnPrzychMiejscePrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychMiejscePrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychMiejscePrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychMiejscePrzych.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychKategoriaPrzychodowNazwaGrupy
            // 
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.FieldName = "KategoriaPrzychodowNazwaGrupy";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Name = "gridColumnPrzychKategoriaPrzychodowNazwaGrupy";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychT1
            // 
            this.gridColumnPrzychT1.Caption = "Tekst1";
            this.gridColumnPrzychT1.FieldName = "KolumnaString1";
            this.gridColumnPrzychT1.Name = "gridColumnPrzychT1";
            this.gridColumnPrzychT1.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT1.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT2
            // 
            this.gridColumnPrzychT2.Caption = "Tekst2";
            this.gridColumnPrzychT2.FieldName = "KolumnaString2";
            this.gridColumnPrzychT2.Name = "gridColumnPrzychT2";
            this.gridColumnPrzychT2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT3
            // 
            this.gridColumnPrzychT3.Caption = "Tekst3";
            this.gridColumnPrzychT3.FieldName = "KolumnaString3";
            this.gridColumnPrzychT3.Name = "gridColumnPrzychT3";
            this.gridColumnPrzychT3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT4
            // 
            this.gridColumnPrzychT4.Caption = "Tekst4";
            this.gridColumnPrzychT4.FieldName = "KolumnaString4";
            this.gridColumnPrzychT4.Name = "gridColumnPrzychT4";
            this.gridColumnPrzychT4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT5
            // 
            this.gridColumnPrzychT5.Caption = "Tekst5";
            this.gridColumnPrzychT5.FieldName = "KolumnaString5";
            this.gridColumnPrzychT5.Name = "gridColumnPrzychT5";
            this.gridColumnPrzychT5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT6
            // 
            this.gridColumnPrzychT6.Caption = "Tekst6";
            this.gridColumnPrzychT6.FieldName = "KolumnaString6";
            this.gridColumnPrzychT6.Name = "gridColumnPrzychT6";
            this.gridColumnPrzychT6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT7
            // 
            this.gridColumnPrzychT7.Caption = "Tekst7";
            this.gridColumnPrzychT7.FieldName = "KolumnaString7";
            this.gridColumnPrzychT7.Name = "gridColumnPrzychT7";
            this.gridColumnPrzychT7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT8
            // 
            this.gridColumnPrzychT8.Caption = "Tekst8";
            this.gridColumnPrzychT8.FieldName = "KolumnaString8";
            this.gridColumnPrzychT8.Name = "gridColumnPrzychT8";
            this.gridColumnPrzychT8.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT8.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL1
            // 
            this.gridColumnPrzychL1.Caption = "Liczba1";
            this.gridColumnPrzychL1.FieldName = "KolumnaFloat1";
            this.gridColumnPrzychL1.Name = "gridColumnPrzychL1";
            this.gridColumnPrzychL1.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL1.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL2
            // 
            this.gridColumnPrzychL2.Caption = "Liczba2";
            this.gridColumnPrzychL2.FieldName = "KolumnaFloat2";
            this.gridColumnPrzychL2.Name = "gridColumnPrzychL2";
            this.gridColumnPrzychL2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL3
            // 
            this.gridColumnPrzychL3.Caption = "Liczba3";
            this.gridColumnPrzychL3.FieldName = "KolumnaFloat3";
            this.gridColumnPrzychL3.Name = "gridColumnPrzychL3";
            this.gridColumnPrzychL3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL4
            // 
            this.gridColumnPrzychL4.Caption = "Liczba4";
            this.gridColumnPrzychL4.FieldName = "KolumnaFloat4";
            this.gridColumnPrzychL4.Name = "gridColumnPrzychL4";
            this.gridColumnPrzychL4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL5
            // 
            this.gridColumnPrzychL5.Caption = "Liczba5";
            this.gridColumnPrzychL5.FieldName = "KolumnaFloat5";
            this.gridColumnPrzychL5.Name = "gridColumnPrzychL5";
            this.gridColumnPrzychL5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL6
            // 
            this.gridColumnPrzychL6.Caption = "Liczba6";
            this.gridColumnPrzychL6.FieldName = "KolumnaFloat6";
            this.gridColumnPrzychL6.Name = "gridColumnPrzychL6";
            this.gridColumnPrzychL6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL7
            // 
            this.gridColumnPrzychL7.Caption = "Liczba7";
            this.gridColumnPrzychL7.FieldName = "KolumnaFloat7";
            this.gridColumnPrzychL7.Name = "gridColumnPrzychL7";
            this.gridColumnPrzychL7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL8
            // 
            this.gridColumnPrzychL8.Caption = "Liczba8";
            this.gridColumnPrzychL8.FieldName = "KolumnaFloat8";
            this.gridColumnPrzychL8.Name = "gridColumnPrzychL8";
            this.gridColumnPrzychL8.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL8.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychTagi
            // 
            this.gridColumnPrzychTagi.Caption = "Znaczniki";
            this.gridColumnPrzychTagi.FieldName = "Tagi";
            this.gridColumnPrzychTagi.Name = "gridColumnPrzychTagi";
            this.gridColumnPrzychTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnPrzychTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            // 
            // zalacznikDoPrzychoduRepositoryItemButtonEdit
            // 
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Name = "zalacznikDoPrzychoduRepositoryItemButtonEdit";
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // przychodyPustyRepositoryItemTextEdit
            // 
            this.przychodyPustyRepositoryItemTextEdit.AutoHeight = false;
            this.przychodyPustyRepositoryItemTextEdit.Name = "przychodyPustyRepositoryItemTextEdit";
            this.przychodyPustyRepositoryItemTextEdit.ReadOnly = true;
            this.przychodyPustyRepositoryItemTextEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // xtraTabPagePrzelewyOszczednosci
            // 
            this.xtraTabPagePrzelewyOszczednosci.Controls.Add(this.historiaPrzelewowOszczednosciGridControl);
            this.xtraTabPagePrzelewyOszczednosci.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.refresh_16x16;
            this.xtraTabPagePrzelewyOszczednosci.Name = "xtraTabPagePrzelewyOszczednosci";
            this.xtraTabPagePrzelewyOszczednosci.Size = new System.Drawing.Size(443, 299);
            this.xtraTabPagePrzelewyOszczednosci.Text = "Przelewy";
            // 
            // historiaPrzelewowOszczednosciGridControl
            // 
            this.historiaPrzelewowOszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.historiaPrzelewowOszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaPrzelewowOszczednosciGridControl.Location = new System.Drawing.Point(0, 0);
            this.historiaPrzelewowOszczednosciGridControl.MainView = this.historiaPrzelewowOszczednosciGridView;
            this.historiaPrzelewowOszczednosciGridControl.Name = "historiaPrzelewowOszczednosciGridControl";
            this.historiaPrzelewowOszczednosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikRepositoryItemButtonEdit,
            this.pustyRepositoryItemButtonEdit});
            this.historiaPrzelewowOszczednosciGridControl.Size = new System.Drawing.Size(443, 299);
            this.historiaPrzelewowOszczednosciGridControl.TabIndex = 2;
            this.historiaPrzelewowOszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaPrzelewowOszczednosciGridView});
            // 
            // historiaPrzelewowOszczednosciGridView
            // 
            this.historiaPrzelewowOszczednosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.iDhistPrzelewowGridColumn,
            this.oszczZhistPrzelewowGridColumn,
            this.oszczNaHistPrzelewowGridColumn,
            this.kwotaHistPrzelewowGridColumn,
            this.mnoznikHistPrzelewowGridColumn,
            this.dataPrzelewuHistPrzelewowGridColumn,
            this.osobaHistPrzelewowGridColumn,
            this.komentarzHistPrzelewowGridColumn,
            this.walutaZHistPrzelewowGridColumn,
            this.walutaNaHistPrzelewowGridColumn,
            this.zalacznikHistPrzelewowGridColumn,
            this.tagiHistPrzelewowGridColumn,
            this.nrTransakcjiHistPrzelewowGridColumn});
            this.historiaPrzelewowOszczednosciGridView.GridControl = this.historiaPrzelewowOszczednosciGridControl;
            this.historiaPrzelewowOszczednosciGridView.Name = "historiaPrzelewowOszczednosciGridView";
            this.historiaPrzelewowOszczednosciGridView.OptionsSelection.MultiSelect = true;
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowFooter = true;
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowGroupPanel = false;
            this.historiaPrzelewowOszczednosciGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPrzelewuHistPrzelewowGridColumn, DevExpress.Data.ColumnSortOrder.Descending)});
            this.historiaPrzelewowOszczednosciGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell);
            this.historiaPrzelewowOszczednosciGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.historiaPrzelewowOszczednosciGridView_RowCellStyle);
            this.historiaPrzelewowOszczednosciGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomRowCellEdit);
            this.historiaPrzelewowOszczednosciGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate);
            this.historiaPrzelewowOszczednosciGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomColumnSort);
            this.historiaPrzelewowOszczednosciGridView.RowCountChanged += new System.EventHandler(this.historiaPrzelewowOszczednosciGridView_RowCountChanged);
            // 
            // iDhistPrzelewowGridColumn
            // 
            this.iDhistPrzelewowGridColumn.Caption = "ID";
            this.iDhistPrzelewowGridColumn.FieldName = "ID";
            this.iDhistPrzelewowGridColumn.Name = "iDhistPrzelewowGridColumn";
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowFocus = false;
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowMove = false;
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowShowHide = false;
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowSize = false;
            this.iDhistPrzelewowGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.iDhistPrzelewowGridColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.iDhistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.iDhistPrzelewowGridColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.iDhistPrzelewowGridColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.iDhistPrzelewowGridColumn.OptionsColumn.TabStop = false;
            // 
            // oszczZhistPrzelewowGridColumn
            // 
            this.oszczZhistPrzelewowGridColumn.Caption = "Przelew z";
            this.oszczZhistPrzelewowGridColumn.FieldName = "NazwaOszczednosciZ";
            this.oszczZhistPrzelewowGridColumn.Name = "oszczZhistPrzelewowGridColumn";
            this.oszczZhistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.oszczZhistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.oszczZhistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczZhistPrzelewowGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NazwaOszczednosciZ", "{0}")});
            this.oszczZhistPrzelewowGridColumn.Visible = true;
            this.oszczZhistPrzelewowGridColumn.VisibleIndex = 0;
            // 
            // oszczNaHistPrzelewowGridColumn
            // 
            this.oszczNaHistPrzelewowGridColumn.Caption = "Przelew na";
            this.oszczNaHistPrzelewowGridColumn.FieldName = "NazwaOszczednosciNa";
            this.oszczNaHistPrzelewowGridColumn.Name = "oszczNaHistPrzelewowGridColumn";
            this.oszczNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.oszczNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.oszczNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczNaHistPrzelewowGridColumn.Visible = true;
            this.oszczNaHistPrzelewowGridColumn.VisibleIndex = 1;
            // 
            // kwotaHistPrzelewowGridColumn
            // 
            this.kwotaHistPrzelewowGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.kwotaHistPrzelewowGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kwotaHistPrzelewowGridColumn.Caption = "Kwota przelewu";
            this.kwotaHistPrzelewowGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaHistPrzelewowGridColumn.Name = "kwotaHistPrzelewowGridColumn";
            this.kwotaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaHistPrzelewowGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaHistPrzelewowGridColumn.Visible = true;
            this.kwotaHistPrzelewowGridColumn.VisibleIndex = 2;
            // 
            // mnoznikHistPrzelewowGridColumn
            // 
            this.mnoznikHistPrzelewowGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.mnoznikHistPrzelewowGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mnoznikHistPrzelewowGridColumn.Caption = "Mnożnik";
            this.mnoznikHistPrzelewowGridColumn.FieldName = "Mnoznik";
            this.mnoznikHistPrzelewowGridColumn.Name = "mnoznikHistPrzelewowGridColumn";
            this.mnoznikHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.mnoznikHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.mnoznikHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.mnoznikHistPrzelewowGridColumn.Visible = true;
            this.mnoznikHistPrzelewowGridColumn.VisibleIndex = 3;
            // 
            // dataPrzelewuHistPrzelewowGridColumn
            // 
            this.dataPrzelewuHistPrzelewowGridColumn.Caption = "Data przelewu";
            this.dataPrzelewuHistPrzelewowGridColumn.FieldName = "DataPrzelewu";
            this.dataPrzelewuHistPrzelewowGridColumn.Name = "dataPrzelewuHistPrzelewowGridColumn";
            this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPrzelewuHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.dataPrzelewuHistPrzelewowGridColumn.Visible = true;
            this.dataPrzelewuHistPrzelewowGridColumn.VisibleIndex = 4;
            // 
            // osobaHistPrzelewowGridColumn
            // 
            this.osobaHistPrzelewowGridColumn.Caption = "Kto";
            this.osobaHistPrzelewowGridColumn.FieldName = "OsobaNazwaWyswietlana";
            this.osobaHistPrzelewowGridColumn.Name = "osobaHistPrzelewowGridColumn";
            this.osobaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaHistPrzelewowGridColumn.Visible = true;
            this.osobaHistPrzelewowGridColumn.VisibleIndex = 5;
            // 
            // komentarzHistPrzelewowGridColumn
            // 
            this.komentarzHistPrzelewowGridColumn.Caption = "Komentarz";
            this.komentarzHistPrzelewowGridColumn.FieldName = "Komentarz";
            this.komentarzHistPrzelewowGridColumn.Name = "komentarzHistPrzelewowGridColumn";
            this.komentarzHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzHistPrzelewowGridColumn.Visible = true;
            this.komentarzHistPrzelewowGridColumn.VisibleIndex = 6;
            // 
            // walutaZHistPrzelewowGridColumn
            // 
            this.walutaZHistPrzelewowGridColumn.Caption = "Waluta \'Z\'";
            this.walutaZHistPrzelewowGridColumn.FieldName = "WalutaZSkrot";
            this.walutaZHistPrzelewowGridColumn.Name = "walutaZHistPrzelewowGridColumn";
            this.walutaZHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaZHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaZHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // walutaNaHistPrzelewowGridColumn
            // 
            this.walutaNaHistPrzelewowGridColumn.Caption = "Waluta \'Na\'";
            this.walutaNaHistPrzelewowGridColumn.FieldName = "WalutaNaSkrot";
            this.walutaNaHistPrzelewowGridColumn.Name = "walutaNaHistPrzelewowGridColumn";
            this.walutaNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // zalacznikHistPrzelewowGridColumn
            // 
            this.zalacznikHistPrzelewowGridColumn.Caption = "Załącznik";
            this.zalacznikHistPrzelewowGridColumn.ColumnEdit = this.zalacznikRepositoryItemButtonEdit;
            this.zalacznikHistPrzelewowGridColumn.FieldName = "Zalacznik";
            this.zalacznikHistPrzelewowGridColumn.Name = "zalacznikHistPrzelewowGridColumn";
            this.zalacznikHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.zalacznikHistPrzelewowGridColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // zalacznikRepositoryItemButtonEdit
            // 
            this.zalacznikRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.zalacznikRepositoryItemButtonEdit.Name = "zalacznikRepositoryItemButtonEdit";
            this.zalacznikRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // tagiHistPrzelewowGridColumn
            // 
            this.tagiHistPrzelewowGridColumn.Caption = "Znaczniki";
            this.tagiHistPrzelewowGridColumn.FieldName = "Tagi";
            this.tagiHistPrzelewowGridColumn.Name = "tagiHistPrzelewowGridColumn";
            this.tagiHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.tagiHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.tagiHistPrzelewowGridColumn.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.tagiHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            // 
            // nrTransakcjiHistPrzelewowGridColumn
            // 
            this.nrTransakcjiHistPrzelewowGridColumn.Caption = "Nr transakcji";
            this.nrTransakcjiHistPrzelewowGridColumn.FieldName = "NumerTransakcji";
            this.nrTransakcjiHistPrzelewowGridColumn.Name = "nrTransakcjiHistPrzelewowGridColumn";
            this.nrTransakcjiHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.nrTransakcjiHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.nrTransakcjiHistPrzelewowGridColumn.Visible = true;
            this.nrTransakcjiHistPrzelewowGridColumn.VisibleIndex = 7;
            // 
            // pustyRepositoryItemButtonEdit
            // 
            this.pustyRepositoryItemButtonEdit.AutoHeight = false;
            this.pustyRepositoryItemButtonEdit.Name = "pustyRepositoryItemButtonEdit";
            this.pustyRepositoryItemButtonEdit.ReadOnly = true;
            this.pustyRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // xtraTabPageWierzytelnosci
            // 
            this.xtraTabPageWierzytelnosci.Controls.Add(this.gridControlWierzytelnosci);
            this.xtraTabPageWierzytelnosci.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wierzytelnosci_16x16;
            this.xtraTabPageWierzytelnosci.Name = "xtraTabPageWierzytelnosci";
            this.xtraTabPageWierzytelnosci.Size = new System.Drawing.Size(443, 299);
            this.xtraTabPageWierzytelnosci.Text = "Wierzytelności";
            // 
            // gridControlWierzytelnosci
            // 
            this.gridControlWierzytelnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlWierzytelnosci.MainView = this.gridViewWierzytelnosci;
            this.gridControlWierzytelnosci.Name = "gridControlWierzytelnosci";
            this.gridControlWierzytelnosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
            this.gridControlWierzytelnosci.Size = new System.Drawing.Size(443, 299);
            this.gridControlWierzytelnosci.TabIndex = 1;
            this.gridControlWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWierzytelnosci});
            // 
            // gridViewWierzytelnosci
            // 
            this.gridViewWierzytelnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWierzytelnoscStatus,
            this.gridColumnWierzytelnoscKomuPoz,
            this.gridColumnWierzytelnoscKwota,
            this.gridColumnWierzytelnoscDataPozyczenia,
            this.gridColumnWierzytelnoscKwotaDoZwrotu,
            this.gridColumnWierzytelnoscDataOddania,
            this.gridColumnWierzytelnoscKwotaZwrocona,
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia,
            this.gridColumnWierzytelnoscKomentarz,
            this.gridColumnWierzytelnoscOszczednosc,
            this.gridColumnWierzytelnoscOsoba,
            this.gridColumnWierzytelnoscZalacznik,
            this.gridColumnWierzytelnoscProcentSplaty});
            this.gridViewWierzytelnosci.GridControl = this.gridControlWierzytelnosci;
            this.gridViewWierzytelnosci.GroupCount = 2;
            this.gridViewWierzytelnosci.Name = "gridViewWierzytelnosci";
            this.gridViewWierzytelnosci.OptionsSelection.MultiSelect = true;
            this.gridViewWierzytelnosci.OptionsView.ShowFooter = true;
            this.gridViewWierzytelnosci.OptionsView.ShowGroupPanel = false;
            this.gridViewWierzytelnosci.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnWierzytelnoscStatus, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnWierzytelnoscKomuPoz, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewWierzytelnosci.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWierzytelnosci_CustomDrawCell);
            this.gridViewWierzytelnosci.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewWierzytelnosci_CustomDrawFooterCell);
            this.gridViewWierzytelnosci.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewWierzytelnosci_CustomDrawGroupRow);
            this.gridViewWierzytelnosci.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewWierzytelnosci_RowStyle);
            this.gridViewWierzytelnosci.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewWierzytelnosci_CustomRowCellEdit);
            this.gridViewWierzytelnosci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewWierzytelnosci_PopupMenuShowing);
            this.gridViewWierzytelnosci.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewWierzytelnosci_CustomSummaryCalculate);
            this.gridViewWierzytelnosci.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewWierzytelnosci_FocusedRowChanged);
            this.gridViewWierzytelnosci.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewWierzytelnosci_CustomColumnSort);
            this.gridViewWierzytelnosci.RowCountChanged += new System.EventHandler(this.gridViewWierzytelnosci_RowCountChanged);
            // 
            // gridColumnWierzytelnoscStatus
            // 
            this.gridColumnWierzytelnoscStatus.Caption = "Status";
            this.gridColumnWierzytelnoscStatus.FieldName = "Status";
            this.gridColumnWierzytelnoscStatus.Name = "gridColumnWierzytelnoscStatus";
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowFocus = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowMove = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowShowHide = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWierzytelnoscStatus.Visible = true;
            this.gridColumnWierzytelnoscStatus.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscKomuPoz
            // 
            this.gridColumnWierzytelnoscKomuPoz.Caption = "Komu pożyczono";
            this.gridColumnWierzytelnoscKomuPoz.FieldName = "KomuPozyczono";
            this.gridColumnWierzytelnoscKomuPoz.Name = "gridColumnWierzytelnoscKomuPoz";
            this.gridColumnWierzytelnoscKomuPoz.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKomuPoz.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKomuPoz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKomuPoz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KomuPozyczono", "{0}")});
            this.gridColumnWierzytelnoscKomuPoz.Visible = true;
            this.gridColumnWierzytelnoscKomuPoz.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscKwota
            // 
            this.gridColumnWierzytelnoscKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwota.Caption = "Kwota pożyczki";
            this.gridColumnWierzytelnoscKwota.FieldName = "KwotaPozyczonaWyswietlana";
            this.gridColumnWierzytelnoscKwota.Name = "gridColumnWierzytelnoscKwota";
            this.gridColumnWierzytelnoscKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwota.Visible = true;
            this.gridColumnWierzytelnoscKwota.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscDataPozyczenia
            // 
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataPozyczenia.Caption = "Data pożyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.FieldName = "DataPozyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.Name = "gridColumnWierzytelnoscDataPozyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscDataPozyczenia.Visible = true;
            this.gridColumnWierzytelnoscDataPozyczenia.VisibleIndex = 1;
            // 
            // gridColumnWierzytelnoscKwotaDoZwrotu
            // 
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Caption = "Kwota do zwrotu";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.FieldName = "KwotaDoZwrotuWyswietlana";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Name = "gridColumnWierzytelnoscKwotaDoZwrotu";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Visible = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.VisibleIndex = 2;
            // 
            // gridColumnWierzytelnoscDataOddania
            // 
            this.gridColumnWierzytelnoscDataOddania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataOddania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataOddania.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataOddania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataOddania.Caption = "Data zwrotu";
            this.gridColumnWierzytelnoscDataOddania.FieldName = "DataOddania";
            this.gridColumnWierzytelnoscDataOddania.Name = "gridColumnWierzytelnoscDataOddania";
            this.gridColumnWierzytelnoscDataOddania.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscDataOddania.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscDataOddania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscDataOddania.Visible = true;
            this.gridColumnWierzytelnoscDataOddania.VisibleIndex = 3;
            // 
            // gridColumnWierzytelnoscKwotaZwrocona
            // 
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaZwrocona.Caption = "Kwota zwrócona";
            this.gridColumnWierzytelnoscKwotaZwrocona.FieldName = "KwotaZwroconaWyswietlana";
            this.gridColumnWierzytelnoscKwotaZwrocona.Name = "gridColumnWierzytelnoscKwotaZwrocona";
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscKwotaZwrocona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaZwrocona.Visible = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.VisibleIndex = 4;
            // 
            // gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia
            // 
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Caption = "Pozostało do zwrotu";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.FieldName = "KwotaPozostalaDoZwrotuWyswietlana";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Name = "gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Visible = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.VisibleIndex = 5;
            // 
            // gridColumnWierzytelnoscKomentarz
            // 
            this.gridColumnWierzytelnoscKomentarz.Caption = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.FieldName = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.Name = "gridColumnWierzytelnoscKomentarz";
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKomentarz.Visible = true;
            this.gridColumnWierzytelnoscKomentarz.VisibleIndex = 6;
            // 
            // gridColumnWierzytelnoscOszczednosc
            // 
            this.gridColumnWierzytelnoscOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnWierzytelnoscOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnWierzytelnoscOszczednosc.Name = "gridColumnWierzytelnoscOszczednosc";
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscOszczednosc.Visible = true;
            this.gridColumnWierzytelnoscOszczednosc.VisibleIndex = 7;
            // 
            // gridColumnWierzytelnoscOsoba
            // 
            this.gridColumnWierzytelnoscOsoba.Caption = "Osoba";
            this.gridColumnWierzytelnoscOsoba.FieldName = "OsobaPozyczajacaNazwaWyswietlana";
            this.gridColumnWierzytelnoscOsoba.Name = "gridColumnWierzytelnoscOsoba";
            this.gridColumnWierzytelnoscOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOsoba.Visible = true;
            this.gridColumnWierzytelnoscOsoba.VisibleIndex = 8;
            // 
            // gridColumnWierzytelnoscZalacznik
            // 
            this.gridColumnWierzytelnoscZalacznik.Caption = "Załącznik";
            this.gridColumnWierzytelnoscZalacznik.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumnWierzytelnoscZalacznik.FieldName = "Zalacznik";
            this.gridColumnWierzytelnoscZalacznik.Name = "gridColumnWierzytelnoscZalacznik";
            this.gridColumnWierzytelnoscZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWierzytelnoscZalacznik.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumnWierzytelnoscProcentSplaty
            // 
            this.gridColumnWierzytelnoscProcentSplaty.Caption = "% spłaty";
            this.gridColumnWierzytelnoscProcentSplaty.FieldName = "ProcentSplaty";
            this.gridColumnWierzytelnoscProcentSplaty.Name = "gridColumnWierzytelnoscProcentSplaty";
            this.gridColumnWierzytelnoscProcentSplaty.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscProcentSplaty.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscProcentSplaty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscProcentSplaty.Visible = true;
            this.gridColumnWierzytelnoscProcentSplaty.VisibleIndex = 9;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.ReadOnly = true;
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBrakDanych
            // 
            this.labelControlBrakDanych.Appearance.Options.UseTextOptions = true;
            this.labelControlBrakDanych.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlBrakDanych.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlBrakDanych.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlBrakDanych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlBrakDanych.Location = new System.Drawing.Point(2, 43);
            this.labelControlBrakDanych.Name = "labelControlBrakDanych";
            this.labelControlBrakDanych.Size = new System.Drawing.Size(796, 356);
            this.labelControlBrakDanych.TabIndex = 1;
            this.labelControlBrakDanych.Text = "(podczas tego importu nie zaimportowano żadnych danych)";
            // 
            // FormPodgladZaimportowanychDanych
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FormPodgladZaimportowanychDanych";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zaimportowane dane";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageWydatki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).EndInit();
            this.xtraTabPagePrzychody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).EndInit();
            this.xtraTabPagePrzelewyOszczednosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyRepositoryItemButtonEdit)).EndInit();
            this.xtraTabPageWierzytelnosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWierzytelnosci;
        private DevExpress.XtraGrid.GridControl gridControlWierzytelnosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWierzytelnosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKomuPoz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscDataPozyczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaDoZwrotu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscDataOddania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaZwrocona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscOsoba;
        private DevExpress.XtraEditors.LabelControl labelControlBrakDanych;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWydatki;
        private DevExpress.XtraGrid.GridControl wydatkiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wydatkiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNrTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydAktualizujAutomatycznieOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydMiejsceWyd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNazwaKategoriaDlugow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKategoriaWydatkowNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydTagi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaNaOkres;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaNaRok;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoWydatkuRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit wydatkiPustyRepositoryItemTextEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzychody;
        private DevExpress.XtraGrid.GridControl przychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTytulPrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWplaconoNa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNrTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychAktualizujAutomatycznieOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychMiejscePrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKategoriaPrzychodowNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTagi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoPrzychoduRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit przychodyPustyRepositoryItemTextEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzelewyOszczednosci;
        private DevExpress.XtraGrid.GridControl historiaPrzelewowOszczednosciGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaPrzelewowOszczednosciGridView;
        private DevExpress.XtraGrid.Columns.GridColumn iDhistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn oszczZhistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn oszczNaHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn mnoznikHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dataPrzelewuHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn osobaHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn walutaZHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn walutaNaHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn zalacznikHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pustyRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn tagiHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nrTransakcjiHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscZalacznik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscProcentSplaty;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
    }
}
