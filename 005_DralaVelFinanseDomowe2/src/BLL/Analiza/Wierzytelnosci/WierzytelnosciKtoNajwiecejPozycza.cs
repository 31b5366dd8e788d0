/*
 * Sets up a pivot analysis that ranks borrowers by how many loans they received. One row field
 * groups by borrower and one value field counts loan records, shown only as a pie chart chosen
 * from the base class's pie chart set.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wierzytelnosci
{
    public class WierzytelnosciKtoNajwiecejPozycza : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WierzytelnosciKtoNajczesciejPozycza;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public WierzytelnosciKtoNajwiecejPozycza() : base()
        {
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("KomuPozyczono", "Komu pożyczono", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    SzerokoscPola = 150

                }
            });

            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("KwotaPozyczona", "Ilość pożyczek", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    // Overrides the Sum passed to the constructor, so each borrower's cell counts
                    // loan records instead of totalling them: loans of 100, 50 and 20 to one
                    // person show 3, not 170. Descending puts the most frequent borrower first.
                    Agregacja = DXPivotSummaryType.Count,
                    SzerokoscPola = 130,
                    Sortowanie = DXPivotSortOrder.Descending
                },
            });

            Widok = WidokOknaAnalizy.TylkoWykres;

            DomyslnyWykres = DXViewType.Pie;

            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy()
        {
            return "Kto najczęściej pożycza";
        }
    }
}
