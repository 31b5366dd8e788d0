using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.ComponentModel;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob
    {
        /// <summary>
        /// Custom-sorted columns bind formatted text, so their order comes from a CustomColumnSort
        /// handler; columns never set Visible start hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunGrupeOsob));
            this.zlecStalePrzelDataZakonczeniaGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.zlecStalePrzelDataZakonczeniaGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zlecStalePrzelDataZakonczeniaGridColumn.Caption = "Data zakończenia";
            this.zlecStalePrzelDataZakonczeniaGridColumn.FieldName = "DataZakonczenia";
            this.zlecStalePrzelDataZakonczeniaGridColumn.Name = "zlecStalePrzelDataZakonczeniaGridColumn";
            this.zlecStalePrzelDataZakonczeniaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelDataZakonczeniaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelDataZakonczeniaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.zlecStalePrzelIloscPowtorzenGridColumn.Caption = "Ilość powtórzeń";
            this.zlecStalePrzelIloscPowtorzenGridColumn.FieldName = "LiczbaPowtorzenZleceniaStalego";
            this.zlecStalePrzelIloscPowtorzenGridColumn.Name = "zlecStalePrzelIloscPowtorzenGridColumn";
            this.zlecStalePrzelIloscPowtorzenGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelIloscPowtorzenGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelIloscPowtorzenGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelAktywneGridColumn.Caption = "Aktywne";
            this.zlecStalePrzelAktywneGridColumn.FieldName = "Aktywne";
            this.zlecStalePrzelAktywneGridColumn.Name = "zlecStalePrzelAktywneGridColumn";
            this.zlecStalePrzelAktywneGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelAktywneGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelAktywneGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelAktywneGridColumn.Visible = true;
            this.zlecStalePrzelAktywneGridColumn.VisibleIndex = 9;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.Caption = "Ilość dni do wykonania";
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.FieldName = "IloscDniDoWykonania";
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.Name = "zlecStalePrzelIloscDniDoWykonaniaGridColumn";
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.Visible = true;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.VisibleIndex = 10;
            this.zlecStalePrzelIloscWykonanGridColumn.Caption = "Ilość wykonań";
            this.zlecStalePrzelIloscWykonanGridColumn.FieldName = "IloscWykonan";
            this.zlecStalePrzelIloscWykonanGridColumn.Name = "zlecStalePrzelIloscWykonanGridColumn";
            this.zlecStalePrzelIloscWykonanGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelIloscWykonanGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelIloscWykonanGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelIloscWykonanGridColumn.Visible = true;
            this.zlecStalePrzelIloscWykonanGridColumn.VisibleIndex = 11;
            this.zlecStalePrzelKomentarzGridColumn.Caption = "Komentarz";
            this.zlecStalePrzelKomentarzGridColumn.FieldName = "Komentarz";
            this.zlecStalePrzelKomentarzGridColumn.Name = "zlecStalePrzelKomentarzGridColumn";
            this.zlecStalePrzelKomentarzGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelKomentarzGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelKomentarzGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelWalutaGridColumn.Caption = "Waluta z";
            this.zlecStalePrzelWalutaGridColumn.FieldName = "WalutaSkrot";
            this.zlecStalePrzelWalutaGridColumn.Name = "zlecStalePrzelWalutaGridColumn";
            this.zlecStalePrzelWalutaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelWalutaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelWalutaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelWalutaNaGridColumn.Caption = "Waluta na";
            this.zlecStalePrzelWalutaNaGridColumn.FieldName = "WalutaNaSkrot";
            this.zlecStalePrzelWalutaNaGridColumn.Name = "zlecStalePrzelWalutaNaGridColumn";
            this.zlecStalePrzelWalutaNaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelWalutaNaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelWalutaNaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.Caption = "Data następnego wykonania";
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.FieldName = "DataWykonaniaNastepnegoZleceniaTegoTypu";
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.Name = "zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn";
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            // historiaZlecenStalychXtraTabPage
            this.historiaZlecenStalychXtraTabPage.Controls.Add(this.historiaZlecenStalychGridControl);
            this.historiaZlecenStalychXtraTabPage.Name = "historiaZlecenStalychXtraTabPage";
            this.historiaZlecenStalychXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.historiaZlecenStalychXtraTabPage.Text = "Historia zleceń stałych";
            // historiaZlecenStalychGridControl
            this.historiaZlecenStalychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaZlecenStalychGridControl.Location = new System.Drawing.Point(0, 0);
            this.historiaZlecenStalychGridControl.MainView = this.historiaZlecenStalychGridView;
            this.historiaZlecenStalychGridControl.Name = "historiaZlecenStalychGridControl";
            this.historiaZlecenStalychGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxHZStypZlecStalego});
            this.historiaZlecenStalychGridControl.ShowOnlyPredefinedDetails = true;
            this.historiaZlecenStalychGridControl.Size = new System.Drawing.Size(372, 178);
            this.historiaZlecenStalychGridControl.TabIndex = 9;
            this.historiaZlecenStalychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaZlecenStalychGridView});
            // historiaZlecenStalychGridView
            this.historiaZlecenStalychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHZSosoba,
            this.gridColumnHZStyp,
            this.gridColumnHZSnzwaZlecenia,
            this.gridColumnHZSkategoria,
            this.gridColumnHZSkwota,
            this.gridColumnHZSoszczednosc,
            this.gridColumnHZSdataWykonania,
            this.gridColumnHZSkomentarz,
            this.gridColumnHZSwaluta,
            this.gridColumnHZSgrupaKategorii,
            this.gridColumnHZSmiejsce,
            this.gridColumnHZSdlug});
            this.historiaZlecenStalychGridView.GridControl = this.historiaZlecenStalychGridControl;
            this.historiaZlecenStalychGridView.Name = "historiaZlecenStalychGridView";
            this.historiaZlecenStalychGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaZlecenStalychGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.historiaZlecenStalychGridView.OptionsView.EnableAppearanceOddRow = true;
            this.historiaZlecenStalychGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnHZSosoba
            // 
            this.gridColumnHZSosoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSosoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnHZSosoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSosoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHZSosoba.Caption = "Osoba";
            this.gridColumnHZSosoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnHZSosoba.Name = "gridColumnHZSosoba";
            this.gridColumnHZSosoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSosoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSosoba.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSosoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSosoba.Visible = true;
            this.gridColumnHZSosoba.VisibleIndex = 0;
            // 
            // gridColumnHZStyp
            // 
            this.gridColumnHZStyp.Caption = "Typ";
            this.gridColumnHZStyp.ColumnEdit = this.repositoryItemImageComboBoxHZStypZlecStalego;
            this.gridColumnHZStyp.FieldName = "TypZleceniaStalegoStr";
            this.gridColumnHZStyp.MaxWidth = 35;
            this.gridColumnHZStyp.MinWidth = 35;
            this.gridColumnHZStyp.Name = "gridColumnHZStyp";
            this.gridColumnHZStyp.OptionsColumn.AllowEdit = false;
            this.gridColumnHZStyp.OptionsColumn.ReadOnly = true;
            this.gridColumnHZStyp.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZStyp.Visible = true;
            this.gridColumnHZStyp.VisibleIndex = 1;
            this.gridColumnHZStyp.Width = 35;
            // 
            // repositoryItemImageComboBoxHZStypZlecStalego
            // 
            this.repositoryItemImageComboBoxHZStypZlecStalego.AutoHeight = false;
            this.repositoryItemImageComboBoxHZStypZlecStalego.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxHZStypZlecStalego.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxHZStypZlecStalego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1)});
            this.repositoryItemImageComboBoxHZStypZlecStalego.Name = "repositoryItemImageComboBoxHZStypZlecStalego";
            this.repositoryItemImageComboBoxHZStypZlecStalego.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // gridColumnHZSnzwaZlecenia
            // 
            this.gridColumnHZSnzwaZlecenia.Caption = "Nazwa zlecenia";
            this.gridColumnHZSnzwaZlecenia.FieldName = "NazwaZleceniaStalego";
            this.gridColumnHZSnzwaZlecenia.Name = "gridColumnHZSnzwaZlecenia";
            this.gridColumnHZSnzwaZlecenia.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSnzwaZlecenia.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSnzwaZlecenia.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSnzwaZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSnzwaZlecenia.Visible = true;
            this.gridColumnHZSnzwaZlecenia.VisibleIndex = 2;
            // 
            // gridColumnHZSkategoria
            // 
            this.gridColumnHZSkategoria.Caption = "Kategoria";
            this.gridColumnHZSkategoria.FieldName = "NazwaKategorii";
            this.gridColumnHZSkategoria.Name = "gridColumnHZSkategoria";
            this.gridColumnHZSkategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSkategoria.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSkategoria.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSkategoria.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSkategoria.Visible = true;
            this.gridColumnHZSkategoria.VisibleIndex = 3;
            // 
            // gridColumnHZSkwota
            // 
            this.gridColumnHZSkwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHZSkwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHZSkwota.Caption = "Kwota";
            this.gridColumnHZSkwota.FieldName = "KwotaWyswietlana";
            this.gridColumnHZSkwota.Name = "gridColumnHZSkwota";
            this.gridColumnHZSkwota.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSkwota.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSkwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSkwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHZSkwota.Visible = true;
            this.gridColumnHZSkwota.VisibleIndex = 4;
            // 
            // gridColumnHZSoszczednosc
            // 
            this.gridColumnHZSoszczednosc.Caption = "Oszczędność";
            this.gridColumnHZSoszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnHZSoszczednosc.Name = "gridColumnHZSoszczednosc";
            this.gridColumnHZSoszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSoszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSoszczednosc.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSoszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSoszczednosc.Visible = true;
            this.gridColumnHZSoszczednosc.VisibleIndex = 5;
            // 
            // gridColumnHZSdataWykonania
            // 
            this.gridColumnHZSdataWykonania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHZSdataWykonania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHZSdataWykonania.Caption = "Data wykonania";
            this.gridColumnHZSdataWykonania.FieldName = "DataWykonaniaZlecenia";
            this.gridColumnHZSdataWykonania.Name = "gridColumnHZSdataWykonania";
            this.gridColumnHZSdataWykonania.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSdataWykonania.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSdataWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnHZSdataWykonania.Visible = true;
            this.gridColumnHZSdataWykonania.VisibleIndex = 6;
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
            this.gridColumnLokataOsoba,
            this.gridColumnLokataNazwa,
            this.gridColumnLokataKwota,
            this.gridColumnLokataDataRozpoczecia,
            this.gridColumnLokataOkresLokaty,
            this.gridColumnLokataJednostka,
            this.gridColumnLokataHarmonogram,
            this.gridColumnLokataIloscDniDoKonca,
            this.gridColumnLokataSzacowanaDataZakonczenia,
            this.gridColumnLokataSzacowanyZysk,
            this.gridColumnLokataOszczednosc,
            this.gridColumnLokataKomentarz,
            this.gridColumnLokataWaluta,
            this.gridColumnLokataHarmBank,
            this.gridColumnLokataHarmOproc,
            this.gridColumnLokataZakonczona,
            this.gridColumnLokataAktywna});
            this.lokatyGridView.GridControl = this.lokatyGridControl;
            this.lokatyGridView.Name = "lokatyGridView";
            this.lokatyGridView.OptionsView.ColumnAutoWidth = false;
            this.lokatyGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.lokatyGridView.OptionsView.EnableAppearanceOddRow = true;
            this.lokatyGridView.OptionsView.ShowGroupPanel = false;
            this.lokatyGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.lokatyGridView_CustomColumnDisplayText);
            // 
            // gridColumnLokataOsoba
            // 
            this.gridColumnLokataOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnLokataOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnLokataOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnLokataOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnLokataOsoba.Caption = "Osoba";
            this.gridColumnLokataOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnLokataOsoba.Name = "gridColumnLokataOsoba";
            this.gridColumnLokataOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataOsoba.Visible = true;
            this.gridColumnLokataOsoba.VisibleIndex = 0;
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
            // gridColumnLokataOszczednosc
            // 
            this.gridColumnLokataOszczednosc.Caption = "Oszczędność";
            this.gridColumnLokataOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnLokataOszczednosc.Name = "gridColumnLokataOszczednosc";
            this.gridColumnLokataOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataOszczednosc.Visible = true;
            this.gridColumnLokataOszczednosc.VisibleIndex = 10;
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
            // harmonogramyLokatXtraTabPage
            // 
            this.harmonogramyLokatXtraTabPage.Controls.Add(this.harmonogramyLokatGridControl);
            this.harmonogramyLokatXtraTabPage.Name = "harmonogramyLokatXtraTabPage";
            this.harmonogramyLokatXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.harmonogramyLokatXtraTabPage.Text = "Harmonogramy lokat";
            // 
            // harmonogramyLokatGridControl
            // 
            this.harmonogramyLokatGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.harmonogramyLokatGridControl.Location = new System.Drawing.Point(0, 0);
            this.harmonogramyLokatGridControl.MainView = this.harmonogramyLokatGridView;
            this.harmonogramyLokatGridControl.Name = "harmonogramyLokatGridControl";
            this.harmonogramyLokatGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditHarmLok});
            this.harmonogramyLokatGridControl.ShowOnlyPredefinedDetails = true;
            this.harmonogramyLokatGridControl.Size = new System.Drawing.Size(372, 178);
            this.harmonogramyLokatGridControl.TabIndex = 6;
            this.harmonogramyLokatGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.harmonogramyLokatGridView});
            // 
            // harmonogramyLokatGridView
            // 
            this.harmonogramyLokatGridView.Appearance.GroupRow.FontSizeDelta = 1;
            this.harmonogramyLokatGridView.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.harmonogramyLokatGridView.Appearance.GroupRow.Options.UseFont = true;
            this.harmonogramyLokatGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHarmLokBank,
            this.gridColumnHarmLokNazwa,
            this.gridColumnHarmLokOkresDepozytu,
            this.gridColumnHarmLokJednostkaDepozytu,
            this.gridColumnHarmLokProcWSkaliRoku,
            this.gridColumnHarmLokKapitalizacja,
            this.gridColumnHarmLokKomentarz,
            this.gridColumnHarmLokKwotaMin,
            this.gridColumnHarmLokKwotaMax,
            this.gridColumnHarmLokOprocentowanie,
            this.gridColumnHarmLokWymaganeKontoOsob,
            this.gridColumnHarmLokMozliwoscZerwania,
            this.gridColumnHarmLokWarunkiZerwania,
            this.gridColumnHarmLokPozostaleInfo,
            this.gridColumnHarmLokDataDodania});
            this.harmonogramyLokatGridView.GridControl = this.harmonogramyLokatGridControl;
            this.harmonogramyLokatGridView.Name = "harmonogramyLokatGridView";
            this.harmonogramyLokatGridView.OptionsView.ColumnAutoWidth = false;
            this.harmonogramyLokatGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.harmonogramyLokatGridView.OptionsView.EnableAppearanceOddRow = true;
            this.harmonogramyLokatGridView.OptionsView.ShowGroupPanel = false;
            this.harmonogramyLokatGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokOkresDepozytu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokJednostkaDepozytu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokProcWSkaliRoku, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnHarmLokBank
            // 
            this.gridColumnHarmLokBank.Caption = "Bank";
            this.gridColumnHarmLokBank.FieldName = "Bank";
            this.gridColumnHarmLokBank.Name = "gridColumnHarmLokBank";
            this.gridColumnHarmLokBank.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowFocus = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnHarmLokBank.OptionsColumn.AllowMove = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowShowHide = false;
            this.gridColumnHarmLokBank.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokBank.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnHarmLokBank.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokBank.Visible = true;
            this.gridColumnHarmLokBank.VisibleIndex = 0;
            // 
            // gridColumnHarmLokNazwa
            // 
            this.gridColumnHarmLokNazwa.Caption = "Nazwa";
            this.gridColumnHarmLokNazwa.FieldName = "Nazwa";
            this.gridColumnHarmLokNazwa.Name = "gridColumnHarmLokNazwa";
            this.gridColumnHarmLokNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokNazwa.Visible = true;
            this.gridColumnHarmLokNazwa.VisibleIndex = 1;
            // 
            // gridColumnHarmLokOkresDepozytu
            // 
            this.gridColumnHarmLokOkresDepozytu.Caption = "Okres depozytu";
            this.gridColumnHarmLokOkresDepozytu.FieldName = "OkresDepozytu";
            this.gridColumnHarmLokOkresDepozytu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokOkresDepozytu.Name = "gridColumnHarmLokOkresDepozytu";
            this.gridColumnHarmLokOkresDepozytu.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokOkresDepozytu.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokOkresDepozytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokOkresDepozytu.Visible = true;
            this.gridColumnHarmLokOkresDepozytu.VisibleIndex = 2;
            // 
            // gridColumnHarmLokJednostkaDepozytu
            // 
            this.gridColumnHarmLokJednostkaDepozytu.Caption = "Jednostka depozytu";
            this.gridColumnHarmLokJednostkaDepozytu.FieldName = "JednostkaDepozytu";
            this.gridColumnHarmLokJednostkaDepozytu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokJednostkaDepozytu.Name = "gridColumnHarmLokJednostkaDepozytu";
            this.gridColumnHarmLokJednostkaDepozytu.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokJednostkaDepozytu.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokJednostkaDepozytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokJednostkaDepozytu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHarmLokJednostkaDepozytu.Visible = true;
            this.gridColumnHarmLokJednostkaDepozytu.VisibleIndex = 3;
            // 
            // gridColumnHarmLokProcWSkaliRoku
            // 
            this.gridColumnHarmLokProcWSkaliRoku.Caption = "% w skali roku";
            this.gridColumnHarmLokProcWSkaliRoku.DisplayFormat.FormatString = "p2";
            this.gridColumnHarmLokProcWSkaliRoku.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnHarmLokProcWSkaliRoku.FieldName = "OprocentowanieWSkaliRoku";
            this.gridColumnHarmLokProcWSkaliRoku.Name = "gridColumnHarmLokProcWSkaliRoku";
            this.gridColumnHarmLokProcWSkaliRoku.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokProcWSkaliRoku.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokProcWSkaliRoku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokProcWSkaliRoku.Visible = true;
            this.gridColumnHarmLokProcWSkaliRoku.VisibleIndex = 4;
            // 
            // gridColumnHarmLokKapitalizacja
            // 
            this.gridColumnHarmLokKapitalizacja.Caption = "Kapitalizacja";
            this.gridColumnHarmLokKapitalizacja.FieldName = "KapitalizacjaOdsetek";
            this.gridColumnHarmLokKapitalizacja.Name = "gridColumnHarmLokKapitalizacja";
            this.gridColumnHarmLokKapitalizacja.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKapitalizacja.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKapitalizacja.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKapitalizacja.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHarmLokKapitalizacja.Visible = true;
            this.gridColumnHarmLokKapitalizacja.VisibleIndex = 5;
            // 
            // gridColumnHarmLokKomentarz
            // 
            this.gridColumnHarmLokKomentarz.Caption = "Komentarz";
            this.gridColumnHarmLokKomentarz.FieldName = "Komentarz";
            this.gridColumnHarmLokKomentarz.Name = "gridColumnHarmLokKomentarz";
            this.gridColumnHarmLokKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKomentarz.Visible = true;
            this.gridColumnHarmLokKomentarz.VisibleIndex = 6;
            // 
            // gridColumnHarmLokKwotaMin
            // 
            this.gridColumnHarmLokKwotaMin.Caption = "Kwota minimalna";
            this.gridColumnHarmLokKwotaMin.FieldName = "KwotaMinimalna";
            this.gridColumnHarmLokKwotaMin.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokKwotaMin.Name = "gridColumnHarmLokKwotaMin";
            this.gridColumnHarmLokKwotaMin.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKwotaMin.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKwotaMin.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKwotaMin.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHarmLokKwotaMax
            // 
            this.gridColumnHarmLokKwotaMax.Caption = "Kwota maksymalna";
            this.gridColumnHarmLokKwotaMax.FieldName = "KwotaMaksymalna";
            this.gridColumnHarmLokKwotaMax.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokKwotaMax.Name = "gridColumnHarmLokKwotaMax";
            this.gridColumnHarmLokKwotaMax.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKwotaMax.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKwotaMax.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKwotaMax.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHarmLokOprocentowanie
            // 
            this.gridColumnHarmLokOprocentowanie.Caption = "Oprocentowanie";
            this.gridColumnHarmLokOprocentowanie.ColumnEdit = this.repositoryItemTextEditHarmLok;
            this.gridColumnHarmLokOprocentowanie.FieldName = "OprocentowanieStaleWCalymOkresieLokaty";
            this.gridColumnHarmLokOprocentowanie.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokOprocentowanie.Name = "gridColumnHarmLokOprocentowanie";
            this.gridColumnHarmLokOprocentowanie.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokOprocentowanie.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokOprocentowanie.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // repositoryItemTextEditHarmLok
            // 
            this.repositoryItemTextEditHarmLok.AutoHeight = false;
            this.repositoryItemTextEditHarmLok.Name = "repositoryItemTextEditHarmLok";
            // 
            // gridColumnHarmLokWymaganeKontoOsob
            // 
            this.gridColumnHarmLokWymaganeKontoOsob.Caption = "Wymagane konto osobiste";
            this.gridColumnHarmLokWymaganeKontoOsob.FieldName = "WymaganeKontoOsobisteWTymBanku";
            this.gridColumnHarmLokWymaganeKontoOsob.Name = "gridColumnHarmLokWymaganeKontoOsob";
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokMozliwoscZerwania
            // 
            this.gridColumnHarmLokMozliwoscZerwania.Caption = "Możliwość wcześniejszego zerwania";
            this.gridColumnHarmLokMozliwoscZerwania.FieldName = "MozliwoscWczesniejszegoZerwaniaLokaty";
            this.gridColumnHarmLokMozliwoscZerwania.Name = "gridColumnHarmLokMozliwoscZerwania";
            this.gridColumnHarmLokMozliwoscZerwania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokMozliwoscZerwania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokMozliwoscZerwania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokWarunkiZerwania
            // 
            this.gridColumnHarmLokWarunkiZerwania.Caption = "Warunki zerwania";
            this.gridColumnHarmLokWarunkiZerwania.FieldName = "WarunkiWczesniejszegoZerwaniaLokaty";
            this.gridColumnHarmLokWarunkiZerwania.Name = "gridColumnHarmLokWarunkiZerwania";
            this.gridColumnHarmLokWarunkiZerwania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWarunkiZerwania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWarunkiZerwania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokPozostaleInfo
            // 
            this.gridColumnHarmLokPozostaleInfo.Caption = "Pozostałe informacje";
            this.gridColumnHarmLokPozostaleInfo.FieldName = "PozostaleInformacje";
            this.gridColumnHarmLokPozostaleInfo.Name = "gridColumnHarmLokPozostaleInfo";
            this.gridColumnHarmLokPozostaleInfo.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokPozostaleInfo.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokPozostaleInfo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokDataDodania
            // 
            this.gridColumnHarmLokDataDodania.Caption = "Data dodania";
            this.gridColumnHarmLokDataDodania.FieldName = "DataDodania";
            this.gridColumnHarmLokDataDodania.Name = "gridColumnHarmLokDataDodania";
            this.gridColumnHarmLokDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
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
            this.gridColumnHistOpOsoba,
            this.gridColumnHistOpTypOperacji,
            this.gridColumnHistOpOpis,
            this.gridColumnHistOpOszczednosc,
            this.gridColumnHistOpKwota,
            this.gridColumnHistOpSaldo,
            this.gridColumnHistOpData,
            this.gridColumnHistOpWaluta});
            this.historiaOperacjiGridView.GridControl = this.historiaOperacjiGridControl;
            this.historiaOperacjiGridView.Name = "historiaOperacjiGridView";
            this.historiaOperacjiGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaOperacjiGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.historiaOperacjiGridView.OptionsView.EnableAppearanceOddRow = true;
            this.historiaOperacjiGridView.OptionsView.ShowGroupPanel = false;
            this.historiaOperacjiGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.historiaOperacjiGridView_CustomColumnDisplayText);
            // 
            // gridColumnHistOpOsoba
            // 
            this.gridColumnHistOpOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHistOpOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnHistOpOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHistOpOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHistOpOsoba.Caption = "Osoba";
            this.gridColumnHistOpOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnHistOpOsoba.Name = "gridColumnHistOpOsoba";
            this.gridColumnHistOpOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpOsoba.Visible = true;
            this.gridColumnHistOpOsoba.VisibleIndex = 0;
            this.gridColumnHistOpOsoba.Width = 150;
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
            // gridColumnHistOpOszczednosc
            // 
            this.gridColumnHistOpOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnHistOpOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnHistOpOszczednosc.Name = "gridColumnHistOpOszczednosc";
            this.gridColumnHistOpOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpOszczednosc.Visible = true;
            this.gridColumnHistOpOszczednosc.VisibleIndex = 3;
            this.gridColumnHistOpOszczednosc.Width = 120;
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
            this.gridColumnHistOpKwota.VisibleIndex = 4;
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
            this.gridColumnHistOpSaldo.VisibleIndex = 5;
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
            this.gridColumnHistOpData.VisibleIndex = 6;
        }
    }
}
