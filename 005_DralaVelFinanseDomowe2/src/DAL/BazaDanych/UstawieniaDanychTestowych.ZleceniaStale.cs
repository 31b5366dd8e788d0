/*
 * Generates sample standing orders for one group of persons: transfers between savings, incomes
 * and expenses. Each method draws ids at random from in-memory lists the class already holds
 * (savings, group members, categories, places, debts), so those lists must be filled before it
 * runs. New orders are appended to shared list fields. Each method then passes the whole list to
 * _bazaDanych.ZapiszZleceniaStale, and that list may already hold orders added for other groups.
 * Before saving, the expense method also gives one order an end date and another a repetition
 * count.
 */
using HtmlAgilityPack;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

using Encja = DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class UstawieniaDanychTestowych
    {
        /// <summary>
        /// Builds transfer orders whose source and target are both savings of type Oszczednosc in
        /// the same group.
        /// </summary>
        private void utworzZleceniaStalePrzelewowDlaGrupyOsob(GrupaOsob grupaOsob)
        {

            // Source candidates must also pass OszczednoscMaMozliwoscZaplaty, which is the payable
            // check the target list leaves out.
            List<int> idOszczednosci = Oszczednosci.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.OszczednoscMaMozliwoscZaplaty() && w.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc).Select(s => s.IdOszczednosc).ToList();

            // Each order's person is drawn from this group's members, so a group with no members
            // makes the pick throw.
            List<int> idOsoba = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();

            // Transfers are only generated when the group has a payable savings account to send
            // from and the group has more than one savings record.
            if (idOszczednosci.Count > 0 && Oszczednosci.Count(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc) > 1)
            {
                // The loop runs the count from IloscZlecenStalychPrzelewowDlaGrupyOsob, numbering
                // names from 1.
                for (int i = 0; i < IloscZlecenStalychPrzelewowDlaGrupyOsob; i++)
                {
                    // random.Next(Count - 1) returns 0 to Count - 2, so the last id in the list is
                    // never picked; with one id it returns 0, and on an empty list Next(-1) throws
                    // ArgumentOutOfRangeException. The same pattern picks from every list in this
                    // file.
                    int idOszczednosc = idOszczednosci.Skip(random.Next(idOszczednosci.Count - 1)).First();
                    // The target list excludes the source account, so a transfer never goes from
                    // an account to itself; it also drops the payable check, so targets need not
                    // be payable.
                    List<int> idOszczednosciNa = Oszczednosci.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.IdOszczednosc != idOszczednosc && w.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc).Select(w => w.IdOszczednosc).ToList();
                    // With exactly two savings records, the target list holds one id, Next(0)
                    // returns 0, and the other account is always the target.
                    int idOszczednoscNa = idOszczednosciNa.Skip(random.Next(idOszczednosciNa.Count - 1)).First();
                    // Kwota is Next(100) divided by the square root of 2 and rounded to cents, so
                    // it ranges from 0 to 70.00; 50 gives 35.36. Mnoznik is 1.0 when both accounts
                    // share a currency, otherwise Next(10)/π rounded, for example 7 gives 2.23.
                    // Start dates are one month back plus i+1 days, so successive orders start on
                    // consecutive days. Single requires each chosen id to appear exactly once in
                    // Oszczednosci.
                    ZleceniaStalePrzelewow.Add(new ZlecenieStalePrzelewu
                    {
                        IdOszczednoscNa = idOszczednoscNa,
                        IdWalutaNa = Oszczednosci.Single(w => w.IdOszczednosc == idOszczednoscNa).IdWaluta,
                        IdOszczednosc = idOszczednosc,
                        IdWaluta = Oszczednosci.Single(w => w.IdOszczednosc == idOszczednosc).IdWaluta,
                        IdOsoba = idOsoba.Skip(random.Next(idOsoba.Count - 1)).First(),
                        Czestotliwosc = (Czestotliwosc)random.Next(11) - 1,
                        Nazwa = $"Zlecenie przelewu {i + 1}",
                        Kwota = (decimal)Math.Round(random.Next(100) / Math.Sqrt(2), 2),
                        DataRozpoczecia = DateTime.Now.AddMonths(-1).AddDays(i + 1),
                        Komentarz = wielkosc == WielkoscDanychTestowych.DoScreenow ? string.Empty : randomString(random.Next(50)),
                        Aktywne = true,
                        Mnoznik = Oszczednosci.Single(w => w.IdOszczednosc == idOszczednosc).IdWaluta == Oszczednosci.Single(w => w.IdOszczednosc == idOszczednoscNa).IdWaluta ? 1.0m : (decimal)Math.Round(random.Next(10) / Math.PI, 2),
                        AktualizujAutomatycznieOszczednosc = true,
                        TypZleceniaStalego = TypZleceniaStalego.PrzelewMiedzyOszczednosciami,
                        DataModyfikacji = DateTime.UtcNow,
                        GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                        RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
                    }
                        );
                }
            }
            // The whole field list is saved, and the call runs even when the guard above added
            // nothing.
            _bazaDanych.ZapiszZleceniaStale(ZleceniaStalePrzelewow);
        }
        /// <summary>
        /// Builds income orders, credited to any savings record of the group.
        /// </summary>
        private void utworzZleceniaStalePrzychodowDlaGrupyOsob(GrupaOsob grupaOsob)
        {

            // Unlike transfers and expenses, this list has no payable or RodzajPlatnosci filter,
            // so any savings record of the group can receive income.
            List<int> idOszczednosci = Oszczednosci.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(s => s.IdOszczednosc).ToList();

            List<int> idOsoba = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();

            // Only visible, non-deleted categories are used; an empty result makes the category
            // pick throw.
            List<int> idKategoriaPrzychodow = KategoriePrzychodow.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.Widocznosc && !w.Usuniety).Select(w => w.IdKategoriaPrzychodow).ToList();

            // Places are optional; an empty list simply leaves IdMiejscePrzychodow null.
            List<int> idMiejscePrzychodow = MiejscaPrzychodow.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdMiejscePrzychodu).ToList();

            // The loop runs IloscZlecenStalychPrzychodowDlaGrupyOsob times, and it has no guard
            // like the transfer method's.
            for (int i = 0; i < IloscZlecenStalychPrzychodowDlaGrupyOsob; i++)
            {
                int idOszczednosc = idOszczednosci.Skip(random.Next(idOszczednosci.Count - 1)).First();
                // Next(3) % 2 is nonzero only for 1, so roughly one order in three gets a place.
                // The Count check sits in the condition, so the pick is never evaluated on an
                // empty list. The cast first converts Next(9) to Czestotliwosc and then subtracts
                // one, giving underlying values −1 to 7.
                ZleceniaStalePrzychodow.Add(new ZlecenieStalePrzychod
                {
                    IdKategoriaPrzychodow = idKategoriaPrzychodow.Skip(random.Next(idKategoriaPrzychodow.Count - 1)).First(),
                    IdOszczednosc = idOszczednosc,
                    IdWaluta = Oszczednosci.Single(w => w.IdOszczednosc == idOszczednosc).IdWaluta,
                    IdOsoba = idOsoba.Skip(random.Next(idOsoba.Count - 1)).First(),
                    IdMiejscePrzychodow = random.Next(3) % 2 != 0 && idMiejscePrzychodow.Count > 0 ? (int?)idMiejscePrzychodow.Skip(random.Next(idMiejscePrzychodow.Count - 1)).First() : null,
                    Czestotliwosc = (Czestotliwosc)random.Next(9) - 1,
                    Nazwa = $"Zlecenie stałe przychodów {i + 1}",
                    Kwota = (decimal)Math.Round(random.Next(100) / Math.Sqrt(2), 2),
                    DataRozpoczecia = DateTime.Now.AddMonths(-1).AddDays(i + 1),
                    Komentarz = wielkosc == WielkoscDanychTestowych.DoScreenow ? string.Empty : randomString(random.Next(50)),
                    Aktywne = true,
                    AktualizujAutomatycznieOszczednosc = true,
                    TypZleceniaStalego = TypZleceniaStalego.Przychod,
                    NumerTransakcji = randomString(1),
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                    RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
                }
                   );
            }
            // This saves the entire income list field, not only the orders added in this call.
            _bazaDanych.ZapiszZleceniaStale(ZleceniaStalePrzychodow);
        }
        /// <summary>
        /// Builds expense orders paid from payable savings. Some of them are linked to a debt in
        /// the same currency.
        /// </summary>
        private void utworzZleceniaStaleWydatkowDlaGrupyOsob(GrupaOsob grupaOsob)
        {

            // The payable check applies here, but RodzajPlatnosci is not filtered.
            List<int> idOszczednosci = Oszczednosci.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.OszczednoscMaMozliwoscZaplaty()).Select(s => s.IdOszczednosc).ToList();

            List<int> idOsoba = OsobaGrupaOsob.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdOsoba).ToList();

            List<int> idKategoriaWydatkow = KategorieWydatkow.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.Widocznosc && !w.Usuniety).Select(w => w.IdKategoriaWydatkow).ToList();

            List<int> idMiejsceWydatkow = MiejscaWydatkow.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob).Select(w => w.IdMiejsceWydatku).ToList();

            for (int i = 0; i < IloscZlecenStalychWydatkowDlaGrupyOsob; i++)
            {
                int idOszczednosc = idOszczednosci.Skip(random.Next(idOszczednosci.Count - 1)).First();
                // The currency is read once and reused, both for IdWaluta and for choosing
                // matching debts.
                int idWaluta = Oszczednosci.Single(w => w.IdOszczednosc == idOszczednosc).IdWaluta;
                // Only debts in the same currency as the paying account are candidates for
                // repayment; their ids are taken from IdOszczednosc.
                List<int> idDlugi = Dlugi.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.IdWaluta == idWaluta).Select(w => w.IdOszczednosc).ToList();
                // The place and the repaid debt are each set in roughly one order in three, and
                // each only when its list is non-empty. NumerTransakcji is a single random
                // character.
                ZleceniaStaleWydatkow.Add(new ZlecenieStaleWydatek
                {
                    IdKategoriaWydatkow = idKategoriaWydatkow.Skip(random.Next(idKategoriaWydatkow.Count - 1)).First(),
                    IdOszczednosc = idOszczednosc,
                    IdWaluta = idWaluta,
                    IdOsoba = idOsoba.Skip(random.Next(idOsoba.Count - 1)).First(),
                    IdMiejsceWydatkow = random.Next(3) % 2 != 0 && idMiejsceWydatkow.Count > 0 ? (int?)idMiejsceWydatkow.Skip(random.Next(idMiejsceWydatkow.Count - 1)).First() : null,
                    IdDlugSplacany = random.Next(3) % 2 != 0 && idDlugi.Count > 0 ? (int?)idDlugi.Skip(random.Next(idDlugi.Count - 1)).First() : null,
                    Czestotliwosc = (Czestotliwosc)random.Next(9) - 1,
                    Nazwa = $"Zlecenie stałe wydatków {i + 1}",
                    Kwota = (decimal)Math.Round(random.Next(100) / Math.Sqrt(2), 2),
                    DataRozpoczecia = DateTime.Now.AddMonths(-1).AddDays(i + 1),
                    Komentarz = wielkosc == WielkoscDanychTestowych.DoScreenow ? string.Empty : randomString(random.Next(50)),
                    Aktywne = true,
                    AktualizujAutomatycznieOszczednosc = true,
                    TypZleceniaStalego = TypZleceniaStalego.Wydatek,
                    NumerTransakcji = randomString(1),
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                    RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
                }
                   );
            }

            // One randomly chosen expense order gets an end date 24 months ahead; FirstOrDefault
            // returns null on an empty list, hence the check.
            ZlecenieStaleWydatek item = ZleceniaStaleWydatkow.Skip(random.Next(ZleceniaStaleWydatkow.Count - 1)).FirstOrDefault();
            if (item != null)
                item.DataZakonczenia = DateTime.Now.AddMonths(24);

            // Only orders without an end date are considered, so this cannot pick the order that
            // was just given one; FirstOrDefault leaves item null when Skip runs past the filtered
            // list.
            item = ZleceniaStaleWydatkow.Where(w => w.DataZakonczenia.HasValue == false).Skip(random.Next(ZleceniaStaleWydatkow.Count - 2)).FirstOrDefault();
            // A repetition count of 12 is set only on an order that has no end date.
            if (item != null)
                item.LiczbaPowtorzenZleceniaStalego = 12;

            // The save comes after the end-date and repetition changes, so both are included in
            // what is passed.
            _bazaDanych.ZapiszZleceniaStale(ZleceniaStaleWydatkow);
        }

    }
}
