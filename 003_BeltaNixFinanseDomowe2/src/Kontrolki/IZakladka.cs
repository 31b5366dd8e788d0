/*
 * Contract that declares two parameterless setup methods for a tab control.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    public interface IZakladka
    {
        void UstawKontrolkiZaleznieOdWybranychModulow();
        void UstawKontrolkiNaZakladce();
    }
}
