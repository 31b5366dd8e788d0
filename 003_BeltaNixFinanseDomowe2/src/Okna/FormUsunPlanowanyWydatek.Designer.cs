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
            this.gridColumnDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNazwaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKwotaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumnDataDodania,
            this.gridColumnNazwaKategorii,
            this.gridColumnKwotaWyswietlana,
            this.gridColumnKomentarz});
            this.gridViewWydatki.GridControl = this.gridControlWydatki;
            this.gridViewWydatki.Name = "gridViewWydatki";
            this.gridViewWydatki.OptionsBehavior.Editable = false;
            // 
            // gridColumnDataDodania
            // 
            this.gridColumnDataDodania.Caption = "Data";
            this.gridColumnDataDodania.FieldName = "DataDodania";
            this.gridColumnDataDodania.Name = "gridColumnDataDodania";
            this.gridColumnDataDodania.Visible = true;
            this.gridColumnDataDodania.VisibleIndex = 0;
            // 
            // gridColumnNazwaKategorii
            // 
            this.gridColumnNazwaKategorii.Caption = "Kategoria";
            this.gridColumnNazwaKategorii.FieldName = "NazwaKategorii";
            this.gridColumnNazwaKategorii.Name = "gridColumnNazwaKategorii";
            this.gridColumnNazwaKategorii.Visible = true;
            this.gridColumnNazwaKategorii.VisibleIndex = 1;
            // 
            // gridColumnKwotaWyswietlana
            // 
            this.gridColumnKwotaWyswietlana.Caption = "Kwota";
            this.gridColumnKwotaWyswietlana.FieldName = "KwotaWyswietlana";
            this.gridColumnKwotaWyswietlana.Name = "gridColumnKwotaWyswietlana";
            this.gridColumnKwotaWyswietlana.Visible = true;
            this.gridColumnKwotaWyswietlana.VisibleIndex = 2;
            // 
            // gridColumnKomentarz
            // 
            this.gridColumnKomentarz.Caption = "Komentarz";
            this.gridColumnKomentarz.FieldName = "Komentarz";
            this.gridColumnKomentarz.Name = "gridColumnKomentarz";
            this.gridColumnKomentarz.Visible = true;
            this.gridColumnKomentarz.VisibleIndex = 3;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNazwaKategorii;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKwotaWyswietlana;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKomentarz;
    }
}
