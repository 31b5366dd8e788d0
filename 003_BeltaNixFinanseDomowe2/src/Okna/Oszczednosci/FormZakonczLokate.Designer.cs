namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormZakonczLokate
    {
        private DevExpress.XtraEditors.CalcEdit calcEditKwota;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKategoria;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednosc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.DateEdit dateEditDataZakonczenia;
        private DevExpress.XtraEditors.CheckEdit checkEditRozpocznijNowa;
        private DevExpress.XtraEditors.CheckEdit checkEditDodajZysk;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.calcEditKwota = dodajPole("Zysk z lokaty", nowePoleKwoty("calcEditKwota"));
            this.lookUpEditKategoria = dodajPole("Kategoria przychodu", nowaLista("lookUpEditKategoria", "NazwaKategoriiIGrupy"));
            this.lookUpEditOszczednosc = dodajPole("Na oszczędność", nowaLista("lookUpEditOszczednosc", "Nazwa"));
            this.lookUpEditOsoba = dodajPole("Osoba", nowaLista("lookUpEditOsoba", "NazwaWyswietlana"));
            this.dateEditDataZakonczenia = dodajPole("Data zakończenia", nowePoleDaty("dateEditDataZakonczenia"));
            this.checkEditRozpocznijNowa = dodajPole(null, nowePoleWyboru("checkEditRozpocznijNowa", "Rozpocznij nową lokatę jak ta"));
            this.checkEditDodajZysk = dodajPole(null, nowePoleWyboru("checkEditDodajZysk", "Dodaj zysk z lokaty do nowej lokaty"));
            // 
            // FormZakonczLokate
            // 
            this.ClientSize = new System.Drawing.Size(500, 380);
            this.MinimumSize = new System.Drawing.Size(450, 330);
            this.Name = "FormZakonczLokate";
            this.Text = "Zakończ lokatę";
            this.ResumeLayout(false);
        }
    }
}
