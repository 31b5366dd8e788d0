/*
 * Defines income analysis configurations for a pivot grid. Each class derives from
 * ParametryDoAnalizy and fills the inherited Wartosci, Wiersze and Kolumny lists with
 * PolePivotGrida descriptors in its constructor, then sets view and chart options. NazwaAnalizy
 * and TytulAnalizy identify each configuration, and in the two category classes both depend on the
 * Podkategorie flag fixed at construction. The free-form analysis adds no fields in its
 * constructor and only gets its field catalogue in Wiersze when DodajWszystkiePola is called.
 */
namespace DralaVel.FinanseDomowe2.BLL.Analiza.Przychody
{
    using System.Collections.Generic;
    using System.Linq;
    using Wyliczenia.Analiza;

    /// <summary>
    /// Free-form income analysis: the user assembles the layout from a field list, so nothing is
    /// placed in values, rows or columns up front, and it is the only class here implementing
    /// IDowolnaAnaliza.
    /// </summary>
    public class PrzychodyDowolnaAnaliza : ParametryDoAnalizy, IDowolnaAnaliza
    {
        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.PrzychodyDowolnaAnaliza;



        /// <summary>
        /// Sets only window options: a table-only view without the side menu, and a flag asking for
        /// the field-list window to open; the fields themselves come from DodajWszystkiePola.
        /// </summary>
        public PrzychodyDowolnaAnaliza()
        {
            Widok = WidokOknaAnalizy.TylkoTabelaBezMenuBocznego;
            OtworzOknoZListaPol = true;
        }

        public override string TytulAnalizy()
        {
            return "Przychody dowolna analiza";
        }

