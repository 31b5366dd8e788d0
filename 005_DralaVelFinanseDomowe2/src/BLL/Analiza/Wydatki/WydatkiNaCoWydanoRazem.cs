/*
 * Configures a table-only analysis of what money went on, summing Kwota with category groups as
 * outer rows and subcategories nested beneath them. The value field's caption and the analysis
 * title both come from the same private method, so they always match.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaCoWydanoRazem : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiNaCoWydanoRazem;

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiNaCoWydanoRazem()
        {
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", wygenerujNaglowek(), DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota=true }
            });
            // Category group is listed before subcategory, which makes it the outer grouping. Both
            // fields have fixed names and a width of 150.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy=true, SzerokoscPola=150 },
                new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy=true, SzerokoscPola=150 }
            });

            Widok = WidokOknaAnalizy.TylkoTabela;
            DomyslnyWykres = DXViewType.Bar;

            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy() => wygenerujNaglowek();

        /// <summary>
        /// This is the single source for the header text, so editing it changes both the value
        /// caption and TytulAnalizy.
        /// </summary>
        private string wygenerujNaglowek() => "Wydatki na co wydano";
    }
}
