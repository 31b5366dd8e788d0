/*
 * Configures a pivot-grid analysis of expenses summed and averaged per group. A single constructor
 * flag decides whether rows group by the category group name or by the subcategory name. The same
 * flag also selects the analysis identifier and the title, so all three stay consistent.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiDlaKategorii : ParametryDoAnalizy
    {
        /// <summary>
        /// This is derived from Podkategorie on every read, and the setter is private, so the value
        /// chosen in the constructor holds for the object's whole life.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy => Podkategorie ? KonkretnaAnaliza.WydatkiDlaPodkategorii : KonkretnaAnaliza.WydatkiDlaKategorii;

        public bool Podkategorie { get; private set; }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiDlaKategorii(bool podkategorie)
        {
            Podkategorie = podkategorie;
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota","Łączne wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){ JestToKwota=true },
                new PolePivotGrida("Kwota","Średnie wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PokazWartosci=false, SzerokoscPola=120, JestToKwota=true }
            });

            // Both branches add exactly one row field, marked as not renamable by the user; only
            // the source column and the caption differ.
            if (Podkategorie)
                Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true });
            else
                Wiersze.Add(new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true });

            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.Pionowo;
            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy() => (Podkategorie ? "Wydatki dla podkategorii" : "Wydatki dla kategorii");
    }
}
