namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunHarmonogramyLokat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunHarmonogramyLokat));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.lokatyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.lokatyGridControl = new DevExpress.XtraGrid.GridControl();
            this.lokatyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLokataHarmonogram = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataDataRozpoczecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOkresLokaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataSzacowanaDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataSzacowanyZysk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataHarmBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataHarmOproc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataZakonczona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataAktywna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.harmLokatXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.harmonogramyLokatGridControl = new DevExpress.XtraGrid.GridControl();
            this.harmonogramyLokatGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHarmLokBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokOkresDepozytu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokJednostkaDepozytu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokProcWSkaliRoku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokKapitalizacja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokKwotaMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokKwotaMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokOprocentowanie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditHarmLok = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnHarmLokWymaganeKontoOsob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokMozliwoscZerwania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokWarunkiZerwania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokPozostaleInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.lokatyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).BeginInit();
            this.harmLokatXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHarmLok)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(346, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.delete_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(584, 412);
            this.group_Zawartosc.Text = "Potwierdź usunięcie harmonogramów lokat";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(584, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(449, 10);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(580, 367);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(294, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć wybrane harmonogramy lokat ?\r\nOperacja jest nieodwracalna.";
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
            this.labelControl2.Size = new System.Drawing.Size(273, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "<b>Poniższe dane powiązane są z harmonogramami</b>";
            // 
            // labelControl3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Location = new System.Drawing.Point(68, 316);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(228, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Dane powiązane z usuwanymi harmonogramami";
            // 
            // checkEditUsunDane
            // 
            this.checkEditUsunDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditUsunDane.EditValue = true;
            this.checkEditUsunDane.Location = new System.Drawing.Point(68, 335);
            this.checkEditUsunDane.Name = "checkEditUsunDane";
            this.checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditUsunDane.Properties.AutoWidth = true;
            this.checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
            this.checkEditUsunDane.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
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
            this.xtraTabControl.SelectedTabPage = this.lokatyXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(459, 233);
            this.xtraTabControl.TabIndex = 7;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.lokatyXtraTabPage,
            this.harmLokatXtraTabPage});
            // 
            // lokatyXtraTabPage
            // 
            this.lokatyXtraTabPage.Controls.Add(this.lokatyGridControl);
            this.lokatyXtraTabPage.Name = "lokatyXtraTabPage";
            this.lokatyXtraTabPage.Size = new System.Drawing.Size(453, 205);
            this.lokatyXtraTabPage.Text = "Lokaty";
            // 
            // lokatyGridControl
            // 
            this.lokatyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lokatyGridControl.Location = new System.Drawing.Point(0, 0);
            this.lokatyGridControl.MainView = this.lokatyGridView;
            this.lokatyGridControl.Name = "lokatyGridControl";
            this.lokatyGridControl.ShowOnlyPredefinedDetails = true;
            this.lokatyGridControl.Size = new System.Drawing.Size(453, 205);
            this.lokatyGridControl.TabIndex = 5;
            this.lokatyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lokatyGridView});
            // 
            // lokatyGridView
            // 
            this.lokatyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLokataHarmonogram,
            this.gridColumnLokataNazwa,
            this.gridColumnLokataKwota,
            this.gridColumnLokataDataRozpoczecia,
            this.gridColumnLokataOkresLokaty,
            this.gridColumnLokataJednostka,
            this.gridColumnLokataIloscDniDoKonca,
            this.gridColumnLokataSzacowanaDataZakonczenia,
            this.gridColumnLokataSzacowanyZysk,
            this.gridColumnLokataOszczednosc,
            this.gridColumnLokataOsoba,
            this.gridColumnLokataKomentarz,
            this.gridColumnLokataWaluta,
            this.gridColumnLokataHarmBank,
            this.gridColumnLokataHarmOproc,
            this.gridColumnLokataZakonczona,
            this.gridColumnLokataAktywna});
            this.lokatyGridView.GridControl = this.lokatyGridControl;
            this.lokatyGridView.Name = "lokatyGridView";
            this.lokatyGridView.OptionsView.ColumnAutoWidth = false;
            this.lokatyGridView.OptionsView.ShowGroupPanel = false;
            this.lokatyGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.lokatyGridView_CustomColumnDisplayText);
            // 
            // gridColumnLokataHarmonogram
            // 
            this.gridColumnLokataHarmonogram.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnLokataHarmonogram.AppearanceCell.Options.UseFont = true;
            this.gridColumnLokataHarmonogram.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataHarmonogram.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataHarmonogram.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnLokataHarmonogram.AppearanceHeader.Options.UseFont = true;
            this.gridColumnLokataHarmonogram.Caption = "Lokata bankowa";
            this.gridColumnLokataHarmonogram.FieldName = "HarmonogramLokatyNazwaWyswietlana";
            this.gridColumnLokataHarmonogram.Name = "gridColumnLokataHarmonogram";
            this.gridColumnLokataHarmonogram.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataHarmonogram.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataHarmonogram.Visible = true;
            this.gridColumnLokataHarmonogram.VisibleIndex = 0;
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
            this.gridColumnLokataDataRozpoczecia.VisibleIndex = 3;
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
            this.gridColumnLokataOkresLokaty.VisibleIndex = 4;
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
            this.gridColumnLokataJednostka.VisibleIndex = 5;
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
            this.gridColumnLokataIloscDniDoKonca.VisibleIndex = 6;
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
            this.gridColumnLokataSzacowanaDataZakonczenia.VisibleIndex = 7;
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
            this.gridColumnLokataSzacowanyZysk.VisibleIndex = 8;
            // 
            // gridColumnLokataOszczednosc
            // 
            this.gridColumnLokataOszczednosc.Caption = "Oszczędność";
            this.gridColumnLokataOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnLokataOszczednosc.Name = "gridColumnLokataOszczednosc";
            this.gridColumnLokataOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataOszczednosc.Visible = true;
            this.gridColumnLokataOszczednosc.VisibleIndex = 9;
            // 
            // gridColumnLokataOsoba
            // 
            this.gridColumnLokataOsoba.Caption = "Osoba";
            this.gridColumnLokataOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnLokataOsoba.Name = "gridColumnLokataOsoba";
            this.gridColumnLokataOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataOsoba.Visible = true;
            this.gridColumnLokataOsoba.VisibleIndex = 10;
            // 
            // gridColumnLokataKomentarz
            // 
            this.gridColumnLokataKomentarz.Caption = "Komentarz";
            this.gridColumnLokataKomentarz.FieldName = "Komentarz";
            this.gridColumnLokataKomentarz.Name = "gridColumnLokataKomentarz";
            this.gridColumnLokataKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataKomentarz.Visible = true;
            this.gridColumnLokataKomentarz.VisibleIndex = 11;
            // 
            // gridColumnLokataWaluta
            // 
            this.gridColumnLokataWaluta.Caption = "Waluta";
            this.gridColumnLokataWaluta.FieldName = "WalutaSkrot";
            this.gridColumnLokataWaluta.Name = "gridColumnLokataWaluta";
            this.gridColumnLokataWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataWaluta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataHarmBank
            // 
            this.gridColumnLokataHarmBank.Caption = "Bank";
            this.gridColumnLokataHarmBank.FieldName = "HarmonogramLokatyBank";
            this.gridColumnLokataHarmBank.Name = "gridColumnLokataHarmBank";
            this.gridColumnLokataHarmBank.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataHarmBank.OptionsColumn.ReadOnly = true;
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
            this.gridColumnLokataZakonczona.Visible = true;
            this.gridColumnLokataZakonczona.VisibleIndex = 12;
            // 
            // gridColumnLokataAktywna
            // 
            this.gridColumnLokataAktywna.Caption = "Aktywna";
            this.gridColumnLokataAktywna.FieldName = "Aktywna";
            this.gridColumnLokataAktywna.Name = "gridColumnLokataAktywna";
            this.gridColumnLokataAktywna.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataAktywna.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataAktywna.Visible = true;
            this.gridColumnLokataAktywna.VisibleIndex = 13;
            // 
            // harmLokatXtraTabPage
            // 
            this.harmLokatXtraTabPage.Controls.Add(this.harmonogramyLokatGridControl);
            this.harmLokatXtraTabPage.Name = "harmLokatXtraTabPage";
            this.harmLokatXtraTabPage.Size = new System.Drawing.Size(322, 168);
            this.harmLokatXtraTabPage.Text = "Harmonogramy lokat";
            // 
            // harmonogramyLokatGridControl
            // 
            this.harmonogramyLokatGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.harmonogramyLokatGridControl.Location = new System.Drawing.Point(0, 0);
            this.harmonogramyLokatGridControl.MainView = this.harmonogramyLokatGridView;
            this.harmonogramyLokatGridControl.Name = "harmonogramyLokatGridControl";
            this.harmonogramyLokatGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditHarmLok});
            this.harmonogramyLokatGridControl.ShowOnlyPredefinedDetails = true;
            this.harmonogramyLokatGridControl.Size = new System.Drawing.Size(322, 168);
            this.harmonogramyLokatGridControl.TabIndex = 6;
            this.harmonogramyLokatGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.harmonogramyLokatGridView});
            // 
            // harmonogramyLokatGridView
            // 
            this.harmonogramyLokatGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHarmLokBank,
            this.gridColumnHarmLokNazwa,
            this.gridColumnHarmLokOkresDepozytu,
            this.gridColumnHarmLokJednostkaDepozytu,
            this.gridColumnHarmLokProcWSkaliRoku,
            this.gridColumnHarmLokKapitalizacja,
            this.gridColumnHarmLokKomentarz,
            this.gridColumnHarmLokKwotaMin,
            this.gridColumnHarmLokKwotaMax,
            this.gridColumnHarmLokOprocentowanie,
            this.gridColumnHarmLokWymaganeKontoOsob,
            this.gridColumnHarmLokMozliwoscZerwania,
            this.gridColumnHarmLokWarunkiZerwania,
            this.gridColumnHarmLokPozostaleInfo,
            this.gridColumnHarmLokDataDodania});
            this.harmonogramyLokatGridView.GridControl = this.harmonogramyLokatGridControl;
            this.harmonogramyLokatGridView.Name = "harmonogramyLokatGridView";
            this.harmonogramyLokatGridView.OptionsView.ColumnAutoWidth = false;
            this.harmonogramyLokatGridView.OptionsView.ShowGroupPanel = false;
            this.harmonogramyLokatGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokOkresDepozytu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokJednostkaDepozytu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokProcWSkaliRoku, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokBank, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.harmonogramyLokatGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.harmonogramyLokatGridView_CustomColumnDisplayText);
            // 
            // gridColumnHarmLokBank
            // 
            this.gridColumnHarmLokBank.Caption = "Bank";
            this.gridColumnHarmLokBank.FieldName = "Bank";
            this.gridColumnHarmLokBank.Name = "gridColumnHarmLokBank";
            this.gridColumnHarmLokBank.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokBank.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokBank.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokBank.Visible = true;
            this.gridColumnHarmLokBank.VisibleIndex = 0;
            // 
            // gridColumnHarmLokNazwa
            // 
            this.gridColumnHarmLokNazwa.Caption = "Nazwa";
            this.gridColumnHarmLokNazwa.FieldName = "Nazwa";
            this.gridColumnHarmLokNazwa.Name = "gridColumnHarmLokNazwa";
            this.gridColumnHarmLokNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokNazwa.Visible = true;
            this.gridColumnHarmLokNazwa.VisibleIndex = 1;
            // 
            // gridColumnHarmLokOkresDepozytu
            // 
            this.gridColumnHarmLokOkresDepozytu.Caption = "Okres depozytu";
            this.gridColumnHarmLokOkresDepozytu.FieldName = "OkresDepozytu";
            this.gridColumnHarmLokOkresDepozytu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokOkresDepozytu.Name = "gridColumnHarmLokOkresDepozytu";
            this.gridColumnHarmLokOkresDepozytu.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokOkresDepozytu.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokOkresDepozytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokOkresDepozytu.Visible = true;
            this.gridColumnHarmLokOkresDepozytu.VisibleIndex = 2;
            // 
            // gridColumnHarmLokJednostkaDepozytu
            // 
            this.gridColumnHarmLokJednostkaDepozytu.Caption = "Jednostka depozytu";
            this.gridColumnHarmLokJednostkaDepozytu.FieldName = "JednostkaDepozytu";
            this.gridColumnHarmLokJednostkaDepozytu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokJednostkaDepozytu.Name = "gridColumnHarmLokJednostkaDepozytu";
            this.gridColumnHarmLokJednostkaDepozytu.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokJednostkaDepozytu.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokJednostkaDepozytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokJednostkaDepozytu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHarmLokJednostkaDepozytu.Visible = true;
            this.gridColumnHarmLokJednostkaDepozytu.VisibleIndex = 3;
            // 
            // gridColumnHarmLokProcWSkaliRoku
            // 
            this.gridColumnHarmLokProcWSkaliRoku.Caption = "% w skali roku";
            this.gridColumnHarmLokProcWSkaliRoku.DisplayFormat.FormatString = "p2";
            this.gridColumnHarmLokProcWSkaliRoku.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnHarmLokProcWSkaliRoku.FieldName = "OprocentowanieWSkaliRoku";
            this.gridColumnHarmLokProcWSkaliRoku.Name = "gridColumnHarmLokProcWSkaliRoku";
            this.gridColumnHarmLokProcWSkaliRoku.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokProcWSkaliRoku.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokProcWSkaliRoku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokProcWSkaliRoku.Visible = true;
            this.gridColumnHarmLokProcWSkaliRoku.VisibleIndex = 4;
            // 
            // gridColumnHarmLokKapitalizacja
            // 
            this.gridColumnHarmLokKapitalizacja.Caption = "Kapitalizacja";
            this.gridColumnHarmLokKapitalizacja.FieldName = "KapitalizacjaOdsetek";
            this.gridColumnHarmLokKapitalizacja.Name = "gridColumnHarmLokKapitalizacja";
            this.gridColumnHarmLokKapitalizacja.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKapitalizacja.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKapitalizacja.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKapitalizacja.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHarmLokKapitalizacja.Visible = true;
            this.gridColumnHarmLokKapitalizacja.VisibleIndex = 5;
            // 
            // gridColumnHarmLokKomentarz
            // 
            this.gridColumnHarmLokKomentarz.Caption = "Komentarz";
            this.gridColumnHarmLokKomentarz.FieldName = "Komentarz";
            this.gridColumnHarmLokKomentarz.Name = "gridColumnHarmLokKomentarz";
            this.gridColumnHarmLokKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKomentarz.Visible = true;
            this.gridColumnHarmLokKomentarz.VisibleIndex = 6;
            // 
            // gridColumnHarmLokKwotaMin
            // 
            this.gridColumnHarmLokKwotaMin.Caption = "Kwota minimalna";
            this.gridColumnHarmLokKwotaMin.FieldName = "KwotaMinimalna";
            this.gridColumnHarmLokKwotaMin.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokKwotaMin.Name = "gridColumnHarmLokKwotaMin";
            this.gridColumnHarmLokKwotaMin.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKwotaMin.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKwotaMin.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKwotaMin.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHarmLokKwotaMax
            // 
            this.gridColumnHarmLokKwotaMax.Caption = "Kwota maksymalna";
            this.gridColumnHarmLokKwotaMax.FieldName = "KwotaMaksymalna";
            this.gridColumnHarmLokKwotaMax.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokKwotaMax.Name = "gridColumnHarmLokKwotaMax";
            this.gridColumnHarmLokKwotaMax.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKwotaMax.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKwotaMax.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKwotaMax.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHarmLokOprocentowanie
            // 
            this.gridColumnHarmLokOprocentowanie.Caption = "Oprocentowanie";
            this.gridColumnHarmLokOprocentowanie.ColumnEdit = this.repositoryItemTextEditHarmLok;
            this.gridColumnHarmLokOprocentowanie.FieldName = "OprocentowanieStaleWCalymOkresieLokaty";
            this.gridColumnHarmLokOprocentowanie.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokOprocentowanie.Name = "gridColumnHarmLokOprocentowanie";
            this.gridColumnHarmLokOprocentowanie.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokOprocentowanie.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokOprocentowanie.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // repositoryItemTextEditHarmLok
            // 
            this.repositoryItemTextEditHarmLok.AutoHeight = false;
            this.repositoryItemTextEditHarmLok.Name = "repositoryItemTextEditHarmLok";
            // 
            // gridColumnHarmLokWymaganeKontoOsob
            // 
            this.gridColumnHarmLokWymaganeKontoOsob.Caption = "Wymagane konto osobiste";
            this.gridColumnHarmLokWymaganeKontoOsob.FieldName = "WymaganeKontoOsobisteWTymBanku";
            this.gridColumnHarmLokWymaganeKontoOsob.Name = "gridColumnHarmLokWymaganeKontoOsob";
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokMozliwoscZerwania
            // 
            this.gridColumnHarmLokMozliwoscZerwania.Caption = "Możliwość wcześniejszego zerwania";
            this.gridColumnHarmLokMozliwoscZerwania.FieldName = "MozliwoscWczesniejszegoZerwaniaLokaty";
            this.gridColumnHarmLokMozliwoscZerwania.Name = "gridColumnHarmLokMozliwoscZerwania";
            this.gridColumnHarmLokMozliwoscZerwania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokMozliwoscZerwania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokMozliwoscZerwania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokWarunkiZerwania
            // 
            this.gridColumnHarmLokWarunkiZerwania.Caption = "Warunki zerwania";
            this.gridColumnHarmLokWarunkiZerwania.FieldName = "WarunkiWczesniejszegoZerwaniaLokaty";
            this.gridColumnHarmLokWarunkiZerwania.Name = "gridColumnHarmLokWarunkiZerwania";
            this.gridColumnHarmLokWarunkiZerwania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWarunkiZerwania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWarunkiZerwania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokPozostaleInfo
            // 
            this.gridColumnHarmLokPozostaleInfo.Caption = "Pozostałe informacje";
            this.gridColumnHarmLokPozostaleInfo.FieldName = "PozostaleInformacje";
            this.gridColumnHarmLokPozostaleInfo.Name = "gridColumnHarmLokPozostaleInfo";
            this.gridColumnHarmLokPozostaleInfo.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokPozostaleInfo.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokPozostaleInfo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokDataDodania
            // 
            this.gridColumnHarmLokDataDodania.Caption = "Data dodania";
            this.gridColumnHarmLokDataDodania.FieldName = "DataDodania";
            this.gridColumnHarmLokDataDodania.Name = "gridColumnHarmLokDataDodania";
            this.gridColumnHarmLokDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            // 
            // FormUsunHarmonogramyLokat
            // 
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FormUsunHarmonogramyLokat";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń harmonogramy lokat";
            this.Load += new System.EventHandler(this.FormUsunOszczednosc_Load);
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
            this.lokatyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).EndInit();
            this.harmLokatXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHarmLok)).EndInit();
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
        private DevExpress.XtraTab.XtraTabPage lokatyXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage harmLokatXtraTabPage;
        private DevExpress.XtraGrid.GridControl harmonogramyLokatGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView harmonogramyLokatGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokBank;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokOkresDepozytu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokJednostkaDepozytu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokProcWSkaliRoku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokKapitalizacja;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokKwotaMin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokKwotaMax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokOprocentowanie;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditHarmLok;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokWymaganeKontoOsob;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokMozliwoscZerwania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokWarunkiZerwania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokPozostaleInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokDataDodania;
        private DevExpress.XtraGrid.GridControl lokatyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView lokatyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataDataRozpoczecia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOkresLokaty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataHarmonogram;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataIloscDniDoKonca;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataSzacowanaDataZakonczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataSzacowanyZysk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataHarmBank;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataHarmOproc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataZakonczona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataAktywna;
    }
}
