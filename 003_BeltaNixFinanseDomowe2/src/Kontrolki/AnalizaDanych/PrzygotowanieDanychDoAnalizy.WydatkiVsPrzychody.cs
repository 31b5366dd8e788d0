/*
 * Prepares chart series that compare expenses with incomes, split by currency and settlement
 * period. One method pairs actual income sums with estimated incomes. Two others take the data
 * returned by zwrocWydatkiIPrzychodyPogrupowanePoWalucie and build either a per-period
 * income-minus-expense difference or running averages of each side. The running averages are
 * filtered by the WybraneLata and WybraneOkresy selections. The last method fills chart gaps with
 * interpolated points, appending them to a list the caller supplies.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.BLL;
    using DralaVel.FinanseDomowe2.BLL.Analiza.Przychody;
    using DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.Wspolne;
    using DralaVel.Wspolne.ObliczeniaMatematyczne;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class PrzygotowanieDanychDoAnalizy
    {
        /// <summary>
        /// Returns an empty list when incomes are null or empty or no estimate source is given.
        /// Otherwise it emits one entry per year, currency and period name. Kwota holds the actual
        /// income sum and Kwota2 holds the matching estimated amount.
        /// </summary>
        private List<Kwota2ICzas> wygenerujDaneDoPrzychodowSzacowanych(IEnumerable<vPrzychod> przychody, SzacowanePrzychody szacowanePrzychody)
        {
            List<Kwota2ICzas> wynik = new List<Kwota2ICzas>();
            if (przychody != null && przychody.Any() && szacowanePrzychody != null)
            {
                // Groups by year and currency because the estimate lookup below is asked for one
                // year and is limited to that group's single currency.
                var grupySumyWalut = przychody.GroupBy(g => new { g.RokZNazwyOkresu, g.IdWaluta }).ToList();
                foreach (var grupa in grupySumyWalut)
                {
                    var okresy = szacowanePrzychody.PobierzSzacowanePrzychodyWRoku(grupa.Key.RokZNazwyOkresu,
                        szacowanePrzychody.Uzytkownik.GrupaOsob,
                        szacowanePrzychody.Waluty.Where(w => w.IdWaluta == grupa.Key.IdWaluta));

                    // Every row in a subgroup shares the group's currency, so the First calls with
                    // the currency filter below always find a row.
                    var grupyOkresow = grupa.GroupBy(g => g.NazwaOkresu);

                    foreach (var przychodyWOkresie in grupyOkresow)
                    {
                        // The period name is matched case-insensitively. Without a match, Data
                        // falls back to the earliest DataDodania and Kwota2 to zero. For example,
                        // incomes 1000 and 500 with no estimate give Kwota 1500 and Kwota2 0.
                        vSzacowanyPrzychod zaplanowaneWWybranymOkresie = okresy.FirstOrDefault(f => string.Compare(f.OkresRozliczeniowyNazwa, przychodyWOkresie.Key, StringComparison.OrdinalIgnoreCase) == 0 && f.IdWaluta == grupa.Key.IdWaluta);

                        wynik.Add(new Kwota2ICzas
                        {
                            Kwota = przychodyWOkresie.Sum(s => s.Kwota),
                            Data = zaplanowaneWWybranymOkresie?.OkresRozliczeniowyDataPoczatkowa ?? przychodyWOkresie.Min(m => m.DataDodania),
                            NazwaOkresu = przychodyWOkresie.First(f => f.IdWaluta == grupa.Key.IdWaluta).NazwaOkresuDoAnaliz,

                            Rodzaj = DralaVel.FinanseDomowe2.TypEncjiPowiazanej.Przychod,
                            WalutaSkrot = przychodyWOkresie.First(f => f.IdWaluta == grupa.Key.IdWaluta).WalutaSkrot,
                            RokZNazwyOkresu = przychodyWOkresie.First(f => f.IdWaluta == grupa.Key.IdWaluta).RokZNazwyOkresu,
                            Kwota2 = zaplanowaneWWybranymOkresie?.SzacowanaKwotaPrzychodu ?? Decimal.Zero
                        });
                    }
                }
            }
            return wynik;
        }

        /// <summary>
        /// Produces one entry per currency and analysis period, holding incomes minus expenses. For
        /// example, incomes 3000 and expenses 3200 give -200. Periods are ordered by the string
        /// order of their names.
        /// </summary>
        private List<KwotaICzas> zwrocWydatkivsPrzychodyRoznice(RodzajDanychDoAnalizy rodzaj)
        {
            List<KwotaICzas> wynik = new List<KwotaICzas>();

            var oDaneGrupWalut = zwrocWydatkiIPrzychodyPogrupowanePoWalucie(rodzaj);
            if (oDaneGrupWalut != null && oDaneGrupWalut.Any())
            {
                foreach (var oGrupaWalut in oDaneGrupWalut)
                {
                    var oOkresyWczasie = oGrupaWalut.GroupBy(k => k.NazwaOkresuDoAnaliz).OrderBy(p => p.Key).ToList();
                    foreach (var oOkresWCzasie in oOkresyWczasie)
                    {
                        // The descriptive fields and the date come from the first row of the
                        // period, whether that row is an expense or an income. Rodzaj is set to
                        // Przychod regardless.
                        var p = oOkresWCzasie.First();
                        decimal oSumaWydatkow = oOkresWCzasie.Where(o => o.RodzajPlatnosci == RodzajPlatnosci.Wydatek).Sum(s => s.Kwota);
                        decimal oSumaPrzychodow = oOkresWCzasie.Where(o => o.RodzajPlatnosci == RodzajPlatnosci.Przychod).Sum(s => s.Kwota);
                        // A period with only expenses yields a negative value, and one with only
                        // incomes yields a positive one, because a missing side sums to zero.
                        decimal oKwotaRoznicy = oSumaPrzychodow - oSumaWydatkow;

                        wynik.Add(new KwotaICzas { RokZNazwyOkresu = p.RokZNazwyOkresu, RodzajPlatnosciStr = p.RodzajPlatnosciStr, NazwaOkresu = p.NazwaOkresuDoAnaliz, WalutaSkrot = p.WalutaSkrot, Rodzaj = DralaVel.FinanseDomowe2.TypEncjiPowiazanej.Przychod, Data = p.DataDodania, Kwota = oKwotaRoznicy, });
                    }
                }
            }
            return wynik;
        }

        private List<KwotaICzas> zwrocWydatkivsPrzychody_SredniaNaOkres(RodzajDanychDoAnalizy rodzaj)
        {
            // An empty set, including one built from a null selection, means no filtering on that
            // dimension.
            HashSet<int> lata = new HashSet<int>(WybraneLata ?? new List<int>());
            HashSet<string> okresy = new HashSet<string>(WybraneOkresy ?? new List<string>());

            List<KwotaICzas> wynik = new List<KwotaICzas>();
            var oDaneGrupWalut = zwrocWydatkiIPrzychodyPogrupowanePoWalucie(rodzaj);
            if (oDaneGrupWalut != null && oDaneGrupWalut.Any())
            {
                foreach (var oGrupaWalut in oDaneGrupWalut)
                {
                    List<KwotaICzas> sumyWydatkow = new List<KwotaICzas>();
                    List<KwotaICzas> sumyPrzychodow = new List<KwotaICzas>();

                    decimal oSumaWydatkow = 0;
                    int il = 0;
                    // Keeps expenses whose year and period name pass the selections, then walks
                    // the periods in ascending name order.
                    foreach (var oOkresWCzasieWydatki in oGrupaWalut.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Wydatek &&
                                                                         (lata.Any() ? lata.Contains(w.RokZNazwyOkresu) : true) && ( !okresy.Any() ? true : okresy.Contains(w.NazwaOkresu, DaneGlobalne.String_Comparer))).GroupBy(k => k.NazwaOkresuDoAnaliz).OrderBy(p => p.Key).ToList())
                    {
                        il++;
                        // Running mean: after n periods this equals the average of the first n
                        // period sums. For example, sums 100, 200 and 600 store 100, 150 and 300.
                        // Each entry therefore carries the average so far, not its own period's
                        // sum.
                        oSumaWydatkow = (oSumaWydatkow * (il - 1) + oOkresWCzasieWydatki.Sum(s => s.Kwota)) / il;

                        var e = oOkresWCzasieWydatki.First();
                        sumyWydatkow.Add(new KwotaICzas { RokZNazwyOkresu = e.RokZNazwyOkresu, RodzajPlatnosciStr = e.RodzajPlatnosciStr, NazwaOkresu = oOkresWCzasieWydatki.Key, WalutaSkrot = e.WalutaSkrot, Rodzaj = DralaVel.FinanseDomowe2.TypEncjiPowiazanej.Wydatek, Data = e.DataDodania, Kwota = oSumaWydatkow, });
                    }

                    decimal oSumaPrzychodow = 0;
                    // The counter is reset so the income average is computed independently of the
                    // expense one.
                    il = 0;
                    foreach (var oOkresWCzasiePrzychody in oGrupaWalut.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Przychod &&
                        (lata.Any() ? lata.Contains(w.RokZNazwyOkresu) : true) && (!okresy.Any() ? true : okresy.Contains(w.NazwaOkresu, DaneGlobalne.String_Comparer))).GroupBy(k => k.NazwaOkresuDoAnaliz).OrderBy(p => p.Key).ToList())
                    {
                        il++;
                        oSumaPrzychodow = (oSumaPrzychodow * (il - 1) + oOkresWCzasiePrzychody.Sum(s => s.Kwota)) / il;

                        var e = oOkresWCzasiePrzychody.First();
                        sumyPrzychodow.Add(new KwotaICzas { RokZNazwyOkresu = e.RokZNazwyOkresu, RodzajPlatnosciStr = e.RodzajPlatnosciStr, NazwaOkresu = oOkresWCzasiePrzychody.Key, WalutaSkrot = e.WalutaSkrot, Rodzaj = DralaVel.FinanseDomowe2.TypEncjiPowiazanej.Przychod, Data = e.DataDodania, Kwota = oSumaPrzychodow, });
                    }

                    // Expense and income running averages are merged into one series, sorted by
                    // calendar day with the time of day ignored.
                    var c = sumyWydatkow.Union(sumyPrzychodow).OrderBy(w => w.Data.Date);
                    wynik.AddRange(c);
                }
            }
            return wynik;
        }


        /// <summary>
        /// For each gap, LiniaTrendu.WyznaczDatyIWartosciPosrednie supplies date-to-value pairs
        /// between the gap's start and end points. Each pair becomes one point. Year and period
        /// name are always taken from the gap's start.
        /// </summary>
        private void wygenerujPosrednieWartosciKwotWDziurach(List<KwotaICzas> dziuryWydatkowDoDodania, List<DziuraNaWykresie> wszystkieDziuryDlaPlatnosci)
        {
            foreach (var oDziura in wszystkieDziuryDlaPlatnosci)
            {
                var dziury = LiniaTrendu.WyznaczDatyIWartosciPosrednie(oDziura.PoczatekData, oDziura.PoczatekKwota, oDziura.KoniecData, oDziura.KoniecKwota);
                foreach (var dziura in dziury)
                {
                    var o = new KwotaICzas
                    {
                        RodzajPlatnosciStr = oDziura.RodzajPlatnosciStr,
                        RokZNazwyOkresu = oDziura.PoczatekRokZNazwyOkresu,
                        Rodzaj = oDziura.Rodzaj,
                        Data = dziura.Key,
                        Kwota = dziura.Value,
                        WalutaSkrot = oDziura.WalutaSkrot,
                        NazwaOkresu = oDziura.PoczatekNazwaOkresu
                    };
                    // Results are added to the caller's list rather than returned, so several
                    // calls can accumulate points into one collection.
                    dziuryWydatkowDoDodania.Add(o);
                }
            }
        }
    }
}
