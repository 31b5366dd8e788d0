using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.HistoriaOperacji
{
	/// <summary>
	/// Predefined count of transfers per billing period, shown as a vertical layout with a bar
	/// chart by default.
	/// </summary>
	public class HistoriaPrzelewIloscNaOkres : ParametryDoAnalizy
    {
		/// <summary>
		/// Nazwa analizy w enm KonkretnaAnaliza (aby wiedzieć o co chodzi podczas wyciągania danych z bazy)
		/// </summary>
		public override KonkretnaAnaliza NazwaAnalizy { get { return KonkretnaAnaliza.HistoriaPrzelewowIloscNaOkresRozliczeniowy; } }

		/// <summary>
		/// Wykresy które na pewno można generować na podstawie tej analizy
		/// </summary>
		public override List<DXViewType> MozliweWykresy { get; set; }

		public HistoriaPrzelewIloscNaOkres()
		{
			// Count summary, so any non-null transfer amount adds one to the total whatever its
			// value.
			Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("KwotaPrzelewu", "Ilość", DXPivotGroupInterval.Default, DXPivotSummaryType.Count, DXPivotSortOrder.Ascending)
				{ SzerokoscPola = 200 }
			}); //******Nie może być "Alias", bo wtedy pokazuje nazwę tego Aliasu i traci się nazwę pola!

			Wiersze.AddRange(new List<PolePivotGrida>()
			{
				new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending),
			});

			Widok = WidokOknaAnalizy.Pionowo;
			DomyslnyWykres = DXViewType.Bar;
			// Total and row summaries are switched off, and the analysis is marked as not being
			// about amounts, because the values are counts.
			PokazCalkowitePodsumowaniaKolumn = false;
			PokazPodsumowaniaWierszy = false;
			MozliweWykresy = ZwrocWykresySlupkowe();

			JestemAnalizaDlaKwot = false;
		}

		/// <summary>
		/// Zwraca ustawiony przez użytkownika tytuł analizy
		/// </summary>
		public override string TytulAnalizy()
        {
			return "Historia - ilość przelewów";
		}
	}
}
