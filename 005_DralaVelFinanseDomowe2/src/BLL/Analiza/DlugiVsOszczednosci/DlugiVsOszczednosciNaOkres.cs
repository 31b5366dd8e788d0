/*
 * Compares debts and savings per period as a vertical stacked-bar view. Rows are
 * NazwaOkresuDoAnaliz sorted descending, and the columns split by Rodzaj. Two values are added in
 * order: the summed SaldoZMinusem balance, then a percentage field named by the public constant.
 * The period combo is hidden, only bar charts are offered, the DlugiVsOszczednosci palette is used
 * and row grand totals are off.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.DlugiVsOszczednosci
{
    public class DlugiVsOszczednosciNaOkres : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.DlugiVsOszczednosciNaOkres; }
        }
        public override List<DXViewType> MozliweWykresy { get; set; }

        /// <summary>
        /// Data field name of the ratio value. As a public constant, the same string can be used
        /// outside this class instead of repeating the literal.
        /// </summary>
        public const string POLE_STOSUNEK_DLUGOW_DO_OSZCZEDNOSCI = "DlugiVsOszczednosciNaOkres_StosunekDlugowDoOszczednosci";

        public DlugiVsOszczednosciNaOkres() : base()
        {
            Wartosci.AddRange(new List<PolePivotGrida>() {
                //Bilans
                new PolePivotGrida("SaldoZMinusem", "Bilans", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    JestToKwota = true,
                    UzytkownikNieMozeZmienicNazwy = true
                }
            });

            // Added after the balance, so it comes second among the values. It is marked with
            // JestToWartoscProcentowa and has PokazWartosci set to false.
            Wartosci.AddRange(new List<PolePivotGrida>() {
                //Stosunek
                new PolePivotGrida(POLE_STOSUNEK_DLUGOW_DO_OSZCZEDNOSCI, "Stosunek długów do oszczędności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    SzerokoscPola = 190,
                    JestToWartoscProcentowa = true,
                    PokazWartosci = false
                }
            });

            Wiersze.AddRange(new List<PolePivotGrida>() {
                //Okresy
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                {
                    SzerokoscPola = 150
                }
            });

            Kolumny.AddRange(new List<PolePivotGrida>() {
                //Rodzaj
                new PolePivotGrida("Rodzaj", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
            });

            // Pionowo with a StackedBar default. Each Rodzaj column becomes a stacked segment
            // within a period's bar.
            Widok = WidokOknaAnalizy.Pionowo;

            DomyslnyWykres = DXViewType.StackedBar;

            UkryjComboOkresow = true;

            MozliweWykresy = ZwrocWykresySlupkowe();

            PaletaKolorow = PaletaKolorowDoAnaliz.DlugiVsOszczednosci;

            PokazCalkowitePodsumowaniaWierszy = false;
        }

        public override string TytulAnalizy()
        {
            return "Długi vs oszczędności w okresie";
        }
    }
}
