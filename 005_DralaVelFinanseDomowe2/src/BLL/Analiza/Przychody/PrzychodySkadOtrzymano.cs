/*
 * Describes a pivot analysis of where income came from, grouped by category or by subcategory,
 * with the choice fixed by the constructor flag. A private helper builds a heading from the flag.
 * That heading is used both as the caption of the single value field and as the analysis title, so
 * the two always match.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodySkadOtrzymano : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (Podkategorie == false)
                    return KonkretnaAnaliza.PrzychodySkadOtrzymanoKategorie;
                else
                    return KonkretnaAnaliza.PrzychodySkadOtrzymanoPodkategorie;
            }
        }

        public bool Podkategorie { get; private set; } // true gdy podkategorie, false gdy kategorie

        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodySkadOtrzymano(bool podkategorie)
        {
            // This assignment must run before wygenerujNaglowek is called below. Otherwise the
            // helper would read the default false and caption the field for categories even when
            // subcategories were requested.
            Podkategorie = podkategorie;

            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Kwota", wygenerujNaglowek(), DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true }
            });
            // Exactly one row field is added, so each row of the result is a single category or a
            // single subcategory.
            if (podkategorie == false)
                Wiersze.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true }
                });
            else
                Wiersze.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true }
                });
            // Only the chart is shown, with a pie chart as the default.
            Widok = WidokOknaAnalizy.TylkoWykres;
            DomyslnyWykres = DXViewType.Pie;
            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy()
        {
            return wygenerujNaglowek();
        }

        private string wygenerujNaglowek()
        {
            if (Podkategorie == false)
                return "Przychody skąd otrzymano - kategorie";
            else
                return "Przychody skąd otrzymano - podkategorie";
        }
    }
}
