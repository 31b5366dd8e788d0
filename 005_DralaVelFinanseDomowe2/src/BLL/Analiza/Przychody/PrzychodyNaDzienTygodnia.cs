/*
 * Describes a pivot analysis of income grouped by the weekday of DataDodania, either as summed
 * amounts or as a record count. It reuses the grouping enum declared with the matching expense
 * analysis. The grouping passed to the constructor is stored in Typ, and Typ then selects the
 * value fields, whether the analysis counts as amount-based, the identifier and the title.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaDzienTygodnia : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                // Every value other than Kwota, not just Ilosc, maps to the count identifier.
                if (Typ == WydatkiNaDzienTygodnia.TypGrupowania.Kwota)
                    return KonkretnaAnaliza.PrzychodyNaDzienTygodniaKwota;
                else
                    return KonkretnaAnaliza.PrzychodyNaDzienTygodniaIlosc;
            }
        }

        public WydatkiNaDzienTygodnia.TypGrupowania Typ { get; set; } // typ grupowania

        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyNaDzienTygodnia(WydatkiNaDzienTygodnia.TypGrupowania typ)
        {
            Typ = typ;
            // Only Kwota and Ilosc add value fields here; any other grouping value leaves Wartosci
            // without a field from this class.
            switch (Typ)
            {
                case WydatkiNaDzienTygodnia.TypGrupowania.Kwota:
                    // Sums amounts per weekday: an income of 100 on one Monday and 50 on a later
                    // Monday both land in the Monday row, giving 150.
                    Wartosci.AddRange(new List<PolePivotGrida>()
                    {
                        new PolePivotGrida("Kwota", "Kwota przychodów na dzien tygodnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true, SzerokoscPola = 200 },
                        new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true },
                        new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true },
                        new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
                    });
                    break;
                case WydatkiNaDzienTygodnia.TypGrupowania.Ilosc:
                    // Counts records instead of adding amounts, so the same two Mondays give 2.
                    // This field is not flagged as an amount.
                    Wartosci.AddRange(new List<PolePivotGrida>()
                    {
                        new PolePivotGrida("Kwota", "Ilość przychodów na dzien tygodnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Count, DXPivotSortOrder.Ascending, null){ SzerokoscPola = 200 }
                    });
                    // Marks the analysis as not amount-based, because its only value field is a
                    // count.
                    JestemAnalizaDlaKwot = false;
                    break;
            }

            // DateDayOfWeek grouping merges dates from different weeks and years into the same
            // weekday row.
            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("DataDodania", "Dzień", DXPivotGroupInterval.DateDayOfWeek, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true }
            });

            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.Poziomo;
            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy()
        {
            if (Typ == WydatkiNaDzienTygodnia.TypGrupowania.Kwota)
                return "Kwota przychodów na dzień tygodnia";
            else
                return "Ilość przychodów na dzień tygodnia";
        }
    }
}
