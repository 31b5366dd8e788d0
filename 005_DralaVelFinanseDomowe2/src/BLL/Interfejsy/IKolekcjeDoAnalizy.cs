/*
 * Contract through which analyses reach program data and settings: the logged-in user, currencies
 * and the chosen one, the billing-period manager, spending limits, estimated income, saved
 * free-analysis settings and grid column maps. Records come through three parallel getter
 * families, All, Displayed and Selected, each returning a List per entity type. A pause and resume
 * pair controls notifications; nothing in this contract enforces that they are called in pairs.
 */
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.Interfejsy {
    public interface IKolekcjeDoAnalizy {
        Uzytkownik ZalogowanyUzytkownik { get; }
        BindingList<Waluta> Waluty { get; }
        Waluta WybranaWaluta { get; }
        MenadzerOkresow ManagerOkresow { get; }
        /// <summary>
        /// The type shares its name with a namespace found first from here, so an unqualified name
        /// would bind to the namespace and the type must be qualified.
        /// </summary>
        OgraniczeniaWydatkow.OgraniczeniaWydatkow OgraniczeniaWydatkow { get; }
        SzacowanePrzychody SzacowanePrzychody { get; }
        BindingList<vMojaDowolnaAnaliza> UstawieniaDowolnychAnaliz { get; }
        /// <summary>
        /// Column maps are plain string-to-string dictionaries; only the expense and income grids
        /// also expose a serialized layout string.
        /// </summary>
        Dictionary<string, string> KolumnyGridaWydatki { get; }
        string ZserializowaneustawieniaGridaWydatki { get; }
        Dictionary<string, string> KolumnyGridaPrzychody { get; }
        string ZserializowaneustawieniaGridaPrzychody { get; }
        Dictionary<string, string> KolumnyGridaOszczednosci { get; }
        Dictionary<string, string> KolumnyGridaDlugow { get; }
        Dictionary<string, string> KolumnyGridaHistoriaOperacji { get; }
        Dictionary<string, string> KolumnyGridaAktywa { get; }
        void ZatrzymajPowiadomienia();
        void WznowPowiadomienia();
        /// <summary>
        /// All family: 20 getters. It is the only family with a real estate getter; the other two
        /// families have 19 each.
        /// </summary>
        List<vWydatek> ZwrocWydatkiWszystkie();
        List<vPrzychod> ZwrocPrzychodyWszystkie();
        List<vOszczednosc> ZwrocOszczednosciWszystkie();
        List<vDlug> ZwrocDlugiWszystkie();
        List<vHistoriaOperacji> ZwrocHistorieOperacjiWszystkie();
        List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWszystkie();
        List<StanOszczednosci> ZwrocStanyOszczednosciWszystkie();
        List<StanDlugu> ZwrocStanyDluguWszystkie();
        List<vWierzytelnosc> ZwrocWierzytelnosciWszystkie();
        /// <summary>
        /// No Displayed or Selected counterpart exists for this type, so code that walks all three
        /// families must handle real estate separately.
        /// </summary>
        List<vNieruchomosc> ZwrocNieruchomosciWszystkie();
        /// <summary>
        /// A general meter reading list, plus one list per utility: electricity, water, gas and
        /// heat.
        /// </summary>
        List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWszystkie();
        List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWszystkie();
        List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWszystkie();
        List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWszystkie();
        List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWszystkie();
        List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWszystkie();
        List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWszystkie();
        List<vPojazdSerwis> ZwrocSerwisyPojazdowWszystkie();
        List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWszystkie();
        List<vAktywo> ZwrocAktywaWszystkie();
        /// <summary>
        /// Displayed family: the same element types, in the same order, as the All family, minus
        /// real estate.
        /// </summary>
        List<vWydatek> ZwrocWydatkiWyswietlane();
        List<vPrzychod> ZwrocPrzychodyWyswietlane();
        List<vOszczednosc> ZwrocOszczednosciWyswietlane();
        List<vDlug> ZwrocDlugiWyswietlane();
        List<vHistoriaOperacji> ZwrocHistorieOperacjiWyswietlane();
        List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWyswietlane();
        List<StanOszczednosci> ZwrocStanyOszczednosciWyswietlane();
        List<StanDlugu> ZwrocStanyDluguWyswietlane();
        List<vWierzytelnosc> ZwrocWierzytelnosciWyswietlane();
        List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWyswietlane();
        List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWyswietlane();
        List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWyswietlane();
        List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWyswietlane();
        List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWyswietlane();
        List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWyswietlane();
        List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWyswietlane();
        List<vPojazdSerwis> ZwrocSerwisyPojazdowWyswietlane();
        List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWyswietlane();
        List<vAktywo> ZwrocAktywaWyswietlane();
        /// <summary>
        /// Selected family mirrors the Displayed family member for member; a new entity type needs
        /// a getter added to every family meant to offer it.
        /// </summary>
        List<vWydatek> ZwrocWydatkiWybrane();
        List<vPrzychod> ZwrocPrzychodyWybrane();
        List<vOszczednosc> ZwrocOszczednosciWybrane();
        List<vDlug> ZwrocDlugiWybrane();
        List<vHistoriaOperacji> ZwrocHistorieOperacjiWybrane();
        List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWybrane();
        List<StanOszczednosci> ZwrocStanyOszczednosciWybrane();
        List<StanDlugu> ZwrocStanyDluguWybrane();
        List<vWierzytelnosc> ZwrocWierzytelnosciWybrane();
        List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWybrane();
        List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWybrane();
        List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWybrane();
        List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWybrane();
        List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWybrane();
        List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWybrane();
        List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWybrane();
        List<vPojazdSerwis> ZwrocSerwisyPojazdowWybrane();
        List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWybrane();
        List<vAktywo> ZwrocAktywaWybrane();
    }
}
