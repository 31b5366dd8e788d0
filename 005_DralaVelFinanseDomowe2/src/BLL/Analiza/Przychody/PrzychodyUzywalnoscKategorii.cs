/*
 * Counts income entries per category or per subcategory, depending on the constructor flag. That
 * flag selects the KonkretnaAnaliza identifier, the row field and the shared text that serves as
 * both the value caption and the window title. Counting uses DXPivotSummaryType.Count on "Kwota",
 * so the figures are entry counts, not sums.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyUzywalnoscKategorii : ParametryDoAnalizy
    {
        /// <summary>
        /// For example, Podkategorie = true reports PrzychodyUzywalnoscPodkategorii, and false
        /// reports PrzychodyUzywalnoscKategorii.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (Podkategorie)
                    return KonkretnaAnaliza.PrzychodyUzywalnoscPodkategorii;
                else
                    return KonkretnaAnaliza.PrzychodyUzywalnoscKategorii;
            }
        }
        public bool Podkategorie { get; private set; }
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyUzywalnoscKategorii(bool podkategorie)
        {
            // This must come before Wartosci is filled, because wygenerujNaglowek reads
            // Podkategorie to build the value caption.
            this.Podkategorie = podkategorie;

            // A single Count field, so each row shows how many entries fall in that category.
            Wartosci.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("Kwota", wygenerujNaglowek(), DXPivotGroupInterval.Default, DXPivotSummaryType.Count, DXPivotSortOrder.Ascending)
                });

            // For example, false picks "KategoriaPrzychodowNazwaGrupy" captioned "Kategoria", and
            // true picks "NazwaKategorii" captioned "Podkategoria". Either way,
            // UzytkownikNieMozeZmienicNazwy is set.
            Wiersze.AddRange(new List<PolePivotGrida>()
                {
                    podkategorie == false
                    ? new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true}
                    : new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true}
                });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Pie;
            // Pie is the default chart, drawn from the round-chart list.
            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy()
        {
            // Returns the same text as the value field caption, so the title and the caption
            // always match.
            return wygenerujNaglowek();
        }

        /// <summary>
        /// This helper is the single source of the category or subcategory wording for both the
        /// caption and the title.
        /// </summary>
        private string wygenerujNaglowek()
        {
            if (Podkategorie == false)
                return "Używalność kategorii przychodów";
            else
                return "Używalność podkategorii przychodów";
        }
    }
}
