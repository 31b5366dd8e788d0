using System;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;


namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody
        #region Publiczne
        #region Zakomunikowania

        /// <summary>
        /// Metoda pomocnicza do obsługi zdarzenia <see cref="Powiadomienia.OnPowiadom"/>
        /// </summary>
        /// <param name="sender">Referencja do obiektu wysyłającego zdarzenie</param>
        /// <param name="e">Referencja do obiektu zawierającego dane powiązane z wykonanym przez zdarzenie powiadomieniem</param>
        private void _powiadomienia_OnPowiadom(object sender, PowiadomienieEventArgs e)
        {
            // A null argument leaves the list untouched, so the view keeps showing whatever it
            // already holds.
            if (e != null)
            {
                // Notifications are switched off while many items are added, so bound controls are
                // not refreshed once per added item; the finally block turns them back on and
                // forces a single full refresh.
                DaneDoZakomunikowania.RaiseListChangedEvents = false;

                try
                {
                    #region Lokaty

                    // Deposits are announced only when the module is enabled and the user's
                    // setting for deposits nearing maturity is on; both conditions must hold.
                    if (modulJestZalaczony(ModulWProgramie.Lokaty) && _zalogowanyUzytkownik.UstawieniaProgramu.InformujOLokatachZblizajacychSieDoKonca)
                    {
                        // Items are added in ascending order of estimated days left, so within
                        // this group the soonest maturity comes first in the list.
                        foreach (var lokata in e.LokatyDoPowiadomienia.OrderBy(o => o.SzacowanaIloscDniDoKonca))
                        {
                            // Duplicates are detected by the pair of entity type and id, because
                            // ids from different tables may coincide; an item already listed from
                            // an earlier notification is not added again.
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.Lokata).Select(w => w.IdEncja).Contains(lokata.IdLokata))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(lokata, przetlumacz));
                        }
                    }

                    #endregion Lokaty

                    #region Plany wydatków i przychodów

                    // Planned expenses and incomes share one module switch and one user setting,
                    // so both groups are shown or skipped together.
                    if (modulJestZalaczony(ModulWProgramie.Planer) && _zalogowanyUzytkownik.UstawieniaProgramu.InformujOPlanowanychPlatnosciachPoTerminie)
                    {
                        foreach (var planWydatek in e.PlanowaneWydatkiDoPowiadomienia.OrderBy(o => o.IloscDniDoWykonania))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.PlanowanyWydatek).Select(w => w.IdEncja).Contains(planWydatek.IdPlanowanyWydatek))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(planWydatek, przetlumacz));
                        }

                        foreach (var planPrzychod in e.PlanowanePrzychodyDoPowiadomienia.OrderBy(o => o.IloscDniDoWykonania))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.PlanowanyPrzychod).Select(w => w.IdEncja).Contains(planPrzychod.IdPlanowanyPrzychod))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(planPrzychod, przetlumacz));
                        }
                    }

                    #endregion Plany wydatków i przychodów

                    #region Zlecenia stałe wydatków i przychodów

                    // Standing orders depend only on their module switch, with no user setting, so
                    // they are announced whenever the module is enabled.
                    if (modulJestZalaczony(ModulWProgramie.ZleceniaStaleWydatkow))
                    {
                        foreach (var zlecenieStaleWydatek in e.ZleceniaStaleWydatkowDoPowiadomienia.OrderBy(o => o.IloscDniDoWykonania))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.ZlecenieStaleWydatkow).Select(w => w.IdEncja).Contains(zlecenieStaleWydatek.IdZlecenieStale))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(zlecenieStaleWydatek, przetlumacz));
                        }
                    }

                    if (modulJestZalaczony(ModulWProgramie.ZleceniaStalePrzychodow))
                    {
                        foreach (var zlecenieStalePrzychod in e.ZleceniaStalePrzychodowDoPowiadomienia.OrderBy(o => o.IloscDniDoWykonania))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzychodow).Select(w => w.IdEncja).Contains(zlecenieStalePrzychod.IdZlecenieStale))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(zlecenieStalePrzychod, przetlumacz));
                        }
                    }

                    // Transfers between savings use their own entity type, so an id shared with an
                    // expense or income standing order does not block the transfer.
                    if (modulJestZalaczony(ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami))
                    {
                        foreach (var zlecenieStaleWydatek in e.ZleceniaStalePrzelewowDoPowiadomienia.OrderBy(o => o.IloscDniDoWykonania))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.ZlecenieStalePrzelewow).Select(w => w.IdEncja).Contains(zlecenieStaleWydatek.IdZlecenieStale))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(zlecenieStaleWydatek, przetlumacz));
                        }
                    }

                    #endregion Zlecenia stałe wydatków i przychodów

                    #region Właściwości dodatkowe osoby

                    if (modulJestZalaczony(ModulWProgramie.WlasciwosciDodatkoweOsoby))
                    {
                        // People are added in the order the event supplies them, because no
                        // sorting is applied here.
                        foreach (var osoba in e.OsobyDoZakomunikowania)
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.Osoba).Select(w => w.IdEncja).Contains(osoba.IdOsoba))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(osoba, przetlumacz));
                        }
                    }

                    #endregion Właściwości dodatkowe osoby

                    #region Oszczędności

                    if (modulJestZalaczony(ModulWProgramie.EwidencjaOszczednosci) && _zalogowanyUzytkownik.UstawieniaProgramu.InformujOZblizajacymSieOdblokowaniuMozliwosciZaplatyOszczednosci)
                    {
                        // Savings unlocks are added in the order the event supplies them, so
                        // nothing here sorts them by date.
                        foreach (var oszczednosc in e.OszczednosciDataBlokadyMozliwosciZaplatyZblizaSieDoKonca)
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.Oszczednosc).Select(w => w.IdEncja).Contains(oszczednosc.IdOszczednosc))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(oszczednosc, przetlumacz));
                        }
                    }

                    #endregion Oszczędności

                    #region Pojazdy

                    if (modulJestZalaczony(ModulWProgramie.Pojazdy))
                    {
                        foreach (var przeglad in e.PrzegladyPojazdowDoPowiadomienia.OrderBy(o => o.IloscDniDoKonca))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.PojazdPrzeglad).Select(w => w.IdEncja).Contains(przeglad.IdPrzeglad))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(przeglad, przetlumacz));
                        }

                        foreach (var ubezpieczenie in e.UbezpieczeniaPojazdowDoPowiadomienia.OrderBy(o => o.IloscDniDoKonca))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.PojazdUbezpieczenie).Select(w => w.IdEncja).Contains(ubezpieczenie.IdUbezpieczenie))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(ubezpieczenie, przetlumacz));
                        }

                        // Servicing entries are ordered by days until the reminder, not by days
                        // until the end as with inspections and insurance.
                        foreach (var serwis in e.SerwisyPojazdowDoPowiadomienia.OrderBy(o => o.IloscDniDoPrzypomnienia))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.PojazdSerwis).Select(w => w.IdEncja).Contains(serwis.IdSerwis))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(serwis, przetlumacz));
                        }
                    }

                    #endregion Pojazdy

                    #region Nieruchomości

                    if (modulJestZalaczony(ModulWProgramie.Nieruchomosci))
                    {
                        foreach (var ubezpieczenie in e.UbezpieczeniaNieruchomosciDoPowiadomienia.OrderBy(o => o.IloscDniDoKonca))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.NieruchomoscUbezpieczenie).Select(w => w.IdEncja).Contains(ubezpieczenie.IdUbezpieczenie))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(ubezpieczenie, przetlumacz));
                        }

                        // Renovations, like vehicle servicing, are ordered by days until the
                        // reminder.
                        foreach (var remont in e.RemontyNieruchomosciDoPowiadomienia.OrderBy(o => o.IloscDniDoPrzypomnienia))
                        {
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.NieruchomoscRemont).Select(w => w.IdEncja).Contains(remont.IdRemont))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(remont, przetlumacz));
                        }
                    }

                    #endregion Nieruchomości

                    #region Kredyty

                    if (modulJestZalaczony(ModulWProgramie.EwidencjaDlugow) && _zalogowanyUzytkownik.UstawieniaProgramu.InformujOTerminieSplatyRatyKredytu)
                    {
                        // Instalments are added in the order the event supplies them, so nothing
                        // here sorts them by due date.
                        foreach (RataKredytu rataKredytu in e.RatyKredytowDoPowiadomienia)
                        {
                            // The check uses the loan id, not an instalment id, so at most one
                            // instalment per loan is listed; later instalments of a loan already
                            // in the list are skipped.
                            if (!DaneDoZakomunikowania.Where(w => w.TypEncji == EncjaPowiazanaZPowiadomieniem.RataKredytu).Select(w => w.IdEncja).Contains(rataKredytu.IdKredyt))
                                DaneDoZakomunikowania.Add(new EncjaDoZakomunikowania(rataKredytu, przetlumacz));
                        }
                    }

                    #endregion Kredyty
                }
                finally
                {
                    // This runs even if a branch throws, so the list never stays silenced and
                    // items added before the failure still reach the view through the reset below.
                    DaneDoZakomunikowania.RaiseListChangedEvents = true;
                    // With notifications off, the adds raised no ListChanged events, so a reset is
                    // needed for bound controls to see the new items.
                    DaneDoZakomunikowania.ResetBindings();
                }
            }
        }

        #endregion Zakomunikowania
        #endregion Publiczne
        #endregion Metody
    }
}
