/*
 * Describes a pivot analysis of income per named period, split by category or by subcategory
 * according to a constructor flag. The flag picks the identifier, the title and the second row
 * field. The value fields and the period row are the same in both cases.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyNaOkresDlaKategorii : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (Podkategorie == false)
                    return KonkretnaAnaliza.PrzychodyNaOkresDlaKategorii;
                else
                    return KonkretnaAnaliza.PrzychodyNaOkresDlaPodkategorii;
            }
        }

        /// <summary>
        /// The private setter keeps the flag in step with the row field built in the constructor,
        /// since that field cannot be swapped afterwards.
        /// </summary>
        public bool Podkategorie { get; private set; } // true gdy podkategorie, false gdy kategorie
        
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyNaOkresDlaKategorii(bool podkategorie)
        {
            Podkategorie = podkategorie;

            // Example: incomes of 3000 and 500 in one period and category give 3500, 1750, 500 and
            // 3000 across the four fields.
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Kwota", "Przychody w okresie", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true },
                new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true },
                new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true },
                new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
            });

            // The period field is added first so that each category or subcategory row nests
            // inside its period; adding it second would invert the grouping.
            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null){ SzerokoscPola = 150 }
            });

            // Reads the parameter rather than the property; both hold the same value after the
            // assignment above. Subcategories use NazwaKategorii, while categories use
            // KategoriaPrzychodowNazwaGrupy.
            if (podkategorie == true)
                Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 150, UzytkownikNieMozeZmienicNazwy = true });
            else
                Wiersze.Add(new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 150, UzytkownikNieMozeZmienicNazwy = true });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Bar;
            MozliweWykresy = ZwrocWykresyLiniowe();
        }

        public override string TytulAnalizy()
        {
            if (Podkategorie == false)
                return "Przychody w okresie dla kategorii";
            else
                return "Przychody w okresie dla podkategorii";
        }
    }
}
