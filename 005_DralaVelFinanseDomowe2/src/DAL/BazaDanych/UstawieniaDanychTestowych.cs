/*
 * Generates random test records for a person group's vehicles and properties: vehicle inspections,
 * insurance policies, services and fuel fill-ups, then properties and their renovations. Each
 * generator finds the group's person ids through the OsobaGrupaOsob links and the expense ids
 * owned by those persons, then draws a random person and expense for every record, so both must
 * already exist. Each vehicle or renovation record is paired with a payment link to the same
 * expense id. The shared accumulated lists are passed to _bazaDanych after each loop. Properties
 * are saved before their dependent data is built.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class UstawieniaDanychTestowych
    {
        /// <summary>
        /// Adds IloscPrzegladowDlaPojazduDlaGrupyOsob inspection records for one vehicle, each with
        /// a one-year validity and a linked expense payment.
        /// </summary>
        private void utworzPrzegladyDlaPojazdu(Encje.Pojazd pojazd, GrupaOsob grupaOsob)
        {
            // Ids of persons belonging to the group, read from the person-to-group link table.
            var idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();
            // Expense ids owned by any person in the group; this list must be non-empty for the
            // random picks below.
            var idWydatkowWGrupie = Wydatki.Where(w => idOsobWGrupie.Contains(w.IdOsoba)).Select(w => w.IdWydatek).ToList();

            // Starting mileage comes from the vehicle; a null Przebieg makes .Value throw
            // InvalidOperationException.
            decimal przebieg = pojazd.Przebieg.Value;
            for (int i = 0; i < IloscPrzegladowDlaPojazduDlaGrupyOsob; i++)
            {
                // Random index into the list. An empty list gives random.Next(-1), which throws
                // ArgumentOutOfRangeException. A single-element list gives Next(0), which returns
                // 0.
                var idOsoby = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                var idWydatku = idWydatkowWGrupie.Skip(random.Next(idWydatkowWGrupie.Count - 1)).First();
                // Inspection dates step back one year per iteration: i = 0 uses the vehicle's
                // DataDodania, and i = 1 is a year earlier.
                var data = pojazd.DataDodania.AddYears(-i);
                // Mileage grows by 10000 to 19999 per record, because random.Next(10000) returns 0
                // to 9999. For example, 50000 plus 10000 plus a draw of 2500 gives 62500.
                przebieg = przebieg + (10000 + random.Next(10000));

                PojazdyPrzeglady.Add(new DAL.Encje.PojazdPrzeglad
                {
                    IdOsoba = idOsoby,
                    IdPojazd = pojazd.IdPojazd,
                    MiejscePrzegladu = randomString(random.Next(100)),
                    OpisPrzegladu = randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)),
                    Przebieg = przebieg,
                    DataDodania = data,
                    IdWydatek = idWydatku,
                    DataDo = data.AddYears(1),
                    InformujGdyKoniec = true,
                    Komentarz = $"Przegląd: {pojazd.Nazwa}",
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(), RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
                // The payment link reuses the inspection's expense id, so the same expense appears
                // both on the inspection and as a vehicle payment.
                PojazdyPlatnosci.Add(new DAL.Encje.PojazdPlatnosc
                {
                    IdPojazd = pojazd.IdPojazd,
                    IdPlatnosc = idWydatku,
                    RodzajPlatnosci = RodzajPlatnosci.Wydatek, RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }

            // Hands over the whole accumulated lists, including entries added by earlier calls for
            // other vehicles, not only this call's records.
            _bazaDanych.ZapiszPrzegladyPojazdow(PojazdyPrzeglady);
            _bazaDanych.ZapiszPlatnosciPojazdow(PojazdyPlatnosci);
        }

        /// <summary>
        /// Adds IloscUbezpieczenDlaPojazduDlaGrupyOsob insurance policies for one vehicle,
        /// following the same person, expense and mileage pattern as inspections.
        /// </summary>
        private void utworzUbezpieczeniaDlaPojazdu(Encje.Pojazd pojazd, GrupaOsob grupaOsob)
        {
            var idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();
            var idWydatkowWGrupie = Wydatki.Where(w => idOsobWGrupie.Contains(w.IdOsoba)).Select(w => w.IdWydatek).ToList();

            decimal przebieg = pojazd.Przebieg.Value;
            for (int i = 0; i < IloscUbezpieczenDlaPojazduDlaGrupyOsob; i++)
            {
                var idOsoby = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                var idWydatku = idWydatkowWGrupie.Skip(random.Next(idWydatkowWGrupie.Count - 1)).First();
                // Policy start dates step back one year per iteration, like inspection dates.
                var data = pojazd.DataDodania.AddYears(-i);
                przebieg = przebieg + (10000 + random.Next(10000));

                // Each policy covers exactly one year: DataOd is the start date and DataDo is a
                // year later minus one day. For example, 2020-03-15 runs to 2021-03-14.
                PojazdyUbezpieczenia.Add(new DAL.Encje.PojazdUbezpieczenie
                {
                    IdOsoba = idOsoby,
                    IdPojazd = pojazd.IdPojazd,
                    Ubezpieczyciel = randomString(random.Next(100)),
                    ZakresUbezpieczenia = randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)),
                    Przebieg = przebieg,
                    DataDodania = data,
                    IdWydatek = idWydatku,
                    DataOd = data,
                    DataDo = data.AddYears(1).AddDays(-1),
                    InformujGdyKoniec = true,
                    NumerPolisy = randomString(random.Next(100)),
                    Komentarz = $"Ubezpieczenie: {pojazd.Nazwa}",
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
                // Pairs the policy with a vehicle payment pointing at the same expense.
                PojazdyPlatnosci.Add(new DAL.Encje.PojazdPlatnosc
                {
                    IdPojazd = pojazd.IdPojazd,
                    IdPlatnosc = idWydatku,
                    RodzajPlatnosci = RodzajPlatnosci.Wydatek,
RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }

            _bazaDanych.ZapiszUbezpieczeniaPojazdow(PojazdyUbezpieczenia);
            _bazaDanych.ZapiszPlatnosciPojazdow(PojazdyPlatnosci);
        }

        /// <summary>
        /// Adds IloscSerwisowDlaPojazduDlaGrupyOsob completed repair records for one vehicle,
        /// spaced ten days apart.
        /// </summary>
        private void utworzSerwisyDlaPojazdu(DAL.Encje.Pojazd pojazd, GrupaOsob grupaOsob)
        {
            var idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();
            var idWydatkowWGrupie = Wydatki.Where(w => idOsobWGrupie.Contains(w.IdOsoba)).Select(w => w.IdWydatek).ToList();

            decimal przebieg = pojazd.Przebieg.Value;
            for (int i = 0; i < IloscSerwisowDlaPojazduDlaGrupyOsob; i++)
            {
                var idOsoby = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                var idWydatku = idWydatkowWGrupie.Skip(random.Next(idWydatkowWGrupie.Count - 1)).First();
                // Each service adds 0 to 1999 to the running mileage.
                przebieg = przebieg + random.Next(2000);

                // Service dates fall 1, 11, 21 and so on days after the vehicle's DataDodania (i *
                // 10 + 1).
                PojazdySerwisy.Add(new DAL.Encje.PojazdSerwis
                {
                    IdOsoba = idOsoby,
                    IdPojazd = pojazd.IdPojazd,
                    MiejsceNaprawy = randomString(random.Next(100)),
                    OpisNaprawy = $"Naprawa: {pojazd.Nazwa}",
                    Przebieg = przebieg,
                    DataDodania = pojazd.DataDodania.AddDays(i * 10 + 1),
                    IdWydatek = idWydatku,
                    NaprawaZakonczona = true,
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(), RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
                PojazdyPlatnosci.Add(new DAL.Encje.PojazdPlatnosc
                {
                    IdPojazd = pojazd.IdPojazd,
                    IdPlatnosc = idWydatku,
                    RodzajPlatnosci = RodzajPlatnosci.Wydatek, RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }

            // Saves the full accumulated service and payment lists.
            _bazaDanych.ZapiszSerwisyPojazdow(PojazdySerwisy);
            _bazaDanych.ZapiszPlatnosciPojazdow(PojazdyPlatnosci);
        }

        /// <summary>
        /// Adds fuel fill-ups for one vehicle, only when the vehicle reports that fill-ups can be
        /// added; otherwise nothing is generated or saved.
        /// </summary>
        private void utworzTankowaniaDlaPojazdu(DAL.Encje.Pojazd pojazd, GrupaOsob grupaOsob)
        {
            // The lookups, loop and saves all sit inside this guard.
            if (pojazd.MoznaDodacTankowanie())
            {
var idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();
            var idWydatkowWGrupie = Wydatki.Where(w => idOsobWGrupie.Contains(w.IdOsoba)).Select(w => w.IdWydatek).ToList();
                decimal przebieg = pojazd.Przebieg.Value;
                for (int i = 0; i < IloscTankowanDlaPojazduDlaGrupyOsob; i++)
                {
                    var idOsoby = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                    var idWydatku = idWydatkowWGrupie.Skip(random.Next(idWydatkowWGrupie.Count - 1)).First();
                    // Running mileage grows by 0 to 1999 per fill-up.
                    przebieg = przebieg + random.Next(2000);

                    // Each of the three amounts is a base plus Math.Round(Next(30) / √2), which
                    // adds 0 to 21. For example, a draw of 29 gives 20.51, rounded to 21, so
                    // Tankowanie1 becomes 51. Fuel prices are fixed constants, and only the first
                    // expense slot is filled.
                    PojazdyTankowania.Add(new DAL.Encje.PojazdTankowanie
                    {
                        IdOsoba = idOsoby,
                        IdPojazd = pojazd.IdPojazd,
                        Tankowanie1 = 30 + (decimal)Math.Round(random.Next(30) / Math.Sqrt(2)),
                        Tankowanie2 = 20 + (decimal)Math.Round(random.Next(30) / Math.Sqrt(2)),
                        Tankowanie3 = 40 + (decimal)Math.Round(random.Next(30) / Math.Sqrt(2)),
                        CenaPaliwa1 = 4.25m,
                        CenaPaliwa2 = 5.11m,
                        CenaPaliwa3 = 3.44m,
                        Przebieg = przebieg,
                        RodzajPaliwa = pojazd.RodzajPaliwa,
                        DataDodania = pojazd.DataDodania.AddDays(i * 10 + 1),
                        IdWydatek1 = idWydatku,
                        Komentarz = $"Tankowanie: {pojazd.Nazwa}",
                        DataModyfikacji = DateTime.UtcNow,
                        GUID = Encja.GetNewGuid(), RodzajModyfikacji = RodzajModyfikacji.Dodano
                    });
                    // The payment link uses the same expense id as IdWydatek1.
                    PojazdyPlatnosci.Add(new DAL.Encje.PojazdPlatnosc
                    {
                        IdPojazd = pojazd.IdPojazd,
                        IdPlatnosc = idWydatku,
                        RodzajPlatnosci = RodzajPlatnosci.Wydatek, RodzajModyfikacji = RodzajModyfikacji.Dodano
                    });
                }

                // Saves the full accumulated fill-up and payment lists.
                _bazaDanych.ZapiszTankowaniaPojazdow(PojazdyTankowania);
                _bazaDanych.ZapiszPlatnosciPojazdow(PojazdyPlatnosci);
            }
        }

        /// <summary>
        /// Creates IloscNieruchomosciDlaGrupyOsob properties owned by random group members, saves
        /// them, then generates inventory, meter, insurance and renovation data for just the new
        /// ones.
        /// </summary>
        private void utworzNieruchomosciDlaGrupyOsob(GrupaOsob grupaOsob)
        {
            var idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();

            // Remembers how many properties existed before this call, so the new ones can be
            // sliced off after saving.
            int liczbaNieruchomosciPrzed = Nieruchomosci.Count;
            for (int i = 0; i < IloscNieruchomosciDlaGrupyOsob; i++)
            {
                // Picks the owner the same way as the vehicle generators, so the group must have
                // at least one person.
                var idOsoby = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                // PokazujWAktywach is true only when Next(3) returns 1, about one time in three.
                // IdWaluta is copied from the first savings entry, so Oszczednosci must be
                // non-empty. UstawieniaNieruchomosci uses a nested initializer without new, which
                // sets properties on the instance the entity already holds rather than creating
                // one. Comments stay empty for DoScreenow.
                Nieruchomosci.Add(new DAL.Encje.Nieruchomosc
                {
                    IdOsoba = idOsoby,
                    Nazwa = $"Nieruchomość {i + 1}",
                    Adres1 = randomString(random.Next(20)),
                    Adres2 = randomString(random.Next(20)),
                    PokazujWAktywach = random.Next(3) % 2 != 0,
                    Kwota = (decimal)Math.Round(random.Next(200000) / Math.Sqrt(2), 2),
                    IdWaluta = Oszczednosci.First().IdWaluta,

DataDodania = DateTime.Now.Date.AddMonths(-1).AddDays(i + 1),
Komentarz = wielkosc == WielkoscDanychTestowych.DoScreenow ? string.Empty : randomString(random.Next(50)),
KolumnaFloat1 = (decimal)Math.Round(random.Next(1000) / Math.Sqrt(2), 1),
KolumnaFloat2 = (decimal)Math.Round(random.Next(1000) / Math.Sqrt(2), 2),
KolumnaFloat3 = (decimal)Math.Round(random.Next(1000) / Math.Sqrt(2), 3),
KolumnaString1 = randomString(5),
KolumnaString2 = randomString(5),
KolumnaString3 = randomString(5),
DataModyfikacji = DateTime.UtcNow,
GUID = Encja.GetNewGuid(),
RodzajModyfikacji = RodzajModyfikacji.Dodano,                
UstawieniaNieruchomosci =
                    {
PosiadaLicznikCiepla = true,
                        LicznikPraduMaStrefy = true,
                        IloscStrefLicznikPradu = 3,
                        PosiadaLicznikGazu = true,
                        PosiadaLicznikPadu = true,
                        PosiadaLicznikWody = true,
                        Ubezpieczona = true
                    }
                });
            }

            // The properties are saved before any dependent records are generated for them.
            _bazaDanych.ZapiszNieruchomosci(Nieruchomosci);

            // Skip drops the properties that existed before this call. For example, 4 existing
            // plus 3 added gives Skip(4), which yields the 3 new ones.
            utworzDaneDlaNieruchomosci(Nieruchomosci.Skip(liczbaNieruchomosciPrzed).ToList(), grupaOsob);
        }

        /// <summary>
        /// Runs the four per-property generators in a fixed order for each given property.
        /// </summary>
        private void utworzDaneDlaNieruchomosci(IEnumerable<DAL.Encje.Nieruchomosc> nieruchomosc, GrupaOsob grupaOsob)
        {
            foreach (var w in nieruchomosc)
            {
                utworzInwenarzDlaNieruchomosci(w, grupaOsob);
                utworzOdczytyLicznikowDlaNieruchomosci(w, grupaOsob);
                utworzUbezpieczeniaDlaNieruchomosci(w, grupaOsob);
                utworzRemontyDlaNieruchomosci(w, grupaOsob);
            }
        }

        /// <summary>
        /// Adds completed renovation records with reminders for one property, each paired with a
        /// property payment.
        /// </summary>
        private void utworzRemontyDlaNieruchomosci(DAL.Encje.Nieruchomosc nieruchomosc, GrupaOsob grupaOsob)
        {
            var idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();
            var idWydatkowWGrupie = Wydatki.Where(w => idOsobWGrupie.Contains(w.IdOsoba)).Select(w => w.IdWydatek).ToList();

            // The loop count reuses the vehicle service setting, so changing
            // IloscSerwisowDlaPojazduDlaGrupyOsob also changes how many renovations are generated.
            for (int i = 0; i < IloscSerwisowDlaPojazduDlaGrupyOsob; i++)
            {
                var idOsoby = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                var idWydatku = idWydatkowWGrupie.Skip(random.Next(idWydatkowWGrupie.Count - 1)).First();
                // Renovations fall 1, 11, 21 and so on days after the property's DataDodania. The
                // reminder is set one year after each renovation.
                var data = nieruchomosc.DataDodania.AddDays(i * 10 + 1);

                NieruchomosciRemonty.Add(new DAL.Encje.NieruchomoscRemont
                {
                    IdOsoba = idOsoby,
                    IdNieruchomosc = nieruchomosc.IdNieruchomosc,
                    Wykonawca = randomString(random.Next(100)),
                    OpisRemontu = $"Naprawa: {nieruchomosc.Nazwa}",
                    DataDodania = data,
                    IdWydatek = idWydatku,
                    RemontZakonczony = true,
                    DataPrzypomnienia = data.AddYears(1),
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(), RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
                // Links the renovation's expense to the property as a payment of type Wydatek.
                NieruchomosciPlatnosci.Add(new DAL.Encje.NieruchomoscPlatnosc
                {
                    IdNieruchomosc = nieruchomosc.IdNieruchomosc,
                    IdPlatnosc = idWydatku,
                    RodzajPlatnosci = RodzajPlatnosci.Wydatek, RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }

            // Saves the full accumulated renovation and property payment lists, including entries
            // from earlier properties.
            _bazaDanych.ZapiszNieruchomosciRemonty(NieruchomosciRemonty);
            _bazaDanych.ZapiszNieruchomosciPlatnosc(NieruchomosciPlatnosci);
        }
    }
}
