namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    partial class ucHistoriaOperacji
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHistoriaOperacji));
            this.historiaOperacjiGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaOperacjiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHistOpTypOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection10x10 = new ucIkonyHistoriiOperacji(this.components);
            this.gridColumnHistOpOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnHistOpOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // historiaOperacjiGridControl
            // 
            this.historiaOperacjiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaOperacjiGridControl.Location = new System.Drawing.Point(0, 0);
            this.historiaOperacjiGridControl.MainView = this.historiaOperacjiGridView;
            this.historiaOperacjiGridControl.Name = "historiaOperacjiGridControl";
            this.historiaOperacjiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji,
            this.repositoryItemTextEdit2});
            this.historiaOperacjiGridControl.Size = new System.Drawing.Size(584, 344);
            this.historiaOperacjiGridControl.TabIndex = 8;
            this.historiaOperacjiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaOperacjiGridView});
            // 
            // historiaOperacjiGridView
            // 
            this.historiaOperacjiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHistOpTypOperacji,
            this.gridColumnHistOpOpis,
            this.gridColumnHistOpOszczednosc,
            this.gridColumnHistOpKwota,
            this.gridColumnHistOpSaldo,
            this.gridColumnHistOpData,
            this.gridColumnHistOpOsoba,
            this.gridColumnHistOpWaluta});
            this.historiaOperacjiGridView.GridControl = this.historiaOperacjiGridControl;
            this.historiaOperacjiGridView.Name = "historiaOperacjiGridView";
            this.historiaOperacjiGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaOperacjiGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.historiaOperacjiGridView.OptionsView.EnableAppearanceOddRow = true;
            this.historiaOperacjiGridView.OptionsView.ShowGroupPanel = false;
            this.historiaOperacjiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.historiaOperacjiGridView_PopupMenuShowing);
            this.historiaOperacjiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaOperacjiGridView_CustomColumnSort);
            this.historiaOperacjiGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.historiaOperacjiGridView_CustomColumnDisplayText);
            this.historiaOperacjiGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.historiaOperacjiGridView_BeforeLoadLayout);
            // 
            // gridColumnHistOpTypOperacji
            // 
            this.gridColumnHistOpTypOperacji.Caption = "Typ operacji";
            this.gridColumnHistOpTypOperacji.ColumnEdit = this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
            this.gridColumnHistOpTypOperacji.FieldName = "TypOperacjiStr";
            this.gridColumnHistOpTypOperacji.MaxWidth = 40;
            this.gridColumnHistOpTypOperacji.MinWidth = 30;
            this.gridColumnHistOpTypOperacji.Name = "gridColumnHistOpTypOperacji";
            this.gridColumnHistOpTypOperacji.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpTypOperacji.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpTypOperacji.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TypOperacjiStr", "{0}")});
            this.gridColumnHistOpTypOperacji.Visible = true;
            this.gridColumnHistOpTypOperacji.VisibleIndex = 0;
            this.gridColumnHistOpTypOperacji.Width = 30;
            // 
            // repositoryItemImageComboBoxHistoriaOperacjiTypOperacji
            // 
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.AutoHeight = false;
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Name = "repositoryItemImageComboBoxHistoriaOperacjiTypOperacji";
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.SmallImages = this.imageCollection10x10;
            // 
            // imageCollection10x10
            // 
            this.imageCollection10x10.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection10x10.ImageStream")));
            // 
            // gridColumnHistOpOpis
            // 
            this.gridColumnHistOpOpis.Caption = "Opis";
            this.gridColumnHistOpOpis.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumnHistOpOpis.FieldName = "Nazwa";
            this.gridColumnHistOpOpis.Name = "gridColumnHistOpOpis";
            this.gridColumnHistOpOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOpis.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOpis.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpOpis.Visible = true;
            this.gridColumnHistOpOpis.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumnHistOpOszczednosc
            // 
            this.gridColumnHistOpOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnHistOpOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnHistOpOszczednosc.Name = "gridColumnHistOpOszczednosc";
            this.gridColumnHistOpOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHistOpKwota
            // 
            this.gridColumnHistOpKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHistOpKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHistOpKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHistOpKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHistOpKwota.Caption = "Kwota";
            this.gridColumnHistOpKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnHistOpKwota.Name = "gridColumnHistOpKwota";
            this.gridColumnHistOpKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHistOpKwota.Visible = true;
            this.gridColumnHistOpKwota.VisibleIndex = 2;
            // 
            // gridColumnHistOpSaldo
            // 
            this.gridColumnHistOpSaldo.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHistOpSaldo.AppearanceCell.Options.UseFont = true;
            this.gridColumnHistOpSaldo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHistOpSaldo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHistOpSaldo.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHistOpSaldo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHistOpSaldo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHistOpSaldo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHistOpSaldo.Caption = "Saldo po operacji";
            this.gridColumnHistOpSaldo.FieldName = "SaldoWyswietlane";
            this.gridColumnHistOpSaldo.Name = "gridColumnHistOpSaldo";
            this.gridColumnHistOpSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpSaldo.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpSaldo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpSaldo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHistOpSaldo.Visible = true;
            this.gridColumnHistOpSaldo.VisibleIndex = 3;
            // 
            // gridColumnHistOpData
            // 
            this.gridColumnHistOpData.Caption = "Data";
            this.gridColumnHistOpData.FieldName = "Data";
            this.gridColumnHistOpData.Name = "gridColumnHistOpData";
            this.gridColumnHistOpData.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpData.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnHistOpData.Visible = true;
            this.gridColumnHistOpData.VisibleIndex = 4;
            // 
            // gridColumnHistOpOsoba
            // 
            this.gridColumnHistOpOsoba.Caption = "Osoba";
            this.gridColumnHistOpOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnHistOpOsoba.Name = "gridColumnHistOpOsoba";
            this.gridColumnHistOpOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHistOpWaluta
            // 
            this.gridColumnHistOpWaluta.Caption = "Waluta";
            this.gridColumnHistOpWaluta.FieldName = "WalutaSkrot";
            this.gridColumnHistOpWaluta.Name = "gridColumnHistOpWaluta";
            this.gridColumnHistOpWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // ucHistoriaOperacji
            // 
            this.Controls.Add(this.historiaOperacjiGridControl);
            this.Name = "ucHistoriaOperacji";
            this.Size = new System.Drawing.Size(584, 344);
            this.Load += new System.EventHandler(this.ucHistoriaOperacji_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl historiaOperacjiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaOperacjiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpTypOperacji;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpOpis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpWaluta;
        private ucIkonyHistoriiOperacji imageCollection10x10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    }
}
