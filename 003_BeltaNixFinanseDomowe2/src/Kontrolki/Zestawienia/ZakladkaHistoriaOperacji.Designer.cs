namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    partial class ZakladkaHistoriaOperacji
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda wsparcia projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaHistoriaOperacji));
            this.historiaOperacjiGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaOperacjiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHistOpTypOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection10x10 = new BeltaNix.FinanseDomowe2.Kontrolki.ucIkonyHistoriiOperacji(this.components);
            this.gridColumnHistOpOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnHistOpOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpDataOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.historiaOperacjiGridControl);
            this.panelControlKontener.Size = new System.Drawing.Size(922, 343);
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
            this.historiaOperacjiGridControl.Size = new System.Drawing.Size(922, 343);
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
            this.gridColumnHistOpDataOperacji,
            this.gridColumnHistOpDataDodania,
            this.gridColumnHistOpOsoba,
            this.gridColumnHistOpWaluta});
            this.historiaOperacjiGridView.GridControl = this.historiaOperacjiGridControl;
            this.historiaOperacjiGridView.Name = "historiaOperacjiGridView";
            this.historiaOperacjiGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaOperacjiGridView.OptionsView.ShowFooter = true;
            this.historiaOperacjiGridView.OptionsView.ShowGroupPanel = false;
            this.historiaOperacjiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.historiaOperacjiGridView_CustomDrawFooterCell);
            this.historiaOperacjiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.historiaOperacjiGridView_PopupMenuShowing);
            this.historiaOperacjiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaOperacjiGridView_CustomColumnSort);
            this.historiaOperacjiGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.historiaOperacjiGridView_CustomColumnDisplayText);
            this.historiaOperacjiGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.historiaOperacjiGridView_KeyDown);
            // 
            // gridColumnHistOpTypOperacji
            // 
            this.gridColumnHistOpTypOperacji.Caption = "Typ operacji";
            this.gridColumnHistOpTypOperacji.ColumnEdit = this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
            this.gridColumnHistOpTypOperacji.FieldName = "TypOperacjiStr";
            this.gridColumnHistOpTypOperacji.MaxWidth = 100;
            this.gridColumnHistOpTypOperacji.MinWidth = 40;
            this.gridColumnHistOpTypOperacji.Name = "gridColumnHistOpTypOperacji";
            this.gridColumnHistOpTypOperacji.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpTypOperacji.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpTypOperacji.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TypOperacjiStr", "{0}")});
            this.gridColumnHistOpTypOperacji.Visible = true;
            this.gridColumnHistOpTypOperacji.VisibleIndex = 0;
            this.gridColumnHistOpTypOperacji.Width = 40;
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
            this.gridColumnHistOpOpis.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnHistOpOpis.Visible = true;
            this.gridColumnHistOpOpis.VisibleIndex = 1;
            this.gridColumnHistOpOpis.Width = 300;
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
            this.gridColumnHistOpOszczednosc.Visible = true;
            this.gridColumnHistOpOszczednosc.VisibleIndex = 2;
            this.gridColumnHistOpOszczednosc.Width = 120;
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
            this.gridColumnHistOpKwota.VisibleIndex = 3;
            // 
            // gridColumnHistOpSaldo
            // 
            this.gridColumnHistOpSaldo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHistOpSaldo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.gridColumnHistOpSaldo.VisibleIndex = 4;
            // 
            // gridColumnHistOpDataOperacji
            // 
            this.gridColumnHistOpDataOperacji.Caption = "Data operacji";
            this.gridColumnHistOpDataOperacji.FieldName = "DataOperacji";
            this.gridColumnHistOpDataOperacji.Name = "gridColumnHistOpDataOperacji";
            this.gridColumnHistOpDataOperacji.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpDataOperacji.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpDataOperacji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnHistOpDataOperacji.Visible = true;
            this.gridColumnHistOpDataOperacji.VisibleIndex = 5;
            this.gridColumnHistOpDataOperacji.Width = 120;
            // 
            // gridColumnHistOpDataDodania
            // 
            this.gridColumnHistOpDataDodania.Caption = "Data dodania";
            this.gridColumnHistOpDataDodania.FieldName = "Data";
            this.gridColumnHistOpDataDodania.Name = "gridColumnHistOpDataDodania";
            this.gridColumnHistOpDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnHistOpDataDodania.Visible = true;
            this.gridColumnHistOpDataDodania.VisibleIndex = 6;
            this.gridColumnHistOpDataDodania.Width = 120;
            // 
            // gridColumnHistOpOsoba
            // 
            this.gridColumnHistOpOsoba.Caption = "Osoba";
            this.gridColumnHistOpOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnHistOpOsoba.Name = "gridColumnHistOpOsoba";
            this.gridColumnHistOpOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHistOpOsoba.Visible = true;
            this.gridColumnHistOpOsoba.VisibleIndex = 7;
            this.gridColumnHistOpOsoba.Width = 150;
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
            // ZakladkaHistoriaOperacji
            // 
            this.Name = "ZakladkaHistoriaOperacji";
            this.Size = new System.Drawing.Size(922, 355);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl historiaOperacjiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaOperacjiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpTypOperacji;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpOpis;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpWaluta;
        private Kontrolki.ucIkonyHistoriiOperacji imageCollection10x10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHistOpDataOperacji;
    }
}
