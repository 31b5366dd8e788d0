/*
 * Reopens a previously chosen analysis by replaying the click handler of the navigation element
 * that belongs to it, so a restored analysis runs through the same code as a user's click. A saved
 * user-defined analysis found by id is checked first and wins over the stored analysis kind. Only
 * when none matches does the method switch on the KonkretnaAnaliza value. Each case calls that
 * kind's handler with its element as sender. For the savings and debt time-series kinds, the
 * element is looked up by the entity id kept in its Tag, and there are fallbacks when it isn't
 * found. Kinds with no case throw.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DevExpress.XtraBars.Navigation;
using DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.XtraRichEdit.API.Native;
using DralaVel.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
		/// <summary>
		/// Restores the analysis described by ostatniaAnaliza. The argument may be null: every
		/// access to it goes through ?., and a null record ends in the expenses-per-period analysis
		/// (see the default kind chosen below). Each branch returns right after calling one
		/// handler, so exactly one analysis is started per call, or none when the guard below
		/// fires.
		/// </summary>
		internal void UstawOstatniaAnalize(OstatnioWybranaAnaliza ostatniaAnaliza)
		{
            // While _trwaAnaliza is set the whole call is ignored, so restoring can't start a
            // second analysis on top of one that has raised this flag.
            if (_trwaAnaliza)
                return;

            #region Analizy dowolne

            // Matches the stored IdMojaDowolnaAnaliza against the saved user-defined analyses. If
            // _kolekcjeDanych or its UstawieniaDowolnychAnaliz collection is null, the ?. chain
            // yields null and control falls through to the kind-based dispatch. When several saved
            // analyses share the id, FirstOrDefault takes the first in collection order.
            var mojaDowolnaAnaliza = _kolekcjeDanych?.UstawieniaDowolnychAnaliz?.FirstOrDefault(f => f.IdMojaDowolnaAnaliza == ostatniaAnaliza?.IdMojaDowolnaAnaliza);
			if (mojaDowolnaAnaliza != null)
			{
				// A saved user-defined analysis takes precedence over NazwaAnalizy. The return
				// skips the switch, so the stored kind is not also run.
				UruchomMojaAnalize(mojaDowolnaAnaliza);
				return;
			}

			#endregion

			// A null record or a null NazwaAnalizy falls back to WydatkiNaOkres. For example, a
			// first start with no stored choice opens the expenses-per-period view, which is the
			// same one Nieznana maps to below.
			var rodzajAnalizy = ostatniaAnaliza?.NazwaAnalizy ?? KonkretnaAnaliza.WydatkiNaOkres;

			// Every case passes the matching accordion element as sender and null as event data,
			// so each handler reached this way must work without event arguments. The element
			// names follow the kind names, and that pairing is the only link between a stored kind
			// and the control that shows it.
			switch (rodzajAnalizy)
			{
                    #region Analizy wydatków

				// Nieznana shares the branch of WydatkiNaOkres, so a stored value that was
				// recorded as unknown still opens a working view instead of reaching the throwing
				// default.
				case KonkretnaAnaliza.WydatkiNaOkres:
				case KonkretnaAnaliza.Nieznana:
					WydNaOkresAco_Click(WydNaOkresAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaOkresMalejaco:
					WydNaOkresMalejacoAco_Click(WydNaOkresMalejacoAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaOkresRosnaco:
					WydNaOkresRosnacoAco_Click(WydNaOkresRosnacoAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaOkresDlaKategorii:
					WydNaOkresDlaKatAco_Click(WydNaOkresDlaKatAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaOkresDlaPodkategorii:
					WydNaOkresDlaPodKatAco_Click(WydNaOkresDlaPodKatAco, null);
					return;

				// The in-year variants have their own elements, separate from the per-period ones
				// above, even though both group by category or subcategory.
				case KonkretnaAnaliza.WydatkiWRokuDlaKategorii:
					WydWRokuDlaKatAco_Click(WydWRokuDlaKatAco, null);
					return;
				case KonkretnaAnaliza.WydatkiWRokuDlaPodkategorii:
					WydWRokuDlaPodKatAco_Click(WydWRokuDlaPodKatAco, null);
					return;
				    
				// The plain per-category and per-subcategory kinds are routed to the
				// ...MalejacoAco elements. No other ordering of these two views is restored from
				// here.
				case KonkretnaAnaliza.WydatkiDlaKategorii:
					WydPoKatMalejacoAco_Click(WydPoKatMalejacoAco, null);
					return;
				case KonkretnaAnaliza.WydatkiDlaPodkategorii:
					WydPoPodKatMalejacoAco_Click(WydPoPodKatMalejacoAco, null);
					return;

				// The ...Okres kinds open the ...NaOkresAco elements, which are separate from the
				// WydNaOkresDlaKat/PodKat elements handled a few cases above.
				case KonkretnaAnaliza.WydatkiDlaKategoriiOkres:
					WydDlaKatNaOkresAco_Click(WydDlaKatNaOkresAco, null);
					return;
				case KonkretnaAnaliza.WydatkiDlaPodkategoriiOkres:
					WydDlaPodKatNaOkresAco_Click(WydDlaPodKatNaOkresAco, null);
					return;

				case KonkretnaAnaliza.WydatkiUzywalnoscKategorii:
					WydUzywKatAco_Click(WydUzywKatAco, null);
					return;
				case KonkretnaAnaliza.WydatkiUzywalnoscPodkategorii:
					WydUzywPodKatAco_Click(WydUzywPodKatAco, null);
					return;

				// The three "na co wydano" kinds cover category, subcategory and combined views,
				// each with its own element.
				case KonkretnaAnaliza.WydatkiNaCoWydanoKategorie:
					WydNaCoWydanoKatAco_Click(WydNaCoWydanoKatAco            , null);
					return;
				case KonkretnaAnaliza.WydatkiNaCoWydanoPodkategorie:
					WydNaCoWydanoPodKatAco_Click(WydNaCoWydanoPodKatAco            , null);
					return;
				case KonkretnaAnaliza.WydatkiNaCoWydanoRazem:
					WydNaCoWydanoAco_Click(WydNaCoWydanoAco, null);
					return;
					
				case KonkretnaAnaliza.WydatkiNaOsobeMalejaco:
					WydNaOsobeMalejacoAco_Click(WydNaOsobeMalejacoAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaOsobeRosnaco:
					WydNaOsobeRosnacoAco_Click(WydNaOsobeRosnacoAco, null);
					return;
				    
				case KonkretnaAnaliza.WydatkiMiejsce:
					WydPoMiejscachAco_Click(WydPoMiejscachAco, null);
					return;
				case KonkretnaAnaliza.WydatkiMiejsceDlaKategorii:
					WydPoMiejscachDlaKatAco_Click(WydPoMiejscachDlaKatAco, null);
					return;
				case KonkretnaAnaliza.WydatkiMiejsceDlaPodkategorii:
					WydPoMiejscachDlaPodKatAco_Click(WydPoMiejscachDlaPodKatAco, null);
					return;

				// The day-of-week kinds come in two forms: Ilosc opens the count element and Kwota
				// the amount element. WydatkiNaDzien opens a third element of its own.
				case KonkretnaAnaliza.WydatkiNaDzienTygodniaIlosc:
					WydIloscNaDzienAco_Click(WydIloscNaDzienAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaDzienTygodniaKwota:
					WydKwotaNaDzienAco_Click(WydKwotaNaDzienAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaDzien:
				    WydNaDzienAco_Click(WydNaDzienAco, null);
				    return;

				case KonkretnaAnaliza.WydatkiNaTydzien:
					WydNaTydzienAco_Click(WydNaTydzienAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaMiesiac:
					WydNaMiesiacAco_Click(WydNaMiesiacAco, null);
					return;

				case KonkretnaAnaliza.WydatkiNaKwartal:
					WydNaKwartalAco_Click(WydNaKwartalAco, null);
					return;
				case KonkretnaAnaliza.WydatkiNaRok:
					WydNaRokAco_Click(WydNaRokAco, null);
					return;

				// The Ograniczenia kinds are the last expense cases. The income cases that follow
				// mirror most of the expense list, kind for kind, with Przy... element names.
				case KonkretnaAnaliza.WydatkiOgraniczeniaDlaKategorii:
					WydOgraniczeniaDlaKatAco_Click(WydOgraniczeniaDlaKatAco, null);
					return;
				case KonkretnaAnaliza.WydatkiOgraniczeniaDlaPodkategorii:
					WydOgraniczeniaDlaPodKatAco_Click(WydOgraniczeniaDlaPodKatAco, null);
					return;

                    #endregion

                    #region Analizy przychodów

				case KonkretnaAnaliza.PrzychodyNaOkres:
					PrzyNaOkresAco_Click(PrzyNaOkresAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaOkresMalejaco:
					PrzyNaOkresMalejacoAco_Click(PrzyNaOkresMalejacoAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaOkresRosnaco:
					PrzyNaOkresRosnacoAco_Click(PrzyNaOkresRosnacoAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaOkresDlaKategorii:
					PrzyNaOkresDlaKatAco_Click(PrzyNaOkresDlaKatAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaOkresDlaPodkategorii:
					PrzyNaOkresDlaPodKatAco_Click(PrzyNaOkresDlaPodKatAco, null);
					return;

				case KonkretnaAnaliza.PrzychodyWRokuDlaKategorii:
					PrzyWRokuDlaKatAco_Click(PrzyWRokuDlaKatAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyWRokuDlaPodkategorii:
					PrzyWRokuDlaPodKatAco_Click(PrzyWRokuDlaPodKatAco, null);
					return;
				    
				// As with expenses, the plain per-category and per-subcategory income kinds map to
				// the ...MalejacoAco elements.
				case KonkretnaAnaliza.PrzychodyDlaKategorii:
                    PrzyPoKatMalejacoAco_Click(PrzyPoKatMalejacoAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyDlaPodkategorii:
					PrzyPoPodKatMalejacoAco_Click(PrzyPoPodKatMalejacoAco, null);
					return;

				case KonkretnaAnaliza.PrzychodyDlaKategoriiOkres:
					PrzyDlaKatNaOkresAco_Click(PrzyDlaKatNaOkresAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyDlaPodkategoriiOkres:
					PrzyDlaPodKatNaOkresAco_Click(PrzyDlaPodKatNaOkresAco, null);
					return;

				case KonkretnaAnaliza.PrzychodyUzywalnoscKategorii:
					PrzyUzywKatAco_Click(PrzyUzywKatAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyUzywalnoscPodkategorii:
					PrzyUzywPodKatAco_Click(PrzyUzywPodKatAco, null);
					return;

				case KonkretnaAnaliza.PrzychodySkadOtrzymanoKategorie:
					PrzySkadOtrzymanoKatAco_Click(PrzySkadOtrzymanoKatAco, null);
					return;
				case KonkretnaAnaliza.PrzychodySkadOtrzymanoPodkategorie:
					PrzySkadOtrzymanoPodKatAco_Click(PrzySkadOtrzymanoPodKatAco, null);
					return;
				case KonkretnaAnaliza.PrzychodySkadOtrzymanoRazem:
					PrzySkadOtrzymanoAco_Click(PrzySkadOtrzymanoAco, null);
					return;
					
				// The enum member name PrzychodyNaOsobeMalejaca is used as it stands, and it opens
				// the PrzychNaOsobeMalejacoAco element.
				case KonkretnaAnaliza.PrzychodyNaOsobeMalejaca:
					PrzychNaOsobeMalejacoAco_Click(PrzychNaOsobeMalejacoAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaOsobeRosnaco:
					PrzychNaOsobeRosnacoAco_Click(PrzychNaOsobeRosnacoAco, null);
					return;
				    
				case KonkretnaAnaliza.PrzychodyMiejsce:
					PrzyPoMiejscachAco_Click(PrzyPoMiejscachAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyMiejsceDlaKategorii:
					PrzyPoMiejscachDlaKatAco_Click(PrzyPoMiejscachDlaKatAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyMiejsceDlaPodkategorii:
					PrzyPoMiejscachDlaPodKatAco_Click(PrzyPoMiejscachDlaPodKatAco, null);
					return;

				case KonkretnaAnaliza.PrzychodyNaDzienTygodniaIlosc:
					PrzyIloscNaDzienAco_Click(PrzyIloscNaDzienAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaDzienTygodniaKwota:
					PrzyKwotaNaDzienAco_Click(PrzyKwotaNaDzienAco, null);
					return;

				case KonkretnaAnaliza.PrzychodyNaRok:
					PrzyNaRokAco_Click(PrzyNaRokAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaKwartal:
					PrzyNaKwartalAco_Click(PrzyNaKwartalAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaMiesiac:
					PrzyNaMiesiacAco_Click(PrzyNaMiesiacAco, null);
					return;
				case KonkretnaAnaliza.PrzychodyNaTydzien:
				    PrzyNaTydzienAco_Click(PrzyNaTydzienAco, null);
				    return;
				case KonkretnaAnaliza.PrzychodyNaDzien:
					PrzyNaDzienAco_Click(PrzyNaDzienAco, null);
					return;

				// PrzychodySzacowane has no expense counterpart in this switch and is the last
				// income case.
				case KonkretnaAnaliza.PrzychodySzacowane:
					PrzychodySzacowaneAco_Click(PrzychodySzacowaneAco, null);
					return;

                    #endregion

                    #region Analizy oszczędności

				// The savings cases start with the two percentage views. The time-series cases
				// after them need an element lookup, because StanyOszczWCzasieAco holds one child
				// element per entity.
				case KonkretnaAnaliza.OszczednosciProcentowoDlaWalut:
					OszczednosciProcentowoDlaWalutAco_Click(OszczednosciProcentowoDlaWalutAco, null);
					return;

				case KonkretnaAnaliza.OszczednosciProcentowo:
					OszczednosciProcentowoAco_Click(OszczednosciProcentowoAco, null);
					return;
				case KonkretnaAnaliza.StanyOszczednosciWCzasie:
					// Searches the child elements for one whose Tag equals the stored IdEncja. Any
					// non-null Tag is unboxed with (int), so it must hold a boxed int. Example:
					// with IdEncja = 7 the element tagged 7 is chosen. If IdEncja is null, no
					// search is made and the result is null.
					var itemOszczWCzasie = ostatniaAnaliza?.IdEncja != null ? StanyOszczWCzasieAco.Elements.FirstOrDefault(f => f.Tag != null && (int)f.Tag == ostatniaAnaliza.IdEncja.Value) : null;
					if (itemOszczWCzasie != null)
					{
						// Unlike the other cases, the entity id is passed as the second argument
						// instead of null, so this handler gets the id directly along with the
						// element.
						StanyOszczWCzasieAco_Click(itemOszczWCzasie, ostatniaAnaliza.IdEncja.Value);
						return;
					}

					// Fallback when the id is absent or no child carries it: the child with a null
					// Tag, which is the one passed to the all-savings handler.
					var itemWszystkieOszczWCzasie = StanyOszczWCzasieAco.Elements.FirstOrDefault(f => f.Tag == null);
					if (itemWszystkieOszczWCzasie != null)
					{
						StanyWszystkichOszczWCzasieAco_Click(itemWszystkieOszczWCzasie, null);
						return;
					}

					// Last fallback, used when the group has neither a matching child nor a
					// null-tagged one. The per-currency percentage view opens, so the call still
					// shows something rather than nothing.
					OszczednosciProcentowoDlaWalutAco_Click(OszczednosciProcentowoDlaWalutAco, null);
					return;

				case KonkretnaAnaliza.StanyWszystkichOszczednosciWCzasie:
					// The all-savings kind skips the id lookup and goes straight to the
					// null-tagged child, with the same per-currency fallback below.
					var itemWszystkieOszczWCzasie2 = StanyOszczWCzasieAco.Elements.FirstOrDefault(f => f.Tag == null);
					if (itemWszystkieOszczWCzasie2 != null)
					{
						StanyWszystkichOszczWCzasieAco_Click(itemWszystkieOszczWCzasie2, null);
						return;
					}

					OszczednosciProcentowoDlaWalutAco_Click(OszczednosciProcentowoDlaWalutAco, null);
					return;

                    #endregion

                    #region Analizy długów

				// The debt cases mirror the savings ones. The same id lookup and the same two
				// fallbacks apply, on the StanyDlugowWCzasieAco group.
				case KonkretnaAnaliza.DlugiProcentowoDlaWalut:
					DlugiProcentowoDlaWalutAco_Click(DlugiProcentowoDlaWalutAco, null);
					return;
                case KonkretnaAnaliza.DlugiProcentowo:
					DlugiProcentowoAco_Click(DlugiProcentowoAco, null);
					return;
				case KonkretnaAnaliza.StanyDluguWCzasie:
					// Same rule as for savings: non-null Tags must be boxed ints. With IdEncja =
					// 3, the debt child tagged 3 is picked and its id is passed on to the handler.
					var itemDlugowWCzasie = ostatniaAnaliza?.IdEncja != null ? StanyDlugowWCzasieAco.Elements.FirstOrDefault(f => f.Tag != null && (int)f.Tag == ostatniaAnaliza.IdEncja.Value) : null;
					if (itemDlugowWCzasie != null)
					{
						StanyDlugowWCzasieAco_Click(itemDlugowWCzasie, ostatniaAnaliza.IdEncja.Value);
						return;
					}

					// No child carries the stored id, or the id is missing, so the all-debts
					// child, marked by a null Tag, is tried next.
					var itemWszystkieDlugowWCzasie = StanyDlugowWCzasieAco.Elements.FirstOrDefault(f => f.Tag == null);
					if (itemWszystkieDlugowWCzasie != null)
					{
						StanyWszystkichDlugowWCzasieAco_Click(itemWszystkieDlugowWCzasie, null);
						return;
					}

					// When the debt group has no usable child, the per-currency debt percentage
					// view opens instead.
					DlugiProcentowoDlaWalutAco_Click(DlugiProcentowoDlaWalutAco, null);
					return;
                case KonkretnaAnaliza.StanyWszystkichDlugowWCzasie:
					// The all-debts kind needs no id and uses only the null-tagged child, with the
					// per-currency fallback below.
					var itemWszystkieDlugowWCzasie2 = StanyDlugowWCzasieAco.Elements.FirstOrDefault(f => f.Tag == null);
					if (itemWszystkieDlugowWCzasie2 != null)
					{
						StanyWszystkichDlugowWCzasieAco_Click(itemWszystkieDlugowWCzasie2, null);
						return;
					}

					DlugiProcentowoDlaWalutAco_Click(DlugiProcentowoDlaWalutAco, null);
					return;

                    #endregion

                    #region Analizy wydatki vs przychody

				// The expenses-versus-income kinds use ...AccordionControlElement names instead of
				// the ...Aco suffix, but they follow the same replay-a-click pattern.
				case KonkretnaAnaliza.WydatkiVsPrzychodyNaOkres:
					WPAccordionControlElement_Click(WPAccordionControlElement, null);
					return;
		        case KonkretnaAnaliza.WydatkiVsPrzychodyNaOkresPorownanie:
			        WPPorownanieAccordionControlElement_Click(WPPorownanieAccordionControlElement, null);
			        return;
				case KonkretnaAnaliza.WydatkiVsPrzychodyRoznice:
					WPRozniceAccordionControlElement_Click(WPRozniceAccordionControlElement, null);
					return;
				case KonkretnaAnaliza.WydatkiVsPrzychodySredniaNaDzien:
					WPSrednieAccordionControlElement_Click(WPSrednieAccordionControlElement, null);
					return;
				case KonkretnaAnaliza.WydatkiVsPrzychodyWykres:
					WPNaWykresieAccordionControlElement_Click(WPNaWykresieAccordionControlElement, null);
					return;
				case KonkretnaAnaliza.WydatkiVsPrzychodyKategorie:
					WPDlaKategoriiAccordionControlElement_Click(WPDlaKategoriiAccordionControlElement, null);
					return;
				case KonkretnaAnaliza.WydatkiVsPrzychodyPodkategorie:
					WPDlaPodkategoriiAccordionControlElement_Click(WPDlaPodkategoriiAccordionControlElement, null);
					return;
				case KonkretnaAnaliza.WydatkiVsPrzychodyKategorieIPodkategorie:
					WPDlaKategoriePodkategorieAccordionControlElement_Click(WPDlaKategoriePodkategorieAccordionControlElement, null);
					return;
                        
                    #endregion

                    #region Analizy wierzytelności

                // The wierzytelności handlers start with a lowercase name, and each is still
                // paired with an element of the same base name.
                case KonkretnaAnaliza.WierzytelnosciBilans:
                    bilansWierzytelnosciAccordionControlElement_Click(bilansWierzytelnosciAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.WierzytelnosciCzasTrwaniaPozyczek:
                    czasTrwaniaPozyczekAccordionControlElement_Click(czasTrwaniaPozyczekAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.WierzytelnosciNajwiekszePozyczki:
                    najwiekszePozyczkiAccordionControlElement_Click(najwiekszePozyczkiAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.WierzytelnosciNajwiekszeNiesplaconePozyczki:
                    najwiekszeNiesplaconePozyczkiAccordionControlElement_Click(najwiekszeNiesplaconePozyczkiAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.WierzytelnosciKtoNajczesciejPozycza:
                    ktoNajczesciejPozyczaAccordionControlElement_Click(ktoNajczesciejPozyczaAccordionControlElement, null);
                    return;
                    #endregion

                    #region Analizy historier operacji

                // Despite the region label, this block also restores the debts-versus-savings
                // kinds, the operation-history kinds and the one transfer-history kind.
                case KonkretnaAnaliza.DlugiVsOszczednosciNaOkres:
                    DOPorownanieAccordionControlElement_Click(DOPorownanieAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.DlugiVsOszczednosciRoznice:
                    DORozniceAccordionControlElement_Click(DORozniceAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.DlugiVsOszczednosciSredniaNaDzien:
                    DOSrednieAccordionControlElement_Click(DOSrednieAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.DlugiVsOszczednosciWykres:
                    DONaWykresieAccordionControlElement_Click(DONaWykresieAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.HistoriaOperacjiKwotyOperacji:
                    KwotyOperacjiAccordionControlElement_Click(KwotyOperacjiAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.HistoriaOperacjiIloscOperacji:
                    IlosciOperacjiAccordionControlElement_Click(IlosciOperacjiAccordionControlElement, null);
                    return;
                // The transfer count per settlement period opens the IlosciPrzelewow element.
                case KonkretnaAnaliza.HistoriaPrzelewowIloscNaOkresRozliczeniowy:
                    IlosciPrzelewowAccordionControlElement_Click(IlosciPrzelewowAccordionControlElement, null);
                    return;
                    #endregion

                    #region Analizy mediów
                // Here the handler name and the sender differ:
                // pradZuzycieAccordionControlElement_Click receives the pradZuzycieNaOkresIlosc
                // element. The water, gas and heat cases below follow the same pairing.
                case KonkretnaAnaliza.LicznikiPraduZuzycieNaOkres:
                    pradZuzycieAccordionControlElement_Click(pradZuzycieNaOkresIloscAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiWodyZuzycieNaOkres:
                    wodaZuzycieAccordionControlElement_Click(wodaZuzycieNaOkresIloscAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiGazuZuzycieNaOkres:
                    gazZuzycieAccordionControlElement_Click(gazZuzycieNaOkresIloscAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiCieplaZuzycieNaOkres:
                    cieploZuzycieAccordionControlElement_Click(cieploZuzycieNaOkresIloscAccordionControlElement, null);
                    return;
                // The reading-difference kinds pass elements whose names match their handlers, one
                // per meter type.
                case KonkretnaAnaliza.LicznikiPraduRozniceOdczytow:
                    pradRozniceOdczytowAccordionControlElement_Click(pradRozniceOdczytowAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiWodyRozniceOdczytow:
                    wodaRozniceOdczytowAccordionControlElement_Click(wodaRozniceOdczytowAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiGazuRozniceOdczytow:
                    gazRozniceOdczytowAccordionControlElement_Click(gazRozniceOdczytowAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiCieplaRozniceOdczytow:
                    cieploRozniceOdczytowAccordionControlElement_Click(cieploRozniceOdczytowAccordionControlElement, null);
                    return;
                // The Kwotowo kinds open the ...NaOkresKwota elements. They are separate from the
                // quantity elements used by the ZuzycieNaOkres cases above.
                case KonkretnaAnaliza.LicznikiPraduZuzycieNaOkresKwotowo:
                    pradZuzycieNaOkresKwotaAccordionControlElement_Click(pradZuzycieNaOkresKwotaAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiWodyZuzycieNaOkresKwotowo:
                    wodaZuzycieNaOkresKwotaAccordionControlElement_Click(wodaZuzycieNaOkresKwotaAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiGazuZuzycieNaOkresKwotowo:
                    gazZuzycieNaOkresKwotaAccordionControlElement_Click(gazZuzycieNaOkresKwotaAccordionControlElement, null);
                    return;
                case KonkretnaAnaliza.LicznikiCieplaZuzycieNaOkresKwotowo:
                    cieploZuzycieNaOkresKwotaAccordionControlElement_Click(cieploZuzycieNaOkresKwotaAccordionControlElement, null);
                    return;
                // The zoned electricity kind is the only zoned meter analysis restored here.
                case KonkretnaAnaliza.LicznikiPraduStrefoweZuzycieNaOkres:
                    pradStrefyZuzycieNaOkresIloscAccordionControlElement_Click(pradStrefyZuzycieNaOkresIloscAccordionControlElement, null);
                    return;
                #endregion

                    #region Analizy dowolne

                // The free-form analysis kinds call bar-button ItemClick handlers with both sender
                // and event arguments null. Those handlers therefore can't rely on either to know
                // which button started them.
                case KonkretnaAnaliza.WydatkiDowolnaAnaliza:
					analizaDowolneWydatkiBarButtonItem_ItemClick(null, null);
					return;
				case KonkretnaAnaliza.PrzychodyDowolnaAnaliza:
					analizaDowolnePrzychodyBarButtonItem_ItemClick(null, null);
					return;
				case KonkretnaAnaliza.DlugiDowolnaAnaliza:
					analizaDowolneDlugiBarButtonItem_ItemClick(null, null);
					return;
				case KonkretnaAnaliza.OszczednosciDowolnaAnaliza:
					analizaDowolneOszczednosciBarButtonItem_ItemClick(null, null);
					return;
				case KonkretnaAnaliza.WydatkiVsPrzychodyDowolnaAnaliza:
					analizaDowolneWydatkiVsPrzychodyBarButtonItem_ItemClick(null, null);
					return;
                case KonkretnaAnaliza.WierzytelnosciDowolnaAnaliza:
                    analizaDowolneWierzytelnosciBarButtonItem_ItemClick(null, null);
                    return;
                case KonkretnaAnaliza.HistoriaOperacjiDowolnaAnaliza:
                    analizaDowolneHistorieOperacjiBarButtonItem_ItemClick(null, null);
                    return;
                case KonkretnaAnaliza.HistoriaPrzelewowDowolnaAnaliza:
                    analizaDowolneHistoriePrzelewowBarButtonItem_ItemClick(null, null);
                    return;

                    #endregion

                    #region Analizy aktywów

                // The asset kinds end the list and follow the usual element-as-sender pattern.
                case KonkretnaAnaliza.AktywaProcentowo:
                    AktywaProcentowoAco_Click(AktywaProcentowoAco, null);
					return;
                case KonkretnaAnaliza.AktywaProcentowoDlaWalut:
                    AktywaProcentowoDlaWalutAco_Click(AktywaProcentowoDlaWalutAco, null);
					return;

                    #endregion

                    // Any KonkretnaAnaliza value without a case above, for example a newly added
                    // enum member, throws NotSupportedException with the kind in its message. New
                    // kinds need a case here to be restorable.
                    default:
					throw new NotSupportedException($"Nieobsługiwany typ analizy {rodzajAnalizy}.");
			}
		}
    }
}
