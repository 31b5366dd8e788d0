namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunOgraniczeniaWRoku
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
            this.gridControlOgraniczenia = new DevExpress.XtraGrid.GridControl();
            this.gridViewOgraniczenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOgraniczeniaNazwaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaKwotaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOgraniczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOgraniczenia)).BeginInit();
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
            this.tableLayoutPanel.Controls.Add(this.gridControlOgraniczenia, 0, 2);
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
            // gridControlOgraniczenia
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControlOgraniczenia, 2);
            this.gridControlOgraniczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOgraniczenia.Name = "gridControlOgraniczenia";
            this.gridControlOgraniczenia.MainView = this.gridViewOgraniczenia;
            this.gridControlOgraniczenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOgraniczenia});
            this.gridControlOgraniczenia.TabIndex = 3;
            // 
            // gridViewOgraniczenia
            // 
            this.gridViewOgraniczenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOgraniczeniaNazwaKategorii,
            this.gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa,
            this.gridColumnOgraniczeniaKwotaWyswietlana});
            this.gridViewOgraniczenia.GridControl = this.gridControlOgraniczenia;
            this.gridViewOgraniczenia.Name = "gridViewOgraniczenia";
            this.gridViewOgraniczenia.OptionsBehavior.Editable = false;
            // 
            // gridColumnOgraniczeniaNazwaKategorii
            // 
            this.gridColumnOgraniczeniaNazwaKategorii.Caption = "Kategoria";
            this.gridColumnOgraniczeniaNazwaKategorii.FieldName = "NazwaKategorii";
            this.gridColumnOgraniczeniaNazwaKategorii.Name = "gridColumnOgraniczeniaNazwaKategorii";
            this.gridColumnOgraniczeniaNazwaKategorii.Visible = true;
            this.gridColumnOgraniczeniaNazwaKategorii.VisibleIndex = 0;
            // 
            // gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa
            // 
            this.gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa.Caption = "Okres";
            this.gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa.FieldName = "OkresRozliczeniowyDataPoczatkowa";
            this.gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa.Name = "gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa";
            this.gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa.Visible = true;
            this.gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa.VisibleIndex = 1;
            // 
            // gridColumnOgraniczeniaKwotaWyswietlana
            // 
            this.gridColumnOgraniczeniaKwotaWyswietlana.Caption = "Kwota";
            this.gridColumnOgraniczeniaKwotaWyswietlana.FieldName = "KwotaWyswietlana";
            this.gridColumnOgraniczeniaKwotaWyswietlana.Name = "gridColumnOgraniczeniaKwotaWyswietlana";
            this.gridColumnOgraniczeniaKwotaWyswietlana.Visible = true;
            this.gridColumnOgraniczeniaKwotaWyswietlana.VisibleIndex = 2;
            // 
            // FormUsunOgraniczeniaWRoku
            // 
            this.ClientSize = new System.Drawing.Size(520, 424);
            this.Name = "FormUsunOgraniczeniaWRoku";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOgraniczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOgraniczenia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelPytanie;
        private DevExpress.XtraEditors.LabelControl labelOpis;
        private DevExpress.XtraGrid.GridControl gridControlOgraniczenia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOgraniczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaNazwaKategorii;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaOkresRozliczeniowyDataPoczatkowa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaKwotaWyswietlana;
    }
}
