namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    partial class ZakladkaPromocje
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.gridColumnProcentZnizkiLiczba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProcentZnizki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSklep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCenaPromocyjna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCenaNormalna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnObowiazujeOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnObowiazujeDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOpisPromocji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnKategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnKategoria = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonPobierz = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.splitContainerControl1);
            this.panelControlKontener.Controls.Add(this.panelControl1);
            this.panelControlKontener.Size = new System.Drawing.Size(728, 386);
            // 
            // gridColumnProcentZnizkiLiczba
            // 
            this.gridColumnProcentZnizkiLiczba.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnProcentZnizkiLiczba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnProcentZnizkiLiczba.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnProcentZnizkiLiczba.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnProcentZnizkiLiczba.Caption = "% zniżki (liczba)";
            this.gridColumnProcentZnizkiLiczba.FieldName = "ProcentZnizki";
            this.gridColumnProcentZnizkiLiczba.Name = "gridColumnProcentZnizkiLiczba";
            this.gridColumnProcentZnizkiLiczba.OptionsColumn.AllowEdit = false;
            this.gridColumnProcentZnizkiLiczba.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnProcentZnizki
            // 
            this.gridColumnProcentZnizki.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnProcentZnizki.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnProcentZnizki.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnProcentZnizki.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnProcentZnizki.Caption = "% zniżki";
            this.gridColumnProcentZnizki.FieldName = "ProcentZnizkiWyswietlany";
            this.gridColumnProcentZnizki.Name = "gridColumnProcentZnizki";
            this.gridColumnProcentZnizki.OptionsColumn.AllowEdit = false;
            this.gridColumnProcentZnizki.OptionsColumn.ReadOnly = true;
            this.gridColumnProcentZnizki.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnProcentZnizki.Visible = true;
            this.gridColumnProcentZnizki.VisibleIndex = 3;
            this.gridColumnProcentZnizki.Width = 60;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Enabled = false;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit});
            this.gridControl.Size = new System.Drawing.Size(482, 343);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSklep,
            this.gridColumnNazwa,
            this.gridColumnCenaPromocyjna,
            this.gridColumnCenaNormalna,
            this.gridColumnProcentZnizki,
            this.gridColumnProcentZnizkiLiczba,
            this.gridColumnObowiazujeOd,
            this.gridColumnObowiazujeDo,
            this.gridColumnOpisPromocji,
            this.gridColumnKategoria});
            gridFormatRule1.Column = this.gridColumnProcentZnizkiLiczba;
            gridFormatRule1.ColumnApplyTo = this.gridColumnProcentZnizki;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Positive/Negative";
            formatConditionIconSetIcon1.PredefinedName = "Triangles3_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.PredefinedName = "Triangles3_2.png";
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.PredefinedName = "Triangles3_3.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "PositiveNegativeTriangles";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.gridView.FormatRules.Add(gridFormatRule1);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupCount = 1;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowRowSizing = true;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnSklep, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            // 
            // gridColumnSklep
            // 
            this.gridColumnSklep.Caption = "Sklep";
            this.gridColumnSklep.FieldName = "Sklep";
            this.gridColumnSklep.Name = "gridColumnSklep";
            this.gridColumnSklep.OptionsColumn.AllowEdit = false;
            this.gridColumnSklep.OptionsColumn.ReadOnly = true;
            this.gridColumnSklep.Visible = true;
            this.gridColumnSklep.VisibleIndex = 0;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "Tytul";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 0;
            this.gridColumnNazwa.Width = 58;
            // 
            // gridColumnCenaPromocyjna
            // 
            this.gridColumnCenaPromocyjna.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCenaPromocyjna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCenaPromocyjna.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCenaPromocyjna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCenaPromocyjna.Caption = "Cena promocyhna";
            this.gridColumnCenaPromocyjna.FieldName = "CenaPromocyjna";
            this.gridColumnCenaPromocyjna.Name = "gridColumnCenaPromocyjna";
            this.gridColumnCenaPromocyjna.OptionsColumn.AllowEdit = false;
            this.gridColumnCenaPromocyjna.OptionsColumn.ReadOnly = true;
            this.gridColumnCenaPromocyjna.Visible = true;
            this.gridColumnCenaPromocyjna.VisibleIndex = 2;
            this.gridColumnCenaPromocyjna.Width = 51;
            // 
            // gridColumnCenaNormalna
            // 
            this.gridColumnCenaNormalna.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCenaNormalna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCenaNormalna.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCenaNormalna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCenaNormalna.Caption = "Cena normalna";
            this.gridColumnCenaNormalna.FieldName = "CenaNormalna";
            this.gridColumnCenaNormalna.Name = "gridColumnCenaNormalna";
            this.gridColumnCenaNormalna.OptionsColumn.AllowEdit = false;
            this.gridColumnCenaNormalna.OptionsColumn.ReadOnly = true;
            this.gridColumnCenaNormalna.Visible = true;
            this.gridColumnCenaNormalna.VisibleIndex = 1;
            this.gridColumnCenaNormalna.Width = 50;
            // 
            // gridColumnObowiazujeOd
            // 
            this.gridColumnObowiazujeOd.Caption = "Początek";
            this.gridColumnObowiazujeOd.FieldName = "DataOd";
            this.gridColumnObowiazujeOd.Name = "gridColumnObowiazujeOd";
            this.gridColumnObowiazujeOd.OptionsColumn.AllowEdit = false;
            this.gridColumnObowiazujeOd.OptionsColumn.ReadOnly = true;
            this.gridColumnObowiazujeOd.Visible = true;
            this.gridColumnObowiazujeOd.VisibleIndex = 4;
            this.gridColumnObowiazujeOd.Width = 60;
            // 
            // gridColumnObowiazujeDo
            // 
            this.gridColumnObowiazujeDo.Caption = "Koniec";
            this.gridColumnObowiazujeDo.FieldName = "DataDo";
            this.gridColumnObowiazujeDo.Name = "gridColumnObowiazujeDo";
            this.gridColumnObowiazujeDo.OptionsColumn.AllowEdit = false;
            this.gridColumnObowiazujeDo.OptionsColumn.ReadOnly = true;
            this.gridColumnObowiazujeDo.Visible = true;
            this.gridColumnObowiazujeDo.VisibleIndex = 5;
            this.gridColumnObowiazujeDo.Width = 60;
            // 
            // gridColumnOpisPromocji
            // 
            this.gridColumnOpisPromocji.Caption = "Opis";
            this.gridColumnOpisPromocji.ColumnEdit = this.repositoryItemMemoEdit;
            this.gridColumnOpisPromocji.FieldName = "Opis";
            this.gridColumnOpisPromocji.Name = "gridColumnOpisPromocji";
            this.gridColumnOpisPromocji.OptionsColumn.AllowEdit = false;
            this.gridColumnOpisPromocji.OptionsColumn.ReadOnly = true;
            this.gridColumnOpisPromocji.Visible = true;
            this.gridColumnOpisPromocji.VisibleIndex = 6;
            this.gridColumnOpisPromocji.Width = 200;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // gridColumnKategoria
            // 
            this.gridColumnKategoria.Caption = "Kategoria";
            this.gridColumnKategoria.FieldName = "Kategoria";
            this.gridColumnKategoria.Name = "gridColumnKategoria";
            this.gridColumnKategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnKategoria.OptionsColumn.ReadOnly = true;
            this.gridColumnKategoria.Visible = true;
            this.gridColumnKategoria.VisibleIndex = 7;
            this.gridColumnKategoria.Width = 20;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 43);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(728, 343);
            this.splitContainerControl1.SplitterPosition = 241;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnKategoria});
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.Enabled = false;
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList.OptionsView.EnableAppearanceEvenRow = true;
            this.treeList.OptionsView.EnableAppearanceOddRow = true;
            this.treeList.Size = new System.Drawing.Size(241, 343);
            this.treeList.TabIndex = 0;
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            // 
            // treeListColumnKategoria
            // 
            this.treeListColumnKategoria.Caption = "Kategoria";
            this.treeListColumnKategoria.FieldName = "NazwaKategorii";
            this.treeListColumnKategoria.Name = "treeListColumnKategoria";
            this.treeListColumnKategoria.OptionsColumn.AllowEdit = false;
            this.treeListColumnKategoria.OptionsColumn.ReadOnly = true;
            this.treeListColumnKategoria.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnKategoria.Visible = true;
            this.treeListColumnKategoria.VisibleIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonDodaj);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.simpleButtonPobierz);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl1.Size = new System.Drawing.Size(728, 43);
            this.panelControl1.TabIndex = 2;
            // 
            // simpleButtonDodaj
            // 
            this.simpleButtonDodaj.AutoSize = true;
            this.simpleButtonDodaj.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonDodaj.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.add_24x24;
            this.simpleButtonDodaj.Location = new System.Drawing.Point(139, 5);
            this.simpleButtonDodaj.Name = "simpleButtonDodaj";
            this.simpleButtonDodaj.Size = new System.Drawing.Size(140, 33);
            this.simpleButtonDodaj.TabIndex = 3;
            this.simpleButtonDodaj.Text = "Dodaj nową promocję";
            this.simpleButtonDodaj.Click += new System.EventHandler(this.simpleButtonDodaj_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(133, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl2.Size = new System.Drawing.Size(6, 19);
            this.labelControl2.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontSizeDelta = 2;
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(615, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl1.Size = new System.Drawing.Size(108, 27);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Jak to działa ?";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // simpleButtonPobierz
            // 
            this.simpleButtonPobierz.AutoSize = true;
            this.simpleButtonPobierz.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonPobierz.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.refresh_24x24;
            this.simpleButtonPobierz.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonPobierz.ImageOptions.ImageToTextIndent = 10;
            this.simpleButtonPobierz.Location = new System.Drawing.Point(5, 5);
            this.simpleButtonPobierz.Name = "simpleButtonPobierz";
            this.simpleButtonPobierz.Size = new System.Drawing.Size(128, 33);
            this.simpleButtonPobierz.TabIndex = 0;
            this.simpleButtonPobierz.Text = "Pobierz / Odśwież";
            this.simpleButtonPobierz.Click += new System.EventHandler(this.simpleButtonPobierz_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // ZakladkaPromocje
            // 
            this.Name = "ZakladkaPromocje";
            this.Size = new System.Drawing.Size(728, 398);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPobierz;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoria;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodaj;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSklep;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCenaNormalna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCenaPromocyjna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcentZnizki;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObowiazujeOd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObowiazujeDo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpisPromocji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKategoria;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcentZnizkiLiczba;
    }
}
