/*
 * Supplies the analysis module with property-management data through IKolekcjeDoAnalizy. Debts,
 * currencies, periods, spending limits, estimated income and saved grid settings are read from the
 * shared dane object. Meter readings come from the control's own collection and from the readings
 * grid. Each reading query has three scopes: all, the rows shown in gridViewWskazaniaLicznikow,
 * and the rows selected there, and each scope drops readings whose WykluczZAnaliz flag is set. The
 * electricity, water, gas and heat methods narrow one of those three base lists by runtime type,
 * so any change to a base query carries over to its four typed variants.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaXtraGrida;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region IKolekcjeDoAnalizy

        /// <summary>
        /// Selected savings are not narrowed here: the call returns whatever the full savings query
        /// returns.
        /// </summary>
        public List<vOszczednosc> ZwrocOszczednosciWybrane()
        {
            return ZwrocOszczednosciWszystkie();
        }
        /// <summary>
        /// Debts come from dane.vDlugi filtered by DlugiHelper.WybierzDoAnaliz. The displayed and
        /// selected variants below return this same result, so analyses get the same debt list in
        /// every scope.
        /// </summary>
        public List<vDlug> ZwrocDlugiWszystkie()
        {
            return DlugiHelper.WybierzDoAnaliz( dane.vDlugi );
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
        /// These members read dane on each access, so a value replaced on dane is seen at once
        /// through the interface.
        /// </summary>
        public System.ComponentModel.BindingList<vMojaDowolnaAnaliza> UstawieniaDowolnychAnaliz { get => dane.UstawieniaDowolnychAnaliz; set { } }
        public string ZserializowaneustawieniaGridaWydatki { get => dane.ZserializowaneustawieniaGridaWydatki; }
        public string ZserializowaneustawieniaGridaPrzychody { get => dane.ZserializowaneustawieniaGridaPrzychody; }

        public BindingList<Waluta> Waluty => dane.Waluty;
        public Waluta WybranaWaluta => dane.WybranaWaluta;
        public MenadzerOkresow ManagerOkresow => dane.ManagerOkresow;
        public DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow.OgraniczeniaWydatkow OgraniczeniaWydatkow => dane.OgraniczeniaWydatkow;
        public SzacowanePrzychody SzacowanePrzychody => dane.SzacowanePrzychody;

        /// <summary>
        /// Explicit implementations, reachable only through an IKolekcjeDoAnalizy reference. They
        /// forward to zatrzymajPowiadomienia and wznowPowiadomienia.
        /// </summary>
        void IKolekcjeDoAnalizy.ZatrzymajPowiadomienia()
        {
            zatrzymajPowiadomienia();
        }
        void IKolekcjeDoAnalizy.WznowPowiadomienia()
        {
            wznowPowiadomienia();
        }
        /// <summary>
        /// Properties flagged WykluczZAnaliz are left out. ToList builds a new list, so callers can
        /// add to or remove from it without changing Nieruchomosci.
        /// </summary>
        public List<vNieruchomosc> ZwrocNieruchomosciWszystkie()
        {
            return Nieruchomosci.
                Where( w => w.WykluczZAnaliz == false).
                ToList();
        }

        /// <summary>
        /// Base list for the four typed "Wszystkie" methods. It reads odczytyLicznikowWyswietlane
        /// rather than the grid, so grid filtering and row selection do not change its result.
        /// </summary>
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWszystkie()
        {
            return odczytyLicznikowWyswietlane.
                Where(w => w.WykluczZAnaliz == false).
                ToList();
        }
        /// <summary>
        /// Walks the handles of rows currently shown in the readings grid, keeps the valid ones and
        /// fetches each row object. The last filter uses ?., so a row that is null or does not cast
        /// to NieruchomoscOdczytLicznika yields null. Because null == false is false, such rows
        /// drop out along with excluded readings.
        /// </summary>
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWyswietlane()
        {
            return gridViewWskazaniaLicznikow.
                PobierzUchwytyWyswietlanychWierszy().
                Where(w => gridViewWskazaniaLicznikow.IsValidRowHandle(w)).
                Select(w => gridViewWskazaniaLicznikow.GetRow(w) as vNieruchomoscOdczytLicznika).
                Where(w => (w as NieruchomoscOdczytLicznika)?.WykluczZAnaliz == false).
                ToList();
        }
        /// <summary>
        /// Same pipeline as the displayed variant, but it starts from the handles of the selected
        /// rows. An invalid handle in the selection is skipped before GetRow is called.
        /// </summary>
        public List<vNieruchomoscOdczytLicznika> ZwrocOdczytyLicznikaWybrane()
        {
            return pobierzWybraneWierszeWGridzie(gridViewWskazaniaLicznikow).
                Where(w => gridViewWskazaniaLicznikow.IsValidRowHandle(w)).
                Select(w => gridViewWskazaniaLicznikow.GetRow(w) as vNieruchomoscOdczytLicznika).
                Where(w => (w as NieruchomoscOdczytLicznika)?.WykluczZAnaliz == false).
                ToList();
        }
        /// <summary>
        /// Keeps only electricity readings. The "is" test runs before the "as" cast, so no null
        /// enters the result. A reading of a type outside the four media appears in no typed list.
        /// For example, readings of electricity, water and electricity give two items here and one
        /// in the water method.
        /// </summary>
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWszystkie()
        {
            return ZwrocOdczytyLicznikaWszystkie().
                Where(w => w is vNieruchomoscOdczytLicznikaPradu).
                Select( s => s as vNieruchomoscOdczytLicznikaPradu).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWszystkie()
        {
            return ZwrocOdczytyLicznikaWszystkie().
                Where(w => w is vNieruchomoscOdczytLicznikaWody).
                Select(s => s as vNieruchomoscOdczytLicznikaWody).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWszystkie()
        {
            return ZwrocOdczytyLicznikaWszystkie().
                Where(w => w is vNieruchomoscOdczytLicznikaGazu).
                Select(s => s as vNieruchomoscOdczytLicznikaGazu).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWszystkie()
        {
            return ZwrocOdczytyLicznikaWszystkie().
                Where(w => w is vNieruchomoscOdczytLicznikaCiepla).
                Select(s => s as vNieruchomoscOdczytLicznikaCiepla).
                ToList();
        }



        /// <summary>
        /// Typed variants over the displayed rows. Each one re-runs the grid walk, so calling all
        /// four scans the grid four times.
        /// </summary>
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWyswietlane()
        {
            return ZwrocOdczytyLicznikaWyswietlane().
                Where(w => w is vNieruchomoscOdczytLicznikaPradu).
                Select(s => s as vNieruchomoscOdczytLicznikaPradu).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWyswietlane()
        {
            return ZwrocOdczytyLicznikaWyswietlane().
                Where(w => w is vNieruchomoscOdczytLicznikaWody).
                Select(s => s as vNieruchomoscOdczytLicznikaWody).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWyswietlane()
        {
            return ZwrocOdczytyLicznikaWyswietlane().
                Where(w => w is vNieruchomoscOdczytLicznikaGazu).
                Select(s => s as vNieruchomoscOdczytLicznikaGazu).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWyswietlane()
        {
            return ZwrocOdczytyLicznikaWyswietlane().
                Where(w => w is vNieruchomoscOdczytLicznikaCiepla).
                Select(s => s as vNieruchomoscOdczytLicznikaCiepla).
                ToList();
        }


        /// <summary>
        /// Typed variants over the selected rows. Each one re-reads the selection and narrows it by
        /// type, the same way as the "Wszystkie" group.
        /// </summary>
        public List<vNieruchomoscOdczytLicznikaPradu> ZwrocOdczytyLicznikaPraduWybrane()
        {
            return ZwrocOdczytyLicznikaWybrane().
                Where(w => w is vNieruchomoscOdczytLicznikaPradu).
                Select(s => s as vNieruchomoscOdczytLicznikaPradu).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaWody> ZwrocOdczytyLicznikaWodyWybrane()
        {
            return ZwrocOdczytyLicznikaWybrane().
                Where(w => w is vNieruchomoscOdczytLicznikaWody).
                Select(s => s as vNieruchomoscOdczytLicznikaWody).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaGazu> ZwrocOdczytyLicznikaGazuWybrane()
        {
            return ZwrocOdczytyLicznikaWybrane().
                Where(w => w is vNieruchomoscOdczytLicznikaGazu).
                Select(s => s as vNieruchomoscOdczytLicznikaGazu).
                ToList();
        }
        public List<vNieruchomoscOdczytLicznikaCiepla> ZwrocOdczytyLicznikaCieplaWybrane()
        {
            return ZwrocOdczytyLicznikaWybrane().
                Where(w => w is vNieruchomoscOdczytLicznikaCiepla).
                Select(s => s as vNieruchomoscOdczytLicznikaCiepla).
                ToList();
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
        public List<DralaVel.FinanseDomowe2.DAL.Encje.vHistoriaOperacji> ZwrocHistorieOperacjiWszystkie()
        {
            return null;
        }
        public List<StanOszczednosci> ZwrocStanyOszczednosciWyswietlane()
        {
            return null;
        }
        #endregion
    }
}
