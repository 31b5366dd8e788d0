/*
 * Configures the expenses-per-period analysis split either by category or by subcategory, chosen
 * once by the constructor flag. The flag is stored in Podkategorie and read again by NazwaAnalizy
 * and TytulAnalizy, so the analysis id, the title and the second row field always match. True
 * gives the subcategory variant and false the category one. The value fields are the same four
 * Kwota summaries as in the plain per-period analysis.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
	public class WydatkiNaOkresDlaKategorii : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				if (this.Podkategorie)
				{
					return KonkretnaAnaliza.WydatkiNaOkresDlaPodkategorii;
				}
				return KonkretnaAnaliza.WydatkiNaOkresDlaKategorii;
			}
		}

		/// <summary>
		/// The private setter means only the constructor assigns this, so the row layout built
		/// there agrees with the id and title derived from it later.
		/// </summary>
		public bool Podkategorie { get; private set; }

		public override List<DXViewType> MozliweWykresy { get; set; }

		public WydatkiNaOkresDlaKategorii(bool podkategorie) : base()
		{
			this.Podkategorie = podkategorie;
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("Kwota", "Wydatki w okresie", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true },
				new PolePivotGrida("Kwota", "Średnia", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, SzerokoscPola = 80, PokazWartosci = false, JestToKwota = true },
				new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true },
				new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
			});
			base.Wiersze.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { SzerokoscPola = 150 },
			});
			// The period row field is added before this one. True adds NazwaKategorii captioned
			// "Podkategoria", false adds KategoriaWydatkowNazwaGrupy captioned "Kategoria", and
			// both set UzytkownikNieMozeZmienicNazwy.
			if (podkategorie)
			{
				base.Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 150, UzytkownikNieMozeZmienicNazwy = true });
			}
			else
			{
				base.Wiersze.Add(new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 150, UzytkownikNieMozeZmienicNazwy = true });
			}
			// Unlike the plain per-period analysis, the summary switches stay at the base values
			// and the default chart is Bar rather than Line.
			base.Widok = WidokOknaAnalizy.Pionowo;
			base.DomyslnyWykres = DXViewType.Bar;
			this.MozliweWykresy = ZwrocWykresyLiniowe();
		}

		public override string TytulAnalizy()
		{
			if (!this.Podkategorie)
			{
				return "Wydatki w okresie dla kategorii";
			}
			return "Wydatki w okresie dla podkategorii";
		}

	}
}
