namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class AnalizaZbiorczaLacznie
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
            this.navigationPane = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPageWydVsPrzych = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.srednieWydVsPrzych = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Lacznie.LaczneWydVsPrzych();
            this.navigationPageWydatki = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.srednieWyd = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Lacznie.LaczneWyd();
            this.navigationPagePrzychody = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.sredniePrzych = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Lacznie.LacznePrzych();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane)).BeginInit();
            this.navigationPane.SuspendLayout();
            this.navigationPageWydVsPrzych.SuspendLayout();
            this.navigationPageWydatki.SuspendLayout();
            this.navigationPagePrzychody.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationPane
            // 
            this.navigationPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.navigationPane.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.navigationPane.Appearance.Options.UseBackColor = true;
            this.navigationPane.Appearance.Options.UseForeColor = true;
            this.navigationPane.Controls.Add(this.navigationPageWydVsPrzych);
            this.navigationPane.Controls.Add(this.navigationPageWydatki);
            this.navigationPane.Controls.Add(this.navigationPagePrzychody);
            this.navigationPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPane.Location = new System.Drawing.Point(0, 0);
            this.navigationPane.Name = "navigationPane";
            this.navigationPane.PageProperties.ShowCollapseButton = false;
            this.navigationPane.PageProperties.ShowExpandButton = false;
            this.navigationPane.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPageWydVsPrzych,
            this.navigationPageWydatki,
            this.navigationPagePrzychody});
            this.navigationPane.RegularSize = new System.Drawing.Size(665, 398);
            this.navigationPane.SelectedPage = null;
            this.navigationPane.Size = new System.Drawing.Size(665, 398);
            this.navigationPane.TabIndex = 0;
            this.navigationPane.StateChanging += new DevExpress.XtraBars.Navigation.StateChangingEventHandler(this.navigationPane_StateChanging);
            // 
            // navigationPageWydVsPrzych
            // 
            this.navigationPageWydVsPrzych.Caption = "Wydatki i Przychody";
            this.navigationPageWydVsPrzych.Controls.Add(this.srednieWydVsPrzych);
            this.navigationPageWydVsPrzych.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wydVSprzych_24x24;
            this.navigationPageWydVsPrzych.Name = "navigationPageWydVsPrzych";
            this.navigationPageWydVsPrzych.PageText = "";
            this.navigationPageWydVsPrzych.Size = new System.Drawing.Size(508, 352);
            // 
            // srednieWydVsPrzych
            // 
            this.srednieWydVsPrzych.AutoScroll = true;
            this.srednieWydVsPrzych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.srednieWydVsPrzych.Location = new System.Drawing.Point(0, 0);
            this.srednieWydVsPrzych.Name = "srednieWydVsPrzych";
            this.srednieWydVsPrzych.Size = new System.Drawing.Size(508, 352);
            this.srednieWydVsPrzych.TabIndex = 0;
            // 
            // navigationPageWydatki
            // 
            this.navigationPageWydatki.Caption = "Wydatki";
            this.navigationPageWydatki.Controls.Add(this.srednieWyd);
            this.navigationPageWydatki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus_24x24;
            this.navigationPageWydatki.Name = "navigationPageWydatki";
            this.navigationPageWydatki.Size = new System.Drawing.Size(499, 352);
            // 
            // srednieWyd
            // 
            this.srednieWyd.AutoScroll = true;
            this.srednieWyd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.srednieWyd.Location = new System.Drawing.Point(0, 0);
            this.srednieWyd.Name = "srednieWyd";
            this.srednieWyd.Size = new System.Drawing.Size(499, 352);
            this.srednieWyd.TabIndex = 0;
            // 
            // navigationPagePrzychody
            // 
            this.navigationPagePrzychody.Caption = "Przychody";
            this.navigationPagePrzychody.Controls.Add(this.sredniePrzych);
            this.navigationPagePrzychody.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_add_24x24;
            this.navigationPagePrzychody.Name = "navigationPagePrzychody";
            this.navigationPagePrzychody.Size = new System.Drawing.Size(499, 352);
            // 
            // sredniePrzych
            // 
            this.sredniePrzych.AutoScroll = true;
            this.sredniePrzych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sredniePrzych.Location = new System.Drawing.Point(0, 0);
            this.sredniePrzych.Name = "sredniePrzych";
            this.sredniePrzych.Size = new System.Drawing.Size(499, 352);
            this.sredniePrzych.TabIndex = 0;
            // 
            // AnalizaZbiorczaLacznie
            // 
            this.Controls.Add(this.navigationPane);
            this.Name = "AnalizaZbiorczaSrednie";
            this.Size = new System.Drawing.Size(665, 398);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane)).EndInit();
            this.navigationPane.ResumeLayout(false);
            this.navigationPageWydVsPrzych.ResumeLayout(false);
            this.navigationPageWydatki.ResumeLayout(false);
            this.navigationPagePrzychody.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageWydVsPrzych;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageWydatki;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPagePrzychody;
        private Lacznie.LaczneWydVsPrzych srednieWydVsPrzych;
        private Lacznie.LaczneWyd srednieWyd;
        private Lacznie.LacznePrzych sredniePrzych;
    }
}
