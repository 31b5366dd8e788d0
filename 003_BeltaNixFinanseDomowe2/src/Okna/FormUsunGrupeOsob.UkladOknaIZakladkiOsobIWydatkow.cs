/*
 * Lays out the confirmation dialog for deleting a group of people: a warning, a tab control of
 * read-only grids listing the related data, and check boxes for deleting that data and its
 * attachments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Both amount columns use custom sort mode, so sorting them depends on the
        /// CustomColumnSort handlers attached to the expenses and income views here.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunGrupeOsob));
            this.przelewyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).BeginInit();
            this.dlugitraXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanDlugu)).BeginInit();
            this.kategorieWydatkowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieWydatkowTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            this.kategoriePrzychodowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriePrzychodowTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox)).BeginInit();
            this.planowaneWydatkiXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.planowanePrzychodyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).BeginInit();
            this.zleceniaStaleWydatkowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridView)).BeginInit();
            this.zleceniaStalePrzychodowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridView)).BeginInit();
            this.zleceniaStalePrzelewowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzelOszczGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzelOszczGridView)).BeginInit();
            this.historiaZlecenStalychXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).BeginInit();
            this.lokatyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).BeginInit();
            this.harmonogramyLokatXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHarmLok)).BeginInit();
            this.historiaOperacjiXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.miejscaWydatkowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miejscaWydGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscaWydGridView)).BeginInit();
            this.miejscaPzychodowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miejscaPrzychGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscaPrzychGridView)).BeginInit();
            this.ograniczeniaXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridView)).BeginInit();
            this.szacowaniePrzychodowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.szacowaniePrzychodowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szacowanePrzychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.wydarzeniaXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridView)).BeginInit();
            this.paragonyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.managerParagonowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerParagonowGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatekDlaParagonuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paragonPustyRepositoryItemButtonEdit)).BeginInit();
            this.korektyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridView)).BeginInit();
            this.wierzytelnosciXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).BeginInit();
            this.wierzytelnosciHistoriaSplatXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistoriaSplatWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoriaSplatWierzytelnosci)).BeginInit();
            this.aktywaXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAktywa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAktywa)).BeginInit();
            this.nieruchomosciXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.inwentarzXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInwentaryzacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInwentaryzacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewInwentaryzacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.xtraTabPageNieruchomosciRemonty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNieruchomosciRemonty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNieruchomosciRemonty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditZalacznik)).BeginInit();
            this.xtraTabPageNieruchomosciUbezpieczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNieruchomosciUbezpieczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNieruchomosciUbezpieczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            this.xtraTabPageOdczytyLicznikow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWskazaniaLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWskazaniaLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTypyLicznikow)).BeginInit();
            this.xtraTabPagePojazdy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyGridView)).BeginInit();
            this.xtraTabPagePojazdyTankowania.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tankowaniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankowaniaGridView)).BeginInit();
            this.xtraTabPagePojazdySerwisy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serwisyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.xtraTabPagePojazdyUbezpieczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            this.xtraTabPagePojazdyPrzeglady.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przegladyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przegladyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            this.xtraTabPageNotatki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotatki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotatki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(506, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.delete_group_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(744, 413);
            this.group_Zawartosc.Text = "Potwierdź usunięcie wybranej grupy osób";
            // 
            // pan_DolnePrzyciski
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 413);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(744, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(609, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsunZalaczniki, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsunDane, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(740, 368);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // checkEditUsunZalaczniki
            // 
            this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(566, 346);
            this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
            this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
            this.checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
            this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
            this.checkEditUsunZalaczniki.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(247, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć wybraną grupę osób?\r\nOperacja jest nieodwracalna.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(30, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl2, 2);
            this.labelControl2.Location = new System.Drawing.Point(68, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(287, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "<b>Poniższe dane powiązane są z usuwaną grupą osób</b>";
            // 
            // labelControl3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Location = new System.Drawing.Point(68, 327);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(190, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Dane powiązane z usuwaną grupą osób";
            // 
            // checkEditUsunDane
            // 
            this.checkEditUsunDane.EditValue = true;
            this.checkEditUsunDane.Location = new System.Drawing.Point(68, 346);
            this.checkEditUsunDane.Name = "checkEditUsunDane";
            this.checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditUsunDane.Properties.AutoWidth = true;
            this.checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
            this.checkEditUsunDane.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUsunDane.Properties.RadioGroupIndex = 0;
            this.checkEditUsunDane.Size = new System.Drawing.Size(125, 19);
            this.checkEditUsunDane.TabIndex = 4;
            // 
            // xtraTabControl
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl, 2);
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(68, 77);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.osobyXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(669, 244);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.osobyXtraTabPage,
            this.wydatkiXtraTabPage,
            this.przychodyXtraTabPage,
            this.oszczednosciXtraTabPage,
            this.przelewyXtraTabPage,
            this.dlugitraXtraTabPage,
            this.kategorieWydatkowXtraTabPage,
            this.kategoriePrzychodowXtraTabPage,
            this.planowaneWydatkiXtraTabPage,
            this.planowanePrzychodyXtraTabPage,
            this.zleceniaStaleWydatkowXtraTabPage,
            this.zleceniaStalePrzychodowXtraTabPage,
            this.zleceniaStalePrzelewowXtraTabPage,
            this.historiaZlecenStalychXtraTabPage,
            this.lokatyXtraTabPage,
            this.harmonogramyLokatXtraTabPage,
            this.historiaOperacjiXtraTabPage,
            this.miejscaWydatkowXtraTabPage,
            this.miejscaPzychodowXtraTabPage,
            this.ograniczeniaXtraTabPage,
            this.szacowaniePrzychodowXtraTabPage,
            this.wydarzeniaXtraTabPage,
            this.paragonyXtraTabPage,
            this.korektyXtraTabPage,
            this.wierzytelnosciXtraTabPage,
            this.wierzytelnosciHistoriaSplatXtraTabPage,
            this.aktywaXtraTabPage,
            this.nieruchomosciXtraTabPage,
            this.inwentarzXtraTabPage,
            this.xtraTabPageNieruchomosciRemonty,
            this.xtraTabPageNieruchomosciUbezpieczenia,
            this.xtraTabPageOdczytyLicznikow,
            this.xtraTabPagePojazdy,
            this.xtraTabPagePojazdyTankowania,
            this.xtraTabPagePojazdySerwisy,
            this.xtraTabPagePojazdyUbezpieczenia,
            this.xtraTabPagePojazdyPrzeglady,
            this.xtraTabPageNotatki});
            // 
            // osobyXtraTabPage
            // 
            this.osobyXtraTabPage.Controls.Add(this.osobyGridControl);
            this.osobyXtraTabPage.Name = "osobyXtraTabPage";
            this.osobyXtraTabPage.Size = new System.Drawing.Size(663, 216);
            this.osobyXtraTabPage.Text = "Osoby";
            // 
            // osobyGridControl
            // 
            this.osobyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.osobyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osobyGridControl.Location = new System.Drawing.Point(0, 0);
            this.osobyGridControl.MainView = this.osobyGridView;
            this.osobyGridControl.Name = "osobyGridControl";
            this.osobyGridControl.ShowOnlyPredefinedDetails = true;
            this.osobyGridControl.Size = new System.Drawing.Size(663, 216);
            this.osobyGridControl.TabIndex = 3;
            this.osobyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.osobyGridView});
            // 
            // osobyGridView
            // 
            this.osobyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.osobaZdjecieGridColumn,
            this.osobaImieGridColumn,
            this.osobaNazwiskoGridColumn,
            this.osobaNazwaWyswietlanaGridColumn,
            this.osobaZapamietajHasloGridColumn,
            this.osobaNazwaGrupyGridColumn});
            this.osobyGridView.GridControl = this.osobyGridControl;
            this.osobyGridView.Name = "osobyGridView";
            this.osobyGridView.OptionsBehavior.Editable = false;
            this.osobyGridView.OptionsView.ColumnAutoWidth = false;
            this.osobyGridView.OptionsView.ShowGroupPanel = false;
            this.osobyGridView.RowHeight = 50;
            // 
            // osobaZdjecieGridColumn
            // 
            this.osobaZdjecieGridColumn.Caption = "Zdjęcie";
            this.osobaZdjecieGridColumn.FieldName = "Zdjecie";
            this.osobaZdjecieGridColumn.Name = "osobaZdjecieGridColumn";
            this.osobaZdjecieGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaZdjecieGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaZdjecieGridColumn.Visible = true;
            this.osobaZdjecieGridColumn.VisibleIndex = 0;
            // 
            // osobaImieGridColumn
            // 
            this.osobaImieGridColumn.Caption = "Imię";
            this.osobaImieGridColumn.FieldName = "Imie";
            this.osobaImieGridColumn.Name = "osobaImieGridColumn";
            this.osobaImieGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaImieGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaImieGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaImieGridColumn.Visible = true;
            this.osobaImieGridColumn.VisibleIndex = 1;
            // 
            // osobaNazwiskoGridColumn
            // 
            this.osobaNazwiskoGridColumn.Caption = "Nazwisko";
            this.osobaNazwiskoGridColumn.FieldName = "Nazwisko";
            this.osobaNazwiskoGridColumn.Name = "osobaNazwiskoGridColumn";
            this.osobaNazwiskoGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaNazwiskoGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaNazwiskoGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaNazwiskoGridColumn.Visible = true;
            this.osobaNazwiskoGridColumn.VisibleIndex = 2;
            // 
            // osobaNazwaWyswietlanaGridColumn
            // 
            this.osobaNazwaWyswietlanaGridColumn.Caption = "Nazwa wyświetlana";
            this.osobaNazwaWyswietlanaGridColumn.FieldName = "NazwaWyswietlana";
            this.osobaNazwaWyswietlanaGridColumn.Name = "osobaNazwaWyswietlanaGridColumn";
            this.osobaNazwaWyswietlanaGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaNazwaWyswietlanaGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaNazwaWyswietlanaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaNazwaWyswietlanaGridColumn.Visible = true;
            this.osobaNazwaWyswietlanaGridColumn.VisibleIndex = 3;
            // 
            // osobaZapamietajHasloGridColumn
            // 
            this.osobaZapamietajHasloGridColumn.Caption = "Pamiętaj hasło";
            this.osobaZapamietajHasloGridColumn.FieldName = "PamietajHaslo";
            this.osobaZapamietajHasloGridColumn.Name = "osobaZapamietajHasloGridColumn";
            this.osobaZapamietajHasloGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaZapamietajHasloGridColumn.OptionsColumn.ReadOnly = true;
            // 
            // osobaNazwaGrupyGridColumn
            // 
            this.osobaNazwaGrupyGridColumn.Caption = "Nazwa grupy";
            this.osobaNazwaGrupyGridColumn.FieldName = "NazwaGrupyOsob";
            this.osobaNazwaGrupyGridColumn.Name = "osobaNazwaGrupyGridColumn";
            this.osobaNazwaGrupyGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaNazwaGrupyGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaNazwaGrupyGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaNazwaGrupyGridColumn.Visible = true;
            this.osobaNazwaGrupyGridColumn.VisibleIndex = 4;
            // 
            // wydatkiXtraTabPage
            // 
            this.wydatkiXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.wydatkiXtraTabPage.Appearance.Header.Options.UseBackColor = true;
            this.wydatkiXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.wydatkiXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.wydatkiXtraTabPage.Controls.Add(this.wydatkiGridControl);
            this.wydatkiXtraTabPage.Name = "wydatkiXtraTabPage";
            this.wydatkiXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.wydatkiXtraTabPage.Text = "Wydatki";
            // 
            // wydatkiGridControl
            // 
            this.wydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridControl.Location = new System.Drawing.Point(0, 0);
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.wydatkiGridControl.Size = new System.Drawing.Size(372, 178);
            this.wydatkiGridControl.TabIndex = 2;
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
            // 
            // wydatkiGridView
            // 
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydKto,
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKoment,
            this.gridColumnWydZalacznik,
            this.gridColumnWydWaluta,
            this.gridColumnWydWykluczZAnaliz,
            this.gridColumnWydNrTransakcji,
            this.gridColumnWydAktualizujAutomatycznieOszczednosc,
            this.gridColumnWydMiejsceWyd,
            this.gridColumnWydNazwaKategoriaDlugow,
            this.gridColumnWydKategoriaWydatkowNazwaGrupy,
            this.gridColumnWydT1,
            this.gridColumnWydT2,
            this.gridColumnWydT3,
            this.gridColumnWydT4,
            this.gridColumnWydT5,
            this.gridColumnWydT6,
            this.gridColumnWydT7,
            this.gridColumnWydT8,
            this.gridColumnWydL1,
            this.gridColumnWydL2,
            this.gridColumnWydL3,
            this.gridColumnWydL4,
            this.gridColumnWydL5,
            this.gridColumnWydL6,
            this.gridColumnWydL7,
            this.gridColumnWydL8,
            this.gridColumnWydTagi});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiGridView_CustomColumnSort);
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWydKto.AppearanceCell.Options.UseFont = true;
            this.gridColumnWydKto.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWydKto.AppearanceHeader.Options.UseFont = true;
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 0;
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 1;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 2;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 3;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 4;
            // 
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.Caption = "Komentarz";
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            this.gridColumnWydKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWydKoment.Visible = true;
            this.gridColumnWydKoment.VisibleIndex = 5;
            // 
            // gridColumnWydZalacznik
            // 
            this.gridColumnWydZalacznik.Caption = "Załącznik";
            this.gridColumnWydZalacznik.FieldName = "Zalacznik";
            this.gridColumnWydZalacznik.Name = "gridColumnWydZalacznik";
            this.gridColumnWydZalacznik.OptionsColumn.AllowEdit = false;
            this.gridColumnWydZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnWydZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydWaluta
            // 
            this.gridColumnWydWaluta.Caption = "Waluta";
            this.gridColumnWydWaluta.FieldName = "WalutaSkrot";
            this.gridColumnWydWaluta.Name = "gridColumnWydWaluta";
            this.gridColumnWydWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydWykluczZAnaliz
            // 
            this.gridColumnWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.Name = "gridColumnWydWykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydNrTransakcji
            // 
            this.gridColumnWydNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnWydNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnWydNrTransakcji.Name = "gridColumnWydNrTransakcji";
            this.gridColumnWydNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydAktualizujAutomatycznieOszczednosc
            // 
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = "Aktualizuj źródło finansowania";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Name = "gridColumnWydAktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydMiejsceWyd
            // 
            this.gridColumnWydMiejsceWyd.Caption = "Miejsce wydatku";
            this.gridColumnWydMiejsceWyd.FieldName = "NazwaMiejscaWydatku";
            this.gridColumnWydMiejsceWyd.Name = "gridColumnWydMiejsceWyd";
            this.gridColumnWydMiejsceWyd.OptionsColumn.AllowEdit = false;
            this.gridColumnWydMiejsceWyd.OptionsColumn.ReadOnly = true;
            this.gridColumnWydMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydNazwaKategoriaDlugow
            // 
            this.gridColumnWydNazwaKategoriaDlugow.Caption = "Spłacany dług";
            this.gridColumnWydNazwaKategoriaDlugow.FieldName = "NazwaDlugu";
            this.gridColumnWydNazwaKategoriaDlugow.Name = "gridColumnWydNazwaKategoriaDlugow";
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydKategoriaWydatkowNazwaGrupy
            // 
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.FieldName = "KategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Name = "gridColumnWydKategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydT1
            // 
            this.gridColumnWydT1.Caption = "Tekst1";
            this.gridColumnWydT1.FieldName = "KolumnaString1";
            this.gridColumnWydT1.Name = "gridColumnWydT1";
            this.gridColumnWydT1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT2
            // 
            this.gridColumnWydT2.Caption = "Tekst2";
            this.gridColumnWydT2.FieldName = "KolumnaString2";
            this.gridColumnWydT2.Name = "gridColumnWydT2";
            this.gridColumnWydT2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT3
            // 
            this.gridColumnWydT3.Caption = "Tekst3";
            this.gridColumnWydT3.FieldName = "KolumnaString3";
            this.gridColumnWydT3.Name = "gridColumnWydT3";
            this.gridColumnWydT3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT4
            // 
            this.gridColumnWydT4.Caption = "Tekst4";
            this.gridColumnWydT4.FieldName = "KolumnaString4";
            this.gridColumnWydT4.Name = "gridColumnWydT4";
            this.gridColumnWydT4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT5
            // 
            this.gridColumnWydT5.Caption = "Tekst5";
            this.gridColumnWydT5.FieldName = "KolumnaString5";
            this.gridColumnWydT5.Name = "gridColumnWydT5";
            this.gridColumnWydT5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT6
            // 
            this.gridColumnWydT6.Caption = "Tekst6";
            this.gridColumnWydT6.FieldName = "KolumnaString6";
            this.gridColumnWydT6.Name = "gridColumnWydT6";
            this.gridColumnWydT6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT7
            // 
            this.gridColumnWydT7.Caption = "Tekst7";
            this.gridColumnWydT7.FieldName = "KolumnaString7";
            this.gridColumnWydT7.Name = "gridColumnWydT7";
            this.gridColumnWydT7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT8
            // 
            this.gridColumnWydT8.Caption = "Tekst8";
            this.gridColumnWydT8.FieldName = "KolumnaString8";
            this.gridColumnWydT8.Name = "gridColumnWydT8";
            this.gridColumnWydT8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL1
            // 
            this.gridColumnWydL1.Caption = "Liczba1";
            this.gridColumnWydL1.FieldName = "KolumnaFloat1";
            this.gridColumnWydL1.Name = "gridColumnWydL1";
            this.gridColumnWydL1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL2
            // 
            this.gridColumnWydL2.Caption = "Liczba2";
            this.gridColumnWydL2.FieldName = "KolumnaFloat2";
            this.gridColumnWydL2.Name = "gridColumnWydL2";
            this.gridColumnWydL2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL3
            // 
            this.gridColumnWydL3.Caption = "Liczba3";
            this.gridColumnWydL3.FieldName = "KolumnaFloat3";
            this.gridColumnWydL3.Name = "gridColumnWydL3";
            this.gridColumnWydL3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL4
            // 
            this.gridColumnWydL4.Caption = "Liczba4";
            this.gridColumnWydL4.FieldName = "KolumnaFloat4";
            this.gridColumnWydL4.Name = "gridColumnWydL4";
            this.gridColumnWydL4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL5
            // 
            this.gridColumnWydL5.Caption = "Liczba5";
            this.gridColumnWydL5.FieldName = "KolumnaFloat5";
            this.gridColumnWydL5.Name = "gridColumnWydL5";
            this.gridColumnWydL5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL6
            // 
            this.gridColumnWydL6.Caption = "Liczba6";
            this.gridColumnWydL6.FieldName = "KolumnaFloat6";
            this.gridColumnWydL6.Name = "gridColumnWydL6";
            this.gridColumnWydL6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL7
            // 
            this.gridColumnWydL7.Caption = "Liczba7";
            this.gridColumnWydL7.FieldName = "KolumnaFloat7";
            this.gridColumnWydL7.Name = "gridColumnWydL7";
            this.gridColumnWydL7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL8
            // 
            this.gridColumnWydL8.Caption = "Liczba8";
            this.gridColumnWydL8.FieldName = "KolumnaFloat8";
            this.gridColumnWydL8.Name = "gridColumnWydL8";
            this.gridColumnWydL8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydTagi
            // 
            this.gridColumnWydTagi.Caption = "Znaczniki";
            this.gridColumnWydTagi.FieldName = "Tagi";
            this.gridColumnWydTagi.Name = "gridColumnWydTagi";
            this.gridColumnWydTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnWydTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnWydTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnWydTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            // 
            // przychodyXtraTabPage
            // 
            this.przychodyXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.przychodyXtraTabPage.Appearance.Header.Options.UseBackColor = true;
            this.przychodyXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.przychodyXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.przychodyXtraTabPage.Controls.Add(this.przychodyGridControl);
            this.przychodyXtraTabPage.Name = "przychodyXtraTabPage";
            this.przychodyXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.przychodyXtraTabPage.Text = "Przychody";
            // 
            // przychodyGridControl
            // 
            this.przychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przychodyGridControl.Location = new System.Drawing.Point(0, 0);
            this.przychodyGridControl.MainView = this.przychodyGridView;
            this.przychodyGridControl.Name = "przychodyGridControl";
            this.przychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.przychodyGridControl.Size = new System.Drawing.Size(372, 178);
            this.przychodyGridControl.TabIndex = 3;
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
            // 
            // przychodyGridView
            // 
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychKto,
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychKoment,
            this.gridColumnPrzychZalacznik,
            this.gridColumnPrzychWaluta,
            this.gridColumnPrzychWykluczZAnaliz,
            this.gridColumnPrzychNrTransakcji,
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc,
            this.gridColumnPrzychMiejscePrzych,
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy,
            this.gridColumnPrzychT1,
            this.gridColumnPrzychT2,
            this.gridColumnPrzychT3,
            this.gridColumnPrzychT4,
            this.gridColumnPrzychT5,
            this.gridColumnPrzychT6,
            this.gridColumnPrzychT7,
            this.gridColumnPrzychT8,
            this.gridColumnPrzychL1,
            this.gridColumnPrzychL2,
            this.gridColumnPrzychL3,
            this.gridColumnPrzychL4,
            this.gridColumnPrzychL5,
            this.gridColumnPrzychL6,
            this.gridColumnPrzychL7,
            this.gridColumnPrzychL8,
            this.gridColumnPrzychTagi});
            this.przychodyGridView.GridControl = this.przychodyGridControl;
            this.przychodyGridView.Name = "przychodyGridView";
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.ShowGroupPanel = false;
            this.przychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyGridView_CustomColumnSort);
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnPrzychKto.AppearanceCell.Options.UseFont = true;
            this.gridColumnPrzychKto.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnPrzychKto.AppearanceHeader.Options.UseFont = true;
            this.gridColumnPrzychKto.Caption = "Kto";
            this.gridColumnPrzychKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
            this.gridColumnPrzychKto.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKto.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKto.Visible = true;
            this.gridColumnPrzychKto.VisibleIndex = 0;
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnPrzychTytulPrzych.FieldName = "NazwaKategorii";
            this.gridColumnPrzychTytulPrzych.Name = "gridColumnPrzychTytulPrzych";
            this.gridColumnPrzychTytulPrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTytulPrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTytulPrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychTytulPrzych.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPrzychTytulPrzych.Visible = true;
            this.gridColumnPrzychTytulPrzych.VisibleIndex = 1;
            // 
            // gridColumnPrzychKwota
            // 
            this.gridColumnPrzychKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychKwota.Caption = "Kwota";
            this.gridColumnPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnPrzychKwota.Name = "gridColumnPrzychKwota";
            this.gridColumnPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychKwota.Visible = true;
            this.gridColumnPrzychKwota.VisibleIndex = 2;
            // 
            // gridColumnPrzychWplaconoNa
            // 
            this.gridColumnPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnPrzychWplaconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnPrzychWplaconoNa.Name = "gridColumnPrzychWplaconoNa";
            this.gridColumnPrzychWplaconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWplaconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychWplaconoNa.Visible = true;
            this.gridColumnPrzychWplaconoNa.VisibleIndex = 3;
            // 
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.Caption = "Kiedy";
            this.gridColumnPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnPrzychKiedy.Name = "gridColumnPrzychKiedy";
            this.gridColumnPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 4;
            // 
            // gridColumnPrzychKoment
            // 
            this.gridColumnPrzychKoment.Caption = "Komentarz";
            this.gridColumnPrzychKoment.FieldName = "Komentarz";
            this.gridColumnPrzychKoment.Name = "gridColumnPrzychKoment";
            this.gridColumnPrzychKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
        }
    }
}
