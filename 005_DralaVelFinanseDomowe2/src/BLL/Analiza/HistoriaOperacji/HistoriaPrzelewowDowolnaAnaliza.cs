/*
 * Describes a free-form pivot analysis of transfer history and follows the same pattern as the
 * operation-history variant. The window is table-only, has no side menu and opens the field list.
 * DodajWszystkiePola seeds the rows with a fixed set of hidden transfer fields, and
 * ToJestDowolnaAnaliza marks the instance as free-form.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.HistoriaOperacji
{
	public class HistoriaPrzelewowDowolnaAnaliza : ParametryDoAnalizy, IDowolnaAnaliza
    {
		/// <summary>
		/// Nazwa analizy w enm KonkretnaAnaliza (aby wiedzieć o co chodzi podczas wyciągania danych z bazy)
		/// </summary>
		public override KonkretnaAnaliza NazwaAnalizy { get { return KonkretnaAnaliza.HistoriaPrzelewowDowolnaAnaliza; } }

		public HistoriaPrzelewowDowolnaAnaliza()
		{
			// This constructor adds no fields; the predefined ones come only from
			// DodajWszystkiePola, called after construction.
			Widok = WidokOknaAnalizy.TylkoTabelaBezMenuBocznego;
			OtworzOknoZListaPol = true;
		}

		/// <summary>
		/// Zwraca ustawiony przez użytkownika tytuł analizy
		/// </summary>
		public override string TytulAnalizy()
		{
			return "Historia przelewów dowolna analiza";
		}

		/// <summary>
		/// Dodaje predefiniowaną listę dostępnych pól, z włączoną opcję UkryjPole, żeby ich nie widział zwykły użytkownik
		/// </summary>
		public void DodajWszystkiePola()
		{
			var wszystkiePolaAnalizy = new List<PolePivotGrida>();

			// DataPrzelewu appears five times with different intervals: full date, year, month,
			// day of week under the caption Dzień, and quarter. Unlike the operation-history list,
			// there is no hour grouping. The period fields NazwaOkresuDoAnaliz and NrOkresuWRoku
			// sort descending like the dates, while the remaining fields sort ascending.
			wszystkiePolaAnalizy.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("KwotaPrzelewu", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						// Only KwotaPrzelewu is flagged JestToKwota. Every entry uses
						// DXPivotSummaryType.Sum, including text columns such as Komentarz and
						// Tagi, and every entry has UkryjPole set.
						UkryjPole = true, JestToKwota = true},
				new PolePivotGrida("DataPrzelewu", "Data przelewu", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true},
				new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true},
				new PolePivotGrida("NrOkresuWRoku", "Numer okresu w roku", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true},
				new PolePivotGrida("DataPrzelewu", "Rok", DXPivotGroupInterval.DateYear, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("DataPrzelewu", "Miesiąc", DXPivotGroupInterval.DateMonth, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("DataPrzelewu", "Dzień", DXPivotGroupInterval.DateDayOfWeek, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("DataPrzelewu", "Kwartał", DXPivotGroupInterval.DateQuarter, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("NazwaOszczednosciZ", "Przelew z", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("NazwaOszczednosciNa", "Przelew na", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("OsobaNazwaWyswietlana", "Osoba", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("Komentarz", "Komentarz", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("Tagi", "Znaczniki", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("NumerTransakcji", "Numer transakcji", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("Mnoznik", "Mnożnik", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
			});

			// Uses the same guard as the operation-history analysis: rows are seeded only into an
			// existing, empty Wiersze, so a repeat call adds no duplicates.
			if (Wiersze != null && !Wiersze.Any()) Wiersze.AddRange(wszystkiePolaAnalizy);
		}
		
		public bool ToJestDowolnaAnaliza => true;
	}
}
