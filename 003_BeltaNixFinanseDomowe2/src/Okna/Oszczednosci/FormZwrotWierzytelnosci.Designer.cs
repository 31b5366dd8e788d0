namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormZwrotWierzytelnosci
    {
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaPozyczona;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaDoZwrotu;
        private DevExpress.XtraEditors.CalcEdit calcEditKwotaZwrocona;
        private DevExpress.XtraEditors.CheckEdit checkEditOddanaWCalosci;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednosc;
        private DevExpress.XtraEditors.DateEdit dateEditDataOddania;
        private DevExpress.XtraEditors.TextEdit textEditKomentarz;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.calcEditKwotaPozyczona = dodajPole("Pożyczona kwota", nowePoleKwoty("calcEditKwotaPozyczona"));
            this.calcEditKwotaPozyczona.Properties.ReadOnly = true;
            this.calcEditKwotaDoZwrotu = dodajPole("Kwota do zwrotu", nowePoleKwoty("calcEditKwotaDoZwrotu"));
            this.calcEditKwotaDoZwrotu.Properties.ReadOnly = true;
            this.calcEditKwotaZwrocona = dodajPole("Zwrócona kwota", nowePoleKwoty("calcEditKwotaZwrocona"));
            this.checkEditOddanaWCalosci = dodajPole(null, nowePoleWyboru("checkEditOddanaWCalosci", "Oddana w całości"));
            this.lookUpEditOszczednosc = dodajPole("Na oszczędność", nowaLista("lookUpEditOszczednosc", "Nazwa"));
            this.dateEditDataOddania = dodajPole("Data oddania", nowePoleDaty("dateEditDataOddania"));
            this.textEditKomentarz = dodajPole("Komentarz", nowePoleTekstowe("textEditKomentarz", Program.Ustawienia.MaksymalnaDlugoscKomentarzy));
            // 
            // FormZwrotWierzytelnosci
            // 
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.MinimumSize = new System.Drawing.Size(450, 320);
            this.Name = "FormZwrotWierzytelnosci";
            this.Text = "Zwrot wierzytelności";
            this.ResumeLayout(false);
        }
    }
}
