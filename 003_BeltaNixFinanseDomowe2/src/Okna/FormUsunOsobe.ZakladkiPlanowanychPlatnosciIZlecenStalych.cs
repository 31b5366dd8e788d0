/*
 * Builds read-only DevExpress grid tabs for planned payments and standing orders, with custom
 * amount sorting.
 */
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunOsobe : BazoweOknoOKCancel, IOknoUsunOsobeView
    {

        private void InitializeComponentPart3()
        {
            this.planowaneWydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowaneWydatkiGridView});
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
            this.planowaneWydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.planowaneWydatkiGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn6, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.planowaneWydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.planowanePlatnosciGridView_CustomColumnSort);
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
            this.gridColumn2.Caption = "Nazwa";
            this.gridColumn2.FieldName = "Nazwa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Kategoria";
            this.gridColumn3.FieldName = "NazwaKategorii";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Kwota";
            this.gridColumn4.FieldName = "KwotaWyswietlana";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Oszczędność";
            this.gridColumn5.FieldName = "NazwaOszczednosci";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "Planowana data wykonania";
            this.gridColumn6.FieldName = "PlanowanaDataWykonania";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Komentarz";
            this.gridColumn7.FieldName = "Komentarz";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "Waluta";
            this.gridColumn8.FieldName = "WalutaSkrot";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn9.Caption = "Kategoria nadrzędna";
            this.gridColumn9.FieldName = "NazwaGrupyKategorii";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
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


            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;

            // 
            // planowanePrzychodyXtraTabPage
            // 
            this.planowanePrzychodyXtraTabPage.Controls.Add(this.planowanePrzychodyGridControl);
            this.planowanePrzychodyXtraTabPage.Name = "planowanePrzychodyXtraTabPage";
            this.planowanePrzychodyXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.planowanePrzychodyXtraTabPage.Text = "Planowane przychody";
            // 
            // planowanePrzychodyGridControl
            // 
            this.planowanePrzychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.planowanePrzychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planowanePrzychodyGridControl.Location = new System.Drawing.Point(0, 0);
            this.planowanePrzychodyGridControl.MainView = this.planowanePrzychodyGridView;
            this.planowanePrzychodyGridControl.Name = "planowanePrzychodyGridControl";
            this.planowanePrzychodyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox});
            this.planowanePrzychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.planowanePrzychodyGridControl.Size = new System.Drawing.Size(372, 178);
            this.planowanePrzychodyGridControl.TabIndex = 1;
            this.planowanePrzychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowanePrzychodyGridView});
            // 
            // planowanePrzychodyGridView
            // 
            this.planowanePrzychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.osobaPlanPlatnoscGridColumn,
            this.nazwaPlanPlatnoscGridColumn,
            this.kategoriaPlanPlatnoscGridColumn,
            this.kwotaPlanPlatnoscGridColumn,
            this.oszczednoscPlanPlatnoscGridColumn,
            this.dataPlanPlatnoscGridColumn,
            this.komentarzPlanPlatnoscGridColumn,
            this.walutaPlanPlatnoscGridColumn,
            this.grupaKategoriiPlanPlatnoscGridColumn,
            this.wykonanyPlanPlatnoscGridColumn});
            this.planowanePrzychodyGridView.GridControl = this.planowanePrzychodyGridControl;
            this.planowanePrzychodyGridView.Name = "planowanePrzychodyGridView";
            this.planowanePrzychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.planowanePrzychodyGridView.OptionsView.ShowGroupPanel = false;
            this.planowanePrzychodyGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPlanPlatnoscGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.planowanePrzychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.planowanePlatnosciGridView_CustomColumnSort);
            // 
            // osobaPlanPlatnoscGridColumn
            // 
            this.osobaPlanPlatnoscGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.osobaPlanPlatnoscGridColumn.AppearanceCell.Options.UseFont = true;
            this.osobaPlanPlatnoscGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.osobaPlanPlatnoscGridColumn.AppearanceHeader.Options.UseFont = true;
            this.osobaPlanPlatnoscGridColumn.Caption = "Kto";
            this.osobaPlanPlatnoscGridColumn.FieldName = "OsobaNazwaWyswietlana";
            this.osobaPlanPlatnoscGridColumn.Name = "osobaPlanPlatnoscGridColumn";
            this.osobaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPlanPlatnoscGridColumn.Visible = true;
            this.osobaPlanPlatnoscGridColumn.VisibleIndex = 0;
            // 
            // nazwaPlanPlatnoscGridColumn
            // 
            this.nazwaPlanPlatnoscGridColumn.Caption = "Nazwa";
            this.nazwaPlanPlatnoscGridColumn.FieldName = "Nazwa";
            this.nazwaPlanPlatnoscGridColumn.Name = "nazwaPlanPlatnoscGridColumn";
            this.nazwaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.nazwaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.nazwaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.nazwaPlanPlatnoscGridColumn.Visible = true;
            this.nazwaPlanPlatnoscGridColumn.VisibleIndex = 1;
            // 
            // kategoriaPlanPlatnoscGridColumn
            // 
            this.kategoriaPlanPlatnoscGridColumn.Caption = "Kategoria";
            this.kategoriaPlanPlatnoscGridColumn.FieldName = "NazwaKategorii";
            this.kategoriaPlanPlatnoscGridColumn.Name = "kategoriaPlanPlatnoscGridColumn";
            this.kategoriaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kategoriaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kategoriaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kategoriaPlanPlatnoscGridColumn.Visible = true;
            this.kategoriaPlanPlatnoscGridColumn.VisibleIndex = 2;
            // 
            // kwotaPlanPlatnoscGridColumn
            // 
            this.kwotaPlanPlatnoscGridColumn.Caption = "Kwota";
            this.kwotaPlanPlatnoscGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaPlanPlatnoscGridColumn.Name = "kwotaPlanPlatnoscGridColumn";
            this.kwotaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kwotaPlanPlatnoscGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaPlanPlatnoscGridColumn.Visible = true;
            this.kwotaPlanPlatnoscGridColumn.VisibleIndex = 3;
            // 
            // oszczednoscPlanPlatnoscGridColumn
            // 
            this.oszczednoscPlanPlatnoscGridColumn.Caption = "Oszczędność";
            this.oszczednoscPlanPlatnoscGridColumn.FieldName = "NazwaOszczednosci";
            this.oszczednoscPlanPlatnoscGridColumn.Name = "oszczednoscPlanPlatnoscGridColumn";
            this.oszczednoscPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.oszczednoscPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.oszczednoscPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczednoscPlanPlatnoscGridColumn.Visible = true;
            this.oszczednoscPlanPlatnoscGridColumn.VisibleIndex = 4;
            // 
            // dataPlanPlatnoscGridColumn
            // 
            this.dataPlanPlatnoscGridColumn.Caption = "Planowana data wykonania";
            this.dataPlanPlatnoscGridColumn.FieldName = "PlanowanaDataWykonania";
            this.dataPlanPlatnoscGridColumn.Name = "dataPlanPlatnoscGridColumn";
            this.dataPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.dataPlanPlatnoscGridColumn.Visible = true;
            this.dataPlanPlatnoscGridColumn.VisibleIndex = 5;
            // 
            // komentarzPlanPlatnoscGridColumn
            // 
            this.komentarzPlanPlatnoscGridColumn.Caption = "Komentarz";
            this.komentarzPlanPlatnoscGridColumn.FieldName = "Komentarz";
            this.komentarzPlanPlatnoscGridColumn.Name = "komentarzPlanPlatnoscGridColumn";
            this.komentarzPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzPlanPlatnoscGridColumn.Visible = true;
            this.komentarzPlanPlatnoscGridColumn.VisibleIndex = 6;
            // 
            // walutaPlanPlatnoscGridColumn
            // 
            this.walutaPlanPlatnoscGridColumn.Caption = "Waluta";
            this.walutaPlanPlatnoscGridColumn.FieldName = "WalutaSkrot";
            this.walutaPlanPlatnoscGridColumn.Name = "walutaPlanPlatnoscGridColumn";
            this.walutaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // grupaKategoriiPlanPlatnoscGridColumn
            // 
            this.grupaKategoriiPlanPlatnoscGridColumn.Caption = "Kategoria nadrzędna";
            this.grupaKategoriiPlanPlatnoscGridColumn.FieldName = "NazwaGrupyKategorii";
            this.grupaKategoriiPlanPlatnoscGridColumn.Name = "grupaKategoriiPlanPlatnoscGridColumn";
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // wykonanyPlanPlatnoscGridColumn
            // 
            this.wykonanyPlanPlatnoscGridColumn.Caption = "Wykonany";
            this.wykonanyPlanPlatnoscGridColumn.FieldName = "Wykonany";
            this.wykonanyPlanPlatnoscGridColumn.MaxWidth = 30;
            this.wykonanyPlanPlatnoscGridColumn.MinWidth = 30;
            this.wykonanyPlanPlatnoscGridColumn.Name = "wykonanyPlanPlatnoscGridColumn";
            this.wykonanyPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.wykonanyPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.wykonanyPlanPlatnoscGridColumn.Visible = true;
            this.wykonanyPlanPlatnoscGridColumn.VisibleIndex = 7;
            this.wykonanyPlanPlatnoscGridColumn.Width = 30;
            // 
            // rodzajPlanowanejPlatnosciRepositoryItemImageComboBox
            // 
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.AutoHeight = false;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0)});
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.Name = "rodzajPlanowanejPlatnosciRepositoryItemImageComboBox";
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;

            // 
            // zleceniaStaleWydatkowXtraTabPage
            // 
            this.zleceniaStaleWydatkowXtraTabPage.Controls.Add(this.zleceniaStaleWydatkowGridControl);
            this.zleceniaStaleWydatkowXtraTabPage.Name = "zleceniaStaleWydatkowXtraTabPage";
            this.zleceniaStaleWydatkowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStaleWydatkowXtraTabPage.Text = "Zlecenia stałe wydatków";
            // 
            // zleceniaStaleWydatkowGridControl
            // 
            this.zleceniaStaleWydatkowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zleceniaStaleWydatkowGridControl.Location = new System.Drawing.Point(0, 0);
            this.zleceniaStaleWydatkowGridControl.MainView = this.zleceniaStaleWydatkowGridView;
            this.zleceniaStaleWydatkowGridControl.Name = "zleceniaStaleWydatkowGridControl";
            this.zleceniaStaleWydatkowGridControl.ShowOnlyPredefinedDetails = true;
            this.zleceniaStaleWydatkowGridControl.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStaleWydatkowGridControl.TabIndex = 3;
            this.zleceniaStaleWydatkowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zleceniaStaleWydatkowGridView});
            // 
            // zleceniaStaleWydatkowGridView
            // 
            this.zleceniaStaleWydatkowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalWydOsoba,
            this.gridColumnZlecStalWydNazwa,
            this.gridColumnZlecStalWydNaCo,
            this.gridColumnZlecStalWydCzymZaplacono,
            this.gridColumnZlecStalWydKwota,
            this.gridColumnZlecStalWydCzestotliwosc,
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego,
            this.gridColumnZlecStalWydDataDodania,
            this.gridColumnZlecStalWydKoniecZlecenia,
            this.gridColumnZlecStalWydDataZakonczenia,
            this.gridColumnZlecStalWydIloscPowtorzen,
            this.gridColumnZlecStalWydAktywne,
            this.gridColumnZlecStalWydIloscDniDoWykonania,
            this.gridColumnZlecStalWydIloscWykonan,
            this.gridColumnZlecStalWydKomentarz,
            this.gridColumnZlecStalWydMiejsceWydatku,
            this.gridColumnZlecStalWydWykluczZAnaliz,
            this.gridColumnZlecStalWydAktualizujOszczednosc,
            this.gridColumnZlecStalWydWaluta,
            this.gridColumnZlecStalWydGrupaKatWyd,
            this.gridColumnZlecStalWydSplacanyDlug});
            this.zleceniaStaleWydatkowGridView.GridControl = this.zleceniaStaleWydatkowGridControl;
            this.zleceniaStaleWydatkowGridView.Name = "zleceniaStaleWydatkowGridView";
            this.zleceniaStaleWydatkowGridView.OptionsView.ColumnAutoWidth = false;
            this.zleceniaStaleWydatkowGridView.OptionsView.ShowGroupPanel = false;
            this.zleceniaStaleWydatkowGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zleceniaStaleWydatkowGridView_CustomColumnSort);
            this.zleceniaStaleWydatkowGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zleceniaStaleWydatkowGridView_CustomColumnDisplayText);
            // 
            // gridColumnZlecStalWydOsoba
            // 
            this.gridColumnZlecStalWydOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalWydOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnZlecStalWydOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalWydOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnZlecStalWydOsoba.Caption = "Osoba";
            this.gridColumnZlecStalWydOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnZlecStalWydOsoba.Name = "gridColumnZlecStalWydOsoba";
            this.gridColumnZlecStalWydOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydOsoba.Visible = true;
            this.gridColumnZlecStalWydOsoba.VisibleIndex = 0;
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
            this.gridColumnZlecStalWydNazwa.VisibleIndex = 1;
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
            this.gridColumnZlecStalWydNaCo.VisibleIndex = 2;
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
            this.gridColumnZlecStalWydCzymZaplacono.VisibleIndex = 3;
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
            this.gridColumnZlecStalWydKwota.VisibleIndex = 4;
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
            this.gridColumnZlecStalWydCzestotliwosc.VisibleIndex = 5;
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
            this.gridColumnZlecStalWydDataDodania.Caption = "Data rozpoczęcia";
            this.gridColumnZlecStalWydDataDodania.FieldName = "DataRozpoczecia";
            this.gridColumnZlecStalWydDataDodania.Name = "gridColumnZlecStalWydDataDodania";
            this.gridColumnZlecStalWydDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnZlecStalWydDataDodania.Visible = true;
            this.gridColumnZlecStalWydDataDodania.VisibleIndex = 6;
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
            this.gridColumnZlecStalWydKoniecZlecenia.VisibleIndex = 7;
            // 
            // gridColumnZlecStalWydDataZakonczenia
            // 
            this.gridColumnZlecStalWydDataZakonczenia.Caption = "Data zakończenia";
            this.gridColumnZlecStalWydDataZakonczenia.FieldName = "DataZakonczenia";
            this.gridColumnZlecStalWydDataZakonczenia.Name = "gridColumnZlecStalWydDataZakonczenia";
            this.gridColumnZlecStalWydDataZakonczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydDataZakonczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydDataZakonczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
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
            this.gridColumnZlecStalWydAktywne.VisibleIndex = 8;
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
            this.gridColumnZlecStalWydIloscDniDoWykonania.VisibleIndex = 9;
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
            this.gridColumnZlecStalWydIloscWykonan.VisibleIndex = 10;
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
            // zleceniaStalePrzychodowXtraTabPage
            // 
            this.zleceniaStalePrzychodowXtraTabPage.Controls.Add(this.zleceniaStalePrzychodowGridControl);
            this.zleceniaStalePrzychodowXtraTabPage.Name = "zleceniaStalePrzychodowXtraTabPage";
            this.zleceniaStalePrzychodowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStalePrzychodowXtraTabPage.Text = "Zlecenia stałe przychodów";
            // 
            // zleceniaStalePrzychodowGridControl
            // 
            this.zleceniaStalePrzychodowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zleceniaStalePrzychodowGridControl.Location = new System.Drawing.Point(0, 0);
            this.zleceniaStalePrzychodowGridControl.MainView = this.zleceniaStalePrzychodowGridView;
            this.zleceniaStalePrzychodowGridControl.Name = "zleceniaStalePrzychodowGridControl";
            this.zleceniaStalePrzychodowGridControl.ShowOnlyPredefinedDetails = true;
            this.zleceniaStalePrzychodowGridControl.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStalePrzychodowGridControl.TabIndex = 3;
            this.zleceniaStalePrzychodowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zleceniaStalePrzychodowGridView});
            // 
            // zleceniaStalePrzychodowGridView
            // 
            this.zleceniaStalePrzychodowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalPrzychOsoba,
            this.gridColumnZlecStalPrzychNazwa,
            this.gridColumnZlecStalPrzychTytulPrzychodu,
            this.gridColumnZlecStalPrzychWplaconoNa,
            this.gridColumnZlecStalPrzychKwota,
            this.gridColumnZlecStalPrzychCzestotliwosc,
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego,
            this.gridColumnZlecStalPrzychDataDodania,
            this.gridColumnZlecStalPrzychKoniecZlecenia,
            this.gridColumnZlecStalPrzychDataZakonczenia,
            this.gridColumnZlecStalPrzychIloscPowtorzen,
            this.gridColumnZlecStalPrzychAktywne,
            this.gridColumnZlecStalPrzychIloscDniDoWykonania,
            this.gridColumnZlecStalPrzychIloscWykonan,
            this.gridColumnZlecStalPrzychKomentarz,
            this.gridColumnZlecStalPrzychMiejscePrzychodu,
            this.gridColumnZlecStalPrzychWykluczZAnaliz,
            this.gridColumnZlecStalPrzychAktualizujOszczednosc,
            this.gridColumnZlecStalPrzychWaluta,
            this.gridColumnZlecStalPrzychGrupaKatPrzych});
            this.zleceniaStalePrzychodowGridView.GridControl = this.zleceniaStalePrzychodowGridControl;
            this.zleceniaStalePrzychodowGridView.Name = "zleceniaStalePrzychodowGridView";
            this.zleceniaStalePrzychodowGridView.OptionsView.ColumnAutoWidth = false;
            this.zleceniaStalePrzychodowGridView.OptionsView.ShowGroupPanel = false;
            this.zleceniaStalePrzychodowGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zleceniaStalePrzychodowGridView_CustomColumnSort);
            this.zleceniaStalePrzychodowGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zleceniaStalePrzychodowGridView_CustomColumnDisplayText);
            // 
            // gridColumnZlecStalPrzychOsoba
            // 
            this.gridColumnZlecStalPrzychOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalPrzychOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnZlecStalPrzychOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalPrzychOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnZlecStalPrzychOsoba.Caption = "Osoba";
            this.gridColumnZlecStalPrzychOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnZlecStalPrzychOsoba.Name = "gridColumnZlecStalPrzychOsoba";
            this.gridColumnZlecStalPrzychOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychOsoba.Visible = true;
            this.gridColumnZlecStalPrzychOsoba.VisibleIndex = 0;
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
            this.gridColumnZlecStalPrzychNazwa.VisibleIndex = 1;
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
            this.gridColumnZlecStalPrzychTytulPrzychodu.VisibleIndex = 2;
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
            this.gridColumnZlecStalPrzychWplaconoNa.VisibleIndex = 3;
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
            this.gridColumnZlecStalPrzychKwota.VisibleIndex = 4;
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
            this.gridColumnZlecStalPrzychCzestotliwosc.VisibleIndex = 5;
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
            this.gridColumnZlecStalPrzychDataDodania.Caption = "Data rozpoczęcia";
            this.gridColumnZlecStalPrzychDataDodania.FieldName = "DataRozpoczecia";
            this.gridColumnZlecStalPrzychDataDodania.Name = "gridColumnZlecStalPrzychDataDodania";
            this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnZlecStalPrzychDataDodania.Visible = true;
            this.gridColumnZlecStalPrzychDataDodania.VisibleIndex = 6;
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
            this.gridColumnZlecStalPrzychKoniecZlecenia.VisibleIndex = 7;
            // 
            // gridColumnZlecStalPrzychDataZakonczenia
            // 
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
            this.gridColumnZlecStalPrzychAktywne.VisibleIndex = 8;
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
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.VisibleIndex = 9;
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
            this.gridColumnZlecStalPrzychIloscWykonan.VisibleIndex = 10;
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
            // zleceniaStalePrzelewowXtraTabPage
            // 
            this.zleceniaStalePrzelewowXtraTabPage.Controls.Add(this.zlecStalPrzelOszczGridControl);
            this.zleceniaStalePrzelewowXtraTabPage.Name = "zleceniaStalePrzelewowXtraTabPage";
            this.zleceniaStalePrzelewowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStalePrzelewowXtraTabPage.Text = "Zlecenia stałe przelewów";
            // 
            // zlecStalPrzelOszczGridControl
            // 
            this.zlecStalPrzelOszczGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zlecStalPrzelOszczGridControl.Location = new System.Drawing.Point(0, 0);
            this.zlecStalPrzelOszczGridControl.MainView = this.zlecStalPrzelOszczGridView;
            this.zlecStalPrzelOszczGridControl.Name = "zlecStalPrzelOszczGridControl";
            this.zlecStalPrzelOszczGridControl.ShowOnlyPredefinedDetails = true;
            this.zlecStalPrzelOszczGridControl.Size = new System.Drawing.Size(372, 178);
            this.zlecStalPrzelOszczGridControl.TabIndex = 3;
            this.zlecStalPrzelOszczGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zlecStalPrzelOszczGridView});
            // 
            // zlecStalPrzelOszczGridView
            // 
            this.zlecStalPrzelOszczGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.zlecStalePrzelOsobaGridColumn,
            this.zlecStalePrzelNazwaGridColumn,
            this.zlecStalePrzelOszczZGridColumn,
            this.zlecStalePrzelOszczNaGridColumn,
            this.zlecStalePrzelKwotaGridColumn,
            this.zlecStalePrzelMnoznikGridColumn,
            this.zlecStalePrzelCzestotliwoscGridColumn,
            this.zlecStalePrzelDataDodaniaGridColumn,
            this.zlecStalePrzelKoniecZleceniaGridColumn,
            this.zlecStalePrzelDataZakonczeniaGridColumn,
            this.zlecStalePrzelIloscPowtorzenGridColumn,
            this.zlecStalePrzelAktywneGridColumn,
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn,
            this.zlecStalePrzelIloscWykonanGridColumn,
            this.zlecStalePrzelKomentarzGridColumn,
            this.zlecStalePrzelWalutaGridColumn,
            this.zlecStalePrzelWalutaNaGridColumn,
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn});
            this.zlecStalPrzelOszczGridView.GridControl = this.zlecStalPrzelOszczGridControl;
            this.zlecStalPrzelOszczGridView.Name = "zlecStalPrzelOszczGridView";
            this.zlecStalPrzelOszczGridView.OptionsView.ColumnAutoWidth = false;
            this.zlecStalPrzelOszczGridView.OptionsView.ShowGroupPanel = false;
            this.zlecStalPrzelOszczGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zlecStalPrzelOszczGridView_CustomColumnSort);
            this.zlecStalPrzelOszczGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zlecStalPrzelOszczGridView_CustomColumnDisplayText);
            // 
            // zlecStalePrzelOsobaGridColumn
            // 
            this.zlecStalePrzelOsobaGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.zlecStalePrzelOsobaGridColumn.AppearanceCell.Options.UseFont = true;
            this.zlecStalePrzelOsobaGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.zlecStalePrzelOsobaGridColumn.AppearanceHeader.Options.UseFont = true;
            this.zlecStalePrzelOsobaGridColumn.Caption = "Osoba";
            this.zlecStalePrzelOsobaGridColumn.FieldName = "OsobaNazwaWyswietlana";
            this.zlecStalePrzelOsobaGridColumn.Name = "zlecStalePrzelOsobaGridColumn";
            this.zlecStalePrzelOsobaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelOsobaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelOsobaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelOsobaGridColumn.Visible = true;
            this.zlecStalePrzelOsobaGridColumn.VisibleIndex = 0;
            // 
            // zlecStalePrzelNazwaGridColumn
            // 
            this.zlecStalePrzelNazwaGridColumn.Caption = "Nazwa zlecenia";
            this.zlecStalePrzelNazwaGridColumn.FieldName = "Nazwa";
            this.zlecStalePrzelNazwaGridColumn.Name = "zlecStalePrzelNazwaGridColumn";
            this.zlecStalePrzelNazwaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelNazwaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelNazwaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelNazwaGridColumn.Visible = true;
            this.zlecStalePrzelNazwaGridColumn.VisibleIndex = 1;
            // 
            // zlecStalePrzelOszczZGridColumn
            // 
            this.zlecStalePrzelOszczZGridColumn.Caption = "Przelew z";
            this.zlecStalePrzelOszczZGridColumn.FieldName = "NazwaOszczednosci";
            this.zlecStalePrzelOszczZGridColumn.Name = "zlecStalePrzelOszczZGridColumn";
            this.zlecStalePrzelOszczZGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelOszczZGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelOszczZGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelOszczZGridColumn.Visible = true;
            this.zlecStalePrzelOszczZGridColumn.VisibleIndex = 2;
            // 
            // zlecStalePrzelOszczNaGridColumn
            // 
            this.zlecStalePrzelOszczNaGridColumn.Caption = "Przelew na";
            this.zlecStalePrzelOszczNaGridColumn.FieldName = "NazwaOszczednosciNa";
        }
    }
}
