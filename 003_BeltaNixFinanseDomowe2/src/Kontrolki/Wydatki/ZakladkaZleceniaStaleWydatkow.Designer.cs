namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
	partial class ZakladkaZleceniaStaleWydatkow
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
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
			this.nadplatyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnNadplataKwotaDoRozliczenia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNadplatyKwota = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNadplatyDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnNadplatyKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.zlecStalWydGridControl = new DevExpress.XtraGrid.GridControl();
			this.zlecStalWydGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnZlecStalWydNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydMiejsceWydatku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydGrupaKatWyd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydSplacanyDlug = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnZlecStalWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridViewRozliczenieNadplaty = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnRozliczenieNadplatyKwota = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnRozliczenieNadplatyData = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnTypEncji = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
			this.panelControlKontener.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nadplatyGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zlecStalWydGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zlecStalWydGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewRozliczenieNadplaty)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControlKontener
			// 
			this.panelControlKontener.Controls.Add(this.zlecStalWydGridControl);
			this.panelControlKontener.Size = new System.Drawing.Size(856, 318);
			// 
			// nadplatyGridView
			// 
			this.nadplatyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnNadplataKwotaDoRozliczenia,
			this.gridColumnNadplatyKwota,
			this.gridColumnNadplatyDataDodania,
			this.gridColumnNadplatyKomentarz});
			this.nadplatyGridView.GridControl = this.zlecStalWydGridControl;
			this.nadplatyGridView.Name = "nadplatyGridView";
			this.nadplatyGridView.OptionsCustomization.AllowGroup = false;
			this.nadplatyGridView.OptionsView.ColumnAutoWidth = false;
			this.nadplatyGridView.OptionsView.ShowGroupPanel = false;
			this.nadplatyGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.nadplatyGridView_CustomDrawCell);
			this.nadplatyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.nadplatyGridView_RowStyle);
			this.nadplatyGridView.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.nadplatyGridView_MasterRowExpanded);
			this.nadplatyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.nadplatyGridView_CustomColumnSort);
			// 
			// gridColumnNadplataKwotaDoRozliczenia
			// 
			this.gridColumnNadplataKwotaDoRozliczenia.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnNadplataKwotaDoRozliczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnNadplataKwotaDoRozliczenia.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnNadplataKwotaDoRozliczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnNadplataKwotaDoRozliczenia.Caption = "Kwota pozostała do rozliczenia";
			this.gridColumnNadplataKwotaDoRozliczenia.FieldName = "KwotaDoRozliczeniaWyswietlana";
			this.gridColumnNadplataKwotaDoRozliczenia.Name = "gridColumnNadplataKwotaDoRozliczenia";
			this.gridColumnNadplataKwotaDoRozliczenia.OptionsColumn.AllowEdit = false;
			this.gridColumnNadplataKwotaDoRozliczenia.OptionsColumn.ReadOnly = true;
			this.gridColumnNadplataKwotaDoRozliczenia.Visible = true;
			this.gridColumnNadplataKwotaDoRozliczenia.VisibleIndex = 0;
			// 
			// gridColumnNadplatyKwota
			// 
			this.gridColumnNadplatyKwota.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnNadplatyKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnNadplatyKwota.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnNadplatyKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnNadplatyKwota.Caption = "Wysokość nadpłaty";
			this.gridColumnNadplatyKwota.FieldName = "KwotaWyswietlana";
			this.gridColumnNadplatyKwota.Name = "gridColumnNadplatyKwota";
			this.gridColumnNadplatyKwota.OptionsColumn.AllowEdit = false;
			this.gridColumnNadplatyKwota.OptionsColumn.ReadOnly = true;
			this.gridColumnNadplatyKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnNadplatyKwota.Visible = true;
			this.gridColumnNadplatyKwota.VisibleIndex = 1;
			// 
			// gridColumnNadplatyDataDodania
			// 
			this.gridColumnNadplatyDataDodania.Caption = "Data dodania";
			this.gridColumnNadplatyDataDodania.FieldName = "DataDodania";
			this.gridColumnNadplatyDataDodania.Name = "gridColumnNadplatyDataDodania";
			this.gridColumnNadplatyDataDodania.OptionsColumn.AllowEdit = false;
			this.gridColumnNadplatyDataDodania.OptionsColumn.ReadOnly = true;
			this.gridColumnNadplatyDataDodania.Visible = true;
			this.gridColumnNadplatyDataDodania.VisibleIndex = 2;
			// 
			// gridColumnNadplatyKomentarz
			// 
			this.gridColumnNadplatyKomentarz.Caption = "Komentarz";
			this.gridColumnNadplatyKomentarz.FieldName = "Komentarz";
			this.gridColumnNadplatyKomentarz.Name = "gridColumnNadplatyKomentarz";
			this.gridColumnNadplatyKomentarz.OptionsColumn.AllowEdit = false;
			this.gridColumnNadplatyKomentarz.OptionsColumn.ReadOnly = true;
			this.gridColumnNadplatyKomentarz.Visible = true;
			this.gridColumnNadplatyKomentarz.VisibleIndex = 3;
			// 
			// zlecStalWydGridControl
			// 
			this.zlecStalWydGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			gridLevelNode1.LevelTemplate = this.nadplatyGridView;
			gridLevelNode2.LevelTemplate = this.gridViewRozliczenieNadplaty;
			gridLevelNode2.RelationName = "Rozliczenia";
			gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode2});
			gridLevelNode1.RelationName = "Nadplaty";
			this.zlecStalWydGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.zlecStalWydGridControl.Location = new System.Drawing.Point(0, 0);
			this.zlecStalWydGridControl.MainView = this.zlecStalWydGridView;
			this.zlecStalWydGridControl.Name = "zlecStalWydGridControl";
			this.zlecStalWydGridControl.ShowOnlyPredefinedDetails = true;
			this.zlecStalWydGridControl.Size = new System.Drawing.Size(856, 318);
			this.zlecStalWydGridControl.TabIndex = 3;
			this.zlecStalWydGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.zlecStalWydGridView,
			this.gridViewRozliczenieNadplaty,
			this.nadplatyGridView});
			// 
			// zlecStalWydGridView
			// 
			this.zlecStalWydGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnZlecStalWydNazwa,
			this.gridColumnZlecStalWydNaCo,
			this.gridColumnZlecStalWydCzymZaplacono,
			this.gridColumnZlecStalWydKwota,
			this.gridColumnZlecStalWydIloscDniDoWykonania,
			this.gridColumnZlecStalWydIloscWykonan,
			this.gridColumnZlecStalWydCzestotliwosc,
			this.gridColumnZlecStalWydDzienOkresuRozliczeniowego,
			this.gridColumnZlecStalWydDataDodania,
			this.gridColumnZlecStalWydKoniecZlecenia,
			this.gridColumnZlecStalWydDataZakonczenia,
			this.gridColumnZlecStalWydIloscPowtorzen,
			this.gridColumnZlecStalWydAktywne,
			this.gridColumnZlecStalWydOsoba,
			this.gridColumnZlecStalWydKomentarz,
			this.gridColumnZlecStalWydMiejsceWydatku,
			this.gridColumnZlecStalWydWykluczZAnaliz,
			this.gridColumnZlecStalWydAktualizujOszczednosc,
			this.gridColumnZlecStalWydWaluta,
			this.gridColumnZlecStalWydGrupaKatWyd,
			this.gridColumnZlecStalWydSplacanyDlug,
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia,
			this.gridColumnZlecStalWydT1,
			this.gridColumnZlecStalWydT2,
			this.gridColumnZlecStalWydT3,
			this.gridColumnZlecStalWydT4,
			this.gridColumnZlecStalWydT5,
			this.gridColumnZlecStalWydT6,
			this.gridColumnZlecStalWydT7,
			this.gridColumnZlecStalWydT8,
			this.gridColumnZlecStalWydL1,
			this.gridColumnZlecStalWydL2,
			this.gridColumnZlecStalWydL3,
			this.gridColumnZlecStalWydL4,
			this.gridColumnZlecStalWydL5,
			this.gridColumnZlecStalWydL6,
			this.gridColumnZlecStalWydL7,
			this.gridColumnZlecStalWydL8,
			this.gridColumnZlecStalWydTagi});
			this.zlecStalWydGridView.GridControl = this.zlecStalWydGridControl;
			this.zlecStalWydGridView.Name = "zlecStalWydGridView";
			this.zlecStalWydGridView.OptionsView.ColumnAutoWidth = false;
			this.zlecStalWydGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.zlecStalWydGridView_CustomDrawCell);
			this.zlecStalWydGridView.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.zlecStalWydGridView_MasterRowExpanded);
			this.zlecStalWydGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.zlecStalWydGridView_PopupMenuShowing);
			this.zlecStalWydGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.zlecStalWydGridView_FocusedRowChanged);
			this.zlecStalWydGridView.FilterPopupExcelData += new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventHandler(this.zlecStalWydGridView_FilterPopupExcelData);
			this.zlecStalWydGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zlecStalWydGridView_CustomColumnSort);
			this.zlecStalWydGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zlecStalWydGridView_CustomColumnDisplayText);
			this.zlecStalWydGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zlecStalWydGridView_KeyDown);
			this.zlecStalWydGridView.DoubleClick += new System.EventHandler(this.zlecStalWydGridView_DoubleClick);
			this.zlecStalWydGridView.RowCountChanged += new System.EventHandler(this.zlecStalWydGridView_RowCountChanged);
			// 
			// gridColumnZlecStalWydNazwa
			// 
			this.gridColumnZlecStalWydNazwa.Caption = "Nazwa zlecenia";
			this.gridColumnZlecStalWydNazwa.FieldName = "Nazwa";
			this.gridColumnZlecStalWydNazwa.Name = "gridColumnZlecStalWydNazwa";
			this.gridColumnZlecStalWydNazwa.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydNazwa.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gridColumnZlecStalWydNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydNazwa.Visible = true;
			this.gridColumnZlecStalWydNazwa.VisibleIndex = 0;
			// 
			// gridColumnZlecStalWydNaCo
			// 
			this.gridColumnZlecStalWydNaCo.Caption = "Podkategoria (Na co)";
			this.gridColumnZlecStalWydNaCo.FieldName = "NazwaKategorii";
			this.gridColumnZlecStalWydNaCo.Name = "gridColumnZlecStalWydNaCo";
			this.gridColumnZlecStalWydNaCo.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydNaCo.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydNaCo.Visible = true;
			this.gridColumnZlecStalWydNaCo.VisibleIndex = 1;
			// 
			// gridColumnZlecStalWydCzymZaplacono
			// 
			this.gridColumnZlecStalWydCzymZaplacono.Caption = "Czym zapłacono";
			this.gridColumnZlecStalWydCzymZaplacono.FieldName = "NazwaOszczednosci";
			this.gridColumnZlecStalWydCzymZaplacono.Name = "gridColumnZlecStalWydCzymZaplacono";
			this.gridColumnZlecStalWydCzymZaplacono.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydCzymZaplacono.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydCzymZaplacono.Visible = true;
			this.gridColumnZlecStalWydCzymZaplacono.VisibleIndex = 2;
			// 
			// gridColumnZlecStalWydKwota
			// 
			this.gridColumnZlecStalWydKwota.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydKwota.Caption = "Kwota";
			this.gridColumnZlecStalWydKwota.FieldName = "KwotaWyswietlana";
			this.gridColumnZlecStalWydKwota.Name = "gridColumnZlecStalWydKwota";
			this.gridColumnZlecStalWydKwota.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydKwota.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnZlecStalWydKwota.Visible = true;
			this.gridColumnZlecStalWydKwota.VisibleIndex = 3;
			// 
			// gridColumnZlecStalWydIloscDniDoWykonania
			// 
			this.gridColumnZlecStalWydIloscDniDoWykonania.Caption = "Ilość dni do wykonania";
			this.gridColumnZlecStalWydIloscDniDoWykonania.FieldName = "IloscDniDoWykonania";
			this.gridColumnZlecStalWydIloscDniDoWykonania.Name = "gridColumnZlecStalWydIloscDniDoWykonania";
			this.gridColumnZlecStalWydIloscDniDoWykonania.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydIloscDniDoWykonania.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydIloscDniDoWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydIloscDniDoWykonania.Visible = true;
			this.gridColumnZlecStalWydIloscDniDoWykonania.VisibleIndex = 4;
			// 
			// gridColumnZlecStalWydIloscWykonan
			// 
			this.gridColumnZlecStalWydIloscWykonan.Caption = "Ilość wykonań";
			this.gridColumnZlecStalWydIloscWykonan.FieldName = "IloscWykonan";
			this.gridColumnZlecStalWydIloscWykonan.Name = "gridColumnZlecStalWydIloscWykonan";
			this.gridColumnZlecStalWydIloscWykonan.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydIloscWykonan.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydIloscWykonan.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydIloscWykonan.Visible = true;
			this.gridColumnZlecStalWydIloscWykonan.VisibleIndex = 5;
			// 
			// gridColumnZlecStalWydCzestotliwosc
			// 
			this.gridColumnZlecStalWydCzestotliwosc.Caption = "Częstotliwość";
			this.gridColumnZlecStalWydCzestotliwosc.FieldName = "Czestotliwosc";
			this.gridColumnZlecStalWydCzestotliwosc.Name = "gridColumnZlecStalWydCzestotliwosc";
			this.gridColumnZlecStalWydCzestotliwosc.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydCzestotliwosc.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydCzestotliwosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydCzestotliwosc.Visible = true;
			this.gridColumnZlecStalWydCzestotliwosc.VisibleIndex = 6;
			// 
			// gridColumnZlecStalWydDzienOkresuRozliczeniowego
			// 
			this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.Caption = "Dzień okresu rozliczeniowego";
			this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.FieldName = "DzienOkresuRozliczeniowego";
			this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.Name = "gridColumnZlecStalWydDzienOkresuRozliczeniowego";
			this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydDataDodania
			// 
			this.gridColumnZlecStalWydDataDodania.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydDataDodania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydDataDodania.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydDataDodania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydDataDodania.Caption = "Data rozpoczęcia";
			this.gridColumnZlecStalWydDataDodania.FieldName = "DataRozpoczecia";
			this.gridColumnZlecStalWydDataDodania.Name = "gridColumnZlecStalWydDataDodania";
			this.gridColumnZlecStalWydDataDodania.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydDataDodania.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
			this.gridColumnZlecStalWydDataDodania.Visible = true;
			this.gridColumnZlecStalWydDataDodania.VisibleIndex = 7;
			// 
			// gridColumnZlecStalWydKoniecZlecenia
			// 
			this.gridColumnZlecStalWydKoniecZlecenia.Caption = "Koniec zlecenia";
			this.gridColumnZlecStalWydKoniecZlecenia.FieldName = "KoniecZleceniaStalego";
			this.gridColumnZlecStalWydKoniecZlecenia.Name = "gridColumnZlecStalWydKoniecZlecenia";
			this.gridColumnZlecStalWydKoniecZlecenia.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydKoniecZlecenia.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydKoniecZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydKoniecZlecenia.Visible = true;
			this.gridColumnZlecStalWydKoniecZlecenia.VisibleIndex = 8;
			// 
			// gridColumnZlecStalWydDataZakonczenia
			// 
			this.gridColumnZlecStalWydDataZakonczenia.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydDataZakonczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydDataZakonczenia.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydDataZakonczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydDataZakonczenia.Caption = "Data zakończenia";
			this.gridColumnZlecStalWydDataZakonczenia.FieldName = "DataZakonczenia";
			this.gridColumnZlecStalWydDataZakonczenia.Name = "gridColumnZlecStalWydDataZakonczenia";
			this.gridColumnZlecStalWydDataZakonczenia.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydDataZakonczenia.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydDataZakonczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
			// 
			// gridColumnZlecStalWydIloscPowtorzen
			// 
			this.gridColumnZlecStalWydIloscPowtorzen.Caption = "Ilość powtórzeń";
			this.gridColumnZlecStalWydIloscPowtorzen.FieldName = "LiczbaPowtorzenZleceniaStalego";
			this.gridColumnZlecStalWydIloscPowtorzen.Name = "gridColumnZlecStalWydIloscPowtorzen";
			this.gridColumnZlecStalWydIloscPowtorzen.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydIloscPowtorzen.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydIloscPowtorzen.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydAktywne
			// 
			this.gridColumnZlecStalWydAktywne.Caption = "Aktywne";
			this.gridColumnZlecStalWydAktywne.FieldName = "Aktywne";
			this.gridColumnZlecStalWydAktywne.Name = "gridColumnZlecStalWydAktywne";
			this.gridColumnZlecStalWydAktywne.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydAktywne.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydAktywne.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydAktywne.Visible = true;
			this.gridColumnZlecStalWydAktywne.VisibleIndex = 9;
			// 
			// gridColumnZlecStalWydOsoba
			// 
			this.gridColumnZlecStalWydOsoba.Caption = "Utworzył";
			this.gridColumnZlecStalWydOsoba.FieldName = "OsobaNazwaWyswietlana";
			this.gridColumnZlecStalWydOsoba.Name = "gridColumnZlecStalWydOsoba";
			this.gridColumnZlecStalWydOsoba.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydOsoba.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnZlecStalWydOsoba.Visible = true;
			this.gridColumnZlecStalWydOsoba.VisibleIndex = 10;
			// 
			// gridColumnZlecStalWydKomentarz
			// 
			this.gridColumnZlecStalWydKomentarz.Caption = "Komentarz";
			this.gridColumnZlecStalWydKomentarz.FieldName = "Komentarz";
			this.gridColumnZlecStalWydKomentarz.Name = "gridColumnZlecStalWydKomentarz";
			this.gridColumnZlecStalWydKomentarz.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydKomentarz.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydKomentarz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gridColumnZlecStalWydKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydMiejsceWydatku
			// 
			this.gridColumnZlecStalWydMiejsceWydatku.Caption = "Miejsce wydatku";
			this.gridColumnZlecStalWydMiejsceWydatku.FieldName = "NazwaMiejscaWydatkow";
			this.gridColumnZlecStalWydMiejsceWydatku.Name = "gridColumnZlecStalWydMiejsceWydatku";
			this.gridColumnZlecStalWydMiejsceWydatku.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydMiejsceWydatku.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydMiejsceWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydWykluczZAnaliz
			// 
			this.gridColumnZlecStalWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
			this.gridColumnZlecStalWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
			this.gridColumnZlecStalWydWykluczZAnaliz.Name = "gridColumnZlecStalWydWykluczZAnaliz";
			this.gridColumnZlecStalWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydAktualizujOszczednosc
			// 
			this.gridColumnZlecStalWydAktualizujOszczednosc.Caption = "Aktualizuj źródło finansowania";
			this.gridColumnZlecStalWydAktualizujOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
			this.gridColumnZlecStalWydAktualizujOszczednosc.Name = "gridColumnZlecStalWydAktualizujOszczednosc";
			this.gridColumnZlecStalWydAktualizujOszczednosc.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydAktualizujOszczednosc.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydAktualizujOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydWaluta
			// 
			this.gridColumnZlecStalWydWaluta.Caption = "Waluta";
			this.gridColumnZlecStalWydWaluta.FieldName = "WalutaSkrot";
			this.gridColumnZlecStalWydWaluta.Name = "gridColumnZlecStalWydWaluta";
			this.gridColumnZlecStalWydWaluta.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydWaluta.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydGrupaKatWyd
			// 
			this.gridColumnZlecStalWydGrupaKatWyd.Caption = "Kategoria";
			this.gridColumnZlecStalWydGrupaKatWyd.FieldName = "KategoriaWydatkowNazwaGrupy";
			this.gridColumnZlecStalWydGrupaKatWyd.Name = "gridColumnZlecStalWydGrupaKatWyd";
			this.gridColumnZlecStalWydGrupaKatWyd.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydGrupaKatWyd.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydGrupaKatWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydSplacanyDlug
			// 
			this.gridColumnZlecStalWydSplacanyDlug.Caption = "Spłacany dług";
			this.gridColumnZlecStalWydSplacanyDlug.FieldName = "NazwaDlugu";
			this.gridColumnZlecStalWydSplacanyDlug.Name = "gridColumnZlecStalWydSplacanyDlug";
			this.gridColumnZlecStalWydSplacanyDlug.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydSplacanyDlug.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydSplacanyDlug.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia
			// 
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.Caption = "Data następnego wykonania";
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.FieldName = "DataWykonaniaNastepnegoZleceniaTegoTypu";
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.Name = "gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia";
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
			// 
			// gridColumnZlecStalWydT1
			// 
			this.gridColumnZlecStalWydT1.Caption = "Tekst1";
			this.gridColumnZlecStalWydT1.FieldName = "KolumnaString1";
			this.gridColumnZlecStalWydT1.Name = "gridColumnZlecStalWydT1";
			this.gridColumnZlecStalWydT1.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydT1.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydT2
			// 
			this.gridColumnZlecStalWydT2.Caption = "Tekst2";
			this.gridColumnZlecStalWydT2.FieldName = "KolumnaString2";
			this.gridColumnZlecStalWydT2.Name = "gridColumnZlecStalWydT2";
			this.gridColumnZlecStalWydT2.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydT2.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydT3
			// 
			this.gridColumnZlecStalWydT3.Caption = "Tekst3";
			this.gridColumnZlecStalWydT3.FieldName = "KolumnaString3";
			this.gridColumnZlecStalWydT3.Name = "gridColumnZlecStalWydT3";
			this.gridColumnZlecStalWydT3.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydT3.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydT4
			// 
			this.gridColumnZlecStalWydT4.Caption = "Tekst4";
			this.gridColumnZlecStalWydT4.FieldName = "KolumnaString4";
			this.gridColumnZlecStalWydT4.Name = "gridColumnZlecStalWydT4";
			this.gridColumnZlecStalWydT4.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydT4.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydT5
			// 
			this.gridColumnZlecStalWydT5.Caption = "Tekst5";
			this.gridColumnZlecStalWydT5.FieldName = "KolumnaString5";
			this.gridColumnZlecStalWydT5.Name = "gridColumnZlecStalWydT5";
			this.gridColumnZlecStalWydT5.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydT5.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydT6
			// 
			this.gridColumnZlecStalWydT6.Caption = "Tekst6";
			this.gridColumnZlecStalWydT6.FieldName = "KolumnaString6";
			this.gridColumnZlecStalWydT6.Name = "gridColumnZlecStalWydT6";
			this.gridColumnZlecStalWydT6.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydT6.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydT7
			// 
			this.gridColumnZlecStalWydT7.Caption = "Tekst7";
			this.gridColumnZlecStalWydT7.FieldName = "KolumnaString7";
			this.gridColumnZlecStalWydT7.Name = "gridColumnZlecStalWydT7";
			this.gridColumnZlecStalWydT7.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydT7.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydT8
			// 
			this.gridColumnZlecStalWydT8.Caption = "Tekst8";
			this.gridColumnZlecStalWydT8.FieldName = "KolumnaString8";
			this.gridColumnZlecStalWydT8.Name = "gridColumnZlecStalWydT8";
			this.gridColumnZlecStalWydT8.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydT8.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydL1
			// 
			this.gridColumnZlecStalWydL1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydL1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydL1.Caption = "Liczba1";
			this.gridColumnZlecStalWydL1.FieldName = "KolumnaFloat1";
			this.gridColumnZlecStalWydL1.Name = "gridColumnZlecStalWydL1";
			this.gridColumnZlecStalWydL1.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydL1.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydL2
			// 
			this.gridColumnZlecStalWydL2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydL2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydL2.Caption = "Liczba2";
			this.gridColumnZlecStalWydL2.FieldName = "KolumnaFloat2";
			this.gridColumnZlecStalWydL2.Name = "gridColumnZlecStalWydL2";
			this.gridColumnZlecStalWydL2.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydL2.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydL3
			// 
			this.gridColumnZlecStalWydL3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydL3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydL3.Caption = "Liczba3";
			this.gridColumnZlecStalWydL3.FieldName = "KolumnaFloat3";
			this.gridColumnZlecStalWydL3.Name = "gridColumnZlecStalWydL3";
			this.gridColumnZlecStalWydL3.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydL3.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydL4
			// 
			this.gridColumnZlecStalWydL4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydL4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydL4.Caption = "Liczba4";
			this.gridColumnZlecStalWydL4.FieldName = "KolumnaFloat4";
			this.gridColumnZlecStalWydL4.Name = "gridColumnZlecStalWydL4";
			this.gridColumnZlecStalWydL4.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydL4.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydL5
			// 
			this.gridColumnZlecStalWydL5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydL5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydL5.Caption = "Liczba5";
			this.gridColumnZlecStalWydL5.FieldName = "KolumnaFloat5";
			this.gridColumnZlecStalWydL5.Name = "gridColumnZlecStalWydL5";
			this.gridColumnZlecStalWydL5.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydL5.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydL6
			// 
			this.gridColumnZlecStalWydL6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydL6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydL6.Caption = "Liczba6";
			this.gridColumnZlecStalWydL6.FieldName = "KolumnaFloat6";
			this.gridColumnZlecStalWydL6.Name = "gridColumnZlecStalWydL6";
			this.gridColumnZlecStalWydL6.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydL6.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydL7
			// 
			this.gridColumnZlecStalWydL7.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydL7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydL7.Caption = "Liczba7";
			this.gridColumnZlecStalWydL7.FieldName = "KolumnaFloat7";
			this.gridColumnZlecStalWydL7.Name = "gridColumnZlecStalWydL7";
			this.gridColumnZlecStalWydL7.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydL7.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydL8
			// 
			this.gridColumnZlecStalWydL8.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnZlecStalWydL8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnZlecStalWydL8.Caption = "Liczba8";
			this.gridColumnZlecStalWydL8.FieldName = "KolumnaFloat8";
			this.gridColumnZlecStalWydL8.Name = "gridColumnZlecStalWydL8";
			this.gridColumnZlecStalWydL8.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydL8.OptionsColumn.ReadOnly = true;
			// 
			// gridColumnZlecStalWydTagi
			// 
			this.gridColumnZlecStalWydTagi.Caption = "Znaczniki";
			this.gridColumnZlecStalWydTagi.FieldName = "Tagi";
			this.gridColumnZlecStalWydTagi.Name = "gridColumnZlecStalWydTagi";
			this.gridColumnZlecStalWydTagi.OptionsColumn.AllowEdit = false;
			this.gridColumnZlecStalWydTagi.OptionsColumn.ReadOnly = true;
			this.gridColumnZlecStalWydTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.gridColumnZlecStalWydTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
			// 
			// gridViewRozliczenieNadplaty
			// 
			this.gridViewRozliczenieNadplaty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnRozliczenieNadplatyKwota,
			this.gridColumnRozliczenieNadplatyData,
			this.gridColumnTypEncji});
			this.gridViewRozliczenieNadplaty.GridControl = this.zlecStalWydGridControl;
			this.gridViewRozliczenieNadplaty.Name = "gridViewRozliczenieNadplaty";
			this.gridViewRozliczenieNadplaty.OptionsCustomization.AllowGroup = false;
			this.gridViewRozliczenieNadplaty.OptionsView.ColumnAutoWidth = false;
			this.gridViewRozliczenieNadplaty.OptionsView.ShowGroupPanel = false;
			this.gridViewRozliczenieNadplaty.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewRozliczenieNadplaty_CustomColumnSort);
			// 
			// gridColumnRozliczenieNadplatyKwota
			// 
			this.gridColumnRozliczenieNadplatyKwota.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnRozliczenieNadplatyKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnRozliczenieNadplatyKwota.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnRozliczenieNadplatyKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnRozliczenieNadplatyKwota.Caption = "Kwota";
			this.gridColumnRozliczenieNadplatyKwota.FieldName = "KwotaWyswietlana";
			this.gridColumnRozliczenieNadplatyKwota.Name = "gridColumnRozliczenieNadplatyKwota";
			this.gridColumnRozliczenieNadplatyKwota.OptionsColumn.AllowEdit = false;
			this.gridColumnRozliczenieNadplatyKwota.OptionsColumn.ReadOnly = true;
			this.gridColumnRozliczenieNadplatyKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnRozliczenieNadplatyKwota.Visible = true;
			this.gridColumnRozliczenieNadplatyKwota.VisibleIndex = 0;
			// 
			// gridColumnRozliczenieNadplatyData
			// 
			this.gridColumnRozliczenieNadplatyData.Caption = "Data";
			this.gridColumnRozliczenieNadplatyData.FieldName = "DataDodania";
			this.gridColumnRozliczenieNadplatyData.Name = "gridColumnRozliczenieNadplatyData";
			this.gridColumnRozliczenieNadplatyData.OptionsColumn.AllowEdit = false;
			this.gridColumnRozliczenieNadplatyData.OptionsColumn.ReadOnly = true;
			this.gridColumnRozliczenieNadplatyData.Visible = true;
			this.gridColumnRozliczenieNadplatyData.VisibleIndex = 1;
			// 
			// gridColumnTypEncji
			// 
			this.gridColumnTypEncji.Caption = "Płatność";
			this.gridColumnTypEncji.FieldName = "TypEncjiPowiazanej";
			this.gridColumnTypEncji.Name = "gridColumnTypEncji";
			this.gridColumnTypEncji.OptionsColumn.AllowEdit = false;
			this.gridColumnTypEncji.OptionsColumn.ReadOnly = true;
			this.gridColumnTypEncji.Visible = true;
			this.gridColumnTypEncji.VisibleIndex = 2;
			// 
			// ZakladkaZleceniaStaleWydatkow
			// 
			this.Name = "ZakladkaZleceniaStaleWydatkow";
			this.Size = new System.Drawing.Size(856, 330);
			((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
			this.panelControlKontener.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nadplatyGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zlecStalWydGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zlecStalWydGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewRozliczenieNadplaty)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraGrid.GridControl zlecStalWydGridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView zlecStalWydGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydNaCo;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydCzymZaplacono;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKwota;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydCzestotliwosc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDzienOkresuRozliczeniowego;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDataDodania;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKoniecZlecenia;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDataZakonczenia;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscPowtorzen;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydAktywne;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscDniDoWykonania;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscWykonan;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydOsoba;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKomentarz;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydMiejsceWydatku;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydWykluczZAnaliz;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydAktualizujOszczednosc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydWaluta;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydGrupaKatWyd;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydSplacanyDlug;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydT1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydT2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydT3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydT4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydT5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydT6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydT7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydT8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydL1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydL2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydL3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydL4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydL5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydL6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydL7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydL8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydTagi;
		private DevExpress.XtraGrid.Views.Grid.GridView nadplatyGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplatyKwota;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplatyDataDodania;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplatyKomentarz;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplataKwotaDoRozliczenia;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewRozliczenieNadplaty;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnRozliczenieNadplatyKwota;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnRozliczenieNadplatyData;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTypEncji;
	}
}
