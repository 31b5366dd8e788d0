/*
 * Describes a free-form pivot analysis of operation history. The constructor sets a table-only
 * window without the side menu and asks for the field list window to open. DodajWszystkiePola
 * seeds the row area with a fixed catalogue of fields, each flagged UkryjPole, for the user to
 * arrange afterwards. ToJestDowolnaAnaliza always returns true and marks the instance as free-form
 * for code that works through IDowolnaAnaliza.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.HistoriaOperacji
{
	public class HistoriaOperacjiDowolnaAnaliza : ParametryDoAnalizy, IDowolnaAnaliza
    {
		/// <summary>
		/// Nazwa analizy w enm KonkretnaAnaliza (aby wiedzieć o co chodzi podczas wyciągania danych z bazy)
		/// </summary>
		public override KonkretnaAnaliza NazwaAnalizy { get { return KonkretnaAnaliza.HistoriaOperacjiDowolnaAnaliza; } }

		public HistoriaOperacjiDowolnaAnaliza()
		{
			Widok = WidokOknaAnalizy.TylkoTabelaBezMenuBocznego;
			OtworzOknoZListaPol = true;
		}

		/// <summary>
		/// Zwraca ustawiony przez użytkownika tytuł analizy
		/// </summary>
		public override string TytulAnalizy()
        {
			return "Historia operacji dowolna analiza";
        }

		/// <summary>
		/// Dodaje predefiniowaną listę dostępnych pól, z włączoną opcję UkryjPole, żeby ich nie widział zwykły użytkownik
		/// </summary>
		public void DodajWszystkiePola()
		{
			var wszystkiePolaAnalizy = new List<PolePivotGrida>();

			// Several entries share the source column Data and differ only in grouping interval:
			// full date, year, month, day of week under the caption Dzień, hour and quarter. One
			// stored date therefore yields separate pivot dimensions, and the derived ones carry
			// UzytkownikNieMozeZmienicNazwy so their captions stay fixed.
			wszystkiePolaAnalizy.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						// The two amount entries, Kwota and KwotaZawszeDodatnia, are summed and
						// are the only ones in this list flagged JestToKwota. Every entry here,
						// including text columns, uses DXPivotSummaryType.Sum.
						UkryjPole = true, JestToKwota = true},
				new PolePivotGrida("KwotaZawszeDodatnia", "| Kwota |", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true, JestToKwota = true},
				new PolePivotGrida("Data", "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true},
				new PolePivotGrida("Data", "Rok", DXPivotGroupInterval.DateYear, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("Data", "Miesiąc", DXPivotGroupInterval.DateMonth, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("Data", "Dzień", DXPivotGroupInterval.DateDayOfWeek, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("Data", "Godzina", DXPivotGroupInterval.Hour, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("Data", "Kwartał", DXPivotGroupInterval.DateQuarter, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending){
						UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true},
				new PolePivotGrida("NazwaOszczednosci", "Oszczędność", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("OsobaNazwaWyswietlana", "Osoba", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("TypOperacji", "Typ operacji", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
				new PolePivotGrida("Nazwa", "Nazwa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending){
						UkryjPole = true},
			});

			// Fields are added only when Wiersze exists and is still empty. Calling this again, or
			// on an analysis whose rows were already filled, leaves the rows unchanged. When
			// Wiersze is null, the list is built and then discarded.
			if (Wiersze != null && !Wiersze.Any()) Wiersze.AddRange(wszystkiePolaAnalizy);
		}

		public bool ToJestDowolnaAnaliza => true;
	}
}
