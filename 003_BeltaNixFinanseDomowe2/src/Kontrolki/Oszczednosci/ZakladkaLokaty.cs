/*
 * A tab control that shows deposits (vLokata) in a DevExpress grid grouped by deposit state. It
 * translates the column captions, sorts some columns by their underlying values, adds a sum to
 * each group row and greys out inactive deposits. Setting DataSource or the grid layout calls
 * ustawKontrolki, which rebinds the grid, retranslates the captions and reapplies the saved
 * layout. Outside design mode the components are built in OnLoad rather than in the constructor,
 * so most members guard against a null grid. Grid events are passed on through public events, and
 * a double-click on a cell raises EdytujLokate.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci
{
    [ToolboxItem(true)]
    public class ZakladkaLokaty : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Property

        private string ustawieniaGrida;
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the live layout serialized from the grid and falls back to the stored string
            // only when serialization yields null.
            get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
            private set
            {
                // The controls are rebuilt only when the layout string actually differs; two nulls
                // compare equal and cause nothing.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }
        public GridControl GridControl => lokatyGridControl;

        public GridView GridView => lokatyGridView;

        /// <summary>
        /// Rebuilt from the grid's columns on every access, so it reflects columns added or hidden
        /// since the last call.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        private BindingList<vLokata> dataSource;
        [Browsable(false)]
        public BindingList<vLokata> DataSource
        {
            get { return dataSource; }
            set
            {
                // Compares by reference, so assigning the same list again does not rebind the
                // grid.
                if (!ReferenceEquals(dataSource, value))
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }
        }

        public vLokata WybranaLokata
        {
            get
            {
                // Group rows have negative handles, and int.MinValue marks an invalid handle or a
                // missing view, so focus on a group row or no focus gives null instead of a cast
                // attempt.
                var fch = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : int.MinValue;
                if (fch < 0)
                    return null;
                return GridView?.GetFocusedRow() as vLokata;
            }
        }
        #endregion

        public ZakladkaLokaty()
        {
            // At run time the constructor does nothing; InitializeComponent and ustawKontrolki
            // then run from OnLoad.
            if (!JestWTrybieProjektowania)
                return;
            InitializeComponent();
            ustawKontrolki();
        }

        /// <summary>
        /// Can be reached from the property setters before the components exist, hence the null
        /// check on GridControl; the " *" in the header points to the footnote label set below.
        /// </summary>
        private void ustawKontrolki()
        {
            TekstNaglowka = string.Format("{0} *", t("Lokaty"));
            PokazPrzyciskZamknij = true;
            if (GridControl != null)
            {
                GridControl.DataSource = dataSource;
                gridColumnLokataNazwa.Caption = t("Nazwa");
                gridColumnLokataKwota.Caption = t("Kwota");
                gridColumnLokataDataRozpoczecia.Caption = t("Data rozpoczęcia");
                gridColumnLokataOkresLokaty.Caption = t("Okres lokaty");
                gridColumnLokataJednostka.Caption = t("Jednostka");
                gridColumnLokataHarmonogram.Caption = t("Lokata bankowa");
                gridColumnLokataSzacowanaDataZakonczenia.Caption = t("Szacowana data zakończenia");
                gridColumnLokataSzacowanyZysk.Caption = t("Szacowany zysk");
                gridColumnLokataIloscDniDoKonca.Caption = t("Ilość dni do końca");
                gridColumnLokataOszczednosc.Caption = t("Oszczędność");
                gridColumnLokataWaluta.Caption = t("Waluta");
                gridColumnLokataHarmBank.Caption = t("Bank");
                gridColumnLokataOsoba.Caption = t("Osoba");
                gridColumnLokataKomentarz.Caption = t("Komentarz");
                gridColumnLokataHarmOproc.Caption = t("Oprocentowanie lokaty bankowej");
                gridColumnLokataZakonczona.Caption = t("Zakończona");
                gridColumnLokataAktywna.Caption = t("Aktywna");
                gridColumnLokataStan.Caption = t("Stan lokaty");
                labelControl28.Text = string.Format("* {0}", t("Obliczony zysk z lokat bankowych ma charakter przybliżony i nie powinien stanowić podstawy do decyzji inwestycyjnych."));
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Builds the components here when the constructor skipped them, which is the run-time
            // path.
            if (GridControl == null)
                InitializeComponent();

            ustawKontrolki();
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        /// Keyed by FieldName; if two columns share a field name, the later column overwrites the
        /// earlier. Returns an empty dictionary when there is no view.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var ret = new Dictionary<string, string>();

            if (GridView != null)
                foreach (GridColumn item in GridView.Columns)
                    ret[item.FieldName] = item.Caption;

            return ret;
        }
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var ret = new Dictionary<string, GridColumn>();

            if (GridView != null)
                foreach (GridColumn item in GridView.Columns)
                    ret[item.FieldName] = item;

            return ret;
        }

        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        /// Also removes the column from the customization form and the expression editor, so the
        /// user cannot show it again. An unknown field name leaves every column unchanged.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out var kolumna))
                kolumna = null;
            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }
        /// <summary>
        /// Fits the column widths before expanding the groups, then gives the grid keyboard focus.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            GridView?.BestFitColumns();
            RozwinWszystkieGrupy();
            ActiveControl = GridControl;
        }


        /// <summary>
        /// ListSourceRowIndex indexes the bound list directly, so it is range-checked against
        /// dataSource first. The unit column shows the translated enum description. The
        /// bank-deposit column uses HarmonogramLokatyNazwaWyswietlana as a format string whose {0}
        /// receives the first character of the translated unit description; without a unit the
        /// default text stays.
        /// </summary>
        private void lokatyGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
            {
                var lokata = dataSource[e.ListSourceRowIndex];
                if (lokata != null)
                {
                    if (e.Column == gridColumnLokataJednostka)
                    {
                        e.DisplayText = t(((Lokata)lokata).JednostkaDepozytu.GetEnumDescription());
                        return;
                    }
                    else if (e.Column == gridColumnLokataHarmonogram)
                    {
                        e.DisplayText = lokata.HarmonogramLokatyJednostkaDepozytu.HasValue ? string.Format(lokata.HarmonogramLokatyNazwaWyswietlana, t(lokata.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First()) : e.DisplayText;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// The amount and profit columns are bound to display fields, so sorting here uses the
        /// numeric Kwota and SzacowanyZyskZLokaty values, and the unit column sorts by the enum's
        /// integer value rather than its translated text.
        /// </summary>
        private void lokatyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnLokataKwota)
            {
                vLokata row1 = e.RowObject1 as vLokata;
                vLokata row2 = e.RowObject2 as vLokata;
                e.Handled = true;
                e.Result = ((Lokata)row1).Kwota.CompareTo(((Lokata)row2).Kwota);
            }
            else if (e.Column == gridColumnLokataJednostka)
            {
                vLokata row1 = e.RowObject1 as vLokata;
                vLokata row2 = e.RowObject2 as vLokata;
                e.Handled = true;
                e.Result = ((int)((Lokata)row1).JednostkaDepozytu).CompareTo((int)((Lokata)row2).JednostkaDepozytu);
            }
            else if (e.Column == gridColumnLokataSzacowanyZysk)
            {
                vLokata row1 = e.RowObject1 as vLokata;
                vLokata row2 = e.RowObject2 as vLokata;
                e.Handled = true;

                // Missing profits rank below present ones: two missing values compare equal, and
                // in ascending order deposits without a profit come first.
                if (!row1.SzacowanyZyskZLokaty.HasValue && !row2.SzacowanyZyskZLokaty.HasValue)
                {
                    e.Result = 0;
                    return;
                }
                else if(!row1.SzacowanyZyskZLokaty.HasValue)
                {
                    e.Result = -1;
                    return;
                }
                else if(!row2.SzacowanyZyskZLokaty.HasValue)
                {
                    e.Result = 1;
                    return;
                }
                e.Result = row1.SzacowanyZyskZLokaty.Value.CompareTo(row2.SzacowanyZyskZLokaty.Value);
            }
        }

        /// <summary>
        /// When focus lands on a group row (negative handle), it moves to a data row. If there was
        /// no previous focus it goes to row 0, a mouse click returns it to the previous row, and
        /// keyboard movement steps one handle from the previous row in the direction of travel.
        /// Example: previous handle 3 sits below the group row, so prevFocusedRow &gt;
        /// nextFocusedRow and focus goes to handle 2.
        /// </summary>
        private void lokatyGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var focusedRow = -1;
            // An invalid handle or the new-item row returns before subscribers are notified.
            if (e.FocusedRowHandle == GridControl.InvalidRowHandle || e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                return;
            GridView view = (GridView)sender;
            if (e.FocusedRowHandle < 0)
            {
                if (e.PrevFocusedRowHandle == int.MinValue)
                    focusedRow = 0;
                else if (Control.MouseButtons == MouseButtons.Left || Control.MouseButtons == MouseButtons.Right)
                    focusedRow = e.PrevFocusedRowHandle;
                else
                {
                    var prevFocusedRow = view.GetVisibleIndex(e.PrevFocusedRowHandle);
                    var nextFocusedRow = view.GetVisibleIndex(e.FocusedRowHandle);

                    if (prevFocusedRow > nextFocusedRow)
                        focusedRow = e.PrevFocusedRowHandle - 1;
                    else
                        focusedRow = e.PrevFocusedRowHandle + 1;

                    // Clamps the stepped handle to the range 0 to DataRowCount - 1, so moving past
                    // the first or last data row stays on it.
                    if (focusedRow < 0)
                        focusedRow = 0;
                    if (focusedRow >= view.DataRowCount)
                        focusedRow = view.DataRowCount - 1;
                }

                view.FocusedRowHandle = focusedRow < 0 ? 0 : focusedRow;
            }

            // Subscribers receive the original arguments, even when focus was redirected above.
            GridView_OnFocusedRowChanged?.Invoke(sender, e);
        }

        public event EventHandler<EventArgs> GridView_OnFocusedRowChanged;

        private void lokatyGridView_RowCountChanged(object sender, EventArgs e)
        {
            GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        public event EventHandler<EventArgs> GridView_OnRowCountChanged;

        /// <summary>
        /// Appends to the group caption the currency total of Kwota over every deposit in the
        /// group, nested subgroups included, formatted with the first deposit's culture.
        /// </summary>
        private void lokatyGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (e.Info is GridGroupRowInfo info && sender is GridView v)
            {
                var lokaty = pobierzLokatyWGrupie(v, info.RowHandle);
                if (lokaty.Count > 0)
                {
                    info.GroupText += string.Format(lokaty.First().CultureInfo, "  ({0} {1:C})", t("Suma"), lokaty.Sum(s => ((Lokata)s).Kwota));
                    // For the state column EditValue holds the StanLokaty enum, shown by its
                    // translated description; other grouping columns show their raw value.
                    if (info.Column == gridColumnLokataStan)
                        info.GroupText = string.Format(lokaty.First().CultureInfo, "{0}  ({1} {2:C})", t(((StanLokaty)info.EditValue).GetEnumDescription()), t("Suma"), lokaty.Sum(s => ((Lokata)s).Kwota));
                    else
                        info.GroupText = string.Format(lokaty.First().CultureInfo, "{0}  ({1} {2:C})", info.EditValue, t("Suma"), lokaty.Sum(s => ((Lokata)s).Kwota));
                }
                // Draws with the default painter but with the changed text, then marks the event
                // handled so the grid does not paint the row a second time.
                e.DefaultDraw();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Accepts either a group row or a data row, which resolves to its parent group, and walks
        /// the children recursively so rows in subgroups are collected too. Children that are not
        /// vLokata are skipped.
        /// </summary>
        private List<vLokata> pobierzLokatyWGrupie(GridView view, int rowHandle)
        {
            var list = new List<vLokata>();
            var parentRowIndex = view.IsGroupRow(rowHandle) ? rowHandle : view.GetParentRowHandle(rowHandle);
            for (int i = 0; i < view.GetChildRowCount(parentRowIndex); i++)
            {
                var childRowIndex = view.GetChildRowHandle(parentRowIndex, i);
                if (view.IsGroupRow(childRowIndex))
                    list.AddRange(pobierzLokatyWGrupie(view, childRowIndex));
                else
                {
                    var row = view.GetRow(childRowIndex) as vLokata;
                    if (row != null)
                        list.Add(row);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Inactive deposits get the skin's "ReadOnly" colour as background, or LightGray when the
        /// skin lacks it. The text uses the skin's gray-text colour, unless that equals the
        /// background, in which case it is black so the text stays visible.
        /// </summary>
        private void lokatyGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            if (view != null)
            {
                if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                {
                    var lokata = view.GetRow(e.RowHandle) as vLokata;
                    if (lokata != null)
                    {
                        if (!((Lokata)lokata).Aktywna)
                        {
                            Skin skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                            Color backColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                            Color selColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
                            e.Appearance.BackColor = backColor;
                            if (backColor == selColor)
                                e.Appearance.ForeColor = Color.Black;
                            else
                                e.Appearance.ForeColor = selColor;
                        }
                    }
                }
            }
        }

        private void lokatyGridView_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view != null)
            {
                // The hit test limits editing to double-clicks on a row cell; clicks on headers or
                // empty space raise nothing.
                var pos = view.GridControl.PointToClient(Control.MousePosition);
                var info = view.CalcHitInfo(pos);
                if (info != null && info.InRowCell)
                    EdytujLokate?.Invoke(sender, new LokataEventArgs(WybranaLokata));
            }
        }

        public void RozwinWszystkieGrupy()
        {
            GridView?.ExpandAllGroups();
        }

        public event EventHandler<LokataEventArgs> EdytujLokate;

        private void lokatyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        private void lokatyGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridView_OnKeyDown?.Invoke(sender, e);
        }
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;

        private void ZakladkaLokaty_BackColorChanged(object sender, EventArgs e)
        {
            panelControlKontener.BackColor = KolorTlaNaglowka;
            panelControlKontener.ForeColor = KolorTekstuNaglowka;
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Goes through the setter, so the grid is updated only when the layout string changed.
            UstawieniaGrida = ustawieniaGrida;
        }

        public void ZaznaczWierszDlaLokaty(int idLokata)
        {
            // A deposit is found by IdLokata; when none matches, or there is no list, nothing is
            // selected.
            if (dataSource?.FirstOrDefault(f => ((Lokata)f).IdLokata == idLokata) is vLokata wiersz)
            {
                var index = dataSource.IndexOf(wiersz);
                // The list index is converted to a row handle because sorting and grouping make
                // handles differ from list positions.
                var rowHandle = GridView.GetRowHandle(index);
                GridView.ZaznaczWiersz(rowHandle);
            }
        }
        /// <summary>
        /// Rows with equal state give 0 and share a group. Otherwise the result is Value2 minus
        /// Value1, the reverse of the natural enum difference: states 0 and 2 give 2 - 0 = 2 rather
        /// than -2.
        /// </summary>
        private void lokatyGridView_CustomColumnGroup(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnLokataStan)
                e.Result = (int)(StanLokaty)e.Value2 - (int)(StanLokaty)e.Value1;
        }

        #region Component Designer generated code

        private IContainer components;
        private LabelControl labelControl28;
        private GridControl lokatyGridControl;
        private GridView lokatyGridView;
        private GridColumn gridColumnLokataNazwa;
        private GridColumn gridColumnLokataKwota;
        private GridColumn gridColumnLokataDataRozpoczecia;
        private GridColumn gridColumnLokataOkresLokaty;
        private GridColumn gridColumnLokataJednostka;
        private GridColumn gridColumnLokataHarmonogram;
        private GridColumn gridColumnLokataIloscDniDoKonca;
        private GridColumn gridColumnLokataSzacowanaDataZakonczenia;
        private GridColumn gridColumnLokataSzacowanyZysk;
        private GridColumn gridColumnLokataOszczednosc;
        private GridColumn gridColumnLokataOsoba;
        private GridColumn gridColumnLokataKomentarz;
        private GridColumn gridColumnLokataWaluta;
        private GridColumn gridColumnLokataHarmBank;
        private GridColumn gridColumnLokataHarmOproc;
        private GridColumn gridColumnLokataZakonczona;
        private GridColumn gridColumnLokataAktywna;
        private GridColumn gridColumnLokataStan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// GroupCount = 1 together with the sort on the state column makes state the grouping
        /// column. That column cannot be moved, hidden or focused and is left out of the
        /// customization form, so the grouping stays in place. Columns with ColumnSortMode.Custom
        /// are sorted by lokatyGridView_CustomColumnSort.
        /// </summary>
        private void InitializeComponent()
        {
            labelControl28 = new LabelControl();
            lokatyGridControl = new GridControl();
            lokatyGridView = new GridView();
            gridColumnLokataNazwa = new GridColumn();
            gridColumnLokataKwota = new GridColumn();
            gridColumnLokataDataRozpoczecia = new GridColumn();
            gridColumnLokataOkresLokaty = new GridColumn();
            gridColumnLokataJednostka = new GridColumn();
            gridColumnLokataHarmonogram = new GridColumn();
            gridColumnLokataIloscDniDoKonca = new GridColumn();
            gridColumnLokataSzacowanaDataZakonczenia = new GridColumn();
            gridColumnLokataSzacowanyZysk = new GridColumn();
            gridColumnLokataOszczednosc = new GridColumn();
            gridColumnLokataOsoba = new GridColumn();
            gridColumnLokataKomentarz = new GridColumn();
            gridColumnLokataWaluta = new GridColumn();
            gridColumnLokataHarmBank = new GridColumn();
            gridColumnLokataHarmOproc = new GridColumn();
            gridColumnLokataZakonczona = new GridColumn();
            gridColumnLokataAktywna = new GridColumn();
            gridColumnLokataStan = new GridColumn();
            ((ISupportInitialize)panelControlKontener).BeginInit();
            panelControlKontener.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)lokatyGridControl).BeginInit();
            ((ISupportInitialize)lokatyGridView).BeginInit();
            SuspendLayout();
            // 
            // panelControlKontener
            // 
            panelControlKontener.Controls.Add(lokatyGridControl);
            panelControlKontener.Controls.Add(labelControl28);
            panelControlKontener.Size = new Size(936, 328);
            // 
            // labelControl28
            // 
            labelControl28.Dock = DockStyle.Bottom;
            labelControl28.Location = new Point(0, 309);
            labelControl28.Name = "labelControl28";
            labelControl28.Padding = new Padding(20, 3, 3, 3);
            labelControl28.Size = new Size(610, 19);
            labelControl28.TabIndex = 6;
            labelControl28.Text = "* Obliczony zysk z lokat bankowych ma charakter przybliżony i nie powinien stanowić podstawy do decyzji inwestycyjnych.";
            // 
            // lokatyGridControl
            // 
            lokatyGridControl.Dock = DockStyle.Fill;
            lokatyGridControl.Location = new Point(0, 0);
            lokatyGridControl.MainView = lokatyGridView;
            lokatyGridControl.Name = "lokatyGridControl";
            lokatyGridControl.Size = new Size(936, 309);
            lokatyGridControl.TabIndex = 7;
            lokatyGridControl.ViewCollection.AddRange(new BaseView[] { lokatyGridView });
            // 
            // lokatyGridView
            // 
            lokatyGridView.Columns.AddRange(new GridColumn[] {
                gridColumnLokataNazwa,
                gridColumnLokataKwota,
                gridColumnLokataDataRozpoczecia,
                gridColumnLokataOkresLokaty,
                gridColumnLokataJednostka,
                gridColumnLokataHarmonogram,
                gridColumnLokataIloscDniDoKonca,
                gridColumnLokataSzacowanaDataZakonczenia,
                gridColumnLokataSzacowanyZysk,
                gridColumnLokataOszczednosc,
                gridColumnLokataOsoba,
                gridColumnLokataKomentarz,
                gridColumnLokataWaluta,
                gridColumnLokataHarmBank,
                gridColumnLokataHarmOproc,
                gridColumnLokataZakonczona,
                gridColumnLokataAktywna,
                gridColumnLokataStan});
            lokatyGridView.GridControl = lokatyGridControl;
            lokatyGridView.GroupCount = 1;
            lokatyGridView.Name = "lokatyGridView";
            lokatyGridView.OptionsView.ColumnAutoWidth = false;
            lokatyGridView.OptionsView.ShowGroupPanel = false;
            lokatyGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(gridColumnLokataStan, DevExpress.Data.ColumnSortOrder.Ascending)});
            lokatyGridView.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(lokatyGridView_CustomDrawGroupRow);
            lokatyGridView.RowStyle += new RowStyleEventHandler(lokatyGridView_RowStyle);
            lokatyGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(lokatyGridView_PopupMenuShowing);
            lokatyGridView.CustomColumnGroup += new CustomColumnSortEventHandler(lokatyGridView_CustomColumnGroup);
            lokatyGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(lokatyGridView_FocusedRowChanged);
            lokatyGridView.CustomColumnSort += new CustomColumnSortEventHandler(lokatyGridView_CustomColumnSort);
            lokatyGridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(lokatyGridView_CustomColumnDisplayText);
            lokatyGridView.KeyDown += new KeyEventHandler(lokatyGridView_KeyDown);
            lokatyGridView.DoubleClick += new EventHandler(lokatyGridView_DoubleClick);
            lokatyGridView.RowCountChanged += new EventHandler(lokatyGridView_RowCountChanged);
            // 
            // gridColumnLokataNazwa
            // 
            gridColumnLokataNazwa.Caption = "Nazwa";
            gridColumnLokataNazwa.FieldName = "Nazwa";
            gridColumnLokataNazwa.Name = "gridColumnLokataNazwa";
            gridColumnLokataNazwa.OptionsColumn.AllowEdit = false;
            gridColumnLokataNazwa.OptionsColumn.ReadOnly = true;
            gridColumnLokataNazwa.Visible = true;
            gridColumnLokataNazwa.VisibleIndex = 0;
            // 
            // gridColumnLokataKwota
            // 
            gridColumnLokataKwota.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLokataKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataKwota.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnLokataKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataKwota.Caption = "Kwota";
            gridColumnLokataKwota.FieldName = "KwotaWyswietlana";
            gridColumnLokataKwota.Name = "gridColumnLokataKwota";
            gridColumnLokataKwota.OptionsColumn.AllowEdit = false;
            gridColumnLokataKwota.OptionsColumn.ReadOnly = true;
            gridColumnLokataKwota.SortMode = ColumnSortMode.Custom;
            gridColumnLokataKwota.Visible = true;
            gridColumnLokataKwota.VisibleIndex = 1;
            // 
            // gridColumnLokataDataRozpoczecia
            // 
            gridColumnLokataDataRozpoczecia.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLokataDataRozpoczecia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataDataRozpoczecia.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnLokataDataRozpoczecia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataDataRozpoczecia.Caption = "Data rozpoczęcia";
            gridColumnLokataDataRozpoczecia.FieldName = "DataRozpoczecia";
            gridColumnLokataDataRozpoczecia.Name = "gridColumnLokataDataRozpoczecia";
            gridColumnLokataDataRozpoczecia.OptionsColumn.AllowEdit = false;
            gridColumnLokataDataRozpoczecia.OptionsColumn.ReadOnly = true;
            gridColumnLokataDataRozpoczecia.Visible = true;
            gridColumnLokataDataRozpoczecia.VisibleIndex = 2;
            // 
            // gridColumnLokataOkresLokaty
            // 
            gridColumnLokataOkresLokaty.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLokataOkresLokaty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataOkresLokaty.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnLokataOkresLokaty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataOkresLokaty.Caption = "Okres lokaty";
            gridColumnLokataOkresLokaty.FieldName = "OkresLokaty";
            gridColumnLokataOkresLokaty.Name = "gridColumnLokataOkresLokaty";
            gridColumnLokataOkresLokaty.OptionsColumn.AllowEdit = false;
            gridColumnLokataOkresLokaty.OptionsColumn.ReadOnly = true;
            gridColumnLokataOkresLokaty.Visible = true;
            gridColumnLokataOkresLokaty.VisibleIndex = 6;
            // 
            // gridColumnLokataJednostka
            // 
            gridColumnLokataJednostka.Caption = "Jednostka";
            gridColumnLokataJednostka.FieldName = "JednostkaDepozytu";
            gridColumnLokataJednostka.Name = "gridColumnLokataJednostka";
            gridColumnLokataJednostka.OptionsColumn.AllowEdit = false;
            gridColumnLokataJednostka.OptionsColumn.ReadOnly = true;
            gridColumnLokataJednostka.SortMode = ColumnSortMode.Custom;
            gridColumnLokataJednostka.Visible = true;
            gridColumnLokataJednostka.VisibleIndex = 7;
            // 
            // gridColumnLokataHarmonogram
            // 
            gridColumnLokataHarmonogram.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLokataHarmonogram.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataHarmonogram.Caption = "Lokata bankowa";
            gridColumnLokataHarmonogram.FieldName = "HarmonogramLokatyNazwaWyswietlana";
            gridColumnLokataHarmonogram.Name = "gridColumnLokataHarmonogram";
            gridColumnLokataHarmonogram.OptionsColumn.AllowEdit = false;
            gridColumnLokataHarmonogram.OptionsColumn.ReadOnly = true;
            gridColumnLokataHarmonogram.Visible = true;
            gridColumnLokataHarmonogram.VisibleIndex = 8;
            // 
            // gridColumnLokataIloscDniDoKonca
            // 
            gridColumnLokataIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLokataIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnLokataIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataIloscDniDoKonca.Caption = "Ilość dni do końca";
            gridColumnLokataIloscDniDoKonca.FieldName = "SzacowanaIloscDniDoKonca";
            gridColumnLokataIloscDniDoKonca.Name = "gridColumnLokataIloscDniDoKonca";
            gridColumnLokataIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            gridColumnLokataIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            gridColumnLokataIloscDniDoKonca.Visible = true;
            gridColumnLokataIloscDniDoKonca.VisibleIndex = 4;
            // 
            // gridColumnLokataSzacowanaDataZakonczenia
            // 
            gridColumnLokataSzacowanaDataZakonczenia.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLokataSzacowanaDataZakonczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataSzacowanaDataZakonczenia.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnLokataSzacowanaDataZakonczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataSzacowanaDataZakonczenia.Caption = "Szacowana data zakonczenia";
            gridColumnLokataSzacowanaDataZakonczenia.FieldName = "SzacowanaDataZakonczenia";
            gridColumnLokataSzacowanaDataZakonczenia.Name = "gridColumnLokataSzacowanaDataZakonczenia";
            gridColumnLokataSzacowanaDataZakonczenia.OptionsColumn.AllowEdit = false;
            gridColumnLokataSzacowanaDataZakonczenia.OptionsColumn.ReadOnly = true;
            gridColumnLokataSzacowanaDataZakonczenia.Visible = true;
            gridColumnLokataSzacowanaDataZakonczenia.VisibleIndex = 3;
            // 
            // gridColumnLokataSzacowanyZysk
            // 
            gridColumnLokataSzacowanyZysk.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLokataSzacowanyZysk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataSzacowanyZysk.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnLokataSzacowanyZysk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataSzacowanyZysk.Caption = "Szacowany zysk";
            gridColumnLokataSzacowanyZysk.FieldName = "SzacowanyZyskZLokatyWyswietlany";
            gridColumnLokataSzacowanyZysk.Name = "gridColumnLokataSzacowanyZysk";
            gridColumnLokataSzacowanyZysk.OptionsColumn.AllowEdit = false;
            gridColumnLokataSzacowanyZysk.OptionsColumn.ReadOnly = true;
            gridColumnLokataSzacowanyZysk.SortMode = ColumnSortMode.Custom;
            gridColumnLokataSzacowanyZysk.Visible = true;
            gridColumnLokataSzacowanyZysk.VisibleIndex = 5;
            // 
            // gridColumnLokataOszczednosc
            // 
            gridColumnLokataOszczednosc.Caption = "Oszczędność";
            gridColumnLokataOszczednosc.FieldName = "NazwaOszczednosci";
            gridColumnLokataOszczednosc.Name = "gridColumnLokataOszczednosc";
            gridColumnLokataOszczednosc.OptionsColumn.AllowEdit = false;
            gridColumnLokataOszczednosc.OptionsColumn.ReadOnly = true;
            gridColumnLokataOszczednosc.Visible = true;
            gridColumnLokataOszczednosc.VisibleIndex = 9;
            // 
            // gridColumnLokataOsoba
            // 
            gridColumnLokataOsoba.Caption = "Osoba";
            gridColumnLokataOsoba.FieldName = "OsobaNazwaWyswietlana";
            gridColumnLokataOsoba.Name = "gridColumnLokataOsoba";
            gridColumnLokataOsoba.OptionsColumn.AllowEdit = false;
            gridColumnLokataOsoba.OptionsColumn.ReadOnly = true;
            gridColumnLokataOsoba.Visible = true;
            gridColumnLokataOsoba.VisibleIndex = 10;
            // 
            // gridColumnLokataKomentarz
            // 
            gridColumnLokataKomentarz.Caption = "Komentarz";
            gridColumnLokataKomentarz.FieldName = "Komentarz";
            gridColumnLokataKomentarz.Name = "gridColumnLokataKomentarz";
            gridColumnLokataKomentarz.OptionsColumn.AllowEdit = false;
            gridColumnLokataKomentarz.OptionsColumn.ReadOnly = true;
            gridColumnLokataKomentarz.Visible = true;
            gridColumnLokataKomentarz.VisibleIndex = 11;
            // 
            // gridColumnLokataWaluta
            // 
            gridColumnLokataWaluta.Caption = "Waluta";
            gridColumnLokataWaluta.FieldName = "WalutaSkrot";
            gridColumnLokataWaluta.Name = "gridColumnLokataWaluta";
            gridColumnLokataWaluta.OptionsColumn.AllowEdit = false;
            gridColumnLokataWaluta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataHarmBank
            // 
            gridColumnLokataHarmBank.Caption = "Bank";
            gridColumnLokataHarmBank.FieldName = "HarmonogramLokatyBank";
            gridColumnLokataHarmBank.Name = "gridColumnLokataHarmBank";
            gridColumnLokataHarmBank.OptionsColumn.AllowEdit = false;
            gridColumnLokataHarmBank.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataHarmOproc
            // 
            gridColumnLokataHarmOproc.AppearanceCell.Options.UseTextOptions = true;
            gridColumnLokataHarmOproc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataHarmOproc.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnLokataHarmOproc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnLokataHarmOproc.Caption = "Oprocentowanie lokaty bankowej";
            gridColumnLokataHarmOproc.DisplayFormat.FormatString = "p2";
            gridColumnLokataHarmOproc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnLokataHarmOproc.FieldName = "HarmonogramLokatyOprocentowanieWSkaliRoku";
            gridColumnLokataHarmOproc.Name = "gridColumnLokataHarmOproc";
            gridColumnLokataHarmOproc.OptionsColumn.AllowEdit = false;
            gridColumnLokataHarmOproc.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataZakonczona
            // 
            gridColumnLokataZakonczona.Caption = "Zakończona";
            gridColumnLokataZakonczona.FieldName = "Zakonczona";
            gridColumnLokataZakonczona.Name = "gridColumnLokataZakonczona";
            gridColumnLokataZakonczona.OptionsColumn.AllowEdit = false;
            gridColumnLokataZakonczona.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataAktywna
            // 
            gridColumnLokataAktywna.Caption = "Aktywna";
            gridColumnLokataAktywna.FieldName = "Aktywna";
            gridColumnLokataAktywna.Name = "gridColumnLokataAktywna";
            gridColumnLokataAktywna.OptionsColumn.AllowEdit = false;
            gridColumnLokataAktywna.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataStan
            // 
            gridColumnLokataStan.Caption = "Stan lokaty";
            gridColumnLokataStan.FieldName = "StanLokaty";
            gridColumnLokataStan.Name = "gridColumnLokataStan";
            gridColumnLokataStan.OptionsColumn.AllowEdit = false;
            gridColumnLokataStan.OptionsColumn.AllowFocus = false;
            gridColumnLokataStan.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            gridColumnLokataStan.OptionsColumn.AllowMove = false;
            gridColumnLokataStan.OptionsColumn.AllowShowHide = false;
            gridColumnLokataStan.OptionsColumn.ReadOnly = true;
            gridColumnLokataStan.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnLokataStan.Visible = true;
            gridColumnLokataStan.VisibleIndex = 14;
            // 
            // ZakladkaLokaty
            // 
            Name = "ZakladkaLokaty";
            Size = new Size(936, 340);
            BackColorChanged += new EventHandler(ZakladkaLokaty_BackColorChanged);
            ((ISupportInitialize)panelControlKontener).EndInit();
            panelControlKontener.ResumeLayout(false);
            panelControlKontener.PerformLayout();
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)lokatyGridControl).EndInit();
            ((ISupportInitialize)lokatyGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
