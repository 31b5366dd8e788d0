/*
 * Charts the combined balance of all savings over time as a line. StanOszczednosci rows are
 * grouped by calendar day, and SaldoPoOperacji is summed as money. The period combo and the row
 * grand totals are switched off.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Oszczednosci
{
    public class StanyWszystkichOszczednosciWCzasie : ParametryDoAnalizy
	{
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.StanyWszystkichOszczednosciWCzasie;
		public override List<DXViewType> MozliweWykresy { get; set; }

        public StanyWszystkichOszczednosciWCzasie():base()
		{
            // Date grouping merges timestamps from the same day into one row, unlike the Default
            // interval, which keeps each timestamp separate.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
				new PolePivotGrida(nameof(StanOszczednosci.DataDodania), "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
			});
        
            // Values are summed within each day. For example, two savings recorded on the same day
            // with balances 100 and 50 give 150 for that day.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(StanOszczednosci.SaldoPoOperacji), "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    JestToKwota = true,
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
            return "Stany wszystkich oszczędności w czasie";
        }
	}
}
