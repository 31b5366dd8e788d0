#region 

namespace BeltaNix.FinanseDomowe2.Okna
{
	partial class FormUsunGrupeOsob
	{
		

		private void InitializeComponentPart3()
		{
			DevExpress.Sparkline.LineSparklineView lineSparklineView1 = new DevExpress.Sparkline.LineSparklineView();
			DevExpress.Sparkline.LineSparklineView lineSparklineView2 = new DevExpress.Sparkline.LineSparklineView();

			gridColumnPrzychKoment.Visible = true;
			gridColumnPrzychKoment.VisibleIndex = 5;
			// 
			// gridColumnPrzychZalacznik
			// 
			this.gridColumnPrzychZalacznik.Caption = "Załącznik";
			this.gridColumnPrzychZalacznik.FieldName = "Zalacznik";
			this.gridColumnPrzychZalacznik.Name = "gridColumnPrzychZalacznik";
			this.gridColumnPrzychZalacznik.OptionsColumn.AllowEdit = false;
			this.gridColumnPrzychZalacznik.OptionsColumn.ReadOnly = true;
			this.gridColumnPrzychZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnPrzychZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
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
			// oszczednosciXtraTabPage
			// 
			this.oszczednosciXtraTabPage.Controls.Add(this.oszczednosciGridControl);
			this.oszczednosciXtraTabPage.Name = "oszczednosciXtraTabPage";
			this.oszczednosciXtraTabPage.Size = new System.Drawing.Size(663, 216);
			this.oszczednosciXtraTabPage.Text = "Oszczędności";
			// 
			// oszczednosciGridControl
			// 
			this.oszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.oszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.oszczednosciGridControl.Location = new System.Drawing.Point(0, 0);
			this.oszczednosciGridControl.MainView = this.oszczednosciGridView;
			this.oszczednosciGridControl.Name = "oszczednosciGridControl";
			this.oszczednosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSparklineEditStanOszczednosci,
            this.chkOszczDomyslnaRepositoryItemCheckEdit,
            this.pustyEdytorRepositoryItemTextEdit});
			this.oszczednosciGridControl.ShowOnlyPredefinedDetails = true;
			this.oszczednosciGridControl.Size = new System.Drawing.Size(663, 216);
			this.oszczednosciGridControl.TabIndex = 3;
			this.oszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.oszczednosciGridView});
			// 
			// oszczednosciGridView
			// 
			this.oszczednosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOszczNazwa,
            this.gridColumnOszczKwotaAktualna,
            this.gridColumnOszczKwotaPoczatkowa,
            this.gridColumnOszczWaluta,
            this.gridColumnOszczStanNaDzien,
            this.gridColumnOszczKomentarz,
            this.gridColumnOszczMozliwoscZaplaty,
            this.gridColumnOszczMozlZaplZablDo,
            this.gridColumnOszczWykluczZAnaliz});
			this.oszczednosciGridView.GridControl = this.oszczednosciGridControl;
			this.oszczednosciGridView.Name = "oszczednosciGridView";
			this.oszczednosciGridView.OptionsView.ColumnAutoWidth = false;
			this.oszczednosciGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.oszczednosciGridView.OptionsView.EnableAppearanceOddRow = true;
			this.oszczednosciGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.oszczednosciGridView.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnOszczNazwa
			// 
			this.gridColumnOszczNazwa.Caption = "Nazwa";
			this.gridColumnOszczNazwa.FieldName = "Nazwa";
			this.gridColumnOszczNazwa.Name = "gridColumnOszczNazwa";
			this.gridColumnOszczNazwa.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczNazwa.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOszczNazwa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
			this.gridColumnOszczNazwa.Visible = true;
			this.gridColumnOszczNazwa.VisibleIndex = 0;
			// 
			// gridColumnOszczKwotaAktualna
			// 
			this.gridColumnOszczKwotaAktualna.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOszczKwotaAktualna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOszczKwotaAktualna.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnOszczKwotaAktualna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOszczKwotaAktualna.Caption = "Kwota aktualna";
			this.gridColumnOszczKwotaAktualna.FieldName = "KwotaAktualnaWyswietlana";
			this.gridColumnOszczKwotaAktualna.Name = "gridColumnOszczKwotaAktualna";
			this.gridColumnOszczKwotaAktualna.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczKwotaAktualna.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczKwotaAktualna.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOszczKwotaAktualna.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnOszczKwotaAktualna.Visible = true;
			this.gridColumnOszczKwotaAktualna.VisibleIndex = 1;
			// 
			// gridColumnOszczKwotaPoczatkowa
			// 
			this.gridColumnOszczKwotaPoczatkowa.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOszczKwotaPoczatkowa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOszczKwotaPoczatkowa.Caption = "Kwota początkowa";
			this.gridColumnOszczKwotaPoczatkowa.FieldName = "KwotaPoczatkowaWyswietlana";
			this.gridColumnOszczKwotaPoczatkowa.Name = "gridColumnOszczKwotaPoczatkowa";
			this.gridColumnOszczKwotaPoczatkowa.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczKwotaPoczatkowa.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczKwotaPoczatkowa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOszczKwotaPoczatkowa.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// gridColumnOszczWaluta
			// 
			this.gridColumnOszczWaluta.Caption = "Waluta";
			this.gridColumnOszczWaluta.FieldName = "WalutaSkrot";
			this.gridColumnOszczWaluta.Name = "gridColumnOszczWaluta";
			this.gridColumnOszczWaluta.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczWaluta.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnOszczStanNaDzien
			// 
			this.gridColumnOszczStanNaDzien.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOszczStanNaDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOszczStanNaDzien.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnOszczStanNaDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOszczStanNaDzien.Caption = "Data dodania";
			this.gridColumnOszczStanNaDzien.FieldName = "DataDodania";
			this.gridColumnOszczStanNaDzien.MaxWidth = 150;
			this.gridColumnOszczStanNaDzien.MinWidth = 80;
			this.gridColumnOszczStanNaDzien.Name = "gridColumnOszczStanNaDzien";
			this.gridColumnOszczStanNaDzien.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczStanNaDzien.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczStanNaDzien.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumnOszczStanNaDzien.Visible = true;
			this.gridColumnOszczStanNaDzien.VisibleIndex = 2;
			this.gridColumnOszczStanNaDzien.Width = 80;
			// 
			// gridColumnOszczKomentarz
			// 
			this.gridColumnOszczKomentarz.Caption = "Komentarz";
			this.gridColumnOszczKomentarz.FieldName = "Komentarz";
			this.gridColumnOszczKomentarz.Name = "gridColumnOszczKomentarz";
			this.gridColumnOszczKomentarz.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczKomentarz.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOszczKomentarz.Visible = true;
			this.gridColumnOszczKomentarz.VisibleIndex = 3;
			// 
			// gridColumnOszczMozliwoscZaplaty
			// 
			this.gridColumnOszczMozliwoscZaplaty.Caption = "Możliwość zapłaty";
			this.gridColumnOszczMozliwoscZaplaty.FieldName = "MozliwoscZaplaty";
			this.gridColumnOszczMozliwoscZaplaty.Name = "gridColumnOszczMozliwoscZaplaty";
			this.gridColumnOszczMozliwoscZaplaty.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczMozliwoscZaplaty.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczMozliwoscZaplaty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnOszczMozlZaplZablDo
			// 
			this.gridColumnOszczMozlZaplZablDo.Caption = "Możliwość zapłaty zablokowana do";
			this.gridColumnOszczMozlZaplZablDo.FieldName = "MozliwoscZaplatyZablokowanaDo";
			this.gridColumnOszczMozlZaplZablDo.Name = "gridColumnOszczMozlZaplZablDo";
			this.gridColumnOszczMozlZaplZablDo.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczMozlZaplZablDo.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczMozlZaplZablDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			// 
			// gridColumnOszczWykluczZAnaliz
			// 
			this.gridColumnOszczWykluczZAnaliz.Caption = "Wyklucz z analiz";
			this.gridColumnOszczWykluczZAnaliz.FieldName = "WykluczZAnaliz";
			this.gridColumnOszczWykluczZAnaliz.Name = "gridColumnOszczWykluczZAnaliz";
			this.gridColumnOszczWykluczZAnaliz.OptionsColumn.AllowEdit = false;
			this.gridColumnOszczWykluczZAnaliz.OptionsColumn.ReadOnly = true;
			this.gridColumnOszczWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// repositoryItemSparklineEditStanOszczednosci
			// 
			this.repositoryItemSparklineEditStanOszczednosci.Name = "repositoryItemSparklineEditStanOszczednosci";
			lineSparklineView1.HighlightEndPoint = true;
			lineSparklineView1.HighlightMaxPoint = true;
			lineSparklineView1.HighlightMinPoint = true;
			lineSparklineView1.HighlightStartPoint = true;
			this.repositoryItemSparklineEditStanOszczednosci.View = lineSparklineView1;
			// 
			// chkOszczDomyslnaRepositoryItemCheckEdit
			// 
			this.chkOszczDomyslnaRepositoryItemCheckEdit.AutoHeight = false;
			this.chkOszczDomyslnaRepositoryItemCheckEdit.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((((((DevExpress.XtraEditors.Controls.CheckStyles.UserDefined | DevExpress.XtraEditors.Controls.CheckStyles.Style3D) 
            | DevExpress.XtraEditors.Controls.CheckStyles.UserDefined1) 
            | DevExpress.XtraEditors.Controls.CheckStyles.UserDefined2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Default) 
            | DevExpress.XtraEditors.Controls.CheckStyles.StyleFlat) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Standard) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Glyph)));
			this.chkOszczDomyslnaRepositoryItemCheckEdit.Name = "chkOszczDomyslnaRepositoryItemCheckEdit";
			// 
			// pustyEdytorRepositoryItemTextEdit
			// 
			this.pustyEdytorRepositoryItemTextEdit.AutoHeight = false;
			this.pustyEdytorRepositoryItemTextEdit.Name = "pustyEdytorRepositoryItemTextEdit";
			this.pustyEdytorRepositoryItemTextEdit.ReadOnly = true;
			// 
			// przelewyXtraTabPage
			// 
			this.przelewyXtraTabPage.Controls.Add(this.historiaPrzelewowOszczednosciGridControl);
			this.przelewyXtraTabPage.Name = "przelewyXtraTabPage";
			this.przelewyXtraTabPage.Size = new System.Drawing.Size(372, 178);
			this.przelewyXtraTabPage.Text = "Przelewy";
			// 
			// historiaPrzelewowOszczednosciGridControl
			// 
			this.historiaPrzelewowOszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.historiaPrzelewowOszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.historiaPrzelewowOszczednosciGridControl.Location = new System.Drawing.Point(0, 0);
			this.historiaPrzelewowOszczednosciGridControl.MainView = this.historiaPrzelewowOszczednosciGridView;
			this.historiaPrzelewowOszczednosciGridControl.Name = "historiaPrzelewowOszczednosciGridControl";
			this.historiaPrzelewowOszczednosciGridControl.ShowOnlyPredefinedDetails = true;
			this.historiaPrzelewowOszczednosciGridControl.Size = new System.Drawing.Size(372, 178);
			this.historiaPrzelewowOszczednosciGridControl.TabIndex = 1;
			this.historiaPrzelewowOszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaPrzelewowOszczednosciGridView});
			// 
			// historiaPrzelewowOszczednosciGridView
			// 
			this.historiaPrzelewowOszczednosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.osobaHistPrzelewowGridColumn,
            this.oszczZhistPrzelewowGridColumn,
            this.oszczNaHistPrzelewowGridColumn,
            this.kwotaHistPrzelewowGridColumn,
            this.mnoznikHistPrzelewowGridColumn,
            this.dataPrzelewuHistPrzelewowGridColumn,
            this.komentarzHistPrzelewowGridColumn,
            this.walutaZHistPrzelewowGridColumn,
            this.walutaNaHistPrzelewowGridColumn});
			this.historiaPrzelewowOszczednosciGridView.GridControl = this.historiaPrzelewowOszczednosciGridControl;
			this.historiaPrzelewowOszczednosciGridView.Name = "historiaPrzelewowOszczednosciGridView";
			this.historiaPrzelewowOszczednosciGridView.OptionsBehavior.Editable = false;
			this.historiaPrzelewowOszczednosciGridView.OptionsView.ColumnAutoWidth = false;
			this.historiaPrzelewowOszczednosciGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.historiaPrzelewowOszczednosciGridView.OptionsView.EnableAppearanceOddRow = true;
			this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowGroupPanel = false;
			this.historiaPrzelewowOszczednosciGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPrzelewuHistPrzelewowGridColumn, DevExpress.Data.ColumnSortOrder.Descending)});
			this.historiaPrzelewowOszczednosciGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.historiaPrzelewowOszczednosciGridView_RowCellStyle);
			this.historiaPrzelewowOszczednosciGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomColumnSort);
			// 
			// osobaHistPrzelewowGridColumn
			// 
			this.osobaHistPrzelewowGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.osobaHistPrzelewowGridColumn.AppearanceCell.Options.UseFont = true;
			this.osobaHistPrzelewowGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.osobaHistPrzelewowGridColumn.AppearanceHeader.Options.UseFont = true;
			this.osobaHistPrzelewowGridColumn.Caption = "Kto";
			this.osobaHistPrzelewowGridColumn.FieldName = "OsobaNazwaWyswietlana";
			this.osobaHistPrzelewowGridColumn.Name = "osobaHistPrzelewowGridColumn";
			this.osobaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
			this.osobaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
			this.osobaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.osobaHistPrzelewowGridColumn.Visible = true;
			this.osobaHistPrzelewowGridColumn.VisibleIndex = 0;
			// 
			// oszczZhistPrzelewowGridColumn
			// 
			this.oszczZhistPrzelewowGridColumn.Caption = "Przelew z";
			this.oszczZhistPrzelewowGridColumn.FieldName = "NazwaOszczednosciZ";
			this.oszczZhistPrzelewowGridColumn.Name = "oszczZhistPrzelewowGridColumn";
			this.oszczZhistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
			this.oszczZhistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
			this.oszczZhistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.oszczZhistPrzelewowGridColumn.Visible = true;
			this.oszczZhistPrzelewowGridColumn.VisibleIndex = 1;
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
			this.oszczNaHistPrzelewowGridColumn.VisibleIndex = 2;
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
			this.kwotaHistPrzelewowGridColumn.Visible = true;
			this.kwotaHistPrzelewowGridColumn.VisibleIndex = 3;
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
			this.mnoznikHistPrzelewowGridColumn.VisibleIndex = 4;
			// 
			// dataPrzelewuHistPrzelewowGridColumn
			// 
			this.dataPrzelewuHistPrzelewowGridColumn.Caption = "Data przelewu";
			this.dataPrzelewuHistPrzelewowGridColumn.FieldName = "DataPrzelewu";
			this.dataPrzelewuHistPrzelewowGridColumn.Name = "dataPrzelewuHistPrzelewowGridColumn";
			this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
			this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
			this.dataPrzelewuHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.dataPrzelewuHistPrzelewowGridColumn.Visible = true;
			this.dataPrzelewuHistPrzelewowGridColumn.VisibleIndex = 5;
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
			this.walutaZHistPrzelewowGridColumn.Caption = "Waluta oszczędności źródłowej";
			this.walutaZHistPrzelewowGridColumn.FieldName = "WalutaZSkrot";
			this.walutaZHistPrzelewowGridColumn.Name = "walutaZHistPrzelewowGridColumn";
			this.walutaZHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
			this.walutaZHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
			this.walutaZHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// walutaNaHistPrzelewowGridColumn
			// 
			this.walutaNaHistPrzelewowGridColumn.Caption = "Waluta oszczędności docelowej";
			this.walutaNaHistPrzelewowGridColumn.FieldName = "WalutaNaSkrot";
			this.walutaNaHistPrzelewowGridColumn.Name = "walutaNaHistPrzelewowGridColumn";
			this.walutaNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
			this.walutaNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
			this.walutaNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// dlugitraXtraTabPage
			// 
			this.dlugitraXtraTabPage.Controls.Add(this.dlugiGridControl);
			this.dlugitraXtraTabPage.Name = "dlugitraXtraTabPage";
			this.dlugitraXtraTabPage.Size = new System.Drawing.Size(663, 216);
			this.dlugitraXtraTabPage.Text = "Długi";
			// 
			// dlugiGridControl
			// 
			this.dlugiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.dlugiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dlugiGridControl.Location = new System.Drawing.Point(0, 0);
			this.dlugiGridControl.MainView = this.dlugiGridView;
			this.dlugiGridControl.Name = "dlugiGridControl";
			this.dlugiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSparklineEditStanDlugu});
			this.dlugiGridControl.ShowOnlyPredefinedDetails = true;
			this.dlugiGridControl.Size = new System.Drawing.Size(663, 216);
			this.dlugiGridControl.TabIndex = 18;
			this.dlugiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dlugiGridView});
			// 
			// dlugiGridView
			// 
			this.dlugiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDlugNazwa,
            this.gridColumnDlugKwotaAktualna,
            this.gridColumnDlugKwotaCalegoDlugu,
            this.gridColumnDlugWaluta,
            this.gridColumnDlugStanNaDzien,
            this.gridColumnDlugKomentarz,
            this.gridColumnDlugMozliwoscZaplaty,
            this.gridColumnDlugWykluczZAnaliz});
			this.dlugiGridView.GridControl = this.dlugiGridControl;
			this.dlugiGridView.Name = "dlugiGridView";
			this.dlugiGridView.OptionsView.ColumnAutoWidth = false;
			this.dlugiGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.dlugiGridView.OptionsView.EnableAppearanceOddRow = true;
			this.dlugiGridView.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnDlugNazwa
			// 
			this.gridColumnDlugNazwa.Caption = "Nazwa";
			this.gridColumnDlugNazwa.FieldName = "Nazwa";
			this.gridColumnDlugNazwa.Name = "gridColumnDlugNazwa";
			this.gridColumnDlugNazwa.OptionsColumn.AllowEdit = false;
			this.gridColumnDlugNazwa.OptionsColumn.ReadOnly = true;
			this.gridColumnDlugNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnDlugNazwa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
			this.gridColumnDlugNazwa.Visible = true;
			this.gridColumnDlugNazwa.VisibleIndex = 0;
			// 
			// gridColumnDlugKwotaAktualna
			// 
			this.gridColumnDlugKwotaAktualna.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnDlugKwotaAktualna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnDlugKwotaAktualna.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnDlugKwotaAktualna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnDlugKwotaAktualna.Caption = "Kwota do zwrotu";
			this.gridColumnDlugKwotaAktualna.FieldName = "KwotaAktualnaWyswietlana";
			this.gridColumnDlugKwotaAktualna.Name = "gridColumnDlugKwotaAktualna";
			this.gridColumnDlugKwotaAktualna.OptionsColumn.AllowEdit = false;
			this.gridColumnDlugKwotaAktualna.OptionsColumn.ReadOnly = true;
			this.gridColumnDlugKwotaAktualna.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnDlugKwotaAktualna.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnDlugKwotaAktualna.Visible = true;
			this.gridColumnDlugKwotaAktualna.VisibleIndex = 1;
			// 
			// gridColumnDlugKwotaCalegoDlugu
			// 
			this.gridColumnDlugKwotaCalegoDlugu.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnDlugKwotaCalegoDlugu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnDlugKwotaCalegoDlugu.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnDlugKwotaCalegoDlugu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnDlugKwotaCalegoDlugu.Caption = "Kwota";
			this.gridColumnDlugKwotaCalegoDlugu.FieldName = "KwotaCalegoDluguWyswietlana";
			this.gridColumnDlugKwotaCalegoDlugu.Name = "gridColumnDlugKwotaCalegoDlugu";
			this.gridColumnDlugKwotaCalegoDlugu.OptionsColumn.AllowEdit = false;
			this.gridColumnDlugKwotaCalegoDlugu.OptionsColumn.ReadOnly = true;
			this.gridColumnDlugKwotaCalegoDlugu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnDlugKwotaCalegoDlugu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// gridColumnDlugWaluta
			// 
			this.gridColumnDlugWaluta.Caption = "Waluta";
			this.gridColumnDlugWaluta.FieldName = "WalutaSkrot";
			this.gridColumnDlugWaluta.Name = "gridColumnDlugWaluta";
			this.gridColumnDlugWaluta.OptionsColumn.AllowEdit = false;
			this.gridColumnDlugWaluta.OptionsColumn.ReadOnly = true;
			this.gridColumnDlugWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnDlugStanNaDzien
			// 
			this.gridColumnDlugStanNaDzien.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnDlugStanNaDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnDlugStanNaDzien.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnDlugStanNaDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnDlugStanNaDzien.Caption = "Data dodania";
			this.gridColumnDlugStanNaDzien.FieldName = "DataDodania";
			this.gridColumnDlugStanNaDzien.Name = "gridColumnDlugStanNaDzien";
			this.gridColumnDlugStanNaDzien.OptionsColumn.AllowEdit = false;
			this.gridColumnDlugStanNaDzien.OptionsColumn.ReadOnly = true;
			this.gridColumnDlugStanNaDzien.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumnDlugStanNaDzien.Visible = true;
			this.gridColumnDlugStanNaDzien.VisibleIndex = 2;
			// 
			// gridColumnDlugKomentarz
			// 
			this.gridColumnDlugKomentarz.Caption = "Komentarz";
			this.gridColumnDlugKomentarz.FieldName = "Komentarz";
			this.gridColumnDlugKomentarz.Name = "gridColumnDlugKomentarz";
			this.gridColumnDlugKomentarz.OptionsColumn.AllowEdit = false;
			this.gridColumnDlugKomentarz.OptionsColumn.ReadOnly = true;
			this.gridColumnDlugKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnDlugKomentarz.Visible = true;
			this.gridColumnDlugKomentarz.VisibleIndex = 3;
			// 
			// gridColumnDlugMozliwoscZaplaty
			// 
			this.gridColumnDlugMozliwoscZaplaty.Caption = "Możliwość zapłaty";
			this.gridColumnDlugMozliwoscZaplaty.FieldName = "MozliwoscZaplaty";
			this.gridColumnDlugMozliwoscZaplaty.Name = "gridColumnDlugMozliwoscZaplaty";
			this.gridColumnDlugMozliwoscZaplaty.OptionsColumn.AllowEdit = false;
			this.gridColumnDlugMozliwoscZaplaty.OptionsColumn.ReadOnly = true;
			this.gridColumnDlugMozliwoscZaplaty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnDlugWykluczZAnaliz
			// 
			this.gridColumnDlugWykluczZAnaliz.Caption = "Wyklucz z analiz";
			this.gridColumnDlugWykluczZAnaliz.FieldName = "WykluczZAnaliz";
			this.gridColumnDlugWykluczZAnaliz.Name = "gridColumnDlugWykluczZAnaliz";
			this.gridColumnDlugWykluczZAnaliz.OptionsColumn.AllowEdit = false;
			this.gridColumnDlugWykluczZAnaliz.OptionsColumn.ReadOnly = true;
			this.gridColumnDlugWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// repositoryItemSparklineEditStanDlugu
			// 
			this.repositoryItemSparklineEditStanDlugu.Name = "repositoryItemSparklineEditStanDlugu";
			lineSparklineView2.HighlightEndPoint = true;
			lineSparklineView2.HighlightMaxPoint = true;
			lineSparklineView2.HighlightMinPoint = true;
			lineSparklineView2.HighlightStartPoint = true;
			this.repositoryItemSparklineEditStanDlugu.View = lineSparklineView2;
			// 
			// kategorieWydatkowXtraTabPage
			// 
			this.kategorieWydatkowXtraTabPage.Controls.Add(this.kategorieWydatkowTreeList);
			this.kategorieWydatkowXtraTabPage.Name = "kategorieWydatkowXtraTabPage";
			this.kategorieWydatkowXtraTabPage.Size = new System.Drawing.Size(372, 178);
			this.kategorieWydatkowXtraTabPage.Text = "Kategorie wydatków";
			// 
			// kategorieWydatkowTreeList
			// 
			this.kategorieWydatkowTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.katWydNazwaKatTreeListColumn});
			this.kategorieWydatkowTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kategorieWydatkowTreeList.Location = new System.Drawing.Point(0, 0);
			this.kategorieWydatkowTreeList.Name = "kategorieWydatkowTreeList";
			this.kategorieWydatkowTreeList.OptionsMenu.ShowAutoFilterRowItem = false;
			this.kategorieWydatkowTreeList.OptionsView.EnableAppearanceEvenRow = true;
			this.kategorieWydatkowTreeList.OptionsView.EnableAppearanceOddRow = true;
			this.kategorieWydatkowTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2});
			this.kategorieWydatkowTreeList.Size = new System.Drawing.Size(372, 178);
			this.kategorieWydatkowTreeList.TabIndex = 1;
			// 
			// katWydNazwaKatTreeListColumn
			// 
			this.katWydNazwaKatTreeListColumn.Caption = "Nazwa kategorii/podkategorii";
			this.katWydNazwaKatTreeListColumn.FieldName = "Nazwa";
			this.katWydNazwaKatTreeListColumn.MinWidth = 32;
			this.katWydNazwaKatTreeListColumn.Name = "katWydNazwaKatTreeListColumn";
			this.katWydNazwaKatTreeListColumn.OptionsColumn.AllowEdit = false;
			this.katWydNazwaKatTreeListColumn.OptionsColumn.AllowMove = false;
			this.katWydNazwaKatTreeListColumn.OptionsColumn.ReadOnly = true;
			this.katWydNazwaKatTreeListColumn.Visible = true;
			this.katWydNazwaKatTreeListColumn.VisibleIndex = 0;
			this.katWydNazwaKatTreeListColumn.Width = 210;
			// 
			// repositoryItemImageComboBox2
			// 
			this.repositoryItemImageComboBox2.Appearance.Options.UseTextOptions = true;
			this.repositoryItemImageComboBox2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.repositoryItemImageComboBox2.AutoHeight = false;
			this.repositoryItemImageComboBox2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "true", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "false", -1)});
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			this.repositoryItemImageComboBox2.ReadOnly = true;
			this.repositoryItemImageComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			// 
			// kategoriePrzychodowXtraTabPage
			// 
			this.kategoriePrzychodowXtraTabPage.Controls.Add(this.kategoriePrzychodowTreeList);
			this.kategoriePrzychodowXtraTabPage.Name = "kategoriePrzychodowXtraTabPage";
			this.kategoriePrzychodowXtraTabPage.Size = new System.Drawing.Size(372, 178);
			this.kategoriePrzychodowXtraTabPage.Text = "Kategorie przychodów";
			// 
			// kategoriePrzychodowTreeList
			// 
			this.kategoriePrzychodowTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.katPrzychNazwaKatTreeListColumn});
			this.kategoriePrzychodowTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kategoriePrzychodowTreeList.Location = new System.Drawing.Point(0, 0);
			this.kategoriePrzychodowTreeList.Name = "kategoriePrzychodowTreeList";
			this.kategoriePrzychodowTreeList.OptionsMenu.ShowAutoFilterRowItem = false;
			this.kategoriePrzychodowTreeList.OptionsView.EnableAppearanceEvenRow = true;
			this.kategoriePrzychodowTreeList.OptionsView.EnableAppearanceOddRow = true;
			this.kategoriePrzychodowTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox});
			this.kategoriePrzychodowTreeList.Size = new System.Drawing.Size(372, 178);
			this.kategoriePrzychodowTreeList.TabIndex = 1;
			// 
			// katPrzychNazwaKatTreeListColumn
			// 
			this.katPrzychNazwaKatTreeListColumn.Caption = "Nazwa kategorii/podkategorii";
			this.katPrzychNazwaKatTreeListColumn.FieldName = "Nazwa";
			this.katPrzychNazwaKatTreeListColumn.MinWidth = 32;
			this.katPrzychNazwaKatTreeListColumn.Name = "katPrzychNazwaKatTreeListColumn";
			this.katPrzychNazwaKatTreeListColumn.OptionsColumn.AllowEdit = false;
			this.katPrzychNazwaKatTreeListColumn.OptionsColumn.AllowMove = false;
			this.katPrzychNazwaKatTreeListColumn.OptionsColumn.ReadOnly = true;
			this.katPrzychNazwaKatTreeListColumn.Visible = true;
			this.katPrzychNazwaKatTreeListColumn.VisibleIndex = 0;
			this.katPrzychNazwaKatTreeListColumn.Width = 210;
			// 
			// ograniczeniaJestOgraniczenieRepositoryItemImageComboBox
			// 
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.Appearance.Options.UseTextOptions = true;
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.AutoHeight = false;
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "true", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "false", -1)});
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.Name = "ograniczeniaJestOgraniczenieRepositoryItemImageComboBox";
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.ReadOnly = true;
			this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			// 
			// planowaneWydatkiXtraTabPage
			// 
			this.planowaneWydatkiXtraTabPage.Controls.Add(this.planowaneWydatkiGridControl);
			this.planowaneWydatkiXtraTabPage.Name = "planowaneWydatkiXtraTabPage";
			this.planowaneWydatkiXtraTabPage.Size = new System.Drawing.Size(372, 178);
			this.planowaneWydatkiXtraTabPage.Text = "Planowane wydatki";
			// 
			// planowaneWydatkiGridControl
			// 
			this.planowaneWydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.planowaneWydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.planowaneWydatkiGridControl.Location = new System.Drawing.Point(0, 0);
			this.planowaneWydatkiGridControl.MainView = this.planowaneWydatkiGridView;
			this.planowaneWydatkiGridControl.Name = "planowaneWydatkiGridControl";
			this.planowaneWydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
			this.planowaneWydatkiGridControl.ShowOnlyPredefinedDetails = true;
			this.planowaneWydatkiGridControl.Size = new System.Drawing.Size(372, 178);
			this.planowaneWydatkiGridControl.TabIndex = 2;
			this.planowaneWydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowaneWydatkiGridView});
			// 
			// planowaneWydatkiGridView
			// 
			this.planowaneWydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
			this.planowaneWydatkiGridView.GridControl = this.planowaneWydatkiGridControl;
			this.planowaneWydatkiGridView.Name = "planowaneWydatkiGridView";
			this.planowaneWydatkiGridView.OptionsView.ColumnAutoWidth = false;
			this.planowaneWydatkiGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.planowaneWydatkiGridView.OptionsView.EnableAppearanceOddRow = true;
			this.planowaneWydatkiGridView.OptionsView.ShowGroupPanel = false;
			this.planowaneWydatkiGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn6, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.planowaneWydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.planowanePlatnosciGridView_CustomColumnSort);
			// 
			// gridColumn1
			// 
			this.gridColumn1.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.gridColumn1.AppearanceCell.Options.UseFont = true;
			this.gridColumn1.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.gridColumn1.AppearanceHeader.Options.UseFont = true;
			this.gridColumn1.Caption = "Kto";
			this.gridColumn1.FieldName = "OsobaNazwaWyswietlana";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Nazwa";
			this.gridColumn2.FieldName = "Nazwa";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Kategoria";
			this.gridColumn3.FieldName = "NazwaKategorii";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Kwota";
			this.gridColumn4.FieldName = "KwotaWyswietlana";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Oszczędność";
			this.gridColumn5.FieldName = "NazwaOszczednosci";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Planowana data wykonania";
			this.gridColumn6.FieldName = "PlanowanaDataWykonania";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.OptionsColumn.ReadOnly = true;
			this.gridColumn6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 5;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Komentarz";
			this.gridColumn7.FieldName = "Komentarz";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.OptionsColumn.ReadOnly = true;
			this.gridColumn7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Waluta";
			this.gridColumn8.FieldName = "WalutaSkrot";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.AllowEdit = false;
			this.gridColumn8.OptionsColumn.ReadOnly = true;
			this.gridColumn8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Kategoria nadrzędna";
			this.gridColumn9.FieldName = "NazwaGrupyKategorii";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowEdit = false;
			this.gridColumn9.OptionsColumn.ReadOnly = true;
			this.gridColumn9.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Wykonany";
			this.gridColumn10.FieldName = "Wykonany";
			this.gridColumn10.MaxWidth = 30;
			this.gridColumn10.MinWidth = 30;
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.AllowEdit = false;
			this.gridColumn10.OptionsColumn.ReadOnly = true;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 7;
			this.gridColumn10.Width = 30;
		}

		#endregion
	}
}
