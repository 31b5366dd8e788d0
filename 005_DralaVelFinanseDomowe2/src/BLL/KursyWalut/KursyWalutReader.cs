/*
 * Fetches currency rates for one source on a BackgroundWorker, reusing rates from a static bag
 * shared by every reader when that source already has an entry dated today in UTC.
 * PobierzKursyWalut raises OnRozpoczetoPobieranie and starts the worker; DoWork checks the cache
 * and otherwise calls the subclass's fetch method. Progress is relayed through OnTrwaPobieranie
 * and the outcome through OnPobieranieZakonczone. A request made while the worker is busy asks it
 * to cancel, and a new fetch starts when it completes.
 */
namespace DralaVel.FinanseDomowe2.BLL.KursyWalut
{
    #region using...

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    #endregion

    public abstract class KursyWalutReader : IDisposable
    {
        #region Constructor...

        protected KursyWalutReader(ZrodloKursowWalut zrodlo)
        {
            Zrodlo = zrodlo;
            // Progress and cancellation are enabled so the subclass fetch, which receives this
            // worker, can report progress and check for cancellation.
            worker = new BackgroundWorker
                     {
                         WorkerReportsProgress = true,
                         WorkerSupportsCancellation = true
                     };
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.ProgressChanged += Worker_ProgressChanged;
            worker.DoWork += Worker_DoWork;
        }

        #endregion

        #region Public members...

        #region methods

        public void PobierzKursyWalut()
        {
            if (worker != null)
            {
                if (worker.IsBusy)
                {
                    // CancelAsync only requests a stop, and the subclass decides when to honour
                    // it. The flag tells the completion handler to start a fresh fetch, so the
                    // latest request wins.
                    worker.CancelAsync();
                    pobierzWalutyPonownie = true;
                    return;
                }

                OnRozpoczetoPobieranie?.Invoke(this, new EventArgs());
                worker.RunWorkerAsync(this);
                // The flag is cleared only after a real start, so a restart triggered from the
                // completion handler does not loop.
                pobierzWalutyPonownie = false;
            }
        }

        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion

        #region Event...

        public event EventHandler<EventArgs> OnRozpoczetoPobieranie;
        public event EventHandler<ProgressChangedEventArgs> OnTrwaPobieranie;
        public event EventHandler<AsyncCompletedEventArgs> OnPobieranieZakonczone;

        #endregion

        #region private members...

        private readonly static ConcurrentBag<KeyValuePair<ZrodloKursowWalut, KursyWalut>> cache;

        private bool pobierzWalutyPonownie;
        private BackgroundWorker worker;

        protected abstract string zrodloKorsowWalu { get; }

        #region methods

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            OnTrwaPobieranie?.Invoke(this, e);
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (pobierzWalutyPonownie)
            {
                PobierzKursyWalut();
            }
            else
            {
                // r stays null for a cancelled run. Otherwise it holds the exception or the
                // fetched rates, and it is raised as the event's sender rather than this reader.
                object r = null;
                if (!e.Cancelled)
                {
                    if (e.Error != null)
                        r = e.Error;
                    else
                        r = e.Result;
                }

                OnPobieranieZakonczone?.Invoke(r, e);
            }
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The cache is searched by source and by Data equal to today's UTC date. For example,
            // rates dated yesterday do not match and are fetched again.
            var result = cache.Where(f => f.Key == Zrodlo && f.Value != null)
                              .Select(s => s.Value)
                              .FirstOrDefault(f => f.Data == DateTime.UtcNow.Date);
            if (result == null)
            {
                result = pobierzKursyWalutAsync(sender as BackgroundWorker, e);
                // A null result is not cached, so the next call tries to fetch again.
                if (result != null)
                    cache.Add(new KeyValuePair<ZrodloKursowWalut, KursyWalut>(Zrodlo, result));
            }

            e.Result = result;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (worker != null)
                {
                    worker.DoWork -= Worker_DoWork;
                    worker.RunWorkerCompleted -= Worker_RunWorkerCompleted;
                    worker.ProgressChanged -= Worker_ProgressChanged;
                    // Handlers are already detached, so a run that is still busy here no longer
                    // raises this reader's events.
                    if (worker.IsBusy)
                        worker.CancelAsync();

                    worker.Dispose();
                    worker = null;
                }
            }
        }

        #endregion

        #endregion

        #region abstract member...

        protected abstract KursyWalut pobierzKursyWalutAsync(BackgroundWorker worker, DoWorkEventArgs e);

        #endregion

        #region static...

        /// <summary>
        /// The bag is static, so cached rates are shared across all reader instances and
        /// subclasses.
        /// </summary>
        static KursyWalutReader()
        {
            cache = new ConcurrentBag<KeyValuePair<ZrodloKursowWalut, KursyWalut>>();
        }

        #endregion

        #region Properties...

        public ZrodloKursowWalut Zrodlo { get; private set; }

        #endregion
    }
}
