using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DralaVel.Wspolne.Extensions;


using DralaVel.Okna;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraWizard;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;



namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        /// <summary>
        /// The deposits grid groups by StanLokaty: GroupCount 1 takes the first sort entry as its
        /// group column. Amount columns sort through the CustomColumnSort handlers, not by raw
        /// value.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // importujPlanWydGridColumn
            // 
            this.importujPlanWydGridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.importujPlanWydGridColumn.OptionsColumn.AllowMove = false;
            this.importujPlanWydGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.importujPlanWydGridColumn.Visible = true;
            this.importujPlanWydGridColumn.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditPlanWydImportuj
            // 
            this.repositoryItemCheckEditPlanWydImportuj.AutoHeight = false;
            this.repositoryItemCheckEditPlanWydImportuj.Name = "repositoryItemCheckEditPlanWydImportuj";
            this.repositoryItemCheckEditPlanWydImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditPlanWydImportuj_CheckedChanged);
            // 
            // nazwaPlanWydGridColumn
            // 
            this.nazwaPlanWydGridColumn.Caption = "Nazwa";
            this.nazwaPlanWydGridColumn.FieldName = "Nazwa";
            this.nazwaPlanWydGridColumn.Name = "nazwaPlanWydGridColumn";
            this.nazwaPlanWydGridColumn.OptionsColumn.AllowEdit = false;
            this.nazwaPlanWydGridColumn.OptionsColumn.ReadOnly = true;
            this.nazwaPlanWydGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.nazwaPlanWydGridColumn.Visible = true;
            this.nazwaPlanWydGridColumn.VisibleIndex = 1;
            // 
            // kategoriaPlanWydGridColumn
            // 
            this.kategoriaPlanWydGridColumn.Caption = "Kategoria";
            this.kategoriaPlanWydGridColumn.ColumnEdit = this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd;
            this.kategoriaPlanWydGridColumn.FieldName = "KategoriaWydatkow";
            this.kategoriaPlanWydGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.kategoriaPlanWydGridColumn.Name = "kategoriaPlanWydGridColumn";
            this.kategoriaPlanWydGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kategoriaPlanWydGridColumn.Visible = true;
            this.kategoriaPlanWydGridColumn.VisibleIndex = 2;
            // 
            // repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd
            // 
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.Name = "repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd";
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.TreeList = this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList;
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd_EditValueChanged);
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd_MouseDown);
            // 
            // repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList
            // 
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPlanWydWydNazwaKategoriiWydatkow});
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList.Location = new System.Drawing.Point(0, 0);
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList.Name = "repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList";
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList.Size = new System.Drawing.Size(400, 200);
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList.TabIndex = 0;
            // 
            // treeListColumnPlanWydWydNazwaKategoriiWydatkow
            // 
            this.treeListColumnPlanWydWydNazwaKategoriiWydatkow.Caption = "Nazwa";
            this.treeListColumnPlanWydWydNazwaKategoriiWydatkow.FieldName = "NazwaKategorii";
            this.treeListColumnPlanWydWydNazwaKategoriiWydatkow.Name = "treeListColumnPlanWydWydNazwaKategoriiWydatkow";
            this.treeListColumnPlanWydWydNazwaKategoriiWydatkow.Visible = true;
            this.treeListColumnPlanWydWydNazwaKategoriiWydatkow.VisibleIndex = 0;
            // 
            // kwotaPlanWydGridColumn
            // 
            this.kwotaPlanWydGridColumn.Caption = "Kwota";
            this.kwotaPlanWydGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaPlanWydGridColumn.Name = "kwotaPlanWydGridColumn";
            this.kwotaPlanWydGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaPlanWydGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaPlanWydGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kwotaPlanWydGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaPlanWydGridColumn.Visible = true;
            this.kwotaPlanWydGridColumn.VisibleIndex = 3;
            // 
            // oszczednoscPlanWydGridColumn
            // 
            this.oszczednoscPlanWydGridColumn.Caption = "Oszczędność";
            this.oszczednoscPlanWydGridColumn.ColumnEdit = this.repositoryItemLookUpEditPlanowaneWydOszczednosc;
            this.oszczednoscPlanWydGridColumn.FieldName = "Oszczednosc";
            this.oszczednoscPlanWydGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.oszczednoscPlanWydGridColumn.Name = "oszczednoscPlanWydGridColumn";
            this.oszczednoscPlanWydGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczednoscPlanWydGridColumn.Visible = true;
            this.oszczednoscPlanWydGridColumn.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEditPlanowaneWydOszczednosc
            // 
            this.repositoryItemLookUpEditPlanowaneWydOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditPlanowaneWydOszczednosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPlanowaneWydOszczednosc.Name = "repositoryItemLookUpEditPlanowaneWydOszczednosc";
            this.repositoryItemLookUpEditPlanowaneWydOszczednosc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditPlanowaneWydOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditPlanowaneWydOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd_MouseDown);
            // 
            // osobaPlanWydGridColumn
            // 
            this.osobaPlanWydGridColumn.Caption = "Kto";
            this.osobaPlanWydGridColumn.ColumnEdit = this.repositoryItemLookUpEditPlanowaneWydOsoba;
            this.osobaPlanWydGridColumn.FieldName = "Osoba";
            this.osobaPlanWydGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.osobaPlanWydGridColumn.Name = "osobaPlanWydGridColumn";
            this.osobaPlanWydGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPlanWydGridColumn.Visible = true;
            this.osobaPlanWydGridColumn.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditPlanowaneWydOsoba
            // 
            this.repositoryItemLookUpEditPlanowaneWydOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditPlanowaneWydOsoba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPlanowaneWydOsoba.Name = "repositoryItemLookUpEditPlanowaneWydOsoba";
            this.repositoryItemLookUpEditPlanowaneWydOsoba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditPlanowaneWydOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditPlanowaneWydOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd_MouseDown);
            // 
            // dataPlanWydGridColumn
            // 
            this.dataPlanWydGridColumn.Caption = "Planowana data wykonania";
            this.dataPlanWydGridColumn.FieldName = "PlanowanaDataWykonania";
            this.dataPlanWydGridColumn.Name = "dataPlanWydGridColumn";
            this.dataPlanWydGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPlanWydGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPlanWydGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.dataPlanWydGridColumn.Visible = true;
            this.dataPlanWydGridColumn.VisibleIndex = 6;
            // 
            // komentarzPlanWydGridColumn
            // 
            this.komentarzPlanWydGridColumn.Caption = "Komentarz";
            this.komentarzPlanWydGridColumn.FieldName = "Komentarz";
            this.komentarzPlanWydGridColumn.Name = "komentarzPlanWydGridColumn";
            this.komentarzPlanWydGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzPlanWydGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzPlanWydGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzPlanWydGridColumn.Visible = true;
            this.komentarzPlanWydGridColumn.VisibleIndex = 7;
            // 
            // wykonanyPlanWydGridColumn
            // 
            this.wykonanyPlanWydGridColumn.Caption = "Wykonany";
            this.wykonanyPlanWydGridColumn.FieldName = "Wykonany";
            this.wykonanyPlanWydGridColumn.MaxWidth = 30;
            this.wykonanyPlanWydGridColumn.MinWidth = 30;
            this.wykonanyPlanWydGridColumn.Name = "wykonanyPlanWydGridColumn";
            this.wykonanyPlanWydGridColumn.OptionsColumn.AllowEdit = false;
            this.wykonanyPlanWydGridColumn.OptionsColumn.ReadOnly = true;
            this.wykonanyPlanWydGridColumn.Visible = true;
            this.wykonanyPlanWydGridColumn.VisibleIndex = 8;
            this.wykonanyPlanWydGridColumn.Width = 30;
            // 
            // walutaPlanWydGridColumn
            // 
            this.walutaPlanWydGridColumn.Caption = "Waluta";
            this.walutaPlanWydGridColumn.FieldName = "WalutaSkrot";
            this.walutaPlanWydGridColumn.Name = "walutaPlanWydGridColumn";
            this.walutaPlanWydGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaPlanWydGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaPlanWydGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;

            // 
            // rodzajPlanowanejPlatnosciRepositoryItemImageComboBox
            // 
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.AutoHeight = false;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0),
            });
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.Name = "rodzajPlanowanejPlatnosciRepositoryItemImageComboBox";
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;

            // 
            // wyborPlanowanychPrzychodowWizardPage
            // 
            this.wyborPlanowanychPrzychodowWizardPage.Controls.Add(this.tableLayoutPanel12);
            this.wyborPlanowanychPrzychodowWizardPage.DescriptionText = "";
            this.wyborPlanowanychPrzychodowWizardPage.Name = "wyborPlanowanychPrzychodowWizardPage";
            this.wyborPlanowanychPrzychodowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborPlanowanychPrzychodowWizardPage.Text = "Wybór planowanych przychodów do importu";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.labelControl12, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.pictureBox11, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.checkEditPominImportPlanowanychPrzychodow, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.planowanePrzychodyGridControl, 0, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 3;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel12.TabIndex = 6;
            // 
            // labelControl12
            // 
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl12.Location = new System.Drawing.Point(3, 22);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(198, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Planowane przychody do zaimportowania";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_dodaj_przych_32x32;
            this.pictureBox11.Location = new System.Drawing.Point(754, 3);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(32, 32);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox11.TabIndex = 1;
            this.pictureBox11.TabStop = false;
            // 
            // checkEditPominImportPlanowanychPrzychodow
            // 
            this.checkEditPominImportPlanowanychPrzychodow.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportPlanowanychPrzychodow.Name = "checkEditPominImportPlanowanychPrzychodow";
            this.checkEditPominImportPlanowanychPrzychodow.Properties.AutoWidth = true;
            this.checkEditPominImportPlanowanychPrzychodow.Properties.Caption = "Pomiń import planowanych przychodów";
            this.checkEditPominImportPlanowanychPrzychodow.Size = new System.Drawing.Size(210, 19);
            this.checkEditPominImportPlanowanychPrzychodow.TabIndex = 4;
            this.checkEditPominImportPlanowanychPrzychodow.CheckedChanged += new System.EventHandler(this.checkEditPominImportPlanowanychPrzychodow_CheckedChanged);
            // 
            // planowanePrzychodyGridControl
            // 
            this.tableLayoutPanel12.SetColumnSpan(this.planowanePrzychodyGridControl, 2);
            this.planowanePrzychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.planowanePrzychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planowanePrzychodyGridControl.Location = new System.Drawing.Point(3, 41);
            this.planowanePrzychodyGridControl.MainView = this.planowanePrzychodyGridView;
            this.planowanePrzychodyGridControl.Name = "planowanePrzychodyGridControl";
            this.planowanePrzychodyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemLookUpEditPlanowanePrzychodyOsoba,
            this.repositoryItemLookUpEditPlanowanePrzychOszczednosc,
            this.repositoryItemCheckEditPlanPrzychImportuj,
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych});
            this.planowanePrzychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.planowanePrzychodyGridControl.Size = new System.Drawing.Size(783, 318);
            this.planowanePrzychodyGridControl.TabIndex = 6;
            this.planowanePrzychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowanePrzychodyGridView});
            // 
            // planowanePrzychodyGridView
            // 
            this.planowanePrzychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.importujPlanPrzychGridColumn,
            this.nazwaPlanPrzychGridColumn,
            this.kategoriaPlanPrzychGridColumn,
            this.kwotaPlanPrzychGridColumn,
            this.oszczednoscPlanPrzychGridColumn,
            this.osobaPlanPrzychGridColumn,
            this.dataPlanPrzychGridColumn,
            this.komentarzPlanPrzychGridColumn,
            this.wykonanyPlanPrzychGridColumn,
            this.walutaPlanPrzychGridColumn});
            this.planowanePrzychodyGridView.GridControl = this.planowanePrzychodyGridControl;
            this.planowanePrzychodyGridView.Name = "planowanePrzychodyGridView";
            this.planowanePrzychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.planowanePrzychodyGridView.OptionsView.ShowFooter = true;
            this.planowanePrzychodyGridView.OptionsView.ShowGroupPanel = false;
            this.planowanePrzychodyGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.planowanePrzychodyGridView_RowCellStyle);
            this.planowanePrzychodyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.planowanePrzychodyGridView_RowStyle);
            this.planowanePrzychodyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.planowanePrzychodyGridView_PopupMenuShowing);
            this.planowanePrzychodyGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.planowanePrzychodyGridView_CustomSummaryCalculate);
            this.planowanePrzychodyGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.planowanePrzychodyGridView_ShowingEditor);
            this.planowanePrzychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.planowanePrzychodyGridView_CustomColumnSort);
            // 
            // importujPlanPrzychGridColumn
            // 
            this.importujPlanPrzychGridColumn.Caption = "Importuj";
            this.importujPlanPrzychGridColumn.ColumnEdit = this.repositoryItemCheckEditPlanPrzychImportuj;
            this.importujPlanPrzychGridColumn.FieldName = "Importuj";
            this.importujPlanPrzychGridColumn.MaxWidth = 80;
            this.importujPlanPrzychGridColumn.MinWidth = 55;
            this.importujPlanPrzychGridColumn.Name = "importujPlanPrzychGridColumn";
            this.importujPlanPrzychGridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.importujPlanPrzychGridColumn.OptionsColumn.AllowMove = false;
            this.importujPlanPrzychGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.importujPlanPrzychGridColumn.Visible = true;
            this.importujPlanPrzychGridColumn.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditPlanPrzychImportuj
            // 
            this.repositoryItemCheckEditPlanPrzychImportuj.AutoHeight = false;
            this.repositoryItemCheckEditPlanPrzychImportuj.Name = "repositoryItemCheckEditPlanPrzychImportuj";
            this.repositoryItemCheckEditPlanPrzychImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditPlanPrzychImportuj_CheckedChanged);
            // 
            // nazwaPlanPrzychGridColumn
            // 
            this.nazwaPlanPrzychGridColumn.Caption = "Nazwa";
            this.nazwaPlanPrzychGridColumn.FieldName = "Nazwa";
            this.nazwaPlanPrzychGridColumn.Name = "nazwaPlanPrzychGridColumn";
            this.nazwaPlanPrzychGridColumn.OptionsColumn.AllowEdit = false;
            this.nazwaPlanPrzychGridColumn.OptionsColumn.ReadOnly = true;
            this.nazwaPlanPrzychGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.nazwaPlanPrzychGridColumn.Visible = true;
            this.nazwaPlanPrzychGridColumn.VisibleIndex = 1;
            // 
            // kategoriaPlanPrzychGridColumn
            // 
            this.kategoriaPlanPrzychGridColumn.Caption = "Kategoria";
            this.kategoriaPlanPrzychGridColumn.ColumnEdit = this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych;
            this.kategoriaPlanPrzychGridColumn.FieldName = "KategoriaPrzychodow";
            this.kategoriaPlanPrzychGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.kategoriaPlanPrzychGridColumn.Name = "kategoriaPlanPrzychGridColumn";
            this.kategoriaPlanPrzychGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kategoriaPlanPrzychGridColumn.Visible = true;
            this.kategoriaPlanPrzychGridColumn.VisibleIndex = 2;
            // 
            // repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych
            // 
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.Name = "repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych";
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.TreeList = this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList;
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych_MouseDown);
            // 
            // repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList
            // 
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow});
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList.Location = new System.Drawing.Point(0, 0);
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList.Name = "repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList";
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList.Size = new System.Drawing.Size(400, 200);
            this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList.TabIndex = 0;
            // 
            // treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow
            // 
            this.treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow.Caption = "Nazwa";
            this.treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow.FieldName = "NazwaKategorii";
            this.treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow.Name = "treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow";
            this.treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow.Visible = true;
            this.treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow.VisibleIndex = 0;
            // 
            // kwotaPlanPrzychGridColumn
            // 
            this.kwotaPlanPrzychGridColumn.Caption = "Kwota";
            this.kwotaPlanPrzychGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaPlanPrzychGridColumn.Name = "kwotaPlanPrzychGridColumn";
            this.kwotaPlanPrzychGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaPlanPrzychGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaPlanPrzychGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kwotaPlanPrzychGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaPlanPrzychGridColumn.Visible = true;
            this.kwotaPlanPrzychGridColumn.VisibleIndex = 3;
            // 
            // oszczednoscPlanPrzychGridColumn
            // 
            this.oszczednoscPlanPrzychGridColumn.Caption = "Oszczędność";
            this.oszczednoscPlanPrzychGridColumn.ColumnEdit = this.repositoryItemLookUpEditPlanowanePrzychOszczednosc;
            this.oszczednoscPlanPrzychGridColumn.FieldName = "Oszczednosc";
            this.oszczednoscPlanPrzychGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.oszczednoscPlanPrzychGridColumn.Name = "oszczednoscPlanPrzychGridColumn";
            this.oszczednoscPlanPrzychGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczednoscPlanPrzychGridColumn.Visible = true;
            this.oszczednoscPlanPrzychGridColumn.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEditPlanowanePrzychOszczednosc
            // 
            this.repositoryItemLookUpEditPlanowanePrzychOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditPlanowanePrzychOszczednosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPlanowanePrzychOszczednosc.Name = "repositoryItemLookUpEditPlanowanePrzychOszczednosc";
            this.repositoryItemLookUpEditPlanowanePrzychOszczednosc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditPlanowanePrzychOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditPlanowanePrzychOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych_MouseDown);
            // 
            // osobaPlanPrzychGridColumn
            // 
            this.osobaPlanPrzychGridColumn.Caption = "Kto";
            this.osobaPlanPrzychGridColumn.ColumnEdit = this.repositoryItemLookUpEditPlanowanePrzychodyOsoba;
            this.osobaPlanPrzychGridColumn.FieldName = "Osoba";
            this.osobaPlanPrzychGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.osobaPlanPrzychGridColumn.Name = "osobaPlanPrzychGridColumn";
            this.osobaPlanPrzychGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPlanPrzychGridColumn.Visible = true;
            this.osobaPlanPrzychGridColumn.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditPlanowanePrzychodyOsoba
            // 
            this.repositoryItemLookUpEditPlanowanePrzychodyOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditPlanowanePrzychodyOsoba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPlanowanePrzychodyOsoba.Name = "repositoryItemLookUpEditPlanowanePrzychodyOsoba";
            this.repositoryItemLookUpEditPlanowanePrzychodyOsoba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditPlanowanePrzychodyOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditPlanowanePrzychodyOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych_MouseDown);
            // 
            // dataPlanPrzychGridColumn
            // 
            this.dataPlanPrzychGridColumn.Caption = "Planowana data wykonania";
            this.dataPlanPrzychGridColumn.FieldName = "PlanowanaDataWykonania";
            this.dataPlanPrzychGridColumn.Name = "dataPlanPrzychGridColumn";
            this.dataPlanPrzychGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPlanPrzychGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPlanPrzychGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.dataPlanPrzychGridColumn.Visible = true;
            this.dataPlanPrzychGridColumn.VisibleIndex = 6;
            // 
            // komentarzPlanPrzychGridColumn
            // 
            this.komentarzPlanPrzychGridColumn.Caption = "Komentarz";
            this.komentarzPlanPrzychGridColumn.FieldName = "Komentarz";
            this.komentarzPlanPrzychGridColumn.Name = "komentarzPlanPrzychGridColumn";
            this.komentarzPlanPrzychGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzPlanPrzychGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzPlanPrzychGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzPlanPrzychGridColumn.Visible = true;
            this.komentarzPlanPrzychGridColumn.VisibleIndex = 7;
            // 
            // wykonanyPlanPrzychGridColumn
            // 
            this.wykonanyPlanPrzychGridColumn.Caption = "Wykonany";
            this.wykonanyPlanPrzychGridColumn.FieldName = "Wykonany";
            this.wykonanyPlanPrzychGridColumn.MaxWidth = 30;
            this.wykonanyPlanPrzychGridColumn.MinWidth = 30;
            this.wykonanyPlanPrzychGridColumn.Name = "wykonanyPlanPrzychGridColumn";
            this.wykonanyPlanPrzychGridColumn.OptionsColumn.AllowEdit = false;
            this.wykonanyPlanPrzychGridColumn.OptionsColumn.ReadOnly = true;
            this.wykonanyPlanPrzychGridColumn.Visible = true;
            this.wykonanyPlanPrzychGridColumn.VisibleIndex = 8;
            this.wykonanyPlanPrzychGridColumn.Width = 30;
            // 
            // walutaPlanPrzychGridColumn
            // 
            this.walutaPlanPrzychGridColumn.Caption = "Waluta";
            this.walutaPlanPrzychGridColumn.FieldName = "WalutaSkrot";
            this.walutaPlanPrzychGridColumn.Name = "walutaPlanPrzychGridColumn";
            this.walutaPlanPrzychGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaPlanPrzychGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaPlanPrzychGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0),
            });
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            
            // 
            // wyborLokatWizardPage
            // 
            this.wyborLokatWizardPage.Controls.Add(this.tableLayoutPanel13);
            this.wyborLokatWizardPage.DescriptionText = "";
            this.wyborLokatWizardPage.Name = "wyborLokatWizardPage";
            this.wyborLokatWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborLokatWizardPage.Text = "Wybór lokat do importu";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.Controls.Add(this.labelControl13, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.pictureBox12, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.checkEditPominImportLokat, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.xtraTabControlLokaty, 0, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel13.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl13.Location = new System.Drawing.Point(3, 22);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(125, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Lokaty do zaimportowania";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.lokaty2_32x32;
            this.pictureBox12.Location = new System.Drawing.Point(754, 3);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(32, 32);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox12.TabIndex = 1;
            this.pictureBox12.TabStop = false;

            // 
            // checkEditPominImportLokat
            // 
            this.checkEditPominImportLokat.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportLokat.Name = "checkEditPominImportLokat";
            this.checkEditPominImportLokat.Properties.AutoWidth = true;
            this.checkEditPominImportLokat.Properties.Caption = "Pomiń import lokat";
            this.checkEditPominImportLokat.Size = new System.Drawing.Size(109, 19);
            this.checkEditPominImportLokat.TabIndex = 4;
            this.checkEditPominImportLokat.CheckedChanged += new System.EventHandler(this.checkEditPominImportLokat_CheckedChanged);
            // 
            // xtraTabControlLokaty
            // 
            this.tableLayoutPanel13.SetColumnSpan(this.xtraTabControlLokaty, 2);
            this.xtraTabControlLokaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlLokaty.Location = new System.Drawing.Point(3, 41);
            this.xtraTabControlLokaty.Name = "xtraTabControlLokaty";
            this.xtraTabControlLokaty.SelectedTabPage = this.xtraTabPageLokaty;
            this.xtraTabControlLokaty.Size = new System.Drawing.Size(783, 318);
            this.xtraTabControlLokaty.TabIndex = 5;
            this.xtraTabControlLokaty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageLokaty,
            this.xtraTabPageHarmLokat});
            // 
            // xtraTabPageLokaty
            // 
            this.xtraTabPageLokaty.Controls.Add(this.lokatyGridControl);
            this.xtraTabPageLokaty.Name = "xtraTabPageLokaty";
            this.xtraTabPageLokaty.Size = new System.Drawing.Size(777, 290);
            this.xtraTabPageLokaty.Text = "Lokaty";
            // 
            // lokatyGridControl
            // 
            this.lokatyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lokatyGridControl.Location = new System.Drawing.Point(0, 0);
            this.lokatyGridControl.MainView = this.lokatyGridView;
            this.lokatyGridControl.Name = "lokatyGridControl";
            this.lokatyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditLokataImportuj,
            this.repositoryItemLookUpEditLokataOsoba,
            this.repositoryItemLookUpEditLokataOszczednosc});
            this.lokatyGridControl.ShowOnlyPredefinedDetails = true;
            this.lokatyGridControl.Size = new System.Drawing.Size(777, 290);
            this.lokatyGridControl.TabIndex = 5;
            this.lokatyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lokatyGridView});
            // 
            // lokatyGridView
            // 
            this.lokatyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLokataImportuj,
            this.gridColumnLokataNazwa,
            this.gridColumnLokataKwota,
            this.gridColumnLokataOszczednosc,
            this.gridColumnLokataOsoba,
            this.gridColumnLokataDataRozpoczecia,
            this.gridColumnLokataOkresLokaty,
            this.gridColumnLokataJednostka,
            this.gridColumnLokataHarmonogram,
            this.gridColumnLokataIloscDniDoKonca,
            this.gridColumnLokataSzacowanaDataZakonczenia,
            this.gridColumnLokataSzacowanyZysk,
            this.gridColumnLokataWaluta,
            this.gridColumnLokataHarmOproc,
            this.gridColumnLokataZakonczona,
            this.gridColumnLokataAktywna,
            this.gridColumnLokataStan});
            this.lokatyGridView.GridControl = this.lokatyGridControl;
            this.lokatyGridView.GroupCount = 1;
            this.lokatyGridView.Name = "lokatyGridView";
            this.lokatyGridView.OptionsView.ColumnAutoWidth = false;
            this.lokatyGridView.OptionsView.ShowGroupPanel = false;
            this.lokatyGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnLokataStan, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lokatyGridView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.lokatyGridView_CustomDrawGroupRow);
            this.lokatyGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.lokatyGridView_RowCellStyle);
            this.lokatyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.lokatyGridView_RowStyle);
            this.lokatyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.lokatyGridView_PopupMenuShowing);
            this.lokatyGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.lokatyGridView_ShowingEditor);
            this.lokatyGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.lokatyGridView_FocusedRowChanged);
            this.lokatyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.lokatyGridView_CustomColumnSort);
            this.lokatyGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.lokatyGridView_CustomColumnDisplayText);
            // 
            // gridColumnLokataImportuj
            // 
            this.gridColumnLokataImportuj.Caption = "Importuj";
            this.gridColumnLokataImportuj.ColumnEdit = this.repositoryItemCheckEditLokataImportuj;
            this.gridColumnLokataImportuj.FieldName = "Importuj";
            this.gridColumnLokataImportuj.MaxWidth = 80;
            this.gridColumnLokataImportuj.MinWidth = 55;
            this.gridColumnLokataImportuj.Name = "gridColumnLokataImportuj";
            this.gridColumnLokataImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnLokataImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnLokataImportuj.Visible = true;
            this.gridColumnLokataImportuj.VisibleIndex = 0;
            this.gridColumnLokataImportuj.Width = 76;

            // 
            // repositoryItemCheckEditLokataImportuj
            // 
            this.repositoryItemCheckEditLokataImportuj.AutoHeight = false;
            this.repositoryItemCheckEditLokataImportuj.Name = "repositoryItemCheckEditLokataImportuj";
            this.repositoryItemCheckEditLokataImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditLokataImportuj_CheckedChanged);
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
            // gridColumnLokataOszczednosc
            // 
            this.gridColumnLokataOszczednosc.Caption = "Oszczędność";
            this.gridColumnLokataOszczednosc.ColumnEdit = this.repositoryItemLookUpEditLokataOszczednosc;
            this.gridColumnLokataOszczednosc.FieldName = "Oszczednosc";
            this.gridColumnLokataOszczednosc.Name = "gridColumnLokataOszczednosc";
            this.gridColumnLokataOszczednosc.Visible = true;
            this.gridColumnLokataOszczednosc.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEditLokataOszczednosc
            // 
            this.repositoryItemLookUpEditLokataOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditLokataOszczednosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditLokataOszczednosc.Name = "repositoryItemLookUpEditLokataOszczednosc";
            this.repositoryItemLookUpEditLokataOszczednosc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditLokataOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditLokataOszczednosc_EditValueChanged);
            this.repositoryItemLookUpEditLokataOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditLokataOszczednosc_MouseDown);
            // 
            // gridColumnLokataOsoba
            // 
            this.gridColumnLokataOsoba.Caption = "Osoba";
            this.gridColumnLokataOsoba.ColumnEdit = this.repositoryItemLookUpEditLokataOsoba;
            this.gridColumnLokataOsoba.FieldName = "Osoba";
            this.gridColumnLokataOsoba.Name = "gridColumnLokataOsoba";
            this.gridColumnLokataOsoba.Visible = true;
            this.gridColumnLokataOsoba.VisibleIndex = 4;
            // 
            // repositoryItemLookUpEditLokataOsoba
            // 
            this.repositoryItemLookUpEditLokataOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditLokataOsoba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditLokataOsoba.Name = "repositoryItemLookUpEditLokataOsoba";
            this.repositoryItemLookUpEditLokataOsoba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditLokataOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditLokataOszczednosc_EditValueChanged);
            this.repositoryItemLookUpEditLokataOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditLokataOszczednosc_MouseDown);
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
            this.gridColumnLokataDataRozpoczecia.VisibleIndex = 5;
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
            this.gridColumnLokataOkresLokaty.VisibleIndex = 6;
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
            this.gridColumnLokataJednostka.VisibleIndex = 7;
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
            this.gridColumnLokataHarmonogram.VisibleIndex = 8;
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
            this.gridColumnLokataIloscDniDoKonca.VisibleIndex = 9;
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
            this.gridColumnLokataSzacowanaDataZakonczenia.VisibleIndex = 10;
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
            this.gridColumnLokataSzacowanyZysk.VisibleIndex = 11;
            // 
            // gridColumnLokataWaluta
            // 
            this.gridColumnLokataWaluta.Caption = "Waluta";
            this.gridColumnLokataWaluta.FieldName = "WalutaSkrot";
            this.gridColumnLokataWaluta.Name = "gridColumnLokataWaluta";
            this.gridColumnLokataWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataWaluta.OptionsColumn.ReadOnly = true;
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
            // gridColumnLokataStan
            // 
            this.gridColumnLokataStan.Caption = "Stan lokaty";
            this.gridColumnLokataStan.FieldName = "StanLokaty";
            this.gridColumnLokataStan.Name = "gridColumnLokataStan";
            this.gridColumnLokataStan.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataStan.OptionsColumn.AllowFocus = false;
            this.gridColumnLokataStan.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnLokataStan.OptionsColumn.AllowMove = false;
        }
    }
}
 #pragma warning restore 1591
