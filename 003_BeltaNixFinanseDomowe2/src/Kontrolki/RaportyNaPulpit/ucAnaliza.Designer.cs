namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    partial class ucAnaliza
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAnaliza));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWydatki = new DevExpress.XtraTab.XtraTabPage();
            this.treeListWydatki = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnWydNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnWydKwota = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnWydProcent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.xtraTabPagePrzychody = new DevExpress.XtraTab.XtraTabPage();
            this.treeListPrzychody = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPrzychNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPrzychKwota = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPrzychProcent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.xtraTabPageBilans = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlBilans = new DevExpress.XtraCharts.ChartControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonWydatki = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPrzychody = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBilans = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerEditZakres = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPoczatek = new DevExpress.XtraEditors.DateEdit();
            this.dateEditKoniec = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditPodzialDanych = new DevExpress.XtraEditors.LookUpEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemBiezacyOkres = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPoprzedniOkres = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBiezacyMiesiac = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPoprzedniMiesiac = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBiezacyKwartal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPoprzedniKwartal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOstatniePolRoku = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBiezacyRok = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPoprzedniRok = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.checkEditUwzglednijWykluczZAnaliz = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageWydatki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWydatki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.xtraTabPagePrzychody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrzychody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            this.xtraTabPageBilans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlBilans)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditZakres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
            this.popupContainerControl.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPoczatek.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPoczatek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKoniec.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKoniec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPodzialDanych.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUwzglednijWykluczZAnaliz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.xtraTabControl, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(600, 356);
            this.tableLayoutPanel.TabIndex = 2;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(3, 39);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageWydatki;
            this.xtraTabControl.Size = new System.Drawing.Size(594, 314);
            this.xtraTabControl.TabIndex = 4;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWydatki,
            this.xtraTabPagePrzychody,
            this.xtraTabPageBilans});
            // 
            // xtraTabPageWydatki
            // 
            this.xtraTabPageWydatki.Controls.Add(this.treeListWydatki);
            this.xtraTabPageWydatki.Name = "xtraTabPageWydatki";
            this.xtraTabPageWydatki.Size = new System.Drawing.Size(588, 286);
            this.xtraTabPageWydatki.Text = "Wydatki";
            // 
            // treeListWydatki
            // 
            this.treeListWydatki.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnWydNazwa,
            this.treeListColumnWydKwota,
            this.treeListColumnWydProcent});
            this.treeListWydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListWydatki.Location = new System.Drawing.Point(0, 0);
            this.treeListWydatki.Name = "treeListWydatki";
            this.treeListWydatki.OptionsBehavior.ReadOnly = true;
            this.treeListWydatki.OptionsView.ShowSummaryFooter = true;
            this.treeListWydatki.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.treeListWydatki.Size = new System.Drawing.Size(588, 286);
            this.treeListWydatki.TabIndex = 0;
            this.treeListWydatki.GetCustomSummaryValue += new DevExpress.XtraTreeList.GetCustomSummaryValueEventHandler(this.treeListWydatki_GetCustomSummaryValue);
            this.treeListWydatki.CustomColumnSort += new DevExpress.XtraTreeList.CustomColumnSortEventHandler(this.treeListWydatki_CustomColumnSort);
            // 
            // treeListColumnWydNazwa
            // 
            this.treeListColumnWydNazwa.Caption = "Nazwa";
            this.treeListColumnWydNazwa.FieldName = "Nazwa";
            this.treeListColumnWydNazwa.Name = "treeListColumnWydNazwa";
            this.treeListColumnWydNazwa.OptionsColumn.AllowEdit = false;
            this.treeListColumnWydNazwa.OptionsColumn.AllowMove = false;
            this.treeListColumnWydNazwa.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnWydNazwa.OptionsColumn.ReadOnly = true;
            this.treeListColumnWydNazwa.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnWydNazwa.Visible = true;
            this.treeListColumnWydNazwa.VisibleIndex = 0;
            // 
            // treeListColumnWydKwota
            // 
            this.treeListColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnWydKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnWydKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnWydKwota.Caption = "Kwota";
            this.treeListColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.treeListColumnWydKwota.Name = "treeListColumnWydKwota";
            this.treeListColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.treeListColumnWydKwota.OptionsColumn.AllowMove = false;
            this.treeListColumnWydKwota.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.treeListColumnWydKwota.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.treeListColumnWydKwota.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.treeListColumnWydKwota.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Custom;
            this.treeListColumnWydKwota.Visible = true;
            this.treeListColumnWydKwota.VisibleIndex = 1;
            // 
            // treeListColumnWydProcent
            // 
            this.treeListColumnWydProcent.Caption = "% wszystkich przychodów w wybranym przedziale czasu";
            this.treeListColumnWydProcent.ColumnEdit = this.repositoryItemProgressBar1;
            this.treeListColumnWydProcent.FieldName = "Procent";
            this.treeListColumnWydProcent.Name = "treeListColumnWydProcent";
            this.treeListColumnWydProcent.OptionsColumn.AllowEdit = false;
            this.treeListColumnWydProcent.OptionsColumn.AllowMove = false;
            this.treeListColumnWydProcent.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnWydProcent.OptionsColumn.ReadOnly = true;
            this.treeListColumnWydProcent.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnWydProcent.Visible = true;
            this.treeListColumnWydProcent.VisibleIndex = 2;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.DisplayFormat.FormatString = "{0:N2}%";
            this.repositoryItemProgressBar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.PercentView = false;
            this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // xtraTabPagePrzychody
            // 
            this.xtraTabPagePrzychody.Controls.Add(this.treeListPrzychody);
            this.xtraTabPagePrzychody.Name = "xtraTabPagePrzychody";
            this.xtraTabPagePrzychody.Size = new System.Drawing.Size(588, 286);
            this.xtraTabPagePrzychody.Text = "Przychody";
            // 
            // treeListPrzychody
            // 
            this.treeListPrzychody.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPrzychNazwa,
            this.treeListColumnPrzychKwota,
            this.treeListColumnPrzychProcent});
            this.treeListPrzychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPrzychody.Location = new System.Drawing.Point(0, 0);
            this.treeListPrzychody.Name = "treeListPrzychody";
            this.treeListPrzychody.OptionsBehavior.ReadOnly = true;
            this.treeListPrzychody.OptionsView.ShowSummaryFooter = true;
            this.treeListPrzychody.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar2});
            this.treeListPrzychody.Size = new System.Drawing.Size(588, 286);
            this.treeListPrzychody.TabIndex = 1;
            this.treeListPrzychody.GetCustomSummaryValue += new DevExpress.XtraTreeList.GetCustomSummaryValueEventHandler(this.treeListPrzychody_GetCustomSummaryValue);
            this.treeListPrzychody.CustomColumnSort += new DevExpress.XtraTreeList.CustomColumnSortEventHandler(this.treeListPrzychody_CustomColumnSort);
            // 
            // treeListColumnPrzychNazwa
            // 
            this.treeListColumnPrzychNazwa.Caption = "Nazwa";
            this.treeListColumnPrzychNazwa.FieldName = "Nazwa";
            this.treeListColumnPrzychNazwa.Name = "treeListColumnPrzychNazwa";
            this.treeListColumnPrzychNazwa.OptionsColumn.AllowEdit = false;
            this.treeListColumnPrzychNazwa.OptionsColumn.AllowMove = false;
            this.treeListColumnPrzychNazwa.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnPrzychNazwa.OptionsColumn.ReadOnly = true;
            this.treeListColumnPrzychNazwa.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnPrzychNazwa.Visible = true;
            this.treeListColumnPrzychNazwa.VisibleIndex = 0;
            // 
            // treeListColumnPrzychKwota
            // 
            this.treeListColumnPrzychKwota.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumnPrzychKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnPrzychKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnPrzychKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnPrzychKwota.Caption = "Kwota";
            this.treeListColumnPrzychKwota.FieldName = "KwotaWyswietlana";
            this.treeListColumnPrzychKwota.Name = "treeListColumnPrzychKwota";
            this.treeListColumnPrzychKwota.OptionsColumn.AllowEdit = false;
            this.treeListColumnPrzychKwota.OptionsColumn.AllowMove = false;
            this.treeListColumnPrzychKwota.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnPrzychKwota.OptionsColumn.ReadOnly = true;
            this.treeListColumnPrzychKwota.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.treeListColumnPrzychKwota.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.treeListColumnPrzychKwota.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Custom;
            this.treeListColumnPrzychKwota.Visible = true;
            this.treeListColumnPrzychKwota.VisibleIndex = 1;
            // 
            // treeListColumnPrzychProcent
            // 
            this.treeListColumnPrzychProcent.Caption = "% wszystkich wydatków w wybranym przedziale czasu";
            this.treeListColumnPrzychProcent.ColumnEdit = this.repositoryItemProgressBar2;
            this.treeListColumnPrzychProcent.FieldName = "Procent";
            this.treeListColumnPrzychProcent.Name = "treeListColumnPrzychProcent";
            this.treeListColumnPrzychProcent.OptionsColumn.AllowEdit = false;
            this.treeListColumnPrzychProcent.OptionsColumn.AllowMove = false;
            this.treeListColumnPrzychProcent.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnPrzychProcent.OptionsColumn.ReadOnly = true;
            this.treeListColumnPrzychProcent.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnPrzychProcent.Visible = true;
            this.treeListColumnPrzychProcent.VisibleIndex = 2;
            // 
            // repositoryItemProgressBar2
            // 
            this.repositoryItemProgressBar2.DisplayFormat.FormatString = "{0:N2}%";
            this.repositoryItemProgressBar2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            this.repositoryItemProgressBar2.PercentView = false;
            this.repositoryItemProgressBar2.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.repositoryItemProgressBar2.ShowTitle = true;
            // 
            // xtraTabPageBilans
            // 
            this.xtraTabPageBilans.Controls.Add(this.chartControlBilans);
            this.xtraTabPageBilans.Name = "xtraTabPageBilans";
            this.xtraTabPageBilans.Size = new System.Drawing.Size(588, 286);
            this.xtraTabPageBilans.Text = "Bilans";
            // 
            // chartControlBilans
            // 
            this.chartControlBilans.DataBindings = null;
            this.chartControlBilans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlBilans.Legend.Name = "Default Legend";
            this.chartControlBilans.Location = new System.Drawing.Point(0, 0);
            this.chartControlBilans.Name = "chartControlBilans";
            this.chartControlBilans.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControlBilans.Size = new System.Drawing.Size(588, 286);
            this.chartControlBilans.TabIndex = 0;
            this.chartControlBilans.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControlBilans_CustomDrawCrosshair);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditWaluty, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonWydatki, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonPrzychody, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonBilans, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.popupContainerEditZakres, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 36);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // lookUpEditWaluty
            // 
            this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Left;
            this.lookUpEditWaluty.Location = new System.Drawing.Point(501, 8);
            this.lookUpEditWaluty.Name = "lookUpEditWaluty";
            this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWaluty.Size = new System.Drawing.Size(96, 20);
            this.lookUpEditWaluty.TabIndex = 2;
            this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(461, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Waluta";
            // 
            // simpleButtonWydatki
            // 
            this.simpleButtonWydatki.AllowFocus = false;
            this.simpleButtonWydatki.AutoSize = true;
            this.simpleButtonWydatki.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButtonWydatki.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonWydatki.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus_24x24;
            this.simpleButtonWydatki.Location = new System.Drawing.Point(3, 3);
            this.simpleButtonWydatki.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.simpleButtonWydatki.Name = "simpleButtonWydatki";
            this.tableLayoutPanel1.SetRowSpan(this.simpleButtonWydatki, 3);
            this.simpleButtonWydatki.Size = new System.Drawing.Size(75, 30);
            this.simpleButtonWydatki.TabIndex = 3;
            this.simpleButtonWydatki.Text = "Wydatki";
            this.simpleButtonWydatki.Click += new System.EventHandler(this.simpleButtonWydatki_Click);
            // 
            // simpleButtonPrzychody
            // 
            this.simpleButtonPrzychody.AllowFocus = false;
            this.simpleButtonPrzychody.AutoSize = true;
            this.simpleButtonPrzychody.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButtonPrzychody.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonPrzychody.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_add_24x24;
            this.simpleButtonPrzychody.Location = new System.Drawing.Point(91, 3);
            this.simpleButtonPrzychody.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.simpleButtonPrzychody.Name = "simpleButtonPrzychody";
            this.tableLayoutPanel1.SetRowSpan(this.simpleButtonPrzychody, 3);
            this.simpleButtonPrzychody.Size = new System.Drawing.Size(86, 30);
            this.simpleButtonPrzychody.TabIndex = 3;
            this.simpleButtonPrzychody.Text = "Przychody";
            this.simpleButtonPrzychody.Click += new System.EventHandler(this.simpleButtonPrzychody_Click);
            // 
            // simpleButtonBilans
            // 
            this.simpleButtonBilans.AllowFocus = false;
            this.simpleButtonBilans.AutoSize = true;
            this.simpleButtonBilans.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButtonBilans.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonBilans.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wydVSprzych_24x24;
            this.simpleButtonBilans.Location = new System.Drawing.Point(190, 3);
            this.simpleButtonBilans.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.simpleButtonBilans.Name = "simpleButtonBilans";
            this.tableLayoutPanel1.SetRowSpan(this.simpleButtonBilans, 3);
            this.simpleButtonBilans.Size = new System.Drawing.Size(63, 30);
            this.simpleButtonBilans.TabIndex = 3;
            this.simpleButtonBilans.Text = "Bilans";
            this.simpleButtonBilans.Click += new System.EventHandler(this.simpleButtonBilans_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(266, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 20);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Zakres";
            // 
            // popupContainerEditZakres
            // 
            this.popupContainerEditZakres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerEditZakres.Location = new System.Drawing.Point(304, 8);
            this.popupContainerEditZakres.Name = "popupContainerEditZakres";
            this.popupContainerEditZakres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditZakres.Properties.PopupControl = this.popupContainerControl;
            this.popupContainerEditZakres.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditZakres.Properties.ShowPopupShadow = false;
            this.popupContainerEditZakres.Size = new System.Drawing.Size(151, 20);
            this.popupContainerEditZakres.TabIndex = 4;
            this.popupContainerEditZakres.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popupContainerEditZakres_QueryPopUp);
            this.popupContainerEditZakres.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.popupContainerEditZakres_CloseUp);
            this.popupContainerEditZakres.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.popupContainerEditZakres_CustomDisplayText);
            // 
            // popupContainerControl
            // 
            this.popupContainerControl.AutoSize = true;
            this.popupContainerControl.Controls.Add(this.tableLayoutPanel2);
            this.popupContainerControl.Location = new System.Drawing.Point(187, 54);
            this.popupContainerControl.MinimumSize = new System.Drawing.Size(200, 50);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new System.Drawing.Size(391, 148);
            this.popupContainerControl.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateEditPoczatek, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.dateEditKoniec, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl6, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lookUpEditPodzialDanych, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.dropDownButton1, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkEditUwzglednijWykluczZAnaliz, 1, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.MinimumSize = new System.Drawing.Size(150, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(391, 148);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 25);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(18, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Od:";
            // 
            // labelControl4
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.labelControl4, 4);
            this.labelControl4.Location = new System.Drawing.Point(3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(85, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Dane z przedziału";
            // 
            // dateEditPoczatek
            // 
            this.dateEditPoczatek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditPoczatek.EditValue = null;
            this.dateEditPoczatek.Location = new System.Drawing.Point(27, 22);
            this.dateEditPoczatek.Name = "dateEditPoczatek";
            this.dateEditPoczatek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPoczatek.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPoczatek.Size = new System.Drawing.Size(151, 20);
            this.dateEditPoczatek.TabIndex = 2;
            // 
            // dateEditKoniec
            // 
            this.dateEditKoniec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditKoniec.EditValue = null;
            this.dateEditKoniec.Location = new System.Drawing.Point(206, 22);
            this.dateEditKoniec.Name = "dateEditKoniec";
            this.dateEditKoniec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditKoniec.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditKoniec.Size = new System.Drawing.Size(151, 20);
            this.dateEditKoniec.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(184, 25);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "do:";
            // 
            // labelControl6
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.labelControl6, 4);
            this.labelControl6.Location = new System.Drawing.Point(3, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Podział danych";
            // 
            // lookUpEditPodzialDanych
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lookUpEditPodzialDanych, 2);
            this.lookUpEditPodzialDanych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditPodzialDanych.Location = new System.Drawing.Point(27, 69);
            this.lookUpEditPodzialDanych.Name = "lookUpEditPodzialDanych";
            this.lookUpEditPodzialDanych.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPodzialDanych.Size = new System.Drawing.Size(173, 20);
            this.lookUpEditPodzialDanych.TabIndex = 6;
            this.lookUpEditPodzialDanych.EditValueChanged += new System.EventHandler(this.lookUpEditPodzialDanych_EditValueChanged);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.AutoSize = true;
            this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButton1.DropDownControl = this.popupMenu;
            this.dropDownButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton1.ImageOptions.Image")));
            this.dropDownButton1.Location = new System.Drawing.Point(363, 22);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(24, 22);
            this.dropDownButton1.TabIndex = 7;
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBiezacyOkres),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPoprzedniOkres),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBiezacyMiesiac, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPoprzedniMiesiac),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBiezacyKwartal, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPoprzedniKwartal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOstatniePolRoku, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBiezacyRok, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPoprzedniRok)});
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // barButtonItemBiezacyOkres
            // 
            this.barButtonItemBiezacyOkres.Caption = "Bieżący okres rozliczeniowy";
            this.barButtonItemBiezacyOkres.Id = 0;
            this.barButtonItemBiezacyOkres.Name = "barButtonItemBiezacyOkres";
            this.barButtonItemBiezacyOkres.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBiezacyOkres_ItemClick);
            // 
            // barButtonItemPoprzedniOkres
            // 
            this.barButtonItemPoprzedniOkres.Caption = "Poprzedni okres rozliczeniowy";
            this.barButtonItemPoprzedniOkres.Id = 1;
            this.barButtonItemPoprzedniOkres.Name = "barButtonItemPoprzedniOkres";
            this.barButtonItemPoprzedniOkres.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoprzedniOkres_ItemClick);
            // 
            // barButtonItemBiezacyMiesiac
            // 
            this.barButtonItemBiezacyMiesiac.Caption = "Bieżący miesiąc";
            this.barButtonItemBiezacyMiesiac.Id = 2;
            this.barButtonItemBiezacyMiesiac.Name = "barButtonItemBiezacyMiesiac";
            this.barButtonItemBiezacyMiesiac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBiezacyMiesiac_ItemClick);
            // 
            // barButtonItemPoprzedniMiesiac
            // 
            this.barButtonItemPoprzedniMiesiac.Caption = "Poprzedni miesiąc";
            this.barButtonItemPoprzedniMiesiac.Id = 3;
            this.barButtonItemPoprzedniMiesiac.Name = "barButtonItemPoprzedniMiesiac";
            this.barButtonItemPoprzedniMiesiac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoprzedniMiesiac_ItemClick);
            // 
            // barButtonItemBiezacyKwartal
            // 
            this.barButtonItemBiezacyKwartal.Caption = "Bieżący kwartał";
            this.barButtonItemBiezacyKwartal.Id = 4;
            this.barButtonItemBiezacyKwartal.Name = "barButtonItemBiezacyKwartal";
            this.barButtonItemBiezacyKwartal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBiezacyKwartal_ItemClick);
            // 
            // barButtonItemPoprzedniKwartal
            // 
            this.barButtonItemPoprzedniKwartal.Caption = "Poprzedni kwartał";
            this.barButtonItemPoprzedniKwartal.Id = 5;
            this.barButtonItemPoprzedniKwartal.Name = "barButtonItemPoprzedniKwartal";
            this.barButtonItemPoprzedniKwartal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoprzedniKwartal_ItemClick);
            // 
            // barButtonItemOstatniePolRoku
            // 
            this.barButtonItemOstatniePolRoku.Caption = "Ostatnie pół roku";
            this.barButtonItemOstatniePolRoku.Id = 6;
            this.barButtonItemOstatniePolRoku.Name = "barButtonItemOstatniePolRoku";
            this.barButtonItemOstatniePolRoku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOstatniePolRoku_ItemClick);
            // 
            // barButtonItemBiezacyRok
            // 
            this.barButtonItemBiezacyRok.Caption = "Bieżący rok";
            this.barButtonItemBiezacyRok.Id = 7;
            this.barButtonItemBiezacyRok.Name = "barButtonItemBiezacyRok";
            this.barButtonItemBiezacyRok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBiezacyRok_ItemClick);
            // 
            // barButtonItemPoprzedniRok
            // 
            this.barButtonItemPoprzedniRok.Caption = "Poprzedni rok";
            this.barButtonItemPoprzedniRok.Id = 8;
            this.barButtonItemPoprzedniRok.Name = "barButtonItemPoprzedniRok";
            this.barButtonItemPoprzedniRok.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoprzedniRok_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBiezacyOkres,
            this.barButtonItemPoprzedniOkres,
            this.barButtonItemBiezacyMiesiac,
            this.barButtonItemPoprzedniMiesiac,
            this.barButtonItemBiezacyKwartal,
            this.barButtonItemPoprzedniKwartal,
            this.barButtonItemOstatniePolRoku,
            this.barButtonItemBiezacyRok,
            this.barButtonItemPoprzedniRok});
            this.barManager1.MaxItemId = 9;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(600, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 356);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(600, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 356);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(600, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 356);
            // 
            // checkEditUwzglednijWykluczZAnaliz
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.checkEditUwzglednijWykluczZAnaliz, 3);
            this.checkEditUwzglednijWykluczZAnaliz.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditUwzglednijWykluczZAnaliz.Location = new System.Drawing.Point(27, 95);
            this.checkEditUwzglednijWykluczZAnaliz.MenuManager = this.barManager1;
            this.checkEditUwzglednijWykluczZAnaliz.Name = "checkEditUwzglednijWykluczZAnaliz";
            this.checkEditUwzglednijWykluczZAnaliz.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditUwzglednijWykluczZAnaliz.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditUwzglednijWykluczZAnaliz.Properties.Caption = "Uwzględnij wszystkie wydatki i przychody (pomiń ustawienie \"Wyklucz z analiz\")";
            this.checkEditUwzglednijWykluczZAnaliz.Size = new System.Drawing.Size(330, 30);
            this.checkEditUwzglednijWykluczZAnaliz.TabIndex = 8;
            this.checkEditUwzglednijWykluczZAnaliz.EditValueChanged += new System.EventHandler(this.checkEditUwzglednijWykluczZAnaliz_EditValueChanged);
            // 
            // ucAnaliza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.popupContainerControl);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(600, 100);
            this.Name = "ucAnaliza";
            this.Size = new System.Drawing.Size(600, 356);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageWydatki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListWydatki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.xtraTabPagePrzychody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrzychody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            this.xtraTabPageBilans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartControlBilans)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditZakres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
            this.popupContainerControl.ResumeLayout(false);
            this.popupContainerControl.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPoczatek.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPoczatek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKoniec.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKoniec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPodzialDanych.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUwzglednijWykluczZAnaliz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWydatki;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrzychody;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBilans;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWydatki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBilans;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditZakres;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEditPoczatek;
        private DevExpress.XtraEditors.DateEdit dateEditKoniec;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPodzialDanych;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzychody;
        private DevExpress.XtraTreeList.TreeList treeListWydatki;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnWydNazwa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnWydKwota;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnWydProcent;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBiezacyOkres;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoprzedniOkres;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBiezacyMiesiac;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoprzedniMiesiac;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBiezacyKwartal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoprzedniKwartal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOstatniePolRoku;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBiezacyRok;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoprzedniRok;
        private DevExpress.XtraTreeList.TreeList treeListPrzychody;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPrzychNazwa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPrzychKwota;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPrzychProcent;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private DevExpress.XtraCharts.ChartControl chartControlBilans;
        private DevExpress.XtraEditors.CheckEdit checkEditUwzglednijWykluczZAnaliz;
    }
}
