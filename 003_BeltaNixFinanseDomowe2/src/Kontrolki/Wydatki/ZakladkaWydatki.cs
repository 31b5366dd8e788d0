/*
 * Hosts the expenses grid on a tab and passes the grid's events on to outside code. At run time
 * the constructor skips InitializeComponent, so OnLoad builds the grid and subscribes seven
 * handlers, which zwolnijZasoby later removes. Each handler re-raises the matching public event,
 * except double-click, which becomes EdytujWydatek. ustawKontrolki pushes the header, the stored
 * layout string, ustawienieProgramu and DataSource into the grid. It runs from the constructor,
 * from OnLoad and whenever UstawieniaGrida changes. The list helpers turn grid row handles into
 * vWydatek rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    [ToolboxItem(true)]
    public partial class ZakladkaWydatki : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Set once the user confirms the table reset; from then on UstawieniaGrida returns null
        /// instead of any layout.
        /// </summary>
        private bool resetujUstawieniaGrida;
        /// <summary>
        /// Handed to the grid by ustawKontrolki and cleared through the reset menu item; stays null
        /// until UstawUstawieniaGrida runs.
        /// </summary>
        private Ustawienie ustawienieProgramu;
        /// <summary>
        /// Layout string last given through UstawUstawieniaGrida, used by the getter when the grid
        /// offers none of its own.
        /// </summary>
        private string ustawieniaGrida;
        public IKontrolkaZGridem KontrolkaZGridem
        {
            get { return gridWydatki; }
        }
        public event EventHandler<EdytujWydatekEventArgs> EdytujWydatek;
        public event EventHandler<WydatkiEventArgs> GridView_OnSelectionChanged;
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;
        public event EventHandler<DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        public event EventHandler<WydatkiEventArgs> GridView_OnVisibleRowsChanged;
        public event EventHandler<GridMouseDownEventArgs> GridView_OnMouseDown;

        public BindingList<vWydatek> DataSource { get; set; }
        public vWydatek WybranyWydatek { get { return gridWydatki?.WybranyWydatek; } }

        public string UstawieniaGrida
        {
            // The reset flag wins; otherwise the grid's current layout is returned, falling back
            // to the stored string when the grid is not built yet or returns null.
            get { return resetujUstawieniaGrida ? (string)null : KontrolkaZGridem?.UstawieniaGrida ?? ustawieniaGrida; }
            private set
            {
                // string.Compare treats two nulls as equal, so assigning the same value, null
                // included, does not reapply the controls.
                if (string.Compare(ustawieniaGrida, value) == 0)
                    return;

                ustawieniaGrida = value;

                ustawKontrolki();
            }
        }

        public ZakladkaWydatki()
        {
            // Outside design mode nothing is built here, because OnLoad creates the grid later.
            if (!JestWTrybieProjektowania)
                return;

            InitializeComponent();

            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            ObrazekWNaglowku = Resources.wallet_minus_24x24;
            TekstNaglowka = t("Wydatki");
            PokazPrzyciskZamknij = false;
            PokazPrzyciskOpcjeZakladki = true;

            // At run time the grid does not exist before OnLoad, so only the header is set then;
            // this block runs once the grid has been created.
            if (gridWydatki != null)
            {
                barButtonItemResetujUstawieniaGrida.Caption = t("Resetuj ustawienia tabeli z danymi");
                barButtonItemResetujUstawieniaKolumn.Caption = t("Resetuj szerokość kolumn");

                gridWydatki.UstawUstawieniaGrida(ustawieniaGrida, ustawienieProgramu);
                gridWydatki.UruchomMetode_GridView_RowStyle = true;

                // DataSource only reaches the grid when this method runs, so later changes to the
                // property alone are not pushed.
                gridWydatki.DataSource = DataSource;

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only the run-time path arrives here with a null grid, so handlers are attached once;
            // in design mode the constructor already built the grid and no handlers are attached.
            if (gridWydatki == null)
            {
                InitializeComponent();

                if (gridWydatki != null)
                {
                    gridWydatki.GridView_OnDoubleClick += gridWydatki_GridView_OnDoubleClick;
                    gridWydatki.GridView_OnSelectionChanged += gridWydatki_GridView_OnSelectionChanged;
                    gridWydatki.GridView.KeyDown += gridWydatki_GridView_OnKeyDown;
                    gridWydatki.GridView.RowCountChanged += gridWydatki_GridView_OnRowCountChanged;
                    gridWydatki.GridView_OnPopupMenuShowing += gridWydatki_GridView_OnPopupMenuShowing;
                    gridWydatki.GridView_OnVisibleRowsChanged += gridWydatki_GridView_OnVisibleRowsChanged;
                    gridWydatki.GridView_OnMouseDown += gridWydatki_GridView_OnMouseDown;
                }
            }

            ustawKontrolki();
        }

        private void gridWydatki_GridView_OnMouseDown(object sender, GridMouseDownEventArgs e)
        {
            GridView_OnMouseDown?.Invoke(sender, e);
        }

        private void gridWydatki_GridView_OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void gridWydatki_GridView_OnRowCountChanged(object sender, EventArgs e)
        {
            GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        private void gridWydatki_GridView_OnKeyDown(object sender, KeyEventArgs e)
        {
            GridView_OnKeyDown?.Invoke(sender, e);
        }

        private void gridWydatki_GridView_OnSelectionChanged(object sender, WydatkiEventArgs e)
        {
            GridView_OnSelectionChanged?.Invoke(sender, e);
        }

        private void gridWydatki_GridView_OnVisibleRowsChanged(object sender, WydatkiEventArgs e)
        {
            GridView_OnVisibleRowsChanged?.Invoke(sender, e);
        }

        private void gridWydatki_GridView_OnDoubleClick(object sender, EventArgs e)
        {
            // The row passed on is the grid's current WybranyWydatek at the moment of the
            // double-click, not anything taken from sender.
            EdytujWydatek?.Invoke(sender, new EdytujWydatekEventArgs(WybranyWydatek, false));
        }

        private void barButtonItemResetujUstawieniaGrida_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}\n{1}", t("Czy na pewno chcesz zresetować ustawienia tabeli z danymi?"), t("Operacja jest nieodwracalna.")), t("Uwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The flag is set before clearing the stored settings so that any later read of
                // UstawieniaGrida yields null rather than the grid's current layout; the grid on
                // screen is left as it is.
                resetujUstawieniaGrida = true;
                ustawienieProgramu.ZresetujUstawieniaTabeliWydatki();
                DevExpress.XtraEditors.XtraMessageBox.Show(t("Zmiany będą widoczne po ponownym uruchomieniu programu."), t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void barButtonItemResetujUstawieniaKolumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}\n{1}", t("Czy na pewno chcesz zresetować ustawienia kolumn?"), t("Operacja jest nieodwracalna.")), t("Uwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                (gridWydatki?.GridView).ResetujSzerokoscKolumn();
            }
        }

        public List<vWydatek> ZwrocWydatkiWybrane()
        {
            // Handles come from the grid's selection, and invalid handles are dropped. A row that
            // is not a vWydatek becomes a null entry through the as cast. With no grid, the empty
            // array means the lambdas never touch KontrolkaZGridem.
            return
                (gridWydatki?.WybraneWiersze() ?? new int[0])
                .Where(w => KontrolkaZGridem.GridView.IsValidRowHandle(w))
                .Select(w => KontrolkaZGridem.GridView.GetRow(w) as vWydatek)
                .ToList();
        }

        public List<vWydatek> ZwrocWydatkiWyswietlane()
        {
            // Same conversion as ZwrocWydatkiWybrane, but over the rows the grid reports as
            // displayed rather than selected.
            return
                (gridWydatki?.WyswietlaneWiersze() ?? new int[0])
                .Where(w => KontrolkaZGridem.GridView.IsValidRowHandle(w))
                .Select(w => KontrolkaZGridem.GridView.GetRow(w) as vWydatek)
                .ToList();
        }

        public List<vWydatek> ZwrocTylkoWydatkiWyswietlane()
        {
            // Like ZwrocWydatkiWyswietlane, then keeps only rows for which vWydatek.JestWydatkiem
            // returns true.
            return
                (gridWydatki?.WyswietlaneWiersze() ?? new int[0])
                .Where(w => KontrolkaZGridem.GridView.IsValidRowHandle(w))
                .Select(w => KontrolkaZGridem.GridView.GetRow(w) as vWydatek)
                .Where(w => vWydatek.JestWydatkiem(w))
                .ToList();
        }

        public List<vWydatek> ZwrocWidoczneWydatki()
        {
            // Delegates to the grid and gives an empty list rather than null when the grid is
            // absent.
            return gridWydatki?.WidoczneWydatki() ?? new List<vWydatek>();
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            gridWydatki?.UstawKontrolkiZaleznieOdWybranychModulow();
        }

        protected override void zwolnijZasoby()
        {
            // Removes the same seven handlers that OnLoad added, so the grid stops calling into
            // this tab once it is released.
            if (gridWydatki != null)
            {
                gridWydatki.GridView_OnDoubleClick -= gridWydatki_GridView_OnDoubleClick;
                gridWydatki.GridView_OnSelectionChanged -= gridWydatki_GridView_OnSelectionChanged;
                gridWydatki.GridView.KeyDown -= gridWydatki_GridView_OnKeyDown;
                gridWydatki.GridView.RowCountChanged -= gridWydatki_GridView_OnRowCountChanged;
                gridWydatki.GridView_OnPopupMenuShowing -= gridWydatki_GridView_OnPopupMenuShowing;
                gridWydatki.GridView_OnVisibleRowsChanged -= gridWydatki_GridView_OnVisibleRowsChanged;
                gridWydatki.GridView_OnMouseDown -= gridWydatki_GridView_OnMouseDown;
            }

            base.zwolnijZasoby();
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Focus goes to the grid control so key presses reach the grid and are forwarded
            // through GridView_OnKeyDown; it becomes null when the grid is missing.
            ActiveControl = KontrolkaZGridem?.GridControl;
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Stored before the property setter runs, because the setter's call to ustawKontrolki
            // passes it to the grid. If the layout string is unchanged, the setter returns early
            // and this value is not handed to the grid.
            this.ustawienieProgramu = ustawienieProgramu;
            UstawieniaGrida = ustawieniaGrida;
        }

        protected override void pokazMenuOpcjeakladki(Point p)
        {
            // Opens the menu with the two reset items at the point p it receives.
            popupMenuOpcjeZakladki.ShowPopup(p);
        }

        internal void ZaznaczWszystkie()
        {
            gridWydatki?.ZaznaczWszystkie();
        }
    }
}
