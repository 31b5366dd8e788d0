namespace BeltaNix.FinanseDomowe2.Kontrolki.Prognozowanie
{
    partial class Prognozowanie
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dateEditPrognozowanieOszczednosci = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrognozowanieOszczednosci.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrognozowanieOszczednosci.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditPrognozowanieOszczednosci
            // 
            this.dateEditPrognozowanieOszczednosci.EditValue = null;
            this.dateEditPrognozowanieOszczednosci.Location = new System.Drawing.Point(339, 228);
            this.dateEditPrognozowanieOszczednosci.Name = "dateEditPrognozowanieOszczednosci";
            this.dateEditPrognozowanieOszczednosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPrognozowanieOszczednosci.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPrognozowanieOszczednosci.Size = new System.Drawing.Size(100, 20);
            this.dateEditPrognozowanieOszczednosci.TabIndex = 0;
            // 
            // Prognozowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.dateEditPrognozowanieOszczednosci);
            this.Name = "Prognozowanie";
            this.Size = new System.Drawing.Size(566, 388);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrognozowanieOszczednosci.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPrognozowanieOszczednosci.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dateEditPrognozowanieOszczednosci;
    }
}
