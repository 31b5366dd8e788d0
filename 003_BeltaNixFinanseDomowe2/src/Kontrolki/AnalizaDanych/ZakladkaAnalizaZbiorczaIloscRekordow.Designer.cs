namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class ZakladkaAnalizaZbiorczaIloscRekordow
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AnalizaZbiorczaIloscRekordow analizaZbiorczaIloscRekordow;

        /// <summary> 
        /// Wyczyść wszelkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.analizaZbiorczaIloscRekordow = new AnalizaZbiorczaIloscRekordow();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.analizaZbiorczaIloscRekordow);
            // 
            // analizaZbiorczaIloscRekordow
            // 
            this.analizaZbiorczaIloscRekordow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analizaZbiorczaIloscRekordow.Location = new System.Drawing.Point(0, 0);
            this.analizaZbiorczaIloscRekordow.Name = "analizaZbiorczaIloscRekordow";
            this.analizaZbiorczaIloscRekordow.Size = new System.Drawing.Size(428, 308);
            this.analizaZbiorczaIloscRekordow.TabIndex = 0;
            // 
            // ZakladkaAnalizaZbiorczaIloscRekordow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaAnalizaZbiorczaIloscRekordow";
            this.BackColorChanged += new System.EventHandler(this.ZakladkaAnalizaZbiorczaIloscRekordow_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
