/*
 * Shows one room name in an OK/Cancel dialog whose captions depend on the add or edit mode. OK is
 * enabled only while the trimmed text is non-blank, both at start and in the text-change handler.
 * The validation lambda returns a message for a blank name and null otherwise.
 */
using System;
using DralaVel.FinanseDomowe2;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Nazwa pomieszczenia w kalkulatorze zużycia energii, nowego lub zmienianego; pustej okno nie przyjmuje.
    /// </summary>
    public partial class FormZuzycieEnergiiDodajEdytujPomieszczenie : BazoweOknoOKCancel
    {
        public FormZuzycieEnergiiDodajEdytujPomieszczenie(TrybPracyOkna trybPracy, string nazwaPomieszczenia)
        {
            InitializeComponent();

            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj pomieszczenie");
                    group_Zawartosc.Text = t("Nowe pomieszczenie");
                    // Only adding changes the OK caption; in edit mode the button keeps the
                    // caption it already has.
                    btn_OK.Text = t("Dodaj");
                    break;
                case TrybPracyOkna.Edycja:
                    Text = t("Zmień nazwę pomieszczenia");
                    group_Zawartosc.Text = t("Edycja pomieszczenia");
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }
            labelControlNazwa.Text = t("Nazwa pomieszczenia") + ":";
            textEditNazwa.EditValue = nazwaPomieszczenia;
            btn_OK.Enabled = !string.IsNullOrWhiteSpace(nazwaPomieszczenia);

            SprawdzenieHandler = () => string.IsNullOrWhiteSpace(NazwaPomieszczenia) ? t("Podaj nazwę pomieszczenia") + "." : null;
        }

        /// <summary>
        /// Trims the text, so ' Kuchnia ' becomes 'Kuchnia' and a name of only spaces becomes
        /// empty. A non-string EditValue gives null.
        /// </summary>
        public string NazwaPomieszczenia => (textEditNazwa.EditValue as string)?.Trim();

        private void textEditNazwa_EditValueChanged(object sender, EventArgs e)
        {
            btn_OK.Enabled = !string.IsNullOrWhiteSpace(NazwaPomieszczenia);
        }
    }
}
