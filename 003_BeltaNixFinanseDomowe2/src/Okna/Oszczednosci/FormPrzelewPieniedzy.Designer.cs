namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormPrzelewPieniedzy
    {
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednoscZ;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednoscNa;
        private DevExpress.XtraEditors.CalcEdit calcEditKwota;
        private DevExpress.XtraEditors.CalcEdit calcEditMnoznik;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTagi;
        private DevExpress.XtraEditors.TextEdit textEditNumerTransakcji;
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizuj;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lookUpEditOszczednoscZ = dodajPole("Z oszczędności", nowaLista("lookUpEditOszczednoscZ", "Nazwa"));
            this.lookUpEditOszczednoscNa = dodajPole("Na oszczędność", nowaLista("lookUpEditOszczednoscNa", "Nazwa"));
            this.calcEditKwota = dodajPole("Kwota", nowePoleKwoty("calcEditKwota"));
            this.calcEditMnoznik = dodajPole("Przelicznik walut", nowePoleKwoty("calcEditMnoznik"));
            this.calcEditMnoznik.Properties.Precision = 6;
            this.dateEditData = dodajPole("Data", nowePoleDaty("dateEditData"));
            this.lookUpEditOsoba = dodajPole("Osoba", nowaLista("lookUpEditOsoba", "NazwaWyswietlana"));
            this.comboBoxEditKomentarz = dodajPole("Komentarz", nowePoleZPodpowiedziami("comboBoxEditKomentarz", Program.Ustawienia.MaksymalnaDlugoscKomentarzy));
            this.comboBoxEditTagi = dodajPole("Tagi", nowePoleZPodpowiedziami("comboBoxEditTagi"));
            this.textEditNumerTransakcji = dodajPole("Numer transakcji", nowePoleTekstowe("textEditNumerTransakcji"));
            this.checkEditAktualizuj = dodajPole(null, nowePoleWyboru("checkEditAktualizuj", "Aktualizuj automatycznie oszczędności"));
            // 
            // FormPrzelewPieniedzy
            // 
            this.ClientSize = new System.Drawing.Size(520, 470);
            this.MinimumSize = new System.Drawing.Size(470, 400);
            this.Name = "FormPrzelewPieniedzy";
            this.Text = "Przelew pieniędzy";
            this.ResumeLayout(false);
        }
    }
}
