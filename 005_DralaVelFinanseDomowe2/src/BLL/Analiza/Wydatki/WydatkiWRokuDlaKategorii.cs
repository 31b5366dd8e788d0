/*
 * Configures the yearly expenses analysis per category or per subcategory, chosen by the
 * constructor flag. Years from RokZNazwyOkresu form the columns, the category or subcategory forms
 * the rows, and four Kwota summaries are the values. The flag drives the row field, the value
 * captions, NazwaAnalizy and TytulAnalizy, and its private setter fixes it after construction.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
	public class WydatkiWRokuDlaKategorii : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				if (this.Podkategorie)
				{
					return KonkretnaAnaliza.WydatkiWRokuDlaPodkategorii;
				}
				return KonkretnaAnaliza.WydatkiWRokuDlaKategorii;
			}
		}

		public bool Podkategorie { get; private set; }

		public override List<DXViewType> MozliweWykresy { get; set; }

		public WydatkiWRokuDlaKategorii(bool podkategorie) : base()
		{
			this.Podkategorie = podkategorie;
			// This word goes into the first two value captions. For example, true gives "Łączne
			// wydatki dla podkategorii" and false gives "Średnie wydatki dla kategorii".
			string podkategGatKat = Podkategorie ? "podkategorii" : "kategorii";
			base.Kolumny.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
			});
			// The Average field has its values hidden, but unlike Min and Max it is not marked
			// PoleOpcjonalne_ModulRozszerzoneAnalizy.
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("Kwota", "Łączne wydatki dla " + podkategGatKat, DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 170, JestToKwota = true },
				new PolePivotGrida("Kwota", "Średnie wydatki dla " + podkategGatKat, DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending) { PokazWartosci = false, SzerokoscPola = 170, JestToKwota = true },
				new PolePivotGrida("Kwota", "Minimalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true },
				new PolePivotGrida("Kwota", "Maksymalny wydatek", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
			});
			if (Podkategorie)
			{
				base.Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true });
			}
			else
			{
				base.Wiersze.Add(new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UzytkownikNieMozeZmienicNazwy = true });
			}
			base.Widok = WidokOknaAnalizy.Poziomo;
			// Per-column subtotals are switched off while the grand total across columns is
			// switched on. The horizontal view is paired with a full stacked bar default taken
			// from the bar chart set.
			base.PokazPodsumowaniaKolumn = false;
			base.PokazCalkowitePodsumowaniaKolumn = true;
			base.DomyslnyWykres = DXViewType.FullStackedBar;
			this.MozliweWykresy = ZwrocWykresySlupkowe();
		}

		public override string TytulAnalizy()
		{
			if (!this.Podkategorie)
			{
				return "Wydatki w roku dla kategorii";
			}
			return "Wydatki w roku dla podkategorii";
		}

	}
}
