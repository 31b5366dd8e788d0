using DralaVel.FinanseDomowe2;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Informacja, że wersja programu, w której pracuje użytkownik, ogranicza tę funkcję. Okno tylko informuje
    /// (jeden przycisk OK): wołający sam odmawia wykonania operacji, a okno niczego nie odblokowuje.
    /// </summary>
    public partial class FormOstrzezenieOWersjiDemo : BazoweOknoOK
    {
        public FormOstrzezenieOWersjiDemo(WersjaProgramu wersjaProgramu)
        {
            InitializeComponent();

            Text = t("Ograniczenie wersji programu");
            group_Zawartosc.Text = t("Ograniczenie wersji programu");
            labelControlInformacja.Text = string.Format("{0}: {1}.\n\n{2}",
                t("Ta funkcja jest ograniczona w wersji programu"),
                t(wersjaProgramu.GetEnumDescription()),
                t("Pełna funkcjonalność jest dostępna w wyższej wersji programu."));
        }
    }
}
