namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
	partial class ucHistoriaPrzelewow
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
			((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// historiaPrzelewowOszczednosciGridControl
			// 
			this.historiaPrzelewowOszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.historiaPrzelewowOszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.historiaPrzelewowOszczednosciGridControl.Location = new System.Drawing.Point(0, 0);
			this.historiaPrzelewowOszczednosciGridControl.MainView = this.historiaPrzelewowOszczednosciGridView;
			this.historiaPrzelewowOszczednosciGridControl.Name = "historiaPrzelewowOszczednosciGridControl";
			this.historiaPrzelewowOszczednosciGridControl.Size = new System.Drawing.Size(565, 216);
			this.historiaPrzelewowOszczednosciGridControl.TabIndex = 2;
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
			this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowFooter = true;
			this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowGroupPanel = false;
			this.historiaPrzelewowOszczednosciGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPrzelewuHistPrzelewowGridColumn, DevExpress.Data.ColumnSortOrder.Descending)});
			this.historiaPrzelewowOszczednosciGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell);
			this.historiaPrzelewowOszczednosciGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomColumnSort);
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
			this.oszczZhistPrzelewowGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NazwaOszczednosciZ", "{0}")});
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
			this.kwotaHistPrzelewowGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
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
			// ucHistoriaPrzelewow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.historiaPrzelewowOszczednosciGridControl);
			this.Name = "ucHistoriaPrzelewow";
			this.Size = new System.Drawing.Size(565, 216);
			((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).EndInit();
			this.ResumeLayout(false);
		}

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
	}
}
