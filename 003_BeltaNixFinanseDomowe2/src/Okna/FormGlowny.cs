/*
 * Main window and view of OknoGlownePrezenter. The constructor builds the controls, creates the
 * presenter, then the tabs and menu, subscribes to the presenter's PropertyChanged and shows the
 * billing period that contains today. The period panel's buttons pick a date range, which the
 * presenter uses to rebuild the displayed expenses and income. Closing saves grid settings, data
 * and window placement; after the window closes it unsubscribes from the module manager and can
 * back up the data file. A suspension counter controls whether presenter notifications reach the
 * status bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno główne programu: widok prezentera OknoGlownePrezenter. Zawiera zakładki z kontrolkami z Kontrolki/
    /// (po jednej stronie na zakładkę, widoczne tylko dla załączonych modułów) oraz menu z poleceniami.
    /// </summary>
    public partial class FormGlowny : BazoweOknoRibbonZTlumaczem, IOknoGlowneView, IDaneDlaRaportowNaPulpit,
        IDaneDoDodawaniaEdycjiWydatku, IDaneDoDodawaniaEdycjiPrzychodu, IKolekcjeDoAnalizy
    {
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly OknoGlownePrezenter prezenter;
        /// <summary>
        /// Set only by UstawBindowania, which the presenter calls.
        /// </summary>
        private IModel _model;

        private MenuStrip menuStrip;
        private Panel panelOkresu;
        private LabelControl labelOkresu;
        private SimpleButton btnPoprzedniOkres;
        private SimpleButton btnNastepnyOkres;
        private SimpleButton btnWszystkieOkresy;
        private XtraTabControl xtraTabControl;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;

        /// <summary>
        /// Licznik wstrzymań powiadomień (ZatrzymajPowiadomienia/WznowPowiadomienia); powiadomienia są pokazywane,
        /// gdy wynosi 0.
        /// </summary>
        private int wstrzymanePowiadomienia;

        /// <summary>
        /// Throws ArgumentNullException for a null database or user, before any control exists.
        /// </summary>
        public FormGlowny(BazaDanych bazaDanych, Uzytkownik uzytkownik)
        {
            _bazaDanych = bazaDanych ?? throw new ArgumentNullException(nameof(bazaDanych));
            _zalogowanyUzytkownik = uzytkownik ?? throw new ArgumentNullException(nameof(uzytkownik));

            // Controls come before the presenter because later steps write to them; for example,
            // ustawWyswietlanyOkres sets labelOkresu.Text.
            utworzKontrolki();

            // Prezenter wypełnia listy widoku i na końcu woła UstawBindowania; zakładki są budowane dopiero
            // po jego utworzeniu, bo część z nich potrzebuje menadżera okresów prezentera.
            prezenter = new OknoGlownePrezenter(this, _bazaDanych, _zalogowanyUzytkownik,
                SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext(), Program.Tlumaczenia);

            utworzZakladki();
            utworzMenu();
            prezenter.PropertyChanged += prezenter_PropertyChanged;
            // When BiezacyOkres is null, the argument is null and ustawWyswietlanyOkres returns
            // without setting any range.
            ustawWyswietlanyOkres(BiezacyOkres?.PrzedzialOkresuDlaAktualnejDaty());

            // Subscribed only when a module manager exists; OnFormClosed unsubscribes so the
            // manager no longer holds a handler on this window.
            if (Program.Ustawienia.ManagerModulow != null)
                Program.Ustawienia.ManagerModulow.ListaModulow_onChange += managerModulow_ListaModulow_onChange;
        }

        private void utworzKontrolki()
        {
            SuspendLayout();

            xtraTabControl = new XtraTabControl { Dock = DockStyle.Fill, Name = "xtraTabControl" };
            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;

            labelOkresu = new LabelControl { AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(6, 6, 6, 0) };
            btnPoprzedniOkres = new SimpleButton { Text = "<", Dock = DockStyle.Left, Width = 32 };
            btnNastepnyOkres = new SimpleButton { Text = ">", Dock = DockStyle.Left, Width = 32 };
            btnWszystkieOkresy = new SimpleButton { Text = t("Wszystkie"), Dock = DockStyle.Left, Width = 90 };
            btnPoprzedniOkres.Click += (s, e) => przesunOkres(-1);
            btnNastepnyOkres.Click += (s, e) => przesunOkres(1);
            // MinValue..MaxValue is the "all periods" range: ustawWyswietlanyOkres labels it
            // "Wszystkie okresy", and przesunOkres starts again from today when it is shown.
            btnWszystkieOkresy.Click += (s, e) => ustawWyswietlanyOkres(Tuple.Create(DateTime.MinValue, DateTime.MaxValue));

            panelOkresu = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(2) };
            panelOkresu.Controls.Add(labelOkresu);
            panelOkresu.Controls.Add(btnWszystkieOkresy);
            panelOkresu.Controls.Add(btnNastepnyOkres);
            // Docking works from the end of Controls, so the last-added "<" sits leftmost,
            // followed by ">" and "Wszystkie", and the label fills the rest.
            panelOkresu.Controls.Add(btnPoprzedniOkres);

            // Menu zawija się w kolejne wiersze, gdy nie mieści się w szerokości okna.
            menuStrip = new MenuStrip { Dock = DockStyle.Top, Name = "menuStrip", LayoutStyle = ToolStripLayoutStyle.Flow };

            statusLabel = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
            statusStrip = new StatusStrip();
            statusStrip.Items.Add(statusLabel);

            // Kolejność dodawania: wypełniający obszar najpierw, potem paski dokowane do krawędzi.
            Controls.Add(xtraTabControl);
            Controls.Add(panelOkresu);
            // Added after panelOkresu, so the menu docks first and sits above the period panel.
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            MainMenuStrip = menuStrip;

            Name = "FormGlowny";
            Text = string.Format("{0} - {1}", Application.ProductName, _zalogowanyUzytkownik.NazwaWyswietlana);
            StartPosition = FormStartPosition.Manual;
            // The saved size is used only if both dimensions exceed 200; a saved 150×600, for
            // example, falls back to 1024×700.
            Size = Program.Ustawienia.RozmiarOknaGlownego.Width > 200 && Program.Ustawienia.RozmiarOknaGlownego.Height > 200
                ? Program.Ustawienia.RozmiarOknaGlownego : new Size(1024, 700);
            Location = Program.Ustawienia.PolozenieOknaGlownego;
            // A window closed while minimized opens in normal state rather than minimized.
            WindowState = Program.Ustawienia.StanOknaGlownego == FormWindowState.Minimized ? FormWindowState.Normal : Program.Ustawienia.StanOknaGlownego;

            ResumeLayout(false);
            PerformLayout();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            wysrodkujOkno();
            // The data file path stays on the status bar until PokazPowiadomienie replaces it.
            statusLabel.Text = string.Format("{0}: {1}", t("Plik z danymi"), Program.Ustawienia.SciezkaDoBazyDanych);
            // Main zostawia otwarte okno wczytywania aż do pokazania okna głównego.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        #region Zamykanie okna

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // When a handler cancels closing, nothing is saved and the window stays open.
            if (e.Cancel)
                return;

            // Grid layouts and data are saved before the window state, so a cancelled close never
            // reaches these lines.
            zapiszUstawieniaGridow();
            prezenter?.ZapiszDane();

            // Położenie i rozmiar okna zapisywane są dla stanu normalnego.
            Program.Ustawienia.StanOknaGlownego = WindowState;
            // Maximized or minimized bounds are not saved, so the last normal position and size
            // are kept.
            if (WindowState == FormWindowState.Normal)
            {
                Program.Ustawienia.PolozenieOknaGlownego = Location;
                Program.Ustawienia.RozmiarOknaGlownego = Size;
            }
            Program.Ustawienia.ZapiszDoRejestru();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (Program.Ustawienia.ManagerModulow != null)
                Program.Ustawienia.ManagerModulow.ListaModulow_onChange -= managerModulow_ListaModulow_onChange;

            // Kopia pliku z danymi przy zamykaniu programu (także przy wylogowaniu, które zamyka to okno).
            if (Program.Ustawienia.TworzKopieBazyPrzyZamykaniu)
                Program.ZrobKopieBazyDanych(Program.Ustawienia.PytajZaKazdymRazemPrzedZrobieniemKopii);

            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Prezenter nie jest tu zwalniany (zwolniłby zalogowanego użytkownika), ale jego zegar powiadomień staje,
            // by nie sprawdzał ich dalej dla okna, którego już nie ma (także po wylogowaniu).
            if (disposing)
                prezenter?.ZatrzymajPowiadomienia();
            base.Dispose(disposing);
        }

        private void wyloguj()
        {
            Program.UruchomPonownie();
        }

        #endregion

        #region Wyświetlany okres

        private Tuple<DateTime, DateTime> wyswietlanyOkres;

        /// <summary>
        /// Ustawia przedział dat wydatków i przychodów wyświetlanych na zakładkach (WydatkiWyswietlane, PrzychodyWyswietlane).
        /// </summary>
        private void ustawWyswietlanyOkres(Tuple<DateTime, DateTime> przedzial)
        {
            // Also guards calls made before the presenter is assigned in the constructor.
            if (przedzial == null || prezenter == null)
                return;

            wyswietlanyOkres = przedzial;
            // The presenter takes the range as a KeyValuePair of start and end.
            var przedzialDat = new System.Collections.Generic.KeyValuePair<DateTime, DateTime>(przedzial.Item1, przedzial.Item2);
            prezenter.AktualizujWyswietlaneWydatki(przedzialDat);
            prezenter.AktualizujWyswietlanePrzychody(przedzialDat);

            // Only Item1 decides the label: any range starting at DateTime.MinValue is shown as
            // all periods.
            labelOkresu.Text = przedzial.Item1 == DateTime.MinValue
                ? t("Wszystkie okresy")
                : string.Format("{0}: {1:d} - {2:d}", t("Okres rozliczeniowy"), przedzial.Item1, przedzial.Item2);
        }

        private void przesunOkres(int kierunek)
        {
            if (BiezacyOkres == null)
                return;

            DateTime data;
            // With no range yet or the "all" range, the step starts from today; otherwise back
            // uses the day before the start and forward the day after the end, with Date dropping
            // any time of day from the end.
            if (wyswietlanyOkres == null || wyswietlanyOkres.Item1 == DateTime.MinValue)
                data = DateTime.Today;
            else
                data = kierunek < 0 ? wyswietlanyOkres.Item1.AddDays(-1) : wyswietlanyOkres.Item2.Date.AddDays(1);

            // The manager finds the period containing that day, and its date range for that day
            // becomes the displayed range, so each click moves by one whole period.
            ustawWyswietlanyOkres(prezenter.ManagerOkresow.OkresPasujacyDoDaty(data).PrzedzialOkresuDlaDaty(data));
        }

        #endregion

        #region Moduły

        public BindingList<Modul> Moduly => Program.Ustawienia.ManagerModulow?.Moduly;

        public bool ModulJestZalaczony(ModulWProgramie modul)
        {
            // False when there is no module manager, so every module then counts as not attached.
            return Program.Ustawienia.ManagerModulow != null && Program.Ustawienia.ManagerModulow[modul];
        }

        public bool ProgramJestWWersji(WersjaProgramu wersjaProgramu)
        {
            // Relies on the ordering of WersjaProgramu values: any version at or above the
            // requested one passes.
            return Program.WersjaProgramu >= wersjaProgramu;
        }

        private void managerModulow_ListaModulow_onChange(object sender, EventArgs e)
        {
            // Tabs and menu commands are both refreshed, since attaching or detaching a module
            // changes what is available.
            ustawWidocznoscZakladek();
            ustawWidocznoscPolecen();
        }

        #endregion

        #region Powiadomienia

        public void PokazPowiadomienie(EncjaDoZakomunikowania encjaDoZakomunikowania, bool wymusZamkniecieOknaPowiadomien)
        {
            // && binds tighter than ||: the method returns while suspended, or when there is
            // nothing new to show and nothing shown to clear.
            if (wstrzymanePowiadomienia > 0 || encjaDoZakomunikowania == null && pokazanePowiadomienie == null)
                return;

            // Pokazane powiadomienie, po którym nie zostało żadne (wykonane albo usunięte), znika z paska stanu.
            statusLabel.Text = encjaDoZakomunikowania == null ? string.Empty : HtmlDoTekstu(encjaDoZakomunikowania.Tresc);
            // Kept so that odrzucPowiadomienie knows which notification to remove.
            pokazanePowiadomienie = encjaDoZakomunikowania;
        }

        public void ZatrzymajPowiadomienia()
        {
            // Suspensions nest: two calls to ZatrzymajPowiadomienia need two calls to
            // WznowPowiadomienia before notifications show again.
            wstrzymanePowiadomienia++;
        }

        public void WznowPowiadomienia()
        {
            // The counter never drops below zero, so an extra resume does nothing.
            if (wstrzymanePowiadomienia > 0)
                wstrzymanePowiadomienia--;
        }

        /// <summary>
        /// Treść powiadomień zawiera znaczniki (np. &lt;br&gt;, &lt;b&gt;): pasek stanu pokazuje sam tekst.
        /// </summary>
        private static string HtmlDoTekstu(string tresc)
        {
            if (string.IsNullOrEmpty(tresc))
                return string.Empty;
            // <br> becomes a space before other tags are stripped, so "a<br><b>x</b>" gives "a x"
            // instead of "ax".
            return System.Text.RegularExpressions.Regex.Replace(tresc.Replace("<br>", " "), "<[^>]*>", string.Empty);
        }

        #endregion

        public void UstawBindowania(IModel model = null)
        {
            // Wołane przez prezenter na końcu jego Inicjalizuj, gdy wszystkie listy widoku są już ustawione;
            // zakładki wiążą się z listami widoku przy tworzeniu (utworzZakladki).
            _model = model;
        }
    }
}
