/*
 * Simulates a deposit starting today. Oblicz steps through the capitalisation periods up to the
 * end date, adds the after-tax interest to the balance each time and plots the balance after every
 * step. The inputs live in the editor controls and are exposed as properties. Oblicz stores gross
 * interest and tax in OdsetkiBrutto and Podatek, and net profit and final amount are derived from
 * those. Results change only when Oblicz runs, either from code or from the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
    /// <summary>
    /// Kalkulator zysku z lokaty: odsetki brutto, podatek od odsetek i zysk netto dla kwoty, oprocentowania,
    /// okresu w miesiącach i kapitalizacji odsetek; wykres pokazuje saldo lokaty po każdej kapitalizacji.
    /// Podatek pobierany jest od odsetek przy każdej kapitalizacji, a dalej procentuje kwota netto.
    /// </summary>
    [ToolboxItem(true)]
    public class KalkulatorZyskuZLokaty : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Kept so that Oblicz can format the summary with the currency's culture.
        /// </summary>
        private Waluta wybranaWaluta;

        #region Właściwości

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Waluta WybranaWaluta
        {
            get => wybranaWaluta;
            // The label shows the currency code; null clears it.
            set { wybranaWaluta = value; labelControlWaluta.Text = value?.Skrot; }
        }

        public ChartControl ChartControl => chartControlSaldo;

        public decimal Kwota { get => spinEditKwota.Value; set => spinEditKwota.Value = value; }
        public decimal OprocentowanieWSkaliRoku { get => spinEditOprocentowanie.Value; set => spinEditOprocentowanie.Value = value; }
        public int OkresWMiesiacach { get => (int)spinEditOkres.Value; set => spinEditOkres.Value = value; }
        public KapitalizacjaOdsetek Kapitalizacja { get => (KapitalizacjaOdsetek)imageComboBoxEditKapitalizacja.EditValue; set => imageComboBoxEditKapitalizacja.EditValue = value; }
        public decimal PodatekProcent { get => spinEditPodatek.Value; set => spinEditPodatek.Value = value; }

        /// <summary>Odsetki przed podatkiem z ostatniego obliczenia.</summary>
        public decimal OdsetkiBrutto { get; private set; }
        /// <summary>Podatek pobrany od odsetek.</summary>
        public decimal Podatek { get; private set; }
        /// <summary>Zysk po podatku.</summary>
        public decimal ZyskNetto => OdsetkiBrutto - Podatek;
        /// <summary>Kwota na koniec lokaty.</summary>
        public decimal KwotaKoncowa => Kwota + ZyskNetto;

        #endregion Właściwości

        public KalkulatorZyskuZLokaty()
        {
            InitializeComponent();
            // Each enum member becomes an item with its translated description as text and the
            // member itself as value; the Kapitalizacja getter casts that value back.
            foreach (KapitalizacjaOdsetek k in Enum.GetValues(typeof(KapitalizacjaOdsetek)))
                imageComboBoxEditKapitalizacja.Properties.Items.Add(new ImageComboBoxItem(t(k.GetEnumDescription()), k));
            // Defaults give the enum combo a value, so the casting getter works before the user
            // picks anything.
            Kapitalizacja = KapitalizacjaOdsetek.PoOkresieUmowy;
            PodatekProcent = 19m;
        }

        /// <summary>
        /// Liczy zysk z wartości pól i rysuje saldo. Kwota i okres muszą być większe od zera.
        /// </summary>
        public bool Oblicz()
        {
            // Rejects zero or negative input before any result changes, so OdsetkiBrutto, Podatek
            // and the chart keep their previous values.
            if (Kwota <= 0 || OkresWMiesiacach <= 0)
            {
                labelControlPodsumowanie.Text = t("Podaj kwotę lokaty i okres w miesiącach.");
                return false;
            }

            // Okresy kapitalizacji: liczba okresów i ich udział w roku. Dzienna liczy dni kalendarzowe
            // od dziś, pozostałe pełne miesiące; niepełny ostatni okres dostaje odsetki proporcjonalnie.
            var start = DateTime.Today;
            var koniec = start.AddMonths(OkresWMiesiacach);
            int miesiaceWOkresie;
            switch (Kapitalizacja)
            {
                case KapitalizacjaOdsetek.Miesieczna: miesiaceWOkresie = 1; break;
                case KapitalizacjaOdsetek.Kwartalna: miesiaceWOkresie = 3; break;
                case KapitalizacjaOdsetek.Roczna: miesiaceWOkresie = 12; break;
                // Capitalisation after the contract term treats the whole term as one period, so
                // the loop runs once with the full term's share of a year.
                default: miesiaceWOkresie = OkresWMiesiacach; break;
            }

            var seria = new Series(t("Saldo"), ViewType.Line);
            decimal saldo = Kwota, brutto = 0m, podatek = 0m;
            decimal stopa = OprocentowanieWSkaliRoku / 100m, stawkaPodatku = PodatekProcent / 100m;
            seria.Points.AddPoint(start, (double)saldo);
            var data = start;
            while (data < koniec)
            {
                // Each step starts from the previous period end. The last step is clipped to
                // koniec, so a term that is not a multiple of the period ends with a shorter
                // period.
                DateTime nastepna = Kapitalizacja == KapitalizacjaOdsetek.Dzienna ? data.AddDays(1) : data.AddMonths(miesiaceWOkresie);
                if (nastepna > koniec) nastepna = koniec;
                decimal udzialRoku = Kapitalizacja == KapitalizacjaOdsetek.Dzienna
                    ? 1m / 365m
                    : (decimal)((nastepna.Year - data.Year) * 12 + nastepna.Month - data.Month) / 12m;
                // Interest and tax are rounded to cents in every period, so the totals are sums of
                // rounded amounts. Example: 10,000 at 5% monthly gives 41.67 interest, 7.92 tax at
                // 19% and a balance of 10,033.75; yearly over 12 months gives 500, 95 and 10,405.
                decimal odsetki = Math.Round(saldo * stopa * udzialRoku, 2);
                decimal podatekOkresu = Math.Round(odsetki * stawkaPodatku, 2);
                brutto += odsetki;
                podatek += podatekOkresu;
                // Only the after-tax interest is added, so later periods earn on the net balance.
                saldo += odsetki - podatekOkresu;
                seria.Points.AddPoint(nastepna, (double)saldo);
                data = nastepna;
            }
            OdsetkiBrutto = brutto;
            Podatek = podatek;

            // Replacing the series keeps repeated calculations from stacking lines on the chart.
            chartControlSaldo.Series.Clear();
            chartControlSaldo.Series.Add(seria);
            // The currency's culture drives the C format; with no currency chosen, the current
            // culture's symbol is used.
            var kultura = wybranaWaluta?.CultureInfo ?? CultureInfo.CurrentCulture;
            labelControlPodsumowanie.Text = string.Format(kultura, "{0}: {1:C}   {2}: {3:C}   {4}: {5:C}   {6}: {7:C}",
                t("Odsetki brutto"), OdsetkiBrutto, t("Podatek"), Podatek, t("Zysk netto"), ZyskNetto, t("Kwota końcowa"), KwotaKoncowa);
            return true;
        }

        private void simpleButtonOblicz_Click(object sender, EventArgs e)
        {
            Oblicz();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }

        #region Kontrolki

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanelPola;
        private SpinEdit spinEditKwota;
        private SpinEdit spinEditOprocentowanie;
        private SpinEdit spinEditOkres;
        private ImageComboBoxEdit imageComboBoxEditKapitalizacja;
        private SpinEdit spinEditPodatek;
        private LabelControl labelControlWaluta;
        private SimpleButton simpleButtonOblicz;
        private LabelControl labelControlPodsumowanie;
        private ChartControl chartControlSaldo;

        /// <summary>
        /// Amount, rate and tax accept decimals, while the term editor feeds OkresWMiesiacach,
        /// which truncates to int. The chart is added first, so the top-docked field table and
        /// summary label take their height before the chart fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelPola = new TableLayoutPanel();
            this.spinEditKwota = new SpinEdit();
            this.spinEditOprocentowanie = new SpinEdit();
            this.spinEditOkres = new SpinEdit();
            this.imageComboBoxEditKapitalizacja = new ImageComboBoxEdit();
            this.spinEditPodatek = new SpinEdit();
            this.labelControlWaluta = new LabelControl();
            this.simpleButtonOblicz = new SimpleButton();
            this.labelControlPodsumowanie = new LabelControl();
            this.chartControlSaldo = new ChartControl();
            this.SuspendLayout();
            this.spinEditKwota.Properties.IsFloatValue = true;
            this.spinEditOprocentowanie.Properties.IsFloatValue = true;
            this.spinEditPodatek.Properties.IsFloatValue = true;
            this.simpleButtonOblicz.Text = t("Oblicz");
            this.simpleButtonOblicz.Click += new EventHandler(this.simpleButtonOblicz_Click);
            this.tableLayoutPanelPola.ColumnCount = 4;
            this.tableLayoutPanelPola.Dock = DockStyle.Top;
            this.tableLayoutPanelPola.AutoSize = true;
            dodajPole(t("Kwota lokaty"), this.spinEditKwota, 0, 0);
            this.tableLayoutPanelPola.Controls.Add(this.labelControlWaluta, 2, 0);
            dodajPole(t("Oprocentowanie w skali roku [%]"), this.spinEditOprocentowanie, 0, 1);
            dodajPole(t("Okres [miesiące]"), this.spinEditOkres, 2, 1);
            dodajPole(t("Kapitalizacja odsetek"), this.imageComboBoxEditKapitalizacja, 0, 2);
            dodajPole(t("Podatek od odsetek [%]"), this.spinEditPodatek, 2, 2);
            this.tableLayoutPanelPola.Controls.Add(this.simpleButtonOblicz, 3, 3);
            this.labelControlPodsumowanie.Dock = DockStyle.Top;
            this.labelControlPodsumowanie.Name = "labelControlPodsumowanie";
            this.chartControlSaldo.Dock = DockStyle.Fill;
            this.chartControlSaldo.Name = "chartControlSaldo";
            this.Controls.Add(this.chartControlSaldo);
            this.Controls.Add(this.labelControlPodsumowanie);
            this.Controls.Add(this.tableLayoutPanelPola);
            this.Name = "KalkulatorZyskuZLokaty";
            this.Size = new Size(780, 410);
            this.ResumeLayout(false);
        }

        private void dodajPole(string opis, Control pole, int kolumna, int wiersz)
        {
            // The label goes in the given column and the editor in the next one, so each row holds
            // two label and editor pairs in columns 0-1 and 2-3.
            this.tableLayoutPanelPola.Controls.Add(new LabelControl { Text = opis, AutoSize = true }, kolumna, wiersz);
            pole.Dock = DockStyle.Fill;
            this.tableLayoutPanelPola.Controls.Add(pole, kolumna + 1, wiersz);
        }

        #endregion Kontrolki
    }
}
