/*
 * Describes a fixed pivot analysis of income sources that sums Kwota over rows nesting subcategory
 * under category. It takes no constructor options, and its heading text serves as both the value
 * field caption and the title.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodySkadOtrzymanoRazem : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                return KonkretnaAnaliza.PrzychodySkadOtrzymanoRazem;
            }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodySkadOtrzymanoRazem()
        {
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Kwota", wygenerujNaglowek(), DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true }
            });

            // The list order sets the nesting, so each category row expands into its
            // subcategories; two subcategories with 200 and 300 sum to 500 for their category.
            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true, SzerokoscPola = 150 },
                new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true, SzerokoscPola = 150 }
            });

            // The analysis is shown as a table only, with bar charts as the allowed set.
            Widok = WidokOknaAnalizy.TylkoTabela;
            DomyslnyWykres = DXViewType.Bar;
            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy()
        {
            return wygenerujNaglowek();
        }

        private string wygenerujNaglowek()
        {
            return "Przychody skąd otrzymano";
        }
    }
}
