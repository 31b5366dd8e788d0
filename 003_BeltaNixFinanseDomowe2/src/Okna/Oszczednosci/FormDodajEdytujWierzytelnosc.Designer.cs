namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujWierzytelnosc
    {
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomuPozyczono;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaPozyczona;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaDoZwrotu;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednosc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.DateEdit dateEditDataPozyczenia;
        private DevExpress.XtraEditors.DateEdit dateEditDataOddania;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizuj;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.comboBoxEditKomuPozyczono = dodajPole("Komu pożyczono", nowePoleZPodpowiedziami("comboBoxEditKomuPozyczono", Program.Ustawienia.MaksymalnaDlugoscNazw));
            this.calcEditKwotaPozyczona = dodajPole("Pożyczona kwota", nowePoleKwoty("calcEditKwotaPozyczona"));
            this.calcEditKwotaDoZwrotu = dodajPole("Kwota do zwrotu", nowePoleKwoty("calcEditKwotaDoZwrotu"));
            this.lookUpEditOszczednosc = dodajPole("Z oszczędności", nowaLista("lookUpEditOszczednosc", "Nazwa"));
            this.lookUpEditOsoba = dodajPole("Osoba pożyczająca", nowaLista("lookUpEditOsoba", "NazwaWyswietlana"));
            this.dateEditDataPozyczenia = dodajPole("Data pożyczenia", nowePoleDaty("dateEditDataPozyczenia"));
            this.dateEditDataOddania = dodajPole("Planowana data oddania", nowePoleDaty("dateEditDataOddania"));
            this.comboBoxEditKomentarz = dodajPole("Komentarz", nowePoleZPodpowiedziami("comboBoxEditKomentarz", Program.Ustawienia.MaksymalnaDlugoscKomentarzy));
            this.checkEditAktualizuj = dodajPole(null, nowePoleWyboru("checkEditAktualizuj", "Aktualizuj automatycznie oszczędność"));
            // 
            // FormDodajEdytujWierzytelnosc
            // 
            this.ClientSize = new System.Drawing.Size(520, 430);
            this.MinimumSize = new System.Drawing.Size(470, 380);
            this.Name = "FormDodajEdytujWierzytelnosc";
            this.Text = "Dodaj wierzytelność";
            this.ResumeLayout(false);
        }
    }
}
