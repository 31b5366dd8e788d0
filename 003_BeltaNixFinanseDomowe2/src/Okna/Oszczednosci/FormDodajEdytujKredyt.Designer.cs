namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujKredyt
    {
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaCalegoDlugu;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaCalegoDluguZOdsetkami;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPoziomSplacenia;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaDoSplacenia;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaDoSplatyZOdsetkami;
        private DevExpress.XtraEditors.CalcEdit calcEditOprocentowanie;
        private DevExpress.XtraEditors.SpinEdit spinEditOkres;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditJednostka;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditRodzajRat;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProwizja;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaProwizji;
        private DevExpress.XtraEditors.CalcEdit calcEditUbezpieczenieNaZycie;
        private DevExpress.XtraEditors.CalcEdit calcEditUbezpieczenieChoroba;
        private DevExpress.XtraEditors.CalcEdit calcEditUbezpieczeniePraca;
        private DevExpress.XtraEditors.CalcEdit calcEditUbezpieczenieNW;
        private DevExpress.XtraEditors.TextEdit textEditPozyczkodawca;
        private DevExpress.XtraGrid.GridControl gridControlHarmonogram;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHarmonogram;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.calcEditKwotaCalegoDlugu = dodajPole("Kwota kredytu", nowePoleKwoty("calcEditKwotaCalegoDlugu"));
            this.calcEditKwotaCalegoDluguZOdsetkami = dodajPole("Kwota kredytu z odsetkami", nowePoleKwoty("calcEditKwotaCalegoDluguZOdsetkami"));
            this.lookUpEditPoziomSplacenia = dodajPole("Stan kredytu", nowaListaWartosci("lookUpEditPoziomSplacenia"));
            this.calcEditKwotaDoSplacenia = dodajPole("Kwota do spłacenia", nowePoleKwoty("calcEditKwotaDoSplacenia"));
            this.calcEditKwotaDoSplatyZOdsetkami = dodajPole("Kwota do spłaty z odsetkami", nowePoleKwoty("calcEditKwotaDoSplatyZOdsetkami"));
            this.calcEditOprocentowanie = dodajPole("Oprocentowanie w skali roku", nowePoleKwoty("calcEditOprocentowanie"));
            this.calcEditOprocentowanie.Properties.Precision = 4;
            this.spinEditOkres = dodajPole("Okres kredytu", nowePoleLiczby("spinEditOkres"));
            this.lookUpEditJednostka = dodajPole("Jednostka okresu", nowaListaWartosci("lookUpEditJednostka"));
            this.lookUpEditRodzajRat = dodajPole("Rodzaj rat", nowaListaWartosci("lookUpEditRodzajRat"));
            this.lookUpEditProwizja = dodajPole("Prowizja", nowaListaWartosci("lookUpEditProwizja"));
            this.calcEditKwotaProwizji = dodajPole("Kwota prowizji", nowePoleKwoty("calcEditKwotaProwizji"));
            this.calcEditUbezpieczenieNaZycie = dodajPole("Ubezpieczenie na życie", nowePoleKwoty("calcEditUbezpieczenieNaZycie"));
            this.calcEditUbezpieczenieChoroba = dodajPole("Ubezpieczenie na wypadek choroby", nowePoleKwoty("calcEditUbezpieczenieChoroba"));
            this.calcEditUbezpieczeniePraca = dodajPole("Ubezpieczenie od utraty pracy", nowePoleKwoty("calcEditUbezpieczeniePraca"));
            this.calcEditUbezpieczenieNW = dodajPole("Ubezpieczenie od następstw NW", nowePoleKwoty("calcEditUbezpieczenieNW"));
            this.textEditPozyczkodawca = dodajPole("Bank", nowePoleTekstowe("textEditPozyczkodawca", Program.Ustawienia.MaksymalnaDlugoscNazw));
            this.gridControlHarmonogram = new DevExpress.XtraGrid.GridControl { Name = "gridControlHarmonogram", Height = 150 };
            this.gridViewHarmonogram = new DevExpress.XtraGrid.Views.Grid.GridView(this.gridControlHarmonogram);
            this.gridViewHarmonogram.OptionsBehavior.Editable = false;
            this.gridControlHarmonogram.MainView = this.gridViewHarmonogram;
            dodajPole("Harmonogram rat", this.gridControlHarmonogram);
            // 
            // FormDodajEdytujKredyt
            // 
            this.ClientSize = new System.Drawing.Size(560, 720);
            this.MinimumSize = new System.Drawing.Size(480, 500);
            this.Name = "FormDodajEdytujKredyt";
            this.Text = "Dodaj kredyt";
            this.ResumeLayout(false);
        }
    }
}
