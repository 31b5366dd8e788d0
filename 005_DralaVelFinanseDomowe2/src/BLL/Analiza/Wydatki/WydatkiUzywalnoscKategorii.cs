/*
 * Configures an analysis that counts expense records per category or subcategory, with Widok set
 * to Pionowo and a pie chart as the default. The constructor flag, stored in Podkategorie, selects
 * the grouping field, the value caption, NazwaAnalizy and the title. Because the setter is
 * private, these always stay consistent for the life of the instance.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiUzywalnoscKategorii : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (Podkategorie)
                {
                    return KonkretnaAnaliza.WydatkiUzywalnoscPodkategorii;
                }
                return KonkretnaAnaliza.WydatkiUzywalnoscKategorii;
            }
        }


        public bool Podkategorie { get; private set; }

        public override List<DXViewType> MozliweWykresy { get; set; }


        public WydatkiUzywalnoscKategorii(bool podkategorie)
        {
            // Podkategorie must be set before the value field is built, since wygenerujNaglowek
            // reads it for the caption.
            Podkategorie = podkategorie;

            // Count ignores the amounts in Kwota. For example, a category with three expenses of
            // any size shows 3. Unlike the sum-based analyses, JestToKwota is left unset here.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", wygenerujNaglowek(), DXPivotGroupInterval.Default, DXPivotSummaryType.Count, DXPivotSortOrder.Ascending)
            });

            // Subcategories group on NazwaKategorii and categories on KategoriaWydatkowNazwaGrupy.
            // Both branches lock their captions.
            Wiersze.AddRange(new List<PolePivotGrida>{

                (podkategorie) ? new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){UzytkownikNieMozeZmienicNazwy = true }
                                : new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){UzytkownikNieMozeZmienicNazwy = true }                                
            });                                

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Pie;
            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy()
        {
            return wygenerujNaglowek();
        }

        private string wygenerujNaglowek()
        {
            if (Podkategorie)
            {
                return "Używalność podkategorii wydatków";
            }
            else
            {
                return "Używalność kategorii wydatków";
            }
        }
    }
}
