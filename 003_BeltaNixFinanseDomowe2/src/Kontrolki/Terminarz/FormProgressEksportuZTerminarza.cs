/*
 * Sends calendar events for export on a BackgroundWorker so the window keeps responding while it
 * works. The constructor takes a fixed array of the view's events. OnShown starts the worker, and
 * DoWork passes each event to the view's synchronizer in order. Each event sends one progress
 * report: its user state is null on success or the exception message on failure. The UI-thread
 * handler adds that report to wyeksportowane or bledy. When the run ends, the window shows the
 * collected errors, sets DialogResult and closes itself.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    /// <summary>
    /// Postęp eksportu wydarzeń terminarza: po pokazaniu okna każde wydarzenie widoku eksportu idzie w tle do
    /// jego synchronizatora (Synchronizator.Eksportuj); pasek pokazuje, ile już wysłano. "Przerwij" kończy po
    /// bieżącym wydarzeniu. Wydarzenia, których nie udało się wysłać, są na końcu wymienione.
    /// </summary>
    public partial class FormProgressEksportuZTerminarza : BazoweOknoZTlumaczem
    {
        private readonly IFormEksportWydarzenZTerminarzaView widok;
        /// <summary>
        /// Array taken once in the constructor, so DoWork loops over a fixed set.
        /// </summary>
        private readonly vWydarzenieDoSynchronizacji[] wydarzenia;
        private int wyeksportowane;
        /// <summary>
        /// Filled only in ProgressChanged and RunWorkerCompleted, the handlers that report back to
        /// the window.
        /// </summary>
        private readonly System.Collections.Generic.List<string> bledy = new System.Collections.Generic.List<string>();

        public FormProgressEksportuZTerminarza(IFormEksportWydarzenZTerminarzaView widok)
        {
            InitializeComponent();
            this.widok = widok ?? throw new ArgumentNullException(nameof(widok));
            // A null list becomes an empty array. The worker then does no work and the window
            // closes with OK.
            wydarzenia = widok.WydarzeniaDoEksportu?.ToArray() ?? new vWydarzenieDoSynchronizacji[0];

            Text = t("Eksport wydarzeń z terminarza");
            btnPrzerwij.Text = t("Przerwij");
            // ReportProgress passes the count of events handled, not a percent, so the bar runs
            // from 0 to the number of events. Math.Max keeps Maximum at 1 or more when the list is
            // empty.
            progressBar.Properties.Maximum = Math.Max(1, wydarzenia.Length);
            ustawOpis();
        }

        /// <summary>
        /// Liczba wydarzeń wysłanych do synchronizatora bez błędu.
        /// </summary>
        public int Wyeksportowane => wyeksportowane;

        private void ustawOpis()
        {
            // Counts every handled event, whether it failed or not. Three successes and one error
            // out of 5 shows "4 / 5".
            labelOpis.Text = string.Format("{0}: {1} / {2}", t("Eksport wydarzeń"), wyeksportowane + bledy.Count, wydarzenia.Length);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting here rather than in the constructor means the window is already visible
            // when the first report arrives.
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < wydarzenia.Length; i++)
            {
                // Checked only before each event, so an export already in progress always finishes
                // before the worker stops.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                try
                {
                    widok.Synchronizator.Eksportuj(wydarzenia[i]);
                    worker.ReportProgress(i + 1, null);
                }
                catch (Exception ex)
                {
                    // Catching each failure lets the remaining events still be exported. The
                    // message goes back as a string UserState, and ProgressChanged uses that to
                    // tell a failure from a success.
                    worker.ReportProgress(i + 1, ex.Message);
                }
            }
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is string blad)
                bledy.Add(blad);
            else
                wyeksportowane++;
            progressBar.Position = e.ProgressPercentage;
            ustawOpis();
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Set only if DoWork throws outside the per-event catch.
            if (e.Error != null)
                bledy.Add(e.Error.Message);
            if (bledy.Count > 0)
                XtraMessageBox.Show(this, string.Format("{0}: {1}\n\n{2}", t("Nie udało się wyeksportować wydarzeń"), bledy.Count,
                    string.Join("\n", bledy.Distinct().Take(10).Select(t))), t("Eksport wydarzeń"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // An interrupted run returns Cancel even if some events were already exported.
            DialogResult = e.Cancelled ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        private void btnPrzerwij_Click(object sender, EventArgs e)
        {
            // Cancellation takes effect only at the worker's next loop check, so the button is
            // disabled to show the request was taken.
            btnPrzerwij.Enabled = false;
            worker.CancelAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing by the title bar while the export runs only asks the worker to stop; the window closes
            // when it has.
            if (worker.IsBusy)
            {
                worker.CancelAsync();
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}
