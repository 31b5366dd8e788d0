namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunPlanowanyPrzychod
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
            this.gridControlPrzychody = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrzychody = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychodyDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychodyNazwaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychodyKwotaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychodyKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrzychody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychody)).BeginInit();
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
            this.tableLayoutPanel.Controls.Add(this.gridControlPrzychody, 0, 2);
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
            // gridControlPrzychody
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControlPrzychody, 2);
            this.gridControlPrzychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrzychody.Name = "gridControlPrzychody";
            this.gridControlPrzychody.MainView = this.gridViewPrzychody;
            this.gridControlPrzychody.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrzychody});
            this.gridControlPrzychody.TabIndex = 3;
            // 
            // gridViewPrzychody
            // 
            this.gridViewPrzychody.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychodyDataDodania,
            this.gridColumnPrzychodyNazwaKategorii,
            this.gridColumnPrzychodyKwotaWyswietlana,
            this.gridColumnPrzychodyKomentarz});
            this.gridViewPrzychody.GridControl = this.gridControlPrzychody;
            this.gridViewPrzychody.Name = "gridViewPrzychody";
            this.gridViewPrzychody.OptionsBehavior.Editable = false;
            // 
            // gridColumnPrzychodyDataDodania
            // 
            this.gridColumnPrzychodyDataDodania.Caption = "Data";
            this.gridColumnPrzychodyDataDodania.FieldName = "DataDodania";
            this.gridColumnPrzychodyDataDodania.Name = "gridColumnPrzychodyDataDodania";
            this.gridColumnPrzychodyDataDodania.Visible = true;
            this.gridColumnPrzychodyDataDodania.VisibleIndex = 0;
            // 
            // gridColumnPrzychodyNazwaKategorii
            // 
            this.gridColumnPrzychodyNazwaKategorii.Caption = "Kategoria";
            this.gridColumnPrzychodyNazwaKategorii.FieldName = "NazwaKategorii";
            this.gridColumnPrzychodyNazwaKategorii.Name = "gridColumnPrzychodyNazwaKategorii";
            this.gridColumnPrzychodyNazwaKategorii.Visible = true;
            this.gridColumnPrzychodyNazwaKategorii.VisibleIndex = 1;
            // 
            // gridColumnPrzychodyKwotaWyswietlana
            // 
            this.gridColumnPrzychodyKwotaWyswietlana.Caption = "Kwota";
            this.gridColumnPrzychodyKwotaWyswietlana.FieldName = "KwotaWyswietlana";
            this.gridColumnPrzychodyKwotaWyswietlana.Name = "gridColumnPrzychodyKwotaWyswietlana";
            this.gridColumnPrzychodyKwotaWyswietlana.Visible = true;
            this.gridColumnPrzychodyKwotaWyswietlana.VisibleIndex = 2;
            // 
            // gridColumnPrzychodyKomentarz
            // 
            this.gridColumnPrzychodyKomentarz.Caption = "Komentarz";
            this.gridColumnPrzychodyKomentarz.FieldName = "Komentarz";
            this.gridColumnPrzychodyKomentarz.Name = "gridColumnPrzychodyKomentarz";
            this.gridColumnPrzychodyKomentarz.Visible = true;
            this.gridColumnPrzychodyKomentarz.VisibleIndex = 3;
            // 
            // FormUsunPlanowanyPrzychod
            // 
            this.ClientSize = new System.Drawing.Size(520, 424);
            this.Name = "FormUsunPlanowanyPrzychod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrzychody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychody)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelPytanie;
        private DevExpress.XtraEditors.LabelControl labelOpis;
        private DevExpress.XtraGrid.GridControl gridControlPrzychody;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrzychody;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychodyDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychodyNazwaKategorii;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychodyKwotaWyswietlana;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychodyKomentarz;
    }
}
