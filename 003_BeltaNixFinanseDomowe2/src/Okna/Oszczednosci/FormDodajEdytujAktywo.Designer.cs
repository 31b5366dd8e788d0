namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujAktywo
    {
        private DevExpress.XtraEditors.TextEdit textEditNazwa;
        private DevExpress.XtraEditors.CalcEdit calcEditKwota;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluta;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.DateEdit dateEditDataDodania;
        private DevExpress.XtraEditors.TextEdit textEditKomentarz;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textEditNazwa = dodajPole("Nazwa", nowePoleTekstowe("textEditNazwa", Program.Ustawienia.MaksymalnaDlugoscNazw));
            this.calcEditKwota = dodajPole("Wartość", nowePoleKwoty("calcEditKwota"));
            this.lookUpEditWaluta = dodajPole("Waluta", nowaLista("lookUpEditWaluta", "Skrot"));
            this.lookUpEditOsoba = dodajPole("Osoba", nowaLista("lookUpEditOsoba", "NazwaWyswietlana"));
            this.dateEditDataDodania = dodajPole("Data dodania", nowePoleDaty("dateEditDataDodania"));
            this.textEditKomentarz = dodajPole("Komentarz", nowePoleTekstowe("textEditKomentarz", Program.Ustawienia.MaksymalnaDlugoscKomentarzy));
            // 
            // FormDodajEdytujAktywo
            // 
            this.ClientSize = new System.Drawing.Size(500, 330);
            this.MinimumSize = new System.Drawing.Size(450, 300);
            this.Name = "FormDodajEdytujAktywo";
            this.Text = "Dodaj aktywo";
            this.ResumeLayout(false);
        }
    }
}
