namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunOszczednosc
    {   
        #region gridColumnHZSdataWykonania
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunOszczednosc));

            //
            // gridColumnHZSdataWykonania
            //
            this.gridColumnHZSdataWykonania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHZSdataWykonania.Caption = "Data wykonania";
            this.gridColumnHZSdataWykonania.FieldName = "DataWykonaniaZlecenia";
            this.gridColumnHZSdataWykonania.Name = "gridColumnHZSdataWykonania";
            this.gridColumnHZSdataWykonania.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSdataWykonania.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSdataWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnHZSdataWykonania.Visible = true;
            this.gridColumnHZSdataWykonania.VisibleIndex = 5;
            // 
            // gridColumnHZSosoba
            // 
            this.gridColumnHZSosoba.Caption = "Osoba";
            this.gridColumnHZSosoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnHZSosoba.Name = "gridColumnHZSosoba";
            this.gridColumnHZSosoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSosoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSosoba.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSosoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSosoba.Visible = true;
            this.gridColumnHZSosoba.VisibleIndex = 6;
            // 
            // gridColumnHZSkomentarz
            // 
            this.gridColumnHZSkomentarz.Caption = "Komentarz";
            this.gridColumnHZSkomentarz.FieldName = "Komentarz";
            this.gridColumnHZSkomentarz.Name = "gridColumnHZSkomentarz";
            this.gridColumnHZSkomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSkomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSkomentarz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSkomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSkomentarz.Visible = true;
            this.gridColumnHZSkomentarz.VisibleIndex = 7;
            // 
            // gridColumnHZSwaluta
            // 
            this.gridColumnHZSwaluta.Caption = "Waluta";
            this.gridColumnHZSwaluta.FieldName = "WalutaSkrot";
            this.gridColumnHZSwaluta.Name = "gridColumnHZSwaluta";
            this.gridColumnHZSwaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSwaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSwaluta.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSwaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSgrupaKategorii
            // 
            this.gridColumnHZSgrupaKategorii.Caption = "Grupa kategorii";
            this.gridColumnHZSgrupaKategorii.FieldName = "NazwaGrupyKategorii";
            this.gridColumnHZSgrupaKategorii.Name = "gridColumnHZSgrupaKategorii";
            this.gridColumnHZSgrupaKategorii.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSgrupaKategorii.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSgrupaKategorii.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSgrupaKategorii.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSmiejsce
            // 
            this.gridColumnHZSmiejsce.Caption = "Miejsce";
            this.gridColumnHZSmiejsce.FieldName = "NazwaMiejsca";
            this.gridColumnHZSmiejsce.Name = "gridColumnHZSmiejsce";
            this.gridColumnHZSmiejsce.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSmiejsce.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSmiejsce.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSmiejsce.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSdlug
            // 
            this.gridColumnHZSdlug.Caption = "Spłacany dług";
            this.gridColumnHZSdlug.FieldName = "SplacanyDlug";
            this.gridColumnHZSdlug.Name = "gridColumnHZSdlug";
            this.gridColumnHZSdlug.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSdlug.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSdlug.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSdlug.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;

            // 
            // historiaOperacjiXtraTabPage
            // 
            this.historiaOperacjiXtraTabPage.Controls.Add(this.historiaOperacjiGridControl);
            this.historiaOperacjiXtraTabPage.Name = "historiaOperacjiXtraTabPage";
            this.historiaOperacjiXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.historiaOperacjiXtraTabPage.Text = "Historia operacji";
            // 
            // historiaOperacjiGridControl
            // 
            this.historiaOperacjiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaOperacjiGridControl.Location = new System.Drawing.Point(0, 0);
            this.historiaOperacjiGridControl.MainView = this.historiaOperacjiGridView;
            this.historiaOperacjiGridControl.Name = "historiaOperacjiGridControl";
            this.historiaOperacjiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji,
            this.repositoryItemTextEdit2});
            this.historiaOperacjiGridControl.ShowOnlyPredefinedDetails = true;
            this.historiaOperacjiGridControl.Size = new System.Drawing.Size(372, 178);
            this.historiaOperacjiGridControl.TabIndex = 8;
            this.historiaOperacjiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaOperacjiGridView});
            // 
            // historiaOperacjiGridView
            // 
            this.historiaOperacjiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHistOpOszczednosc,
            this.gridColumnHistOpTypOperacji,
            this.gridColumnHistOpOpis,
            this.gridColumnHistOpKwota,
            this.gridColumnHistOpSaldo,
            this.gridColumnHistOpData,
            this.gridColumnHistOpOsoba,
            this.gridColumnHistOpWaluta});
            this.historiaOperacjiGridView.GridControl = this.historiaOperacjiGridControl;
            this.historiaOperacjiGridView.Name = "historiaOperacjiGridView";
            this.historiaOperacjiGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaOperacjiGridView.OptionsView.ShowGroupPanel = false;
            this.historiaOperacjiGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.historiaOperacjiGridView_CustomColumnDisplayText);
            // 
            // gridColumnHistOpOszczednosc
            // 
            this.gridColumnHistOpOszczednosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHistOpOszczednosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnHistOpOszczednosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHistOpOszczednosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHistOpOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnHistOpOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnHistOpOszczednosc.Name = "gridColumnHistOpOszczednosc";
            this.gridColumnHistOpOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpOszczednosc.Visible = true;
            this.gridColumnHistOpOszczednosc.VisibleIndex = 0;
            this.gridColumnHistOpOszczednosc.Width = 120;
            // 
            // gridColumnHistOpTypOperacji
            // 
            this.gridColumnHistOpTypOperacji.Caption = "Typ operacji";
            this.gridColumnHistOpTypOperacji.ColumnEdit = this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
            this.gridColumnHistOpTypOperacji.FieldName = "TypOperacjiStr";
            this.gridColumnHistOpTypOperacji.MaxWidth = 40;
            this.gridColumnHistOpTypOperacji.MinWidth = 30;
            this.gridColumnHistOpTypOperacji.Name = "gridColumnHistOpTypOperacji";
            this.gridColumnHistOpTypOperacji.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpTypOperacji.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpTypOperacji.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TypOperacjiStr", "{0}")});
            this.gridColumnHistOpTypOperacji.Visible = true;
            this.gridColumnHistOpTypOperacji.VisibleIndex = 1;
            this.gridColumnHistOpTypOperacji.Width = 30;
            // 
            // repositoryItemImageComboBoxHistoriaOperacjiTypOperacji
            // 
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.AutoHeight = false;
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Name = "repositoryItemImageComboBoxHistoriaOperacjiTypOperacji";
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.SmallImages = this.imageCollection10x10;
            // 
            // imageCollection10x10
            // 
            this.imageCollection10x10.ImageSize = new System.Drawing.Size(10, 10);
            this.imageCollection10x10.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection10x10.ImageStream")));
            // 
            // gridColumnHistOpOpis
            // 
            this.gridColumnHistOpOpis.Caption = "Opis";
            this.gridColumnHistOpOpis.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumnHistOpOpis.FieldName = "Nazwa";
            this.gridColumnHistOpOpis.Name = "gridColumnHistOpOpis";
            this.gridColumnHistOpOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOpis.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOpis.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpOpis.Visible = true;
            this.gridColumnHistOpOpis.VisibleIndex = 2;
            this.gridColumnHistOpOpis.Width = 300;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumnHistOpKwota
            // 
            this.gridColumnHistOpKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHistOpKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHistOpKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHistOpKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHistOpKwota.Caption = "Kwota";
            this.gridColumnHistOpKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnHistOpKwota.Name = "gridColumnHistOpKwota";
            this.gridColumnHistOpKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHistOpKwota.Visible = true;
            this.gridColumnHistOpKwota.VisibleIndex = 3;
            // 
            // gridColumnHistOpSaldo
            // 
            this.gridColumnHistOpSaldo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHistOpSaldo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHistOpSaldo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHistOpSaldo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHistOpSaldo.Caption = "Saldo po operacji";
            this.gridColumnHistOpSaldo.FieldName = "SaldoWyswietlane";
            this.gridColumnHistOpSaldo.Name = "gridColumnHistOpSaldo";
            this.gridColumnHistOpSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpSaldo.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpSaldo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpSaldo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHistOpSaldo.Visible = true;
            this.gridColumnHistOpSaldo.VisibleIndex = 4;
            // 
            // gridColumnHistOpData
            // 
            this.gridColumnHistOpData.Caption = "Data";
            this.gridColumnHistOpData.FieldName = "Data";
            this.gridColumnHistOpData.Name = "gridColumnHistOpData";
            this.gridColumnHistOpData.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpData.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnHistOpData.Visible = true;
            this.gridColumnHistOpData.VisibleIndex = 5;
            this.gridColumnHistOpData.Width = 120;
            // 
            // gridColumnHistOpOsoba
            // 
            this.gridColumnHistOpOsoba.Caption = "Osoba";
            this.gridColumnHistOpOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnHistOpOsoba.Name = "gridColumnHistOpOsoba";
            this.gridColumnHistOpOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpOsoba.Visible = true;
            this.gridColumnHistOpOsoba.VisibleIndex = 6;
            this.gridColumnHistOpOsoba.Width = 150;
            // 
            // gridColumnHistOpWaluta
            // 
            this.gridColumnHistOpWaluta.Caption = "Waluta";
            this.gridColumnHistOpWaluta.FieldName = "WalutaSkrot";
            this.gridColumnHistOpWaluta.Name = "gridColumnHistOpWaluta";
            this.gridColumnHistOpWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // lokatyXtraTabPage
            // 
            this.lokatyXtraTabPage.Controls.Add(this.lokatyGridControl);
            this.lokatyXtraTabPage.Name = "lokatyXtraTabPage";
            this.lokatyXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.lokatyXtraTabPage.Text = "Lokaty";
            // 
            // lokatyGridControl
            // 
            this.lokatyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lokatyGridControl.Location = new System.Drawing.Point(0, 0);
            this.lokatyGridControl.MainView = this.lokatyGridView;
            this.lokatyGridControl.Name = "lokatyGridControl";
            this.lokatyGridControl.ShowOnlyPredefinedDetails = true;
            this.lokatyGridControl.Size = new System.Drawing.Size(372, 178);
            this.lokatyGridControl.TabIndex = 5;
            this.lokatyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lokatyGridView});
            // 
            // lokatyGridView
            // 
            this.lokatyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLokataOszczednosc,
            this.gridColumnLokataNazwa,
            this.gridColumnLokataKwota,
            this.gridColumnLokataDataRozpoczecia,
            this.gridColumnLokataOkresLokaty,
            this.gridColumnLokataJednostka,
            this.gridColumnLokataHarmonogram,
            this.gridColumnLokataIloscDniDoKonca,
            this.gridColumnLokataSzacowanaDataZakonczenia,
            this.gridColumnLokataSzacowanyZysk,
            this.gridColumnLokataOsoba,
            this.gridColumnLokataKomentarz,
            this.gridColumnLokataWaluta,
            this.gridColumnLokataHarmBank,
            this.gridColumnLokataHarmOproc,
            this.gridColumnLokataZakonczona,
            this.gridColumnLokataAktywna});
            this.lokatyGridView.GridControl = this.lokatyGridControl;
            this.lokatyGridView.Name = "lokatyGridView";
            this.lokatyGridView.OptionsView.ColumnAutoWidth = false;
            this.lokatyGridView.OptionsView.ShowGroupPanel = false;
            this.lokatyGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.lokatyGridView_CustomColumnDisplayText);
            // 
            // gridColumnLokataOszczednosc
            // 
            this.gridColumnLokataOszczednosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnLokataOszczednosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnLokataOszczednosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnLokataOszczednosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnLokataOszczednosc.Caption = "Oszczędność";
            this.gridColumnLokataOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnLokataOszczednosc.Name = "gridColumnLokataOszczednosc";
            this.gridColumnLokataOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataOszczednosc.Visible = true;
            this.gridColumnLokataOszczednosc.VisibleIndex = 0;
            // 
            // gridColumnLokataNazwa
            // 
            this.gridColumnLokataNazwa.Caption = "Nazwa";
            this.gridColumnLokataNazwa.FieldName = "Nazwa";
            this.gridColumnLokataNazwa.Name = "gridColumnLokataNazwa";
            this.gridColumnLokataNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataNazwa.Visible = true;
            this.gridColumnLokataNazwa.VisibleIndex = 1;
            // 
            // gridColumnLokataKwota
            // 
            this.gridColumnLokataKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataKwota.Caption = "Kwota";
            this.gridColumnLokataKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnLokataKwota.Name = "gridColumnLokataKwota";
            this.gridColumnLokataKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnLokataKwota.Visible = true;
            this.gridColumnLokataKwota.VisibleIndex = 2;
            // 
            // gridColumnLokataDataRozpoczecia
            // 
            this.gridColumnLokataDataRozpoczecia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataDataRozpoczecia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataDataRozpoczecia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataDataRozpoczecia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataDataRozpoczecia.Caption = "Data rozpoczęcia";
            this.gridColumnLokataDataRozpoczecia.FieldName = "DataRozpoczecia";
            this.gridColumnLokataDataRozpoczecia.Name = "gridColumnLokataDataRozpoczecia";
            this.gridColumnLokataDataRozpoczecia.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataDataRozpoczecia.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataDataRozpoczecia.Visible = true;
            this.gridColumnLokataDataRozpoczecia.VisibleIndex = 3;
            // 
            // gridColumnLokataOkresLokaty
            // 
            this.gridColumnLokataOkresLokaty.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataOkresLokaty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataOkresLokaty.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataOkresLokaty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataOkresLokaty.Caption = "Okres lokaty";
            this.gridColumnLokataOkresLokaty.FieldName = "OkresLokaty";
            this.gridColumnLokataOkresLokaty.Name = "gridColumnLokataOkresLokaty";
            this.gridColumnLokataOkresLokaty.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOkresLokaty.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataOkresLokaty.Visible = true;
            this.gridColumnLokataOkresLokaty.VisibleIndex = 4;
            // 
            // gridColumnLokataJednostka
            // 
            this.gridColumnLokataJednostka.Caption = "Jednostka";
            this.gridColumnLokataJednostka.FieldName = "JednostkaDepozytu";
            this.gridColumnLokataJednostka.Name = "gridColumnLokataJednostka";
            this.gridColumnLokataJednostka.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataJednostka.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataJednostka.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnLokataJednostka.Visible = true;
            this.gridColumnLokataJednostka.VisibleIndex = 5;
            // 
            // gridColumnLokataHarmonogram
            // 
            this.gridColumnLokataHarmonogram.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataHarmonogram.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataHarmonogram.Caption = "Lokata bankowa";
            this.gridColumnLokataHarmonogram.FieldName = "HarmonogramLokatyNazwaWyswietlana";
            this.gridColumnLokataHarmonogram.Name = "gridColumnLokataHarmonogram";
            this.gridColumnLokataHarmonogram.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataHarmonogram.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataHarmonogram.Visible = true;
            this.gridColumnLokataHarmonogram.VisibleIndex = 6;
            // 
            // gridColumnLokataIloscDniDoKonca
            // 
            this.gridColumnLokataIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnLokataIloscDniDoKonca.FieldName = "SzacowanaIloscDniDoKonca";
            this.gridColumnLokataIloscDniDoKonca.Name = "gridColumnLokataIloscDniDoKonca";
            this.gridColumnLokataIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataIloscDniDoKonca.Visible = true;
            this.gridColumnLokataIloscDniDoKonca.VisibleIndex = 7;
            // 
            // gridColumnLokataSzacowanaDataZakonczenia
            // 
            this.gridColumnLokataSzacowanaDataZakonczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataSzacowanaDataZakonczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataSzacowanaDataZakonczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataSzacowanaDataZakonczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataSzacowanaDataZakonczenia.Caption = "Szacowana data zakonczenia";
            this.gridColumnLokataSzacowanaDataZakonczenia.FieldName = "SzacowanaDataZakonczenia";
            this.gridColumnLokataSzacowanaDataZakonczenia.Name = "gridColumnLokataSzacowanaDataZakonczenia";
            this.gridColumnLokataSzacowanaDataZakonczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataSzacowanaDataZakonczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataSzacowanaDataZakonczenia.Visible = true;
            this.gridColumnLokataSzacowanaDataZakonczenia.VisibleIndex = 8;
            // 
            // gridColumnLokataSzacowanyZysk
            // 
            this.gridColumnLokataSzacowanyZysk.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataSzacowanyZysk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataSzacowanyZysk.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataSzacowanyZysk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataSzacowanyZysk.Caption = "Szacowany zysk";
            this.gridColumnLokataSzacowanyZysk.FieldName = "SzacowanyZyskZLokatyWyswietlany";
            this.gridColumnLokataSzacowanyZysk.Name = "gridColumnLokataSzacowanyZysk";
            this.gridColumnLokataSzacowanyZysk.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataSzacowanyZysk.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataSzacowanyZysk.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnLokataSzacowanyZysk.Visible = true;
            this.gridColumnLokataSzacowanyZysk.VisibleIndex = 9;
            // 
            // gridColumnLokataOsoba
            // 
            this.gridColumnLokataOsoba.Caption = "Osoba";
            this.gridColumnLokataOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnLokataOsoba.Name = "gridColumnLokataOsoba";
            this.gridColumnLokataOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataOsoba.Visible = true;
            this.gridColumnLokataOsoba.VisibleIndex = 10;
            // 
            // gridColumnLokataKomentarz
            // 
            this.gridColumnLokataKomentarz.Caption = "Komentarz";
            this.gridColumnLokataKomentarz.FieldName = "Komentarz";
            this.gridColumnLokataKomentarz.Name = "gridColumnLokataKomentarz";
            this.gridColumnLokataKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataKomentarz.Visible = true;
            this.gridColumnLokataKomentarz.VisibleIndex = 11;
            // 
            // gridColumnLokataWaluta
            // 
            this.gridColumnLokataWaluta.Caption = "Waluta";
            this.gridColumnLokataWaluta.FieldName = "WalutaSkrot";
            this.gridColumnLokataWaluta.Name = "gridColumnLokataWaluta";
            this.gridColumnLokataWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataWaluta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataHarmBank
            // 
            this.gridColumnLokataHarmBank.Caption = "Bank";
            this.gridColumnLokataHarmBank.FieldName = "HarmonogramLokatyBank";
            this.gridColumnLokataHarmBank.Name = "gridColumnLokataHarmBank";
            this.gridColumnLokataHarmBank.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataHarmBank.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataHarmOproc
            // 
            this.gridColumnLokataHarmOproc.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataHarmOproc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataHarmOproc.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataHarmOproc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataHarmOproc.Caption = "Oprocentowanie lokaty bankowej";
            this.gridColumnLokataHarmOproc.DisplayFormat.FormatString = "p2";
            this.gridColumnLokataHarmOproc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnLokataHarmOproc.FieldName = "HarmonogramLokatyOprocentowanieWSkaliRoku";
            this.gridColumnLokataHarmOproc.Name = "gridColumnLokataHarmOproc";
            this.gridColumnLokataHarmOproc.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataHarmOproc.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataZakonczona
            // 
            this.gridColumnLokataZakonczona.Caption = "Zakończona";
            this.gridColumnLokataZakonczona.FieldName = "Zakonczona";
            this.gridColumnLokataZakonczona.Name = "gridColumnLokataZakonczona";
            this.gridColumnLokataZakonczona.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataZakonczona.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataAktywna
            // 
            this.gridColumnLokataAktywna.Caption = "Aktywna";
            this.gridColumnLokataAktywna.FieldName = "Aktywna";
            this.gridColumnLokataAktywna.Name = "gridColumnLokataAktywna";
            this.gridColumnLokataAktywna.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataAktywna.OptionsColumn.ReadOnly = true;

            // 
            // korektyXtraTabPage
            // 
            this.korektyXtraTabPage.Controls.Add(this.korektyGridControl);
            this.korektyXtraTabPage.Name = "korektyXtraTabPage";
            this.korektyXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.korektyXtraTabPage.Text = "Korekty";
            // 
            // korektyGridControl
            // 
            this.korektyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.korektyGridControl.Location = new System.Drawing.Point(0, 0);
            this.korektyGridControl.MainView = this.korektyGridView;
            this.korektyGridControl.Name = "korektyGridControl";
            this.korektyGridControl.ShowOnlyPredefinedDetails = true;
            this.korektyGridControl.Size = new System.Drawing.Size(372, 178);
            this.korektyGridControl.TabIndex = 6;
            this.korektyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.korektyGridView});
            // 
            // korektyGridView
            // 
            this.korektyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKorektaOszczednosc,
            this.gridColumnKorektaKwota,
            this.gridColumnKorektaData,
            this.gridColumnKorektaOsoba,
            this.gridColumnKorektaKomentarz});
            this.korektyGridView.GridControl = this.korektyGridControl;
            this.korektyGridView.Name = "korektyGridView";
            this.korektyGridView.OptionsView.ColumnAutoWidth = false;
            this.korektyGridView.OptionsView.ShowGroupPanel = false;
            this.korektyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.korektyGridView_CustomColumnSort);
            // 
            // gridColumnKorektaOszczednosc
            // 
            this.gridColumnKorektaOszczednosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnKorektaOszczednosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnKorektaOszczednosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnKorektaOszczednosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnKorektaOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnKorektaOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnKorektaOszczednosc.Name = "gridColumnKorektaOszczednosc";
            this.gridColumnKorektaOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaOszczednosc.Visible = true;
            this.gridColumnKorektaOszczednosc.VisibleIndex = 0;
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
            this.gridColumnKorektaData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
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
            // wierzytelnosciXtraTabPage
            // 
            this.wierzytelnosciXtraTabPage.Controls.Add(this.gridControlWierzytelnosci);
            this.wierzytelnosciXtraTabPage.Name = "wierzytelnosciXtraTabPage";
            this.wierzytelnosciXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.wierzytelnosciXtraTabPage.Text = "Wierzytelności";
            // 
            // gridControlWierzytelnosci
            // 
            this.gridControlWierzytelnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlWierzytelnosci.MainView = this.gridViewWierzytelnosci;
            this.gridControlWierzytelnosci.Name = "gridControlWierzytelnosci";
            this.gridControlWierzytelnosci.ShowOnlyPredefinedDetails = true;
            this.gridControlWierzytelnosci.Size = new System.Drawing.Size(372, 178);
            this.gridControlWierzytelnosci.TabIndex = 2;
            this.gridControlWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWierzytelnosci});
            // 
            // gridViewWierzytelnosci
            // 
            this.gridViewWierzytelnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWierzytelnoscKomuPoz,
            this.gridColumnWierzytelnoscKwota,
            this.gridColumnWierzytelnoscDataPozyczenia,
            this.gridColumnWierzytelnoscDataOddania,
            this.gridColumnWierzytelnoscKomentarz,
            this.gridColumnWierzytelnoscOszczednosc,
            this.gridColumnWierzytelnoscOsoba});
            this.gridViewWierzytelnosci.GridControl = this.gridControlWierzytelnosci;
            this.gridViewWierzytelnosci.Name = "gridViewWierzytelnosci";
            this.gridViewWierzytelnosci.OptionsView.ShowGroupPanel = false;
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
            this.gridColumnWierzytelnoscKomuPoz.VisibleIndex = 1;
            // 
            // gridColumnWierzytelnoscKwota
            // 
            this.gridColumnWierzytelnoscKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwota.Caption = "Kwota";
            this.gridColumnWierzytelnoscKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWierzytelnoscKwota.Name = "gridColumnWierzytelnoscKwota";
            this.gridColumnWierzytelnoscKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwota.Visible = true;
            this.gridColumnWierzytelnoscKwota.VisibleIndex = 2;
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
            this.gridColumnWierzytelnoscDataPozyczenia.VisibleIndex = 3;
            // 
            // gridColumnWierzytelnoscDataOddania
            // 
            this.gridColumnWierzytelnoscDataOddania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataOddania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataOddania.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataOddania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataOddania.Caption = "Data oddania";
            this.gridColumnWierzytelnoscDataOddania.FieldName = "DataOddania";
            this.gridColumnWierzytelnoscDataOddania.Name = "gridColumnWierzytelnoscDataOddania";
            this.gridColumnWierzytelnoscDataOddania.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscDataOddania.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscDataOddania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscDataOddania.Visible = true;
            this.gridColumnWierzytelnoscDataOddania.VisibleIndex = 4;
            // 
            // gridColumnWierzytelnoscKomentarz
            // 
            this.gridColumnWierzytelnoscKomentarz.Caption = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.FieldName = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.Name = "gridColumnWierzytelnoscKomentarz";
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKomentarz.Visible = true;
            this.gridColumnWierzytelnoscKomentarz.VisibleIndex = 5;
            // 
            // gridColumnWierzytelnoscOszczednosc
            // 
            this.gridColumnWierzytelnoscOszczednosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWierzytelnoscOszczednosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnWierzytelnoscOszczednosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWierzytelnoscOszczednosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnWierzytelnoscOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnWierzytelnoscOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnWierzytelnoscOszczednosc.Name = "gridColumnWierzytelnoscOszczednosc";
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscOszczednosc.Visible = true;
            this.gridColumnWierzytelnoscOszczednosc.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscOsoba
            // 
            this.gridColumnWierzytelnoscOsoba.Caption = "Osoba";
            this.gridColumnWierzytelnoscOsoba.FieldName = "OsobaPozyczajacaNazwaWyswietlana";
            this.gridColumnWierzytelnoscOsoba.Name = "gridColumnWierzytelnoscOsoba";
            this.gridColumnWierzytelnoscOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOsoba.Visible = true;
            this.gridColumnWierzytelnoscOsoba.VisibleIndex = 6;

            // 
            // wierzytelnosciHistoriaSplatXtraTabPage
            // 
            this.wierzytelnosciHistoriaSplatXtraTabPage.Controls.Add(this.gridControlHistoriaSplatWierzytelnosci);
            this.wierzytelnosciHistoriaSplatXtraTabPage.Name = "wierzytelnosciHistoriaSplatXtraTabPage";
            this.wierzytelnosciHistoriaSplatXtraTabPage.Size = new System.Drawing.Size(372, 178);
        }
        #endregion
    }
}
