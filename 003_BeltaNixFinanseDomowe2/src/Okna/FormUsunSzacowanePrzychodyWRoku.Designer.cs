namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunSzacowanePrzychodyWRoku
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
            this.gridControlSzacowane = new DevExpress.XtraGrid.GridControl();
            this.gridViewSzacowane = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSzacowaneOkresRozliczeniowyNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSzacowaneWalutaSkrot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSzacowaneKwotaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSzacowane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSzacowane)).BeginInit();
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
            this.tableLayoutPanel.Controls.Add(this.gridControlSzacowane, 0, 2);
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
            // gridControlSzacowane
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControlSzacowane, 2);
            this.gridControlSzacowane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSzacowane.Name = "gridControlSzacowane";
            this.gridControlSzacowane.MainView = this.gridViewSzacowane;
            this.gridControlSzacowane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSzacowane});
            this.gridControlSzacowane.TabIndex = 3;
            // 
            // gridViewSzacowane
            // 
            this.gridViewSzacowane.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSzacowaneOkresRozliczeniowyNazwa,
            this.gridColumnSzacowaneWalutaSkrot,
            this.gridColumnSzacowaneKwotaWyswietlana});
            this.gridViewSzacowane.GridControl = this.gridControlSzacowane;
            this.gridViewSzacowane.Name = "gridViewSzacowane";
            this.gridViewSzacowane.OptionsBehavior.Editable = false;
            // 
            // gridColumnSzacowaneOkresRozliczeniowyNazwa
            // 
            this.gridColumnSzacowaneOkresRozliczeniowyNazwa.Caption = "Okres";
            this.gridColumnSzacowaneOkresRozliczeniowyNazwa.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnSzacowaneOkresRozliczeniowyNazwa.Name = "gridColumnSzacowaneOkresRozliczeniowyNazwa";
            this.gridColumnSzacowaneOkresRozliczeniowyNazwa.Visible = true;
            this.gridColumnSzacowaneOkresRozliczeniowyNazwa.VisibleIndex = 0;
            // 
            // gridColumnSzacowaneWalutaSkrot
            // 
            this.gridColumnSzacowaneWalutaSkrot.Caption = "Waluta";
            this.gridColumnSzacowaneWalutaSkrot.FieldName = "WalutaSkrot";
            this.gridColumnSzacowaneWalutaSkrot.Name = "gridColumnSzacowaneWalutaSkrot";
            this.gridColumnSzacowaneWalutaSkrot.Visible = true;
            this.gridColumnSzacowaneWalutaSkrot.VisibleIndex = 1;
            // 
            // gridColumnSzacowaneKwotaWyswietlana
            // 
            this.gridColumnSzacowaneKwotaWyswietlana.Caption = "Kwota";
            this.gridColumnSzacowaneKwotaWyswietlana.FieldName = "KwotaWyswietlana";
            this.gridColumnSzacowaneKwotaWyswietlana.Name = "gridColumnSzacowaneKwotaWyswietlana";
            this.gridColumnSzacowaneKwotaWyswietlana.Visible = true;
            this.gridColumnSzacowaneKwotaWyswietlana.VisibleIndex = 2;
            // 
            // FormUsunSzacowanePrzychodyWRoku
            // 
            this.ClientSize = new System.Drawing.Size(520, 424);
            this.Name = "FormUsunSzacowanePrzychodyWRoku";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSzacowane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSzacowane)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelPytanie;
        private DevExpress.XtraEditors.LabelControl labelOpis;
        private DevExpress.XtraGrid.GridControl gridControlSzacowane;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSzacowane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowaneOkresRozliczeniowyNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowaneWalutaSkrot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowaneKwotaWyswietlana;
    }
}
