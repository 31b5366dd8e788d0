/*
 * Sets up a fixed expense analysis with categories or subcategories as rows and periods as
 * columns, showing total and average amounts. The constructor's flag picks the row field, the
 * analysis identifier and the title together, so the three always match each other.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    /// <summary>
    /// Kategoria tylko dla kategori i dla podkategorii
    /// </summary>
    public class WydatkiDlaKategoriiOkres : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => Podkategorie ? KonkretnaAnaliza.WydatkiDlaPodkategoriiOkres : KonkretnaAnaliza.WydatkiDlaKategoriiOkres;
        public bool Podkategorie { get; private set; }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiDlaKategoriiOkres(bool podkategorie)
        {
            Podkategorie = podkategorie;

            // Both value fields read Kwota. The first sums it, and the second averages the same
            // column with PokazWartosci off and a wider 120 width.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Łączne wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum) { JestToKwota = true },
                new PolePivotGrida("Kwota", "Średnie wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Average) { PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true },
            });

            // The only column field is the period name, sorted descending.
            Kolumny.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending),
            });

            // A true flag binds rows to the subcategory name and false binds them to the category
            // group name. Either row field is 150 wide and has a locked caption.
            if (Podkategorie)
                Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria") { SzerokoscPola = 150, UzytkownikNieMozeZmienicNazwy = true });
            else
                Wiersze.Add(new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria") { SzerokoscPola = 150, UzytkownikNieMozeZmienicNazwy = true });

            // The analysis opens as a table only, without column totals, with bar as the default
            // chart and bar charts as the offered chart types.
            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.TylkoTabela;
            PokazPodsumowaniaKolumn = false;

            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy()
        {
            return Podkategorie ? "Wydatki dla podkategorii" : "Wydatki dla kategorii";
        }
    }

}
