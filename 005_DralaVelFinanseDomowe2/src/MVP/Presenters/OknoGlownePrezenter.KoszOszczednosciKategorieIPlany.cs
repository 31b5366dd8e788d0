/*
 * The overloads move records to the recycle bin through a delete dialog's view. Each one returns
 * at once on a null view. Otherwise it builds a list of IKosz entries by passing the view's linked
 * collections through the matching *NaKosz converters, appends the main selected item last, and
 * hands the whole list to dodajDoKosza in a single call. The category and group overloads branch
 * on TrybUsuwaniaKategorii: ZmienWidocznosc returns before dodajDoKosza, replace mode bins only
 * limits or member categories, and Usun bins every linked record set. An unrecognised mode throws,
 * and nothing is binned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.DAL;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{	
	public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
	{
		/// <summary>
		/// Bins a debt with the data linked to it. When the view reports linked data, fifteen
		/// collections are converted in a fixed order. The debt itself is then appended, so it is
		/// always the last element of the list passed on.
		/// </summary>
		private void przeniesDoKosza(IOknoUsunDlugView widok)
		{
			if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            // When this flag is false, none of the linked collections are read, and at most the
            // debt alone is binned.
            if (widok.SaDanePowiazaneZDlugiem)
            {
                skasowane.AddRange(wydatkiNaKosz(widok.WydatkiPowiazaneZDlugiem));
                skasowane.AddRange(przychodyNaKosz(widok.PrzychodyPowiazaneZDlugiem));
                skasowane.AddRange(planowaneWydatkiNaKosz(widok.PlanowaneWydatkiPowiazaneZDlugiem));
                skasowane.AddRange(planowanePrzychodyNaKosz(widok.PlanowanePrzychodyPowiazaneZDlugiem));
                // Outgoing and incoming transfers between savings share one converter and are
                // added as two separate ranges.
                skasowane.AddRange(historiaPrzelewowOszczednosciNaKosz(widok.PrzelewyMiedzyOszczednosciamiWychodzace));
                skasowane.AddRange(historiaPrzelewowOszczednosciNaKosz(widok.PrzelewyMiedzyOszczednosciamiPrzychodzace));
                skasowane.AddRange(historiaZlecenStalychNaKosz(widok.HistoriaZlecenStalychPowiazanychZDlugiem));
                skasowane.AddRange(zleceniaStaleWydatkowNaKosz(widok.ZleceniaStaleWydatkowPowiazaneZDlugiem));
                skasowane.AddRange(zleceniaStalePrzychodowNaKosz(widok.ZleceniaStalePrzychodowPowiazaneZDlugiem));
                skasowane.AddRange(zleceniaStalePrzelewowNaKosz(widok.ZleceniaStalePrzelewowPowiazaneZDlugiem));
                skasowane.AddRange(historiaOperacjiNaKosz(widok.HistoriaOperacjiPowiazanychZDlugiem));
                skasowane.AddRange(lokatyNaKosz(widok.LokatyPowiazaneZDlugiem));
                skasowane.AddRange(korektyOszczednosciNaKosz(widok.KorektyOszczednosciPowiazaneZDlugiem));
                // Receivable repayment history is added before the receivables themselves, the
                // same order used in the savings overload.
                skasowane.AddRange(historiaSplatWierzytelnosciNaKosz(widok.WierzytelnosciHistoriaSplat));
                skasowane.AddRange(wierzytelnosciNaKosz(widok.WierzytelnosciPowiazaneZDlugiem));
            }
            // If no debt is selected, only linked entries are passed on, or an empty list when
            // there is no linked data either.
            if (widok.WybranyDlug != null) skasowane.Add(dlugNaKosz(widok.WybranyDlug));

            // Reached even with an empty list, for example when there is no linked data and no
            // selected debt.
            dodajDoKosza(skasowane);
        }

        /// <summary>
        /// Same pattern as the debt overload, reading the savings-linked collections instead.
        /// WierzytelnosciHistoriaSplat and both transfer lists carry the same names as in the debt
        /// view.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunOszczednoscView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            if (widok.SaDanePowiazaneZOszczednoscia)
            {
                skasowane.AddRange(wydatkiNaKosz(widok.WydatkiPowiazaneZOszczednoscia));
                skasowane.AddRange(przychodyNaKosz(widok.PrzychodyPowiazaneZOszczednoscia));
                skasowane.AddRange(planowaneWydatkiNaKosz(widok.PlanowaneWydatkiPowiazaneZOszczednoscia));
                skasowane.AddRange(planowanePrzychodyNaKosz(widok.PlanowanePrzychodyPowiazaneZOszczednoscia));
                skasowane.AddRange(historiaPrzelewowOszczednosciNaKosz(widok.PrzelewyMiedzyOszczednosciamiWychodzace));
                skasowane.AddRange(historiaPrzelewowOszczednosciNaKosz(widok.PrzelewyMiedzyOszczednosciamiPrzychodzace));
                skasowane.AddRange(historiaZlecenStalychNaKosz(widok.HistoriaZlecenStalychPowiazanychZOszczednoscia));
                skasowane.AddRange(zleceniaStaleWydatkowNaKosz(widok.ZleceniaStaleWydatkowPowiazaneZOszczednoscia));
                skasowane.AddRange(zleceniaStalePrzychodowNaKosz(widok.ZleceniaStalePrzychodowPowiazaneZOszczednoscia));
                skasowane.AddRange(zleceniaStalePrzelewowNaKosz(widok.ZleceniaStalePrzelewowPowiazaneZOszczednoscia));
                skasowane.AddRange(historiaOperacjiNaKosz(widok.HistoriaOperacjiPowiazanychZOszczednoscia));
                skasowane.AddRange(lokatyNaKosz(widok.LokatyPowiazaneZOszczednoscia));
                skasowane.AddRange(korektyOszczednosciNaKosz(widok.KorektyOszczednosciPowiazaneZOszczednoscia));
                skasowane.AddRange(historiaSplatWierzytelnosciNaKosz(widok.WierzytelnosciHistoriaSplat));
                skasowane.AddRange(wierzytelnosciNaKosz(widok.WierzytelnosciPowiazaneZOszczednoscia));
            }
            // The savings account is appended after all linked records.
            if (widok.WybranaOszczednosc != null) skasowane.Add(oszczednoscNaKosz(widok.WybranaOszczednosc));

            dodajDoKosza(skasowane);
		}

        /// <summary>
        /// Bins an expense category. In replace mode only spending limits are binned together with
        /// the category, and linked expenses stay. Usun also bins expenses, planned expenses,
        /// standing-order history and standing orders. Example: 3 expenses and 1 limit give 2
        /// entries in replace mode (limit plus category) and 5 in Usun mode.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunKategorieWydatkowView widok)
        {
			if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            if (widok.SaDanePowiazaneZKategoria)
            {
                // The mode is checked only when linked data exists. Without linked data the switch
                // is skipped, so the category is binned even if ZmienWidocznosc is chosen.
                switch (widok.TrybUsuwaniaKategorii)
                {
                    // Returns before dodajDoKosza, so neither the category nor any linked record
                    // is binned.
                    case TrybUsuwaniaKategorii.ZmienWidocznosc: return;
                    case TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna:
                        skasowane.AddRange(ograniczeniaWydatkowNaKosz(widok.OgraniczeniaPowiazaneZKategoria));
                        break;
                    case TrybUsuwaniaKategorii.Usun:
                        skasowane.AddRange(wydatkiNaKosz(widok.WydatkiPowiazaneZKategoria));
                        skasowane.AddRange(planowaneWydatkiNaKosz(widok.PlanowaneWydatkiPowiazaneZKategoria));
                        skasowane.AddRange(historiaZlecenStalychWydatkowNaKosz(widok.HistoriaZlecenStalychPowiazanychZKategoria));
                        skasowane.AddRange(zleceniaStaleWydatkowNaKosz(widok.ZleceniaStaleWydatkowPowiazaneZKategoria));
                        skasowane.AddRange(ograniczeniaWydatkowNaKosz(widok.OgraniczeniaPowiazaneZKategoria));
                        break;
                    // Throwing here leaves the list unused, so nothing reaches the bin for an
                    // unknown mode.
                    default: throw new NotSupportedException("Nieznany tryb usuwania kategorii " + widok.TrybUsuwaniaKategorii.ToString());
                }
            }
            // The category entry always follows any linked entries.
            if (widok.WybranaKategoria != null) skasowane.Add(kategoriaWydatkowNaKosz(widok.WybranaKategoria));

            dodajDoKosza(skasowane);
		}

        /// <summary>
        /// Moves an income category to the recycle bin. Unlike the expense variant, the replace
        /// mode bins no linked records here, so linked data is binned only in the Usun branch. It also has
        /// no limits to bin.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunKategoriePrzychodowView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            // As in the expense variant, ZmienWidocznosc and the other modes are consulted only
            // when linked data exists. Otherwise the category alone is binned.
            if (widok.SaDanePowiazaneZKategoria)
            {
                switch (widok.TrybUsuwaniaKategorii)
                {
                    case TrybUsuwaniaKategorii.ZmienWidocznosc: return;
                    // Linked incomes stay in place; only the category is binned below.
                    case TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna: break;
                    case TrybUsuwaniaKategorii.Usun:
                        skasowane.AddRange(przychodyNaKosz(widok.PrzychodyPowiazaneZKategoria));
                        skasowane.AddRange(planowanePrzychodyNaKosz(widok.PlanowanePrzychodyPowiazaneZKategoria));
                        skasowane.AddRange(historiaZlecenStalychPrzychodowNaKosz(widok.HistoriaZlecenStalychPowiazanychZKategoria));
                        skasowane.AddRange(zleceniaStalePrzychodowNaKosz(widok.ZleceniaStalePrzychodowPowiazaneZKategoria));
                        break;
                    // An unknown mode throws before anything is passed to dodajDoKosza.
                    default: throw new NotSupportedException("Nieznany tryb usuwania kategorii " + widok.TrybUsuwaniaKategorii.ToString());
                }
            }
            if (widok.WybranaKategoria != null) skasowane.Add(kategoriaPrzychodowNaKosz(widok.WybranaKategoria));

            dodajDoKosza(skasowane);
        }

        /// <summary>
        /// Bins a group of expense categories. Both replace and Usun modes bin the limits linked to
        /// the group and every category in it. Usun additionally bins expenses, planned expenses,
        /// standing-order history and standing orders.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunGrupeKatWydatkowView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            if (widok.SaDanePowiazaneZGrupa)
            {
                switch (widok.TrybUsuwaniaKategorii)
                {
                    case TrybUsuwaniaKategorii.ZmienWidocznosc: return;
                    case TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna:
                        skasowane.AddRange(ograniczeniaWydatkowNaKosz(widok.OgraniczeniaPowiazaneZGrupa));
                        // Member categories are binned in replace mode too, so only the records
                        // pointing at them stay.
                        skasowane.AddRange(kategorieWydatkowNaKosz(widok.KategorieWWybranejGrupie));
                        break;
                    case TrybUsuwaniaKategorii.Usun:
                        skasowane.AddRange(wydatkiNaKosz(widok.WydatkiPowiazaneZGrupa));
                        skasowane.AddRange(planowaneWydatkiNaKosz(widok.PlanowaneWydatkiPowiazaneZGrupa));
                        skasowane.AddRange(historiaZlecenStalychWydatkowNaKosz(widok.HistoriaZlecenStalychPowiazanychZGrupa));
                        skasowane.AddRange(zleceniaStaleWydatkowNaKosz(widok.ZleceniaStaleWydatkowPowiazaneZGrupa));
                        skasowane.AddRange(ograniczeniaWydatkowNaKosz(widok.OgraniczeniaPowiazaneZGrupa));
                        skasowane.AddRange(kategorieWydatkowNaKosz(widok.KategorieWWybranejGrupie));
                        break;
                    default: throw new NotSupportedException("Nieznany tryb usuwania kategorii " + widok.TrybUsuwaniaKategorii.ToString());
                }
            }
            // The group entry is appended last, after its member categories.
            if (widok.WybranaGrupa != null) skasowane.Add(grupaKategoriiWydatkowNaKosz(widok.WybranaGrupa));

            dodajDoKosza(skasowane);
		}

        /// <summary>
        /// Income-group counterpart. Replace mode bins only the group's categories, since income
        /// has no limits. Usun also bins incomes, planned incomes, standing-order history and
        /// standing orders.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunGrupeKatPrzychodowView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            if (widok.SaDanePowiazaneZGrupa)
            {
                switch (widok.TrybUsuwaniaKategorii)
                {
                    case TrybUsuwaniaKategorii.ZmienWidocznosc: return;
                    case TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna:
                        // This is the only binning in replace mode for income groups.
                        skasowane.AddRange(kategoriePrzychodowNaKosz(widok.KategorieWWybranejGrupie));
                        break;
                    case TrybUsuwaniaKategorii.Usun:
                        skasowane.AddRange(przychodyNaKosz(widok.PrzychodyPowiazaneZGrupa));
                        skasowane.AddRange(planowanePrzychodyNaKosz(widok.PlanowanePrzychodyPowiazaneZGrupa));
                        skasowane.AddRange(historiaZlecenStalychPrzychodowNaKosz(widok.HistoriaZlecenStalychPowiazanychZGrupa));
                        skasowane.AddRange(zleceniaStalePrzychodowNaKosz(widok.ZleceniaStalePrzychodowPowiazaneZGrupa));
                        skasowane.AddRange(kategoriePrzychodowNaKosz(widok.KategorieWWybranejGrupie));
                        break;
                    default: throw new NotSupportedException("Nieznany tryb usuwania kategorii " + widok.TrybUsuwaniaKategorii.ToString());
                }
            }
            // The group itself follows its categories and linked records.
            if (widok.WybranaGrupa != null) skasowane.Add(grupaKategoriiPrzychodowNaKosz(widok.WybranaGrupa));

            dodajDoKosza(skasowane);
		}

        /// <summary>
        /// Bins several expenses at once. There is no linked-data flag here. Both the actual and
        /// the planned lists go straight to their converters, actual first.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunWieleWydatkowView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            skasowane.AddRange(wydatkiNaKosz(widok.UsuwaneWydatki));
            skasowane.AddRange(planowaneWydatkiNaKosz(widok.UsuwanePlanowaneWydatki));

            dodajDoKosza(skasowane);
        }

        /// <summary>
        /// Income counterpart of the multi-expense overload, binning actual incomes before planned
        /// ones.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunWielePrzychodowView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            skasowane.AddRange(przychodyNaKosz(widok.UsuwanePrzychody));
            skasowane.AddRange(planowanePrzychodyNaKosz(widok.UsuwanePlanowanePrzychody));

            dodajDoKosza(skasowane);
        }

        /// <summary>
        /// Bins one standing-order history entry. If the view holds none, an empty list is still
        /// passed to dodajDoKosza.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunUsunHistorieZlecenStalychView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            if (widok.HistoriaZlecenStalych != null) skasowane.Add(historiaZlecenStalychNaKosz(widok.HistoriaZlecenStalych));

            dodajDoKosza(skasowane);
        }

        private void przeniesDoKosza(IOknoUsunPlanowanyWydatekView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            // A missing planned expense yields an empty list rather than an early return.
            if (widok.vPlanowanyWydatekDoUsuniecia != null) skasowane.Add(planowanyWydatekNaKosz(widok.vPlanowanyWydatekDoUsuniecia));

            dodajDoKosza(skasowane);
        }

        private void przeniesDoKosza(IOknoUsunPlanowanyPrzychodView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            // Same as the planned-expense overload, for a single planned income.
            if (widok.vPlanowanyPrzychodDoUsuniecia != null) skasowane.Add(planowanyPrzychodNaKosz(widok.vPlanowanyPrzychodDoUsuniecia));

            dodajDoKosza(skasowane);
        }

        private void przeniesDoKosza(IOknoUsunPlanowanePlatnosciView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            // The null-conditional call treats a null collection as empty. Only a non-empty
            // collection is converted, and otherwise the list stays empty.
            if (widok.PlanowanePlatnosciDoUsuniecia?.Any() ?? false)
                skasowane.AddRange(planowanePlatnosciNaKosz(widok.PlanowanePlatnosciDoUsuniecia));

            dodajDoKosza(skasowane);
		}

        /// <summary>
        /// Bins an expense standing order. Its execution history and overpayments are binned when
        /// linked data exists, and the order itself is appended last.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunZlecenieStaleWydatkowView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            if (widok.SaDanePowiazaneZeZleceniemStalym)
            {
                skasowane.AddRange(historiaZlecenStalychNaKosz(widok.HistoriaZlecenStalychPowiazanychZeZleceniemWydatkow));
                // Overpayments are collected only for expense standing orders, not for the income
                // overload below.
                skasowane.AddRange(nadplatyNaKosz(widok.NadplatyPowiazaneZeZleceniemWydatkow));
            }
            if (widok.ZlecenieStaleWydatkowDoUsuniecia != null) skasowane.Add(zlecenieStaleWydatekNaKosz(widok.ZlecenieStaleWydatkowDoUsuniecia));

            dodajDoKosza(skasowane);
        }

        /// <summary>
        /// Income standing orders bin only their execution history before the order itself.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunZlecenieStalePrzychodowView widok)
        {
            if (widok == null) return;
            List<DAL.Encje.Interfejsy.IKosz> skasowane = new List<DAL.Encje.Interfejsy.IKosz>();
            if (widok.SaDanePowiazaneZeZleceniemStalym)
            {
                skasowane.AddRange(historiaZlecenStalychNaKosz(widok.HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow));
            }
            // When no order is selected, only the history entries, if any, are passed on.
            if (widok.ZlecenieStalePrzychodowDoUsuniecia != null) skasowane.Add(zlecenieStalePrzychodNaKosz(widok.ZlecenieStalePrzychodowDoUsuniecia));

            dodajDoKosza(skasowane);
		}
	}
}
