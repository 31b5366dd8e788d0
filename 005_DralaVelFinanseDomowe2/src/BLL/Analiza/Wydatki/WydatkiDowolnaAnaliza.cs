/*
 * Sets up the free-form expense analysis. Instead of a fixed layout, it opens with the field list
 * window, and DodajWszystkiePola supplies the full catalogue of expense fields, each one hidden,
 * for the user to arrange. The catalogue goes into the row area only when that area exists and is
 * still empty, so the call seeds a fresh layout rather than merging into fields that are already
 * there.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki
{
    public class WydatkiDowolnaAnaliza : ParametryDoAnalizy, IDowolnaAnaliza
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiDowolnaAnaliza;

        /// <summary>
        /// Unlike the fixed analyses, the constructor adds no fields. It only picks a table view
        /// without the side menu and asks for the field list window to open.
        /// </summary>
        public WydatkiDowolnaAnaliza()
        {
            Widok = WidokOknaAnalizy.TylkoTabelaBezMenuBocznego;
            OtworzOknoZListaPol = true;
        }

        public override string TytulAnalizy()
        {
            return "Wydatki dowolna analiza";
        }

        /// <summary>
        /// Builds the candidate list locally first and copies it into Wiersze in one step, so
        /// nothing is added unless the guard at the end passes.
        /// </summary>
        public void DodajWszystkiePola()
        {
            var tempList = new List<PolePivotGrida>();

            // Five identical Kwota entries give five separate amount fields to aggregate.
            // DataDodania appears six times with different grouping intervals (date, quarter,
            // month, week of year, day of week, hour), and the quarter, month, week, day and hour
            // variants have locked captions. The year-qualified columns such as
            // RokKwartalZDatyDodania are separate members sorted descending. Every entry is marked
            // hidden, down to the budget limit and usage columns at the end.
            tempList.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("Kwota", "Kwota") { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("Kwota", "Kwota") { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("Kwota", "Kwota") { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("Kwota", "Kwota") { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("Kwota", "Kwota") { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("DataDodania", "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { UkryjPole = true },
                new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { UkryjPole = true },
                new PolePivotGrida("DataDodania", "Kwartał", DXPivotGroupInterval.DateQuarter) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("RokKwartalZDatyDodania", "Kwartał i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { UkryjPole = true },
                new PolePivotGrida("DataDodania", "Miesiąc", DXPivotGroupInterval.DateMonth) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("RokNrMcaMiesiacZDatyDodania", "Miesiąc i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { UkryjPole = true },
                new PolePivotGrida("DataDodania", "Tydzień", DXPivotGroupInterval.DateWeekOfYear) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("RokTydzienZDatyDodania", "Tydzień i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { UkryjPole = true },
                new PolePivotGrida("DataDodania", "Dzień", DXPivotGroupInterval.DateDayOfWeek) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("DataDodania", "Godzina", DXPivotGroupInterval.Hour) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { UkryjPole = true },
                new PolePivotGrida("NrOkresuWRoku", "Numer okresu w roku", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending) { UkryjPole = true },
                new PolePivotGrida("Komentarz", "Komentarz") { UkryjPole = true },
                new PolePivotGrida("Tagi", "Znaczniki") { UkryjPole = true },
                new PolePivotGrida("NumerTransakcji", "Numer transakcji") { UkryjPole = true },
                new PolePivotGrida("OsobaNazwaWyswietlana", "Osoba") { UkryjPole = true },
                new PolePivotGrida("KolumnaString1", "Kolumna znakowa1") { UkryjPole = true },
                new PolePivotGrida("KolumnaString2", "Kolumna znakowa2") { UkryjPole = true },
                new PolePivotGrida("KolumnaString3", "Kolumna znakowa3") { UkryjPole = true },
                new PolePivotGrida("KolumnaString4", "Kolumna znakowa4") { UkryjPole = true },
                new PolePivotGrida("KolumnaString5", "Kolumna znakowa5") { UkryjPole = true },
                new PolePivotGrida("KolumnaString6", "Kolumna znakowa6") { UkryjPole = true },
                new PolePivotGrida("KolumnaString7", "Kolumna znakowa7") { UkryjPole = true },
                new PolePivotGrida("KolumnaString8", "Kolumna znakowa8") { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat1", "Kolumna liczbowa1") { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat2", "Kolumna liczbowa2") { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat3", "Kolumna liczbowa3") { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat4", "Kolumna liczbowa4") { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat5", "Kolumna liczbowa5") { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat6", "Kolumna liczbowa6") { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat7", "Kolumna liczbowa7") { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat8", "Kolumna liczbowa8") { UkryjPole = true },
                new PolePivotGrida("NazwaKategorii", "Podkategoria") { UkryjPole = true },
                new PolePivotGrida("KategoriaWydatkowNazwaGrupy", "Kategoria") { UkryjPole = true },
                new PolePivotGrida("NazwaOszczednosci", "Oszczędność") { UkryjPole = true },
                new PolePivotGrida("NazwaMiejscaWydatku", "Miejsce wydatku") { UkryjPole = true },
                new PolePivotGrida("NazwaDlugu", "Dług") { UkryjPole = true },
                new PolePivotGrida("NazwaWydatku", "Nazwa wydatku") { UkryjPole = true },
                new PolePivotGrida("KwotaWydatkowNaOkres", "Kwota wydatkow na okres") { UkryjPole = true },
                new PolePivotGrida("KwotaOgraniczeniaNaOkres", "Kwota ograniczenia na okres") { UkryjPole = true },
                new PolePivotGrida("ProcentWykorzystaniaOgraniczeniaNaOkres", "Procent wykorzystania ograniczenia na okres") { UkryjPole = true },
                new PolePivotGrida("KwotaWydatkowLaczna", "Kwota wydatków łączna") { UkryjPole = true },
                new PolePivotGrida("KwotaOgraniczeniaLaczna", "Kwota ograniczenia łączna") { UkryjPole = true },
                new PolePivotGrida("ProcentWykorzystaniaOgraniczeniaLacznego", "Procent wykorzystania ograniczenia łącznie") { UkryjPole = true },
            });

            // A null Wiersze is left alone, and one that already holds fields is kept as it is, so
            // repeated calls neither duplicate nor replace fields. Example: the first call on an
            // empty list adds all 49 entries, and a second call finds them there and adds none.
            if (Wiersze != null && !Wiersze.Any())
                Wiersze.AddRange(tempList);
        }

        /// <summary>
        /// Constant true marks this parameter set as a free-form analysis through IDowolnaAnaliza.
        /// </summary>
        public bool ToJestDowolnaAnaliza => true;
    }

}
