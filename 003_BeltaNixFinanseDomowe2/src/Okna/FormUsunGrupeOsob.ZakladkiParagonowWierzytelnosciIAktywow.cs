/*
 * Sets up read-only grid tabs for periods, estimated income, events, receipts, corrections,
 * receivables, repayments and assets. Amount columns use custom sorting, and receipt attachment
 * and expense cells take their text from CustomDisplayText handlers.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraScheduler;

    using DralaVel.BazaDanych;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.MVP.Models;
    using DralaVel.FinanseDomowe2.MVP.Presenters;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;


    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region Inicjalizacja

        /// <summary>
        /// Must run after every control it configures has been constructed; otherwise the first
        /// assignment to a null field throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart7()
        {
            //
            // gridColumnOgraniczeniaKategoria
            //
            this.gridColumnOgraniczeniaKategoria.VisibleIndex = 0;
                
            this.gridColumnOgraniczeniaNazwaOkresu.Caption = "Nazwa okresu rozliczeniowego";
            this.gridColumnOgraniczeniaNazwaOkresu.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnOgraniczeniaNazwaOkresu.Name = "gridColumnOgraniczeniaNazwaOkresu";
            this.gridColumnOgraniczeniaNazwaOkresu.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNazwaOkresu.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNazwaOkresu.Visible = true;
            this.gridColumnOgraniczeniaNazwaOkresu.VisibleIndex = 1;

            this.gridColumnOgraniczeniaKwotaOgraniczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.Caption = "Kwota ograniczenia";
            this.gridColumnOgraniczeniaKwotaOgraniczenia.FieldName = "KwotaWyswietlana";
            this.gridColumnOgraniczeniaKwotaOgraniczenia.Name = "gridColumnOgraniczeniaKwotaOgraniczenia";
            this.gridColumnOgraniczeniaKwotaOgraniczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.Visible = true;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.VisibleIndex = 2;
            
            this.gridColumnOgraniczeniaRok.Caption = "Rok";
            this.gridColumnOgraniczeniaRok.FieldName = "RokOgraniczenia";
            this.gridColumnOgraniczeniaRok.Name = "gridColumnOgraniczeniaRok";
            this.gridColumnOgraniczeniaRok.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaRok.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaRok.Visible = true;
            this.gridColumnOgraniczeniaRok.VisibleIndex = 3; 

            // 
            // szacowaniePrzychodowXtraTabPage
            // 
            this.szacowaniePrzychodowXtraTabPage.Controls.Add(this.szacowaniePrzychodowGridControl);
            this.szacowaniePrzychodowXtraTabPage.Name = "szacowaniePrzychodowXtraTabPage";
            this.szacowaniePrzychodowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.szacowaniePrzychodowXtraTabPage.Text = "Kwoty szacowanych przychodów";
            // 
            // szacowaniePrzychodowGridControl
            // 
            this.szacowaniePrzychodowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.szacowaniePrzychodowGridControl.Location = new System.Drawing.Point(0, 0);
            this.szacowaniePrzychodowGridControl.MainView = this.szacowanePrzychodyGridView;
            this.szacowaniePrzychodowGridControl.Name = "szacowaniePrzychodowGridControl";
            this.szacowaniePrzychodowGridControl.Size = new System.Drawing.Size(372, 178);
            this.szacowaniePrzychodowGridControl.TabIndex = 2;
            this.szacowaniePrzychodowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.szacowanePrzychodyGridView, this.gridView2 });
            // 
            // szacowanePrzychodyGridView
            // 
            this.szacowanePrzychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSzacowanePrzychodyNazwaOkresu,
            this.gridColumnSzacowanePrzychodyKwota,
            this.gridColumnSzacowanePrzychodyRok});
            this.szacowanePrzychodyGridView.GridControl = this.szacowaniePrzychodowGridControl;
            this.szacowanePrzychodyGridView.Name = "szacowanePrzychodyGridView";
            this.szacowanePrzychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.szacowanePrzychodyGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.szacowanePrzychodyGridView.OptionsView.EnableAppearanceOddRow = true;
            this.szacowanePrzychodyGridView.OptionsView.ShowGroupPanel = false;

            this.gridColumnSzacowanePrzychodyNazwaOkresu.Caption = "Nazwa okresu rozliczeniowego";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.Name = "gridColumnSzacowanePrzychodyNazwaOkresu";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.OptionsColumn.AllowEdit = false;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.OptionsColumn.ReadOnly = true;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.Visible = true;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.VisibleIndex = 0;
            
            this.gridColumnSzacowanePrzychodyKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSzacowanePrzychodyKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnSzacowanePrzychodyKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSzacowanePrzychodyKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnSzacowanePrzychodyKwota.Caption = "Kwota szacowanych przychodów";
            this.gridColumnSzacowanePrzychodyKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnSzacowanePrzychodyKwota.Name = "gridColumnSzacowanePrzychodyKwota";
            this.gridColumnSzacowanePrzychodyKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnSzacowanePrzychodyKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnSzacowanePrzychodyKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnSzacowanePrzychodyKwota.Visible = true;
            this.gridColumnSzacowanePrzychodyKwota.VisibleIndex = 1;
            
            this.gridColumnSzacowanePrzychodyRok.Caption = "Rok";
            this.gridColumnSzacowanePrzychodyRok.FieldName = "RokSzacowanegoPrzychodu";
            this.gridColumnSzacowanePrzychodyRok.Name = "gridColumnSzacowanePrzychodyRok";
            this.gridColumnSzacowanePrzychodyRok.OptionsColumn.AllowEdit = false;
            this.gridColumnSzacowanePrzychodyRok.OptionsColumn.ReadOnly = true;
            this.gridColumnSzacowanePrzychodyRok.Visible = true;
            this.gridColumnSzacowanePrzychodyRok.VisibleIndex = 2;
            
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.szacowaniePrzychodowGridControl;
            this.gridView2.Name = "gridView2";

            // 
            // wydarzeniaXtraTabPage
            // 
            this.wydarzeniaXtraTabPage.Controls.Add(this.wydarzeniaGridControl);
            this.wydarzeniaXtraTabPage.Name = "wydarzeniaXtraTabPage";
            this.wydarzeniaXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.wydarzeniaXtraTabPage.Text = "Wydarzenia";
            // 
            // wydarzeniaGridControl
            // 
            this.wydarzeniaGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydarzeniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydarzeniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.wydarzeniaGridControl.MainView = this.wydarzeniaGridView;
            this.wydarzeniaGridControl.Name = "wydarzeniaGridControl";
            this.wydarzeniaGridControl.ShowOnlyPredefinedDetails = true;
            this.wydarzeniaGridControl.Size = new System.Drawing.Size(372, 178);
            this.wydarzeniaGridControl.TabIndex = 3;
            this.wydarzeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydarzeniaGridView});
            // 
            // wydarzeniaGridView
            // 
            this.wydarzeniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KtoGridColumn,
            this.StartTimeGridColumn,
            this.EndTimeGridColumn,
            this.SubjectGridColumn,
            this.DescriptionGridColumn,
            this.AllDayGridColumn,
            this.MaCykleGridColumn,
            this.MaPrzypomnieniaGridColumn});
            this.wydarzeniaGridView.GridControl = this.wydarzeniaGridControl;
            this.wydarzeniaGridView.Name = "wydarzeniaGridView";
            this.wydarzeniaGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.wydarzeniaGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.wydarzeniaGridView.OptionsBehavior.Editable = false;
            this.wydarzeniaGridView.OptionsBehavior.ReadOnly = true;
            this.wydarzeniaGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.wydarzeniaGridView.OptionsView.EnableAppearanceOddRow = true;
            this.wydarzeniaGridView.OptionsView.ShowGroupPanel = false;

            this.KtoGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.KtoGridColumn.AppearanceCell.Options.UseFont = true;
            this.KtoGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.KtoGridColumn.AppearanceHeader.Options.UseFont = true;
            this.KtoGridColumn.Caption = "Kto";
            this.KtoGridColumn.FieldName = "OsobaNazwaWyswietlana";
            this.KtoGridColumn.Name = "KtoGridColumn";
            this.KtoGridColumn.OptionsColumn.AllowEdit = false;
            this.KtoGridColumn.OptionsColumn.ReadOnly = true;
            this.KtoGridColumn.Visible = true;
            this.KtoGridColumn.VisibleIndex = 0;
            
            this.StartTimeGridColumn.Caption = "Początek";
            this.StartTimeGridColumn.FieldName = "StartTime";
            this.StartTimeGridColumn.Name = "StartTimeGridColumn";
            this.StartTimeGridColumn.OptionsColumn.AllowEdit = false;
            this.StartTimeGridColumn.OptionsColumn.ReadOnly = true;
            this.StartTimeGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.StartTimeGridColumn.Visible = true;
            this.StartTimeGridColumn.VisibleIndex = 1;
            this.StartTimeGridColumn.Width = 110;
            
            this.EndTimeGridColumn.Caption = "Koniec";
            this.EndTimeGridColumn.FieldName = "EndTime";
            this.EndTimeGridColumn.Name = "EndTimeGridColumn";
            this.EndTimeGridColumn.OptionsColumn.AllowEdit = false;
            this.EndTimeGridColumn.OptionsColumn.ReadOnly = true;
            this.EndTimeGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.EndTimeGridColumn.Visible = true;
            this.EndTimeGridColumn.VisibleIndex = 2;
            this.EndTimeGridColumn.Width = 110;
            
            this.SubjectGridColumn.Caption = "Temat";
            this.SubjectGridColumn.FieldName = "Subject";
            this.SubjectGridColumn.Name = "SubjectGridColumn";
            this.SubjectGridColumn.OptionsColumn.AllowEdit = false;
            this.SubjectGridColumn.OptionsColumn.ReadOnly = true;
            this.SubjectGridColumn.Visible = true;
            this.SubjectGridColumn.VisibleIndex = 3;
            this.SubjectGridColumn.Width = 189;
            
            this.DescriptionGridColumn.Caption = "Opis";
            this.DescriptionGridColumn.FieldName = "Description";
            this.DescriptionGridColumn.Name = "DescriptionGridColumn";
            this.DescriptionGridColumn.OptionsColumn.AllowEdit = false;
            this.DescriptionGridColumn.OptionsColumn.ReadOnly = true;
            this.DescriptionGridColumn.Visible = true;
            this.DescriptionGridColumn.VisibleIndex = 4;
            this.DescriptionGridColumn.Width = 237;
            
            this.AllDayGridColumn.Caption = "Całodzienne";
            this.AllDayGridColumn.FieldName = "AllDay";
            this.AllDayGridColumn.Name = "AllDayGridColumn";
            this.AllDayGridColumn.OptionsColumn.AllowEdit = false;
            this.AllDayGridColumn.OptionsColumn.ReadOnly = true;
            this.AllDayGridColumn.Visible = true;
            this.AllDayGridColumn.VisibleIndex = 5;
            this.AllDayGridColumn.Width = 40;
            
            this.MaCykleGridColumn.Caption = "Cykliczne";
            this.MaCykleGridColumn.FieldName = "MaCykle";
            this.MaCykleGridColumn.Name = "MaCykleGridColumn";
            this.MaCykleGridColumn.OptionsColumn.AllowEdit = false;
            this.MaCykleGridColumn.OptionsColumn.ReadOnly = true;
            this.MaCykleGridColumn.Visible = true;
            this.MaCykleGridColumn.VisibleIndex = 6;
            this.MaCykleGridColumn.Width = 42;
            
            this.MaPrzypomnieniaGridColumn.Caption = "Przypomnienia";
            this.MaPrzypomnieniaGridColumn.FieldName = "MaPrzypomnienia";
            this.MaPrzypomnieniaGridColumn.Name = "MaPrzypomnieniaGridColumn";
            this.MaPrzypomnieniaGridColumn.OptionsColumn.AllowEdit = false;
            this.MaPrzypomnieniaGridColumn.OptionsColumn.ReadOnly = true;
            this.MaPrzypomnieniaGridColumn.Visible = true;
            this.MaPrzypomnieniaGridColumn.VisibleIndex = 7;
            this.MaPrzypomnieniaGridColumn.Width = 53;

            // 
            // paragonyXtraTabPage
            // 
            this.paragonyXtraTabPage.Controls.Add(this.managerParagonowGridControl);
            this.paragonyXtraTabPage.Name = "paragonyXtraTabPage";
            this.paragonyXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.paragonyXtraTabPage.Text = "Paragony";
            // 
            // managerParagonowGridControl
            // 
            this.managerParagonowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.managerParagonowGridControl.Location = new System.Drawing.Point(0, 0);
            this.managerParagonowGridControl.MainView = this.managerParagonowGridView;
            this.managerParagonowGridControl.Name = "managerParagonowGridControl";
            this.managerParagonowGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox3,
            this.paragonPustyRepositoryItemButtonEdit,
            this.zalacznikDoParagonuRepositoryItemButtonEdit,
            this.wydatekDlaParagonuRepositoryItemButtonEdit});
            this.managerParagonowGridControl.ShowOnlyPredefinedDetails = true;
            this.managerParagonowGridControl.Size = new System.Drawing.Size(372, 178);
            this.managerParagonowGridControl.TabIndex = 10;
            this.managerParagonowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.managerParagonowGridView});
            // 
            // managerParagonowGridView
            // 
            this.managerParagonowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnParagonOsoba,
            this.gridColumnParagonNazwa,
            this.gridColumnParagonDataDodania,
            this.gridColumnParagonKomentarz,
            this.gridColumnParagonTagi,
            this.gridColumnParagonZalacznik,
            this.gridColumnParagonWydatek});
            this.managerParagonowGridView.GridControl = this.managerParagonowGridControl;
            this.managerParagonowGridView.Name = "managerParagonowGridView";
            this.managerParagonowGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.managerParagonowGridView.OptionsView.EnableAppearanceOddRow = true;
            this.managerParagonowGridView.OptionsView.ShowGroupPanel = false;

            this.gridColumnParagonOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnParagonOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnParagonOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnParagonOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnParagonOsoba.Caption = "Osoba";
            this.gridColumnParagonOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnParagonOsoba.Name = "gridColumnParagonOsoba";
            this.gridColumnParagonOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonOsoba.Visible = true;
            this.gridColumnParagonOsoba.VisibleIndex = 0;
            
            this.gridColumnParagonNazwa.Caption = "Nazwa";
            this.gridColumnParagonNazwa.FieldName = "Nazwa";
            this.gridColumnParagonNazwa.Name = "gridColumnParagonNazwa";
            this.gridColumnParagonNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonNazwa.Visible = true;
            this.gridColumnParagonNazwa.VisibleIndex = 1;
            
            this.gridColumnParagonDataDodania.Caption = "Data dodania";
            this.gridColumnParagonDataDodania.FieldName = "DataDodania";
            this.gridColumnParagonDataDodania.Name = "gridColumnParagonDataDodania";
            this.gridColumnParagonDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnParagonDataDodania.Visible = true;
            this.gridColumnParagonDataDodania.VisibleIndex = 2;
            
            this.gridColumnParagonKomentarz.Caption = "Komentarz";
            this.gridColumnParagonKomentarz.FieldName = "Komentarz";
            this.gridColumnParagonKomentarz.Name = "gridColumnParagonKomentarz";
            this.gridColumnParagonKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonKomentarz.Visible = true;
            this.gridColumnParagonKomentarz.VisibleIndex = 3;
            
            this.gridColumnParagonTagi.Caption = "Tagi";
            this.gridColumnParagonTagi.FieldName = "Tagi";
            this.gridColumnParagonTagi.Name = "gridColumnParagonTagi";
            this.gridColumnParagonTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnParagonTagi.Visible = true;
            this.gridColumnParagonTagi.VisibleIndex = 4;
            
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
            this.zalacznikDoParagonuRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zalacznikDoParagonuRepositoryItemButtonEdit.Name = "zalacznikDoParagonuRepositoryItemButtonEdit";
            this.zalacznikDoParagonuRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoParagonuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.zalacznikDoParagonuRepositoryItemButtonEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.zalacznikDoParagonuRepositoryItemButtonEdit_CustomDisplayText);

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
            this.wydatekDlaParagonuRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wydatekDlaParagonuRepositoryItemButtonEdit.Name = "wydatekDlaParagonuRepositoryItemButtonEdit";
            this.wydatekDlaParagonuRepositoryItemButtonEdit.ReadOnly = true;
            this.wydatekDlaParagonuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.wydatekDlaParagonuRepositoryItemButtonEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.wydatekDlaParagonuRepositoryItemButtonEdit_CustomDisplayText);
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBox3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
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
            this.korektyGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.korektyGridView.OptionsView.EnableAppearanceOddRow = true;
            this.korektyGridView.OptionsView.ShowGroupPanel = false;
            this.korektyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.korektyGridView_CustomColumnSort);

            this.gridColumnKorektaOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnKorektaOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnKorektaOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnKorektaOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnKorektaOsoba.Caption = "Kto";
            this.gridColumnKorektaOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnKorektaOsoba.Name = "gridColumnKorektaOsoba";
            this.gridColumnKorektaOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaOsoba.Visible = true;
            this.gridColumnKorektaOsoba.VisibleIndex = 0;
            
            this.gridColumnKorektaOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnKorektaOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnKorektaOszczednosc.Name = "gridColumnKorektaOszczednosc";
            this.gridColumnKorektaOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnKorektaOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnKorektaOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKorektaOszczednosc.Visible = true;
            this.gridColumnKorektaOszczednosc.VisibleIndex = 1;
            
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
            this.gridColumnWierzytelnoscOsoba,
            this.gridColumnWierzytelnoscKomuPoz,
            this.gridColumnWierzytelnoscKwota,
            this.gridColumnWierzytelnoscDataPozyczenia,
            this.gridColumnWierzytelnoscDataOddania,
            this.gridColumnWierzytelnoscKomentarz,
            this.gridColumnWierzytelnoscOszczednosc});
            this.gridViewWierzytelnosci.GridControl = this.gridControlWierzytelnosci;
            this.gridViewWierzytelnosci.Name = "gridViewWierzytelnosci";
            this.gridViewWierzytelnosci.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewWierzytelnosci.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewWierzytelnosci.OptionsView.ShowGroupPanel = false;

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
            
            this.gridColumnWierzytelnoscKomentarz.Caption = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.FieldName = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.Name = "gridColumnWierzytelnoscKomentarz";
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKomentarz.Visible = true;
            this.gridColumnWierzytelnoscKomentarz.VisibleIndex = 5;
            
            this.gridColumnWierzytelnoscOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnWierzytelnoscOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnWierzytelnoscOszczednosc.Name = "gridColumnWierzytelnoscOszczednosc";
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscOszczednosc.Visible = true;
            this.gridColumnWierzytelnoscOszczednosc.VisibleIndex = 6;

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
            this.gridViewHistoriaSplatWierzytelnosci.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewHistoriaSplatWierzytelnosci.OptionsView.EnableAppearanceOddRow = true;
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
            this.gridViewAktywa.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewAktywa.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAktywa.OptionsView.ShowGroupPanel = false;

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
            
            this.gridColumnNazwaAktywa.Caption = "Nazwa";
            this.gridColumnNazwaAktywa.FieldName = "Nazwa";
            this.gridColumnNazwaAktywa.Name = "gridColumnNazwaAktywa";
            this.gridColumnNazwaAktywa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwaAktywa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwaAktywa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Nazwa", "{0}")});
            this.gridColumnNazwaAktywa.Visible = true;
            this.gridColumnNazwaAktywa.VisibleIndex = 1;
            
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
            
            this.gridColumnAktywoWaluta.Caption = "Waluta";
            this.gridColumnAktywoWaluta.FieldName = "WalutaSkrot";
            this.gridColumnAktywoWaluta.Name = "gridColumnAktywoWaluta";
            this.gridColumnAktywoWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoWaluta.OptionsColumn.ReadOnly = true;
            
            this.gridColumnAktywoKwotaLiczbowo.Caption = "Kwota liczbowo";
            this.gridColumnAktywoKwotaLiczbowo.FieldName = "Kwota";
            this.gridColumnAktywoKwotaLiczbowo.Name = "gridColumnAktywoKwotaLiczbowo";
            this.gridColumnAktywoKwotaLiczbowo.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoKwotaLiczbowo.OptionsColumn.ReadOnly = true;
            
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
            
            this.gridColumnAktywoKomentarz.Caption = "Komentarz";
            this.gridColumnAktywoKomentarz.FieldName = "Komentarz";
            this.gridColumnAktywoKomentarz.Name = "gridColumnAktywoKomentarz";
            this.gridColumnAktywoKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoKomentarz.Visible = true;
            this.gridColumnAktywoKomentarz.VisibleIndex = 4;
            
            this.gridColumnAktywoL1.Caption = "Liczba 1";
            this.gridColumnAktywoL1.FieldName = "KolumnaFloat1";
            this.gridColumnAktywoL1.Name = "gridColumnAktywoL1";
            this.gridColumnAktywoL1.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL1.OptionsColumn.ReadOnly = true;
            
            this.gridColumnAktywoL2.Caption = "Liczba 2";
            this.gridColumnAktywoL2.FieldName = "KolumnaFloat2";
            this.gridColumnAktywoL2.Name = "gridColumnAktywoL2";
            this.gridColumnAktywoL2.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL2.OptionsColumn.ReadOnly = true;
            
            this.gridColumnAktywoL3.Caption = "Liczba 3";
            this.gridColumnAktywoL3.FieldName = "KolumnaFloat3";
            this.gridColumnAktywoL3.Name = "gridColumnAktywoL3";
            this.gridColumnAktywoL3.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL3.OptionsColumn.ReadOnly = true;
            
            this.gridColumnAktywoL4.Caption = "Liczba 4";
            this.gridColumnAktywoL4.FieldName = "KolumnaFloat4";
            this.gridColumnAktywoL4.Name = "gridColumnAktywoL4";
            this.gridColumnAktywoL4.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL4.OptionsColumn.ReadOnly = true;
            
            this.gridColumnAktywoL5.Caption = "Liczba 5";
            this.gridColumnAktywoL5.FieldName = "KolumnaFloat5";
            this.gridColumnAktywoL5.Name = "gridColumnAktywoL5";
            this.gridColumnAktywoL5.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL5.OptionsColumn.ReadOnly = true;
        }

        #endregion
     }
}
