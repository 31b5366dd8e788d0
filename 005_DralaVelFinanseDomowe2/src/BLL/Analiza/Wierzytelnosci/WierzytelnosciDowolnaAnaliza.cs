/*
 * Describes the WierzytelnosciDowolnaAnaliza pivot analysis: it reports a fixed KonkretnaAnaliza
 * value and a fixed title, and its constructor picks a table-only window that opens the field
 * list. The constructor does not call DodajWszystkiePola, so the caller must call it to get the
 * field catalogue. That method builds one list of PolePivotGrida entries: amounts, three dates
 * each broken into five intervals, descriptive columns and twenty generic columns. It copies them
 * into the inherited Wiersze only when that list exists and is empty. Every entry it adds is
 * marked UkryjPole.
 */
using DralaVel.FinanseDomowe2.Wyliczenia;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wierzytelnosci
{
    /// <summary>
    /// Widok, OtworzOknoZListaPol and Wiersze are not declared here, so they come from the base
    /// class ParametryDoAnalizy. IDowolnaAnaliza is implemented alongside, and ToJestDowolnaAnaliza
    /// is the only extra public member besides DodajWszystkiePola.
    /// </summary>
    public class WierzytelnosciDowolnaAnaliza : ParametryDoAnalizy, IDowolnaAnaliza
    {
        /// <summary>
        /// Has no setter, so the analysis kind is fixed by the class rather than by data. This is
        /// the same KonkretnaAnaliza enum that UstawieniaAnalizy.NazwaAnalizy stores in the saved
        /// XML settings.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                // Returns the same constant on every call, whatever state the instance is in.
                return KonkretnaAnaliza.WierzytelnosciDowolnaAnaliza;
            }
        }


        /// <summary>
        /// Sets only the window options. Wiersze is left exactly as the base class leaves it, and
        /// no fields are added until DodajWszystkiePola runs.
        /// </summary>
        public WierzytelnosciDowolnaAnaliza()
        {
            // Chooses the TylkoTabelaBezMenuBocznego member of WidokOknaAnalizy for this analysis,
            // overriding whatever the base class set before this constructor body ran.
            Widok = WidokOknaAnalizy.TylkoTabelaBezMenuBocznego;
            // Pairs with DodajWszystkiePola, which marks every field it adds as hidden
            // (UkryjPole). Having the field-list window open is how those fields can be brought
            // into view.
            OtworzOknoZListaPol = true;
        }

        /// <summary>
        /// Unlike NazwaAnalizy, this is a method that returns a literal Polish string with
        /// diacritics. Changing the text changes only what is displayed, not the KonkretnaAnaliza
        /// value.
        /// </summary>
        public override string TytulAnalizy()
        {
            // Returns a new reference to the same literal on each call. Nothing here reads
            // instance state, so the title does not depend on Widok or Wiersze.
            return "Wierzytelności dowolna analiza";
        }

        /// <summary>
        /// Builds the complete field catalogue first and then decides whether to use it. If Wiersze
        /// is null, nothing happens and no exception is thrown. If Wiersze already holds at least
        /// one field, nothing is added, so repeated calls do not stack copies. Only an existing,
        /// empty Wiersze receives the whole list, in the order written below, which is also the
        /// order the fields reach Wiersze.
        /// </summary>
        public void DodajWszystkiePola()
        {
            // The list is always fully built, even when the guard at the end leaves Wiersze
            // untouched and it is then discarded.
            var listaPol = new List<PolePivotGrida>();
            // Each entry passes a data field name, a Polish label, a group interval, a summary
            // type and a sort order. The field name is a plain string, so the compiler does not
            // check it against any property; a renamed data property leaves its entry silently out
            // of step. Every entry passes DXPivotSummaryType.Sum, including text fields such as
            // Komentarz or Status. Amount and generic columns sort ascending. The three date
            // groups, RokZNazwyOkresu and NazwaOkresuDoAnaliz sort descending.
            listaPol.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("KwotaPozyczona", "Kwota pożyczona",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    // Only the amount entries (KwotaPozyczona, KwotaDoZwrotu,
                    // KwotaZwroconaDoAnaliz and KwotaPozyczonaMinusKwotaZwrocona, labelled Bilans)
                    // set JestToKwota. Below them, DataDodania, DataOddania and DataPozyczenia
                    // each appear five times: once with the Date interval and once each with
                    // DateMonth, DateDayOfWeek, Hour and DateQuarter. So one date value feeds five
                    // separate groupings. Only the four derived entries set
                    // UzytkownikNieMozeZmienicNazwy, which leaves the plain Date entry the one of
                    // the five whose name is not locked. The labels saying Dzień use
                    // DateDayOfWeek, not a day-of-month interval.
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaPozyczona", "Kwota pożyczona",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaPozyczona", "Kwota pożyczona",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaDoZwrotu", "Kwota do zwrotu",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaDoZwrotu", "Kwota do zwrotu",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaDoZwrotu", "Kwota do zwrotu",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaZwroconaDoAnaliz", "Kwota zwrócona",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaZwroconaDoAnaliz", "Kwota zwrócona",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaZwroconaDoAnaliz", "Kwota zwrócona",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaPozyczonaMinusKwotaZwrocona", "Bilans",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaPozyczonaMinusKwotaZwrocona", "Bilans",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },
                new PolePivotGrida("KwotaPozyczonaMinusKwotaZwrocona", "Bilans",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true,
                    JestToKwota = true
                },

                new PolePivotGrida("DataDodania", "Data dodania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Date,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true
                },
                new PolePivotGrida("DataDodania", "Miesiąc dodania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateMonth,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                new PolePivotGrida("DataDodania", "Dzień dodania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateDayOfWeek,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                new PolePivotGrida("DataDodania", "Godzina dodania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Hour,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                                new PolePivotGrida("DataDodania", "Kwartał dodania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateQuarter,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },


                new PolePivotGrida("DataOddania", "Data oddania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Date,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true
                },
                new PolePivotGrida("DataOddania", "Miesiąc oddania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateMonth,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                new PolePivotGrida("DataOddania", "Dzień oddania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateDayOfWeek,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                new PolePivotGrida("DataOddania", "Godzina oddania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Hour,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                                new PolePivotGrida("DataOddania", "Kwartał oddania",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateQuarter,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },


                new PolePivotGrida("DataPozyczenia", "Data pożyczenia",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Date,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true
                },
                new PolePivotGrida("DataPozyczenia", "Miesiąc pożyczenia",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateMonth,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                new PolePivotGrida("DataPozyczenia", "Dzień pożyczenia",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateDayOfWeek,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                new PolePivotGrida("DataPozyczenia", "Godzina pożyczenia",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Hour,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },
                                new PolePivotGrida("DataPozyczenia", "Kwartał pożyczenia",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.DateQuarter,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {
                    UkryjPole = true,
                    UzytkownikNieMozeZmienicNazwy = true
                },

                new PolePivotGrida("RokZNazwyOkresu", "Rok",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                {UkryjPole = true },

                new PolePivotGrida("NazwaOszczednosci", "Oszczędność",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },


                new PolePivotGrida("CzasTrwaniaPozyczkiWDniach", "Pożyczka w dniach",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Descending)
                { UkryjPole = true },


            new PolePivotGrida("Status", "Status",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },


                    new PolePivotGrida("Komentarz", "Komentarz",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },

                 new PolePivotGrida("OsobaPozyczajacaNazwaWyswietlana", "Pożyczył",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },

                  new PolePivotGrida("KomuPozyczono", "Komu pożyczono",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },



                 new PolePivotGrida("KolumnaString1", "Kolumna znakowa1",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                  new PolePivotGrida("KolumnaString2", "Kolumna znakowa2",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                   new PolePivotGrida("KolumnaString3", "Kolumna znakowa3",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                    new PolePivotGrida("KolumnaString4", "Kolumna znakowa4",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                     new PolePivotGrida("KolumnaString5", "Kolumna znakowa5",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                      new PolePivotGrida("KolumnaString6", "Kolumna znakowa6",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                       new PolePivotGrida("KolumnaString7", "Kolumna znakowa7",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                        new PolePivotGrida("KolumnaString8", "Kolumna znakowa8",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                         new PolePivotGrida("KolumnaString9", "Kolumna znakowa9",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                          new PolePivotGrida("KolumnaString10", "Kolumna znakowa10",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
            
        new PolePivotGrida("KolumnaFloat1", "Kolumna liczbowa1",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                  new PolePivotGrida("KolumnaFloat2", "Kolumna liczbowa2",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                   new PolePivotGrida("KolumnaFloat3", "Kolumna liczbowa3",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                    new PolePivotGrida("KolumnaFloat4", "Kolumna liczbowa4",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                     new PolePivotGrida("KolumnaFloat5", "Kolumna liczbowa5",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                      new PolePivotGrida("KolumnaFloat6", "Kolumna liczbowa6",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                       new PolePivotGrida("KolumnaFloat7", "Kolumna liczbowa7",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                        new PolePivotGrida("KolumnaFloat8", "Kolumna liczbowa8",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                         new PolePivotGrida("KolumnaFloat9", "Kolumna liczbowa9",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
                          new PolePivotGrida("KolumnaFloat10", "Kolumna liczbowa10",
                                            Wyliczenia.Analiza.DXPivotGroupInterval.Default,
                                            Wyliczenia.Analiza.DXPivotSummaryType.Sum,
                                            Wyliczenia.Analiza.DXPivotSortOrder.Ascending)
                { UkryjPole = true },
            });

            // The null check comes first, so a missing Wiersze skips Any() instead of throwing.
            // Any() comes from System.Linq. Cases: null adds nothing; a list that already holds
            // one or more fields adds nothing and keeps its contents; an empty list receives every
            // built field in order.
            if (Wiersze != null && !Wiersze.Any())
                Wiersze.AddRange(listaPol);
        }


        /// <summary>
        /// A constant true with no setter, so any check of this flag on this class always succeeds,
        /// regardless of constructor settings or whether DodajWszystkiePola has run.
        /// </summary>
        public bool ToJestDowolnaAnaliza
        {
            // No state is read; every instance of the class returns the same answer.
            get
            {
                return true;
            }
        }
    }
}
