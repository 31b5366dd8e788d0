/*
 * Defines a free-form income-versus-expense analysis that opens as a table with no side menu and
 * with OtworzOknoZListaPol set. The constructor only sets the view and adds no field.
 * DodajWszystkiePola builds a catalogue of hidden pivot fields and puts it into Wiersze only when
 * that list exists and is still empty. ToJestDowolnaAnaliza marks the class as the free-form kind.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody
{
    public class WydatkiVsPrzychodyDowolnaAnaliza : ParametryDoAnalizy, IDowolnaAnaliza
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiVsPrzychodyDowolnaAnaliza;

        public WydatkiVsPrzychodyDowolnaAnaliza() : base()
        {
            // Unlike the preset analyses, no Wartosci, Wiersze or Kolumny entries are set here, so
            // the field layout comes from DodajWszystkiePola alone.
            Widok = WidokOknaAnalizy.TylkoTabelaBezMenuBocznego;
            OtworzOknoZListaPol = true;
        }

        public override string TytulAnalizy()
        {
            return "Wydatki vs przychody dowolna analiza";
        }

        /// <summary>
        /// Builds the whole catalogue in a local list first, so the list can be dropped in one
        /// piece when Wiersze already has content.
        /// </summary>
        public void DodajWszystkiePola()
        {
            List<PolePivotGrida> polaPivotGrida = new List<PolePivotGrida>();
            // Thirty-seven fields in all, each with UkryjPole set. DataDodania appears six times
            // with the intervals Date, DateQuarter, DateMonth, DateWeekOfYear, DateDayOfWeek and
            // Hour, so one timestamp gives six groupings. "Dzień" uses DateDayOfWeek and so groups
            // by weekday, not by calendar date. Only the quarter and week variants set
            // UzytkownikNieMozeZmienicNazwy. Eight KolumnaString and eight KolumnaFloat fields
            // follow, all added with the default Sum summary.
            polaPivotGrida.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("KwotaZMinusem", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    // This is the only field in the catalogue with JestToKwota set; unlike the
                    // preset analyses, the amount also starts hidden.
                    UkryjPole = true,
                    JestToKwota = true
                },

                new PolePivotGrida("DataDodania", "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("DataDodania", "Kwartał", DXPivotGroupInterval.DateQuarter, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },

                new PolePivotGrida("RokKwartalZDatyDodania", "Kwartał i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("DataDodania", "Miesiąc", DXPivotGroupInterval.DateMonth, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("RokNrMcaMiesiacZDatyDodania", "Miesiąc i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                     UkryjPole = true
                },

                new PolePivotGrida("DataDodania", "Tydzień", DXPivotGroupInterval.DateWeekOfYear, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },

                new PolePivotGrida("RokTydzienZDatyDodania", "Tydzień i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("DataDodania", "Dzień", DXPivotGroupInterval.DateDayOfWeek, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("DataDodania", "Godzina", DXPivotGroupInterval.Hour, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("NrOkresuWRoku", "Numer okresu w roku", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("Komentarz", "Komentarz", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("Tagi", "Znaczniki", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("NumerTransakcji", "Numer transakcji", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("OsobaNazwaWyswietlana", "Osoba", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaString1", "Kolumna znakowa1", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaString2", "Kolumna znakowa2", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaString3", "Kolumna znakowa3", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaString4", "Kolumna znakowa4", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaString5", "Kolumna znakowa5", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaString6", "Kolumna znakowa6", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaString7", "Kolumna znakowa7", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaString8", "Kolumna znakowa8", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaFloat1", "Kolumna liczbowa1", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaFloat2", "Kolumna liczbowa2", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaFloat3", "Kolumna liczbowa3", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaFloat4", "Kolumna liczbowa4", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaFloat5", "Kolumna liczbowa5", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaFloat6", "Kolumna liczbowa6", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaFloat7", "Kolumna liczbowa7", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("KolumnaFloat8", "Kolumna liczbowa8", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("NazwaOszczednosci", "Oszczędność", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("RodzajPlatnosci", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("NazwaGrupyKategorii", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                }
            });

            // Adds the catalogue only when Wiersze exists and is empty. A second call, or a call
            // after any row field was set, leaves Wiersze unchanged and discards the local list,
            // so no field is duplicated; a null Wiersze is skipped instead of throwing.
            if (Wiersze != null &&
                !Wiersze.Any())
            {
                // All fields, the amount included, go into Wiersze; none are placed in Wartosci or
                // Kolumny.
                Wiersze.AddRange(polaPivotGrida);

            }
        }

        /// <summary>
        /// Constant true, setting this class apart from the preset analyses, which do not declare
        /// it.
        /// </summary>
        public bool ToJestDowolnaAnaliza => true;
    }
}
