namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    partial class ZakladkaKalkulatorKredytowy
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
            this.kalkulatorKredytowy = new KalkulatorKredytowy();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.kalkulatorKredytowy);
            this.panelControlKontener.Size = new System.Drawing.Size(1007, 527);
            // 
            // kalkulatorKredytowy
            // 
            this.kalkulatorKredytowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kalkulatorKredytowy.DostepneWaluty = null;
            this.kalkulatorKredytowy.Location = new System.Drawing.Point(0, 0);
            this.kalkulatorKredytowy.Name = "kalkulatorKredytowy";
            this.kalkulatorKredytowy.Size = new System.Drawing.Size(1007, 527);
            this.kalkulatorKredytowy.TabIndex = 6;
            this.kalkulatorKredytowy.WybranaWaluta = null;
            // 
            // ZakladkaKalkulatorKredytowy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaKalkulatorKredytowy";
            this.Size = new System.Drawing.Size(1007, 559);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaKalkulatorKredytowy_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private KalkulatorKredytowy kalkulatorKredytowy;
    }
}
