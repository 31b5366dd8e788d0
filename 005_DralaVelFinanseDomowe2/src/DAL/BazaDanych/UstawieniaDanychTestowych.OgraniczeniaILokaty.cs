/*
 * Generates random test data for one group of people: spending limits, estimated incomes, deposit
 * schedules, deposits and standing orders. Each method reads collections filled earlier on this
 * class (categories, savings, person-to-group links, schedules), appends new entities to a shared
 * collection and passes that whole collection to a _bazaDanych save call. Deposit creation reads
 * the schedules, including the ones for the "Bank1" and "Bank2" banks, so
 * utworzHarmonogramyLokatDlaGrupyOsob must run before utworzLokatyDlaGrupyOsob. Random picks use
 * random.Next(Count - 1), which needs at least one candidate in each list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class UstawieniaDanychTestowych
    {
        #region Publiczne funkcje

        #region Prywatne funkcje

        /// <summary>
        /// Utworzeniu ograniczeń dla grupy osób
        /// </summary>
        /// <param name="grupaOsob">Grupa osob dla ktorej zostaną dodane ograniczenia</param>
        private void utworzOgraniczeniaDlaGrupyOsob(GrupaOsob grupaOsob)
        {
            // Only visible, not deleted categories of this group are candidates. This list is
            // consumed as limits are created, so it also counts down to the end of both loops.
            List<int> kategorieWydatkow = KategorieWydatkow.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.Widocznosc && !w.Usuniety).Select(w => w.IdKategoriaWydatkow).ToList();

            List<Waluta> waluty = _bazaDanych.PobierzWaluty(null);
            // GroupBy on IdWaluta reduces the group's savings to distinct currency ids. Limits are
            // then requested only in currencies the group actually holds savings in.
            List<int> idWalut = Oszczednosci.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).GroupBy(w => w.IdWaluta).Select(s => s.Key).ToList();

            List<Waluta> walutyDlaGrupy = waluty.Where(w => idWalut.Contains(w.IdWaluta)).ToList();

            OgraniczeniaWydatkow ograniczeniaWydatkow = new OgraniczeniaWydatkow(_bazaDanych, grupaOsob);

            // Five years are covered, from the current year (rok = 0) back to four years ago.
            for (int rok = 0; rok <= 4; rok++)
            {
                for (int iterator = 0; iterator < IloscOgraniczenDlaGrupyOsob; iterator++)
                {
                    // random.Next(Count - 1) yields an index from 0 to Count - 2. With one
                    // category left, Next(0) returns 0 and that category is taken. With none left,
                    // Next(-1) throws, but the breaks below stop the loops before that.
                    int idKategorii = kategorieWydatkow.Skip(random.Next(kategorieWydatkow.Count - 1)).First();

                    // Single throws unless exactly one category in the collection has this id.
                    KategoriaWydatkow kategoria = KategorieWydatkow.Single(s => s.IdKategoriaWydatkow == idKategorii);

                    // The limit rows for the chosen category and year come from the BLL object.
                    // This method only fills in their amount and date before storing them.
                    List<vOgraniczenie> ograniczenia = ograniczeniaWydatkow.PobierzOgraniczeniaDlaKategoriiWRoku(kategoria.IdKategoriaWydatkow, DateTime.Now.Year - rok, grupaOsob, walutyDlaGrupy);
                    ograniczenia.ForEach(ograniczenie =>
                    {
                        // Next(100) returns 0 to 99, so each limit is between 200 and 299.
                        ograniczenie.KwotaOgraniczenia = (decimal)200 + random.Next(100);
                        // The added date is moved back by the same number of years as the year
                        // queried, so each limit is dated within its own year.
                        ograniczenie.DataDodania = DateTime.Now.AddYears(-rok);

                        Ograniczenia.Add(ograniczenie);
                    });

                    // Removing the used category means each category gets limits in at most one
                    // year. For example, with 3 categories and IloscOgraniczenDlaGrupyOsob = 2,
                    // year 0 uses two categories, year 1 uses the last one, and both loops then
                    // break.
                    kategorieWydatkow.Remove(idKategorii);

                    if (kategorieWydatkow.Count == 0)
                        break;
                }

                if (kategorieWydatkow.Count == 0)
                    break;
            }

            // The whole shared Ograniczenia collection is saved, including entries added for any
            // group handled before this one.
            _bazaDanych.ZapiszOgraniczenia(Ograniczenia);
        }

        private void utworzSzacowanePrzychodyDlaGrupyOsob(GrupaOsob grupaOsob)
        {
            List<Waluta> waluty = _bazaDanych.PobierzWaluty(null);

            List<int> idWalut = Oszczednosci.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).GroupBy(w => w.IdWaluta).Select(s => s.Key).ToList();

            List<Waluta> walutyDlaGrupy = waluty.Where(w => idWalut.Contains(w.IdWaluta)).ToList();

            BLL.SzacowanePrzychody szacowanePrzychody = new BLL.SzacowanePrzychody(_bazaDanych, grupaOsob);

            for (int rok = 0; rok <= 4; rok++)
            {
                for (int iterator = 0; iterator < IloscOgraniczenDlaGrupyOsob; iterator++)
                {
                    // No category is involved here. The query depends only on the year, the group
                    // and its currencies, and every pass of the inner loop appends whatever it
                    // returns.
                    List<vSzacowanyPrzychod> ograniczenia = szacowanePrzychody.PobierzSzacowanePrzychodyWRoku(DateTime.Now.Year - rok, grupaOsob, walutyDlaGrupy);
                    ograniczenia.ForEach(ograniczenie =>
                    {
                        // Next(1000) returns 0 to 999, so each estimated income is between 2000
                        // and 2999.
                        ograniczenie.SzacowanaKwotaPrzychodu = (decimal)2000 + random.Next(1000);
                        ograniczenie.DataDodania = DateTime.Now.AddYears(-rok);

                        SzacowanePrzychody.Add(ograniczenie);
                    });
                }
            }

            _bazaDanych.ZapiszSzacowanePrzychody(SzacowanePrzychody);
        }

        /// <summary>
        /// Utworzeniu lokat dla grupy osób
        /// </summary>
        /// <param name="grupaOsob">Grupa osob dla ktorej zostaną dodane lokaty</param>
        private void utworzLokatyDlaGrupyOsob(GrupaOsob grupaOsob)
        {
            // Only the group's savings that pass OszczednoscMaMozliwoscZaplaty can hold a deposit,
            // and at least one is required for the random picks below.
            List<int> idOszczednosciDlaGrupyDostepneDoUmiejscowieniaLokaty = Oszczednosci
                .Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.OszczednoscMaMozliwoscZaplaty())
                .Select(w => w.IdOszczednosc)
                .ToList();

            List<int> idOsobListaDostepnaLokata = OsobaGrupaOsob
                .Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob)
                .Select(w => w.IdOsoba)
                .ToList();

            // Despite its name, this list holds HarmonogramLokaty ids of the group. It is empty
            // unless schedules were created for the group first.
            List<int> idOsobaListaHarmonogramyLokat = HarmonogramyLokat
                .Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob)
                .Select(w => w.IdHarmonogramLokaty)
                .ToList();

            for (int iterator = 1; iterator <= IloscLokatDlaGrupyOsob; iterator++)
            {
                int idOszczednosci = idOszczednosciDlaGrupyDostepneDoUmiejscowieniaLokaty
                    .Skip(random.Next(idOszczednosciDlaGrupyDostepneDoUmiejscowieniaLokaty.Count - 1))
                    .First();

                // The first deposit has no schedule. Every later one takes a random schedule of
                // the group, and that schedule supplies its deposit unit and period below.
                int? idHarmonogramLokaty = iterator == 1 ? null : (int?)idOsobaListaHarmonogramyLokat.Skip(random.Next(idOsobaListaHarmonogramyLokat.Count - 1)).First();

                // The start date goes back 0 to 11 months and then forward iterator + 1 days. The
                // amount is Next(100000) / sqrt(2) rounded to 2 places, for example 50000 gives
                // 35355.34. Without a schedule the deposit defaults to one year.
                Lokata lokata = new Lokata
                {
                    Aktywna = true,
                    DataRozpoczecia = DateTime.Now.AddMonths(-(random.Next(12))).AddDays(iterator + 1),
                    IdHarmonogramLokaty = idHarmonogramLokaty,
                    IdOsoba = idOsobListaDostepnaLokata.Skip(random.Next(idOsobListaDostepnaLokata.Count - 1)).First(),
                    IdOszczednosc = idOszczednosci,
                    Kwota = (decimal)Math.Round((random.Next(100000) / Math.Sqrt(2)), 2),
                    Nazwa = string.Format("Lokata {0}", iterator),
                    JednostkaDepozytu = idHarmonogramLokaty.HasValue
                        ? HarmonogramyLokat.Single(w => w.IdHarmonogramLokaty == idHarmonogramLokaty).JednostkaDepozytu
                        : JednostkaDepozytu.Rok,
                    OkresLokaty = idHarmonogramLokaty.HasValue
                        ? HarmonogramyLokat.Single(w => w.IdHarmonogramLokaty == idHarmonogramLokaty).OkresDepozytu
                        : 1,
                    Komentarz = randomString(random.Next(20)),
                    InformujGdyKoniecLokaty = true,
                    AktualizujAutomatycznieOszczednosc = true,
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };

                Lokaty.Add(lokata);
            }

            int idOszczednosciDlaGrupy;

            // Both fixed deposits below are placed on this same randomly chosen saving.
            idOszczednosciDlaGrupy = idOszczednosciDlaGrupyDostepneDoUmiejscowieniaLokaty.Skip(random.Next(idOszczednosciDlaGrupyDostepneDoUmiejscowieniaLokaty.Count - 1)).First();

            // The schedule is matched by bank name only, across every group in HarmonogramyLokat,
            // so the first "Bank2" schedule added is used. First throws if none exists. The
            // one-year term matches that schedule's Rok/1 settings.
            Lokaty.Add(new Lokata
            {
                Aktywna = true,
                DataRozpoczecia = new DateTime(2014, 8, 5),
                IdHarmonogramLokaty = HarmonogramyLokat.First(w => w.Bank == "Bank2").IdHarmonogramLokaty,
                IdOsoba = idOsobListaDostepnaLokata.Skip(random.Next(idOsobListaDostepnaLokata.Count - 1)).First(),
                IdOszczednosc = idOszczednosciDlaGrupy,
                Kwota = (decimal)10000,
                Nazwa = "Lokata 10tyś",
                JednostkaDepozytu = JednostkaDepozytu.Rok,
                OkresLokaty = 1,
                Komentarz = randomString(random.Next(20)),
                InformujGdyKoniecLokaty = true,
                AktualizujAutomatycznieOszczednosc = true,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            });

            // The "Bank1" schedule is found the same way. The six-month term repeats its Miesiac/6
            // settings.
            Lokaty.Add(new Lokata
            {
                Aktywna = true,
                DataRozpoczecia = new DateTime(2015, 2, 8),
                IdHarmonogramLokaty = HarmonogramyLokat.First(w => w.Bank == "Bank1").IdHarmonogramLokaty,
                IdOsoba = idOsobListaDostepnaLokata.Skip(random.Next(idOsobListaDostepnaLokata.Count - 1)).First(),
                IdOszczednosc = idOszczednosciDlaGrupy,
                Kwota = (decimal)10000,
                Nazwa = "Lokata 10tyś",
                JednostkaDepozytu = JednostkaDepozytu.Miesiac,
                OkresLokaty = 6,
                Komentarz = randomString(random.Next(20)),
                InformujGdyKoniecLokaty = true,
                AktualizujAutomatycznieOszczednosc = true,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            });

            // The whole shared Lokaty collection is saved, not just this group's deposits.
            _bazaDanych.ZapiszLokaty(Lokaty);
        }

        /// <summary>
        /// Utworzeniu harmonogramów lokat dla grupy osób
        /// </summary>
        /// <param name="grupaOsob">Grupa osob dla ktorej zostanie dodany harmonogram lokaty</param>
        private void utworzHarmonogramyLokatDlaGrupyOsob(GrupaOsob grupaOsob)
        {
            // All enum values are collected so that a random one can be taken by index.
            // Next(Length - 1) limits the pick to every value except the last.
            JednostkaDepozytu[] jednostkaDepozytu = Enum
                .GetValues(typeof(JednostkaDepozytu))
                .Cast<JednostkaDepozytu>()
                .ToArray();

            KapitalizacjaOdsetek[] kapitalizacjaOdsetek = Enum
                .GetValues(typeof(KapitalizacjaOdsetek))
                .Cast<KapitalizacjaOdsetek>()
                .ToArray();

            for (int iterator = 1; iterator <= IloscHarmonogramowLokatDlaGrupyOsob; iterator++)
            {
                // The random schedules are dated 10 months back plus iterator + 1 days, and their
                // period is 6 to 15. Each flag is set from random.Next(3) % 2 != 0, which is true
                // only when Next returns 1, about one time in three. The rate is (sqrt(0..99) +
                // sqrt(3)) / 100 rounded to 4 places, from 0.0173 to 0.1168; for example, 16 gives
                // 0.0573.
                HarmonogramyLokat.Add(new HarmonogramLokaty
                {
                    IdGrupaOsob = grupaOsob.IdGrupaOsob,
                    Bank = string.Format("Bank {0}", iterator),
                    Nazwa = string.Format("Lokata bankowa {0}", iterator),
                    DataDodania = DateTime.Now.AddMonths(-10).AddDays(iterator + 1),
                    HarmonogramDodanyPrzezUzytkownika = true,
                    JednostkaDepozytu = jednostkaDepozytu.Skip(random.Next(jednostkaDepozytu.Length - 1)).First(),
                    KapitalizacjaOdsetek = kapitalizacjaOdsetek.Skip(random.Next(kapitalizacjaOdsetek.Length - 1)).First(),
                    KwotaMaksymalna = (decimal)Math.Round((random.Next(100000) / Math.Sqrt(2)), 2),
                    MozliwoscWczesniejszegoZerwaniaLokaty = random.Next(3) % 2 != 0,
                    OkresDepozytu = random.Next(10) + 6,
                    OprocentowanieStaleWCalymOkresieLokaty = random.Next(3) % 2 != 0,
                    OprocentowanieWSkaliRoku = (decimal)Math.Round((Math.Sqrt(random.Next(100)) + Math.Sqrt(3)) / 100, 4),
                    WarunkiWczesniejszegoZerwaniaLokaty = randomString(random.Next(20)),
                    Komentarz = randomString(random.Next(20)),
                    PozostaleInformacje = randomString(random.Next(20)),
                    WymaganeKontoOsobisteWTymBanku = random.Next(3) % 2 != 0,
                    Widocznosc = true,
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }

            // Names such as "Bank 1" contain a space, so the random schedules never match the
            // "Bank1" and "Bank2" lookups in utworzLokatyDlaGrupyOsob. These two fixed schedules
            // supply those banks.
            HarmonogramyLokat.Add(new HarmonogramLokaty
            {
                IdGrupaOsob = grupaOsob.IdGrupaOsob,
                Bank = "Bank1",
                Nazwa = "Lokata1",
                DataDodania = DateTime.Now,
                HarmonogramDodanyPrzezUzytkownika = true,
                JednostkaDepozytu = JednostkaDepozytu.Miesiac,
                OkresDepozytu = 6,
                KapitalizacjaOdsetek = KapitalizacjaOdsetek.PoOkresieUmowy,
                MozliwoscWczesniejszegoZerwaniaLokaty = true,
                OprocentowanieStaleWCalymOkresieLokaty = true,
                OprocentowanieWSkaliRoku = (decimal)0.014,
                WymaganeKontoOsobisteWTymBanku = false,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            });

            HarmonogramyLokat.Add(new HarmonogramLokaty
            {
                IdGrupaOsob = grupaOsob.IdGrupaOsob,
                Bank = "Bank2",
                Nazwa = "Lokata progresywna",
                DataDodania = DateTime.Now,
                HarmonogramDodanyPrzezUzytkownika = true,
                JednostkaDepozytu = JednostkaDepozytu.Rok,
                OkresDepozytu = 1,
                KapitalizacjaOdsetek = KapitalizacjaOdsetek.PoOkresieUmowy,
                MozliwoscWczesniejszegoZerwaniaLokaty = true,
                OprocentowanieStaleWCalymOkresieLokaty = true,
                OprocentowanieWSkaliRoku = (decimal)0.02,
                WymaganeKontoOsobisteWTymBanku = false,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            });

            // The whole HarmonogramyLokat collection is saved, including schedules of earlier
            // groups.
            _bazaDanych.ZapiszHarmonogramyLokat(HarmonogramyLokat);
        }

        /// <summary>
        /// Utworzeniu zleceń stałych dla grupy osob
        /// </summary>
        /// <param name="grupaOsob">Grupa osob dla ktorej zostanie utworzone zlecenia stale</param>
        private void utworzZleceniaStaleDlaGrupyOsob(GrupaOsob grupaOsob)
        {
            // Each kind of standing order is created only when its configured count is positive,
            // in the order expenses, incomes, then transfers.
            if (IloscZlecenStalychWydatkowDlaGrupyOsob > 0)
                utworzZleceniaStaleWydatkowDlaGrupyOsob(grupaOsob);

            if (IloscZlecenStalychPrzychodowDlaGrupyOsob > 0)
                utworzZleceniaStalePrzychodowDlaGrupyOsob(grupaOsob);

            if (IloscZlecenStalychPrzelewowDlaGrupyOsob > 0)
                utworzZleceniaStalePrzelewowDlaGrupyOsob(grupaOsob);
        }

        #endregion Prywatne funkcje

        #endregion Publiczne funkcje
    }
}
