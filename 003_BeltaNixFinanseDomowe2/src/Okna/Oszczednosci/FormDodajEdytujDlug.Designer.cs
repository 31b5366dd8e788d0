namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujDlug
    {
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaCalegoDlugu;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSplacanaKwota;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaDoSplacenia;
        private DevExpress.XtraEditors.TextEdit textEditPozyczkodawca;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.calcEditKwotaCalegoDlugu = dodajPole("Pożyczona kwota", nowePoleKwoty("calcEditKwotaCalegoDlugu"));
            this.lookUpEditSplacanaKwota = dodajPole("Spłacana kwota", nowaListaWartosci("lookUpEditSplacanaKwota"));
            this.calcEditKwotaDoSplacenia = dodajPole("Kwota do spłacenia", nowePoleKwoty("calcEditKwotaDoSplacenia"));
            this.textEditPozyczkodawca = dodajPole("Pożyczkodawca", nowePoleTekstowe("textEditPozyczkodawca", Program.Ustawienia.MaksymalnaDlugoscNazw));
            // 
            // FormDodajEdytujDlug
            // 
            this.ClientSize = new System.Drawing.Size(520, 500);
            this.MinimumSize = new System.Drawing.Size(470, 420);
            this.Name = "FormDodajEdytujDlug";
            this.Text = "Dodaj dług";
            this.ResumeLayout(false);
        }
    }
}
