/*
 * Handles the standing orders shown in the view's three bound lists (ZleceniaStaleWydatkow,
 * ZleceniaStalePrzychodow, ZleceniaStalePrzelewow), plus the nadplaty and history rows tied to
 * them. The code can switch Aktywne on or off for every row in one list, insert a new record
 * through _bazaDanych and add the matching view row read back from _model, or mark rows with
 * RodzajModyfikacji and take them out of the lists. Every method that changes a bound list first
 * sets RaiseListChangedEvents to false and then, in a finally block, turns events back on and
 * calls ResetBindings. That way bound controls see one refresh instead of one event per row.
 * Removal always runs in the same order: mark the rows, save, then remove them from the list.
 */
#region Przestrzeń nazw z using

using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji;
using DevExpress.XtraEditors;

#endregion Przestrzeń nazw z using

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody

        /// <summary>
        /// Sets Aktywne to false on every row now held in Widok.ZleceniaStaleWydatkow, then saves.
        /// ZalaczWszystkieZleceniaStaleWydatkow below does the same with true.
        /// </summary>
        public void WylaczWszystkieZleceniaStaleWydatkow()
        {
            aktywujDeaktywujWszystkieZleceniaStaleWydatkow(false);
        }

        public void ZalaczWszystkieZleceniaStaleWydatkow()
        {
            aktywujDeaktywujWszystkieZleceniaStaleWydatkow(true);
        }

        /// <summary>
        /// Works only on the rows the view list holds at the moment of the call. Every row is
        /// written, even one that already has the target value, so every row also gets a new
        /// DataModyfikacji.
        /// </summary>
        private void aktywujDeaktywujWszystkieZleceniaStaleWydatkow(bool aktywuj)
        {
            // Stops per-row ListChanged events while the loop edits each row. Without this, a
            // bound grid could refresh once for each row changed.
            Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;

            try
            {
                foreach (vZlecenieStaleWydatek zlecenieStaleWydatek in Widok.ZleceniaStaleWydatkow)
                {
                    zlecenieStaleWydatek.Aktywne = aktywuj;
                    // DateTime.UtcNow is read again for each row, so the rows of one batch can
                    // hold slightly different times.
                    zlecenieStaleWydatek.DataModyfikacji = DateTime.UtcNow;
                }

                // ZapiszDane runs only after all rows are changed, so one save covers the whole
                // batch. OdswiezPowiadomienia runs after the save.
                ZapiszDane();

                OdswiezPowiadomienia(false);
            }
            finally
            {
                // Events are set to true here whatever they were before the call, unlike the
                // removal methods, which restore the saved value. ResetBindings then raises one
                // reset for all rows changed. It also runs if the save throws.
                Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = true;
                Widok.ZleceniaStaleWydatkow.ResetBindings();
            }
        }

        /// <summary>
        /// Same flow as the expense version above, applied to Widok.ZleceniaStalePrzychodow.
        /// </summary>
        public void WylaczWszystkieZleceniaStalePrzychodow()
        {
            aktywujDeaktywujWszystkieZleceniaStalePrzychodow(false);
        }

        public void ZalaczWszystkieZleceniaStalePrzychodow()
        {
            aktywujDeaktywujWszystkieZleceniaStalePrzychodow(true);
        }

        /// <summary>
        /// Same steps as aktywujDeaktywujWszystkieZleceniaStaleWydatkow: set Aktywne and
        /// DataModyfikacji on each row, save, call OdswiezPowiadomienia(false), then restore events
        /// and reset bindings.
        /// </summary>
        private void aktywujDeaktywujWszystkieZleceniaStalePrzychodow(bool aktywuj)
        {
            Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = false;

            try
            {
                foreach (vZlecenieStalePrzychod zlecenieStalePrzychod in Widok.ZleceniaStalePrzychodow)
                {
                    zlecenieStalePrzychod.Aktywne = aktywuj;
                    zlecenieStalePrzychod.DataModyfikacji = DateTime.UtcNow;
                }

                ZapiszDane();

                OdswiezPowiadomienia(false);
            }
            finally
            {
                Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = true;
                Widok.ZleceniaStalePrzychodow.ResetBindings();
            }
        }

        /// <summary>
        /// Same flow as the two pairs above, applied to Widok.ZleceniaStalePrzelewow.
        /// </summary>
        public void WylaczWszystkieZleceniaStalePrzelewu()
        {
            aktywujDeaktywujWszystkieZleceniaStalePrzelewu(false);
        }

        public void ZalaczWszystkieZleceniaStalePrzelewu()
        {
            aktywujDeaktywujWszystkieZleceniaStalePrzelewu(true);
        }

        /// <summary>
        /// Same pattern again, including setting events back to true unconditionally in finally.
        /// </summary>
        private void aktywujDeaktywujWszystkieZleceniaStalePrzelewu(bool aktywuj)
        {
            Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = false;

            try
            {
                foreach (vZlecenieStalePrzelewu zlecenieStalePrzelewu in Widok.ZleceniaStalePrzelewow)
                {
                    zlecenieStalePrzelewu.Aktywne = aktywuj;
                    zlecenieStalePrzelewu.DataModyfikacji = DateTime.UtcNow;
                }

                ZapiszDane();

                OdswiezPowiadomienia(false);
            }
            finally
            {
                Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = true;
                Widok.ZleceniaStalePrzelewow.ResetBindings();
            }
        }

        /// <summary>
        /// Does nothing when widok is null. Otherwise it builds the entity from the dialog's fields
        /// and passes the dialog's Nadplaty on as a separate list.
        /// </summary>
        public void DodajZlecenieStaleWydatkow(IOknoDodajZlecenieStaleWydatkowView widok)
        {
            if (widok != null)
            {
                ZlecenieStaleWydatek zlecenieStaleWydatek = ZlecenieStaleWydatek.UtworzInstancje(widok);

                // ToList copies the dialog's nadplaty into a new list, so later changes to that
                // list leave widok.Nadplaty unchanged.
                DodajZlecenieStaleWydatkow(zlecenieStaleWydatek, widok.Nadplaty.ToList());
            }
        }

        /// <summary>
        /// nadplaty defaults to null. In that case any nadplaty already stored for the new order id
        /// are still removed, but none are added.
        /// </summary>
        private void DodajZlecenieStaleWydatkow(ZlecenieStaleWydatek zlecenieStaleWydatek, List<vZlecenieStaleNadplata> nadplaty = null)
        {
            if (zlecenieStaleWydatek != null)
            {
                // The insert comes first because the view row is fetched below by
                // zlecenieStaleWydatek.IdZlecenieStale. If the fetch returns null, the record
                // stays inserted but no row appears in the view.
                _bazaDanych.InsertZlecenieStale(zlecenieStaleWydatek);

                // Both view collections are created lazily here. Later steps, including
                // dodajNadplatyDoZlecenia, call Add, Where and AddRange on them directly.
                if (Widok.ZleceniaStaleWydatkow == null)
                {
                    Widok.ZleceniaStaleWydatkow = new BindingList<vZlecenieStaleWydatek>();
                }

                if (Widok.ZleceniaStaleWydatkowNadplaty == null)
                {
                    Widok.ZleceniaStaleWydatkowNadplaty = new List<vZlecenieStaleNadplata>();
                }

                Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;

                try
                {
                    // The view row added to the list is the one read back through _model, not the
                    // entity that was just inserted.
                    vZlecenieStaleWydatek zlecenieStaleWydatekDoDodania = _model.PobierzZlecenieStaleWydatkow(zlecenieStaleWydatek.IdZlecenieStale);

                    if (zlecenieStaleWydatekDoDodania != null)
                    {
                        Widok.ZleceniaStaleWydatkow.Add(zlecenieStaleWydatekDoDodania);

                        // Runs inside the try, so the single ResetBindings in finally also covers
                        // the nadplaty attached to the new row.
                        dodajNadplatyDoZlecenia(zlecenieStaleWydatekDoDodania, nadplaty);
                    }
                }
                finally
                {
                    // Events are set to true whatever their earlier state, then one reset is
                    // raised.
                    Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = true;
                    Widok.ZleceniaStaleWydatkow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Replaces the nadplaty linked to zlecenie. Entries in Widok.ZleceniaStaleWydatkowNadplaty
        /// with the same IdZlecenieStale are marked and removed first, and then the given list is
        /// attached.
        /// </summary>
        private void dodajNadplatyDoZlecenia(vZlecenieStaleWydatek zlecenie, List<vZlecenieStaleNadplata> nadplaty)
        {
            // ToList takes a snapshot, so usunKolekcjeNadplat can remove items from the shared
            // list without breaking this enumeration.
            List<vZlecenieStaleNadplata> nadplatyPowiazaneZeZleceniem = Widok.ZleceniaStaleWydatkowNadplaty.Where(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale).ToList();

            if (nadplatyPowiazaneZeZleceniem.Count > 0)
            {
                usunKolekcjeNadplat(nadplatyPowiazaneZeZleceniem);
            }

            // When nadplaty is null the method stops after the removal and zlecenie.Nadplaty is
            // left as it was.
            if (nadplaty != null)
            {
                foreach (vZlecenieStaleNadplata nadplata in nadplaty)
                {
                    // Each incoming entry gets the order's id and the Dodano mark before it joins
                    // the shared list and is saved.
                    nadplata.IdZlecenieStale = zlecenie.IdZlecenieStale;
                    nadplata.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                }

                dodajKolekcjeNadplat(nadplaty);

                // An existing list is cleared rather than replaced, so code holding a reference to
                // zlecenie.Nadplaty sees the new contents.
                if (zlecenie.Nadplaty == null)
                {
                    zlecenie.Nadplaty = new List<vZlecenieStaleNadplata>();
                }
                else
                {
                    zlecenie.Nadplaty.Clear();
                }

                // Orders by Rozliczona ascending, so false comes before true, then newest
                // DataDodania first, then highest IdNadplata. Example: an unsettled entry dated
                // the 5th, a settled one dated the 9th and an unsettled one dated the 7th come out
                // as the 7th, the 5th, then the 9th. If the given list was empty, nothing matches
                // and zlecenie.Nadplaty ends up empty.
                zlecenie.Nadplaty.AddRange(Widok
                    .ZleceniaStaleWydatkowNadplaty
                    .Where(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale)
                    .OrderBy(o => o.Rozliczona)
                    .ThenByDescending(o => o.DataDodania)
                    .ThenByDescending(t => t.IdNadplata));
            }
        }

        /// <summary>
        /// An empty or null list is skipped entirely, with no append and no save.
        /// </summary>
        private void dodajKolekcjeNadplat(List<vZlecenieStaleNadplata> nadplatyDoDodania)
        {
            if (nadplatyDoDodania != null && nadplatyDoDodania.Count > 0)
            {
                Widok.ZleceniaStaleWydatkowNadplaty.AddRange(nadplatyDoDodania);

                // The whole shared list is passed to ZapiszNadplaty, not just the new entries.
                _bazaDanych.ZapiszNadplaty(Widok.ZleceniaStaleWydatkowNadplaty);
            }
        }

        /// <summary>
        /// Removal runs in two passes: first mark each matching entry, then save the whole shared
        /// list, then drop the entries from it. The entries therefore stay in the list while
        /// ZapiszNadplaty runs.
        /// </summary>
        private void usunKolekcjeNadplat(List<vZlecenieStaleNadplata> nadplatyDoUsuniecia)
        {
            if (nadplatyDoUsuniecia != null && nadplatyDoUsuniecia.Count > 0)
            {
                nadplatyDoUsuniecia.ForEach(nadplata =>
                {
                    // Entries are matched by IdNadplata, not by reference. An id not found in the
                    // shared list is skipped.
                    vZlecenieStaleNadplata nadplataDoUsuniecia = Widok.ZleceniaStaleWydatkowNadplaty.FirstOrDefault(w => w.IdNadplata == nadplata.IdNadplata);

                    if (nadplataDoUsuniecia != null)
                    {
                        nadplataDoUsuniecia.BeginUpdate();

                        try
                        {
                            // An entry still marked Dodano is set to BezZmian. Any other entry is
                            // set to Usunieto.
                            if (nadplataDoUsuniecia.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                            {
                                nadplataDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                            else
                            {
                                nadplataDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                        }
                        finally
                        {
                            // Sits in finally so EndUpdate(false) is reached even if changing the
                            // mark throws.
                            nadplataDoUsuniecia.EndUpdate(false);
                        }
                    }
                });

                _bazaDanych.ZapiszNadplaty(Widok.ZleceniaStaleWydatkowNadplaty);

                // Looks each entry up again by id after the save and removes the first match only.
                foreach (vZlecenieStaleNadplata nadplata in nadplatyDoUsuniecia)
                {
                    vZlecenieStaleNadplata nadplataDoWyczyszczenia = Widok.ZleceniaStaleWydatkowNadplaty.FirstOrDefault(w => w.IdNadplata == nadplata.IdNadplata);

                    if (nadplataDoWyczyszczenia != null)
                    {
                        Widok.ZleceniaStaleWydatkowNadplaty.Remove(nadplataDoWyczyszczenia);
                    }
                }
            }
        }

        /// <summary>
        /// Income orders are removed with the same mark, save, remove sequence as
        /// usunKolekcjeNadplat, but saving goes through ZapiszDane. A null or empty list does
        /// nothing.
        /// </summary>
        private void usunKolekcjeZlecenStalychPrzychodow(List<vZlecenieStalePrzychod> zleceniaStalePrzychodowDoUsuniecia)
        {
            if (zleceniaStalePrzychodowDoUsuniecia != null && zleceniaStalePrzychodowDoUsuniecia.Count > 0)
            {
                // Keeps the caller's event state so it can be restored in finally. This lets the
                // method run inside another method that has already turned events off.
                bool raiseListChangedEvents = Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents;

                Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = false;

                try
                {
                    // Orders are matched by IdZlecenieStale. Rows marked Dodano become BezZmian
                    // and all other rows become Usunieto. Each mark is set between BeginUpdate and
                    // EndUpdate(false).
                    zleceniaStalePrzychodowDoUsuniecia.ForEach(zlecenie =>
                    {
                        vZlecenieStalePrzychod zlecenieDoUsuniecia = Widok.ZleceniaStalePrzychodow.FirstOrDefault(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale);

                        if (zlecenieDoUsuniecia != null)
                        {
                            zlecenieDoUsuniecia.BeginUpdate();

                            try
                            {
                                if (zlecenieDoUsuniecia.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                                {
                                    zlecenieDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                                }
                                else
                                {
                                    zlecenieDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                                }
                            }
                            finally
                            {
                                zlecenieDoUsuniecia.EndUpdate(false);
                            }
                        }
                    });

                    // Called while the marked rows are still in Widok.ZleceniaStalePrzychodow.
                    // They are removed only in the loop below.
                    ZapiszDane();

                    foreach (vZlecenieStalePrzychod zlecenie in zleceniaStalePrzychodowDoUsuniecia)
                    {
                        vZlecenieStalePrzychod zlecenieDoUsuniecia = Widok.ZleceniaStalePrzychodow.FirstOrDefault(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale);

                        if (zlecenieDoUsuniecia != null)
                        {
                            Widok.ZleceniaStalePrzychodow.Remove(zlecenieDoUsuniecia);
                            // After the row leaves the list it is also passed to
                            // UsunEncjeZKolekcjiPowiadomien.
                            UsunEncjeZKolekcjiPowiadomien(zlecenieDoUsuniecia);
                        }

                        // A displayed income row belongs to a standing order when it is Planowany,
                        // has ZlecenieStale set, and its IdPrzychod equals the order's
                        // IdZlecenieStale. This check runs even when the order was not found in
                        // the list above, and only the first match is removed.
                        vPrzychod przychodDoUsuniecia = Widok.PrzychodyWyswietlane.FirstOrDefault(w => w.TypPrzychodu == TypPrzychodu.Planowany && w.ZlecenieStale == true && w.IdPrzychod == zlecenie.IdZlecenieStale);

                        if (przychodDoUsuniecia != null)
                        {
                            Widok.PrzychodyWyswietlane.Remove(przychodDoUsuniecia);
                        }
                    }
                }
                finally
                {
                    // Restores the event state saved at entry rather than forcing it to true, then
                    // raises one reset.
                    Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.ZleceniaStalePrzychodow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Same mark, save, remove sequence as the income version, applied to
        /// Widok.ZleceniaStalePrzelewow. There is no matching cleanup of displayed rows.
        /// </summary>
        private void usunKolekcjeZlecenStalychPrzelewow(List<vZlecenieStalePrzelewu> zleceniaStalePrzelewuDoUsuniecia)
        {
            if (zleceniaStalePrzelewuDoUsuniecia != null && zleceniaStalePrzelewuDoUsuniecia.Count > 0)
            {
                bool raiseListChangedEvents = Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents;

                Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = false;

                try
                {
                    zleceniaStalePrzelewuDoUsuniecia.ForEach(zlecenie =>
                    {
                        vZlecenieStalePrzelewu zlecenieDoUsuniecia = Widok.ZleceniaStalePrzelewow.FirstOrDefault(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale);

                        if (zlecenieDoUsuniecia != null)
                        {
                            zlecenieDoUsuniecia.BeginUpdate();

                            try
                            {
                                if (zlecenieDoUsuniecia.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                                {
                                    zlecenieDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                                }
                                else
                                {
                                    zlecenieDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                                }
                            }
                            finally
                            {
                                zlecenieDoUsuniecia.EndUpdate(false);
                            }
                        }
                    });

                    ZapiszDane();

                    foreach (vZlecenieStalePrzelewu zlecenie in zleceniaStalePrzelewuDoUsuniecia)
                    {
                        vZlecenieStalePrzelewu zlecenieDoUsuniecia = Widok.ZleceniaStalePrzelewow.FirstOrDefault(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale);

                        if (zlecenieDoUsuniecia != null)
                        {
                            Widok.ZleceniaStalePrzelewow.Remove(zlecenieDoUsuniecia);
                            // Each removed transfer order is also passed to
                            // UsunEncjeZKolekcjiPowiadomien.
                            UsunEncjeZKolekcjiPowiadomien(zlecenieDoUsuniecia);
                        }
                    }
                }
                finally
                {
                    // Restores the event state the caller had.
                    Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.ZleceniaStalePrzelewow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Unlike the other removal methods this checks only for null, so an empty sequence still
        /// leads to a ZapiszDane call. The marks are set directly, with no BeginUpdate or
        /// EndUpdate.
        /// </summary>
        private void usunKolekcjeHistoriiZlecenStalych(IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalychDoUsuniecia)
        {
            if (historiaZlecenStalychDoUsuniecia != null)
            {
                bool raiseListChangedEvents = Widok.HistoriaZlecenStalych.RaiseListChangedEvents;

                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;

                try
                {
                    foreach (vHistoriaZlecenStalych historia in historiaZlecenStalychDoUsuniecia)
                    {
                        vHistoriaZlecenStalych historiaDoUsuniecia = Widok.HistoriaZlecenStalych.FirstOrDefault(w => w.IdHistoriaZlecenStalych == historia.IdHistoriaZlecenStalych);

                        if (historiaDoUsuniecia != null)
                        {
                            // Rows marked Dodano become BezZmian, and all others become Usunieto,
                            // matched by IdHistoriaZlecenStalych.
                            if (historiaDoUsuniecia.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                            {
                                historiaDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                            else
                            {
                                historiaDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                        }
                    }

                    // Rows are still in Widok.HistoriaZlecenStalych during this call.
                    ZapiszDane();

                    // The sequence is enumerated a second time here to find and remove each row by
                    // id.
                    foreach (vHistoriaZlecenStalych historia in historiaZlecenStalychDoUsuniecia)
                    {
                        vHistoriaZlecenStalych historiaDoUsuniecia = Widok.HistoriaZlecenStalych.FirstOrDefault(w => w.IdHistoriaZlecenStalych == historia.IdHistoriaZlecenStalych);

                        if (historiaDoUsuniecia != null)
                        {
                            Widok.HistoriaZlecenStalych.Remove(historiaDoUsuniecia);
                        }
                    }
                }
                finally
                {
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Does nothing for a null widok. Income orders carry no nadplaty, so only the entity is
        /// passed on.
        /// </summary>
        public void DodajZlecenieStalePrzychodow(IOknoDodajZlecenieStalePrzychodowView widok)
        {
            if (widok != null)
            {
                ZlecenieStalePrzychod zlecenieStalePrzychod = ZlecenieStalePrzychod.UtworzInstancje(widok);

                DodajZlecenieStalePrzychodow(zlecenieStalePrzychod);
            }
        }

        /// <summary>
        /// Inserts through _bazaDanych, then adds the row read back from _model to the view list.
        /// The list is created if it is still null.
        /// </summary>
        private void DodajZlecenieStalePrzychodow(ZlecenieStalePrzychod zlecenieStalePrzychod)
        {
            if (zlecenieStalePrzychod != null)
            {
                _bazaDanych.InsertZlecenieStale(zlecenieStalePrzychod);

                if (Widok.ZleceniaStalePrzychodow == null)
                {
                    Widok.ZleceniaStalePrzychodow = new BindingList<vZlecenieStalePrzychod>();
                }

                Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = false;

                try
                {
                    // A null result leaves the view list unchanged even though the insert has
                    // already been done.
                    vZlecenieStalePrzychod zlecenieStalePrzychodDoDodania = _model.PobierzZlecenieStalePrzychodow(zlecenieStalePrzychod.IdZlecenieStale);

                    if (zlecenieStalePrzychodDoDodania != null)
                    {
                        Widok.ZleceniaStalePrzychodow.Add(zlecenieStalePrzychodDoDodania);
                    }
                }
                finally
                {
                    Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = true;
                    Widok.ZleceniaStalePrzychodow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Builds the entity from the dialog and passes it to the public overload below. That
        /// overload can also be called with an entity that was built elsewhere.
        /// </summary>
        public void DodajZlecenieStalePrzelewu(IOknoDodajZlecenieStalePrzelewuView widok)
        {
            if (widok != null)
            {
                ZlecenieStalePrzelewu zlecenieStalePrzelewu = ZlecenieStalePrzelewu.UtworzInstancje(widok);

                DodajZlecenieStalePrzelewu(zlecenieStalePrzelewu);
            }
        }

        /// <summary>
        /// Same insert, fetch, add sequence as the income version. Null input is ignored.
        /// </summary>
        public void DodajZlecenieStalePrzelewu(ZlecenieStalePrzelewu zlecenieStalePrzelewu)
        {
            if (zlecenieStalePrzelewu != null)
            {
                _bazaDanych.InsertZlecenieStale(zlecenieStalePrzelewu);

                if (Widok.ZleceniaStalePrzelewow == null)
                {
                    Widok.ZleceniaStalePrzelewow = new BindingList<vZlecenieStalePrzelewu>();
                }

                Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = false;

                try
                {
                    // Looks up the new row by the IdZlecenieStale read after the insert. Nothing
                    // is added to the list if the lookup returns null.
                    vZlecenieStalePrzelewu zlecenieStalePrzelewuDoDodania = _model.PobierzZlecenieStalePrzelewow(zlecenieStalePrzelewu.IdZlecenieStale);

                    if (zlecenieStalePrzelewuDoDodania != null)
                    {
                        Widok.ZleceniaStalePrzelewow.Add(zlecenieStalePrzelewuDoDodania);
                    }
                }
                finally
                {
                    Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = true;
                    Widok.ZleceniaStalePrzelewow.ResetBindings();
                }
            }
        }

        #endregion Metody
    }
}
