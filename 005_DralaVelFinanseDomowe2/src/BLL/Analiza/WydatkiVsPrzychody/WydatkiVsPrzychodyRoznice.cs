/*
 * Configures the expenses-versus-income differences analysis as one summed Kwota value per period,
 * shown horizontally with a line chart. NazwaAnalizy and TytulAnalizy return fixed values.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody
{
	public class WydatkiVsPrzychodyRoznice : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				return KonkretnaAnaliza.WydatkiVsPrzychodyRoznice;
			}
		}

		public override List<DXViewType> MozliweWykresy { get; set; }

		public WydatkiVsPrzychodyRoznice() : base()
		{
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true }
			});
			// These rows read NazwaOkresu, not NazwaOkresuDoAnaliz as the other period analyses
			// do, and they are sorted ascending.
			base.Wiersze.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("NazwaOkresu", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 150 }
			});
			base.Widok = WidokOknaAnalizy.Poziomo;
			base.DomyslnyWykres = DXViewType.Line;
			MozliweWykresy = ZwrocWykresyLiniowe();
		}

		public override string TytulAnalizy()
		{
			return "Wydatki vs przychody - różnice na okres";
		}

	}
}
