/*
 * Supplies the analysis code with the data of the vehicle running-costs control through
 * IKolekcjeDoAnalizy, mostly by reading from `dane` and from the DevExpress grid views. Incomes
 * and the four kinds of vehicle records (refuelling, insurance, servicing, inspections) come in up
 * to three scopes: Wszystkie reads a backing collection, Wyswietlane walks the row handles from
 * PobierzUchwytyWyswietlanychWierszy, and Wybrane walks the handles from
 * pobierzWybraneWierszeWGridzie. All vehicle-record scopes drop entries flagged WykluczZAnaliz.
 * Savings and debts return the same content for every scope. The remaining interface members
 * return null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Okna.ObslugaXtraGrida;


namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region Metody publiczne
        /// <summary>
        /// Keeps only the vPrzychod items of platnosciWyswietlane and drops other payment types in
        /// that collection. Because the `is` check runs before the `as` cast, no null reaches
        /// PrzychodyHelper.WybierzDoAnaliz, which builds the list that is returned.
        /// </summary>
        public List<vPrzychod> ZwrocPrzychodyWszystkie()
        {
            return PrzychodyHelper.WybierzDoAnaliz(platnosciWyswietlane.Where(w => w is vPrzychod).Select(s => s as vPrzychod));
        }
        /// <summary>
        /// Works from gridViewPlatnosci row handles, so the grid's current filtering and sorting
        /// decide which incomes appear and in what order. Invalid handles are dropped first. The
        /// type check then drops any row whose object is not a vPrzychod, including a null row,
        /// before GetRow is called a second time for the cast.
        /// </summary>
        public List<vPrzychod> ZwrocPrzychodyWyswietlane()
        {
            return PrzychodyHelper.WybierzDoAnaliz(gridViewPlatnosci.PobierzUchwytyWyswietlanychWierszy()
                    .Where(w => gridViewPlatnosci.IsValidRowHandle(w) && gridViewPlatnosci.GetRow(w) is vPrzychod)
                    .Select(w => gridViewPlatnosci.GetRow(w) as vPrzychod));
        }
        /// <summary>
        /// A caller that asks for the selection therefore gets every visible income row, even when
        /// the user has highlighted only some of them.
        /// </summary>
        public List<vPrzychod> ZwrocPrzychodyWybrane()
        {
            return ZwrocPrzychodyWyswietlane(); //bo przychody pojazdowe nie są wybierane w gridach
        }

        /// <summary>
        /// Only savings whose PokazujWTabeliOszczednosci compares equal to true pass the filter,
        /// and the helper is called with false as its second argument. ToList builds a new list on
        /// every call, so the list can be changed without affecting `dane.Oszczednosci`.
        /// </summary>
        public List<vOszczednosc> ZwrocOszczednosciWszystkie()
        {
            return OszczednosciHelper.WybierzDoAnaliz(dane.Oszczednosci.Where(w => w.PokazujWTabeliOszczednosci == true), false).ToList();
        }
        /// <summary>
        /// The displayed and selected scopes both delegate to ZwrocOszczednosciWszystkie, so the
        /// requested scope never narrows savings.
        /// </summary>
        public List<vOszczednosc> ZwrocOszczednosciWyswietlane()
        {
            return ZwrocOszczednosciWszystkie();
        }
        public List<vOszczednosc> ZwrocOszczednosciWybrane()
        {
            return ZwrocOszczednosciWszystkie();
        }

        /// <summary>
        /// Debts are passed from `dane.vDlugi` to DlugiHelper.WybierzDoAnaliz without any filtering
        /// at this level. The two narrower scopes below return the same result.
        /// </summary>
        public List<vDlug> ZwrocDlugiWszystkie()
        {
            return DlugiHelper.WybierzDoAnaliz(dane.vDlugi);
        }
        public List<vDlug> ZwrocDlugiWyswietlane()
        {
            return ZwrocDlugiWszystkie();
        }
        public List<vDlug> ZwrocDlugiWybrane()
        {
            return ZwrocDlugiWszystkie();
        }

        /// <summary>
        /// Reads the tankowaniaWyswietlane collection rather than grid rows, so grid row handles
        /// play no part here. Each entry with WykluczZAnaliz set is removed.
        /// </summary>
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWszystkie()
        {
            return tankowaniaWyswietlane.Where(w => w.WykluczZAnaliz == false).ToList();
        }
        /// <summary>
        /// The `as` cast gives null for a row of another type or an empty row, and
        /// `w?.WykluczZAnaliz == false` is false for null, so such rows are filtered out together
        /// with excluded records. Example: visible handles 0, 1 and 2, where row 1 has
        /// WykluczZAnaliz true, give the rows for handles 0 and 2 in grid order.
        /// </summary>
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWyswietlane()
        {
            return tankowaniaGridView.PobierzUchwytyWyswietlanychWierszy()
                .Where(w => tankowaniaGridView.IsValidRowHandle(w))
                .Select(w => tankowaniaGridView.GetRow(w) as vPojazdTankowanie).Where(w => w?.WykluczZAnaliz == false).ToList();
        }
        /// <summary>
        /// Runs the same pipeline as the displayed scope, but the handles come from
        /// pobierzWybraneWierszeWGridzie for tankowaniaGridView. The validity check keeps GetRow
        /// from being called with a handle that is not valid.
        /// </summary>
        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWybrane()
        {
            return pobierzWybraneWierszeWGridzie(tankowaniaGridView)
                .Where(w => tankowaniaGridView.IsValidRowHandle(w))
                .Select(w => tankowaniaGridView.GetRow(w) as vPojazdTankowanie).Where(w => w?.WykluczZAnaliz == false).ToList();
        }

        /// <summary>
        /// Insurance follows the refuelling pattern, using ubezpieczeniaWyswietlane and
        /// gridViewUbezpieczenia. A change to the exclusion rule has to be made in all three scopes
        /// to keep them consistent.
        /// </summary>
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWszystkie()
        {
            return ubezpieczeniaWyswietlane.Where(w => w.WykluczZAnaliz == false).ToList();
        }
        /// <summary>
        /// Null rows and excluded policies are removed by the same null-aware comparison used for
        /// refuellings.
        /// </summary>
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWyswietlane()
        {
            return gridViewUbezpieczenia.PobierzUchwytyWyswietlanychWierszy()
                .Where(w => gridViewUbezpieczenia.IsValidRowHandle(w))
                .Select(w => gridViewUbezpieczenia.GetRow(w) as vPojazdUbezpieczenie).Where(w => w?.WykluczZAnaliz == false).ToList();
        }
        /// <summary>
        /// Handles come from the selection in gridViewUbezpieczenia, then pass the same validity,
        /// cast and exclusion steps.
        /// </summary>
        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWybrane()
        {
            return pobierzWybraneWierszeWGridzie(gridViewUbezpieczenia)
                .Where(w => gridViewUbezpieczenia.IsValidRowHandle(w))
                .Select(w => gridViewUbezpieczenia.GetRow(w) as vPojazdUbezpieczenie).Where(w => w?.WykluczZAnaliz == false).ToList();
        }

        /// <summary>
        /// Servicing uses serwisyWyswietlane for the full scope, and gridViewSerwisy for the
        /// displayed and selected scopes.
        /// </summary>
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWszystkie()
        {
            return serwisyWyswietlane.Where(w => w.WykluczZAnaliz == false).ToList();
        }
        /// <summary>
        /// Visible service rows are taken in grid order, and invalid handles, null rows and
        /// excluded records are skipped.
        /// </summary>
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWyswietlane()
        {
            return gridViewSerwisy.PobierzUchwytyWyswietlanychWierszy()
                .Where(w => gridViewSerwisy.IsValidRowHandle(w))
                .Select(w => gridViewSerwisy.GetRow(w) as vPojazdSerwis).Where(w => w?.WykluczZAnaliz == false).ToList();
        }
        /// <summary>
        /// Selected service rows go through the same validity, cast and exclusion chain.
        /// </summary>
        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWybrane()
        {
            return pobierzWybraneWierszeWGridzie(gridViewSerwisy)
                .Where(w => gridViewSerwisy.IsValidRowHandle(w))
                .Select(w => gridViewSerwisy.GetRow(w) as vPojazdSerwis).Where(w => w?.WykluczZAnaliz == false).ToList();
        }

        /// <summary>
        /// Inspections use przegladyWyswietlane for the full scope, with the same WykluczZAnaliz
        /// exclusion.
        /// </summary>
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWszystkie()
        {
            return przegladyWyswietlane.Where(w => w.WykluczZAnaliz == false).ToList();
        }
        /// <summary>
        /// Visible inspection rows from gridViewPrzeglady are read in grid order, and null and
        /// excluded rows are skipped.
        /// </summary>
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWyswietlane()
        {
            return gridViewPrzeglady.PobierzUchwytyWyswietlanychWierszy()
             .Where(w => gridViewPrzeglady.IsValidRowHandle(w))
             .Select(w => gridViewPrzeglady.GetRow(w) as vPojazdPrzeglad).Where(w => w?.WykluczZAnaliz == false).ToList();
        }
        /// <summary>
        /// Selected inspection rows are read from gridViewPrzeglady and filtered in the same way.
        /// </summary>
        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWybrane()
        {
            return pobierzWybraneWierszeWGridzie(gridViewPrzeglady)
                .Where(w => gridViewPrzeglady.IsValidRowHandle(w))
                .Select(w => gridViewPrzeglady.GetRow(w) as vPojazdPrzeglad).Where(w => w?.WykluczZAnaliz == false).ToList();
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// The setter is empty, so an assignment is discarded and the getter keeps returning the
        /// BindingList held by `dane`. Changes have to be made on that list itself.
        /// </summary>
        public BindingList<vMojaDowolnaAnaliza> UstawieniaDowolnychAnaliz { get => dane.UstawieniaDowolnychAnaliz; set { } }
        /// <summary>
        /// Both serialized grid layouts are read from `dane` on each access, with no copy kept in
        /// the control.
        /// </summary>
        public string ZserializowaneustawieniaGridaWydatki { get => dane.ZserializowaneustawieniaGridaWydatki;}
        public string ZserializowaneustawieniaGridaPrzychody { get => dane.ZserializowaneustawieniaGridaPrzychody;}

        /// <summary>
        /// The currency list, selected currency, period manager, spending limits and estimated
        /// incomes are all read straight from `dane` at call time. A caller therefore always sees
        /// the current object, not a snapshot.
        /// </summary>
        public BindingList<Waluta> Waluty { get => dane.Waluty; }
        public Waluta WybranaWaluta { get => dane.WybranaWaluta; }
        public MenadzerOkresow ManagerOkresow { get => dane.ManagerOkresow; }
        public OgraniczeniaWydatkow OgraniczeniaWydatkow { get => dane.OgraniczeniaWydatkow; }
        public SzacowanePrzychody SzacowanePrzychody { get => dane.SzacowanePrzychody; }
        #endregion



        /// <summary>
        /// These are explicit interface implementations that forward to the control's own
        /// zatrzymajPowiadomienia and wznowPowiadomienia. The pause and resume can only be reached
        /// through an IKolekcjeDoAnalizy reference.
        /// </summary>
        void IKolekcjeDoAnalizy.ZatrzymajPowiadomienia() { zatrzymajPowiadomienia(); }
        void IKolekcjeDoAnalizy.WznowPowiadomienia() { wznowPowiadomienia(); }



        #region Nieużywane ikolekcjedoanalizy
        /// <summary>
        /// Each method in this region returns null instead of a list, so code that consumes
        /// IKolekcjeDoAnalizy from this control gets no property, meter, receivable, state or
        /// history data. Such code has to check for null before iterating.
        /// </summary>
        public List<vNieruchomosc> ZwrocNieruchomosciWszystkie()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWszystkie()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWyswietlane()
        {
            return null;
        }

        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWybrane()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWszystkie()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWszystkie()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWszystkie()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWszystkie()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWyswietlane()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWyswietlane()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWyswietlane()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWyswietlane()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWybrane()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWybrane()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWybrane()
        {
            return null;
        }
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWybrane()
        {
            return null;
        }
        public List<vWierzytelnosc> ZwrocWierzytelnosciWszystkie()
        {
            return null;
        }

        public List<vWierzytelnosc> ZwrocWierzytelnosciWyswietlane()
        {
            return null;
        }

        public List<vWierzytelnosc> ZwrocWierzytelnosciWybrane()
        {
            return null;
        }

        public List<StanOszczednosci> ZwrocStanyOszczednosciWszystkie()
        {
            return null;
        }

        public List<StanDlugu> ZwrocStanyDluguWszystkie()
        {
            return null;
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWszystkie()
        {
            return null;
        }

        public List<StanOszczednosci> ZwrocStanyOszczednosciWyswietlane()
        {
            return null;
        }

        public List<StanDlugu> ZwrocStanyDluguWyswietlane()
        {
            return null;
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWyswietlane()
        {
            return null;
        }

        public List<StanOszczednosci> ZwrocStanyOszczednosciWybrane()
        {
            return null;
        }

        public List<StanDlugu> ZwrocStanyDluguWybrane()
        {
            return null;
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWybrane()
        {
            return null;
        }

        /// <summary>
        /// The grid column maps likewise return null rather than an empty dictionary, so a lookup
        /// by key needs a null check first.
        /// </summary>
        public Dictionary<string, string> KolumnyGridaWydatki
        {
            get
            {
                return null;
            }
        }

        public Dictionary<string, string> KolumnyGridaPrzychody
        {
            get
            {
                return null;
            }
        }

        public Dictionary<string, string> KolumnyGridaMiejscaWydatkow
        {
            get
            {
                return null;
            }
        }

        public Dictionary<string, string> KolumnyGridaMiejscaPrzychodow
        {
            get
            {
                return null;
            }
        }

        public Dictionary<string, string> KolumnyGridaOszczednosci
        {
            get
            {
                return null;
            }
        }

        public Dictionary<string, string> KolumnyGridaDlugow
        {
            get
            {
                return null;
            }
        }

        public Dictionary<string, string> KolumnyGridaHistoriaOperacji
        {
            get
            {
                return null;
            }
        }

        public Dictionary<string, string> KolumnyGridaAktywa
        {
            get
            {
                return null;
            }
        }

        public List<vAktywo> ZwrocAktywaWszystkie()
        {
            return null;
        }
        #endregion
    }
}
