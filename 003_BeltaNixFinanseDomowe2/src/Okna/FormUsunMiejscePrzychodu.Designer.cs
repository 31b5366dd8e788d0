namespace BeltaNix.FinanseDomowe2.Okna
{
  partial class FormUsunMiejscePrzychodu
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
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.checkEditUsunZalaczniki = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.checkEditUsunPowiazania = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
      this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
      this.przychodyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
      this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnPrzychMiejsceWyd = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychNazwaKategoriaDlugow = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychT1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychT2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychT3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychT4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychT5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychT6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychT7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychT8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychL1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychL2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychL3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychL4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychL5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychL6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychL7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychL8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPrzychTagi = new DevExpress.XtraGrid.Columns.GridColumn();
      this.zleceniaStalePrzychodowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.zleceniaStalePrzychodowGridControl = new DevExpress.XtraGrid.GridControl();
      this.zleceniaStalePrzychodowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnZlecStalPrzychMiejscePrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychGrupaKatWyd = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnZlecStalPrzychSplacanyDlug = new DevExpress.XtraGrid.Columns.GridColumn();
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
      this.planowanePrzychodyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.planowanePrzychodyGridControl = new DevExpress.XtraGrid.GridControl();
      this.planowanePrzychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
      this.gridLookUpEditMiejscePrzychodu = new DevExpress.XtraEditors.GridLookUpEdit();
      this.repositoryItemMemoEditNazwaMiejscaPrzychodu = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.gridLookUpEditMiejscePrzychoduView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnMiejscePrzychoduNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnMiejscePrzychoduFiltr = new DevExpress.XtraGrid.Columns.GridColumn();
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
      this.przychodyXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
      this.zleceniaStalePrzychodowXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridView)).BeginInit();
      this.historiaZlecenStalychXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).BeginInit();
      this.planowanePrzychodyXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditZamienMiejsce.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejscePrzychodu.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNazwaMiejscaPrzychodu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejscePrzychoduView)).BeginInit();
      this.SuspendLayout();
      // 
      // btn_Cancel
      // 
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
      this.group_Zawartosc.Text = "Potwierdź usunięcie miejsca przychodu";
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
      this.tableLayoutPanel1.Controls.Add(this.gridLookUpEditMiejscePrzychodu, 2, 7);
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
      this.labelControl1.Text = "Czy na pewno chcesz usunąć wybrane miejsce przychodu ?\r\nOperacja jest nieodwracalna.";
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
      this.labelControl2.Text = "<b>Poniższe dane powiązane są z usuwanym miejscem przychodu</b>";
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
      this.xtraTabControl.SelectedTabPage = this.przychodyXtraTabPage;
      this.xtraTabControl.Size = new System.Drawing.Size(609, 207);
      this.xtraTabControl.TabIndex = 2;
      this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.przychodyXtraTabPage,
            this.zleceniaStalePrzychodowXtraTabPage,
            this.historiaZlecenStalychXtraTabPage,
            this.planowanePrzychodyXtraTabPage});
      // 
      // przychodyXtraTabPage
      // 
      this.przychodyXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.przychodyXtraTabPage.Appearance.Header.Options.UseBackColor = true;
      this.przychodyXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.przychodyXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
      this.przychodyXtraTabPage.Controls.Add(this.przychodyGridControl);
      this.przychodyXtraTabPage.Name = "przychodyXtraTabPage";
      this.przychodyXtraTabPage.Size = new System.Drawing.Size(603, 179);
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
      this.przychodyGridControl.Size = new System.Drawing.Size(603, 179);
      this.przychodyGridControl.TabIndex = 0;
      this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
      // 
      // przychodyGridView
      // 
      this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychMiejsceWyd,
            this.gridColumnPrzychNaCo,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychCzymZaplacono,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychKto,
            this.gridColumnPrzychKoment,
            this.gridColumnPrzychZalacznik,
            this.gridColumnPrzychWaluta,
            this.gridColumnPrzychWykluczZAnaliz,
            this.gridColumnPrzychNrTransakcji,
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc,
            this.gridColumnPrzychNazwaKategoriaDlugow,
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
      // 
      // gridColumnPrzychMiejsceWyd
      // 
      this.gridColumnPrzychMiejsceWyd.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnPrzychMiejsceWyd.AppearanceCell.Options.UseFont = true;
      this.gridColumnPrzychMiejsceWyd.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnPrzychMiejsceWyd.AppearanceHeader.Options.UseFont = true;
      this.gridColumnPrzychMiejsceWyd.Caption = "Miejsce przychodu";
      this.gridColumnPrzychMiejsceWyd.FieldName = "NazwaMiejscaPrzychodu";
      this.gridColumnPrzychMiejsceWyd.Name = "gridColumnPrzychMiejsceWyd";
      this.gridColumnPrzychMiejsceWyd.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychMiejsceWyd.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnPrzychMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      this.gridColumnPrzychMiejsceWyd.Visible = true;
      this.gridColumnPrzychMiejsceWyd.VisibleIndex = 0;
      // 
      // gridColumnPrzychNaCo
      // 
      this.gridColumnPrzychNaCo.Caption = "Podkategoria (Na co)";
      this.gridColumnPrzychNaCo.FieldName = "NazwaKategorii";
      this.gridColumnPrzychNaCo.Name = "gridColumnPrzychNaCo";
      this.gridColumnPrzychNaCo.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychNaCo.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnPrzychNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
      this.gridColumnPrzychNaCo.Visible = true;
      this.gridColumnPrzychNaCo.VisibleIndex = 1;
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
      // gridColumnPrzychCzymZaplacono
      // 
      this.gridColumnPrzychCzymZaplacono.Caption = "Czym zapłacono";
      this.gridColumnPrzychCzymZaplacono.FieldName = "NazwaOszczednosci";
      this.gridColumnPrzychCzymZaplacono.Name = "gridColumnPrzychCzymZaplacono";
      this.gridColumnPrzychCzymZaplacono.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychCzymZaplacono.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnPrzychCzymZaplacono.Visible = true;
      this.gridColumnPrzychCzymZaplacono.VisibleIndex = 3;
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
      // gridColumnPrzychKto
      // 
      this.gridColumnPrzychKto.Caption = "Kto";
      this.gridColumnPrzychKto.FieldName = "OsobaNazwaWyswietlana";
      this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
      this.gridColumnPrzychKto.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychKto.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnPrzychKto.Visible = true;
      this.gridColumnPrzychKto.VisibleIndex = 5;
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
      this.gridColumnPrzychKoment.Visible = true;
      this.gridColumnPrzychKoment.VisibleIndex = 6;
      // 
      // gridColumnPrzychZalacznik
      // 
      this.gridColumnPrzychZalacznik.Caption = "Załącznik";
      this.gridColumnPrzychZalacznik.FieldName = "Zalacznik";
      this.gridColumnPrzychZalacznik.Name = "gridColumnPrzychZalacznik";
      this.gridColumnPrzychZalacznik.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychZalacznik.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnPrzychZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnPrzychWaluta
      // 
      this.gridColumnPrzychWaluta.Caption = "Waluta";
      this.gridColumnPrzychWaluta.FieldName = "WalutaSkrot";
      this.gridColumnPrzychWaluta.Name = "gridColumnPrzychWaluta";
      this.gridColumnPrzychWaluta.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychWaluta.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychWykluczZAnaliz
      // 
      this.gridColumnPrzychWykluczZAnaliz.Caption = "Wyklucz z analiz";
      this.gridColumnPrzychWykluczZAnaliz.FieldName = "WykluczZAnaliz";
      this.gridColumnPrzychWykluczZAnaliz.Name = "gridColumnPrzychWykluczZAnaliz";
      this.gridColumnPrzychWykluczZAnaliz.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychWykluczZAnaliz.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychNrTransakcji
      // 
      this.gridColumnPrzychNrTransakcji.Caption = "Numer transakcji";
      this.gridColumnPrzychNrTransakcji.FieldName = "NumerTransakcji";
      this.gridColumnPrzychNrTransakcji.Name = "gridColumnPrzychNrTransakcji";
      this.gridColumnPrzychNrTransakcji.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychNrTransakcji.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnPrzychNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnPrzychAktualizujAutomatycznieOszczednosc
      // 
      this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Caption = "Aktualizuj źródło finansowania";
      this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
      this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Name = "gridColumnPrzychAktualizujAutomatycznieOszczednosc";
      this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychNazwaKategoriaDlugow
      // 
      this.gridColumnPrzychNazwaKategoriaDlugow.Caption = "Spłacany dług";
      this.gridColumnPrzychNazwaKategoriaDlugow.FieldName = "NazwaKategoriaDlugow";
      this.gridColumnPrzychNazwaKategoriaDlugow.Name = "gridColumnPrzychNazwaKategoriaDlugow";
      this.gridColumnPrzychNazwaKategoriaDlugow.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychNazwaKategoriaDlugow.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychNazwaKategoriaDlugow.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnPrzychNazwaKategoriaDlugow.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnPrzychKategoriaPrzychodowNazwaGrupy
      // 
      this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Caption = "Kategoria";
      this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.FieldName = "KategoriaPrzychodowNazwaGrupy";
      this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Name = "gridColumnPrzychKategoriaPrzychodowNazwaGrupy";
      this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnPrzychT1
      // 
      this.gridColumnPrzychT1.Caption = "Tekst1";
      this.gridColumnPrzychT1.FieldName = "KolumnaString1";
      this.gridColumnPrzychT1.Name = "gridColumnPrzychT1";
      this.gridColumnPrzychT1.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychT1.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychT2
      // 
      this.gridColumnPrzychT2.Caption = "Tekst2";
      this.gridColumnPrzychT2.FieldName = "KolumnaString2";
      this.gridColumnPrzychT2.Name = "gridColumnPrzychT2";
      this.gridColumnPrzychT2.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychT2.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychT3
      // 
      this.gridColumnPrzychT3.Caption = "Tekst3";
      this.gridColumnPrzychT3.FieldName = "KolumnaString3";
      this.gridColumnPrzychT3.Name = "gridColumnPrzychT3";
      this.gridColumnPrzychT3.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychT3.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychT4
      // 
      this.gridColumnPrzychT4.Caption = "Tekst4";
      this.gridColumnPrzychT4.FieldName = "KolumnaString4";
      this.gridColumnPrzychT4.Name = "gridColumnPrzychT4";
      this.gridColumnPrzychT4.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychT4.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychT5
      // 
      this.gridColumnPrzychT5.Caption = "Tekst5";
      this.gridColumnPrzychT5.FieldName = "KolumnaString5";
      this.gridColumnPrzychT5.Name = "gridColumnPrzychT5";
      this.gridColumnPrzychT5.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychT5.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychT6
      // 
      this.gridColumnPrzychT6.Caption = "Tekst6";
      this.gridColumnPrzychT6.FieldName = "KolumnaString6";
      this.gridColumnPrzychT6.Name = "gridColumnPrzychT6";
      this.gridColumnPrzychT6.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychT6.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychT7
      // 
      this.gridColumnPrzychT7.Caption = "Tekst7";
      this.gridColumnPrzychT7.FieldName = "KolumnaString7";
      this.gridColumnPrzychT7.Name = "gridColumnPrzychT7";
      this.gridColumnPrzychT7.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychT7.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychT8
      // 
      this.gridColumnPrzychT8.Caption = "Tekst8";
      this.gridColumnPrzychT8.FieldName = "KolumnaString8";
      this.gridColumnPrzychT8.Name = "gridColumnPrzychT8";
      this.gridColumnPrzychT8.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychT8.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychL1
      // 
      this.gridColumnPrzychL1.Caption = "Liczba1";
      this.gridColumnPrzychL1.FieldName = "KolumnaFloat1";
      this.gridColumnPrzychL1.Name = "gridColumnPrzychL1";
      this.gridColumnPrzychL1.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychL1.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychL2
      // 
      this.gridColumnPrzychL2.Caption = "Liczba2";
      this.gridColumnPrzychL2.FieldName = "KolumnaFloat2";
      this.gridColumnPrzychL2.Name = "gridColumnPrzychL2";
      this.gridColumnPrzychL2.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychL2.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychL3
      // 
      this.gridColumnPrzychL3.Caption = "Liczba3";
      this.gridColumnPrzychL3.FieldName = "KolumnaFloat3";
      this.gridColumnPrzychL3.Name = "gridColumnPrzychL3";
      this.gridColumnPrzychL3.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychL3.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychL4
      // 
      this.gridColumnPrzychL4.Caption = "Liczba4";
      this.gridColumnPrzychL4.FieldName = "KolumnaFloat4";
      this.gridColumnPrzychL4.Name = "gridColumnPrzychL4";
      this.gridColumnPrzychL4.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychL4.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychL5
      // 
      this.gridColumnPrzychL5.Caption = "Liczba5";
      this.gridColumnPrzychL5.FieldName = "KolumnaFloat5";
      this.gridColumnPrzychL5.Name = "gridColumnPrzychL5";
      this.gridColumnPrzychL5.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychL5.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychL6
      // 
      this.gridColumnPrzychL6.Caption = "Liczba6";
      this.gridColumnPrzychL6.FieldName = "KolumnaFloat6";
      this.gridColumnPrzychL6.Name = "gridColumnPrzychL6";
      this.gridColumnPrzychL6.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychL6.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychL7
      // 
      this.gridColumnPrzychL7.Caption = "Liczba7";
      this.gridColumnPrzychL7.FieldName = "KolumnaFloat7";
      this.gridColumnPrzychL7.Name = "gridColumnPrzychL7";
      this.gridColumnPrzychL7.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychL7.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychL8
      // 
      this.gridColumnPrzychL8.Caption = "Liczba8";
      this.gridColumnPrzychL8.FieldName = "KolumnaFloat8";
      this.gridColumnPrzychL8.Name = "gridColumnPrzychL8";
      this.gridColumnPrzychL8.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychL8.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnPrzychTagi
      // 
      this.gridColumnPrzychTagi.Caption = "Znaczniki";
      this.gridColumnPrzychTagi.FieldName = "Tagi";
      this.gridColumnPrzychTagi.Name = "gridColumnPrzychTagi";
      this.gridColumnPrzychTagi.OptionsColumn.AllowEdit = false;
      this.gridColumnPrzychTagi.OptionsColumn.ReadOnly = true;
      this.gridColumnPrzychTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this.gridColumnPrzychTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
      // 
      // zleceniaStalePrzychodowXtraTabPage
      // 
      this.zleceniaStalePrzychodowXtraTabPage.Controls.Add(this.zleceniaStalePrzychodowGridControl);
      this.zleceniaStalePrzychodowXtraTabPage.Name = "zleceniaStalePrzychodowXtraTabPage";
      this.zleceniaStalePrzychodowXtraTabPage.Size = new System.Drawing.Size(372, 142);
      this.zleceniaStalePrzychodowXtraTabPage.Text = "Zlecenia stałe przychodów";
      // 
      // zleceniaStalePrzychodowGridControl
      // 
      this.zleceniaStalePrzychodowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zleceniaStalePrzychodowGridControl.Location = new System.Drawing.Point(0, 0);
      this.zleceniaStalePrzychodowGridControl.MainView = this.zleceniaStalePrzychodowGridView;
      this.zleceniaStalePrzychodowGridControl.Name = "zleceniaStalePrzychodowGridControl";
      this.zleceniaStalePrzychodowGridControl.ShowOnlyPredefinedDetails = true;
      this.zleceniaStalePrzychodowGridControl.Size = new System.Drawing.Size(372, 142);
      this.zleceniaStalePrzychodowGridControl.TabIndex = 4;
      this.zleceniaStalePrzychodowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zleceniaStalePrzychodowGridView});
      // 
      // zleceniaStalePrzychodowGridView
      // 
      this.zleceniaStalePrzychodowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalPrzychMiejscePrzychodu,
            this.gridColumnZlecStalPrzychNazwa,
            this.gridColumnZlecStalPrzychNaCo,
            this.gridColumnZlecStalPrzychKwota,
            this.gridColumnZlecStalPrzychCzymZaplacono,
            this.gridColumnZlecStalPrzychCzestotliwosc,
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego,
            this.gridColumnZlecStalPrzychDataDodania,
            this.gridColumnZlecStalPrzychKoniecZlecenia,
            this.gridColumnZlecStalPrzychDataZakonczenia,
            this.gridColumnZlecStalPrzychIloscPowtorzen,
            this.gridColumnZlecStalPrzychAktywne,
            this.gridColumnZlecStalPrzychIloscDniDoWykonania,
            this.gridColumnZlecStalPrzychIloscWykonan,
            this.gridColumnZlecStalPrzychOsoba,
            this.gridColumnZlecStalPrzychKomentarz,
            this.gridColumnZlecStalPrzychWykluczZAnaliz,
            this.gridColumnZlecStalPrzychAktualizujOszczednosc,
            this.gridColumnZlecStalPrzychWaluta,
            this.gridColumnZlecStalPrzychGrupaKatWyd,
            this.gridColumnZlecStalPrzychSplacanyDlug});
      this.zleceniaStalePrzychodowGridView.GridControl = this.zleceniaStalePrzychodowGridControl;
      this.zleceniaStalePrzychodowGridView.Name = "zleceniaStalePrzychodowGridView";
      this.zleceniaStalePrzychodowGridView.OptionsView.ColumnAutoWidth = false;
      this.zleceniaStalePrzychodowGridView.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumnZlecStalPrzychMiejscePrzychodu
      // 
      this.gridColumnZlecStalPrzychMiejscePrzychodu.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnZlecStalPrzychMiejscePrzychodu.AppearanceCell.Options.UseFont = true;
      this.gridColumnZlecStalPrzychMiejscePrzychodu.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.gridColumnZlecStalPrzychMiejscePrzychodu.AppearanceHeader.Options.UseFont = true;
      this.gridColumnZlecStalPrzychMiejscePrzychodu.Caption = "Miejsce przychodu";
      this.gridColumnZlecStalPrzychMiejscePrzychodu.FieldName = "NazwaMiejscaPrzychodow";
      this.gridColumnZlecStalPrzychMiejscePrzychodu.Name = "gridColumnZlecStalPrzychMiejscePrzychodu";
      this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnZlecStalPrzychMiejscePrzychodu.Visible = true;
      this.gridColumnZlecStalPrzychMiejscePrzychodu.VisibleIndex = 0;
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
      // gridColumnZlecStalPrzychNaCo
      // 
      this.gridColumnZlecStalPrzychNaCo.Caption = "Podkategoria (Na co)";
      this.gridColumnZlecStalPrzychNaCo.FieldName = "NazwaKategorii";
      this.gridColumnZlecStalPrzychNaCo.Name = "gridColumnZlecStalPrzychNaCo";
      this.gridColumnZlecStalPrzychNaCo.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalPrzychNaCo.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalPrzychNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnZlecStalPrzychNaCo.Visible = true;
      this.gridColumnZlecStalPrzychNaCo.VisibleIndex = 2;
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
      this.gridColumnZlecStalPrzychKwota.VisibleIndex = 3;
      // 
      // gridColumnZlecStalPrzychCzymZaplacono
      // 
      this.gridColumnZlecStalPrzychCzymZaplacono.Caption = "Czym zapłacono";
      this.gridColumnZlecStalPrzychCzymZaplacono.FieldName = "NazwaOszczednosci";
      this.gridColumnZlecStalPrzychCzymZaplacono.Name = "gridColumnZlecStalPrzychCzymZaplacono";
      this.gridColumnZlecStalPrzychCzymZaplacono.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalPrzychCzymZaplacono.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalPrzychCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnZlecStalPrzychCzymZaplacono.Visible = true;
      this.gridColumnZlecStalPrzychCzymZaplacono.VisibleIndex = 4;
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
      this.gridColumnZlecStalPrzychDataDodania.Caption = "Data dodania";
      this.gridColumnZlecStalPrzychDataDodania.FieldName = "DataRozpoczecia";
      this.gridColumnZlecStalPrzychDataDodania.Name = "gridColumnZlecStalPrzychDataDodania";
      this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalPrzychDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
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
      this.gridColumnZlecStalPrzychDataZakonczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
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
      // gridColumnZlecStalPrzychOsoba
      // 
      this.gridColumnZlecStalPrzychOsoba.Caption = "Utworzył";
      this.gridColumnZlecStalPrzychOsoba.FieldName = "OsobaNazwaWyswietlana";
      this.gridColumnZlecStalPrzychOsoba.Name = "gridColumnZlecStalPrzychOsoba";
      this.gridColumnZlecStalPrzychOsoba.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalPrzychOsoba.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalPrzychOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gridColumnZlecStalPrzychOsoba.Visible = true;
      this.gridColumnZlecStalPrzychOsoba.VisibleIndex = 11;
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
      this.gridColumnZlecStalPrzychAktualizujOszczednosc.Caption = "Aktualizuj źródło finansowania";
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
      // gridColumnZlecStalPrzychGrupaKatWyd
      // 
      this.gridColumnZlecStalPrzychGrupaKatWyd.Caption = "Kategoria";
      this.gridColumnZlecStalPrzychGrupaKatWyd.FieldName = "KategoriaPrzychodowNazwaGrupy";
      this.gridColumnZlecStalPrzychGrupaKatWyd.Name = "gridColumnZlecStalPrzychGrupaKatWyd";
      this.gridColumnZlecStalPrzychGrupaKatWyd.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalPrzychGrupaKatWyd.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalPrzychGrupaKatWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnZlecStalPrzychSplacanyDlug
      // 
      this.gridColumnZlecStalPrzychSplacanyDlug.Caption = "Spłacany dług";
      this.gridColumnZlecStalPrzychSplacanyDlug.FieldName = "NazwaDlugu";
      this.gridColumnZlecStalPrzychSplacanyDlug.Name = "gridColumnZlecStalPrzychSplacanyDlug";
      this.gridColumnZlecStalPrzychSplacanyDlug.OptionsColumn.AllowEdit = false;
      this.gridColumnZlecStalPrzychSplacanyDlug.OptionsColumn.ReadOnly = true;
      this.gridColumnZlecStalPrzychSplacanyDlug.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Przychod", 1)});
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
      // planowanePrzychodyXtraTabPage
      // 
      this.planowanePrzychodyXtraTabPage.Controls.Add(this.planowanePrzychodyGridControl);
      this.planowanePrzychodyXtraTabPage.Name = "planowanePrzychodyXtraTabPage";
      this.planowanePrzychodyXtraTabPage.Size = new System.Drawing.Size(372, 142);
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
      this.planowanePrzychodyGridControl.Size = new System.Drawing.Size(372, 142);
      this.planowanePrzychodyGridControl.TabIndex = 2;
      this.planowanePrzychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowanePrzychodyGridView});
      // 
      // planowanePrzychodyGridView
      // 
      this.planowanePrzychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
      this.planowanePrzychodyGridView.GridControl = this.planowanePrzychodyGridControl;
      this.planowanePrzychodyGridView.Name = "planowanePrzychodyGridView";
      this.planowanePrzychodyGridView.OptionsView.ColumnAutoWidth = false;
      this.planowanePrzychodyGridView.OptionsView.ShowGroupPanel = false;
      this.planowanePrzychodyGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPlanPlatnoscGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // nazwaMiejscaPlanPlatnoscGridColumn
      // 
      this.nazwaMiejscaPlanPlatnoscGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.nazwaMiejscaPlanPlatnoscGridColumn.AppearanceCell.Options.UseFont = true;
      this.nazwaMiejscaPlanPlatnoscGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.nazwaMiejscaPlanPlatnoscGridColumn.AppearanceHeader.Options.UseFont = true;
      this.nazwaMiejscaPlanPlatnoscGridColumn.Caption = "Miejsce przychodu";
      this.nazwaMiejscaPlanPlatnoscGridColumn.FieldName = "NazwaMiejscaPrzychodu";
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Przychod", 1),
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
      // gridLookUpEditMiejscePrzychodu
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.gridLookUpEditMiejscePrzychodu, 2);
      this.gridLookUpEditMiejscePrzychodu.Dock = System.Windows.Forms.DockStyle.Left;
      this.gridLookUpEditMiejscePrzychodu.Enabled = false;
      this.gridLookUpEditMiejscePrzychodu.Location = new System.Drawing.Point(245, 334);
      this.gridLookUpEditMiejscePrzychodu.Name = "gridLookUpEditMiejscePrzychodu";
      this.gridLookUpEditMiejscePrzychodu.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      this.gridLookUpEditMiejscePrzychodu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.gridLookUpEditMiejscePrzychodu.Properties.AutoComplete = false;
      this.gridLookUpEditMiejscePrzychodu.Properties.AutoHeight = false;
      this.gridLookUpEditMiejscePrzychodu.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.gridLookUpEditMiejscePrzychodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gridLookUpEditMiejscePrzychodu.Properties.ImmediatePopup = true;
      this.gridLookUpEditMiejscePrzychodu.Properties.NullText = "[wybierz miejsce przychodu]";
      this.gridLookUpEditMiejscePrzychodu.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
      this.gridLookUpEditMiejscePrzychodu.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditNazwaMiejscaPrzychodu});
      this.gridLookUpEditMiejscePrzychodu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.gridLookUpEditMiejscePrzychodu.Properties.View = this.gridLookUpEditMiejscePrzychoduView;
      this.gridLookUpEditMiejscePrzychodu.Size = new System.Drawing.Size(260, 20);
      this.gridLookUpEditMiejscePrzychodu.TabIndex = 7;
      this.gridLookUpEditMiejscePrzychodu.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditMiejscePrzychodu_CustomDisplayText);
      this.gridLookUpEditMiejscePrzychodu.Enter += new System.EventHandler(this.gridLookUpEditMiejscePrzychodu_Enter);
      this.gridLookUpEditMiejscePrzychodu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridLookUpEditMiejscePrzychodu_MouseUp);
      // 
      // repositoryItemMemoEditNazwaMiejscaPrzychodu
      // 
      this.repositoryItemMemoEditNazwaMiejscaPrzychodu.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      this.repositoryItemMemoEditNazwaMiejscaPrzychodu.Appearance.Options.UseTextOptions = true;
      this.repositoryItemMemoEditNazwaMiejscaPrzychodu.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.repositoryItemMemoEditNazwaMiejscaPrzychodu.Name = "repositoryItemMemoEditNazwaMiejscaPrzychodu";
      // 
      // gridLookUpEditMiejscePrzychoduView
      // 
      this.gridLookUpEditMiejscePrzychoduView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMiejscePrzychoduNazwa,
            this.gridColumnMiejscePrzychoduFiltr});
      this.gridLookUpEditMiejscePrzychoduView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridLookUpEditMiejscePrzychoduView.Name = "gridLookUpEditMiejscePrzychoduView";
      this.gridLookUpEditMiejscePrzychoduView.OptionsCustomization.AllowRowSizing = true;
      this.gridLookUpEditMiejscePrzychoduView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridLookUpEditMiejscePrzychoduView.OptionsView.RowAutoHeight = true;
      this.gridLookUpEditMiejscePrzychoduView.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumnMiejscePrzychoduNazwa
      // 
      this.gridColumnMiejscePrzychoduNazwa.Caption = "Nazwa miejsca przychodu";
      this.gridColumnMiejscePrzychoduNazwa.ColumnEdit = this.repositoryItemMemoEditNazwaMiejscaPrzychodu;
      this.gridColumnMiejscePrzychoduNazwa.FieldName = "NazwaWyswietlana";
      this.gridColumnMiejscePrzychoduNazwa.Name = "gridColumnMiejscePrzychoduNazwa";
      this.gridColumnMiejscePrzychoduNazwa.OptionsColumn.AllowEdit = false;
      this.gridColumnMiejscePrzychoduNazwa.OptionsColumn.ReadOnly = true;
      this.gridColumnMiejscePrzychoduNazwa.OptionsFilter.AllowFilter = false;
      this.gridColumnMiejscePrzychoduNazwa.Visible = true;
      this.gridColumnMiejscePrzychoduNazwa.VisibleIndex = 0;
      // 
      // gridColumnMiejscePrzychoduFiltr
      // 
      this.gridColumnMiejscePrzychoduFiltr.Caption = "Filtr";
      this.gridColumnMiejscePrzychoduFiltr.FieldName = "Filtr";
      this.gridColumnMiejscePrzychoduFiltr.Name = "gridColumnMiejscePrzychoduFiltr";
      this.gridColumnMiejscePrzychoduFiltr.OptionsColumn.AllowEdit = false;
      this.gridColumnMiejscePrzychoduFiltr.OptionsColumn.ReadOnly = true;
      this.gridColumnMiejscePrzychoduFiltr.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      // 
      // FormUsunMiejscePrzychodu
      // 
      this.ClientSize = new System.Drawing.Size(684, 461);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(490, 400);
      this.Name = "FormUsunMiejscePrzychodu";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Usuń miejsce przychodu";
      this.Load += new System.EventHandler(this.FormUsunMiejscePrzychodu_Load);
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
      this.przychodyXtraTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
      this.zleceniaStalePrzychodowXtraTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridView)).EndInit();
      this.historiaZlecenStalychXtraTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).EndInit();
      this.planowanePrzychodyXtraTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditZamienMiejsce.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejscePrzychodu.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNazwaMiejscaPrzychodu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejscePrzychoduView)).EndInit();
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
    private DevExpress.XtraGrid.GridControl przychodyGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychMiejsceWyd;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNaCo;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychCzymZaplacono;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychZalacznik;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWaluta;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWykluczZAnaliz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNrTransakcji;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychAktualizujAutomatycznieOszczednosc;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNazwaKategoriaDlugow;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKategoriaPrzychodowNazwaGrupy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTagi;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl;
    private DevExpress.XtraTab.XtraTabPage przychodyXtraTabPage;
    private DevExpress.XtraTab.XtraTabPage zleceniaStalePrzychodowXtraTabPage;
    private DevExpress.XtraTab.XtraTabPage historiaZlecenStalychXtraTabPage;
    private DevExpress.XtraGrid.GridControl zleceniaStalePrzychodowGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView zleceniaStalePrzychodowGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychCzymZaplacono;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychNazwa;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychNaCo;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychKwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychCzestotliwosc;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychDzienOkresuRozliczeniowego;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychDataDodania;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychKoniecZlecenia;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychDataZakonczenia;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychIloscPowtorzen;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychAktywne;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychIloscDniDoWykonania;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychIloscWykonan;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychOsoba;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychKomentarz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychMiejscePrzychodu;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychWykluczZAnaliz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychAktualizujOszczednosc;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychWaluta;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychGrupaKatWyd;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychSplacanyDlug;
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
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT8;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL8;
    private DevExpress.XtraTab.XtraTabPage planowanePrzychodyXtraTabPage;
    private DevExpress.XtraGrid.GridControl planowanePrzychodyGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView planowanePrzychodyGridView;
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
    private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditMiejscePrzychodu;
    private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditMiejscePrzychoduView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnMiejscePrzychoduNazwa;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnMiejscePrzychoduFiltr;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditNazwaMiejscaPrzychodu;
  }
}
