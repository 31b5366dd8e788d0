namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunZlecenieStalePrzychodow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunZlecenieStalePrzychodow));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.historiaZlecenStalychXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.historiaZlecenStalychGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaZlecenStalychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHZSidZlecStale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZStyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxHZStypZlecStalego = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection10x10 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnHZSnzwaZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSoszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSdataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSosoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSwaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSgrupaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSmiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSdlug = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.historiaZlecenStalychXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(446, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.zlecenia_stale_przych_del_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.AfterText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(684, 412);
            this.group_Zawartosc.Text = "Potwierdź usunięcie wybranego zlecenia stałego przychodów";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(684, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(549, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 367);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(322, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć wybrane zlecenie stałe przychodów ?\r\nOperacja jest nie" +
    "odwracalna.";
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
            this.labelControl2.Size = new System.Drawing.Size(406, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "<b>Poniższe dane powiązane są z usuwanym zleceniem stałym przychodów</b>";
            // 
            // labelControl3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Location = new System.Drawing.Point(68, 326);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(225, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Dane powiązane z usuwanym zleceniem stałym";
            // 
            // checkEditUsunDane
            // 
            this.checkEditUsunDane.EditValue = true;
            this.checkEditUsunDane.Location = new System.Drawing.Point(68, 345);
            this.checkEditUsunDane.Name = "checkEditUsunDane";
            this.checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditUsunDane.Properties.AutoWidth = true;
            this.checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
            this.checkEditUsunDane.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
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
            this.xtraTabControl.SelectedTabPage = this.historiaZlecenStalychXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(609, 243);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.historiaZlecenStalychXtraTabPage});
            // 
            // historiaZlecenStalychXtraTabPage
            // 
            this.historiaZlecenStalychXtraTabPage.Controls.Add(this.historiaZlecenStalychGridControl);
            this.historiaZlecenStalychXtraTabPage.Name = "historiaZlecenStalychXtraTabPage";
            this.historiaZlecenStalychXtraTabPage.Size = new System.Drawing.Size(603, 215);
            this.historiaZlecenStalychXtraTabPage.Text = "Historia zleceń stałych";
            // 
            // historiaZlecenStalychGridControl
            // 
            this.historiaZlecenStalychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaZlecenStalychGridControl.Location = new System.Drawing.Point(0, 0);
            this.historiaZlecenStalychGridControl.MainView = this.historiaZlecenStalychGridView;
            this.historiaZlecenStalychGridControl.Name = "historiaZlecenStalychGridControl";
            this.historiaZlecenStalychGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxHZStypZlecStalego});
            this.historiaZlecenStalychGridControl.ShowOnlyPredefinedDetails = true;
            this.historiaZlecenStalychGridControl.Size = new System.Drawing.Size(603, 215);
            this.historiaZlecenStalychGridControl.TabIndex = 10;
            this.historiaZlecenStalychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaZlecenStalychGridView});
            // 
            // historiaZlecenStalychGridView
            // 
            this.historiaZlecenStalychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHZSidZlecStale,
            this.gridColumnHZStyp,
            this.gridColumnHZSnzwaZlecenia,
            this.gridColumnHZSkategoria,
            this.gridColumnHZSkwota,
            this.gridColumnHZSoszczednosc,
            this.gridColumnHZSdataWykonania,
            this.gridColumnHZSosoba,
            this.gridColumnHZSkomentarz,
            this.gridColumnHZSwaluta,
            this.gridColumnHZSgrupaKategorii,
            this.gridColumnHZSmiejsce,
            this.gridColumnHZSdlug});
            this.historiaZlecenStalychGridView.GridControl = this.historiaZlecenStalychGridControl;
            this.historiaZlecenStalychGridView.Name = "historiaZlecenStalychGridView";
            this.historiaZlecenStalychGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaZlecenStalychGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnHZSidZlecStale
            // 
            this.gridColumnHZSidZlecStale.Caption = "ID";
            this.gridColumnHZSidZlecStale.FieldName = "ID";
            this.gridColumnHZSidZlecStale.Name = "gridColumnHZSidZlecStale";
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowFocus = false;
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowMove = false;
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowShowHide = false;
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowSize = false;
            this.gridColumnHZSidZlecStale.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHZSidZlecStale.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHZSidZlecStale.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSidZlecStale.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnHZSidZlecStale.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnHZSidZlecStale.OptionsColumn.TabStop = false;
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
            this.gridColumnHZStyp.VisibleIndex = 0;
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
            this.repositoryItemImageComboBoxHZStypZlecStalego.SmallImages = this.imageCollection10x10;
            // 
            // imageCollection10x10
            // 
            this.imageCollection10x10.ImageSize = new System.Drawing.Size(10, 10);
            this.imageCollection10x10.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection10x10.ImageStream")));
            this.imageCollection10x10.Images.SetKeyName(0, "add");
            this.imageCollection10x10.Images.SetKeyName(1, "minus");
            this.imageCollection10x10.Images.SetKeyName(2, "delete");
            this.imageCollection10x10.Images.SetKeyName(3, "edytuj");
            this.imageCollection10x10.Images.SetKeyName(4, "przelew_z");
            this.imageCollection10x10.Images.SetKeyName(5, "przelew_na");
            this.imageCollection10x10.Images.SetKeyName(6, "lokata_dodaj");
            this.imageCollection10x10.Images.SetKeyName(7, "lokata_usun");
            // 
            // gridColumnHZSnzwaZlecenia
            // 
            this.gridColumnHZSnzwaZlecenia.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSnzwaZlecenia.AppearanceCell.Options.UseFont = true;
            this.gridColumnHZSnzwaZlecenia.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSnzwaZlecenia.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHZSnzwaZlecenia.Caption = "Nazwa zlecenia";
            this.gridColumnHZSnzwaZlecenia.FieldName = "NazwaZleceniaStalego";
            this.gridColumnHZSnzwaZlecenia.Name = "gridColumnHZSnzwaZlecenia";
            this.gridColumnHZSnzwaZlecenia.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSnzwaZlecenia.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSnzwaZlecenia.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSnzwaZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSnzwaZlecenia.Visible = true;
            this.gridColumnHZSnzwaZlecenia.VisibleIndex = 1;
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
            this.gridColumnHZSkategoria.VisibleIndex = 2;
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
            this.gridColumnHZSkwota.VisibleIndex = 3;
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
            this.gridColumnHZSoszczednosc.VisibleIndex = 4;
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
            // FormUsunZlecenieStalePrzychodow
            // 
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 400);
            this.Name = "FormUsunZlecenieStalePrzychodow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń zlecenie stałe przychodów";
            this.Load += new System.EventHandler(this.FormUsunZlecenieStalePrzychodow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.historiaZlecenStalychXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunDane;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage historiaZlecenStalychXtraTabPage;
        private DevExpress.XtraGrid.GridControl historiaZlecenStalychGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaZlecenStalychGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSidZlecStale;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZStyp;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxHZStypZlecStalego;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSnzwaZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSoszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSdataWykonania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSosoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSwaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSgrupaKategorii;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSmiejsce;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSdlug;
        private DevExpress.Utils.ImageCollection imageCollection10x10;
    }
}
