/*
 * Configures a single-value expenses-per-period analysis whose identity depends on a sort
 * direction passed to the constructor. The direction is stored, and NazwaAnalizy maps it to the
 * ascending or descending analysis id. The row and value fields themselves are built with a fixed
 * Ascending order whatever direction is passed.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
	public class WydatkiNaOkresZSortowaniem : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				// A value outside the two enum members, such as a cast integer, falls to the
				// default branch and yields the descending id.
				switch (this.Sortowanie)
				{
					case ListSortDirection.Ascending:
						return KonkretnaAnaliza.WydatkiNaOkresRosnaco;
					case ListSortDirection.Descending:
						return KonkretnaAnaliza.WydatkiNaOkresMalejaco;
					default:
						return KonkretnaAnaliza.WydatkiNaOkresMalejaco;
				}
			}
		}

		public override List<DXViewType> MozliweWykresy { get; set; }

		public ListSortDirection Sortowanie { get; private set; }

		public WydatkiNaOkresZSortowaniem(ListSortDirection sortowanie) : base()
		{
			this.Sortowanie = sortowanie;
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("Kwota", "Wydatki w okresie", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true }
			});
			base.Wiersze.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 150 }
			});
			base.PokazPodsumowaniaWierszy = false;
			base.DomyslnyWykres = DXViewType.Bar;
			this.MozliweWykresy = ZwrocWykresyLiniowe();
		}

		public override string TytulAnalizy()
		{
			return "Wydatki w okresie";
		}

	}
}
