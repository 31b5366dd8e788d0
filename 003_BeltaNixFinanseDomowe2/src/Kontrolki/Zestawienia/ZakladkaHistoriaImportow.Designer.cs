namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    partial class ZakladkaHistoriaImportow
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

        private void InitializeComponent()
        {
            this.historiaImportowGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaImportowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDataImportu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnImportKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataZakonczeniaImportu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnImportZaimportowaneDane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditPodgladZaimportowanychDanych = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaImportowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaImportowGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPodgladZaimportowanychDanych)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.historiaImportowGridControl);
            this.panelControlKontener.Size = new System.Drawing.Size(652, 308);
            // 
            // historiaImportowGridControl
            // 
            this.historiaImportowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaImportowGridControl.Location = new System.Drawing.Point(0, 0);
            this.historiaImportowGridControl.MainView = this.historiaImportowGridView;
            this.historiaImportowGridControl.Name = "historiaImportowGridControl";
            this.historiaImportowGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditPodgladZaimportowanychDanych});
            this.historiaImportowGridControl.Size = new System.Drawing.Size(652, 308);
            this.historiaImportowGridControl.TabIndex = 0;
            this.historiaImportowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaImportowGridView});
            // 
            // historiaImportowGridView
            // 
            this.historiaImportowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDataImportu,
            this.gridColumnImportKto,
            this.gridColumnDataZakonczeniaImportu,
            this.gridColumnImportZaimportowaneDane});
            this.historiaImportowGridView.GridControl = this.historiaImportowGridControl;
            this.historiaImportowGridView.Name = "historiaImportowGridView";
            this.historiaImportowGridView.OptionsView.ShowFooter = true;
            this.historiaImportowGridView.OptionsView.ShowGroupPanel = false;
            this.historiaImportowGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.historiaImportowGridView_PopupMenuShowing);
            this.historiaImportowGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.historiaImportowGridView_KeyDown);
            // 
            // gridColumnDataImportu
            // 
            this.gridColumnDataImportu.Caption = "Data importu";
            this.gridColumnDataImportu.FieldName = "DataRozpoczeciaImportu";
            this.gridColumnDataImportu.Name = "gridColumnDataImportu";
            this.gridColumnDataImportu.OptionsColumn.AllowEdit = false;
            this.gridColumnDataImportu.OptionsColumn.ReadOnly = true;
            this.gridColumnDataImportu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnDataImportu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DataRozpoczeciaImportu", "{0}")});
            this.gridColumnDataImportu.Visible = true;
            this.gridColumnDataImportu.VisibleIndex = 0;
            // 
            // gridColumnImportKto
            // 
            this.gridColumnImportKto.Caption = "Osoba";
            this.gridColumnImportKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnImportKto.Name = "gridColumnImportKto";
            this.gridColumnImportKto.OptionsColumn.AllowEdit = false;
            this.gridColumnImportKto.OptionsColumn.ReadOnly = true;
            this.gridColumnImportKto.Visible = true;
            this.gridColumnImportKto.VisibleIndex = 1;
            // 
            // gridColumnDataZakonczeniaImportu
            // 
            this.gridColumnDataZakonczeniaImportu.Caption = "Koniec importu";
            this.gridColumnDataZakonczeniaImportu.FieldName = "DataZakonczeniaImportu";
            this.gridColumnDataZakonczeniaImportu.Name = "gridColumnDataZakonczeniaImportu";
            this.gridColumnDataZakonczeniaImportu.OptionsColumn.AllowEdit = false;
            this.gridColumnDataZakonczeniaImportu.OptionsColumn.ReadOnly = true;
            this.gridColumnDataZakonczeniaImportu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnDataZakonczeniaImportu.Visible = true;
            this.gridColumnDataZakonczeniaImportu.VisibleIndex = 2;
            // 
            // gridColumnImportZaimportowaneDane
            // 
            this.gridColumnImportZaimportowaneDane.Caption = "Zaimportowane dane";
            this.gridColumnImportZaimportowaneDane.ColumnEdit = this.repositoryItemButtonEditPodgladZaimportowanychDanych;
            this.gridColumnImportZaimportowaneDane.MaxWidth = 120;
            this.gridColumnImportZaimportowaneDane.Name = "gridColumnImportZaimportowaneDane";
            this.gridColumnImportZaimportowaneDane.OptionsColumn.ReadOnly = true;
            this.gridColumnImportZaimportowaneDane.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnImportZaimportowaneDane.Visible = true;
            this.gridColumnImportZaimportowaneDane.VisibleIndex = 3;
            this.gridColumnImportZaimportowaneDane.Width = 70;
            // 
            // repositoryItemButtonEditPodgladZaimportowanychDanych
            // 
            this.repositoryItemButtonEditPodgladZaimportowanychDanych.AutoHeight = false;
            this.repositoryItemButtonEditPodgladZaimportowanychDanych.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.repositoryItemButtonEditPodgladZaimportowanychDanych.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEditPodgladZaimportowanychDanych.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditPodgladZaimportowanychDanych.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditPodgladZaimportowanychDanych_ButtonClick);
            // 
            // ZakladkaHistoriaImportow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaHistoriaImportow";
            this.Size = new System.Drawing.Size(652, 340);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaImportowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaImportowGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPodgladZaimportowanychDanych)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl historiaImportowGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaImportowGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataImportu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImportKto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataZakonczeniaImportu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImportZaimportowaneDane;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPodgladZaimportowanychDanych;
    }
}
