using DralaVel.FinanseDomowe2;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    /// <summary>
    /// Wykres dla odczytów licznika wody.
    /// </summary>
    public class ucWykresDlaOdczytowLicznikaWody : ucBazowyWykresDlaOdczytowLicznika
    {
        protected override TypLicznika zwrocObslugiwanyTypLicznika() => TypLicznika.Woda;
    }
}
