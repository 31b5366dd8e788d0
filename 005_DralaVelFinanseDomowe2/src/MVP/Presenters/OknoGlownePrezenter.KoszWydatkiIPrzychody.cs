/*
 * Wraps entities chosen in the deletion dialogs into IKosz sync objects tied to Widok and gathers
 * them into one list that is handed to dodajDoKosza. Each przeniesDoKosza overload reads the
 * user's choices and collection properties from its own dialog view. It converts the selected
 * dependent records first and appends the main entity last, so the list is ordered with related
 * data ahead of the entity it depends on. The list converters return an empty list for null or
 * empty input, so callers can pass view collections straight through with AddRange.
 */
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
#region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using BLL;
    using BLL.Synchronizacja.Encje;
    using DAL.Encje;
    using DAL.Encje.Interfejsy;
    using MVP.Views;
    using Wspolne;

#endregion

    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, System.ComponentModel.INotifyPropertyChanged
    {
        #region metody prywatne

        #region konwertery encji na encje dla kosza

        /// <summary>
        /// Each single-item converter builds a new sync wrapper around the given entity and the
        /// current Widok, so every trash item carries a reference to the main window view.
        /// </summary>
        private IKosz dlugNaKosz(vDlug dlug) { return new DlugSync(dlug, Widok); }
        /// <summary>
        /// Always returns a new list, never null, with one wrapper per limit in the input order;
        /// for example, three limits give three OgraniczenieWydatkuSync items.
        /// </summary>
        private List<IKosz> ograniczeniaWydatkowNaKosz(List<vOgraniczenie> ograniczenia)
        {
            var listaDoUsuniecia = new List<IKosz>();
            // The null test must come first, because Any() on a null sequence throws
            // ArgumentNullException.
            if (ograniczenia == null || !ograniczenia.Any()) return listaDoUsuniecia;
            listaDoUsuniecia.AddRange(ograniczenia.Select(ograniczenie => ograniczenieWydatkuNaKosz(ograniczenie)));
            return listaDoUsuniecia;
        }
        /// <summary>
        /// The view entity vOgraniczenie is cast to Ograniczenie before wrapping; the parameter
        /// name dlug is kept as it stands.
        /// </summary>
        private IKosz ograniczenieWydatkuNaKosz(vOgraniczenie dlug) { return new OgraniczenieWydatkuSync((Ograniczenie) dlug, Widok); }
        /// <summary>
        /// Same pattern as the limits converter: null or empty input gives an empty list, otherwise
        /// one KategoriaWydatkowSync per category in input order.
        /// </summary>
        private List<IKosz> kategorieWydatkowNaKosz(List<KategoriaWydatkow> kategorieWydatkow)
        {
            var listaDoUsuniecia = new List<IKosz>();
            if (kategorieWydatkow == null || !kategorieWydatkow.Any()) return listaDoUsuniecia;
            listaDoUsuniecia.AddRange(kategorieWydatkow.Select(kategoriaWydatkow =>
                                                               kategoriaWydatkowNaKosz(kategoriaWydatkow)));
            return listaDoUsuniecia;
        }
        private IKosz kategoriaWydatkowNaKosz(KategoriaWydatkow kategoriaWydatkow)
        {
            return new KategoriaWydatkowSync(kategoriaWydatkow, Widok);
        }
        /// <summary>
        /// Mirror of the expense-category converter for income categories, with the same empty-list
        /// result on null or empty input.
        /// </summary>
        private List<IKosz> kategoriePrzychodowNaKosz(List<KategoriaPrzychodow> kategoriePrzychodow)
        {
            var listaDoUsuniecia = new List<IKosz>();
            if (kategoriePrzychodow == null || !kategoriePrzychodow.Any()) return listaDoUsuniecia;
            listaDoUsuniecia.AddRange(kategoriePrzychodow.Select(kategoriaPrzychodow =>
                                                                 kategoriaPrzychodowNaKosz(kategoriaPrzychodow)));
            return listaDoUsuniecia;
        }
        private IKosz kategoriaPrzychodowNaKosz(KategoriaPrzychodow kategoriaPrzychodow)
        {
            return new KategoriaPrzychodowSync(kategoriaPrzychodow, Widok);
        }
        /// <summary>
        /// The group converters handle only a single group each; they have no list counterpart
        /// here.
        /// </summary>
        private IKosz grupaKategoriiWydatkowNaKosz(GrupaKategoriaWydatkow grupaKategoriaWydatkow) { return new GrupaKategoriaWydatkowSync(grupaKategoriaWydatkow, Widok); }
        private IKosz grupaKategoriiPrzychodowNaKosz(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow) { return new GrupaKategoriaPrzychodowSync(grupaKategoriaPrzychodow, Widok); }

        #endregion

        #region procedury przenoszące dane oraz wymagane encje do kosza

        private void przeniesDoKosza(IOknoUsunGropeOsobView widok)
        {
        }
        /// <summary> Przenosi wydatek i dane zależące do/od wydatku (patrz widok.UsunPlanowanyWydatek...) do kosza.</summary>
        private void przeniesDoKosza(IOknoUsunWydatekView widok)
        {
            // A null view returns before dodajDoKosza, so nothing is moved and no empty list is
            // passed on.
            if (widok == null) return;
            var doUsuniecia = new List<IKosz>();
            // The planned expense and the standing-order history are added only when they exist
            // and the user ticked the matching option.
            if (widok.PlanowanyWydatek      != null && widok.UsunPlanowanyWydatek) doUsuniecia.Add(planowanyWydatekNaKosz(widok.PlanowanyWydatek));
            if (widok.HistoriaZlecenStalychWydatkow != null && widok.UsunHistorieZlecenStalychWydatkow) doUsuniecia.Add(historiaZlecenStalychWydatkowNaKosz(widok.HistoriaZlecenStalychWydatkow));
            // The selected expense needs no option and is added last. With both options ticked the
            // list is planned, history, expense; with neither ticked it holds only the expense.
            if (widok.WybranyWydatek        != null) doUsuniecia.Add(wydatekNaKosz(widok.WybranyWydatek));

            // This is reached even when every check failed, so dodajDoKosza can receive an empty
            // list.
            dodajDoKosza(doUsuniecia);
        }
        private void przeniesDoKosza(IOknoUsunPrzychodView widok)
        {
            if (widok == null) return;
            var doUsuniecia = new List<IKosz>();
            // Same rules as the expense overload: optional planned income and history first, then
            // the selected income with no option needed.
            if (widok.PlanowanyPrzychod          != null &&  widok.UsunPlanowanyPrzychod) doUsuniecia.Add(planowanyPrzychodNaKosz(widok.PlanowanyPrzychod));
            if (widok.HistoriaZlecenStalychPrzychodow    != null &&  widok.UsunHistorieZlecenStalychPrzychodow) doUsuniecia.Add(historiaZlecenStalychPrzychodowNaKosz(widok.HistoriaZlecenStalychPrzychodow));
            if (widok.WybranyPrzychod            != null) doUsuniecia.Add(przychodNaKosz(widok.WybranyPrzychod));

            dodajDoKosza(doUsuniecia);
        }
        private void przeniesDoKosza(IOknoUsunMiejsceWydatkuView widok)
        {
            if (widok == null) return;
            var doUsuniecia = new List<IKosz>();
            // The user's choice about dependent data is read only when the place has related data;
            // otherwise the switch is skipped and only the place itself is collected.
            if (widok.SaDanePowiazaneZMiejscemWydatku)
                switch (widok.CoZrobicZDanymiZaleznymiOdMiejsc)
                {
                    // Clearing the link and replacing the place with another both add nothing to
                    // the trash list in this method.
                    case DanePowiazaneZUsuwanaEncja.WyczyscInformacjeOPowiazaniu: break;
                    case DanePowiazaneZUsuwanaEncja.ZamienUsuwanaEncjeNaInna:break;
                    // Deletion collects expenses, standing-order history, standing orders and
                    // planned expenses, in that order, each through a converter that tolerates
                    // null or empty collections.
                    case DanePowiazaneZUsuwanaEncja.Usun:
                        doUsuniecia.AddRange(wydatkiNaKosz(widok.WydatkiZMiejscemWydatku));
                        doUsuniecia.AddRange(historiaZlecenStalychWydatkowNaKosz(widok.HistoriaZlecenStalych));
                        doUsuniecia.AddRange(zleceniaStaleWydatkowNaKosz(widok.ZleceniaStaleWydatkowZMiejscemWydatku));
                        doUsuniecia.AddRange(planowaneWydatkiNaKosz(widok.PlanowaneWydatkiZMiejscemWydatku));
                        break;
                    // Any other enum value throws before dodajDoKosza is called, so the place is
                    // not moved either.
                    default:
                        throw new NotSupportedException("Nieznana akcja " + widok.CoZrobicZDanymiZaleznymiOdMiejsc.ToString());
                }
            // The place is appended after all of its dependents, so it is always the final item
            // when present.
            if (widok.MiejsceWydatkuDoUsuniecia != null) doUsuniecia.Add(miejsceWydatkuNaKosz(widok.MiejsceWydatkuDoUsuniecia));

            dodajDoKosza(doUsuniecia);
        }
        private void przeniesDoKosza(IOknoUsunMiejscePrzychoduView widok)
        {
            if (widok == null) return;
            var doUsuniecia = new List<IKosz>();
            // Mirror of the expense-place overload for income places: the same switch cases, the
            // same ordering and the same exception for an unknown action.
            if (widok.SaDanePowiazaneZMiejscemPrzychodu)
                switch (widok.CoZrobicZDanymiZaleznymiOdMiejsc)
                {
                    case DanePowiazaneZUsuwanaEncja.WyczyscInformacjeOPowiazaniu: break;
                    case DanePowiazaneZUsuwanaEncja.ZamienUsuwanaEncjeNaInna:break;
                    case DanePowiazaneZUsuwanaEncja.Usun:
                        doUsuniecia.AddRange(przychodyNaKosz(widok.PrzychodyZMiejscemPrzychodu));
                        doUsuniecia.AddRange(historiaZlecenStalychPrzychodowNaKosz(widok.HistoriaZlecenStalych));
                        doUsuniecia.AddRange(zleceniaStalePrzychodowNaKosz(widok.ZleceniaStalePrzychodowZMiejscemPrzychodu));
                        doUsuniecia.AddRange(planowanePrzychodyNaKosz(widok.PlanowanePrzychodyZMiejscemPrzychodu));
                        break;
                    default:
                        throw new NotSupportedException("Nieznana akcja " + widok.CoZrobicZDanymiZaleznymiOdMiejsc.ToString());
                }
            if (widok.MiejscePrzychoduDoUsuniecia != null) doUsuniecia.Add(miejscePrzychoduNaKosz(widok.MiejscePrzychoduDoUsuniecia));

            dodajDoKosza(doUsuniecia);
        }
        private void przeniesDoKosza(IOknoUsunZaimportowaneDane widok)
        {
            if (widok == null) return;
            var doUsuniecia = new List<IKosz>();
            // Without imported data, none of the four category flags is read. Each category has
            // its own option, so the user can trash expenses but keep incomes, for example.
            if (widok.SaZaimportowaneDane)
            {
                if (widok.UsunWydatki) doUsuniecia.AddRange(wydatkiNaKosz(widok.Wydatki));
                if (widok.UsunPrzychody) doUsuniecia.AddRange(przychodyNaKosz(widok.Przychody));
                if (widok.UsunHistoriePrzelewowOszczednosci) doUsuniecia.AddRange(historiaPrzelewowOszczednosciNaKosz(widok.HistoriaPrzelewowOszczednosci));
                if (widok.UsunWierzytelnosci) doUsuniecia.AddRange(wierzytelnosciNaKosz(widok.Wierzytelnosci));
            }
            // The import-history entry does not depend on SaZaimportowaneDane. With no imported
            // data but the option ticked and an entry present, the list holds only that entry.
            if (widok.UsunWpisZHistoriiImportow && widok.HistoriaImportowDoUsuniecia != null) doUsuniecia.Add(historiaImportowNaKosz(widok.HistoriaImportowDoUsuniecia));

            dodajDoKosza(doUsuniecia);
        }
        private void przeniesDoKosza(IOknoUsunOsobeView widok)
        {
            if (widok == null) return;
            var doUsuniecia = new List<IKosz>();
            // Unlike the import dialog, there are no per-category options: every related
            // collection is added. Records that belong to a thing come before the thing itself,
            // for example repayment history before receivables, and refuelling, servicing,
            // insurance and inspections before vehicles.
            if (widok.SaDanePowiazaneZOsoba)
            {
                doUsuniecia.AddRange(wydatkiNaKosz(widok.WydatkiPowiazaneZOsoba));
                doUsuniecia.AddRange(przychodyNaKosz(widok.PrzychodyPowiazaneZOsoba));
                doUsuniecia.AddRange(planowaneWydatkiNaKosz(widok.PlanowaneWydatkiPowiazaneZOsoba));
                doUsuniecia.AddRange(planowanePrzychodyNaKosz(widok.PlanowanePrzychodyPowiazaneZOsoba));
                doUsuniecia.AddRange(zleceniaStaleWydatkowNaKosz(widok.ZleceniaStaleWydatkowPowiazaneZOsoba));
                doUsuniecia.AddRange(zleceniaStalePrzychodowNaKosz(widok.ZleceniaStalePrzychodowPowiazaneZOsoba));
                doUsuniecia.AddRange(zleceniaStalePrzelewowNaKosz(widok.ZleceniaStalePrzelewowPowiazaneZOsoba));
                doUsuniecia.AddRange(historiaZlecenStalychNaKosz(widok.HistoriaZlecenStalychPowiazanychZOsoba));
                doUsuniecia.AddRange(historiaPrzelewowOszczednosciNaKosz(widok.PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba));
                doUsuniecia.AddRange(lokatyNaKosz(widok.LokatyPowiazaneZOsoba));
                doUsuniecia.AddRange(historiaOperacjiNaKosz(widok.HistoriaOperacjiPowiazaneZOsoba));
                doUsuniecia.AddRange(wydrzeniaNaKosz(widok.WydarzeniaPowiazaneZOsoba));
                doUsuniecia.AddRange(paragonyNaKosz(widok.ParagonyPowiazaneZOsoba));
                doUsuniecia.AddRange(korektyOszczednosciNaKosz(widok.KorektyOszczednosciPowiazaneZOsoba));
                doUsuniecia.AddRange(historiaSplatWierzytelnosciNaKosz(widok.WierzytelnosciHistoriaSplat));
                doUsuniecia.AddRange(wierzytelnosciNaKosz(widok.WierzytelnosciPowiazaneZOsoba));
                doUsuniecia.AddRange(aktywaNaKosz(widok.AktywaPowiazaneZOsoba));
                doUsuniecia.AddRange(inwentarzeNieruchomosciNaKosz(widok.InwentarzeNieruchomosciPowiazanychZOsoba));
                doUsuniecia.AddRange(odczytyLicznikowNieruchomosciNaKosz(widok.OdczytyLicznikowNieruchomosciPowiazanychZOsoba));
                doUsuniecia.AddRange(ubezpieczeniaNieruchomosciNaKosz(widok.UbezpieczeniaNieruchomosciPowiazanychZOsoba));
                doUsuniecia.AddRange(remontyNieruchomosciNaKosz(widok.RemontyNieruchomosciPowiazanychZOsoba));
                doUsuniecia.AddRange(nieruchomosciNaKosz(widok.NieruchomosciPowiazaneZOsoba));
                doUsuniecia.AddRange(ustawieniaAnalizNaKosz(widok.UstawieniaAnalizPowiazaneZOsoba));
                doUsuniecia.AddRange(tankowaniaPojazdowNaKosz(widok.TankowaniaPojazdowPowiazaneZOsoba));
                doUsuniecia.AddRange(serwisyPojazdowNaKosz(widok.SerwisyPojazdowPowiazaneZOsoba));
                doUsuniecia.AddRange(ubezpieczeniaPojazdowNaKosz(widok.UbezpieczeniaPojazdowPowiazaneZOsoba));
                doUsuniecia.AddRange(przegladyPojazdowNaKosz(widok.PrzegladyPojazdowPowiazaneZOsoba));
                doUsuniecia.AddRange(pojazdyNaKosz(widok.PojazdyPowiazaneZOsoba));
                doUsuniecia.AddRange(notatkiNaKosz(widok.NotatkiPowiazaneZOsoba));
                doUsuniecia.AddRange(historiaImportowNaKosz(widok.HistoriaImportowPowiazanaZOsoba));
            }

            // The person is appended after all related data and only when one is selected. The
            // list may still hold related records even when WybranaOsoba is null.
            if (widok.WybranaOsoba != null) doUsuniecia.Add(osobaNaKosz(widok.WybranaOsoba));

            dodajDoKosza(doUsuniecia);
        }

        #endregion

        #endregion
    }
}
