namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujKarteKredytowa
    {
        private DevExpress.XtraEditors.CalcEdit calcEditLimitKredytowy;
        private DevExpress.XtraEditors.CalcEdit calcEditPozostaloDoWykorzystania;
        private DevExpress.XtraEditors.TextEdit textEditPozyczkodawca;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.calcEditLimitKredytowy = dodajPole("Limit kredytowy", nowePoleKwoty("calcEditLimitKredytowy"));
            this.calcEditPozostaloDoWykorzystania = dodajPole("Pozostało do wykorzystania", nowePoleKwoty("calcEditPozostaloDoWykorzystania"));
            this.textEditPozyczkodawca = dodajPole("Bank", nowePoleTekstowe("textEditPozyczkodawca", Program.Ustawienia.MaksymalnaDlugoscNazw));
            // 
            // FormDodajEdytujKarteKredytowa
            // 
            this.ClientSize = new System.Drawing.Size(520, 470);
            this.MinimumSize = new System.Drawing.Size(470, 400);
            this.Name = "FormDodajEdytujKarteKredytowa";
            this.Text = "Dodaj kartę kredytową";
            this.ResumeLayout(false);
        }
    }
}
