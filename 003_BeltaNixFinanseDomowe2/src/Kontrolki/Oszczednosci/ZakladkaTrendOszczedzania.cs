/*
 * Hosts a savings-ratio report control inside a closable tab and passes it the main window view,
 * two display flags and a stored settings string. The inner control is created in the constructor
 * when JestWTrybieProjektowania is true, and otherwise in OnLoad. ustawKontrolki runs from the
 * constructor, OnLoad and UstawDataSource, and hands data over only once both the inner control
 * and the view are present, so whichever of loading and UstawDataSource happens last does the
 * hand-over.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci
{
    [ToolboxItem(true)]
    public class ZakladkaTrendOszczedzania : BazowaKontrolkaNaZakladke, IZakladka
    {
        private IOknoGlowneView _oknoGlowneView;
        private bool _pozwolNaZwiniecieLewegoPanela;
        private bool _liniaTrenduWidoczna;
        /// <summary>
        /// Settings text applied to the inner control by ustawKontrolki; UstawUstawieniaKontrolki
        /// only stores it, so it must be set before load or UstawDataSource to take effect.
        /// </summary>
        private String _UstawieniaKontrolki;
        private System.ComponentModel.IContainer components;
        private BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit.ucWspolczynnikOszczedzania ucWspolczynnikOszczedzaniaTrendOszczedzania;

        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return ucWspolczynnikOszczedzaniaTrendOszczedzania?.GridControl; }
        }

        public string UstawieniaKontrolki
        {
            get
            {
                // Prefers the inner control's current settings and falls back to the stored string
                // when the control is missing or returns null.
                return ucWspolczynnikOszczedzaniaTrendOszczedzania?.ZwrocUstawieniaKontrolki() ?? this._UstawieniaKontrolki;
            }
        }

        public ZakladkaTrendOszczedzania()
        {
            if (JestWTrybieProjektowania == false)
                return;
            InitializeComponent();
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            this.TekstNaglowka = t("Trend oszczędzania");
            this.PokazPrzyciskZamknij = true;
            // Until both are set there is nothing to bind, so only the header and close button are
            // configured.
            if (this.ucWspolczynnikOszczedzaniaTrendOszczedzania != null && this._oknoGlowneView != null)
            {
                this.ucWspolczynnikOszczedzaniaTrendOszczedzania.UstawDataSource(this._oknoGlowneView, this._pozwolNaZwiniecieLewegoPanela, this._liniaTrenduWidoczna, false, false);
                // Settings are read after the data source is set, so they apply to the bound
                // control.
                this.ucWspolczynnikOszczedzaniaTrendOszczedzania.OdczytajUstawienia(this._UstawieniaKontrolki);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Covers the runtime path, where the constructor skipped InitializeComponent.
            if (ucWspolczynnikOszczedzaniaTrendOszczedzania == null)
                InitializeComponent();
            ustawKontrolki();
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        }

        private void ZakladkaTrendOszczedzania_BackColorChanged(object sender, EventArgs e)
        {
            // The inner control takes the header colours rather than the new BackColor.
            this.ucWspolczynnikOszczedzaniaTrendOszczedzania.BackColor = this.KolorTlaNaglowka;
            this.ucWspolczynnikOszczedzaniaTrendOszczedzania.ForeColor = this.KolorTekstuNaglowka;
        }

        internal void UstawDataSource(IOknoGlowneView oknoGlowneView, bool pozwolNaZwiniecieLewegoPanela, bool liniaTrenduWidoczna)
        {
            this._oknoGlowneView = oknoGlowneView;
            this._pozwolNaZwiniecieLewegoPanela = pozwolNaZwiniecieLewegoPanela;
            this._liniaTrenduWidoczna = liniaTrenduWidoczna;
            ustawKontrolki();
        }

        public void UstawUstawieniaKontrolki(string ustawieniaKontrolki)
        {
            this._UstawieniaKontrolki = ustawieniaKontrolki;
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Gives keyboard focus to the report when the tab is set up.
            this.ActiveControl = ucWspolczynnikOszczedzaniaTrendOszczedzania;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucWspolczynnikOszczedzaniaTrendOszczedzania = new BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit.ucWspolczynnikOszczedzania();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.ucWspolczynnikOszczedzaniaTrendOszczedzania);
            this.panelControlKontener.Size = new System.Drawing.Size(955, 364);
            // 
            // ucWspolczynnikOszczedzaniaTrendOszczedzania
            // 
            this.ucWspolczynnikOszczedzaniaTrendOszczedzania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWspolczynnikOszczedzaniaTrendOszczedzania.Location = new System.Drawing.Point(0, 0);
            this.ucWspolczynnikOszczedzaniaTrendOszczedzania.Name = "ucWspolczynnikOszczedzaniaTrendOszczedzania";
            this.ucWspolczynnikOszczedzaniaTrendOszczedzania.Size = new System.Drawing.Size(955, 364);
            this.ucWspolczynnikOszczedzaniaTrendOszczedzania.TabIndex = 6;
            // 
            // ZakladkaTrendOszczedzania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaTrendOszczedzania";
            this.Size = new System.Drawing.Size(955, 396);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaTrendOszczedzania_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
