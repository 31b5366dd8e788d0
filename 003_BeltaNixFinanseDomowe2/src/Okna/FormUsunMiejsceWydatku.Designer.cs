namespace BeltaNix.FinanseDomowe2.Okna
{
  partial class FormUsunMiejsceWydatku
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunMiejsceWydatku));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.checkEditUsunZalaczniki = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.checkEditUsunPowiazania = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
      this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
      this.wydatkiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
      this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnWydMiejsceWyd = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydNazwaKategoriaDlugow = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydKategoriaWydatkowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
      this.zleceniaStaleWydatkowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.zleceniaStaleWydatkowGridControl = new DevExpress.XtraGrid.GridControl();
      this.zleceniaStaleWydatkowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnZlecStalWydMiejsceWydatku = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydGrupaKatWyd = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalWydSplacanyDlug = new DevExpress.XtraGrid.Columns.GridColumn();
      this.historiaZlecenStalychXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.historiaZlecenStalychGridControl = new DevExpress.XtraGrid.GridControl();
      this.historiaZlecenStalychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnHZSmiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZStyp = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemImageComboBoxHZStypZlecStalego = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.gridColumnHZSnzwaZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSoszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSkwota = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSdataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSosoba = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSwaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSgrupaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnHZSdlug = new DevExpress.XtraGrid.Columns.GridColumn();
      this.planowaneWydatkiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.planowaneWydatkiGridControl = new DevExpress.XtraGrid.GridControl();
      this.planowaneWydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.nazwaMiejscaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.nazwaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.kategoriaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.kwotaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.oszczednoscPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.dataPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.komentarzPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.walutaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.grupaKategoriiPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.wykonanyPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.checkEditZamienMiejsce = new DevExpress.XtraEditors.CheckEdit();
      this.gridLookUpEditMiejsceWydatku = new DevExpress.XtraEditors.GridLookUpEdit();
      this.repositoryItemMemoEditNazwaMiejscaWydatku = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.gridLookUpEditMiejsceWydatkuView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnMiejsceWydatkuNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnMiejsceWydatkuFiltr = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
      this.group_Zawartosc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
      this.pan_DolnePrzyciski.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunPowiazania.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
      this.xtraTabControl.SuspendLayout();
      this.wydatkiXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
      this.zleceniaStaleWydatkowXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridView)).BeginInit();
      this.historiaZlecenStalychXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).BeginInit();
      this.planowaneWydatkiXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditZamienMiejsce.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejsceWydatku.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNazwaMiejscaWydatku)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejsceWydatkuView)).BeginInit();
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
      this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.del_shop_32x32;
      this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
      this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
      this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
      this.group_Zawartosc.Size = new System.Drawing.Size(684, 412);
      this.group_Zawartosc.Text = "Potwierdź usunięcie miejsca wydatku";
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
      this.btn_OK.Text = "Usuń";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 4;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.checkEditUsunZalaczniki, 3, 6);
      this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.checkEditUsunPowiazania, 1, 6);
      this.tableLayoutPanel1.Controls.Add(this.checkEditUsunDane, 2, 6);
      this.tableLayoutPanel1.Controls.Add(this.xtraTabControl, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.checkEditZamienMiejsce, 1, 7);
      this.tableLayoutPanel1.Controls.Add(this.gridLookUpEditMiejsceWydatku, 2, 7);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 9;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 367);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // checkEditUsunZalaczniki
      // 
      this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
      this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(506, 309);
      this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
      this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
      this.checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
      this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
      this.checkEditUsunZalaczniki.TabIndex = 8;
      // 
      // labelControl1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 3);
      this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelControl1.Location = new System.Drawing.Point(68, 13);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(275, 26);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "Czy na pewno chcesz usunąć wybrane miejsce wydatku ?\r\nOperacja jest nieodwracalna.";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
      this.pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
      this.pictureBox1.Location = new System.Drawing.Point(30, 10);
      this.pictureBox1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(32, 32);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pictureBox1.TabIndex = 1;
      this.pictureBox1.TabStop = false;
      // 
      // labelControl2
      // 
      this.labelControl2.AllowHtmlString = true;
      this.tableLayoutPanel1.SetColumnSpan(this.labelControl2, 3);
      this.labelControl2.Location = new System.Drawing.Point(68, 58);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(342, 13);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "<b>Poniższe dane powiązane są z usuwanym miejscem wydatku</b>";
      // 
      // labelControl3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 3);
      this.labelControl3.Location = new System.Drawing.Point(68, 290);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(187, 13);
      this.labelControl3.TabIndex = 3;
      this.labelControl3.Text = "Dane powiązane z usuwanym miejscem";
      // 
      // checkEditUsunPowiazania
      // 
      this.checkEditUsunPowiazania.EditValue = true;
      this.checkEditUsunPowiazania.Location = new System.Drawing.Point(68, 309);
      this.checkEditUsunPowiazania.Name = "checkEditUsunPowiazania";
      this.checkEditUsunPowiazania.Properties.AutoWidth = true;
      this.checkEditUsunPowiazania.Properties.Caption = "pozostaw, ale usuń powiązanie";
      this.checkEditUsunPowiazania.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditUsunPowiazania.Properties.RadioGroupIndex = 0;
      this.checkEditUsunPowiazania.Size = new System.Drawing.Size(171, 19);
      this.checkEditUsunPowiazania.TabIndex = 4;
      this.checkEditUsunPowiazania.CheckedChanged += new System.EventHandler(this.checkEditUsunPowiazania_CheckedChanged);
      // 
      // checkEditUsunDane
      // 
      this.checkEditUsunDane.Location = new System.Drawing.Point(245, 309);
      this.checkEditUsunDane.Name = "checkEditUsunDane";
      this.checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      this.checkEditUsunDane.Properties.AutoWidth = true;
      this.checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
      this.checkEditUsunDane.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditUsunDane.Properties.RadioGroupIndex = 0;
      this.checkEditUsunDane.Size = new System.Drawing.Size(125, 19);
      this.checkEditUsunDane.TabIndex = 5;
      this.checkEditUsunDane.TabStop = false;
      this.checkEditUsunDane.CheckedChanged += new System.EventHandler(this.checkEditUsunPowiazania_CheckedChanged);
      // 
      // xtraTabControl
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl, 3);
      this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl.Location = new System.Drawing.Point(68, 77);
      this.xtraTabControl.Name = "xtraTabControl";
      this.xtraTabControl.SelectedTabPage = this.wydatkiXtraTabPage;
      this.xtraTabControl.Size = new System.Drawing.Size(609, 207);
      this.xtraTabControl.TabIndex = 2;
      this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.wydatkiXtraTabPage,
            this.zleceniaStaleWydatkowXtraTabPage,
            this.historiaZlecenStalychXtraTabPage,
            this.planowaneWydatkiXtraTabPage});
      // 
      // wydatkiXtraTabPage
      // 
      this.wydatkiXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.wydatkiXtraTabPage.Appearance.Header.Options.UseBackColor = true;
      this.wydatkiXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.wydatkiXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
      this.wydatkiXtraTabPage.Controls.Add(this.wydatkiGridControl);
      this.wydatkiXtraTabPage.Name = "wydatkiXtraTabPage";
      this.wydatkiXtraTabPage.Size = new System.Drawing.Size(603, 179);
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
      this.wydatkiGridControl.Size = new System.Drawing.Size(603, 179);
      this.wydatkiGridControl.TabIndex = 0;
      this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
      // 
      // wydatkiGridView
      // 
      this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydMiejsceWyd,
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto,
            this.gridColumnWydKoment,
            this.gridColumnWydZalacznik,
            this.gridColumnWydWaluta,
            this.gridColumnWydWykluczZAnaliz,
            this.gridColumnWydNrTransakcji,
            this.gridColumnWydAktualizujAutomatycznieOszczednosc,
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
      // 
      // gridColumnWydMiejsceWyd
      // 
      this.gridColumnWydMiejsceWyd.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnWydMiejsceWyd.AppearanceCell.Options.UseFont = true;
      this.gridColumnWydMiejsceWyd.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnWydMiejsceWyd.AppearanceHeader.Options.UseFont = true;
      this.gridColumnWydMiejsceWyd.Caption = "Miejsce wydatku";
      this.gridColumnWydMiejsceWyd.FieldName = "NazwaMiejscaWydatku";
      this.gridColumnWydMiejsceWyd.Name = "gridColumnWydMiejsceWyd";
      this.gridColumnWydMiejsceWyd.OptionsColumn.AllowEdit = false;
      this.gridColumnWydMiejsceWyd.OptionsColumn.ReadOnly = true;
      this.gridColumnWydMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnWydMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnWydMiejsceWyd.Visible = true;
      this.gridColumnWydMiejsceWyd.VisibleIndex = 0;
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
      // gridColumnWydKto
      // 
      this.gridColumnWydKto.Caption = "Kto";
      this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
      this.gridColumnWydKto.Name = "gridColumnWydKto";
      this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
      this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
      this.gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnWydKto.Visible = true;
      this.gridColumnWydKto.VisibleIndex = 5;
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
      this.gridColumnWydKoment.VisibleIndex = 6;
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
      // gridColumnWydNazwaKategoriaDlugow
      // 
      this.gridColumnWydNazwaKategoriaDlugow.Caption = "Spłacany dług";
      this.gridColumnWydNazwaKategoriaDlugow.FieldName = "NazwaKategoriaDlugow";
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
      // zleceniaStaleWydatkowXtraTabPage
      // 
      this.zleceniaStaleWydatkowXtraTabPage.Controls.Add(this.zleceniaStaleWydatkowGridControl);
      this.zleceniaStaleWydatkowXtraTabPage.Name = "zleceniaStaleWydatkowXtraTabPage";
      this.zleceniaStaleWydatkowXtraTabPage.Size = new System.Drawing.Size(372, 142);
      this.zleceniaStaleWydatkowXtraTabPage.Text = "Zlecenia stałe wydatków";
      // 
      // zleceniaStaleWydatkowGridControl
      // 
      this.zleceniaStaleWydatkowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zleceniaStaleWydatkowGridControl.Location = new System.Drawing.Point(0, 0);
      this.zleceniaStaleWydatkowGridControl.MainView = this.zleceniaStaleWydatkowGridView;
      this.zleceniaStaleWydatkowGridControl.Name = "zleceniaStaleWydatkowGridControl";
      this.zleceniaStaleWydatkowGridControl.ShowOnlyPredefinedDetails = true;
      this.zleceniaStaleWydatkowGridControl.Size = new System.Drawing.Size(372, 142);
      this.zleceniaStaleWydatkowGridControl.TabIndex = 4;
      this.zleceniaStaleWydatkowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zleceniaStaleWydatkowGridView});
      // 
      // zleceniaStaleWydatkowGridView
      // 
      this.zleceniaStaleWydatkowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalWydMiejsceWydatku,
            this.gridColumnZlecStalWydNazwa,
            this.gridColumnZlecStalWydNaCo,
            this.gridColumnZlecStalWydKwota,
            this.gridColumnZlecStalWydCzymZaplacono,
            this.gridColumnZlecStalWydCzestotliwosc,
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego,
            this.gridColumnZlecStalWydDataDodania,
            this.gridColumnZlecStalWydKoniecZlecenia,
            this.gridColumnZlecStalWydDataZakonczenia,
            this.gridColumnZlecStalWydIloscPowtorzen,
            this.gridColumnZlecStalWydAktywne,
            this.gridColumnZlecStalWydIloscDniDoWykonania,
            this.gridColumnZlecStalWydIloscWykonan,
            this.gridColumnZlecStalWydOsoba,
            this.gridColumnZlecStalWydKomentarz,
            this.gridColumnZlecStalWydWykluczZAnaliz,
            this.gridColumnZlecStalWydAktualizujOszczednosc,
            this.gridColumnZlecStalWydWaluta,
            this.gridColumnZlecStalWydGrupaKatWyd,
            this.gridColumnZlecStalWydSplacanyDlug});
      this.zleceniaStaleWydatkowGridView.GridControl = this.zleceniaStaleWydatkowGridControl;
      this.zleceniaStaleWydatkowGridView.Name = "zleceniaStaleWydatkowGridView";
      this.zleceniaStaleWydatkowGridView.OptionsView.ColumnAutoWidth = false;
      this.zleceniaStaleWydatkowGridView.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumnZlecStalWydMiejsceWydatku
      // 
      this.gridColumnZlecStalWydMiejsceWydatku.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnZlecStalWydMiejsceWydatku.AppearanceCell.Options.UseFont = true;
      this.gridColumnZlecStalWydMiejsceWydatku.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnZlecStalWydMiejsceWydatku.AppearanceHeader.Options.UseFont = true;
      this.gridColumnZlecStalWydMiejsceWydatku.Caption = "Miejsce wydatku";
      this.gridColumnZlecStalWydMiejsceWydatku.FieldName = "NazwaMiejscaWydatkow";
      this.gridColumnZlecStalWydMiejsceWydatku.Name = "gridColumnZlecStalWydMiejsceWydatku";
      this.gridColumnZlecStalWydMiejsceWydatku.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalWydMiejsceWydatku.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalWydMiejsceWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnZlecStalWydMiejsceWydatku.Visible = true;
      this.gridColumnZlecStalWydMiejsceWydatku.VisibleIndex = 0;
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
      this.gridColumnZlecStalWydKwota.VisibleIndex = 3;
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
      this.gridColumnZlecStalWydCzymZaplacono.VisibleIndex = 4;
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
      this.gridColumnZlecStalWydDataDodania.Caption = "Data dodania";
      this.gridColumnZlecStalWydDataDodania.FieldName = "DataRozpoczecia";
      this.gridColumnZlecStalWydDataDodania.Name = "gridColumnZlecStalWydDataDodania";
      this.gridColumnZlecStalWydDataDodania.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalWydDataDodania.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalWydDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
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
      this.gridColumnZlecStalWydDataZakonczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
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
      // gridColumnZlecStalWydOsoba
      // 
      this.gridColumnZlecStalWydOsoba.Caption = "Utworzył";
      this.gridColumnZlecStalWydOsoba.FieldName = "OsobaNazwaWyswietlana";
      this.gridColumnZlecStalWydOsoba.Name = "gridColumnZlecStalWydOsoba";
      this.gridColumnZlecStalWydOsoba.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalWydOsoba.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalWydOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnZlecStalWydOsoba.Visible = true;
      this.gridColumnZlecStalWydOsoba.VisibleIndex = 11;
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
      // historiaZlecenStalychXtraTabPage
      // 
      this.historiaZlecenStalychXtraTabPage.Controls.Add(this.historiaZlecenStalychGridControl);
      this.historiaZlecenStalychXtraTabPage.Name = "historiaZlecenStalychXtraTabPage";
      this.historiaZlecenStalychXtraTabPage.Size = new System.Drawing.Size(372, 142);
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
      this.historiaZlecenStalychGridControl.Size = new System.Drawing.Size(372, 142);
      this.historiaZlecenStalychGridControl.TabIndex = 10;
      this.historiaZlecenStalychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaZlecenStalychGridView});
      // 
      // historiaZlecenStalychGridView
      // 
      this.historiaZlecenStalychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHZSmiejsce,
            this.gridColumnHZStyp,
            this.gridColumnHZSnzwaZlecenia,
            this.gridColumnHZSkategoria,
            this.gridColumnHZSoszczednosc,
            this.gridColumnHZSkwota,
            this.gridColumnHZSdataWykonania,
            this.gridColumnHZSosoba,
            this.gridColumnHZSkomentarz,
            this.gridColumnHZSwaluta,
            this.gridColumnHZSgrupaKategorii,
            this.gridColumnHZSdlug});
      this.historiaZlecenStalychGridView.GridControl = this.historiaZlecenStalychGridControl;
      this.historiaZlecenStalychGridView.Name = "historiaZlecenStalychGridView";
      this.historiaZlecenStalychGridView.OptionsView.ColumnAutoWidth = false;
      this.historiaZlecenStalychGridView.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumnHZSmiejsce
      // 
      this.gridColumnHZSmiejsce.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnHZSmiejsce.AppearanceCell.Options.UseFont = true;
      this.gridColumnHZSmiejsce.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnHZSmiejsce.AppearanceHeader.Options.UseFont = true;
      this.gridColumnHZSmiejsce.Caption = "Miejsce";
      this.gridColumnHZSmiejsce.FieldName = "NazwaMiejsca";
      this.gridColumnHZSmiejsce.Name = "gridColumnHZSmiejsce";
      this.gridColumnHZSmiejsce.OptionsColumn.AllowEdit = false;
      this.gridColumnHZSmiejsce.OptionsColumn.ReadOnly = true;
      this.gridColumnHZSmiejsce.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this.gridColumnHZSmiejsce.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnHZSmiejsce.Visible = true;
      this.gridColumnHZSmiejsce.VisibleIndex = 0;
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
      this.gridColumnHZSkwota.VisibleIndex = 5;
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
      this.gridColumnHZSdataWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
      this.gridColumnHZSdataWykonania.Visible = true;
      this.gridColumnHZSdataWykonania.VisibleIndex = 6;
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
      this.gridColumnHZSosoba.VisibleIndex = 7;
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
      this.gridColumnHZSkomentarz.VisibleIndex = 8;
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
      // planowaneWydatkiXtraTabPage
      // 
      this.planowaneWydatkiXtraTabPage.Controls.Add(this.planowaneWydatkiGridControl);
      this.planowaneWydatkiXtraTabPage.Name = "planowaneWydatkiXtraTabPage";
      this.planowaneWydatkiXtraTabPage.Size = new System.Drawing.Size(372, 142);
      this.planowaneWydatkiXtraTabPage.Text = "Planowane wydatki";
      // 
      // planowaneWydatkiGridControl
      // 
      this.planowaneWydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
      this.planowaneWydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.planowaneWydatkiGridControl.Location = new System.Drawing.Point(0, 0);
      this.planowaneWydatkiGridControl.MainView = this.planowaneWydatkiGridView;
      this.planowaneWydatkiGridControl.Name = "planowaneWydatkiGridControl";
      this.planowaneWydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox});
      this.planowaneWydatkiGridControl.ShowOnlyPredefinedDetails = true;
      this.planowaneWydatkiGridControl.Size = new System.Drawing.Size(372, 142);
      this.planowaneWydatkiGridControl.TabIndex = 2;
      this.planowaneWydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowaneWydatkiGridView});
      // 
      // planowaneWydatkiGridView
      // 
      this.planowaneWydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nazwaMiejscaPlanPlatnoscGridColumn,
            this.nazwaPlanPlatnoscGridColumn,
            this.kategoriaPlanPlatnoscGridColumn,
            this.kwotaPlanPlatnoscGridColumn,
            this.oszczednoscPlanPlatnoscGridColumn,
            this.dataPlanPlatnoscGridColumn,
            this.komentarzPlanPlatnoscGridColumn,
            this.walutaPlanPlatnoscGridColumn,
            this.grupaKategoriiPlanPlatnoscGridColumn,
            this.wykonanyPlanPlatnoscGridColumn});
      this.planowaneWydatkiGridView.GridControl = this.planowaneWydatkiGridControl;
      this.planowaneWydatkiGridView.Name = "planowaneWydatkiGridView";
      this.planowaneWydatkiGridView.OptionsView.ColumnAutoWidth = false;
      this.planowaneWydatkiGridView.OptionsView.ShowGroupPanel = false;
      this.planowaneWydatkiGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPlanPlatnoscGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // nazwaMiejscaPlanPlatnoscGridColumn
      // 
      this.nazwaMiejscaPlanPlatnoscGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.nazwaMiejscaPlanPlatnoscGridColumn.AppearanceCell.Options.UseFont = true;
      this.nazwaMiejscaPlanPlatnoscGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.nazwaMiejscaPlanPlatnoscGridColumn.AppearanceHeader.Options.UseFont = true;
      this.nazwaMiejscaPlanPlatnoscGridColumn.Caption = "Miejsce wydatku";
      this.nazwaMiejscaPlanPlatnoscGridColumn.FieldName = "NazwaMiejscaWydatku";
      this.nazwaMiejscaPlanPlatnoscGridColumn.Name = "nazwaMiejscaPlanPlatnoscGridColumn";
      this.nazwaMiejscaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
      this.nazwaMiejscaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
      this.nazwaMiejscaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.nazwaMiejscaPlanPlatnoscGridColumn.Visible = true;
      this.nazwaMiejscaPlanPlatnoscGridColumn.VisibleIndex = 0;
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
      this.oszczednoscPlanPlatnoscGridColumn.Caption = "Czym zapłacono";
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
      this.dataPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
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
      // checkEditZamienMiejsce
      // 
      this.checkEditZamienMiejsce.Location = new System.Drawing.Point(68, 334);
      this.checkEditZamienMiejsce.Name = "checkEditZamienMiejsce";
      this.checkEditZamienMiejsce.Properties.AutoWidth = true;
      this.checkEditZamienMiejsce.Properties.Caption = "pozostaw, zmień miejsce na";
      this.checkEditZamienMiejsce.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditZamienMiejsce.Properties.RadioGroupIndex = 0;
      this.checkEditZamienMiejsce.Size = new System.Drawing.Size(155, 19);
      this.checkEditZamienMiejsce.TabIndex = 6;
      this.checkEditZamienMiejsce.TabStop = false;
      this.checkEditZamienMiejsce.CheckedChanged += new System.EventHandler(this.checkEditUsunPowiazania_CheckedChanged);
      // 
      // gridLookUpEditMiejsceWydatku
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.gridLookUpEditMiejsceWydatku, 2);
      this.gridLookUpEditMiejsceWydatku.Dock = System.Windows.Forms.DockStyle.Left;
      this.gridLookUpEditMiejsceWydatku.Enabled = false;
      this.gridLookUpEditMiejsceWydatku.Location = new System.Drawing.Point(245, 334);
      this.gridLookUpEditMiejsceWydatku.Name = "gridLookUpEditMiejsceWydatku";
      this.gridLookUpEditMiejsceWydatku.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      this.gridLookUpEditMiejsceWydatku.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gridLookUpEditMiejsceWydatku.Properties.AutoComplete = false;
      this.gridLookUpEditMiejsceWydatku.Properties.AutoHeight = false;
      this.gridLookUpEditMiejsceWydatku.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.gridLookUpEditMiejsceWydatku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gridLookUpEditMiejsceWydatku.Properties.ImmediatePopup = true;
      this.gridLookUpEditMiejsceWydatku.Properties.NullText = "[wybierz miejsce wydatku]";
      this.gridLookUpEditMiejsceWydatku.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
      this.gridLookUpEditMiejsceWydatku.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditNazwaMiejscaWydatku});
      this.gridLookUpEditMiejsceWydatku.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.gridLookUpEditMiejsceWydatku.Properties.View = this.gridLookUpEditMiejsceWydatkuView;
      this.gridLookUpEditMiejsceWydatku.Size = new System.Drawing.Size(260, 20);
      this.gridLookUpEditMiejsceWydatku.TabIndex = 7;
      this.gridLookUpEditMiejsceWydatku.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditMiejsceWydatku_CustomDisplayText);
      this.gridLookUpEditMiejsceWydatku.Enter += new System.EventHandler(this.gridLookUpEditMiejsceWydatku_Enter);
      this.gridLookUpEditMiejsceWydatku.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridLookUpEditMiejsceWydatku_MouseUp);
      // 
      // repositoryItemMemoEditNazwaMiejscaWydatku
      // 
      this.repositoryItemMemoEditNazwaMiejscaWydatku.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      this.repositoryItemMemoEditNazwaMiejscaWydatku.Appearance.Options.UseTextOptions = true;
      this.repositoryItemMemoEditNazwaMiejscaWydatku.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.repositoryItemMemoEditNazwaMiejscaWydatku.Name = "repositoryItemMemoEditNazwaMiejscaWydatku";
      // 
      // gridLookUpEditMiejsceWydatkuView
      // 
      this.gridLookUpEditMiejsceWydatkuView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMiejsceWydatkuNazwa,
            this.gridColumnMiejsceWydatkuFiltr});
      this.gridLookUpEditMiejsceWydatkuView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridLookUpEditMiejsceWydatkuView.Name = "gridLookUpEditMiejsceWydatkuView";
      this.gridLookUpEditMiejsceWydatkuView.OptionsCustomization.AllowRowSizing = true;
      this.gridLookUpEditMiejsceWydatkuView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridLookUpEditMiejsceWydatkuView.OptionsView.RowAutoHeight = true;
      this.gridLookUpEditMiejsceWydatkuView.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumnMiejsceWydatkuNazwa
      // 
      this.gridColumnMiejsceWydatkuNazwa.Caption = "Nazwa miejsca wydatku";
      this.gridColumnMiejsceWydatkuNazwa.ColumnEdit = this.repositoryItemMemoEditNazwaMiejscaWydatku;
      this.gridColumnMiejsceWydatkuNazwa.FieldName = "NazwaWyswietlana";
      this.gridColumnMiejsceWydatkuNazwa.Name = "gridColumnMiejsceWydatkuNazwa";
      this.gridColumnMiejsceWydatkuNazwa.OptionsColumn.AllowEdit = false;
      this.gridColumnMiejsceWydatkuNazwa.OptionsColumn.ReadOnly = true;
      this.gridColumnMiejsceWydatkuNazwa.OptionsFilter.AllowFilter = false;
      this.gridColumnMiejsceWydatkuNazwa.Visible = true;
      this.gridColumnMiejsceWydatkuNazwa.VisibleIndex = 0;
      // 
      // gridColumnMiejsceWydatkuFiltr
      // 
      this.gridColumnMiejsceWydatkuFiltr.Caption = "Filtr";
      this.gridColumnMiejsceWydatkuFiltr.FieldName = "Filtr";
      this.gridColumnMiejsceWydatkuFiltr.Name = "gridColumnMiejsceWydatkuFiltr";
      this.gridColumnMiejsceWydatkuFiltr.OptionsColumn.AllowEdit = false;
      this.gridColumnMiejsceWydatkuFiltr.OptionsColumn.ReadOnly = true;
      this.gridColumnMiejsceWydatkuFiltr.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      // 
      // FormUsunMiejsceWydatku
      // 
      this.ClientSize = new System.Drawing.Size(684, 461);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(490, 400);
      this.Name = "FormUsunMiejsceWydatku";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Usuń miejsce wydatku";
      this.Load += new System.EventHandler(this.FormUsunMiejsceWydatku_Load);
      ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
      this.group_Zawartosc.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
      this.pan_DolnePrzyciski.ResumeLayout(false);
      this.pan_DolnePrzyciski.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunPowiazania.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
      this.xtraTabControl.ResumeLayout(false);
      this.wydatkiXtraTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
      this.zleceniaStaleWydatkowXtraTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridView)).EndInit();
      this.historiaZlecenStalychXtraTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).EndInit();
      this.planowaneWydatkiXtraTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditZamienMiejsce.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejsceWydatku.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNazwaMiejscaWydatku)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejsceWydatkuView)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.CheckEdit checkEditUsunPowiazania;
    private DevExpress.XtraEditors.CheckEdit checkEditUsunDane;
    private DevExpress.XtraGrid.GridControl wydatkiGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView wydatkiGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydMiejsceWyd;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKoment;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydZalacznik;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWaluta;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWykluczZAnaliz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNrTransakcji;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydAktualizujAutomatycznieOszczednosc;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNazwaKategoriaDlugow;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKategoriaWydatkowNazwaGrupy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydTagi;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl;
    private DevExpress.XtraTab.XtraTabPage wydatkiXtraTabPage;
    private DevExpress.XtraTab.XtraTabPage zleceniaStaleWydatkowXtraTabPage;
    private DevExpress.XtraTab.XtraTabPage historiaZlecenStalychXtraTabPage;
    private DevExpress.XtraGrid.GridControl zleceniaStaleWydatkowGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView zleceniaStaleWydatkowGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydCzymZaplacono;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydNazwa;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydNaCo;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydCzestotliwosc;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDzienOkresuRozliczeniowego;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDataDodania;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKoniecZlecenia;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDataZakonczenia;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscPowtorzen;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydAktywne;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscDniDoWykonania;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscWykonan;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydOsoba;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKomentarz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydMiejsceWydatku;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydWykluczZAnaliz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydAktualizujOszczednosc;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydWaluta;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydGrupaKatWyd;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydSplacanyDlug;
    private DevExpress.XtraGrid.GridControl historiaZlecenStalychGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView historiaZlecenStalychGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSoszczednosc;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZStyp;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxHZStypZlecStalego;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSnzwaZlecenia;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkategoria;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSdataWykonania;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSosoba;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkomentarz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSwaluta;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSgrupaKategorii;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSmiejsce;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSdlug;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT8;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL8;
    private DevExpress.XtraTab.XtraTabPage planowaneWydatkiXtraTabPage;
    private DevExpress.XtraGrid.GridControl planowaneWydatkiGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView planowaneWydatkiGridView;
    private DevExpress.XtraGrid.Columns.GridColumn oszczednoscPlanPlatnoscGridColumn;
    private DevExpress.XtraGrid.Columns.GridColumn nazwaPlanPlatnoscGridColumn;
    private DevExpress.XtraGrid.Columns.GridColumn kategoriaPlanPlatnoscGridColumn;
    private DevExpress.XtraGrid.Columns.GridColumn kwotaPlanPlatnoscGridColumn;
    private DevExpress.XtraGrid.Columns.GridColumn dataPlanPlatnoscGridColumn;
    private DevExpress.XtraGrid.Columns.GridColumn komentarzPlanPlatnoscGridColumn;
    private DevExpress.XtraGrid.Columns.GridColumn walutaPlanPlatnoscGridColumn;
    private DevExpress.XtraGrid.Columns.GridColumn grupaKategoriiPlanPlatnoscGridColumn;
    private DevExpress.XtraGrid.Columns.GridColumn wykonanyPlanPlatnoscGridColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rodzajPlanowanejPlatnosciRepositoryItemImageComboBox;
    private DevExpress.XtraGrid.Columns.GridColumn nazwaMiejscaPlanPlatnoscGridColumn;
    private DevExpress.XtraEditors.CheckEdit checkEditUsunZalaczniki;
    private DevExpress.XtraEditors.CheckEdit checkEditZamienMiejsce;
    private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditMiejsceWydatku;
    private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditMiejsceWydatkuView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnMiejsceWydatkuNazwa;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnMiejsceWydatkuFiltr;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditNazwaMiejscaWydatku;
  }
}
