/*
 * Builds a pie-chart expense analysis that sums Kwota per category or, when constructed with
 * podkategorie true, per subcategory. The constructor flag is stored first and then drives
 * everything else. The value caption, the grouping field, NazwaAnalizy and the title all branch on
 * Podkategorie. Because the setter is private, one instance always reports a single, consistent
 * mode.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiNaCoWydano : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (Podkategorie)
                {
                    return KonkretnaAnaliza.WydatkiNaCoWydanoPodkategorie;
                }
                return KonkretnaAnaliza.WydatkiNaCoWydanoKategorie;
            }
        }

        public bool Podkategorie { get; private set; }

        public override List<DXViewType> MozliweWykresy { get; set; }


        /// <summary>
        /// Podkategorie has to be assigned before the value field is built, because
        /// wygenerujNaglowek reads it. If the two steps were swapped, the caption would always be
        /// the kategorie variant, since the property would still hold false.
        /// </summary>
        public WydatkiNaCoWydano(bool podkategorie)
        {
            Podkategorie = podkategorie;

            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", wygenerujNaglowek(), DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                     JestToKwota = true
                }
            });

            // Subcategories group on NazwaKategorii and top-level categories on
            // KategoriaWydatkowNazwaGrupy. Both branches lock the caption with
            // UzytkownikNieMozeZmienicNazwy.
            Wiersze.AddRange(new List<PolePivotGrida>{

                (podkategorie) ? new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){UzytkownikNieMozeZmienicNazwy = true }
                                : new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){UzytkownikNieMozeZmienicNazwy = true }                                
            });                                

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
            if (Podkategorie)
            {
                return "Wydatki na co wydano - podkategorie";
            }
            else
            {
                return "Wydatki na co wydano - kategorie";
            }
        }
    }
}