        /// <summary>
        /// Builds the whole catalogue in a local list and appends it to Wiersze only when Wiersze
        /// exists and is still empty, so repeated calls do not duplicate entries and a call after
        /// rows were set discards the list. Every entry sets UkryjPole to true.
        /// </summary>
        public void DodajWszystkiePola()
        {
            var tmp = new List<PolePivotGrida>();

            // The DataDodania source is listed several times with different group intervals (Date,
            // DateQuarter, DateMonth, DateWeekOfYear, DateDayOfWeek, Hour), so one timestamp
            // yields separate date, quarter, month, week, weekday and hour fields. All of these
            // except the plain Date grouping set UzytkownikNieMozeZmienicNazwy. Combined fields
            // such as RokKwartalZDatyDodania use the Default interval and descending sort instead.
            tmp.AddRange(new List<PolePivotGrida>

            {
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, JestToKwota = true },
                new PolePivotGrida("Kwota", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, JestToKwota = true },
                
                new PolePivotGrida("DataDodania", "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null) { UkryjPole = true },
                new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null) { UkryjPole = true },
                new PolePivotGrida("DataDodania", "Kwartał", DXPivotGroupInterval.DateQuarter, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("RokKwartalZDatyDodania", "Kwartał i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null) { UkryjPole = true },
                new PolePivotGrida("DataDodania", "Miesiąc", DXPivotGroupInterval.DateMonth, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("RokNrMcaMiesiacZDatyDodania", "Miesiąc i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null) { UkryjPole = true },

                new PolePivotGrida("DataDodania", "Tydzień", DXPivotGroupInterval.DateWeekOfYear, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("RokTydzienZDatyDodania", "Tydzień i rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null) { UkryjPole = true },
                new PolePivotGrida("DataDodania", "Dzień", DXPivotGroupInterval.DateDayOfWeek, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },
                new PolePivotGrida("DataDodania", "Godzina", DXPivotGroupInterval.Hour, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true, UzytkownikNieMozeZmienicNazwy = true },

                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null) { UkryjPole = true },
                new PolePivotGrida("NrOkresuWRoku", "Numer okresu w roku", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null) { UkryjPole = true },
                new PolePivotGrida("Komentarz", "Komentarz", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("Tagi", "Znaczniki", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("NumerTransakcji", "Numer transakcji", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("OsobaNazwaWyswietlana", "Osoba", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaString1", "Kolumna znakowa1", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaString2", "Kolumna znakowa2", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaString3", "Kolumna znakowa3", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaString4", "Kolumna znakowa4", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaString5", "Kolumna znakowa5", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaString6", "Kolumna znakowa6", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaString7", "Kolumna znakowa7", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaString8", "Kolumna znakowa8", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat1", "Kolumna liczbowa1", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat2", "Kolumna liczbowa2", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat3", "Kolumna liczbowa3", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat4", "Kolumna liczbowa4", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat5", "Kolumna liczbowa5", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat6", "Kolumna liczbowa6", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat7", "Kolumna liczbowa7", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KolumnaFloat8", "Kolumna liczbowa8", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },

                new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("NazwaOszczednosci", "Oszczędność", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true },
                new PolePivotGrida("NazwaMiejscaPrzychodu", "Miejsce wydatku", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UkryjPole = true }

            });

            // A null Wiersze skips the append silently instead of throwing, and a non-empty one is
            // left untouched.
            if (Wiersze != null && Wiersze.Any() == false)
            {
                Wiersze.AddRange(tmp);
            }

        }

        /// <summary>
        /// Returns the constant true, the value IDowolnaAnaliza exposes for this class.
        /// </summary>
        public bool ToJestDowolnaAnaliza => true;

    }

    /// <summary>
    /// Category totals for income, with one row field chosen by the constructor flag and the values
    /// laid out vertically with bar charts.
    /// </summary>
    public class PrzychodyDlaKategorii : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            // For example, new PrzychodyDlaKategorii(true) reports PrzychodyDlaPodkategorii,
            // groups rows by NazwaKategorii and is titled "Przychody dla podkategorii", while
            // false reports PrzychodyDlaKategorii and groups by KategoriaPrzychodowNazwaGrupy.
            get { return Podkategorie ? KonkretnaAnaliza.PrzychodyDlaPodkategorii : KonkretnaAnaliza.PrzychodyDlaKategorii; }
        }
        /// <summary>
        /// The setter is private, so the flag stays as the constructor set it and the analysis
        /// name, title and row field chosen from it keep agreeing.
        /// </summary>
        public bool Podkategorie { get; private set; }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyDlaKategorii(bool podkategorie)
        {
            Podkategorie = podkategorie;
            // Both value fields aggregate Kwota, one with Sum and one with Average. The Average
            // entry sets PokazWartosci to false and a width of 120, and both are marked
            // JestToKwota.
            Wartosci.AddRange(new List<PolePivotGrida>() {
                new PolePivotGrida("Kwota", "Łączne przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true },
                new PolePivotGrida("Kwota", "Średnie przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending, null) { PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
            });

            // Exactly one row field is added, so the grid never groups by category and subcategory
            // together.
            if (Podkategorie)
            {
                Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true });
            }
            else
            {
                Wiersze.Add(new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { UzytkownikNieMozeZmienicNazwy = true });
            }

            // Bar is the default chart, and MozliweWykresy is filled below from the inherited
            // ZwrocWykresySlupkowe.
            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.Pionowo;

            MozliweWykresy = ZwrocWykresySlupkowe();

        }

        public override string TytulAnalizy()
        {
            return Podkategorie ? "Przychody dla podkategorii" : "Przychody dla kategorii";
        }
    }

    /// <summary>
    /// Same category breakdown as PrzychodyDlaKategorii, but spread across period columns and shown
    /// as a table only.
    /// </summary>
    public class PrzychodyDlaKategoriiOkres : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            // The flag maps to the period variants PrzychodyDlaPodkategoriiOkres or
            // PrzychodyDlaKategoriiOkres, which is what distinguishes this class from
            // PrzychodyDlaKategorii.
            get { return Podkategorie ? KonkretnaAnaliza.PrzychodyDlaPodkategoriiOkres : KonkretnaAnaliza.PrzychodyDlaKategoriiOkres; }
        }
        public bool Podkategorie { get; private set; }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyDlaKategoriiOkres(bool podkategorie)
        {
            Podkategorie = podkategorie;
            Wartosci.AddRange(new List<PolePivotGrida>() {
                new PolePivotGrida("Kwota", "Łączne przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { JestToKwota = true },
                new PolePivotGrida("Kwota", "Średnie przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending, null) { PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true }
            });

            // Columns are grouped by NazwaOkresuDoAnaliz in descending order, giving one column
            // per analysis period.
            Kolumny.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
            });

            if (Podkategorie)
            {
                // The row field here gets a width of 150, which the non-period class does not set.
                Wiersze.Add(new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 150, UzytkownikNieMozeZmienicNazwy = true });
            }
            else
            {
                Wiersze.Add(new PolePivotGrida("KategoriaPrzychodowNazwaGrupy", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 150, UzytkownikNieMozeZmienicNazwy = true });
            }

            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.TylkoTabela;
            // Column totals are turned off for this layout.
            PokazPodsumowaniaKolumn = false;

            MozliweWykresy = ZwrocWykresySlupkowe();

        }

        /// <summary>
        /// The title text matches PrzychodyDlaKategorii for the same flag, so only NazwaAnalizy
        /// tells the period and non-period variants apart.
        /// </summary>
        public override string TytulAnalizy()
        {
            return Podkategorie ? "Przychody dla podkategorii" : "Przychody dla kategorii";
        }
    }

    /// <summary>
    /// Income broken down by place in rows and by year in columns, with bar charts.
    /// </summary>
    public class PrzychodyMiejsce : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.PrzychodyMiejsce; }
        }


