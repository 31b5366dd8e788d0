namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujHarmonogramLokaty
    {
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNazwa;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBank;
        private DevExpress.XtraEditors.SpinEdit spinEditOkres;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditJednostka;
        private DevExpress.XtraEditors.CalcEdit calcEditOprocentowanie;
        private DevExpress.XtraEditors.CheckEdit checkEditOprocentowanieStale;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKapitalizacja;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaMinimalna;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaMaksymalna;
        private DevExpress.XtraEditors.CheckEdit checkEditWymaganeKonto;
        private DevExpress.XtraEditors.CheckEdit checkEditZerwanie;
        private DevExpress.XtraEditors.TextEdit textEditWarunkiZerwania;
        private DevExpress.XtraEditors.MemoEdit memoEditPozostaleInformacje;
        private DevExpress.XtraEditors.DateEdit dateEditDataDodania;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.CheckEdit checkEditWidocznosc;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.comboBoxEditNazwa = dodajPole("Nazwa", nowePoleZPodpowiedziami("comboBoxEditNazwa", Program.Ustawienia.MaksymalnaDlugoscNazw));
            this.comboBoxEditBank = dodajPole("Bank", nowePoleZPodpowiedziami("comboBoxEditBank", Program.Ustawienia.MaksymalnaDlugoscNazw));
            this.spinEditOkres = dodajPole("Okres lokaty", nowePoleLiczby("spinEditOkres"));
            this.lookUpEditJednostka = dodajPole("Jednostka okresu", nowaListaWartosci("lookUpEditJednostka"));
            this.calcEditOprocentowanie = dodajPole("Oprocentowanie w skali roku [%]", nowePoleKwoty("calcEditOprocentowanie"));
            this.checkEditOprocentowanieStale = dodajPole(null, nowePoleWyboru("checkEditOprocentowanieStale", "Oprocentowanie stałe w całym okresie lokaty"));
            this.lookUpEditKapitalizacja = dodajPole("Kapitalizacja odsetek", nowaListaWartosci("lookUpEditKapitalizacja"));
            this.calcEditKwotaMinimalna = dodajPole("Kwota minimalna", nowePoleKwoty("calcEditKwotaMinimalna"));
            this.calcEditKwotaMaksymalna = dodajPole("Kwota maksymalna", nowePoleKwoty("calcEditKwotaMaksymalna"));
            this.checkEditWymaganeKonto = dodajPole(null, nowePoleWyboru("checkEditWymaganeKonto", "Wymagane konto osobiste w tym banku"));
            this.checkEditZerwanie = dodajPole(null, nowePoleWyboru("checkEditZerwanie", "Możliwość wcześniejszego zerwania lokaty"));
            this.textEditWarunkiZerwania = dodajPole("Warunki zerwania lokaty", nowePoleTekstowe("textEditWarunkiZerwania"));
            this.memoEditPozostaleInformacje = dodajPole("Pozostałe informacje", new DevExpress.XtraEditors.MemoEdit { Name = "memoEditPozostaleInformacje", Height = 50 });
            this.dateEditDataDodania = dodajPole("Data dodania", nowePoleDaty("dateEditDataDodania"));
            this.comboBoxEditKomentarz = dodajPole("Komentarz", nowePoleZPodpowiedziami("comboBoxEditKomentarz", Program.Ustawienia.MaksymalnaDlugoscKomentarzy));
            this.checkEditWidocznosc = dodajPole(null, nowePoleWyboru("checkEditWidocznosc", "Widoczny"));
            // 
            // FormDodajEdytujHarmonogramLokaty
            // 
            this.ClientSize = new System.Drawing.Size(540, 640);
            this.MinimumSize = new System.Drawing.Size(480, 480);
            this.Name = "FormDodajEdytujHarmonogramLokaty";
            this.Text = "Dodaj harmonogram lokaty";
            this.ResumeLayout(false);
        }
    }
}
