/*
 * Data an income add/edit form draws on: the logged-in user, income, savings and debt lists,
 * income categories and their groups, grid column mapping and places, plus the property, receipt,
 * vehicle and person payment lists. Only Oszczednosci and vDlugi have setters, so the consumer may
 * replace those two lists.
 */
using System.Collections.Generic;
using System.ComponentModel;

using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.Interfejsy
{
    public interface IDaneDoDodawaniaEdycjiPrzychodu : IModulJestZalaczony
    {
        Uzytkownik ZalogowanyUzytkownik { get; }

        BindingList<vPrzychod> vPrzychody { get; }
        BindingList<vOszczednosc> Oszczednosci { get; set; }
        BindingList<vDlug> vDlugi { get; set; }

        BindingList<KategoriaPrzychodow> KategoriePrzychodow { get; }
        BindingList<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow { get; }
        Dictionary<string, string> KolumnyGridaPrzychody { get; }

        BindingList<MiejscePrzychodu> MiejscaPrzychodow { get; }

        BindingList<vNieruchomosc> Nieruchomosci { get; }
        BindingList<vNieruchomoscPlatnosc> NieruchomosciPlatnosci { get; }
        BindingList<vParagon> Paragony { get; }
        BindingList<vParagonPlatnosc> ParagonyPlatnosci { get; }
        BindingList<vPojazd> Pojazdy { get; }
        BindingList<vPojazdPlatnosc> PojazdyPlatnosci { get; }

        BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; }
    }
}
