namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunOgraniczenieDlaKategorii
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
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(520, 157);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 157);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(520, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelPytanie, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelOpis, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            // FormUsunOgraniczenieDlaKategorii
            // 
            this.ClientSize = new System.Drawing.Size(520, 206);
            this.Name = "FormUsunOgraniczenieDlaKategorii";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelPytanie;
        private DevExpress.XtraEditors.LabelControl labelOpis;
    }
}
