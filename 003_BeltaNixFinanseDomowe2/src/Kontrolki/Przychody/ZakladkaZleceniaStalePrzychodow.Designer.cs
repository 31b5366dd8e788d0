namespace BeltaNix.FinanseDomowe2.Kontrolki.Przychody
{
    partial class ZakladkaZleceniaStalePrzychodow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.zlecStalPrzychGridControl = new DevExpress.XtraGrid.GridControl();
            this.zlecStalPrzychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZlecStalPrzychNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychTytulPrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychMiejscePrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychGrupaKatPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzychGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzychGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.zlecStalPrzychGridControl);
            this.panelControlKontener.Size = new System.Drawing.Size(859, 346);
            // 
            // zlecStalPrzychGridControl
            // 
            this.zlecStalPrzychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zlecStalPrzychGridControl.Location = new System.Drawing.Point(0, 0);
            this.zlecStalPrzychGridControl.MainView = this.zlecStalPrzychGridView;
            this.zlecStalPrzychGridControl.Name = "zlecStalPrzychGridControl";
            this.zlecStalPrzychGridControl.ShowOnlyPredefinedDetails = true;
            this.zlecStalPrzychGridControl.Size = new System.Drawing.Size(859, 346);
            this.zlecStalPrzychGridControl.TabIndex = 3;
            this.zlecStalPrzychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zlecStalPrzychGridView});
            // 
            // zlecStalPrzychGridView
            // 
            this.zlecStalPrzychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalPrzychNazwa,
            this.gridColumnZlecStalPrzychTytulPrzychodu,
            this.gridColumnZlecStalPrzychWplaconoNa,
            this.gridColumnZlecStalPrzychKwota,
            this.gridColumnZlecStalPrzychIloscDniDoWykonania,
            this.gridColumnZlecStalPrzychIloscWykonan,
            this.gridColumnZlecStalPrzychCzestotliwosc,
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego,
            this.gridColumnZlecStalPrzychDataDodania,
            this.gridColumnZlecStalPrzychKoniecZlecenia,
            this.gridColumnZlecStalPrzychDataZakonczenia,
            this.gridColumnZlecStalPrzychIloscPowtorzen,
            this.gridColumnZlecStalPrzychAktywne,
            this.gridColumnZlecStalPrzychOsoba,
            this.gridColumnZlecStalPrzychKomentarz,
            this.gridColumnZlecStalPrzychMiejscePrzychodu,
            this.gridColumnZlecStalPrzychWykluczZAnaliz,
            this.gridColumnZlecStalPrzychAktualizujOszczednosc,
            this.gridColumnZlecStalPrzychWaluta,
            this.gridColumnZlecStalPrzychGrupaKatPrzych,
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia,
            this.gridColumnZlecStalPrzychT1,
            this.gridColumnZlecStalPrzychT2,
            this.gridColumnZlecStalPrzychT3,
            this.gridColumnZlecStalPrzychT4,
            this.gridColumnZlecStalPrzychT5,
            this.gridColumnZlecStalPrzychT6,
            this.gridColumnZlecStalPrzychT7,
            this.gridColumnZlecStalPrzychT8,
            this.gridColumnZlecStalPrzychL1,
            this.gridColumnZlecStalPrzychL2,
            this.gridColumnZlecStalPrzychL3,
            this.gridColumnZlecStalPrzychL4,
            this.gridColumnZlecStalPrzychL5,
            this.gridColumnZlecStalPrzychL6,
            this.gridColumnZlecStalPrzychL7,
            this.gridColumnZlecStalPrzychL8,
            this.gridColumnZlecStalPrzychTagi});
            this.zlecStalPrzychGridView.GridControl = this.zlecStalPrzychGridControl;
            this.zlecStalPrzychGridView.Name = "zlecStalPrzychGridView";
            this.zlecStalPrzychGridView.OptionsView.ColumnAutoWidth = false;
            this.zlecStalPrzychGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.zlecStalPrzychGridView_PopupMenuShowing);
            this.zlecStalPrzychGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.zlecStalPrzychGridView_FocusedRowChanged);
            this.zlecStalPrzychGridView.FilterPopupExcelData += new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventHandler(this.zlecStalPrzychGridView_FilterPopupExcelData);
            this.zlecStalPrzychGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zlecStalPrzychGridView_CustomColumnSort);
            this.zlecStalPrzychGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zlecStalPrzychGridView_CustomColumnDisplayText);
            this.zlecStalPrzychGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zlecStalPrzychGridView_KeyDown);
            this.zlecStalPrzychGridView.DoubleClick += new System.EventHandler(this.zlecStalPrzychGridView_DoubleClick);
            this.zlecStalPrzychGridView.RowCountChanged += new System.EventHandler(this.zlecStalPrzychGridView_RowCountChanged);
            // 
            // gridColumnZlecStalPrzychNazwa
            // 
            this.gridColumnZlecStalPrzychNazwa.Caption = "Nazwa zlecenia";
            this.gridColumnZlecStalPrzychNazwa.FieldName = "Nazwa";
            this.gridColumnZlecStalPrzychNazwa.Name = "gridColumnZlecStalPrzychNazwa";
            this.gridColumnZlecStalPrzychNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalPrzychNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychNazwa.Visible = true;
            this.gridColumnZlecStalPrzychNazwa.VisibleIndex = 0;
            // 
            // gridColumnZlecStalPrzychTytulPrzychodu
            // 
            this.gridColumnZlecStalPrzychTytulPrzychodu.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnZlecStalPrzychTytulPrzychodu.FieldName = "NazwaKategorii";
            this.gridColumnZlecStalPrzychTytulPrzychodu.Name = "gridColumnZlecStalPrzychTytulPrzychodu";
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychTytulPrzychodu.Visible = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.VisibleIndex = 1;
            // 
            // gridColumnZlecStalPrzychWplaconoNa
            // 
            this.gridColumnZlecStalPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnZlecStalPrzychWplaconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnZlecStalPrzychWplaconoNa.Name = "gridColumnZlecStalPrzychWplaconoNa";
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychWplaconoNa.Visible = true;
            this.gridColumnZlecStalPrzychWplaconoNa.VisibleIndex = 2;
            // 
            // gridColumnZlecStalPrzychKwota
            // 
            this.gridColumnZlecStalPrzychKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychKwota.Caption = "Kwota";
            this.gridColumnZlecStalPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnZlecStalPrzychKwota.Name = "gridColumnZlecStalPrzychKwota";
            this.gridColumnZlecStalPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnZlecStalPrzychKwota.Visible = true;
            this.gridColumnZlecStalPrzychKwota.VisibleIndex = 3;
            // 
            // gridColumnZlecStalPrzychIloscDniDoWykonania
            // 
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.Caption = "Ilość dni do wykonania";
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.FieldName = "IloscDniDoWykonania";
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.Name = "gridColumnZlecStalPrzychIloscDniDoWykonania";
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.Visible = true;
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.VisibleIndex = 4;
            // 
            // gridColumnZlecStalPrzychIloscWykonan
            // 
            this.gridColumnZlecStalPrzychIloscWykonan.Caption = "Ilość wykonań";
            this.gridColumnZlecStalPrzychIloscWykonan.FieldName = "IloscWykonan";
            this.gridColumnZlecStalPrzychIloscWykonan.Name = "gridColumnZlecStalPrzychIloscWykonan";
            this.gridColumnZlecStalPrzychIloscWykonan.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychIloscWykonan.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychIloscWykonan.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychIloscWykonan.Visible = true;
            this.gridColumnZlecStalPrzychIloscWykonan.VisibleIndex = 5;
            // 
            // gridColumnZlecStalPrzychCzestotliwosc
            // 
            this.gridColumnZlecStalPrzychCzestotliwosc.Caption = "Częstotliwość";
            this.gridColumnZlecStalPrzychCzestotliwosc.FieldName = "Czestotliwosc";
            this.gridColumnZlecStalPrzychCzestotliwosc.Name = "gridColumnZlecStalPrzychCzestotliwosc";
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychCzestotliwosc.Visible = true;
            this.gridColumnZlecStalPrzychCzestotliwosc.VisibleIndex = 6;
            // 
            // gridColumnZlecStalPrzychDzienOkresuRozliczeniowego
            // 
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.Caption = "Dzień okresu rozliczeniowego";
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.FieldName = "DzienOkresuRozliczeniowego";
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.Name = "gridColumnZlecStalPrzychDzienOkresuRozliczeniowego";
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnZlecStalPrzychDataDodania
            // 
            this.gridColumnZlecStalPrzychDataDodania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychDataDodania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychDataDodania.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychDataDodania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychDataDodania.Caption = "Data rozpoczęcia";
            this.gridColumnZlecStalPrzychDataDodania.FieldName = "DataRozpoczecia";
            this.gridColumnZlecStalPrzychDataDodania.Name = "gridColumnZlecStalPrzychDataDodania";
            this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnZlecStalPrzychDataDodania.Visible = true;
            this.gridColumnZlecStalPrzychDataDodania.VisibleIndex = 7;
            // 
            // gridColumnZlecStalPrzychKoniecZlecenia
            // 
            this.gridColumnZlecStalPrzychKoniecZlecenia.Caption = "Koniec zlecenia";
            this.gridColumnZlecStalPrzychKoniecZlecenia.FieldName = "KoniecZleceniaStalego";
            this.gridColumnZlecStalPrzychKoniecZlecenia.Name = "gridColumnZlecStalPrzychKoniecZlecenia";
            this.gridColumnZlecStalPrzychKoniecZlecenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychKoniecZlecenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychKoniecZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychKoniecZlecenia.Visible = true;
            this.gridColumnZlecStalPrzychKoniecZlecenia.VisibleIndex = 8;
            // 
            // gridColumnZlecStalPrzychDataZakonczenia
            // 
            this.gridColumnZlecStalPrzychDataZakonczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychDataZakonczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychDataZakonczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychDataZakonczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychDataZakonczenia.Caption = "Data zakończenia";
            this.gridColumnZlecStalPrzychDataZakonczenia.FieldName = "DataZakonczenia";
            this.gridColumnZlecStalPrzychDataZakonczenia.Name = "gridColumnZlecStalPrzychDataZakonczenia";
            this.gridColumnZlecStalPrzychDataZakonczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDataZakonczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDataZakonczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            // 
            // gridColumnZlecStalPrzychIloscPowtorzen
            // 
            this.gridColumnZlecStalPrzychIloscPowtorzen.Caption = "Ilość powtórzeń";
            this.gridColumnZlecStalPrzychIloscPowtorzen.FieldName = "LiczbaPowtorzenZleceniaStalego";
            this.gridColumnZlecStalPrzychIloscPowtorzen.Name = "gridColumnZlecStalPrzychIloscPowtorzen";
            this.gridColumnZlecStalPrzychIloscPowtorzen.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychIloscPowtorzen.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychIloscPowtorzen.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnZlecStalPrzychAktywne
            // 
            this.gridColumnZlecStalPrzychAktywne.Caption = "Aktywne";
            this.gridColumnZlecStalPrzychAktywne.FieldName = "Aktywne";
            this.gridColumnZlecStalPrzychAktywne.Name = "gridColumnZlecStalPrzychAktywne";
            this.gridColumnZlecStalPrzychAktywne.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychAktywne.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychAktywne.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychAktywne.Visible = true;
            this.gridColumnZlecStalPrzychAktywne.VisibleIndex = 9;
            // 
            // gridColumnZlecStalPrzychOsoba
            // 
            this.gridColumnZlecStalPrzychOsoba.Caption = "Utworzył";
            this.gridColumnZlecStalPrzychOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnZlecStalPrzychOsoba.Name = "gridColumnZlecStalPrzychOsoba";
            this.gridColumnZlecStalPrzychOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychOsoba.Visible = true;
            this.gridColumnZlecStalPrzychOsoba.VisibleIndex = 10;
            // 
            // gridColumnZlecStalPrzychKomentarz
            // 
            this.gridColumnZlecStalPrzychKomentarz.Caption = "Komentarz";
            this.gridColumnZlecStalPrzychKomentarz.FieldName = "Komentarz";
            this.gridColumnZlecStalPrzychKomentarz.Name = "gridColumnZlecStalPrzychKomentarz";
            this.gridColumnZlecStalPrzychKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychKomentarz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalPrzychKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnZlecStalPrzychMiejscePrzychodu
            // 
            this.gridColumnZlecStalPrzychMiejscePrzychodu.Caption = "Miejsce przychodu";
            this.gridColumnZlecStalPrzychMiejscePrzychodu.FieldName = "NazwaMiejscaPrzychodow";
            this.gridColumnZlecStalPrzychMiejscePrzychodu.Name = "gridColumnZlecStalPrzychMiejscePrzychodu";
            this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnZlecStalPrzychWykluczZAnaliz
            // 
            this.gridColumnZlecStalPrzychWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnZlecStalPrzychWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnZlecStalPrzychWykluczZAnaliz.Name = "gridColumnZlecStalPrzychWykluczZAnaliz";
            this.gridColumnZlecStalPrzychWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnZlecStalPrzychAktualizujOszczednosc
            // 
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.Caption = "Dodaj do oszczędności";
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.Name = "gridColumnZlecStalPrzychAktualizujOszczednosc";
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnZlecStalPrzychWaluta
            // 
            this.gridColumnZlecStalPrzychWaluta.Caption = "Waluta";
            this.gridColumnZlecStalPrzychWaluta.FieldName = "WalutaSkrot";
            this.gridColumnZlecStalPrzychWaluta.Name = "gridColumnZlecStalPrzychWaluta";
            this.gridColumnZlecStalPrzychWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnZlecStalPrzychGrupaKatPrzych
            // 
            this.gridColumnZlecStalPrzychGrupaKatPrzych.Caption = "Kategoria";
            this.gridColumnZlecStalPrzychGrupaKatPrzych.FieldName = "KategoriaPrzychodowNazwaGrupy";
            this.gridColumnZlecStalPrzychGrupaKatPrzych.Name = "gridColumnZlecStalPrzychGrupaKatPrzych";
            this.gridColumnZlecStalPrzychGrupaKatPrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychGrupaKatPrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychGrupaKatPrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia
            // 
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.Caption = "Data następnego wykonania";
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.FieldName = "DataWykonaniaNastepnegoZleceniaTegoTypu";
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.Name = "gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia";
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            // 
            // gridColumnZlecStalPrzychT1
            // 
            this.gridColumnZlecStalPrzychT1.Caption = "Tekst1";
            this.gridColumnZlecStalPrzychT1.FieldName = "KolumnaString1";
            this.gridColumnZlecStalPrzychT1.Name = "gridColumnZlecStalPrzychT1";
            this.gridColumnZlecStalPrzychT1.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychT1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychT2
            // 
            this.gridColumnZlecStalPrzychT2.Caption = "Tekst2";
            this.gridColumnZlecStalPrzychT2.FieldName = "KolumnaString2";
            this.gridColumnZlecStalPrzychT2.Name = "gridColumnZlecStalPrzychT2";
            this.gridColumnZlecStalPrzychT2.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychT2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychT3
            // 
            this.gridColumnZlecStalPrzychT3.Caption = "Tekst3";
            this.gridColumnZlecStalPrzychT3.FieldName = "KolumnaString3";
            this.gridColumnZlecStalPrzychT3.Name = "gridColumnZlecStalPrzychT3";
            this.gridColumnZlecStalPrzychT3.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychT3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychT4
            // 
            this.gridColumnZlecStalPrzychT4.Caption = "Tekst4";
            this.gridColumnZlecStalPrzychT4.FieldName = "KolumnaString4";
            this.gridColumnZlecStalPrzychT4.Name = "gridColumnZlecStalPrzychT4";
            this.gridColumnZlecStalPrzychT4.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychT4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychT5
            // 
            this.gridColumnZlecStalPrzychT5.Caption = "Tekst5";
            this.gridColumnZlecStalPrzychT5.FieldName = "KolumnaString5";
            this.gridColumnZlecStalPrzychT5.Name = "gridColumnZlecStalPrzychT5";
            this.gridColumnZlecStalPrzychT5.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychT5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychT6
            // 
            this.gridColumnZlecStalPrzychT6.Caption = "Tekst6";
            this.gridColumnZlecStalPrzychT6.FieldName = "KolumnaString6";
            this.gridColumnZlecStalPrzychT6.Name = "gridColumnZlecStalPrzychT6";
            this.gridColumnZlecStalPrzychT6.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychT6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychT7
            // 
            this.gridColumnZlecStalPrzychT7.Caption = "Tekst7";
            this.gridColumnZlecStalPrzychT7.FieldName = "KolumnaString7";
            this.gridColumnZlecStalPrzychT7.Name = "gridColumnZlecStalPrzychT7";
            this.gridColumnZlecStalPrzychT7.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychT7.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychT8
            // 
            this.gridColumnZlecStalPrzychT8.Caption = "Tekst8";
            this.gridColumnZlecStalPrzychT8.FieldName = "KolumnaString8";
            this.gridColumnZlecStalPrzychT8.Name = "gridColumnZlecStalPrzychT8";
            this.gridColumnZlecStalPrzychT8.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychT8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychL1
            // 
            this.gridColumnZlecStalPrzychL1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychL1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychL1.Caption = "Liczba1";
            this.gridColumnZlecStalPrzychL1.FieldName = "KolumnaFloat1";
            this.gridColumnZlecStalPrzychL1.Name = "gridColumnZlecStalPrzychL1";
            this.gridColumnZlecStalPrzychL1.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychL1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychL2
            // 
            this.gridColumnZlecStalPrzychL2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychL2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychL2.Caption = "Liczba2";
            this.gridColumnZlecStalPrzychL2.FieldName = "KolumnaFloat2";
            this.gridColumnZlecStalPrzychL2.Name = "gridColumnZlecStalPrzychL2";
            this.gridColumnZlecStalPrzychL2.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychL2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychL3
            // 
            this.gridColumnZlecStalPrzychL3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychL3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychL3.Caption = "Liczba3";
            this.gridColumnZlecStalPrzychL3.FieldName = "KolumnaFloat3";
            this.gridColumnZlecStalPrzychL3.Name = "gridColumnZlecStalPrzychL3";
            this.gridColumnZlecStalPrzychL3.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychL3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychL4
            // 
            this.gridColumnZlecStalPrzychL4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychL4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychL4.Caption = "Liczba4";
            this.gridColumnZlecStalPrzychL4.FieldName = "KolumnaFloat4";
            this.gridColumnZlecStalPrzychL4.Name = "gridColumnZlecStalPrzychL4";
            this.gridColumnZlecStalPrzychL4.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychL4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychL5
            // 
            this.gridColumnZlecStalPrzychL5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychL5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychL5.Caption = "Liczba5";
            this.gridColumnZlecStalPrzychL5.FieldName = "KolumnaFloat5";
            this.gridColumnZlecStalPrzychL5.Name = "gridColumnZlecStalPrzychL5";
            this.gridColumnZlecStalPrzychL5.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychL5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychL6
            // 
            this.gridColumnZlecStalPrzychL6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychL6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychL6.Caption = "Liczba6";
            this.gridColumnZlecStalPrzychL6.FieldName = "KolumnaFloat6";
            this.gridColumnZlecStalPrzychL6.Name = "gridColumnZlecStalPrzychL6";
            this.gridColumnZlecStalPrzychL6.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychL6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychL7
            // 
            this.gridColumnZlecStalPrzychL7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychL7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychL7.Caption = "Liczba7";
            this.gridColumnZlecStalPrzychL7.FieldName = "KolumnaFloat7";
            this.gridColumnZlecStalPrzychL7.Name = "gridColumnZlecStalPrzychL7";
            this.gridColumnZlecStalPrzychL7.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychL7.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychL8
            // 
            this.gridColumnZlecStalPrzychL8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychL8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychL8.Caption = "Liczba8";
            this.gridColumnZlecStalPrzychL8.FieldName = "KolumnaFloat8";
            this.gridColumnZlecStalPrzychL8.Name = "gridColumnZlecStalPrzychL8";
            this.gridColumnZlecStalPrzychL8.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychL8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnZlecStalPrzychTagi
            // 
            this.gridColumnZlecStalPrzychTagi.Caption = "Znaczniki";
            this.gridColumnZlecStalPrzychTagi.FieldName = "Tagi";
            this.gridColumnZlecStalPrzychTagi.Name = "gridColumnZlecStalPrzychTagi";
            this.gridColumnZlecStalPrzychTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalPrzychTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // ZakladkaZleceniaStalePrzychodow
            // 
            this.Name = "ZakladkaZleceniaStalePrzychodow";
            this.Size = new System.Drawing.Size(859, 358);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzychGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzychGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl zlecStalPrzychGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView zlecStalPrzychGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychTytulPrzychodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychWplaconoNa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychCzestotliwosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychDzienOkresuRozliczeniowego;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychKoniecZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychDataZakonczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychIloscPowtorzen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychAktywne;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychIloscDniDoWykonania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychIloscWykonan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychMiejscePrzychodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychAktualizujOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychGrupaKatPrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychT1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychT5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychL8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychTagi;
    }
}
