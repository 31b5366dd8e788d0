/*
 * Keeps the main window's loaded data in step with person groups. After a group is renamed, its
 * new name is copied into the rows that display it. A group can be deleted together with all the
 * data the delete dialog gathered for it. The people linked to an expense or income are reconciled
 * against a requested list of ids. The rename path gets the affected rows from
 * ZwrocDanePowiazaneZGrupaOsob and resets a bound list only when that list had rows to change. The
 * delete path runs inside one BeginTran/EndTran pair on the shared _bazaDanych and removes
 * dependent collections before the records they hang from, finishing with the group itself. The
 * two linking helpers share one set-difference pattern and pass the results to
 * dodajPlatnoscDlaOsob and usunPlatnoscDlaOsob.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Copies the edited group's NazwaGrupy into each loaded row returned for that group, one
        /// collection after another, then refreshes the displayed assets. Each block follows the
        /// same steps: remember the row's RodzajModyfikacji, change the name inside
        /// BeginUpdate/EndUpdate(false), and put a BezZmian state back so the row keeps its
        /// unchanged state. Finally, reset the matching view list once.
        /// </summary>
        private void odswiezDanePowiazaneZGrupaOsob(GrupaOsob grupaOsobPoEdycji)
        {
            // A null group does nothing at all; not even odswiezAktywaWyswietlane is called.
            if (grupaOsobPoEdycji != null)
            {
                // The ?. chain makes this comparison false when there is no view, no logged-in
                // user or no group id, so the settings copy is then skipped rather than throwing.
                if (Widok?.ZalogowanyUzytkownik?.IdGrupaOsob == grupaOsobPoEdycji.IdGrupaOsob)
                    Widok.ZalogowanyUzytkownik.UstawieniaProgramu.NazwaGrupy = grupaOsobPoEdycji.NazwaGrupy;

                // Any collection in the result may be null. Each block below tests for null before
                // it enumerates.
                DanePowiazaneZGrupaOsob danePowiazaneZGrupaOsob = ZwrocDanePowiazaneZGrupaOsob(grupaOsobPoEdycji);

                // Null and empty collections are both skipped. In that case ResetBindings is
                // skipped as well, so a list with no affected rows is not rebound.
                if (danePowiazaneZGrupaOsob.Pojazdy != null && danePowiazaneZGrupaOsob.Pojazdy.Count() > 0)
                {
                    foreach (vPojazd pojazd in danePowiazaneZGrupaOsob.Pojazdy)
                    {
                        // Read before the edit, because the name assignment below may change this
                        // state. The saved value is what gets restored.
                        RodzajModyfikacji rodzajModyfikacji = pojazd.RodzajModyfikacji;
                        // EndUpdate sits in finally, so the pairing holds even if a setter throws
                        // partway through a row.
                        pojazd.BeginUpdate();
                        try
                        {
                            pojazd.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            // Only a row that was BezZmian is put back. A row already marked as
                            // added or changed keeps that mark, so its pending save still happens.
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                pojazd.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            pojazd.EndUpdate(false);
                        }
                    }

                    // The list is rebound once after the whole loop rather than once per row. For
                    // example, three renamed vehicles cause one reset, not three.
                    Widok.Pojazdy.ResetBindings();
                }

                // Same pattern for vehicle inspections, rebinding Widok.PojazdyPrzeglady.
                if (danePowiazaneZGrupaOsob.PojazdyPrzeglady != null && danePowiazaneZGrupaOsob.PojazdyPrzeglady.Count() > 0)
                {
                    foreach (vPojazdPrzeglad pojazdPrzeglad in danePowiazaneZGrupaOsob.PojazdyPrzeglady)
                    {
                        RodzajModyfikacji rodzajModyfikacji = pojazdPrzeglad.RodzajModyfikacji;
                        pojazdPrzeglad.BeginUpdate();
                        try
                        {
                            pojazdPrzeglad.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                pojazdPrzeglad.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            pojazdPrzeglad.EndUpdate(false);
                        }
                    }

                    Widok.PojazdyPrzeglady.ResetBindings();
                }

                // Same pattern for vehicle services, rebinding Widok.PojazdySerwisy.
                if (danePowiazaneZGrupaOsob.PojazdySerwisy != null && danePowiazaneZGrupaOsob.PojazdySerwisy.Count() > 0)
                {
                    foreach (vPojazdSerwis pojazdSerwis in danePowiazaneZGrupaOsob.PojazdySerwisy)
                    {
                        RodzajModyfikacji rodzajModyfikacji = pojazdSerwis.RodzajModyfikacji;
                        pojazdSerwis.BeginUpdate();
                        try
                        {
                            pojazdSerwis.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                pojazdSerwis.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            pojazdSerwis.EndUpdate(false);
                        }
                    }

                    Widok.PojazdySerwisy.ResetBindings();
                }

                // Same pattern for refuelling rows, rebinding Widok.PojazdyTankowania.
                if (danePowiazaneZGrupaOsob.PojazdyTankowania != null && danePowiazaneZGrupaOsob.PojazdyTankowania.Count() > 0)
                {
                    foreach (vPojazdTankowanie pojazdTankowanie in danePowiazaneZGrupaOsob.PojazdyTankowania)
                    {
                        RodzajModyfikacji rodzajModyfikacji = pojazdTankowanie.RodzajModyfikacji;
                        pojazdTankowanie.BeginUpdate();
                        try
                        {
                            pojazdTankowanie.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                pojazdTankowanie.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            pojazdTankowanie.EndUpdate(false);
                        }
                    }

                    Widok.PojazdyTankowania.ResetBindings();
                }

                // Same pattern for vehicle insurance rows, rebinding Widok.PojazdyUbezpieczenia.
                if (danePowiazaneZGrupaOsob.PojazdyUbezpieczenia != null && danePowiazaneZGrupaOsob.PojazdyUbezpieczenia.Count() > 0)
                {
                    foreach (vPojazdUbezpieczenie pojazdUbezpieczenie in danePowiazaneZGrupaOsob.PojazdyUbezpieczenia)
                    {
                        RodzajModyfikacji rodzajModyfikacji = pojazdUbezpieczenie.RodzajModyfikacji;
                        pojazdUbezpieczenie.BeginUpdate();
                        try
                        {
                            pojazdUbezpieczenie.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                pojazdUbezpieczenie.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            pojazdUbezpieczenie.EndUpdate(false);
                        }
                    }

                    Widok.PojazdyUbezpieczenia.ResetBindings();
                }

                // Same pattern for property renovations, rebinding Widok.NieruchomosciRemonty.
                if (danePowiazaneZGrupaOsob.NieruchomosciRemonty != null && danePowiazaneZGrupaOsob.NieruchomosciRemonty.Count() > 0)
                {
                    foreach (vNieruchomoscRemont nieruchomoscRemont in danePowiazaneZGrupaOsob.NieruchomosciRemonty)
                    {
                        RodzajModyfikacji rodzajModyfikacji = nieruchomoscRemont.RodzajModyfikacji;
                        nieruchomoscRemont.BeginUpdate();
                        try
                        {
                            nieruchomoscRemont.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                nieruchomoscRemont.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            nieruchomoscRemont.EndUpdate(false);
                        }
                    }

                    Widok.NieruchomosciRemonty.ResetBindings();
                }

                // Same pattern for property insurance rows, rebinding
                // Widok.NieruchomosciUbezpieczenia.
                if (danePowiazaneZGrupaOsob.NieruchomosciUbezpieczenia != null && danePowiazaneZGrupaOsob.NieruchomosciUbezpieczenia.Count() > 0)
                {
                    foreach (vNieruchomoscUbezpieczenie nieruchomoscUbezpieczenie in danePowiazaneZGrupaOsob.NieruchomosciUbezpieczenia)
                    {
                        RodzajModyfikacji rodzajModyfikacji = nieruchomoscUbezpieczenie.RodzajModyfikacji;
                        nieruchomoscUbezpieczenie.BeginUpdate();
                        try
                        {
                            nieruchomoscUbezpieczenie.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                nieruchomoscUbezpieczenie.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            nieruchomoscUbezpieczenie.EndUpdate(false);
                        }
                    }

                    Widok.NieruchomosciUbezpieczenia.ResetBindings();
                }

                // Same pattern for meter readings, rebinding Widok.NieruchomosciOdczytyLicznikow.
                if (danePowiazaneZGrupaOsob.NieruchomosciOdczytyLicznikow != null && danePowiazaneZGrupaOsob.NieruchomosciOdczytyLicznikow.Count() > 0)
                {
                    foreach (vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznika in danePowiazaneZGrupaOsob.NieruchomosciOdczytyLicznikow)
                    {
                        RodzajModyfikacji rodzajModyfikacji = nieruchomoscOdczytLicznika.RodzajModyfikacji;
                        nieruchomoscOdczytLicznika.BeginUpdate();
                        try
                        {
                            nieruchomoscOdczytLicznika.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                nieruchomoscOdczytLicznika.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            nieruchomoscOdczytLicznika.EndUpdate(false);
                        }
                    }

                    Widok.NieruchomosciOdczytyLicznikow.ResetBindings();
                }

                // Same pattern for property inventory rows. Note the view list here is named
                // NieruchomosciInwentarz, in the singular.
                if (danePowiazaneZGrupaOsob.NieruchomosciInwentarze != null && danePowiazaneZGrupaOsob.NieruchomosciInwentarze.Count() > 0)
                {
                    foreach (vNieruchomoscInwentarz nieruchomoscInwentarz in danePowiazaneZGrupaOsob.NieruchomosciInwentarze)
                    {
                        RodzajModyfikacji rodzajModyfikacji = nieruchomoscInwentarz.RodzajModyfikacji;
                        nieruchomoscInwentarz.BeginUpdate();
                        try
                        {
                            nieruchomoscInwentarz.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                nieruchomoscInwentarz.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            nieruchomoscInwentarz.EndUpdate(false);
                        }
                    }

                    Widok.NieruchomosciInwentarz.ResetBindings();
                }

                // Same pattern for the properties themselves, rebinding Widok.Nieruchomosci.
                if (danePowiazaneZGrupaOsob.Nieruchomosci != null && danePowiazaneZGrupaOsob.Nieruchomosci.Count() > 0)
                {
                    foreach (vNieruchomosc nieruchomosc in danePowiazaneZGrupaOsob.Nieruchomosci)
                    {
                        RodzajModyfikacji rodzajModyfikacji = nieruchomosc.RodzajModyfikacji;
                        nieruchomosc.BeginUpdate();
                        try
                        {
                            nieruchomosc.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                nieruchomosc.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            nieruchomosc.EndUpdate(false);
                        }
                    }

                    Widok.Nieruchomosci.ResetBindings();
                }

                // Same pattern for assets, rebinding Widok.Aktywa.
                if (danePowiazaneZGrupaOsob.Aktywa != null && danePowiazaneZGrupaOsob.Aktywa.Count() > 0)
                {
                    foreach (vAktywo aktywo in danePowiazaneZGrupaOsob.Aktywa)
                    {
                        RodzajModyfikacji rodzajModyfikacji = aktywo.RodzajModyfikacji;
                        aktywo.BeginUpdate();
                        try
                        {
                            aktywo.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                aktywo.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            aktywo.EndUpdate(false);
                        }
                    }

                    Widok.Aktywa.ResetBindings();
                }

                // Same pattern for receipts, rebinding Widok.Paragony.
                if (danePowiazaneZGrupaOsob.Paragony != null && danePowiazaneZGrupaOsob.Paragony.Count() > 0)
                {
                    foreach (vParagon paragon in danePowiazaneZGrupaOsob.Paragony)
                    {
                        RodzajModyfikacji rodzajModyfikacji = paragon.RodzajModyfikacji;
                        paragon.BeginUpdate();
                        try
                        {
                            paragon.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                paragon.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            paragon.EndUpdate(false);
                        }
                    }

                    Widok.Paragony.ResetBindings();
                }

                // Same pattern for receivables, rebinding Widok.Wierzytelnosci.
                if (danePowiazaneZGrupaOsob.Wierzytelnosci != null && danePowiazaneZGrupaOsob.Wierzytelnosci.Count() > 0)
                {
                    foreach (vWierzytelnosc wierzytelnosc in danePowiazaneZGrupaOsob.Wierzytelnosci)
                    {
                        RodzajModyfikacji rodzajModyfikacji = wierzytelnosc.RodzajModyfikacji;
                        wierzytelnosc.BeginUpdate();
                        try
                        {
                            wierzytelnosc.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                wierzytelnosc.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            wierzytelnosc.EndUpdate(false);
                        }
                    }

                    Widok.Wierzytelnosci.ResetBindings();
                }

                if (danePowiazaneZGrupaOsob.HistoriaZlecenStalych != null && danePowiazaneZGrupaOsob.HistoriaZlecenStalych.Count() > 0)
                {
                    // Unlike the other blocks, rows are filtered again by IdGrupaOsob, so only
                    // entries whose own group id equals the edited group are renamed. The list
                    // reset below still runs whenever the collection was non-empty, even if the
                    // filter matched no row.
                    foreach (vHistoriaZlecenStalych historiaZlecenStalych in danePowiazaneZGrupaOsob.HistoriaZlecenStalych
                        .Where(w => w.IdGrupaOsob == grupaOsobPoEdycji.IdGrupaOsob))
                    {
                        RodzajModyfikacji rodzajModyfikacji = historiaZlecenStalych.RodzajModyfikacji;
                        historiaZlecenStalych.BeginUpdate();
                        try
                        {
                            // Standing-order history keeps the group name in OsobaNazwaGrupy, not
                            // NazwaGrupyOsob.
                            historiaZlecenStalych.OsobaNazwaGrupy = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                historiaZlecenStalych.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            historiaZlecenStalych.EndUpdate(false);
                        }
                    }

                    Widok.HistoriaZlecenStalych.ResetBindings();
                }

                // Planned incomes use the property NazwaGrupy. No list is reset inside this block,
                // because both planned kinds share one view list.
                if (danePowiazaneZGrupaOsob.PlanowanePrzychody != null && danePowiazaneZGrupaOsob.PlanowanePrzychody.Count() > 0)
                {
                    foreach (vPlanowanyPrzychod planowanyPrzychod in danePowiazaneZGrupaOsob.PlanowanePrzychody)
                    {
                        RodzajModyfikacji rodzajModyfikacji = planowanyPrzychod.RodzajModyfikacji;
                        planowanyPrzychod.BeginUpdate();
                        try
                        {
                            planowanyPrzychod.NazwaGrupy = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                planowanyPrzychod.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            planowanyPrzychod.EndUpdate(false);
                        }
                    }
                }

                // Planned expenses follow the same pattern and the same deferred reset as planned
                // incomes.
                if (danePowiazaneZGrupaOsob.PlanowaneWydatki != null && danePowiazaneZGrupaOsob.PlanowaneWydatki.Count() > 0)
                {
                    foreach (vPlanowanyWydatek planowanyWydatek in danePowiazaneZGrupaOsob.PlanowaneWydatki)
                    {
                        RodzajModyfikacji rodzajModyfikacji = planowanyWydatek.RodzajModyfikacji;
                        planowanyWydatek.BeginUpdate();
                        try
                        {
                            planowanyWydatek.NazwaGrupy = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                planowanyWydatek.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            planowanyWydatek.EndUpdate(false);
                        }
                    }
                }

                // Widok.vPlanowanePlatnosci is rebound once if either planned collection had rows.
                // For example, two planned incomes and no planned expenses still give exactly one
                // reset.
                if ((danePowiazaneZGrupaOsob.PlanowanePrzychody != null && danePowiazaneZGrupaOsob.PlanowanePrzychody.Count() > 0)
                    || (danePowiazaneZGrupaOsob.PlanowaneWydatki != null && danePowiazaneZGrupaOsob.PlanowaneWydatki.Count() > 0))
                    Widok.vPlanowanePlatnosci.ResetBindings();

                // Transfers between savings use the property NazwaGrupy and rebind
                // Widok.HistoriaPrzelewowOszczednosci.
                if (danePowiazaneZGrupaOsob.PrzelewyMiedzyOszczednosciami != null && danePowiazaneZGrupaOsob.PrzelewyMiedzyOszczednosciami.Count() > 0)
                {
                    foreach (vHistoriaPrzelewowOszczednosci rowHistoriaPrzelewowOszczednosci in danePowiazaneZGrupaOsob.PrzelewyMiedzyOszczednosciami)
                    {
                        RodzajModyfikacji rodzajModyfikacji = rowHistoriaPrzelewowOszczednosci.RodzajModyfikacji;
                        rowHistoriaPrzelewowOszczednosci.BeginUpdate();
                        try
                        {
                            rowHistoriaPrzelewowOszczednosci.NazwaGrupy = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                rowHistoriaPrzelewowOszczednosci.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            rowHistoriaPrzelewowOszczednosci.EndUpdate(false);
                        }
                    }

                    Widok.HistoriaPrzelewowOszczednosci.ResetBindings();
                }

                // Limits store the name in OsobaNazwaGrupy. This block ends without a
                // ResetBindings call.
                if (danePowiazaneZGrupaOsob.Ograniczenia != null && danePowiazaneZGrupaOsob.Ograniczenia.Count() > 0)
                {
                    foreach (vOgraniczenie vOgraniczenie in danePowiazaneZGrupaOsob.Ograniczenia)
                    {
                        RodzajModyfikacji rodzajModyfikacji = vOgraniczenie.RodzajModyfikacji;
                        vOgraniczenie.BeginUpdate();
                        try
                        {
                            vOgraniczenie.OsobaNazwaGrupy = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                vOgraniczenie.RodzajModyfikacji = rodzajModyfikacji;
                        }
                        finally
                        {
                            vOgraniczenie.EndUpdate(false);
                        }
                    }
                }

                // People are updated twice: the row returned in the related data, and the row with
                // the same IdOsoba in Widok.Osoby, if one exists.
                if (danePowiazaneZGrupaOsob.Osoby != null && danePowiazaneZGrupaOsob.Osoby.Count() > 0)
                {
                    foreach (Osoba osoba in danePowiazaneZGrupaOsob.Osoby)
                    {
                        RodzajModyfikacji rodzajModyfikacji = osoba.RodzajModyfikacji;
                        osoba.BeginUpdate();
                        try
                        {
                            osoba.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                osoba.RodzajModyfikacji = rodzajModyfikacji;

                            // The match is by IdOsoba only. When no person in the view has that
                            // id, only the returned row is renamed.
                            Osoba osobaIsniejaca = Widok.Osoby.FirstOrDefault(f => f.IdOsoba == osoba.IdOsoba);
                            if (osobaIsniejaca != null)
                            {
                                // The local variable is reused for the second row, so the view
                                // row's own earlier state is what gets restored, not the returned
                                // row's.
                                rodzajModyfikacji = osobaIsniejaca.RodzajModyfikacji;
                                osobaIsniejaca.BeginUpdate();
                                try
                                {
                                    osobaIsniejaca.NazwaGrupyOsob = grupaOsobPoEdycji.NazwaGrupy;
                                    if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                        osobaIsniejaca.RodzajModyfikacji = rodzajModyfikacji;
                                    // Leaving the iteration from inside the nested try still runs
                                    // both finally blocks. The view row's EndUpdate runs first,
                                    // then the returned row's.
                                    continue;
                                }
                                finally
                                {
                                    osobaIsniejaca.EndUpdate(false);
                                }
                            }
                        }
                        finally
                        {
                            osoba.EndUpdate(false);
                        }
                    }

                    // Rebinding Widok.Osoby depends only on the returned collection being
                    // non-empty, not on whether any view row matched.
                    Widok.Osoby.ResetBindings();
                }

                // Called once after all lists are updated, and only when a group was given.
                odswiezAktywaWyswietlane();
            }
        }

        /// <summary>
        /// Deletes the group chosen in the delete dialog inside one database transaction. If the
        /// dialog reported related data, that data is removed first. The group is then marked as
        /// deleted, deleted through _bazaDanych, and dropped from Widok.GrupyOsob. A null dialog
        /// opens and closes the transaction without changing anything.
        /// </summary>
        public void UsunGrupeOsob(IOknoUsunGropeOsobView widok)
        {
            try
            {
                // Everything below shares this transaction. Because EndTran sits in finally, it
                // also runs when a deletion throws, and the exception then leaves the method.
                _bazaDanych.BeginTran();

                if (widok != null)
                {
                    // Runs before any related collection is deleted and regardless of
                    // SaDanePowiazaneZGrupaOsob.
                    przeniesDoKosza(widok);

                    // When the dialog found no related data, the method goes straight to deleting
                    // the group itself.
                    if (widok.SaDanePowiazaneZGrupaOsob)
                    {
                        // The order matters. Rows that point at another record go before that
                        // record, and people go last. When adding a collection, place it ahead of
                        // whatever it refers to. Each collection comes ready-made from the dialog,
                        // and UsunZalaczniki carries the user's choice about attachments into the
                        // calls that accept it.
                        usunKolekcjeWydatkow(widok.WydatkiPowiazaneZGrupaOsob, widok.UsunZalaczniki, false, true);
                        usunKolekcjePrzychodow(widok.PrzychodyPowiazaneZGrupaOsob, widok.UsunZalaczniki, false, true);
                        usunKolekcjePlanowanychWydatkow(widok.PlanowaneWydatkiPowiazaneZGrupaOsob);
                        usunKolekcjePlanowanychPrzychodow(widok.PlanowanePrzychodyPowiazaneZGrupaOsob);
                        usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZGrupaOsob);
                        usunKolekcjeZlecenStalychWydatkow(widok.ZleceniaStaleWydatkowPowiazaneZGrupaOsob);
                        usunKolekcjeZlecenStalychPrzychodow(widok.ZleceniaStalePrzychodowPowiazaneZGrupaOsob);
                        usunKolekcjeZlecenStalychPrzelewow(widok.ZleceniaStalePrzelewowPowiazaneZGrupaOsob);
                        usunKolekcjePrzelewowMiedzyOszczednosciami(widok.PrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob, widok.UsunZalaczniki);
                        // Deposit schedules are deleted before the deposits they belong to.
                        usunKolekcjeHarmonogramowLokat(widok.HarmonogramyLokatPowiazaneZGrupaOsob);
                        usunKolekcjeLokat(widok.LokatyPowiazaneZGrupaOsob, false);
                        usunKolekcjeKorektOszczednosci(widok.KorektyOszczednosciPowiazaneZGrupaOsob);
                        usunKolekcjeMiejscWydatkow(widok.MiejscaWydatkowPowiazaneZGrupaOsob);
                        usunKolekcjeMiejscPrzychodow(widok.MiejscaPrzychodowPowiazaneZGrupaOsob);
                        usunKolekcjeGrupWydatkow(widok.GrupyKategoriiWydatkowPowiazanychZGrupaOsob);
                        usunKolekcjeGrupPrzychodow(widok.GrupyKategoriiPrzychodowPowiazanychZGrupaOsob);
                        usunKolekcjeKategoriiWydatkow(widok.DrzewoKategoriiWydatkowPowiazanychZGrupaOsob);
                        usunKolekcjeKategoriiPrzychodow(widok.DrzewoKategoriiPrzychodowPowiazanychZGrupaOsob);
                        usunKolekcjeOgraniczen(widok.OgraniczeniaPowiazaneZGrupaOsob);
                        usunKolekcjeSzacowanychPrzychodow(widok.SzacowanePrzychodyPowiazaneZGrupaOsob);
                        usunKolekcjeOszczednosci(widok.OszczednosciPowiazaneZGrupaOsob);
                        usunKolekcjeDlugow(widok.DlugiPowiazaneZGrupaOsob);
                        usunKolekcjeHistoriiOperacji(widok.HistoriaOperacjiPowiazanaZGrupaOsob);
                        usunKolekcjeWydarzen(widok.WydarzeniaPowiazaneZGrupaOsob);
                        // Receipt payments go before the receipts themselves.
                        usunKolekcjeParagonPlatnosc(widok.ParagonyPlatnosciPowiazaneZGrupaOsob);
                        usunKolekcjeParagonow(widok.ParagonyPowiazaneZGrupaOsob, widok.UsunZalaczniki);
                        // Repayment history is removed before the receivables it records.
                        usunKolekcjeHistoriiSplatWierzytelnosci(widok.WierzytelnosciHistoriaSplat);
                        usunKolekcjeWierzytelnosci(widok.WierzytelnosciPowiazaneZGrupaOsob, widok.UsunZalaczniki, false);
                        usunKolekcjeAktywow(widok.AktywaPowiazaneZGrupaOsob, false);
                        // Inventory, meter readings, insurance, renovations and payments of
                        // properties all go before the properties at 491.
                        usunKolekcjeInwentarzyNieruchomosci(widok.InwentarzeNieruchomosciPowiazanychZGrupaOsob, widok.UsunZalaczniki);
                        usunKolekcjeOdczytowLicznikowNieruchomosci(widok.OdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob);
                        usunKolekcjeUbezpieczenNieruchomosci(widok.UbezpieczeniaNieruchomosciPowiazanychZGrupaOsob, widok.UsunZalaczniki);
                        usunKolekcjeRemontowNieruchomosci(widok.RemontyNieruchomosciPowiazanychZGrupaOsob, widok.UsunZalaczniki);
                        usunKolekcjePlatnosciNieruchomosci(widok.PlatnosciNieruchomosciPowiazanychZGrupaOsob);
                        usunKolekcjeNieruchomosci(widok.NieruchomosciPowiazaneZGrupaOsob, widok.UsunZalaczniki);
                        usunKolekcjeUstawienAnaliz(widok.UstawieniaAnalizPowiazaneZGrupaOsob);
                        usunKolekcjeOsobaPlatnosc(widok.OsobaPlatnoscPowiazaneZGrupaOsob);
                        // Refuelling, services, insurance, inspections and payments of vehicles
                        // all go before the vehicles at 499.
                        usunKolekcjeTankowanPojazdow(widok.TankowaniaPojazdowPowiazaneZGrupaOsob);
                        usunKolekcjeSerwisowPojazdow(widok.SerwisyPojazdowPowiazaneZGrupaOsob, widok.UsunZalaczniki);
                        usunKolekcjeUbezpieczenPojazdow(widok.UbezpieczeniaPojazdowPowiazaneZGrupaOsob, widok.UsunZalaczniki);
                        usunKolekcjePrzegladowPojazdow(widok.PrzegladyPojazdowPowiazaneZGrupaOsob, widok.UsunZalaczniki);
                        usunKolekcjePlatnosciPojazdu(widok.PlatnosciPojazdowPowiazaneZGrupaOsob);
                        usunKolekcjePojazdow(widok.PojazdyPowiazaneZGrupaOsob);
                        usunKolekcjeNotatek(widok.NotatkiPowiazaneZGrupaOsob);
                        usunKolekcjeHistoriiImportow(widok.HistoriaImportowPowiazanaZGrupaOsob);
                        usunKolekcjeDokumentow(widok.DokumentyPowiazaneZGrupaOsob, widok.UsunZalaczniki);
                        // The trash rows tied to the group are deleted near the end, after
                        // przeniesDoKosza at 453 has already run.
                        usunKolekcjeKosza(widok.KoszPowiazanyZGrupaOsob);
                        // People are removed last, after every collection that may refer to them.
                        usunKolekcjeOsob(widok.OsobyPowiazaneZGrupaOsob);
                    }

                    // A group still marked Dodano keeps that state; any other state becomes
                    // Usunieto before DeleteGrupaOsob receives it.
                    if (widok.WybranaGrupaOsob.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        widok.WybranaGrupaOsob.RodzajModyfikacji = RodzajModyfikacji.Usunieto;

                    // Runs even when no related data was found, so the group row is always handed
                    // to the database layer here.
                    _bazaDanych.DeleteGrupaOsob(widok.WybranaGrupaOsob);

                    // The view list is changed only after the database call returns. If an earlier
                    // step throws, the group stays visible.
                    Widok.GrupyOsob.Remove(widok.WybranaGrupaOsob);
                }

            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Makes the set of people linked to an expense equal the given id list. Missing links are
        /// added, and links not in the list are removed. A null expense or a null list does
        /// nothing, while an empty list removes every existing link.
        /// </summary>
        private void powiazWydatekZOsobami(Wydatek wydatek, List<int> idOsobPowiazanychZWydatkiem)
        {
            if (wydatek != null
                && idOsobPowiazanychZWydatkiem != null)
            {
                // A payment is found by the pair RodzajPlatnosci and IdPlatnosc, so an expense id
                // alone cannot match an income row with the same number. ToList takes a snapshot
                // before dodajPlatnoscDlaOsob runs, so the additions cannot change the removal
                // list computed below.
                List<int> idOsobJuzPowiazanychZWydatkiem =
                    Widok.OsobyPlatnosci.Where(w => w.RodzajPlatnosci == wydatek.RodzajPlatnosci && w.IdPlatnosc == wydatek.IdWydatek)
                                        .Select(s => s.IdOsoba)
                                        .ToList();

                // Example: people already linked {1, 2}, requested {2, 3}. This gives {3} to add
                // and, at 537, {1} to remove, while 2 is left untouched. Duplicate requested ids
                // that are not yet linked pass through here unchanged.
                List<int> idOsobkDoDodania = idOsobPowiazanychZWydatkiem.Where(w => !idOsobJuzPowiazanychZWydatkiem.Contains(w))
                                                                        .ToList();

                dodajPlatnoscDlaOsob(wydatek.IdWydatek, wydatek.RodzajPlatnosci, idOsobkDoDodania);

                // Ids are compared by value with List.Contains against the requested list, so the
                // order of ids in either list has no effect.
                List<int> idOsobDoUsuniecia = idOsobJuzPowiazanychZWydatkiem.Where(w => !idOsobPowiazanychZWydatkiem.Contains(w))
                                                                            .ToList();

                usunPlatnoscDlaOsob(wydatek.IdWydatek, wydatek.RodzajPlatnosci, idOsobDoUsuniecia);
            }
        }

        /// <summary>
        /// Mirrors powiazWydatekZOsobami for an income, matching payments by RodzajPlatnosci and
        /// IdPrzychod instead.
        /// </summary>
        private void powiazPrzychodZOsobami(Przychod przychod, List<int> idOsobPowiazanychZPrzychodem)
        {
            if (przychod != null
                && idOsobPowiazanychZPrzychodem != null)
            {
                // Taken as a list before any links are added, so the removal set below reflects
                // the links as they were when the method started.
                List<int> idOsobJuzPowiazanychZPrzychodem =
                    Widok.OsobyPlatnosci.Where(w => w.RodzajPlatnosci == przychod.RodzajPlatnosci && w.IdPlatnosc == przychod.IdPrzychod)
                                        .Select(s => s.IdOsoba)
                                        .ToList();

                // Example: none linked and requested {4, 5}. Both ids are added and nothing is
                // removed.
                List<int> idOsobkDoDodania = idOsobPowiazanychZPrzychodem.Where(w => !idOsobJuzPowiazanychZPrzychodem.Contains(w))
                                                                         .ToList();

                dodajPlatnoscDlaOsob(przychod.IdPrzychod, przychod.RodzajPlatnosci, idOsobkDoDodania);

                // Example: linked {4, 5} and requested an empty list. Both links are removed; a
                // null list would instead skip the whole method.
                List<int> idOsobDoUsuniecia = idOsobJuzPowiazanychZPrzychodem.Where(w => !idOsobPowiazanychZPrzychodem.Contains(w))
                                                                             .ToList();

                usunPlatnoscDlaOsob(przychod.IdPrzychod, przychod.RodzajPlatnosci, idOsobDoUsuniecia);
            }
        }
    }
}
