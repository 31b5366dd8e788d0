/*
 * Turns debt states and debt or savings lists into the shapes the analysis charts use.
 * zwrocStanyDlugowInaczejZgrupowane takes its source lists from Kolekcje according to the
 * requested data scope. It reduces them to one balance per debt per day or per period, within each
 * currency, and fills gaps with the last known balance. The two przygotuj methods flatten
 * top-level accounts and their subaccounts into one list, but only for the percentage and
 * over-time analyses. For every other analysis they return their input untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class PrzygotowanieDanychDoAnalizy
    {
        #region Grupowanie stanów długów

        /// <summary>
        /// Returns an empty list when the scope is unknown or either source is null, so callers
        /// never get null. Only top-level debts (no IdOszczednoscNadrzedna) are kept, and states of
        /// any other debt are dropped.
        /// </summary>
        private List<StanDlugu> zwrocStanyDlugowInaczejZgrupowane(RodzajDanychDoAnalizy rodzaj, GrupowanieStanowOszczednosciDlugow grupowanie)
        {
            List<StanDlugu> wszystkieStanyDlugu = new List<StanDlugu>();
            List<StanDlugu> stanyDlugowDoZgrupowania;
            List<vDlug> dlugiDoZgrupowania;

            switch (rodzaj)
            {
                case RodzajDanychDoAnalizy.Wszystkie:
                    stanyDlugowDoZgrupowania = Kolekcje?.ZwrocStanyDluguWszystkie();
                    dlugiDoZgrupowania = Kolekcje?.ZwrocDlugiWszystkie()?.Where(w=>!w.IdOszczednoscNadrzedna.HasValue).ToList();
                    break;
                case RodzajDanychDoAnalizy.TylkoWyswietlane:
                    stanyDlugowDoZgrupowania = Kolekcje?.ZwrocStanyDluguWyswietlane();
                    dlugiDoZgrupowania = Kolekcje?.ZwrocDlugiWyswietlane()?.Where(w => !w.IdOszczednoscNadrzedna.HasValue).ToList();
                    break;
                case RodzajDanychDoAnalizy.WybraneDoAnalizy:
                    stanyDlugowDoZgrupowania = Kolekcje?.ZwrocStanyDluguWybrane();
                    dlugiDoZgrupowania = Kolekcje?.ZwrocDlugiWybrane()?.Where(w => !w.IdOszczednoscNadrzedna.HasValue).ToList();
                    break;
                default:
                    stanyDlugowDoZgrupowania = null;
                    dlugiDoZgrupowania = null;
                    break;
            }

            if (stanyDlugowDoZgrupowania != null && dlugiDoZgrupowania != null)
            {
                List<int> idDlugow = dlugiDoZgrupowania.Select(s => s.IdDlug).ToList();
                // States are matched by IdDlug against the filtered debts, so a state of a
                // subaccount never reaches the grouping.
                stanyDlugowDoZgrupowania = stanyDlugowDoZgrupowania.Where(w => idDlugow.Contains(w.IdDlug)).ToList();

                foreach (var walutaPogrupowanie in stanyDlugowDoZgrupowania.GroupBy(w=>w.WalutaSkrot))
                {
                    // Rebuilt for each currency, with an entry for every filtered debt starting at
                    // 0. A debt therefore shows 0 in the periods before its first recorded state.
                    Dictionary<int, decimal> ostatnieSaldaDlugow = new Dictionary<int, decimal>();
                    dlugiDoZgrupowania.ForEach(oszcz =>
                    {
                        ostatnieSaldaDlugow[oszcz.IdDlug] = 0;
                    });

                    switch (grupowanie)
                    {
                        case GrupowanieStanowOszczednosciDlugow.PoDniu:
                            // Periods are walked in ascending date order. This lets the dictionary
                            // carry each debt's latest balance forward into later days.
                            foreach (var grupaDni in walutaPogrupowanie.GroupBy(g => g.DataDodania.Date).OrderBy(o => o.Key))
                            {
                                foreach (var grupaDlug in grupaDni.GroupBy(m => m.IdDlug))
                                {
                                    // Several states of one debt on the same day collapse to the
                                    // latest by DataDodania. The result is stamped with the day's
                                    // midnight date rather than the exact time.
                                    decimal ostatniStanNaDzien = grupaDlug.OrderBy(d => d.DataDodania).Last().SaldoPoOperacji;
                                    ostatnieSaldaDlugow[grupaDlug.Key] = ostatniStanNaDzien;

                                    wszystkieStanyDlugu.Add(new StanDlugu() { IdDlug = grupaDlug.Key, SaldoPoOperacji = ostatniStanNaDzien, DataDodania = grupaDni.Key, WalutaSkrot = walutaPogrupowanie.Key });
                                }

                                // Fills the gap for every tracked debt that had no state on this
                                // day, repeating its last balance. Example: A is 100 on day 1 and
                                // B is 50 on day 2. Day 1 yields A=100 and B=0, and day 2 yields
                                // B=50 and A=100.
                                foreach (var ostSaldo in ostatnieSaldaDlugow)
                                {
                                    if (!grupaDni.Any(m => m.IdDlug == ostSaldo.Key))
                                    {
                                        wszystkieStanyDlugu.Add(new StanDlugu() { IdDlug = ostSaldo.Key, SaldoPoOperacji = ostSaldo.Value, DataDodania = grupaDni.Key, WalutaSkrot = walutaPogrupowanie.Key });
                                    }
                                }
                            }
                            // Any grouping value other than the two handled cases adds nothing, so
                            // the method returns an empty list.
                            break;
                        case GrupowanieStanowOszczednosciDlugow.PoMiesiacu:
                            // Groups by NazwaOkresuDoAnaliz, and the ordering follows that key's
                            // own comparison. The carried balances are only correct in time if
                            // that order matches the order of the periods.
                            foreach (var grupaDni in walutaPogrupowanie.GroupBy(g => g.NazwaOkresuDoAnaliz).OrderBy(o => o.Key))
                            {
                                // Every entry of the period is stamped with the date of the first
                                // state the grouping yields. This follows source order, not
                                // necessarily the earliest state in the period.
                                DateTime dataGrupowanaMiesiacami = grupaDni.First().DataDodania.Date;
                                foreach (var grupaDlug in grupaDni.GroupBy(m => m.IdDlug))
                                {
                                    decimal ostatniStanNaMiesiac = grupaDlug.OrderBy(d => d.DataDodania).Last().SaldoPoOperacji;
                                    ostatnieSaldaDlugow[grupaDlug.Key] = ostatniStanNaMiesiac;

                                    wszystkieStanyDlugu.Add(new StanDlugu() { IdDlug = grupaDlug.Key, SaldoPoOperacji = ostatniStanNaMiesiac, DataDodania = dataGrupowanaMiesiacami, WalutaSkrot = walutaPogrupowanie.Key });
                                }

                                foreach (var ostSaldo in ostatnieSaldaDlugow)
                                {
                                    if (!grupaDni.Any(m => m.IdDlug == ostSaldo.Key))
                                    {
                                        wszystkieStanyDlugu.Add(new StanDlugu() { IdDlug = ostSaldo.Key, SaldoPoOperacji = ostSaldo.Value, DataDodania = dataGrupowanaMiesiacami, WalutaSkrot = walutaPogrupowanie.Key });
                                    }
                                }
                            }
                            break;
                    }
                }
            }

            return wszystkieStanyDlugu;
        }

        #endregion

        #region Przygotuj oszczędności i długi do analizy

        /// <summary>
        /// Applies only to the two analyses checked below, and the filter is on top-level accounts.
        /// Each account becomes a new vOszczednoscGotowka followed directly by its subaccounts, so
        /// the input objects are not modified. Null or empty input gives an empty list here.
        /// </summary>
        private List<vOszczednosc> przygotujOszczednosciDoAnalizy(List<vOszczednosc> oszczednosci)
        {
            if (KonkretnaAnaliza == DralaVel.FinanseDomowe2.KonkretnaAnaliza.OszczednosciProcentowo
                || KonkretnaAnaliza == DralaVel.FinanseDomowe2.KonkretnaAnaliza.StanyWszystkichOszczednosciWCzasie)
            {
                List<vOszczednosc> wynik = new List<vOszczednosc>();

                if (oszczednosci != null && oszczednosci.Any())
                {
                    foreach (var konto in oszczednosci.Where(w => !w.IdOszczednoscNadrzedna.HasValue))
                    {
                        var nowaOszczednosc = new vOszczednoscGotowka() { IdOszczednosc = konto.IdOszczednosc, Nazwa = konto.Nazwa, WalutaSkrot = konto.WalutaSkrot, KwotaAktualna = konto.KwotaAktualna };
                        wynik.Add(nowaOszczednosc);

                        if (konto.Subkonta?.Any() ?? false)
                        {
                            konto.Subkonta.ForEach(subkonto =>
                            {
                                var subkontoJakoGotowka = new vOszczednoscGotowka() { IdOszczednosc = subkonto.IdOszczednosc, Nazwa = subkonto.Nazwa, WalutaSkrot = subkonto.WalutaSkrot, KwotaAktualna = subkonto.KwotaAktualna };
                                // The parent keeps only the amount not held in subaccounts, so the
                                // shares do not count money twice. Example: a parent of 1000 with
                                // subaccounts of 200 and 300 is listed as 500, 200 and 300.
                                nowaOszczednosc.KwotaAktualna -= subkonto.KwotaAktualna;
                                wynik.Add(subkontoJakoGotowka);
                            });
                        }
                    }
                }

                return wynik;
            }
            else
            {
                // Other analyses receive the same list reference, which may be null.
                return oszczednosci;
            }
        }

        /// <summary>
        /// Mirrors przygotujOszczednosciDoAnalizy for debts. It builds vOszczednoscDlug copies for
        /// the two debt analyses and returns the input unchanged otherwise.
        /// </summary>
        private List<vDlug> przygotujDlugiDoAnalizy(List<vDlug> dlugi)
        {
            if (KonkretnaAnaliza == DralaVel.FinanseDomowe2.KonkretnaAnaliza.DlugiProcentowo
                || KonkretnaAnaliza == DralaVel.FinanseDomowe2.KonkretnaAnaliza.StanyWszystkichDlugowWCzasie)
            {
                List<vDlug> wynik = new List<vDlug>();

                if (dlugi != null && dlugi.Any())
                {
                    foreach (var konto in dlugi.Where(w => !w.IdOszczednoscNadrzedna.HasValue))
                    {
                        var nowyDlug = new vOszczednoscDlug() { IdOszczednosc = konto.IdOszczednosc, Nazwa = konto.Nazwa, WalutaSkrot = konto.WalutaSkrot, KwotaAktualna = konto.KwotaAktualna };
                        wynik.Add(nowyDlug);

                        if (konto.Subkonta?.Any() ?? false)
                        {
                            konto.Subkonta.ForEach(subkonto =>
                            {
                                var subkontoJakoDlug = new vOszczednoscDlug() { IdOszczednosc = subkonto.IdOszczednosc, Nazwa = subkonto.Nazwa, WalutaSkrot = subkonto.WalutaSkrot, KwotaAktualna = subkonto.KwotaAktualna };
                                // The parent debt's own amount excludes what its subaccounts
                                // carry. The parent and its subaccounts add back up to the
                                // original total.
                                nowyDlug.KwotaAktualna -= subkonto.KwotaAktualna;
                                wynik.Add(subkontoJakoDlug);
                            });
                        }
                    }
                }

                return wynik;
            }
            else
            {
                return dlugi;
            }
        }

        #endregion
    }
}