        /// <summary>
        /// Public setter: the constructor fills it, but callers may replace the chart list
        /// afterwards.
        /// </summary>
        public override List<DXViewType> MozliweWykresy { get; set; }

        public PrzychodyMiejsce()
        {
            // Four summaries of Kwota: Sum, Average, Min and Max. Only the Sum entry leaves
            // PokazWartosci unset. Min and Max are also flagged
            // PoleOpcjonalne_ModulRozszerzoneAnalizy, and all four are marked JestToKwota with
            // widths between 110 and 120.
            Wartosci.AddRange(new List<PolePivotGrida>() {
                new PolePivotGrida("Kwota", "Łączne przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) { SzerokoscPola = 120, JestToKwota = true },
                new PolePivotGrida("Kwota", "Średnie przychody", DXPivotGroupInterval.Default, DXPivotSummaryType.Average, DXPivotSortOrder.Ascending, null) { PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true },
                new PolePivotGrida("Kwota", "Minimalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Min, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 110, JestToKwota = true },
                new PolePivotGrida("Kwota", "Maksymalny przychód", DXPivotGroupInterval.Default, DXPivotSummaryType.Max, DXPivotSortOrder.Ascending, null) { PoleOpcjonalne_ModulRozszerzoneAnalizy = true, PokazWartosci = false, SzerokoscPola = 120, JestToKwota = true },
            });

            // The row field for place does not set UzytkownikNieMozeZmienicNazwy, unlike the
            // category row fields above.
            Wiersze.AddRange(new List<PolePivotGrida>() { new PolePivotGrida("NazwaMiejscaPrzychodu", "Miejsce", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null) });

            // Columns group by RokZNazwyOkresu with descending sort, so a later year is placed
            // before an earlier one.
            Kolumny.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("RokZNazwyOkresu", "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
            });

            // The chart defaults to Bar and the window uses the vertical layout, the same settings
            // as PrzychodyDlaKategorii.
            DomyslnyWykres = DXViewType.Bar;
            Widok = WidokOknaAnalizy.Pionowo;

            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        /// <summary>
        /// Fixed title, since this class has no flag that changes its layout.
        /// </summary>
        public override string TytulAnalizy()
        {
            return "Przychody dla miejsc";
        }
    }
}
