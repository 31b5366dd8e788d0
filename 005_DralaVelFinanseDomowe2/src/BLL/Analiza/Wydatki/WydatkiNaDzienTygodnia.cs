/*
 * Configures an analysis of expenses by day of the week, where a constructor argument chooses
 * between summing amounts and counting entries. That choice fixes which value fields are added,
 * whether JestemAnalizaDlaKwot is set to false, the analysis identifier and the title. Rows always
 * group DataDodania by day of week. The default chart is a bar chart, while the chart choices come
 * from ZwrocWykresyKolowe.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaDzienTygodnia : ParametryDoAnalizy
    {
        public enum TypGrupowania
        {
            Kwota = 0,
            Ilosc = 1
        }

        /// <summary>
        /// This is read from Typ on each access, and Typ has a public setter, so reassigning it
        /// later changes the identifier and title but not the value fields built in the
        /// constructor.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy => (Typ == TypGrupowania.Kwota ? KonkretnaAnaliza.WydatkiNaDzienTygodniaKwota : KonkretnaAnaliza.WydatkiNaDzienTygodniaIlosc);

        public TypGrupowania Typ { get; set; }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiNaDzienTygodnia(TypGrupowania typ)
        {
            Typ = typ;

            // A value outside the two enum members matches no case, so no value fields are added
            // here.
            switch (Typ)
            {
                case TypGrupowania.Kwota:
                    Wartosci.AddRange(new List<PolePivotGrida>
                    {
                        new PolePivotGrida("Kwota", "Kwota wydatków na dzien tygodnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota=true, SzerokoscPola=200 },
                        new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, SzerokoscPola=80, PokazWartosci=false, JestToKwota=true },
                        new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=110, JestToKwota=true },
                        new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=120, JestToKwota=true }
                    });
                    break;
                case TypGrupowania.Ilosc:
                    // Counting uses Count over Kwota, so each expense adds one regardless of its
                    // amount; for example, three expenses on Mondays give 3. JestToKwota is left
                    // unset, and the analysis is marked as not being for amounts.
                    Wartosci.AddRange(new List<PolePivotGrida>
                    {
                        new PolePivotGrida("Kwota", "Ilość wydatków na dzien tygodnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Count, DXPivotSortOrder.Ascending) { SzerokoscPola=200 }
                    });
                    JestemAnalizaDlaKwot = false;
                    break;
            }
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("DataDodania","Dzień", DXPivotGroupInterval.DateDayOfWeek, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy=true }
            });

            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.Poziomo;

            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy() => (Typ == TypGrupowania.Kwota ? "Kwota wydatków na dzień tygodnia" : "Ilość wydatków na dzień tygodnia");
    }
}
