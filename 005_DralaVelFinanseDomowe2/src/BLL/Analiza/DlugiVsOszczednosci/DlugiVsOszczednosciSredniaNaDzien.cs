/*
 * Configures a chart-only line view of Kwota per period. Rows are NazwaOkresu sorted descending,
 * columns split by Rodzaj, and Kwota is summed and marked with JestToKwota. The period combo is
 * hidden, only line charts are offered and the DlugiVsOszczednosci palette is used.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.DlugiVsOszczednosci
{
    public class DlugiVsOszczednosciSredniaNaDzien : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.DlugiVsOszczednosciSredniaNaDzien; }
        }
        public override List<DXViewType> MozliweWykresy { get; set; }

        public DlugiVsOszczednosciSredniaNaDzien() : base()
        {
            Wartosci.AddRange(new List<PolePivotGrida>() {
                //Kwota
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    JestToKwota = true
                }
            });

            Wiersze.AddRange(new List<PolePivotGrida>() {
                //Okresy
                new PolePivotGrida("NazwaOkresu", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null),
            });

            // Rodzaj as the column field gives one line per Rodzaj value across the periods.
            Kolumny.AddRange(new List<PolePivotGrida>() {
                //Rodzaj
                new PolePivotGrida("Rodzaj", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
            });

            Widok = WidokOknaAnalizy.TylkoWykres;

            DomyslnyWykres = DXViewType.Line;

            UkryjComboOkresow = true;

            MozliweWykresy = ZwrocWykresyLiniowe();

            // PokazCalkowitePodsumowaniaWierszy is not set here, unlike in the other two
            // DlugiVsOszczednosci analyses, so it keeps whatever value base() gave it.
            PaletaKolorow = PaletaKolorowDoAnaliz.DlugiVsOszczednosci;
        }

        public override string TytulAnalizy()
        {
            return "Długi vs oszczędności średnia na dzień";
        }
    }
}
