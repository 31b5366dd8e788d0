/*
 * Configures a table that sets spending limits beside actual spending. The outer rows are periods
 * (NazwaOkresuDoAnaliz, sorted descending), and inside each period there is one row per category
 * or subcategory, depending on the constructor flag. Six value fields show the limit and the spent
 * amount, each for the period and in total, plus two utilisation ratios. Podkategorie, set once,
 * selects the grouping field, NazwaAnalizy and the title together. All four total flags are
 * switched off, and the view is table-only.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiOgraniczeniaDlaKategorii : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (Podkategorie)
                {
                    return KonkretnaAnaliza.WydatkiOgraniczeniaDlaPodkategorii;
                }
                return KonkretnaAnaliza.WydatkiOgraniczeniaDlaKategorii;
            }
        }


        public bool Podkategorie { get; private set; }

        public override List<DXViewType> MozliweWykresy { get; set; }


        public WydatkiOgraniczeniaDlaKategorii(bool podkategorie)
        {
            Podkategorie = podkategorie;

            // Every value field uses Max rather than Sum. If several source rows in one
            // period-and-category cell carry the same figure, Max shows it once. For example, two
            // rows each holding a limit of 500 give 500 under Max but 1000 under Sum.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("KwotaOgraniczeniaNaOkres", "Kwota ograniczenia na okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending)
                {
                    // The four amount fields set JestToKwota. The two ratio fields further down
                    // set JestToWartoscProcentowa instead.
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaOgraniczeniaLaczna", "Kwota ograniczenia łączna", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending)
                {
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaWydatkowNaOkres", "Kwota wydatkow na okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending)
                {
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaWydatkowLaczna", "Kwota wydatków łączna", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending)
                {
                    JestToKwota = true
                },
                new PolePivotGrida("ProcentWykorzystaniaOgraniczeniaNaOkres_Przez100", "Wykorzystanie budżetu na okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending)
                {
                    JestToWartoscProcentowa = true
                },
                new PolePivotGrida("ProcentWykorzystaniaOgraniczeniaLacznego_Przez100", "Wykorzystanie łącznego budżetu", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending)
                {
                    JestToWartoscProcentowa = true
                }
            });

            // The period field is added first, so it is the outer grouping, and the category field
            // added below nests inside it.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
                {
                    SzerokoscPola = 150
                }
            });

            // The two branches differ only in field name and caption. Both use width 150 and lock
            // the caption with UzytkownikNieMozeZmienicNazwy.
            if (Podkategorie)
            {
                Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    SzerokoscPola = 150,
                    UzytkownikNieMozeZmienicNazwy = true
                });
            }
            else
            {
                Wiersze.Add(new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    SzerokoscPola = 150,
                    UzytkownikNieMozeZmienicNazwy = true
                });
            }

            // Bar is the default chart, although Widok is set to TylkoTabela.
            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.TylkoTabela;            
            MozliweWykresy = ZwrocWykresySlupkowe();

            // With all four flags false, no row or column totals or subtotals are added to these
            // limit and ratio figures.
            PokazCalkowitePodsumowaniaWierszy = false;
            PokazCalkowitePodsumowaniaKolumn = false;
            PokazPodsumowaniaWierszy = false;
            PokazPodsumowaniaKolumn = false;
        }

        /// <summary>
        /// The title branches on the same flag as NazwaAnalizy, so the displayed title and the
        /// analysis identifier always agree.
        /// </summary>
        public override string TytulAnalizy()
        {
            if (Podkategorie)
            {
                return "Ograniczenia wydatków dla podkategorii";
            }
            else
            {
                return "Ograniczenia wydatków dla kategorii";
            }
        }
    }
}
