/*
 * Describes the "Wydatki w okresie" pivot analysis as a set of settings on ParametryDoAnalizy,
 * with one row field per period and four value fields over Kwota. The constructor fills the base
 * Wartosci and Wiersze lists and sets the view and chart options. NazwaAnalizy and TytulAnalizy
 * return fixed values.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
	public class WydatkiNaOkres : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				return KonkretnaAnaliza.WydatkiNaOkres;
			}
		}

		public override List<DXViewType> MozliweWykresy { get; set; }

		public WydatkiNaOkres() : base()
		{
			// All four value fields read Kwota and differ only in summary type: Sum, Average, Min
			// and Max. Only the Sum field keeps its values shown, and the other three carry
			// PoleOpcjonalne_ModulRozszerzoneAnalizy.
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("Kwota", "Wydatki w okresie", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 110, JestToKwota = true },
				new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true },
				new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true },
				new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
			});
			base.Wiersze.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { SzerokoscPola = 150 }
			});
			base.Widok = WidokOknaAnalizy.Pionowo;
			base.DomyslnyWykres = DXViewType.Line;
			// Both summary switches are turned off here, while the category variant leaves them at
			// the base values.
			base.PokazCalkowitePodsumowaniaKolumn = false;
			base.PokazPodsumowaniaWierszy = false;
			this.MozliweWykresy = ZwrocWykresyLiniowe();
		}

		public override string TytulAnalizy()
		{
			return "Wydatki w okresie";
		}

	}
}
