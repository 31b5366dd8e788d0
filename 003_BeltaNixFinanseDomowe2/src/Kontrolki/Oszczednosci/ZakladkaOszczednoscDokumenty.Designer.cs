namespace BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci
{
    partial class ZakladkaOszczednoscDokumenty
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlDokumenty = new DevExpress.XtraGrid.GridControl();
            this.gridViewDokumenty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDokumentNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDokumentTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDokumentZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditZalacznik = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnDokumentiPlikIstnieje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEditPusty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.fileViewer = new DralaVel.Kontrolki.FileViewer();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditZalacznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPusty)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.splitContainerControl);
            this.panelControlKontener.Size = new System.Drawing.Size(684, 339);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.gridControlDokumenty);
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.fileViewer);
            this.splitContainerControl.Size = new System.Drawing.Size(684, 339);
            this.splitContainerControl.SplitterPosition = 332;
            this.splitContainerControl.TabIndex = 1;
            this.splitContainerControl.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerControl_SplitGroupPanelCollapsed);
            // 
            // gridControlDokumenty
            // 
            this.gridControlDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDokumenty.Location = new System.Drawing.Point(0, 0);
            this.gridControlDokumenty.MainView = this.gridViewDokumenty;
            this.gridControlDokumenty.Name = "gridControlDokumenty";
            this.gridControlDokumenty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditZalacznik,
            this.repositoryItemButtonEditPusty,
            this.repositoryItemCheckEdit});
            this.gridControlDokumenty.Size = new System.Drawing.Size(332, 339);
            this.gridControlDokumenty.TabIndex = 0;
            this.gridControlDokumenty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDokumenty});
            // 
            // gridViewDokumenty
            // 
            this.gridViewDokumenty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDokumentNazwa,
            this.gridColumnDokumentTagi,
            this.gridColumnDokumentZalacznik,
            this.gridColumnDokumentiPlikIstnieje});
            this.gridViewDokumenty.GridControl = this.gridControlDokumenty;
            this.gridViewDokumenty.Name = "gridViewDokumenty";
            this.gridViewDokumenty.OptionsLayout.LayoutVersion = "2";
            this.gridViewDokumenty.OptionsView.ShowFooter = true;
            this.gridViewDokumenty.OptionsView.ShowGroupPanel = false;
            this.gridViewDokumenty.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewDokumenty_RowStyle);
            this.gridViewDokumenty.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewDokumenty_CustomRowCellEdit);
            this.gridViewDokumenty.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewDokumenty_PopupMenuShowing);
            this.gridViewDokumenty.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDokumenty_FocusedRowChanged);
            this.gridViewDokumenty.FilterPopupExcelData += new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventHandler(this.gridViewDokumenty_FilterPopupExcelData);
            this.gridViewDokumenty.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewDokumenty_CustomColumnSort);
            this.gridViewDokumenty.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.gridViewDokumenty_BeforeLoadLayout);
            this.gridViewDokumenty.DoubleClick += new System.EventHandler(this.gridViewDokumenty_DoubleClick);
            this.gridViewDokumenty.RowCountChanged += new System.EventHandler(this.gridViewDokumenty_RowCountChanged);
            // 
            // gridColumnDokumentNazwa
            // 
            this.gridColumnDokumentNazwa.Caption = "Nazwa";
            this.gridColumnDokumentNazwa.FieldName = "Nazwa";
            this.gridColumnDokumentNazwa.Name = "gridColumnDokumentNazwa";
            this.gridColumnDokumentNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnDokumentNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnDokumentNazwa.Visible = true;
            this.gridColumnDokumentNazwa.VisibleIndex = 0;
            this.gridColumnDokumentNazwa.Width = 74;
            // 
            // gridColumnDokumentTagi
            // 
            this.gridColumnDokumentTagi.Caption = "Znaczniki";
            this.gridColumnDokumentTagi.FieldName = "Tagi";
            this.gridColumnDokumentTagi.Name = "gridColumnDokumentTagi";
            this.gridColumnDokumentTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnDokumentTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnDokumentTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnDokumentTagi.Visible = true;
            this.gridColumnDokumentTagi.VisibleIndex = 3;
            // 
            // gridColumnDokumentZalacznik
            // 
            this.gridColumnDokumentZalacznik.Caption = "Załącznik";
            this.gridColumnDokumentZalacznik.ColumnEdit = this.repositoryItemButtonEditZalacznik;
            this.gridColumnDokumentZalacznik.FieldName = "NazwaPlikuZalacznikaWyswietlana";
            this.gridColumnDokumentZalacznik.Name = "gridColumnDokumentZalacznik";
            this.gridColumnDokumentZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnDokumentZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDokumentZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnDokumentZalacznik.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnDokumentZalacznik.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnDokumentZalacznik.Visible = true;
            this.gridColumnDokumentZalacznik.VisibleIndex = 1;
            this.gridColumnDokumentZalacznik.Width = 240;
            // 
            // repositoryItemButtonEditZalacznik
            // 
            this.repositoryItemButtonEditZalacznik.AutoHeight = false;
            this.repositoryItemButtonEditZalacznik.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEditZalacznik.Name = "repositoryItemButtonEditZalacznik";
            this.repositoryItemButtonEditZalacznik.ReadOnly = true;
            this.repositoryItemButtonEditZalacznik.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditZalacznik_ButtonClick);
            this.repositoryItemButtonEditZalacznik.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemButtonEditZalacznik_MouseDown);
            // 
            // gridColumnDokumentiPlikIstnieje
            // 
            this.gridColumnDokumentiPlikIstnieje.Caption = "Plik istnieje";
            this.gridColumnDokumentiPlikIstnieje.ColumnEdit = this.repositoryItemCheckEdit;
            this.gridColumnDokumentiPlikIstnieje.FieldName = "IstniejeZalacznik";
            this.gridColumnDokumentiPlikIstnieje.Name = "gridColumnDokumentiPlikIstnieje";
            this.gridColumnDokumentiPlikIstnieje.OptionsColumn.AllowEdit = false;
            this.gridColumnDokumentiPlikIstnieje.OptionsColumn.ReadOnly = true;
            this.gridColumnDokumentiPlikIstnieje.Visible = true;
            this.gridColumnDokumentiPlikIstnieje.VisibleIndex = 2;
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
            this.fileViewer.Size = new System.Drawing.Size(347, 339);
            this.fileViewer.TabIndex = 0;
            // 
            // ZakladkaOszczednoscDokumenty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ZakladkaOszczednoscDokumenty";
            this.Size = new System.Drawing.Size(684, 351);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaOszczednoscDokumenty_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditZalacznik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPusty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl gridControlDokumenty;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDokumenty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDokumentNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDokumentZalacznik;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditZalacznik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDokumentiPlikIstnieje;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPusty;
        private DralaVel.Kontrolki.FileViewer fileViewer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDokumentTagi;
    }
}
