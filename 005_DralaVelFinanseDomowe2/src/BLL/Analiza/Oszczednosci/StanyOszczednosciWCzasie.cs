/*
 * Sets up a line-chart analysis of a savings balance over time. Rows are StanOszczednosci dates,
 * and the value is SaldoPoOperacji treated as money. The period combo and the row grand totals are
 * off, and the title is an empty string.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Oszczednosci
{
	public class StanyOszczednosciWCzasie : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.StanyOszczednosciWCzasie;
		public override List<DXViewType> MozliweWykresy { get; set; }

		public StanyOszczednosciWCzasie() : base()
		{
            // Uses the Default interval rather than Date, so each distinct DataDodania timestamp
            // forms its own row.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(StanOszczednosci.DataDodania), "Data", DXPivotGroupInterval.Default,
                DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    SzerokoscPola = 120
                }
            });

            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(StanOszczednosci.SaldoPoOperacji), "Kwota", DXPivotGroupInterval.Default,
                DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    // The object initializer runs after the constructor, so Agregacja ends as Max
                    // even though Sum was passed. For example, two balances of 200 and 150 in one
                    // row show 200.
                    JestToKwota = true,
                    Agregacja = DXPivotSummaryType.Max,
					UzytkownikNieMozeZmienicNazwy = true
                },
            });

			this.Widok = WidokOknaAnalizy.Poziomo;
			DomyslnyWykres = DXViewType.Line;
			UkryjComboOkresow = true;

			MozliweWykresy = ZwrocWykresyLiniowe();
			PokazCalkowitePodsumowaniaWierszy = false;
		}

        public override string TytulAnalizy()
        {
            return string.Empty;
        }
	}
}
