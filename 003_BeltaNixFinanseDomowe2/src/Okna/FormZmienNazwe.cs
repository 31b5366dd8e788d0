using System;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Zmiana nazwy (np. nagłówka kolumny tabeli): pole z dotychczasową nazwą; pustej nazwy okno nie przyjmuje.
    /// Nową nazwę wołający czyta z Nazwa po OK.
    /// </summary>
    public partial class FormZmienNazwe : BazoweOknoOKCancel
    {
        public FormZmienNazwe(string nazwa)
        {
            InitializeComponent();

            Text = t("Zmień nazwę");
            group_Zawartosc.Text = t("Zmień nazwę");
            labelControlNazwa.Text = t("Nowa nazwa") + ":";
            textEditNazwa.EditValue = nazwa;
            textEditNazwa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            btn_OK.Enabled = !string.IsNullOrWhiteSpace(nazwa);

            SprawdzenieHandler = () => string.IsNullOrWhiteSpace(Nazwa) ? t("Podaj nazwę") + "." : null;
        }

        /// <summary>
        /// Nazwa bez spacji na początku i końcu.
        /// </summary>
        public string Nazwa => (textEditNazwa.EditValue as string)?.Trim();

        private void textEditNazwa_EditValueChanged(object sender, EventArgs e)
        {
            btn_OK.Enabled = !string.IsNullOrWhiteSpace(Nazwa);
        }
    }
}
