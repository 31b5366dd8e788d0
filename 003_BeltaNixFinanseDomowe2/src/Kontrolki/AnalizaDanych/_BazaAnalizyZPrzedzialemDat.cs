/*
 * Base control for analyses filtered by a date range chosen on a range slider. On load and on
 * every list change, odswiezPrzedzialDat resets the slider, and overrides work out the first and
 * last dates and pass them to ustawPrzedzialDat. That method stores the first date in the slider's
 * Tag and sets the bounds as day offsets from it. A change of the slider's value, buffered by the
 * designer's 1000 ms delay, turns the offsets back into dates and passes them to odswiezDane,
 * which overrides fill in.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Helpers;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class _BazaAnalizyZPrzedzialemDat : _BazaRozneAnaliza
    {
        public _BazaAnalizyZPrzedzialemDat() : base()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            odswiezPrzedzialDat(_dane);
        }

        protected override void _ListChanged(object sender, ListChangedEventArgs e)
        {
            // Resetting first leaves a single-day result from an empty list from keeping the old
            // bounds.
            wyczyscPrzedzialDat();
            odswiezPrzedzialDat(_dane);
        }

        protected override void przetlumaczInterfejs()
        {
            this.labelControlPrzedzial.Text = t("Przedział dat");
            this.btnWyczysc.Text = t("Wyczyść");
        }

        private void wyczyscPrzedzialDat()
        {
            // Tag is cleared before EditValue, so any change event this raises finds no start date
            // and skips odswiezDane.
            this.rangePrzedzialDat.Tag = null;
            this.rangePrzedzialDat.EditValue = null;
            this.rangePrzedzialDat.Properties.Minimum = 0;
            this.rangePrzedzialDat.Properties.Maximum = 1;
            this.lblDataPoczatek.Text = " ";
            this.lblDataKoniec.Text = " ";
        }

        /// <summary>
        /// Removes the per-currency panels from the container and releases them, so a refresh does
        /// not stack a second set under the first.
        /// </summary>
        protected static void usunPaneleWalut(System.Windows.Forms.Control kontener)
        {
            // The children are copied to a list first because Clear empties the collection that
            // would otherwise be enumerated for disposal.
            var usuwaneKontrolki = kontener.Controls.Cast<System.Windows.Forms.Control>().ToList();
            kontener.Controls.Clear();
            foreach (var usuwana in usuwaneKontrolki) usuwana.Dispose();
        }

        /// <summary>
        /// Overrides compute their own date bounds and call ustawPrzedzialDat; the base version
        /// only resets the slider.
        /// </summary>
        protected virtual void odswiezPrzedzialDat(IOknoGlowneView dane)
        {
            wyczyscPrzedzialDat();
        }

        protected void ustawPrzedzialDat(DateTime dataMin, DateTime dataMax)
        {
            // Order and time of day are dropped, so reversed or timed arguments give the same
            // whole-day bounds.
            DateTime dataPierwsza = DateTimeHelpers.Min(dataMin, dataMax).Date;
            DateTime dataOstatnia = DateTimeHelpers.Max(dataMin, dataMax).Date;
            // A single day is widened to two, so the slider never has equal minimum and maximum:
            // day D alone gives Maximum 1.
            if (dataPierwsza == dataOstatnia)
            {
                dataOstatnia = dataOstatnia.AddDays(1);
            }

            this.rangePrzedzialDat.Properties.Minimum = 0;
            // Each slider step is one day. For example, D to D+30 gives Maximum 30.
            this.rangePrzedzialDat.Properties.Maximum = (dataOstatnia - dataPierwsza).Days;
            this.lblDataPoczatek.Text = dataPierwsza.ToLongDateString();
            this.lblDataKoniec.Text = dataOstatnia.ToLongDateString();
            this.rangePrzedzialDat.Tag = dataPierwsza;
            // Selecting the full range makes the change handler load data for every day.
            this.rangePrzedzialDat.Value = new TrackBarRange(this.rangePrzedzialDat.Properties.Minimum, this.rangePrzedzialDat.Properties.Maximum);
        }

        protected DateTime minimalnaData(IEnumerable<BazowaPlatnosc> dane)
        {
            // A null or empty list falls back to the current time, which ustawPrzedzialDat
            // truncates to the date.
            if (dane == null || !dane.Any())
            {
                return System.DateTime.Now;
            }
            return dane.Min(m => m.DataDodania);
        }
        protected DateTime maksymalnaData(IEnumerable<BazowaPlatnosc> dane)
        {
            if (dane == null || !dane.Any())
            {
                return System.DateTime.Now;
            }
            return dane.Max(m => m.DataDodania);
        }
        /// <summary>
        /// The planned-payment overloads use the planned execution date instead of the added date.
        /// </summary>
        protected DateTime minimalnaData(IEnumerable<BazowaPlanowanaPlatnosc> dane)
        {
            if (dane == null || !dane.Any())
            {
                return System.DateTime.Now;
            }
            return dane.Min(m => m.PlanowanaDataWykonania);
        }
        protected DateTime maksymalnaData(IEnumerable<BazowaPlanowanaPlatnosc> dane)
        {
            if (dane == null || !dane.Any())
            {
                return System.DateTime.Now;
            }
            return dane.Max(m => m.PlanowanaDataWykonania);
        }

        private void rangePrzedzialDat_EditValueChanged(object sender, EventArgs e)
        {
            // A wait form is opened only if none is showing. The finally block closes it even if a
            // reload throws.
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this.FindForm(), typeof(WaitFormOknoGlowne), false, false, false, 500);
            }
            try
            {
                this.wyczyscDane();
                if (this.rangePrzedzialDat.Tag != null)
                {
                    DateTime dataPierwsza = (DateTime)this.rangePrzedzialDat.Tag;
                    // Offsets become whole-day bounds. With Tag D and Value (3, 10), the start is
                    // D+3 at midnight and the end is D+10 at 23:59:59, so the last day is
                    // included.
                    DateTime dataPoczatek = dataPierwsza.AddDays(this.rangePrzedzialDat.Value.Minimum).Date;
                    DateTime dataKoniec = dataPierwsza.AddDays(this.rangePrzedzialDat.Value.Maximum).Date.AddDays(1).AddSeconds(-1);

                    this.lblDataPoczatek.Text = dataPoczatek.ToLongDateString();
                    this.lblDataKoniec.Text = dataKoniec.ToLongDateString();

                    this.odswiezDane(_dane, dataPoczatek, dataKoniec);
                }
            }
            finally
            {
                SplashScreenManager.CloseForm(false, 0, this.FindForm());
            }
        }

        /// <summary>
        /// The tooltip shows the same offsets as dates and is cancelled while no start date is
        /// stored.
        /// </summary>
        private void rangePrzedzialDat_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            if (this.rangePrzedzialDat.Tag != null)
            {
                DateTime dataPierwsza = (DateTime)this.rangePrzedzialDat.Tag;
                DateTime dataPoczatek = dataPierwsza.AddDays(this.rangePrzedzialDat.Value.Minimum);
                DateTime dataKoniec = dataPierwsza.AddDays(this.rangePrzedzialDat.Value.Maximum);

                e.ShowArgs.ToolTip = $"{t("Min")}={dataPoczatek.ToShortDateString()}\n{t("Max")}={dataKoniec.ToShortDateString()}";
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void btnWyczysc_Click(object sender, EventArgs e)
        {
            // Resetting to the full bounds goes through the same change handler, which reloads the
            // data.
            this.rangePrzedzialDat.Value = new TrackBarRange(this.rangePrzedzialDat.Properties.Minimum, this.rangePrzedzialDat.Properties.Maximum);
        }

        /// <summary>
        /// Empty by default. It receives an inclusive start at midnight and an end one second
        /// before the next midnight.
        /// </summary>
        protected virtual void odswiezDane(IOknoGlowneView dane, DateTime dataPoczatek, DateTime dataKoniec)
        {
        }

        /// <summary>
        /// Runs before each reload, so overrides can clear their own results here.
        /// </summary>
        protected virtual void wyczyscDane()
        {
            this.lblDataPoczatek.Text = " ";
            this.lblDataKoniec.Text = " ";
        }

        /// <summary>
        /// Hides and disables the whole range row, including the reset button.
        /// </summary>
        protected void pokazUkryjKontrolkiDoPrzedzialuDat(bool pokaz = true)
        {
            this.tableLayoutPanelPrzedzialDat.Visible = pokaz;
            this.tableLayoutPanelPrzedzialDat.Enabled = pokaz;
        }
    }
}
