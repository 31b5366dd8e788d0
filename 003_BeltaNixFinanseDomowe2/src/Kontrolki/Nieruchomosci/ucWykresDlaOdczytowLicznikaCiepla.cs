using DralaVel.FinanseDomowe2;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    /// <summary>
    /// Wykres dla odczytów licznika ciepła.
    /// </summary>
    public class ucWykresDlaOdczytowLicznikaCiepla : ucBazowyWykresDlaOdczytowLicznika
    {
        protected override TypLicznika zwrocObslugiwanyTypLicznika() => TypLicznika.Cieplo;
    }
}
