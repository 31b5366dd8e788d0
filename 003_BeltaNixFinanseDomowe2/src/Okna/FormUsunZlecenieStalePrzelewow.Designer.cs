namespace BeltaNix.FinanseDomowe2.Okna
{
   partial class FormUsunZlecenieStalePrzelewow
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunZlecenieStalePrzelewow));
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
         this.pictureBox1 = new System.Windows.Forms.PictureBox();
         this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
         this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
         this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
         this.historiaZlecenStalychXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
         this.historiaPrzelewowOszczednosciGridControl = new DevExpress.XtraGrid.GridControl();
         this.historiaPrzelewowOszczednosciGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.iDhistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.oszczZhistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.oszczNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.kwotaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.mnoznikHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.dataPrzelewuHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.osobaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.komentarzHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.walutaZHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
         this.walutaNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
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
         this.historiaZlecenStalychXtraTabPage.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).BeginInit();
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
         this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.zlecenia_stale_przel_oszcz_del_32x32;
         this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
         this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
         this.group_Zawartosc.Size = new System.Drawing.Size(684, 412);
         this.group_Zawartosc.Text = "Potwierdź usunięcie wybranego zlecenia stałego przelewów";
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
         this.tableLayoutPanel1.Controls.Add(this.checkEditUsunZalaczniki, 2, 6);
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
         this.tableLayoutPanel1.TabIndex = 2;
         // 
         // labelControl1
         // 
         this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
         this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
         this.labelControl1.Location = new System.Drawing.Point(68, 13);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new System.Drawing.Size(315, 26);
         this.labelControl1.TabIndex = 0;
         this.labelControl1.Text = "Czy na pewno chcesz usunąć wybrane zlecenie stałe przelewów ?\r\nOperacja jest nieodwracalna.";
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
         this.labelControl2.Size = new System.Drawing.Size(398, 13);
         this.labelControl2.TabIndex = 1;
         this.labelControl2.Text = "<b>Poniższe dane powiązane są z usuwanym zleceniem stałym przelewów</b>";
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
         this.historiaZlecenStalychXtraTabPage.Controls.Add(this.historiaPrzelewowOszczednosciGridControl);
         this.historiaZlecenStalychXtraTabPage.Name = "historiaZlecenStalychXtraTabPage";
         this.historiaZlecenStalychXtraTabPage.Size = new System.Drawing.Size(603, 215);
         this.historiaZlecenStalychXtraTabPage.Text = "Historia zleceń stałych";
         // 
         // historiaPrzelewowOszczednosciGridControl
         // 
         this.historiaPrzelewowOszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
         this.historiaPrzelewowOszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this.historiaPrzelewowOszczednosciGridControl.Location = new System.Drawing.Point(0, 0);
         this.historiaPrzelewowOszczednosciGridControl.MainView = this.historiaPrzelewowOszczednosciGridView;
         this.historiaPrzelewowOszczednosciGridControl.Name = "historiaPrzelewowOszczednosciGridControl";
         this.historiaPrzelewowOszczednosciGridControl.ShowOnlyPredefinedDetails = true;
         this.historiaPrzelewowOszczednosciGridControl.Size = new System.Drawing.Size(603, 215);
         this.historiaPrzelewowOszczednosciGridControl.TabIndex = 1;
         this.historiaPrzelewowOszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaPrzelewowOszczednosciGridView});
         // 
         // historiaPrzelewowOszczednosciGridView
         // 
         this.historiaPrzelewowOszczednosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.iDhistPrzelewowGridColumn,
            this.oszczZhistPrzelewowGridColumn,
            this.oszczNaHistPrzelewowGridColumn,
            this.kwotaHistPrzelewowGridColumn,
            this.mnoznikHistPrzelewowGridColumn,
            this.dataPrzelewuHistPrzelewowGridColumn,
            this.osobaHistPrzelewowGridColumn,
            this.komentarzHistPrzelewowGridColumn,
            this.walutaZHistPrzelewowGridColumn,
            this.walutaNaHistPrzelewowGridColumn});
         this.historiaPrzelewowOszczednosciGridView.GridControl = this.historiaPrzelewowOszczednosciGridControl;
         this.historiaPrzelewowOszczednosciGridView.Name = "historiaPrzelewowOszczednosciGridView";
         this.historiaPrzelewowOszczednosciGridView.OptionsBehavior.Editable = false;
         this.historiaPrzelewowOszczednosciGridView.OptionsView.ColumnAutoWidth = false;
         this.historiaPrzelewowOszczednosciGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPrzelewuHistPrzelewowGridColumn, DevExpress.Data.ColumnSortOrder.Descending)});
         // 
         // iDhistPrzelewowGridColumn
         // 
         this.iDhistPrzelewowGridColumn.Caption = "ID";
         this.iDhistPrzelewowGridColumn.FieldName = "ID";
         this.iDhistPrzelewowGridColumn.Name = "iDhistPrzelewowGridColumn";
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowFocus = false;
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowIncrementalSearch = false;
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowMove = false;
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowShowHide = false;
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowSize = false;
         this.iDhistPrzelewowGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
         this.iDhistPrzelewowGridColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
         this.iDhistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.iDhistPrzelewowGridColumn.OptionsColumn.ShowInCustomizationForm = false;
         this.iDhistPrzelewowGridColumn.OptionsColumn.ShowInExpressionEditor = false;
         this.iDhistPrzelewowGridColumn.OptionsColumn.TabStop = false;
         // 
         // oszczZhistPrzelewowGridColumn
         // 
         this.oszczZhistPrzelewowGridColumn.Caption = "Przelew z";
         this.oszczZhistPrzelewowGridColumn.FieldName = "NazwaOszczednosciZ";
         this.oszczZhistPrzelewowGridColumn.Name = "oszczZhistPrzelewowGridColumn";
         this.oszczZhistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.oszczZhistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.oszczZhistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
         this.oszczZhistPrzelewowGridColumn.Visible = true;
         this.oszczZhistPrzelewowGridColumn.VisibleIndex = 0;
         // 
         // oszczNaHistPrzelewowGridColumn
         // 
         this.oszczNaHistPrzelewowGridColumn.Caption = "Przelew na";
         this.oszczNaHistPrzelewowGridColumn.FieldName = "NazwaOszczednosciNa";
         this.oszczNaHistPrzelewowGridColumn.Name = "oszczNaHistPrzelewowGridColumn";
         this.oszczNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.oszczNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.oszczNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
         this.oszczNaHistPrzelewowGridColumn.Visible = true;
         this.oszczNaHistPrzelewowGridColumn.VisibleIndex = 1;
         // 
         // kwotaHistPrzelewowGridColumn
         // 
         this.kwotaHistPrzelewowGridColumn.AppearanceCell.Options.UseTextOptions = true;
         this.kwotaHistPrzelewowGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.kwotaHistPrzelewowGridColumn.Caption = "Kwota przelewu";
         this.kwotaHistPrzelewowGridColumn.FieldName = "KwotaWyswietlana";
         this.kwotaHistPrzelewowGridColumn.Name = "kwotaHistPrzelewowGridColumn";
         this.kwotaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.kwotaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.kwotaHistPrzelewowGridColumn.Visible = true;
         this.kwotaHistPrzelewowGridColumn.VisibleIndex = 2;
         // 
         // mnoznikHistPrzelewowGridColumn
         // 
         this.mnoznikHistPrzelewowGridColumn.AppearanceCell.Options.UseTextOptions = true;
         this.mnoznikHistPrzelewowGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
         this.mnoznikHistPrzelewowGridColumn.Caption = "Mnożnik";
         this.mnoznikHistPrzelewowGridColumn.FieldName = "Mnoznik";
         this.mnoznikHistPrzelewowGridColumn.Name = "mnoznikHistPrzelewowGridColumn";
         this.mnoznikHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.mnoznikHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.mnoznikHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
         this.mnoznikHistPrzelewowGridColumn.Visible = true;
         this.mnoznikHistPrzelewowGridColumn.VisibleIndex = 3;
         // 
         // dataPrzelewuHistPrzelewowGridColumn
         // 
         this.dataPrzelewuHistPrzelewowGridColumn.Caption = "Data przelewu";
         this.dataPrzelewuHistPrzelewowGridColumn.FieldName = "DataPrzelewu";
         this.dataPrzelewuHistPrzelewowGridColumn.Name = "dataPrzelewuHistPrzelewowGridColumn";
         this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.dataPrzelewuHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
         this.dataPrzelewuHistPrzelewowGridColumn.Visible = true;
         this.dataPrzelewuHistPrzelewowGridColumn.VisibleIndex = 4;
         // 
         // osobaHistPrzelewowGridColumn
         // 
         this.osobaHistPrzelewowGridColumn.Caption = "Kto";
         this.osobaHistPrzelewowGridColumn.FieldName = "OsobaNazwaWyswietlana";
         this.osobaHistPrzelewowGridColumn.Name = "osobaHistPrzelewowGridColumn";
         this.osobaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.osobaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.osobaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
         this.osobaHistPrzelewowGridColumn.Visible = true;
         this.osobaHistPrzelewowGridColumn.VisibleIndex = 5;
         // 
         // komentarzHistPrzelewowGridColumn
         // 
         this.komentarzHistPrzelewowGridColumn.Caption = "Komentarz";
         this.komentarzHistPrzelewowGridColumn.FieldName = "Komentarz";
         this.komentarzHistPrzelewowGridColumn.Name = "komentarzHistPrzelewowGridColumn";
         this.komentarzHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.komentarzHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.komentarzHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
         this.komentarzHistPrzelewowGridColumn.Visible = true;
         this.komentarzHistPrzelewowGridColumn.VisibleIndex = 6;
         // 
         // walutaZHistPrzelewowGridColumn
         // 
         this.walutaZHistPrzelewowGridColumn.Caption = "Waluta oszczędności źródłowej";
         this.walutaZHistPrzelewowGridColumn.FieldName = "WalutaZSkrot";
         this.walutaZHistPrzelewowGridColumn.Name = "walutaZHistPrzelewowGridColumn";
         this.walutaZHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.walutaZHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.walutaZHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
         // 
         // walutaNaHistPrzelewowGridColumn
         // 
         this.walutaNaHistPrzelewowGridColumn.Caption = "Waluta oszczędności docelowej";
         this.walutaNaHistPrzelewowGridColumn.FieldName = "WalutaNaSkrot";
         this.walutaNaHistPrzelewowGridColumn.Name = "walutaNaHistPrzelewowGridColumn";
         this.walutaNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
         this.walutaNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
         this.walutaNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
         // 
         // checkEditUsunZalaczniki
         // 
         this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
         this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(506, 345);
         this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
         this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
         this.checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
         this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
         this.checkEditUsunZalaczniki.TabIndex = 5;
         // 
         // FormUsunZlecenieStalePrzelewow
         // 
         this.ClientSize = new System.Drawing.Size(684, 461);
         this.MinimumSize = new System.Drawing.Size(490, 400);
         this.Name = "FormUsunZlecenieStalePrzelewow";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Usuń zlecenie stałe przelewów";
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
         ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).EndInit();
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
      private DevExpress.XtraTab.XtraTabPage historiaZlecenStalychXtraTabPage;
      private DevExpress.XtraGrid.GridControl historiaPrzelewowOszczednosciGridControl;
      private DevExpress.XtraGrid.Views.Grid.GridView historiaPrzelewowOszczednosciGridView;
      private DevExpress.XtraGrid.Columns.GridColumn iDhistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn oszczZhistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn oszczNaHistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn kwotaHistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn mnoznikHistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn dataPrzelewuHistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn osobaHistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn komentarzHistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn walutaZHistPrzelewowGridColumn;
      private DevExpress.XtraGrid.Columns.GridColumn walutaNaHistPrzelewowGridColumn;
      private DevExpress.XtraEditors.CheckEdit checkEditUsunZalaczniki;
   }
}
