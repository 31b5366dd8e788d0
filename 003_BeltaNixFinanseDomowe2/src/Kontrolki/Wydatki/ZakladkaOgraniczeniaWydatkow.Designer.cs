using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    public partial class ZakladkaOgraniczeniaWydatkow : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaOgraniczeniaWydatkow));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControlOgraniczenia = new DevExpress.XtraEditors.SplitContainerControl();
            this.ograniczeniaKatWydTreeList = new DevExpress.XtraTreeList.TreeList();
            this.ograniczWydNazwaKatTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ograniczeniaWydJestOgraniczenieTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection16x16 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControlOgraniczenia = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.dateEditRokOgraniczenia = new DevExpress.XtraEditors.DateEdit();
            this.dropDownButtonLataZOgraniczeniami = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuLataZOgraniczeniami = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku = new DevExpress.XtraEditors.SimpleButton();
            this.ograniczeniaNazwaKatTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ograniczeniaInfo1LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelLewy = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonUsunOgraniczenie = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditPokazNaOkres = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPokazNaRok = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanelOkres = new System.Windows.Forms.TableLayoutPanel();
            this.calcEditKwotaOgraniczeniaNaOkres = new DralaVel.Kontrolki.MyCalcEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditWalutaOkres = new DevExpress.XtraEditors.LookUpEdit();
            this.tableLayoutPanelRok = new System.Windows.Forms.TableLayoutPanel();
            this.calcEditKwotaOgraniczeniaNaRok = new DralaVel.Kontrolki.MyCalcEdit();
            this.lookUpEditWalutaRok = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControlOgraniczenia = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOgraniczeniaOkresyRozliczeniowe = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanelOgraniczenia = new System.Windows.Forms.FlowLayoutPanel();
            this.xtraTabPageOgraniczeniaWydatkiDlaKategorii = new DevExpress.XtraTab.XtraTabPage();
            this.analizaDanychOgraniczeniaWydatkiDlaKategorii = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.AnalizaDanych();
            this.xtraTabPageOgraniczeniaVsPrzychody = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lookUpEditWalutaOgrVsPlan = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlOgrVsPlany = new DevExpress.XtraGrid.GridControl();
            this.gridViewOgrVsPlany = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOkresRozliczeniowyNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonZmienUstawieniaOkresow = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnWydPrzychBilans = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOgraniczenia)).BeginInit();
            this.splitContainerControlOgraniczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaKatWydTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16x16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOgraniczenia)).BeginInit();
            this.panelControlOgraniczenia.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokOgraniczenia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokOgraniczenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLataZOgraniczeniami)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaNazwaKatTextEdit.Properties)).BeginInit();
            this.tableLayoutPanelLewy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPokazNaOkres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPokazNaRok.Properties)).BeginInit();
            this.tableLayoutPanelOkres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaOgraniczeniaNaOkres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaOkres.Properties)).BeginInit();
            this.tableLayoutPanelRok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaOgraniczeniaNaRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaRok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlOgraniczenia)).BeginInit();
            this.xtraTabControlOgraniczenia.SuspendLayout();
            this.xtraTabPageOgraniczeniaOkresyRozliczeniowe.SuspendLayout();
            this.xtraTabPageOgraniczeniaWydatkiDlaKategorii.SuspendLayout();
            this.xtraTabPageOgraniczeniaVsPrzychody.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaOgrVsPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOgrVsPlany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOgrVsPlany)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.splitContainerControlOgraniczenia);
            this.panelControlKontener.Size = new System.Drawing.Size(994, 495);
            // 
            // splitContainerControlOgraniczenia
            // 
            this.splitContainerControlOgraniczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlOgraniczenia.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlOgraniczenia.Name = "splitContainerControlOgraniczenia";
            // 
            // splitContainerControlOgraniczenia.Panel1
            // 
            this.splitContainerControlOgraniczenia.Panel1.Controls.Add(this.ograniczeniaKatWydTreeList);
            this.splitContainerControlOgraniczenia.Panel1.MinSize = 200;
            this.splitContainerControlOgraniczenia.Panel1.Text = "Panel1";
            // 
            // splitContainerControlOgraniczenia.Panel2
            // 
            this.splitContainerControlOgraniczenia.Panel2.Controls.Add(this.panelControlOgraniczenia);
            this.splitContainerControlOgraniczenia.Panel2.MinSize = 200;
            this.splitContainerControlOgraniczenia.Panel2.Text = "Panel2";
            this.splitContainerControlOgraniczenia.Size = new System.Drawing.Size(994, 495);
            this.splitContainerControlOgraniczenia.SplitterPosition = 300;
            this.splitContainerControlOgraniczenia.TabIndex = 1;
            this.splitContainerControlOgraniczenia.Text = "splitContainerControl1";
            // 
            // ograniczeniaKatWydTreeList
            // 
            this.ograniczeniaKatWydTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.ograniczWydNazwaKatTreeListColumn,
            this.ograniczeniaWydJestOgraniczenieTreeListColumn});
            this.ograniczeniaKatWydTreeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.ograniczeniaKatWydTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ograniczeniaKatWydTreeList.Location = new System.Drawing.Point(0, 0);
            this.ograniczeniaKatWydTreeList.Name = "ograniczeniaKatWydTreeList";
            this.ograniczeniaKatWydTreeList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.ograniczeniaKatWydTreeList.OptionsView.EnableAppearanceEvenRow = true;
            this.ograniczeniaKatWydTreeList.OptionsView.EnableAppearanceOddRow = true;
            this.ograniczeniaKatWydTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox});
            this.ograniczeniaKatWydTreeList.Size = new System.Drawing.Size(300, 495);
            this.ograniczeniaKatWydTreeList.TabIndex = 0;
            this.ograniczeniaKatWydTreeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.ograniczeniaKatWydTreeList_PopupMenuShowing);
            this.ograniczeniaKatWydTreeList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ograniczeniaKatWydTreeList_MouseDown);
            // 
            // ograniczWydNazwaKatTreeListColumn
            // 
            this.ograniczWydNazwaKatTreeListColumn.Caption = "Nazwa kategorii/podkategorii";
            this.ograniczWydNazwaKatTreeListColumn.FieldName = "Nazwa";
            this.ograniczWydNazwaKatTreeListColumn.MinWidth = 32;
            this.ograniczWydNazwaKatTreeListColumn.Name = "ograniczWydNazwaKatTreeListColumn";
            this.ograniczWydNazwaKatTreeListColumn.OptionsColumn.AllowEdit = false;
            this.ograniczWydNazwaKatTreeListColumn.OptionsColumn.AllowMove = false;
            this.ograniczWydNazwaKatTreeListColumn.OptionsColumn.ReadOnly = true;
            this.ograniczWydNazwaKatTreeListColumn.Visible = true;
            this.ograniczWydNazwaKatTreeListColumn.VisibleIndex = 0;
            this.ograniczWydNazwaKatTreeListColumn.Width = 210;
            // 
            // ograniczeniaWydJestOgraniczenieTreeListColumn
            // 
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.ColumnEdit = this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.MinWidth = 18;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.Name = "ograniczeniaWydJestOgraniczenieTreeListColumn";
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.OptionsColumn.AllowFocus = false;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.OptionsColumn.AllowMove = false;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.OptionsColumn.AllowSort = false;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.OptionsFilter.AllowAutoFilter = false;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.OptionsFilter.AllowFilter = false;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.Visible = true;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.VisibleIndex = 1;
            this.ograniczeniaWydJestOgraniczenieTreeListColumn.Width = 18;
            // 
            // ograniczeniaJestOgraniczenieRepositoryItemImageComboBox
            // 
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.Appearance.Options.UseTextOptions = true;
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.AutoHeight = false;
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "true", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "false", -1)});
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.Name = "ograniczeniaJestOgraniczenieRepositoryItemImageComboBox";
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.ReadOnly = true;
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox.SmallImages = this.imageCollection16x16;
            // 
            // imageCollection16x16
            // 
            this.imageCollection16x16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16x16.ImageStream")));
            this.imageCollection16x16.Images.SetKeyName(0, "limit_16x16.png");
            // 
            // panelControlOgraniczenia
            // 
            this.panelControlOgraniczenia.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlOgraniczenia.Appearance.Options.UseBackColor = true;
            this.panelControlOgraniczenia.Controls.Add(this.tableLayoutPanel2);
            this.panelControlOgraniczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlOgraniczenia.Location = new System.Drawing.Point(0, 0);
            this.panelControlOgraniczenia.Name = "panelControlOgraniczenia";
            this.panelControlOgraniczenia.Size = new System.Drawing.Size(689, 495);
            this.panelControlOgraniczenia.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel16, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanelLewy, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.xtraTabControlOgraniczenia, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.simpleButtonZmienUstawieniaOkresow, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(685, 491);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.AutoSize = true;
            this.tableLayoutPanel16.ColumnCount = 4;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel16, 2);
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.Controls.Add(this.tableLayoutPanel14, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.ograniczeniaNazwaKatTextEdit, 3, 1);
            this.tableLayoutPanel16.Controls.Add(this.ograniczeniaInfo1LabelControl, 2, 1);
            this.tableLayoutPanel16.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.labelControl7, 2, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel16.Size = new System.Drawing.Size(529, 45);
            this.tableLayoutPanel16.TabIndex = 0;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.ColumnCount = 4;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.dateEditRokOgraniczenia, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.dropDownButtonLataZOgraniczeniami, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.simpleButtonPrzepiszOgraniczeniaNaInnyRok, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.simpleButtonUsunWszystkieOgraniczeniaWRoku, 3, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(28, 19);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(176, 26);
            this.tableLayoutPanel14.TabIndex = 2;
            // 
            // dateEditRokOgraniczenia
            // 
            this.dateEditRokOgraniczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditRokOgraniczenia.EditValue = null;
            this.dateEditRokOgraniczenia.Location = new System.Drawing.Point(0, 3);
            this.dateEditRokOgraniczenia.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.dateEditRokOgraniczenia.Name = "dateEditRokOgraniczenia";
            this.dateEditRokOgraniczenia.Properties.ActionButtonIndex = 2;
            this.dateEditRokOgraniczenia.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditRokOgraniczenia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEditRokOgraniczenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRokOgraniczenia.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditRokOgraniczenia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRokOgraniczenia.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dateEditRokOgraniczenia.Properties.DisplayFormat.FormatString = "yyyy";
            this.dateEditRokOgraniczenia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRokOgraniczenia.Properties.EditFormat.FormatString = "yyyy";
            this.dateEditRokOgraniczenia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRokOgraniczenia.Properties.Mask.EditMask = "yyyy";
            this.dateEditRokOgraniczenia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateEditRokOgraniczenia.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            this.dateEditRokOgraniczenia.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dateEditRokOgraniczenia.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditRokOgraniczenia.Size = new System.Drawing.Size(84, 20);
            this.dateEditRokOgraniczenia.TabIndex = 0;
            this.dateEditRokOgraniczenia.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditRokOgraniczenia_ButtonClick);
            // 
            // dropDownButtonLataZOgraniczeniami
            // 
            this.dropDownButtonLataZOgraniczeniami.AutoSize = true;
            this.dropDownButtonLataZOgraniczeniami.Dock = System.Windows.Forms.DockStyle.Left;
            this.dropDownButtonLataZOgraniczeniami.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButtonLataZOgraniczeniami.DropDownControl = this.popupMenuLataZOgraniczeniami;
            this.dropDownButtonLataZOgraniczeniami.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButtonLataZOgraniczeniami.ImageOptions.Image")));
            this.dropDownButtonLataZOgraniczeniami.Location = new System.Drawing.Point(89, 0);
            this.dropDownButtonLataZOgraniczeniami.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dropDownButtonLataZOgraniczeniami.Name = "dropDownButtonLataZOgraniczeniami";
            this.dropDownButtonLataZOgraniczeniami.Size = new System.Drawing.Size(24, 26);
            this.dropDownButtonLataZOgraniczeniami.TabIndex = 1;
            // 
            // popupMenuLataZOgraniczeniami
            // 
            this.popupMenuLataZOgraniczeniami.Manager = this.barManager;
            this.popupMenuLataZOgraniczeniami.Name = "popupMenuLataZOgraniczeniami";
            this.popupMenuLataZOgraniczeniami.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuLataZOgraniczeniami_BeforePopup);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(994, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 507);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(994, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 507);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(994, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 507);
            // 
            // simpleButtonPrzepiszOgraniczeniaNaInnyRok
            // 
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.AutoSize = true;
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPrzepiszOgraniczeniaNaInnyRok.ImageOptions.Image")));
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.Location = new System.Drawing.Point(118, 0);
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.Name = "simpleButtonPrzepiszOgraniczeniaNaInnyRok";
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.Size = new System.Drawing.Size(24, 26);
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.TabIndex = 2;
            this.simpleButtonPrzepiszOgraniczeniaNaInnyRok.Click += new System.EventHandler(this.simpleButtonPrzepiszOgraniczeniaNaInnyRok_Click);
            // 
            // simpleButtonUsunWszystkieOgraniczeniaWRoku
            // 
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.AutoSize = true;
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUsunWszystkieOgraniczeniaWRoku.ImageOptions.Image")));
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.Location = new System.Drawing.Point(147, 0);
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.Name = "simpleButtonUsunWszystkieOgraniczeniaWRoku";
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.Size = new System.Drawing.Size(24, 26);
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.TabIndex = 3;
            this.simpleButtonUsunWszystkieOgraniczeniaWRoku.Click += new System.EventHandler(this.simpleButtonUsunWszystkieOgraniczeniaWRoku_Click);
            // 
            // ograniczeniaNazwaKatTextEdit
            // 
            this.ograniczeniaNazwaKatTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ograniczeniaNazwaKatTextEdit.Enabled = false;
            this.ograniczeniaNazwaKatTextEdit.Location = new System.Drawing.Point(379, 22);
            this.ograniczeniaNazwaKatTextEdit.Name = "ograniczeniaNazwaKatTextEdit";
            this.ograniczeniaNazwaKatTextEdit.Properties.AllowFocused = false;
            this.ograniczeniaNazwaKatTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ograniczeniaNazwaKatTextEdit.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.ograniczeniaNazwaKatTextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.ograniczeniaNazwaKatTextEdit.Properties.Appearance.Options.UseFont = true;
            this.ograniczeniaNazwaKatTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ograniczeniaNazwaKatTextEdit.Properties.NullText = "[wybierz kategorię/podkategorię po lewej]";
            this.ograniczeniaNazwaKatTextEdit.Size = new System.Drawing.Size(147, 18);
            this.ograniczeniaNazwaKatTextEdit.TabIndex = 2;
            this.ograniczeniaNazwaKatTextEdit.TabStop = false;
            // 
            // ograniczeniaInfo1LabelControl
            // 
            this.ograniczeniaInfo1LabelControl.Location = new System.Drawing.Point(207, 25);
            this.ograniczeniaInfo1LabelControl.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.ograniczeniaInfo1LabelControl.Name = "ograniczeniaInfo1LabelControl";
            this.ograniczeniaInfo1LabelControl.Size = new System.Drawing.Size(166, 13);
            this.ograniczeniaInfo1LabelControl.TabIndex = 0;
            this.ograniczeniaInfo1LabelControl.Text = "Wybrana kategoria/podkategoria: ";
            // 
            // labelControl2
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.labelControl2, 2);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 3, 40, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(161, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Ograniczenia ustawiane są na rok";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 25);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Rok:";
            // 
            // labelControl7
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.labelControl7, 2);
            this.labelControl7.Location = new System.Drawing.Point(207, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(252, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Ograniczenia ustawiane są dla kategorii/podkategorii";
            // 
            // tableLayoutPanelLewy
            // 
            this.tableLayoutPanelLewy.ColumnCount = 1;
            this.tableLayoutPanelLewy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLewy.Controls.Add(this.labelControl8, 0, 2);
            this.tableLayoutPanelLewy.Controls.Add(this.labelControl11, 0, 6);
            this.tableLayoutPanelLewy.Controls.Add(this.simpleButtonUsunOgraniczenie, 0, 11);
            this.tableLayoutPanelLewy.Controls.Add(this.labelControl17, 0, 1);
            this.tableLayoutPanelLewy.Controls.Add(this.checkEditPokazNaOkres, 0, 4);
            this.tableLayoutPanelLewy.Controls.Add(this.checkEditPokazNaRok, 0, 9);
            this.tableLayoutPanelLewy.Controls.Add(this.tableLayoutPanelOkres, 0, 3);
            this.tableLayoutPanelLewy.Controls.Add(this.tableLayoutPanelRok, 0, 8);
            this.tableLayoutPanelLewy.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanelLewy.Location = new System.Drawing.Point(0, 45);
            this.tableLayoutPanelLewy.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLewy.Name = "tableLayoutPanelLewy";
            this.tableLayoutPanelLewy.RowCount = 13;
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelLewy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLewy.Size = new System.Drawing.Size(219, 446);
            this.tableLayoutPanelLewy.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl8.Location = new System.Drawing.Point(3, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(213, 39);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Maksymalna kwota wydatków dla wybranej kategorii przypadająca na okres rozliczeni" +
    "owy";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl11.Location = new System.Drawing.Point(3, 189);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(213, 26);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "Maksymalna kwota wydatków dla wybranej kategorii w skali roku";
            // 
            // simpleButtonUsunOgraniczenie
            // 
            this.simpleButtonUsunOgraniczenie.Appearance.Options.UseTextOptions = true;
            this.simpleButtonUsunOgraniczenie.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonUsunOgraniczenie.AutoSize = true;
            this.simpleButtonUsunOgraniczenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButtonUsunOgraniczenie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUsunOgraniczenie.ImageOptions.Image")));
            this.simpleButtonUsunOgraniczenie.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonUsunOgraniczenie.ImageOptions.ImageToTextIndent = 20;
            this.simpleButtonUsunOgraniczenie.Location = new System.Drawing.Point(10, 295);
            this.simpleButtonUsunOgraniczenie.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.simpleButtonUsunOgraniczenie.MinimumSize = new System.Drawing.Size(150, 40);
            this.simpleButtonUsunOgraniczenie.Name = "simpleButtonUsunOgraniczenie";
            this.simpleButtonUsunOgraniczenie.Padding = new System.Windows.Forms.Padding(4);
            this.simpleButtonUsunOgraniczenie.Size = new System.Drawing.Size(199, 40);
            this.simpleButtonUsunOgraniczenie.TabIndex = 7;
            this.simpleButtonUsunOgraniczenie.Text = "Usuń ograniczenie dla wybranej kategorii";
            this.simpleButtonUsunOgraniczenie.Click += new System.EventHandler(this.simpleButtonUsunOgraniczenie_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl17.Location = new System.Drawing.Point(3, 13);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(213, 39);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Ustaw automatycznie kwotę ograniczenia widocznym obok okresom rozliczeniowych kor" +
    "zystając z poniższych funkcji";
            // 
            // checkEditPokazNaOkres
            // 
            this.checkEditPokazNaOkres.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditPokazNaOkres.Location = new System.Drawing.Point(3, 144);
            this.checkEditPokazNaOkres.MenuManager = this.barManager;
            this.checkEditPokazNaOkres.Name = "checkEditPokazNaOkres";
            this.checkEditPokazNaOkres.Properties.AutoWidth = true;
            this.checkEditPokazNaOkres.Properties.Caption = "Pokazuj wykorzystanie na okres";
            this.checkEditPokazNaOkres.Size = new System.Drawing.Size(175, 19);
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            superToolTip2.Items.Add(toolTipItem2);
            this.checkEditPokazNaOkres.SuperTip = superToolTip2;
            this.checkEditPokazNaOkres.TabIndex = 3;
            this.checkEditPokazNaOkres.CheckedChanged += new System.EventHandler(this.checkEditPokazNaOkres_CheckedChanged);
            this.checkEditPokazNaOkres.ClientSizeChanged += new System.EventHandler(this.checkEditPokazNaOkres_ClientSizeChanged);
            // 
            // checkEditPokazNaRok
            // 
            this.checkEditPokazNaRok.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditPokazNaRok.Location = new System.Drawing.Point(3, 250);
            this.checkEditPokazNaRok.MenuManager = this.barManager;
            this.checkEditPokazNaRok.Name = "checkEditPokazNaRok";
            this.checkEditPokazNaRok.Properties.AutoWidth = true;
            this.checkEditPokazNaRok.Properties.Caption = "Pokazuj wykorzystanie na rok";
            this.checkEditPokazNaRok.Size = new System.Drawing.Size(164, 19);
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            superToolTip3.Items.Add(toolTipItem3);
            this.checkEditPokazNaRok.SuperTip = superToolTip3;
            this.checkEditPokazNaRok.TabIndex = 6;
            this.checkEditPokazNaRok.CheckedChanged += new System.EventHandler(this.checkEditPokazNaRok_CheckedChanged);
            // 
            // tableLayoutPanelOkres
            // 
            this.tableLayoutPanelOkres.AutoSize = true;
            this.tableLayoutPanelOkres.ColumnCount = 3;
            this.tableLayoutPanelOkres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOkres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOkres.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOkres.Controls.Add(this.calcEditKwotaOgraniczeniaNaOkres, 0, 0);
            this.tableLayoutPanelOkres.Controls.Add(this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu, 2, 0);
            this.tableLayoutPanelOkres.Controls.Add(this.lookUpEditWalutaOkres, 1, 0);
            this.tableLayoutPanelOkres.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelOkres.Location = new System.Drawing.Point(0, 112);
            this.tableLayoutPanelOkres.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOkres.Name = "tableLayoutPanelOkres";
            this.tableLayoutPanelOkres.RowCount = 1;
            this.tableLayoutPanelOkres.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOkres.Size = new System.Drawing.Size(219, 29);
            this.tableLayoutPanelOkres.TabIndex = 2;
            // 
            // calcEditKwotaOgraniczeniaNaOkres
            // 
            this.calcEditKwotaOgraniczeniaNaOkres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwotaOgraniczeniaNaOkres.Location = new System.Drawing.Point(3, 4);
            this.calcEditKwotaOgraniczeniaNaOkres.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.calcEditKwotaOgraniczeniaNaOkres.Name = "calcEditKwotaOgraniczeniaNaOkres";
            this.calcEditKwotaOgraniczeniaNaOkres.Properties.AllowMouseWheel = false;
            this.calcEditKwotaOgraniczeniaNaOkres.Properties.AllowSecondAction = false;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.calcEditKwotaOgraniczeniaNaOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditKwotaOgraniczeniaNaOkres.Properties.ShowCloseButton = true;
            this.calcEditKwotaOgraniczeniaNaOkres.Size = new System.Drawing.Size(130, 22);
            this.calcEditKwotaOgraniczeniaNaOkres.TabIndex = 0;
            this.calcEditKwotaOgraniczeniaNaOkres.ToolTipController = this.toolTipController;
            this.calcEditKwotaOgraniczeniaNaOkres.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwotaOgraniczeniaNaOkres_ParseEditValue);
            this.calcEditKwotaOgraniczeniaNaOkres.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.calcEditKwotaOgraniczeniaNaOkres_CustomDisplayText);
            this.calcEditKwotaOgraniczeniaNaOkres.Enter += new System.EventHandler(this.calcEditKwotaOgraniczeniaNaOkres_Enter);
            this.calcEditKwotaOgraniczeniaNaOkres.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calcEditKwotaOgraniczeniaNaOkres_KeyPress);
            this.calcEditKwotaOgraniczeniaNaOkres.Leave += new System.EventHandler(this.calcEditKwotaOgraniczeniaNaOkres_Leave);
            this.calcEditKwotaOgraniczeniaNaOkres.MouseEnter += new System.EventHandler(this.calcEditKwotaOgraniczeniaNaOkres_Enter);
            // 
            // simpleButtonUstawKwoteOgraniczeniaDlaOkresu
            // 
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.AutoSize = true;
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUstawKwoteOgraniczeniaDlaOkresu.ImageOptions.Image")));
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.Location = new System.Drawing.Point(192, 3);
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.Name = "simpleButtonUstawKwoteOgraniczeniaDlaOkresu";
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.Size = new System.Drawing.Size(24, 23);
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.TabIndex = 2;
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.ToolTipController = this.toolTipController;
            this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu.Click += new System.EventHandler(this.simpleButtonUstawKwoteOgraniczeniaDlaOkresu_Click);
            // 
            // lookUpEditWalutaOkres
            // 
            this.lookUpEditWalutaOkres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditWalutaOkres.Location = new System.Drawing.Point(136, 5);
            this.lookUpEditWalutaOkres.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.lookUpEditWalutaOkres.MaximumSize = new System.Drawing.Size(50, 0);
            this.lookUpEditWalutaOkres.Name = "lookUpEditWalutaOkres";
            this.lookUpEditWalutaOkres.Properties.Appearance.Options.UseTextOptions = true;
            this.lookUpEditWalutaOkres.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEditWalutaOkres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWalutaOkres.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWalutaOkres.Size = new System.Drawing.Size(50, 20);
            this.lookUpEditWalutaOkres.TabIndex = 1;
            this.lookUpEditWalutaOkres.EditValueChanged += new System.EventHandler(this.lookUpEditWalutaOkres_EditValueChanged);
            // 
            // tableLayoutPanelRok
            // 
            this.tableLayoutPanelRok.AutoSize = true;
            this.tableLayoutPanelRok.ColumnCount = 3;
            this.tableLayoutPanelRok.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRok.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRok.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRok.Controls.Add(this.calcEditKwotaOgraniczeniaNaRok, 0, 0);
            this.tableLayoutPanelRok.Controls.Add(this.lookUpEditWalutaRok, 1, 0);
            this.tableLayoutPanelRok.Controls.Add(this.simpleButtonUstawKwoteOgraniczeniaDlaRoku, 2, 0);
            this.tableLayoutPanelRok.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelRok.Location = new System.Drawing.Point(0, 218);
            this.tableLayoutPanelRok.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRok.Name = "tableLayoutPanelRok";
            this.tableLayoutPanelRok.RowCount = 1;
            this.tableLayoutPanelRok.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRok.Size = new System.Drawing.Size(219, 29);
            this.tableLayoutPanelRok.TabIndex = 5;
            // 
            // calcEditKwotaOgraniczeniaNaRok
            // 
            this.calcEditKwotaOgraniczeniaNaRok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwotaOgraniczeniaNaRok.Location = new System.Drawing.Point(3, 4);
            this.calcEditKwotaOgraniczeniaNaRok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.calcEditKwotaOgraniczeniaNaRok.Name = "calcEditKwotaOgraniczeniaNaRok";
            this.calcEditKwotaOgraniczeniaNaRok.Properties.AllowMouseWheel = false;
            this.calcEditKwotaOgraniczeniaNaRok.Properties.AllowSecondAction = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.calcEditKwotaOgraniczeniaNaRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditKwotaOgraniczeniaNaRok.Properties.ShowCloseButton = true;
            this.calcEditKwotaOgraniczeniaNaRok.Size = new System.Drawing.Size(130, 22);
            this.calcEditKwotaOgraniczeniaNaRok.TabIndex = 0;
            this.calcEditKwotaOgraniczeniaNaRok.ToolTipController = this.toolTipController;
            this.calcEditKwotaOgraniczeniaNaRok.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwotaOgraniczeniaNaOkres_ParseEditValue);
            this.calcEditKwotaOgraniczeniaNaRok.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.calcEditKwotaOgraniczeniaNaRok_CustomDisplayText);
            this.calcEditKwotaOgraniczeniaNaRok.Enter += new System.EventHandler(this.calcEditKwotaOgraniczeniaNaOkres_Enter);
            this.calcEditKwotaOgraniczeniaNaRok.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calcEditKwotaOgraniczeniaNaOkres_KeyPress);
            this.calcEditKwotaOgraniczeniaNaRok.Leave += new System.EventHandler(this.calcEditKwotaOgraniczeniaNaOkres_Leave);
            this.calcEditKwotaOgraniczeniaNaRok.MouseEnter += new System.EventHandler(this.calcEditKwotaOgraniczeniaNaOkres_Enter);
            // 
            // lookUpEditWalutaRok
            // 
            this.lookUpEditWalutaRok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditWalutaRok.Location = new System.Drawing.Point(136, 5);
            this.lookUpEditWalutaRok.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.lookUpEditWalutaRok.MaximumSize = new System.Drawing.Size(50, 0);
            this.lookUpEditWalutaRok.Name = "lookUpEditWalutaRok";
            this.lookUpEditWalutaRok.Properties.Appearance.Options.UseTextOptions = true;
            this.lookUpEditWalutaRok.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEditWalutaRok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWalutaRok.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWalutaRok.Size = new System.Drawing.Size(50, 20);
            this.lookUpEditWalutaRok.TabIndex = 1;
            this.lookUpEditWalutaRok.EditValueChanged += new System.EventHandler(this.lookUpEditWalutaRok_EditValueChanged);
            // 
            // simpleButtonUstawKwoteOgraniczeniaDlaRoku
            // 
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.AutoSize = true;
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUstawKwoteOgraniczeniaDlaRoku.ImageOptions.Image")));
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.Location = new System.Drawing.Point(192, 3);
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.Name = "simpleButtonUstawKwoteOgraniczeniaDlaRoku";
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.Size = new System.Drawing.Size(24, 23);
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.TabIndex = 2;
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.ToolTipController = this.toolTipController;
            this.simpleButtonUstawKwoteOgraniczeniaDlaRoku.Click += new System.EventHandler(this.simpleButtonUstawKwoteOgraniczeniaDlaRoku_Click);
            // 
            // xtraTabControlOgraniczenia
            // 
            this.xtraTabControlOgraniczenia.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel2.SetColumnSpan(this.xtraTabControlOgraniczenia, 2);
            this.xtraTabControlOgraniczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlOgraniczenia.Location = new System.Drawing.Point(219, 45);
            this.xtraTabControlOgraniczenia.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControlOgraniczenia.Name = "xtraTabControlOgraniczenia";
            this.xtraTabControlOgraniczenia.SelectedTabPage = this.xtraTabPageOgraniczeniaOkresyRozliczeniowe;
            this.xtraTabControlOgraniczenia.Size = new System.Drawing.Size(466, 446);
            this.xtraTabControlOgraniczenia.TabIndex = 2;
            this.xtraTabControlOgraniczenia.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageOgraniczeniaOkresyRozliczeniowe,
            this.xtraTabPageOgraniczeniaWydatkiDlaKategorii,
            this.xtraTabPageOgraniczeniaVsPrzychody});
            this.xtraTabControlOgraniczenia.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlOgraniczenia_SelectedPageChanged);
            // 
            // xtraTabPageOgraniczeniaOkresyRozliczeniowe
            // 
            this.xtraTabPageOgraniczeniaOkresyRozliczeniowe.Controls.Add(this.flowLayoutPanelOgraniczenia);
            this.xtraTabPageOgraniczeniaOkresyRozliczeniowe.Name = "xtraTabPageOgraniczeniaOkresyRozliczeniowe";
            this.xtraTabPageOgraniczeniaOkresyRozliczeniowe.Size = new System.Drawing.Size(460, 418);
            this.xtraTabPageOgraniczeniaOkresyRozliczeniowe.Text = "Okresy rozliczeniowe";
            // 
            // flowLayoutPanelOgraniczenia
            // 
            this.flowLayoutPanelOgraniczenia.AutoScroll = true;
            this.flowLayoutPanelOgraniczenia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelOgraniczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOgraniczenia.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelOgraniczenia.Margin = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.flowLayoutPanelOgraniczenia.Name = "flowLayoutPanelOgraniczenia";
            this.flowLayoutPanelOgraniczenia.Size = new System.Drawing.Size(460, 418);
            this.flowLayoutPanelOgraniczenia.TabIndex = 2;
            // 
            // xtraTabPageOgraniczeniaWydatkiDlaKategorii
            // 
            this.xtraTabPageOgraniczeniaWydatkiDlaKategorii.Controls.Add(this.analizaDanychOgraniczeniaWydatkiDlaKategorii);
            this.xtraTabPageOgraniczeniaWydatkiDlaKategorii.Name = "xtraTabPageOgraniczeniaWydatkiDlaKategorii";
            this.xtraTabPageOgraniczeniaWydatkiDlaKategorii.Size = new System.Drawing.Size(460, 418);
            this.xtraTabPageOgraniczeniaWydatkiDlaKategorii.Text = "Wydatki dla kategorii/podkategorii";
            // 
            // analizaDanychOgraniczeniaWydatkiDlaKategorii
            // 
            this.analizaDanychOgraniczeniaWydatkiDlaKategorii.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analizaDanychOgraniczeniaWydatkiDlaKategorii.Location = new System.Drawing.Point(0, 0);
            this.analizaDanychOgraniczeniaWydatkiDlaKategorii.Name = "analizaDanychOgraniczeniaWydatkiDlaKategorii";
            this.analizaDanychOgraniczeniaWydatkiDlaKategorii.Size = new System.Drawing.Size(460, 418);
            this.analizaDanychOgraniczeniaWydatkiDlaKategorii.TabIndex = 0;
            this.analizaDanychOgraniczeniaWydatkiDlaKategorii.Waluta = null;
            // 
            // xtraTabPageOgraniczeniaVsPrzychody
            // 
            this.xtraTabPageOgraniczeniaVsPrzychody.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPageOgraniczeniaVsPrzychody.Name = "xtraTabPageOgraniczeniaVsPrzychody";
            this.xtraTabPageOgraniczeniaVsPrzychody.Size = new System.Drawing.Size(460, 418);
            this.xtraTabPageOgraniczeniaVsPrzychody.Text = "Ograniczenia vs szacowane przychody";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditWalutaOgrVsPlan, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridControlOgrVsPlany, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(460, 418);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lookUpEditWalutaOgrVsPlan
            // 
            this.lookUpEditWalutaOgrVsPlan.Dock = System.Windows.Forms.DockStyle.Left;
            this.lookUpEditWalutaOgrVsPlan.Location = new System.Drawing.Point(40, 5);
            this.lookUpEditWalutaOgrVsPlan.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.lookUpEditWalutaOgrVsPlan.Name = "lookUpEditWalutaOgrVsPlan";
            this.lookUpEditWalutaOgrVsPlan.Properties.Appearance.Options.UseTextOptions = true;
            this.lookUpEditWalutaOgrVsPlan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lookUpEditWalutaOgrVsPlan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWalutaOgrVsPlan.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWalutaOgrVsPlan.Size = new System.Drawing.Size(88, 20);
            this.lookUpEditWalutaOgrVsPlan.TabIndex = 2;
            this.lookUpEditWalutaOgrVsPlan.EditValueChanged += new System.EventHandler(this.lookUpEditWalutaOgrVsPlan_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 8);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Waluta";
            // 
            // gridControlOgrVsPlany
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridControlOgrVsPlany, 2);
            this.gridControlOgrVsPlany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOgrVsPlany.Location = new System.Drawing.Point(3, 31);
            this.gridControlOgrVsPlany.MainView = this.gridViewOgrVsPlany;
            this.gridControlOgrVsPlany.MenuManager = this.barManager;
            this.gridControlOgrVsPlany.Name = "gridControlOgrVsPlany";
            this.gridControlOgrVsPlany.Size = new System.Drawing.Size(454, 384);
            this.gridControlOgrVsPlany.TabIndex = 3;
            this.gridControlOgrVsPlany.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOgrVsPlany});
            // 
            // gridViewOgrVsPlany
            // 
            this.gridViewOgrVsPlany.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOkresRozliczeniowyNazwa,
            this.gridColumnWydKwota,
            this.gridColumnPrzychKwota,
            this.gridColumnWydPrzychBilans});
            this.gridViewOgrVsPlany.GridControl = this.gridControlOgrVsPlany;
            this.gridViewOgrVsPlany.Name = "gridViewOgrVsPlany";
            this.gridViewOgrVsPlany.OptionsCustomization.AllowGroup = false;
            this.gridViewOgrVsPlany.OptionsView.ShowGroupPanel = false;
            this.gridViewOgrVsPlany.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewOgrVsPlany_RowCellStyle);
            this.gridViewOgrVsPlany.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewOgrVsPlany_CustomColumnSort);
            // 
            // gridColumnOkresRozliczeniowyNazwa
            // 
            this.gridColumnOkresRozliczeniowyNazwa.Caption = "Okres rozliczeniowy";
            this.gridColumnOkresRozliczeniowyNazwa.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnOkresRozliczeniowyNazwa.Name = "gridColumnOkresRozliczeniowyNazwa";
            this.gridColumnOkresRozliczeniowyNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnOkresRozliczeniowyNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnOkresRozliczeniowyNazwa.Visible = true;
            this.gridColumnOkresRozliczeniowyNazwa.VisibleIndex = 0;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.Caption = "Szacowane wydatki";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 1;
            // 
            // gridColumnPrzychKwota
            // 
            this.gridColumnPrzychKwota.Caption = "Szacowane przychody";
            this.gridColumnPrzychKwota.FieldName = "KwotaSzacowanychPrzychodowWyswietlana";
            this.gridColumnPrzychKwota.Name = "gridColumnPrzychKwota";
            this.gridColumnPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychKwota.Visible = true;
            this.gridColumnPrzychKwota.VisibleIndex = 2;
            // 
            // simpleButtonZmienUstawieniaOkresow
            // 
            this.simpleButtonZmienUstawieniaOkresow.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonZmienUstawieniaOkresow.Appearance.Options.UseTextOptions = true;
            this.simpleButtonZmienUstawieniaOkresow.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonZmienUstawieniaOkresow.AutoSize = true;
            this.simpleButtonZmienUstawieniaOkresow.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButtonZmienUstawieniaOkresow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonZmienUstawieniaOkresow.ImageOptions.Image")));
            this.simpleButtonZmienUstawieniaOkresow.Location = new System.Drawing.Point(532, 3);
            this.simpleButtonZmienUstawieniaOkresow.Name = "simpleButtonZmienUstawieniaOkresow";
            this.simpleButtonZmienUstawieniaOkresow.Padding = new System.Windows.Forms.Padding(3);
            this.simpleButtonZmienUstawieniaOkresow.Size = new System.Drawing.Size(150, 38);
            this.simpleButtonZmienUstawieniaOkresow.TabIndex = 4;
            this.simpleButtonZmienUstawieniaOkresow.Text = "Zmień ustawienia<br>okresów rozliczeniowych";
            this.simpleButtonZmienUstawieniaOkresow.Click += new System.EventHandler(this.simpleButtonZmienUstawieniaOkresow_Click);
            // 
            // gridColumnWydPrzychBilans
            // 
            this.gridColumnWydPrzychBilans.Caption = "Bilans";
            this.gridColumnWydPrzychBilans.FieldName = "BilansWyswietlany";
            this.gridColumnWydPrzychBilans.Name = "gridColumnWydPrzychBilans";
            this.gridColumnWydPrzychBilans.OptionsColumn.AllowEdit = false;
            this.gridColumnWydPrzychBilans.OptionsColumn.ReadOnly = true;
            this.gridColumnWydPrzychBilans.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydPrzychBilans.Visible = true;
            this.gridColumnWydPrzychBilans.VisibleIndex = 3;
            // 
            // ZakladkaOgraniczeniaWydatkow
            // 
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZakladkaOgraniczeniaWydatkow";
            this.Size = new System.Drawing.Size(994, 507);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaOgraniczeniaWydatkow_BackColorChanged);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControlKontener, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOgraniczenia)).EndInit();
            this.splitContainerControlOgraniczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaKatWydTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection16x16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOgraniczenia)).EndInit();
            this.panelControlOgraniczenia.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokOgraniczenia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokOgraniczenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLataZOgraniczeniami)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaNazwaKatTextEdit.Properties)).EndInit();
            this.tableLayoutPanelLewy.ResumeLayout(false);
            this.tableLayoutPanelLewy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPokazNaOkres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPokazNaRok.Properties)).EndInit();
            this.tableLayoutPanelOkres.ResumeLayout(false);
            this.tableLayoutPanelOkres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaOgraniczeniaNaOkres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaOkres.Properties)).EndInit();
            this.tableLayoutPanelRok.ResumeLayout(false);
            this.tableLayoutPanelRok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaOgraniczeniaNaRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaRok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlOgraniczenia)).EndInit();
            this.xtraTabControlOgraniczenia.ResumeLayout(false);
            this.xtraTabPageOgraniczeniaOkresyRozliczeniowe.ResumeLayout(false);
            this.xtraTabPageOgraniczeniaWydatkiDlaKategorii.ResumeLayout(false);
            this.xtraTabPageOgraniczeniaVsPrzychody.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWalutaOgrVsPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOgrVsPlany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOgrVsPlany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
