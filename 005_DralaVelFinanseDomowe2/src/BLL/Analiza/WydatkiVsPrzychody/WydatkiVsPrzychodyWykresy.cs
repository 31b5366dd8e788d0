/*
 * Defines two chart-only income-versus-expense analyses of the same shape: a summed amount value,
 * periods as rows, payment type as columns, and line-type charts to choose from. The first
 * defaults to a spline area chart. The second defaults to a line chart, binds to different field
 * names and hides the period combo.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody
{
    public class WydatkiVsPrzychodyWykres : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiVsPrzychodyWykres;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiVsPrzychodyWykres()
        {
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    JestToKwota = true
                },
            });

            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    SzerokoscPola = 150
                },
            });

            Kolumny.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("RodzajPlatnosci", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending),
            });

            Widok = WidokOknaAnalizy.TylkoWykres;

            // SplineArea is the default, while the choice offered is the base class's line chart
            // set.
            DomyslnyWykres = DXViewType.SplineArea;

            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy()
        {
            return "Wydatki vs przychody na wykresie";
        }
    }


    /// <summary>
    /// Unlike WydatkiVsPrzychodyWykres, its row and column fields are NazwaOkresu and Rodzaj rather
    /// than NazwaOkresuDoAnaliz and RodzajPlatnosci, so it reads differently named data properties.
    /// </summary>
    public class WydatkiVsPrzychodySredniaNaDzien : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiVsPrzychodySredniaNaDzien;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiVsPrzychodySredniaNaDzien()
        {
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    JestToKwota = true
                },
            });

            // No SzerokoscPola is set here, unlike the period row in the class above, so the width
            // stays at its default.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("NazwaOkresu", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
            });

            Kolumny.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Rodzaj", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending),
            });

            Widok = WidokOknaAnalizy.TylkoWykres;

            DomyslnyWykres = DXViewType.Line;

            MozliweWykresy = ZwrocWykresyLiniowe();

            // Hides the period selector; the other analysis in this file leaves that setting
            // untouched.
            UkryjComboOkresow = true;
        }

        public override string TytulAnalizy()
        {
            return "Wydatki vs przychody średnia na dzień";
        }
    }
}
