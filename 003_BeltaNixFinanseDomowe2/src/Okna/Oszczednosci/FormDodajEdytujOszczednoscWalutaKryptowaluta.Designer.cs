namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujOszczednoscWalutaKryptowaluta
    {
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluta2;
        private DevExpress.XtraEditors.CalcEdit calcEditKursWymiany;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lookUpEditWaluta2 = dodajPole("Waluta wyceny", nowaLista("lookUpEditWaluta2", "Skrot"));
            this.calcEditKursWymiany = dodajPole("Kurs wymiany", nowePoleKwoty("calcEditKursWymiany"));
            this.calcEditKursWymiany.Properties.Precision = 8;
            // 
            // FormDodajEdytujOszczednoscWalutaKryptowaluta
            // 
            this.ClientSize = new System.Drawing.Size(520, 470);
            this.MinimumSize = new System.Drawing.Size(470, 400);
            this.Name = "FormDodajEdytujOszczednoscWalutaKryptowaluta";
            this.Text = "Dodaj walutę / kryptowalutę";
            this.ResumeLayout(false);
        }
    }
}
