namespace DralaVel.Okna.ObslugaXtraGrida
{
    partial class WyborKolumnForm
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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.kolumnyCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.kolumnyCheckedListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // kolumnyCheckedListBoxControl
            // 
            this.kolumnyCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kolumnyCheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this.kolumnyCheckedListBoxControl.Name = "kolumnyCheckedListBoxControl";
            this.kolumnyCheckedListBoxControl.Size = new System.Drawing.Size(204, 181);
            this.kolumnyCheckedListBoxControl.TabIndex = 4;
            this.kolumnyCheckedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.kolumnyCheckedListBoxControl_ItemCheck);
            // 
            // WyborKolumnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 181);
            this.Controls.Add(this.kolumnyCheckedListBoxControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "WyborKolumnForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Dostosowanie";
            this.Load += new System.EventHandler(this.WyborKolumnForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kolumnyCheckedListBoxControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl kolumnyCheckedListBoxControl;
    }
}
