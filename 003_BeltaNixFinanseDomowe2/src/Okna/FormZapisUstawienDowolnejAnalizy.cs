/*
 * Dialog that collects a name, category and description under which an analysis's settings are
 * saved, exposing them as string properties backed by three text editors. The constructor prefills
 * the fields, translates captions through t, caps input lengths from program settings and hands
 * the base OK/Cancel window a validation callback. Only the name is required; editing any field
 * re-runs the per-control check that flags a blank name.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormZapisUstawienDowolnejAnalizy : BazoweOknoOKCancel
    {
        /// <summary>
        /// Returns null whenever the editor holds no string value.
        /// </summary>
        public string NazwaAnalizy { get { return this.txtNazwaAnalizy.EditValue as string; } set { this.txtNazwaAnalizy.EditValue = value; } }

        public string KategoriaAnalizy { get { return this.txtKategoriaAnalizy.EditValue as string; } set { this.txtKategoriaAnalizy.EditValue = value; } }

        public string OpisAnalizy { get { return this.txtOpis.EditValue as string; } set { this.txtOpis.EditValue = value; } }

        public FormZapisUstawienDowolnejAnalizy(string nazwaKlasy, string naglowekZKontrolki, string nazwa = null, string kategoria = null)
        {
            InitializeComponent();
            this.NazwaAnalizy = nazwa;
            // Without an explicit category, the control header is used, e.g. kategoria null and
            // header "Wydatki" gives category "Wydatki".
            this.KategoriaAnalizy = kategoria != null ? kategoria : naglowekZKontrolki;
            this.Text = string.Format("{0} - {1}", t("Zapis ustawień analizy"), naglowekZKontrolki);
            this.group_Zawartosc.Text = t("Zapis ustawień analizy");
            this.lblNazwaAnalizy.Text = t("Nazwa");
            this.lblKategoriaAnalizy.Text = t("Kategoria");
            this.lblOpis.Text = t("Opis");
            this.txtNazwaAnalizy.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.txtKategoriaAnalizy.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.txtOpis.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.SprawdzenieHandler = SprawdzeniePoprawnoscDanych;
        }

        private void ZaznaczKontrolkeZNazwa()
        {
            this.ActiveControl = this.txtNazwaAnalizy;
            // Selecting the whole prefilled name lets the user overwrite it by typing at once.
            this.txtNazwaAnalizy.SelectAll();
            this.txtNazwaAnalizy.Focus();
        }

        protected override void OnLoad(EventArgs e)
        {
            this.ZaznaczKontrolkeZNazwa();
            base.OnLoad(e);
        }

        private string SprawdzeniePoprawnoscDanych()
        {
            string blad = t("Błąd podczas zapisu ustawień dowolnej analizy");
            string komunikat = null;
            if (string.IsNullOrWhiteSpace(this.NazwaAnalizy)) { komunikat = t("Nazwa nie jest podana"); }
            if (!string.IsNullOrEmpty(komunikat))
            {
                // TrimEnd keeps the message from ending in two periods, giving "<blad>.\n\nNazwa
                // nie jest podana.".
                return string.Format("{0}.\n\n{1}.", blad, komunikat.TrimEnd('.'));
            }
            // Null means the data passed the check.
            return null;
        }

        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();
            // Critical shows the error icon on a blank name; None clears it.
            this.errorProvider.SetError(this.txtNazwaAnalizy, t("Podaj nazwę"), string.IsNullOrWhiteSpace(this.NazwaAnalizy) ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
        }

        private void txtNazwaAnalizy_EditValueChanged(object sender, EventArgs e)
        {
            // All three editors share this handler.
            this.SprawdzPoprawnoscDanychWKontrolkach();
        }
    }
}
