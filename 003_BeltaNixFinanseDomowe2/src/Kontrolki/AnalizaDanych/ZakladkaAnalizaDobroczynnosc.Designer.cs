namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class ZakladkaAnalizaDobroczynnosc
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaAnalizaDobroczynnosc));
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageRaport = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlDobroczynnosc = new DevExpress.XtraGrid.GridControl();
            this.gridViewDobroczynnosc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOkresRozliczeniowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKwotaPrzychodow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKwotaWydatkow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProcentPrzychodow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelSzczegoly = new System.Windows.Forms.TableLayoutPanel();
            this.spinEditProcent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKwotaWyd = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKwotaPrzych = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProcent = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZakladane = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageUstawienia = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlUstawienia = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWydatki = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.treeListKatWyd = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnW1Nazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnW1Wybor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListKatWydPomniejszjace = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnW2Nazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemKatWydComboBoxTree = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnW2Wybor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPagePrzychody = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.treeListKatPrzych = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnP1Nazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnP1Wybor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.walutyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonPrzejdzDoUstawien = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPrzejdDoRaportu = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageRaport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDobroczynnosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDobroczynnosc)).BeginInit();
            this.tableLayoutPanelSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProcent.Properties)).BeginInit();
            this.xtraTabPageUstawienia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlUstawienia)).BeginInit();
            this.xtraTabControlUstawienia.SuspendLayout();
            this.xtraTabPageWydatki.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListKatWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListKatWydPomniejszjace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKatWydComboBoxTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.xtraTabPagePrzychody.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListKatPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.tableLayoutPanel1);
            this.panelControlKontener.Size = new System.Drawing.Size(775, 416);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(3, 32);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageRaport;
            this.xtraTabControl.Size = new System.Drawing.Size(769, 381);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageRaport,
            this.xtraTabPageUstawienia});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // xtraTabPageRaport
            // 
            this.xtraTabPageRaport.Controls.Add(this.splitContainerControl1);
            this.xtraTabPageRaport.Name = "xtraTabPageRaport";
            this.xtraTabPageRaport.Size = new System.Drawing.Size(763, 353);
            this.xtraTabPageRaport.Text = "Raport";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlDobroczynnosc);
            this.splitContainerControl1.Panel1.MinSize = 100;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanelSzczegoly);
            this.splitContainerControl1.Panel2.MinSize = 100;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(763, 353);
            this.splitContainerControl1.SplitterPosition = 398;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControlDobroczynnosc
            // 
            this.gridControlDobroczynnosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDobroczynnosc.Location = new System.Drawing.Point(0, 0);
            this.gridControlDobroczynnosc.MainView = this.gridViewDobroczynnosc;
            this.gridControlDobroczynnosc.Name = "gridControlDobroczynnosc";
            this.gridControlDobroczynnosc.Size = new System.Drawing.Size(398, 353);
            this.gridControlDobroczynnosc.TabIndex = 0;
            this.gridControlDobroczynnosc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDobroczynnosc});
            // 
            // gridViewDobroczynnosc
            // 
            this.gridViewDobroczynnosc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOkresRozliczeniowy,
            this.gridColumnKwotaPrzychodow,
            this.gridColumnKwotaWydatkow,
            this.gridColumnProcentPrzychodow});
            this.gridViewDobroczynnosc.GridControl = this.gridControlDobroczynnosc;
            this.gridViewDobroczynnosc.Name = "gridViewDobroczynnosc";
            this.gridViewDobroczynnosc.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDobroczynnosc_FocusedRowChanged);
            this.gridViewDobroczynnosc.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewDobroczynnosc_CustomColumnSort);
            // 
            // gridColumnOkresRozliczeniowy
            // 
            this.gridColumnOkresRozliczeniowy.Caption = "Okres rozliczeniowy";
            this.gridColumnOkresRozliczeniowy.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnOkresRozliczeniowy.Name = "gridColumnOkresRozliczeniowy";
            this.gridColumnOkresRozliczeniowy.OptionsColumn.AllowEdit = false;
            this.gridColumnOkresRozliczeniowy.OptionsColumn.ReadOnly = true;
            this.gridColumnOkresRozliczeniowy.Visible = true;
            this.gridColumnOkresRozliczeniowy.VisibleIndex = 0;
            // 
            // gridColumnKwotaPrzychodow
            // 
            this.gridColumnKwotaPrzychodow.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKwotaPrzychodow.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKwotaPrzychodow.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnKwotaPrzychodow.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKwotaPrzychodow.Caption = "*Przychody";
            this.gridColumnKwotaPrzychodow.FieldName = "KwotaPrzychodowWyswietlana";
            this.gridColumnKwotaPrzychodow.Name = "gridColumnKwotaPrzychodow";
            this.gridColumnKwotaPrzychodow.OptionsColumn.AllowEdit = false;
            this.gridColumnKwotaPrzychodow.OptionsColumn.ReadOnly = true;
            this.gridColumnKwotaPrzychodow.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnKwotaPrzychodow.Visible = true;
            this.gridColumnKwotaPrzychodow.VisibleIndex = 1;
            // 
            // gridColumnKwotaWydatkow
            // 
            this.gridColumnKwotaWydatkow.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKwotaWydatkow.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKwotaWydatkow.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnKwotaWydatkow.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKwotaWydatkow.Caption = "**Wydatki na dobroczynność";
            this.gridColumnKwotaWydatkow.FieldName = "KwotaWydatkowWyswietlana";
            this.gridColumnKwotaWydatkow.Name = "gridColumnKwotaWydatkow";
            this.gridColumnKwotaWydatkow.OptionsColumn.AllowEdit = false;
            this.gridColumnKwotaWydatkow.OptionsColumn.ReadOnly = true;
            this.gridColumnKwotaWydatkow.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnKwotaWydatkow.Visible = true;
            this.gridColumnKwotaWydatkow.VisibleIndex = 2;
            // 
            // gridColumnProcentPrzychodow
            // 
            this.gridColumnProcentPrzychodow.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnProcentPrzychodow.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnProcentPrzychodow.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnProcentPrzychodow.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnProcentPrzychodow.Caption = "% przychodów";
            this.gridColumnProcentPrzychodow.DisplayFormat.FormatString = "p2";
            this.gridColumnProcentPrzychodow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnProcentPrzychodow.FieldName = "ProcentPrzychodow";
            this.gridColumnProcentPrzychodow.Name = "gridColumnProcentPrzychodow";
            this.gridColumnProcentPrzychodow.OptionsColumn.AllowEdit = false;
            this.gridColumnProcentPrzychodow.OptionsColumn.ReadOnly = true;
            this.gridColumnProcentPrzychodow.Visible = true;
            this.gridColumnProcentPrzychodow.VisibleIndex = 3;
            // 
            // tableLayoutPanelSzczegoly
            // 
            this.tableLayoutPanelSzczegoly.ColumnCount = 4;
            this.tableLayoutPanelSzczegoly.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSzczegoly.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSzczegoly.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSzczegoly.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSzczegoly.Controls.Add(this.spinEditProcent, 2, 5);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControl7, 1, 2);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControl8, 1, 1);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControlKwotaWyd, 2, 2);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControlKwotaPrzych, 2, 1);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControl9, 1, 3);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControlProcent, 2, 3);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControl10, 1, 5);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControlZakladane, 1, 6);
            this.tableLayoutPanelSzczegoly.Controls.Add(this.labelControl11, 1, 8);
            this.tableLayoutPanelSzczegoly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSzczegoly.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSzczegoly.Name = "tableLayoutPanelSzczegoly";
            this.tableLayoutPanelSzczegoly.RowCount = 10;
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSzczegoly.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSzczegoly.Size = new System.Drawing.Size(360, 353);
            this.tableLayoutPanelSzczegoly.TabIndex = 0;
            // 
            // spinEditProcent
            // 
            this.spinEditProcent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditProcent.Location = new System.Drawing.Point(127, 117);
            this.spinEditProcent.Name = "spinEditProcent";
            this.spinEditProcent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditProcent.Properties.DisplayFormat.FormatString = "p2";
            this.spinEditProcent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditProcent.Properties.EditFormat.FormatString = "P";
            this.spinEditProcent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditProcent.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spinEditProcent.Properties.Mask.EditMask = "p2";
            this.spinEditProcent.Properties.MaxLength = 7;
            this.spinEditProcent.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditProcent.Size = new System.Drawing.Size(78, 20);
            this.spinEditProcent.TabIndex = 10;
            this.spinEditProcent.EditValueChanged += new System.EventHandler(this.spinEditProcent_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(39, 59);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Kwota wydatków";
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(30, 40);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(91, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Kwota przychodów";
            // 
            // labelControlKwotaWyd
            // 
            this.labelControlKwotaWyd.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlKwotaWyd.Location = new System.Drawing.Point(323, 59);
            this.labelControlKwotaWyd.Name = "labelControlKwotaWyd";
            this.labelControlKwotaWyd.Size = new System.Drawing.Size(7, 13);
            this.labelControlKwotaWyd.TabIndex = 2;
            this.labelControlKwotaWyd.Text = "_";
            // 
            // labelControlKwotaPrzych
            // 
            this.labelControlKwotaPrzych.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlKwotaPrzych.Location = new System.Drawing.Point(323, 40);
            this.labelControlKwotaPrzych.Name = "labelControlKwotaPrzych";
            this.labelControlKwotaPrzych.Size = new System.Drawing.Size(7, 13);
            this.labelControlKwotaPrzych.TabIndex = 3;
            this.labelControlKwotaPrzych.Text = "_";
            // 
            // labelControl9
            // 
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.Location = new System.Drawing.Point(49, 78);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "% przychodów";
            // 
            // labelControlProcent
            // 
            this.labelControlProcent.Location = new System.Drawing.Point(127, 78);
            this.labelControlProcent.Name = "labelControlProcent";
            this.labelControlProcent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControlProcent.Size = new System.Drawing.Size(12, 13);
            this.labelControlProcent.TabIndex = 5;
            this.labelControlProcent.Text = "_";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(30, 120);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Zakładany procent";
            // 
            // labelControlZakladane
            // 
            this.labelControlZakladane.Appearance.Options.UseTextOptions = true;
            this.labelControlZakladane.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tableLayoutPanelSzczegoly.SetColumnSpan(this.labelControlZakladane, 2);
            this.labelControlZakladane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlZakladane.Location = new System.Drawing.Point(30, 143);
            this.labelControlZakladane.Name = "labelControlZakladane";
            this.labelControlZakladane.Size = new System.Drawing.Size(300, 13);
            this.labelControlZakladane.TabIndex = 11;
            this.labelControlZakladane.Text = "_";
            // 
            // labelControl11
            // 
            this.labelControl11.AllowHtmlString = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanelSzczegoly.SetColumnSpan(this.labelControl11, 2);
            this.labelControl11.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(30, 182);
            this.labelControl11.MaximumSize = new System.Drawing.Size(300, 0);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(300, 130);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = resources.GetString("labelControl11.Text");
            this.labelControl11.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelControl11_HyperlinkClick);
            // 
            // xtraTabPageUstawienia
            // 
            this.xtraTabPageUstawienia.Controls.Add(this.xtraTabControlUstawienia);
            this.xtraTabPageUstawienia.Name = "xtraTabPageUstawienia";
            this.xtraTabPageUstawienia.Size = new System.Drawing.Size(416, 265);
            this.xtraTabPageUstawienia.Text = "Ustawienia";
            // 
            // xtraTabControlUstawienia
            // 
            this.xtraTabControlUstawienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlUstawienia.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlUstawienia.Name = "xtraTabControlUstawienia";
            this.xtraTabControlUstawienia.SelectedTabPage = this.xtraTabPageWydatki;
            this.xtraTabControlUstawienia.Size = new System.Drawing.Size(416, 265);
            this.xtraTabControlUstawienia.TabIndex = 0;
            this.xtraTabControlUstawienia.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWydatki,
            this.xtraTabPagePrzychody});
            this.xtraTabControlUstawienia.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // xtraTabPageWydatki
            // 
            this.xtraTabPageWydatki.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPageWydatki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus2_16x16;
            this.xtraTabPageWydatki.Name = "xtraTabPageWydatki";
            this.xtraTabPageWydatki.Size = new System.Drawing.Size(410, 234);
            this.xtraTabPageWydatki.Text = "Wydatki";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.treeListKatWyd, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.treeListKatWydPomniejszjace, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(410, 234);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // treeListKatWyd
            // 
            this.treeListKatWyd.AllowDrop = true;
            this.treeListKatWyd.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnW1Nazwa,
            this.treeListColumnW1Wybor});
            this.treeListKatWyd.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListKatWyd.CustomizationFormBounds = new System.Drawing.Rectangle(422, 468, 216, 183);
            this.treeListKatWyd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListKatWyd.Location = new System.Drawing.Point(3, 149);
            this.treeListKatWyd.Name = "treeListKatWyd";
            this.treeListKatWyd.OptionsBehavior.AutoNodeHeight = false;
            this.treeListKatWyd.OptionsBehavior.ImmediateEditor = false;
            this.treeListKatWyd.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListKatWyd.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListKatWyd.OptionsSelection.SelectNodesOnRightClick = true;
            this.treeListKatWyd.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListKatWyd.OptionsView.EnableAppearanceOddRow = true;
            this.treeListKatWyd.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.treeListKatWyd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit2});
            this.treeListKatWyd.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            this.treeListKatWyd.Size = new System.Drawing.Size(199, 82);
            this.treeListKatWyd.TabIndex = 3;
            this.treeListKatWyd.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListKatWyd_NodeCellStyle);
            this.treeListKatWyd.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(this.treeListKatWyd_FocusedColumnChanged);
            // 
            // treeListColumnW1Nazwa
            // 
            this.treeListColumnW1Nazwa.Caption = "Nazwa";
            this.treeListColumnW1Nazwa.ColumnEdit = this.repositoryItemComboBox1;
            this.treeListColumnW1Nazwa.FieldName = "1";
            this.treeListColumnW1Nazwa.MinWidth = 65;
            this.treeListColumnW1Nazwa.Name = "treeListColumnW1Nazwa";
            this.treeListColumnW1Nazwa.OptionsColumn.AllowMove = false;
            this.treeListColumnW1Nazwa.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnW1Nazwa.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnW1Nazwa.Visible = true;
            this.treeListColumnW1Nazwa.VisibleIndex = 0;
            this.treeListColumnW1Nazwa.Width = 143;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-2)), "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-1)), "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemComboBox1.EditValueChangedDelay = 500;
            this.repositoryItemComboBox1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // treeListColumnW1Wybor
            // 
            this.treeListColumnW1Wybor.Caption = "Wybór";
            this.treeListColumnW1Wybor.ColumnEdit = this.repositoryItemCheckEdit1;
            this.treeListColumnW1Wybor.FieldName = " ";
            this.treeListColumnW1Wybor.MinWidth = 40;
            this.treeListColumnW1Wybor.Name = "treeListColumnW1Wybor";
            this.treeListColumnW1Wybor.OptionsColumn.AllowMove = false;
            this.treeListColumnW1Wybor.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnW1Wybor.OptionsColumn.AllowSort = false;
            this.treeListColumnW1Wybor.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnW1Wybor.Visible = true;
            this.treeListColumnW1Wybor.VisibleIndex = 1;
            this.treeListColumnW1Wybor.Width = 70;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // treeListKatWydPomniejszjace
            // 
            this.treeListKatWydPomniejszjace.AllowDrop = true;
            this.treeListKatWydPomniejszjace.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnW2Nazwa,
            this.treeListColumnW2Wybor});
            this.treeListKatWydPomniejszjace.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListKatWydPomniejszjace.CustomizationFormBounds = new System.Drawing.Rectangle(422, 468, 216, 183);
            this.treeListKatWydPomniejszjace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListKatWydPomniejszjace.Location = new System.Drawing.Point(208, 149);
            this.treeListKatWydPomniejszjace.Name = "treeListKatWydPomniejszjace";
            this.treeListKatWydPomniejszjace.OptionsBehavior.AutoNodeHeight = false;
            this.treeListKatWydPomniejszjace.OptionsBehavior.ImmediateEditor = false;
            this.treeListKatWydPomniejszjace.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListKatWydPomniejszjace.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListKatWydPomniejszjace.OptionsSelection.SelectNodesOnRightClick = true;
            this.treeListKatWydPomniejszjace.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListKatWydPomniejszjace.OptionsView.EnableAppearanceOddRow = true;
            this.treeListKatWydPomniejszjace.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.treeListKatWydPomniejszjace.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemKatWydComboBoxTree,
            this.repositoryItemTextEdit1});
            this.treeListKatWydPomniejszjace.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            this.treeListKatWydPomniejszjace.Size = new System.Drawing.Size(199, 82);
            this.treeListKatWydPomniejszjace.TabIndex = 2;
            this.treeListKatWydPomniejszjace.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListKatWyd_NodeCellStyle);
            this.treeListKatWydPomniejszjace.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(this.treeListKatWydPomniejszjace_FocusedColumnChanged);
            // 
            // treeListColumnW2Nazwa
            // 
            this.treeListColumnW2Nazwa.Caption = "Nazwa";
            this.treeListColumnW2Nazwa.ColumnEdit = this.repositoryItemKatWydComboBoxTree;
            this.treeListColumnW2Nazwa.FieldName = "1";
            this.treeListColumnW2Nazwa.MinWidth = 65;
            this.treeListColumnW2Nazwa.Name = "treeListColumnW2Nazwa";
            this.treeListColumnW2Nazwa.OptionsColumn.AllowMove = false;
            this.treeListColumnW2Nazwa.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnW2Nazwa.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnW2Nazwa.Visible = true;
            this.treeListColumnW2Nazwa.VisibleIndex = 0;
            this.treeListColumnW2Nazwa.Width = 143;
            // 
            // repositoryItemKatWydComboBoxTree
            // 
            this.repositoryItemKatWydComboBoxTree.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemKatWydComboBoxTree.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-2)), "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-1)), "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemKatWydComboBoxTree.EditValueChangedDelay = 500;
            this.repositoryItemKatWydComboBoxTree.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemKatWydComboBoxTree.Name = "repositoryItemKatWydComboBoxTree";
            this.repositoryItemKatWydComboBoxTree.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // treeListColumnW2Wybor
            // 
            this.treeListColumnW2Wybor.Caption = "Wybór";
            this.treeListColumnW2Wybor.ColumnEdit = this.repositoryItemCheckEdit2;
            this.treeListColumnW2Wybor.FieldName = " ";
            this.treeListColumnW2Wybor.MinWidth = 40;
            this.treeListColumnW2Wybor.Name = "treeListColumnW2Wybor";
            this.treeListColumnW2Wybor.OptionsColumn.AllowMove = false;
            this.treeListColumnW2Wybor.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnW2Wybor.OptionsColumn.AllowSort = false;
            this.treeListColumnW2Wybor.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnW2Wybor.Visible = true;
            this.treeListColumnW2Wybor.VisibleIndex = 1;
            this.treeListColumnW2Wybor.Width = 70;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit2_CheckedChanged);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl2.Size = new System.Drawing.Size(156, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Wydatki na dobroczynność";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(208, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl1.Size = new System.Drawing.Size(205, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Wydatki pomniejszające przychody";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl4.Location = new System.Drawing.Point(3, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(199, 91);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Kategorie określające wydatki na dobroczynność.\r\n\r\nWydatki z wybranymi poniżej kategoriami będą uwzględniane do wyliczenia kwoty wydatków przeznaczanych na cele charytatywne.\r\n";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl5.Location = new System.Drawing.Point(208, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(199, 117);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = resources.GetString("labelControl5.Text");
            // 
            // xtraTabPagePrzychody
            // 
            this.xtraTabPagePrzychody.Controls.Add(this.tableLayoutPanel3);
            this.xtraTabPagePrzychody.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_plus_16x16;
            this.xtraTabPagePrzychody.Name = "xtraTabPagePrzychody";
            this.xtraTabPagePrzychody.Size = new System.Drawing.Size(410, 234);
            this.xtraTabPagePrzychody.Text = "Przychody";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.treeListKatPrzych, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(410, 234);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(3, 26);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(404, 26);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Kategorie określające przychody, które będą uwzględniane do wyliczenia kwoty przychodów.";
            // 
            // treeListKatPrzych
            // 
            this.treeListKatPrzych.AllowDrop = true;
            this.treeListKatPrzych.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnP1Nazwa,
            this.treeListColumnP1Wybor});
            this.treeListKatPrzych.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListKatPrzych.CustomizationFormBounds = new System.Drawing.Rectangle(422, 468, 216, 183);
            this.treeListKatPrzych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListKatPrzych.Location = new System.Drawing.Point(3, 58);
            this.treeListKatPrzych.Name = "treeListKatPrzych";
            this.treeListKatPrzych.OptionsBehavior.AutoNodeHeight = false;
            this.treeListKatPrzych.OptionsBehavior.ImmediateEditor = false;
            this.treeListKatPrzych.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListKatPrzych.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.treeListKatPrzych.OptionsSelection.SelectNodesOnRightClick = true;
            this.treeListKatPrzych.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListKatPrzych.OptionsView.EnableAppearanceOddRow = true;
            this.treeListKatPrzych.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.treeListKatPrzych.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemComboBox2,
            this.repositoryItemTextEdit3});
            this.treeListKatPrzych.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            this.treeListKatPrzych.Size = new System.Drawing.Size(404, 173);
            this.treeListKatPrzych.TabIndex = 2;
            this.treeListKatPrzych.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListKatWyd_NodeCellStyle);
            this.treeListKatPrzych.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(this.treeListKatPrzych_FocusedColumnChanged);
            // 
            // treeListColumnP1Nazwa
            // 
            this.treeListColumnP1Nazwa.Caption = "Nazwa";
            this.treeListColumnP1Nazwa.ColumnEdit = this.repositoryItemComboBox2;
            this.treeListColumnP1Nazwa.FieldName = "1";
            this.treeListColumnP1Nazwa.MinWidth = 65;
            this.treeListColumnP1Nazwa.Name = "treeListColumnP1Nazwa";
            this.treeListColumnP1Nazwa.OptionsColumn.AllowMove = false;
            this.treeListColumnP1Nazwa.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnP1Nazwa.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnP1Nazwa.Visible = true;
            this.treeListColumnP1Nazwa.VisibleIndex = 0;
            this.treeListColumnP1Nazwa.Width = 143;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-2)), "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(-1)), "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemComboBox2.EditValueChangedDelay = 500;
            this.repositoryItemComboBox2.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // treeListColumnP1Wybor
            // 
            this.treeListColumnP1Wybor.Caption = "Wybór";
            this.treeListColumnP1Wybor.ColumnEdit = this.repositoryItemCheckEdit3;
            this.treeListColumnP1Wybor.FieldName = " ";
            this.treeListColumnP1Wybor.MinWidth = 40;
            this.treeListColumnP1Wybor.Name = "treeListColumnP1Wybor";
            this.treeListColumnP1Wybor.OptionsColumn.AllowMove = false;
            this.treeListColumnP1Wybor.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnP1Wybor.OptionsColumn.AllowSort = false;
            this.treeListColumnP1Wybor.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnP1Wybor.Visible = true;
            this.treeListColumnP1Wybor.VisibleIndex = 1;
            this.treeListColumnP1Wybor.Width = 70;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit3_CheckedChanged);
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl3.Size = new System.Drawing.Size(63, 17);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Przychody";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(775, 416);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditWaluty, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.walutyLabelControl, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButtonPrzejdzDoUstawien, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButtonPrzejdDoRaportu, 4, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(775, 29);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // lookUpEditWaluty
            // 
            this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Left;
            this.lookUpEditWaluty.Location = new System.Drawing.Point(50, 3);
            this.lookUpEditWaluty.Name = "lookUpEditWaluty";
            this.lookUpEditWaluty.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWaluty.Size = new System.Drawing.Size(87, 20);
            this.lookUpEditWaluty.TabIndex = 5;
            this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            this.lookUpEditWaluty.VisibleChanged += new System.EventHandler(this.lookUpEditWaluty_VisibleChanged);
            // 
            // walutyLabelControl
            // 
            this.walutyLabelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.walutyLabelControl.Location = new System.Drawing.Point(10, 6);
            this.walutyLabelControl.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.walutyLabelControl.Name = "walutyLabelControl";
            this.walutyLabelControl.Size = new System.Drawing.Size(34, 13);
            this.walutyLabelControl.TabIndex = 4;
            this.walutyLabelControl.Text = "Waluta";
            // 
            // simpleButtonPrzejdzDoUstawien
            // 
            this.simpleButtonPrzejdzDoUstawien.AllowFocus = false;
            this.simpleButtonPrzejdzDoUstawien.AutoSize = true;
            this.simpleButtonPrzejdzDoUstawien.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPrzejdzDoUstawien.ImageOptions.Image")));
            this.simpleButtonPrzejdzDoUstawien.Location = new System.Drawing.Point(569, 3);
            this.simpleButtonPrzejdzDoUstawien.Name = "simpleButtonPrzejdzDoUstawien";
            this.simpleButtonPrzejdzDoUstawien.Size = new System.Drawing.Size(80, 22);
            this.simpleButtonPrzejdzDoUstawien.TabIndex = 6;
            this.simpleButtonPrzejdzDoUstawien.TabStop = false;
            this.simpleButtonPrzejdzDoUstawien.Text = "Ustawienia";
            this.simpleButtonPrzejdzDoUstawien.Click += new System.EventHandler(this.simpleButtonPrzejdzDoUstawien_Click);
            // 
            // simpleButtonPrzejdDoRaportu
            // 
            this.simpleButtonPrzejdDoRaportu.AllowFocus = false;
            this.simpleButtonPrzejdDoRaportu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPrzejdDoRaportu.ImageOptions.Image")));
            this.simpleButtonPrzejdDoRaportu.Location = new System.Drawing.Point(655, 3);
            this.simpleButtonPrzejdDoRaportu.Name = "simpleButtonPrzejdDoRaportu";
            this.simpleButtonPrzejdDoRaportu.Size = new System.Drawing.Size(117, 23);
            this.simpleButtonPrzejdDoRaportu.TabIndex = 7;
            this.simpleButtonPrzejdDoRaportu.TabStop = false;
            this.simpleButtonPrzejdDoRaportu.Text = "Wróć do raportu";
            this.simpleButtonPrzejdDoRaportu.Visible = false;
            this.simpleButtonPrzejdDoRaportu.Click += new System.EventHandler(this.simpleButtonPrzejdDoRaportu_Click);
            // 
            // ZakladkaAnalizaDobroczynnosc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ZakladkaAnalizaDobroczynnosc";
            this.Size = new System.Drawing.Size(775, 428);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageRaport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDobroczynnosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDobroczynnosc)).EndInit();
            this.tableLayoutPanelSzczegoly.ResumeLayout(false);
            this.tableLayoutPanelSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProcent.Properties)).EndInit();
            this.xtraTabPageUstawienia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlUstawienia)).EndInit();
            this.xtraTabControlUstawienia.ResumeLayout(false);
            this.xtraTabPageWydatki.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListKatWydPomniejszjace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKatWydComboBoxTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.xtraTabPagePrzychody.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRaport;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUstawienia;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlDobroczynnosc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDobroczynnosc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private DevExpress.XtraEditors.LabelControl walutyLabelControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOkresRozliczeniowy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKwotaPrzychodow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKwotaWydatkow;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlUstawienia;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWydatki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzychody;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcentPrzychodow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrzejdzDoUstawien;
        private DevExpress.XtraTreeList.TreeList treeListKatWyd;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnW1Nazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnW1Wybor;
        protected DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraTreeList.TreeList treeListKatWydPomniejszjace;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnW2Nazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemKatWydComboBoxTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnW2Wybor;
        protected DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraTreeList.TreeList treeListKatPrzych;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnP1Nazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnP1Wybor;
        protected DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrzejdDoRaportu;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSzczegoly;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControlKwotaWyd;
        private DevExpress.XtraEditors.LabelControl labelControlKwotaPrzych;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControlProcent;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spinEditProcent;
        private DevExpress.XtraEditors.LabelControl labelControlZakladane;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
