namespace BeltaNix.FinanseDomowe2.Okna {
    partial class FormUsunGrupeKatPrzychodow {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunGrupeKatPrzychodow));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditUsunZalaczniki = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.kategoriePrzychXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kategorieGridControl = new DevExpress.XtraGrid.GridControl();
            this.kategorieGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKategorieNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przychodyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychMiejscePrzych = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.planowanePrzychodyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.planowanePrzychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.planowanePrzychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.zleceniaStalePrzychodowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.zleceniaStalePrzychodowGridControl = new DevExpress.XtraGrid.GridControl();
            this.zleceniaStalePrzychodowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZlecStalPrzychTytulPrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumnZlecStalPrzychMiejscePrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychGrupaKatPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historiaZlecenStalychXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.historiaZlecenStalychGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaZlecenStalychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHZSkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZStyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxHZStypZlecStalego = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection10x10 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnHZSnzwaZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSoszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSdataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSosoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSwaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSgrupaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSmiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSdlug = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditZmienWidocznoscKat = new DevExpress.XtraEditors.CheckEdit();
            this.treeListLookUpEditKategorie = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditKategorieTreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnKategoriaPrzychodowIkona = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnKategoriaPrzychodowNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnKategoriaPrzychodowSkrot = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.checkEditZamienKategorie = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.kategoriePrzychXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGridView)).BeginInit();
            this.przychodyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
            this.planowanePrzychodyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.zleceniaStalePrzychodowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridView)).BeginInit();
            this.historiaZlecenStalychXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZmienWidocznoscKat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorieTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZamienKategorie.Properties)).BeginInit();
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
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_green_del_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(744, 412);
            this.group_Zawartosc.Text = "Potwierdź usunięcie wybranej kategorii";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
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
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsunDane, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkEditZmienWidocznoscKat, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.treeListLookUpEditKategorie, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.checkEditZamienKategorie, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(740, 367);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // checkEditUsunZalaczniki
            // 
            this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(566, 314);
            this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
            this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
            this.checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
            this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
            this.checkEditUsunZalaczniki.TabIndex = 18;
            // 
            // labelControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 3);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(302, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć wybraną kategorię przychodów ?\r\nOperacja jest nieodwracalna.";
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
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl2, 3);
            this.labelControl2.Location = new System.Drawing.Point(68, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(279, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "<b>Poniższe dane powiązane są z usuwaną kategorią</b>";
            // 
            // labelControl3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 3);
            this.labelControl3.Location = new System.Drawing.Point(68, 295);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(181, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Dane powiązane z usuwaną kategorią";
            // 
            // xtraTabControl
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl, 3);
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(68, 77);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.kategoriePrzychXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(669, 212);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.kategoriePrzychXtraTabPage,
            this.przychodyXtraTabPage,
            this.planowanePrzychodyXtraTabPage,
            this.zleceniaStalePrzychodowXtraTabPage,
            this.historiaZlecenStalychXtraTabPage});
            // 
            // kategoriePrzychXtraTabPage
            // 
            this.kategoriePrzychXtraTabPage.Controls.Add(this.kategorieGridControl);
            this.kategoriePrzychXtraTabPage.Name = "kategoriePrzychXtraTabPage";
            this.kategoriePrzychXtraTabPage.Size = new System.Drawing.Size(663, 184);
            this.kategoriePrzychXtraTabPage.Text = "Podkategorie";
            // 
            // kategorieGridControl
            // 
            this.kategorieGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kategorieGridControl.Location = new System.Drawing.Point(0, 0);
            this.kategorieGridControl.MainView = this.kategorieGridView;
            this.kategorieGridControl.Name = "kategorieGridControl";
            this.kategorieGridControl.ShowOnlyPredefinedDetails = true;
            this.kategorieGridControl.Size = new System.Drawing.Size(663, 184);
            this.kategorieGridControl.TabIndex = 1;
            this.kategorieGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.kategorieGridView});
            // 
            // kategorieGridView
            // 
            this.kategorieGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKategorieNazwa});
            this.kategorieGridView.GridControl = this.kategorieGridControl;
            this.kategorieGridView.Name = "kategorieGridView";
            this.kategorieGridView.OptionsCustomization.AllowGroup = false;
            this.kategorieGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnKategorieNazwa
            // 
            this.gridColumnKategorieNazwa.Caption = "Nazwa";
            this.gridColumnKategorieNazwa.FieldName = "NazwaKategorii";
            this.gridColumnKategorieNazwa.Name = "gridColumnKategorieNazwa";
            this.gridColumnKategorieNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnKategorieNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnKategorieNazwa.Visible = true;
            this.gridColumnKategorieNazwa.VisibleIndex = 0;
            // 
            // przychodyXtraTabPage
            // 
            this.przychodyXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.przychodyXtraTabPage.Appearance.Header.Options.UseBackColor = true;
            this.przychodyXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.przychodyXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.przychodyXtraTabPage.Controls.Add(this.przychodyGridControl);
            this.przychodyXtraTabPage.Name = "przychodyXtraTabPage";
            this.przychodyXtraTabPage.Size = new System.Drawing.Size(372, 147);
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
            this.przychodyGridControl.Size = new System.Drawing.Size(372, 147);
            this.przychodyGridControl.TabIndex = 3;
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
            // 
            // przychodyGridView
            // 
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychKto,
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
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnPrzychTytulPrzych.AppearanceCell.Options.UseFont = true;
            this.gridColumnPrzychTytulPrzych.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnPrzychTytulPrzych.AppearanceHeader.Options.UseFont = true;
            this.gridColumnPrzychTytulPrzych.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnPrzychTytulPrzych.FieldName = "NazwaKategorii";
            this.gridColumnPrzychTytulPrzych.Name = "gridColumnPrzychTytulPrzych";
            this.gridColumnPrzychTytulPrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTytulPrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTytulPrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychTytulPrzych.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPrzychTytulPrzych.Visible = true;
            this.gridColumnPrzychTytulPrzych.VisibleIndex = 0;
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
            this.gridColumnPrzychWplaconoNa.VisibleIndex = 1;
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
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.Caption = "Kiedy";
            this.gridColumnPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnPrzychKiedy.Name = "gridColumnPrzychKiedy";
            this.gridColumnPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 3;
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
            this.gridColumnPrzychKto.VisibleIndex = 4;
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
            this.gridColumnPrzychKoment.VisibleIndex = 5;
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
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Caption = "Dodaj do oszczędności";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Name = "gridColumnPrzychAktualizujAutomatycznieOszczednosc";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychMiejscePrzych
            // 
            this.gridColumnPrzychMiejscePrzych.Caption = "Miejsce przychodu";
            this.gridColumnPrzychMiejscePrzych.FieldName = "NazwaMiejscaPrzychodu";
            this.gridColumnPrzychMiejscePrzych.Name = "gridColumnPrzychMiejscePrzych";
            this.gridColumnPrzychMiejscePrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychMiejscePrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychMiejscePrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychMiejscePrzych.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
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
            // planowanePrzychodyXtraTabPage
            // 
            this.planowanePrzychodyXtraTabPage.Controls.Add(this.planowanePrzychodyGridControl);
            this.planowanePrzychodyXtraTabPage.Name = "planowanePrzychodyXtraTabPage";
            this.planowanePrzychodyXtraTabPage.Size = new System.Drawing.Size(372, 147);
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
            this.repositoryItemImageComboBox1});
            this.planowanePrzychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.planowanePrzychodyGridControl.Size = new System.Drawing.Size(372, 147);
            this.planowanePrzychodyGridControl.TabIndex = 1;
            this.planowanePrzychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowanePrzychodyGridView});
            // 
            // planowanePrzychodyGridView
            // 
            this.planowanePrzychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.planowanePrzychodyGridView.GridControl = this.planowanePrzychodyGridControl;
            this.planowanePrzychodyGridView.Name = "planowanePrzychodyGridView";
            this.planowanePrzychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.planowanePrzychodyGridView.OptionsView.ShowGroupPanel = false;
            this.planowanePrzychodyGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn6, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "Kategoria";
            this.gridColumn3.FieldName = "NazwaKategorii";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nazwa";
            this.gridColumn2.FieldName = "Nazwa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Wpłacono na";
            this.gridColumn5.FieldName = "NazwaOszczednosci";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Kwota";
            this.gridColumn4.FieldName = "KwotaWyswietlana";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Planowana data wykonania";
            this.gridColumn6.FieldName = "PlanowanaDataWykonania";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Komentarz";
            this.gridColumn7.FieldName = "Komentarz";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Waluta";
            this.gridColumn8.FieldName = "WalutaSkrot";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Kategoria nadrzędna";
            this.gridColumn9.FieldName = "NazwaGrupyKategorii";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Wykonany";
            this.gridColumn10.FieldName = "Wykonany";
            this.gridColumn10.MaxWidth = 30;
            this.gridColumn10.MinWidth = 30;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 30;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // zleceniaStalePrzychodowXtraTabPage
            // 
            this.zleceniaStalePrzychodowXtraTabPage.Controls.Add(this.zleceniaStalePrzychodowGridControl);
            this.zleceniaStalePrzychodowXtraTabPage.Name = "zleceniaStalePrzychodowXtraTabPage";
            this.zleceniaStalePrzychodowXtraTabPage.Size = new System.Drawing.Size(372, 147);
            this.zleceniaStalePrzychodowXtraTabPage.Text = "Zlecenia stałe przychodów";
            // 
            // zleceniaStalePrzychodowGridControl
            // 
            this.zleceniaStalePrzychodowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zleceniaStalePrzychodowGridControl.Location = new System.Drawing.Point(0, 0);
            this.zleceniaStalePrzychodowGridControl.MainView = this.zleceniaStalePrzychodowGridView;
            this.zleceniaStalePrzychodowGridControl.Name = "zleceniaStalePrzychodowGridControl";
            this.zleceniaStalePrzychodowGridControl.ShowOnlyPredefinedDetails = true;
            this.zleceniaStalePrzychodowGridControl.Size = new System.Drawing.Size(372, 147);
            this.zleceniaStalePrzychodowGridControl.TabIndex = 3;
            this.zleceniaStalePrzychodowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zleceniaStalePrzychodowGridView});
            // 
            // zleceniaStalePrzychodowGridView
            // 
            this.zleceniaStalePrzychodowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalPrzychTytulPrzychodu,
            this.gridColumnZlecStalPrzychNazwa,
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
            this.gridColumnZlecStalPrzychOsoba,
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
            this.zleceniaStalePrzychodowGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zleceniaStalePrzychodowGridView_CustomColumnDisplayText);
            // 
            // gridColumnZlecStalPrzychTytulPrzychodu
            // 
            this.gridColumnZlecStalPrzychTytulPrzychodu.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalPrzychTytulPrzychodu.AppearanceCell.Options.UseFont = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalPrzychTytulPrzychodu.AppearanceHeader.Options.UseFont = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnZlecStalPrzychTytulPrzychodu.FieldName = "NazwaKategorii";
            this.gridColumnZlecStalPrzychTytulPrzychodu.Name = "gridColumnZlecStalPrzychTytulPrzychodu";
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychTytulPrzychodu.Visible = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.VisibleIndex = 0;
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
            // gridColumnZlecStalPrzychWplaconoNa
            // 
            this.gridColumnZlecStalPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnZlecStalPrzychWplaconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnZlecStalPrzychWplaconoNa.Name = "gridColumnZlecStalPrzychWplaconoNa";
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychWplaconoNa.Visible = true;
            this.gridColumnZlecStalPrzychWplaconoNa.VisibleIndex = 2;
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
            this.gridColumnZlecStalPrzychKwota.Visible = true;
            this.gridColumnZlecStalPrzychKwota.VisibleIndex = 3;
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
            this.gridColumnZlecStalPrzychCzestotliwosc.VisibleIndex = 4;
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
            this.gridColumnZlecStalPrzychDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnZlecStalPrzychDataDodania.Visible = true;
            this.gridColumnZlecStalPrzychDataDodania.VisibleIndex = 5;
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
            this.gridColumnZlecStalPrzychKoniecZlecenia.VisibleIndex = 6;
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
            this.gridColumnZlecStalPrzychAktywne.VisibleIndex = 7;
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
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.VisibleIndex = 8;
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
            this.gridColumnZlecStalPrzychIloscWykonan.VisibleIndex = 9;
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
            this.gridColumnZlecStalPrzychOsoba.VisibleIndex = 10;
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
            // historiaZlecenStalychXtraTabPage
            // 
            this.historiaZlecenStalychXtraTabPage.Controls.Add(this.historiaZlecenStalychGridControl);
            this.historiaZlecenStalychXtraTabPage.Name = "historiaZlecenStalychXtraTabPage";
            this.historiaZlecenStalychXtraTabPage.Size = new System.Drawing.Size(372, 147);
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
            this.historiaZlecenStalychGridControl.Size = new System.Drawing.Size(372, 147);
            this.historiaZlecenStalychGridControl.TabIndex = 11;
            this.historiaZlecenStalychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaZlecenStalychGridView});
            // 
            // historiaZlecenStalychGridView
            // 
            this.historiaZlecenStalychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHZSkategoria,
            this.gridColumnHZStyp,
            this.gridColumnHZSnzwaZlecenia,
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
            // gridColumnHZSkategoria
            // 
            this.gridColumnHZSkategoria.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSkategoria.AppearanceCell.Options.UseFont = true;
            this.gridColumnHZSkategoria.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSkategoria.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHZSkategoria.Caption = "Kategoria";
            this.gridColumnHZSkategoria.FieldName = "NazwaKategorii";
            this.gridColumnHZSkategoria.Name = "gridColumnHZSkategoria";
            this.gridColumnHZSkategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSkategoria.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSkategoria.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSkategoria.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSkategoria.Visible = true;
            this.gridColumnHZSkategoria.VisibleIndex = 0;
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
            this.gridColumnHZSdataWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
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
            // checkEditUsunDane
            // 
            this.checkEditUsunDane.Location = new System.Drawing.Point(239, 314);
            this.checkEditUsunDane.Name = "checkEditUsunDane";
            this.checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditUsunDane.Properties.AutoWidth = true;
            this.checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
            this.checkEditUsunDane.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUsunDane.Properties.RadioGroupIndex = 0;
            this.checkEditUsunDane.Size = new System.Drawing.Size(125, 19);
            this.checkEditUsunDane.TabIndex = 4;
            this.checkEditUsunDane.TabStop = false;
            this.checkEditUsunDane.CheckedChanged += new System.EventHandler(this.checkEditZmienWidocznoscKat_CheckedChanged);
            // 
            // checkEditZmienWidocznoscKat
            // 
            this.checkEditZmienWidocznoscKat.EditValue = true;
            this.checkEditZmienWidocznoscKat.Location = new System.Drawing.Point(68, 314);
            this.checkEditZmienWidocznoscKat.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.checkEditZmienWidocznoscKat.Name = "checkEditZmienWidocznoscKat";
            this.checkEditZmienWidocznoscKat.Properties.AutoWidth = true;
            this.checkEditZmienWidocznoscKat.Properties.Caption = "pozostaw, ukryj kategorię";
            this.checkEditZmienWidocznoscKat.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditZmienWidocznoscKat.Properties.RadioGroupIndex = 0;
            this.checkEditZmienWidocznoscKat.Size = new System.Drawing.Size(147, 19);
            this.checkEditZmienWidocznoscKat.TabIndex = 5;
            this.checkEditZmienWidocznoscKat.CheckedChanged += new System.EventHandler(this.checkEditZmienWidocznoscKat_CheckedChanged);
            // 
            // treeListLookUpEditKategorie
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.treeListLookUpEditKategorie, 2);
            this.treeListLookUpEditKategorie.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeListLookUpEditKategorie.Enabled = false;
            this.treeListLookUpEditKategorie.Location = new System.Drawing.Point(239, 339);
            this.treeListLookUpEditKategorie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.treeListLookUpEditKategorie.Name = "treeListLookUpEditKategorie";
            this.treeListLookUpEditKategorie.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.treeListLookUpEditKategorie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.treeListLookUpEditKategorie.Properties.ImmediatePopup = true;
            this.treeListLookUpEditKategorie.Properties.NullText = "[wybierz kategorię przychodów]";
            this.treeListLookUpEditKategorie.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.treeListLookUpEditKategorie.Properties.TreeList = this.treeListLookUpEditKategorieTreeList;
            this.treeListLookUpEditKategorie.Size = new System.Drawing.Size(260, 20);
            this.treeListLookUpEditKategorie.TabIndex = 19;
            this.treeListLookUpEditKategorie.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.treeListLookUpEditKategorie_CustomDisplayText);
            // 
            // treeListLookUpEditKategorieTreeList
            // 
            this.treeListLookUpEditKategorieTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnKategoriaPrzychodowIkona,
            this.treeListColumnKategoriaPrzychodowNazwa,
            this.treeListColumnKategoriaPrzychodowSkrot});
            this.treeListLookUpEditKategorieTreeList.Location = new System.Drawing.Point(178, 2);
            this.treeListLookUpEditKategorieTreeList.Name = "treeListLookUpEditKategorieTreeList";
            this.treeListLookUpEditKategorieTreeList.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListLookUpEditKategorieTreeList.OptionsView.EnableAppearanceOddRow = true;
            this.treeListLookUpEditKategorieTreeList.OptionsView.ShowAutoFilterRow = true;
            this.treeListLookUpEditKategorieTreeList.OptionsView.ShowColumns = false;
            this.treeListLookUpEditKategorieTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEditKategorieTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.treeListLookUpEditKategorieTreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEditKategorieTreeList.TabIndex = 0;
            // 
            // treeListColumnKategoriaPrzychodowIkona
            // 
            this.treeListColumnKategoriaPrzychodowIkona.Caption = " Ikona";
            this.treeListColumnKategoriaPrzychodowIkona.ColumnEdit = this.repositoryItemPictureEdit1;
            this.treeListColumnKategoriaPrzychodowIkona.FieldName = "Ikona";
            this.treeListColumnKategoriaPrzychodowIkona.MinWidth = 60;
            this.treeListColumnKategoriaPrzychodowIkona.Name = "treeListColumnKategoriaPrzychodowIkona";
            this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowEdit = false;
            this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowMove = false;
            this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowSize = false;
            this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowSort = false;
            this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.FixedWidth = true;
            this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.ReadOnly = true;
            this.treeListColumnKategoriaPrzychodowIkona.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumnKategoriaPrzychodowIkona.OptionsFilter.AllowFilter = false;
            this.treeListColumnKategoriaPrzychodowIkona.Visible = true;
            this.treeListColumnKategoriaPrzychodowIkona.VisibleIndex = 0;
            this.treeListColumnKategoriaPrzychodowIkona.Width = 60;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            this.repositoryItemPictureEdit1.ShowMenu = false;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            // 
            // treeListColumnKategoriaPrzychodowNazwa
            // 
            this.treeListColumnKategoriaPrzychodowNazwa.Caption = "Nazwa";
            this.treeListColumnKategoriaPrzychodowNazwa.FieldName = "NazwaKategorii";
            this.treeListColumnKategoriaPrzychodowNazwa.Name = "treeListColumnKategoriaPrzychodowNazwa";
            this.treeListColumnKategoriaPrzychodowNazwa.OptionsColumn.AllowEdit = false;
            this.treeListColumnKategoriaPrzychodowNazwa.OptionsColumn.ReadOnly = true;
            this.treeListColumnKategoriaPrzychodowNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.treeListColumnKategoriaPrzychodowNazwa.Visible = true;
            this.treeListColumnKategoriaPrzychodowNazwa.VisibleIndex = 1;
            // 
            // treeListColumnKategoriaPrzychodowSkrot
            // 
            this.treeListColumnKategoriaPrzychodowSkrot.Caption = "Skrót";
            this.treeListColumnKategoriaPrzychodowSkrot.FieldName = "Skrot";
            this.treeListColumnKategoriaPrzychodowSkrot.Name = "treeListColumnKategoriaPrzychodowSkrot";
            this.treeListColumnKategoriaPrzychodowSkrot.OptionsColumn.AllowEdit = false;
            this.treeListColumnKategoriaPrzychodowSkrot.OptionsColumn.ReadOnly = true;
            this.treeListColumnKategoriaPrzychodowSkrot.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            // 
            // checkEditZamienKategorie
            // 
            this.checkEditZamienKategorie.Location = new System.Drawing.Point(68, 339);
            this.checkEditZamienKategorie.Name = "checkEditZamienKategorie";
            this.checkEditZamienKategorie.Properties.AutoWidth = true;
            this.checkEditZamienKategorie.Properties.Caption = "pozostaw, zmień kategorię na";
            this.checkEditZamienKategorie.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditZamienKategorie.Properties.RadioGroupIndex = 0;
            this.checkEditZamienKategorie.Size = new System.Drawing.Size(165, 19);
            this.checkEditZamienKategorie.TabIndex = 20;
            this.checkEditZamienKategorie.TabStop = false;
            this.checkEditZamienKategorie.CheckedChanged += new System.EventHandler(this.checkEditZmienWidocznoscKat_CheckedChanged);
            // 
            // FormUsunGrupeKatPrzychodow
            // 
            this.ClientSize = new System.Drawing.Size(744, 461);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 400);
            this.Name = "FormUsunGrupeKatPrzychodow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń kategorię przychodów";
            this.Load += new System.EventHandler(this.FormUsunGrupeKatPrzychodow_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.kategoriePrzychXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGridView)).EndInit();
            this.przychodyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            this.planowanePrzychodyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.zleceniaStalePrzychodowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridView)).EndInit();
            this.historiaZlecenStalychXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZmienWidocznoscKat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorieTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZamienKategorie.Properties)).EndInit();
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
        private DevExpress.XtraTab.XtraTabPage przychodyXtraTabPage;
        private DevExpress.XtraGrid.GridControl przychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWplaconoNa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTytulPrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychZalacznik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNrTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychAktualizujAutomatycznieOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychMiejscePrzych;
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
        private DevExpress.XtraTab.XtraTabPage historiaZlecenStalychXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage planowanePrzychodyXtraTabPage;
        private DevExpress.XtraGrid.GridControl planowanePrzychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView planowanePrzychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraTab.XtraTabPage zleceniaStalePrzychodowXtraTabPage;
        private DevExpress.XtraGrid.GridControl zleceniaStalePrzychodowGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView zleceniaStalePrzychodowGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychWplaconoNa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychTytulPrzychodu;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychGrupaKatPrzych;
        private DevExpress.XtraTab.XtraTabPage kategoriePrzychXtraTabPage;
        private DevExpress.XtraGrid.GridControl kategorieGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView kategorieGridView;
        private DevExpress.XtraEditors.CheckEdit checkEditZmienWidocznoscKat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKategorieNazwa;
        private DevExpress.Utils.ImageCollection imageCollection10x10;
        private DevExpress.XtraGrid.GridControl historiaZlecenStalychGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaZlecenStalychGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZStyp;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxHZStypZlecStalego;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSnzwaZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSoszczednosc;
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
        private DevExpress.XtraEditors.CheckEdit checkEditUsunZalaczniki;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEditKategorie;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditKategorieTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaPrzychodowIkona;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaPrzychodowNazwa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaPrzychodowSkrot;
        private DevExpress.XtraEditors.CheckEdit checkEditZamienKategorie;
    }
}
