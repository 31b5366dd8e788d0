/*
 * Shows the recycle bin's deleted items in a DevExpress grid bound to a BindingList of vKosz rows.
 * Assigning a different list or a different saved layout string re-runs ustawKontrolki, which
 * rebinds the grid, translates the captions, sets the date format and restores the layout. Each
 * row's description is rebuilt at display time by zwrocOpis, which fills the stored format string
 * with labels chosen by entity type. Key-down and popup-menu events from the view are passed on to
 * public events, and the focused or selected rows are read back as vKosz objects. At runtime the
 * grid components are created in OnLoad, not in the constructor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Kontrolki;
using DralaVel.Okna;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using DralaVel.Wspolne.ObslugaRejestru;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Kosz
{
    [ToolboxItem(true)]
    public class ZakladkaKosz : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Zdarzenia

        /// <summary>
        /// Raised with the view's own sender and KeyEventArgs, so a host can handle keys pressed in
        /// the grid.
        /// </summary>
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        /// <summary>
        /// Raised with the view's own arguments, so a host can change the grid's context menu
        /// before it opens.
        /// </summary>
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        #endregion Zdarzenia

        #region Atrybuty

        /// <summary>
        /// Program setting stored by UstawUstawieniaGrida alongside the grid layout.
        /// </summary>
        private Ustawienie ustawienieProgramu;
        /// <summary>
        /// Last serialized layout received; ustawKontrolki reapplies it to the view each time it
        /// runs.
        /// </summary>
        private string ustawieniaGrida;
        /// <summary>
        /// The cell display handler indexes this list by ListSourceRowIndex, so it must be the same
        /// list that is bound to the grid.
        /// </summary>
        private BindingList<vKosz> dataSource;

        #endregion Atrybuty

        #region Właściwości		

        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the layout serialized from the live view and falls back to the stored string
            // when that returns null.
            get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
            private set
            {
                // Only a changed layout string rebinds and reapplies the layout; two nulls compare
                // equal, so assigning null again does nothing.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Returns the designer field, which stays null until InitializeComponent has run.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView => gridViewKosz;

        public DevExpress.XtraGrid.GridControl GridControl => gridControlKosz;

        /// <summary>
        /// Builds a new dictionary on every read.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

        public Dictionary<string, DevExpress.XtraGrid.Columns.GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();


        #endregion Właściwości		

        #region Konstruktory

        public ZakladkaKosz() : base()
        {
            // At runtime the constructor returns here and OnLoad builds the components; only
            // design mode builds them now.
            if (!JestWTrybieProjektowania) return;
            this.InitializeComponent();
            ustawKontrolki();
        }

        #endregion Konstruktory

        #region Metody

        [Browsable(false)]
        public BindingList<vKosz> DataSource
        {
            get { return dataSource; }
            set
            {
                // Compares references, so assigning the same list instance again does not rebind.
                // Changes made inside that list reach the grid only through BindingList's own
                // notifications.
                if (dataSource != value)
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }
        }

        public vKosz WybranyKosz
        {
            get
            {
                // Takes the focused handle only if the view reports it as valid and uses
                // int.MinValue otherwise. Any negative handle, such as no focused data row, then
                // yields null instead of a cast.
                var uchwytWiersza = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : int.MinValue;
                if (uchwytWiersza < 0) return null;

                return GridView?.GetFocusedRow() as vKosz;
            }
        }

        /// <summary>
        /// Called on load, on a new DataSource and on a new layout. The header and close button are
        /// always set; the grid part is skipped while the components do not exist yet.
        /// </summary>
        private void ustawKontrolki()
        {
            this.TekstNaglowka = this.t("Kosz (usunięte dane)");
            PokazPrzyciskZamknij = false;

            if (this.GridControl != null)
            {
                // Rebinding to the current list makes a null list show an empty grid.
                this.GridControl.DataSource = this.dataSource;

                GridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";
                this.gridColumnKoszOpisEncji.Caption = t("Element");
                this.gridColumnKoszTypEncji.Caption = t("Typ");
                this.gridColumnKoszDataDodania.Caption = t("Data usunięcia");
                this.gridColumnKoszDataDodania.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Built from the current culture. For example, a short date pattern "dd.MM.yyyy"
                // and a long time pattern "HH:mm:ss" give "dd.MM.yyyy HH:mm:ss".
                this.gridColumnKoszDataDodania.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

                // The saved layout is restored after binding and after the captions and format are
                // set.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);
                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The check skips building the components when the design-mode constructor has already
            // created them.
            if (this.GridControl == null) this.InitializeComponent();

            ustawKontrolki();
        }

        /// <summary>
        /// Looks the column up by FieldName; an unknown name does nothing. The column is also
        /// removed from the customization form and expression editor, so the user cannot show it
        /// again.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            DevExpress.XtraGrid.Columns.GridColumn kolumna;
            if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out kolumna)) kolumna = null;

            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Maps each column's FieldName to its caption. If two columns share a FieldName, the later
        /// one wins. Returns an empty dictionary when there is no view.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var wynik = new Dictionary<string, string>();
            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    wynik[kolumna.FieldName] = kolumna.Caption;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Same mapping as above, but the values are the column objects; UkryjKolumne relies on it.
        /// </summary>
        private Dictionary<string, DevExpress.XtraGrid.Columns.GridColumn> wlasciwoscKolumna()
        {
            var wynik = new Dictionary<string, DevExpress.XtraGrid.Columns.GridColumn>();
            if (GridView != null)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in GridView.Columns)
                {
                    wynik[kolumna.FieldName] = kolumna;
                }
            }
            return wynik;
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Goes through the property setter, so a different layout is applied to the grid at
            // once.
            this.UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }

        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        /// Runs when the tab's controls are set up. Column widths are fitted to their content and
        /// keyboard focus moves to the grid.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            GridView?.BestFitColumns();
            ActiveControl = GridControl;
        }

        protected override void zwolnijZasoby()
        {
            // Drops the reference to the bound list before the base class frees its resources.
            dataSource = null;

            base.zwolnijZasoby();
        }

        #endregion Metody

        #region Zdarzenia okna

        /// <summary>
        /// Replaces the text of non-null description cells only; every other column keeps its bound
        /// value.
        /// </summary>
        private void gridViewKosz_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Column == this.gridColumnKoszOpisEncji)
                {
                    // Guards the direct index into dataSource: handles outside the list, such as
                    // -1, are left with their raw text.
                    if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < this.dataSource.Count)
                    {
                        var kosz = this.dataSource[e.ListSourceRowIndex];
                        e.DisplayText = zwrocOpis(kosz);
                    }
                }
            }
        }

        /// <summary>
        /// Treats OpisEncji as a composite format string and fills it per type. For example, "{0} |
        /// {1}: Food | {2}: 12.50" for a Wydatek becomes "&lt;type name&gt; | Kategoria: Food |
        /// Kwota: 12.50", with the labels translated by t. string.Format ignores surplus arguments
        /// but throws FormatException when a placeholder index has no argument. A null row returns
        /// null.
        /// </summary>
        private string zwrocOpis(vKosz kosz)
        {
            if (kosz == null) return null;

            switch (kosz.TypEncji)
            {
                case TypEncji.PlanowanyWydatek:
                    // The four planned and actual expense and income types share the category and
                    // amount labels, after the type name.
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Kategoria"), t("Kwota"));
                case TypEncji.PlanowanyPrzychod:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Kategoria"), t("Kwota"));
                case TypEncji.Wydatek:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Kategoria"), t("Kwota"));
                case TypEncji.Przychod:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Kategoria"), t("Kwota"));
                case TypEncji.ZlecenieStalePrzelewow:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.Lokata:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.Dlug:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.ZlecenieStaleNadplata:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.ZlecenieStaleWydatkow:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.HistoriaPrzelewowOszczednosci:
                    // Transfer history entries get no type name: {0} is "from", {1} is "to" and
                    // {2} is the amount label.
                    return string.Format(kosz.OpisEncji, t("Przelew z"), t("na"), t("Kwota"));
                case TypEncji.HistoriaZlecenStalychPrzelewowOszczednosci:
                    return string.Format(kosz.OpisEncji, t("Przelew z"), t("na"), t("Kwota"));
                case TypEncji.KorektaOszczednosci:
                    return string.Format(kosz.OpisEncji, t("Korekta oszczędności"), t("Wielkość korekty"));
                case TypEncji.Oszczednosc:
                case TypEncji.ZlecenieStalePrzychodow:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.HarmonogramLokaty:
                case TypEncji.GrupaOsob:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.Notatka:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.Pojazd:
                case TypEncji.Aktywo:
                case TypEncji.NieruchomoscInwentarz:
                case TypEncji.Nieruchomosc:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.PojazdTankowanie:
                case TypEncji.Paragon:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.Osoba:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.HistoriaZlecenStalychWydatkow:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.HistoriaZlecenStalychPrzychodow:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.Wierzytelnosc:
                    return string.Format(kosz.OpisEncji, t("Wierzytelność dla"), t("Kwota pożyczona"));
                case TypEncji.WierzytelnoscHistoriaSplaty:
                    return string.Format(kosz.OpisEncji, t("Spłata wierzytelności dla"), t("Kwota zwrócona"));
                case TypEncji.OgraniczenieWydatku:
                    return string.Format(kosz.OpisEncji, t("Ograniczenie wydatku dla kategorii"), t("Okres rozliczeniowy"), t("Kwota ograniczenia"));
                case TypEncji.SzacowanyPrzychod:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Okres rozliczeniowy"), t("Kwota"));
                case TypEncji.MiejscePrzychodu:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.PojazdSerwis:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Opis naprawy"), t("Miejsce naprawy"));
                case TypEncji.PojazdUbezpieczenie:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Ubezpieczyciel"), t("Numer polisy"));
                case TypEncji.MiejsceWydatku:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.PojazdPrzeglad:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Miejsce przegladu"), t("Opis przeglądu"));
                case TypEncji.Wydarzenie:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Opis"));
                case TypEncji.GrupaKategoriaPrzychodow:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.KategoriaPrzychodow:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.Dokument:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.NieruchomoscUbezpieczenie:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Ubezpieczyciel"), t("Numer polisy"));
                case TypEncji.NieruchomoscRemont:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString, t("Opis remontu"), t("Wykonawca"));
                case TypEncji.NieruchomoscOdczytLicznika:
                    return string.Format(kosz.OpisEncji, t("Odczyt licznika"), t("Odczyt"));
                case TypEncji.MojaDowolnaAnaliza:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.KategoriaWydatkow:
                case TypEncji.GrupaKategoriaWydatkow:
                    return string.Format(kosz.OpisEncji, kosz.TypEncjiString);
                case TypEncji.HistoriaImportu:
                    return string.Format(kosz.OpisEncji, t("Historia importu z dnia"));
                case TypEncji.HistoriaOperacji:
                    {
                        // The stored text is "name|number". For example, "Rent|3" splits into two
                        // parts, and 3 is cast to TypHistoriiOperacji and passed with the name and
                        // translator to the helper. Text without a '|' or with more than one falls
                        // back to the type name. A non-numeric second part makes int.Parse throw.
                        string[] tablica_opisu = kosz.OpisEncji.Split('|');

                        if (tablica_opisu.Length == 2)
                        {
                            return HistoriaOperacjiHelper.NazwaOperacjiDlaTypuHistoriiOperacji((TypHistoriiOperacji)int.Parse(tablica_opisu[1]), tablica_opisu[0], t);
                        }
                        else
                            return kosz.TypEncjiString;
                    }
                default:
                    // Any type without a case here throws, and the throw surfaces from the display
                    // handler. A new TypEncji value needs a case before such rows can be shown.
                    throw new NotSupportedException($"Not supported type '{kosz.TypEncji}'");
            }
        }

        private void gridViewKosz_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Passes the grid view as sender, unchanged, to whoever subscribed.
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void gridViewKosz_KeyDown(object sender, KeyEventArgs e)
        {
            GridView_OnKeyDown?.Invoke(sender, e);
        }

        #endregion Zdarzenia okna

        #region Zdarzenia kontrolki

        /// <summary>
        /// Keeps only the valid handles among the selected rows, since multi-select is on, and
        /// casts each row to vKosz. A row of another type becomes a null entry. Returns an empty
        /// list when there is no view.
        /// </summary>
        public List<vKosz> ZwrocWybraneWiersze() => GridView?
                                                              .GetSelectedRows()
                                                              .Where(w => GridView.IsValidRowHandle(w))
                                                              .Select(w => GridView.GetRow(w) as vKosz)
                                                              .ToList() ?? new List<vKosz>();

        #endregion Zdarzenia kontrolki

        #region Kontrolki

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlKosz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKosz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKoszOpisEncji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKoszTypEncji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKoszDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKoszOsobaNazwaWyswietlana;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four read-only columns for description, type, deletion date and deleting person,
        /// plus a footer row count under the description. The description uses a memo editor with
        /// HTML drawing, and with RowAutoHeight long text wraps to taller rows. The view's event
        /// handlers are attached here, so they fire only after this method has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlKosz = new DevExpress.XtraGrid.GridControl();
            this.gridViewKosz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKoszOpisEncji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnKoszTypEncji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKoszDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKoszOsobaNazwaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKosz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKosz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // panelControlKontener
            this.panelControlKontener.Controls.Add(this.gridControlKosz);
            // gridControlKosz
            this.gridControlKosz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKosz.Location = new System.Drawing.Point(0, 0);
            this.gridControlKosz.MainView = this.gridViewKosz;
            this.gridControlKosz.Name = "gridControlKosz";
            this.gridControlKosz.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlKosz.Size = new System.Drawing.Size(428, 328);
            this.gridControlKosz.TabIndex = 0;
            this.gridControlKosz.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKosz});
            // gridViewKosz
            this.gridViewKosz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKoszOpisEncji,
            this.gridColumnKoszTypEncji,
            this.gridColumnKoszDataDodania,
            this.gridColumnKoszOsobaNazwaWyswietlana});
            this.gridViewKosz.GridControl = this.gridControlKosz;
            this.gridViewKosz.Name = "gridViewKosz";
            this.gridViewKosz.OptionsCustomization.AllowRowSizing = true;
            this.gridViewKosz.OptionsSelection.MultiSelect = true;
            this.gridViewKosz.OptionsView.RowAutoHeight = true;
            this.gridViewKosz.OptionsView.ShowFooter = true;
            this.gridViewKosz.OptionsView.ShowGroupPanel = false;
            this.gridViewKosz.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewKosz_PopupMenuShowing);
            this.gridViewKosz.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewKosz_CustomColumnDisplayText);
            this.gridViewKosz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewKosz_KeyDown);
            // gridColumnKoszOpisEncji
            this.gridColumnKoszOpisEncji.Caption = "Element";
            this.gridColumnKoszOpisEncji.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnKoszOpisEncji.FieldName = "OpisEncji";
            this.gridColumnKoszOpisEncji.Name = "gridColumnKoszOpisEncji";
            this.gridColumnKoszOpisEncji.OptionsColumn.AllowEdit = false;
            this.gridColumnKoszOpisEncji.OptionsColumn.ReadOnly = true;
            this.gridColumnKoszOpisEncji.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnKoszOpisEncji.OptionsFilter.AllowFilter = false;
            this.gridColumnKoszOpisEncji.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OpisEncji", "{0}")});
            this.gridColumnKoszOpisEncji.Visible = true;
            this.gridColumnKoszOpisEncji.VisibleIndex = 0;
            // repositoryItemMemoEdit1
            this.repositoryItemMemoEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // gridColumnKoszTypEncji
            this.gridColumnKoszTypEncji.Caption = "Typ";
            this.gridColumnKoszTypEncji.FieldName = "TypEncjiString";
            this.gridColumnKoszTypEncji.Name = "gridColumnKoszTypEncji";
            this.gridColumnKoszTypEncji.OptionsColumn.AllowEdit = false;
            this.gridColumnKoszTypEncji.OptionsColumn.ReadOnly = true;
            this.gridColumnKoszTypEncji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKoszTypEncji.Visible = true;
            this.gridColumnKoszTypEncji.VisibleIndex = 1;
            // gridColumnKoszDataDodania
            this.gridColumnKoszDataDodania.Caption = "Data usunięcia";
            this.gridColumnKoszDataDodania.FieldName = "DataDodania";
            this.gridColumnKoszDataDodania.Name = "gridColumnKoszDataDodania";
            this.gridColumnKoszDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnKoszDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnKoszDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnKoszDataDodania.Visible = true;
            this.gridColumnKoszDataDodania.VisibleIndex = 2;
            // gridColumnKoszOsobaNazwaWyswietlana
            this.gridColumnKoszOsobaNazwaWyswietlana.Caption = "Usunął";
            this.gridColumnKoszOsobaNazwaWyswietlana.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnKoszOsobaNazwaWyswietlana.Name = "gridColumnKoszOsobaNazwaWyswietlana";
            this.gridColumnKoszOsobaNazwaWyswietlana.OptionsColumn.AllowEdit = false;
            this.gridColumnKoszOsobaNazwaWyswietlana.OptionsColumn.ReadOnly = true;
            this.gridColumnKoszOsobaNazwaWyswietlana.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKoszOsobaNazwaWyswietlana.Visible = true;
            this.gridColumnKoszOsobaNazwaWyswietlana.VisibleIndex = 3;
            // ZakladkaKosz
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ZakladkaKosz";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKosz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKosz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Kontrolki
    }
}
