/*
 * Keeps the scheduler's events in step with changes to the records that produce dated events, and
 * handles import, export and deletion of events. Each single-record refresh opens an update batch
 * with wydarzeniaBeginUpdate and finds the record's event in Wydarzenia by Id and event kind. It
 * removes that event there and then from WydarzeniaSchedulera, rebuilds it through the matching
 * _..._NaWydarzenia method, and closes the batch with wydarzeniaEndUpdate. The overloads that take
 * collections call the single-record refresh once per item. Import and export are passed to
 * importer and exporter objects chosen by synchronizer kind. Removing cycles or events asks the
 * user first, saves through BazaDanych and reloads with WczytajWydarzenia, with notifications
 * paused around the dialog.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using System.Collections.Generic;
using System.Linq;
using DAL = DralaVel.FinanseDomowe2.DAL;
using BLL = DralaVel.FinanseDomowe2.BLL;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    public partial class ZakladkaTerminarz : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region Metody

        /// <summary>
        /// Rebuilds the scheduler event for one receivable. The event is found by the pair
        /// (IdWydarzenie, OwnerId), where OwnerId holds the RodzajWydarzenia value. So an Id of 5
        /// for a receivable and an Id of 5 for a deposit are different events. If Wydarzenia holds
        /// no event with that pair, nothing is removed or added.
        /// </summary>
        internal void OdswiezWierzytelnosciNaZakladceTerminarza(DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc wierzytelnosc)
        {
            // Without the scheduler control there is nothing to refresh, so the method returns
            // before it opens an update batch.
            if (schedulerControl == null)
                return;

            // The batch opens before the null check on the argument, so even a null receivable
            // gets a matched begin/end pair. The finally block makes wydarzeniaEndUpdate run even
            // if removal or rebuilding throws.
            wydarzeniaBeginUpdate();
            try
            {
                if (wierzytelnosc != null)
                {
                    // The event kind doubles as the owner id stored on each event. Casting it to
                    // int makes it comparable with OwnerId.
                    RodzajWydarzenia ownerId = RodzajWydarzenia.ZwrotWierzytelnosci;
                    int id = wierzytelnosc.IdWierzytelnosc;
                    // FirstOrDefault takes only the first match. If several events share the same
                    // pair, one call removes and rebuilds only one of them.
                    DralaVel.FinanseDomowe2.DAL.Encje.vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == id && w.OwnerId == ((int)ownerId));
                    if (wydarzenie != null)
                    {
                        //Najpierw muszę usunąć wydarzenie z BindingList bo ono tworzy wiązanie do DataSource i musi być zsynchronizowane z DataSource.
                        Wydarzenia.Remove(wydarzenie);

                        // The index stays -1 when WydarzeniaSchedulera holds no event with the
                        // same pair, and then nothing is removed from it.
                        int indeksWydarzenia = -1;
                        foreach (DAL.Encje.Wydarzenie wydarzenieWScheduler in WydarzeniaSchedulera)
                        {
                            if (wydarzenieWScheduler.OwnerId == ((int)ownerId) && wydarzenieWScheduler.IdWydarzenie == id)
                            {
                                // The index is taken and the loop left before RemoveAt runs.
                                // Removing an item while the foreach is still enumerating the
                                // collection would invalidate the enumerator.
                                indeksWydarzenia = WydarzeniaSchedulera.IndexOf(wydarzenieWScheduler);
                                break;
                            }
                        }
                        if (indeksWydarzenia != -1)
                            WydarzeniaSchedulera.RemoveAt(indeksWydarzenia);
                        // The rebuild runs only after an old event was found and dropped from both
                        // lists, so the receivable ends with one fresh event rather than two. The
                        // method takes a list, so the single receivable is wrapped in a
                        // one-element list.
                        _Wierzytelnosci_NaWydarzenia(new List<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc> { wierzytelnosc });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Same remove-then-rebuild steps as the receivable refresh, for a deposit: the event kind
        /// is ZakonczenieLokaty and the key is IdLokata.
        /// </summary>
        internal void OdswiezLokatyNaZakladceTerminarza(DralaVel.FinanseDomowe2.DAL.Encje.vLokata lokata)
        {
            if (schedulerControl == null)
                return;

            wydarzeniaBeginUpdate();
            try
            {
                if (lokata != null)
                {
                    RodzajWydarzenia ownerId = RodzajWydarzenia.ZakonczenieLokaty;
                    int id = lokata.IdLokata;
                    // The search needs both Id and kind, because deposit ids can repeat the ids of
                    // other record types.
                    DAL.Encje.vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == id && w.OwnerId == ((int)ownerId));
                    if (wydarzenie != null)
                    {
                        //Najpierw muszę usunąć wydarzenie z BindingList bo ono tworzy wiązanie do DataSource i musi być zsynchronizowane z DataSource.
                        Wydarzenia.Remove(wydarzenie);

                        int indeksWydarzenia = -1;
                        foreach (DAL.Encje.Wydarzenie wydarzenieWScheduler in WydarzeniaSchedulera)
                        {
                            if (wydarzenieWScheduler.OwnerId == ((int)ownerId) && wydarzenieWScheduler.IdWydarzenie == id)
                            {
                                indeksWydarzenia = WydarzeniaSchedulera.IndexOf(wydarzenieWScheduler);
                                break;
                            }
                        }
                        if (indeksWydarzenia != -1)
                            WydarzeniaSchedulera.RemoveAt(indeksWydarzenia);
                        // Runs only when an old deposit event existed. A deposit with no event yet
                        // in Wydarzenia gets none here.
                        _Lokaty_NaWydarzenia(new List<DAL.Encje.vLokata> { lokata });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Refreshes vehicle insurance events one policy at a time. Each call to the single-policy
        /// method opens and closes its own update batch, so three policies give three batches. A
        /// null sequence is ignored.
        /// </summary>
        internal void OdswiezUbezpieczeniaPojazdowNaZakladceTerminarza(IEnumerable<DralaVel.FinanseDomowe2.DAL.Encje.vPojazdUbezpieczenie> ubezpieczeniaPojazdow)
        {
            if (schedulerControl == null)
                return;

            if (ubezpieczeniaPojazdow != null)
            {
                foreach (DAL.Encje.vPojazdUbezpieczenie ubezpieczeniePojazdu in ubezpieczeniaPojazdow)
                {
                    OdswiezUbezpieczeniePojazduNaZakladceTerminarza(ubezpieczeniePojazdu);
                }
            }
        }

        /// <summary>
        /// Refreshes one vehicle policy, keyed by IdUbezpieczenie with kind
        /// KoniecUbezpieczeniaPojazdu. Because the kind is part of the key, a vehicle policy and a
        /// property policy with the same IdUbezpieczenie do not clash.
        /// </summary>
        internal void OdswiezUbezpieczeniePojazduNaZakladceTerminarza(DralaVel.FinanseDomowe2.DAL.Encje.vPojazdUbezpieczenie pojazdUbezpieczenie)
        {
            if (schedulerControl == null)
                return;

            wydarzeniaBeginUpdate();
            try
            {
                if (pojazdUbezpieczenie != null)
                {
                    RodzajWydarzenia ownerId = RodzajWydarzenia.KoniecUbezpieczeniaPojazdu;
                    int id = pojazdUbezpieczenie.IdUbezpieczenie;
                    // A match must have this policy's Id and the vehicle-insurance kind. An event
                    // of another kind with the same Id is left alone.
                    DAL.Encje.vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == id && w.OwnerId == ((int)ownerId));
                    if (wydarzenie != null)
                    {
                        //Najpierw muszę usunąć wydarzenie z BindingList bo ono tworzy wiązanie do DataSource i musi być zsynchronizowane z DataSource.
                        Wydarzenia.Remove(wydarzenie);

                        int indeksWydarzenia = -1;
                        foreach (DAL.Encje.Wydarzenie wydarzenieWScheduler in WydarzeniaSchedulera)
                        {
                            if (wydarzenieWScheduler.OwnerId == ((int)ownerId) && wydarzenieWScheduler.IdWydarzenie == id)
                            {
                                indeksWydarzenia = WydarzeniaSchedulera.IndexOf(wydarzenieWScheduler);
                                break;
                            }
                        }
                        if (indeksWydarzenia != -1)
                            WydarzeniaSchedulera.RemoveAt(indeksWydarzenia);
                        // Rebuilds the policy's event from current data after the old copy left
                        // both lists.
                        _UbezpieczeniaPojazdow_NaWydarzenia(new List<DAL.Encje.vPojazdUbezpieczenie> { pojazdUbezpieczenie });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Refreshes property insurance events one item at a time through the single-item method,
        /// with one update batch per item.
        /// </summary>
        internal void OdswiezUbezpieczeniaNieruchomosciNaZakladceTerminarza(IEnumerable<DralaVel.FinanseDomowe2.DAL.Encje.vNieruchomoscUbezpieczenie> ubezpieczeniaNieruchomosci)
        {
            if (schedulerControl == null)
                return;

            if (ubezpieczeniaNieruchomosci != null)
            {
                foreach (DAL.Encje.vNieruchomoscUbezpieczenie ubezpieczenieNieruchomosci in ubezpieczeniaNieruchomosci)
                {
                    OdswiezUbezpieczenieNieruchomosciNaZakladceTerminarza(ubezpieczenieNieruchomosci);
                }
            }
        }

        /// <summary>
        /// Uses the same remove-then-rebuild steps, keyed by IdUbezpieczenie with kind
        /// KoniecUbezpieczeniaNieruchomosci.
        /// </summary>
        internal void OdswiezUbezpieczenieNieruchomosciNaZakladceTerminarza(DralaVel.FinanseDomowe2.DAL.Encje.vNieruchomoscUbezpieczenie nieruchomoscUbezpieczenie)
        {
            if (schedulerControl == null)
                return;

            wydarzeniaBeginUpdate();
            try
            {
                if (nieruchomoscUbezpieczenie != null)
                {
                    RodzajWydarzenia ownerId = RodzajWydarzenia.KoniecUbezpieczeniaNieruchomosci;
                    int id = nieruchomoscUbezpieczenie.IdUbezpieczenie;
                    DAL.Encje.vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == id && w.OwnerId == ((int)ownerId));
                    if (wydarzenie != null)
                    {
                        //Najpierw muszę usunąć wydarzenie z BindingList bo ono tworzy wiązanie do DataSource i musi być zsynchronizowane z DataSource.
                        Wydarzenia.Remove(wydarzenie);

                        int indeksWydarzenia = -1;
                        foreach (DAL.Encje.Wydarzenie wydarzenieWScheduler in WydarzeniaSchedulera)
                        {
                            if (wydarzenieWScheduler.OwnerId == ((int)ownerId) && wydarzenieWScheduler.IdWydarzenie == id)
                            {
                                indeksWydarzenia = WydarzeniaSchedulera.IndexOf(wydarzenieWScheduler);
                                break;
                            }
                        }
                        if (indeksWydarzenia != -1)
                            WydarzeniaSchedulera.RemoveAt(indeksWydarzenia);
                        // The rebuild happens only when the old event was present in Wydarzenia.
                        _UbezpieczeniaNieruchomosci_NaWydarzenia(new List<DAL.Encje.vNieruchomoscUbezpieczenie> { nieruchomoscUbezpieczenie });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Refreshes property renovation events one item at a time. A null sequence or a missing
        /// scheduler control leaves everything unchanged.
        /// </summary>
        internal void OdswiezRemontyNieruchomosciNaZakladceTerminarza(IEnumerable<DralaVel.FinanseDomowe2.DAL.Encje.vNieruchomoscRemont> remontyNieruchomosci)
        {
            if (schedulerControl == null)
                return;

            if (remontyNieruchomosci != null)
            {
                foreach (DAL.Encje.vNieruchomoscRemont remontNieruchomosci in remontyNieruchomosci)
                {
                    OdswiezRemontNieruchomosciNaZakladceTerminarza(remontNieruchomosci);
                }
            }
        }

        /// <summary>
        /// Refreshes one renovation, keyed by IdRemont with kind RemontNieruchomosci.
        /// </summary>
        internal void OdswiezRemontNieruchomosciNaZakladceTerminarza(DralaVel.FinanseDomowe2.DAL.Encje.vNieruchomoscRemont nieruchomoscRemont)
        {
            if (schedulerControl == null)
                return;

            wydarzeniaBeginUpdate();
            try
            {
                if (nieruchomoscRemont != null)
                {
                    RodzajWydarzenia ownerId = RodzajWydarzenia.RemontNieruchomosci;
                    int id = nieruchomoscRemont.IdRemont;
                    DAL.Encje.vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == id && w.OwnerId == ((int)ownerId));
                    if (wydarzenie != null)
                    {
                        //Najpierw muszę usunąć wydarzenie z BindingList bo ono tworzy wiązanie do DataSource i musi być zsynchronizowane z DataSource.
                        Wydarzenia.Remove(wydarzenie);

                        int indeksWydarzenia = -1;
                        foreach (DAL.Encje.Wydarzenie wydarzenieWScheduler in WydarzeniaSchedulera)
                        {
                            if (wydarzenieWScheduler.OwnerId == ((int)ownerId) && wydarzenieWScheduler.IdWydarzenie == id)
                            {
                                indeksWydarzenia = WydarzeniaSchedulera.IndexOf(wydarzenieWScheduler);
                                break;
                            }
                        }
                        if (indeksWydarzenia != -1)
                            WydarzeniaSchedulera.RemoveAt(indeksWydarzenia);
                        // Rebuilds the renovation's event after its old copy left both Wydarzenia
                        // and WydarzeniaSchedulera.
                        _RemontyNieruchomosci_NaWydarzenia(new List<DAL.Encje.vNieruchomoscRemont> { nieruchomoscRemont });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Refreshes vehicle inspection events one item at a time, each inside its own update
        /// batch.
        /// </summary>
        internal void OdswiezPrzegladyPojazdowNaZakladceTerminarza(IEnumerable<DralaVel.FinanseDomowe2.DAL.Encje.vPojazdPrzeglad> przegladyPojazdow)
        {
            if (schedulerControl == null)
                return;

            if (przegladyPojazdow != null)
            {
                foreach (DAL.Encje.vPojazdPrzeglad przegladPojazdu in przegladyPojazdow)
                {
                    OdswiezPrzegladPojazduNaZakladceTerminarza(przegladPojazdu);
                }
            }
        }

        /// <summary>
        /// Refreshes one inspection, keyed by IdPrzeglad with kind KoniecPrzegladuPojazdu.
        /// </summary>
        internal void OdswiezPrzegladPojazduNaZakladceTerminarza(DralaVel.FinanseDomowe2.DAL.Encje.vPojazdPrzeglad pojazdPrzeglad)
        {
            if (schedulerControl == null)
                return;

            wydarzeniaBeginUpdate();
            try
            {
                if (pojazdPrzeglad != null)
                {
                    RodzajWydarzenia ownerId = RodzajWydarzenia.KoniecPrzegladuPojazdu;
                    int id = pojazdPrzeglad.IdPrzeglad;
                    DAL.Encje.vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == id && w.OwnerId == ((int)ownerId));
                    if (wydarzenie != null)
                    {
                        //Najpierw muszę usunąć wydarzenie z BindingList bo ono tworzy wiązanie do DataSource i musi być zsynchronizowane z DataSource.
                        Wydarzenia.Remove(wydarzenie);

                        int indeksWydarzenia = -1;
                        foreach (DAL.Encje.Wydarzenie wydarzenieWScheduler in WydarzeniaSchedulera)
                        {
                            if (wydarzenieWScheduler.OwnerId == ((int)ownerId) && wydarzenieWScheduler.IdWydarzenie == id)
                            {
                                indeksWydarzenia = WydarzeniaSchedulera.IndexOf(wydarzenieWScheduler);
                                break;
                            }
                        }
                        if (indeksWydarzenia != -1)
                            WydarzeniaSchedulera.RemoveAt(indeksWydarzenia);
                        // Rebuilds the inspection event only when an old one was found and
                        // removed.
                        _PrzegladyPojazdow_NaWydarzenia(new List<DAL.Encje.vPojazdPrzeglad> { pojazdPrzeglad });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Refreshes vehicle service events one item at a time through the single-item method.
        /// </summary>
        internal void OdswiezSerwisyPojazdowNaZakladceTerminarza(IEnumerable<DralaVel.FinanseDomowe2.DAL.Encje.vPojazdSerwis> serwisyPojazdow)
        {
            if (schedulerControl == null)
                return;

            if (serwisyPojazdow != null)
            {
                foreach (DAL.Encje.vPojazdSerwis serwisPojazdu in serwisyPojazdow)
                {
                    OdswiezSerwisPojazduNaZakladceTerminarza(serwisPojazdu);
                }
            }
        }

        /// <summary>
        /// Refreshes one service record, keyed by IdSerwis with kind SerwisPojazdu, using the same
        /// remove-then-rebuild steps as the other record types.
        /// </summary>
        internal void OdswiezSerwisPojazduNaZakladceTerminarza(DralaVel.FinanseDomowe2.DAL.Encje.vPojazdSerwis pojazdSerwis)
        {
            if (schedulerControl == null)
                return;

            wydarzeniaBeginUpdate();
            try
            {
                if (pojazdSerwis != null)
                {
                    RodzajWydarzenia ownerId = RodzajWydarzenia.SerwisPojazdu;
                    int id = pojazdSerwis.IdSerwis;
                    DAL.Encje.vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == id && w.OwnerId == ((int)ownerId));
                    if (wydarzenie != null)
                    {
                        //Najpierw muszę usunąć wydarzenie z BindingList bo ono tworzy wiązanie do DataSource i musi być zsynchronizowane z DataSource.
                        Wydarzenia.Remove(wydarzenie);

                        int indeksWydarzenia = -1;
                        foreach (DAL.Encje.Wydarzenie wydarzenieWScheduler in WydarzeniaSchedulera)
                        {
                            if (wydarzenieWScheduler.OwnerId == ((int)ownerId) && wydarzenieWScheduler.IdWydarzenie == id)
                            {
                                indeksWydarzenia = WydarzeniaSchedulera.IndexOf(wydarzenieWScheduler);
                                break;
                            }
                        }
                        if (indeksWydarzenia != -1)
                            WydarzeniaSchedulera.RemoveAt(indeksWydarzenia);
                        // Wraps the service record in a one-element list for the list-based
                        // rebuild.
                        _SerwisyPojazdow_NaWydarzenia(new List<DAL.Encje.vPojazdSerwis> { pojazdSerwis });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Does nothing for a null or empty sequence, so no importer is created in that case. The
        /// factory picks the importer by synchronizer kind and passes it schedulerStorage. The
        /// using block disposes the importer once Importuj returns or throws.
        /// </summary>
        internal void ImportujWydarzenia(RodzajSynchronizatoraTerminarza rodzajSynchronizatoraTerminarza, IEnumerable<DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.vWydarzenieDoSynchronizacji> wydarzeniaDoImportu)
        {
            if (wydarzeniaDoImportu != null && wydarzeniaDoImportu.Any())
            {
                using (Importery.ImporterDoTerminarza importer = Importery.ImporterDoTerminarzaFactory.ZwrocObiektImportera(rodzajSynchronizatoraTerminarza, this.schedulerStorage))
                {
                    importer.Importuj(wydarzeniaDoImportu);
                }
            }
        }

        /// <summary>
        /// Builds a new exporter on each call, chosen by synchronizer kind. It is given the current
        /// Wydarzenia together with Cyklicznosc and returns the events to export.
        /// </summary>
        internal IEnumerable<DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.vWydarzenieDoSynchronizacji> ZwrocWydarzeniaDoEksportu(RodzajSynchronizatoraTerminarza rodzajSynchronizatoraTerminarza)
        {
            using (Eksportery.EksporterZTerminarza eksporter = Eksportery.EksporterZTerminarzaFactory.ZwrocObiektEksportera(rodzajSynchronizatoraTerminarza))
            {
                return eksporter.ZwrocWydarzeniaDoEksportu(Wydarzenia, Cyklicznosc);
            }
        }

        /// <summary>
        /// The progress dialog opens only when the view, its synchronizer and at least one event to
        /// export are present. Comparing the null-conditional Any() result with true turns a null
        /// list into false. The dialog is modal, owned by the form that contains this control, and
        /// disposed when it closes.
        /// </summary>
        internal void EksportujWydarzenia(DralaVel.FinanseDomowe2.MVP.Views.IFormEksportWydarzenZTerminarzaView view)
        {
            if (view?.Synchronizator != null && view?.WydarzeniaDoEksportu?.Any() == true)
            {
                using (FormProgressEksportuZTerminarza f = new FormProgressEksportuZTerminarza(view))
                {
                    f.ShowDialog(this.FindForm());
                }
            }
        }

        /// <summary>
        /// Turns the selected recurring events back into single events. Notifications are paused
        /// before the confirmation dialog and resumed after it whether the user answers Yes or No.
        /// Nothing is changed on No.
        /// </summary>
        private void usunZaznaczoneCykle(IEnumerable<DAL.Encje.Cyklicznosc> cykle)
        {
            // A null or empty selection returns without pausing notifications. Count() enumerates
            // the whole sequence for this check.
            if (cykle != null && cykle.Count() > 0)
            {
                zatrzymajPowiadomienia();
                if (DevExpress.XtraEditors.XtraMessageBox.Show(t("Czy na pewno chcesz usunąć zaznaczone cykle") + "?", t("Usuwanie cykli z wydarzeń"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    List<DAL.Encje.Wydarzenie> zamienioneWydarzenia = new List<DAL.Encje.Wydarzenie>();
                    foreach (DAL.Encje.Cyklicznosc cykl in cykle)
                    {
                        // Only an event whose Rodzaj is null can match a cycle's IdWydarzenie. A
                        // cycle with no such event is skipped.
                        DAL.Encje.Wydarzenie w = Wydarzenia.FirstOrDefault(wyd => wyd.IdWydarzenie == cykl.IdWydarzenie && wyd.Rodzaj == null);
                        if (w != null)
                        {
                            // Clearing RecurrenceInfo and setting Typ to Normal drops the
                            // recurrence from the event. RodzajModyfikacji is set to Zmieniono so
                            // the event is saved as changed.
                            w.RecurrenceInfo = null;
                            w.Typ = ((int)TypWydarzenia.Normal);
                            w.RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Zmieniono;
                            zamienioneWydarzenia.Add(w);
                        }
                    }
                    // All changed events go to the database in one call. The call runs even when
                    // nothing matched and the list is empty.
                    BazaDanych.ZapiszWydarzenia(zamienioneWydarzenia);

                    // Reloading makes the scheduler show the state that was just saved.
                    WczytajWydarzenia();
                }
                wznowPowiadomienia();
            }
        }

        /// <summary>
        /// Deletes the selected events after the user confirms. As with cycle removal,
        /// notifications are paused around the dialog and resumed on either answer.
        /// </summary>
        private void usunZaznaczoneWydarzenia(IEnumerable<DAL.Encje.vWydarzenie> wydarzenia)
        {
            if (wydarzenia != null && wydarzenia.Count() > 0)
            {
                zatrzymajPowiadomienia();
                if (DevExpress.XtraEditors.XtraMessageBox.Show(t("Czy chcesz usunąć zaznaczone wydarzenia") + "?", t("Usuwanie wydarzeń"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    List<DAL.Encje.Wydarzenie> wydarzeniaDoUsuniecia = new List<DAL.Encje.Wydarzenie>();
                    foreach (DAL.Encje.vWydarzenie wyd in wydarzenia)
                    {
                        // The lookup uses the Id and requires a null Rodzaj. A selected item with
                        // no such event is skipped and gets no vKosz record.
                        DAL.Encje.Wydarzenie w = Wydarzenia.FirstOrDefault(wydarz => wydarz.IdWydarzenie == wyd.IdWydarzenie && wydarz.Rodzaj == null);
                        if (w != null)
                        {
                            // The event is only marked Usunieto and collected here. It is written
                            // to the database in the batch save after the loop.
                            w.RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Usunieto;
                            wydarzeniaDoUsuniecia.Add(w);

                            // A vKosz record is built from a WydarzenieSync wrapper of the event
                            // and the logged-in user. It is stored through BazaDanych and inserted
                            // at index 0 of Widok.Kosz, so the most recently deleted item comes
                            // first in that list.
                            DAL.Encje.vKosz kosz = DAL.Encje.vKosz.UtworzInstancje(new BLL.Synchronizacja.Encje.WydarzenieSync(w, Widok), false, Widok.ZalogowanyUzytkownik);
                            BazaDanych.InsertKosz(kosz);
                            Widok.Kosz.Insert(0, kosz);
                        }
                    }
                    // All deletions are saved in one call. The reload then removes the deleted
                    // events from what the scheduler shows.
                    BazaDanych.ZapiszWydarzenia(wydarzeniaDoUsuniecia);

                    WczytajWydarzenia();
                }
                wznowPowiadomienia();
            }
        }

        /// <summary>
        /// Raises WznowPowiadomienia. With no subscribers, the null-conditional call does nothing.
        /// </summary>
        private void wznowPowiadomienia()
        {
            WznowPowiadomienia?.Invoke(this, new System.EventArgs());
        }

        /// <summary>
        /// Raises ZatrzymajPowiadomienia, which the deletion methods call before their confirmation
        /// dialogs.
        /// </summary>
        private void zatrzymajPowiadomienia()
        {
            ZatrzymajPowiadomienia?.Invoke(this, new System.EventArgs());
        }

        #endregion Metody
    }
}
