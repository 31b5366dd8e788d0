/*
 * Builds a chart-ready series of savings balances from one of three state collections, keeping
 * only savings without a parent savings entry. States are split by currency and then bucketed
 * either by calendar day or by analysis-period name. In each bucket the latest balance of each
 * savings is emitted, and savings with no state there get their last known balance, or 0 if none
 * yet. This gives every bucket one row per savings.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    /// <summary>
    /// Klasa odpowiada za przygotowanie danych do analizy.
    /// </summary>
    public partial class PrzygotowanieDanychDoAnalizy
    {
        /// <summary>
        /// Returns a new list, empty when the collections are missing, the data kind is
        /// unrecognised or the grouping is neither by day nor by month.
        /// </summary>
        private List<StanOszczednosci> zwrocStanyOszczednosciInaczejZgrupowane(RodzajDanychDoAnalizy rodzaj, GrupowanieStanowOszczednosciDlugow grupowanie)
        {
            List<StanOszczednosci> l = new List<StanOszczednosci>();

            List<StanOszczednosci> stany;
            List<vOszczednosc> oszczednosci;

            switch (rodzaj)
            {
                case RodzajDanychDoAnalizy.Wszystkie:
                    stany = Kolekcje?.ZwrocStanyOszczednosciWszystkie();
                    // Only savings whose parent id is null are kept, so both the savings list and
                    // the states filtered below cover top-level savings alone.
                    oszczednosci = Kolekcje?.ZwrocOszczednosciWszystkie()?.Where(w => w.IdOszczednoscNadrzedna == null).ToList();
                    break;
                case RodzajDanychDoAnalizy.TylkoWyswietlane:
                    stany = Kolekcje?.ZwrocStanyOszczednosciWyswietlane();
                    oszczednosci = Kolekcje?.ZwrocOszczednosciWyswietlane()?.Where(w => w.IdOszczednoscNadrzedna == null).ToList();
                    break;
                case RodzajDanychDoAnalizy.WybraneDoAnalizy:
                    stany = Kolekcje?.ZwrocStanyOszczednosciWybrane();
                    oszczednosci = Kolekcje?.ZwrocOszczednosciWybrane()?.Where(w => w.IdOszczednoscNadrzedna == null).ToList();
                    break;
                default:
                    stany = null;
                    oszczednosci = null;
                    break;
            }

            // A null Kolekcje makes both lists null through the null-conditional calls, so this
            // check skips all work and returns an empty list.
            if (stany != null && oszczednosci != null)
            {
                List<int> idOszczednosci = oszczednosci.Select(s => s.IdOszczednosc).ToList();
                stany = stany.Where(w => idOszczednosci.Contains(w.IdOszczednosc)).ToList();

                foreach (var waluta in stany.GroupBy(w => w.WalutaSkrot))
                {
                    // Created afresh for each currency and seeded with 0 for every kept savings,
                    // so balances never carry across currencies.
                    Dictionary<int, decimal> ostatnieSaldaOszczednosci = new Dictionary<int, decimal>();
                    oszczednosci.ForEach((oszcz) =>
                    {
                        ostatnieSaldaOszczednosci[oszcz.IdOszczednosc] = 0.00m;
                    });

                    decimal saldoOsz;

                    switch (grupowanie)
                    {
                        case GrupowanieStanowOszczednosciDlugow.PoDniu:
                            // Ascending date order matters because the carried-forward balances
                            // below must come from earlier days.
                            var grupujPoDacie1 = waluta.GroupBy(g => g.DataDodania.Date).OrderBy(o => o.Key);
                            foreach (var data in grupujPoDacie1)
                            {
                                var grupuj11 = data.GroupBy(m => m.IdOszczednosc);
                                foreach (var idOszcz in grupuj11)
                                {
                                    // Sorting by timestamp and taking the last state gives the
                                    // balance at the end of that day.
                                    saldoOsz = idOszcz.OrderBy(d => d.DataDodania).Last().SaldoPoOperacji;
                                    ostatnieSaldaOszczednosci[idOszcz.Key] = saldoOsz;
                                    l.Add(new StanOszczednosci() { IdOszczednosc = idOszcz.Key, SaldoPoOperacji = saldoOsz, DataDodania = data.Key, WalutaSkrot = waluta.Key });

                                }

                                // Example: A is at 100 at 10:00 and 150 at 12:00 on day 1, and B
                                // is at 50 on day 2. Day 1 yields A=150 and B=0, and day 2 yields
                                // B=50 and A=150.
                                foreach (var ostSaldo in ostatnieSaldaOszczednosci)
                                {
                                    if (!data.Any(m => m.IdOszczednosc == ostSaldo.Key))
                                    {
                                        l.Add(new StanOszczednosci() { IdOszczednosc = ostSaldo.Key, SaldoPoOperacji = ostSaldo.Value, DataDodania = data.Key, WalutaSkrot = waluta.Key });
                                    }
                                }
                            }
                            break;
                        case GrupowanieStanowOszczednosciDlugow.PoMiesiacu:
                            // Periods are ordered by their name string, so carry-forward follows
                            // alphabetical name order rather than date order.
                            var grupujPoNazwie = waluta.GroupBy(g => g.NazwaOkresuDoAnaliz).OrderBy(o => o.Key);
                            foreach (var okresAnalizy in grupujPoNazwie)
                            {
                                // Every row of the period is stamped with the date of the first
                                // state met in the group, not the period's earliest date.
                                DateTime dataIndexu = okresAnalizy.First().DataDodania.Date;

                                foreach (var idOszcz in okresAnalizy.GroupBy(m => m.IdOszczednosc))
                                {

                                    saldoOsz = idOszcz.OrderBy(d => d.DataDodania).Last().SaldoPoOperacji;
                                    ostatnieSaldaOszczednosci[idOszcz.Key] = saldoOsz;
                                    l.Add(new StanOszczednosci() { IdOszczednosc = idOszcz.Key, SaldoPoOperacji = saldoOsz, DataDodania = dataIndexu, WalutaSkrot = waluta.Key });
                                }

                                foreach (var ostSaldo in ostatnieSaldaOszczednosci)
                                {
                                    if (!okresAnalizy.Any(m => m.IdOszczednosc == ostSaldo.Key))
                                    {
                                        l.Add(new StanOszczednosci() { IdOszczednosc = ostSaldo.Key, SaldoPoOperacji = ostSaldo.Value, DataDodania = dataIndexu, WalutaSkrot = waluta.Key });
                                    }
                                }

                            }
                            break;
                        // Any other grouping value adds no rows for this currency.
                        default:
                            break;
                    }
                }
            }
            return l;
        }




    }




}
