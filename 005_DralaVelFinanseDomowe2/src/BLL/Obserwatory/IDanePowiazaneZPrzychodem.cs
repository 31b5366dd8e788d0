/*
 * Extends the module-attached contract with binding lists for receipts, real estate, people and
 * vehicles; each pair holds a payment-link list and the matching entity list.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.Obserwatory {
    public interface IDanePowiazaneZPrzychodem : IModulJestZalaczony {
        BindingList<vParagonPlatnosc> ParagonyPlatnosci { get; }
        BindingList<vParagon> Paragony { get; }
        BindingList<vNieruchomoscPlatnosc> NieruchomosciPlatnosci { get; }
        BindingList<vNieruchomosc> Nieruchomosci { get; }
        BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; }
        BindingList<Osoba> Osoby { get; }
        BindingList<vPojazdPlatnosc> PojazdyPlatnosci { get; }
        BindingList<vPojazd> Pojazdy { get; }
    }
}
