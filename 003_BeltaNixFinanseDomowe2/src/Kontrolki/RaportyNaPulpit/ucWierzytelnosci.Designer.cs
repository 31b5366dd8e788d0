namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    partial class ucWierzytelnosci
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (wszystkieWierzytelnosci != null)
                    wszystkieWierzytelnosci.ListChanged -= wszystkieWierzytelnosci_ListChanged;

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControlWierzytelnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWierzytelnoscStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKomuPoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscDataPozyczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaDoZwrotu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscDataOddania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaZwrocona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnWierzytelnoscProcentSplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pustyRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyRepositoryItemButtonEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlWierzytelnosci
            // 
            this.gridControlWierzytelnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlWierzytelnosci.MainView = this.gridViewWierzytelnosci;
            this.gridControlWierzytelnosci.Name = "gridControlWierzytelnosci";
            this.gridControlWierzytelnosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikRepositoryItemButtonEdit,
            this.pustyRepositoryItemButtonEdit});
            this.gridControlWierzytelnosci.Size = new System.Drawing.Size(567, 299);
            this.gridControlWierzytelnosci.TabIndex = 1;
            this.gridControlWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWierzytelnosci});
            // 
            // gridViewWierzytelnosci
            // 
            this.gridViewWierzytelnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWierzytelnoscStatus,
            this.gridColumnWierzytelnoscKomuPoz,
            this.gridColumnWierzytelnoscKwota,
            this.gridColumnWierzytelnoscDataPozyczenia,
            this.gridColumnWierzytelnoscKwotaDoZwrotu,
            this.gridColumnWierzytelnoscDataOddania,
            this.gridColumnWierzytelnoscKwotaZwrocona,
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia,
            this.gridColumnWierzytelnoscKomentarz,
            this.gridColumnWierzytelnoscOszczednosc,
            this.gridColumnWierzytelnoscProcentSplaty});
            this.gridViewWierzytelnosci.GridControl = this.gridControlWierzytelnosci;
            this.gridViewWierzytelnosci.GroupCount = 2;
            this.gridViewWierzytelnosci.Name = "gridViewWierzytelnosci";
            this.gridViewWierzytelnosci.OptionsSelection.MultiSelect = true;
            this.gridViewWierzytelnosci.OptionsView.ShowFooter = true;
            this.gridViewWierzytelnosci.OptionsView.ShowGroupPanel = false;
            this.gridViewWierzytelnosci.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnWierzytelnoscStatus, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnWierzytelnoscKomuPoz, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewWierzytelnosci.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWierzytelnosci_CustomDrawCell);
            this.gridViewWierzytelnosci.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewWierzytelnosci_CustomDrawGroupRow);
            this.gridViewWierzytelnosci.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewWierzytelnosci_RowStyle);
            this.gridViewWierzytelnosci.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewWierzytelnosci_FocusedRowChanged);
            this.gridViewWierzytelnosci.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewWierzytelnosci_CustomColumnSort);
            this.gridViewWierzytelnosci.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.gridViewWierzytelnosci_BeforeLoadLayout);
            // 
            // gridColumnWierzytelnoscStatus
            // 
            this.gridColumnWierzytelnoscStatus.Caption = "Status";
            this.gridColumnWierzytelnoscStatus.FieldName = "Status";
            this.gridColumnWierzytelnoscStatus.Name = "gridColumnWierzytelnoscStatus";
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowFocus = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowMove = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowShowHide = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWierzytelnoscStatus.Visible = true;
            this.gridColumnWierzytelnoscStatus.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscKomuPoz
            // 
            this.gridColumnWierzytelnoscKomuPoz.Caption = "Komu pożyczono";
            this.gridColumnWierzytelnoscKomuPoz.FieldName = "KomuPozyczono";
            this.gridColumnWierzytelnoscKomuPoz.Name = "gridColumnWierzytelnoscKomuPoz";
            this.gridColumnWierzytelnoscKomuPoz.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKomuPoz.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKomuPoz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKomuPoz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KomuPozyczono", "{0}")});
            this.gridColumnWierzytelnoscKomuPoz.Visible = true;
            this.gridColumnWierzytelnoscKomuPoz.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscKwota
            // 
            this.gridColumnWierzytelnoscKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwota.Caption = "Kwota pożyczki";
            this.gridColumnWierzytelnoscKwota.FieldName = "KwotaPozyczonaWyswietlana";
            this.gridColumnWierzytelnoscKwota.Name = "gridColumnWierzytelnoscKwota";
            this.gridColumnWierzytelnoscKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwota.Visible = true;
            this.gridColumnWierzytelnoscKwota.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscDataPozyczenia
            // 
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataPozyczenia.Caption = "Data pożyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.FieldName = "DataPozyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.Name = "gridColumnWierzytelnoscDataPozyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscDataPozyczenia.Visible = true;
            this.gridColumnWierzytelnoscDataPozyczenia.VisibleIndex = 1;
            // 
            // gridColumnWierzytelnoscKwotaDoZwrotu
            // 
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Caption = "Kwota do zwrotu";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.FieldName = "KwotaDoZwrotuWyswietlana";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Name = "gridColumnWierzytelnoscKwotaDoZwrotu";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Visible = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.VisibleIndex = 2;
            // 
            // gridColumnWierzytelnoscDataOddania
            // 
            this.gridColumnWierzytelnoscDataOddania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataOddania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataOddania.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataOddania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataOddania.Caption = "Data zwrotu";
            this.gridColumnWierzytelnoscDataOddania.FieldName = "DataOddania";
            this.gridColumnWierzytelnoscDataOddania.Name = "gridColumnWierzytelnoscDataOddania";
            this.gridColumnWierzytelnoscDataOddania.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscDataOddania.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscDataOddania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscDataOddania.Visible = true;
            this.gridColumnWierzytelnoscDataOddania.VisibleIndex = 3;
            // 
            // gridColumnWierzytelnoscKwotaZwrocona
            // 
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaZwrocona.Caption = "Kwota zwrócona";
            this.gridColumnWierzytelnoscKwotaZwrocona.FieldName = "KwotaZwroconaWyswietlana";
            this.gridColumnWierzytelnoscKwotaZwrocona.Name = "gridColumnWierzytelnoscKwotaZwrocona";
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscKwotaZwrocona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaZwrocona.Visible = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.VisibleIndex = 4;
            // 
            // gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia
            // 
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Caption = "Pozostało do zwrotu";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.FieldName = "KwotaPozostalaDoZwrotuWyswietlana";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Name = "gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Visible = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.VisibleIndex = 5;
            // 
            // gridColumnWierzytelnoscKomentarz
            // 
            this.gridColumnWierzytelnoscKomentarz.Caption = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.FieldName = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.Name = "gridColumnWierzytelnoscKomentarz";
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnWierzytelnoscOszczednosc
            // 
            this.gridColumnWierzytelnoscOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnWierzytelnoscOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnWierzytelnoscOszczednosc.Name = "gridColumnWierzytelnoscOszczednosc";
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // zalacznikRepositoryItemButtonEdit
            // 
            this.zalacznikRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.zalacznikRepositoryItemButtonEdit.Name = "zalacznikRepositoryItemButtonEdit";
            this.zalacznikRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumnWierzytelnoscProcentSplaty
            // 
            this.gridColumnWierzytelnoscProcentSplaty.Caption = "% spłaty";
            this.gridColumnWierzytelnoscProcentSplaty.FieldName = "ProcentSplaty";
            this.gridColumnWierzytelnoscProcentSplaty.Name = "gridColumnWierzytelnoscProcentSplaty";
            this.gridColumnWierzytelnoscProcentSplaty.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscProcentSplaty.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscProcentSplaty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscProcentSplaty.Visible = true;
            this.gridColumnWierzytelnoscProcentSplaty.VisibleIndex = 6;
            // 
            // pustyRepositoryItemButtonEdit
            // 
            this.pustyRepositoryItemButtonEdit.AutoHeight = false;
            this.pustyRepositoryItemButtonEdit.Name = "pustyRepositoryItemButtonEdit";
            this.pustyRepositoryItemButtonEdit.ReadOnly = true;
            this.pustyRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ucWierzytelnosci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlWierzytelnosci);
            this.Name = "ucWierzytelnosci";
            this.Size = new System.Drawing.Size(567, 299);
            this.Load += new System.EventHandler(this.ucWierzytelnosci_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyRepositoryItemButtonEdit)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlWierzytelnosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWierzytelnosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKomuPoz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscDataPozyczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaDoZwrotu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscDataOddania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaZwrocona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscOszczednosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscProcentSplaty;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit pustyRepositoryItemButtonEdit;
    }
}
