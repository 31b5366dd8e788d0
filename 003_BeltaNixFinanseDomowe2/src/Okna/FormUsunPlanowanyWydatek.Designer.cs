namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunPlanowanyWydatek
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelPytanie = new DevExpress.XtraEditors.LabelControl();
            this.labelOpis = new DevExpress.XtraEditors.LabelControl();
            this.gridControlWydatki = new DevExpress.XtraGrid.GridControl();
            this.gridViewWydatki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydatkiDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydatkiNazwaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydatkiKwotaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydatkiKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWydatki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatki)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(520, 375);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 375);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(520, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelPytanie, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelOpis, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.gridControlWydatki, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelPytanie
            // 
            this.tableLayoutPanel.SetColumnSpan(this.labelPytanie, 2);
            this.labelPytanie.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPytanie.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelPytanie.Name = "labelPytanie";
            this.labelPytanie.AllowHtmlString = true;
            this.labelPytanie.TabIndex = 1;
            // 
            // labelOpis
            // 
            this.tableLayoutPanel.SetColumnSpan(this.labelOpis, 2);
            this.labelOpis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOpis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOpis.Name = "labelOpis";
            this.labelOpis.TabIndex = 2;
            // 
            // gridControlWydatki
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControlWydatki, 2);
            this.gridControlWydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWydatki.Name = "gridControlWydatki";
            this.gridControlWydatki.MainView = this.gridViewWydatki;
            this.gridControlWydatki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWydatki});
            this.gridControlWydatki.TabIndex = 3;
            // 
            // gridViewWydatki
            // 
            this.gridViewWydatki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydatkiDataDodania,
            this.gridColumnWydatkiNazwaKategorii,
            this.gridColumnWydatkiKwotaWyswietlana,
            this.gridColumnWydatkiKomentarz});
            this.gridViewWydatki.GridControl = this.gridControlWydatki;
            this.gridViewWydatki.Name = "gridViewWydatki";
            this.gridViewWydatki.OptionsBehavior.Editable = false;
            // 
            // gridColumnWydatkiDataDodania
            // 
            this.gridColumnWydatkiDataDodania.Caption = "Data";
            this.gridColumnWydatkiDataDodania.FieldName = "DataDodania";
            this.gridColumnWydatkiDataDodania.Name = "gridColumnWydatkiDataDodania";
            this.gridColumnWydatkiDataDodania.Visible = true;
            this.gridColumnWydatkiDataDodania.VisibleIndex = 0;
            // 
            // gridColumnWydatkiNazwaKategorii
            // 
            this.gridColumnWydatkiNazwaKategorii.Caption = "Kategoria";
            this.gridColumnWydatkiNazwaKategorii.FieldName = "NazwaKategorii";
            this.gridColumnWydatkiNazwaKategorii.Name = "gridColumnWydatkiNazwaKategorii";
            this.gridColumnWydatkiNazwaKategorii.Visible = true;
            this.gridColumnWydatkiNazwaKategorii.VisibleIndex = 1;
            // 
            // gridColumnWydatkiKwotaWyswietlana
            // 
            this.gridColumnWydatkiKwotaWyswietlana.Caption = "Kwota";
            this.gridColumnWydatkiKwotaWyswietlana.FieldName = "KwotaWyswietlana";
            this.gridColumnWydatkiKwotaWyswietlana.Name = "gridColumnWydatkiKwotaWyswietlana";
            this.gridColumnWydatkiKwotaWyswietlana.Visible = true;
            this.gridColumnWydatkiKwotaWyswietlana.VisibleIndex = 2;
            // 
            // gridColumnWydatkiKomentarz
            // 
            this.gridColumnWydatkiKomentarz.Caption = "Komentarz";
            this.gridColumnWydatkiKomentarz.FieldName = "Komentarz";
            this.gridColumnWydatkiKomentarz.Name = "gridColumnWydatkiKomentarz";
            this.gridColumnWydatkiKomentarz.Visible = true;
            this.gridColumnWydatkiKomentarz.VisibleIndex = 3;
            // 
            // FormUsunPlanowanyWydatek
            // 
            this.ClientSize = new System.Drawing.Size(520, 424);
            this.Name = "FormUsunPlanowanyWydatek";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWydatki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatki)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelPytanie;
        private DevExpress.XtraEditors.LabelControl labelOpis;
        private DevExpress.XtraGrid.GridControl gridControlWydatki;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWydatki;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydatkiDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydatkiNazwaKategorii;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydatkiKwotaWyswietlana;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydatkiKomentarz;
    }
}
