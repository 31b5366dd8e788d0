/*
 * Configures a chart-only comparison of expenses and income per period. The rows are the period
 * plus subcategory and category fields marked hidden, and the columns are split by payment type.
 * The values are the balance and the expenses-to-income ratio. NazwaAnalizy and TytulAnalizy
 * return fixed values.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody
{
	public class WydatkiVsPrzychodyNaOkresPorownanie : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				return KonkretnaAnaliza.WydatkiVsPrzychodyNaOkresPorownanie;
			}
		}

		public override List<DXViewType> MozliweWykresy { get; set; }

		public WydatkiVsPrzychodyNaOkresPorownanie() : base()
		{
			// Here the balance sums Kwota, whereas the category comparison sums KwotaZMinusem.
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("Kwota", "Bilans", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { JestToKwota = true }
			});
			base.Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("WydatkiVsPrzychodyNaOkres_StosunekWydatkowDoPrzychodow", "Stosunek wydatków do przychodów", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { SzerokoscPola = 190, JestToWartoscProcentowa = true, PokazWartosci = false }
			});
			// Periods are sorted descending. The subcategory and category fields are added to the
			// rows but have UkryjPole set.
			base.Wiersze.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { SzerokoscPola = 150 },
				new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UkryjPole = true },
				new PolePivotGrida("NazwaGrupyKategorii", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending) { UkryjPole = true }
			});
			base.Kolumny.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("RodzajPlatnosci", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
			});
			// TytulkoWykres is paired with a Bar default taken from the bar chart set and with the
			// shared expenses-versus-income palette.
			base.Widok = WidokOknaAnalizy.TylkoWykres;
			base.DomyslnyWykres = DXViewType.Bar;
			MozliweWykresy = ZwrocWykresySlupkowe();
			base.PaletaKolorow = PaletaKolorowDoAnaliz.WydatkiVsPrzychody;
		}

		public override string TytulAnalizy()
		{
			return "Wydatki vs przychody w okresie";
		}

	}
}
