/*
 * Defines a chart-only analysis of SaldoPoOperacji, summed and marked as an amount, with periods
 * as rows sorted descending and the payment type as columns. It sets a spline-area default chart,
 * the line-chart choices and its own palette, and it hides the period combo. Its fixed title and
 * analysis name pass through any decorators that wrap it.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.DlugiVsOszczednosci
{
    public class DlugiVsOszczednosciWykres : ParametryDoAnalizy
    {
        #region Konstruktory

        public DlugiVsOszczednosciWykres()
        {
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("SaldoPoOperacji", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    JestToKwota = true
                },
            });
            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                {
                    // Widens the period row header, since it is the only row field.
                    SzerokoscPola = 150
                },
            });
            Kolumny.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Rodzaj", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null),
            });
            Widok = WidokOknaAnalizy.TylkoWykres;
            DomyslnyWykres = DXViewType.SplineArea;

            UkryjComboOkresow = true;
            // Stored through the auto-property override below, so the list lives on this object
            // and decorators read it through their forwarding getter.
            MozliweWykresy = ZwrocWykresyLiniowe();
            PaletaKolorow = PaletaKolorowDoAnaliz.DlugiVsOszczednosci;
        }

        #endregion Konstruktory

        #region Zmienne

        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.DlugiVsOszczednosciWykres;

        /// <summary>
        /// Overridden as a plain auto-property, so the value assigned in the constructor is kept on
        /// this instance.
        /// </summary>
        public override List<DXViewType> MozliweWykresy { get; set; }

        #endregion Zmienne

        #region Metody

        public override string TytulAnalizy()
        {
            return "Długi vs oszczędności na wykresie";
        }

        #endregion Metody
    }
}
