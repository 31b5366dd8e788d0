namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormSynchronizacha
    {
        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.xtraTabPageWyborPrzychodow.Controls.Add(this.gridControlWyborPrzychodow);
            this.xtraTabPageWyborPrzychodow.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_plus_16x16;
            this.xtraTabPageWyborPrzychodow.Name = "xtraTabPageWyborPrzychodow";
            this.xtraTabPageWyborPrzychodow.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPrzychodow.Text = "Przychody";
            // 
            // gridControlWyborPrzychodow
            // 
            this.gridControlWyborPrzychodow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPrzychodow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPrzychodow.MainView = this.gridViewWyborPrzychodow;
            this.gridControlWyborPrzychodow.Name = "gridControlWyborPrzychodow";
            this.gridControlWyborPrzychodow.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPrzychodow.TabIndex = 0;
            this.gridControlWyborPrzychodow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPrzychodow});
            // 
            // gridViewWyborPrzychodow
            // 
            this.gridViewWyborPrzychodow.GridControl = this.gridControlWyborPrzychodow;
            this.gridViewWyborPrzychodow.Name = "gridViewWyborPrzychodow";
            this.gridViewWyborPrzychodow.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborPrzychodow.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborZlecenStalychPrzych
            // 
            this.xtraTabPageWyborZlecenStalychPrzych.Controls.Add(this.gridControlWyborZlecStalPrzych);
            this.xtraTabPageWyborZlecenStalychPrzych.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.zle_stale_przych_16x16;
            this.xtraTabPageWyborZlecenStalychPrzych.Name = "xtraTabPageWyborZlecenStalychPrzych";
            this.xtraTabPageWyborZlecenStalychPrzych.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborZlecenStalychPrzych.Text = "Zlecenia stałe przychodów";
            // 
            // gridControlWyborZlecStalPrzych
            // 
            this.gridControlWyborZlecStalPrzych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborZlecStalPrzych.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborZlecStalPrzych.MainView = this.gridViewWyborZlecStalPrzych;
            this.gridControlWyborZlecStalPrzych.Name = "gridControlWyborZlecStalPrzych";
            this.gridControlWyborZlecStalPrzych.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborZlecStalPrzych.TabIndex = 0;
            this.gridControlWyborZlecStalPrzych.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborZlecStalPrzych});
            // 
            // gridViewWyborZlecStalPrzych
            // 
            this.gridViewWyborZlecStalPrzych.GridControl = this.gridControlWyborZlecStalPrzych;
            this.gridViewWyborZlecStalPrzych.Name = "gridViewWyborZlecStalPrzych";
            this.gridViewWyborZlecStalPrzych.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborZlecStalPrzych.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborHistZlecenStalychPrzych
            // 
            this.xtraTabPageWyborHistZlecenStalychPrzych.Controls.Add(this.gridControlWyborHistZlecStalPrzych);
            this.xtraTabPageWyborHistZlecenStalychPrzych.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.history_16x16;
            this.xtraTabPageWyborHistZlecenStalychPrzych.Name = "xtraTabPageWyborHistZlecenStalychPrzych";
            this.xtraTabPageWyborHistZlecenStalychPrzych.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborHistZlecenStalychPrzych.Text = "Historia zleceń stałych";
            // 
            // gridControlWyborHistZlecStalPrzych
            // 
            this.gridControlWyborHistZlecStalPrzych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborHistZlecStalPrzych.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborHistZlecStalPrzych.MainView = this.gridViewWyborHistZlecStalPrzych;
            this.gridControlWyborHistZlecStalPrzych.MenuManager = this.barManager1;
            this.gridControlWyborHistZlecStalPrzych.Name = "gridControlWyborHistZlecStalPrzych";
            this.gridControlWyborHistZlecStalPrzych.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborHistZlecStalPrzych.TabIndex = 0;
            this.gridControlWyborHistZlecStalPrzych.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborHistZlecStalPrzych});
            // 
            // gridViewWyborHistZlecStalPrzych
            // 
            this.gridViewWyborHistZlecStalPrzych.GridControl = this.gridControlWyborHistZlecStalPrzych;
            this.gridViewWyborHistZlecStalPrzych.Name = "gridViewWyborHistZlecStalPrzych";
            this.gridViewWyborHistZlecStalPrzych.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborPlanPrzych
            // 
            this.xtraTabPageWyborPlanPrzych.Controls.Add(this.gridControlWyborPlanPrzych);
            this.xtraTabPageWyborPlanPrzych.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_dodajPrzych_16x16;
            this.xtraTabPageWyborPlanPrzych.Name = "xtraTabPageWyborPlanPrzych";
            this.xtraTabPageWyborPlanPrzych.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPlanPrzych.Text = "Przychody planowane";
            // 
            // gridControlWyborPlanPrzych
            // 
            this.gridControlWyborPlanPrzych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPlanPrzych.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPlanPrzych.MainView = this.gridViewWyborPlanPrzych;
            this.gridControlWyborPlanPrzych.Name = "gridControlWyborPlanPrzych";
            this.gridControlWyborPlanPrzych.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPlanPrzych.TabIndex = 1;
            this.gridControlWyborPlanPrzych.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPlanPrzych});
            // 
            // gridViewWyborPlanPrzych
            // 
            this.gridViewWyborPlanPrzych.GridControl = this.gridControlWyborPlanPrzych;
            this.gridViewWyborPlanPrzych.Name = "gridViewWyborPlanPrzych";
            this.gridViewWyborPlanPrzych.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborPlanPrzych.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborSzacowanychPrzychodow
            // 
            this.xtraTabPageWyborSzacowanychPrzychodow.Controls.Add(this.gridControlWyborSzacowanychPrzychodow);
            this.xtraTabPageWyborSzacowanychPrzychodow.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.szacowanie_przych_16x16;
            this.xtraTabPageWyborSzacowanychPrzychodow.Name = "xtraTabPageWyborSzacowanychPrzychodow";
            this.xtraTabPageWyborSzacowanychPrzychodow.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborSzacowanychPrzychodow.Text = "Szacowane przychody";
            // 
            // gridControlWyborSzacowanychPrzychodow
            // 
            this.gridControlWyborSzacowanychPrzychodow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborSzacowanychPrzychodow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborSzacowanychPrzychodow.MainView = this.gridViewWyborSzacowanychPrzychodow;
            this.gridControlWyborSzacowanychPrzychodow.Name = "gridControlWyborSzacowanychPrzychodow";
            this.gridControlWyborSzacowanychPrzychodow.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborSzacowanychPrzychodow.TabIndex = 0;
            this.gridControlWyborSzacowanychPrzychodow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborSzacowanychPrzychodow});
            // 
            // gridViewWyborSzacowanychPrzychodow
            // 
            this.gridViewWyborSzacowanychPrzychodow.GridControl = this.gridControlWyborSzacowanychPrzychodow;
            this.gridViewWyborSzacowanychPrzychodow.Name = "gridViewWyborSzacowanychPrzychodow";
            this.gridViewWyborSzacowanychPrzychodow.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborSzacowanychPrzychodow.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPagePrzelewy
            // 
            this.xtraTabPagePrzelewy.Controls.Add(this.xtraTabControl1);
            this.xtraTabPagePrzelewy.ImageIndex = 2;
            this.xtraTabPagePrzelewy.Name = "xtraTabPagePrzelewy";
            this.xtraTabPagePrzelewy.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPagePrzelewy.Text = "Przelewy";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageWyborPrzelewow;
            this.xtraTabControl1.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWyborPrzelewow,
            this.xtraTabPageWyborZlecenStalychPrzelewow,
            this.xtraTabPageWyborHistZlecenStalychPrzelewow});
            // 
            // xtraTabPageWyborPrzelewow
            // 
            this.xtraTabPageWyborPrzelewow.Controls.Add(this.gridControlWyborPrzel);
            this.xtraTabPageWyborPrzelewow.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.LeftToRight_16x16;
            this.xtraTabPageWyborPrzelewow.Name = "xtraTabPageWyborPrzelewow";
            this.xtraTabPageWyborPrzelewow.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPrzelewow.Text = "Przelewy / Transfer";
            // 
            // gridControlWyborPrzel
            // 
            this.gridControlWyborPrzel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPrzel.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPrzel.MainView = this.gridViewWyborPrzel;
            this.gridControlWyborPrzel.Name = "gridControlWyborPrzel";
            this.gridControlWyborPrzel.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPrzel.TabIndex = 0;
            this.gridControlWyborPrzel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPrzel});
            // 
            // gridViewWyborPrzel
            // 
            this.gridViewWyborPrzel.GridControl = this.gridControlWyborPrzel;
            this.gridViewWyborPrzel.Name = "gridViewWyborPrzel";
            // 
            // xtraTabPageWyborZlecenStalychPrzelewow
            // 
            this.xtraTabPageWyborZlecenStalychPrzelewow.Controls.Add(this.gridControlWyborZlecStalPrzel);
            this.xtraTabPageWyborZlecenStalychPrzelewow.Name = "xtraTabPageWyborZlecenStalychPrzelewow";
            this.xtraTabPageWyborZlecenStalychPrzelewow.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborZlecenStalychPrzelewow.Text = "Zlecenia stałe przelewów";
            // 
            // gridControlWyborZlecStalPrzel
            // 
            this.gridControlWyborZlecStalPrzel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborZlecStalPrzel.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborZlecStalPrzel.MainView = this.gridViewWyborZlecStalPrzel;
            this.gridControlWyborZlecStalPrzel.Name = "gridControlWyborZlecStalPrzel";
            this.gridControlWyborZlecStalPrzel.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborZlecStalPrzel.TabIndex = 0;
            this.gridControlWyborZlecStalPrzel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborZlecStalPrzel});
            // 
            // gridViewWyborZlecStalPrzel
            // 
            this.gridViewWyborZlecStalPrzel.GridControl = this.gridControlWyborZlecStalPrzel;
            this.gridViewWyborZlecStalPrzel.Name = "gridViewWyborZlecStalPrzel";
            this.gridViewWyborZlecStalPrzel.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborHistZlecenStalychPrzelewow
            // 
            this.xtraTabPageWyborHistZlecenStalychPrzelewow.Controls.Add(this.gridControlWyborHistZlecStalPrzel);
            this.xtraTabPageWyborHistZlecenStalychPrzelewow.Name = "xtraTabPageWyborHistZlecenStalychPrzelewow";
            this.xtraTabPageWyborHistZlecenStalychPrzelewow.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborHistZlecenStalychPrzelewow.Text = "Historia zleceń stałych";
            // 
            // gridControlWyborHistZlecStalPrzel
            // 
            this.gridControlWyborHistZlecStalPrzel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborHistZlecStalPrzel.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborHistZlecStalPrzel.MainView = this.gridViewWyborHistZlecStalPrzel;
            this.gridControlWyborHistZlecStalPrzel.Name = "gridControlWyborHistZlecStalPrzel";
            this.gridControlWyborHistZlecStalPrzel.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborHistZlecStalPrzel.TabIndex = 1;
            this.gridControlWyborHistZlecStalPrzel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborHistZlecStalPrzel});
            // 
            // gridViewWyborHistZlecStalPrzel
            // 
            this.gridViewWyborHistZlecStalPrzel.GridControl = this.gridControlWyborHistZlecStalPrzel;
            this.gridViewWyborHistZlecStalPrzel.Name = "gridViewWyborHistZlecStalPrzel";
            this.gridViewWyborHistZlecStalPrzel.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborLokat
            // 
            this.xtraTabPageWyborLokat.Controls.Add(this.gridControlWyborLokat);
            this.xtraTabPageWyborLokat.Name = "xtraTabPageWyborLokat";
            this.xtraTabPageWyborLokat.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageWyborLokat.Text = "Lokaty";
            // 
            // gridControlWyborLokat
            // 
            this.gridControlWyborLokat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborLokat.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborLokat.MainView = this.gridViewWyborLokat;
            this.gridControlWyborLokat.Name = "gridControlWyborLokat";
            this.gridControlWyborLokat.Size = new System.Drawing.Size(1060, 366);
            this.gridControlWyborLokat.TabIndex = 0;
            this.gridControlWyborLokat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborLokat});
            // 
            // gridViewWyborLokat
            // 
            this.gridViewWyborLokat.GridControl = this.gridControlWyborLokat;
            this.gridViewWyborLokat.Name = "gridViewWyborLokat";
            this.gridViewWyborLokat.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborLokat.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborAktywow
            // 
            this.xtraTabPageWyborAktywow.Controls.Add(this.gridControlWyborAktywow);
            this.xtraTabPageWyborAktywow.Name = "xtraTabPageWyborAktywow";
            this.xtraTabPageWyborAktywow.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageWyborAktywow.Text = "Aktywa";
            // 
            // gridControlWyborAktywow
            // 
            this.gridControlWyborAktywow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborAktywow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborAktywow.MainView = this.gridViewWyborAktywow;
            this.gridControlWyborAktywow.Name = "gridControlWyborAktywow";
            this.gridControlWyborAktywow.Size = new System.Drawing.Size(1060, 366);
            this.gridControlWyborAktywow.TabIndex = 0;
            this.gridControlWyborAktywow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborAktywow});
            // 
            // gridViewWyborAktywow
            // 
            this.gridViewWyborAktywow.GridControl = this.gridControlWyborAktywow;
            this.gridViewWyborAktywow.Name = "gridViewWyborAktywow";
            this.gridViewWyborAktywow.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborAktywow.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWierzytelnosci
            // 
            this.xtraTabPageWierzytelnosci.Controls.Add(this.xtraTabControl6);
            this.xtraTabPageWierzytelnosci.Name = "xtraTabPageWierzytelnosci";
            this.xtraTabPageWierzytelnosci.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageWierzytelnosci.Text = "Wierzytelności";
            // 
            // xtraTabControl6
            // 
            this.xtraTabControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl6.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl6.Name = "xtraTabControl6";
            this.xtraTabControl6.SelectedTabPage = this.xtraTabPageWyborWierzytelnosci;
            this.xtraTabControl6.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabControl6.TabIndex = 1;
            this.xtraTabControl6.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWyborWierzytelnosci,
            this.xtraTabPageWyborSplatWierzytelnosci});
            // 
            // xtraTabPageWyborWierzytelnosci
            // 
            this.xtraTabPageWyborWierzytelnosci.Controls.Add(this.gridControlWyborWierzytelnosci);
            this.xtraTabPageWyborWierzytelnosci.Name = "xtraTabPageWyborWierzytelnosci";
            this.xtraTabPageWyborWierzytelnosci.Size = new System.Drawing.Size(1054, 338);
            this.xtraTabPageWyborWierzytelnosci.Text = "Wierzytelności";
            // 
            // gridControlWyborWierzytelnosci
            // 
            this.gridControlWyborWierzytelnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborWierzytelnosci.MainView = this.gridViewWyborWierzytelnosci;
            this.gridControlWyborWierzytelnosci.Name = "gridControlWyborWierzytelnosci";
            this.gridControlWyborWierzytelnosci.Size = new System.Drawing.Size(1054, 338);
            this.gridControlWyborWierzytelnosci.TabIndex = 0;
            this.gridControlWyborWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborWierzytelnosci});
            // 
            // gridViewWyborWierzytelnosci
            // 
            this.gridViewWyborWierzytelnosci.GridControl = this.gridControlWyborWierzytelnosci;
            this.gridViewWyborWierzytelnosci.Name = "gridViewWyborWierzytelnosci";
            this.gridViewWyborWierzytelnosci.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborWierzytelnosci.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborSplatWierzytelnosci
            // 
            this.xtraTabPageWyborSplatWierzytelnosci.Controls.Add(this.gridControlWyborSplatWierzytelnosci);
            this.xtraTabPageWyborSplatWierzytelnosci.Name = "xtraTabPageWyborSplatWierzytelnosci";
            this.xtraTabPageWyborSplatWierzytelnosci.Size = new System.Drawing.Size(1054, 338);
            this.xtraTabPageWyborSplatWierzytelnosci.Text = "Historia spłat";
            // 
            // gridControlWyborSplatWierzytelnosci
            // 
            this.gridControlWyborSplatWierzytelnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborSplatWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborSplatWierzytelnosci.MainView = this.gridViewWyborSplatWierzytelnosci;
            this.gridControlWyborSplatWierzytelnosci.Name = "gridControlWyborSplatWierzytelnosci";
            this.gridControlWyborSplatWierzytelnosci.Size = new System.Drawing.Size(1054, 338);
            this.gridControlWyborSplatWierzytelnosci.TabIndex = 1;
            this.gridControlWyborSplatWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborSplatWierzytelnosci});
            // 
            // gridViewWyborSplatWierzytelnosci
            // 
            this.gridViewWyborSplatWierzytelnosci.GridControl = this.gridControlWyborSplatWierzytelnosci;
            this.gridViewWyborSplatWierzytelnosci.Name = "gridViewWyborSplatWierzytelnosci";
            this.gridViewWyborSplatWierzytelnosci.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborSplatWierzytelnosci.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageNieruchomosci
            // 
            this.xtraTabPageNieruchomosci.Controls.Add(this.xtraTabControl4);
            this.xtraTabPageNieruchomosci.ImageIndex = 3;
            this.xtraTabPageNieruchomosci.Name = "xtraTabPageNieruchomosci";
            this.xtraTabPageNieruchomosci.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageNieruchomosci.Text = "Nieruchomości";
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPageWyborNieruchomosci;
            this.xtraTabControl4.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabControl4.TabIndex = 0;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWyborNieruchomosci,
            this.xtraTabPageWyborNieruchomosciLiczniki,
            this.xtraTabPageWyborNieruchomosciInwenarz,
            this.xtraTabPageWyborNieruchomosciUbezpieczen,
            this.xtraTabPageWyborNieruchomosciRemonty});
            // 
            // xtraTabPageWyborNieruchomosci
            // 
            this.xtraTabPageWyborNieruchomosci.Controls.Add(this.gridControlWyborNieruchomosci);
            this.xtraTabPageWyborNieruchomosci.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.home_16x16;
            this.xtraTabPageWyborNieruchomosci.Name = "xtraTabPageWyborNieruchomosci";
            this.xtraTabPageWyborNieruchomosci.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborNieruchomosci.Text = "Nieruchomości";
            // 
            // gridControlWyborNieruchomosci
            // 
            this.gridControlWyborNieruchomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborNieruchomosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborNieruchomosci.MainView = this.gridViewWyborNieruchomosci;
            this.gridControlWyborNieruchomosci.Name = "gridControlWyborNieruchomosci";
            this.gridControlWyborNieruchomosci.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborNieruchomosci.TabIndex = 0;
            this.gridControlWyborNieruchomosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborNieruchomosci});
            // 
            // gridViewWyborNieruchomosci
            // 
            this.gridViewWyborNieruchomosci.GridControl = this.gridControlWyborNieruchomosci;
            this.gridViewWyborNieruchomosci.Name = "gridViewWyborNieruchomosci";
            // 
            // xtraTabPageWyborNieruchomosciLiczniki
            // 
            this.xtraTabPageWyborNieruchomosciLiczniki.Controls.Add(this.gridControlWyborNieruchomosciLiczniki);
            this.xtraTabPageWyborNieruchomosciLiczniki.Name = "xtraTabPageWyborNieruchomosciLiczniki";
            this.xtraTabPageWyborNieruchomosciLiczniki.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborNieruchomosciLiczniki.Text = "Wskazania liczników";
            // 
            // gridControlWyborNieruchomosciLiczniki
            // 
            this.gridControlWyborNieruchomosciLiczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborNieruchomosciLiczniki.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborNieruchomosciLiczniki.MainView = this.gridViewWyborNieruchomosciLiczniki;
            this.gridControlWyborNieruchomosciLiczniki.Name = "gridControlWyborNieruchomosciLiczniki";
            this.gridControlWyborNieruchomosciLiczniki.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborNieruchomosciLiczniki.TabIndex = 0;
            this.gridControlWyborNieruchomosciLiczniki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborNieruchomosciLiczniki});
            // 
            // gridViewWyborNieruchomosciLiczniki
            // 
            this.gridViewWyborNieruchomosciLiczniki.GridControl = this.gridControlWyborNieruchomosciLiczniki;
            this.gridViewWyborNieruchomosciLiczniki.Name = "gridViewWyborNieruchomosciLiczniki";
            // 
            // xtraTabPageWyborNieruchomosciInwenarz
            // 
            this.xtraTabPageWyborNieruchomosciInwenarz.Controls.Add(this.gridControlWyborNieruchomosciInwenarz);
            this.xtraTabPageWyborNieruchomosciInwenarz.Name = "xtraTabPageWyborNieruchomosciInwenarz";
            this.xtraTabPageWyborNieruchomosciInwenarz.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborNieruchomosciInwenarz.Text = "Inwentarz";
            // 
            // gridControlWyborNieruchomosciInwenarz
            // 
            this.gridControlWyborNieruchomosciInwenarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborNieruchomosciInwenarz.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborNieruchomosciInwenarz.MainView = this.gridViewWyborNieruchomosciInwenarz;
            this.gridControlWyborNieruchomosciInwenarz.Name = "gridControlWyborNieruchomosciInwenarz";
            this.gridControlWyborNieruchomosciInwenarz.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborNieruchomosciInwenarz.TabIndex = 0;
            this.gridControlWyborNieruchomosciInwenarz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborNieruchomosciInwenarz});
            // 
            // gridViewWyborNieruchomosciInwenarz
            // 
            this.gridViewWyborNieruchomosciInwenarz.GridControl = this.gridControlWyborNieruchomosciInwenarz;
            this.gridViewWyborNieruchomosciInwenarz.Name = "gridViewWyborNieruchomosciInwenarz";
            // 
            // xtraTabPageWyborNieruchomosciUbezpieczen
            // 
            this.xtraTabPageWyborNieruchomosciUbezpieczen.Controls.Add(this.gridControlWyborNieruchomosciUbezpieczenia);
            this.xtraTabPageWyborNieruchomosciUbezpieczen.Name = "xtraTabPageWyborNieruchomosciUbezpieczen";
            this.xtraTabPageWyborNieruchomosciUbezpieczen.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborNieruchomosciUbezpieczen.Text = "Ubezpieczenia";
            // 
            // gridControlWyborNieruchomosciUbezpieczenia
            // 
            this.gridControlWyborNieruchomosciUbezpieczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborNieruchomosciUbezpieczenia.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborNieruchomosciUbezpieczenia.MainView = this.gridViewWyborNieruchomosciUbezpieczenia;
            this.gridControlWyborNieruchomosciUbezpieczenia.Name = "gridControlWyborNieruchomosciUbezpieczenia";
            this.gridControlWyborNieruchomosciUbezpieczenia.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborNieruchomosciUbezpieczenia.TabIndex = 0;
            this.gridControlWyborNieruchomosciUbezpieczenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborNieruchomosciUbezpieczenia});
            // 
            // gridViewWyborNieruchomosciUbezpieczenia
            // 
            this.gridViewWyborNieruchomosciUbezpieczenia.GridControl = this.gridControlWyborNieruchomosciUbezpieczenia;
            this.gridViewWyborNieruchomosciUbezpieczenia.Name = "gridViewWyborNieruchomosciUbezpieczenia";
            // 
            // xtraTabPageWyborNieruchomosciRemonty
            // 
            this.xtraTabPageWyborNieruchomosciRemonty.Controls.Add(this.gridControlWyborNieruchomosciRemonty);
            this.xtraTabPageWyborNieruchomosciRemonty.Name = "xtraTabPageWyborNieruchomosciRemonty";
            this.xtraTabPageWyborNieruchomosciRemonty.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborNieruchomosciRemonty.Text = "Remonty, naprawy, serwisy";
            // 
            // gridControlWyborNieruchomosciRemonty
            // 
            this.gridControlWyborNieruchomosciRemonty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborNieruchomosciRemonty.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborNieruchomosciRemonty.MainView = this.gridViewWyborNieruchomosciRemonty;
            this.gridControlWyborNieruchomosciRemonty.Name = "gridControlWyborNieruchomosciRemonty";
            this.gridControlWyborNieruchomosciRemonty.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborNieruchomosciRemonty.TabIndex = 0;
            this.gridControlWyborNieruchomosciRemonty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborNieruchomosciRemonty});
            // 
            // gridViewWyborNieruchomosciRemonty
            // 
            this.gridViewWyborNieruchomosciRemonty.GridControl = this.gridControlWyborNieruchomosciRemonty;
            this.gridViewWyborNieruchomosciRemonty.Name = "gridViewWyborNieruchomosciRemonty";
            // 
            // xtraTabPagePojazdy
            // 
            this.xtraTabPagePojazdy.Controls.Add(this.xtraTabControl5);
            this.xtraTabPagePojazdy.ImageIndex = 4;
            this.xtraTabPagePojazdy.Name = "xtraTabPagePojazdy";
            this.xtraTabPagePojazdy.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPagePojazdy.Text = "Pojazdy";
            // 
            // xtraTabControl5
            // 
            this.xtraTabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl5.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl5.Name = "xtraTabControl5";
            this.xtraTabControl5.SelectedTabPage = this.xtraTabPageWyborPojazdow;
            this.xtraTabControl5.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabControl5.TabIndex = 0;
            this.xtraTabControl5.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWyborPojazdow,
            this.xtraTabPageWyborPojazdowTankowania,
            this.xtraTabPageWyborPojazdowSerwisy,
            this.xtraTabPageWyborPojazdowUbezpieczenia,
            this.xtraTabPageWyborPojazdowPrzeglady});
            // 
            // xtraTabPageWyborPojazdow
            // 
            this.xtraTabPageWyborPojazdow.Controls.Add(this.gridControlWyborPojazdow);
            this.xtraTabPageWyborPojazdow.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.car_16x16;
            this.xtraTabPageWyborPojazdow.Name = "xtraTabPageWyborPojazdow";
            this.xtraTabPageWyborPojazdow.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPojazdow.Text = "Pojazdy";
            // 
            // gridControlWyborPojazdow
            // 
            this.gridControlWyborPojazdow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPojazdow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPojazdow.MainView = this.gridViewWyborPojazdow;
            this.gridControlWyborPojazdow.Name = "gridControlWyborPojazdow";
            this.gridControlWyborPojazdow.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPojazdow.TabIndex = 1;
            this.gridControlWyborPojazdow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPojazdow});
            // 
            // gridViewWyborPojazdow
            // 
            this.gridViewWyborPojazdow.GridControl = this.gridControlWyborPojazdow;
            this.gridViewWyborPojazdow.Name = "gridViewWyborPojazdow";
            // 
            // xtraTabPageWyborPojazdowTankowania
            // 
            this.xtraTabPageWyborPojazdowTankowania.Controls.Add(this.gridControlWyborPojazdowTankowania);
            this.xtraTabPageWyborPojazdowTankowania.Name = "xtraTabPageWyborPojazdowTankowania";
            this.xtraTabPageWyborPojazdowTankowania.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPojazdowTankowania.Text = "Tankowania";
            // 
            // gridControlWyborPojazdowTankowania
            // 
            this.gridControlWyborPojazdowTankowania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPojazdowTankowania.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPojazdowTankowania.MainView = this.gridViewWyborPojazdowTankowania;
            this.gridControlWyborPojazdowTankowania.Name = "gridControlWyborPojazdowTankowania";
            this.gridControlWyborPojazdowTankowania.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPojazdowTankowania.TabIndex = 1;
            this.gridControlWyborPojazdowTankowania.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPojazdowTankowania});
            // 
            // gridViewWyborPojazdowTankowania
            // 
            this.gridViewWyborPojazdowTankowania.GridControl = this.gridControlWyborPojazdowTankowania;
            this.gridViewWyborPojazdowTankowania.Name = "gridViewWyborPojazdowTankowania";
            // 
            // xtraTabPageWyborPojazdowSerwisy
            // 
            this.xtraTabPageWyborPojazdowSerwisy.Controls.Add(this.gridControlWyborPojazdowSerwisy);
            this.xtraTabPageWyborPojazdowSerwisy.Name = "xtraTabPageWyborPojazdowSerwisy";
            this.xtraTabPageWyborPojazdowSerwisy.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPojazdowSerwisy.Text = "Serwisy";
            // 
            // gridControlWyborPojazdowSerwisy
            // 
            this.gridControlWyborPojazdowSerwisy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPojazdowSerwisy.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPojazdowSerwisy.MainView = this.gridViewWyborPojazdowSerwisy;
            this.gridControlWyborPojazdowSerwisy.Name = "gridControlWyborPojazdowSerwisy";
            this.gridControlWyborPojazdowSerwisy.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPojazdowSerwisy.TabIndex = 1;
            this.gridControlWyborPojazdowSerwisy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPojazdowSerwisy});
            // 
            // gridViewWyborPojazdowSerwisy
            // 
            this.gridViewWyborPojazdowSerwisy.GridControl = this.gridControlWyborPojazdowSerwisy;
            this.gridViewWyborPojazdowSerwisy.Name = "gridViewWyborPojazdowSerwisy";
            // 
            // xtraTabPageWyborPojazdowUbezpieczenia
            // 
            this.xtraTabPageWyborPojazdowUbezpieczenia.Controls.Add(this.gridControlWyborPojazdowUbezpieczenia);
            this.xtraTabPageWyborPojazdowUbezpieczenia.Name = "xtraTabPageWyborPojazdowUbezpieczenia";
            this.xtraTabPageWyborPojazdowUbezpieczenia.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPojazdowUbezpieczenia.Text = "Ubezpieczenia";
            // 
            // gridControlWyborPojazdowUbezpieczenia
            // 
            this.gridControlWyborPojazdowUbezpieczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPojazdowUbezpieczenia.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPojazdowUbezpieczenia.MainView = this.gridViewWyborPojazdowUbezpieczenia;
            this.gridControlWyborPojazdowUbezpieczenia.Name = "gridControlWyborPojazdowUbezpieczenia";
            this.gridControlWyborPojazdowUbezpieczenia.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPojazdowUbezpieczenia.TabIndex = 1;
            this.gridControlWyborPojazdowUbezpieczenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPojazdowUbezpieczenia});
            // 
            // gridViewWyborPojazdowUbezpieczenia
            // 
            this.gridViewWyborPojazdowUbezpieczenia.GridControl = this.gridControlWyborPojazdowUbezpieczenia;
            this.gridViewWyborPojazdowUbezpieczenia.Name = "gridViewWyborPojazdowUbezpieczenia";
            // 
            // xtraTabPageWyborPojazdowPrzeglady
            // 
            this.xtraTabPageWyborPojazdowPrzeglady.Controls.Add(this.gridControlWyborPojazdowPrzeglady);
            this.xtraTabPageWyborPojazdowPrzeglady.Name = "xtraTabPageWyborPojazdowPrzeglady";
            this.xtraTabPageWyborPojazdowPrzeglady.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPojazdowPrzeglady.Text = "Przeglądy";
            // 
            // gridControlWyborPojazdowPrzeglady
            // 
            this.gridControlWyborPojazdowPrzeglady.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPojazdowPrzeglady.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPojazdowPrzeglady.MainView = this.gridViewWyborPojazdowPrzeglady;
            this.gridControlWyborPojazdowPrzeglady.Name = "gridControlWyborPojazdowPrzeglady";
            this.gridControlWyborPojazdowPrzeglady.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPojazdowPrzeglady.TabIndex = 1;
            this.gridControlWyborPojazdowPrzeglady.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPojazdowPrzeglady});
            // 
            // gridViewWyborPojazdowPrzeglady
            // 
            this.gridViewWyborPojazdowPrzeglady.GridControl = this.gridControlWyborPojazdowPrzeglady;
            this.gridViewWyborPojazdowPrzeglady.Name = "gridViewWyborPojazdowPrzeglady";
            // 
            // xtraTabPageWyborDokumentow
            // 
            this.xtraTabPageWyborDokumentow.Controls.Add(this.gridControlWyborDokumentow);
            this.xtraTabPageWyborDokumentow.Name = "xtraTabPageWyborDokumentow";
            this.xtraTabPageWyborDokumentow.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageWyborDokumentow.Text = "Dokumenty";
            // 
            // gridControlWyborDokumentow
            // 
            this.gridControlWyborDokumentow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborDokumentow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborDokumentow.MainView = this.gridViewWyborDokumentow;
            this.gridControlWyborDokumentow.Name = "gridControlWyborDokumentow";
            this.gridControlWyborDokumentow.Size = new System.Drawing.Size(1060, 366);
            this.gridControlWyborDokumentow.TabIndex = 0;
            this.gridControlWyborDokumentow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborDokumentow});
            // 
            // gridViewWyborDokumentow
            // 
            this.gridViewWyborDokumentow.GridControl = this.gridControlWyborDokumentow;
            this.gridViewWyborDokumentow.Name = "gridViewWyborDokumentow";
            // 
            // xtraTabPageWyborKorektOszcz
            // 
            this.xtraTabPageWyborKorektOszcz.Controls.Add(this.gridControlWyborKorektOszcz);
            this.xtraTabPageWyborKorektOszcz.Name = "xtraTabPageWyborKorektOszcz";
            this.xtraTabPageWyborKorektOszcz.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageWyborKorektOszcz.Text = "Korekty oszczędności";
            // 
            // gridControlWyborKorektOszcz
            // 
            this.gridControlWyborKorektOszcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborKorektOszcz.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborKorektOszcz.MainView = this.gridViewWyborKorektOszcz;
            this.gridControlWyborKorektOszcz.Name = "gridControlWyborKorektOszcz";
            this.gridControlWyborKorektOszcz.Size = new System.Drawing.Size(1060, 366);
            this.gridControlWyborKorektOszcz.TabIndex = 1;
            this.gridControlWyborKorektOszcz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborKorektOszcz});
            // 
            // gridViewWyborKorektOszcz
            // 
            this.gridViewWyborKorektOszcz.GridControl = this.gridControlWyborKorektOszcz;
            this.gridViewWyborKorektOszcz.Name = "gridViewWyborKorektOszcz";
            // 
            // xtraTabPageWyborParagonow
            // 
            this.xtraTabPageWyborParagonow.Controls.Add(this.gridControlWyborParagonow);
            this.xtraTabPageWyborParagonow.ImageIndex = 5;
            this.xtraTabPageWyborParagonow.Name = "xtraTabPageWyborParagonow";
            this.xtraTabPageWyborParagonow.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageWyborParagonow.Text = "Paragony";
            // 
            // gridControlWyborParagonow
            // 
            this.gridControlWyborParagonow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborParagonow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborParagonow.MainView = this.gridViewWyborParagonow;
            this.gridControlWyborParagonow.Name = "gridControlWyborParagonow";
            this.gridControlWyborParagonow.Size = new System.Drawing.Size(1060, 366);
            this.gridControlWyborParagonow.TabIndex = 2;
            this.gridControlWyborParagonow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborParagonow});
            // 
            // gridViewWyborParagonow
            // 
            this.gridViewWyborParagonow.GridControl = this.gridControlWyborParagonow;
            this.gridViewWyborParagonow.Name = "gridViewWyborParagonow";
            // 
            // xtraTabPageWyborNotatek
            // 
            this.xtraTabPageWyborNotatek.Controls.Add(this.gridControlWyborNotatek);
            this.xtraTabPageWyborNotatek.Name = "xtraTabPageWyborNotatek";
            this.xtraTabPageWyborNotatek.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageWyborNotatek.Text = "Notatki";
            // 
            // gridControlWyborNotatek
            // 
            this.gridControlWyborNotatek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborNotatek.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborNotatek.MainView = this.gridViewWyborNotatek;
            this.gridControlWyborNotatek.Name = "gridControlWyborNotatek";
            this.gridControlWyborNotatek.Size = new System.Drawing.Size(1060, 366);
            this.gridControlWyborNotatek.TabIndex = 3;
            this.gridControlWyborNotatek.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborNotatek});
            // 
            // gridViewWyborNotatek
            // 
            this.gridViewWyborNotatek.GridControl = this.gridControlWyborNotatek;
            this.gridViewWyborNotatek.Name = "gridViewWyborNotatek";
            // 
            // dropDownButtonZaznacz
            // 
            this.dropDownButtonZaznacz.AutoSize = true;
            this.dropDownButtonZaznacz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dropDownButtonZaznacz.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButtonZaznacz.DropDownControl = this.popupMenuZaznacz;
            this.dropDownButtonZaznacz.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.checked_16x16;
            this.dropDownButtonZaznacz.Location = new System.Drawing.Point(3, 0);
            this.dropDownButtonZaznacz.Margin = new System.Windows.Forms.Padding(3, 0, 20, 8);
            this.dropDownButtonZaznacz.MinimumSize = new System.Drawing.Size(80, 0);
            this.dropDownButtonZaznacz.Name = "dropDownButtonZaznacz";
            this.dropDownButtonZaznacz.Padding = new System.Windows.Forms.Padding(1);
            this.dropDownButtonZaznacz.Size = new System.Drawing.Size(80, 24);
            this.dropDownButtonZaznacz.TabIndex = 2;
            this.dropDownButtonZaznacz.Text = "Wybierz";
            // 
            // popupMenuZaznacz
            // 
            this.popupMenuZaznacz.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZaznaczWszystkie),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZaznaczRokWstecz, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZaznaczMiesiacWstecz),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTydzienWstecz)});
            this.popupMenuZaznacz.Manager = this.barManager1;
            this.popupMenuZaznacz.Name = "popupMenuZaznacz";
            // 
            // dropDownButtonOdznacz
            // 
            this.dropDownButtonOdznacz.AutoSize = true;
            this.dropDownButtonOdznacz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dropDownButtonOdznacz.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.dropDownButtonOdznacz.DropDownControl = this.popupMenuOdznacz;
            this.dropDownButtonOdznacz.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.unchecked_16x16;
            this.dropDownButtonOdznacz.Location = new System.Drawing.Point(106, 0);
            this.dropDownButtonOdznacz.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.dropDownButtonOdznacz.MinimumSize = new System.Drawing.Size(80, 0);
            this.dropDownButtonOdznacz.Name = "dropDownButtonOdznacz";
            this.dropDownButtonOdznacz.Padding = new System.Windows.Forms.Padding(1);
            this.dropDownButtonOdznacz.Size = new System.Drawing.Size(80, 24);
            this.dropDownButtonOdznacz.TabIndex = 3;
            this.dropDownButtonOdznacz.Text = "Pomiń";
            // 
            // popupMenuOdznacz
            // 
            this.popupMenuOdznacz.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOdznaczWszystkie)});
            this.popupMenuOdznacz.Manager = this.barManager1;
            this.popupMenuOdznacz.Name = "popupMenuOdznacz";
            // 
            // labelControlRozmiarDanych
            // 
            this.labelControlRozmiarDanych.Appearance.FontSizeDelta = 2;
            this.labelControlRozmiarDanych.Appearance.Options.UseFont = true;
            this.labelControlRozmiarDanych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlRozmiarDanych.Location = new System.Drawing.Point(923, 0);
            this.labelControlRozmiarDanych.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.labelControlRozmiarDanych.Name = "labelControlRozmiarDanych";
            this.labelControlRozmiarDanych.Size = new System.Drawing.Size(9, 24);
            this.labelControlRozmiarDanych.TabIndex = 4;
            this.labelControlRozmiarDanych.Text = "_";
            // 
            // simpleButtonOdswiezRozmiar
            // 
            this.simpleButtonOdswiezRozmiar.AutoSize = true;
            this.simpleButtonOdswiezRozmiar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonOdswiezRozmiar.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.refresh_10x10;
            this.simpleButtonOdswiezRozmiar.Location = new System.Drawing.Point(938, 0);
            this.simpleButtonOdswiezRozmiar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.simpleButtonOdswiezRozmiar.Name = "simpleButtonOdswiezRozmiar";
            this.simpleButtonOdswiezRozmiar.Padding = new System.Windows.Forms.Padding(1);
            this.simpleButtonOdswiezRozmiar.Size = new System.Drawing.Size(125, 24);
            this.simpleButtonOdswiezRozmiar.TabIndex = 5;
            this.simpleButtonOdswiezRozmiar.Text = "Odśwież ilość danych";
            this.simpleButtonOdswiezRozmiar.Click += new System.EventHandler(this.simpleButtonOdswiezRozmiar_Click);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(881, 452);
            // 
            // wizardPageParowanieUrzadzen
            // 
            this.wizardPageParowanieUrzadzen.Controls.Add(this.tableLayoutPanelParowanieUrzadzen);
            this.wizardPageParowanieUrzadzen.DescriptionText = "";
            this.wizardPageParowanieUrzadzen.Name = "wizardPageParowanieUrzadzen";
            this.wizardPageParowanieUrzadzen.Size = new System.Drawing.Size(1066, 440);
            this.wizardPageParowanieUrzadzen.Text = "Parowanie urządeń";
            // 
            // tableLayoutPanelParowanieUrzadzen
            // 
            this.tableLayoutPanelParowanieUrzadzen.ColumnCount = 2;
            this.tableLayoutPanelParowanieUrzadzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParowanieUrzadzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParowanieUrzadzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelParowanieUrzadzen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelParowanieUrzadzen.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanelParowanieUrzadzen.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanelParowanieUrzadzen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParowanieUrzadzen.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelParowanieUrzadzen.Name = "tableLayoutPanelParowanieUrzadzen";
            this.tableLayoutPanelParowanieUrzadzen.RowCount = 1;
            this.tableLayoutPanelParowanieUrzadzen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelParowanieUrzadzen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 440F));
            this.tableLayoutPanelParowanieUrzadzen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 440F));
            this.tableLayoutPanelParowanieUrzadzen.Size = new System.Drawing.Size(1066, 440);
            this.tableLayoutPanelParowanieUrzadzen.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.textEditIdUrzadzenia, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.textEditHaslo, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 10;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        }

        #endregion
    }
}
