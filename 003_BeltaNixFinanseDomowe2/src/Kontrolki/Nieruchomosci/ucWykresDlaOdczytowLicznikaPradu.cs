using DralaVel.FinanseDomowe2;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    /// <summary>
    /// Wykres dla odczytów licznika prądu.
    /// </summary>
    public class ucWykresDlaOdczytowLicznikaPradu : ucBazowyWykresDlaOdczytowLicznika
    {
        protected override TypLicznika zwrocObslugiwanyTypLicznika() => TypLicznika.Prad;
    }
}
