namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie
{
    partial class ucTankowanie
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ucTankowanieWiersz1 = new ucTankowanieWiersz();
            this.ucTankowanieWiersz2 = new ucTankowanieWiersz();
            this.ucTankowanieWiersz3 = new ucTankowanieWiersz();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.ucTankowanieWiersz1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.ucTankowanieWiersz2, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.ucTankowanieWiersz3, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(413, 84);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // ucTankowanieWiersz1
            // 
            this.ucTankowanieWiersz1.AutoSize = true;
            this.ucTankowanieWiersz1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTankowanieWiersz1.Ilosc = null;
            this.ucTankowanieWiersz1.Location = new System.Drawing.Point(0, 0);
            this.ucTankowanieWiersz1.Margin = new System.Windows.Forms.Padding(0);
            this.ucTankowanieWiersz1.Name = "ucTankowanieWiersz1";
            this.ucTankowanieWiersz1.Size = new System.Drawing.Size(413, 28);
            this.ucTankowanieWiersz1.TabIndex = 0;
            this.ucTankowanieWiersz1.EditValueChanged += new System.EventHandler(this.ucTankowanieWiersz1_EditValueChanged);
            // 
            // ucTankowanieWiersz2
            // 
            this.ucTankowanieWiersz2.AutoSize = true;
            this.ucTankowanieWiersz2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTankowanieWiersz2.Ilosc = null;
            this.ucTankowanieWiersz2.Location = new System.Drawing.Point(0, 28);
            this.ucTankowanieWiersz2.Margin = new System.Windows.Forms.Padding(0);
            this.ucTankowanieWiersz2.Name = "ucTankowanieWiersz2";
            this.ucTankowanieWiersz2.Size = new System.Drawing.Size(413, 28);
            this.ucTankowanieWiersz2.TabIndex = 1;
            this.ucTankowanieWiersz2.EditValueChanged += new System.EventHandler(this.ucTankowanieWiersz1_EditValueChanged);
            // 
            // ucTankowanieWiersz3
            // 
            this.ucTankowanieWiersz3.AutoSize = true;
            this.ucTankowanieWiersz3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTankowanieWiersz3.Ilosc = null;
            this.ucTankowanieWiersz3.Location = new System.Drawing.Point(0, 56);
            this.ucTankowanieWiersz3.Margin = new System.Windows.Forms.Padding(0);
            this.ucTankowanieWiersz3.Name = "ucTankowanieWiersz3";
            this.ucTankowanieWiersz3.Size = new System.Drawing.Size(413, 28);
            this.ucTankowanieWiersz3.TabIndex = 2;
            this.ucTankowanieWiersz3.EditValueChanged += new System.EventHandler(this.ucTankowanieWiersz1_EditValueChanged);
            // 
            // ucTankowanie
            // 
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ucTankowanie";
            this.Size = new System.Drawing.Size(413, 84);
            this.BackColorChanged += new System.EventHandler(this.ucSpalanie_BackColorChanged);
            this.EnabledChanged += new System.EventHandler(this.ucSpalanie_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private ucTankowanieWiersz ucTankowanieWiersz1;
        private ucTankowanieWiersz ucTankowanieWiersz2;
        private ucTankowanieWiersz ucTankowanieWiersz3;
    }
}
