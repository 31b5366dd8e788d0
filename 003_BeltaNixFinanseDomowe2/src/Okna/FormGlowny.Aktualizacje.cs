namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Sprawdzanie dostępności nowej wersji programu i zakładka promocji.
    /// </summary>
    public partial class FormGlowny
    {
        private void utworzPoleceniaAktualizacje()
        {
        }

        private void dodajStronePromocje()
        {
        }
    }
}
