namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class ZakladkaAnalizaRealizacjaBudzetu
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
            this.realizacjaBudzetu = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty.RealizacjaBudzetu();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.realizacjaBudzetu);
            // 
            // realizacjaBudzetu
            // 
            this.realizacjaBudzetu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.realizacjaBudzetu.Location = new System.Drawing.Point(0, 0);
            this.realizacjaBudzetu.Name = "realizacjaBudzetu";
            this.realizacjaBudzetu.Size = new System.Drawing.Size(428, 308);
            this.realizacjaBudzetu.TabIndex = 0;
            // 
            // ZakladkaAnalizaRealizacjaBudzetu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaAnalizaRealizacjaBudzetu";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty.RealizacjaBudzetu realizacjaBudzetu;
    }
}
