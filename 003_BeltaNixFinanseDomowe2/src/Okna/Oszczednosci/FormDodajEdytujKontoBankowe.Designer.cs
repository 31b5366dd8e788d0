namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujKontoBankowe
    {
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNazwaBanku;
        private DevExpress.XtraEditors.TextEdit textEditNumerKonta;
        private DevExpress.XtraEditors.CalcEdit calcEditOplata;
        private DevExpress.XtraEditors.CheckEdit checkEditUtworzZlecenieStale;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKategoriaWydatkow;
        private DevExpress.XtraEditors.DateEdit dateEditDataRozpoczeciaZlecenia;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCzestotliwosc;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.comboBoxEditNazwaBanku = dodajPole("Nazwa banku", nowePoleZPodpowiedziami("comboBoxEditNazwaBanku", Program.Ustawienia.MaksymalnaDlugoscNazw));
            this.textEditNumerKonta = dodajPole("Numer konta", nowePoleTekstowe("textEditNumerKonta"));
            this.calcEditOplata = dodajPole("Opłata za prowadzenie konta", nowePoleKwoty("calcEditOplata"));
            this.checkEditUtworzZlecenieStale = dodajPole(null, nowePoleWyboru("checkEditUtworzZlecenieStale", "Utwórz zlecenie stałe opłaty za konto"));
            this.lookUpEditKategoriaWydatkow = dodajPole("Kategoria wydatków", nowaLista("lookUpEditKategoriaWydatkow", "NazwaKategoriiIGrupy"));
            this.dateEditDataRozpoczeciaZlecenia = dodajPole("Data rozpoczęcia zlecenia", nowePoleDaty("dateEditDataRozpoczeciaZlecenia"));
            this.lookUpEditCzestotliwosc = dodajPole("Częstotliwość", nowaListaWartosci("lookUpEditCzestotliwosc"));
            // 
            // FormDodajEdytujKontoBankowe
            // 
            this.ClientSize = new System.Drawing.Size(520, 560);
            this.MinimumSize = new System.Drawing.Size(470, 420);
            this.Name = "FormDodajEdytujKontoBankowe";
            this.Text = "Dodaj konto bankowe";
            this.ResumeLayout(false);
        }
    }
}
