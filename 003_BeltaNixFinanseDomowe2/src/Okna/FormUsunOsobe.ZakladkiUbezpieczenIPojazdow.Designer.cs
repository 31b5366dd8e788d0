namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunOsobe
    {
        private void InitializeComponentPart7()
        {
            this.gridColumnNieruchomoscSerwisZakonczony.Caption = "Zakończony";
            this.gridColumnNieruchomoscSerwisZakonczony.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnNieruchomoscSerwisZakonczony.FieldName = "RemontZakonczony";
            this.gridColumnNieruchomoscSerwisZakonczony.Name = "gridColumnNieruchomoscSerwisZakonczony";
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNieruchomoscSerwisZakonczony.Visible = true;
            this.gridColumnNieruchomoscSerwisZakonczony.VisibleIndex = 4;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            //
            // gridColumnNieruchomoscSerwisKolejnyData
            //
            this.gridColumnNieruchomoscSerwisKolejnyData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisKolejnyData.Caption = "Kolejny serwis (data)";
            this.gridColumnNieruchomoscSerwisKolejnyData.FieldName = "DataPrzypomnieniaWyswietlana";
            this.gridColumnNieruchomoscSerwisKolejnyData.Name = "gridColumnNieruchomoscSerwisKolejnyData";
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscSerwisKolejnyData.Visible = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.VisibleIndex = 5;
            //
            // gridColumnNieruchomoscSerwisPlanowany
            //
            this.gridColumnNieruchomoscSerwisPlanowany.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisPlanowany.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisPlanowany.Caption = "Planowany";
            this.gridColumnNieruchomoscSerwisPlanowany.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnNieruchomoscSerwisPlanowany.FieldName = "NaprawaPlanowana";
            this.gridColumnNieruchomoscSerwisPlanowany.Name = "gridColumnNieruchomoscSerwisPlanowany";
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // repositoryItemButtonEditZalacznik
            //
            this.repositoryItemButtonEditZalacznik.AutoHeight = false;
            this.repositoryItemButtonEditZalacznik.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEditZalacznik.Name = "repositoryItemButtonEditZalacznik";
            this.repositoryItemButtonEditZalacznik.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // xtraTabPageNieruchomosciUbezpieczenia
            //
            this.xtraTabPageNieruchomosciUbezpieczenia.Controls.Add(this.gridControlNieruchomosciUbezpieczenia);
            this.xtraTabPageNieruchomosciUbezpieczenia.Name = "xtraTabPageNieruchomosciUbezpieczenia";
            this.xtraTabPageNieruchomosciUbezpieczenia.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPageNieruchomosciUbezpieczenia.Text = "Ubezpieczenia";
            //
            // gridControlNieruchomosciUbezpieczenia
            //
            this.gridControlNieruchomosciUbezpieczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNieruchomosciUbezpieczenia.Location = new System.Drawing.Point(0, 0);
            this.gridControlNieruchomosciUbezpieczenia.MainView = this.gridViewNieruchomosciUbezpieczenia;
            this.gridControlNieruchomosciUbezpieczenia.Name = "gridControlNieruchomosciUbezpieczenia";
            this.gridControlNieruchomosciUbezpieczenia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit6});
            this.gridControlNieruchomosciUbezpieczenia.ShowOnlyPredefinedDetails = true;
            this.gridControlNieruchomosciUbezpieczenia.Size = new System.Drawing.Size(372, 178);
            this.gridControlNieruchomosciUbezpieczenia.TabIndex = 3;
            this.gridControlNieruchomosciUbezpieczenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNieruchomosciUbezpieczenia});
            //
            // gridViewNieruchomosciUbezpieczenia
            //
            this.gridViewNieruchomosciUbezpieczenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel,
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy,
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp,
            this.gridColumnNieruchomoscUbezpieczenieDataOd,
            this.gridColumnNieruchomoscUbezpieczenieDataDo,
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca,
            this.gridColumnNieruchomoscUbezpieczenieKwota,
            this.gridColumnNieruchomoscUbezpieczenieKomentarz});
            this.gridViewNieruchomosciUbezpieczenia.GridControl = this.gridControlNieruchomosciUbezpieczenia;
            this.gridViewNieruchomosciUbezpieczenia.Name = "gridViewNieruchomosciUbezpieczenia";
            this.gridViewNieruchomosciUbezpieczenia.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewNieruchomosciUbezpieczenia.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewNieruchomosciUbezpieczenia.OptionsView.RowAutoHeight = true;
            this.gridViewNieruchomosciUbezpieczenia.OptionsView.ShowGroupPanel = false;
            //
            // gridColumnNieruchomoscUbezpieczenieUbezpieczyciel
            //
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Name = "gridColumnNieruchomoscUbezpieczenieUbezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Ubezpieczyciel", "{0}")});
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.VisibleIndex = 0;
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            //
            // gridColumnNieruchomoscUbezpieczenieNrPolisy
            //
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Caption = "Numer polisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Name = "gridColumnNieruchomoscUbezpieczenieNrPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.VisibleIndex = 1;
            //
            // gridColumnNieruchomoscUbezpieczenieZakresUbezp
            //
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Name = "gridColumnNieruchomoscUbezpieczenieZakresUbezp";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.VisibleIndex = 2;
            //
            // gridColumnNieruchomoscUbezpieczenieDataOd
            //
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Caption = "Ważne od";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.FieldName = "DataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Name = "gridColumnNieruchomoscUbezpieczenieDataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.VisibleIndex = 3;
            //
            // gridColumnNieruchomoscUbezpieczenieDataDo
            //
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Caption = "Ważne do";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.FieldName = "DataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Name = "gridColumnNieruchomoscUbezpieczenieDataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.VisibleIndex = 4;
            //
            // gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca
            //
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Name = "gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.VisibleIndex = 5;
            //
            // gridColumnNieruchomoscUbezpieczenieKwota
            //
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieKwota.Caption = "Koszt";
            this.gridColumnNieruchomoscUbezpieczenieKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnNieruchomoscUbezpieczenieKwota.Name = "gridColumnNieruchomoscUbezpieczenieKwota";
            this.gridColumnNieruchomoscUbezpieczenieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnNieruchomoscUbezpieczenieKwota.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.VisibleIndex = 6;
            //
            // gridColumnNieruchomoscUbezpieczenieKomentarz
            //
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Caption = "Komentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.FieldName = "Komentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Name = "gridColumnNieruchomoscUbezpieczenieKomentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.VisibleIndex = 7;
            //
            // xtraTabPagePojazdy
            //
            this.xtraTabPagePojazdy.Controls.Add(this.pojazdyGridControl);
            this.xtraTabPagePojazdy.Name = "xtraTabPagePojazdy";
            this.xtraTabPagePojazdy.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPagePojazdy.Text = "Pojazdy";
            //
            // pojazdyGridControl
            //
            this.pojazdyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pojazdyGridControl.Location = new System.Drawing.Point(0, 0);
            this.pojazdyGridControl.MainView = this.pojazdyGridView;
            this.pojazdyGridControl.Name = "pojazdyGridControl";
            this.pojazdyGridControl.ShowOnlyPredefinedDetails = true;
            this.pojazdyGridControl.Size = new System.Drawing.Size(372, 178);
            this.pojazdyGridControl.TabIndex = 1;
            this.pojazdyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pojazdyGridView});
            //
            // pojazdyGridView
            //
            this.pojazdyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdTyp,
            this.gridColumnPojazdNazwa,
            this.gridColumnPojazdPrzebieg,
            this.gridColumnPojazdTypSilnika});
            this.pojazdyGridView.GridControl = this.pojazdyGridControl;
            this.pojazdyGridView.Name = "pojazdyGridView";
            this.pojazdyGridView.OptionsView.ShowGroupPanel = false;
            //
            // gridColumnPojazdTyp
            //
            this.gridColumnPojazdTyp.Caption = "Typ";
            this.gridColumnPojazdTyp.FieldName = "TypPojazdu";
            this.gridColumnPojazdTyp.Name = "gridColumnPojazdTyp";
            this.gridColumnPojazdTyp.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTyp.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTyp.Visible = true;
            this.gridColumnPojazdTyp.VisibleIndex = 0;
            //
            // gridColumnPojazdNazwa
            //
            this.gridColumnPojazdNazwa.Caption = "Nazwa";
            this.gridColumnPojazdNazwa.FieldName = "Nazwa";
            this.gridColumnPojazdNazwa.Name = "gridColumnPojazdNazwa";
            this.gridColumnPojazdNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdNazwa.Visible = true;
            this.gridColumnPojazdNazwa.VisibleIndex = 1;
            //
            // gridColumnPojazdPrzebieg
            //
            this.gridColumnPojazdPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdPrzebieg.FieldName = "PrzebiegWyliczonyWyswietlany";
            this.gridColumnPojazdPrzebieg.Name = "gridColumnPojazdPrzebieg";
            this.gridColumnPojazdPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzebieg.Visible = true;
            this.gridColumnPojazdPrzebieg.VisibleIndex = 2;
            //
            // gridColumnPojazdTypSilnika
            //
            this.gridColumnPojazdTypSilnika.Caption = "Typ silnika";
            this.gridColumnPojazdTypSilnika.FieldName = "RodzajSilnika";
            this.gridColumnPojazdTypSilnika.Name = "gridColumnPojazdTypSilnika";
            this.gridColumnPojazdTypSilnika.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTypSilnika.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTypSilnika.Visible = true;
            this.gridColumnPojazdTypSilnika.VisibleIndex = 3;
            //
            // xtraTabPagePojazdyTankowania
            //
            this.xtraTabPagePojazdyTankowania.Controls.Add(this.tankowaniaGridControl);
            this.xtraTabPagePojazdyTankowania.Name = "xtraTabPagePojazdyTankowania";
            this.xtraTabPagePojazdyTankowania.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPagePojazdyTankowania.Text = "Tankowania";
            //
            // tankowaniaGridControl
            //
            this.tankowaniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tankowaniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.tankowaniaGridControl.MainView = this.tankowaniaGridView;
            this.tankowaniaGridControl.Name = "tankowaniaGridControl";
            this.tankowaniaGridControl.ShowOnlyPredefinedDetails = true;
            this.tankowaniaGridControl.Size = new System.Drawing.Size(372, 178);
            this.tankowaniaGridControl.TabIndex = 2;
            this.tankowaniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tankowaniaGridView});
            //
            // tankowaniaGridView
            //
            this.tankowaniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdTankowanieIlosc1,
            this.gridColumnPojazdTankowanieIlosc2,
            this.gridColumnPojazdTankowanieIlosc3,
            this.gridColumnPojazdTankowaniePrzebieg,
            this.gridColumnPojazdTankowanieKwota,
            this.gridColumnPojazdTankowanieDataDodania,
            this.gridColumnPojazdTankowanieKomentarz});
            this.tankowaniaGridView.GridControl = this.tankowaniaGridControl;
            this.tankowaniaGridView.Name = "tankowaniaGridView";
            this.tankowaniaGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.tankowaniaGridView.OptionsLayout.LayoutVersion = "1.0";
            this.tankowaniaGridView.OptionsView.ShowGroupPanel = false;
            //
            // gridColumnPojazdTankowanieIlosc1
            //
            this.gridColumnPojazdTankowanieIlosc1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc1.Caption = "Ilość1";
            this.gridColumnPojazdTankowanieIlosc1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc1.FieldName = "Tankowanie1";
            this.gridColumnPojazdTankowanieIlosc1.Name = "gridColumnPojazdTankowanieIlosc1";
            this.gridColumnPojazdTankowanieIlosc1.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc1.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc1.Visible = true;
            this.gridColumnPojazdTankowanieIlosc1.VisibleIndex = 0;
            //
            // gridColumnPojazdTankowanieIlosc2
            //
            this.gridColumnPojazdTankowanieIlosc2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc2.Caption = "Ilość2";
            this.gridColumnPojazdTankowanieIlosc2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc2.FieldName = "Tankowanie2";
            this.gridColumnPojazdTankowanieIlosc2.Name = "gridColumnPojazdTankowanieIlosc2";
            this.gridColumnPojazdTankowanieIlosc2.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc2.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc2.Visible = true;
            this.gridColumnPojazdTankowanieIlosc2.VisibleIndex = 1;
            //
            // gridColumnPojazdTankowanieIlosc3
            //
            this.gridColumnPojazdTankowanieIlosc3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc3.Caption = "Ilość3";
            this.gridColumnPojazdTankowanieIlosc3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc3.FieldName = "Tankowanie3";
            this.gridColumnPojazdTankowanieIlosc3.Name = "gridColumnPojazdTankowanieIlosc3";
            this.gridColumnPojazdTankowanieIlosc3.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc3.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc3.Visible = true;
            this.gridColumnPojazdTankowanieIlosc3.VisibleIndex = 2;
            //
            // gridColumnPojazdTankowaniePrzebieg
            //
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowaniePrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowaniePrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdTankowaniePrzebieg.Name = "gridColumnPojazdTankowaniePrzebieg";
            this.gridColumnPojazdTankowaniePrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowaniePrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowaniePrzebieg.Visible = true;
            this.gridColumnPojazdTankowaniePrzebieg.VisibleIndex = 3;
            //
            // gridColumnPojazdTankowanieKwota
            //
            this.gridColumnPojazdTankowanieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieKwota.Caption = "Kwota";
            this.gridColumnPojazdTankowanieKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdTankowanieKwota.Name = "gridColumnPojazdTankowanieKwota";
            this.gridColumnPojazdTankowanieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdTankowanieKwota.Visible = true;
            this.gridColumnPojazdTankowanieKwota.VisibleIndex = 4;
            //
            // gridColumnPojazdTankowanieDataDodania
            //
            this.gridColumnPojazdTankowanieDataDodania.Caption = "Data dodania";
            this.gridColumnPojazdTankowanieDataDodania.FieldName = "DataDodania";
            this.gridColumnPojazdTankowanieDataDodania.Name = "gridColumnPojazdTankowanieDataDodania";
            this.gridColumnPojazdTankowanieDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPojazdTankowanieDataDodania.Visible = true;
            this.gridColumnPojazdTankowanieDataDodania.VisibleIndex = 5;
            //
            // gridColumnPojazdTankowanieKomentarz
            //
            this.gridColumnPojazdTankowanieKomentarz.Caption = "Komentarz";
            this.gridColumnPojazdTankowanieKomentarz.FieldName = "Komentarz";
            this.gridColumnPojazdTankowanieKomentarz.Name = "gridColumnPojazdTankowanieKomentarz";
            this.gridColumnPojazdTankowanieKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieKomentarz.Visible = true;
            this.gridColumnPojazdTankowanieKomentarz.VisibleIndex = 6;
            //
            // xtraTabPagePojazdySerwisy
            //
            this.xtraTabPagePojazdySerwisy.Controls.Add(this.serwisyGridControl);
            this.xtraTabPagePojazdySerwisy.Name = "xtraTabPagePojazdySerwisy";
            this.xtraTabPagePojazdySerwisy.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPagePojazdySerwisy.Text = "Serwisy/Naprawy";
            //
            // serwisyGridControl
            //
            this.serwisyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serwisyGridControl.Location = new System.Drawing.Point(0, 0);
            this.serwisyGridControl.MainView = this.serwisyGridView;
            this.serwisyGridControl.Name = "serwisyGridControl";
            this.serwisyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit3,
            this.repositoryItemCheckEdit1});
            this.serwisyGridControl.ShowOnlyPredefinedDetails = true;
            this.serwisyGridControl.Size = new System.Drawing.Size(372, 178);
            this.serwisyGridControl.TabIndex = 2;
            this.serwisyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.serwisyGridView});
            //
            // serwisyGridView
            //
            this.serwisyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdSerwisOpisNaprawy,
            this.gridColumnPojazdSerwisMiejsceNaprawy,
            this.gridColumnPojazdSerwisKoszt,
            this.gridColumnPojazdSerwisPrzebieg,
            this.gridColumnPojazdSerwisData,
            this.gridColumnPojazdSerwisZakonczony});
            this.serwisyGridView.GridControl = this.serwisyGridControl;
            this.serwisyGridView.Name = "serwisyGridView";
            this.serwisyGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.serwisyGridView.OptionsLayout.LayoutVersion = "1.0";
            this.serwisyGridView.OptionsView.RowAutoHeight = true;
            this.serwisyGridView.OptionsView.ShowGroupPanel = false;
            //
            // gridColumnPojazdSerwisOpisNaprawy
            //
            this.gridColumnPojazdSerwisOpisNaprawy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisOpisNaprawy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisOpisNaprawy.Caption = "Opis naprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnPojazdSerwisOpisNaprawy.FieldName = "OpisNaprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.Name = "gridColumnPojazdSerwisOpisNaprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisOpisNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisOpisNaprawy.Visible = true;
            this.gridColumnPojazdSerwisOpisNaprawy.VisibleIndex = 0;
            //
            // repositoryItemMemoEdit3
            //
            this.repositoryItemMemoEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            //
            // gridColumnPojazdSerwisMiejsceNaprawy
            //
            this.gridColumnPojazdSerwisMiejsceNaprawy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisMiejsceNaprawy.Caption = "Miejsce naprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnPojazdSerwisMiejsceNaprawy.FieldName = "MiejsceNaprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.Name = "gridColumnPojazdSerwisMiejsceNaprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisMiejsceNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.Visible = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.VisibleIndex = 1;
            //
            // gridColumnPojazdSerwisKoszt
            //
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisKoszt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKoszt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisKoszt.Caption = "Koszt naprawy";
            this.gridColumnPojazdSerwisKoszt.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdSerwisKoszt.Name = "gridColumnPojazdSerwisKoszt";
            this.gridColumnPojazdSerwisKoszt.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisKoszt.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisKoszt.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdSerwisKoszt.Visible = true;
            this.gridColumnPojazdSerwisKoszt.VisibleIndex = 2;
            //
            // gridColumnPojazdSerwisPrzebieg
            //
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdSerwisPrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdSerwisPrzebieg.Name = "gridColumnPojazdSerwisPrzebieg";
            this.gridColumnPojazdSerwisPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisPrzebieg.Visible = true;
            this.gridColumnPojazdSerwisPrzebieg.VisibleIndex = 3;
            //
            // gridColumnPojazdSerwisData
            //
            this.gridColumnPojazdSerwisData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisData.Caption = "Data naprawy";
            this.gridColumnPojazdSerwisData.FieldName = "DataDodania";
            this.gridColumnPojazdSerwisData.Name = "gridColumnPojazdSerwisData";
            this.gridColumnPojazdSerwisData.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisData.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPojazdSerwisData.Visible = true;
            this.gridColumnPojazdSerwisData.VisibleIndex = 4;
            //
            // gridColumnPojazdSerwisZakonczony
            //
            this.gridColumnPojazdSerwisZakonczony.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisZakonczony.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisZakonczony.Caption = "Naprawa zakończona";
            this.gridColumnPojazdSerwisZakonczony.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnPojazdSerwisZakonczony.FieldName = "NaprawaZakonczona";
            this.gridColumnPojazdSerwisZakonczony.Name = "gridColumnPojazdSerwisZakonczony";
            this.gridColumnPojazdSerwisZakonczony.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisZakonczony.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisZakonczony.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPojazdSerwisZakonczony.Visible = true;
            this.gridColumnPojazdSerwisZakonczony.VisibleIndex = 5;
            //
            // repositoryItemCheckEdit1
            //
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            //
            // xtraTabPagePojazdyUbezpieczenia
            //
            this.xtraTabPagePojazdyUbezpieczenia.Controls.Add(this.ubezpieczeniaGridControl);
            this.xtraTabPagePojazdyUbezpieczenia.Name = "xtraTabPagePojazdyUbezpieczenia";
            this.xtraTabPagePojazdyUbezpieczenia.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPagePojazdyUbezpieczenia.Text = "Ubezpieczenia";
            //
            // ubezpieczeniaGridControl
            //
            this.ubezpieczeniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubezpieczeniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.ubezpieczeniaGridControl.MainView = this.ubezpieczeniaGridView;
            this.ubezpieczeniaGridControl.Name = "ubezpieczeniaGridControl";
            this.ubezpieczeniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4});
            this.ubezpieczeniaGridControl.ShowOnlyPredefinedDetails = true;
            this.ubezpieczeniaGridControl.Size = new System.Drawing.Size(372, 178);
            this.ubezpieczeniaGridControl.TabIndex = 2;
            this.ubezpieczeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ubezpieczeniaGridView});
            //
            // ubezpieczeniaGridView
            //
            this.ubezpieczeniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel,
            this.gridColumnPojazdUbezpieczenieNrPolisy,
            this.gridColumnPojazdUbezpieczenieZakresUbezp,
            this.gridColumnPojazdUbezpieczenieDataOd,
            this.gridColumnPojazdUbezpieczenieDataDo,
            this.gridColumnPojazdUbezpieczenieKwota,
            this.gridColumnPojazdUbezpieczeniePrzebieg,
            this.gridColumnPojazdUbezpieczenieKomentarz});
            this.ubezpieczeniaGridView.GridControl = this.ubezpieczeniaGridControl;
            this.ubezpieczeniaGridView.Name = "ubezpieczeniaGridView";
            this.ubezpieczeniaGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.ubezpieczeniaGridView.OptionsLayout.LayoutVersion = "1.0";
            this.ubezpieczeniaGridView.OptionsView.RowAutoHeight = true;
            this.ubezpieczeniaGridView.OptionsView.ShowGroupPanel = false;
            //
            // gridColumnPojazdUbezpieczenieUbezpieczyciel
            //
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Name = "gridColumnPojazdUbezpieczenieUbezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Visible = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.VisibleIndex = 0;
            //
            // repositoryItemMemoEdit4
            //
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            //
            // gridColumnPojazdUbezpieczenieNrPolisy
            //
            this.gridColumnPojazdUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieNrPolisy.Caption = "Numer polisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.Name = "gridColumnPojazdUbezpieczenieNrPolisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.Visible = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.VisibleIndex = 1;
            //
            // gridColumnPojazdUbezpieczenieZakresUbezp
            //
            this.gridColumnPojazdUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Name = "gridColumnPojazdUbezpieczenieZakresUbezp";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Visible = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.VisibleIndex = 2;
            //
            // gridColumnPojazdUbezpieczenieDataOd
            //
            this.gridColumnPojazdUbezpieczenieDataOd.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieDataOd.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieDataOd.Caption = "Ważne od";
            this.gridColumnPojazdUbezpieczenieDataOd.FieldName = "DataOd";
            this.gridColumnPojazdUbezpieczenieDataOd.Name = "gridColumnPojazdUbezpieczenieDataOd";
            this.gridColumnPojazdUbezpieczenieDataOd.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieDataOd.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieDataOd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPojazdUbezpieczenieDataOd.Visible = true;
            this.gridColumnPojazdUbezpieczenieDataOd.VisibleIndex = 3;
            //
            // gridColumnPojazdUbezpieczenieDataDo
            //
            this.gridColumnPojazdUbezpieczenieDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieDataDo.Caption = "Ważne do";
            this.gridColumnPojazdUbezpieczenieDataDo.FieldName = "DataDo";
            this.gridColumnPojazdUbezpieczenieDataDo.Name = "gridColumnPojazdUbezpieczenieDataDo";
            this.gridColumnPojazdUbezpieczenieDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieDataDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPojazdUbezpieczenieDataDo.Visible = true;
            this.gridColumnPojazdUbezpieczenieDataDo.VisibleIndex = 4;
            //
            // gridColumnPojazdUbezpieczenieKwota
            //
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdUbezpieczenieKwota.Caption = "Koszt";
            this.gridColumnPojazdUbezpieczenieKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdUbezpieczenieKwota.Name = "gridColumnPojazdUbezpieczenieKwota";
            this.gridColumnPojazdUbezpieczenieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdUbezpieczenieKwota.Visible = true;
            this.gridColumnPojazdUbezpieczenieKwota.VisibleIndex = 5;
            //
            // gridColumnPojazdUbezpieczeniePrzebieg
            //
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdUbezpieczeniePrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdUbezpieczeniePrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdUbezpieczeniePrzebieg.Name = "gridColumnPojazdUbezpieczeniePrzebieg";
            this.gridColumnPojazdUbezpieczeniePrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczeniePrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczeniePrzebieg.Visible = true;
            this.gridColumnPojazdUbezpieczeniePrzebieg.VisibleIndex = 6;
            //
            // gridColumnPojazdUbezpieczenieKomentarz
            //
            this.gridColumnPojazdUbezpieczenieKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieKomentarz.Caption = "Komentarz";
            this.gridColumnPojazdUbezpieczenieKomentarz.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumnPojazdUbezpieczenieKomentarz.FieldName = "Komentarz";
            this.gridColumnPojazdUbezpieczenieKomentarz.Name = "gridColumnPojazdUbezpieczenieKomentarz";
            this.gridColumnPojazdUbezpieczenieKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieKomentarz.Visible = true;
            this.gridColumnPojazdUbezpieczenieKomentarz.VisibleIndex = 7;
            //
            // xtraTabPagePojazdyPrzeglady
            //
            this.xtraTabPagePojazdyPrzeglady.Controls.Add(this.przegladyGridControl);
            this.xtraTabPagePojazdyPrzeglady.Name = "xtraTabPagePojazdyPrzeglady";
            this.xtraTabPagePojazdyPrzeglady.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPagePojazdyPrzeglady.Text = "Badania techniczne";
            //
            // przegladyGridControl
            //
            this.przegladyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przegladyGridControl.Location = new System.Drawing.Point(0, 0);
            this.przegladyGridControl.MainView = this.przegladyGridView;
            this.przegladyGridControl.Name = "przegladyGridControl";
            this.przegladyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit5});
            this.przegladyGridControl.ShowOnlyPredefinedDetails = true;
            this.przegladyGridControl.Size = new System.Drawing.Size(372, 178);
            this.przegladyGridControl.TabIndex = 2;
            this.przegladyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przegladyGridView});
            //
            // przegladyGridView
            //
            this.przegladyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdPrzegladMiejsce,
            this.gridColumnPojazdPrzegladOpis,
            this.gridColumnPojazdPrzegladDataBadania,
            this.gridColumnPojazdPrzegladDataDo,
            this.gridColumnPojazdPrzegladKwota,
            this.gridColumnPojazdPrzegladPrzebieg,
            this.gridColumnPojazdPrzegladKomentarz});
            this.przegladyGridView.GridControl = this.przegladyGridControl;
            this.przegladyGridView.Name = "przegladyGridView";
            this.przegladyGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.przegladyGridView.OptionsLayout.LayoutVersion = "1.0";
            this.przegladyGridView.OptionsView.RowAutoHeight = true;
            this.przegladyGridView.OptionsView.ShowGroupPanel = false;
            //
            // gridColumnPojazdPrzegladMiejsce
            //
            this.gridColumnPojazdPrzegladMiejsce.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladMiejsce.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladMiejsce.Caption = "Miejsce badania";
            this.gridColumnPojazdPrzegladMiejsce.ColumnEdit = this.repositoryItemMemoEdit5;
            this.gridColumnPojazdPrzegladMiejsce.FieldName = "MiejscePrzegladu";
            this.gridColumnPojazdPrzegladMiejsce.Name = "gridColumnPojazdPrzegladMiejsce";
            this.gridColumnPojazdPrzegladMiejsce.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladMiejsce.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladMiejsce.Visible = true;
            this.gridColumnPojazdPrzegladMiejsce.VisibleIndex = 0;
            //
            // repositoryItemMemoEdit5
            //
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            //
            // gridColumnPojazdPrzegladOpis
            //
            this.gridColumnPojazdPrzegladOpis.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladOpis.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladOpis.Caption = "Opis badania";
            this.gridColumnPojazdPrzegladOpis.ColumnEdit = this.repositoryItemMemoEdit5;
            this.gridColumnPojazdPrzegladOpis.FieldName = "OpisPrzegladu";
            this.gridColumnPojazdPrzegladOpis.Name = "gridColumnPojazdPrzegladOpis";
            this.gridColumnPojazdPrzegladOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladOpis.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladOpis.Visible = true;
            this.gridColumnPojazdPrzegladOpis.VisibleIndex = 1;
            //
            // gridColumnPojazdPrzegladDataBadania
            //
            this.gridColumnPojazdPrzegladDataBadania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladDataBadania.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladDataBadania.Caption = "Data badania";
            this.gridColumnPojazdPrzegladDataBadania.FieldName = "DataDodania";
            this.gridColumnPojazdPrzegladDataBadania.Name = "gridColumnPojazdPrzegladDataBadania";
            this.gridColumnPojazdPrzegladDataBadania.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladDataBadania.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladDataBadania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPojazdPrzegladDataBadania.Visible = true;
            this.gridColumnPojazdPrzegladDataBadania.VisibleIndex = 2;
            //
            // gridColumnPojazdPrzegladDataDo
            //
            this.gridColumnPojazdPrzegladDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladDataDo.Caption = "Ważne do";
            this.gridColumnPojazdPrzegladDataDo.FieldName = "DataDo";
            this.gridColumnPojazdPrzegladDataDo.Name = "gridColumnPojazdPrzegladDataDo";
            this.gridColumnPojazdPrzegladDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladDataDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPojazdPrzegladDataDo.Visible = true;
            this.gridColumnPojazdPrzegladDataDo.VisibleIndex = 3;
            //
            // gridColumnPojazdPrzegladKwota
            //
            this.gridColumnPojazdPrzegladKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdPrzegladKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdPrzegladKwota.Caption = "Koszt";
            this.gridColumnPojazdPrzegladKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdPrzegladKwota.Name = "gridColumnPojazdPrzegladKwota";
            this.gridColumnPojazdPrzegladKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdPrzegladKwota.Visible = true;
            this.gridColumnPojazdPrzegladKwota.VisibleIndex = 4;
            //
            // gridColumnPojazdPrzegladPrzebieg
            //
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceCell.Options.UseTextOptions = true;
        }
    }
}
