/*
 * Keeps the view's displayed asset list in step with four source lists on the view: savings,
 * deposits, real estate and vehicles. Odswiez runs one merge per asset kind and then sorts the
 * list. Each merge updates or adds a displayed entry for every qualifying source item, matched by
 * asset type plus id, and removes entries of that kind with no qualifying source. When a kind is
 * switched off in the logged-in user's settings, its module is not attached, or its source list is
 * empty, every entry of that kind is removed instead.
 */
using DralaVel.Wspolne.Extensions;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL
{
    /// <summary>
    /// Holds no asset data of its own: all reads and writes go through the view passed to the
    /// constructor, so the view's lists are the shared state.
    /// </summary>
    public class ZarzadzanieWyswietlanymiAktywami : IDisposable
    {
        /// <summary>
        /// Set to null by Dispose, after which Odswiez and the merge methods cannot be called.
        /// </summary>
        IOknoGlowneView _widok;

        public ZarzadzanieWyswietlanymiAktywami(IOknoGlowneView widok)
        {
            _widok = widok;
        }

        /// <summary>
        /// Releases only the reference to the view; the view itself is not disposed here, since it
        /// is owned elsewhere.
        /// </summary>
        public void Dispose()
        {
            _widok = null;
        }

        /// <summary>
        /// Entry point for a refresh; the four merge methods below are private and are only called
        /// from here.
        /// </summary>
        internal void Odswiez()
        {
            // Nothing is merged or sorted until both view lists exist, so a refresh before the
            // view loads its data leaves the displayed list as it is.
            if (_widok.Aktywa != null && _widok.AktywaWyswietlane != null)
            {
                // Each merge touches only entries of its own TypAktywa, so the four calls do not
                // affect one another and could run in any order.
                odswiezOszczednosci();
                odswiezLokaty();
                odswiezNieruchomosci();
                odswiezPojazdy();

                // Runs after all four merges so that entries appended during them take their place
                // in the comparer's order.
                _widok.AktywaWyswietlane.Sort(new vAktywoComparer(), true);
            }         
        }

        /// <summary>
        /// Vehicles are shown only when the user setting and the vehicles module are both on, and
        /// only vehicles flagged to show in assets that are not sold.
        /// </summary>
        void odswiezPojazdy()
        {
            // If either the setting or the module is off, control skips to the removal block at
            // the end of the method.
            if (_widok.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujPojazdyWAktywach && _widok.ModulJestZalaczony(ModulWProgramie.Pojazdy))
            {
                // A null or empty vehicle list also falls through to the final block, which
                // removes every vehicle entry.
                if (_widok.Pojazdy?.Count > 0)
                {
                    // Keeps the previous notification setting so the finally block can restore
                    // exactly that value, not simply true.
                    var ris = _widok.AktywaWyswietlane.RaiseListChangedEvents;
                    _widok.AktywaWyswietlane.RaiseListChangedEvents = false;

                    try
                    {
                        // Materialised once with ToList because the removal query below checks
                        // membership against this filtered list.
                        var pojazdy = _widok.Pojazdy.Where(w => w.PokazujWAktywach && !w.Sprzedany).ToList();

                        foreach (var pojazd in pojazdy)
                        {
                            // Matching uses both type and id, so a vehicle and a deposit with the
                            // same id map to two separate entries.
                            vAktywoPojazd aktywo = _widok.AktywaWyswietlane.FirstOrDefault(w => w.TypAktywa == TypAktywa.AktywoZPojazdu && w.IdAktywo == pojazd.IdPojazd) as vAktywoPojazd;

                            // A new entry is added to the list before its fields are filled; the
                            // assignments below apply to new and existing entries alike.
                            if (aktywo == null)
                            {
                                aktywo = new vAktywoPojazd();
                                _widok.AktywaWyswietlane.Add(aktywo);
                            }

                            aktywo.IdAktywo = pojazd.IdPojazd;
                            aktywo.IdWaluta = pojazd.IdWaluta;
                            aktywo.WalutaNazwaKultury = pojazd.WalutaNazwaKultury;
                            aktywo.DataDodania = pojazd.DataDodania;
                            aktywo.IdGrupaOsob = pojazd.IdGrupaOsob;
                            // A vehicle with no value is shown with amount 0 rather than left
                            // empty.
                            aktywo.Kwota = pojazd.Wartosc ?? 0;
                            aktywo.WalutaSkrot = pojazd.WalutaSkrot;
                            aktywo.Komentarz = pojazd.Komentarz;
                            aktywo.Nazwa = pojazd.Nazwa;
                            aktywo.OsobaNazwaWyswietlana = pojazd.OsobaNazwaWyswietlana;
                            // The group name comes from the logged-in user, not from the vehicle.
                            aktywo.NazwaGrupyOsob = _widok.ZalogowanyUzytkownik.GrupaOsob.NazwaGrupy;
                            // Marks the entry as unchanged, since it only mirrors source data and
                            // holds no edits of its own.
                            aktywo.RodzajModyfikacji = BazaDanych.RodzajModyfikacji.BezZmian;

                        }

                        // Example: source vehicles 1, 2 and 3 with 2 sold, displayed vehicle
                        // entries 2 and 5; the loop adds 1 and 3, and this query selects 2 and 5
                        // for removal, leaving 1 and 3.
                        var aktywaDoUsuniecia = _widok.AktywaWyswietlane.Where(w => w.TypAktywa == TypAktywa.AktywoZPojazdu && !pojazdy.Any(b => w.IdAktywo == b.IdPojazd)).Select(s => s as vAktywoPojazd).ToList();
                        if (aktywaDoUsuniecia?.Count > 0)
                        {
                            foreach (vAktywoPojazd aktywoDoUsuniecia in aktywaDoUsuniecia)
                            {
                                _widok.AktywaWyswietlane.Remove(aktywoDoUsuniecia);
                            }

                            // Returning inside try still runs the finally block, so the
                            // notification setting is restored on every exit.
                            return;
                        }
                    }
                    finally
                    {
                        _widok.AktywaWyswietlane.RaiseListChangedEvents = ris;
                    }

                    // Skips the final block so vehicle entries just merged are not all removed.
                    return;
                }
            }

            // Reached when vehicles are switched off, the module is not attached, or there are no
            // vehicles; every vehicle entry is then collected for removal.
            var aktywaDoUsuniecia2 = _widok.AktywaWyswietlane?.Where(w => w.TypAktywa == TypAktywa.AktywoZPojazdu).Select(s => s as vAktywoPojazd).ToList();
            if (aktywaDoUsuniecia2?.Count > 0)
            {
                var ris = _widok.AktywaWyswietlane.RaiseListChangedEvents;
                _widok.AktywaWyswietlane.RaiseListChangedEvents = false;

                try
                {
                    // Entries of this type that are not vAktywoPojazd become null through the as
                    // cast and are skipped here.
                    foreach (vAktywoPojazd aktywoDoUsuniecia in aktywaDoUsuniecia2.Where(w => w != null))
                    {
                        _widok.AktywaWyswietlane.Remove(aktywoDoUsuniecia);
                    }

                    return;
                }
                finally
                {
                    _widok.AktywaWyswietlane.RaiseListChangedEvents = ris;
                }
            }
        }

        /// <summary>
        /// Same merge as for vehicles, for real estate: the item must be flagged to show in assets
        /// and not sold, and both the setting and the module must be on.
        /// </summary>
        void odswiezNieruchomosci()
        {
            if (_widok.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujNieruchomosciWAktywach && _widok.ModulJestZalaczony(ModulWProgramie.Nieruchomosci))
            {
                if (_widok.Nieruchomosci?.Count > 0)
                {
                    var ris = _widok.AktywaWyswietlane.RaiseListChangedEvents;
                    _widok.AktywaWyswietlane.RaiseListChangedEvents = false;

                    try
                    {
                        // Flagged items that are sold are left out, so their existing entries are
                        // removed by the query after the loop.
                        var nieruchomosci = _widok.Nieruchomosci.Where(w => w.PokazujWAktywach && !w.Sprzedana).ToList();

                        foreach (var nieruchomosc in nieruchomosci)
                        {
                            vAktywoNieruchomosc aktywo = _widok.AktywaWyswietlane.FirstOrDefault(w => w.TypAktywa == TypAktywa.AktywoZNieruchomosci && w.IdAktywo == nieruchomosc.IdNieruchomosc) as vAktywoNieruchomosc;

                            if (aktywo == null)
                            {
                                aktywo = new vAktywoNieruchomosc();
                                _widok.AktywaWyswietlane.Add(aktywo);
                            }

                            aktywo.IdAktywo = nieruchomosc.IdNieruchomosc;
                            aktywo.IdWaluta = nieruchomosc.IdWaluta;
                            aktywo.WalutaNazwaKultury = nieruchomosc.WalutaNazwaKultury;
                            aktywo.DataDodania = nieruchomosc.DataDodania;
                            aktywo.IdGrupaOsob = nieruchomosc.IdGrupaOsob;
                            // A property with no amount is shown with amount 0.
                            aktywo.Kwota = nieruchomosc.Kwota ?? 0;
                            aktywo.WalutaSkrot = nieruchomosc.WalutaSkrot;
                            aktywo.Komentarz = nieruchomosc.Komentarz;
                            aktywo.Nazwa = nieruchomosc.Nazwa;
                            aktywo.OsobaNazwaWyswietlana = nieruchomosc.OsobaNazwaWyswietlana;
                            aktywo.NazwaGrupyOsob = _widok.ZalogowanyUzytkownik.GrupaOsob.NazwaGrupy;
                            aktywo.RodzajModyfikacji = BazaDanych.RodzajModyfikacji.BezZmian;

                        }

                        var aktywaDoUsuniecia = _widok.AktywaWyswietlane.Where(w => w.TypAktywa == TypAktywa.AktywoZNieruchomosci && !nieruchomosci.Any(b => w.IdAktywo == b.IdNieruchomosc)).Select(s => s as vAktywoNieruchomosc).ToList();
                        if (aktywaDoUsuniecia?.Count > 0)
                        {
                            foreach (vAktywoNieruchomosc aktywoDoUsuniecia in aktywaDoUsuniecia)
                            {
                                _widok.AktywaWyswietlane.Remove(aktywoDoUsuniecia);
                            }

                            return;
                        }
                    }
                    finally
                    {
                        _widok.AktywaWyswietlane.RaiseListChangedEvents = ris;
                    }

                    return;
                }
            }

            // Removes every real estate entry when the kind is switched off, its module is not
            // attached, or its list is null or empty.
            var aktywaDoUsuniecia2 = _widok.AktywaWyswietlane?.Where(w => w.TypAktywa == TypAktywa.AktywoZNieruchomosci).Select(s => s as vAktywoNieruchomosc).ToList();
            if (aktywaDoUsuniecia2?.Count > 0)
            {
                var ris = _widok.AktywaWyswietlane.RaiseListChangedEvents;
                _widok.AktywaWyswietlane.RaiseListChangedEvents = false;

                try
                {
                    foreach (vAktywoNieruchomosc aktywoDoUsuniecia in aktywaDoUsuniecia2.Where(w => w != null))
                    {
                        _widok.AktywaWyswietlane.Remove(aktywoDoUsuniecia);
                    }

                    return;
                }
                finally
                {
                    _widok.AktywaWyswietlane.RaiseListChangedEvents = ris;
                }
            }
        }

        /// <summary>
        /// Same merge for deposits, with one difference in selection: only the Aktywna flag is
        /// checked, with no separate show-in-assets flag.
        /// </summary>
        void odswiezLokaty()
        {
            if (_widok.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujLokatyWAktywach && _widok.ModulJestZalaczony(ModulWProgramie.Lokaty))
            {
                if (_widok.Lokaty?.Count > 0)
                {
                    var ris = _widok.AktywaWyswietlane.RaiseListChangedEvents;
                    _widok.AktywaWyswietlane.RaiseListChangedEvents = false;

                    try
                    {
                        // A deposit that stops being active drops out of this list and its entry
                        // is removed below.
                        var lokaty = _widok.Lokaty.Where(w => w.Aktywna).ToList();

                        foreach (var lokata in lokaty)
                        {                    
                            vAktywoLokata aktywo = _widok.AktywaWyswietlane.FirstOrDefault(w => w.TypAktywa == TypAktywa.AktywoZLokaty && w.IdAktywo == lokata.IdLokata) as vAktywoLokata;

                            if (aktywo == null)
                            {
                                aktywo = new vAktywoLokata();
                                _widok.AktywaWyswietlane.Add(aktywo);
                            }

                            aktywo.IdAktywo = lokata.IdLokata;
                            aktywo.IdWaluta = lokata.IdWaluta;
                            aktywo.WalutaNazwaKultury = lokata.NazwaKultury;
                            // For a deposit, the date shown as the date added is its start date.
                            aktywo.DataDodania = lokata.DataRozpoczecia;
                            aktywo.IdGrupaOsob = lokata.IdGrupaOsob;
                            // Copied without a null fallback, unlike the vehicle and real estate
                            // amounts.
                            aktywo.Kwota = lokata.Kwota;
                            aktywo.WalutaSkrot = lokata.WalutaSkrot;
                            aktywo.Komentarz = lokata.Komentarz;
                            aktywo.Nazwa = lokata.Nazwa;
                            aktywo.OsobaNazwaWyswietlana = lokata.OsobaNazwaWyswietlana;
                            aktywo.NazwaGrupyOsob = _widok.ZalogowanyUzytkownik.GrupaOsob.NazwaGrupy;
                            aktywo.RodzajModyfikacji = BazaDanych.RodzajModyfikacji.BezZmian;

                        }

                        var aktywaDoUsuniecia = _widok.AktywaWyswietlane.Where(w => w.TypAktywa == TypAktywa.AktywoZLokaty && !lokaty.Any(b => w.IdAktywo == b.IdLokata)).Select(s => s as vAktywoLokata).ToList();
                        if (aktywaDoUsuniecia?.Count > 0)
                        {
                            foreach (vAktywoLokata aktywoDoUsuniecia in aktywaDoUsuniecia)
                            {
                                _widok.AktywaWyswietlane.Remove(aktywoDoUsuniecia);
                            }

                            return;
                        }
                    }
                    finally
                    {
                        _widok.AktywaWyswietlane.RaiseListChangedEvents = ris;
                    }

                    return;
                }
            }

            // Clears all deposit entries when deposits are switched off, the module is not
            // attached, or there are none.
            var aktywaDoUsuniecia2 = _widok.AktywaWyswietlane?.Where(w => w.TypAktywa == TypAktywa.AktywoZLokaty).Select(s => s as vAktywoLokata).ToList();
            if (aktywaDoUsuniecia2?.Count > 0)
            {
                var ris = _widok.AktywaWyswietlane.RaiseListChangedEvents;
                _widok.AktywaWyswietlane.RaiseListChangedEvents = false;

                try
                {
                    foreach (vAktywoLokata aktywoDoUsuniecia in aktywaDoUsuniecia2.Where(w => w != null))
                    {
                        _widok.AktywaWyswietlane.Remove(aktywoDoUsuniecia);
                    }

                    return;
                }
                finally
                {
                    _widok.AktywaWyswietlane.RaiseListChangedEvents = ris;
                }
            }
        }

        /// <summary>
        /// Savings merge; unlike the other three kinds it checks only the user setting, with no
        /// module check.
        /// </summary>
        void odswiezOszczednosci()
        {
            if (_widok.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujOszczednosciWAktywach)
            {
                // An empty or null savings list falls through to the final block and clears all
                // savings entries.
                if (_widok.Oszczednosci?.Count > 0)
                {
                    var ris = _widok.AktywaWyswietlane.RaiseListChangedEvents;
                    _widok.AktywaWyswietlane.RaiseListChangedEvents = false;

                    try
                    {
                        // Only top-level savings are taken: an item with a parent id is never
                        // shown on its own, so it gets no separate entry.
                        var oszczednosci = _widok.Oszczednosci.Where(w => w.PokazujWAktywach && w.IdOszczednoscNadrzedna == null).ToList();

                        foreach (var oszczednosc in oszczednosci)
                        {
                            vAktywoOszczednosc aktywo = _widok.AktywaWyswietlane.FirstOrDefault(w => w.TypAktywa == TypAktywa.AktywoZOszczednosci && w.IdAktywo == oszczednosc.IdOszczednosc) as vAktywoOszczednosc;

                            if (aktywo == null)
                            {
                                aktywo = new vAktywoOszczednosc();
                                _widok.AktywaWyswietlane.Add(aktywo);
                            }

                            aktywo.IdAktywo = oszczednosc.IdOszczednosc;
                            aktywo.IdWaluta = oszczednosc.IdWaluta;
                            aktywo.WalutaNazwaKultury = oszczednosc.NazwaKultury;
                            aktywo.DataDodania = oszczednosc.DataDodania;
                            aktywo.IdGrupaOsob = oszczednosc.IdGrupaOsob;
                            // The amount shown is the available funds of the savings item.
                            aktywo.Kwota = oszczednosc.DostepneSrodki;
                            aktywo.WalutaSkrot = oszczednosc.WalutaSkrot;
                            aktywo.Komentarz = oszczednosc.Komentarz;
                            aktywo.Nazwa = oszczednosc.Nazwa;
                            // The person name comes from the logged-in user rather than from the
                            // savings item, unlike the other three kinds.
                            aktywo.OsobaNazwaWyswietlana = _widok.ZalogowanyUzytkownik.NazwaWyswietlana;
                            aktywo.NazwaGrupyOsob = _widok.ZalogowanyUzytkownik.GrupaOsob.NazwaGrupy;
                            aktywo.RodzajModyfikacji = BazaDanych.RodzajModyfikacji.BezZmian;

                        }

                        // Savings entries whose item is no longer flagged, has gained a parent, or
                        // no longer exists are removed here.
                        var aktywaDoUsuniecia = _widok.AktywaWyswietlane.Where(w => w.TypAktywa == TypAktywa.AktywoZOszczednosci && !oszczednosci.Any(b => w.IdAktywo == b.IdOszczednosc)).Select(s => s as vAktywoOszczednosc).ToList();
                        if (aktywaDoUsuniecia?.Count > 0)
                        {
                            foreach (vAktywoOszczednosc aktywoDoUsuniecia in aktywaDoUsuniecia)
                            {
                                _widok.AktywaWyswietlane.Remove(aktywoDoUsuniecia);
                            }

                            return;
                        }
                    }                  
                    finally
                    {
                        _widok.AktywaWyswietlane.RaiseListChangedEvents = ris;
                    }

                    return;
                }
            }

            // Reached when the savings setting is off or there are no savings; collects every
            // savings entry for removal.
            var aktywaDoUsuniecia2 = _widok.AktywaWyswietlane?.Where(w => w.TypAktywa == TypAktywa.AktywoZOszczednosci).Select(s => s as vAktywoOszczednosc).ToList();
            if (aktywaDoUsuniecia2?.Count > 0)
            {
                var ris = _widok.AktywaWyswietlane.RaiseListChangedEvents;
                _widok.AktywaWyswietlane.RaiseListChangedEvents = false;

                try
                {
                    foreach (vAktywoOszczednosc aktywoDoUsuniecia in aktywaDoUsuniecia2.Where(w => w != null))
                    {
                        _widok.AktywaWyswietlane.Remove(aktywoDoUsuniecia);
                    }

                    return;
                }
                finally
                {
                    // Restores the saved setting even if a removal throws, so the list is not left
                    // with notifications switched off.
                    _widok.AktywaWyswietlane.RaiseListChangedEvents = ris;
                }
            }
        }
    }
}
