/*
 * Defines an open-ended debt analysis whose layout the user builds alone. The constructor only
 * sets the window to a table without a side menu and turns on OtworzOknoZListaPol.
 * DodajWszystkiePola supplies the catalogue of debt fields, each of them hidden at first. That
 * catalogue goes into Wiersze, the only layout list this class touches, and only when Wiersze
 * exists and is still empty. So a second call, or a call after rows were already set, leaves the
 * layout unchanged. ToJestDowolnaAnaliza always returns true.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dlugi
{
    /// <summary>
    /// Unlike the fixed debt analyses in this namespace, its constructor adds no row, column or
    /// value field, so its layout comes only from DodajWszystkiePola.
    /// </summary>
    public class DlugiDowolnaAnaliza : ParametryDoAnalizy, IDowolnaAnaliza
    {
        /// <summary>
        /// Fixed identifier that reads no state, unlike DlugiProcentowo, whose identifier switches
        /// on its currency flag.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.DlugiDowolnaAnaliza; }
        }

        #region     konstruktor
        /// <summary>
        /// Leaves the field lists as base() built them. If base() put anything into Wiersze,
        /// DodajWszystkiePola would add nothing.
        /// </summary>
        public DlugiDowolnaAnaliza() : base()
        {
            // Only the window mode is chosen here; DomyslnyWykres and MozliweWykresy are not set
            // by this class.
            Widok = WidokOknaAnalizy.TylkoTabelaBezMenuBocznego;
            // Since every catalogue field starts hidden, the field list is where the user picks
            // what to show.
            OtworzOknoZListaPol = true;
        }
        #endregion
        /// <summary>
        /// Constant title that does not depend on any state.
        /// </summary>
        public override string TytulAnalizy()
        {
            return "Długi dowolna analiza";
        }
        /// <summary>
        /// Builds the whole catalogue, then hands it to Wiersze only if the guard below allows.
        /// Each PolePivotGrida receives a data field name, a caption, a group interval, a summary
        /// type, a sort order and null. Flags set afterwards add JestToKwota on the three amount
        /// entries, UzytkownikNieMozeZmienicNazwy on some entries and UkryjPole on all of them.
        /// </summary>
        public void DodajWszystkiePola()
        {
            #region     Stałe definicje pól
            // The list is assembled in full before Wiersze is checked, so it is built even when
            // nothing will be added.
            List<PolePivotGrida> lista = new List<PolePivotGrida>();
            // Seven entries bind the same DataDodania field with the intervals Date, DateYear,
            // DateMonth, DateMonthYear, DateDayOfWeek, Hour and DateQuarter. One stored value can
            // therefore appear as a date, year, month, month and year, weekday, hour or quarter,
            // depending on the entry chosen. These date entries sort Descending, while every other
            // entry sorts Ascending. The catalogue also offers five KolumnaString and ten
            // KolumnaFloat fields.
            lista.AddRange(new List<PolePivotGrida>() {

                    //Kwota aktualna
                    new PolePivotGrida("KwotaAktualna", "Kwota aktualna", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        // UkryjPole is set on every entry down to TypZasobuFinansowego, 28 in all.
                        // UzytkownikNieMozeZmienicNazwy is set only on the two current-amount
                        // entries and the six date-part entries. It is not set on KwotaPoczatkowa,
                        // Data, Komentarz, Nazwa, the KolumnaString and KolumnaFloat fields, or
                        // the debt type.
                        UkryjPole = true,
                        JestToKwota = true,
                        UzytkownikNieMozeZmienicNazwy = true
                    },

                    //Kwota aktualna zawsze dodatnia
                    new PolePivotGrida("KwotaAktualnaZawszeDodatnia", "| Kwota aktualna |", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true,
                        JestToKwota = true,
                        UzytkownikNieMozeZmienicNazwy = true
                    },

                    //Kwota początkowa
                    new PolePivotGrida("KwotaPoczatkowa", "Kwota początkowa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true,
                        JestToKwota = true,
                    },

                    //data dodania
                    new PolePivotGrida("DataDodania", "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                    {
                        UkryjPole = true
                    },

                    //rok
                    new PolePivotGrida("DataDodania", "Rok", DXPivotGroupInterval.DateYear, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                    {
                        UkryjPole = true,
                        UzytkownikNieMozeZmienicNazwy = true
                    },
                    new PolePivotGrida("DataDodania", "Miesiąc", DXPivotGroupInterval.DateMonth, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                    {
                        UkryjPole = true,
                        UzytkownikNieMozeZmienicNazwy = true
                    },
                    new PolePivotGrida("DataDodania", "Miesiąc i Rok", DXPivotGroupInterval.DateMonthYear, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                    {
                        UkryjPole = true,
                        UzytkownikNieMozeZmienicNazwy = true
                    },
                    new PolePivotGrida("DataDodania", "Dzień", DXPivotGroupInterval.DateDayOfWeek, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                    {
                        UkryjPole = true,
                        UzytkownikNieMozeZmienicNazwy = true
                    },

                    //godzina
                    new PolePivotGrida("DataDodania", "Godzina", DXPivotGroupInterval.Hour, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                    {
                        UkryjPole = true,
                        UzytkownikNieMozeZmienicNazwy = true
                    },

                    //Data dodania
                    new PolePivotGrida("DataDodania", "Kwartał", DXPivotGroupInterval.DateQuarter, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
                    {
                        UkryjPole = true,
                        UzytkownikNieMozeZmienicNazwy = true
                    },


                    //Komentarz
                    new PolePivotGrida("Komentarz", "Komentarz", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },

                    //Nazwa
                    new PolePivotGrida("Nazwa", "Nazwa oszczędności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },

                    //String1
                    new PolePivotGrida("KolumnaString1", "Kolumna znakowa1", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },

                     //String2
                    new PolePivotGrida("KolumnaString2", "Kolumna znakowa2", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                     //String3
                    new PolePivotGrida("KolumnaString3", "Kolumna znakowa3", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                     //String4
                    new PolePivotGrida("KolumnaString4", "Kolumna znakowa4", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                     //String5
                    new PolePivotGrida("KolumnaString5", "Kolumna znakowa5", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },

                    //Float1
                    new PolePivotGrida("KolumnaFloat1", "Kolumna liczbowa1", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                    //Float2
                    new PolePivotGrida("KolumnaFloat2", "Kolumna liczbowa2", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                    //Float3
                    new PolePivotGrida("KolumnaFloat3", "Kolumna liczbowa3", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                    //Float4
                    new PolePivotGrida("KolumnaFloat4", "Kolumna liczbowa4", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                    //Float5
                    new PolePivotGrida("KolumnaFloat5", "Kolumna liczbowa5", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },

                    //Float6
                    new PolePivotGrida("KolumnaFloat6", "Kolumna liczbowa6", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                    //Float7
                    new PolePivotGrida("KolumnaFloat7", "Kolumna liczbowa7", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                    //Float8
                    new PolePivotGrida("KolumnaFloat8", "Kolumna liczbowa8", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                    //Float9
                    new PolePivotGrida("KolumnaFloat9", "Kolumna liczbowa9", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },
                    //Float10
                    new PolePivotGrida("KolumnaFloat10", "Kolumna liczbowa10", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    },


                    //Typ długu
                    new PolePivotGrida("TypZasobuFinansowego", "Typ długu", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        UkryjPole = true
                    }

            });
            #endregion

            // A null Wiersze is skipped without error, and a list holding any field is left alone.
            // For example, a first call on an empty list adds 28 entries; a second call finds 28
            // and adds none.
            if (Wiersze != null && !Wiersze.Any())
            {
                // AddRange appends the entries in their declaration order.
                Wiersze.AddRange(lista);
            }
        }
        /// <summary>
        /// Always true; nothing in the class can change it.
        /// </summary>
        public bool ToJestDowolnaAnaliza
        {
            get { return true; }
        }
    }
}
