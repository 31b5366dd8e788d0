/*
 * Checks in the background whether a newer version of the program at a given path is available. A
 * public call raises a start event, waits a delay on a thread-pool task, downloads the version
 * data as UTF-8 text and adds a MojProgram built from it to MojeProgramy. It then picks the entry
 * matching the product name in the file's version info. The completion event goes through the
 * supplied SynchronizationContext, and the busy flag is cleared afterwards.
 */
using DralaVel.Wspolne.Aktualizacje;
using System;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DralaVel.FinanseDomowe2.Aktywacja
{
    public class Aktualizacje : IDisposable
    {
        #region strings

        private const string URL = "https://www.program.example/fd2_version.php";

        #endregion Strings

        #region events

        public event EventHandler OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone;
        public event EventHandler OnRozpoczetoSprawdzanieAktualizacji;

        #endregion Events



        #region variables

        private readonly SynchronizationContext _synchContext;
        /// <summary>
        /// Starts true, so TrwaSprawdzanieAktualizacji reports a check in progress even before the
        /// first call; only the end of a download attempt sets it false.
        /// </summary>
        private bool _trwaSprawdzanieAktualizacji = true;
        private readonly string _sciezkaDoSprawdzanegoProgramu;
        #endregion Variables

        #region properties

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
                // Stays false until a check has selected a matching entry, and again after a
                // failed download clears the selection.
                if (SprawdzanyProgram == null) return false;
                return SprawdzanyProgram.DostepnaJestNowaWersja;
            }
        }

        #endregion Properties

        #region constructors

        public Aktualizacje(string sciezkaDoProgramu, SynchronizationContext synchContext)
        {
            _sciezkaDoSprawdzanegoProgramu = sciezkaDoProgramu;
            _synchContext = synchContext;
            MojeProgramy = new MojeProgramy();
        }

        #endregion Constructors

        #region methods

        private void pobierzParsujDaneZInternetu()
        {
            try
            {
                // Without a connection nothing is downloaded or changed, but the finally block
                // still raises the completion event and clears the busy flag.
                if (Wspolne.Wspolne.JestPolaczonyZInternetem())
                {
                    using (var webClient = new WebClient())
                    {
                        // This setting is process-wide, so it also applies to other connections
                        // made by the process after this point.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        byte[] dane = webClient.DownloadData(URL);
                        var konwerter = new UTF8Encoding();
                        var s = konwerter.GetString(dane);
                        MojeProgramy.Add(new MojProgram(s));
                    }
                    ustalSprawdzanyProgram();
                }
            }
            catch
            {
                // A failed download or parse clears both the selection and the whole list, so
                // DostepnaJestNowaWersja reports false.
                SprawdzanyProgram = null;
                if (null != MojeProgramy) MojeProgramy.Clear();
            }
            finally
            {
                // Send blocks until the handler has run on the context's thread. The second check
                // inside the callback covers Dispose removing the handler in between. With no
                // context, no completion event is raised.
                if (null != _synchContext && null != OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone)
                    _synchContext.Send(_ =>
                    {
                        if (null != _synchContext && null != OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone)
                            OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone(this, new EventArgs());
                    }, null);
                // Cleared only after the handler returns, so handlers still see
                // TrwaSprawdzanieAktualizacji as true.
                _trwaSprawdzanieAktualizacji = false;
            }
        }

        private void ustalSprawdzanyProgram()
        {
            try
            {
                FileVersionInfo wersja = FileVersionInfo.GetVersionInfo(_sciezkaDoSprawdzanegoProgramu);
                // The entry is looked up by the ProductName read from the file's version resource.
                // If reading it throws, for example because the file is missing, the selection
                // stays null but the list is kept.
                SprawdzanyProgram = MojeProgramy[wersja.ProductName];
                if (null != SprawdzanyProgram)
                    SprawdzanyProgram.SciezkaDoProgramuNaDysku = _sciezkaDoSprawdzanegoProgramu;
            }
            catch { SprawdzanyProgram = null; }
        }

        #endregion Methods



        #region methods - manual/default

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // get rid of managed resources
                if (null != MojeProgramy)
                {
                    MojeProgramy.Clear();
                    MojeProgramy = null;
                }
                // Only the completion handler is removed; the start event keeps its subscribers.
                this.OnSprawdzanieCzyDostepnaJestNowaWersjaZakonczone = null;
            }
        }

        #endregion Methods - manual/default

        #region public methods

        /// <summary>
        /// The delay is in seconds: the default 5 sleeps 5000 ms on a pool thread. The start event
        /// is raised synchronously on the caller's thread before that delay.
        /// </summary>
        public void SprawdzCzyDostepnaJestNowaWersja(int rozpocznijPobieranieZaXSekund = 5)
        {
            _trwaSprawdzanieAktualizacji = true;
            if (OnRozpoczetoSprawdzanieAktualizacji != null)
                OnRozpoczetoSprawdzanieAktualizacji(this, new EventArgs());
            Task.Factory.StartNew(() =>
            {
                Thread.Sleep(rozpocznijPobieranieZaXSekund * 1000);
            }).ContinueWith(a =>
            {
                pobierzParsujDaneZInternetu();
            });
        }

        #endregion Public methods
    }
}
