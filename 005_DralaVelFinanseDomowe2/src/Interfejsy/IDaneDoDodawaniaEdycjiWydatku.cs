/*
 * Expense-side counterpart of the income data interface, with expense lists, categories, places
 * and grid columns. Every member here is read-only. ZleceniaStaleWydatkowNadplaty is a plain List,
 * which, unlike BindingList, raises no change events to bound controls.
 */
using System.Collections.Generic;
using System.ComponentModel;

using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.Interfejsy
{
    public interface IDaneDoDodawaniaEdycjiWydatku : IModulJestZalaczony
    {
        Uzytkownik ZalogowanyUzytkownik { get; }

        BindingList<vWydatek> vWydatki { get; }
        BindingList<vOszczednosc> Oszczednosci { get; }
        BindingList<vDlug> vDlugi { get; }

        BindingList<KategoriaWydatkow> KategorieWydatkow { get; }
        BindingList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; }
        Dictionary<string, string> KolumnyGridaWydatki { get; }

        BindingList<MiejsceWydatku> MiejscaWydatkow { get; }

        BindingList<vNieruchomosc> Nieruchomosci { get; }
        BindingList<vNieruchomoscPlatnosc> NieruchomosciPlatnosci { get; }
        BindingList<vParagon> Paragony { get; }
        BindingList<vParagonPlatnosc> ParagonyPlatnosci { get; }
        BindingList<vPojazd> Pojazdy { get; }
        BindingList<vPojazdPlatnosc> PojazdyPlatnosci { get; }

        BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; }

        List<vZlecenieStaleNadplata> ZleceniaStaleWydatkowNadplaty { get; }
    }
}
