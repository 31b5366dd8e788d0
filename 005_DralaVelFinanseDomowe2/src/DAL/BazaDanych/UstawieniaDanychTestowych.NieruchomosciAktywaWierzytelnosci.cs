/*
 * Builds random test records tied to a property or a person group: property insurance policies,
 * inventory items, meter readings, assets and receivables. Each method first collects the group's
 * person ids from OsobaGrupaOsob, then draws ids with random.Next(Count - 1) plus Skip/First, so
 * the drawn index runs from 0 to Count - 2. New entities go into shared in-memory collections, and
 * each collection is then passed whole to the matching _bazaDanych save method. OsobaGrupaOsob,
 * Wydatki and Oszczednosci must already be filled before these methods run, because the records
 * point at people, expenses and savings taken from them.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class UstawieniaDanychTestowych
    {
        #region private methods

        /// <summary>
        /// Creates IloscUbezpieczenWNieruchomosciDlaGrupyOsob policies for one property. Each
        /// policy has an owner from the group and is paid by one of the group's expenses, and every
        /// policy also adds a matching expense-kind payment link.
        /// </summary>
        private void utworzUbezpieczeniaDlaNieruchomosci(Nieruchomosc nieruchomosc, GrupaOsob grupaOsob)
        {
            // The ids come from the membership table, so a person who belongs to several groups
            // can be drawn here as well as in their other groups.
            List<int> idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob.Equals(grupaOsob.IdGrupaOsob)).Select(w => w.IdOsoba).ToList();
            // Only expenses recorded by people of this group qualify. Wydatki is read as it
            // stands, so expenses added later are not seen.
            List<int> idWydatek = Wydatki.Where(w => idOsobWGrupie.Contains(w.IdOsoba)).Select(w => w.IdWydatek).ToList();
            // With a count of zero the loop does not run, but both collections are still saved
            // below.
            for (int i = 0; i < IloscUbezpieczenWNieruchomosciDlaGrupyOsob; i++)
            {
                // random.Next throws ArgumentOutOfRangeException for a negative bound, so a group
                // with no people stops generation here. With one person, Next(0) returns 0 and
                // that person is used.
                int idOsoba = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                // The group's people need at least one expense between them; otherwise this throws
                // in the same way as the person pick above.
                int idPlatnosc = idWydatek.Skip(random.Next(idWydatek.Count - 1)).First();
                // Each policy is dated one year earlier than the previous one, so policy i starts
                // i years before the property was added.
                var dataDodania = nieruchomosc.DataDodania.AddYears(-i);
                // The insurer and the policy number are random strings of 0 to 99 characters. The
                // coverage scope is eight random words of 0 to 19 characters joined by spaces.
                // DataDo is one year after DataOd less one day. For example, a policy starting on
                // the first of a month ends on the last day of the previous month one year later.
                NieruchomosciUbezpieczenia.Add(new NieruchomoscUbezpieczenie()
                {
                    IdOsoba = idOsoba,
                    IdNieruchomosc = nieruchomosc.IdNieruchomosc,
                    Ubezpieczyciel = randomString(random.Next(100)),
                    ZakresUbezpieczenia = randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)) + " " + randomString(random.Next(20)),
                    DataDodania = dataDodania,
                    IdWydatek = idPlatnosc,
                    DataOd = dataDodania,
                    DataDo = dataDodania.AddYears(1).AddDays(-1),
                    InformujGdyKoniec = true,
                    NumerPolisy = randomString(random.Next(100)),
                    Komentarz = String.Format("Ubezpieczenie: {0}", nieruchomosc.Nazwa),
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
                // Each policy payment also gets a property-payment link of the expense kind. Two
                // policies may draw the same expense, which produces duplicate links.
                NieruchomosciPlatnosci.Add(new NieruchomoscPlatnosc()
                {
                    IdNieruchomosc = nieruchomosc.IdNieruchomosc,
                    IdPlatnosc = idPlatnosc,
                    RodzajPlatnosci = RodzajPlatnosci.Wydatek,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }
            // The whole shared collection is passed, including entries added by earlier calls for
            // other properties, not just the ones made in this call.
            _bazaDanych.ZapiszNieruchomosciUbezpieczenia(NieruchomosciUbezpieczenia);
            // Links are saved after the policies. The meter reading generator saves this same
            // collection again later, together with the links it adds.
            _bazaDanych.ZapiszNieruchomosciPlatnosc(NieruchomosciPlatnosci);
        }

        /// <summary>
        /// Creates IloscInwentarzaWNieruchomosciDlaGrupyOsob inventory items for one property.
        /// Unlike the policy and meter methods, it needs no expenses and adds no payment links.
        /// </summary>
        private void utworzInwenarzDlaNieruchomosci(Nieruchomosc nieruchomosc, GrupaOsob grupaOsob)
        {
            // Only the group's people are needed here, because inventory items have no payment
            // link.
            List<int> idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob.Equals(grupaOsob.IdGrupaOsob)).Select(w => w.IdOsoba).ToList();
            // The loop index i sets each item's name suffix (i + 1) and shifts its dates. Items
            // created later therefore get later warranty and added dates and an earlier purchase
            // date.
            for (int i = 0; i < IloscInwentarzaWNieruchomosciDlaGrupyOsob; i++)
            {
                // Same pick as above; an empty group throws here.
                int idOsoba = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                // Dates are built from today's date with the time removed. Warranty ends 12 months
                // and i + 1 days from today, and purchase is i days before one year ago. The
                // amount is Next(5000)/√2 rounded to 2 places, from 0 to about 3534.83.
                // KolumnaFloatN is rounded to N decimal places. The currency is the first savings
                // entry's currency, so Oszczednosci must not be empty, or First throws.
                NieruchomosciInwentarz.Add(new NieruchomoscInwentarz()
                {
                    IdOsoba = idOsoba,
                    IdNieruchomosc = nieruchomosc.IdNieruchomosc,
                    KoniecGwarancji = DateTime.Now.Date.AddMonths(12).AddDays(i + 1),
                    NazwaGrupy = String.Concat("Grupa ", idOsoba),
                    Nazwa = String.Concat("Inwentarz ", i + 1),
                    Kwota = (Decimal)Math.Round((Double)random.Next(5000) / Math.Sqrt(2), 2),
                    IdWaluta = Oszczednosci.First().IdWaluta,
                    DataDodania = DateTime.Now.Date.AddMonths(-1).AddDays(i + 1),
                    DataZakupu = DateTime.Now.Date.AddYears(-1).AddDays(-i),
                    Komentarz = String.Format("Inwentarz: {0}", nieruchomosc.Nazwa),
                    KolumnaFloat1 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 1),
                    KolumnaFloat2 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 2),
                    KolumnaFloat3 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 3),
                    KolumnaFloat4 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 4),
                    KolumnaFloat5 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 5),
                    KolumnaString1 = randomString(5),
                    KolumnaString2 = randomString(5),
                    KolumnaString3 = randomString(5),
                    KolumnaString4 = randomString(5),
                    KolumnaString5 = randomString(5),
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }
            // Like the policy save, this passes the whole inventory collection gathered so far.
            _bazaDanych.ZapiszNieruchomosciInwentarz(NieruchomosciInwentarz);
        }

        /// <summary>
        /// For every meter type, creates a series of
        /// IloscOdczytowLicznikowWNieruchomosciDlaGrupyOsob readings for one property. Each reading
        /// is paid by a group expense and gets its own payment link.
        /// </summary>
        private void utworzOdczytyLicznikowDlaNieruchomosci(Nieruchomosc nieruchomosc, GrupaOsob grupaOsob)
        {
            // The readings only need a group member, who is drawn fresh for each reading.
            List<int> idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob.Equals(grupaOsob.IdGrupaOsob)).Select(w => w.IdOsoba).ToList();
            // Each reading links to an expense of the group, so the group's people need at least
            // one expense.
            List<int> idWydatek = Wydatki.Where(w => idOsobWGrupie.Contains(w.IdOsoba)).Select(w => w.IdWydatek).ToList();
            // One series of readings is created for every meter type defined in the enum.
            foreach (var item in Enum.GetValues(typeof(TypLicznika)))
            {
                // The starting value is drawn once per meter type, so each type gets its own
                // series.
                var odczyt = (Decimal)Math.Round((Double)random.Next(2000) / Math.Sqrt(2), 2);
                // i orders the readings of one type in time, one month apart, while odczyt carries
                // the running meter value from one reading to the next.
                for (int i = 0; i < IloscOdczytowLicznikowWNieruchomosciDlaGrupyOsob; i++)
                {
                    // The person is drawn separately for each reading, so one series can be spread
                    // over several people.
                    int idOsoba = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                    // The expense is drawn separately for each reading in the same way as the
                    // person.
                    int idPlatnosc = idWydatek.Skip(random.Next(idWydatek.Count - 1)).First();
                    // Each step adds 0..49/√2 (at most about 34.65), so readings within a type
                    // never decrease, as a real meter's would not.
                    odczyt += (Decimal)Math.Round((Double)random.Next(50) / Math.Sqrt(2), 2);
                    // When a meter type has no default tariffs, the tariff is left null. Otherwise
                    // Next(Length) can pick any of the tariffs.
                    string[] taryfy = domyslnetaryfy((TypLicznika)item);
                    // DataOdczytu starts IloscOdczytow... months before today, moves i months
                    // forward and adds 0 to 9 days. For example, with 12 readings, reading 0 falls
                    // about 12 months ago and reading 11 about one month ago. The three zones
                    // split the reading 50/30/20, so 100.00 gives 50.00, 30.00 and 20.00. Every
                    // reading carries the same meter number.
                    NieruchomosciOdczytLicznika.Add(new NieruchomoscOdczytLicznika()
                    {
                        IdOsoba = idOsoba,
                        IdNieruchomosc = nieruchomosc.IdNieruchomosc,
                        NumerLicznika = "123456",
                        Taryfa = taryfy.Length > 0 ? taryfy.Skip(random.Next(taryfy.Length)).First() : null,
                        TypLicznika = (TypLicznika)item,
                        Odczyt = odczyt,
                        DataOdczytu = DateTime.Now.Date.AddMonths(-IloscOdczytowLicznikowWNieruchomosciDlaGrupyOsob).AddMonths(i).AddDays(random.Next(10)),
                        Komentarz = String.Format("Odczyt: {0}", nieruchomosc.Nazwa),
                        KolumnaFloat1 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 1),
                        KolumnaFloat2 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 2),
                        KolumnaFloat3 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 3),
                        KolumnaFloat4 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 4),
                        KolumnaFloat5 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 5),
                        KolumnaString1 = randomString(5),
                        KolumnaString2 = randomString(5),
                        KolumnaString3 = randomString(5),
                        KolumnaString4 = randomString(5),
                        KolumnaString5 = randomString(5),
                        IdWydatek = idPlatnosc,
                        Strefa1 = Math.Round(Convert.ToDecimal(odczyt) * 0.5M, 2),
                        Strefa2 = Math.Round(Convert.ToDecimal(odczyt) * 0.3M, 2),
                        Strefa3 = Math.Round(Convert.ToDecimal(odczyt) * 0.2M, 2),
                        DataModyfikacji = DateTime.UtcNow,
                        GUID = Encja.GetNewGuid(),
                        RodzajModyfikacji = RodzajModyfikacji.Dodano
                    });
                    // Every reading adds its own payment link, so links repeat whenever readings
                    // share an expense.
                    NieruchomosciPlatnosci.Add(new NieruchomoscPlatnosc()
                    {
                        IdPlatnosc = idPlatnosc,
                        IdNieruchomosc = nieruchomosc.IdNieruchomosc,
                        RodzajPlatnosci = RodzajPlatnosci.Wydatek,
                        RodzajModyfikacji = RodzajModyfikacji.Dodano
                    });
                }
            }
            // Both shared collections are passed whole, including links created earlier by the
            // policy generator.
            _bazaDanych.ZapiszNieruchomosciOdczytLicznika(NieruchomosciOdczytLicznika);
            // This save repeats the links saved by the policy generator, because the collection is
            // shared.
            _bazaDanych.ZapiszNieruchomosciPlatnosc(NieruchomosciPlatnosci);
        }

        /// <summary>
        /// Creates IloscAktywowDlaGrupyOsob assets, each owned by a random member of the group.
        /// </summary>
        private void utworzAktywaDlaGrupyOsob(GrupaOsob grupaOsob)
        {
            // If the group has no members, the first draw inside the loop throws
            // ArgumentOutOfRangeException.
            List<int> idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob.Equals(grupaOsob.IdGrupaOsob)).Select(w => w.IdOsoba).ToList();
            // i sets the asset's name suffix (i + 1) and its added date.
            for (int i = 0; i < IloscAktywowDlaGrupyOsob; i++)
            {
                // The draw here works like the person draws above and uses the same index range.
                int idOsoba = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                // The amount is Next(500)/√2 rounded to 2 places. DataDodania keeps the current
                // time of day, unlike the inventory dates, which are taken from today's date. The
                // comment is left empty for the DoScreenow data size, and is otherwise a random
                // string of up to 49 characters. The currency is the first savings entry's
                // currency.
                Aktywa.Add(new Aktywo()
                {
                    IdOsoba = idOsoba,
                    Nazwa = String.Concat("Aktywo ", i + 1),
                    Kwota = (Decimal)Math.Round((Double)random.Next(500) / Math.Sqrt(2), 2),
                    IdWaluta = Oszczednosci.First().IdWaluta,
                    DataDodania = DateTime.Now.AddMonths(-1).AddDays(i + 1),
                    Komentarz = wielkosc == WielkoscDanychTestowych.DoScreenow ? String.Empty : randomString(random.Next(50)),
                    KolumnaFloat1 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 1),
                    KolumnaFloat2 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 2),
                    KolumnaFloat3 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 3),
                    KolumnaFloat4 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 4),
                    KolumnaFloat5 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 5),
                    KolumnaString1 = randomString(5),
                    KolumnaString2 = randomString(5),
                    KolumnaString3 = randomString(5),
                    KolumnaString4 = randomString(5),
                    KolumnaString5 = randomString(5),
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }
            // The whole Aktywa collection is saved, including assets created earlier for other
            // groups.
            _bazaDanych.ZapiszAktywa(Aktywa);
        }

        /// <summary>
        /// Creates IloscWierzytelnosciDlaGrupyOsob receivables, money lent by a group member out of
        /// one of the group's savings that can be used for payments.
        /// </summary>
        private void utworzWierzytelnosciDlaGrupyOsob(GrupaOsob grupaOsob)
        {
            // The lender is drawn from these ids.
            List<int> idOsobWGrupie = OsobaGrupaOsob.Where(w => w.IdGrupaOsob.Equals(grupaOsob.IdGrupaOsob)).Select(w => w.IdOsoba).ToList();
            // Only this group's savings that can be used for payments qualify; if none do, the
            // pick below throws.
            List<int> idOszczednosci = Oszczednosci.Where(w => w.IdGrupaOsob.Equals(grupaOsob.IdGrupaOsob) && w.OszczednoscMaMozliwoscZaplaty()).Select(w => w.IdOszczednosc).ToList();
            // i sets the borrower label "Wierzytelnosc i+1" and moves the lending date.
            for (int i = 0; i < IloscWierzytelnosciDlaGrupyOsob; i++)
            {
                // The lending date is one month ago plus i + 1 days, with the current time of day.
                // It is used both as the lending date and as the added date.
                var dataDodania = DateTime.Now.AddMonths(-1).AddDays(i + 1);
                // The lender is drawn from the group's members.
                var idOsobaPozyczajaca = idOsobWGrupie.Skip(random.Next(idOsobWGrupie.Count - 1)).First();
                // A different savings entry can be drawn for each receivable.
                var idOszczednosc = idOszczednosci.Skip(random.Next(idOszczednosci.Count - 1)).First();
                // The amount ranges from 0 up to about 352.85.
                var kwotaPozyczona = (Decimal)Math.Round((Double)random.Next(500) / Math.Sqrt(2), 2);
                // Every receivable starts with the DoOddania status. The return date is 0 to 11
                // months after lending. KwotaDoZwrotu adds 0 to 99 percent of the amount lent; for
                // example, 100.00 with a draw of 25 gives 100 + 100 × 25 / 100 = 125.00. The
                // currency comes from the chosen savings entry, which Single finds by id.
                Wierzytelnosci.Add(new Wierzytelnosc()
                {
                    Status = StatusWierzytelnosci.DoOddania,
                    DataPozyczenia = dataDodania,
                    DataOddania = dataDodania.AddMonths(random.Next(12)),
                    IdOsobaPozyczajaca = idOsobaPozyczajaca,
                    KomuPozyczono = String.Concat("Wierzytelnosc ", i + 1),
                    KwotaPozyczona = kwotaPozyczona,
                    KwotaDoZwrotu = kwotaPozyczona + (kwotaPozyczona * random.Next(100) / 100),
                    IdOszczednosc = idOszczednosc,
                    IdWaluta = Oszczednosci.Single(w => w.IdOszczednosc.Equals(idOszczednosc)).IdWaluta,
                    DataDodania = dataDodania,
                    Komentarz = wielkosc == WielkoscDanychTestowych.DoScreenow ? String.Empty : randomString(random.Next(50)),
                    KolumnaFloat1 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 1),
                    KolumnaFloat2 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 2),
                    KolumnaFloat3 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 3),
                    KolumnaFloat4 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 4),
                    KolumnaFloat5 = (Decimal)Math.Round((Double)random.Next(1000) / Math.Sqrt(2), 5),
                    KolumnaString1 = randomString(5),
                    KolumnaString2 = randomString(5),
                    KolumnaString3 = randomString(5),
                    KolumnaString4 = randomString(5),
                    KolumnaString5 = randomString(5),
                    AktualizujAutomatycznieOszczednosc = true,
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                });
            }
            // The whole Wierzytelnosci collection is saved, including entries from earlier groups.
            _bazaDanych.ZapiszWierzytelnosci(Wierzytelnosci);
        }

        #endregion private methods
    }
}
