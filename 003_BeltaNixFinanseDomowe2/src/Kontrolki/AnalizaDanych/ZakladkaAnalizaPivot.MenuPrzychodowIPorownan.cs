/*
 * Turns each analysis menu click on this tab into one call chain: UstalPoczatkowaWaluteDlaAnalizy
 * picks a starting currency from a TypAnalizy value and RodzajDanychDoAnalizy.Wszystkie, an
 * Analizator method builds the analysis from that currency, and PrzekazDoAnalizy receives the
 * result together with the same type and data kind. C# evaluates the nested argument first, so in
 * every handler the currency is settled before the Analizator method runs, and PrzekazDoAnalizy is
 * called last. Each handler is an expression-bodied DevExpress ItemClick method that never reads
 * sender or e and keeps no state of its own. Handlers differ only in which Analizator method they
 * call and which TypAnalizy value they pass, and that value is passed twice.
 */
using DevExpress.XtraBars;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using System.Windows.Forms;
using DralaVel.Okna;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    /// <summary>
    /// Kontrolka analiz na zakładce.
    /// </summary>
    public partial class ZakladkaAnalizaPivot : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region Analiza wydatków i przychodów.

        #region Wydatki.

        /// <summary>
        /// Calls Analizator.WydatkiNaKwartal. The TypAnalizy value appears twice: once for the
        /// currency lookup and once for PrzekazDoAnalizy. Both must name the same type. If only one
        /// is edited, the currency is picked for one type while PrzekazDoAnalizy is told another.
        /// There is no try/catch, so an exception from any of the three calls propagates out of the
        /// ItemClick handler.
        /// </summary>
        private void WydNaKwartalBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.WydatkiNaKwartal(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek,
                    RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The quarterly, monthly and weekly expense handlers all pass TypAnalizy.Wydatek.
        /// Whatever starting currency is picked for that type applies to all three. Giving one of
        /// them its own type separates its currency from the other two.
        /// </summary>
        private void WydNaMiesiacBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.WydatkiNaMiesiac(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek,
                    RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// This handler shares TypAnalizy.Wydatek with the quarterly and monthly handlers,
        /// so all three start in the same currency. Only the Analizator method called here is
        /// different.
        /// </summary>
        private void WydNaTydzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.WydatkiNaTydzien(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek,
                    RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Unlike the three handlers above, this one passes
        /// TypAnalizy.WydatekDlaOgraniczenPoKategorii. UstalPoczatkowaWaluteDlaAnalizy is therefore
        /// asked about a different type than for WydatkiNaKwartal and its neighbours, so changing
        /// the currency choice for TypAnalizy.Wydatek does not reach this view. Both occurrences of
        /// the type here must change together.
        /// </summary>
        private void WydOgraniczeniaDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiOgraniczeniaDlaKategorii(
                    UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.WydatekDlaOgraniczenPoKategorii,
                        RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekDlaOgraniczenPoKategorii, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Mirrors the handler above, but with TypAnalizy.WydatekDlaOgraniczenPoPodkategorii
        /// instead of the category type. The category and subcategory limit views therefore request
        /// their starting currency under two separate types.
        /// </summary>
        private void WydOgraniczeniaDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiOgraniczeniaDlaPodKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekDlaOgraniczenPoPodkategorii,
                    RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.WydatekDlaOgraniczenPoPodkategorii,
                RodzajDanychDoAnalizy.Wszystkie);

        #endregion Wydatki.

        #region Kategorie.

        /// <summary>
        /// Every income handler in the regions for categories, places, days and periods passes
        /// TypAnalizy.Przychod. They all share one starting currency, even though the
        /// Analizator methods group and sort the data differently. Only the estimate handler
        /// further down has its own type.
        /// </summary>
        private void PrzyNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkres(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Przychod,
                    RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Receives exactly the same arguments as PrzyNaOkresBarButtonItem_ItemClick. The
        /// descending order comes entirely from
        /// Analizator.PrzychodyNaOkresPosortowanePoKwocieMalejaco, and nothing in this handler
        /// sorts.
        /// </summary>
        private void PrzyNaOkresMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkresPosortowanePoKwocieMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The ascending counterpart of the handler above, with identical arguments. Sort direction
        /// is decided only by which Analizator method is named, so swapping the two method calls
        /// swaps what the two menu items show.
        /// </summary>
        private void PrzyNaOkresRosnacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkresPosortowanePoKwocieRosnaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Groups by category inside Analizator.PrzychodyNaOkresDlaKategorii. The currency lookup
        /// and PrzekazDoAnalizy still get TypAnalizy.Przychod, the same type as the ungrouped
        /// period view.
        /// </summary>
        private void PrzyNaOkresDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkresDlaKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The subcategory variant of the handler above. It is identical apart from the Analizator
        /// method, so both views start from the same type-based currency request.
        /// </summary>
        private void PrzyNaOkresDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkresDlaPodkategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Calls Analizator.PrzychodyWRokuDlaKategorii with the currency chosen for
        /// TypAnalizy.Przychod. No year is passed from here, so any year selection must come from
        /// inside the Analizator method.
        /// </summary>
        private void PrzyWRokuDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyWRokuDlaKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod,
                    RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Subcategory counterpart of the handler above. It takes the same type and data kind, and
        /// no year argument.
        /// </summary>
        private void PrzyWRokuDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyWRokuDlaPodkategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod,
                    RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Analizator.PrzychodyDlaKategoriiMalejaco receives only the starting currency. Both the
        /// category grouping and the descending order happen inside that call.
        /// </summary>
        private void PrzyPoKatMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyDlaKategoriiMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Same pattern as the handler above, calling the subcategory method. The ordering again
        /// lives wholly in the Analizator method.
        /// </summary>
        private void PrzyPoPodKatMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyDlaPodKategoriiMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Calls Analizator.PrzychodyDlaKategoriiNaOkres, which puts category before period in its
        /// name, unlike PrzychodyNaOkresDlaKategorii. The arguments from this handler are identical
        /// for both, so the difference lies only in the Analizator methods.
        /// </summary>
        private void PrzyDlaKatNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyDlaKategoriiNaOkres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Subcategory counterpart of the handler above, with the same TypAnalizy.Przychod and
        /// RodzajDanychDoAnalizy.Wszystkie pair.
        /// </summary>
        private void PrzyDlaPodKatNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyDlaPodKategoriiNaOkres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The Analizator method name points to ordering by count rather than by amount. It still
        /// receives the starting currency, because every handler here follows the same
        /// currency-first pattern.
        /// </summary>
        private void UzywKatPrzyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyUzywalnoscKategoriiPosortowanePoIlosciMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Subcategory counterpart of the count-ordered handler above. It is built the same way and
        /// also passes the currency argument.
        /// </summary>
        private void UzywPodKatPrzyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Calls the subcategory form of the SkadOtrzymano analysis, sorted by amount in descending
        /// order inside Analizator. The type is TypAnalizy.Przychod, shared with the rest of this
        /// region.
        /// </summary>
        private void SkadOtrzymanoPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodySkadOtrzymanoPKPosortowanePoKwocieMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The category form of the handler above. Only the Analizator method changes between the
        /// two.
        /// </summary>
        private void SkadOtrzymanoKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodySkadOtrzymanoKPosortowanePoKwocieMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Calls Analizator.PrzychodySkadOtrzymanoRazem. Its name carries no sort suffix, unlike
        /// its two neighbours, yet it takes the same arguments.
        /// </summary>
        private void SkadOtrzymanoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodySkadOtrzymanoRazem(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Calls Analizator.PrzychodyNaOsobePosortowanePoKwocieMalejaco with the currency chosen
        /// for TypAnalizy.Przychod. Descending order is the Analizator method's job.
        /// </summary>
        private void PrzychNaOsobeMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOsobePosortowanePoKwocieMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Ascending twin of the handler above. The arguments are identical and only the Analizator
        /// method differs.
        /// </summary>
        private void PrzychNaOsobeRosnacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOsobePosortowanePoKwocieRosnaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        #endregion Kategorie.

        #region Miejsca.

        /// <summary>
        /// First handler of the Miejsca region. It uses the same TypAnalizy.Przychod as the
        /// category handlers, so place views and category views request their starting currency
        /// under one type.
        /// </summary>
        private void PrzyPoMiejscachBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsce(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Calls Analizator.PrzychodyMiejsceDlaKategorii. The arguments are the same as the handler
        /// above; the Analizator method decides the category split.
        /// </summary>
        private void PrzyPoMiejscachDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsceDlaKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Subcategory counterpart of the handler above, with the same type and data kind.
        /// </summary>
        private void PrzyPoMiejscachDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsceDlaPodkategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        #endregion Miejsca.

        #region Dni.

        /// <summary>
        /// Analizator.PrzychodyIloscNaDzienTygodnia still receives the starting currency, even
        /// though its name refers to a count per weekday rather than an amount.
        /// </summary>
        private void IloscPrzyNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyIloscNaDzienTygodnia(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The amount-per-weekday twin of the handler above. It passes the same arguments, so the
        /// two views differ only inside Analizator.
        /// </summary>
        private void KwotaPrzyNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyKwotaNaDzienTygodnia(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod,
                RodzajDanychDoAnalizy.Wszystkie);

        #endregion Dni.

        #region Grupowania okresowe.

        /// <summary>
        /// The period-grouping handlers here differ only in the Analizator method named:
        /// PrzychodyNaRok, NaKwartal, NaMiesiac, NaTydzien and NaDzien. Each one requests the
        /// currency for TypAnalizy.Przychod.
        /// </summary>
        private void PrzychodyNaRokBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaRok(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Przychod,
                    RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Calls PrzychodyNaKwartal, the income counterpart of WydatkiNaKwartal. It passes
        /// TypAnalizy.Przychod instead of TypAnalizy.Wydatek, so the income and expense quarterly
        /// views request their starting currency under different types.
        /// </summary>
        private void PrzychodyNaKwartalBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaKwartal(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Przychod,
                    RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Same shape as the quarterly income handler, calling Analizator.PrzychodyNaMiesiac.
        /// </summary>
        private void PrzychodyNaMiesiacBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaMiesiac(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Przychod,
                    RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Same shape as the quarterly income handler, calling Analizator.PrzychodyNaTydzien.
        /// </summary>
        private void PrzychodyNaTydzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaTydzien(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Przychod,
                    RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The finest grouping in this region, through Analizator.PrzychodyNaDzien. It takes the
        /// same type and data kind as its neighbours.
        /// </summary>
        private void PrzychodyNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaDzien(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Przychod,
                    RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);

        #endregion Grupowania okresowe.

        #region Przewidywania.

        /// <summary>
        /// TypAnalizy.PrzychodySzacowane appears in both argument positions. Replacing only one of
        /// them with TypAnalizy.Przychod would make the currency lookup and PrzekazDoAnalizy
        /// disagree about the type.
        /// </summary>
        private void PrzychodySzacowaneBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodySzacowane(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodySzacowane, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.PrzychodySzacowane, RodzajDanychDoAnalizy.Wszystkie);

        #endregion Przewidywania.

        #endregion Analiza wydatków i przychodów.

        #region Wykresy.

        /// <summary>
        /// TypAnalizy.WydatekVsPrzychod is passed by six handlers in this region: NaOkres,
        /// NaOkresPorownanie, DlaKategorii, DlaPodkategorii, KategoriePodkategorie and Wykres. The
        /// average and difference handlers use their own suffixed types instead.
        /// </summary>
        private void wydatkiVsPrzychodybarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyNaOkres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The comparison variant takes exactly the same arguments as the handler above. Any
        /// comparison logic is inside Analizator.WydatkiVsPrzychodyNaOkresPorownanie.
        /// </summary>
        private void wydatkiVsPrzychodyPorownanieBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyNaOkresPorownanie(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Uses the shared TypAnalizy.WydatekVsPrzychod and relies on
        /// Analizator.WydatkiVsPrzychodyDlaKategorii for the category split.
        /// </summary>
        private void wydatkiVsPrzychodyDlaKategoriiBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyDlaKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Subcategory counterpart of the handler above, with the same type and data kind.
        /// </summary>
        private void wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyDlaPodkategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Calls Analizator.WydatkiVsPrzychodyKategoriePodkategorie with the shared
        /// TypAnalizy.WydatekVsPrzychod. The method signature is split over two lines, but it is
        /// the same ItemClick shape as the others.
        /// </summary>
        private void
            wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyKategoriePodkategorie(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// The Analizator method is WydatkiVsPrzychodySredniaNaDzien, while the type passed is
        /// TypAnalizy.WydatekVsPrzychod_SredniaNaOkres. The same pairing of names appears in
        /// dlugiVsOszczSredniaNaDzienBarButtonItem_ItemClick below.
        /// </summary>
        private void wydPrzySrednieBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodySredniaNaDzien(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekVsPrzychod_SredniaNaOkres, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekVsPrzychod_SredniaNaOkres, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Uses the shared TypAnalizy.WydatekVsPrzychod rather than a separate type. The currency
        /// request is therefore made under the same type as the table handlers in this region.
        /// </summary>
        private void wydatkiVsPrzychodyWykresbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyWykres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Passes TypAnalizy.WydatekVsPrzychod_Roznice, a type of its own, so the differences view
        /// requests its starting currency apart from the plain expense-versus-income views.
        /// </summary>
        private void wydatkiVsPrzychodyRozniceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyRoznice(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatekVsPrzychod_Roznice, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.WydatekVsPrzychod_Roznice, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// First of the four debt-versus-savings handlers. This one and the Wykres handler pass
        /// TypAnalizy.DlugVsOszczednosc, while the average and difference handlers use suffixed
        /// types, matching the layout of the expense-versus-income handlers above.
        /// </summary>
        private void dlugiVsOszczBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.DlugiVsOszczednosciNaOkres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.DlugVsOszczednosc, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.DlugVsOszczednosc, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Pairs Analizator.DlugiVsOszczednosciSredniaNaDzien with
        /// TypAnalizy.DlugVsOszczednosc_SredniaNaOkres. Both occurrences of the type must change
        /// together.
        /// </summary>
        private void dlugiVsOszczSredniaNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.DlugiVsOszczednosciSredniaNaDzien(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.DlugVsOszczednosc_SredniaNaOkres, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.DlugVsOszczednosc_SredniaNaOkres, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Passes the same TypAnalizy.DlugVsOszczednosc as the period handler above. Only the
        /// Analizator method differs between the two.
        /// </summary>
        private void dlugiVsOszczWykresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.DlugiVsOszczednosciWykres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.DlugVsOszczednosc, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.DlugVsOszczednosc, RodzajDanychDoAnalizy.Wszystkie);

        /// <summary>
        /// Uses TypAnalizy.DlugVsOszczednosc_Roznice, the debt-side counterpart of
        /// TypAnalizy.WydatekVsPrzychod_Roznice. It takes the same data kind as every other handler
        /// here.
        /// </summary>
        private void dlugiVsOszczRozniceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.DlugiVsOszczednosciRoznice(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.DlugVsOszczednosc_Roznice, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.DlugVsOszczednosc_Roznice, RodzajDanychDoAnalizy.Wszystkie);

        #endregion Wykresy

        #region Historia operacji.

        /// <summary>
        /// Operation history passes RodzajDanychDoAnalizy.Wszystkie like every other handler in this
        /// tab. No handler shown here uses another data kind.
        /// </summary>
        private void histOperKwotaBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.HistoriaOperacjiPoTypieKwotowo(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.HistoriaOperacji, RodzajDanychDoAnalizy.Wszystkie)),
                TypAnalizy.HistoriaOperacji, RodzajDanychDoAnalizy.Wszystkie);

        #endregion Historia
    }
}
