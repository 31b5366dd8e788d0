namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunPlanowanePlatnosci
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
            this.gridControlPlatnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlatnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPlatnosciPlanowanaDataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlatnosciNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlatnosciKwotaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlatnosci)).BeginInit();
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
            this.tableLayoutPanel.Controls.Add(this.gridControlPlatnosci, 0, 2);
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
            // gridControlPlatnosci
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControlPlatnosci, 2);
            this.gridControlPlatnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPlatnosci.Name = "gridControlPlatnosci";
            this.gridControlPlatnosci.MainView = this.gridViewPlatnosci;
            this.gridControlPlatnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlatnosci});
            this.gridControlPlatnosci.TabIndex = 3;
            // 
            // gridViewPlatnosci
            // 
            this.gridViewPlatnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPlatnosciPlanowanaDataWykonania,
            this.gridColumnPlatnosciNazwa,
            this.gridColumnPlatnosciKwotaWyswietlana});
            this.gridViewPlatnosci.GridControl = this.gridControlPlatnosci;
            this.gridViewPlatnosci.Name = "gridViewPlatnosci";
            this.gridViewPlatnosci.OptionsBehavior.Editable = false;
            // 
            // gridColumnPlatnosciPlanowanaDataWykonania
            // 
            this.gridColumnPlatnosciPlanowanaDataWykonania.Caption = "Planowana data";
            this.gridColumnPlatnosciPlanowanaDataWykonania.FieldName = "PlanowanaDataWykonania";
            this.gridColumnPlatnosciPlanowanaDataWykonania.Name = "gridColumnPlatnosciPlanowanaDataWykonania";
            this.gridColumnPlatnosciPlanowanaDataWykonania.Visible = true;
            this.gridColumnPlatnosciPlanowanaDataWykonania.VisibleIndex = 0;
            // 
            // gridColumnPlatnosciNazwa
            // 
            this.gridColumnPlatnosciNazwa.Caption = "Nazwa";
            this.gridColumnPlatnosciNazwa.FieldName = "Nazwa";
            this.gridColumnPlatnosciNazwa.Name = "gridColumnPlatnosciNazwa";
            this.gridColumnPlatnosciNazwa.Visible = true;
            this.gridColumnPlatnosciNazwa.VisibleIndex = 1;
            // 
            // gridColumnPlatnosciKwotaWyswietlana
            // 
            this.gridColumnPlatnosciKwotaWyswietlana.Caption = "Kwota";
            this.gridColumnPlatnosciKwotaWyswietlana.FieldName = "KwotaWyswietlana";
            this.gridColumnPlatnosciKwotaWyswietlana.Name = "gridColumnPlatnosciKwotaWyswietlana";
            this.gridColumnPlatnosciKwotaWyswietlana.Visible = true;
            this.gridColumnPlatnosciKwotaWyswietlana.VisibleIndex = 2;
            // 
            // FormUsunPlanowanePlatnosci
            // 
            this.ClientSize = new System.Drawing.Size(520, 424);
            this.Name = "FormUsunPlanowanePlatnosci";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlatnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlatnosci)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelPytanie;
        private DevExpress.XtraEditors.LabelControl labelOpis;
        private DevExpress.XtraGrid.GridControl gridControlPlatnosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciPlanowanaDataWykonania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciKwotaWyswietlana;
    }
}
