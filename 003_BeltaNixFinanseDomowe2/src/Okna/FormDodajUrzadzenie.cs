/*
 * Fills the device dialog from an existing Urzadzenie when one is given and exposes the entered
 * values through IUrzadzenie. The mode only sets the captions. An identifier that is empty after
 * trimming disables OK and fails the check.
 */
using System;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dodawanie i edycja urządzenia sparowanego do synchronizacji: nazwa, identyfikator (wymagany) i hasło.
    /// Dane po OK oddaje Synchronizator.DodajUrzadzenie / EdytujUrzadzenie, który sprawdza identyfikator.
    /// </summary>
    public partial class FormDodajUrzadzenie : BazoweOknoOKCancel, IUrzadzenie
    {
        public FormDodajUrzadzenie(TrybPracyOkna trybPracy, Urzadzenie urzadzenie)
        {
            InitializeComponent();

            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj urządzenie");
                    group_Zawartosc.Text = t("Nowe urządzenie");
                    btn_OK.Text = t("Dodaj");
                    break;
                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj urządzenie");
                    group_Zawartosc.Text = t("Edycja urządzenia");
                    break;
                default:
                    // Any other mode value stops construction with an exception.
                    throw new NotSupportedException("Nieznany tryb pracy");
            }
            labelControlNazwa.Text = t("Nazwa") + ":";
            labelControlIdentyfikator.Text = t("Identyfikator") + ":";
            labelControlHaslo.Text = t("Hasło") + ":";

            // A null device leaves all three boxes empty, so OK starts disabled.
            if (urzadzenie != null)
            {
                textEditNazwa.EditValue = urzadzenie.Nazwa;
                textEditIdentyfikator.EditValue = urzadzenie.Identyfikator;
                textEditHaslo.EditValue = urzadzenie.Haslo;
            }
            btn_OK.Enabled = !string.IsNullOrWhiteSpace(Identyfikator);

            // Repeats the OK-button rule as a check, returning null when an identifier is present.
            SprawdzenieHandler = () => string.IsNullOrWhiteSpace(Identyfikator) ? t("Nie podano identyfikatora urządzenia") + "." : null;
        }

        private void textEditIdentyfikator_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on each identifier change, so whitespace-only input keeps OK disabled.
            btn_OK.Enabled = !string.IsNullOrWhiteSpace(Identyfikator);
        }

        public string Nazwa => (textEditNazwa.EditValue as string)?.Trim();
        public string Identyfikator => (textEditIdentyfikator.EditValue as string)?.Trim();
        /// <summary>
        /// The password is returned untrimmed; Nazwa and Identyfikator are null when their boxes
        /// hold no string.
        /// </summary>
        public string Haslo => textEditHaslo.EditValue as string;
    }
}
