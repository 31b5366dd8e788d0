/*
 * Sets up read-only DevExpress grid columns and tab pages listing the form's related records.
 */
using System;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunOsobe : BazoweOknoOKCancel, IOknoUsunOsobeView
    {

        private void InitializeComponentPart5()
        {
            // 
            // gridColumnParagonOsoba
            // 
            this.gridColumnParagonOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnParagonOsoba.Caption = "Osoba";
            this.gridColumnParagonOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnParagonOsoba.Name = "gridColumnParagonOsoba";
            this.gridColumnParagonOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonOsoba.Visible = true;
            this.gridColumnParagonOsoba.VisibleIndex = 0;
            // 
            // gridColumnParagonNazwa
            // 
            this.gridColumnParagonNazwa.Caption = "Nazwa";
            this.gridColumnParagonNazwa.FieldName = "Nazwa";
            this.gridColumnParagonNazwa.Name = "gridColumnParagonNazwa";
            this.gridColumnParagonNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonNazwa.Visible = true;
            this.gridColumnParagonNazwa.VisibleIndex = 1;
            // 
            // gridColumnParagonDataDodania
            // 
            this.gridColumnParagonDataDodania.Caption = "Data dodania";
            this.gridColumnParagonDataDodania.FieldName = "DataDodania";
            this.gridColumnParagonDataDodania.Name = "gridColumnParagonDataDodania";
            this.gridColumnParagonDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnParagonDataDodania.Visible = true;
            this.gridColumnParagonDataDodania.VisibleIndex = 2;
            // 
            // gridColumnParagonKomentarz
            // 
            this.gridColumnParagonKomentarz.Caption = "Komentarz";
            this.gridColumnParagonKomentarz.FieldName = "Komentarz";
            this.gridColumnParagonKomentarz.Name = "gridColumnParagonKomentarz";
            this.gridColumnParagonKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonKomentarz.Visible = true;
            this.gridColumnParagonKomentarz.VisibleIndex = 3;
            // 
            // gridColumnParagonTagi
            // 
            this.gridColumnParagonTagi.Caption = "Tagi";
            this.gridColumnParagonTagi.FieldName = "Tagi";
            this.gridColumnParagonTagi.Name = "gridColumnParagonTagi";
            this.gridColumnParagonTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonTagi.Visible = true;
            this.gridColumnParagonTagi.VisibleIndex = 4;
            // 
            // gridColumnParagonZalacznik
            // 
            this.gridColumnParagonZalacznik.Caption = "Załącznik";
            this.gridColumnParagonZalacznik.ColumnEdit = this.zalacznikDoParagonuRepositoryItemButtonEdit;
            this.gridColumnParagonZalacznik.FieldName = "Zalacznik";
            this.gridColumnParagonZalacznik.Name = "gridColumnParagonZalacznik";
            this.gridColumnParagonZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonZalacznik.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnParagonZalacznik.Visible = true;
            this.gridColumnParagonZalacznik.VisibleIndex = 5;
            // 
            // zalacznikDoParagonuRepositoryItemButtonEdit
            // 
            this.zalacznikDoParagonuRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoParagonuRepositoryItemButtonEdit.Name = "zalacznikDoParagonuRepositoryItemButtonEdit";
            this.zalacznikDoParagonuRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoParagonuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.zalacznikDoParagonuRepositoryItemButtonEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.zalacznikDoParagonuRepositoryItemButtonEdit_CustomDisplayText);
            // 
            // gridColumnParagonWydatek
            // 
            this.gridColumnParagonWydatek.Caption = "Wydatek";
            this.gridColumnParagonWydatek.ColumnEdit = this.wydatekDlaParagonuRepositoryItemButtonEdit;
            this.gridColumnParagonWydatek.FieldName = "IdWydatek";
            this.gridColumnParagonWydatek.Name = "gridColumnParagonWydatek";
            this.gridColumnParagonWydatek.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonWydatek.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonWydatek.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnParagonWydatek.Visible = true;
            this.gridColumnParagonWydatek.VisibleIndex = 6;
            // 
            // wydatekDlaParagonuRepositoryItemButtonEdit
            // 
            this.wydatekDlaParagonuRepositoryItemButtonEdit.AutoHeight = false;
            this.wydatekDlaParagonuRepositoryItemButtonEdit.Name = "wydatekDlaParagonuRepositoryItemButtonEdit";
            this.wydatekDlaParagonuRepositoryItemButtonEdit.ReadOnly = true;
            this.wydatekDlaParagonuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.wydatekDlaParagonuRepositoryItemButtonEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.wydatekDlaParagonuRepositoryItemButtonEdit_CustomDisplayText);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // paragonPustyRepositoryItemButtonEdit
            // 
            this.paragonPustyRepositoryItemButtonEdit.AutoHeight = false;
            this.paragonPustyRepositoryItemButtonEdit.Name = "paragonPustyRepositoryItemButtonEdit";
            this.paragonPustyRepositoryItemButtonEdit.ReadOnly = true;
            this.paragonPustyRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.gridColumnKorektaOsoba,
            this.gridColumnKorektaOszczednosc,
            this.gridColumnKorektaKwota,
            this.gridColumnKorektaData,
            this.gridColumnKorektaKomentarz});
            this.korektyGridView.GridControl = this.korektyGridControl;
            this.korektyGridView.Name = "korektyGridView";
            this.korektyGridView.OptionsView.ColumnAutoWidth = false;
            this.korektyGridView.OptionsView.ShowGroupPanel = false;
            this.korektyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.korektyGridView_CustomColumnSort);
            // 
            // gridColumnKorektaOsoba
            // 
            this.gridColumnKorektaOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnKorektaOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnKorektaOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnKorektaOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnKorektaOsoba.Caption = "Osoba";
            this.gridColumnKorektaOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnKorektaOsoba.Name = "gridColumnKorektaOsoba";
            this.gridColumnKorektaOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaOsoba.Visible = true;
            this.gridColumnKorektaOsoba.VisibleIndex = 0;
            // 
            // gridColumnKorektaOszczednosc
            // 
            this.gridColumnKorektaOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnKorektaOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnKorektaOszczednosc.Name = "gridColumnKorektaOszczednosc";
            this.gridColumnKorektaOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaOszczednosc.Visible = true;
            this.gridColumnKorektaOszczednosc.VisibleIndex = 1;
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
            this.gridColumnKorektaKwota.VisibleIndex = 2;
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
            this.gridColumnKorektaData.VisibleIndex = 3;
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
            this.gridColumnWierzytelnoscOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnWierzytelnoscOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnWierzytelnoscOszczednosc.Name = "gridColumnWierzytelnoscOszczednosc";
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscOszczednosc.Visible = true;
            this.gridColumnWierzytelnoscOszczednosc.VisibleIndex = 6;
            // 
            // gridColumnWierzytelnoscOsoba
            // 
            this.gridColumnWierzytelnoscOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWierzytelnoscOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnWierzytelnoscOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWierzytelnoscOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnWierzytelnoscOsoba.Caption = "Osoba";
            this.gridColumnWierzytelnoscOsoba.FieldName = "OsobaPozyczajacaNazwaWyswietlana";
            this.gridColumnWierzytelnoscOsoba.Name = "gridColumnWierzytelnoscOsoba";
            this.gridColumnWierzytelnoscOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOsoba.Visible = true;
            this.gridColumnWierzytelnoscOsoba.VisibleIndex = 0;
            // 
            // wierzytelnosciHistoriaSplatXtraTabPage
            // 
            this.wierzytelnosciHistoriaSplatXtraTabPage.Controls.Add(this.gridControlHistoriaSplatWierzytelnosci);
            this.wierzytelnosciHistoriaSplatXtraTabPage.Name = "wierzytelnosciHistoriaSplatXtraTabPage";
            this.wierzytelnosciHistoriaSplatXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.wierzytelnosciHistoriaSplatXtraTabPage.Text = "Historia spłat wierzytelności";
            // 
            // gridControlHistoriaSplatWierzytelnosci
            // 
            this.gridControlHistoriaSplatWierzytelnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHistoriaSplatWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlHistoriaSplatWierzytelnosci.MainView = this.gridViewHistoriaSplatWierzytelnosci;
            this.gridControlHistoriaSplatWierzytelnosci.Name = "gridControlHistoriaSplatWierzytelnosci";
            this.gridControlHistoriaSplatWierzytelnosci.ShowOnlyPredefinedDetails = true;
            this.gridControlHistoriaSplatWierzytelnosci.Size = new System.Drawing.Size(372, 178);
            this.gridControlHistoriaSplatWierzytelnosci.TabIndex = 1;
            this.gridControlHistoriaSplatWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistoriaSplatWierzytelnosci});
            // 
            // gridViewHistoriaSplatWierzytelnosci
            // 
            this.gridViewHistoriaSplatWierzytelnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHSWid,
            this.gridColumnHSWKomuPozyczono,
            this.gridColumnHSWKwotaZwrocona,
            this.gridColumnHSWDataZwrotu,
            this.gridColumnHSWOsoba,
            this.gridColumnHSWKwotaPozyczona,
            this.gridColumnHSWKomentarz});
            this.gridViewHistoriaSplatWierzytelnosci.GridControl = this.gridControlHistoriaSplatWierzytelnosci;
            this.gridViewHistoriaSplatWierzytelnosci.Name = "gridViewHistoriaSplatWierzytelnosci";
            this.gridViewHistoriaSplatWierzytelnosci.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnHSWid
            // 
            this.gridColumnHSWid.Caption = "ID";
            this.gridColumnHSWid.FieldName = "ID";
            this.gridColumnHSWid.Name = "gridColumnHSWid";
            this.gridColumnHSWid.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWid.OptionsColumn.AllowFocus = false;
            this.gridColumnHSWid.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHSWid.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnHSWid.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHSWid.OptionsColumn.AllowMove = false;
            this.gridColumnHSWid.OptionsColumn.AllowShowHide = false;
            this.gridColumnHSWid.OptionsColumn.AllowSize = false;
            this.gridColumnHSWid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHSWid.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHSWid.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWid.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnHSWid.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnHSWid.OptionsColumn.TabStop = false;
            // 
            // gridColumnHSWKomuPozyczono
            // 
            this.gridColumnHSWKomuPozyczono.Caption = "Komu pożyczono";
            this.gridColumnHSWKomuPozyczono.FieldName = "KomuPozyczono";
            this.gridColumnHSWKomuPozyczono.Name = "gridColumnHSWKomuPozyczono";
            this.gridColumnHSWKomuPozyczono.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKomuPozyczono.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKomuPozyczono.Visible = true;
            this.gridColumnHSWKomuPozyczono.VisibleIndex = 0;
            // 
            // gridColumnHSWKwotaZwrocona
            // 
            this.gridColumnHSWKwotaZwrocona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaZwrocona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaZwrocona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaZwrocona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaZwrocona.Caption = "Kwota zwrócona";
            this.gridColumnHSWKwotaZwrocona.FieldName = "KwotaZwroconaWyswietlana";
            this.gridColumnHSWKwotaZwrocona.Name = "gridColumnHSWKwotaZwrocona";
            this.gridColumnHSWKwotaZwrocona.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKwotaZwrocona.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKwotaZwrocona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWKwotaZwrocona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHSWKwotaZwrocona.Visible = true;
            this.gridColumnHSWKwotaZwrocona.VisibleIndex = 1;
            // 
            // gridColumnHSWDataZwrotu
            // 
            this.gridColumnHSWDataZwrotu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWDataZwrotu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWDataZwrotu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWDataZwrotu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWDataZwrotu.Caption = "Data zwrotu";
            this.gridColumnHSWDataZwrotu.FieldName = "DataZwrotu";
            this.gridColumnHSWDataZwrotu.Name = "gridColumnHSWDataZwrotu";
            this.gridColumnHSWDataZwrotu.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWDataZwrotu.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWDataZwrotu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnHSWDataZwrotu.Visible = true;
            this.gridColumnHSWDataZwrotu.VisibleIndex = 2;
            // 
            // gridColumnHSWOsoba
            // 
            this.gridColumnHSWOsoba.Caption = "Osoba";
            this.gridColumnHSWOsoba.FieldName = "OsobaRobiacaZwrotNazwaWyswietlana";
            this.gridColumnHSWOsoba.Name = "gridColumnHSWOsoba";
            this.gridColumnHSWOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWOsoba.Visible = true;
            this.gridColumnHSWOsoba.VisibleIndex = 3;
            // 
            // gridColumnHSWKwotaPozyczona
            // 
            this.gridColumnHSWKwotaPozyczona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaPozyczona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaPozyczona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaPozyczona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaPozyczona.Caption = "Kwota pożyczona";
            this.gridColumnHSWKwotaPozyczona.FieldName = "KwotaPozyczonaWyswietlana";
            this.gridColumnHSWKwotaPozyczona.Name = "gridColumnHSWKwotaPozyczona";
            this.gridColumnHSWKwotaPozyczona.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKwotaPozyczona.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKwotaPozyczona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWKwotaPozyczona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHSWKwotaPozyczona.Visible = true;
            this.gridColumnHSWKwotaPozyczona.VisibleIndex = 4;
            // 
            // gridColumnHSWKomentarz
            // 
            this.gridColumnHSWKomentarz.Caption = "Komentarz";
            this.gridColumnHSWKomentarz.FieldName = "Komentarz";
            this.gridColumnHSWKomentarz.Name = "gridColumnHSWKomentarz";
            this.gridColumnHSWKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKomentarz.Visible = true;
            this.gridColumnHSWKomentarz.VisibleIndex = 5;
            // 
            // aktywaXtraTabPage
            // 
            this.aktywaXtraTabPage.Controls.Add(this.gridControlAktywa);
            this.aktywaXtraTabPage.Name = "aktywaXtraTabPage";
            this.aktywaXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.aktywaXtraTabPage.Text = "Aktywa";
            // 
            // gridControlAktywa
            // 
            this.gridControlAktywa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAktywa.Location = new System.Drawing.Point(0, 0);
            this.gridControlAktywa.MainView = this.gridViewAktywa;
            this.gridControlAktywa.Name = "gridControlAktywa";
            this.gridControlAktywa.ShowOnlyPredefinedDetails = true;
            this.gridControlAktywa.Size = new System.Drawing.Size(372, 178);
            this.gridControlAktywa.TabIndex = 1;
            this.gridControlAktywa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAktywa});
            // 
            // gridViewAktywa
            // 
            this.gridViewAktywa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAktywoOsoba,
            this.gridColumnNazwaAktywa,
            this.gridColumnAktywoKwota,
            this.gridColumnAktywoWaluta,
            this.gridColumnAktywoKwotaLiczbowo,
            this.gridColumnAktywoDataUtworzenia,
            this.gridColumnAktywoKomentarz,
            this.gridColumnAktywoL1,
            this.gridColumnAktywoL2,
            this.gridColumnAktywoL3,
            this.gridColumnAktywoL4,
            this.gridColumnAktywoL5,
            this.gridColumnAktywoL6,
            this.gridColumnAktywoL7,
            this.gridColumnAktywoL8,
            this.gridColumnAktywoL9,
            this.gridColumnAktywoL10,
            this.gridColumnAktywoT1,
            this.gridColumnAktywoT2,
            this.gridColumnAktywoT3,
            this.gridColumnAktywoT4,
            this.gridColumnAktywoT5,
            this.gridColumnAktywoT6,
            this.gridColumnAktywoT7,
            this.gridColumnAktywoT8,
            this.gridColumnAktywoT9,
            this.gridColumnAktywoT10});
            this.gridViewAktywa.GridControl = this.gridControlAktywa;
            this.gridViewAktywa.Name = "gridViewAktywa";
            this.gridViewAktywa.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAktywa.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAktywoOsoba
            // 
            this.gridColumnAktywoOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnAktywoOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnAktywoOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnAktywoOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnAktywoOsoba.Caption = "Osoba";
            this.gridColumnAktywoOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnAktywoOsoba.Name = "gridColumnAktywoOsoba";
            this.gridColumnAktywoOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoOsoba.Visible = true;
            this.gridColumnAktywoOsoba.VisibleIndex = 0;
            // 
            // gridColumnNazwaAktywa
            // 
            this.gridColumnNazwaAktywa.Caption = "Nazwa";
            this.gridColumnNazwaAktywa.FieldName = "Nazwa";
            this.gridColumnNazwaAktywa.Name = "gridColumnNazwaAktywa";
            this.gridColumnNazwaAktywa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwaAktywa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwaAktywa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Nazwa", "{0}")});
            this.gridColumnNazwaAktywa.Visible = true;
            this.gridColumnNazwaAktywa.VisibleIndex = 1;
            // 
            // gridColumnAktywoKwota
            // 
            this.gridColumnAktywoKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAktywoKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnAktywoKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAktywoKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnAktywoKwota.Caption = "Kwota";
            this.gridColumnAktywoKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnAktywoKwota.Name = "gridColumnAktywoKwota";
            this.gridColumnAktywoKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnAktywoKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnAktywoKwota.Visible = true;
            this.gridColumnAktywoKwota.VisibleIndex = 2;
            // 
            // gridColumnAktywoWaluta
            // 
            this.gridColumnAktywoWaluta.Caption = "Waluta";
            this.gridColumnAktywoWaluta.FieldName = "WalutaSkrot";
            this.gridColumnAktywoWaluta.Name = "gridColumnAktywoWaluta";
            this.gridColumnAktywoWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoWaluta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoKwotaLiczbowo
            // 
            this.gridColumnAktywoKwotaLiczbowo.Caption = "Kwota liczbowo";
            this.gridColumnAktywoKwotaLiczbowo.FieldName = "Kwota";
            this.gridColumnAktywoKwotaLiczbowo.Name = "gridColumnAktywoKwotaLiczbowo";
            this.gridColumnAktywoKwotaLiczbowo.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoKwotaLiczbowo.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoDataUtworzenia
            // 
            this.gridColumnAktywoDataUtworzenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAktywoDataUtworzenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnAktywoDataUtworzenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAktywoDataUtworzenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnAktywoDataUtworzenia.Caption = "Data utworzenia";
            this.gridColumnAktywoDataUtworzenia.FieldName = "DataDodania";
            this.gridColumnAktywoDataUtworzenia.Name = "gridColumnAktywoDataUtworzenia";
            this.gridColumnAktywoDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoDataUtworzenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnAktywoDataUtworzenia.Visible = true;
            this.gridColumnAktywoDataUtworzenia.VisibleIndex = 3;
            // 
            // gridColumnAktywoKomentarz
            // 
            this.gridColumnAktywoKomentarz.Caption = "Komentarz";
            this.gridColumnAktywoKomentarz.FieldName = "Komentarz";
            this.gridColumnAktywoKomentarz.Name = "gridColumnAktywoKomentarz";
            this.gridColumnAktywoKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoKomentarz.Visible = true;
            this.gridColumnAktywoKomentarz.VisibleIndex = 4;
            // 
            // gridColumnAktywoL1
            // 
            this.gridColumnAktywoL1.Caption = "Liczba 1";
            this.gridColumnAktywoL1.FieldName = "KolumnaFloat1";
            this.gridColumnAktywoL1.Name = "gridColumnAktywoL1";
            this.gridColumnAktywoL1.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL2
            // 
            this.gridColumnAktywoL2.Caption = "Liczba 2";
            this.gridColumnAktywoL2.FieldName = "KolumnaFloat2";
            this.gridColumnAktywoL2.Name = "gridColumnAktywoL2";
            this.gridColumnAktywoL2.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL3
            // 
            this.gridColumnAktywoL3.Caption = "Liczba 3";
            this.gridColumnAktywoL3.FieldName = "KolumnaFloat3";
            this.gridColumnAktywoL3.Name = "gridColumnAktywoL3";
            this.gridColumnAktywoL3.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL4
            // 
            this.gridColumnAktywoL4.Caption = "Liczba 4";
            this.gridColumnAktywoL4.FieldName = "KolumnaFloat4";
            this.gridColumnAktywoL4.Name = "gridColumnAktywoL4";
            this.gridColumnAktywoL4.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL5
            // 
            this.gridColumnAktywoL5.Caption = "Liczba 5";
            this.gridColumnAktywoL5.FieldName = "KolumnaFloat5";
            this.gridColumnAktywoL5.Name = "gridColumnAktywoL5";
            this.gridColumnAktywoL5.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL6
            // 
            this.gridColumnAktywoL6.Caption = "Liczba 6";
            this.gridColumnAktywoL6.FieldName = "KolumnaFloat6";
            this.gridColumnAktywoL6.Name = "gridColumnAktywoL6";
            this.gridColumnAktywoL6.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL7
            // 
            this.gridColumnAktywoL7.Caption = "Liczba 7";
            this.gridColumnAktywoL7.FieldName = "KolumnaFloat7";
            this.gridColumnAktywoL7.Name = "gridColumnAktywoL7";
            this.gridColumnAktywoL7.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL7.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL8
            // 
            this.gridColumnAktywoL8.Caption = "Liczba 8";
            this.gridColumnAktywoL8.FieldName = "KolumnaFloat8";
            this.gridColumnAktywoL8.Name = "gridColumnAktywoL8";
            this.gridColumnAktywoL8.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL9
            // 
            this.gridColumnAktywoL9.Caption = "Liczba 9";
            this.gridColumnAktywoL9.FieldName = "KolumnaFloat9";
            this.gridColumnAktywoL9.Name = "gridColumnAktywoL9";
            this.gridColumnAktywoL9.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL10
            // 
            this.gridColumnAktywoL10.Caption = "Liczba 10";
            this.gridColumnAktywoL10.FieldName = "KolumnaFloat10";
            this.gridColumnAktywoL10.Name = "gridColumnAktywoL10";
            this.gridColumnAktywoL10.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL10.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT1
            // 
            this.gridColumnAktywoT1.Caption = "Tekst 1";
            this.gridColumnAktywoT1.FieldName = "KolumnaString1";
            this.gridColumnAktywoT1.Name = "gridColumnAktywoT1";
            this.gridColumnAktywoT1.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT2
            // 
            this.gridColumnAktywoT2.Caption = "Tekst 2";
            this.gridColumnAktywoT2.FieldName = "KolumnaString2";
            this.gridColumnAktywoT2.Name = "gridColumnAktywoT2";
            this.gridColumnAktywoT2.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT3
            // 
            this.gridColumnAktywoT3.Caption = "Tekst 3";
            this.gridColumnAktywoT3.FieldName = "KolumnaString3";
            this.gridColumnAktywoT3.Name = "gridColumnAktywoT3";
            this.gridColumnAktywoT3.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT4
            // 
            this.gridColumnAktywoT4.Caption = "Tekst 4";
            this.gridColumnAktywoT4.FieldName = "KolumnaString4";
            this.gridColumnAktywoT4.Name = "gridColumnAktywoT4";
            this.gridColumnAktywoT4.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT5
            // 
            this.gridColumnAktywoT5.Caption = "Tekst 5";
            this.gridColumnAktywoT5.FieldName = "KolumnaString5";
            this.gridColumnAktywoT5.Name = "gridColumnAktywoT5";
            this.gridColumnAktywoT5.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT6
            // 
            this.gridColumnAktywoT6.Caption = "Tekst 6";
            this.gridColumnAktywoT6.FieldName = "KolumnaString6";
            this.gridColumnAktywoT6.Name = "gridColumnAktywoT6";
            this.gridColumnAktywoT6.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT7
            // 
            this.gridColumnAktywoT7.Caption = "Tekst 7";
            this.gridColumnAktywoT7.FieldName = "KolumnaString7";
            this.gridColumnAktywoT7.Name = "gridColumnAktywoT7";
            this.gridColumnAktywoT7.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT7.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT8
            // 
            this.gridColumnAktywoT8.Caption = "Tekst 8";
            this.gridColumnAktywoT8.FieldName = "KolumnaString8";
            this.gridColumnAktywoT8.Name = "gridColumnAktywoT8";
            this.gridColumnAktywoT8.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT9
            // 
            this.gridColumnAktywoT9.Caption = "Tekst 9";
            this.gridColumnAktywoT9.FieldName = "KolumnaString9";
            this.gridColumnAktywoT9.Name = "gridColumnAktywoT9";
            this.gridColumnAktywoT9.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT10
            // 
            this.gridColumnAktywoT10.Caption = "Tekst 10";
            this.gridColumnAktywoT10.FieldName = "KolumnaString10";
            this.gridColumnAktywoT10.Name = "gridColumnAktywoT10";
            this.gridColumnAktywoT10.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT10.OptionsColumn.ReadOnly = true;
            // 
            // nieruchomosciXtraTabPage
            // 
            this.nieruchomosciXtraTabPage.Controls.Add(this.gridControNieruchomosci);
            this.nieruchomosciXtraTabPage.Name = "nieruchomosciXtraTabPage";
            this.nieruchomosciXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.nieruchomosciXtraTabPage.Text = "Nieruchomości";
            // 
            // gridControNieruchomosci
            // 
            this.gridControNieruchomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControNieruchomosci.Location = new System.Drawing.Point(0, 0);
            this.gridControNieruchomosci.MainView = this.gridViewNieruchomosci;
            this.gridControNieruchomosci.Name = "gridControNieruchomosci";
            this.gridControNieruchomosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControNieruchomosci.ShowOnlyPredefinedDetails = true;
            this.gridControNieruchomosci.Size = new System.Drawing.Size(372, 178);
            this.gridControNieruchomosci.TabIndex = 1;
            this.gridControNieruchomosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNieruchomosci});
            // 
            // gridViewNieruchomosci
            // 
            this.gridViewNieruchomosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOsoba,
            this.gridColumnNazwa,
            this.gridColumnAdres,
            this.gridColumnPokazujWAktywach,
            this.gridColumnWartosc,
            this.gridColumnKomentarz});
            this.gridViewNieruchomosci.GridControl = this.gridControNieruchomosci;
            this.gridViewNieruchomosci.Name = "gridViewNieruchomosci";
            this.gridViewNieruchomosci.OptionsView.RowAutoHeight = true;
            this.gridViewNieruchomosci.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOsoba
            // 
            this.gridColumnOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnOsoba.Caption = "Osoba";
            this.gridColumnOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnOsoba.Name = "gridColumnOsoba";
            this.gridColumnOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnOsoba.Visible = true;
            this.gridColumnOsoba.VisibleIndex = 0;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 1;
            // 
            // gridColumnAdres
            // 
            this.gridColumnAdres.Caption = "Adres";
            this.gridColumnAdres.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnAdres.FieldName = "AdresWyswietlany";
            this.gridColumnAdres.Name = "gridColumnAdres";
            this.gridColumnAdres.OptionsColumn.AllowEdit = false;
            this.gridColumnAdres.OptionsColumn.ReadOnly = true;
            this.gridColumnAdres.Visible = true;
            this.gridColumnAdres.VisibleIndex = 2;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumnPokazujWAktywach
            // 
            this.gridColumnPokazujWAktywach.Caption = "Pokazuj w aktywach";
            this.gridColumnPokazujWAktywach.FieldName = "PokazujWAktywach";
            this.gridColumnPokazujWAktywach.Name = "gridColumnPokazujWAktywach";
            this.gridColumnPokazujWAktywach.OptionsColumn.AllowEdit = false;
            this.gridColumnPokazujWAktywach.OptionsColumn.ReadOnly = true;
            this.gridColumnPokazujWAktywach.Visible = true;
            this.gridColumnPokazujWAktywach.VisibleIndex = 3;
            // 
            // gridColumnWartosc
            // 
            this.gridColumnWartosc.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWartosc.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWartosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWartosc.Caption = "Wartość";
            this.gridColumnWartosc.FieldName = "KwotaWyswietlana";
            this.gridColumnWartosc.Name = "gridColumnWartosc";
            this.gridColumnWartosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWartosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWartosc.Visible = true;
            this.gridColumnWartosc.VisibleIndex = 4;
            // 
            // gridColumnKomentarz
            // 
            this.gridColumnKomentarz.Caption = "Komentarz";
            this.gridColumnKomentarz.FieldName = "Komentarz";
            this.gridColumnKomentarz.Name = "gridColumnKomentarz";
            this.gridColumnKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnKomentarz.Visible = true;
            this.gridColumnKomentarz.VisibleIndex = 5;
            // 
            // inwentarzXtraTabPage
            // 
            this.inwentarzXtraTabPage.Controls.Add(this.gridControlInwentaryzacja);
            this.inwentarzXtraTabPage.Name = "inwentarzXtraTabPage";
            this.inwentarzXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.inwentarzXtraTabPage.Text = "Inwentarz";
            // 
            // gridControlInwentaryzacja
            // 
            this.gridControlInwentaryzacja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInwentaryzacja.Location = new System.Drawing.Point(0, 0);
            this.gridControlInwentaryzacja.MainView = this.gridViewInwentaryzacja;
            this.gridControlInwentaryzacja.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlInwentaryzacja.Name = "gridControlInwentaryzacja";
            this.gridControlInwentaryzacja.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControlInwentaryzacja.ShowOnlyPredefinedDetails = true;
            this.gridControlInwentaryzacja.Size = new System.Drawing.Size(372, 178);
            this.gridControlInwentaryzacja.TabIndex = 2;
            this.gridControlInwentaryzacja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInwentaryzacja,
            this.layoutViewInwentaryzacja});
            // 
            // gridViewInwentaryzacja
            // 
            this.gridViewInwentaryzacja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInwUtworzyl,
            this.gridColumnInwNazwa,
            this.gridColumnInwGrupa,
            this.gridColumnInwKwota,
            this.gridColumnInwDataZakupu,
            this.gridColumnInwKoniecGwarancji,
            this.gridColumnInwKomentarz,
            this.gridColumnInwDataUtworzenia,
            this.gridColumnInwNieruchomosc});
            this.gridViewInwentaryzacja.GridControl = this.gridControlInwentaryzacja;
            this.gridViewInwentaryzacja.Name = "gridViewInwentaryzacja";
            this.gridViewInwentaryzacja.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewInwentaryzacja.OptionsLayout.LayoutVersion = "1.0";
            this.gridViewInwentaryzacja.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnInwUtworzyl
            // 
            this.gridColumnInwUtworzyl.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnInwUtworzyl.AppearanceCell.Options.UseFont = true;
            this.gridColumnInwUtworzyl.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnInwUtworzyl.AppearanceHeader.Options.UseFont = true;
            this.gridColumnInwUtworzyl.Caption = "Utworzył(a)";
            this.gridColumnInwUtworzyl.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnInwUtworzyl.Name = "gridColumnInwUtworzyl";
            this.gridColumnInwUtworzyl.OptionsColumn.AllowEdit = false;
            this.gridColumnInwUtworzyl.OptionsColumn.ReadOnly = true;
            this.gridColumnInwUtworzyl.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwUtworzyl.Visible = true;
            this.gridColumnInwUtworzyl.VisibleIndex = 0;
            // 
            // gridColumnInwNazwa
            // 
            this.gridColumnInwNazwa.Caption = "Nazwa";
            this.gridColumnInwNazwa.FieldName = "Nazwa";
            this.gridColumnInwNazwa.Name = "gridColumnInwNazwa";
            this.gridColumnInwNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnInwNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnInwNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwNazwa.Visible = true;
            this.gridColumnInwNazwa.VisibleIndex = 1;
            // 
            // gridColumnInwGrupa
            // 
            this.gridColumnInwGrupa.Caption = "Grupa";
            this.gridColumnInwGrupa.FieldName = "NazwaGrupy";
            this.gridColumnInwGrupa.Name = "gridColumnInwGrupa";
            this.gridColumnInwGrupa.OptionsColumn.AllowEdit = false;
            this.gridColumnInwGrupa.OptionsColumn.ReadOnly = true;
            this.gridColumnInwGrupa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwGrupa.Visible = true;
            this.gridColumnInwGrupa.VisibleIndex = 2;
            // 
            // gridColumnInwKwota
            // 
            this.gridColumnInwKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnInwKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnInwKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwKwota.Caption = "Wartość";
            this.gridColumnInwKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnInwKwota.Name = "gridColumnInwKwota";
            this.gridColumnInwKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnInwKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnInwKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnInwKwota.Visible = true;
            this.gridColumnInwKwota.VisibleIndex = 3;
            // 
            // gridColumnInwDataZakupu
            // 
            this.gridColumnInwDataZakupu.Caption = "Data zakupu";
            this.gridColumnInwDataZakupu.FieldName = "DataZakupu";
            this.gridColumnInwDataZakupu.Name = "gridColumnInwDataZakupu";
            this.gridColumnInwDataZakupu.OptionsColumn.AllowEdit = false;
            this.gridColumnInwDataZakupu.OptionsColumn.ReadOnly = true;
            this.gridColumnInwDataZakupu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwDataZakupu.Visible = true;
            this.gridColumnInwDataZakupu.VisibleIndex = 4;
            // 
            // gridColumnInwKoniecGwarancji
            // 
            this.gridColumnInwKoniecGwarancji.Caption = "Koniec gwarancji";
            this.gridColumnInwKoniecGwarancji.FieldName = "KoniecGwarancji";
            this.gridColumnInwKoniecGwarancji.Name = "gridColumnInwKoniecGwarancji";
            this.gridColumnInwKoniecGwarancji.OptionsColumn.AllowEdit = false;
            this.gridColumnInwKoniecGwarancji.OptionsColumn.ReadOnly = true;
            this.gridColumnInwKoniecGwarancji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwKoniecGwarancji.Visible = true;
            this.gridColumnInwKoniecGwarancji.VisibleIndex = 5;
            // 
            // gridColumnInwKomentarz
            // 
            this.gridColumnInwKomentarz.Caption = "Komentarz";
            this.gridColumnInwKomentarz.FieldName = "Komentarz";
            this.gridColumnInwKomentarz.Name = "gridColumnInwKomentarz";
            this.gridColumnInwKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnInwKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnInwKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwKomentarz.Visible = true;
            this.gridColumnInwKomentarz.VisibleIndex = 6;
            // 
            // gridColumnInwDataUtworzenia
            // 
            this.gridColumnInwDataUtworzenia.Caption = "Data utworzenia";
            this.gridColumnInwDataUtworzenia.FieldName = "DataDodania";
            this.gridColumnInwDataUtworzenia.Name = "gridColumnInwDataUtworzenia";
            this.gridColumnInwDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.gridColumnInwDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.gridColumnInwDataUtworzenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
        }
    }
}
