/*
 * Configures a pivot-grid analysis that shows assets as percentage shares, optionally split by
 * currency. The constructor flag decides the variant: with it, currency abbreviation is added as a
 * column field, and the analysis identifier and title switch to the per-currency version. Rows are
 * asset names, the single value is the summed always-positive amount, and the window shows only a
 * chart with pie as the default. The period and year selectors are always hidden, and the currency
 * selector is hidden only in the per-currency variant.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Aktywa
{
    /// <summary>
    /// Analiza aktywów procentowo
    /// </summary>
    public class AktywaProcentowo : ParametryDoAnalizy
    {
        /// <summary>
        /// Computed on every read from DlaWalut, so the identifier always matches the variant
        /// chosen in the constructor.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy => DlaWalut ? KonkretnaAnaliza.AktywaProcentowoDlaWalut : KonkretnaAnaliza.AktywaProcentowo;

        public override List<DXViewType> MozliweWykresy { get; set; }
        public bool DlaWalut { get; private set; }

        public AktywaProcentowo(bool dlaWalut)
        {
            // Stored first so that NazwaAnalizy and TytulAnalizy report the same variant as the
            // fields configured below.
            DlaWalut = dlaWalut;
            //definiujemy POLA do analizy
            if (dlaWalut)
                Kolumny.AddRange(new List<PolePivotGrida>
                {
                    new PolePivotGrida("WalutaSkrot", "Waluta", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending),
                });
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Nazwa", "Nazwa aktywa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending),
            });
            // The value field uses KwotaZawszeDodatnia, so liabilities cannot produce negative
            // slices in the percentage chart.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("KwotaZawszeDodatnia", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    JestToKwota=true,
                },
            });
            //widok analizy
            Widok = WidokOknaAnalizy.TylkoWykres;
            //wykres
            DomyslnyWykres = DXViewType.Pie;
            UkryjComboOkresow = true;
            UkryjComboLat = true;
            // When currencies are already a column of the grid, a separate currency filter is not
            // offered.
            UkryjComboWalut = dlaWalut;

            //Pozostale tworzone wykresy

            MozliweWykresy = ZwrocWykresyKolowe();
        }

        /// <summary>
        /// Returns a fixed Polish title that depends only on DlaWalut.
        /// </summary>
        public override string TytulAnalizy()
        {
            if (DlaWalut) return "Aktywa w procentach według walut";
            else return "Aktywa w procentach";
        }
    }
}
