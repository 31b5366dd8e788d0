/*
 * Exposes, through read-only properties, the BindingList collections of entities an expense can be
 * tied to, grouped by area: Paragony, Nieruchomosci, Osoby and Pojazdy each come with a matching
 * ...Platnosci list, and the Nieruchomosci and Pojazdy areas add further detail lists. Module and
 * version checks are inherited from IModulJestZalaczony.
 */
using System.ComponentModel;

using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.Obserwatory
{
    public interface IDanePowiazaneZWydatkiem : IModulJestZalaczony
    {
        BindingList<vParagonPlatnosc> ParagonyPlatnosci { get; }
        BindingList<vParagon> Paragony { get; }
        BindingList<vNieruchomoscPlatnosc> NieruchomosciPlatnosci { get; }
        BindingList<vNieruchomosc> Nieruchomosci { get; }
        BindingList<vNieruchomoscOdczytLicznika> NieruchomosciOdczytyLicznikow { get; }
        BindingList<vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia { get; }
        BindingList<vNieruchomoscRemont> NieruchomosciRemonty { get; }
        BindingList<vNieruchomoscInwentarz> NieruchomosciInwentarz { get; }
        BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; }
        /// <summary>
        /// Unlike the lists around it, this one holds Osoba rather than a v-prefixed type.
        /// </summary>
        BindingList<Osoba> Osoby { get; }
        BindingList<vPojazdPlatnosc> PojazdyPlatnosci { get; }
        BindingList<vPojazd> Pojazdy { get; }
        BindingList<vPojazdTankowanie> PojazdyTankowania { get; }
        BindingList<vPojazdSerwis> PojazdySerwisy { get; }
        BindingList<vPojazdUbezpieczenie> PojazdyUbezpieczenia { get; }
        BindingList<vPojazdPrzeglad> PojazdyPrzeglady { get; }
    }
}
