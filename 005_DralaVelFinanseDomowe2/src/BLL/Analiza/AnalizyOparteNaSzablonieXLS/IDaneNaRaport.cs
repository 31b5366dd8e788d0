/*
 * Contract for one report entry: a display name paired with a decimal total.
 */
namespace DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS {
    public interface IDaneNaRaport {
        string Nazwa { get; }
        decimal Suma { get; }
    }
}
