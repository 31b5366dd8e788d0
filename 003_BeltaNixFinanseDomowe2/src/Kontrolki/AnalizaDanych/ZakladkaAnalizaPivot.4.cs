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
        /// The analysis type and data kind appear twice in each handler: once to pick the starting
        /// currency and once in PrzekazDoAnalizy. Keep both pairs identical. If they differ, the
        /// analysis is built in the currency picked for one type but handed on under another. C#
        /// evaluates arguments left to right, so the currency is chosen first, then Analizator
        /// builds the data, and only then is the result handed on.
        /// </summary>
        private void WydNaKwartalBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.WydatkiNaKwartal(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.WydatkiNaOkres,
                    RodzajDanychDoAnalizy.normalne)), TypAnalizy.WydatkiNaOkres,
                RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The quarterly, monthly and weekly expense handlers all pass TypAnalizy.WydatkiNaOkres.
        /// Whatever starting currency is picked for that type applies to all three. Giving one of
        /// them its own type separates its currency from the other two.
        /// </summary>
        private void WydNaMiesiacBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.WydatkiNaMiesiac(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.WydatkiNaOkres,
                    RodzajDanychDoAnalizy.normalne)), TypAnalizy.WydatkiNaOkres,
                RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// This handler shares TypAnalizy.WydatkiNaOkres with the quarterly and monthly handlers,
        /// so all three start in the same currency. Only the Analizator method called here is
        /// different.
        /// </summary>
        private void WydNaTydzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.WydatkiNaTydzien(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.WydatkiNaOkres,
                    RodzajDanychDoAnalizy.normalne)), TypAnalizy.WydatkiNaOkres,
                RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// Category limits use their own type, WydatkiOgraniczeniaDlaKategorii, and the subcategory
        /// handler below uses WydatkiOgraniczeniaDlaPodKategorii. So the two limit analyses can
        /// start in different currencies.
        /// </summary>
        private void WydOgraniczeniaDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiOgraniczeniaDlaKategorii(
                    UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.WydatkiOgraniczeniaDlaKategorii,
                        RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiOgraniczeniaDlaKategorii, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// This handler passes WydatkiOgraniczeniaDlaPodKategorii both for the currency and for the
        /// hand-over. This keeps it separate from the category limit analysis above.
        /// </summary>
        private void WydOgraniczeniaDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiOgraniczeniaDlaPodKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiOgraniczeniaDlaPodKategorii,
                    RodzajDanychDoAnalizy.normalne)), TypAnalizy.WydatkiOgraniczeniaDlaPodKategorii,
                RodzajDanychDoAnalizy.normalne);

        #endregion Wydatki.

        #region Kategorie.

        /// <summary>
        /// Every income handler in the regions for categories, places, days and periods passes
        /// TypAnalizy.PrzychodyNaOkres. They all share one starting currency, even though the
        /// Analizator methods group and sort the data differently. Only the estimate handler
        /// further down has its own type.
        /// </summary>
        private void PrzyNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkres(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.PrzychodyNaOkres,
                    RodzajDanychDoAnalizy.normalne)), TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The descending and ascending sort variants use the same type as the unsorted income
        /// analysis. Only the Analizator method changes the ordering.
        /// </summary>
        private void PrzyNaOkresMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkresPosortowanePoKwocieMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyNaOkresRosnacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkresPosortowanePoKwocieRosnaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyNaOkresDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkresDlaKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        private void PrzyNaOkresDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOkresDlaPodkategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The yearly views per category and per subcategory are still registered under
        /// PrzychodyNaOkres, not a separate yearly type.
        /// </summary>
        private void PrzyWRokuDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyWRokuDlaKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres,
                    RodzajDanychDoAnalizy.normalne)), TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyWRokuDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyWRokuDlaPodkategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres,
                    RodzajDanychDoAnalizy.normalne)), TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyPoKatMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyDlaKategoriiMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyPoPodKatMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyDlaPodKategoriiMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyDlaKatNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyDlaKategoriiNaOkres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyDlaPodKatNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyDlaPodKategoriiNaOkres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The usage-count analyses are sorted by count, not amount, but still receive the starting
        /// currency for PrzychodyNaOkres like the amount-based ones.
        /// </summary>
        private void UzywKatPrzyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyUzywalnoscKategoriiPosortowanePoIlosciMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void UzywPodKatPrzyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The three "skad otrzymano" handlers call different Analizator methods: by subcategory,
        /// by category and a combined total. All of them use PrzychodyNaOkres.
        /// </summary>
        private void SkadOtrzymanoPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodySkadOtrzymanoPKPosortowanePoKwocieMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void SkadOtrzymanoKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodySkadOtrzymanoKPosortowanePoKwocieMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void SkadOtrzymanoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodySkadOtrzymanoRazem(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzychNaOsobeMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOsobePosortowanePoKwocieMalejaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzychNaOsobeRosnacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaOsobePosortowanePoKwocieRosnaco(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        #endregion Kategorie.

        #region Miejsca.

        /// <summary>
        /// The place-based income analyses use the same type and data kind as the category analyses
        /// above.
        /// </summary>
        private void PrzyPoMiejscachBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsce(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyPoMiejscachDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsceDlaKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void PrzyPoMiejscachDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyMiejsceDlaPodkategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        #endregion Miejsca.

        #region Dni.

        /// <summary>
        /// Counting incomes per weekday still goes through the currency lookup, because every
        /// Analizator method called here takes that value as its argument.
        /// </summary>
        private void IloscPrzyNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyIloscNaDzienTygodnia(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        private void KwotaPrzyNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(Analizator.PrzychodyKwotaNaDzienTygodnia(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres,
                RodzajDanychDoAnalizy.normalne);

        #endregion Dni.

        #region Grupowania okresowe.

        /// <summary>
        /// The year, quarter, month, week and day groupings differ only in the Analizator method.
        /// All five pass PrzychodyNaOkres.
        /// </summary>
        private void PrzychodyNaRokBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaRok(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.PrzychodyNaOkres,
                    RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        private void PrzychodyNaKwartalBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaKwartal(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.PrzychodyNaOkres,
                    RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        private void PrzychodyNaMiesiacBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaMiesiac(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.PrzychodyNaOkres,
                    RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        private void PrzychodyNaTydzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaTydzien(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.PrzychodyNaOkres,
                    RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        private void PrzychodyNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodyNaDzien(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.PrzychodyNaOkres,
                    RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        #endregion Grupowania okresowe.

        #region Przewidywania.

        /// <summary>
        /// Estimated income is the only income analysis with its own type, PrzychodySzacowane, so
        /// its starting currency can be set apart from the other income views.
        /// </summary>
        private void PrzychodySzacowaneBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.PrzychodySzacowane(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.PrzychodySzacowane, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.PrzychodySzacowane, RodzajDanychDoAnalizy.normalne);

        #endregion Przewidywania.

        #endregion Analiza wydatków i przychodów.

        #region Wykresy.

        /// <summary>
        /// WydatkiVsPrzychodyNaOkres is shared by this handler and by the comparison, category,
        /// subcategory, category-subcategory and chart handlers below. The daily-average and
        /// differences handlers use their own types instead.
        /// </summary>
        private void wydatkiVsPrzychodybarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyNaOkres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The comparison view reuses WydatkiVsPrzychodyNaOkres rather than a type of its own.
        /// </summary>
        private void wydatkiVsPrzychodyPorownanieBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyNaOkresPorownanie(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        private void wydatkiVsPrzychodyDlaKategoriiBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyDlaKategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        private void wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyDlaPodkategorii(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        private void
            wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyKategoriePodkategorie(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The daily-average handler passes WydatkiVsPrzychodySredniaNaDzien, not the shared
        /// WydatkiVsPrzychodyNaOkres, so its currency is chosen independently.
        /// </summary>
        private void wydPrzySrednieBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodySredniaNaDzien(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiVsPrzychodySredniaNaDzien, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiVsPrzychodySredniaNaDzien, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The chart handler shares WydatkiVsPrzychodyNaOkres with the period analysis.
        /// </summary>
        private void wydatkiVsPrzychodyWykresbarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyWykres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiVsPrzychodyNaOkres, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The differences handler has its own type, WydatkiVsPrzychodyRoznice, for both the
        /// currency lookup and the hand-over.
        /// </summary>
        private void wydatkiVsPrzychodyRozniceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.WydatkiVsPrzychodyRoznice(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.WydatkiVsPrzychodyRoznice, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.WydatkiVsPrzychodyRoznice, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// Debts versus savings use three types. DlugiVsOszczNaOkres is shared with the chart
        /// handler, while DlugiVsOszczSredniaNaDzien and DlugiVsOszczRoznice belong to the
        /// daily-average and differences handlers.
        /// </summary>
        private void dlugiVsOszczBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.DlugiVsOszczednosciNaOkres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.DlugiVsOszczNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.DlugiVsOszczNaOkres, RodzajDanychDoAnalizy.normalne);

        private void dlugiVsOszczSredniaNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.DlugiVsOszczednosciSredniaNaDzien(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.DlugiVsOszczSredniaNaDzien, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.DlugiVsOszczSredniaNaDzien, RodzajDanychDoAnalizy.normalne);

        /// <summary>
        /// The chart handler reuses DlugiVsOszczNaOkres, so it starts in the same currency as the
        /// period analysis.
        /// </summary>
        private void dlugiVsOszczWykresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.DlugiVsOszczednosciWykres(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.DlugiVsOszczNaOkres, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.DlugiVsOszczNaOkres, RodzajDanychDoAnalizy.normalne);

        private void dlugiVsOszczRozniceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.DlugiVsOszczednosciRoznice(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.DlugiVsOszczRoznice, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.DlugiVsOszczRoznice, RodzajDanychDoAnalizy.normalne);

        #endregion Wykresy

        #region Historia operacji.

        /// <summary>
        /// Operation history passes RodzajDanychDoAnalizy.normalne like every other handler in this
        /// tab. No handler shown here uses another data kind.
        /// </summary>
        private void histOperKwotaBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) =>
            PrzekazDoAnalizy(
                Analizator.HistoriaOperacjiPoTypieKwotowo(UstalPoczatkowaWaluteDlaAnalizy(
                    TypAnalizy.HistoriaOperacjiPoTypieKwotowo, RodzajDanychDoAnalizy.normalne)),
                TypAnalizy.HistoriaOperacjiPoTypieKwotowo, RodzajDanychDoAnalizy.normalne);

        #endregion Historia
    }
}
