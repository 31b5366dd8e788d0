/*
 * Turns an analysis description into a highlighted entry in accordionControl1, and records which
 * analysis types the accordion should offer. ZaznaczElementWAkordeonie remembers the current
 * selection and clears the accordion. It then uses the KonkretnaAnaliza value in
 * ParametryDoAnalizy to pick at most one element. For the savings and debt history groups, an
 * entity id chooses a child element by its Tag. Last, it scrolls the new element into view only if
 * the selection actually changed. PokazNaAkordeonieAnalizyDla stores the requested TypAnalizy set
 * in a field before passing the same array on to pokazNaAkordeonieAnalizyDla.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Helpers;
using System;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych
    {
        /// <summary>
        /// Selects the accordion element for the analysis in parametry. A null parametry, a null
        /// NazwaAnalizy, or a value in the no-element group leaves the accordion as the clearing
        /// step left it. A value missing from every case throws.
        /// </summary>
        void ZaznaczElementWAkordeonie(ParametryDoAnalizy parametry)
        {
            // If the accordion field has not been assigned, the method stops here, before any
            // member access on accordionControl1 could throw a NullReferenceException.
            if (accordionControl1 == null)
                return;
            // The selection is read before the clearing call on purpose. Reading it afterwards
            // would make the final comparison always see a changed selection.
            var staryZaznaczony = accordionControl1.SelectedElement;
            // The accordion is cleared before any case runs, so the cases that only break leave no
            // stale highlight from an earlier analysis.
            WyczyscZaznaczeniaZAkordeona();
            // The null-conditional operator lets a null parametry behave the same as a null
            // NazwaAnalizy: the whole switch is skipped.
            var nazwa = parametry?.NazwaAnalizy;
            if (nazwa != null)
            {
                // The id is read once for all cases, but only StanyOszczednosciWCzasie and
                // StanyDluguWCzasie use it. It is nullable, and a null id means no child element
                // can be matched in those two cases.
                var id = ZwrocIdEncjiZParametrowAnalizy(parametry);
                // Most cases map one KonkretnaAnaliza value to one fixed accordion element field.
                // Adding a new enum value without a case here makes the default branch throw
                // NotSupportedException at run time.
                switch (nazwa)
                {
                    // These values have no fixed accordion element. They break with nothing
                    // selected, and they are listed explicitly so they do not reach the throwing
                    // default branch.
                    case KonkretnaAnaliza.Nieznana:
                    case KonkretnaAnaliza.WydatkiDowolnaAnaliza:
                    case KonkretnaAnaliza.PrzychodyDowolnaAnaliza:
                    case KonkretnaAnaliza.OszczednosciDowolnaAnaliza:
                    case KonkretnaAnaliza.DlugiDowolnaAnaliza:
                    case KonkretnaAnaliza.WydatkiVsPrzychodyDowolnaAnaliza:
                    case KonkretnaAnaliza.HistoriaOperacjiDowolnaAnaliza:
                    case KonkretnaAnaliza.WierzytelnosciDowolnaAnaliza:
                    case KonkretnaAnaliza.LicznikiWodyStrefoweZuzycieNaOkres:
                    case KonkretnaAnaliza.LicznikiGazuStrefoweZuzycieNaOkres:
                    case KonkretnaAnaliza.LicznikiCieplaStrefoweZuzycieNaOkres:
                    case KonkretnaAnaliza.HistoriaPrzelewowDowolnaAnaliza:
                        break;
                    // From here down, each case is a direct one-to-one mapping. Changing which
                    // element a case selects changes what the user sees highlighted, not which
                    // analysis runs.
                    case KonkretnaAnaliza.WydatkiNaOkres:
                        accordionControl1.SelectElement(WydNaOkresAco);
                        break;
                    // The descending and ascending variants of the same analysis each have their
                    // own element, so the two cases must not be merged.
                    case KonkretnaAnaliza.WydatkiNaOkresMalejaco:
                        accordionControl1.SelectElement(WydNaOkresMalejacoAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaOkresRosnaco:
                        accordionControl1.SelectElement(WydNaOkresRosnacoAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaOkresDlaKategorii:
                        accordionControl1.SelectElement(WydNaOkresDlaKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaOkresDlaPodkategorii:
                        accordionControl1.SelectElement(WydNaOkresDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiWRokuDlaKategorii:
                        accordionControl1.SelectElement(WydWRokuDlaKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiWRokuDlaPodkategorii:
                        accordionControl1.SelectElement(WydWRokuDlaPodKatAco);
                        break;
                    // WydatkiDlaKategorii and WydatkiDlaPodkategorii select the elements whose
                    // names end in Malejaco. No separate descending enum value exists for these.
                    case KonkretnaAnaliza.WydatkiDlaKategorii:
                        accordionControl1.SelectElement(WydPoKatMalejacoAco);
                        break;
                    case KonkretnaAnaliza.WydatkiDlaPodkategorii:
                        accordionControl1.SelectElement(WydPoPodKatMalejacoAco);
                        break;
                    case KonkretnaAnaliza.WydatkiDlaKategoriiOkres:
                        accordionControl1.SelectElement(WydDlaKatNaOkresAco);
                        break;
                    case KonkretnaAnaliza.WydatkiDlaPodkategoriiOkres:
                        accordionControl1.SelectElement(WydDlaPodKatNaOkresAco);
                        break;
                    case KonkretnaAnaliza.WydatkiUzywalnoscKategorii:
                        accordionControl1.SelectElement(WydUzywKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiUzywalnoscPodkategorii:
                        accordionControl1.SelectElement(WydUzywPodKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaCoWydanoKategorie:
                        accordionControl1.SelectElement(WydNaCoWydanoKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaCoWydanoPodkategorie:
                        accordionControl1.SelectElement(WydNaCoWydanoPodKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaCoWydanoRazem:
                        accordionControl1.SelectElement(WydNaCoWydanoAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaOsobeMalejaco:
                        accordionControl1.SelectElement(WydNaOsobeMalejacoAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaOsobeRosnaco:
                        accordionControl1.SelectElement(WydNaOsobeRosnacoAco);
                        break;
                    case KonkretnaAnaliza.WydatkiMiejsce:
                        accordionControl1.SelectElement(WydPoMiejscachAco);
                        break;
                    case KonkretnaAnaliza.WydatkiMiejsceDlaKategorii:
                        accordionControl1.SelectElement(WydPoMiejscachDlaKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiMiejsceDlaPodkategorii:
                        accordionControl1.SelectElement(WydPoMiejscachDlaPodKatAco);
                        break;
                    // The day-of-week analyses come in two forms, a count (Ilosc) and an amount
                    // (Kwota), and each form maps to a different element.
                    case KonkretnaAnaliza.WydatkiNaDzienTygodniaIlosc:
                        accordionControl1.SelectElement(WydIloscNaDzienAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaDzienTygodniaKwota:
                        accordionControl1.SelectElement(WydKwotaNaDzienAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaDzien:
                        accordionControl1.SelectElement(WydNaDzienAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaTydzien:
                        accordionControl1.SelectElement(WydNaTydzienAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaMiesiac:
                        accordionControl1.SelectElement(WydNaMiesiacAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaKwartal:
                        accordionControl1.SelectElement(WydNaKwartalAco);
                        break;
                    case KonkretnaAnaliza.WydatkiNaRok:
                        accordionControl1.SelectElement(WydNaRokAco);
                        break;
                    // The two limit analyses exist only for the Wydatki values. No Przychody
                    // counterpart appears in this switch.
                    case KonkretnaAnaliza.WydatkiOgraniczeniaDlaKategorii:
                        accordionControl1.SelectElement(WydOgraniczeniaDlaKatAco);
                        break;
                    case KonkretnaAnaliza.WydatkiOgraniczeniaDlaPodkategorii:
                        accordionControl1.SelectElement(WydOgraniczeniaDlaPodKatAco);
                        break;
                    // The Przychody block mirrors the Wydatki block case for case, using elements
                    // with the Przy prefix instead of Wyd.
                    case KonkretnaAnaliza.PrzychodyNaOkres:
                        accordionControl1.SelectElement(PrzyNaOkresAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaOkresMalejaco:
                        accordionControl1.SelectElement(PrzyNaOkresMalejacoAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaOkresRosnaco:
                        accordionControl1.SelectElement(PrzyNaOkresRosnacoAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaOkresDlaKategorii:
                        accordionControl1.SelectElement(PrzyNaOkresDlaKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaOkresDlaPodkategorii:
                        accordionControl1.SelectElement(PrzyNaOkresDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyWRokuDlaKategorii:
                        accordionControl1.SelectElement(PrzyWRokuDlaKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyWRokuDlaPodkategorii:
                        accordionControl1.SelectElement(PrzyWRokuDlaPodKatAco);
                        break;
                    // As on the expense side, PrzychodyDlaKategorii and PrzychodyDlaPodkategorii
                    // select the elements named with Malejaco.
                    case KonkretnaAnaliza.PrzychodyDlaKategorii:
                        accordionControl1.SelectElement(PrzyPoKatMalejacoAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyDlaPodkategorii:
                        accordionControl1.SelectElement(PrzyPoPodKatMalejacoAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyDlaKategoriiOkres:
                        accordionControl1.SelectElement(PrzyDlaKatNaOkresAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyDlaPodkategoriiOkres:
                        accordionControl1.SelectElement(PrzyDlaPodKatNaOkresAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyUzywalnoscKategorii:
                        accordionControl1.SelectElement(PrzyUzywKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyUzywalnoscPodkategorii:
                        accordionControl1.SelectElement(PrzyUzywPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodySkadOtrzymanoKategorie:
                        accordionControl1.SelectElement(PrzySkadOtrzymanoKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodySkadOtrzymanoPodkategorie:
                        accordionControl1.SelectElement(PrzySkadOtrzymanoPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodySkadOtrzymanoRazem:
                        accordionControl1.SelectElement(PrzySkadOtrzymanoAco);
                        break;
                    // The enum value here is spelled PrzychodyNaOsobeMalejaca, unlike the Wydatki
                    // counterpart. Any code that matches on the name must use this exact spelling.
                    case KonkretnaAnaliza.PrzychodyNaOsobeMalejaca:
                        accordionControl1.SelectElement(PrzychNaOsobeMalejacoAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaOsobeRosnaco:
                        accordionControl1.SelectElement(PrzychNaOsobeRosnacoAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyMiejsce:
                        accordionControl1.SelectElement(PrzyPoMiejscachAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyMiejsceDlaKategorii:
                        accordionControl1.SelectElement(PrzyPoMiejscachDlaKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyMiejsceDlaPodkategorii:
                        accordionControl1.SelectElement(PrzyPoMiejscachDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaDzienTygodniaIlosc:
                        accordionControl1.SelectElement(PrzyIloscNaDzienAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaDzienTygodniaKwota:
                        accordionControl1.SelectElement(PrzyKwotaNaDzienAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaRok:
                        accordionControl1.SelectElement(PrzyNaRokAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaKwartal:
                        accordionControl1.SelectElement(PrzyNaKwartalAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaMiesiac:
                        accordionControl1.SelectElement(PrzyNaMiesiacAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaTydzien:
                        accordionControl1.SelectElement(PrzyNaTydzienAco);
                        break;
                    case KonkretnaAnaliza.PrzychodyNaDzien:
                        accordionControl1.SelectElement(PrzyNaDzienAco);
                        break;
                    // PrzychodySzacowane has no Wydatki equivalent in this switch.
                    case KonkretnaAnaliza.PrzychodySzacowane:
                        accordionControl1.SelectElement(PrzychodySzacowaneAco);
                        break;
                    // The percentage views come in two forms: one across all, and one broken down
                    // per currency. Each form has its own element.
                    case KonkretnaAnaliza.OszczednosciProcentowoDlaWalut:
                        accordionControl1.SelectElement(OszczednosciProcentowoDlaWalutAco);
                        break;
                    case KonkretnaAnaliza.OszczednosciProcentowo:
                        accordionControl1.SelectElement(OszczednosciProcentowoAco);
                        break;
                    // Elements under StanyOszczWCzasieAco stand for individual entities. Each one
                    // is identified by an int stored in its Tag, so this case cannot use a fixed
                    // field.
                    case KonkretnaAnaliza.StanyOszczednosciWCzasie:
                        {
                            // This picks the first child whose Tag, unboxed as int?, equals id.
                            // For example, with child Tags null, 3 and 7 and an id of 7, the third
                            // child is chosen. A null id skips the search entirely. The unboxing
                            // expects each non-null Tag to hold an int.
                            var aco = ((id.HasValue) ? (StanyOszczWCzasieAco.Elements.FirstOrDefault(f => f.Tag != null && (int?)f.Tag == id.Value)) : null);
                            // If no child matches, this break leaves the switch with nothing
                            // selected. The group is not expanded either.
                            if (aco == null)
                                break;
                            // The element is selected before its parent group is expanded. Both
                            // steps act on the same child found above.
                            accordionControl1.SelectElement(aco);
                            // The group is opened so the selected child is not hidden inside a
                            // collapsed parent.
                            if (StanyOszczWCzasieAco.Elements.Count > 0)
                                StanyOszczWCzasieAco.Expanded = true;
                        }
                        break;
                    // The combined view for all savings lives in the same group as the per-entity
                    // children. It is told apart only by having a null Tag.
                    case KonkretnaAnaliza.StanyWszystkichOszczednosciWCzasie:
                        {
                            // The first child with a null Tag is chosen. If several children have
                            // a null Tag, the earlier one in the Elements order wins.
                            var aco = StanyOszczWCzasieAco.Elements.FirstOrDefault(f => f.Tag == null);
                            if (aco == null)
                                break;
                            accordionControl1.SelectElement(aco);
                            if (StanyOszczWCzasieAco.Elements.Count > 0)
                                StanyOszczWCzasieAco.Expanded = true;
                        }
                        break;
                    // The debt cases repeat the savings pattern: two fixed percentage elements
                    // first, then Tag-based children under StanyDlugowWCzasieAco.
                    case KonkretnaAnaliza.DlugiProcentowoDlaWalut:
                        accordionControl1.SelectElement(DlugiProcentowoDlaWalutAco);
                        break;
                    case KonkretnaAnaliza.DlugiProcentowo:
                        accordionControl1.SelectElement(DlugiProcentowoAco);
                        break;
                    // This is the same as the per-entity savings case above, but it searches
                    // StanyDlugowWCzasieAco, and the matching int is stored in each child's Tag.
                    case KonkretnaAnaliza.StanyDluguWCzasie:
                        {
                            // The search returns null when id is null or no child Tag equals it.
                            // The next line then leaves the switch with no selection.
                            var aco = (id.HasValue) ? (StanyDlugowWCzasieAco.Elements.FirstOrDefault(f => f.Tag != null && (int?)f.Tag == id.Value)) : null;
                            if (aco == null)
                                break;
                            accordionControl1.SelectElement(aco);
                            if (StanyDlugowWCzasieAco.Elements.Count > 0)
                                StanyDlugowWCzasieAco.Expanded = true;
                        }
                        break;
                    // The all-debts view is the child of StanyDlugowWCzasieAco whose Tag is null,
                    // which matches the savings convention.
                    case KonkretnaAnaliza.StanyWszystkichDlugowWCzasie:
                        {
                            var aco = StanyDlugowWCzasieAco.Elements.FirstOrDefault(f => f.Tag == null);
                            if (aco == null)
                                break;
                            accordionControl1.SelectElement(aco);
                            if (StanyDlugowWCzasieAco.Elements.Count > 0)
                                StanyDlugowWCzasieAco.Expanded = true;
                        }
                        break;
                    // The WydatkiVsPrzychody cases map to elements declared with the longer
                    // AccordionControlElement suffix rather than Aco. The mapping is still
                    // one-to-one.
                    case KonkretnaAnaliza.WydatkiVsPrzychodyNaOkres:
                        accordionControl1.SelectElement(WPAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WydatkiVsPrzychodyNaOkresPorownanie:
                        accordionControl1.SelectElement(WPPorownanieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WydatkiVsPrzychodyRoznice:
                        accordionControl1.SelectElement(WPRozniceAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WydatkiVsPrzychodySredniaNaDzien:
                        accordionControl1.SelectElement(WPSrednieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WydatkiVsPrzychodyWykres:
                        accordionControl1.SelectElement(WPNaWykresieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WydatkiVsPrzychodyKategorie:
                        accordionControl1.SelectElement(WPDlaKategoriiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WydatkiVsPrzychodyPodkategorie:
                        accordionControl1.SelectElement(WPDlaPodkategoriiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WydatkiVsPrzychodyKategorieIPodkategorie:
                        accordionControl1.SelectElement(WPDlaKategoriePodkategorieAccordionControlElement);
                        break;
                    // There are five Wierzytelnosci analyses, each with a fixed element.
                    // WierzytelnosciDowolnaAnaliza is handled in the no-element group at the top.
                    case KonkretnaAnaliza.WierzytelnosciBilans:
                        accordionControl1.SelectElement(bilansWierzytelnosciAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WierzytelnosciCzasTrwaniaPozyczek:
                        accordionControl1.SelectElement(czasTrwaniaPozyczekAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WierzytelnosciNajwiekszePozyczki:
                        accordionControl1.SelectElement(najwiekszePozyczkiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WierzytelnosciNajwiekszeNiesplaconePozyczki:
                        accordionControl1.SelectElement(najwiekszeNiesplaconePozyczkiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WierzytelnosciKtoNajczesciejPozycza:
                        accordionControl1.SelectElement(ktoNajczesciejPozyczaAccordionControlElement);
                        break;
                    // DlugiVsOszczednosciNaOkres selects the element named DOPorownanie. There is
                    // no separate Porownanie enum value for this pair.
                    case KonkretnaAnaliza.DlugiVsOszczednosciNaOkres:
                        accordionControl1.SelectElement(DOPorownanieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.DlugiVsOszczednosciRoznice:
                        accordionControl1.SelectElement(DORozniceAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.DlugiVsOszczednosciSredniaNaDzien:
                        accordionControl1.SelectElement(DOSrednieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.DlugiVsOszczednosciWykres:
                        accordionControl1.SelectElement(DONaWykresieAccordionControlElement);
                        break;
                    // The operation history counts and amounts, and the transfer count per billing
                    // period, each map to one element.
                    case KonkretnaAnaliza.HistoriaOperacjiKwotyOperacji:
                        accordionControl1.SelectElement(KwotyOperacjiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.HistoriaOperacjiIloscOperacji:
                        accordionControl1.SelectElement(IlosciOperacjiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.HistoriaPrzelewowIloscNaOkresRozliczeniowy:
                        accordionControl1.SelectElement(IlosciPrzelewowAccordionControlElement);
                        break;
                    // The meter cases form a grid: four utilities times consumption quantity,
                    // reading differences and consumption amount. Each of the twelve combinations
                    // has its own element.
                    case KonkretnaAnaliza.LicznikiPraduZuzycieNaOkres:
                        accordionControl1.SelectElement(pradZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiWodyZuzycieNaOkres:
                        accordionControl1.SelectElement(wodaZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiGazuZuzycieNaOkres:
                        accordionControl1.SelectElement(gazZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiCieplaZuzycieNaOkres:
                        accordionControl1.SelectElement(cieploZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiPraduRozniceOdczytow:
                        accordionControl1.SelectElement(pradRozniceOdczytowAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiWodyRozniceOdczytow:
                        accordionControl1.SelectElement(wodaRozniceOdczytowAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiGazuRozniceOdczytow:
                        accordionControl1.SelectElement(gazRozniceOdczytowAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiCieplaRozniceOdczytow:
                        accordionControl1.SelectElement(cieploRozniceOdczytowAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiPraduZuzycieNaOkresKwotowo:
                        accordionControl1.SelectElement(pradZuzycieNaOkresKwotaAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiWodyZuzycieNaOkresKwotowo:
                        accordionControl1.SelectElement(wodaZuzycieNaOkresKwotaAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiGazuZuzycieNaOkresKwotowo:
                        accordionControl1.SelectElement(gazZuzycieNaOkresKwotaAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.LicznikiCieplaZuzycieNaOkresKwotowo:
                        accordionControl1.SelectElement(cieploZuzycieNaOkresKwotaAccordionControlElement);
                        break;
                    // Of the four zoned-consumption analyses, only the electricity one is mapped
                    // to an element here. The water, gas and heat zoned values are in the
                    // no-element group at the top.
                    case KonkretnaAnaliza.LicznikiPraduStrefoweZuzycieNaOkres:
                        accordionControl1.SelectElement(pradStrefyZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    // The asset percentage views follow the same two-form pattern as savings and
                    // debts, overall and per currency.
                    case KonkretnaAnaliza.AktywaProcentowo:
                        accordionControl1.SelectElement(AktywaProcentowoAco);
                        break;
                    case KonkretnaAnaliza.AktywaProcentowoDlaWalut:
                        accordionControl1.SelectElement(AktywaProcentowoDlaWalutAco);
                        break;
                    // Reaching this branch means the enum value is missing from every case above.
                    // The exception message includes that value.
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ analizy {nazwa}.");
                }
            }
            // The selection is read again after the switch, so the comparison covers every way the
            // switch can end: a fixed element, a matched child, or no selection.
            var nowyZaznaczony = accordionControl1.SelectedElement;
            // The element is only scrolled into view when something is selected and it differs
            // from what was selected before the call. Selecting the same element again does not
            // move the view.
            if (nowyZaznaczony != null && staryZaznaczony != nowyZaznaczony)
                accordionControl1.MakeElementVisible(nowyZaznaczony);
        }

        /// <summary>
        /// Because of params, callers can pass no types, which gives an empty array, one type, or
        /// an array they already hold. When an existing array is passed, the field below refers to
        /// that same array instance.
        /// </summary>
        internal void PokazNaAkordeonieAnalizyDla(params TypAnalizy[] typyAnalizDoPokazania)
        {
            // The requested set is stored before the lowercase method runs, so any code that reads
            // typyAnalizDoPokazaniaNaAkordeonie during or after that call sees the new set.
            typyAnalizDoPokazaniaNaAkordeonie = typyAnalizDoPokazania;
            // The same array instance that was just stored in the field is passed on here.
            pokazNaAkordeonieAnalizyDla(typyAnalizDoPokazania);
        }
    }
}
