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
        /// <summary>
        /// Input rows edited by the user; bound to the device grid.
        /// </summary>
        private readonly BindingList<Urzadzenie> urzadzenia = new BindingList<Urzadzenie>();
        /// <summary>
        /// Computed rows shown in the usage grid; derived from the device list.
        /// </summary>
        private readonly BindingList<ZurzycieEnergii> zurzycie = new BindingList<ZurzycieEnergii>();

        /// <summary>
        /// Pozycja splittera
        /// </summary>
        private int splitterPosition;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControlUrzadzenia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUrzadzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaPomieszczenie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaMoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaCzasPracyGodz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaMin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonDodaj;
        private DevExpress.XtraBars.PopupMenu popupMenuDodaj;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPomieszczenie;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDodajUrzadzenie;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPomoc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControlZuzycie;
        private DevExpress.XtraEditors.TextEdit textEditCena1kWh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditIleGodz;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditIleMin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewZuzycie;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCzasPracyDzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnZuzycieDzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKosztDzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCzasPracyTydzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnZuzycieTydzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKosztTydzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCzasPracyMiesiac;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnZuzycieMiesiac;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKosztMiesiac;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCzasPracyRok;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnZuzycieRok;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKosztRok;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPomieszczenie;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnUrzadzenie;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDziennie;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTygodniowo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMiesiecznie;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandRocznie;

        /// <summary>
        /// Raised to ask the host to pause notifications; the host is expected to pair it with the
        /// resume event.
        /// </summary>
        public event EventHandler<EventArgs> ZatrzymajPowiadomienia;

        public event EventHandler<EventArgs> WznowPowiadomienia;

        /// <summary>
        /// The getter is private: callers supply the currency list but read the selection only
        /// through the look-up editor.
        /// </summary>
        public BindingList<Waluta> DostepneWaluty
        {
            private get => lookUpEditWaluty.Properties.DataSource as BindingList<Waluta>;
            set => lookUpEditWaluty.Properties.DataSource = value;
        }

        public Waluta WybranaWaluta
        {
            // Returns null when nothing is selected or the edit value is not a Waluta.
            private get => lookUpEditWaluty.EditValue as Waluta;
            set => lookUpEditWaluty.EditValue = value;
        }

        /// <summary>
        /// Formatting culture for costs follows the chosen currency and falls back to the current
        /// culture while no currency is selected.
        /// </summary>
        private CultureInfo cultureInfo => WybranaWaluta?.CultureInfo ?? CultureInfo.CurrentCulture;

        /// <summary>
        /// Null when the box is empty or its text does not parse as a decimal; parsing uses the
        /// current thread culture, not the selected currency's culture, so "0,55" and "0.55" depend
        /// on the user's locale.
        /// </summary>
        private decimal? koszt1kWh => textEditCena1kWh?.EditValue == null ? (decimal?)null : decimal.TryParse(textEditCena1kWh.EditValue.ToString(), out decimal val) ? val : (decimal?)null;

        /// <summary>
        /// Exposes the usage grid, not the device grid, to the host, for example for export or
        /// printing.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl => gridControlZuzycie;

        public KalkulatorZuzyciaEnergii()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on designer-created controls.
            ustawKontrolki();
            gridControlUrzadzenia.DataSource = urzadzenia;
            // Subscribed after the grid is bound so every add, edit or removal of a device row
            // triggers a full recalculation of the usage table.
            urzadzenia.ListChanged += Urzadzenia_ListChanged;
            gridControlZuzycie.DataSource = zurzycie;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Default price per kWh is set on load rather than in the constructor, after the
            // designer and ustawKontrolki have configured the editor; the price is kept outside
            // the device list, so changing it does not by itself fire a recalculation.
            textEditCena1kWh.EditValue = 0.55m;
        }

        /// <summary>
        /// Recalculates on every list change, including item property edits raised by the binding
        /// list, so the usage grid never shows stale totals.
        /// </summary>
        private void Urzadzenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            obliczZuzycieEnergii();
        }
    }
}
