using DralaVel.FinanseDomowe2;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    /// <summary>
    /// Wykres dla odczytów licznika gazu.
    /// </summary>
    public class ucWykresDlaOdczytowLicznikaGazu : ucBazowyWykresDlaOdczytowLicznika
    {
        protected override TypLicznika zwrocObslugiwanyTypLicznika() => TypLicznika.Gaz;
    }
}
