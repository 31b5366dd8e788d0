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
        /// Highlights the side-menu entry for the requested analysis and scrolls it into view. A
        /// null parameter set, or one with no analysis name, only clears the current highlight. Any
        /// analysis name not listed in the switch throws NotSupportedException, so every new
        /// analysis type needs a case here, even if that case only breaks.
        /// </summary>
        void ZaznaczElementWAkordeonie(ParametryDoAnalizy parametry)
        {
            // The accordion may not exist yet while the control is still being built, and in that
            // case the call does nothing.
            if (accordionControl1 == null)
                return;
            // The previous selection is captured before clearing. This lets the method tell at the
            // end whether the highlight actually moved, so it avoids scrolling when the same entry
            // is selected again.
            var staryZaznaczony = accordionControl1.SelectedElement;
            // Clearing comes first so that analyses with no menu entry, or account entries that
            // cannot be found, leave nothing highlighted rather than a stale entry from an earlier
            // analysis.
            WyczyscZaznaczeniaZAkordeona();
            var nazwa = parametry?.NazwaAnalizy;
            if (nazwa != null)
            {
                // The entity id is read once up front, but only the per-account savings and debt
                // cases use it. When it has no value, those cases select nothing.
                var id = ZwrocIdEncjiZParametrowAnalizy(parametry);
                switch (nazwa)
                {
                    // These analyses have no entry of their own in the menu. They stay in the
                    // switch so that they pass quietly and do not fall through to the exception in
                    // the default branch.
                    case KonkretnaAnaliza.Brak:
                    case KonkretnaAnaliza.Wydatki:
                    case KonkretnaAnaliza.Przychody:
                    case KonkretnaAnaliza.Oszczednosci:
                    case KonkretnaAnaliza.Dlugi:
                    case KonkretnaAnaliza.WydatkiPrzychody:
                    case KonkretnaAnaliza.Operacje:
                    case KonkretnaAnaliza.Wierzytelnosci:
                    case KonkretnaAnaliza.PomiaryPradStrefyRozniceOdczytowAco:
                    case KonkretnaAnaliza.PomiaryPradStrefyZuzycieNaOkresKwotaAco:
                    case KonkretnaAnaliza.PomiaryPradStrefyZuzycieNaOkresAco:
                    case KonkretnaAnaliza.Przelewy:
                        break;
                    // Every case from here on maps one analysis name to its fixed menu element.
                    // The element names usually match the analysis names, but not always. For
                    // example, BilansWierzytelnosciAco maps to
                    // bilansWierzytelnosciAccordionControlElement, so each pairing has to be
                    // checked on its own.
                    case KonkretnaAnaliza.WydNaOkresAco:
                        accordionControl1.SelectElement(WydNaOkresAco);
                        break;
                    case KonkretnaAnaliza.WydNaOkresMalejacoAco:
                        accordionControl1.SelectElement(WydNaOkresMalejacoAco);
                        break;
                    case KonkretnaAnaliza.WydNaOkresRosnacoAco:
                        accordionControl1.SelectElement(WydNaOkresRosnacoAco);
                        break;
                    case KonkretnaAnaliza.WydNaOkresDlaKatAco:
                        accordionControl1.SelectElement(WydNaOkresDlaKatAco);
                        break;
                    case KonkretnaAnaliza.WydNaOkresDlaPodKatAco:
                        accordionControl1.SelectElement(WydNaOkresDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.WydWRokuDlaKatAco:
                        accordionControl1.SelectElement(WydWRokuDlaKatAco);
                        break;
                    case KonkretnaAnaliza.WydWRokuDlaPodKatAco:
                        accordionControl1.SelectElement(WydWRokuDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.WydPoKatMalejacoAco:
                        accordionControl1.SelectElement(WydPoKatMalejacoAco);
                        break;
                    case KonkretnaAnaliza.WydPoPodKatMalejacoAco:
                        accordionControl1.SelectElement(WydPoPodKatMalejacoAco);
                        break;
                    case KonkretnaAnaliza.WydDlaKatNaOkresAco:
                        accordionControl1.SelectElement(WydDlaKatNaOkresAco);
                        break;
                    case KonkretnaAnaliza.WydDlaPodKatNaOkresAco:
                        accordionControl1.SelectElement(WydDlaPodKatNaOkresAco);
                        break;
                    case KonkretnaAnaliza.WydUzywKatAco:
                        accordionControl1.SelectElement(WydUzywKatAco);
                        break;
                    case KonkretnaAnaliza.WydUzywPodKatAco:
                        accordionControl1.SelectElement(WydUzywPodKatAco);
                        break;
                    case KonkretnaAnaliza.WydNaCoWydanoKatAco:
                        accordionControl1.SelectElement(WydNaCoWydanoKatAco);
                        break;
                    case KonkretnaAnaliza.WydNaCoWydanoPodKatAco:
                        accordionControl1.SelectElement(WydNaCoWydanoPodKatAco);
                        break;
                    case KonkretnaAnaliza.WydNaCoWydanoAco:
                        accordionControl1.SelectElement(WydNaCoWydanoAco);
                        break;
                    case KonkretnaAnaliza.WydNaOsobeMalejacoAco:
                        accordionControl1.SelectElement(WydNaOsobeMalejacoAco);
                        break;
                    case KonkretnaAnaliza.WydNaOsobeRosnacoAco:
                        accordionControl1.SelectElement(WydNaOsobeRosnacoAco);
                        break;
                    case KonkretnaAnaliza.WydPoMiejscachAco:
                        accordionControl1.SelectElement(WydPoMiejscachAco);
                        break;
                    case KonkretnaAnaliza.WydPoMiejscachDlaKatAco:
                        accordionControl1.SelectElement(WydPoMiejscachDlaKatAco);
                        break;
                    case KonkretnaAnaliza.WydPoMiejscachDlaPodKatAco:
                        accordionControl1.SelectElement(WydPoMiejscachDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.WydIloscNaDzienAco:
                        accordionControl1.SelectElement(WydIloscNaDzienAco);
                        break;
                    case KonkretnaAnaliza.WydKwotaNaDzienAco:
                        accordionControl1.SelectElement(WydKwotaNaDzienAco);
                        break;
                    case KonkretnaAnaliza.WydNaDzienAco:
                        accordionControl1.SelectElement(WydNaDzienAco);
                        break;
                    case KonkretnaAnaliza.WydNaTydzienAco:
                        accordionControl1.SelectElement(WydNaTydzienAco);
                        break;
                    case KonkretnaAnaliza.WydNaMiesiacAco:
                        accordionControl1.SelectElement(WydNaMiesiacAco);
                        break;
                    case KonkretnaAnaliza.WydNaKwartalAco:
                        accordionControl1.SelectElement(WydNaKwartalAco);
                        break;
                    case KonkretnaAnaliza.WydNaRokAco:
                        accordionControl1.SelectElement(WydNaRokAco);
                        break;
                    case KonkretnaAnaliza.WydOgraniczeniaDlaKatAco:
                        accordionControl1.SelectElement(WydOgraniczeniaDlaKatAco);
                        break;
                    case KonkretnaAnaliza.WydOgraniczeniaDlaPodKatAco:
                        accordionControl1.SelectElement(WydOgraniczeniaDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaOkresAco:
                        accordionControl1.SelectElement(PrzyNaOkresAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaOkresMalejacoAco:
                        accordionControl1.SelectElement(PrzyNaOkresMalejacoAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaOkresRosnacoAco:
                        accordionControl1.SelectElement(PrzyNaOkresRosnacoAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaOkresDlaKatAco:
                        accordionControl1.SelectElement(PrzyNaOkresDlaKatAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaOkresDlaPodKatAco:
                        accordionControl1.SelectElement(PrzyNaOkresDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzyWRokuDlaKatAco:
                        accordionControl1.SelectElement(PrzyWRokuDlaKatAco);
                        break;
                    case KonkretnaAnaliza.PrzyWRokuDlaPodKatAco:
                        accordionControl1.SelectElement(PrzyWRokuDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzyPoKatMalejacoAco:
                        accordionControl1.SelectElement(PrzyPoKatMalejacoAco);
                        break;
                    case KonkretnaAnaliza.PrzyPoPodKatMalejacoAco:
                        accordionControl1.SelectElement(PrzyPoPodKatMalejacoAco);
                        break;
                    case KonkretnaAnaliza.PrzyDlaKatNaOkresAco:
                        accordionControl1.SelectElement(PrzyDlaKatNaOkresAco);
                        break;
                    case KonkretnaAnaliza.PrzyDlaPodKatNaOkresAco:
                        accordionControl1.SelectElement(PrzyDlaPodKatNaOkresAco);
                        break;
                    case KonkretnaAnaliza.PrzyUzywKatAco:
                        accordionControl1.SelectElement(PrzyUzywKatAco);
                        break;
                    case KonkretnaAnaliza.PrzyUzywPodKatAco:
                        accordionControl1.SelectElement(PrzyUzywPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzySkadOtrzymanoKatAco:
                        accordionControl1.SelectElement(PrzySkadOtrzymanoKatAco);
                        break;
                    case KonkretnaAnaliza.PrzySkadOtrzymanoPodKatAco:
                        accordionControl1.SelectElement(PrzySkadOtrzymanoPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzySkadOtrzymanoAco:
                        accordionControl1.SelectElement(PrzySkadOtrzymanoAco);
                        break;
                    case KonkretnaAnaliza.PrzychNaOsobeMalejacoAco:
                        accordionControl1.SelectElement(PrzychNaOsobeMalejacoAco);
                        break;
                    case KonkretnaAnaliza.PrzychNaOsobeRosnacoAco:
                        accordionControl1.SelectElement(PrzychNaOsobeRosnacoAco);
                        break;
                    case KonkretnaAnaliza.PrzyPoMiejscachAco:
                        accordionControl1.SelectElement(PrzyPoMiejscachAco);
                        break;
                    case KonkretnaAnaliza.PrzyPoMiejscachDlaKatAco:
                        accordionControl1.SelectElement(PrzyPoMiejscachDlaKatAco);
                        break;
                    case KonkretnaAnaliza.PrzyPoMiejscachDlaPodKatAco:
                        accordionControl1.SelectElement(PrzyPoMiejscachDlaPodKatAco);
                        break;
                    case KonkretnaAnaliza.PrzyIloscNaDzienAco:
                        accordionControl1.SelectElement(PrzyIloscNaDzienAco);
                        break;
                    case KonkretnaAnaliza.PrzyKwotaNaDzienAco:
                        accordionControl1.SelectElement(PrzyKwotaNaDzienAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaRokAco:
                        accordionControl1.SelectElement(PrzyNaRokAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaKwartalAco:
                        accordionControl1.SelectElement(PrzyNaKwartalAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaMiesiacAco:
                        accordionControl1.SelectElement(PrzyNaMiesiacAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaTydzienAco:
                        accordionControl1.SelectElement(PrzyNaTydzienAco);
                        break;
                    case KonkretnaAnaliza.PrzyNaDzienAco:
                        accordionControl1.SelectElement(PrzyNaDzienAco);
                        break;
                    case KonkretnaAnaliza.PrzychodySzacowaneAco:
                        accordionControl1.SelectElement(PrzychodySzacowaneAco);
                        break;
                    case KonkretnaAnaliza.OszczednosciProcentowoDlaWalutAco:
                        accordionControl1.SelectElement(OszczednosciProcentowoDlaWalutAco);
                        break;
                    case KonkretnaAnaliza.OszczednosciProcentowoAco:
                        accordionControl1.SelectElement(OszczednosciProcentowoAco);
                        break;
                    // Savings balances for one account. The group's child entries carry the
                    // account id in Tag. An untagged child stands for "all accounts", so it is
                    // skipped here by the Tag != null test.
                    case KonkretnaAnaliza.StanyOszczDlaRachunkuAco:
                        {
                            // The cast (int?)f.Tag assumes every non-null Tag in this group holds
                            // a boxed int. Any other type stored in Tag would make this cast
                            // throw.
                            var aco = ((id.HasValue) ? (StanyOszczWCzasieAco.Elements.FirstOrDefault(f => f.Tag != null && (int?)f.Tag == id.Value)) : null);
                            // When there is no id, or no child carries that id (for example, the
                            // account was not added to the menu), nothing gets highlighted. The
                            // group then also stays as it was, neither expanded nor collapsed.
                            if (aco == null)
                                break;
                            accordionControl1.SelectElement(aco);
                            // The group is expanded after the selection so that the selected
                            // child, which sits inside the collapsible group, can be seen. This
                            // count check always passes once a child has been found, because the
                            // child came from this same collection.
                            if (StanyOszczWCzasieAco.Elements.Count > 0)
                                StanyOszczWCzasieAco.Expanded = true;
                        }
                        break;
                    // Savings balances for all accounts together. This is the child of the same
                    // group whose Tag is null. If several children have no Tag, the first one
                    // wins.
                    case KonkretnaAnaliza.StanyOszczDlaWszystkichKontAco:
                        {
                            var aco = StanyOszczWCzasieAco.Elements.FirstOrDefault(f => f.Tag == null);
                            if (aco == null)
                                break;
                            accordionControl1.SelectElement(aco);
                            if (StanyOszczWCzasieAco.Elements.Count > 0)
                                StanyOszczWCzasieAco.Expanded = true;
                        }
                        break;
                    case KonkretnaAnaliza.DlugiProcentowoDlaWalutAco:
                        accordionControl1.SelectElement(DlugiProcentowoDlaWalutAco);
                        break;
                    case KonkretnaAnaliza.DlugiProcentowoAco:
                        accordionControl1.SelectElement(DlugiProcentowoAco);
                        break;
                    // This is the debt counterpart of the per-account savings case. It follows the
                    // same rule: the child's Tag holds the account id as an int, and the group is
                    // expanded only when a match is found.
                    case KonkretnaAnaliza.StanyDlugowDlaRachunkuAco:
                        {
                            var aco = (id.HasValue) ? (StanyDlugowWCzasieAco.Elements.FirstOrDefault(f => f.Tag != null && (int?)f.Tag == id.Value)) : null;
                            if (aco == null)
                                break;
                            accordionControl1.SelectElement(aco);
                            if (StanyDlugowWCzasieAco.Elements.Count > 0)
                                StanyDlugowWCzasieAco.Expanded = true;
                        }
                        break;
                    // This is the debt counterpart of the all-accounts savings case. It picks the
                    // first child of the debt group that has no Tag.
                    case KonkretnaAnaliza.StanyDlugowDlaWszystkichKontAco:
                        {
                            var aco = StanyDlugowWCzasieAco.Elements.FirstOrDefault(f => f.Tag == null);
                            if (aco == null)
                                break;
                            accordionControl1.SelectElement(aco);
                            if (StanyDlugowWCzasieAco.Elements.Count > 0)
                                StanyDlugowWCzasieAco.Expanded = true;
                        }
                        break;
                    // WP and DO entries are selected directly. Their analysis names and element
                    // names are the same, apart from the AccordionControlElement suffix.
                    case KonkretnaAnaliza.WPAccordionControlElement:
                        accordionControl1.SelectElement(WPAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WPPorownanieAccordionControlElement:
                        accordionControl1.SelectElement(WPPorownanieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WPRozniceAccordionControlElement:
                        accordionControl1.SelectElement(WPRozniceAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WPSrednieAccordionControlElement:
                        accordionControl1.SelectElement(WPSrednieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WPNaWykresieAccordionControlElement:
                        accordionControl1.SelectElement(WPNaWykresieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WPDlaKategoriiAccordionControlElement:
                        accordionControl1.SelectElement(WPDlaKategoriiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WPDlaPodkategoriiAccordionControlElement:
                        accordionControl1.SelectElement(WPDlaPodkategoriiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.WPDlaKategoriePodkategorieAccordionControlElement:
                        accordionControl1.SelectElement(WPDlaKategoriePodkategorieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.BilansWierzytelnosciAco:
                        accordionControl1.SelectElement(bilansWierzytelnosciAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.CzasTrwaniaPozyczekAco:
                        accordionControl1.SelectElement(czasTrwaniaPozyczekAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.NajwiekszePozyczkiAco:
                        accordionControl1.SelectElement(najwiekszePozyczkiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.NajwiekszeNiesplaconePozyczkiAco:
                        accordionControl1.SelectElement(najwiekszeNiesplaconePozyczkiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.KtoNajczesciejPozyczaAco:
                        accordionControl1.SelectElement(ktoNajczesciejPozyczaAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.DOPorownanieAccordionControlElement:
                        accordionControl1.SelectElement(DOPorownanieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.DORozniceAccordionControlElement:
                        accordionControl1.SelectElement(DORozniceAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.DOSrednieAccordionControlElement:
                        accordionControl1.SelectElement(DOSrednieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.DONaWykresieAccordionControlElement:
                        accordionControl1.SelectElement(DONaWykresieAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.KwotyOperacjiAco:
                        accordionControl1.SelectElement(KwotyOperacjiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.IlosciOperacjiAco:
                        accordionControl1.SelectElement(IlosciOperacjiAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.IlosciPrzelewowAco:
                        accordionControl1.SelectElement(IlosciPrzelewowAccordionControlElement);
                        break;
                    // The meter-reading cases point to lower-case, per-medium fields. Electricity,
                    // water, gas and heat each have a separate element for the amount of usage,
                    // for the reading differences and for the cost. Only the electricity-zone
                    // usage amount has an entry; the other zone variants are listed earlier as
                    // having none.
                    case KonkretnaAnaliza.PomiaryPradZuzycieNaOkresAco:
                        accordionControl1.SelectElement(pradZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryWodaZuzycieNaOkresAco:
                        accordionControl1.SelectElement(wodaZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryGazZuzycieNaOkresAco:
                        accordionControl1.SelectElement(gazZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryCieploZuzycieNaOkresAco:
                        accordionControl1.SelectElement(cieploZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryPradRozniceOdczytowAco:
                        accordionControl1.SelectElement(pradRozniceOdczytowAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryWodaRozniceOdczytowAco:
                        accordionControl1.SelectElement(wodaRozniceOdczytowAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryGazRozniceOdczytowAco:
                        accordionControl1.SelectElement(gazRozniceOdczytowAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryCieploRozniceOdczytowAco:
                        accordionControl1.SelectElement(cieploRozniceOdczytowAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryPradZuzycieNaOkresKwotaAco:
                        accordionControl1.SelectElement(pradZuzycieNaOkresKwotaAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryWodaZuzycieNaOkresKwotaAco:
                        accordionControl1.SelectElement(wodaZuzycieNaOkresKwotaAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryGazZuzycieNaOkresKwotaAco:
                        accordionControl1.SelectElement(gazZuzycieNaOkresKwotaAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryCieploZuzycieNaOkresKwotaAco:
                        accordionControl1.SelectElement(cieploZuzycieNaOkresKwotaAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.PomiaryPradStrefyZuzycieNaOkresIloscAco:
                        accordionControl1.SelectElement(pradStrefyZuzycieNaOkresIloscAccordionControlElement);
                        break;
                    case KonkretnaAnaliza.AktywaProcentowoAco:
                        accordionControl1.SelectElement(AktywaProcentowoAco);
                        break;
                    case KonkretnaAnaliza.AktywaProcentowoDlaWalutAco:
                        accordionControl1.SelectElement(AktywaProcentowoDlaWalutAco);
                        break;
                    // Names are compared as values, so an analysis name that no case covers ends
                    // up here. In that case the earlier clear has already taken away the previous
                    // highlight before the exception is thrown.
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ analizy {nazwa}.");
                }
            }
            // The selection is read back from the accordion instead of being tracked in the
            // switch. This also covers the branches that break without selecting anything, where
            // the result is null.
            var nowyZaznaczony = accordionControl1.SelectedElement;
            // The accordion scrolls only when a new element really became selected. Re-requesting
            // the analysis that is already shown does not scroll the menu away from where the user
            // left it.
            if (nowyZaznaczony != null && staryZaznaczony != nowyZaznaczony)
                accordionControl1.MakeElementVisible(nowyZaznaczony);
        }

        /// <summary>
        /// Sets which groups of analysis types the menu offers. It takes any number of types,
        /// including none, since params allows an empty call.
        /// </summary>
        internal void PokazNaAkordeonieAnalizyDla(params TypAnalizy[] typyAnalizDoPokazania)
        {
            // The requested set is stored before the menu is rebuilt. This keeps it available to
            // code that runs later against the same list.
            typyAnalizDoPokazaniaNaAkordeonie = typyAnalizDoPokazania;
            pokazNaAkordeonieAnalizyDla(typyAnalizDoPokazania);
        }
    }
}
