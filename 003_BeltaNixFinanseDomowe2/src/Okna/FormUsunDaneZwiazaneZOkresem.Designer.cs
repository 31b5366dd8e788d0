namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunDaneZwiazaneZOkresem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunDaneZwiazaneZOkresem));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.ograniczeniaWydatkowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ograniczeniaWydatkowGridControl = new DevExpress.XtraGrid.GridControl();
            this.ograniczeniaWydatkowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOgraniczeniaKategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNazwaOkresu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaKwotaOgraniczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.szacowaniePrzychodowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.szacowaniePrzychodowGridControl = new DevExpress.XtraGrid.GridControl();
            this.szacowanePrzychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSzacowanePrzychodyNazwaOkresu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSzacowanePrzychodyKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSzacowanePrzychodyRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.ograniczeniaWydatkowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.szacowaniePrzychodowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.szacowaniePrzychodowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szacowanePrzychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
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
            this.group_Zawartosc.Size = new System.Drawing.Size(584, 362);
            this.group_Zawartosc.Text = "Potwierdź usunięcie danych powiązanych z okresem rozliczeniowym";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 362);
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
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(580, 317);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(509, 39);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Okres rozliczeniowy, który próbujesz edytować, powiązany jest z poniższymi danymi. <b>Edycja okresu spowoduje usunięcie tych danych.</b>\r\nCzy chcesz kontynuować ? Operacja jest nieodwracalna.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(30, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 42);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(68, 68);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.ograniczeniaWydatkowXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(509, 246);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ograniczeniaWydatkowXtraTabPage,
            this.szacowaniePrzychodowXtraTabPage});
            // 
            // ograniczeniaWydatkowXtraTabPage
            // 
            this.ograniczeniaWydatkowXtraTabPage.Controls.Add(this.ograniczeniaWydatkowGridControl);
            this.ograniczeniaWydatkowXtraTabPage.Name = "ograniczeniaWydatkowXtraTabPage";
            this.ograniczeniaWydatkowXtraTabPage.Size = new System.Drawing.Size(503, 218);
            this.ograniczeniaWydatkowXtraTabPage.Text = "Ograniczenia wydatków";
            // 
            // ograniczeniaWydatkowGridControl
            // 
            this.ograniczeniaWydatkowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ograniczeniaWydatkowGridControl.Location = new System.Drawing.Point(0, 0);
            this.ograniczeniaWydatkowGridControl.MainView = this.ograniczeniaWydatkowGridView;
            this.ograniczeniaWydatkowGridControl.Name = "ograniczeniaWydatkowGridControl";
            this.ograniczeniaWydatkowGridControl.ShowOnlyPredefinedDetails = true;
            this.ograniczeniaWydatkowGridControl.Size = new System.Drawing.Size(503, 218);
            this.ograniczeniaWydatkowGridControl.TabIndex = 0;
            this.ograniczeniaWydatkowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ograniczeniaWydatkowGridView,
            this.gridView1});
            // 
            // ograniczeniaWydatkowGridView
            // 
            this.ograniczeniaWydatkowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOgraniczeniaKategoria,
            this.gridColumnOgraniczeniaNazwaOkresu,
            this.gridColumnOgraniczeniaKwotaOgraniczenia,
            this.gridColumnOgraniczeniaRok});
            this.ograniczeniaWydatkowGridView.GridControl = this.ograniczeniaWydatkowGridControl;
            this.ograniczeniaWydatkowGridView.Name = "ograniczeniaWydatkowGridView";
            this.ograniczeniaWydatkowGridView.OptionsView.ColumnAutoWidth = false;
            this.ograniczeniaWydatkowGridView.OptionsView.ShowGroupPanel = false;
            this.ograniczeniaWydatkowGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.ograniczeniaWydatkowGridView_CustomColumnSort);
            // 
            // gridColumnOgraniczeniaKategoria
            // 
            this.gridColumnOgraniczeniaKategoria.Caption = "Kategoria/Podkategoria";
            this.gridColumnOgraniczeniaKategoria.FieldName = "NazwaKategorii";
            this.gridColumnOgraniczeniaKategoria.Name = "gridColumnOgraniczeniaKategoria";
            this.gridColumnOgraniczeniaKategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaKategoria.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaKategoria.Visible = true;
            this.gridColumnOgraniczeniaKategoria.VisibleIndex = 0;
            // 
            // gridColumnOgraniczeniaNazwaOkresu
            // 
            this.gridColumnOgraniczeniaNazwaOkresu.Caption = "Nazwa okresu rozliczeniowego";
            this.gridColumnOgraniczeniaNazwaOkresu.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnOgraniczeniaNazwaOkresu.Name = "gridColumnOgraniczeniaNazwaOkresu";
            this.gridColumnOgraniczeniaNazwaOkresu.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNazwaOkresu.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNazwaOkresu.Visible = true;
            this.gridColumnOgraniczeniaNazwaOkresu.VisibleIndex = 1;
            // 
            // gridColumnOgraniczeniaKwotaOgraniczenia
            // 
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
            // 
            // gridColumnOgraniczeniaRok
            // 
            this.gridColumnOgraniczeniaRok.Caption = "Rok";
            this.gridColumnOgraniczeniaRok.FieldName = "RokOgraniczenia";
            this.gridColumnOgraniczeniaRok.Name = "gridColumnOgraniczeniaRok";
            this.gridColumnOgraniczeniaRok.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaRok.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaRok.Visible = true;
            this.gridColumnOgraniczeniaRok.VisibleIndex = 3;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.ograniczeniaWydatkowGridControl;
            this.gridView1.Name = "gridView1";
            // 
            // szacowaniePrzychodowXtraTabPage
            // 
            this.szacowaniePrzychodowXtraTabPage.Controls.Add(this.szacowaniePrzychodowGridControl);
            this.szacowaniePrzychodowXtraTabPage.Name = "szacowaniePrzychodowXtraTabPage";
            this.szacowaniePrzychodowXtraTabPage.Size = new System.Drawing.Size(372, 231);
            this.szacowaniePrzychodowXtraTabPage.Text = "Kwoty szacowanych przychodów";
            // 
            // szacowaniePrzychodowGridControl
            // 
            this.szacowaniePrzychodowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.szacowaniePrzychodowGridControl.Location = new System.Drawing.Point(0, 0);
            this.szacowaniePrzychodowGridControl.MainView = this.szacowanePrzychodyGridView;
            this.szacowaniePrzychodowGridControl.Name = "szacowaniePrzychodowGridControl";
            this.szacowaniePrzychodowGridControl.Size = new System.Drawing.Size(372, 231);
            this.szacowaniePrzychodowGridControl.TabIndex = 2;
            this.szacowaniePrzychodowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.szacowanePrzychodyGridView,
            this.gridView5});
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
            this.szacowanePrzychodyGridView.OptionsView.ShowGroupPanel = false;
            this.szacowanePrzychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.szacowanePrzychodyGridView_CustomColumnSort);
            // 
            // gridColumnSzacowanePrzychodyNazwaOkresu
            // 
            this.gridColumnSzacowanePrzychodyNazwaOkresu.Caption = "Nazwa okresu rozliczeniowego";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.Name = "gridColumnSzacowanePrzychodyNazwaOkresu";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.OptionsColumn.AllowEdit = false;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.OptionsColumn.ReadOnly = true;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.Visible = true;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.VisibleIndex = 0;
            // 
            // gridColumnSzacowanePrzychodyKwota
            // 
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
            // 
            // gridColumnSzacowanePrzychodyRok
            // 
            this.gridColumnSzacowanePrzychodyRok.Caption = "Rok";
            this.gridColumnSzacowanePrzychodyRok.FieldName = "RokSzacowanegoPrzychodu";
            this.gridColumnSzacowanePrzychodyRok.Name = "gridColumnSzacowanePrzychodyRok";
            this.gridColumnSzacowanePrzychodyRok.OptionsColumn.AllowEdit = false;
            this.gridColumnSzacowanePrzychodyRok.OptionsColumn.ReadOnly = true;
            this.gridColumnSzacowanePrzychodyRok.Visible = true;
            this.gridColumnSzacowanePrzychodyRok.VisibleIndex = 2;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.szacowaniePrzychodowGridControl;
            this.gridView5.Name = "gridView5";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // FormUsunDaneZwiazaneZOkresem
            // 
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FormUsunDaneZwiazaneZOkresem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuwanie danych powiązanych z okresem rozliczeniowym";
            this.Load += new System.EventHandler(this.FormUsunOgraniczeniaDlaOkresu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ograniczeniaWydatkowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.szacowaniePrzychodowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.szacowaniePrzychodowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szacowanePrzychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage ograniczeniaWydatkowXtraTabPage;
        private DevExpress.XtraGrid.GridControl ograniczeniaWydatkowGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ograniczeniaWydatkowGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaKategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaNazwaOkresu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaKwotaOgraniczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaRok;
        private DevExpress.XtraTab.XtraTabPage szacowaniePrzychodowXtraTabPage;
        private DevExpress.XtraGrid.GridControl szacowaniePrzychodowGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView szacowanePrzychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowanePrzychodyNazwaOkresu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowanePrzychodyKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowanePrzychodyRok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
    }
}
