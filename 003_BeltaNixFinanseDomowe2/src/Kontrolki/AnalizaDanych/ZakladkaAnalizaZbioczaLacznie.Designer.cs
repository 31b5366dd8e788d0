namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class ZakladkaAnalizaZbioczaLacznie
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
            this.analizaZbiorczaLacznie = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.AnalizaZbiorczaLacznie();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.analizaZbiorczaLacznie);
            // 
            // analizaZbiorczaLacznie
            // 
            this.analizaZbiorczaLacznie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analizaZbiorczaLacznie.Location = new System.Drawing.Point(0, 0);
            this.analizaZbiorczaLacznie.Name = "analizaZbiorczaLacznie";
            this.analizaZbiorczaLacznie.Size = new System.Drawing.Size(428, 328);
            this.analizaZbiorczaLacznie.TabIndex = 0;
            // 
            // ZakladkaAnalizaZbioczaLacznie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ZakladkaAnalizaZbioczaLacznie";
            this.BackColorChanged += new System.EventHandler(this.ZakladkaAnalizaZbiorczaIloscRekordow_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.AnalizaZbiorczaLacznie analizaZbiorczaLacznie;
    }
}
