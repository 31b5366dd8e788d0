namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormImportZKalendarzaGoogle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportZKalendarzaGoogle));
            this.gridControlWydarzenia = new DevExpress.XtraGrid.GridControl();
            this.gridViewWydarzenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnImportuj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnPoczatek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKoniec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTemat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKalendarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCalodzienne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCyklizne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCyklicznosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelPleaseWait = new System.Windows.Forms.TableLayoutPanel();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPleaseWaitInfo = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelPolacz = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonPolacz = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelPolaczInfo = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWydarzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydarzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            this.tableLayoutPanelPleaseWait.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelPolacz.SuspendLayout();
            this.tableLayoutPanelPolaczInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(596, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.term_imp_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.gridControlWydarzenia);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanelPleaseWait);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanelPolacz);
            this.group_Zawartosc.Size = new System.Drawing.Size(834, 513);
            this.group_Zawartosc.Text = "Import wydarzeń z kalendarza Google";
            this.group_Zawartosc.BackColorChanged += new System.EventHandler(this.group_Zawartosc_BackColorChanged);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 513);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(834, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(699, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // gridControlWydarzenia
            // 
            this.gridControlWydarzenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWydarzenia.Location = new System.Drawing.Point(2, 43);
            this.gridControlWydarzenia.MainView = this.gridViewWydarzenia;
            this.gridControlWydarzenia.Name = "gridControlWydarzenia";
            this.gridControlWydarzenia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit,
            this.repositoryItemMemoEdit});
            this.gridControlWydarzenia.Size = new System.Drawing.Size(830, 468);
            this.gridControlWydarzenia.TabIndex = 0;
            this.gridControlWydarzenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWydarzenia});
            // 
            // gridViewWydarzenia
            // 
            this.gridViewWydarzenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnImportuj,
            this.gridColumnPoczatek,
            this.gridColumnKoniec,
            this.gridColumnTemat,
            this.gridColumnOpis,
            this.gridColumnKalendarz,
            this.gridColumnCalodzienne,
            this.gridColumnCyklizne,
            this.gridColumnCyklicznosc});
            this.gridViewWydarzenia.GridControl = this.gridControlWydarzenia;
            this.gridViewWydarzenia.Name = "gridViewWydarzenia";
            this.gridViewWydarzenia.OptionsCustomization.AllowRowSizing = true;
            this.gridViewWydarzenia.OptionsView.RowAutoHeight = true;
            this.gridViewWydarzenia.OptionsView.ShowGroupPanel = false;
            this.gridViewWydarzenia.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewWydarzenia_RowCellStyle);
            this.gridViewWydarzenia.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewWydarzenia_PopupMenuShowing);
            this.gridViewWydarzenia.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewWydarzenia_CalcRowHeight);
            this.gridViewWydarzenia.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewWydarzenia_ShowingEditor);
            // 
            // gridColumnImportuj
            // 
            this.gridColumnImportuj.Caption = "Importuj";
            this.gridColumnImportuj.ColumnEdit = this.repositoryItemCheckEdit;
            this.gridColumnImportuj.FieldName = "ImportujEksportuj";
            this.gridColumnImportuj.MaxWidth = 70;
            this.gridColumnImportuj.MinWidth = 40;
            this.gridColumnImportuj.Name = "gridColumnImportuj";
            this.gridColumnImportuj.Visible = true;
            this.gridColumnImportuj.VisibleIndex = 0;
            this.gridColumnImportuj.Width = 70;
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.Appearance.Options.UseTextOptions = true;
            this.repositoryItemCheckEdit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemCheckEdit.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemCheckEdit.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemCheckEdit.AutoHeight = false;
            this.repositoryItemCheckEdit.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            this.repositoryItemCheckEdit.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit_CheckedChanged);
            // 
            // gridColumnPoczatek
            // 
            this.gridColumnPoczatek.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPoczatek.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPoczatek.Caption = "Początek";
            this.gridColumnPoczatek.FieldName = "StartTime";
            this.gridColumnPoczatek.MaxWidth = 120;
            this.gridColumnPoczatek.Name = "gridColumnPoczatek";
            this.gridColumnPoczatek.OptionsColumn.AllowEdit = false;
            this.gridColumnPoczatek.OptionsColumn.ReadOnly = true;
            this.gridColumnPoczatek.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPoczatek.Visible = true;
            this.gridColumnPoczatek.VisibleIndex = 1;
            this.gridColumnPoczatek.Width = 120;
            // 
            // gridColumnKoniec
            // 
            this.gridColumnKoniec.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKoniec.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnKoniec.Caption = "Koniec";
            this.gridColumnKoniec.FieldName = "EndTime";
            this.gridColumnKoniec.MaxWidth = 120;
            this.gridColumnKoniec.Name = "gridColumnKoniec";
            this.gridColumnKoniec.OptionsColumn.AllowEdit = false;
            this.gridColumnKoniec.OptionsColumn.ReadOnly = true;
            this.gridColumnKoniec.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnKoniec.Visible = true;
            this.gridColumnKoniec.VisibleIndex = 2;
            this.gridColumnKoniec.Width = 120;
            // 
            // gridColumnTemat
            // 
            this.gridColumnTemat.Caption = "Temat";
            this.gridColumnTemat.ColumnEdit = this.repositoryItemMemoEdit;
            this.gridColumnTemat.FieldName = "Subject";
            this.gridColumnTemat.Name = "gridColumnTemat";
            this.gridColumnTemat.OptionsColumn.ReadOnly = true;
            this.gridColumnTemat.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnTemat.Visible = true;
            this.gridColumnTemat.VisibleIndex = 3;
            this.gridColumnTemat.Width = 150;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // gridColumnOpis
            // 
            this.gridColumnOpis.Caption = "Opis";
            this.gridColumnOpis.ColumnEdit = this.repositoryItemMemoEdit;
            this.gridColumnOpis.FieldName = "Description";
            this.gridColumnOpis.Name = "gridColumnOpis";
            this.gridColumnOpis.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOpis.Visible = true;
            this.gridColumnOpis.VisibleIndex = 4;
            this.gridColumnOpis.Width = 150;
            // 
            // gridColumnKalendarz
            // 
            this.gridColumnKalendarz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKalendarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnKalendarz.Caption = "Kalendarz";
            this.gridColumnKalendarz.FieldName = "KalendarzNazwa";
            this.gridColumnKalendarz.Name = "gridColumnKalendarz";
            this.gridColumnKalendarz.OptionsColumn.AllowEdit = false;
            this.gridColumnKalendarz.OptionsColumn.ReadOnly = true;
            this.gridColumnKalendarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKalendarz.Visible = true;
            this.gridColumnKalendarz.VisibleIndex = 5;
            this.gridColumnKalendarz.Width = 95;
            // 
            // gridColumnCalodzienne
            // 
            this.gridColumnCalodzienne.Caption = "Całodzienne";
            this.gridColumnCalodzienne.ColumnEdit = this.repositoryItemCheckEdit;
            this.gridColumnCalodzienne.FieldName = "AllDay";
            this.gridColumnCalodzienne.MaxWidth = 80;
            this.gridColumnCalodzienne.Name = "gridColumnCalodzienne";
            this.gridColumnCalodzienne.OptionsColumn.AllowEdit = false;
            this.gridColumnCalodzienne.OptionsColumn.ReadOnly = true;
            this.gridColumnCalodzienne.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnCalodzienne.Visible = true;
            this.gridColumnCalodzienne.VisibleIndex = 6;
            this.gridColumnCalodzienne.Width = 53;
            // 
            // gridColumnCyklizne
            // 
            this.gridColumnCyklizne.Caption = "Cykliczne";
            this.gridColumnCyklizne.ColumnEdit = this.repositoryItemCheckEdit;
            this.gridColumnCyklizne.FieldName = "MaCykle";
            this.gridColumnCyklizne.MaxWidth = 70;
            this.gridColumnCyklizne.Name = "gridColumnCyklizne";
            this.gridColumnCyklizne.OptionsColumn.AllowEdit = false;
            this.gridColumnCyklizne.OptionsColumn.ReadOnly = true;
            this.gridColumnCyklizne.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnCyklizne.Visible = true;
            this.gridColumnCyklizne.VisibleIndex = 7;
            this.gridColumnCyklizne.Width = 56;
            // 
            // gridColumnCyklicznosc
            // 
            this.gridColumnCyklicznosc.Caption = "Cykliczność";
            this.gridColumnCyklicznosc.ColumnEdit = this.repositoryItemMemoEdit;
            this.gridColumnCyklicznosc.FieldName = "RecurrenceInfo";
            this.gridColumnCyklicznosc.Name = "gridColumnCyklicznosc";
            this.gridColumnCyklicznosc.OptionsColumn.AllowEdit = false;
            this.gridColumnCyklicznosc.OptionsColumn.ReadOnly = true;
            // 
            // tableLayoutPanelPleaseWait
            // 
            this.tableLayoutPanelPleaseWait.ColumnCount = 3;
            this.tableLayoutPanelPleaseWait.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPleaseWait.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPleaseWait.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPleaseWait.Controls.Add(this.progressPanel, 1, 1);
            this.tableLayoutPanelPleaseWait.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tableLayoutPanelPleaseWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPleaseWait.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanelPleaseWait.Name = "tableLayoutPanelPleaseWait";
            this.tableLayoutPanelPleaseWait.RowCount = 5;
            this.tableLayoutPanelPleaseWait.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPleaseWait.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPleaseWait.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPleaseWait.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPleaseWait.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPleaseWait.Size = new System.Drawing.Size(830, 468);
            this.tableLayoutPanelPleaseWait.TabIndex = 1;
            // 
            // progressPanel
            // 
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.AutoHeight = true;
            this.progressPanel.AutoWidth = true;
            this.progressPanel.BarAnimationElementThickness = 2;
            this.progressPanel.Caption = "Proszę czekać";
            this.progressPanel.Description = "Trwa odczyt wydarzeń ...";
            this.progressPanel.Location = new System.Drawing.Point(335, 112);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(160, 35);
            this.progressPanel.TabIndex = 0;
            this.progressPanel.Text = "progressPanel1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanelPleaseWait.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelPleaseWaitInfo, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 170);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 266F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(830, 188);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanelPleaseWaitInfo
            // 
            this.tableLayoutPanelPleaseWaitInfo.AllowHtmlString = true;
            this.tableLayoutPanelPleaseWaitInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelPleaseWaitInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPleaseWaitInfo.Location = new System.Drawing.Point(169, 3);
            this.tableLayoutPanelPleaseWaitInfo.Name = "tableLayoutPanelPleaseWaitInfo";
            this.tableLayoutPanelPleaseWaitInfo.Size = new System.Drawing.Size(492, 182);
            this.tableLayoutPanelPleaseWaitInfo.TabIndex = 0;
            this.tableLayoutPanelPleaseWaitInfo.Text = resources.GetString("tableLayoutPanelPleaseWaitInfo.Text");
            // 
            // tableLayoutPanelPolacz
            // 
            this.tableLayoutPanelPolacz.ColumnCount = 3;
            this.tableLayoutPanelPolacz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPolacz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPolacz.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPolacz.Controls.Add(this.simpleButtonPolacz, 1, 1);
            this.tableLayoutPanelPolacz.Controls.Add(this.tableLayoutPanelPolaczInfo, 0, 3);
            this.tableLayoutPanelPolacz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPolacz.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanelPolacz.Name = "tableLayoutPanelPolacz";
            this.tableLayoutPanelPolacz.RowCount = 5;
            this.tableLayoutPanelPolacz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPolacz.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPolacz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPolacz.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPolacz.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPolacz.Size = new System.Drawing.Size(830, 468);
            this.tableLayoutPanelPolacz.TabIndex = 2;
            // 
            // simpleButtonPolacz
            // 
            this.simpleButtonPolacz.AutoSize = true;
            this.simpleButtonPolacz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPolacz.ImageOptions.Image")));
            this.simpleButtonPolacz.Location = new System.Drawing.Point(319, 132);
            this.simpleButtonPolacz.Name = "simpleButtonPolacz";
            this.simpleButtonPolacz.Padding = new System.Windows.Forms.Padding(5);
            this.simpleButtonPolacz.Size = new System.Drawing.Size(192, 48);
            this.simpleButtonPolacz.TabIndex = 0;
            this.simpleButtonPolacz.Text = "Połącz i odczytaj wydarzenia";
            this.simpleButtonPolacz.Click += new System.EventHandler(this.simpleButtonPolacz_Click);
            // 
            // tableLayoutPanelPolaczInfo
            // 
            this.tableLayoutPanelPolaczInfo.AutoSize = true;
            this.tableLayoutPanelPolaczInfo.ColumnCount = 3;
            this.tableLayoutPanelPolacz.SetColumnSpan(this.tableLayoutPanelPolaczInfo, 3);
            this.tableLayoutPanelPolaczInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelPolaczInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelPolaczInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelPolaczInfo.Controls.Add(this.labelControl1, 1, 0);
            this.tableLayoutPanelPolaczInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPolaczInfo.Location = new System.Drawing.Point(0, 203);
            this.tableLayoutPanelPolaczInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPolaczInfo.Name = "tableLayoutPanelPolaczInfo";
            this.tableLayoutPanelPolaczInfo.RowCount = 1;
            this.tableLayoutPanelPolaczInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPolaczInfo.Size = new System.Drawing.Size(830, 136);
            this.tableLayoutPanelPolaczInfo.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(169, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(492, 130);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // FormImportZKalendarzaGoogle
            // 
            this.ClientSize = new System.Drawing.Size(834, 562);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "FormImportZKalendarzaGoogle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import wydarzeń z kalendarza Google";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWydarzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydarzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            this.tableLayoutPanelPleaseWait.ResumeLayout(false);
            this.tableLayoutPanelPleaseWait.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelPolacz.ResumeLayout(false);
            this.tableLayoutPanelPolacz.PerformLayout();
            this.tableLayoutPanelPolaczInfo.ResumeLayout(false);
            this.tableLayoutPanelPolaczInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPleaseWait;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private DevExpress.XtraGrid.GridControl gridControlWydarzenia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWydarzenia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPolacz;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPolacz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPoczatek;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKoniec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTemat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCalodzienne;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCyklizne;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKalendarz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCyklicznosc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPolaczInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl tableLayoutPanelPleaseWaitInfo;
    }
}
