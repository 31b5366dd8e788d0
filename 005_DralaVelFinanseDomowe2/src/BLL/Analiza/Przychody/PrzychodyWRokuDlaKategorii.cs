/*
 * Sets up a cross-table of income per category or subcategory against year. The year field goes
 * into Kolumny and the category field into Wiersze, which is the only two-dimensional layout among
 * these analyses. The constructor flag selects the identifier, the row field, the wording of two
 * value captions and the title. It shows column grand totals while hiding column subtotals, with a
 * full stacked bar chart as the default.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    public class PrzychodyWRokuDlaKategorii : ParametryDoAnalizy
    {
        /// <summary>
        /// Maps false to PrzychodyWRokuDlaKategorii and true to PrzychodyWRokuDlaPodkategorii,
        /// using the stored flag.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (Podkategorie == false)
                    return KonkretnaAnaliza.PrzychodyWRokuDlaKategorii;
                else
                    return KonkretnaAnaliza.PrzychodyWRokuDlaPodkategorii;
            }
        }
        /// <summary>
        /// The private setter means the flag is fixed once the constructor assigns it.
        /// </summary>
        public bool Podkategorie { get; private set; }
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyWRokuDlaKategorii(bool podkategorie)
        {
            this.Podkategorie = podkategorie;
            // This reads the property just assigned, so the assignment order matters. For example,
            // true yields "podkategorii" and the caption "Łączne przychody dla podkategorii".
            string nazwa = this.Podkategorie ? "podkategorii" : "kategorii";

            // Years become columns via "RokZNazwyOkresu", sorted Descending so the latest year
            // appears first.
            Kolumny.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
                });

            // The first two fields pass an explicit sixth argument of null and use a width of 170
            // for the longer composed captions. They are not flagged as optional, whereas Min and
            // Max are. Only the Sum field stays visible by default.
            Wartosci.AddRange(new List<PolePivotGrida>()
                {
                    new PolePivotGrida("Kwota", "Łączne przychody dla " + nazwa, DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true, SzerokoscPola = 170 },
                    new PolePivotGrida("Kwota", "Średnie przychody dla " + nazwa, DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending, null) { PokazWartosci = false, JestToKwota = true, SzerokoscPola = 170},
                    new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) {PoleOpcjonalne_ModulRozszerzoneAnalizy = true, JestToKwota = true, PokazWartosci = false,  SzerokoscPola = 110},
                    new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) {PoleOpcjonalne_ModulRozszerzoneAnalizy = true, JestToKwota = true, PokazWartosci = false, SzerokoscPola = 120},
                });

            // One row field, chosen by the flag. It uses the same field names and captions as
            // PrzychodyUzywalnoscKategorii.
            if (this.Podkategorie)
            {
                Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true });
            }
            else
            {
                Wiersze.Add(new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true });
            }
            
            Widok = WidokOknaAnalizy.Poziomo;
            // Column subtotals are off, but column grand totals are on, so each category row keeps
            // an overall total across the years.
            PokazPodsumowaniaKolumn = false;
            PokazCalkowitePodsumowaniaKolumn = true;
            // FullStackedBar is the default, and the offered list comes from the bar-chart helper.
            DomyslnyWykres = DXViewType.FullStackedBar;
            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy()
        {
            // This wording differs from the value captions, which are built from the nazwa
            // variable in the constructor.
            if (Podkategorie == false)
                return "Przychody w roku dla kategorii";
            else
                return "Przychody w roku dla podkategorii";
        }
    }
}
