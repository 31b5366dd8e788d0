/*
 * Checks two tool windows without the main window's presenter. The CSV test writes a temporary
 * file and sets the spreadsheet's delimiter. It confirms the import options window through the
 * shared reflective ZatwierdzOkno helper, then reads the reloaded cells; once the file is deleted,
 * the same confirmation returns an error instead. The export test gives the progress window a stub
 * view whose synchronizer records each event. It routes the window's background reports through a
 * context that marshals onto the window, and afterwards restores both the thread's context and the
 * AutoInstall flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using DevExpress.XtraSpreadsheet;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Inne
{
    /// <summary>
    /// Okna narzędzi: ustawienia wczytania pliku CSV do importu i postęp eksportu wydarzeń terminarza.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class NarzedziaOknaTests
    {
        [Fact]
        public void PlikCSVJestWczytanyPonownieZWybranymSeparatorem()
        {
            // Each run writes into its own randomly named temporary folder, so repeated or
            // parallel runs do not share the CSV file.
            var plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "wyciag.csv");
            // The content mixes ';' and '|', so the cells reveal which one split it. With '|', the
            // header gives "data;kwota" and "opis", and the row "2024-01-02;12,50|chleb" gives
            // "2024-01-02;12,50" and "chleb".
            File.WriteAllText(plik, "data;kwota|opis\n2024-01-02;12,50|chleb\n", Encoding.UTF8);
            // The file path travels in ConnString; the second window below reports this same path
            // once the file is gone.
            var opcje = new OpcjeImportuZPliku(null) { ConnString = plik };
            using (var arkusz = new SpreadsheetControl())
            {
                // okno zaczyna od ustawień, z którymi arkusz był wczytany
                arkusz.Document.Options.Import.Csv.Delimiter = '|';
                using (var okno = new FormOpcjeImportuHistoriaRachunkuBankowegoCSV(opcje, arkusz))
                {
                    Assert.Equal('|', okno.Separator);
                    // Null means the check passed, so the OK handler ran and reloaded the file
                    // into the sheet using the window's separator.
                    Assert.Null(ZatwierdzOkno(okno));
                }
                var komorki = arkusz.Document.Worksheets[0].Cells;
                Assert.Equal("data;kwota", komorki[0, 0].Value.TextValue);
                Assert.Equal("opis", komorki[0, 1].Value.TextValue);
                Assert.Equal("chleb", komorki[1, 1].Value.TextValue);

                // plik, którego już nie ma, nie jest wczytywany
                File.Delete(plik);
                using (var okno = new FormOpcjeImportuHistoriaRachunkuBankowegoCSV(opcje, arkusz))
                    Assert.Contains(plik, ZatwierdzOkno(okno));
            }
        }

        /// <summary>
        /// This class only shares the collection and does not inherit the fixture, so it calls the
        /// fixture's static helper directly.
        /// </summary>
        private static string ZatwierdzOkno(BazoweOknoOK okno) => PlikDanychZOknemGlownym.ZatwierdzOkno(okno);

        /// <summary>
        /// Returns fixed answers: no matching event is found among existing ones, and export is
        /// allowed, so nothing in this stub holds an event back.
        /// </summary>
        private sealed class Wydarzenie : vWydarzenieDoSynchronizacji
        {
            public override vWydarzenie WydarzenieTakieJakTo(IEnumerable<vWydarzenie> wydarzenia) => null;
            protected override bool moznaEksportowac() => true;
        }

        /// <summary>
        /// Synchronizator, który zapamiętuje wysłane wydarzenia.
        /// </summary>
        private sealed class Synchronizator : SynchronizatorTerminarza
        {
            /// <summary>
            /// Records events in the order Eksportuj received them; the last assertion of the
            /// export test compares this order.
            /// </summary>
            public readonly List<vWydarzenieDoSynchronizacji> Wyslane = new List<vWydarzenieDoSynchronizacji>();
            /// <summary>
            /// Starts with no existing events to compare against.
            /// </summary>
            public Synchronizator() : base(new vWydarzenie[0]) { }
            public override void Eksportuj(vWydarzenieDoSynchronizacji wydarzenie)
            {
                Wyslane.Add(wydarzenie);
            }
        }

        private sealed class WidokEksportu : IFormEksportWydarzenZTerminarzaView
        {
            public IEnumerable<vWydarzenieDoSynchronizacji> WydarzeniaDoEksportu { get; set; }
            public SynchronizatorTerminarza Synchronizator { get; set; }
            public void UstawBindowania(IModel model = null) { }
            /// <summary>
            /// The empty accessors drop every subscription, so this view never reports property
            /// changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
        }

        /// <summary>
        /// Kontekst, który wykonuje zgłoszenia w wątku okna (przez jego kolejkę komunikatów).
        /// </summary>
        private sealed class KontekstOkna : System.Threading.SynchronizationContext
        {
            private readonly Control okno;
            public KontekstOkna(Control okno) { this.okno = okno; }
            /// <summary>
            /// Post queues the callback onto the window's thread and returns at once, while Send
            /// waits for it; both need the window's handle, which exists while ShowDialog runs.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback d, object state) { okno.BeginInvoke(d, state); }
            public override void Send(System.Threading.SendOrPostCallback d, object state) { okno.Invoke(d, state); }
        }

        [Fact]
        public void KazdeWydarzenieIdzieDoSynchronizatoraAOknoZamykaSiePoOstatnim()
        {
            var synchronizator = new Synchronizator();
            var widok = new WidokEksportu
            {
                Synchronizator = synchronizator,
                WydarzeniaDoEksportu = new[] { new Wydarzenie { Subject = "Przegląd" }, new Wydarzenie { Subject = "Ubezpieczenie" } },
            };
            // as in the program, the window's background work reports to the window's own thread. Mono's
            // WindowsFormsSynchronizationContext posts to the thread of the first one made, which need not be
            // this test's thread, so the reports go through the window itself.
            var kontekst = System.Threading.SynchronizationContext.Current;
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            // With AutoInstall off, creating the form below does not put a WinForms context on
            // this thread, so the context set after it stays in place.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                using (var okno = new FormProgressEksportuZTerminarza(widok))
                {
                    // Set only after the window exists, because KontekstOkna marshals through it;
                    // the ShowDialog message loop then runs the posted reports.
                    System.Threading.SynchronizationContext.SetSynchronizationContext(new KontekstOkna(okno));
                    // okno wysyła wydarzenia w tle po pokazaniu i samo się zamyka
                    Assert.Equal(DialogResult.OK, okno.ShowDialog());
                    // Two events were given, and both are counted before the window closes itself.
                    Assert.Equal(2, okno.Wyeksportowane);
                }
            }
            finally
            {
                // Restored in finally, so a failed assertion does not leave later tests with a
                // changed flag or thread context.
                WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                System.Threading.SynchronizationContext.SetSynchronizationContext(kontekst);
            }
            // The subjects come back in the order given, so the synchronizer received each of the
            // two events once and in sequence.
            Assert.Equal(new[] { "Przegląd", "Ubezpieczenie" }, synchronizator.Wyslane.Select(w => w.Subject));
        }
    }
}
