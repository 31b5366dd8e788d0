/*
 * Hosts an energy usage calculator as a user control, with a device list and a usage list each
 * bound to its own grid. Any change to the device list runs obliczZuzycieEnergii. The chosen
 * currency sets the culture for formatting, and the price per kWh is read from a text editor that
 * gets a default value on load.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
    public partial class KalkulatorZuzyciaEnergii : BazowaKontrolkaZTlumaczem
    {
        private readonly BindingList<Urzadzenie> urzadzenia = new BindingList<Urzadzenie>();
        private readonly BindingList<ZurzycieEnergii> zurzycie = new BindingList<ZurzycieEnergii>();

        /// <summary>
        /// Pozycja splittera
        /// </summary>
        private int splitterPosition;

        private System.ComponentModel.IContainer components;

        public event EventHandler<EventArgs> ZatrzymajPowiadomienia;

        public event EventHandler<EventArgs> WznowPowiadomienia;

        public BindingList<Waluta> DostepneWaluty
        {
            // Only the setter is public; callers supply the currency list, and the control reads
            // it back only internally.
            private get => lookUpEditWaluty.Properties.DataSource as BindingList<Waluta>;
            set => lookUpEditWaluty.Properties.DataSource = value;
        }

        public Waluta WybranaWaluta
        {
            private get => lookUpEditWaluty.EditValue as Waluta;
            set => lookUpEditWaluty.EditValue = value;
        }

        /// <summary>
        /// Falls back to the current culture when no currency is selected or the selected one has
        /// no culture.
        /// </summary>
        private CultureInfo cultureInfo => WybranaWaluta?.CultureInfo ?? CultureInfo.CurrentCulture;

        /// <summary>
        /// Yields null for an empty editor or unparsable text such as "abc". TryParse here uses the
        /// current thread culture, not cultureInfo.
        /// </summary>
        private decimal? koszt1kWh => textEditCena1kWh?.EditValue == null ? (decimal?)null : decimal.TryParse(textEditCena1kWh.EditValue.ToString(), out decimal val) ? val : (decimal?)null;

        public DevExpress.XtraGrid.GridControl GridControl => gridControlZuzycie;

        public KalkulatorZuzyciaEnergii()
        {
            InitializeComponent();
            ustawKontrolki();
            gridControlUrzadzenia.DataSource = urzadzenia;
            // Adding, removing or resetting devices each raises ListChanged.
            urzadzenia.ListChanged += Urzadzenia_ListChanged;
            gridControlZuzycie.DataSource = zurzycie;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set in OnLoad, so the default replaces any value the constructor left in the editor.
            textEditCena1kWh.EditValue = 0.55m;
        }

        private void Urzadzenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            obliczZuzycieEnergii();
        }
    }
}
