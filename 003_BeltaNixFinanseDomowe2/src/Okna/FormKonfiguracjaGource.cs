/*
 * Shows the graph options, hands them to OknoKonfiguracjaGourcePrezenter and reports the
 * presenter's progress back. The Konfiguracja setter copies a stored configuration into the
 * editors, and wyswietl copies the editors back into the same object before calling WyswietlGraf.
 * The form is passed to the presenter both as its view and as its IPasekPostepu, so progress and
 * state updates arrive through ProcentWykonania and NazwaStanu, possibly from another thread.
 * Closing is cancelled after OK so the window stays usable for repeated runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Gource;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using BazaDanych = DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Graf wydatków albo przychodów w programie do wizualizacji: źródło danych (wszystkie lub widoczne),
    /// grupowanie (lata, waluty, okresy) i tempo animacji. "Wyświetl" oddaje wybór prezenterowi
    /// (WyswietlGraf zapisuje też konfigurację); pasek pod spodem pokazuje jego postęp.
    /// </summary>
    public partial class FormKonfiguracjaGource : BazoweOknoOKCancel, IOknoKonfiguracjaGourceView, IPasekPostepu
    {
        private OknoKonfiguracjaGourcePrezenter prezenter;
        private KonfiguracjaGource konfiguracja;

        public FormKonfiguracjaGource(BazaDanych db, Uzytkownik zalogowanyUzytkownik, DaneDoGource daneDoGource)
        {
            InitializeComponent();

            Text = t("Graf wydatków i przychodów");
            group_Zawartosc.Text = t("Graf wydatków i przychodów");
            radioGroupZrodlo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(false, t("Wydatki")));
            radioGroupZrodlo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(true, t("Przychody")));
            // This must follow InitializeComponent, which fills tekstyDoTlumaczenia. Each
            // control's current text serves as the translation key.
            foreach (var tekst in tekstyDoTlumaczenia)
                tekst.Text = t(tekst.Text);
            btn_OK.Text = t("Wyświetl");
            btn_Cancel.Text = t("Zamknij");

            // The form is passed twice: once as the view and once as the progress bar.
            prezenter = new OknoKonfiguracjaGourcePrezenter(this, db, zalogowanyUzytkownik, daneDoGource, this);
            // OK runs wyswietl instead of the base OK action.
            OKHandler = wyswietl;
        }

        /// <summary>
        /// The options shown are written into the configuration before the presenter builds the graph.
        /// </summary>
        private void wyswietl()
        {
            // The radio item values are false for expenses and true for income. Anything that is
            // not a bool, such as no selection, counts as expenses.
            konfiguracja.ZrodlemSaPrzychody = radioGroupZrodlo.EditValue is bool przychody && przychody;
            konfiguracja.TylkoWidoczne = checkEditTylkoWidoczne.Checked;
            konfiguracja.GrupujLata = checkEditGrupujLata.Checked;
            konfiguracja.GrupujWalute = checkEditGrupujWalute.Checked;
            konfiguracja.GrupujOkresy = checkEditGrupujOkresy.Checked;
            // The spinners are limited to 1–100 in the designer, so the cast from decimal to int
            // cannot overflow.
            konfiguracja.SecondsPerDay = (int)spinEditSekundyNaDzien.Value;
            konfiguracja.AutoSkipSeconds = (int)spinEditBezczynnosc.Value;
            prezenter.WyswietlGraf();
        }

        /// <summary>
        /// "Wyświetl" leaves the window open, so the bar and the state (download, missing module) stay in sight.
        /// </summary>
        protected override void BazoweOknoOK_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.BazoweOknoOK_FormClosing(sender, e);
            // The |= keeps a cancel already set by the base handler.
            e.Cancel |= kliknietoOK;
            // The flag is reset so that a later close through "Zamknij" or the window frame is not
            // blocked.
            kliknietoOK = false;
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Nothing to bind; the Konfiguracja setter writes the values into the editors directly.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }

        public IEnumerable<vWydatek> WydatkiWidoczne { get; set; }
        public IEnumerable<vPrzychod> PrzychodyWidoczne { get; set; }
        public IEnumerable<vWydatek> WydatkiWszystkie { get; set; }
        public IEnumerable<vPrzychod> PrzychodyWszystkie { get; set; }
        /// <summary>
        /// This is the full path of the running executable.
        /// </summary>
        public string SciezkaProgramu => Application.ExecutablePath;

        public KonfiguracjaGource Konfiguracja
        {
            get { return konfiguracja; }
            set
            {
                // A null value is replaced by a default configuration, so wyswietl never writes
                // into null once this setter has run.
                konfiguracja = value ?? new KonfiguracjaGource();
                radioGroupZrodlo.EditValue = konfiguracja.ZrodlemSaPrzychody;
                checkEditTylkoWidoczne.Checked = konfiguracja.TylkoWidoczne;
                checkEditGrupujLata.Checked = konfiguracja.GrupujLata;
                checkEditGrupujWalute.Checked = konfiguracja.GrupujWalute;
                checkEditGrupujOkresy.Checked = konfiguracja.GrupujOkresy;
                spinEditSekundyNaDzien.Value = konfiguracja.SecondsPerDay;
                spinEditBezczynnosc.Value = konfiguracja.AutoSkipSeconds;
            }
        }

        /// <summary>
        /// Postęp prezentera może przyjść z wątku pobierania: pasek jest ustawiany w wątku okna.
        /// </summary>
        public int ProcentWykonania
        {
            get { return progressBarPostep.Position; }
            // Only the setter is marshalled; the getter reads the control directly and is meant
            // for the window's own thread.
            set { wWatkuOkna(() => progressBarPostep.Position = value); }
        }

        public string NazwaStanu
        {
            get { return labelControlStan.Text; }
            // A null state shows as an empty label; any other state is translated before display.
            set { wWatkuOkna(() => labelControlStan.Text = t(value ?? string.Empty)); }
        }

        private void wWatkuOkna(Action akcja)
        {
            // BeginInvoke queues the update without waiting, so a worker thread reporting progress
            // does not block on the UI.
            if (InvokeRequired)
                BeginInvoke(akcja);
            else
                akcja();
        }
    }
}
