/*
 * Row contract with write-only name and unit text and a nullable decimal quantity that can be read
 * back.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie
{
    public interface IWierszTankowania
    {
        string Nazwa { set; }
        string Jednostka { set; }
        decimal? Ilosc { get; set; }
    }
}
