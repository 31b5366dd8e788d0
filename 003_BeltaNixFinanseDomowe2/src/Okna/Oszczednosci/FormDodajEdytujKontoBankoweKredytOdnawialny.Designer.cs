namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujKontoBankoweKredytOdnawialny
    {
        private DevExpress.XtraEditors.CalcEdit calcEditMaksymalnaWartoscDebetu;

        private new void InitializeComponent()
        {
            this.SuspendLayout();
            this.calcEditMaksymalnaWartoscDebetu = dodajPole("Maksymalna wartość debetu", nowePoleKwoty("calcEditMaksymalnaWartoscDebetu"));
            // 
            // FormDodajEdytujKontoBankoweKredytOdnawialny
            // 
            this.ClientSize = new System.Drawing.Size(520, 590);
            this.Name = "FormDodajEdytujKontoBankoweKredytOdnawialny";
            this.ResumeLayout(false);
        }
    }
}
