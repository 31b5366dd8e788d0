namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    partial class ucDlugi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (dlugi != null)
                {
                    dlugi.ListChanged -= dlugi_ListChanged;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Sparkline.LineSparklineView lineSparklineView1 = new DevExpress.Sparkline.LineSparklineView();
            this.dlugiGridControl = new DevExpress.XtraGrid.GridControl();
            this.dlugiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDlugNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugKwotaAktualna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugKwotaCalegoDlugu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugStanNaDzien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugMozliwoscZaplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugPozyczkodawca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSparklineEditStanDlugu = new DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanDlugu)).BeginInit();
            this.SuspendLayout();
            // 
            // dlugiGridControl
            // 
            this.dlugiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.dlugiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlugiGridControl.Location = new System.Drawing.Point(0, 0);
            this.dlugiGridControl.MainView = this.dlugiGridView;
            this.dlugiGridControl.Name = "dlugiGridControl";
            this.dlugiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSparklineEditStanDlugu});
            this.dlugiGridControl.ShowOnlyPredefinedDetails = true;
            this.dlugiGridControl.Size = new System.Drawing.Size(525, 267);
            this.dlugiGridControl.TabIndex = 18;
            this.dlugiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dlugiGridView});
            // 
            // dlugiGridView
            // 
            this.dlugiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDlugNazwa,
            this.gridColumnDlugKwotaAktualna,
            this.gridColumnDlugKwotaCalegoDlugu,
            this.gridColumnDlugWaluta,
            this.gridColumnDlugStanNaDzien,
            this.gridColumnDlugKomentarz,
            this.gridColumnDlugMozliwoscZaplaty,
            this.gridColumnDlugWykluczZAnaliz,
            this.gridColumnDlugPozyczkodawca});
            this.dlugiGridView.GridControl = this.dlugiGridControl;
            this.dlugiGridView.Name = "dlugiGridView";
            this.dlugiGridView.OptionsLayout.LayoutVersion = "2.0";
            this.dlugiGridView.OptionsMenu.EnableFooterMenu = false;
            this.dlugiGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.dlugiGridView.OptionsView.EnableAppearanceOddRow = true;
            this.dlugiGridView.OptionsView.ShowFooter = true;
            this.dlugiGridView.OptionsView.ShowGroupPanel = false;
            this.dlugiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.dlugiGridView_CustomDrawFooterCell);
            this.dlugiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.dlugiGridView_CustomSummaryCalculate);
            this.dlugiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.dlugiGridView_CustomColumnSort);
            this.dlugiGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.dlugiGridView_BeforeLoadLayout);
            this.dlugiGridView.RowCountChanged += new System.EventHandler(this.dlugiGridView_RowCountChanged);
            // 
            // gridColumnDlugNazwa
            // 
            this.gridColumnDlugNazwa.Caption = "Nazwa";
            this.gridColumnDlugNazwa.FieldName = "Nazwa";
            this.gridColumnDlugNazwa.Name = "gridColumnDlugNazwa";
            this.gridColumnDlugNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugNazwa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnDlugNazwa.Visible = true;
            this.gridColumnDlugNazwa.VisibleIndex = 0;
            // 
            // gridColumnDlugKwotaAktualna
            // 
            this.gridColumnDlugKwotaAktualna.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaAktualna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaAktualna.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaAktualna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaAktualna.Caption = "Kwota do zwrotu";
            this.gridColumnDlugKwotaAktualna.FieldName = "KwotaAktualnaWyswietlana";
            this.gridColumnDlugKwotaAktualna.Name = "gridColumnDlugKwotaAktualna";
            this.gridColumnDlugKwotaAktualna.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugKwotaAktualna.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugKwotaAktualna.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugKwotaAktualna.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnDlugKwotaAktualna.Visible = true;
            this.gridColumnDlugKwotaAktualna.VisibleIndex = 1;
            // 
            // gridColumnDlugKwotaCalegoDlugu
            // 
            this.gridColumnDlugKwotaCalegoDlugu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaCalegoDlugu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaCalegoDlugu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaCalegoDlugu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaCalegoDlugu.Caption = "Kwota";
            this.gridColumnDlugKwotaCalegoDlugu.FieldName = "KwotaCalegoDluguWyswietlana";
            this.gridColumnDlugKwotaCalegoDlugu.Name = "gridColumnDlugKwotaCalegoDlugu";
            this.gridColumnDlugKwotaCalegoDlugu.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugKwotaCalegoDlugu.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugKwotaCalegoDlugu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugKwotaCalegoDlugu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnDlugWaluta
            // 
            this.gridColumnDlugWaluta.Caption = "Waluta";
            this.gridColumnDlugWaluta.FieldName = "WalutaSkrot";
            this.gridColumnDlugWaluta.Name = "gridColumnDlugWaluta";
            this.gridColumnDlugWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnDlugStanNaDzien
            // 
            this.gridColumnDlugStanNaDzien.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDlugStanNaDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugStanNaDzien.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDlugStanNaDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugStanNaDzien.Caption = "Data dodania";
            this.gridColumnDlugStanNaDzien.FieldName = "DataDodania";
            this.gridColumnDlugStanNaDzien.Name = "gridColumnDlugStanNaDzien";
            this.gridColumnDlugStanNaDzien.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugStanNaDzien.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugStanNaDzien.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnDlugStanNaDzien.Visible = true;
            this.gridColumnDlugStanNaDzien.VisibleIndex = 2;
            // 
            // gridColumnDlugKomentarz
            // 
            this.gridColumnDlugKomentarz.Caption = "Komentarz";
            this.gridColumnDlugKomentarz.FieldName = "Komentarz";
            this.gridColumnDlugKomentarz.Name = "gridColumnDlugKomentarz";
            this.gridColumnDlugKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugKomentarz.Visible = true;
            this.gridColumnDlugKomentarz.VisibleIndex = 3;
            // 
            // gridColumnDlugMozliwoscZaplaty
            // 
            this.gridColumnDlugMozliwoscZaplaty.Caption = "Możliwość zapłaty";
            this.gridColumnDlugMozliwoscZaplaty.FieldName = "MozliwoscZaplaty";
            this.gridColumnDlugMozliwoscZaplaty.Name = "gridColumnDlugMozliwoscZaplaty";
            this.gridColumnDlugMozliwoscZaplaty.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugMozliwoscZaplaty.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugMozliwoscZaplaty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnDlugWykluczZAnaliz
            // 
            this.gridColumnDlugWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnDlugWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnDlugWykluczZAnaliz.Name = "gridColumnDlugWykluczZAnaliz";
            this.gridColumnDlugWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnDlugPozyczkodawca
            // 
            this.gridColumnDlugPozyczkodawca.Caption = "Pożyczkodawca";
            this.gridColumnDlugPozyczkodawca.FieldName = "Pozyczkodawca";
            this.gridColumnDlugPozyczkodawca.Name = "gridColumnDlugPozyczkodawca";
            this.gridColumnDlugPozyczkodawca.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugPozyczkodawca.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemSparklineEditStanDlugu
            // 
            this.repositoryItemSparklineEditStanDlugu.Name = "repositoryItemSparklineEditStanDlugu";
            lineSparklineView1.HighlightEndPoint = true;
            lineSparklineView1.HighlightMaxPoint = true;
            lineSparklineView1.HighlightMinPoint = true;
            lineSparklineView1.HighlightStartPoint = true;
            this.repositoryItemSparklineEditStanDlugu.View = lineSparklineView1;
            // 
            // ucDlugi
            // 
            this.Controls.Add(this.dlugiGridControl);
            this.Name = "ucDlugi";
            this.Size = new System.Drawing.Size(525, 267);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanDlugu)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl dlugiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView dlugiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugKwotaAktualna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugKwotaCalegoDlugu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugStanNaDzien;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugKomentarz;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit repositoryItemSparklineEditStanDlugu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugMozliwoscZaplaty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugPozyczkodawca;
    }
}
