using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Zlecenia stałe (wydatków, przychodów, przelewów, nadpłat) i planowane płatności: polecenia menu i zdarzenia
    /// zakładek, które je pomijają, załączają, wyłączają i konwertują, a prezenter okna głównego bierze ich wynik.
    /// </summary>
    public partial class FormGlowny
    {
        private void utworzPoleceniaZlecenia()
        {
        }

        private void podlaczZakladkiZlecenia(Control kontrolka)
        {
        }
    }
}
