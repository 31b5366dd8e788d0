namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    partial class ZakladkaZyskZLokaty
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
            this.kalkulatorZyskuZLokaty = new BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZyskuZLokaty();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.kalkulatorZyskuZLokaty);
            this.panelControlKontener.Size = new System.Drawing.Size(782, 409);
            // 
            // kalkulatorZyskuZLokaty
            // 
            this.kalkulatorZyskuZLokaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kalkulatorZyskuZLokaty.Location = new System.Drawing.Point(0, 0);
            this.kalkulatorZyskuZLokaty.Name = "kalkulatorZyskuZLokaty";
            this.kalkulatorZyskuZLokaty.Size = new System.Drawing.Size(782, 409);
            this.kalkulatorZyskuZLokaty.TabIndex = 0;
            this.kalkulatorZyskuZLokaty.BackColorChanged += new System.EventHandler(this.ZakladkaKalkulatorKredytowy_BackColorChanged);
            // 
            // ZakladkaZyskZLokaty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaZyskZLokaty";
            this.Size = new System.Drawing.Size(782, 441);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZyskuZLokaty kalkulatorZyskuZLokaty;
    }
}
