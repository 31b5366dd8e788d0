namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormPotwierdzZmianeKwotyPlatnosci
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
            this.labelKwotaPrzed = new DevExpress.XtraEditors.LabelControl();
            this.labelWartoscKwotaPrzed = new DevExpress.XtraEditors.LabelControl();
            this.labelKwotaPo = new DevExpress.XtraEditors.LabelControl();
            this.labelWartoscKwotaPo = new DevExpress.XtraEditors.LabelControl();
            this.labelRoznica = new DevExpress.XtraEditors.LabelControl();
            this.labelWartoscRoznica = new DevExpress.XtraEditors.LabelControl();
            this.labelOszczednosc = new DevExpress.XtraEditors.LabelControl();
            this.labelWartoscOszczednosc = new DevExpress.XtraEditors.LabelControl();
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
            this.group_Zawartosc.Size = new System.Drawing.Size(460, 241);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 241);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(460, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelPytanie, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelKwotaPrzed, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelWartoscKwotaPrzed, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelKwotaPo, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelWartoscKwotaPo, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelRoznica, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.labelWartoscRoznica, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelOszczednosc, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.labelWartoscOszczednosc, 1, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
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
            // labelKwotaPrzed
            // 
            this.labelKwotaPrzed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKwotaPrzed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKwotaPrzed.Name = "labelKwotaPrzed";
            this.labelKwotaPrzed.TabIndex = 2;
            // 
            // labelWartoscKwotaPrzed
            // 
            this.labelWartoscKwotaPrzed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWartoscKwotaPrzed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelWartoscKwotaPrzed.Name = "labelWartoscKwotaPrzed";
            this.labelWartoscKwotaPrzed.TabIndex = 3;
            // 
            // labelKwotaPo
            // 
            this.labelKwotaPo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKwotaPo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKwotaPo.Name = "labelKwotaPo";
            this.labelKwotaPo.TabIndex = 4;
            // 
            // labelWartoscKwotaPo
            // 
            this.labelWartoscKwotaPo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWartoscKwotaPo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelWartoscKwotaPo.Name = "labelWartoscKwotaPo";
            this.labelWartoscKwotaPo.TabIndex = 5;
            // 
            // labelRoznica
            // 
            this.labelRoznica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRoznica.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelRoznica.Name = "labelRoznica";
            this.labelRoznica.TabIndex = 6;
            // 
            // labelWartoscRoznica
            // 
            this.labelWartoscRoznica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWartoscRoznica.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelWartoscRoznica.Name = "labelWartoscRoznica";
            this.labelWartoscRoznica.TabIndex = 7;
            // 
            // labelOszczednosc
            // 
            this.labelOszczednosc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOszczednosc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOszczednosc.Name = "labelOszczednosc";
            this.labelOszczednosc.TabIndex = 8;
            // 
            // labelWartoscOszczednosc
            // 
            this.labelWartoscOszczednosc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWartoscOszczednosc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelWartoscOszczednosc.Name = "labelWartoscOszczednosc";
            this.labelWartoscOszczednosc.TabIndex = 9;
            // 
            // FormPotwierdzZmianeKwotyPlatnosci
            // 
            this.ClientSize = new System.Drawing.Size(460, 290);
            this.Name = "FormPotwierdzZmianeKwotyPlatnosci";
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
        private DevExpress.XtraEditors.LabelControl labelKwotaPrzed;
        private DevExpress.XtraEditors.LabelControl labelWartoscKwotaPrzed;
        private DevExpress.XtraEditors.LabelControl labelKwotaPo;
        private DevExpress.XtraEditors.LabelControl labelWartoscKwotaPo;
        private DevExpress.XtraEditors.LabelControl labelRoznica;
        private DevExpress.XtraEditors.LabelControl labelWartoscRoznica;
        private DevExpress.XtraEditors.LabelControl labelOszczednosc;
        private DevExpress.XtraEditors.LabelControl labelWartoscOszczednosc;
    }
}
