/*
 * Sets up a spending-limit pivot analysis over vWydatek. Three value fields all read Kwota and
 * summarise it as a sum, a custom summary and a maximum. They are grouped under year and period
 * rows, and bar charts are offered. The podkategorie argument is only stored in Podkategorie, and
 * the constructor builds the same fields whichever value it gets.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.OgraniczeniaWydatkow
{
    public class OgraniczeniaWydatkowDlaKategorii : ParametryDoAnalizy
    {
        public bool Podkategorie { get; set; }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public OgraniczeniaWydatkowDlaKategorii(bool podkategorie) : base()
        {
            Podkategorie = podkategorie;

            // Only the sum starts visible. The custom-summary and maximum fields have
            // PokazWartosci set to false and a width of 120, and all three are treated as money.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(vWydatek.Kwota), "Suma wydatków", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Ascending, null)
                {
                    JestToKwota = true
                },

                new PolePivotGrida(nameof(vWydatek.Kwota), "Średnia wydatków", DXPivotGroupInterval.Default, DXPivotSummaryType.Custom,
				DXPivotSortOrder.Ascending, null)
                {
                    PokazWartosci = false,
                    SzerokoscPola = 120,
                    JestToKwota = true
                },

                new PolePivotGrida(nameof(vWydatek.Kwota), "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max,
				DXPivotSortOrder.Ascending, null)
                {
                    PokazWartosci = false,
                    SzerokoscPola = 120,
                    JestToKwota = true
                }
            });

            // Years run newest first, while the periods inside each year run in ascending order.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(vWydatek.RokZNazwyOkresu), "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
                DXPivotSortOrder.Descending, null),

				new PolePivotGrida(nameof(vWydatek.NazwaOkresuDoAnaliz), "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Ascending, null)
				{
					SzerokoscPola = 150
				}
			});

            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.Poziomo;
            MozliweWykresy = ZwrocWykresySlupkowe();
			JestemAnalizaDlaOgraniczenWydatkow = true;
        }
    }
}
