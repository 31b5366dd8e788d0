/*
 * Keeps the scheduler's appointment storage, the database and this tab's lists of view events
 * (Wydarzenia, WydarzeniaSchedulera, Cyklicznosc) in step. Storage handlers for changed, deleted
 * and inserted appointments turn each user appointment into a Wydarzenie entity, save it through
 * BazaDanych and swap, drop or add the matching vWydarzenie item. The refresh methods for planned
 * payments, persons and standing orders instead remove the generated entries of one source object
 * and rebuild them through the _..._NaWydarzenia methods. Every change runs between
 * wydarzeniaBeginUpdate and wydarzeniaEndUpdate, with the end call in finally so it runs even when
 * a step throws. A static helper turns stored recurrence XML into iCalendar text.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.iCalendar;
    using DevExpress.XtraScheduler.iCalendar.Internal;
    using DevExpress.XtraScheduler.iCalendar.Native;
    using DevExpress.XtraScheduler.UI;
    using DevExpress.XtraScheduler.Xml;
    using DralaVel.BazaDanych;
    using DralaVel.BazaDanych._KlasaBazowa;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;

    public partial class ZakladkaTerminarz : BazowaKontrolkaNaZakladke, IZakladka
    {

        /// <summary>
        /// Konwertuje informację dotyczące koljenych wystąpień zdarzenia do postaci łańcucha znaków.
        /// </summary>
        /// <param name="wydarzenie"><see cref="vWydarzenie">Wydarzenie</see> dla którego ma zostać wykonana konwersja.</param>
        /// <returns>Tekstowa reprezentacja kolejnego wystąpienia <see cref="IRecurrenceInfo">IRecurrenceInfo</see>.</returns>
        public static string RecurrenceInfoToString(vWydarzenie wydarzenie)
        {
            // The result stays empty when the event is null, has no recurrence XML, or its XML
            // yields no recurrence info.
            string res = String.Empty;
            if (!String.IsNullOrEmpty(wydarzenie?.RecurrenceInfo))
            {
                // Parses the XML that the scheduler's persistence helper wrote back into
                // recurrence info; a null result skips the conversion.
                IRecurrenceInfo info = RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(wydarzenie.RecurrenceInfo);
                if (info != null)
                {
                    // The converter is picked by the recurrence type and builds an iCalendar
                    // recurrence object that can write itself to an iCalendarWriter.
                    IWritable writable = VRecurrenceConverter.CreateInstance(info.Type).FromRecurrenceInfo(info);
                    using (MemoryStream stream = new MemoryStream())
                    {
                        // Disposing the writer at the end of this block flushes its buffered text
                        // into the memory stream, so the bytes are complete before they are read
                        // below.
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            iCalendarWriter iCalwriter = new iCalendarWriter(writer);
                            writable.WriteToStream(iCalwriter);
                        }
                        stream.Flush();
                        // MemoryStream.ToArray still returns the written bytes after the writer
                        // has closed the stream.
                        res = Encoding.ASCII.GetString(stream.ToArray());
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// For every changed, saved user appointment it builds a full Wydarzenie marked Zmieniono
        /// and removes the old view item. It then saves all of them in one call and adds fresh view
        /// items built from the saved entities.
        /// </summary>
        void schedulerStorage_AppointmentsChanged(Object sender, PersistentObjectsEventArgs e)
        {
            // A null or empty object list does nothing, not even the begin/end update pair.
            if (e.Objects != null && e.Objects.Count > 0)
                try
                {
                    // Starts the batch of list changes; the matching wydarzeniaEndUpdate sits in
                    // finally.
                    wydarzeniaBeginUpdate();
                    // Cast throws if any changed object is not an Appointment.
                    IEnumerable<Appointment> apps = e.Objects.Cast<Appointment>();
                    List<Wydarzenie> wydarzenia = new List<Wydarzenie>();
                    foreach (Appointment app in apps)
                    {
                        // Appointments without an id, or with an id of zero or less, have never
                        // been saved, so they are skipped; so are generated entries (a resource id),
                        // which are rebuilt from their own source data.
                        if (app.Id != null && ResourceEmpty.Id.Equals(app.ResourceId) && Convert.ToInt32(app.Id) > 0)
                        {
                            Wydarzenie wydarzenie = new Wydarzenie(WydarzeniaSchedulera)
                            {
                                IdWydarzenie = Convert.ToInt32(app.Id),
                                AllDay = app.AllDay,
                                Description = app.Description,
                                EndTime = app.End,
                                StartTime = app.Start,
                                Label = Convert.ToInt32(app.LabelKey),
                                Location = app.Location,
                                Subject = app.Subject,
                                IdOsoba = ZalogowanyUzytkownik.IdOsoba,
                                OdczytaneZBazy = true,
                                DataModyfikacji = DateTime.UtcNow,
                                // An edited event keeps its GUID, by which synchronisation matches it.
                                GUID = Wydarzenia.First(wyd => wyd.IdWydarzenie == Convert.ToInt32(app.Id) && wyd.OwnerId == null).GUID
                            };
                            // Recurrence XML is only written when the appointment has recurrence
                            // info; a plain appointment leaves the property as the constructor set
                            // it.
                            if (app.RecurrenceInfo != null)
                            {
                                RecurrenceInfoXmlPersistenceHelper persistenceHelper = new RecurrenceInfoXmlPersistenceHelper(app.RecurrenceInfo);
                                wydarzenie.RecurrenceInfo = app.RecurrenceInfo != null ? persistenceHelper.ToXml() : null;
                            }
                            // Only alert time and time before start are copied from each reminder;
                            // an appointment without reminders stores null instead of an empty
                            // collection's XML.
                            ReminderInfoCollection reminders = new ReminderInfoCollection();
                            foreach (Reminder rmd in app.Reminders)
                            {
                                ReminderInfo ri = new ReminderInfo();
                                ri.AlertTime = rmd.AlertTime;
                                ri.TimeBeforeStart = rmd.TimeBeforeStart;
                                reminders.Add(ri);
                            }
                            ReminderInfoCollectionXmlPersistenceHelper ricPersister = new ReminderInfoCollectionXmlPersistenceHelper(reminders);
                            wydarzenie.ReminderInfo = reminders.Any() ? ricPersister.ToXml() : null;
                            // OwnerIds keeps every resource id as XML, while OwnerId always ends
                            // null here, because the filter above only lets appointments with the
                            // empty resource through.
                            AppointmentResourceIdCollectionXmlPersistenceHelper aseIdPersister = new AppointmentResourceIdCollectionXmlPersistenceHelper(app.ResourceIds);
                            wydarzenie.OwnerIds = aseIdPersister.ToXml();
                            wydarzenie.OwnerId = !ResourceEmpty.Id.Equals(app.ResourceId) ? (Int32?)app.ResourceId : null;
                            // Status and label keys are converted to ints, and Typ stores the
                            // scheduler's AppointmentType as its number.
                            wydarzenie.Status = Convert.ToInt32(app.StatusKey);
                            wydarzenie.Typ = (Int32)app.Type;
                            wydarzenie.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
                            wydarzenia.Add(wydarzenie);
                            // First throws if no user event (no OwnerId; plans and persons share its
                            // ids under their own kind) has this id. The view list must hold every
                            // saved user event, so that its item can be swapped for one rebuilt.
                            Wydarzenia.Remove(Wydarzenia.First(wyd => wyd.IdWydarzenie == wydarzenie.IdWydarzenie && wyd.OwnerId == null));
                        }
                    }
                    // Saving happens once, after the loop has already removed the old view items;
                    // if it throws, those items are not added back, though the finally block still
                    // ends the update.
                    BazaDanych.ZapiszWydarzenia(wydarzenia);
                    // New view items wrap the saved entities for the logged-in user, so the list
                    // again holds one item for each edited event.
                    wydarzenia.ForEach(b => Wydarzenia.Add(new vWydarzenie(b, ZalogowanyUzytkownik)));
                    // Called after all list changes so the recurrence data matches the new event
                    // set.
                    OdswiezWszystkieCykle();
                }
                finally
                {
                    wydarzeniaEndUpdate();
                }
        }

        /// <summary>
        /// For every deleted, saved user appointment it records a stub marked Usunieto that carries
        /// only the id. It moves the view event to the bin, both in the database and at the head of
        /// Widok.Kosz, and drops it from Wydarzenia; the stubs are saved together at the end.
        /// </summary>
        void schedulerStorage_AppointmentsDeleted(Object sender, PersistentObjectsEventArgs e)
        {
            if (e.Objects != null && e.Objects.Count > 0)
                try
                {
                    wydarzeniaBeginUpdate();
                    IEnumerable<Appointment> apps = e.Objects.Cast<Appointment>();
                    List<Wydarzenie> wydarzenia = new List<Wydarzenie>();
                    foreach (Appointment app in apps)
                    {
                        // The same test as for changes: only saved user appointments with a
                        // positive id and the empty resource are handled.
                        if (app.Id != null && ResourceEmpty.Id.Equals(app.ResourceId) && Convert.ToInt32(app.Id) > 0)
                        {
                            Wydarzenie wydarzenie = new Wydarzenie();
                            // The direct cast unboxes, so app.Id must hold an Int32 here.
                            wydarzenie.IdWydarzenie = (Int32)app.Id;
                            wydarzenie.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            wydarzenia.Add(wydarzenie);
                            // First throws if the view list has no user event with this id.
                            vWydarzenie wyd = Wydarzenia.First(konwbanner => konwbanner.IdWydarzenie == wydarzenie.IdWydarzenie && konwbanner.OwnerId == null);
                            // The bin entry is built from the view event before it leaves the
                            // list, as a sync object tied to the current view and user.
                            vKosz kosz = vKosz.UtworzInstancje(new WydarzenieSync((Wydarzenie)wyd, Widok), false, Widok.ZalogowanyUzytkownik);
                            BazaDanych.InsertKosz(kosz);
                            // Index 0 puts the newest deletion at the top of the bin list.
                            Widok.Kosz.Insert(0, kosz);
                            Wydarzenia.Remove(wyd);
                        }
                    }
                    // Bin entries are already stored one by one in the loop; the deletion stubs go
                    // to the database together afterwards.
                    BazaDanych.ZapiszWydarzenia(wydarzenia);
                    OdswiezWszystkieCykle();
                }
                finally
                {
                    wydarzeniaEndUpdate();
                }
        }

        /// <summary>
        /// New user appointments are inserted one at a time inside a database transaction. Each
        /// database id is handed back to its appointment, so later change and delete events pass
        /// their positive-id test and find the event.
        /// </summary>
        void schedulerStorage_AppointmentsInserted(Object sender, PersistentObjectsEventArgs e)
        {
            if (e.Objects != null && e.Objects.Count > 0)
                try
                {
                    wydarzeniaBeginUpdate();
                    // The transaction opens after the update batch; finally closes the batch first
                    // and then the transaction, also when an insert throws.
                    BazaDanych.BeginTran();
                    List<Wydarzenie> wydarzenia = new List<Wydarzenie>();
                    // The loop walks a list copy of the objects while each appointment gets its
                    // new id.
                    foreach (Appointment app in e.Objects.Cast<Appointment>().ToList())
                    {
                        // Deleted occurrences and appointments with a resource are not stored;
                        // unlike the change handler there is no id test, because new appointments
                        // have no id yet.
                        if (app.Type != AppointmentType.DeletedOccurrence && ResourceEmpty.Id.Equals(app.ResourceId))
                        {
                            Wydarzenie wydarzenie = new Wydarzenie(WydarzeniaSchedulera)
                            {
                                AllDay = app.AllDay,
                                Description = app.Description,
                                EndTime = app.End,
                                StartTime = app.Start,
                                Label = Convert.ToInt32(app.LabelKey),
                                Location = app.Location,
                                Subject = app.Subject,
                                IdOsoba = ZalogowanyUzytkownik.IdOsoba,
                                OdczytaneZBazy = true,
                                DataModyfikacji = DateTime.UtcNow,
                                GUID = Encja.GetNewGuid()
                            };
                            if (app.RecurrenceInfo != null)
                            {
                                RecurrenceInfoXmlPersistenceHelper persistenceHelper = new RecurrenceInfoXmlPersistenceHelper(app.RecurrenceInfo);
                                wydarzenie.RecurrenceInfo = app.RecurrenceInfo != null ? persistenceHelper.ToXml() : null;
                            }
                            ReminderInfoCollection reminders = new ReminderInfoCollection();
                            foreach (Reminder rmd in app.Reminders)
                            {
                                ReminderInfo ri = new ReminderInfo();
                                ri.AlertTime = rmd.AlertTime;
                                ri.TimeBeforeStart = rmd.TimeBeforeStart;
                                reminders.Add(ri);
                            }
                            ReminderInfoCollectionXmlPersistenceHelper ricPersister = new ReminderInfoCollectionXmlPersistenceHelper(reminders);
                            wydarzenie.ReminderInfo = reminders.Any() ? ricPersister.ToXml() : null;
                            AppointmentResourceIdCollectionXmlPersistenceHelper aseIdPersister = new AppointmentResourceIdCollectionXmlPersistenceHelper(app.ResourceIds);
                            wydarzenie.OwnerIds = aseIdPersister.ToXml();
                            // OwnerId is always null here too, given the empty-resource filter
                            // above.
                            wydarzenie.OwnerId = !ResourceEmpty.Id.Equals(app.ResourceId) ? (Int32?)app.ResourceId : null;
                            wydarzenie.Status = (Int32)app.StatusKey;
                            wydarzenie.Typ = (Int32)app.Type;
                            wydarzenie.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                            wydarzenia.Add(wydarzenie);
                            // The id that the next line passes to the scheduler is read from the
                            // entity after this insert.
                            BazaDanych.InsertWydarzenie(wydarzenie);
                            // From now on the appointment carries the database id, so it is
                            // matched by IdWydarzenie in Wydarzenia.
                            schedulerStorage.SetAppointmentId(app, wydarzenie.IdWydarzenie);
                        }
                    }
                    // View items are added only after every insert in the batch has succeeded.
                    wydarzenia.ForEach(b => Wydarzenia.Add(new vWydarzenie(b, ZalogowanyUzytkownik)));
                    OdswiezWszystkieCykle();
                }
                finally
                {
                    wydarzeniaEndUpdate();
                    BazaDanych.EndTran();
                }
        }

        /// <summary>
        /// With no label chosen, or a label id below zero, every appointment is shown; otherwise
        /// setting Cancel hides appointments whose label differs, e.g. filter label 2 hides an
        /// appointment with label 3 and keeps one with label 2.
        /// </summary>
        void schedulerStorage_FilterAppointment(Object sender, PersistentObjectCancelEventArgs e)
        {
            AppointmentLabel label = appointmentLabelEdit.EditValue as AppointmentLabel;
            if (label != null)
            {
                int labelKey = Convert.ToInt32(label.Id);
                if (labelKey < 0)
                    return;
                Appointment appointment = (Appointment)e.Object;
                e.Cancel = Convert.ToInt32(appointment.LabelKey) != labelKey;
            }
        }

        /// <summary>
        /// Odświeża i aktualizuje informację o planowanych płatnościach
        /// po utworzeniu lub modyfikacji planowanej płatności.
        /// </summary>
        /// <param name="platnosc">Planowania płatność</param>
        internal void OdswiezPlanowanePlatnosciNaZakladceTerminarza(BazowavPlanowanaPlatnosc platnosc)
        {
            // Does nothing until the scheduler control exists.
            if (schedulerControl == null)
                return;
            wydarzeniaBeginUpdate();
            try
            {
                if (platnosc != null)
                {
                    // The kind follows the runtime type: vPlanowanyPrzychod counts as planned
                    // income, anything else as a planned expense.
                    RodzajWydarzenia ownerId = platnosc is vPlanowanyPrzychod ? RodzajWydarzenia.PlanowanyPrzychod : RodzajWydarzenia.PlanowanyWydatek;
                    int idPlanPlatnosc = platnosc.IdPlanowanaPlatnosc;
                    // Planned payment entries carry the payment id as IdWydarzenie, so both the id
                    // and the kind must match.
                    vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => ((Wydarzenie)w).IdWydarzenie == idPlanPlatnosc && ((Wydarzenie)w).OwnerId == (Int32)ownerId);
                    // Only a payment already shown is rebuilt; a payment without a view item is
                    // not added here.
                    if (wydarzenie != null)
                    {
                        Wydarzenia.Remove(wydarzenie);
                        // -1 means no scheduler entry matched; only the first match found is
                        // removed.
                        Int32 idWydarzenie = -1;
                        foreach (Wydarzenie wtmp in WydarzeniaSchedulera)
                        {
                            if (wtmp.OwnerId == (Int32)ownerId && wtmp.IdWydarzenie == idPlanPlatnosc)
                            {
                                idWydarzenie = WydarzeniaSchedulera.IndexOf(wtmp);
                                break;
                            }
                        }
                        if (idWydarzenie != -1)
                        {
                            WydarzeniaSchedulera.RemoveAt(idWydarzenie);
                        }
                        // Rebuilds the entries for this one payment from its current data.
                        _PlanowanavPlatnosc_NaWydarzenia(new List<BazowavPlanowanaPlatnosc>() { platnosc });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Odświeża i aktualizuje informację o osobach na referencjach terminarza
        /// po utworzeniu lub modyfikacji osoby lub osób.
        /// </summary>
        /// <param name="osoby">Obiekty reprezentujące osoby.</param>
        internal void OdswiezOsobyNaZakladceTerminarza(IEnumerable<Osoba> osoby)
        {
            // A null list does nothing; each person is refreshed separately, each in its own
            // update batch.
            if (schedulerControl == null)
                return;
            if (osoby != null)
                foreach (Osoba osoba in osoby)
                    OdswiezOsobeNaZakladceTerminarza(osoba);
        }

        /// <summary>
        /// Odświeża i aktualizuje informację o osobach na referencjach terminarza
        /// po utworzeniu lub modyfikacji osoby.
        /// </summary>
        /// <param name="osoba">Obiekt reprezentujący osobę.</param>
        private void OdswiezOsobeNaZakladceTerminarza(Osoba osoba)
        {
            if (schedulerControl == null)
                return;
            wydarzeniaBeginUpdate();
            try
            {
                if (osoba != null)
                {
                    int idOsoba = osoba.IdOsoba;
                    // One person can own entries of several kinds: a birthday, a name day and four
                    // extra reminders. Each kind is checked and removed separately.
                    foreach (RodzajWydarzenia ownerId in new RodzajWydarzenia[] { RodzajWydarzenia.UrodzinyOsoby, RodzajWydarzenia.ImieninyOsoby,
                        RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby1, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby2, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby3,
                        RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby4})
                    {
                        // A person's entries carry the person id as IdWydarzenie (vWydarzenie.Inicjuj).
                        vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == idOsoba && w.OwnerId == (Int32)ownerId);
                        // The recurrence entry is matched by the same person id and kind as the
                        // view item.
                        Cyklicznosc cyklicznosc = Cyklicznosc.FirstOrDefault(w => w.IdWydarzenie == idOsoba && w.RodzajWydarzenia == ownerId);
                        // Recurrence and scheduler entries are only removed for kinds that still
                        // had a view item.
                        if (wydarzenie != null)
                        {
                            Wydarzenia.Remove(wydarzenie);
                            if (cyklicznosc != null)
                            {
                                Cyklicznosc.Remove(cyklicznosc);
                            }
                            foreach (Wydarzenie wtmp in WydarzeniaSchedulera)
                            {
                                if (wtmp.OwnerId == (Int32)ownerId && wtmp.IdWydarzenie == idOsoba)
                                {
                                    int idWydarzenie = WydarzeniaSchedulera.IndexOf(wtmp);
                                    if (idWydarzenie == -1)
                                        break;
                                    // Leaving the loop right after RemoveAt keeps the foreach from
                                    // moving on over the changed list.
                                    WydarzeniaSchedulera.RemoveAt(idWydarzenie);
                                    break;
                                }
                            }
                        }
                    }
                    // Runs even when nothing was removed, so entries are regenerated from the
                    // person's current data, also for kinds that had none before.
                    _Osoby_NaWydarzenia(new List<Osoba>() { osoba });
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Odświeża i aktualizuje informację o zleceniach stałych na zakładce terminarza
        /// po utworzeniu lub modyfikacji zlecenia stałego.
        /// </summary>
        /// <param name="zlecenie">Zlecenie stałe.</param>
        internal void OdswiezZleceniaStaleNaZakladceTerminarza(BazoweZlecenieStale zlecenie)
        {
            if (schedulerControl == null)
                return;
            wydarzeniaBeginUpdate();
            try
            {
                if (zlecenie != null)
                {
                    // The kind follows the runtime type: an expense order, an income order, and
                    // any other order counts as a transfer.
                    RodzajWydarzenia ownerId = zlecenie is ZlecenieStaleWydatek ? RodzajWydarzenia.ZlecenieStaleWydatku : (zlecenie is ZlecenieStalePrzychod ? RodzajWydarzenia.ZlecenieStalePrzychodu : RodzajWydarzenia.ZlecenieStalePrzelewu);
                    int idZlecenie = zlecenie.IdZlecenieStale;
                    // The view item of a standing order is found by its Location holding the order
                    // id as text (id 15 matches "15"), while scheduler entries are matched by
                    // IdWydarzenie.
                    vWydarzenie wydarzenie = Wydarzenia.FirstOrDefault(w => ((Wydarzenie)w).Location == idZlecenie.ToString() && ((Wydarzenie)w).OwnerId == (Int32)ownerId);
                    Cyklicznosc cyklicznosc = Cyklicznosc.FirstOrDefault(w => w.IdWydarzenie == idZlecenie && w.RodzajWydarzenia == ownerId);
                    // Only an order already shown is rebuilt; otherwise nothing is removed or
                    // regenerated.
                    if (wydarzenie != null)
                    {
                        Wydarzenia.Remove(wydarzenie);
                        if (cyklicznosc != null)
                        {
                            Cyklicznosc.Remove(cyklicznosc);
                        }
                        Int32? idWydarzenie = -1;
                        // An order on a set day of the billing period has one scheduler entry
                        // per period, all with the same id. Those are all removed, while other
                        // orders have only the first match removed.
                        if (zlecenie.Czestotliwosc != Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego)
                        {
                            foreach (Wydarzenie wtmp in WydarzeniaSchedulera)
                            {
                                if (wtmp.OwnerId == (Int32)ownerId && wtmp.IdWydarzenie == idZlecenie)
                                {
                                    idWydarzenie = WydarzeniaSchedulera.IndexOf(wtmp);
                                    break;
                                }
                            }
                            if (idWydarzenie != -1)
                            {
                                WydarzeniaSchedulera.RemoveAt((Int32)idWydarzenie);
                            }
                        }
                        else
                        {
                            // Without a set day, no scheduler entry is removed for this kind of
                            // order before it is rebuilt.
                            if (zlecenie.DzienOkresuRozliczeniowego.HasValue)
                            {
                                // Walking a list copy lets RemoveAt run inside the loop, so every
                                // matching entry is removed, not only the first.
                                foreach (Wydarzenie wtmp in WydarzeniaSchedulera.OfType<Wydarzenie>().ToList())
                                {
                                    if (wtmp.OwnerId == (Int32)ownerId && wtmp.IdWydarzenie == idZlecenie)
                                    {
                                        idWydarzenie = WydarzeniaSchedulera.IndexOf(wtmp);
                                        if (idWydarzenie != -1)
                                        {
                                            WydarzeniaSchedulera.RemoveAt((Int32)idWydarzenie);
                                        }
                                    }
                                }
                            }
                        }
                        // Rebuilds the entries for this one order from its current settings.
                        _ZleceniaStale_NaWydarzenia(new List<BazoweZlecenieStale>() { zlecenie });
                    }
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

    }
}
