using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    /// <summary>
    /// KwotaDoZaplaty is read together with the overpayments in Nadplaty.
    /// </summary>
    public interface IRozliczenieNadplaty // Stosowane np. przy Platnosc, NieruchomoscPlatnosc, PojazdPlatnosc, ParagonPlatnosc, dłog - splata, Oszczednosc - wplata/wyplata
    {
        decimal KwotaDoZaplaty { get; }

        BindingList<vZlecenieStaleNadplata> Nadplaty { get; }
    }
}
