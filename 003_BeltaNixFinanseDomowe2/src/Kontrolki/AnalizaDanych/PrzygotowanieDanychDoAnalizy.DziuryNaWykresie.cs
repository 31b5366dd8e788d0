/*
 * Prepares chart data for analysis. It gathers expenses and incomes grouped by currency for a
 * chosen data scope. It builds gap segments that fill stretches of a chart where no payments fall.
 * It also derives per-period differences between debts and savings. uzupelnijDziury works on one
 * date-ordered series of KwotaICzas points within a date range. zwrocDlugivsOszczednosciRoznice
 * produces such points per currency and month from balances returned by
 * zwrocDlugiIOszczednosciPogrupowanePoWalucie, while Kolekcje is the shared source of expense and
 * income lists.
 */
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;
using System.Collections.Generic;
using System.Linq;
namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class PrzygotowanieDanychDoAnalizy
    {
        /// <summary>
        /// Expenses and incomes are cast to the shared interface so both kinds can be merged into
        /// one sequence and grouped by currency code. Each group can hold items of both kinds for
        /// that currency.
        /// </summary>
        private IEnumerable<IGrouping<string, ICzescWspolna_vWydatekvPrzychod>> zwrocWydatkiIPrzychodyPogrupowanePoWalucie(RodzajDanychDoAnalizy rodzaj)
        {
            switch (rodzaj)
            {
                case RodzajDanychDoAnalizy.Wszystkie:
                    // When Kolekcje is null, each side falls back to an empty list, so the result
                    // is an empty grouping rather than null. Union also drops items that compare
                    // equal under their default equality.
                    return (Kolekcje?.ZwrocWydatkiWszystkie().Select(w => (ICzescWspolna_vWydatekvPrzychod)w) ?? new List<ICzescWspolna_vWydatekvPrzychod>()).Union(Kolekcje?.ZwrocPrzychodyWszystkie().Select(w => (ICzescWspolna_vWydatekvPrzychod)w) ?? new List<ICzescWspolna_vWydatekvPrzychod>()).GroupBy(g => g.WalutaSkrot);
                case RodzajDanychDoAnalizy.TylkoWyswietlane:
                    return (Kolekcje?.ZwrocWydatkiWyswietlane().Select(w => (ICzescWspolna_vWydatekvPrzychod)w) ?? new List<ICzescWspolna_vWydatekvPrzychod>()).Union(Kolekcje?.ZwrocPrzychodyWyswietlane().Select(w => (ICzescWspolna_vWydatekvPrzychod)w) ?? new List<ICzescWspolna_vWydatekvPrzychod>()).GroupBy(g => g.WalutaSkrot);
                case RodzajDanychDoAnalizy.WybraneDoAnalizy:
                    return (Kolekcje?.ZwrocWydatkiWybrane().Select(w => (ICzescWspolna_vWydatekvPrzychod)w) ?? new List<ICzescWspolna_vWydatekvPrzychod>()).Union(Kolekcje?.ZwrocPrzychodyWybrane().Select(w => (ICzescWspolna_vWydatekvPrzychod)w) ?? new List<ICzescWspolna_vWydatekvPrzychod>()).GroupBy(g => g.WalutaSkrot);
                // Any scope outside the three handled ones returns null, so callers must check for
                // null before enumerating.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds segments for stretches without points. The first item is treated as the earliest
        /// point and the last item as the latest, so the input must be sorted by date. An empty
        /// input returns an empty list.
        /// </summary>
        private List<DziuraNaWykresie> uzupelnijDziury(IEnumerable<KwotaICzas> analizowanePlatnosci, DateTime dataPoczatek, DateTime dataKoniec)
        {
            var dziury = new List<DziuraNaWykresie>();
            if (analizowanePlatnosci.Any())
            {
                var pierwszyRekord = analizowanePlatnosci.First();
                var ostatniRekord = analizowanePlatnosci.Last();

                // These track the previous point while walking the series. They start at the first
                // point, so the loop's first pass compares that point with itself and adds
                // nothing.
                var dataPoprzedniego = pierwszyRekord.Data.Date;
                var kwotaPoprzedniego = pierwszyRekord.Kwota;

                // Leading gap: when the first point falls after the range start, a segment runs
                // from zero on the day before the start up to the first point's amount.
                if (pierwszyRekord.Data.Date > dataPoczatek)
                {
                    var dziuraNaWykresie = new DziuraNaWykresie
                    {
                        WalutaSkrot = pierwszyRekord.WalutaSkrot,
                        PoczatekNazwaOkresu = pierwszyRekord.NazwaOkresu,
                        KoniecNazwaOkresu = pierwszyRekord.NazwaOkresu,
                        Rodzaj = pierwszyRekord.Rodzaj,
                        KoniecData = pierwszyRekord.Data,
                        KoniecKwota = kwotaPoprzedniego,
                        PoczatekData = dataPoczatek.AddDays(-1),
                        PoczatekKwota = 0,
                        RodzajPlatnosciStr = pierwszyRekord.RodzajPlatnosciStr,
                        PoczatekRokZNazwyOkresu = pierwszyRekord.RokZNazwyOkresu,
                        KoniecRokZNazwyOkresu = pierwszyRekord.RokZNazwyOkresu
                    };
                    dziury.Add(dziuraNaWykresie);
                }

                if (analizowanePlatnosci.Count() > 1)
                {
                    foreach (var rekord in analizowanePlatnosci)
                    {
                        // A gap exists only when at least one whole day lies between two points.
                        // Example: points on 1 and 5 March give 2 March < 5 March, so a segment
                        // runs from the 1st at its amount to the 5th at its amount. Points on 1
                        // and 2 March give no segment.
                        if (dataPoprzedniego.Date.AddDays(1) < rekord.Data.Date)
                        {
                            var dziuraNaWykresie = new DziuraNaWykresie
                            {
                                WalutaSkrot = rekord.WalutaSkrot,
                                Rodzaj = rekord.Rodzaj,
                                PoczatekNazwaOkresu = rekord.NazwaOkresu,
                                KoniecNazwaOkresu = rekord.NazwaOkresu,
                                PoczatekData = dataPoprzedniego,
                                PoczatekKwota = kwotaPoprzedniego,
                                KoniecData = rekord.Data.Date,
                                KoniecKwota = rekord.Kwota,
                                RodzajPlatnosciStr = rekord.RodzajPlatnosciStr,
                                PoczatekRokZNazwyOkresu = rekord.RokZNazwyOkresu,
                                KoniecRokZNazwyOkresu = rekord.RokZNazwyOkresu
                            };
                            dziury.Add(dziuraNaWykresie);
                        }

                        // These are updated on every pass, gap or not, so the next comparison is
                        // always against the immediately preceding point.
                        dataPoprzedniego = rekord.Data.Date;
                        kwotaPoprzedniego = rekord.Kwota;
                    }
                }

                // Trailing gap: a flat segment keeps the last amount from the last point to the
                // day after the range end.
                if (ostatniRekord.Data.Date < dataKoniec)
                {
                    var dziuraNaWykresie = new DziuraNaWykresie
                    {
                        WalutaSkrot = ostatniRekord.WalutaSkrot,
                        PoczatekNazwaOkresu = ostatniRekord.NazwaOkresu,
                        KoniecNazwaOkresu = ostatniRekord.NazwaOkresu,
                        Rodzaj = ostatniRekord.Rodzaj,
                        KoniecData = dataKoniec.AddDays(1),
                        KoniecKwota = ostatniRekord.Kwota,
                        PoczatekData = ostatniRekord.Data,
                        PoczatekKwota = ostatniRekord.Kwota,
                        RodzajPlatnosciStr = ostatniRekord.RodzajPlatnosciStr,
                        PoczatekRokZNazwyOkresu = ostatniRekord.RokZNazwyOkresu,
                        KoniecRokZNazwyOkresu = ostatniRekord.RokZNazwyOkresu
                    };
                    dziury.Add(dziuraNaWykresie);
                }
            }
            return dziury;
        }

        /// <summary>
        /// Yields one point per currency and period, whose amount is total debt minus total
        /// savings, computed from monthly grouped balances.
        /// </summary>
        private List<KwotaICzas> zwrocDlugivsOszczednosciRoznice(RodzajDanychDoAnalizy rodzaj)
        {
            var wyniki = new List<KwotaICzas>();
            var listaStanow = zwrocDlugiIOszczednosciPogrupowanePoWalucie(rodzaj, GrupowanieStanowOszczednosciDlugow.PoMiesiacu);

            if (listaStanow != null && listaStanow.Any())
            {
                foreach (var stanyWgWalut in listaStanow)
                {
                    // Periods within a currency are emitted in the sort order of their period-name
                    // key.
                    foreach (var stanyPoOkresie in stanyWgWalut.GroupBy(g => g.NazwaOkresuDoAnaliz).OrderBy(g => g.Key))
                    {
                        decimal sumaOszczednosci = 0;
                        // Each resource contributes only its latest balance in the period, picked
                        // by DataDodania. Example: entries of 200 on the 10th and 150 on the 20th
                        // count as 150.
                        foreach (var oszczednoscZasobu in stanyPoOkresie.Where(o => o.Rodzaj == OszczednosAlboDlug.Oszczednosc).GroupBy(g => g.IdZasobFinansowy))
                        {
                            // Savings balances are summed with their sign, as debts are below, so an
                            // overdrawn account raises the difference. Example: savings 500 and -200
                            // give 300.
                            sumaOszczednosci += oszczednoscZasobu.OrderBy(d => d.DataDodania).Last().SaldoPoOperacji;
                        }

                        decimal sumaDlugu = 0;
                        // Debts follow the same latest-balance-per-resource rule as savings.
                        foreach (var zadluzenieZasobu in stanyPoOkresie.Where(o => o.Rodzaj == OszczednosAlboDlug.Dlug).GroupBy(g => g.IdZasobFinansowy))
                        {
                            sumaDlugu += zadluzenieZasobu.OrderBy(d => d.DataDodania).Last().SaldoPoOperacji;
                        }

                        // The first record in the period supplies the year, period name, currency
                        // and date for the whole point.
                        var pierwszyRekordZOkresu = stanyPoOkresie.First();
                        // Example: debts of 1000 and 300 with savings of 500 give 1300 - 500 =
                        // 800. A result below zero means savings exceed debts.
                        var sumaRozniciOszczednosciIDlugow = sumaDlugu - sumaOszczednosci;

                        // Rodzaj is always set to Oszczednosc. RodzajPlatnosciStr is the
                        // translated description of whichever kind the period's first record has.
                        wyniki.Add(new KwotaICzas
                        {
                            RokZNazwyOkresu = pierwszyRekordZOkresu.RokZNazwyOkresu,
                            RodzajPlatnosciStr = t(DralaVel.Wspolne.Extensions.EnumExtensions.GetEnumDescription(pierwszyRekordZOkresu.Rodzaj)),
                            NazwaOkresu = pierwszyRekordZOkresu.NazwaOkresuDoAnaliz,
                            WalutaSkrot = pierwszyRekordZOkresu.WalutaSkrot,
                            Rodzaj = TypEncjiPowiazanej.Oszczednosc,
                            Data = pierwszyRekordZOkresu.DataDodania,
                            Kwota = sumaRozniciOszczednosciIDlugow
                        });
                    }
                }
            }
            return wyniki;
        }
    }
}
