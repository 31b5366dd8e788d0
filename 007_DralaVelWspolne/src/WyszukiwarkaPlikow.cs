using DralaVel.Wspolne.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// OnWyszukiwanieZakonczone - wykrywa zakończenie procesu wyszukiwania plików
    /// </summary>
    public class WyszukiwarkaPlikow : IDisposable
    {
               private bool _przeszukujPodfoldery = true;

        private string _folder;
        /// <summary>
        /// ładuje folder (GET)
        /// </summary>
        public string Folder
        {
            get { return _folder; }
        }

        private List<string> _maski;

        private Dictionary<string, string[]> _paryFolderMaski;

        /// <summary>
        /// zawiera maski plików (GET)
        /// </summary>
        public List<string> Maski
        {
            get { return _maski; }
        }

        /// <summary>
        /// sprawdza przeszukiwane podfoldery (GET)
        /// </summary>
        public bool PrzeszukujPodfoldery
        {
            get { return _przeszukujPodfoldery; }
        }
        
        /// <summary>
        /// Parametry przekaywane do tej metody inicjalizują ustawienia wyszukiwarki. W momencie utworzenia pobierane są pliki.
        /// </summary>
        /// <param name="parametryWyszukiwaniaPlikow">parametry wyszukiwania: folder, maski i przeszukiwanie podfolderów</param>
        public void Znajdz(ParametryWyszukiwaniaPlikow parametryWyszukiwaniaPlikow)
        {
            Znajdz(parametryWyszukiwaniaPlikow.Folder, parametryWyszukiwaniaPlikow.Maski, parametryWyszukiwaniaPlikow.PrzeszukujPodfoldery);
        }

        /// <summary>
        /// Parametry przekaywane do tej metody inicjalizują ustawienia wyszukiwarki. W momencie utworzenia pobierane są pliki.
        /// </summary>
        /// <param name="folder">folder, w którym rozpocznie się wyszukiwanie</param>
        /// <param name="maska">maska pliku dla wyszukiwania</param>
        /// <param name="przeszukujPodfoldery">czy podfoldery mają być przeszukane</param>
        public void Znajdz(string folder, string maska, bool przeszukujPodfoldery)
        {
            if (string.IsNullOrWhiteSpace(maska))
                maska = "*.*";
            Znajdz(folder, new List<string>() { maska }, przeszukujPodfoldery);
        }

        /// <summary>
        /// Parametry przekaywane do tej metody inicjalizują ustawienia wyszukiwarki. W momencie utworzenia pobierane są pliki.
        /// </summary>
        /// <param name="folder">folder, w którym rozpocznie się wyszukiwanie</param>
        /// <param name="maski">maski pliku dla wyszukiwania</param>
        /// <param name="przeszukujPodfoldery">czy podfoldery mają być przeszukane</param>
        public void Znajdz(string folder, string[] maski, bool przeszukujPodfoldery)
        {
            if (maski == null)
                maski = new string[] { "*.*" };
            Znajdz(folder, maski.ToList(), przeszukujPodfoldery);
        }

        /// <summary>
        /// Parametry przekaywane do tej metody inicjalizują ustawienia wyszukiwarki. W momencie utworzenia pobierane są pliki.
        /// </summary>
        /// <param name="paryFolderMaski">pary Folder - Maski</param>
        /// <param name="przeszukujPodfoldery">czy podfoldery mają być przeszukane</param>
        public void Znajdz(Dictionary<string, string[]> paryFolderMaski, bool przeszukujPodfoldery)
        {
            _paryFolderMaski = paryFolderMaski;
            Znajdz(null, new List<string>(), przeszukujPodfoldery);
        }

        /// <summary>
        /// Parametry przekaywane do tej metody inicjalizują ustawienia wyszukiwarki. W momencie utworzenia pobierane są pliki.
        /// </summary>
        /// <param name="paryFolderMaska">pary Folder - Maska</param>
        /// <param name="przeszukujPodfoldery">czy podfoldery mają być przeszukane</param>
        public void Znajdz(Dictionary<string, string> paryFolderMaska, bool przeszukujPodfoldery)
        {
            // A null dictionary leaves any previously stored pairs in place.
            if (paryFolderMaska != null)
                _paryFolderMaski = paryFolderMaska.ToDictionary(w => w.Key, w => new string[] { w.Value });
            Znajdz(null, new List<string>(), przeszukujPodfoldery);
        }

        /// <summary>
        /// Parametry przekaywane do tej metody inicjalizują ustawienia wyszukiwarki. W momencie utworzenia pobierane są pliki.
        /// </summary>
        /// <param name="folder">folder, w którym rozpocznie się wyszukiwanie</param>
        /// <param name="maski">maski pliku dla wyszukiwania</param>
        /// <param name="przeszukujPodfoldery">czy podfoldery mają być przeszukane</param>
        public void Znajdz(string folder, List<string> maski, bool przeszukujPodfoldery)
        {
            // Pairs from an earlier call are dropped when a folder is given; the pair overloads
            // pass a null folder and keep their pairs.
            if (folder != null)
                _paryFolderMaski = null;
            _folder = folder;
            // The caller's list is stored by reference, so Dispose clears it.
            _maski = maski;
            _przeszukujPodfoldery = przeszukujPodfoldery;
            rozpocznijWyszukiwanie();
        }

        private SearchOption _opcjeSzukania
        {
            get { return _przeszukujPodfoldery ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly; }
        }
        private BackgroundWorker _worker;

        /// <summary>
        /// Zdarzenie informujące o zakończeniu procesu wyszukiwania plików
        /// </summary>
        public event WyszukiwanieZakonczone OnWyszukiwanieZakonczone;
        public delegate void WyszukiwanieZakonczone(object sender, WynikWyszukiwaniaEventArgs e);

        private void rozpocznijWyszukiwanie()
        {
            try
            {
                if (_worker == null)
                {
                    _worker = new BackgroundWorker();
                    _worker.WorkerSupportsCancellation = true;

                    _worker.DoWork += worker_DoWork;
                    _worker.RunWorkerCompleted += worker_RunWorkerCompleted;
                }
                var pary = utworzParyFolderMaski();
                // Only one search runs at a time. A request made while busy starts nothing,
                // although the fields above have already been replaced.
                if (_worker != null && !_worker.IsBusy)
                    _worker.RunWorkerAsync(pary);
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException.
                throw new Exception(string.Format("Wyszukiwanie przerwane z powodu błędu.\n{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// przygotowuje listę par folder - maski: pobiera folder z maskami oraz przekazane pary folder - maski
        /// </summary>
        private Dictionary<string, string[]> utworzParyFolderMaski()
        {
            Dictionary<string, string[]> paryFolderMaski = new Dictionary<string, string[]>();

            if (!string.IsNullOrEmpty(_folder) && Directory.Exists(_folder))
                paryFolderMaski.Add(_folder, sprawdzPoprawnoscMasek(_maski).ToArray());

            if (_paryFolderMaski != null)
                foreach (var para in _paryFolderMaski)
                    if (!string.IsNullOrEmpty(para.Key) && Directory.Exists(para.Key))
                    {
                        // The same folder can appear both as _folder and as a pair key; its mask
                        // sets are then merged.
                        if (paryFolderMaski.ContainsKey(para.Key))
                            paryFolderMaski[para.Key] = sprawdzPoprawnoscMasek(paryFolderMaski[para.Key].Union(para.Value)).ToArray();
                        else
                            paryFolderMaski.Add(para.Key, sprawdzPoprawnoscMasek(para.Value).ToArray());
                    }
            return paryFolderMaski;
        }

        private IEnumerable<string> sprawdzPoprawnoscMasek(IEnumerable<string> maskiDoSprawdzenia)
        {
            var wynik = new List<string>();

            // A null mask set, or any set containing "*.*", collapses to the single mask "*.*".
            if (maskiDoSprawdzenia == null || maskiDoSprawdzenia.Contains("*.*"))
                wynik.Add("*.*");
            else
                wynik.AddRange(maskiDoSprawdzenia);
            return wynik.ZawartoscMalymiLiterami().Distinct().ToList();
        }

        private List<string> znajdzPliki(Dictionary<string,string[]> paryFolderMaska)
        {
            var plikiWszystkie = new List<string>();
            foreach (var para in paryFolderMaska)
            {
                var pliki = new List<string>();
                string maska = para.Value.Length == 1 ? para.Value.First() : "*.*";
                if (string.IsNullOrWhiteSpace(para.Key))
                    throw new ArgumentException("Nie wskazano folderu");

                if (!Directory.Exists(para.Key))
                    throw new DirectoryNotFoundException("Wskazany folder nie istnieje");

                // The top folder and each subfolder are read in separate tries, so an unreadable
                // subfolder loses only its own files. These failures are skipped without being
                // reported.
                try { pliki.AddRange(Directory.GetFiles(para.Key, maska, SearchOption.TopDirectoryOnly)); }
                catch { }
                if (_przeszukujPodfoldery)
                    foreach (string folder in Directory.GetDirectories(para.Key))
                        try { pliki.AddRange(Directory.GetFiles(folder, maska, _opcjeSzukania)); }
                        catch { }

                // With several masks, a file is kept only when "*" plus its lowercased extension
                // is one of the masks. For example, "Raport.TXT" gives "*.txt". Among several
                // masks, a mask not in "*.ext" form never matches. Only this filtered branch sorts
                // its result.
                List<string> dopuszczalnePliki = (para.Value.Length == 1 || para.Value.Contains("*.*")) ? pliki :
                    pliki.Where(w => para.Value.Contains("*" + Path.GetExtension(w).ToLower())).OrderBy(w => w).ToList();
                plikiWszystkie.AddRange(dopuszczalnePliki);

            }



            // Overlapping folders can yield the same path twice, and these duplicates are removed
            // here.
            return plikiWszystkie.Distinct().ToList();
        }

        private List<string> znajdzPliki()
        {
            Dictionary<string, string[]> pary = new Dictionary<string, string[]>()
            {
                { _folder, sprawdzPoprawnoscMasek(_maski).ToArray() }
            };
            return znajdzPliki(pary);
        }

        /// <summary>
        /// BackgroundWorker raises this on the context captured by RunWorkerAsync, which is the UI
        /// thread when the search was started from one.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (OnWyszukiwanieZakonczone != null)
            {
                WynikWyszukiwaniaEventArgs args = new WynikWyszukiwaniaEventArgs();
                try
                {
                    // znajdzPliki returns a List<string>. An empty list leaves ZnalezionePliki at
                    // its default.
                    if (e != null && e.Result != null)
                        if (e.Result is Exception)
                        {
                            Exception ex = e.Result as Exception;
                            args.Blad = ex;
                        }
                        else if (e.Result is ICollection)
                        {
                            List<string> elements = e.Result as List<string>;
                            if (elements != null && elements.Count > 0)
                                args.ZnalezionePliki = elements;
                        }
                }
                catch (Exception ex)
                {
                    args.Blad = ex;
                }

                if (OnWyszukiwanieZakonczone != null)
                    OnWyszukiwanieZakonczone(sender, args);

            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Dictionary<string, string[]> paryFolderMaski = e.Argument as Dictionary<string, string[]>;
                e.Result = znajdzPliki(paryFolderMaski);
            }
            catch (Exception ex)
            {
                // The error is put in Result rather than rethrown, so e.Error stays null and the
                // completion handler reads it from Result.
                e.Result = new Exception(string.Format("Wystąpił błąd podczas wyszukiwania plików.\n{0}", ex.Message), ex);
                (sender as BackgroundWorker).CancelAsync();
            }
        }


        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_worker != null)
                {
                    // The handlers are detached before disposing, so a late completion cannot
                    // reach this instance.
                    _worker.DoWork -= worker_DoWork;
                    _worker.RunWorkerCompleted -= worker_RunWorkerCompleted;
                    _worker.Dispose();
                    _worker = null;
                }

                if (_paryFolderMaski != null)
                {
                    // A dictionary passed through the Dictionary<string, string[]> overload is
                    // held by reference and gets cleared here.
                    _paryFolderMaski.Clear();
                    _paryFolderMaski = null;
                }

                if (_maski != null)
                {
                    _maski.Clear();
                    _maski = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// This runs synchronously on the caller's thread, with no worker and no event. It throws
        /// ArgumentException for a blank folder and DirectoryNotFoundException for a missing one.
        /// </summary>
        public static List<string> ZnajdzPliki(string folder, string maska, bool przeszukujPodfoldery)
        {
            if (string.IsNullOrWhiteSpace(maska))
                maska = "*.*";

            WyszukiwarkaPlikow wyszukiwarkaPlikow = new WyszukiwarkaPlikow()
            {
                _folder = folder,
                _maski = new List<string>() { maska },
                _przeszukujPodfoldery = przeszukujPodfoldery
            };
            return wyszukiwarkaPlikow.znajdzPliki();
        }
    }
}
