namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class ZakladkaAnalizaZbiorczaSrednie
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AnalizaZbiorczaSrednie analizaZbiorczaSrednie;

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
            this.analizaZbiorczaSrednie = new AnalizaZbiorczaSrednie();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.analizaZbiorczaSrednie);
            // 
            // analizaZbiorczaSrednie
            // 
            this.analizaZbiorczaSrednie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analizaZbiorczaSrednie.Location = new System.Drawing.Point(0, 0);
            this.analizaZbiorczaSrednie.Name = "analizaZbiorczaSrednie";
            this.analizaZbiorczaSrednie.Size = new System.Drawing.Size(428, 308);
            this.analizaZbiorczaSrednie.TabIndex = 0;
            // 
            // ZakladkaAnalizaZbiorczaSrednie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaAnalizaZbiorczaSrednie";
            this.BackColorChanged += new System.EventHandler(this.ZakladkaAnalizaZbiorczaSrednie_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
