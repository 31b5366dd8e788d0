using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.HistoriaOperacji
{
	/// <summary>
	/// Predefined pivot of operations grouped by operation type, either counting them or summing
	/// their amounts depending on the flag given to the constructor.
	/// </summary>
	public class HistoriaOperacjiPoTypie : ParametryDoAnalizy				
    {
		/// <summary>
		/// Nazwa analizy w enm KonkretnaAnaliza (aby wiedzieć o co chodzi podczas wyciągania danych z bazy)
		/// </summary>
		public override KonkretnaAnaliza NazwaAnalizy { get { return Kwotowo ? KonkretnaAnaliza.HistoriaOperacjiKwotyOperacji : KonkretnaAnaliza.HistoriaOperacjiIloscOperacji; } }

		/// <summary>
		/// Czy to ma być analiza dla ilości operacji danego typu, czy dla ich kwot
		/// </summary>
		public bool Kwotowo { get; private set; }

		/// <summary>
		/// Wykresy które na pewno można generować na podstawie tej analizy
		/// </summary>
		public override List<DXViewType> MozliweWykresy { get; set; }

		public HistoriaOperacjiPoTypie(bool kwotowo)
		{
			Kwotowo = kwotowo;

			// The same field is summed when Kwotowo is true and counted otherwise, so the flag
			// also decides which KonkretnaAnaliza value NazwaAnalizy reports.
			Wartosci.AddRange(new List<PolePivotGrida>() {
				new PolePivotGrida("KwotaZawszeDodatnia", Kwotowo ? "Kwoty operacji" : "Ilości operacji", DXPivotGroupInterval.Default, Kwotowo ? DXPivotSummaryType.Sum : DXPivotSummaryType.Count, DXPivotSortOrder.Ascending){
					JestToKwota = Kwotowo ? true : false, UzytkownikNieMozeZmienicNazwy = true},
			});

			Wiersze.AddRange(new List<PolePivotGrida>() {
				new PolePivotGrida("TypOperacjiDoAnaliz", "Rodzaj operacji", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending),
			});

			// Chart only, pie by default, with the period combo hidden; the allowed charts are
			// limited to pie charts.
			Widok = WidokOknaAnalizy.TylkoWykres;
			DomyslnyWykres = DXViewType.Pie;
			UkryjComboOkresow = true;
			MozliweWykresy = ZwrocWykresyKolowe();
        }

		/// <summary>
		/// Zwraca ustawiony przez użytkownika tytuł analizy
		/// </summary>
		public override string TytulAnalizy()
		{			
			return Kwotowo ? "Historia - kwoty operacji" : "Historia - ilość operacji";
		}
	}
}
