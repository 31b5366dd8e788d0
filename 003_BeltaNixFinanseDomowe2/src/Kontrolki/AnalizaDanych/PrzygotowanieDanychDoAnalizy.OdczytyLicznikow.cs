/*
 * Turns property meter readings into analysis rows of three kinds: the difference between
 * consecutive readings of one meter, the same difference split by tariff zone, or the expense
 * amount booked against each reading. Every generator first runs the readings through
 * uzupelnijKolekcjeODaneOkresowRozliczeniowych, which writes period name, period number and the
 * selected currency onto the readings themselves. The readings are then ordered by date and
 * grouped by property, tariff and meter number. All rows use the RoznicaOdczytuLicznika shape,
 * where RoznicaOdczytu holds either a usage difference or an amount. Each generator returns an
 * empty list for null input or fewer than two readings.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza.Nieruchomosci;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class PrzygotowanieDanychDoAnalizy
    {
        #region Metody

        /// <summary>
        /// Builds one row for each reading of a meter after its earliest, holding the absolute
        /// change from the reading just before it. Returns an empty list when the simplified flag
        /// is true.
        /// </summary>
        private List<RoznicaOdczytuLicznika> wygenerujRozniceOdczytowLicznikow(
            IEnumerable<vNieruchomoscOdczytLicznika> daneLicznikow,
            bool wersjaUproszczonaTylkoDoUstaleniaWaluty)
        {
            var dane = new List<RoznicaOdczytuLicznika>();

            // The count is taken over the whole input, not per meter, so the single-reading case
            // is still handled inside the loop.
            if (daneLicznikow != null && daneLicznikow.Count() > 1 && !wersjaUproszczonaTylkoDoUstaleniaWaluty)
            {
                var daneZBazy = uzupelnijKolekcjeODaneOkresowRozliczeniowych(daneLicznikow);

                // The sort has to come before the grouping: GroupBy keeps source order inside each
                // group, so each meter group comes out in date order, and the pairwise difference
                // relies on that order.
                foreach (var parametry in daneZBazy.OrderBy(o => o.DataOdczytu).GroupBy(g => g.IdNieruchomosc))
                {
                    foreach (var licznik in parametry.GroupBy(n => n.Taryfa))
                    {
                        foreach (var licznik1 in licznik.GroupBy(n => n.NumerLicznika))
                        {
                            // A meter with only one reading has no pair to subtract and adds no
                            // row.
                            if (licznik1.Count() > 1)
                            {
                                var pierwszy = licznik1.First();
                                var poprzedni = pierwszy;

                                foreach (var odczyt in licznik1)
                                {
                                    // The earliest reading is only the baseline. Any other reading
                                    // that shares its Id is skipped as well.
                                    if (odczyt.IdOdczytLicznika != pierwszy.IdOdczytLicznika)
                                    {
                                        // For readings 100, 130 and 175 this gives rows of 30 and
                                        // 45, dated at the second and third readings. Math.Abs
                                        // turns a drop such as 130 then 120 into 10.
                                        var dana = new RoznicaOdczytuLicznika()
                                        {
                                            NazwaOkresuDoAnaliz = odczyt.NazwaOkresuDoAnaliz,
                                            NazwaOkresu = odczyt.NazwaOkresu,
                                            RokZNazwyOkresu = odczyt.RokZNazwyOkresu,
                                            NazwaNieruchomosci = odczyt.NazwaNieruchomosci,
                                            DataOdczytu = odczyt.DataOdczytu,
                                            Taryfa = odczyt.Taryfa,
                                            RoznicaOdczytu = Math.Abs(odczyt.Odczyt - poprzedni.Odczyt),
                                            NumerLicznika = odczyt.NumerLicznika,
                                            WalutaSkrot = Kolekcje?.WybranaWaluta?.Skrot
                                        };

                                        dane.Add(dana);
                                        // Moving the baseline forward makes each row a
                                        // step-to-step difference rather than a total since the
                                        // first reading.
                                        poprzedni = odczyt;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return dane;
        }

        /// <summary>
        /// Same pairing as wygenerujRozniceOdczytowLicznikow, but it can add up to three rows per
        /// reading, one for each zone value, labelled "Strefa 1" to "Strefa 3".
        /// </summary>
        private List<RoznicaOdczytuLicznika> wygenerujRozniceOdczytowLicznikowStrefowych(
            IEnumerable<vNieruchomoscOdczytLicznika> daneLicznikow,
            bool wersjaUproszczonaTylkoDoUstaleniaWaluty)
        {
            var dane = new List<RoznicaOdczytuLicznika>();

            if (daneLicznikow != null && daneLicznikow.Count() > 1 && !wersjaUproszczonaTylkoDoUstaleniaWaluty)
            {
                var daneZBazy = uzupelnijKolekcjeODaneOkresowRozliczeniowych(daneLicznikow);

                foreach (var parametry in daneZBazy.OrderBy(o => o.DataOdczytu).GroupBy(g => g.IdNieruchomosc))
                {
                    foreach (var licznik in parametry.GroupBy(n => n.Taryfa))
                    {
                        foreach (var licznik1 in licznik.GroupBy(n => n.NumerLicznika))
                        {
                            if (licznik1.Count() > 1)
                            {
                                var pierwszy = licznik1.First();
                                var poprzedni = pierwszy;

                                foreach (var odczyt in licznik1)
                                {
                                    if (odczyt.IdOdczytLicznika != pierwszy.IdOdczytLicznika)
                                    {
                                        // A zone row is added only when both this reading and the
                                        // previous one have that zone. For example, zone 1 going
                                        // from 500 to 520 gives a row of 20 marked "Strefa 1".
                                        if (odczyt.Strefa1.HasValue && poprzedni.Strefa1.HasValue)
                                        {
                                            var dana1 = new RoznicaOdczytuLicznika()
                                            {
                                                NazwaOkresuDoAnaliz = odczyt.NazwaOkresuDoAnaliz,
                                                NazwaOkresu = odczyt.NazwaOkresu,
                                                RokZNazwyOkresu = odczyt.RokZNazwyOkresu,
                                                NazwaNieruchomosci = odczyt.NazwaNieruchomosci,
                                                DataOdczytu = odczyt.DataOdczytu,
                                                Taryfa = odczyt.Taryfa,
                                                RoznicaOdczytu = odczyt.Strefa1.HasValue && poprzedni.Strefa1.HasValue ? Math.Abs(odczyt.Strefa1.Value - poprzedni.Strefa1.Value) : 0m,
                                                NumerLicznika = odczyt.NumerLicznika,
                                                WalutaSkrot = Kolekcje?.WybranaWaluta?.Skrot,
                                                Strefa = "Strefa 1"
                                            };

                                            dane.Add(dana1);
                                        }

                                        // Each zone is checked on its own, so a reading can add
                                        // one, two, three or no rows.
                                        if (odczyt.Strefa2.HasValue && poprzedni.Strefa2.HasValue)
                                        {
                                            var dana2 = new RoznicaOdczytuLicznika()
                                            {
                                                NazwaOkresuDoAnaliz = odczyt.NazwaOkresuDoAnaliz,
                                                NazwaOkresu = odczyt.NazwaOkresu,
                                                RokZNazwyOkresu = odczyt.RokZNazwyOkresu,
                                                NazwaNieruchomosci = odczyt.NazwaNieruchomosci,
                                                DataOdczytu = odczyt.DataOdczytu,
                                                Taryfa = odczyt.Taryfa,
                                                RoznicaOdczytu = odczyt.Strefa2.HasValue && poprzedni.Strefa2.HasValue ? Math.Abs(odczyt.Strefa2.Value - poprzedni.Strefa2.Value) : 0m,
                                                NumerLicznika = odczyt.NumerLicznika,
                                                WalutaSkrot = Kolekcje?.WybranaWaluta?.Skrot,
                                                Strefa = "Strefa 2"
                                            };

                                            dane.Add(dana2);
                                        }

                                        // Zone 3 follows the same rule as zones 1 and 2.
                                        if (odczyt.Strefa3.HasValue && poprzedni.Strefa3.HasValue)
                                        {
                                            var dana3 = new RoznicaOdczytuLicznika()
                                            {
                                                NazwaOkresuDoAnaliz = odczyt.NazwaOkresuDoAnaliz,
                                                NazwaOkresu = odczyt.NazwaOkresu,
                                                RokZNazwyOkresu = odczyt.RokZNazwyOkresu,
                                                NazwaNieruchomosci = odczyt.NazwaNieruchomosci,
                                                DataOdczytu = odczyt.DataOdczytu,
                                                Taryfa = odczyt.Taryfa,
                                                RoznicaOdczytu = odczyt.Strefa3.HasValue && poprzedni.Strefa3.HasValue ? Math.Abs(odczyt.Strefa3.Value - poprzedni.Strefa3.Value) : 0m,
                                                NumerLicznika = odczyt.NumerLicznika,
                                                WalutaSkrot = Kolekcje?.WybranaWaluta?.Skrot,
                                                Strefa = "Strefa 3"
                                            };

                                            dane.Add(dana3);
                                        }

                                        // The previous reading moves forward even when no zone row
                                        // was added. A reading without zone 2 therefore stops the
                                        // next reading from getting a zone-2 row.
                                        poprzedni = odczyt;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return dane;
        }

        /// <summary>
        /// Writes period data onto each reading while enumerating it, then returns the sequence as
        /// a list, which the generators sort and group.
        /// </summary>
        private List<vNieruchomoscOdczytLicznika> uzupelnijKolekcjeODaneOkresowRozliczeniowych(IEnumerable<vNieruchomoscOdczytLicznika> dane)
        {
            foreach (var licznik in dane)
            {
                // The period name comes from the reading date. It is null when Kolekcje or its
                // ManagerOkresow is not set.
                licznik.NazwaOkresu = Kolekcje?.ManagerOkresow?.ZwrocNazweOkresu(licznik.DataOdczytu);
                // If there is no period manager, the period number falls back to -1 rather than
                // staying null.
                licznik.NrOkresuWRoku = Kolekcje?.ManagerOkresow?.ZwrocNumerOkresuWRoku(licznik.DataOdczytu) ?? -1;
                // This overwrites any currency the reading already carried with the currently
                // selected one, or with null if none is selected.
                licznik.WalutaSkrot = Kolekcje?.WybranaWaluta?.Skrot;
            }

            // The list is built after the loop, so it contains the updated readings.
            return dane.ToList();
        }

        /// <summary>
        /// Instead of pairing readings, this emits one row for every reading, including a meter's
        /// first or only one. The row carries the booked expense amount and that expense's own
        /// currency.
        /// </summary>
        private List<RoznicaOdczytuLicznika> wygenerujZuzycieKwotoLicznikow(IEnumerable<vNieruchomoscOdczytLicznika> daneLicznikow)
        {
            var dane = new List<RoznicaOdczytuLicznika>();

            // There is no simplified-mode flag here, but fewer than two readings in total still
            // gives an empty list.
            if (daneLicznikow != null && daneLicznikow.Count() > 1)
            {
                var daneZBazy = uzupelnijKolekcjeODaneOkresowRozliczeniowych(daneLicznikow);

                // Grouping uses WalutaSkrot as set during enrichment, that is, the selected
                // currency, not the expense currency that is written into the rows.
                foreach (var walutaGrupa in daneZBazy.GroupBy(w => w.WalutaSkrot))
                {
                    foreach (var parametry in walutaGrupa.OrderBy(o => o.DataOdczytu).GroupBy(g => g.IdNieruchomosc))
                    {
                        foreach (var licznik in parametry.GroupBy(n => n.Taryfa))
                        {
                            foreach (var licznik1 in licznik.GroupBy(n => n.NumerLicznika))
                            {
                                // Every reading in the meter group becomes a row in date order,
                                // with no baseline skipped.
                                foreach (var odczyt in licznik1)
                                {
                                    // A missing expense amount becomes 0. For example, a reading
                                    // with no booked expense still appears, with RoznicaOdczytu 0
                                    // and a null WalutaSkrot when its expense currency is also
                                    // null.
                                    var dana = new RoznicaOdczytuLicznika()
                                    {
                                        NazwaOkresuDoAnaliz = odczyt.NazwaOkresuDoAnaliz,
                                        NazwaOkresu = odczyt.NazwaOkresu,
                                        RokZNazwyOkresu = odczyt.RokZNazwyOkresu,
                                        NazwaNieruchomosci = odczyt.NazwaNieruchomosci,
                                        DataOdczytu = odczyt.DataOdczytu,
                                        Taryfa = odczyt.Taryfa,
                                        RoznicaOdczytu = odczyt.WydatekKwota ?? 0m,
                                        NumerLicznika = odczyt.NumerLicznika,
                                        WalutaSkrot = odczyt.WydatekWalutaSkrot
                                    };

                                    dane.Add(dana);
                                }
                            }
                        }
                    }
                }
            }

            return dane;
        }

        #endregion
    }
}
