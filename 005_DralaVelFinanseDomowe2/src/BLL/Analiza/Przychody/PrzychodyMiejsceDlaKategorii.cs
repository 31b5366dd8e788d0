/*
 * Describes a pivot analysis of income broken down by place, with a constructor flag choosing
 * between a category breakdown and a subcategory breakdown. That flag then drives the analysis
 * identifier, the column field and the title. The constructor only fills the inherited field lists
 * and display settings and computes no data itself.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyMiejsceDlaKategorii : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                // Only false yields the category identifier; true yields the subcategory one,
                // which matches the column field chosen in the constructor.
                if (Podkategorie == false)
                    return KonkretnaAnaliza.PrzychodyMiejsceDlaKategorii;
                else
                    return KonkretnaAnaliza.PrzychodyMiejsceDlaPodkategorii;
            }
        }

        /// <summary>
        /// The setter is public, but the column field is chosen once in the constructor, so
        /// changing this later switches NazwaAnalizy and the title without swapping the column.
        /// </summary>
        public bool Podkategorie { get; set; } // true gdy podkategorie, false gdy kategorie

        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyMiejsceDlaKategorii(bool podkategorie)
        {
            Podkategorie = podkategorie;

            // All four value fields summarise the same Kwota column: for incomes of 100 and 40 in
            // one cell they show 140, 70, 40 and 100. The last three are marked optional for the
            // extended analysis module and start with their values hidden.
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Kwota", "Przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true },
                new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true },
                new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true },
                new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
            });

            // The order in the list sets the nesting, so places are grouped under years, and years
            // run newest first.
            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("DataDodania", "Rok", DXPivotGroupInterval.DateYear, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null),
                new PolePivotGrida("NazwaMiejscaPrzychodu", "Miejsce", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null){ }
            });

            if (Podkategorie == true)
                Kolumny.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true });
            else
                Kolumny.Add(new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true });

            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.TylkoTabela;
            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy()
        {
            if (Podkategorie == true)
                return "Przychody dla miejsc w obrębie podkategorii";
            else
                return "Przychody dla miejsc w obrębie kategorii";
        }
    }
}
