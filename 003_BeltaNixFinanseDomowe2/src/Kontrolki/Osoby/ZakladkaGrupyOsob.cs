/*
 * Shows a bindable list of person groups in a grid with two read-only columns, group name and
 * member count. Setting the data source or a saved grid layout re-runs ustawKontrolki, which binds
 * the list, translates the header and column captions through t and restores the layout. The
 * constructor builds the grid only when JestWTrybieProjektowania is true; otherwise OnLoad builds
 * it, so the grid members are null until load. Column lookups key each column by its FieldName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Osoby
{
    [ToolboxItem(true)]
    public partial class ZakladkaGrupyOsob : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Properties

        private string ustawieniaGrida;
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the layout serialized from the live view and falls back to the last stored
            // string when serialization returns null.
            get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
            private set
            {
                // Equal strings skip the reapply, so setting the same layout does not deserialize
                // it into the grid again.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        public GridControl GridControl => grupyOsobGridControl;
        public GridView GridView => grupyOsobGridView;

        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        private BindingList<GrupaOsob> dataSource = null;
        [Browsable(false)]
        public BindingList<GrupaOsob> DataSource
        {
            get => dataSource;
            set
            {
                // Reference comparison: assigning the same list instance again does not rebind the
                // grid.
                if (dataSource != value)
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }
        }

        public GrupaOsob WybranaGrupaOsob
        {
            get
            {
                // An invalid focused handle, or no view, becomes int.MinValue, so the check below
                // returns null; for example handle 2 yields that row, handle -1 yields null.
                int focusedRowHandle = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false
                    ? GridView.FocusedRowHandle
                    : int.MinValue;

                return focusedRowHandle < 0
                    ? null
                    : GridView?.GetFocusedRow() as GrupaOsob;
            }
        }

        #endregion
        #region Constructors

        public ZakladkaGrupyOsob()
        {
            // Outside that mode the grid is not created here; OnLoad creates it.
            if (!JestWTrybieProjektowania) return;

            InitializeComponent();

            ustawKontrolki();
        }
        #endregion
        #region Methods

        private void ustawKontrolki()
        {
            TekstNaglowka = t("Grupy osób");
            PokazPrzyciskZamknij = true;

            // Before the grid exists, setters only store their values; OnLoad applies them later.
            if (GridControl != null)
            {
                GridControl.DataSource = DataSource;
                grupyOsobNazwaGridColumn.Caption = t("Nazwa grupy osób");
                grupyOsobIloscOsobGridColumn.Caption = t("Ilość osob w grupie");
                // The saved layout is applied after binding and captions, so it can override
                // column settings made above.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The null check stops InitializeComponent from running a second time when the
            // constructor already ran it.
            if (GridControl == null) InitializeComponent();

            ustawKontrolki();
        }

        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var kolumny = new Dictionary<string, string>();
            if (GridView != null)
                foreach (GridColumn kolumna in GridView.Columns)
                    kolumny[kolumna.FieldName] = kolumna.Caption;

            return kolumny;
        }

        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var kolumny = new Dictionary<string, GridColumn>();
            if (GridView != null)
                foreach (GridColumn kolumna in GridView.Columns)
                    kolumny[kolumna.FieldName] = kolumna;

            return kolumny;
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow() { }

        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // An unknown property name leaves kolumna null, so the call does nothing.
            if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna)) kolumna = null;

            if (kolumna != null)
            {
                // The column is also hidden from the customization form and expression editor, so
                // the user cannot bring it back from there.
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Column widths are refitted each time the tab is set up, then keyboard focus moves to
            // the grid.
            GridView?.BestFitColumns();
            ActiveControl = GridControl;
        }

        #endregion

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Goes through the private setter, so the grid is reconfigured only when the layout
            // string differs from the stored one.
            UstawieniaGrida = ustawieniaGrida;
        }
    }
}
