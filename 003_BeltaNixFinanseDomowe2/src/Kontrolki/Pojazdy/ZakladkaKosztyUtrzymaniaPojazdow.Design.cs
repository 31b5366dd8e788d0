/*
 * Creates the inner vehicle-costs control, docks it to fill the inherited container panel, and
 * wires its notification and add-button events and this control's BackColorChanged to handlers in
 * the other half of the class.
 */
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    partial class ZakladkaKosztyUtrzymaniaPojazdow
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

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.kosztUtrzymaniaPojazdow = new BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.ucKosztyUtrzymaniaPojazdow();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.kosztUtrzymaniaPojazdow);
            this.panelControlKontener.Size = new System.Drawing.Size(737, 381);
            // 
            // kosztUtrzymaniaPojazdow
            // 
            this.kosztUtrzymaniaPojazdow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kosztUtrzymaniaPojazdow.Location = new System.Drawing.Point(0, 0);
            this.kosztUtrzymaniaPojazdow.Name = "kosztUtrzymaniaPojazdow";
            this.kosztUtrzymaniaPojazdow.Size = new System.Drawing.Size(737, 381);
            this.kosztUtrzymaniaPojazdow.TabIndex = 0;
            this.kosztUtrzymaniaPojazdow.ZatrzymajPowiadomienia += new System.EventHandler<System.EventArgs>(this.kosztUtrzymaniaPojazdow_ZatrzymajPowiadomienia);
            this.kosztUtrzymaniaPojazdow.WznowPowiadomienia += new System.EventHandler<System.EventArgs>(this.kosztUtrzymaniaPojazdow_WznowPowiadomienia);
            this.kosztUtrzymaniaPojazdow.PrzyciskDodajTankowanie_OnClick += new System.EventHandler<System.EventArgs>(this.kosztUtrzymaniaPojazdow_PrzyciskDodajTankowanie_OnClick);
            this.kosztUtrzymaniaPojazdow.PrzyciskDodajSerwis_OnClick += new System.EventHandler<System.EventArgs>(this.kosztUtrzymaniaPojazdow_PrzyciskDodajSerwis_OnClick);
            this.kosztUtrzymaniaPojazdow.PrzyciskDodajUbezpieczenie_OnClick += new System.EventHandler<System.EventArgs>(this.kosztUtrzymaniaPojazdow_PrzyciskDodajUbezpieczenie_OnClick);
            this.kosztUtrzymaniaPojazdow.PrzyciskDodajPrzeglad_OnClick += new System.EventHandler<System.EventArgs>(this.kosztUtrzymaniaPojazdow_PrzyciskDodajPrzeglad_OnClick);
            // 
            // ZakladkaKosztyUtrzymaniaPojazdow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaKosztyUtrzymaniaPojazdow";
            this.Size = new System.Drawing.Size(737, 413);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaPrognozowanie_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Assigned only inside InitializeComponent, so it stays null until that runs; the other
        /// half of the class guards most uses with null-conditional access.
        /// </summary>
        private ucKosztyUtrzymaniaPojazdow kosztUtrzymaniaPojazdow;
    }
}
