namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    partial class ZakladkaZalaczniki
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
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlZalaczniki = new DevExpress.XtraGrid.GridControl();
            this.gridViewZalaczniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZalacznikiTypEncji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZalacznikiZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditZalacznik = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnZalacznikiPlikIstnieje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEditPusty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.fileViewer = new DralaVel.Kontrolki.FileViewer();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZalaczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZalaczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditZalacznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPusty)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.splitContainerControl);
            this.panelControlKontener.Size = new System.Drawing.Size(660, 449);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControlZalaczniki);
            this.splitContainerControl.Panel2.Controls.Add(this.fileViewer);
            this.splitContainerControl.Size = new System.Drawing.Size(660, 449);
            this.splitContainerControl.SplitterPosition = 332;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerControl1_SplitGroupPanelCollapsed);
            // 
            // gridControlZalaczniki
            // 
            this.gridControlZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlZalaczniki.Location = new System.Drawing.Point(0, 0);
            this.gridControlZalaczniki.MainView = this.gridViewZalaczniki;
            this.gridControlZalaczniki.Name = "gridControlZalaczniki";
            this.gridControlZalaczniki.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditZalacznik,
            this.repositoryItemButtonEditPusty,
            this.repositoryItemCheckEdit});
            this.gridControlZalaczniki.Size = new System.Drawing.Size(332, 449);
            this.gridControlZalaczniki.TabIndex = 0;
            this.gridControlZalaczniki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZalaczniki});
            // 
            // gridViewZalaczniki
            // 
            this.gridViewZalaczniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZalacznikiTypEncji,
            this.gridColumnZalacznikiZalacznik,
            this.gridColumnZalacznikiPlikIstnieje});
            this.gridViewZalaczniki.GridControl = this.gridControlZalaczniki;
            this.gridViewZalaczniki.Name = "gridViewZalaczniki";
            this.gridViewZalaczniki.OptionsLayout.LayoutVersion = "2";
            this.gridViewZalaczniki.OptionsView.AllowCellMerge = true;
            this.gridViewZalaczniki.OptionsView.ShowFooter = true;
            this.gridViewZalaczniki.OptionsView.ShowGroupPanel = false;
            this.gridViewZalaczniki.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridViewZalaczniki_CellMerge);
            this.gridViewZalaczniki.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewZalaczniki_RowStyle);
            this.gridViewZalaczniki.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewZalaczniki_CustomRowCellEdit);
            this.gridViewZalaczniki.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewZalaczniki_PopupMenuShowing);
            this.gridViewZalaczniki.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewZalaczniki_FocusedRowChanged);
            this.gridViewZalaczniki.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewZalaczniki_CustomColumnSort);
            this.gridViewZalaczniki.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewZalaczniki_CustomColumnDisplayText);
            this.gridViewZalaczniki.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.gridViewZalaczniki_BeforeLoadLayout);
            this.gridViewZalaczniki.RowCountChanged += new System.EventHandler(this.gridViewZalaczniki_RowCountChanged);
            // 
            // gridColumnZalacznikiTypEncji
            // 
            this.gridColumnZalacznikiTypEncji.Caption = "Typ";
            this.gridColumnZalacznikiTypEncji.FieldName = "TypEncji";
            this.gridColumnZalacznikiTypEncji.Name = "gridColumnZalacznikiTypEncji";
            this.gridColumnZalacznikiTypEncji.OptionsColumn.AllowEdit = false;
            this.gridColumnZalacznikiTypEncji.OptionsColumn.ReadOnly = true;
            this.gridColumnZalacznikiTypEncji.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TypEncji", "{0}")});
            this.gridColumnZalacznikiTypEncji.Visible = true;
            this.gridColumnZalacznikiTypEncji.VisibleIndex = 0;
            this.gridColumnZalacznikiTypEncji.Width = 74;
            // 
            // gridColumnZalacznikiZalacznik
            // 
            this.gridColumnZalacznikiZalacznik.Caption = "Załącznik";
            this.gridColumnZalacznikiZalacznik.ColumnEdit = this.repositoryItemButtonEditZalacznik;
            this.gridColumnZalacznikiZalacznik.FieldName = "NazwaPlikuZalacznikaWyswietlana";
            this.gridColumnZalacznikiZalacznik.Name = "gridColumnZalacznikiZalacznik";
            this.gridColumnZalacznikiZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnZalacznikiZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZalacznikiZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnZalacznikiZalacznik.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnZalacznikiZalacznik.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnZalacznikiZalacznik.Visible = true;
            this.gridColumnZalacznikiZalacznik.VisibleIndex = 1;
            this.gridColumnZalacznikiZalacznik.Width = 240;
            // 
            // repositoryItemButtonEditZalacznik
            // 
            this.repositoryItemButtonEditZalacznik.AutoHeight = false;
            this.repositoryItemButtonEditZalacznik.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9)});
            this.repositoryItemButtonEditZalacznik.Name = "repositoryItemButtonEditZalacznik";
            this.repositoryItemButtonEditZalacznik.ReadOnly = true;
            this.repositoryItemButtonEditZalacznik.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditZalacznik_ButtonClick);
            this.repositoryItemButtonEditZalacznik.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemButtonEditZalacznik_MouseDown);
            // 
            // gridColumnZalacznikiPlikIstnieje
            // 
            this.gridColumnZalacznikiPlikIstnieje.Caption = "Plik istnieje";
            this.gridColumnZalacznikiPlikIstnieje.ColumnEdit = this.repositoryItemCheckEdit;
            this.gridColumnZalacznikiPlikIstnieje.FieldName = "IstniejeZalacznik";
            this.gridColumnZalacznikiPlikIstnieje.Name = "gridColumnZalacznikiPlikIstnieje";
            this.gridColumnZalacznikiPlikIstnieje.OptionsColumn.AllowEdit = false;
            this.gridColumnZalacznikiPlikIstnieje.OptionsColumn.ReadOnly = true;
            this.gridColumnZalacznikiPlikIstnieje.Visible = true;
            this.gridColumnZalacznikiPlikIstnieje.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.AutoHeight = false;
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // repositoryItemButtonEditPusty
            // 
            this.repositoryItemButtonEditPusty.AutoHeight = false;
            this.repositoryItemButtonEditPusty.Name = "repositoryItemButtonEditPusty";
            this.repositoryItemButtonEditPusty.ReadOnly = true;
            this.repositoryItemButtonEditPusty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // fileViewer
            // 
            this.fileViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileViewer.Location = new System.Drawing.Point(0, 0);
            this.fileViewer.Name = "fileViewer";
            this.fileViewer.Size = new System.Drawing.Size(323, 449);
            this.fileViewer.TabIndex = 0;
            // 
            // ZakladkaZalaczniki
            // 
            this.Name = "ZakladkaZalaczniki";
            this.Size = new System.Drawing.Size(660, 461);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaZalaczniki_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZalaczniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZalaczniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditZalacznik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPusty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl gridControlZalaczniki;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZalaczniki;
        private DralaVel.Kontrolki.FileViewer fileViewer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZalacznikiTypEncji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZalacznikiZalacznik;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditZalacznik;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPusty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZalacznikiPlikIstnieje;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
    }
}
