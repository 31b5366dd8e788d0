namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunNieruchomosc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunNieruchomosc));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.inwentarzXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlInwentaryzacja = new DevExpress.XtraGrid.GridControl();
            this.gridViewInwentaryzacja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnInwNieruchomosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwDataZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwKoniecGwarancji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwUtworzyl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewInwentaryzacja = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumnInwNazwaGrupy = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwZdjecie = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwDataZakupu = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwWartosc = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwKoniecGwarancji = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwOsoba = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwDataUtworzenia = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwKomentarz = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn7 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwTekst1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn8 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwTekst2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn9 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwTekst3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn10 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwTekst4 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwTekst5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwLiczba1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn3_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwLiczba2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwLiczba3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn5_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwLiczba4 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn6_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnInwLiczba5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn7_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.xtraTabPageOdczytyLicznikow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWskazaniaLicznikow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWskazaniaLicznikow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOdczytyNieruchomosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyTypLicznika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxTypyLicznikow = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionTypLicznika = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnOdczytyOdczyt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyOdczytLiczba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyDataOdczytu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyNumerLicznika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyTaryfa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageRemonty = new DevExpress.XtraTab.XtraTabPage();
            this.remontyGridControl = new DevExpress.XtraGrid.GridControl();
            this.remontyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSerwisyNieruchomosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscSerwisOpisRemontu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnNieruchomoscSerwisWykonawca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscSerwisKoszt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscSerwisData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscSerwisZakonczony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnNieruchomoscSerwisKolejnyData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscSerwisPlanowany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditZalacznik = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPageUbezpieczenia = new DevExpress.XtraTab.XtraTabPage();
            this.ubezpieczeniaGridControl = new DevExpress.XtraGrid.GridControl();
            this.ubezpieczeniaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUbezpieczeniaNieruchomosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditUsunZalaczniki = new DevExpress.XtraEditors.CheckEdit();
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
            this.xtraTabPageOdczytyLicznikow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWskazaniaLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWskazaniaLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTypyLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTypLicznika)).BeginInit();
            this.xtraTabPageRemonty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remontyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remontyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditZalacznik)).BeginInit();
            this.xtraTabPageUbezpieczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(546, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.delete_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(784, 417);
            this.group_Zawartosc.Text = "Potwierdź usunięcie nieruchomości";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 417);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(784, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(649, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsunDane, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsunZalaczniki, 2, 6);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 372);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(261, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć wybraną nieruchomość ?\r\nOperacja jest nieodwracalna.";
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
            this.labelControl2.Size = new System.Drawing.Size(313, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "<b>Poniższe dane powiązane są z usuwaną nieruchomością</b>";
            // 
            // labelControl3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Location = new System.Drawing.Point(68, 321);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(209, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Dane powiązane z usuwaną nieruchomością";
            // 
            // checkEditUsunDane
            // 
            this.checkEditUsunDane.EditValue = true;
            this.checkEditUsunDane.Location = new System.Drawing.Point(68, 340);
            this.checkEditUsunDane.Name = "checkEditUsunDane";
            this.checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditUsunDane.Properties.AutoWidth = true;
            this.checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
            this.checkEditUsunDane.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.checkEditUsunDane.Properties.RadioGroupIndex = 0;
            this.checkEditUsunDane.Size = new System.Drawing.Size(125, 19);
            this.checkEditUsunDane.TabIndex = 5;
            // 
            // xtraTabControl
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl, 2);
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(68, 77);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.inwentarzXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(659, 238);
            this.xtraTabControl.TabIndex = 7;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.inwentarzXtraTabPage,
            this.xtraTabPageOdczytyLicznikow,
            this.xtraTabPageRemonty,
            this.xtraTabPageUbezpieczenia});
            // 
            // inwentarzXtraTabPage
            // 
            this.inwentarzXtraTabPage.Controls.Add(this.gridControlInwentaryzacja);
            this.inwentarzXtraTabPage.Name = "inwentarzXtraTabPage";
            this.inwentarzXtraTabPage.Size = new System.Drawing.Size(653, 210);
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
            this.gridControlInwentaryzacja.Size = new System.Drawing.Size(653, 210);
            this.gridControlInwentaryzacja.TabIndex = 1;
            this.gridControlInwentaryzacja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInwentaryzacja,
            this.layoutViewInwentaryzacja});
            // 
            // gridViewInwentaryzacja
            // 
            this.gridViewInwentaryzacja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInwNieruchomosc,
            this.gridColumnInwNazwa,
            this.gridColumnInwGrupa,
            this.gridColumnInwKwota,
            this.gridColumnInwDataZakupu,
            this.gridColumnInwKoniecGwarancji,
            this.gridColumnInwKomentarz,
            this.gridColumnInwUtworzyl,
            this.gridColumnInwDataUtworzenia});
            this.gridViewInwentaryzacja.GridControl = this.gridControlInwentaryzacja;
            this.gridViewInwentaryzacja.Name = "gridViewInwentaryzacja";
            this.gridViewInwentaryzacja.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewInwentaryzacja.OptionsLayout.LayoutVersion = "1.0";
            this.gridViewInwentaryzacja.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnInwNieruchomosc
            // 
            this.gridColumnInwNieruchomosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnInwNieruchomosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnInwNieruchomosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnInwNieruchomosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnInwNieruchomosc.Caption = "Nieruchomość";
            this.gridColumnInwNieruchomosc.FieldName = "NazwaNieruchomosci";
            this.gridColumnInwNieruchomosc.Name = "gridColumnInwNieruchomosc";
            this.gridColumnInwNieruchomosc.OptionsColumn.AllowEdit = false;
            this.gridColumnInwNieruchomosc.OptionsColumn.ReadOnly = true;
            this.gridColumnInwNieruchomosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwNieruchomosc.Visible = true;
            this.gridColumnInwNieruchomosc.VisibleIndex = 0;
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
            this.gridColumnInwKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Custom;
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
            this.gridColumnInwDataZakupu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Custom;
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
            this.gridColumnInwKoniecGwarancji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Custom;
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
            // gridColumnInwUtworzyl
            // 
            this.gridColumnInwUtworzyl.Caption = "Utworzył(a)";
            this.gridColumnInwUtworzyl.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnInwUtworzyl.Name = "gridColumnInwUtworzyl";
            this.gridColumnInwUtworzyl.OptionsColumn.AllowEdit = false;
            this.gridColumnInwUtworzyl.OptionsColumn.ReadOnly = true;
            this.gridColumnInwUtworzyl.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnInwDataUtworzenia
            // 
            this.gridColumnInwDataUtworzenia.Caption = "Data utworzenia";
            this.gridColumnInwDataUtworzenia.FieldName = "DataDodania";
            this.gridColumnInwDataUtworzenia.Name = "gridColumnInwDataUtworzenia";
            this.gridColumnInwDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.gridColumnInwDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.gridColumnInwDataUtworzenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Custom;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // layoutViewInwentaryzacja
            // 
            this.layoutViewInwentaryzacja.CardMinSize = new System.Drawing.Size(386, 349);
            this.layoutViewInwentaryzacja.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnInwNazwaGrupy,
            this.layoutViewColumnInwZdjecie,
            this.layoutViewColumnInwDataZakupu,
            this.layoutViewColumnInwWartosc,
            this.layoutViewColumnInwKoniecGwarancji,
            this.layoutViewColumnInwOsoba,
            this.layoutViewColumnInwDataUtworzenia,
            this.layoutViewColumnInwKomentarz,
            this.layoutViewColumnInwTekst1,
            this.layoutViewColumnInwTekst2,
            this.layoutViewColumnInwTekst3,
            this.layoutViewColumnInwTekst4,
            this.layoutViewColumnInwTekst5,
            this.layoutViewColumnInwLiczba1,
            this.layoutViewColumnInwLiczba2,
            this.layoutViewColumnInwLiczba3,
            this.layoutViewColumnInwLiczba4,
            this.layoutViewColumnInwLiczba5});
            this.layoutViewInwentaryzacja.GridControl = this.gridControlInwentaryzacja;
            this.layoutViewInwentaryzacja.Name = "layoutViewInwentaryzacja";
            this.layoutViewInwentaryzacja.OptionsHeaderPanel.ShowPanButton = false;
            this.layoutViewInwentaryzacja.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
            this.layoutViewInwentaryzacja.OptionsLayout.Columns.StoreAllOptions = true;
            this.layoutViewInwentaryzacja.OptionsLayout.LayoutVersion = "1.0";
            this.layoutViewInwentaryzacja.OptionsSingleRecordMode.StretchCardToViewHeight = true;
            this.layoutViewInwentaryzacja.OptionsSingleRecordMode.StretchCardToViewWidth = true;
            this.layoutViewInwentaryzacja.OptionsView.ShowCardExpandButton = false;
            this.layoutViewInwentaryzacja.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.SingleRecord;
            this.layoutViewInwentaryzacja.TemplateCard = this.layoutViewCard1;
            // 
            // layoutViewColumnInwNazwaGrupy
            // 
            this.layoutViewColumnInwNazwaGrupy.Caption = "Grupa";
            this.layoutViewColumnInwNazwaGrupy.FieldName = "NazwaGrupy";
            this.layoutViewColumnInwNazwaGrupy.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.layoutViewColumnInwNazwaGrupy.Name = "layoutViewColumnInwNazwaGrupy";
            this.layoutViewColumnInwNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwNazwaGrupy.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn1_1
            // 
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 338;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(380, 24);
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutViewColumnInwZdjecie
            // 
            this.layoutViewColumnInwZdjecie.Caption = "Zdjęcie";
            this.layoutViewColumnInwZdjecie.ColumnEdit = this.repositoryItemPictureEdit1;
            this.layoutViewColumnInwZdjecie.FieldName = "Zdjecie";
            this.layoutViewColumnInwZdjecie.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumnInwZdjecie.Name = "layoutViewColumnInwZdjecie";
            this.layoutViewColumnInwZdjecie.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwZdjecie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnInwZdjecie.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwZdjecie.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 174;
            this.layoutViewField_layoutViewColumn1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_layoutViewColumn1.MaxSize = new System.Drawing.Size(180, 0);
            this.layoutViewField_layoutViewColumn1.MinSize = new System.Drawing.Size(180, 28);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(180, 175);
            this.layoutViewField_layoutViewColumn1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // layoutViewColumnInwDataZakupu
            // 
            this.layoutViewColumnInwDataZakupu.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwDataZakupu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwDataZakupu.Caption = "Data zakupu";
            this.layoutViewColumnInwDataZakupu.FieldName = "DataZakupu";
            this.layoutViewColumnInwDataZakupu.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumnInwDataZakupu.Name = "layoutViewColumnInwDataZakupu";
            this.layoutViewColumnInwDataZakupu.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwDataZakupu.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwDataZakupu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Custom;
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 125;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(180, 24);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutViewColumnInwWartosc
            // 
            this.layoutViewColumnInwWartosc.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwWartosc.Caption = "Wartość";
            this.layoutViewColumnInwWartosc.FieldName = "KwotaWyswietlana";
            this.layoutViewColumnInwWartosc.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumnInwWartosc.Name = "layoutViewColumnInwWartosc";
            this.layoutViewColumnInwWartosc.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwWartosc.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwWartosc.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // layoutViewField_layoutViewColumn3
            // 
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(180, 50);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutViewColumnInwKoniecGwarancji
            // 
            this.layoutViewColumnInwKoniecGwarancji.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwKoniecGwarancji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwKoniecGwarancji.Caption = "Koniec gwarancji";
            this.layoutViewColumnInwKoniecGwarancji.FieldName = "KoniecGwarancji";
            this.layoutViewColumnInwKoniecGwarancji.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumnInwKoniecGwarancji.Name = "layoutViewColumnInwKoniecGwarancji";
            this.layoutViewColumnInwKoniecGwarancji.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwKoniecGwarancji.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwKoniecGwarancji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Custom;
            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 105;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(180, 76);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn4.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutViewColumnInwOsoba
            // 
            this.layoutViewColumnInwOsoba.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwOsoba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwOsoba.Caption = "Utworzył(a)";
            this.layoutViewColumnInwOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.layoutViewColumnInwOsoba.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumnInwOsoba.Name = "layoutViewColumnInwOsoba";
            this.layoutViewColumnInwOsoba.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwOsoba.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 128;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(180, 102);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn5.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutViewColumnInwDataUtworzenia
            // 
            this.layoutViewColumnInwDataUtworzenia.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwDataUtworzenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwDataUtworzenia.Caption = "Data utworzenia";
            this.layoutViewColumnInwDataUtworzenia.FieldName = "DataDodania";
            this.layoutViewColumnInwDataUtworzenia.LayoutViewField = this.layoutViewField_layoutViewColumn6;
            this.layoutViewColumnInwDataUtworzenia.Name = "layoutViewColumnInwDataUtworzenia";
            this.layoutViewColumnInwDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwDataUtworzenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Custom;
            // 
            // layoutViewField_layoutViewColumn6
            // 
            this.layoutViewField_layoutViewColumn6.EditorPreferredWidth = 106;
            this.layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(180, 128);
            this.layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
            this.layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn6.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutViewColumnInwKomentarz
            // 
            this.layoutViewColumnInwKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutViewColumnInwKomentarz.Caption = "Komentarz";
            this.layoutViewColumnInwKomentarz.ColumnEdit = this.repositoryItemMemoEdit2;
            this.layoutViewColumnInwKomentarz.FieldName = "Komentarz";
            this.layoutViewColumnInwKomentarz.LayoutViewField = this.layoutViewField_layoutViewColumn7;
            this.layoutViewColumnInwKomentarz.Name = "layoutViewColumnInwKomentarz";
            this.layoutViewColumnInwKomentarz.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwKomentarz.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnInwKomentarz.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwKomentarz.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn7
            // 
            this.layoutViewField_layoutViewColumn7.EditorPreferredWidth = 134;
            this.layoutViewField_layoutViewColumn7.Location = new System.Drawing.Point(180, 154);
            this.layoutViewField_layoutViewColumn7.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutViewField_layoutViewColumn7.MinSize = new System.Drawing.Size(200, 45);
            this.layoutViewField_layoutViewColumn7.Name = "layoutViewField_layoutViewColumn7";
            this.layoutViewField_layoutViewColumn7.Size = new System.Drawing.Size(200, 45);
            this.layoutViewField_layoutViewColumn7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn7.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutViewField_layoutViewColumn7.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutViewColumnInwTekst1
            // 
            this.layoutViewColumnInwTekst1.Caption = "Tekst1";
            this.layoutViewColumnInwTekst1.FieldName = "KolumnaString1";
            this.layoutViewColumnInwTekst1.LayoutViewField = this.layoutViewField_layoutViewColumn8;
            this.layoutViewColumnInwTekst1.Name = "layoutViewColumnInwTekst1";
            this.layoutViewColumnInwTekst1.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst1.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn8
            // 
            this.layoutViewField_layoutViewColumn8.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn8.Location = new System.Drawing.Point(0, 199);
            this.layoutViewField_layoutViewColumn8.Name = "layoutViewField_layoutViewColumn8";
            this.layoutViewField_layoutViewColumn8.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn8.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn8.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwTekst2
            // 
            this.layoutViewColumnInwTekst2.Caption = "Tekst2";
            this.layoutViewColumnInwTekst2.FieldName = "KolumnaString2";
            this.layoutViewColumnInwTekst2.LayoutViewField = this.layoutViewField_layoutViewColumn9;
            this.layoutViewColumnInwTekst2.Name = "layoutViewColumnInwTekst2";
            this.layoutViewColumnInwTekst2.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst2.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn9
            // 
            this.layoutViewField_layoutViewColumn9.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn9.Location = new System.Drawing.Point(0, 225);
            this.layoutViewField_layoutViewColumn9.Name = "layoutViewField_layoutViewColumn9";
            this.layoutViewField_layoutViewColumn9.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn9.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn9.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwTekst3
            // 
            this.layoutViewColumnInwTekst3.Caption = "Tekst3";
            this.layoutViewColumnInwTekst3.FieldName = "KolumnaString3";
            this.layoutViewColumnInwTekst3.LayoutViewField = this.layoutViewField_layoutViewColumn10;
            this.layoutViewColumnInwTekst3.Name = "layoutViewColumnInwTekst3";
            this.layoutViewColumnInwTekst3.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst3.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn10
            // 
            this.layoutViewField_layoutViewColumn10.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn10.Location = new System.Drawing.Point(0, 251);
            this.layoutViewField_layoutViewColumn10.Name = "layoutViewField_layoutViewColumn10";
            this.layoutViewField_layoutViewColumn10.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn10.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn10.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwTekst4
            // 
            this.layoutViewColumnInwTekst4.Caption = "Tekst4";
            this.layoutViewColumnInwTekst4.FieldName = "KolumnaString4";
            this.layoutViewColumnInwTekst4.LayoutViewField = this.layoutViewField_layoutViewColumn1_2;
            this.layoutViewColumnInwTekst4.Name = "layoutViewColumnInwTekst4";
            this.layoutViewColumnInwTekst4.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst4.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn1_2
            // 
            this.layoutViewField_layoutViewColumn1_2.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn1_2.Location = new System.Drawing.Point(0, 277);
            this.layoutViewField_layoutViewColumn1_2.Name = "layoutViewField_layoutViewColumn1_2";
            this.layoutViewField_layoutViewColumn1_2.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn1_2.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwTekst5
            // 
            this.layoutViewColumnInwTekst5.Caption = "Tekst5";
            this.layoutViewColumnInwTekst5.FieldName = "KolumnaString5";
            this.layoutViewColumnInwTekst5.LayoutViewField = this.layoutViewField_layoutViewColumn2_1;
            this.layoutViewColumnInwTekst5.Name = "layoutViewColumnInwTekst5";
            this.layoutViewColumnInwTekst5.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst5.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn2_1
            // 
            this.layoutViewField_layoutViewColumn2_1.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn2_1.Location = new System.Drawing.Point(0, 301);
            this.layoutViewField_layoutViewColumn2_1.Name = "layoutViewField_layoutViewColumn2_1";
            this.layoutViewField_layoutViewColumn2_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn2_1.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwLiczba1
            // 
            this.layoutViewColumnInwLiczba1.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba1.Caption = "Liczba1";
            this.layoutViewColumnInwLiczba1.FieldName = "KolumnaFloat1";
            this.layoutViewColumnInwLiczba1.LayoutViewField = this.layoutViewField_layoutViewColumn3_1;
            this.layoutViewColumnInwLiczba1.Name = "layoutViewColumnInwLiczba1";
            this.layoutViewColumnInwLiczba1.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba1.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn3_1
            // 
            this.layoutViewField_layoutViewColumn3_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn3_1.Location = new System.Drawing.Point(190, 199);
            this.layoutViewField_layoutViewColumn3_1.Name = "layoutViewField_layoutViewColumn3_1";
            this.layoutViewField_layoutViewColumn3_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn3_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewColumnInwLiczba2
            // 
            this.layoutViewColumnInwLiczba2.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba2.Caption = "Liczba2";
            this.layoutViewColumnInwLiczba2.FieldName = "KolumnaFloat2";
            this.layoutViewColumnInwLiczba2.LayoutViewField = this.layoutViewField_layoutViewColumn4_1;
            this.layoutViewColumnInwLiczba2.Name = "layoutViewColumnInwLiczba2";
            this.layoutViewColumnInwLiczba2.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba2.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn4_1
            // 
            this.layoutViewField_layoutViewColumn4_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn4_1.Location = new System.Drawing.Point(190, 225);
            this.layoutViewField_layoutViewColumn4_1.Name = "layoutViewField_layoutViewColumn4_1";
            this.layoutViewField_layoutViewColumn4_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn4_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewColumnInwLiczba3
            // 
            this.layoutViewColumnInwLiczba3.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba3.Caption = "Liczba3";
            this.layoutViewColumnInwLiczba3.FieldName = "KolumnaFloat3";
            this.layoutViewColumnInwLiczba3.LayoutViewField = this.layoutViewField_layoutViewColumn5_1;
            this.layoutViewColumnInwLiczba3.Name = "layoutViewColumnInwLiczba3";
            this.layoutViewColumnInwLiczba3.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba3.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn5_1
            // 
            this.layoutViewField_layoutViewColumn5_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn5_1.Location = new System.Drawing.Point(190, 251);
            this.layoutViewField_layoutViewColumn5_1.Name = "layoutViewField_layoutViewColumn5_1";
            this.layoutViewField_layoutViewColumn5_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn5_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewColumnInwLiczba4
            // 
            this.layoutViewColumnInwLiczba4.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba4.Caption = "Liczba4";
            this.layoutViewColumnInwLiczba4.FieldName = "KolumnaFloat4";
            this.layoutViewColumnInwLiczba4.LayoutViewField = this.layoutViewField_layoutViewColumn6_1;
            this.layoutViewColumnInwLiczba4.Name = "layoutViewColumnInwLiczba4";
            this.layoutViewColumnInwLiczba4.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba4.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn6_1
            // 
            this.layoutViewField_layoutViewColumn6_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn6_1.Location = new System.Drawing.Point(190, 277);
            this.layoutViewField_layoutViewColumn6_1.Name = "layoutViewField_layoutViewColumn6_1";
            this.layoutViewField_layoutViewColumn6_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn6_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewColumnInwLiczba5
            // 
            this.layoutViewColumnInwLiczba5.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba5.Caption = "Liczba5";
            this.layoutViewColumnInwLiczba5.FieldName = "KolumnaFloat5";
            this.layoutViewColumnInwLiczba5.LayoutViewField = this.layoutViewField_layoutViewColumn7_1;
            this.layoutViewColumnInwLiczba5.Name = "layoutViewColumnInwLiczba5";
            this.layoutViewColumnInwLiczba5.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba5.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn7_1
            // 
            this.layoutViewField_layoutViewColumn7_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn7_1.Location = new System.Drawing.Point(190, 301);
            this.layoutViewField_layoutViewColumn7_1.Name = "layoutViewField_layoutViewColumn7_1";
            this.layoutViewField_layoutViewColumn7_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn7_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn8,
            this.layoutViewField_layoutViewColumn9,
            this.layoutViewField_layoutViewColumn10,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn3,
            this.layoutViewField_layoutViewColumn4,
            this.layoutViewField_layoutViewColumn5,
            this.layoutViewField_layoutViewColumn6,
            this.layoutViewField_layoutViewColumn1_2,
            this.layoutViewField_layoutViewColumn2_1,
            this.layoutViewField_layoutViewColumn4_1,
            this.layoutViewField_layoutViewColumn3_1,
            this.layoutViewField_layoutViewColumn5_1,
            this.layoutViewField_layoutViewColumn6_1,
            this.layoutViewField_layoutViewColumn7_1,
            this.layoutViewField_layoutViewColumn7,
            this.layoutViewField_layoutViewColumn1_1});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewCard1.Text = "TemplateCard";
            this.layoutViewCard1.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // xtraTabPageOdczytyLicznikow
            // 
            this.xtraTabPageOdczytyLicznikow.Controls.Add(this.gridControlWskazaniaLicznikow);
            this.xtraTabPageOdczytyLicznikow.Name = "xtraTabPageOdczytyLicznikow";
            this.xtraTabPageOdczytyLicznikow.Size = new System.Drawing.Size(322, 168);
            this.xtraTabPageOdczytyLicznikow.Text = "Odczyty liczników";
            // 
            // gridControlWskazaniaLicznikow
            // 
            this.gridControlWskazaniaLicznikow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWskazaniaLicznikow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWskazaniaLicznikow.MainView = this.gridViewWskazaniaLicznikow;
            this.gridControlWskazaniaLicznikow.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlWskazaniaLicznikow.Name = "gridControlWskazaniaLicznikow";
            this.gridControlWskazaniaLicznikow.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxTypyLicznikow});
            this.gridControlWskazaniaLicznikow.ShowOnlyPredefinedDetails = true;
            this.gridControlWskazaniaLicznikow.Size = new System.Drawing.Size(322, 168);
            this.gridControlWskazaniaLicznikow.TabIndex = 1;
            this.gridControlWskazaniaLicznikow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWskazaniaLicznikow});
            // 
            // gridViewWskazaniaLicznikow
            // 
            this.gridViewWskazaniaLicznikow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOdczytyNieruchomosc,
            this.gridColumnOdczytyTypLicznika,
            this.gridColumnOdczytyOdczyt,
            this.gridColumnOdczytyOdczytLiczba,
            this.gridColumnOdczytyDataOdczytu,
            this.gridColumnOdczytyNumerLicznika,
            this.gridColumnOdczytyTaryfa,
            this.gridColumnOdczytyKomentarz,
            this.gridColumnOdczytyOsoba});
            this.gridViewWskazaniaLicznikow.GridControl = this.gridControlWskazaniaLicznikow;
            this.gridViewWskazaniaLicznikow.Name = "gridViewWskazaniaLicznikow";
            this.gridViewWskazaniaLicznikow.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewWskazaniaLicznikow.OptionsLayout.LayoutVersion = "1.0";
            this.gridViewWskazaniaLicznikow.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOdczytyNieruchomosc
            // 
            this.gridColumnOdczytyNieruchomosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnOdczytyNieruchomosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnOdczytyNieruchomosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnOdczytyNieruchomosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnOdczytyNieruchomosc.Caption = "Nieruchomość";
            this.gridColumnOdczytyNieruchomosc.FieldName = "NazwaNieruchomosci";
            this.gridColumnOdczytyNieruchomosc.Name = "gridColumnOdczytyNieruchomosc";
            this.gridColumnOdczytyNieruchomosc.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyNieruchomosc.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyNieruchomosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyNieruchomosc.Visible = true;
            this.gridColumnOdczytyNieruchomosc.VisibleIndex = 0;
            this.gridColumnOdczytyNieruchomosc.Width = 31;
            // 
            // gridColumnOdczytyTypLicznika
            // 
            this.gridColumnOdczytyTypLicznika.Caption = "Licznik";
            this.gridColumnOdczytyTypLicznika.ColumnEdit = this.repositoryItemImageComboBoxTypyLicznikow;
            this.gridColumnOdczytyTypLicznika.FieldName = "TypLicznika";
            this.gridColumnOdczytyTypLicznika.MaxWidth = 50;
            this.gridColumnOdczytyTypLicznika.MinWidth = 24;
            this.gridColumnOdczytyTypLicznika.Name = "gridColumnOdczytyTypLicznika";
            this.gridColumnOdczytyTypLicznika.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyTypLicznika.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyTypLicznika.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyTypLicznika.Visible = true;
            this.gridColumnOdczytyTypLicznika.VisibleIndex = 1;
            this.gridColumnOdczytyTypLicznika.Width = 24;
            // 
            // repositoryItemImageComboBoxTypyLicznikow
            // 
            this.repositoryItemImageComboBoxTypyLicznikow.AutoHeight = false;
            this.repositoryItemImageComboBoxTypyLicznikow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxTypyLicznikow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxTypyLicznikow.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxTypyLicznikow.Name = "repositoryItemImageComboBoxTypyLicznikow";
            this.repositoryItemImageComboBoxTypyLicznikow.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBoxTypyLicznikow.SmallImages = this.imageCollectionTypLicznika;
            // 
            // imageCollectionTypLicznika
            // 
            this.imageCollectionTypLicznika.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionTypLicznika.ImageStream")));
            // 
            // gridColumnOdczytyOdczyt
            // 
            this.gridColumnOdczytyOdczyt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczyt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyOdczyt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczyt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyOdczyt.Caption = "Odczyt";
            this.gridColumnOdczytyOdczyt.FieldName = "OdczytWyswietlany";
            this.gridColumnOdczytyOdczyt.Name = "gridColumnOdczytyOdczyt";
            this.gridColumnOdczytyOdczyt.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyOdczyt.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyOdczyt.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyOdczyt.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnOdczytyOdczyt.Visible = true;
            this.gridColumnOdczytyOdczyt.VisibleIndex = 2;
            this.gridColumnOdczytyOdczyt.Width = 31;
            // 
            // gridColumnOdczytyOdczytLiczba
            // 
            this.gridColumnOdczytyOdczytLiczba.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczytLiczba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyOdczytLiczba.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczytLiczba.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyOdczytLiczba.Caption = "Odczyt";
            this.gridColumnOdczytyOdczytLiczba.FieldName = "Odczyt";
            this.gridColumnOdczytyOdczytLiczba.Name = "gridColumnOdczytyOdczytLiczba";
            this.gridColumnOdczytyOdczytLiczba.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyOdczytLiczba.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyOdczytLiczba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Custom;
            this.gridColumnOdczytyOdczytLiczba.Visible = true;
            this.gridColumnOdczytyOdczytLiczba.VisibleIndex = 3;
            this.gridColumnOdczytyOdczytLiczba.Width = 31;
            // 
            // gridColumnOdczytyDataOdczytu
            // 
            this.gridColumnOdczytyDataOdczytu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyDataOdczytu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyDataOdczytu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyDataOdczytu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyDataOdczytu.Caption = "Data odczytu";
            this.gridColumnOdczytyDataOdczytu.FieldName = "DataOdczytu";
            this.gridColumnOdczytyDataOdczytu.Name = "gridColumnOdczytyDataOdczytu";
            this.gridColumnOdczytyDataOdczytu.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyDataOdczytu.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyDataOdczytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnOdczytyDataOdczytu.Visible = true;
            this.gridColumnOdczytyDataOdczytu.VisibleIndex = 4;
            this.gridColumnOdczytyDataOdczytu.Width = 31;
            // 
            // gridColumnOdczytyNumerLicznika
            // 
            this.gridColumnOdczytyNumerLicznika.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyNumerLicznika.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyNumerLicznika.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyNumerLicznika.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyNumerLicznika.Caption = "Numer licznika";
            this.gridColumnOdczytyNumerLicznika.FieldName = "NumerLicznika";
            this.gridColumnOdczytyNumerLicznika.Name = "gridColumnOdczytyNumerLicznika";
            this.gridColumnOdczytyNumerLicznika.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyNumerLicznika.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyNumerLicznika.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyNumerLicznika.Visible = true;
            this.gridColumnOdczytyNumerLicznika.VisibleIndex = 5;
            this.gridColumnOdczytyNumerLicznika.Width = 31;
            // 
            // gridColumnOdczytyTaryfa
            // 
            this.gridColumnOdczytyTaryfa.Caption = "Taryfa";
            this.gridColumnOdczytyTaryfa.FieldName = "Taryfa";
            this.gridColumnOdczytyTaryfa.Name = "gridColumnOdczytyTaryfa";
            this.gridColumnOdczytyTaryfa.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyTaryfa.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyTaryfa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyTaryfa.Visible = true;
            this.gridColumnOdczytyTaryfa.VisibleIndex = 6;
            this.gridColumnOdczytyTaryfa.Width = 31;
            // 
            // gridColumnOdczytyKomentarz
            // 
            this.gridColumnOdczytyKomentarz.Caption = "Komentarz";
            this.gridColumnOdczytyKomentarz.FieldName = "Komentarz";
            this.gridColumnOdczytyKomentarz.Name = "gridColumnOdczytyKomentarz";
            this.gridColumnOdczytyKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyKomentarz.Visible = true;
            this.gridColumnOdczytyKomentarz.VisibleIndex = 7;
            this.gridColumnOdczytyKomentarz.Width = 31;
            // 
            // gridColumnOdczytyOsoba
            // 
            this.gridColumnOdczytyOsoba.Caption = "Osoba";
            this.gridColumnOdczytyOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnOdczytyOsoba.Name = "gridColumnOdczytyOsoba";
            this.gridColumnOdczytyOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyOsoba.Width = 31;
            // 
            // xtraTabPageRemonty
            // 
            this.xtraTabPageRemonty.Controls.Add(this.remontyGridControl);
            this.xtraTabPageRemonty.Name = "xtraTabPageRemonty";
            this.xtraTabPageRemonty.Size = new System.Drawing.Size(322, 168);
            this.xtraTabPageRemonty.Text = "Remonty, naprawy, serwisy";
            // 
            // remontyGridControl
            // 
            this.remontyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remontyGridControl.Location = new System.Drawing.Point(0, 0);
            this.remontyGridControl.MainView = this.remontyGridView;
            this.remontyGridControl.Name = "remontyGridControl";
            this.remontyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEditZalacznik});
            this.remontyGridControl.ShowOnlyPredefinedDetails = true;
            this.remontyGridControl.Size = new System.Drawing.Size(322, 168);
            this.remontyGridControl.TabIndex = 2;
            this.remontyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.remontyGridView});
            // 
            // remontyGridView
            // 
            this.remontyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSerwisyNieruchomosc,
            this.gridColumnNieruchomoscSerwisOpisRemontu,
            this.gridColumnNieruchomoscSerwisWykonawca,
            this.gridColumnNieruchomoscSerwisKoszt,
            this.gridColumnNieruchomoscSerwisData,
            this.gridColumnNieruchomoscSerwisZakonczony,
            this.gridColumnNieruchomoscSerwisKolejnyData,
            this.gridColumnNieruchomoscSerwisPlanowany});
            this.remontyGridView.GridControl = this.remontyGridControl;
            this.remontyGridView.Name = "remontyGridView";
            this.remontyGridView.OptionsDetail.AllowZoomDetail = false;
            this.remontyGridView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.remontyGridView.OptionsDetail.ShowDetailTabs = false;
            this.remontyGridView.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            this.remontyGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.remontyGridView.OptionsLayout.LayoutVersion = "2.0";
            this.remontyGridView.OptionsView.RowAutoHeight = true;
            this.remontyGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSerwisyNieruchomosc
            // 
            this.gridColumnSerwisyNieruchomosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnSerwisyNieruchomosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnSerwisyNieruchomosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnSerwisyNieruchomosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnSerwisyNieruchomosc.Caption = "Nieruchomość";
            this.gridColumnSerwisyNieruchomosc.FieldName = "NazwaNieruchomosci";
            this.gridColumnSerwisyNieruchomosc.Name = "gridColumnSerwisyNieruchomosc";
            this.gridColumnSerwisyNieruchomosc.OptionsColumn.AllowEdit = false;
            this.gridColumnSerwisyNieruchomosc.OptionsColumn.ReadOnly = true;
            this.gridColumnSerwisyNieruchomosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnSerwisyNieruchomosc.Visible = true;
            this.gridColumnSerwisyNieruchomosc.VisibleIndex = 0;
            // 
            // gridColumnNieruchomoscSerwisOpisRemontu
            // 
            this.gridColumnNieruchomoscSerwisOpisRemontu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisOpisRemontu.Caption = "Opis";
            this.gridColumnNieruchomoscSerwisOpisRemontu.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumnNieruchomoscSerwisOpisRemontu.FieldName = "OpisRemontu";
            this.gridColumnNieruchomoscSerwisOpisRemontu.Name = "gridColumnNieruchomoscSerwisOpisRemontu";
            this.gridColumnNieruchomoscSerwisOpisRemontu.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisOpisRemontu.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OpisNaprawy", "{0}")});
            this.gridColumnNieruchomoscSerwisOpisRemontu.Visible = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // gridColumnNieruchomoscSerwisWykonawca
            // 
            this.gridColumnNieruchomoscSerwisWykonawca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisWykonawca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisWykonawca.Caption = "Wykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumnNieruchomoscSerwisWykonawca.FieldName = "Wykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.Name = "gridColumnNieruchomoscSerwisWykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisWykonawca.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisWykonawca.Visible = true;
            this.gridColumnNieruchomoscSerwisWykonawca.VisibleIndex = 2;
            // 
            // gridColumnNieruchomoscSerwisKoszt
            // 
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscSerwisKoszt.Caption = "Koszt";
            this.gridColumnNieruchomoscSerwisKoszt.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnNieruchomoscSerwisKoszt.Name = "gridColumnNieruchomoscSerwisKoszt";
            this.gridColumnNieruchomoscSerwisKoszt.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisKoszt.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisKoszt.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnNieruchomoscSerwisKoszt.Visible = true;
            this.gridColumnNieruchomoscSerwisKoszt.VisibleIndex = 3;
            // 
            // gridColumnNieruchomoscSerwisData
            // 
            this.gridColumnNieruchomoscSerwisData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisData.Caption = "Data";
            this.gridColumnNieruchomoscSerwisData.FieldName = "DataDodania";
            this.gridColumnNieruchomoscSerwisData.Name = "gridColumnNieruchomoscSerwisData";
            this.gridColumnNieruchomoscSerwisData.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisData.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnNieruchomoscSerwisData.Visible = true;
            this.gridColumnNieruchomoscSerwisData.VisibleIndex = 4;
            // 
            // gridColumnNieruchomoscSerwisZakonczony
            // 
            this.gridColumnNieruchomoscSerwisZakonczony.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisZakonczony.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisZakonczony.Caption = "Zakończony";
            this.gridColumnNieruchomoscSerwisZakonczony.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnNieruchomoscSerwisZakonczony.FieldName = "RemontZakonczony";
            this.gridColumnNieruchomoscSerwisZakonczony.Name = "gridColumnNieruchomoscSerwisZakonczony";
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNieruchomoscSerwisZakonczony.Visible = true;
            this.gridColumnNieruchomoscSerwisZakonczony.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumnNieruchomoscSerwisKolejnyData
            // 
            this.gridColumnNieruchomoscSerwisKolejnyData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisKolejnyData.Caption = "Kolejny serwis (data)";
            this.gridColumnNieruchomoscSerwisKolejnyData.FieldName = "DataPrzypomnieniaWyswietlana";
            this.gridColumnNieruchomoscSerwisKolejnyData.Name = "gridColumnNieruchomoscSerwisKolejnyData";
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnNieruchomoscSerwisKolejnyData.Visible = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.VisibleIndex = 6;
            // 
            // gridColumnNieruchomoscSerwisPlanowany
            // 
            this.gridColumnNieruchomoscSerwisPlanowany.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisPlanowany.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisPlanowany.Caption = "Planowany";
            this.gridColumnNieruchomoscSerwisPlanowany.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnNieruchomoscSerwisPlanowany.FieldName = "NaprawaPlanowana";
            this.gridColumnNieruchomoscSerwisPlanowany.Name = "gridColumnNieruchomoscSerwisPlanowany";
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // repositoryItemButtonEditZalacznik
            // 
            this.repositoryItemButtonEditZalacznik.AutoHeight = false;
            this.repositoryItemButtonEditZalacznik.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEditZalacznik.Name = "repositoryItemButtonEditZalacznik";
            this.repositoryItemButtonEditZalacznik.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // xtraTabPageUbezpieczenia
            // 
            this.xtraTabPageUbezpieczenia.Controls.Add(this.ubezpieczeniaGridControl);
            this.xtraTabPageUbezpieczenia.Name = "xtraTabPageUbezpieczenia";
            this.xtraTabPageUbezpieczenia.Size = new System.Drawing.Size(322, 168);
            this.xtraTabPageUbezpieczenia.Text = "Ubezpieczenia";
            // 
            // ubezpieczeniaGridControl
            // 
            this.ubezpieczeniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubezpieczeniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.ubezpieczeniaGridControl.MainView = this.ubezpieczeniaGridView;
            this.ubezpieczeniaGridControl.Name = "ubezpieczeniaGridControl";
            this.ubezpieczeniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit3});
            this.ubezpieczeniaGridControl.ShowOnlyPredefinedDetails = true;
            this.ubezpieczeniaGridControl.Size = new System.Drawing.Size(322, 168);
            this.ubezpieczeniaGridControl.TabIndex = 2;
            this.ubezpieczeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ubezpieczeniaGridView});
            // 
            // ubezpieczeniaGridView
            // 
            this.ubezpieczeniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUbezpieczeniaNieruchomosc,
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel,
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy,
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp,
            this.gridColumnNieruchomoscUbezpieczenieDataOd,
            this.gridColumnNieruchomoscUbezpieczenieDataDo,
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca,
            this.gridColumnNieruchomoscUbezpieczenieKwota,
            this.gridColumnNieruchomoscUbezpieczenieKomentarz});
            this.ubezpieczeniaGridView.GridControl = this.ubezpieczeniaGridControl;
            this.ubezpieczeniaGridView.Name = "ubezpieczeniaGridView";
            this.ubezpieczeniaGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.ubezpieczeniaGridView.OptionsLayout.LayoutVersion = "2.0";
            this.ubezpieczeniaGridView.OptionsView.RowAutoHeight = true;
            this.ubezpieczeniaGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnUbezpieczeniaNieruchomosc
            // 
            this.gridColumnUbezpieczeniaNieruchomosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnUbezpieczeniaNieruchomosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnUbezpieczeniaNieruchomosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnUbezpieczeniaNieruchomosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnUbezpieczeniaNieruchomosc.Caption = "Nieruchomość";
            this.gridColumnUbezpieczeniaNieruchomosc.FieldName = "NazwaNieruchomosci";
            this.gridColumnUbezpieczeniaNieruchomosc.Name = "gridColumnUbezpieczeniaNieruchomosc";
            this.gridColumnUbezpieczeniaNieruchomosc.OptionsColumn.AllowEdit = false;
            this.gridColumnUbezpieczeniaNieruchomosc.OptionsColumn.ReadOnly = true;
            this.gridColumnUbezpieczeniaNieruchomosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnUbezpieczeniaNieruchomosc.Visible = true;
            this.gridColumnUbezpieczeniaNieruchomosc.VisibleIndex = 0;
            // 
            // gridColumnNieruchomoscUbezpieczenieUbezpieczyciel
            // 
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Name = "gridColumnNieruchomoscUbezpieczenieUbezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Ubezpieczyciel", "{0}")});
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumnNieruchomoscUbezpieczenieNrPolisy
            // 
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Caption = "Numer polisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Name = "gridColumnNieruchomoscUbezpieczenieNrPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.VisibleIndex = 2;
            // 
            // gridColumnNieruchomoscUbezpieczenieZakresUbezp
            // 
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Name = "gridColumnNieruchomoscUbezpieczenieZakresUbezp";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.VisibleIndex = 3;
            // 
            // gridColumnNieruchomoscUbezpieczenieDataOd
            // 
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Caption = "Ważne od";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.FieldName = "DataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Name = "gridColumnNieruchomoscUbezpieczenieDataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.VisibleIndex = 4;
            // 
            // gridColumnNieruchomoscUbezpieczenieDataDo
            // 
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Caption = "Ważne do";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.FieldName = "DataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Name = "gridColumnNieruchomoscUbezpieczenieDataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.VisibleIndex = 5;
            // 
            // gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca
            // 
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Name = "gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.VisibleIndex = 6;
            // 
            // gridColumnNieruchomoscUbezpieczenieKwota
            // 
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieKwota.Caption = "Koszt";
            this.gridColumnNieruchomoscUbezpieczenieKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnNieruchomoscUbezpieczenieKwota.Name = "gridColumnNieruchomoscUbezpieczenieKwota";
            this.gridColumnNieruchomoscUbezpieczenieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnNieruchomoscUbezpieczenieKwota.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.VisibleIndex = 7;
            // 
            // gridColumnNieruchomoscUbezpieczenieKomentarz
            // 
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Caption = "Komentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.FieldName = "Komentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Name = "gridColumnNieruchomoscUbezpieczenieKomentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.VisibleIndex = 8;
            // 
            // checkEditUsunZalaczniki
            // 
            this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(556, 340);
            this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
            this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
            this.checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
            this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
            this.checkEditUsunZalaczniki.TabIndex = 8;
            // 
            // FormUsunNieruchomosc
            // 
            this.ClientSize = new System.Drawing.Size(784, 466);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FormUsunNieruchomosc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń nieruchomość";
            this.Load += new System.EventHandler(this.FormUsunNieruchomosc_Load);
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
            this.inwentarzXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInwentaryzacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInwentaryzacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewInwentaryzacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.xtraTabPageOdczytyLicznikow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWskazaniaLicznikow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWskazaniaLicznikow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTypyLicznikow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTypLicznika)).EndInit();
            this.xtraTabPageRemonty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.remontyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remontyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditZalacznik)).EndInit();
            this.xtraTabPageUbezpieczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).EndInit();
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
        private DevExpress.XtraTab.XtraTabPage inwentarzXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOdczytyLicznikow;
        private DevExpress.XtraGrid.GridControl gridControlWskazaniaLicznikow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWskazaniaLicznikow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyNieruchomosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyTypLicznika;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxTypyLicznikow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyOdczyt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyOdczytLiczba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyDataOdczytu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyNumerLicznika;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyTaryfa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytyOsoba;
        private DevExpress.Utils.ImageCollection imageCollectionTypLicznika;
        private DevExpress.XtraGrid.GridControl gridControlInwentaryzacja;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInwentaryzacja;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwDataZakupu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwKoniecGwarancji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwUtworzyl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwDataUtworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInwNieruchomosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewInwentaryzacja;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwNazwaGrupy;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwZdjecie;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwDataZakupu;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwWartosc;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwKoniecGwarancji;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwOsoba;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn5;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwDataUtworzenia;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn6;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwKomentarz;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn7;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwTekst1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn8;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwTekst2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn9;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwTekst3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn10;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwTekst4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwTekst5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2_1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwLiczba1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3_1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwLiczba2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4_1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwLiczba3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn5_1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwLiczba4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn6_1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnInwLiczba5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn7_1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRemonty;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUbezpieczenia;
        private DevExpress.XtraGrid.GridControl remontyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView remontyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscSerwisOpisRemontu;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscSerwisWykonawca;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscSerwisKoszt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscSerwisData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscSerwisZakonczony;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscSerwisKolejnyData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscSerwisPlanowany;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditZalacznik;
        private DevExpress.XtraGrid.GridControl ubezpieczeniaGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ubezpieczeniaGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscUbezpieczenieUbezpieczyciel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscUbezpieczenieNrPolisy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscUbezpieczenieZakresUbezp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscUbezpieczenieDataOd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscUbezpieczenieDataDo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscUbezpieczenieKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscUbezpieczenieKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSerwisyNieruchomosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUbezpieczeniaNieruchomosc;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunZalaczniki;
    }
}
