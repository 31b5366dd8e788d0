/*
 * Configures the expenses-versus-income comparison grouped by categories, using a three-state
 * constructor argument. Null groups the rows by category and then subcategory, true by subcategory
 * only, and false by category only. NazwaAnalizy and TytulAnalizy test the same three cases in the
 * same order, so the id, title and rows stay in step. The values are the balance and the
 * expenses-to-income ratio, and the columns are split by payment type.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody
{
	public class WydatkiVsPrzychodyKategorie : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				// HasValue is checked before Value because reading Value on a null argument throws
				// InvalidOperationException.
				if (!Podkategorie.HasValue)
				{
					return KonkretnaAnaliza.WydatkiVsPrzychodyKategorieIPodkategorie;
				}
				else if (Podkategorie.Value == true)
				{
					return KonkretnaAnaliza.WydatkiVsPrzychodyPodkategorie;
				}
				return KonkretnaAnaliza.WydatkiVsPrzychodyKategorie;
			}
		}

		public override List<DXViewType> MozliweWykresy { get; set; }

		public bool? Podkategorie { get; private set; }

		public WydatkiVsPrzychodyKategorie(bool? podkategorie) : base()
		{
			this.Podkategorie = podkategorie;
			// Bilans sums KwotaZMinusem rather than Kwota. It is added before the ratio field, so
			// it is the first value field.
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("KwotaZMinusem", "Bilans", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true }
			});
			// The ratio is flagged as a percentage, and its values are hidden by default.
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("WydatkiVsPrzychodyNaOkres_StosunekWydatkowDoPrzychodow", "Stosunek wydatków do przychodów", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 190, JestToWartoscProcentowa = true, PokazWartosci = false }
			});
			// This is the same three-way branch as in NazwaAnalizy. Null adds two row fields, and
			// each of the other cases adds one.
			if (!podkategorie.HasValue)
			{
				base.Wiersze.AddRange(new List<PolePivotGrida>
				{
					new PolePivotGrida("NazwaGrupyKategorii", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 150},
					new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 150},
				});
			}
			else if (podkategorie.Value == true)
			{
				base.Wiersze.AddRange(new List<PolePivotGrida>
				{
					new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 150}
				});
			}
			else
			{
				base.Wiersze.AddRange(new List<PolePivotGrida>
				{
					new PolePivotGrida("NazwaGrupyKategorii", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 150}
				});
			}
			base.Kolumny.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("RodzajPlatnosci", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending),
			});
			base.Widok = WidokOknaAnalizy.Pionowo;
			base.DomyslnyWykres = DXViewType.StackedBar;
			MozliweWykresy = ZwrocWykresySlupkowe();
			// This uses the same expenses-versus-income colour palette as the per-period
			// comparison analysis.
			base.PaletaKolorow = PaletaKolorowDoAnaliz.WydatkiVsPrzychody;
		}

		public override string TytulAnalizy()
		{
			return "Wydatki vs przychody " + (!(this.Podkategorie.HasValue) ? "kategorie/podkategorie" : (this.Podkategorie.Value ? "dla podkategorii" : "dla kategorii"));
		}

	}
}
