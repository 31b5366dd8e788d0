/*
 * Sets up the pivot analysis tab: it fills the captions of the analysis menu items, shows or hides
 * those items according to the program modules that are switched on, and forwards calls to the
 * inner analysis control. The inner control is set up lazily. OnLoad runs InitializeComponent only
 * while analizaDanychControl is null, and every public entry point calls OnLoad first if that
 * control is still null, so callers can use the tab before it has been shown. After the captions
 * are set, the inner control gets the data collections and a callback,
 * przejdzNaAnalizy_ZakladkaPivotGrid, which raises PrzejdzNaAnalizy_ZakladkaPivotGrid and moves
 * focus. UstawKontrolkiNaZakladce ties the steps together in a fixed order: OnLoad, then base
 * setup, then the dynamic accordion items, then module visibility, then focus.
 */
using System;
using System.ComponentModel;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    /// <summary>
    /// zakladka z elementami tworzacymi analizy - kontrolka wlasciwa
    /// </summary>
    public partial class ZakladkaAnalizaPivot : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// ustawia kontrolki ktore maja stale teksty
        /// </summary>
        private void ustawKontrolki()
        {
            // the close button and the header are hidden every time this method runs, even when
            // the inner control is missing and none of the items below are touched.
            this.PokazPrzyciskZamknij = false;
            this.PokazNaglowek = false;
            // the captions and the data wiring below are applied only when the inner analysis
            // control exists; if it is null, only the two flags above change.
            if (this.analizaDanychControl != null)
            {
                // expense items (Wyd prefix); every caption is set from the result of t for a
                // fixed text, so the same texts can appear on several items without clashing.
                this.WydNaOkresBarButtonItem.Caption = t("na okres rozliczeniowy");
                this.WydNaOkresMalejacoBarButtonItem.Caption = t("na okres rozliczeniowy malejąco");
                this.WydNaOkresRosnacoBarButtonItem.Caption = t("na okres rozliczeniowy rosnąco");
                this.WydNaOkresDlaKatBarButtonItem.Caption = t("na okres dla kategorii");
                this.WydNaOkresDlaPodKatBarButtonItem.Caption = t("na okres dla podkategorii");
                this.WydWRokuDlaKatBarButtonItem.Caption = t("w roku dla kategorii");
                this.WydWRokuDlaPodKatBarButtonItem.Caption = t("w roku dla podkategorii");
                this.WydPoKatMalejacoBarButtonItem.Caption = t("po kategoriach malejąco");
                this.WydPoPodKatMalejacoBarButtonItem.Caption = t("po podkategoriach malejąco");
                this.WydDlaKatNaOkresBarButtonItem.Caption = t("dla kategorii na okres");
                this.WydDlaPodKatNaOkresBarButtonItem.Caption = t("dla podkategorii na okres");
                this.WydUzywKatBarButtonItem.Caption = t("używalność kategorii");
                this.WydUzywPodKatBarButtonItem.Caption = t("używalność podkategorii");
                this.NaCoWydanoPodKatBarButtonItem.Caption = t("na co najwięcej wydano - podkategorie");
                this.NaCoWydanoKatBarButtonItem.Caption = t("na co najwięcej wydano - kategorie");
                this.WydNaOsobeMalejacoBarButtonItem.Caption = t("na osobę malejąco");
                this.WydNaOsobeRosnacoBarButtonItem.Caption = t("na osobę rosnąco");
                this.WydPoMiejscachBarButtonItem.Caption = t("po miejscach wydatków");
                this.WydPoMiejscachDlaKatBarButtonItem.Caption = t("po miejscach wydatków dla kategorii");
                this.WydPoMiejscachDlaPodKatBarButtonItem.Caption = t("po miejscach wydatków dla podkategorii");
                this.WydIloscBarButtonItem.Caption = t("ilość na dzień tygodnia");
                this.WydKwotaBarButtonItem.Caption = t("kwota na dzień tygodnia");
                this.WydKwotaNaDzienBarButtonItem.Caption = t("na dzień");
                this.WydOgraniczeniaDlaKatBarButtonItem.Caption = t(" ograniczenia dla kategorii");
                this.WydOgraniczeniaDlaPodKatBarButtonItem.Caption = t("ograniczenia dla podkategorii");

                // income items (Przy / Przych prefix) reuse many of the expense texts, so both
                // menus show the same wording for matching analyses.
                this.PrzyNaOkresBarButtonItem.Caption = t("na okres rozliczeniowy");
                this.PrzyNaOkresMalejacoBarButtonItem.Caption = t("na okres rozliczeniowy malejąco");
                this.PrzyNaOkresRosnacoBarButtonItem.Caption = t("na okres rozliczeniowy rosnąco");
                this.PrzyNaOkresDlaKatBarButtonItem.Caption = t("na okres rozliczeniowy dla kategorii");
                this.PrzyNaOkresDlaPodKatBarButtonItem.Caption = t("na okres rozliczeniowy dla podkategorii");
                this.PrzyWRokuDlaKatBarButtonItem.Caption = t("w roku dla kategorii");
                this.PrzyWRokuDlaPodKatBarButtonItem.Caption = t("w roku dla podkategorii");
                this.PrzyPoKatMalejacoBarButtonItem.Caption = t("po kategoriach malejąco");
                this.PrzyPoPodKatMalejacoBarButtonItem.Caption = t("po podkategoriach malejąco");
                this.PrzyDlaKatNaOkresBarButtonItem.Caption = t("dla kategorii na okres");
                this.PrzyDlaPodKatNaOkresBarButtonItem.Caption = t("dla podkategorii na okres");
                this.UzywKatPrzyBarButtonItem.Caption = t("używalność kategorii przychodów");
                this.UzywPodKatPrzyBarButtonItem.Caption = t("używalność podkategorii przychodów");
                this.SkadOtrzymanoPodKatBarButtonItem.Caption = t("skąd najwięcej otrzymano - podkategorie");
                this.SkadOtrzymanoKatBarButtonItem.Caption = t("skąd najwięcej otrzymano - kategorie");
                this.PrzychNaOsobeMalejacoBarButtonItem.Caption = t("na osobę malejąco");
                this.PrzychNaOsobeRosnacoBarButtonItem.Caption = t("na osobę rosnąco");
                this.PrzyPoMiejscachBarButtonItem.Caption = t("po miejscach przychodów");
                this.PrzyPoMiejscachDlaKatBarButtonItem.Caption = t("po miejscach przychodów dla kategorii");
                this.PrzyPoMiejscachDlaPodKatBarButtonItem.Caption = t("po miejscach przychodów dla podkategorii");
                this.IloscPrzyNaDzienBarButtonItem.Caption = t("ilość na dzień tygodnia");
                this.KwotaPrzyNaDzienBarButtonItem.Caption = t("kwota na dzień tygodnia");
                this.PrzychodyNaDzienBarButtonItem.Caption = t("na dzień");
                this.PrzychodySzacowaneBarButtonItem.Caption = t("szacowane przychody");

                // savings items; the sub item groups the state-over-time entries, and its
                // visibility is not controlled by modules in this file.
                this.oszczednosciWProcentachDlaWalutBarButtonItem.Caption = t("wszystkie w procentach");
                this.oszczednosciWProcentachbarButtonItem.Caption = t("procentowo dla walut");
                this.StanyOszczednosciWCzasieBarSubItem.Caption = t("stany oszczędności w czasie");

                this.aktywaWProcentachBarButtonItem.Caption = t("aktywa w procentach dla walut");
                this.aktywaWProcentachDlaWalutBarButtonItem.Caption = t("aktywa w procentach");

                // debt items; these three are hidden or shown later by the EwidencjaDlugow module
                // flag.
                this.dlugiWProcentachDlaWalutBarButtonItem.Caption = t("wszystkie w procentach");
                this.dlugiWProcentachbarButtonItem.Caption = t("procentowo dla walut");
                this.StanyDlugowWCzasieBarSubItem.Caption = t("stany długów w czasie");

                // items comparing expenses with income, then debts with savings.
                this.wydatkiVsPrzychodyBarButtonItem.Caption = t("wydatki i przychody");
                this.wydatkiVsPrzychodyPorownanieBarButtonItem.Caption = t("porównanie");
                this.wydPrzySrednieBarButtonItem.Caption = t("średnie na dzień");
                this.wydatkiVsPrzychodyWykresbarButtonItem.Caption = t("na okres (wykres)");
                this.wydatkiVsPrzychodyRozniceBarButtonItem.Caption = t("różnice");

                this.dlugiVsOszczBarButtonItem.Caption = t("długi i oszczędności");
                this.dlugiVsOszczSredniaNaDzienBarButtonItem.Caption = t("średnia na dzień");
                this.dlugiVsOszczWykresBarButtonItem.Caption = t("wykres");
                this.dlugiVsOszczRozniceBarButtonItem.Caption = t("różnice");

                this.histOperKwotaBarButtonItem.Caption = t("historia - kwoty operacji");
                this.histOperIloscBarButtonItem.Caption = t("historia - ilości operacji");

                // analiza dowolna - menu glowne
                this.analizaDowolneWydatkiBarButtonItem.Caption = t("Wydatki");
                this.analizaDowolnePrzychodyBarButtonItem.Caption = t("Przychody");
                this.analizaDowolneOszczednosciBarButtonItem.Caption = t("Oszczędności");
                this.analizaDowolneDlugiBarButtonItem.Caption = t("Długi");
                this.analizaDowolneHistorieOperacjiBarButtonItem.Caption = t("Historia operacji");
                this.analizaDowolneHistoriePrzelewowBarButtonItem.Caption = t("Historia przelewów");
                this.analizaDowolneWydatkiVsPrzychodyBarButtonItem.Caption = t("Wydatki i Przychody");

                // the inner control receives both data collections before it gets the callback, so
                // it already has data by the time it can trigger a switch to the analyses; because
                // OnLoad can run more than once, this hand-over is repeated each time.
                this.analizaDanychControl.UstawKolekcjeDanych(this.KolekcjaDanych, this.WszystkieDane);
                // the private method is passed as the callback; when the inner control calls it,
                // the tab raises its own event and moves focus.
                this.analizaDanychControl.UstalMetodeAktywacjiAnaliz(this.przejdzNaAnalizy_ZakladkaPivotGrid);

                // claims (Wierzytelnosci) items; their visibility and the separator before bilans
                // are set in UstawKontrolkiZaleznieOdWybranychModulow.
                this.analizaDowolneWierzytelnosciBarButtonItem.Caption = t("Wierzytelności");
                this.bilansWierzytelnosciAnalizaBarButtonItem.Caption = t("bilans wierzytelności");
                this.czasTrwaniaPozyczekAnalizaBarButtonItem.Caption = t("czas trwania pożyczek");
                this.najwiekszePozyczkiAnalizaBarButtonItem.Caption = t("największe pożyczki");
                this.najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.Caption = t("największe niespłacone pożyczki");
                this.ktoNajczesciejPozyczaAnalizaBarButtonItem.Caption = t("kto najczęściej pożycza");

                this.NaCoWydanoBarButtonItem.Caption = t("na co wydano");
                this.SkadOtrzymanoBarButtonItem.Caption = t("skąd otrzymano");

                // utility meter items for electricity, water, gas and heat follow one pattern:
                // reading differences, usage amount per period, usage cost per period.
                this.pradRozniceOdczytowBarButtonItem.Caption = t("różnice odczytów");
                this.pradZuzycieNaOkresBarButtonItem.Caption = t("zużycie na okres (ilość)");
                this.pradZuzycieNaOkresKwotowoBarButtonItem.Caption = t("zużycie na okres (kwota)");

                this.pradStrefyZuzycieNaOkresBarButtonItem.Caption = t("zużycie na okres z podziałem na strefy (ilość)");

                this.wodaRozniceOdczytowBarButtonItem.Caption = t("różnice odczytów");
                this.wodaZuzycieNaOkresBarButtonItem.Caption = t("zużycie na okres (ilość)");
                this.wodaZuzycieNaOkresKwotowoBarButtonItem.Caption = t("zużycie na okres (kwota)");

                this.gazRozniceOdczytowBarButtonItem.Caption = t("różnice odczytów");
                this.gazZuzycieNaOkresBarButtonItem.Caption = t("zużycie na okres (ilość)");
                this.gazZuzycieNaOkresKwotowoBarButtonItem.Caption = t("zużycie na okres (kwota)");

                this.cieploRozniceOdczytowBarButtonItem.Caption = t("różnice odczytów");
                this.cieploZuzycieNaOkresBarButtonItem.Caption = t("zużycie na okres (ilość)");
                this.cieploZuzycieNaOkresKwotowoBarButtonItem.Caption = t("zużycie na okres (kwota)");

                // the save item starts enabled here, but PrzekazDoAnalizy and
                // UruchomDowolnaAnalize switch it off and on for each analysis.
                this.mojeAnalizyBarButtonItem.Caption = t("Moje analizy");
                this.zapiszAnalizeBarButtonItem.Caption = t("Zapisz analizę");
            }
        }

        /// <summary>
        /// przechodzi do analiz w zaleznosci od wybranego pola w gridzie
        /// </summary>
        private void przejdzNaAnalizy_ZakladkaPivotGrid()
        {
            // the event is raised only when something is subscribed, so a tab with no listeners
            // still gets its focus moved below.
            if (this.PrzejdzNaAnalizy_ZakladkaPivotGrid != null)
                this.PrzejdzNaAnalizy_ZakladkaPivotGrid(this, new EventArgs());

            // focus goes to the inner analysis control when it exists; otherwise it falls back to
            // the tab itself so ActiveControl is never left pointing at a null control by this
            // method.
            if (this.analizaDanychControl != null)
                this.ActiveControl = this.analizaDanychControl;
            else
                this.ActiveControl = this;
        }

        /// <summary>
        /// wykonuje sie podczas inicjowania kontrolki - juz w systemie potrzebuje bazy danych
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // base loading runs first, then the lazy setup, then the captions, which need the
            // designer items that the setup provides.
            base.OnLoad(e);

            // the null check on the inner control is the only thing that prevents
            // InitializeComponent from running again when OnLoad is called both by the framework
            // and by the public methods below.
            if (this.analizaDanychControl == null)
                this.InitializeComponent();

            // captions and data wiring are reapplied on every OnLoad call, including the manual
            // calls from the public methods.
            this.ustawKontrolki();
        }

        /// <summary>
        /// zwalnia zasoby na ktore wskazuj bazy danych aby byly weryfikowane ewentualne polaczenia
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // the database reference is dropped before the base release runs, so the base step no
            // longer sees this tab as holding a database.
            this.BazaDanych = null;
            base.zwolnijZasoby();
        }

        /// <summary>
        /// ustawia kontrolki zaleznie od wybranych modulow
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            // without the inner control there are no menu items to adjust, so the method quietly
            // does nothing; UstawKontrolkiNaZakladce calls OnLoad before this to avoid that case.
            if (this.analizaDanychControl == null)
                return;

            // each block reads one module flag and copies it into both Enabled and Visibility
            // (Always or Never); for example, with MiejscaWydatkow off, all three expense-by-place
            // items are hidden and disabled.
            bool wydatkiMiejscaZakupow = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.MiejscaWydatkow];
            this.WydPoMiejscachBarButtonItem.Enabled = wydatkiMiejscaZakupow;
            this.WydPoMiejscachBarButtonItem.Visibility = wydatkiMiejscaZakupow ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.WydPoMiejscachDlaKatBarButtonItem.Enabled = wydatkiMiejscaZakupow;
            this.WydPoMiejscachDlaKatBarButtonItem.Visibility = wydatkiMiejscaZakupow ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.WydPoMiejscachDlaPodKatBarButtonItem.Enabled = wydatkiMiejscaZakupow;
            this.WydPoMiejscachDlaPodKatBarButtonItem.Visibility = wydatkiMiejscaZakupow ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // the same pattern for the three income-by-place items, driven by the
            // MiejscaPrzychodow module.
            bool przychodyMiejscaZrodlaPrzychodow = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.MiejscaPrzychodow];
            this.PrzyPoMiejscachBarButtonItem.Enabled = przychodyMiejscaZrodlaPrzychodow;
            this.PrzyPoMiejscachBarButtonItem.Visibility = przychodyMiejscaZrodlaPrzychodow ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.PrzyPoMiejscachDlaKatBarButtonItem.Enabled = przychodyMiejscaZrodlaPrzychodow;
            this.PrzyPoMiejscachDlaKatBarButtonItem.Visibility = przychodyMiejscaZrodlaPrzychodow ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.PrzyPoMiejscachDlaPodKatBarButtonItem.Enabled = przychodyMiejscaZrodlaPrzychodow;
            this.PrzyPoMiejscachDlaPodKatBarButtonItem.Visibility = przychodyMiejscaZrodlaPrzychodow ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // the free operation-history analysis is offered only when the HistoriaOperacji module
            // is on.
            bool historia = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.HistoriaOperacji];
            this.analizaDowolneHistorieOperacjiBarButtonItem.Enabled = historia;
            this.analizaDowolneHistorieOperacjiBarButtonItem.Visibility = historia ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // either transfer module is enough; with only PrzelewyMiedzyDlugami on, the value is
            // true and the transfer-history item is shown.
            bool przelewyWeRoznychSys = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.PrzelewyMiedzyOszczednosciami]
                                        || Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.PrzelewyMiedzyDlugami];
            this.analizaDowolneHistoriePrzelewowBarButtonItem.Enabled = przelewyWeRoznychSys;
            this.analizaDowolneHistoriePrzelewowBarButtonItem.Visibility = przelewyWeRoznychSys ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // the debt flag controls the free debt analysis and the three debt items below, and it
            // is also needed later for the separator before the claims balance.
            bool dlugi = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.EwidencjaDlugow];
            this.analizaDowolneDlugiBarButtonItem.Enabled = dlugi;
            this.analizaDowolneDlugiBarButtonItem.Visibility = dlugi ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            this.dlugiWProcentachDlaWalutBarButtonItem.Enabled = dlugi;
            this.dlugiWProcentachDlaWalutBarButtonItem.Visibility = dlugi ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.dlugiWProcentachbarButtonItem.Enabled = dlugi;
            this.dlugiWProcentachbarButtonItem.Visibility = dlugi ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.StanyDlugowWCzasieBarSubItem.Enabled = dlugi;
            this.StanyDlugowWCzasieBarSubItem.Visibility = dlugi ? DevExpress.XtraBars.BarItemVisibility.Always: DevExpress.XtraBars.BarItemVisibility.Never;

            // despite the variable name, the flag comes from the OgraniczeniaWydatkow module, and
            // it controls both expense-limit items.
            bool kategorieRozliczeniowe = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.OgraniczeniaWydatkow];
            this.WydOgraniczeniaDlaKatBarButtonItem.Enabled = kategorieRozliczeniowe;
            this.WydOgraniczeniaDlaKatBarButtonItem.Visibility = kategorieRozliczeniowe ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.WydOgraniczeniaDlaPodKatBarButtonItem.Enabled = kategorieRozliczeniowe;
            this.WydOgraniczeniaDlaPodKatBarButtonItem.Visibility = kategorieRozliczeniowe ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            bool wierzytelnosci = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.Wierzytelnosci];
            this.analizaDowolneWierzytelnosciBarButtonItem.Enabled = wierzytelnosci;
            this.analizaDowolneWierzytelnosciBarButtonItem.Visibility = wierzytelnosci ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // a group separator is drawn before the claims balance only when debts and claims are
            // both on; with debts off, it is the first visible item, so no separator is needed.
            // Links[0] requires the item to have at least one link, or the indexer throws.
            this.bilansWierzytelnosciAnalizaBarButtonItem.Links[0].BeginGroup = dlugi && wierzytelnosci;
            this.bilansWierzytelnosciAnalizaBarButtonItem.Enabled = wierzytelnosci;
            this.bilansWierzytelnosciAnalizaBarButtonItem.Visibility = wierzytelnosci ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.czasTrwaniaPozyczekAnalizaBarButtonItem.Enabled = wierzytelnosci;
            this.czasTrwaniaPozyczekAnalizaBarButtonItem.Visibility = wierzytelnosci ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.najwiekszePozyczkiAnalizaBarButtonItem.Enabled = wierzytelnosci;
            this.najwiekszePozyczkiAnalizaBarButtonItem.Visibility = wierzytelnosci ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.Enabled = wierzytelnosci;
            this.najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.Visibility = wierzytelnosci ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.ktoNajczesciejPozyczaAnalizaBarButtonItem.Enabled = wierzytelnosci;
            this.ktoNajczesciejPozyczaAnalizaBarButtonItem.Visibility = wierzytelnosci ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            bool oszczednosci = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.EwidencjaOszczednosci];
            // the separator before the per-currency assets item follows the savings flag; this
            // also requires the item to have at least one link.
            this.aktywaWProcentachDlaWalutBarButtonItem.Links[0].BeginGroup = oszczednosci;
            this.aktywaWProcentachDlaWalutBarButtonItem.Enabled = oszczednosci;
            this.aktywaWProcentachDlaWalutBarButtonItem.Visibility = oszczednosci ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.aktywaWProcentachBarButtonItem.Enabled = oszczednosci;
            this.aktywaWProcentachBarButtonItem.Visibility = oszczednosci ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // the estimated-income item follows the SzacowaniePrzychodow module.
            bool przychodySzacowane = Program.Ustawienia.ManagerModulow[DralaVel.FinanseDomowe2.ModulWProgramie.SzacowaniePrzychodow];
            this.PrzychodySzacowaneBarButtonItem.Enabled = przychodySzacowane;
            this.PrzychodySzacowaneBarButtonItem.Visibility = przychodySzacowane ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // the inner control adjusts its own module-dependent elements last, after the tab's
            // menu items are set.
            this.analizaDanychControl.UstawKontrolkiZaleznieOdWybranychModulow();
        }

        /// <summary>
        /// ustawia kontrolki na zakladce
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            // creates the inner control if needed, so the steps below have something to work on
            // when the tab is set up before it is shown.
            if (this.analizaDanychControl == null)
                this.OnLoad(new EventArgs());

            // base tab setup runs only after the lazy setup, so it sees the fully created
            // controls.
            base.UstawKontrolkiNaZakladce();

            // dynamic accordion elements are regenerated on every setup; the null-conditional call
            // skips this if the inner control still does not exist.
            this.analizaDanychControl?.DogenerujDynamiczneElementyAkordeona();

            // module flags are applied again each time the tab is set up, so changes to the module
            // settings take effect when the tab is shown.
            this.UstawKontrolkiZaleznieOdWybranychModulow();

            // focus is moved to the inner control at the end, after all items are in their final
            // state.
            this.ActiveControl = this.analizaDanychControl;
        }

        /// <summary>
        /// ustawia ostatnio wybrana analize
        /// </summary>
        /// <param name="ostatniaAnaliza"></param>
        internal void UstawOstatniaAnalize(DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych.OstatnioWybranaAnaliza ostatniaAnaliza)
        {
            // the full tab setup runs first, so the last analysis is applied to a control whose
            // items already reflect the current modules.
            this.UstawKontrolkiNaZakladce();
            this.analizaDanychControl?.UstawOstatniaAnalize(ostatniaAnaliza);
        }

        /// <summary>
        /// przekazuje do analizy parametry, typ i rodzaj danych ktore przekazano z zewnatrz
        /// </summary>
        public void PrzekazDoAnalizy(DralaVel.FinanseDomowe2.BLL.Analiza.ParametryDoAnalizy parametry, DralaVel.FinanseDomowe2.TypAnalizy typAnalizy, DralaVel.FinanseDomowe2.RodzajDanychDoAnalizy rodzajDanychDoAnalizy)
        {
            // lazy setup, as in the other entry points, so an analysis can be passed in before the
            // tab was ever loaded.
            if (this.analizaDanychControl == null)
                this.OnLoad(new EventArgs());

            // saving is disabled for analyses passed in from outside; UruchomDowolnaAnalize
            // enables it again.
            this.zapiszAnalizeBarButtonItem.Enabled = false;

            // accordion selections are cleared before the new parameters arrive, so no earlier
            // choice stays highlighted for an analysis that came from outside.
            this.analizaDanychControl?.WyczyscZaznaczeniaZAkordeona();
            // type, kind and parameters go straight to the inner control together with two fixed
            // flags; nothing happens if the inner control is still null.
            this.analizaDanychControl?.PrzekazDoAnalizy(parametry, typAnalizy, rodzajDanychDoAnalizy, false, true);
        }

        /// <summary>
        /// ustala poczatkowa walute dla analizy
        /// </summary>
        /// <param name="typAnalizy"></param>
        /// <param name="rodzajDanychDoAnalizy"></param>
        /// <returns></returns>
        public string UstalPoczatkowaWaluteDlaAnalizy(DralaVel.FinanseDomowe2.TypAnalizy typAnalizy, DralaVel.FinanseDomowe2.RodzajDanychDoAnalizy rodzajDanychDoAnalizy)
        {
            // lazy setup before asking for a currency, so the answer does not depend on whether
            // the tab was shown.
            if (this.analizaDanychControl == null)
                this.OnLoad(new EventArgs());

            // returns null if the inner control is still null after OnLoad.
            return this.analizaDanychControl?.UstalPoczatkowaWaluteDlaAnalizy(typAnalizy, rodzajDanychDoAnalizy);
        }

        /// <summary>
        /// uruchamia analize dowolna
        /// </summary>
        /// <param name="typAnalizy"></param>
        public void UruchomDowolnaAnalize(DralaVel.FinanseDomowe2.TypAnalizy typAnalizy)
        {
            if (this.analizaDanychControl == null)
                this.OnLoad(new EventArgs());

            // the inner control starts the free analysis of the given type; the save item is
            // enabled afterwards, even when the inner control is missing.
            this.analizaDanychControl?.UruchomDowolnaAnalize(typAnalizy);

            this.zapiszAnalizeBarButtonItem.Enabled = true;
        }

        private void popupMenuAnalizaWydatki_BeforePopup(object sender, CancelEventArgs e)
        {

        }

        private void popupMenuAnalizaPrzychody_BeforePopup(object sender, CancelEventArgs e)
        {

        }
    }
}
