/*
 * The form lets the user choose one of three ways to set the savings balance stored with an
 * expense. It hands that choice and the entered values to a presenter through the view interface,
 * and the presenter decides whether OK is enabled. The constructor fills the labels and the radio
 * items, selects the first option, and only then creates the presenter. For that reason the
 * handlers tolerate a null presenter. UstawBindowania replays the mode-change handler so that the
 * enabled controls match the starting selection.
 */
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Ustawienie salda oszczędności zapisanego przy wydatku: kwota aktualna źródła finansowania, dowolna kwota
    /// albo ponowne przeliczenie wybranych płatności (prezenter OknoUstawSaldoWydatkuPrezenter).
    /// </summary>
    public partial class FormUstawSaldoWydatku : BazoweOknoOKCancel, IOknoUstawSaldoWydatkuView
    {
        /// <summary>
        /// These values are stored in the radio items and read back through sposob, so they must
        /// stay distinct and match the items added in the constructor.
        /// </summary>
        private const int AktualnaKwota = 0;
        private const int DowolnaKwota = 1;
        private const int PrzeliczPonownie = 2;

        private OknoUstawSaldoWydatkuPrezenter prezenter;

        public FormUstawSaldoWydatku(vWydatek wydatek, IOknoGlowneView oknoGlowneView)
        {
            InitializeComponent();

            Text = t("Ustaw saldo");
            group_Zawartosc.Text = t("Saldo oszczędności po wydatku");
            labelOpis.Text = $"{t("Wydatek")}: {wydatek?.NazwaKategorii} {wydatek?.KwotaWyswietlana} ({wydatek?.DataDodania:d})";
            labelKwota.Text = $"{t("Kwota")}:";
            checkEditPokazWszystkieOperacje.Text = t("Pokaż wszystkie operacje");
            simpleButtonZaznacz.Text = t("Zaznacz / odznacz płatność");
            radioGroupSposob.Properties.Items.Add(new RadioGroupItem(AktualnaKwota, t("ustaw aktualną kwotę ze źródła finansowania")));
            radioGroupSposob.Properties.Items.Add(new RadioGroupItem(DowolnaKwota, t("ustaw dowolną kwotę")));
            radioGroupSposob.Properties.Items.Add(new RadioGroupItem(PrzeliczPonownie, t("przelicz ponownie saldo wybranych płatności")));
            // The presenter does not exist yet at this point, so any handler this triggers skips
            // the presenter because it is null.
            radioGroupSposob.EditValue = AktualnaKwota;

            prezenter = new OknoUstawSaldoWydatkuPrezenter(this, wydatek, oknoGlowneView);
        }

        /// <summary>
        /// When nothing is selected this returns -1, which matches no mode, so all three mode flags
        /// on the view read false.
        /// </summary>
        private int sposob => radioGroupSposob.EditValue == null ? -1 : Convert.ToInt32(radioGroupSposob.EditValue);

        private void radioGroupSposob_EditValueChanged(object sender, EventArgs e)
        {
            calcEditKwota.Enabled = sposob == DowolnaKwota;
            // The grid, the toggle button and the show-all checkbox work only in recalculation
            // mode. For example, choosing DowolnaKwota (1) enables the amount editor alone.
            gridControlPlatnosci.Enabled = simpleButtonZaznacz.Enabled = checkEditPokazWszystkieOperacje.Enabled = sposob == PrzeliczPonownie;
            kontrolkaZmieniona(sender, e);
        }

        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            if (prezenter != null)
                PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
        }

        private void checkEditPokazWszystkieOperacje_CheckedChanged(object sender, EventArgs e)
        {
            prezenter?.OdswiezPlatnosci();
        }

        /// <summary>
        /// Zaznaczenie płatności (kolumna Wybór) przelicza jej nowe saldo.
        /// </summary>
        private void simpleButtonZaznacz_Click(object sender, EventArgs e)
        {
            // The toggle applies only to the focused row and only when that row's Enabled flag is
            // set. ResetItem then notifies the grid that this one row changed, so it repaints.
            if (gridViewPlatnosci.GetFocusedRow() is CzescWspolna_vWydatekvPrzychodSaldo platnosc && platnosc.Enabled)
            {
                platnosc.Wybor = !platnosc.Wybor;
                Platnosci.ResetItem(Platnosci.IndexOf(platnosc));
            }
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                // Nulling the field after Dispose makes any later handler call skip the presenter.
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoUstawSaldoWydatkuView

        public vWydatek Wydatek { get; set; }
        public IOknoGlowneView OknoGlowneView { get; set; }
        public bool UstawAktualnaKwoteZeZrodlaFinansowania => sposob == AktualnaKwota;
        public vOszczednosc ZrodloFinansowania { get; set; }
        public decimal? AktualnaKwoteZeZrodlaFinansowania => ZrodloFinansowania?.KwotaAktualna;
        public bool UstawDowolnaKwote => sposob == DowolnaKwota;

        public decimal? Kwota
        {
            // Blank text gives null instead of the editor's Value, so "no input" stays distinct
            // from an entered zero.
            get { return calcEditKwota.EditValue == null || string.IsNullOrWhiteSpace(calcEditKwota.Text) ? (decimal?)null : calcEditKwota.Value; }
            set { calcEditKwota.EditValue = value; }
        }

        public bool PrzeliczPlatnosciPonownie => sposob == PrzeliczPonownie;
        public bool PokazWszystkieOperacje => checkEditPokazWszystkieOperacje.Checked;

        private BindingList<CzescWspolna_vWydatekvPrzychodSaldo> platnosci;
        public BindingList<CzescWspolna_vWydatekvPrzychodSaldo> Platnosci
        {
            get { return platnosci; }
            set
            {
                platnosci = value;
                // Setting the list also rebinds the grid, so the presenter can replace the list
                // without touching the grid.
                gridControlPlatnosci.DataSource = value;
            }
        }

        public void UstawBindowania(IModel model = null)
        {
            // The model argument is ignored. The method only reapplies the current mode to control
            // enablement and the OK state.
            radioGroupSposob_EditValueChanged(this, EventArgs.Empty);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                // PropertyChanged fires only on a real change, so setting the same value twice
                // notifies no one.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PrzyciskOKAktywny)));
                }
            }
        }

        #endregion
    }
}
