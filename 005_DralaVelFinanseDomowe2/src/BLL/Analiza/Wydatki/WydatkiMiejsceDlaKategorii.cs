/*
 * Configures a table of expenses per place within each category or subcategory, and a constructor
 * flag picks which of the two becomes the column axis. Rows nest the year, derived by date
 * grouping from DataDodania, above the place name, so each year lists its places. The same flag
 * drives NazwaAnalizy and the title. Unlike WydatkiDlaKategorii, Podkategorie has a public setter
 * here, so changing it later alters the identifier and title but not the columns already built.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiMiejsceDlaKategorii : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy => Podkategorie ? KonkretnaAnaliza.WydatkiMiejsceDlaPodkategorii : KonkretnaAnaliza.WydatkiMiejsceDlaKategorii;
        public bool Podkategorie { get; set; }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiMiejsceDlaKategorii(bool podkategorie)
        {
            Podkategorie = podkategorie;
            // Average, minimum and maximum are flagged as extended-analysis optional fields; only
            // the plain sum lacks that flag.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Wydatki", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota=true },
                new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, SzerokoscPola=80, PokazWartosci=false, JestToKwota=true },
                new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=110, JestToKwota=true },
                new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy=true, PokazWartosci=false, SzerokoscPola=120, JestToKwota=true }
            });
            // Order matters here: the year field is added first, so it becomes the outer row
            // grouping and places nest inside it. DateYear with a descending sort puts the latest
            // year on top.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("DataDodania","Rok", DXPivotGroupInterval.DateYear, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { UzytkownikNieMozeZmienicNazwy=true },
                new PolePivotGrida("NazwaMiejscaWydatku","Miejsce", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
            });

            if (Podkategorie)
                Kolumny.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true });
            else
                Kolumny.Add(new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true });

            DomyslnyWykres = DXViewType.Bar;
            // The window is set to table-only, yet a default chart and a chart list are still
            // assigned below.
            Widok = WidokOknaAnalizy.TylkoTabela;

            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy() => (Podkategorie ? "Wydatki dla miejsc w obrębie podkategorii" : "Wydatki dla miejsc w obrębie kategorii");
    }
}
