namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class ZakladkaRaportWydatki
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.raportWydatki = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty.RaportWydatki();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.raportWydatki);
            // 
            // raportWydatki
            // 
            this.raportWydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raportWydatki.Location = new System.Drawing.Point(0, 0);
            this.raportWydatki.Name = "raportWydatki";
            this.raportWydatki.Size = new System.Drawing.Size(428, 308);
            this.raportWydatki.TabIndex = 0;
            // 
            // ZakladkaRportWydatki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaRportWydatki";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty.RaportWydatki raportWydatki;
    }
}
