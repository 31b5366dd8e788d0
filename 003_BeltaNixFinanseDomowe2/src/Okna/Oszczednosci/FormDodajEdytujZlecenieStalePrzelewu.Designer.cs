namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujZlecenieStalePrzelewu
    {
        private DevExpress.XtraEditors.TextEdit textEditNazwa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednosc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednoscNa;
        private DevExpress.XtraEditors.CalcEdit calcEditKwota;
        private DevExpress.XtraEditors.CheckEdit checkEditKwotaNieJestStala;
        private DevExpress.XtraEditors.CalcEdit calcEditMnoznik;
        private DevExpress.XtraEditors.DateEdit dateEditDataRozpoczecia;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCzestotliwosc;
        private DevExpress.XtraEditors.SpinEdit spinEditDzien;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKoniec;
        private DevExpress.XtraEditors.DateEdit dateEditDataZakonczenia;
        private DevExpress.XtraEditors.SpinEdit spinEditLiczbaPowtorzen;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.CheckEdit checkEditAktywne;
        private DevExpress.XtraEditors.CheckEdit checkEditWykluczZAnaliz;
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizuj;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textEditNazwa = dodajPole("Nazwa", nowePoleTekstowe("textEditNazwa", Program.Ustawienia.MaksymalnaDlugoscNazw));
            this.lookUpEditOszczednosc = dodajPole("Z oszczędności", nowaLista("lookUpEditOszczednosc", "Nazwa"));
            this.lookUpEditOszczednoscNa = dodajPole("Na oszczędność", nowaLista("lookUpEditOszczednoscNa", "Nazwa"));
            this.calcEditKwota = dodajPole("Kwota", nowePoleKwoty("calcEditKwota"));
            this.checkEditKwotaNieJestStala = dodajPole(null, nowePoleWyboru("checkEditKwotaNieJestStala", "Kwota nie jest stała"));
            this.calcEditMnoznik = dodajPole("Przelicznik walut", nowePoleKwoty("calcEditMnoznik"));
            this.calcEditMnoznik.Properties.Precision = 6;
            this.dateEditDataRozpoczecia = dodajPole("Data rozpoczęcia", nowePoleDaty("dateEditDataRozpoczecia"));
            this.lookUpEditCzestotliwosc = dodajPole("Częstotliwość", nowaListaWartosci("lookUpEditCzestotliwosc"));
            this.spinEditDzien = dodajPole("Dzień / liczba dni", nowePoleLiczby("spinEditDzien"));
            this.lookUpEditKoniec = dodajPole("Koniec zlecenia", nowaListaWartosci("lookUpEditKoniec"));
            this.dateEditDataZakonczenia = dodajPole("Data zakończenia", nowePoleDaty("dateEditDataZakonczenia"));
            this.spinEditLiczbaPowtorzen = dodajPole("Liczba powtórzeń", nowePoleLiczby("spinEditLiczbaPowtorzen"));
            this.lookUpEditOsoba = dodajPole("Osoba", nowaLista("lookUpEditOsoba", "NazwaWyswietlana"));
            this.comboBoxEditKomentarz = dodajPole("Komentarz", nowePoleZPodpowiedziami("comboBoxEditKomentarz", Program.Ustawienia.MaksymalnaDlugoscKomentarzy));
            this.checkEditAktywne = dodajPole(null, nowePoleWyboru("checkEditAktywne", "Aktywne"));
            this.checkEditWykluczZAnaliz = dodajPole(null, nowePoleWyboru("checkEditWykluczZAnaliz", "Wyklucz z analiz"));
            this.checkEditAktualizuj = dodajPole(null, nowePoleWyboru("checkEditAktualizuj", "Aktualizuj automatycznie oszczędności"));
            // 
            // FormDodajEdytujZlecenieStalePrzelewu
            // 
            this.ClientSize = new System.Drawing.Size(540, 640);
            this.MinimumSize = new System.Drawing.Size(480, 480);
            this.Name = "FormDodajEdytujZlecenieStalePrzelewu";
            this.Text = "Dodaj zlecenie stałe przelewu";
            this.ResumeLayout(false);
        }
    }
}
