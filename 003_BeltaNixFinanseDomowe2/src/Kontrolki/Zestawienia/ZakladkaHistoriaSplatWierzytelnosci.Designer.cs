#region

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.Wspolne;

#endregion

namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    partial class ZakladkaHistoriaSplatWierzytelnosci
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlHistoriaSplatWierzytelnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistoriaSplatWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHSWid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWWierzytelnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWKomuPozyczono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWKwotaZwrocona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWZwroconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWDataZwrotu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWKwotaPozyczona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistoriaSplatWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoriaSplatWierzytelnosci)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.gridControlHistoriaSplatWierzytelnosci);
            this.panelControlKontener.Size = new System.Drawing.Size(581, 282);
            // 
            // gridControlHistoriaSplatWierzytelnosci
            // 
            this.gridControlHistoriaSplatWierzytelnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHistoriaSplatWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlHistoriaSplatWierzytelnosci.MainView = this.gridViewHistoriaSplatWierzytelnosci;
            this.gridControlHistoriaSplatWierzytelnosci.Name = "gridControlHistoriaSplatWierzytelnosci";
            this.gridControlHistoriaSplatWierzytelnosci.Size = new System.Drawing.Size(581, 282);
            this.gridControlHistoriaSplatWierzytelnosci.TabIndex = 0;
            this.gridControlHistoriaSplatWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistoriaSplatWierzytelnosci});
            // 
            // gridViewHistoriaSplatWierzytelnosci
            // 
            this.gridViewHistoriaSplatWierzytelnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHSWid,
            this.gridColumnHSWWierzytelnosc,
            this.gridColumnHSWKomuPozyczono,
            this.gridColumnHSWKwotaZwrocona,
            this.gridColumnHSWZwroconoNa,
            this.gridColumnHSWDataZwrotu,
            this.gridColumnHSWOsoba,
            this.gridColumnHSWKwotaPozyczona,
            this.gridColumnHSWKomentarz});
            this.gridViewHistoriaSplatWierzytelnosci.GridControl = this.gridControlHistoriaSplatWierzytelnosci;
            this.gridViewHistoriaSplatWierzytelnosci.GroupCount = 1;
            this.gridViewHistoriaSplatWierzytelnosci.Name = "gridViewHistoriaSplatWierzytelnosci";
            this.gridViewHistoriaSplatWierzytelnosci.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewHistoriaSplatWierzytelnosci.OptionsView.ShowFooter = true;
            this.gridViewHistoriaSplatWierzytelnosci.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHSWWierzytelnosc, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHSWDataZwrotu, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewHistoriaSplatWierzytelnosci.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewHistoriaSplatWierzytelnosci_CustomDrawFooterCell);
            this.gridViewHistoriaSplatWierzytelnosci.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewHistoriaSplatWierzytelnosci_CustomDrawGroupRow);
            this.gridViewHistoriaSplatWierzytelnosci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewHistoriaSplatWierzytelnosci_PopupMenuShowing);
            this.gridViewHistoriaSplatWierzytelnosci.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewHistoriaSplatWierzytelnosci_CustomColumnSort);
            this.gridViewHistoriaSplatWierzytelnosci.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewHistoriaSplatWierzytelnosci_CustomColumnDisplayText);
            this.gridViewHistoriaSplatWierzytelnosci.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.gridViewHistoriaSplatWierzytelnosci_BeforeLoadLayout);
            this.gridViewHistoriaSplatWierzytelnosci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewHistoriaSplatWierzytelnosci_KeyDown);
            this.gridViewHistoriaSplatWierzytelnosci.DoubleClick += new System.EventHandler(this.gridViewHistoriaSplatWierzytelnosci_DoubleClick);
            this.gridViewHistoriaSplatWierzytelnosci.RowCountChanged += new System.EventHandler(this.gridViewHistoriaSplatWierzytelnosci_RowCountChanged);
            // 
            // gridColumnHSWid
            // 
            this.gridColumnHSWid.Caption = "ID";
            this.gridColumnHSWid.FieldName = "ID";
            this.gridColumnHSWid.Name = "gridColumnHSWid";
            this.gridColumnHSWid.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWid.OptionsColumn.AllowFocus = false;
            this.gridColumnHSWid.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnHSWid.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnHSWid.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnHSWid.OptionsColumn.AllowMove = false;
            this.gridColumnHSWid.OptionsColumn.AllowShowHide = false;
            this.gridColumnHSWid.OptionsColumn.AllowSize = false;
            this.gridColumnHSWid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnHSWid.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnHSWid.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWid.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnHSWid.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnHSWid.OptionsColumn.TabStop = false;
            // 
            // gridColumnHSWWierzytelnosc
            // 
            this.gridColumnHSWWierzytelnosc.Caption = "Wierzytelnosc";
            this.gridColumnHSWWierzytelnosc.FieldName = "Wierzytelnosc";
            this.gridColumnHSWWierzytelnosc.Name = "gridColumnHSWWierzytelnosc";
            this.gridColumnHSWWierzytelnosc.Visible = true;
            this.gridColumnHSWWierzytelnosc.VisibleIndex = 0;
            // 
            // gridColumnHSWKomuPozyczono
            // 
            this.gridColumnHSWKomuPozyczono.Caption = "Komu pożyczono";
            this.gridColumnHSWKomuPozyczono.FieldName = "KomuPozyczono";
            this.gridColumnHSWKomuPozyczono.Name = "gridColumnHSWKomuPozyczono";
            this.gridColumnHSWKomuPozyczono.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKomuPozyczono.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKomuPozyczono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWKomuPozyczono.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KomuPozyczono", "{0}")});
            this.gridColumnHSWKomuPozyczono.Visible = true;
            this.gridColumnHSWKomuPozyczono.VisibleIndex = 0;
            // 
            // gridColumnHSWKwotaZwrocona
            // 
            this.gridColumnHSWKwotaZwrocona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaZwrocona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaZwrocona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaZwrocona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaZwrocona.Caption = "Kwota zwrócona";
            this.gridColumnHSWKwotaZwrocona.FieldName = "KwotaZwroconaWyswietlana";
            this.gridColumnHSWKwotaZwrocona.Name = "gridColumnHSWKwotaZwrocona";
            this.gridColumnHSWKwotaZwrocona.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKwotaZwrocona.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKwotaZwrocona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWKwotaZwrocona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHSWKwotaZwrocona.Visible = true;
            this.gridColumnHSWKwotaZwrocona.VisibleIndex = 1;
            // 
            // gridColumnHSWZwroconoNa
            // 
            this.gridColumnHSWZwroconoNa.Caption = "Zwrócono na";
            this.gridColumnHSWZwroconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnHSWZwroconoNa.Name = "gridColumnHSWZwroconoNa";
            this.gridColumnHSWZwroconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWZwroconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWZwroconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWZwroconoNa.Visible = true;
            this.gridColumnHSWZwroconoNa.VisibleIndex = 3;
            // 
            // gridColumnHSWDataZwrotu
            // 
            this.gridColumnHSWDataZwrotu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWDataZwrotu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWDataZwrotu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWDataZwrotu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWDataZwrotu.Caption = "Data zwrotu";
            this.gridColumnHSWDataZwrotu.FieldName = "DataZwrotu";
            this.gridColumnHSWDataZwrotu.Name = "gridColumnHSWDataZwrotu";
            this.gridColumnHSWDataZwrotu.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWDataZwrotu.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWDataZwrotu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnHSWDataZwrotu.Visible = true;
            this.gridColumnHSWDataZwrotu.VisibleIndex = 2;
            // 
            // gridColumnHSWOsoba
            // 
            this.gridColumnHSWOsoba.Caption = "Osoba";
            this.gridColumnHSWOsoba.FieldName = "OsobaRobiacaZwrotNazwaWyswietlana";
            this.gridColumnHSWOsoba.Name = "gridColumnHSWOsoba";
            this.gridColumnHSWOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWOsoba.Visible = true;
            this.gridColumnHSWOsoba.VisibleIndex = 4;
            // 
            // gridColumnHSWKwotaPozyczona
            // 
            this.gridColumnHSWKwotaPozyczona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaPozyczona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaPozyczona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaPozyczona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaPozyczona.Caption = "Kwota pożyczona";
            this.gridColumnHSWKwotaPozyczona.FieldName = "KwotaPozyczonaWyswietlana";
            this.gridColumnHSWKwotaPozyczona.Name = "gridColumnHSWKwotaPozyczona";
            this.gridColumnHSWKwotaPozyczona.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKwotaPozyczona.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKwotaPozyczona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWKwotaPozyczona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHSWKwotaPozyczona.Visible = true;
            this.gridColumnHSWKwotaPozyczona.VisibleIndex = 5;
            // 
            // gridColumnHSWKomentarz
            // 
            this.gridColumnHSWKomentarz.Caption = "Komentarz";
            this.gridColumnHSWKomentarz.FieldName = "Komentarz";
            this.gridColumnHSWKomentarz.Name = "gridColumnHSWKomentarz";
            this.gridColumnHSWKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKomentarz.Visible = true;
            this.gridColumnHSWKomentarz.VisibleIndex = 6;
            // 
            // ZakladkaHistoriaSplatWierzytelnosci
            // 
            this.Name = "ZakladkaHistoriaSplatWierzytelnosci";
            this.Size = new System.Drawing.Size(581, 294);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistoriaSplatWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoriaSplatWierzytelnosci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GridControl gridControlHistoriaSplatWierzytelnosci;
        private GridView gridViewHistoriaSplatWierzytelnosci;
        private GridColumn gridColumnHSWid;
        private GridColumn gridColumnHSWKwotaZwrocona;
        private GridColumn gridColumnHSWKwotaPozyczona;
        private GridColumn gridColumnHSWDataZwrotu;
        private GridColumn gridColumnHSWOsoba;
        private GridColumn gridColumnHSWKomuPozyczono;
        private GridColumn gridColumnHSWKomentarz;
        private GridColumn gridColumnHSWZwroconoNa;
        private GridColumn gridColumnHSWWierzytelnosc;
        #endregion
    }
}
