/*
 * Tests the Google Calendar export and import dialogs against a local calendar store. Each test
 * points LokalnyMagazynKalendarzy.SciezkaDomyslna at a JSON file in a new random temp folder, so
 * no test sees another's calendar, and clears the path in finally. Export builds the dialog from
 * the exporter factory's events, connects its synchronizer, assigns a calendar and runs the
 * progress dialog; the test then reads the store back from disk. Import seeds the store with
 * Google Event objects, invokes the dialog's private connect handler by reflection, and passes the
 * dialog's events to the importer, which writes them into an empty SchedulerStorage. The shared
 * wydarzenia array plays the program's existing timetable in both directions.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Eksportery;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Importery;
using DevExpress.XtraScheduler;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Terminarz
{
    /// <summary>
    /// Eksport wydarzeń terminarza do kalendarza Google i import z niego tak, jak robi je okno główne: okno
    /// eksportu łączy się z kalendarzem, wybrane wydarzenia wysyła okno postępu; okno importu daje wybrane
    /// zakładce terminarza.
    /// </summary>
    public class EksportDoKalendarzaGoogleTests
    {
        /// <summary>
        /// Holds two timetable events: a single one on 15 December, and a weekly pattern starting
        /// Monday 14 December with OccurrenceCount 4 and WeekDays 2. The export test expects the
        /// pattern to come out as a weekly RRULE with COUNT=4 on Monday.
        /// </summary>
        private static readonly vWydarzenie[] wydarzenia =
        {
            new vWydarzenie { IdWydarzenie = 1, Subject = "Dentysta", StartTime = new DateTime(2026, 12, 15, 9, 0, 0), EndTime = new DateTime(2026, 12, 15, 9, 30, 0) },
            new vWydarzenie { IdWydarzenie = 2, Subject = "Basen", StartTime = new DateTime(2026, 12, 14, 18, 0, 0), EndTime = new DateTime(2026, 12, 14, 19, 0, 0), Typ = (int)TypWydarzenia.Pattern,
                RecurrenceInfo = "<RecurrenceInfo AllDay=\"false\" DayNumber=\"1\" OccurrenceCount=\"4\" Periodicity=\"1\" Range=\"1\" Start=\"12/14/2026 18:00:00\" WeekDays=\"2\" WeekOfMonth=\"0\" Type=\"1\" Version=\"1\" />" },
        };

        /// <summary>
        /// Returns a dialog whose synchronizer is connected and has its data set up, ready for the
        /// selection checks; the caller disposes it. The second export calls this again and sees
        /// what the first one wrote, so the setup reads the store anew on each call.
        /// </summary>
        private static FormEksportDoKalendarzaGoogle polaczoneOkno()
        {
            var okno = new FormEksportDoKalendarzaGoogle(EksporterZTerminarzaFactory.ZwrocObiektEksportera(RodzajSynchronizatoraTerminarza.GoogleCalendar).ZwrocWydarzeniaDoEksportu(wydarzenia, null));
            ((SynchronizatorTerminarzaZGoogleCalendar)okno.Synchronizator).PolaczIUstawDanePrzedEksportem();
            return okno;
        }

        [Fact]
        public void WybraneWydarzeniaSaWKalendarzuAWyslaneNieSaWybieranePonownie()
        {
            // A fresh store file for this test only.
            LokalnyMagazynKalendarzy.SciezkaDomyslna = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "KalendarzGoogle.json");
            var kontekst = System.Threading.SynchronizationContext.Current;
            // A Windows Forms synchronization context is installed for the test, and the previous
            // context is restored in finally so other tests run under the one they had.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var okno = polaczoneOkno())
                {
                    var synchronizator = (SynchronizatorTerminarzaZGoogleCalendar)okno.Synchronizator;
                    // oba wybrane, ale bez kalendarza: eksport odmówiony
                    Assert.True(synchronizator.Wydarzenia.All(w => w.ImportujEksportuj));
                    Assert.False(okno.PrzyciskOKAktywny);
                    // Every event is assigned the store's calendar. Single requires the fresh
                    // store to hold exactly one calendar.
                    foreach (var w in synchronizator.Wydarzenia)
                        w.KalendarzId = synchronizator.Kalendarze.Single().Id;
                    Assert.True(okno.PrzyciskOKAktywny);
                    // The progress dialog must close with OK and report both events exported.
                    using (var postep = new FormProgressEksportuZTerminarza(okno))
                    {
                        Assert.Equal(DialogResult.OK, postep.ShowDialog());
                        Assert.Equal(2, postep.Wyeksportowane);
                    }
                }

                // The store file is read back from disk. Its primary calendar must hold Basen and
                // then Dentysta, and Basen's recurrence must come from the pattern's
                // RecurrenceInfo.
                var wKalendarzu = new LokalnyMagazynKalendarzy(LokalnyMagazynKalendarzy.SciezkaDomyslna).Odczytaj().ZnajdzKalendarz("primary").Wydarzenia;
                Assert.Equal(new[] { "Basen", "Dentysta" }, wKalendarzu.Select(e => e.Summary));
                Assert.Equal(new[] { "RRULE:FREQ=WEEKLY;COUNT=4;BYDAY=MO" }, wKalendarzu[0].Recurrence);

                // drugi eksport: wysłane już wydarzenia są w kalendarzu, nic nie jest wybrane
                using (var okno = polaczoneOkno())
                {
                    // Both events are already in the calendar, so none is selected. With nothing
                    // selected, OK stays disabled even though a calendar exists.
                    Assert.DoesNotContain(((SynchronizatorTerminarzaZGoogleCalendar)okno.Synchronizator).Wydarzenia, w => w.ImportujEksportuj);
                    Assert.False(okno.PrzyciskOKAktywny);
                }
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(kontekst);
                LokalnyMagazynKalendarzy.SciezkaDomyslna = null;
            }
        }

        [Fact]
        public void ImportDodajeDoTerminarzaWydarzeniaKtorychWNimNieMa()
        {
            // A fresh store file for this test only.
            LokalnyMagazynKalendarzy.SciezkaDomyslna = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "KalendarzGoogle.json");
            try
            {
                var magazyn = new LokalnyMagazynKalendarzy(LokalnyMagazynKalendarzy.SciezkaDomyslna);
                var stan = magazyn.Odczytaj();
                // Seeds the first calendar of the fresh store with three events. The first is a
                // copy of Dentysta with the timetable's start and end. The second is an all-day
                // Wigilia given by Date strings, with a location. The third is a weekly Joga with
                // three occurrences.
                stan.Kalendarze[0].Wydarzenia.AddRange(new[]
                {
                    new Event { Id = "a", Summary = "Dentysta", Start = new EventDateTime { DateTime = wydarzenia[0].StartTime }, End = new EventDateTime { DateTime = wydarzenia[0].EndTime } },
                    new Event { Id = "b", Summary = "Wigilia", Location = "Kraków", Start = new EventDateTime { Date = "2026-12-24" }, End = new EventDateTime { Date = "2026-12-25" } },
                    new Event { Id = "c", Summary = "Joga", Start = new EventDateTime { DateTime = new DateTime(2026, 12, 16, 18, 0, 0) }, End = new EventDateTime { DateTime = new DateTime(2026, 12, 16, 19, 0, 0) },
                        Recurrence = new[] { "RRULE:FREQ=WEEKLY;COUNT=3;BYDAY=WE" } },
                });
                // The store is saved before the dialog opens because the connect handler reads it
                // from the file.
                magazyn.Zapisz(stan);

                // An empty SchedulerStorage stands in for the timetable that receives the import.
                var terminarz = new SchedulerStorage();
                using (var okno = new FormImportZKalendarzaGoogle(wydarzenia))
                {
                    // "Połącz i odczytaj wydarzenia"
                    typeof(FormImportZKalendarzaGoogle).GetMethod("simpleButtonPolacz_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });
                    // OK must be enabled once the store has been read.
                    Assert.True(okno.PrzyciskOKAktywny);
                    using (var importer = ImporterDoTerminarzaFactory.ZwrocObiektImportera(RodzajSynchronizatoraTerminarza.GoogleCalendar, terminarz))
                        importer.Importuj(okno.WydarzeniaDoImportu);
                }

                // Dentysta już jest w terminarzu
                var dodane = terminarz.Appointments.Items.OrderBy(a => a.Start).ToList();
                // Ordered by start, Joga (16 December) comes before Wigilia (24 December).
                // Dentysta must not be imported a second time.
                Assert.Equal(new[] { "Joga", "Wigilia" }, dodane.Select(a => a.Subject));
                // Joga must arrive as a pattern that keeps its three occurrences. Wigilia must be
                // an all-day appointment starting at midnight on 24 December, with its location.
                Assert.Equal(AppointmentType.Pattern, dodane[0].Type);
                Assert.Equal(3, dodane[0].RecurrenceInfo.OccurrenceCount);
                Assert.True(dodane[1].AllDay);
                Assert.Equal("Kraków", dodane[1].Location);
                Assert.Equal(new DateTime(2026, 12, 24), dodane[1].Start);
            }
            finally
            {
                LokalnyMagazynKalendarzy.SciezkaDomyslna = null;
            }
        }

        [Fact]
        public void ImportPrzeniesionegoWystapieniaSeriiDajeWyjatekZNowymCzasem()
        {
            // A fresh store file for this test only.
            LokalnyMagazynKalendarzy.SciezkaDomyslna = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "KalendarzGoogle.json");
            try
            {
                var magazyn = new LokalnyMagazynKalendarzy(LokalnyMagazynKalendarzy.SciezkaDomyslna);
                var stan = magazyn.Odczytaj();
                // Seeds a series plus one instance of it. RecurringEventId ties the instance to
                // series c, and OriginalStartTime marks which occurrence was moved.
                stan.Kalendarze[0].Wydarzenia.AddRange(new[]
                {
                    new Event { Id = "c", Summary = "Joga", Start = new EventDateTime { DateTime = new DateTime(2026, 12, 16, 18, 0, 0) }, End = new EventDateTime { DateTime = new DateTime(2026, 12, 16, 19, 0, 0) },
                        Recurrence = new[] { "RRULE:FREQ=WEEKLY;COUNT=3;BYDAY=WE" } },
                    // drugie wystąpienie (środa 23.12, 18:00) przeniesione w kalendarzu na czwartek 24.12, 20:00
                    new Event { Id = "c_20261223T170000Z", RecurringEventId = "c", Sequence = 1, Summary = "Joga", OriginalStartTime = new EventDateTime { DateTime = new DateTime(2026, 12, 23, 18, 0, 0) },
                        Start = new EventDateTime { DateTime = new DateTime(2026, 12, 24, 20, 0, 0) }, End = new EventDateTime { DateTime = new DateTime(2026, 12, 24, 21, 0, 0) } },
                });
                magazyn.Zapisz(stan);

                var terminarz = new SchedulerStorage();
                using (var okno = new FormImportZKalendarzaGoogle(wydarzenia))
                {
                    typeof(FormImportZKalendarzaGoogle).GetMethod("simpleButtonPolacz_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });
                    using (var importer = ImporterDoTerminarzaFactory.ZwrocObiektImportera(RodzajSynchronizatoraTerminarza.GoogleCalendar, terminarz))
                        importer.Importuj(okno.WydarzeniaDoImportu);
                }

                // Joga must be imported once with exactly one exception. The exception is a
                // changed occurrence at zero-based index 1, the second of the three weekly dates,
                // and it carries the moved start and end.
                var wyjatek = terminarz.Appointments.Items.Single(a => a.Subject == "Joga").GetExceptions().Single();
                Assert.Equal(AppointmentType.ChangedOccurrence, wyjatek.Type);
                Assert.Equal(1, wyjatek.RecurrenceIndex);
                Assert.Equal(new DateTime(2026, 12, 24, 20, 0, 0), wyjatek.Start);
                Assert.Equal(new DateTime(2026, 12, 24, 21, 0, 0), wyjatek.End);
            }
            finally
            {
                LokalnyMagazynKalendarzy.SciezkaDomyslna = null;
            }
        }
    }
}
