namespace BeltaNix.FinanseDomowe2.Kontrolki.Prognozowanie
{
    partial class ZakladkaPrognozowanie
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Prognozowanie prognozowanie;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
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
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.prognozowanie = new BeltaNix.FinanseDomowe2.Kontrolki.Prognozowanie.Prognozowanie();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.prognozowanie);
            this.panelControlKontener.Size = new System.Drawing.Size(737, 381);
            // 
            // prognozowanie
            // 
            this.prognozowanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prognozowanie.Location = new System.Drawing.Point(0, 0);
            this.prognozowanie.Name = "prognozowanie";
            this.prognozowanie.Size = new System.Drawing.Size(737, 381);
            this.prognozowanie.TabIndex = 0;
            // 
            // ZakladkaPrognozowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaPrognozowanie";
            this.Size = new System.Drawing.Size(737, 413);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaPrognozowanie_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
