/*
 * Shows debt-versus-savings differences per period as a horizontal line view. Rows are NazwaOkresu
 * sorted descending, there is no column field, and the only value is Kwota summed and marked with
 * JestToKwota. The period combo is hidden, only line charts are offered, the DlugiVsOszczednosci
 * palette is used and row grand totals are off.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.DlugiVsOszczednosci
{
    public class DlugiVsOszczednosciRoznice : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.DlugiVsOszczednosciRoznice; }
        }
        public override List<DXViewType> MozliweWykresy { get; set; }

        public DlugiVsOszczednosciRoznice() : base()
        {
            Wartosci.AddRange(new List<PolePivotGrida>() {
                //Kwota
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    JestToKwota = true
                }
            });

            // Reads NazwaOkresu, not the NazwaOkresuDoAnaliz used by DlugiVsOszczednosciNaOkres,
            // so the two analyses group by different period fields.
            Wiersze.AddRange(new List<PolePivotGrida>() {
                //Okresy
                new PolePivotGrida("NazwaOkresu", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                {
                    SzerokoscPola = 150
                }
            });

            Widok = WidokOknaAnalizy.Poziomo;

            DomyslnyWykres = DXViewType.Line;

            UkryjComboOkresow = true;

            MozliweWykresy = ZwrocWykresyLiniowe();

            PaletaKolorow = PaletaKolorowDoAnaliz.DlugiVsOszczednosci;

            PokazCalkowitePodsumowaniaWierszy = false;
        }

        public override string TytulAnalizy()
        {
            return "Długi vs oszczędności - różnice na okres";
        }
    }
}
