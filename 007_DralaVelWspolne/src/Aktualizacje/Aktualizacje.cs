/*
 * Checks in the background whether a newer version of one installed program is listed in an RSS
 * feed. SprawdzCzyDostepnaJestNowaWersja raises the start event on the caller's thread, waits a
 * few seconds on a task, then reads the feed. Each feed item becomes a MojProgram in MojeProgramy.
 * The program file's ProductName selects the entry that SprawdzanyProgram and
 * DostepnaJestNowaWersja report. The completion event is marshalled through the
 * SynchronizationContext given to the constructor, and TrwaSprawdzanieAktualizacji is cleared
 * after it.
 */
using Ionic.Zip;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel.Syndication;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace DralaVel.Wspolne.Aktualizacje
{
    #region // === AKTUALIZACJE ===
    public class Aktualizacje : IDisposable
    {
        #region // === STAŁE I ZMIENNE LOKALNE ===

        private const string SCIEZKA_DO_KANALU_RSS = "https://www.updates.example/moje_programy_rss.xml";

        private static string _adresKanaluRSS;

        /// <summary>
        /// Adres kanału RSS z wersjami programów (adres serwera lub plik lokalny); domyślnie z appSettings "AdresKanaluAktualizacji".
        /// </summary>
        public static string AdresKanaluRSS
        {
            // Lookup order is the value set in code, then the appSettings key, then the built-in
            // constant. Assigning null brings the fallbacks back. The backing field is static, so
            // one assignment applies to every instance.
            get => _adresKanaluRSS ?? ConfigurationManager.AppSettings["AdresKanaluAktualizacji"] ?? SCIEZKA_DO_KANALU_RSS;
            set => _adresKanaluRSS = value;
        }

        private readonly SynchronizationContext _synchContext;
        private readonly string _sciezkaDoSprawdzanegoProgramu;
        /// <summary>
        /// Starts true, so the property reports a check in progress from construction until the
        /// first check's finally block runs.
        /// </summary>
        private bool _trwaSprawdzanieAktualizacji = true;
        #endregion // === STAŁE I ZMIENNE LOKALNE ===

        #region // === PROPERTIES ===
        public MojProgram SprawdzanyProgram { get; private set; }
        public MojeProgramy MojeProgramy { get; private set; }
        public bool TrwaSprawdzanieAktualizacji
        {
            get
            {
                return _trwaSprawdzanieAktualizacji;
            }
        }
        public bool DostepnaJestNowaWersja
        {
            get
            {
                if (SprawdzanyProgram == null)
                {
                    return false;
                }

                return SprawdzanyProgram.DostepnaJestNowaWersja;
            }
        }
        #endregion // === PROPERTIES ===

        public event EventHandler OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone;
        public event EventHandler OnRozpoczetoSprawdzanieAktualizacji;

        #region // === METHODS ===
        public Aktualizacje(string sciezkaDoProgramu, SynchronizationContext synchContext)
        {
            _sciezkaDoSprawdzanegoProgramu = sciezkaDoProgramu;
            _synchContext = synchContext;
            MojeProgramy = new MojeProgramy();
        }
        
        private void pobierzParsujDaneZInternetu()
        {
            try
            {
                // When offline nothing is read, but the finally block still raises the completion
                // event and clears the flag.
                if (Wspolne.JestPolaczonyZInternetem())
                {
                    // Sets the protocol for the whole process, not just this request, before the
                    // feed is opened.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                    using (XmlReader xmlReader = XmlReader.Create(AdresKanaluRSS))
                    {
                        SyndicationFeed feeds = SyndicationFeed.Load(xmlReader);
                        xmlReader.Close();

                        // Items are appended; the collection is not emptied first.
                        foreach (SyndicationItem item in feeds.Items)
                        {
                            MojeProgramy.Add(new MojProgram(item));
                        }
                    }

                    // Runs only after every item has been added, because the lookup by product
                    // name needs the full list.
                    ustalSprawdzanyProgram();
                }
            }
            catch
            {
                // Any failure, including a bad feed or a null MojeProgramy after Dispose, leaves
                // no matched program and an empty list, so DostepnaJestNowaWersja returns false.
                SprawdzanyProgram = null;

                if (MojeProgramy != null)
                {
                    MojeProgramy.Clear();
                }
            }
            finally
            {
                if (_synchContext != null && OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone != null)
                {
                    // Send is synchronous: the background thread waits for the handlers on the
                    // context to finish. Handlers therefore still see TrwaSprawdzanieAktualizacji
                    // as true. No completion event is raised when no context was given.
                    _synchContext.Send(new SendOrPostCallback((X) =>
                    {
                        // Checked again inside the callback because Dispose may clear the handler
                        // before the callback runs on the context's thread.
                        if (_synchContext != null && OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone != null)
                        {
                            OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone(this, new EventArgs());
                        }
                    }), null);
                }

                _trwaSprawdzanieAktualizacji = false;
            }
        }

        private void ustalSprawdzanyProgram()
        {
            try
            {
                // A missing or unreadable file throws here, and the catch below turns that into no
                // match.
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(_sciezkaDoSprawdzanegoProgramu);
                SprawdzanyProgram = MojeProgramy[fvi.ProductName];

                if (SprawdzanyProgram != null)
                {
                    // Gives the matched entry the local path it was compared against.
                    SprawdzanyProgram.SciezkaDoProgramuNaDysku = _sciezkaDoSprawdzanegoProgramu;
                }
            }
            catch
            {
                SprawdzanyProgram = null;
            }
        }
        #endregion // === METHODS ===

        #region // === DISPOSABLE ===
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Clears the completion handler but not the start handler. A check still running then
            // finds no list and no subscriber.
            if (disposing)
            {
                if (MojeProgramy != null)
                {
                    MojeProgramy.Clear();
                    MojeProgramy = null;
                }

                OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone = null;
            }
        }
        #endregion // === DISPOSABLE ===

        /// <summary>
        /// The wait is given in seconds: the default of 5 sleeps 5000 ms. The method returns at
        /// once.
        /// </summary>
        public void SprawdzCzyDostepnaJestNowaWersja(int rozpocznijPobieranieZaXSekund = 5)
        {
            _trwaSprawdzanieAktualizacji = true;

            if (OnRozpoczetoSprawdzanieAktualizacji != null)
            {
                OnRozpoczetoSprawdzanieAktualizacji(this, new EventArgs());
            }

            Task.Factory
                .StartNew(() =>
                {
                    Thread.Sleep(rozpocznijPobieranieZaXSekund * 1000);
                })
                .ContinueWith((a) =>
                {
                    pobierzParsujDaneZInternetu();
                });
        }
    }
    #endregion // === AKTUALIZACJE ===
}
