namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class AnalizaZbiorczaIloscRekordow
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
            this.iloscRekordowWydVsPrzych = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow.IloscRekordowWydVsPrzych();
            this.navigationPageWydatki = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.iloscRekordowWyd = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow.IloscRekordowWyd();
            this.navigationPagePrzychody = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.iloscRekordowPrzych = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow.IloscRekordowPrzych();
            this.navigationPageMiejsca = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.iloscRekordowMiejsca1 = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow.IloscRekordowMiejsca();
            this.navigationPageZlecenia = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.iloscRekordowZlecenia1 = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow.IloscRekordowZlecenia();
            this.navigationPageOszczVsDlugi = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.iloscRekordowOszczVsDlugi1 = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow.IloscRekordowOszczVsDlugi();
            this.navigationPagePlanowanePlatnosci = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.iloscRekordowPlanowanePlatnosci = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow.IloscRekordowPlanowanePlatnosci();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane)).BeginInit();
            this.navigationPane.SuspendLayout();
            this.navigationPageWydVsPrzych.SuspendLayout();
            this.navigationPageWydatki.SuspendLayout();
            this.navigationPagePrzychody.SuspendLayout();
            this.navigationPageMiejsca.SuspendLayout();
            this.navigationPageZlecenia.SuspendLayout();
            this.navigationPageOszczVsDlugi.SuspendLayout();
            this.navigationPagePlanowanePlatnosci.SuspendLayout();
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
            this.navigationPane.Controls.Add(this.navigationPageMiejsca);
            this.navigationPane.Controls.Add(this.navigationPageZlecenia);
            this.navigationPane.Controls.Add(this.navigationPageOszczVsDlugi);
            this.navigationPane.Controls.Add(this.navigationPagePlanowanePlatnosci);
            this.navigationPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationPane.Location = new System.Drawing.Point(0, 0);
            this.navigationPane.Name = "navigationPane";
            this.navigationPane.PageProperties.ShowCollapseButton = false;
            this.navigationPane.PageProperties.ShowExpandButton = false;
            this.navigationPane.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.navigationPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPageWydVsPrzych,
            this.navigationPageWydatki,
            this.navigationPagePrzychody,
            this.navigationPagePlanowanePlatnosci,
            this.navigationPageOszczVsDlugi,
            this.navigationPageMiejsca,
            this.navigationPageZlecenia});
            this.navigationPane.RegularSize = new System.Drawing.Size(784, 446);
            this.navigationPane.SelectedPage = null;
            this.navigationPane.Size = new System.Drawing.Size(784, 446);
            this.navigationPane.TabIndex = 0;
            this.navigationPane.StateChanging += new DevExpress.XtraBars.Navigation.StateChangingEventHandler(this.navigationPane_StateChanging);
            // 
            // navigationPageWydVsPrzych
            // 
            this.navigationPageWydVsPrzych.AutoScroll = true;
            this.navigationPageWydVsPrzych.Caption = "Wydatki i Przychody";
            this.navigationPageWydVsPrzych.Controls.Add(this.iloscRekordowWydVsPrzych);
            this.navigationPageWydVsPrzych.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wydVSprzych_24x24;
            this.navigationPageWydVsPrzych.Name = "navigationPageWydVsPrzych";
            this.navigationPageWydVsPrzych.PageText = "";
            this.navigationPageWydVsPrzych.Size = new System.Drawing.Size(619, 400);
            // 
            // iloscRekordowWydVsPrzych
            // 
            this.iloscRekordowWydVsPrzych.AutoSize = true;
            this.iloscRekordowWydVsPrzych.Dock = System.Windows.Forms.DockStyle.Top;
            this.iloscRekordowWydVsPrzych.Location = new System.Drawing.Point(0, 0);
            this.iloscRekordowWydVsPrzych.Name = "iloscRekordowWydVsPrzych";
            this.iloscRekordowWydVsPrzych.Size = new System.Drawing.Size(619, 975);
            this.iloscRekordowWydVsPrzych.TabIndex = 0;
            // 
            // navigationPageWydatki
            // 
            this.navigationPageWydatki.Caption = "Wydatki";
            this.navigationPageWydatki.Controls.Add(this.iloscRekordowWyd);
            this.navigationPageWydatki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus_24x24;
            this.navigationPageWydatki.Name = "navigationPageWydatki";
            this.navigationPageWydatki.Size = new System.Drawing.Size(619, 400);
            // 
            // iloscRekordowWyd
            // 
            this.iloscRekordowWyd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iloscRekordowWyd.Location = new System.Drawing.Point(0, 0);
            this.iloscRekordowWyd.Name = "iloscRekordowWyd";
            this.iloscRekordowWyd.Size = new System.Drawing.Size(619, 400);
            this.iloscRekordowWyd.TabIndex = 0;
            // 
            // navigationPagePrzychody
            // 
            this.navigationPagePrzychody.Caption = "Przychody";
            this.navigationPagePrzychody.Controls.Add(this.iloscRekordowPrzych);
            this.navigationPagePrzychody.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_add_24x24;
            this.navigationPagePrzychody.Name = "navigationPagePrzychody";
            this.navigationPagePrzychody.PageText = "";
            this.navigationPagePrzychody.Size = new System.Drawing.Size(619, 400);
            // 
            // iloscRekordowPrzych
            // 
            this.iloscRekordowPrzych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iloscRekordowPrzych.Location = new System.Drawing.Point(0, 0);
            this.iloscRekordowPrzych.Name = "iloscRekordowPrzych";
            this.iloscRekordowPrzych.Size = new System.Drawing.Size(619, 400);
            this.iloscRekordowPrzych.TabIndex = 0;
            // 
            // navigationPageMiejsca
            // 
            this.navigationPageMiejsca.Caption = "Miejsca wydatków i przychodów";
            this.navigationPageMiejsca.Controls.Add(this.iloscRekordowMiejsca1);
            this.navigationPageMiejsca.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.location_24x24;
            this.navigationPageMiejsca.Name = "navigationPageMiejsca";
            this.navigationPageMiejsca.PageText = "Miejsca";
            this.navigationPageMiejsca.Size = new System.Drawing.Size(619, 400);
            // 
            // iloscRekordowMiejsca1
            // 
            this.iloscRekordowMiejsca1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iloscRekordowMiejsca1.Location = new System.Drawing.Point(0, 0);
            this.iloscRekordowMiejsca1.Name = "iloscRekordowMiejsca1";
            this.iloscRekordowMiejsca1.Size = new System.Drawing.Size(619, 400);
            this.iloscRekordowMiejsca1.TabIndex = 0;
            // 
            // navigationPageZlecenia
            // 
            this.navigationPageZlecenia.Caption = "Zlecenia stałe wydatków, przychodów i przelewów";
            this.navigationPageZlecenia.Controls.Add(this.iloscRekordowZlecenia1);
            this.navigationPageZlecenia.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.refresh_24x24;
            this.navigationPageZlecenia.Name = "navigationPageZlecenia";
            this.navigationPageZlecenia.PageText = "Zlecenia";
            this.navigationPageZlecenia.Size = new System.Drawing.Size(619, 400);
            // 
            // iloscRekordowZlecenia1
            // 
            this.iloscRekordowZlecenia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iloscRekordowZlecenia1.Location = new System.Drawing.Point(0, 0);
            this.iloscRekordowZlecenia1.Name = "iloscRekordowZlecenia1";
            this.iloscRekordowZlecenia1.Size = new System.Drawing.Size(619, 400);
            this.iloscRekordowZlecenia1.TabIndex = 0;
            // 
            // navigationPageOszczVsDlugi
            // 
            this.navigationPageOszczVsDlugi.Caption = "Oszczędności i Długi";
            this.navigationPageOszczVsDlugi.Controls.Add(this.iloscRekordowOszczVsDlugi1);
            this.navigationPageOszczVsDlugi.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.oszczVsDlug_24x24;
            this.navigationPageOszczVsDlugi.Name = "navigationPageOszczVsDlugi";
            this.navigationPageOszczVsDlugi.Size = new System.Drawing.Size(626, 400);
            // 
            // iloscRekordowOszczVsDlugi1
            // 
            this.iloscRekordowOszczVsDlugi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iloscRekordowOszczVsDlugi1.Location = new System.Drawing.Point(0, 0);
            this.iloscRekordowOszczVsDlugi1.Name = "iloscRekordowOszczVsDlugi1";
            this.iloscRekordowOszczVsDlugi1.Size = new System.Drawing.Size(626, 400);
            this.iloscRekordowOszczVsDlugi1.TabIndex = 0;
            // 
            // navigationPagePlanowanePlatnosci
            // 
            this.navigationPagePlanowanePlatnosci.AutoScroll = true;
            this.navigationPagePlanowanePlatnosci.Caption = "Planowane wydatki vs Planowane przychody";
            this.navigationPagePlanowanePlatnosci.Controls.Add(this.iloscRekordowPlanowanePlatnosci);
            this.navigationPagePlanowanePlatnosci.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_24x24;
            this.navigationPagePlanowanePlatnosci.Name = "navigationPagePlanowanePlatnosci";
            this.navigationPagePlanowanePlatnosci.PageText = "Planowane płatności";
            this.navigationPagePlanowanePlatnosci.Size = new System.Drawing.Size(619, 400);
            // 
            // iloscRekordowPlanowanePlatnosci
            // 
            this.iloscRekordowPlanowanePlatnosci.AutoSize = true;
            this.iloscRekordowPlanowanePlatnosci.Dock = System.Windows.Forms.DockStyle.Top;
            this.iloscRekordowPlanowanePlatnosci.Location = new System.Drawing.Point(0, 0);
            this.iloscRekordowPlanowanePlatnosci.Name = "iloscRekordowPlanowanePlatnosci";
            this.iloscRekordowPlanowanePlatnosci.Size = new System.Drawing.Size(619, 975);
            this.iloscRekordowPlanowanePlatnosci.TabIndex = 0;
            // 
            // AnalizaZbiorczaIloscRekordow
            // 
            this.Controls.Add(this.navigationPane);
            this.Name = "AnalizaZbiorczaIloscRekordow";
            this.Size = new System.Drawing.Size(784, 446);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane)).EndInit();
            this.navigationPane.ResumeLayout(false);
            this.navigationPageWydVsPrzych.ResumeLayout(false);
            this.navigationPageWydVsPrzych.PerformLayout();
            this.navigationPageWydatki.ResumeLayout(false);
            this.navigationPagePrzychody.ResumeLayout(false);
            this.navigationPageMiejsca.ResumeLayout(false);
            this.navigationPageZlecenia.ResumeLayout(false);
            this.navigationPageOszczVsDlugi.ResumeLayout(false);
            this.navigationPagePlanowanePlatnosci.ResumeLayout(false);
            this.navigationPagePlanowanePlatnosci.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageWydVsPrzych;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageWydatki;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPagePrzychody;
        private IloscRekordow.IloscRekordowWydVsPrzych iloscRekordowWydVsPrzych;
        private IloscRekordow.IloscRekordowWyd iloscRekordowWyd;
        private IloscRekordow.IloscRekordowPrzych iloscRekordowPrzych;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageMiejsca;
        private IloscRekordow.IloscRekordowMiejsca iloscRekordowMiejsca1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageZlecenia;
        private IloscRekordow.IloscRekordowZlecenia iloscRekordowZlecenia1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPageOszczVsDlugi;
        private IloscRekordow.IloscRekordowOszczVsDlugi iloscRekordowOszczVsDlugi1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPagePlanowanePlatnosci;
        private IloscRekordow.IloscRekordowPlanowanePlatnosci iloscRekordowPlanowanePlatnosci;
    }
}
