/*
 * Entity carrying a settable, nullable IdHistoriaImportu reference.
 */
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.Interfejsy
{
    public interface IEncjaImportowalna
    {
        System.Nullable<int> IdHistoriaImportu { get; set; }
    }
}
