/*
 * Supplies the analyses with main-window data in three families: every row of a view list, the
 * rows currently shown on a tab, and the rows selected on it. A shown or selected list comes from
 * the tab when its control exists. Otherwise a shown list falls back to the full list and a
 * selected list to an empty one. Every method returns a new list and never null, even when the
 * underlying collection is missing. Savings and debt states are computed by the presenter from the
 * savings or debt lists, and history entries are labelled with a translated operation type before
 * they are handed out.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Kolekcje dla analiz (IKolekcjeDoAnalizy): wszystkie dane z list widoku, wyświetlane i wybrane z zakładek.
    /// Zakładka, która nie była jeszcze otwierana, wyświetla całą swoją listę i nie ma wybranych wierszy.
    /// </summary>
    public partial class FormGlowny
    {
        #region Wszystkie
        /// <summary>
        /// Oszczednosci can hold vDlug rows; they are dropped here, and debts are taken from vDlugi
        /// instead.
        /// </summary>
        public List<vOszczednosc> ZwrocOszczednosciWszystkie() => Oszczednosci?.Where(w => !(w is vDlug)).ToList() ?? new List<vOszczednosc>();
        public List<vDlug> ZwrocDlugiWszystkie() => vDlugi?.ToList() ?? new List<vDlug>();
        /// <summary>
        /// The label is written onto the entries themselves. With a null HistoriaOperacji,
        /// zRodzajemOperacji returns null and the ?? gives an empty list.
        /// </summary>
        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWszystkie() => zRodzajemOperacji(HistoriaOperacji?.ToList()) ?? new List<vHistoriaOperacji>();
        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWszystkie() => HistoriaPrzelewowOszczednosci?.ToList() ?? new List<vHistoriaPrzelewowOszczednosci>();
        /// <summary>
        /// States are built from this savings list, so having no savings or no presenter yields an
        /// empty result.
        /// </summary>
        public List<StanOszczednosci> ZwrocStanyOszczednosciWszystkie() => stanyOszczednosci(ZwrocOszczednosciWszystkie());
        public List<StanDlugu> ZwrocStanyDluguWszystkie() => stanyDlugow(ZwrocDlugiWszystkie());
        public List<vWierzytelnosc> ZwrocWierzytelnosciWszystkie() => Wierzytelnosci?.ToList() ?? new List<vWierzytelnosc>();
        public List<vNieruchomosc> ZwrocNieruchomosciWszystkie() => Nieruchomosci?.ToList() ?? new List<vNieruchomosc>();
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWszystkie() => NieruchomosciOdczytyLicznikow?.ToList() ?? new List<vNieruchomoscOdczytLicznika>();
        /// <summary>
        /// Each meter subtype is cut from the full reading list by runtime type, so a reading
        /// appears only in its own subtype list; a missing list gives an empty one.
        /// </summary>
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWszystkie() => ZwrocOdczytyLicznikaWszystkie().OfType<vNieruchomoscOdczytLicznikaPradu>().ToList();
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWszystkie() => ZwrocOdczytyLicznikaWszystkie().OfType<vNieruchomoscOdczytLicznikaWody>().ToList();
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWszystkie() => ZwrocOdczytyLicznikaWszystkie().OfType<vNieruchomoscOdczytLicznikaGazu>().ToList();
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWszystkie() => ZwrocOdczytyLicznikaWszystkie().OfType<vNieruchomoscOdczytLicznikaCiepla>().ToList();
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWszystkie() => PojazdyTankowania?.ToList() ?? new List<vPojazdTankowanie>();
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWszystkie() => PojazdyUbezpieczenia?.ToList() ?? new List<vPojazdUbezpieczenie>();
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWszystkie() => PojazdySerwisy?.ToList() ?? new List<vPojazdSerwis>();
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWszystkie() => PojazdyPrzeglady?.ToList() ?? new List<vPojazdPrzeglad>();
        public List<vAktywo> ZwrocAktywaWszystkie() => AktywaWyswietlane?.ToList() ?? new List<vAktywo>();
        #endregion

        #region Wyświetlane
        /// <summary>
        /// Expenses first ask the expenses tab. Without it, the whole WydatkiWyswietlane list is
        /// copied, and an empty list is returned when that is null too.
        /// </summary>
        public List<vWydatek> ZwrocWydatkiWyswietlane() => zakladkaWydatki?.ZwrocWydatkiWyswietlane() ?? WydatkiWyswietlane?.ToList() ?? new List<vWydatek>();
        public List<vPrzychod> ZwrocPrzychodyWyswietlane() => zakladkaPrzychody?.ZwrocPrzychodyWyswietlane() ?? PrzychodyWyswietlane?.ToList() ?? new List<vPrzychod>();
        /// <summary>
        /// Savings and debts are read from grids on this window; a null result from
        /// wyswietlaneWiersze falls back to every row.
        /// </summary>
        public List<vOszczednosc> ZwrocOszczednosciWyswietlane() => wyswietlaneWiersze<vOszczednosc>(gridOszczednosci) ?? ZwrocOszczednosciWszystkie();
        public List<vDlug> ZwrocDlugiWyswietlane() => wyswietlaneWiersze<vDlug>(gridDlugi) ?? ZwrocDlugiWszystkie();
        /// <summary>
        /// The tab's result is labelled first, and only a null from the tab falls through to the
        /// full labelled list.
        /// </summary>
        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWyswietlane() => zRodzajemOperacji(zakladkaHistoriaOperacji?.ZwrocHistorieOperacjiWyswietlane()) ?? ZwrocHistorieOperacjiWszystkie();
        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWyswietlane() => zakladkaHistoriaPrzelewow?.ZwrocHistoriePrzelewowWyswietlane() ?? ZwrocHistoriePrzelewowWszystkie();
        /// <summary>
        /// States follow the shown savings, so filtering the savings grid also narrows the states.
        /// </summary>
        public List<StanOszczednosci> ZwrocStanyOszczednosciWyswietlane() => stanyOszczednosci(ZwrocOszczednosciWyswietlane());
        public List<StanDlugu> ZwrocStanyDluguWyswietlane() => stanyDlugow(ZwrocDlugiWyswietlane());
        public List<vWierzytelnosc> ZwrocWierzytelnosciWyswietlane() => zakladkaWierzytelnosci?.ZwrocWierzytelnosciWyswietlane() ?? ZwrocWierzytelnosciWszystkie();
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWyswietlane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaWyswietlane() ?? ZwrocOdczytyLicznikaWszystkie();
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWyswietlane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaPraduWyswietlane() ?? ZwrocOdczytyLicznikaPraduWszystkie();
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWyswietlane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaWodyWyswietlane() ?? ZwrocOdczytyLicznikaWodyWszystkie();
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWyswietlane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaGazuWyswietlane() ?? ZwrocOdczytyLicznikaGazuWszystkie();
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWyswietlane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaCieplaWyswietlane() ?? ZwrocOdczytyLicznikaCieplaWszystkie();
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWyswietlane() => zakladkaKosztyUtrzymaniaPojazdow?.ZwrocTankowaniaPojazdowWyswietlane() ?? ZwrocTankowaniaPojazdowWszystkie();
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWyswietlane() => zakladkaKosztyUtrzymaniaPojazdow?.ZwrocUbezpieczeniaPojazdowWyswietlane() ?? ZwrocUbezpieczeniaPojazdowWszystkie();
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWyswietlane() => zakladkaKosztyUtrzymaniaPojazdow?.ZwrocSerwisyPojazdowWyswietlane() ?? ZwrocSerwisyPojazdowWszystkie();
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWyswietlane() => zakladkaKosztyUtrzymaniaPojazdow?.ZwrocPrzegladyPojazdowWyswietlane() ?? ZwrocPrzegladyPojazdowWszystkie();
        /// <summary>
        /// Assets fall back to AktywaWyswietlane, the same collection the full asset list is copied
        /// from.
        /// </summary>
        public List<vAktywo> ZwrocAktywaWyswietlane() => zakladkaAktywa?.ZwrocAktywaWyswietlane() ?? AktywaWyswietlane?.ToList() ?? new List<vAktywo>();
        #endregion

        #region Wybrane
        /// <summary>
        /// Selections never fall back to all rows: a missing tab means nothing is selected.
        /// </summary>
        public List<vWydatek> ZwrocWydatkiWybrane() => zakladkaWydatki?.ZwrocWydatkiWybrane() ?? new List<vWydatek>();
        public List<vPrzychod> ZwrocPrzychodyWybrane() => zakladkaPrzychody?.ZwrocPrzychodyWybrane() ?? new List<vPrzychod>();
        public List<vOszczednosc> ZwrocOszczednosciWybrane() => wybraneWiersze<vOszczednosc>(gridOszczednosci) ?? new List<vOszczednosc>();
        public List<vDlug> ZwrocDlugiWybrane() => wybraneWiersze<vDlug>(gridDlugi) ?? new List<vDlug>();
        /// <summary>
        /// zRodzajemOperacji passes null through, so the ?? still gives an empty list when the
        /// history tab is absent.
        /// </summary>
        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWybrane() => zRodzajemOperacji(zakladkaHistoriaOperacji?.ZwrocHistorieOperacjiWybrane()) ?? new List<vHistoriaOperacji>();
        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWybrane() => zakladkaHistoriaPrzelewow?.ZwrocHistoriePrzelewowWybrane() ?? new List<vHistoriaPrzelewowOszczednosci>();
        public List<StanOszczednosci> ZwrocStanyOszczednosciWybrane() => stanyOszczednosci(ZwrocOszczednosciWybrane());
        public List<StanDlugu> ZwrocStanyDluguWybrane() => stanyDlugow(ZwrocDlugiWybrane());
        public List<vWierzytelnosc> ZwrocWierzytelnosciWybrane() => zakladkaWierzytelnosci?.ZwrocWierzytelnosciWybrane() ?? new List<vWierzytelnosc>();
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWybrane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaWybrane() ?? new List<vNieruchomoscOdczytLicznika>();
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWybrane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaPraduWybrane() ?? new List<vNieruchomoscOdczytLicznikaPradu>();
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWybrane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaWodyWybrane() ?? new List<vNieruchomoscOdczytLicznikaWody>();
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWybrane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaGazuWybrane() ?? new List<vNieruchomoscOdczytLicznikaGazu>();
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWybrane() => zakladkaNieruchomosci?.ZwrocOdczytyLicznikaCieplaWybrane() ?? new List<vNieruchomoscOdczytLicznikaCiepla>();
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWybrane() => zakladkaKosztyUtrzymaniaPojazdow?.ZwrocTankowaniaPojazdowWybrane() ?? new List<vPojazdTankowanie>();
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWybrane() => zakladkaKosztyUtrzymaniaPojazdow?.ZwrocUbezpieczeniaPojazdowWybrane() ?? new List<vPojazdUbezpieczenie>();
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWybrane() => zakladkaKosztyUtrzymaniaPojazdow?.ZwrocSerwisyPojazdowWybrane() ?? new List<vPojazdSerwis>();
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWybrane() => zakladkaKosztyUtrzymaniaPojazdow?.ZwrocPrzegladyPojazdowWybrane() ?? new List<vPojazdPrzeglad>();
        public List<vAktywo> ZwrocAktywaWybrane() => zakladkaAktywa?.ZwrocAktywaWybrane() ?? new List<vAktywo>();
        #endregion

        /// <summary>Wpisy historii z rodzajem operacji (przetłumaczony opis TypHistoriiOperacji), po którym grupują je analizy historii operacji.</summary>
        private List<vHistoriaOperacji> zRodzajemOperacji(List<vHistoriaOperacji> wpisy)
        {
            // The entries are changed in place and the same list is returned. Null input returns
            // null, so callers can chain ?? on the result.
            wpisy?.ForEach(w => w.TypOperacjiDoAnaliz = t(w.TypOperacji.GetEnumDescription()));
            return wpisy;
        }

        private List<StanOszczednosci> stanyOszczednosci(IEnumerable<vOszczednosc> oszczednosci)
        {
            // Each savings row may yield several states, flattened in input order. Without a
            // presenter, no states are produced and the input is not enumerated.
            return prezenter == null ? new List<StanOszczednosci>() : oszczednosci.SelectMany(o => prezenter.PobierzStanyOszczednosci(o)).ToList();
        }

        private List<StanDlugu> stanyDlugow(IEnumerable<vDlug> dlugi)
        {
            // As for savings, the states of all the given debts are gathered into one list, which
            // is empty when there is no presenter.
            return prezenter == null ? new List<StanDlugu>() : dlugi.SelectMany(d => prezenter.PobierzStanyDlugu(d)).ToList();
        }
    }
}
