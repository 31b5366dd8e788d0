namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujLokate
    {
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNazwa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednosc;
        private DevExpress.XtraEditors.CalcEdit calcEditKwota;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluta;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHarmonogram;
        private DevExpress.XtraEditors.SpinEdit spinEditOkres;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditJednostka;
        private DevExpress.XtraEditors.DateEdit dateEditDataRozpoczecia;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.CheckEdit checkEditInformuj;
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizuj;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.comboBoxEditNazwa = dodajPole("Nazwa", nowePoleZPodpowiedziami("comboBoxEditNazwa", Program.Ustawienia.MaksymalnaDlugoscNazw));
            this.lookUpEditOszczednosc = dodajPole("Z oszczędności", nowaLista("lookUpEditOszczednosc", "Nazwa"));
            this.calcEditKwota = dodajPole("Kwota", nowePoleKwoty("calcEditKwota"));
            this.lookUpEditWaluta = dodajPole("Waluta", nowaLista("lookUpEditWaluta", "Skrot"));
            this.lookUpEditWaluta.Enabled = false;
            this.lookUpEditHarmonogram = dodajPole("Harmonogram lokaty", nowaLista("lookUpEditHarmonogram", "BankNazwa"));
            this.spinEditOkres = dodajPole("Okres lokaty", nowePoleLiczby("spinEditOkres"));
            this.lookUpEditJednostka = dodajPole("Jednostka okresu", nowaListaWartosci("lookUpEditJednostka"));
            this.dateEditDataRozpoczecia = dodajPole("Data rozpoczęcia", nowePoleDaty("dateEditDataRozpoczecia"));
            this.lookUpEditOsoba = dodajPole("Osoba", nowaLista("lookUpEditOsoba", "NazwaWyswietlana"));
            this.comboBoxEditKomentarz = dodajPole("Komentarz", nowePoleZPodpowiedziami("comboBoxEditKomentarz", Program.Ustawienia.MaksymalnaDlugoscKomentarzy));
            this.checkEditInformuj = dodajPole(null, nowePoleWyboru("checkEditInformuj", "Informuj gdy koniec lokaty"));
            this.checkEditAktualizuj = dodajPole(null, nowePoleWyboru("checkEditAktualizuj", "Aktualizuj automatycznie oszczędność"));
            // 
            // FormDodajEdytujLokate
            // 
            this.ClientSize = new System.Drawing.Size(520, 520);
            this.MinimumSize = new System.Drawing.Size(470, 420);
            this.Name = "FormDodajEdytujLokate";
            this.Text = "Dodaj lokatę";
            this.ResumeLayout(false);
        }
    }
}
