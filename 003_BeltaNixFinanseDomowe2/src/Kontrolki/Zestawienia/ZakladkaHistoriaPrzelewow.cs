/*
 * Shows a grid of transfer history rows between savings, with a doughnut chart beside it that sums
 * the chosen rows by source and destination for one source currency. When DataSource,
 * UstawieniaGrida or the form load changes state, ustawKontrolki runs again: it binds the list,
 * translates captions and restores the saved layout. RowCountChanged rebuilds one amount summary
 * item per source currency, tagged with the currency id. CustomSummaryCalculate and
 * CustomDrawFooterCell then fill those items from the displayed rows. SelectionChanged redraws the
 * chart from the selected rows, or from all displayed rows when at most one is selected. Grid
 * events are also raised again to the owner through the public events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    /// <summary>
    ///     Zakładka z historią przelewów między oszczędnościami
    /// </summary>
    [ToolboxItem(true)]
    public class ZakladkaHistoriaPrzelewow : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        /// <summary>
        /// Program settings, read only for the date and time format in ustawKontrolki.
        /// UstawUstawieniaGrida assigns this after UstawieniaGrida, so a new value takes effect at
        /// the next ustawKontrolki call, such as OnLoad or a DataSource change.
        /// </summary>
        private Ustawienie ustawienieProgramu;
        /// <summary>
        /// Last layout string supplied from outside. ustawKontrolki deserializes it into the view,
        /// and the UstawieniaGrida getter falls back to it when the live view serializes to null.
        /// </summary>
        private string ustawieniaGrida;
        /// <summary>
        ///     Coś ala zdarzenie kliknięcia<br />
        ///     Z poziomu tego okna komunikuje się z używającymi klasami
        /// </summary>
        public event EventHandler<vHistoriaPrzelewuOszczednosciEventArgs> EdytujHistoriePrzelewu;
        /// <summary>
        ///     Zdarzenie ShowPopupMenu
        /// </summary>
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        /// <summary>
        ///     Zdarzenie KeyDown
        /// </summary>
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        /// <summary>
        ///     Zdarzenie RowCountChanged
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;
        /// <summary>
        ///     Zdarzenie SelectionChanged
        /// </summary>
        public event EventHandler<vHistoriaPrzelewowOszczednosciEventArgs> GridView_OnSelectionChanged;
        /// <summary>
        /// List bound to the grid. The footer count, the selection comparison and the Tagi filter
        /// popup also read it as the full, unfiltered row set.
        /// </summary>
        private BindingList<vHistoriaPrzelewowOszczednosci> dataSource;
        /// <summary>
        ///     Konstruktor okna
        /// </summary>
        public ZakladkaHistoriaPrzelewow()
        {
            // The controls are built here only when JestWTrybieProjektowania is true. Otherwise
            // OnLoad builds them, because it finds GridControl still null.
            if (!JestWTrybieProjektowania) return;
            InitializeComponent();
            ustawKontrolki();
        }
        /// <summary>
        ///     Zwraca aktualnie kliknięty w grid wiersz
        /// </summary>
        public vHistoriaPrzelewowOszczednosci WybranaHistoriaPrzelewowOszczednosci
        {
            // An invalid focused handle is mapped to int.MinValue. Any negative handle, which
            // DevExpress uses for group rows, therefore returns null instead of a row object.
            get
            {
                // Jeżeli element zaznaczony nie poprawny to zwracam null
                if ((GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : int.MinValue) < 0) return null;
                // Zwracam wybrany przelew z gridview'a
                return GridView?.GetFocusedRow() as vHistoriaPrzelewowOszczednosci;
            }
        }
        /// <summary>
        ///     Waluty
        /// </summary>
        public BindingList<Waluta> Waluty { private get; set; }
        /// <summary>
        ///     Ustawienia grida
        /// </summary>
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the current layout taken from the live view, so column moves made by the
            // user are included. The stored string is used only when serialization yields null.
            get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
            private set
            {
                // An equal string, including null against null, skips the costly ustawKontrolki
                // refresh.
                if (string.Compare(ustawieniaGrida, value) == 0) return;
                ustawieniaGrida = value;
                ustawKontrolki();
            }
        }
        /// <summary>
        ///     Grid
        /// </summary>
        public GridControl GridControl => historiaPrzelewowOszczednosciGridControl;
        /// <summary>
        ///     Grid View
        /// </summary>
        public GridView GridView => historiaPrzelewowOszczednosciGridView;
        /// <summary>
        ///     Zbiór opisów właściwości i zbiór opisów kolumn<br />
        ///     Dictionary(nazwa_właściwości, opis_kolumny_w_gridzie)
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();
        /// <summary>
        ///     Zbiór opisów właściwości i kolumn gridview, które są z tą właściwością powiązane. <br />
        ///     Dictionary(nazwa_właściwości, kolumna_grida)
        /// </summary>
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();
        /// <summary>
        ///     Źródło danych
        /// </summary>
        [Browsable(false)]
        public BindingList<vHistoriaPrzelewowOszczednosci> DataSource
        {
            get { return dataSource; }
            set
            {
                // This is a reference check, so assigning the same list again does not rebind.
                // Edits inside the list reach the grid through BindingList notifications.
                if (dataSource == value) return;
                dataSource = value;
                ustawKontrolki();
            }
        }
        #region Grid - ustawienia i funkcje grida

        /// <summary>
        /// Reapplies every caption through t(), binds the data source, rebuilds the currency lookup
        /// columns and restores the saved layout. It is safe to call repeatedly, since each step
        /// overwrites the previous state. It does nothing to the grid until the controls exist.
        /// </summary>
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Historia przelewów");
            PokazPrzyciskZamknij = true;
            // DataSource
            if (GridControl != null)
            {
                GridControl.DataSource = dataSource;
                historiaPrzelewowOszczednosciGridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";
                oszczZhistPrzelewowGridColumn.Caption = t("Przelew z");
                oszczNaHistPrzelewowGridColumn.Caption = t("Przelew na");
                kwotaHistPrzelewowGridColumn.Caption = t("Kwota przelewu");
                mnoznikHistPrzelewowGridColumn.Caption = t("Mnożnik");
                dataPrzelewuHistPrzelewowGridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                dataPrzelewuHistPrzelewowGridColumn.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
                dataPrzelewuHistPrzelewowGridColumn.Caption = t("Data przelewu");
                komentarzHistPrzelewowGridColumn.Caption = t("Komentarz");
                walutaZHistPrzelewowGridColumn.Caption = t("Waluta 'Z'");
                walutaNaHistPrzelewowGridColumn.Caption = t("Waluta 'Na'");
                osobaHistPrzelewowGridColumn.Caption = t("Kto");
                zalacznikHistPrzelewowGridColumn.Caption = t("Załącznik");
                tagiHistPrzelewowGridColumn.Caption = t("Znaczniki");
                nrTransakcjiHistPrzelewowGridColumn.Caption = t("Nr transakcji");
                nazwaOkresuGridColumn.Caption = t("Nazwa okresu");
                okresRozliczeniowyGridColumn.Caption = t("Okres rozliczeniowy");

                labelControlWaluta.Text = t("Waluta z");
                lookUpEditWaluty.Properties.NullText = $"[{t("wybierz walutę")}]";
                lookUpEditWaluty.Properties.Columns.Clear();
                // The columns are bound to the Waluta property names Skrot, Nazwa and Symbol. With
                // no ValueMember set, EditValue holds the whole Waluta object, which is what
                // lookUpEditWaluty_EditValueChanged casts it back to.
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", t("Waluta")));
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Nazwa")));
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", t("Symbol")));
                lookUpEditWaluty.Properties.DisplayMember = nameof(Waluta.Skrot);
                // Waluty is a plain auto property, so it must be assigned before a refresh runs.
                // Setting it later does not reload the lookup by itself.
                lookUpEditWaluty.Properties.DataSource = Waluty;
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                // This runs after the layout is restored, so the program's format wins whenever it
                // is not blank. Otherwise the culture pattern is used again: with ShortDatePattern
                // "dd.MM.yyyy" and LongTimePattern "HH:mm:ss" the column shows "dd.MM.yyyy
                // HH:mm:ss".
                dataPrzelewuHistPrzelewowGridColumn.DisplayFormat.FormatString = string.IsNullOrWhiteSpace(ustawienieProgramu?.WydatkiPrzychodyFormatDatyGodziny)
                    ? $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}"
                    : ustawienieProgramu.WydatkiPrzychodyFormatDatyGodziny;
                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Robię inicjację kontrolki jeżeli jest ona w stanie null, bo prawdopodobnie nie została zainicjowana podczas tworzenia okna
            if (GridControl == null)
                InitializeComponent();
            // Runs after the possible late InitializeComponent, so the data source and layout
            // stored before load reach the grid.
            ustawKontrolki();
        }
        /// <summary>
        ///     Title - Columns.Caption
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            // A new dictionary is built on each access of KolumnyGrida. Columns sharing a
            // FieldName keep the caption of the last one, and the result is empty when the view
            // does not exist.
            var zwroc = new Dictionary<string, string>();
            if (GridView != null)
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    zwroc[kolumna.FieldName] = kolumna.Caption;
                }
            return zwroc;
        }
        /// <summary>
        ///     FieldName - GridColumn
        /// </summary>
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            // Same build as wlasciwoscNaglowekKolumny, but it maps to the column objects.
            // UkryjKolumne and WlasciwoscKolumnaGrida use it.
            var zwroc = new Dictionary<string, GridColumn>();
            if (GridView != null)
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    zwroc[kolumna.FieldName] = kolumna;
                }
            return zwroc;
        }
        /// <summary>
        ///     Ustawia wybrane elementy wg wybranych pluginów
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        }
        /// <summary>
        ///     Funkcja, która ustawia kontrolki na zakładce<br />
        ///     Został w niej dodana funkcja "OczyscGridView()", która restartuje gridview powiązane z przekazaną zakładką
        ///     na dokumentacji do tej funkcji znajdziecie, którą funckję należy uzupełnić
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            // The order matters: columns are fitted and groups expanded first, then every filter
            // is removed, and only then does the grid take keyboard focus.
            base.UstawKontrolkiNaZakladce();
            GridView?.BestFitColumns();
            GridView?.ExpandAllGroups();
            OczyscGridView();
            ActiveControl = GridControl;
        }
        #endregion
        #region Funkcje dodatkowe
        /// <summary>
        ///     Funkcja zwraca uchwyty wyświetlanych wierszy
        /// </summary>
        /// <returns></returns>
        public int[] WyswietlaneWiersze()
        {
            // These are handles of rows currently shown after filtering. Both the summaries and
            // the chart fallback work from this set.
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        ///     Funkcja, która ukrywa kolumnę o nazwie właściowości przekazaną jako argument wejściowy
        /// </summary>
        /// <param name="wlasciwoscPowiazanaZKolumna">Nazwa kolumn w grid view</param>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // An unknown property name leaves the grid unchanged.
            if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn testowanaKolumna)) testowanaKolumna = null;
            if (testowanaKolumna == null) return;
            testowanaKolumna.Visible = false;
            // Besides hiding the column, this removes it from the customization form and the
            // expression editor, so the user cannot show it again.
            testowanaKolumna.OptionsColumn.ShowInCustomizationForm = false;
            testowanaKolumna.OptionsColumn.ShowInExpressionEditor = false;
        }

        /// <summary>
        /// The amount column displays KwotaWyswietlana but sorts on the numeric KwotaPrzelewu. The
        /// attachment column sorts on its display name, then on the full Zalacznik path. Other
        /// columns keep the default sort because Handled stays false.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaHistPrzelewowGridColumn)
            {
                var p1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
                var p2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;
                e.Handled = true;
                // Null amounts rank below any value. For example, 5, null and -3 ascending sort as
                // null, -3, 5.
                if (!p1.KwotaPrzelewu.HasValue && !p2.KwotaPrzelewu.HasValue) { e.Result = 0; return; }
                if (!p1.KwotaPrzelewu.HasValue) { e.Result = -1; return; }
                if (!p2.KwotaPrzelewu.HasValue) { e.Result = 1; return; }
                e.Result = p1.KwotaPrzelewu.Value.CompareTo(p2.KwotaPrzelewu.Value);
            }
            else if (e.Column == zalacznikHistPrzelewowGridColumn)
            {
                var p1 = e.RowObject1 as IZalacznik;
                var p2 = e.RowObject2 as IZalacznik;
                e.Handled = true;
                // Null names compare as empty text, so rows without an attachment group together
                // at one end.
                int result = (p1.NazwaPlikuZalacznikaWyswietlana ?? string.Empty).CompareTo(p2.NazwaPlikuZalacznikaWyswietlana ?? string.Empty);
                if (result == 0) result = (p1.Zalacznik ?? string.Empty).CompareTo(p2.Zalacznik ?? string.Empty);
                e.Result = result;
            }
        }

        /// <summary>
        ///     Funkcje jest uruchamiana, gdy rysowana jest komórka stopki gridview-a
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // On the source savings column, the Count summary shows "displayed/total" while a
            // filter hides rows. For example, 12 shown out of 40 gives "12/40", and with nothing
            // hidden the plain count stays.
            if (!(e?.Info?.SummaryItem is GridColumnSummaryItem footerSummary)) return;
            if (!(sender is GridView view)) return;
            if (e.Column == oszczZhistPrzelewowGridColumn)
            {
                if (footerSummary.SummaryType == SummaryItemType.Count)
                {
                    // A non-int summary value counts as 0, so it is shown as a fraction unless the
                    // source list is also empty.
                    int wartosc = e.Info.Value is int ? (int)e.Info.Value : 0;
                    if (wartosc != dataSource?.Count)
                        e.Info.DisplayText = $@"{e.Info.Value}/{dataSource?.Count}";
                }
            }
            else if (e.Column == kwotaHistPrzelewowGridColumn)
            {
                // Only the per-currency items created in RowCountChanged carry an int Tag. Any
                // other summary item on this column is drawn unchanged.
                if (!(footerSummary.Tag is int idWaluta)) return;
                // Sums only displayed rows whose source currency equals the tag. Each currency's
                // footer line therefore follows the active filter.
                List<vHistoriaPrzelewowOszczednosci> dane = view.PobierzUchwytyWyswietlanychWierszy()
                    .Select(s => view.GetRow(s) as vHistoriaPrzelewowOszczednosci).ToList().Where(w => w?.IdWalutaZ == idWaluta).ToList();
                if (dane.Count > 0)
                {
                    // The first matching row's CultureInfo supplies the currency pattern. Sum on
                    // the nullable amounts skips nulls, so amounts 100 and 50.5 with one null give
                    // 150.5.
                    e.Info.DisplayText = string.Format(dane.First().CultureInfo, "{0:C}",
                        dane.Sum(w => w.KwotaPrzelewu));
                }
                else { e.Info.DisplayText = null; }
            }
        }

        /// <summary>
        ///     Funkcje jest uruchamiana, gdy gridview oblicza podsumowanie
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the final pass of a total summary is handled. Custom items get their value only
            // here, as a preformatted currency string.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                if (e.Item is GridColumnSummaryItem && sender is GridView view)
                {
                    List<vHistoriaPrzelewowOszczednosci> dane = view.PobierzUchwytyWyswietlanychWierszy()
                        .Select(s => view.GetRow(s) as vHistoriaPrzelewowOszczednosci)
                        .Where(w => w != null)
                        .ToList();
                    // Each tagged item in the amount column is matched to the item being
                    // calculated by reference. The tag is the IdWalutaZ value set in
                    // RowCountChanged.
                    foreach (GridColumnSummaryItem suma in kwotaHistPrzelewowGridColumn.SummaryItem.Collection)
                    {
                        if (suma.Tag != null && suma == e.Item)
                        {
                            int idWaluta = (int)suma.Tag;
                            List<vHistoriaPrzelewowOszczednosci> pobierzHistorie = dane.Where(w => w.IdWalutaZ == idWaluta).ToList();
                            if (pobierzHistorie.Count > 0)
                            {
                                // TotalValue stays unset when no displayed row has this currency.
                                // A trailing newline is added after the amount.
                                e.TotalValue = string.Format(pobierzHistorie.First().CultureInfo, "{0:C}\n", pobierzHistorie.Sum(w => w.KwotaPrzelewu));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        ///     Funkcje jest uruchamiana przed wyświetleniem menu
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Passes the grid's context menu event to whoever subscribed, unchanged.
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }
        /// <summary>
        ///     Funkcje jest uruchamiana po naciśnięciu klawisza
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes key presses from the grid to the owner, unchanged.
            GridView_OnKeyDown?.Invoke(sender, e);
        }


        /// <summary>
        ///     Funkcje jest uruchamiana, gdy użytkownik dwukrotnie klika w jakąś pozycję w gridview-ie
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_DoubleClick(object sender, EventArgs e)
        {

            // Pobieram danę kontrolke GridView z "sender"
            if (sender is GridView gridView)
            {
                // The screen cursor position is converted to grid coordinates. This lets the hit
                // test tell data cells apart from headers, the footer, group rows and empty space.
                Point wskaznikMyszy = gridView.GridControl.PointToClient(MousePosition);
                GridHitInfo hitInfo = gridView.CalcHitInfo(wskaznikMyszy);
                // Sprawdzam czy wybrana komórka istnieje i czy jest to komórka z wierszem
                if (hitInfo != null && hitInfo.InRowCell)
                {
                    // Zgłaszam edycję wybranego przelewu
                    EdytujHistoriePrzelewu?.Invoke(sender, new vHistoriaPrzelewuOszczednosciEventArgs(WybranaHistoriaPrzelewowOszczednosci));
                }
            }
        }
        /// <summary>
        ///     Funkcje jest uruchamiana, gdy użytkownik usunie bądź doda wiersz do grid-a
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Rebuilds the amount summaries from scratch, with one Custom item per distinct source
            // currency among the displayed rows. For example, rows in currencies 1, 1 and 3
            // produce two items, tagged 1 and 3.
            kwotaHistPrzelewowGridColumn.Summary.Clear();
            GridView view = sender as GridView;
            List<vHistoriaPrzelewowOszczednosci> dane = view.PobierzUchwytyWyswietlanychWierszy()
                .Select(s => view.GetRow(s) as vHistoriaPrzelewowOszczednosci).ToList();
            if (dane.Count > 0)
            {
                foreach (var grupowanie in dane.GroupBy(w => w.IdWalutaZ))
                {
                    // The format string is a fallback. CustomSummaryCalculate replaces the value
                    // with text already formatted with the culture's currency.
                    var item = new GridColumnSummaryItem(SummaryItemType.Custom, kwotaHistPrzelewowGridColumn.FieldName, "Σ={0:#,##0.###########}")
                    {
                        Tag = grupowanie.Key
                    };
                    kwotaHistPrzelewowGridColumn.Summary.Add(item);
                }
                // Only reached when rows are displayed. With no rows, the cleared summary list
                // leaves the amount footer empty.
                GridView.UpdateTotalSummary();
            }
            // A filter change alters the displayed set that the chart falls back to, so the
            // selection handler is run by hand to redraw it.
            historiaPrzelewowOszczednosciGridView_SelectionChanged(sender, new SelectionChangedEventArgs());
            GridView_OnRowCountChanged?.Invoke(sender, e);
        }
        /// <summary>
        ///     Funkcje jest uruchamiana, gdy w gridview-ie jakas komórka pojawi się pierwszy raz
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows with a non-null IdZlecenieStale get an azure background with black text. All
            // other rows keep the default look.
            GridView view = sender as GridView;

            // Sprawdzam czy wiersz jest widoczny w gridview
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                // Pobieram daną encję wiersza
                var danaZewnetrznaEncji = view.GetRow(e.RowHandle) as vHistoriaPrzelewowOszczednosci;
                // Sprawdzam czy dana encja istnieje
                if (danaZewnetrznaEncji != null)
                {
                    if (danaZewnetrznaEncji.IdZlecenieStale != null)
                    {
                        e.Appearance.BackColor = Color.Azure;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }
        /// <summary>
        ///     Funkcje jest uruchamiana, gdy użytkownik zaznaczy coś innego w gridview-ie
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Redraws the chart for the current rows, then notifies the owner. The event carries
            // the rows only when they are fewer than the whole source list, and null otherwise.
            wyczyscWykres();
            IEnumerable<vHistoriaPrzelewowOszczednosci> wybraneWiersze = zwrocZaznaczoneWierszeWGridzie();
            odswiezDaneDlaWybranychWierszy(wybraneWiersze);
            // Example: with 40 source rows and 12 left after a filter, a single click falls back
            // to the 12 displayed rows, so 12 rows are sent. With no filter all 40 qualify and
            // null is sent.
            if (wybraneWiersze.Count() < dataSource.Count)
                GridView_OnSelectionChanged?.Invoke(sender, new vHistoriaPrzelewowOszczednosciEventArgs(wybraneWiersze));
            else
                GridView_OnSelectionChanged?.Invoke(sender, new vHistoriaPrzelewowOszczednosciEventArgs(null));
        }
        private void lookUpEditWaluty_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the label in step with the lookup, which odswiezDaneDlaWybranychWierszy shows
            // only when several source currencies are present.
            labelControlWaluta.Visible = lookUpEditWaluty.Visible;
        }
        #endregion Grid - ustawienia i funkcje grida



        private void historiaPrzelewowOszczednosciGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Rows without an attachment, and group rows, get the editor that has no button. The
            // ellipsis button therefore appears only where there is a file to open.
            if (e.Column == zalacznikHistPrzelewowGridColumn)
            {
                if (GridView.GetRow(e.RowHandle) is vHistoriaPrzelewowOszczednosci danaEncji)
                {
                    if (string.IsNullOrEmpty(danaEncji.Zalacznik)) e.RepositoryItem = pustyRepositoryItemButtonEdit;
                }
                else
                    e.RepositoryItem = pustyRepositoryItemButtonEdit;
            }
        }

        private void zalacznikRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Works on the focused row. A missing file on disk produces an error box instead of an
            // attempt to open it.
            if (WybranaHistoriaPrzelewowOszczednosci == null) return;
            if (File.Exists(WybranaHistoriaPrzelewowOszczednosci.Zalacznik))
                Wspolne.UruchomPlikWDomyslnymProgramie(WybranaHistoriaPrzelewowOszczednosci.Zalacznik);
            else
                XtraMessageBox.Show(t("Plik załączony do przelewu nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void historiaPrzelewowOszczednosciGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // Replaces the group caption with "value  (count label: N)". N counts data rows,
            // nested subgroups included; a group "A" holding 3 transfers shows "A  (ilość: 3)"
            // before translation.
            if (e.Info is GridGroupRowInfo info && sender is GridView view)
            {
                List<vHistoriaPrzelewowOszczednosci> element = pobierzHistorieWGrupie(view, info.RowHandle);
                if (element.Count > 0)
                {
                    info.GroupText = string.Format(element.First().CultureInfo, "{0}  ({1}: {2})", info.EditValue, t("ilość"), element.Count);
                }
                // The text is changed and then drawn with the default look. Handled stops the grid
                // from drawing the row a second time.
                e.DefaultDraw();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Collects every data row under a group, recursing into nested group rows. A data row
        /// handle is first replaced by its parent group, so the result covers its siblings.
        /// </summary>
        private List<vHistoriaPrzelewowOszczednosci> pobierzHistorieWGrupie(GridView view, int rowHandle)
        {
            List<vHistoriaPrzelewowOszczednosci> lista = new List<vHistoriaPrzelewowOszczednosci>();
            int parentRowHandle = view.IsGroupRow(rowHandle) ? rowHandle : view.GetParentRowHandle(rowHandle);
            int childCount = view.GetChildRowCount(parentRowHandle);
            for (int j = 0; j < childCount; j++)
            {
                int childRowHandle = view.GetChildRowHandle(parentRowHandle, j);
                if (view.IsGroupRow(childRowHandle)) lista.AddRange(pobierzHistorieWGrupie(view, childRowHandle));
                else if (view.GetRow(childRowHandle) is vHistoriaPrzelewowOszczednosci historiaPrzelewu) lista.Add(historiaPrzelewu);
            }

            return lista;
        }

        /// <summary>
        ///     Czyści gridview na tej zakłądce
        /// </summary>
        public void OczyscGridView()
        {
            // Removes all filtering from the view. UstawKontrolkiNaZakladce and each UstawFiltr
            // overload call it first.
            GridView.UsunFiltrowanie();
        }

        /// <summary>
        /// Funkcja filtrująca która pokazuje wszystkie takie obiekty, gdzie nie przekazano żadnego filtru.
        /// </summary>
        public void UstawFiltr()
        {
            OczyscGridView();
            // Filters on the hidden ID column being greater than 0.
            if (GridView != null) GridView.ActiveFilterString = $"{iDhistPrzelewowGridColumn.FieldName} > 0";
        }

        /// <summary>
        ///     Funkcja filtrująca, gdzie domyślnie ustawiane jest Zlecenie stałe
        /// </summary>
        public void UstawFiltr(BazoweZlecenieStale wybraneZlecenieStale)
        {
            OczyscGridView();
            // Sets the filter to ID equal to the given IdZlecenieStale. A null argument leaves the
            // grid unfiltered after the reset.
            if (GridView != null && wybraneZlecenieStale != null) GridView.ActiveFilterString = $"{iDhistPrzelewowGridColumn.FieldName} = {wybraneZlecenieStale.IdZlecenieStale}";
        }
        /// <summary>
        ///     Funkcja filtrująca, grupująca po oszczędnościach Z oraz na
        /// </summary>
        public void UstawFiltr(vOszczednosc wybranaOszczednosc)
        {
            OczyscGridView();
            // Single quotes are doubled so the name fits inside a criteria string literal; Konto
            // 'B' becomes Konto ''B''. A value that is not BazoweAktywaPasywa gives a null name,
            // which is inserted as empty text.
            string nazwa = (wybranaOszczednosc as BazoweAktywaPasywa)?.Nazwa?.Replace("'", "''");
            // Matches rows where the savings is either the source or the destination of the
            // transfer.
            if (GridView != null && wybranaOszczednosc != null) GridView.ActiveFilterString = $"[{oszczZhistPrzelewowGridColumn.FieldName}] = '{nazwa}' OR [{oszczNaHistPrzelewowGridColumn.FieldName}] = '{nazwa}'";
        }
        /// <summary>
        ///     Funkcja ustawiająca ustawienia gridview-a dostarczone do obiektu w głównym oknie programu.<br/>
        ///     Jest to potrzebne wyłącznie do ustawienia kolumn, które nie są widoczne w gridview tego okna
        /// </summary>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // The setter refreshes the controls when the layout string changes, which happens
            // before the settings field below is replaced.
            UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }
        /// <summary>
        ///     Funkcja zaznaczająca wiersz w gridzie
        /// </summary>
        public void ZaznaczWGridzie(int idHistoriaPrzelewowOszczednosci)
        {
            // Focuses the row whose IdHistoriaPrzelewow matches the given id.
            this.ustawFocusNaWierszuWGridzie<vHistoriaPrzelewowOszczednosci>(GridView, w => w.IdHistoriaPrzelewow == idHistoriaPrzelewowOszczednosci);
        }
        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            // Runs when the user picks another currency. The chart is rebuilt for that currency
            // among the current rows, and a null value only clears it.
            Waluta waluta = lookUpEditWaluty.EditValue as Waluta;
            odswiezDaneDlaWaluty(waluta);
        }
        private IEnumerable<vHistoriaPrzelewowOszczednosci> zwrocZaznaczoneWierszeWGridzie()
        {
            if (GridView != null)
            {
                // A selection of zero or one row counts as "everything displayed", so a plain
                // click does not shrink the chart to one transfer.
                int[] zaznaczoneWiersze = GridView.GetSelectedRows();
                if (zaznaczoneWiersze.Length <= 1) zaznaczoneWiersze = WyswietlaneWiersze();
                // Invalid handles and rows that are not transfer entities, such as group rows, are
                // dropped. The result is a materialized list, so it can be counted repeatedly.
                return zaznaczoneWiersze
                    .Where(w => GridView.IsValidRowHandle(w))
                    .Select(s => GridView.GetRow(s) as vHistoriaPrzelewowOszczednosci)
                    .Where(w => w != null).ToList();
            }
            return new List<vHistoriaPrzelewowOszczednosci>();
        }
        private void odswiezDaneDlaWybranychWierszy(IEnumerable<vHistoriaPrzelewowOszczednosci> wybraneWiersze)
        {
            wyczyscWykres();
            // Resetting runs while the handler is still attached, so it fires once with null and
            // only clears the chart.
            lookUpEditWaluty.EditValue = null;
            if (wybraneWiersze != null && wybraneWiersze.Count() > 0)
            {
                // The handler is detached while the value is set from code, so the chart is drawn
                // once, below, and not again by the event. The finally block reattaches it even on
                // failure.
                lookUpEditWaluty.EditValueChanged -= lookUpEditWaluty_EditValueChanged;

                try
                {
                    // The first distinct currency in row order is shown. For example, ids 2, 5, 2
                    // give [2, 5]: currency 2 is charted and the lookup becomes visible so that 5
                    // can be picked.
                    List<int> idWaluty = wybraneWiersze.Select(s => s.IdWalutaZ).Distinct().ToList();
                    int idWaluta = idWaluty.First();
                    // If the id is missing from Waluty, waluta is null and the chart stays empty.
                    Waluta waluta = Waluty?.FirstOrDefault(f => f.IdWaluta == idWaluta);
                    lookUpEditWaluty.EditValue = waluta;
                    lookUpEditWaluty.Visible = idWaluty.Count > 1;
                    odswiezDaneDlaWaluty(waluta);
                }
                finally
                {
                    lookUpEditWaluty.EditValueChanged += lookUpEditWaluty_EditValueChanged;
                }
            }
        }
        private void odswiezDaneDlaWaluty(Waluta waluta)
        {
            wyczyscWykres();
            if (waluta != null)
            {
                // Reads the current rows again rather than taking them from the caller, so the
                // currency lookup works on the same set as the selection handler.
                List<vHistoriaPrzelewowOszczednosci> przelewyZDlaWaluty = zwrocZaznaczoneWierszeWGridzie().Where(w => w.IdWalutaZ == waluta.IdWaluta).ToList();
                if (przelewyZDlaWaluty.Count > 0)
                {
                    List<vHistoriaPrzelewowOszczednosci> przelewy = przelewyZDlaWaluty.Where(w => w.IdWalutaZ == waluta.IdWaluta).ToList();
                    odswiezDaneNaWykresie(przelewy);
                }
            }
        }
        /// <summary>
        /// Draws one doughnut series per source savings name, sorted by name. Each point is a
        /// destination name with the summed amount, and the labels show the name, its share with
        /// one decimal and the value with two.
        /// </summary>
        private void odswiezDaneNaWykresie(List<vHistoriaPrzelewowOszczednosci> przelewyZDlaWaluty)
        {
            chartControl.BeginInit();
            chartControl.Series.BeginUpdate();
            try
            {
                foreach (var group in przelewyZDlaWaluty.GroupBy(g => g.NazwaOszczednosciZ).OrderBy(o => o.Key))
                {
                    // Example: transfers from A to B of 100 and 50, and from A to C of 50, give
                    // series A with points B = 150 (75.0%) and C = 50 (25.0%).
                    int seriaWykresu = chartControl.Series.Add($"{t("Transfer z")} '{group.Key}' {t("na")}...", ViewType.Doughnut);
                    chartControl.Series[seriaWykresu].Label.TextPattern = "{A} ({VP:P1}) {V:N2}";
                    SeriesTitleCollection tytulyWykresu = (chartControl.Series[seriaWykresu].View as SimpleDiagramSeriesViewBase)?.Titles;
                    tytulyWykresu?.Add(new SeriesTitle
                    {
                        Text = $"{t("Transfer z")} '{group.Key}' {t("na")}...",
                        Visibility = DefaultBoolean.True
                    });
                    foreach (var grupa2 in group.GroupBy(g => g.NazwaOszczednosciNa).OrderBy(o => o.Key))
                    {
                        // Null amounts are skipped by Sum, so a destination whose amounts are all
                        // null gets a zero point.
                        var point = new SeriesPoint(grupa2.Key, grupa2.Count() > 0 ? grupa2.Sum(s => s.KwotaPrzelewu) : decimal.Zero);
                        chartControl.Series[seriaWykresu].Points.Add(point);
                    }
                }
            }
            finally
            {
                // EndUpdate and EndInit run in finally so that an exception while adding points
                // cannot leave the chart stuck in update mode.
                chartControl.Series.EndUpdate();
                chartControl.EndInit();
            }
        }
        private void wyczyscWykres()
        {
            // chartControl is null until InitializeComponent has run, and selection events can
            // reach this method from any refresh.
            if (chartControl != null)
            {
                chartControl.Series.BeginUpdate();
                try
                {
                    foreach (Series seria in chartControl.Series)
                    {
                        // Points are cleared in every series before the collection itself is
                        // emptied, all inside one update batch.
                        seria.Points.Clear();
                    }
                    chartControl.Series.Clear();
                }
                finally
                {
                    chartControl.Series.EndUpdate();
                }
            }
        }
        internal List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWszystkie()
        {
            // Returns a new list holding the same row objects, or an empty list when nothing is
            // bound.
            return new List<vHistoriaPrzelewowOszczednosci>(dataSource ?? new BindingList<vHistoriaPrzelewowOszczednosci>());
        }
        internal List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWyswietlane()
        {
            // Displayed rows in grid order. Handles that are not transfer entities appear as null
            // entries.
            return GridView.PobierzUchwytyWyswietlanychWierszy().Where(w => GridView.IsValidRowHandle(w)).Select(w => GridView.GetRow(w) as vHistoriaPrzelewowOszczednosci).ToList();
        }
        internal List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWybrane()
        {
            // Only rows the user explicitly selected. Unlike zwrocZaznaczoneWierszeWGridzie, there
            // is no fallback to the displayed rows.
            return pobierzWybraneWierszeWGridzie(GridView).Where(w => GridView.IsValidRowHandle(w)).Select(w => GridView.GetRow(w) as vHistoriaPrzelewowOszczednosci).ToList();
        }
        private int[] pobierzWybraneWierszeWGridzie(GridView gridView)
        {
            // An empty array stands in for a missing view, so callers can enumerate without a null
            // check.
            return gridView?.GetSelectedRows() ?? new int[] { };
        }
        private void historiaPrzelewowOszczednosciGridView_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
        {
            // The Excel filter for Tagi lists each separate tag split out of all source rows,
            // hidden ones included. Each entry filters with Contains, so a row matches when its
            // tag text includes that tag.
            if (e.Column.FieldName == nameof(vHistoriaPrzelewowOszczednosci.Tagi))
            {
                // The split goes through MetodyStatyczne.RozbijTagi with int.MaxValue as its
                // second argument.
                foreach (string tag in MetodyStatyczne.RozbijTagi(dataSource.Select(s => s.Tagi), int.MaxValue))
                {
                    e.AddFilter(tag, new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(vHistoriaPrzelewowOszczednosci.Tagi)), new OperandValue(tag)));
                }
            }
        }
        private void historiaPrzelewowOszczednosciGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            // A saved layout is applied only when its version equals the view's LayoutVersion, set
            // to "2" below. Layouts stored under any other version are skipped.
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }

        #region Kod generowany przez projektanta

        private IContainer components;
        private GridControl historiaPrzelewowOszczednosciGridControl;
        private GridView historiaPrzelewowOszczednosciGridView;
        private GridColumn iDhistPrzelewowGridColumn;
        private GridColumn oszczZhistPrzelewowGridColumn;
        private GridColumn oszczNaHistPrzelewowGridColumn;
        private GridColumn kwotaHistPrzelewowGridColumn;
        private GridColumn mnoznikHistPrzelewowGridColumn;
        private GridColumn dataPrzelewuHistPrzelewowGridColumn;
        private GridColumn osobaHistPrzelewowGridColumn;
        private GridColumn komentarzHistPrzelewowGridColumn;
        private GridColumn walutaZHistPrzelewowGridColumn;
        private GridColumn walutaNaHistPrzelewowGridColumn;
        private SplitContainerControl splitContainerControl1;
        private TableLayoutPanel tableLayoutPanel;
        private LookUpEdit lookUpEditWaluty;
        private ChartControl chartControl;
        private LabelControl labelControlWaluta;
        private GridColumn zalacznikHistPrzelewowGridColumn;
        private RepositoryItemButtonEdit zalacznikRepositoryItemButtonEdit;
        private GridColumn tagiHistPrzelewowGridColumn;
        /// <summary>
        /// The attachment column switches between two editors: the one with an ellipsis button that
        /// opens the file, and this empty one for rows without a file.
        /// </summary>
        private RepositoryItemButtonEdit pustyRepositoryItemButtonEdit;
        private GridColumn nrTransakcjiHistPrzelewowGridColumn;
        private GridColumn nazwaOkresuGridColumn;
        private GridColumn okresRozliczeniowyGridColumn;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The controls themselves are released
            // through the normal control tree by the base class.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the grid in the left panel of a split container, and in the fixed right panel a
        /// table holding the currency label, the lookup and the chart. It also wires every grid
        /// handler. MultiSelect enables the selection-driven chart, the ID column stays hidden for
        /// the filters, and the rows start sorted by transfer date, newest first.
        /// </summary>
        private void InitializeComponent()
        {
            historiaPrzelewowOszczednosciGridControl = new GridControl();
            historiaPrzelewowOszczednosciGridView = new GridView();
            iDhistPrzelewowGridColumn = new GridColumn();
            oszczZhistPrzelewowGridColumn = new GridColumn();
            oszczNaHistPrzelewowGridColumn = new GridColumn();
            kwotaHistPrzelewowGridColumn = new GridColumn();
            mnoznikHistPrzelewowGridColumn = new GridColumn();
            dataPrzelewuHistPrzelewowGridColumn = new GridColumn();
            osobaHistPrzelewowGridColumn = new GridColumn();
            komentarzHistPrzelewowGridColumn = new GridColumn();
            walutaZHistPrzelewowGridColumn = new GridColumn();
            walutaNaHistPrzelewowGridColumn = new GridColumn();
            zalacznikHistPrzelewowGridColumn = new GridColumn();
            zalacznikRepositoryItemButtonEdit = new RepositoryItemButtonEdit();
            tagiHistPrzelewowGridColumn = new GridColumn();
            nrTransakcjiHistPrzelewowGridColumn = new GridColumn();
            nazwaOkresuGridColumn = new GridColumn();
            okresRozliczeniowyGridColumn = new GridColumn();
            pustyRepositoryItemButtonEdit = new RepositoryItemButtonEdit();
            splitContainerControl1 = new SplitContainerControl();
            tableLayoutPanel = new TableLayoutPanel();
            lookUpEditWaluty = new LookUpEdit();
            chartControl = new ChartControl();
            labelControlWaluta = new LabelControl();
            ((ISupportInitialize)panelControlKontener).BeginInit();
            panelControlKontener.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)historiaPrzelewowOszczednosciGridControl).BeginInit();
            ((ISupportInitialize)historiaPrzelewowOszczednosciGridView).BeginInit();
            ((ISupportInitialize)zalacznikRepositoryItemButtonEdit).BeginInit();
            ((ISupportInitialize)pustyRepositoryItemButtonEdit).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)lookUpEditWaluty.Properties).BeginInit();
            ((ISupportInitialize)chartControl).BeginInit();
            SuspendLayout();
            // panelControlKontener
            panelControlKontener.Controls.Add(splitContainerControl1);
            panelControlKontener.Size = new Size(978, 246);
            // historiaPrzelewowOszczednosciGridControl
            historiaPrzelewowOszczednosciGridControl.Cursor = Cursors.Default;
            historiaPrzelewowOszczednosciGridControl.Dock = DockStyle.Fill;
            historiaPrzelewowOszczednosciGridControl.Location = new Point(0, 0);
            historiaPrzelewowOszczednosciGridControl.MainView = historiaPrzelewowOszczednosciGridView;
            historiaPrzelewowOszczednosciGridControl.Name = "historiaPrzelewowOszczednosciGridControl";
            historiaPrzelewowOszczednosciGridControl.RepositoryItems.AddRange(new RepositoryItem[] { zalacznikRepositoryItemButtonEdit, pustyRepositoryItemButtonEdit });
            historiaPrzelewowOszczednosciGridControl.Size = new Size(712, 246);
            historiaPrzelewowOszczednosciGridControl.TabIndex = 1;
            historiaPrzelewowOszczednosciGridControl.ViewCollection.AddRange(new BaseView[] { historiaPrzelewowOszczednosciGridView });
            // historiaPrzelewowOszczednosciGridView
            historiaPrzelewowOszczednosciGridView.Columns.AddRange(new GridColumn[]
            {
                iDhistPrzelewowGridColumn,
                oszczZhistPrzelewowGridColumn,
                oszczNaHistPrzelewowGridColumn,
                kwotaHistPrzelewowGridColumn,
                mnoznikHistPrzelewowGridColumn,
                dataPrzelewuHistPrzelewowGridColumn,
                osobaHistPrzelewowGridColumn,
                komentarzHistPrzelewowGridColumn,
                walutaZHistPrzelewowGridColumn,
                walutaNaHistPrzelewowGridColumn,
                zalacznikHistPrzelewowGridColumn,
                tagiHistPrzelewowGridColumn,
                nrTransakcjiHistPrzelewowGridColumn,
                nazwaOkresuGridColumn,
                okresRozliczeniowyGridColumn
            });
            historiaPrzelewowOszczednosciGridView.GridControl = historiaPrzelewowOszczednosciGridControl;
            historiaPrzelewowOszczednosciGridView.Name = "historiaPrzelewowOszczednosciGridView";
            historiaPrzelewowOszczednosciGridView.OptionsLayout.LayoutVersion = "2";
            historiaPrzelewowOszczednosciGridView.OptionsSelection.MultiSelect = true;
            historiaPrzelewowOszczednosciGridView.OptionsView.ColumnAutoWidth = false;
            historiaPrzelewowOszczednosciGridView.OptionsView.ShowFooter = true;
            historiaPrzelewowOszczednosciGridView.OptionsView.ShowGroupPanel = false;
            historiaPrzelewowOszczednosciGridView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(dataPrzelewuHistPrzelewowGridColumn, ColumnSortOrder.Descending) });
            historiaPrzelewowOszczednosciGridView.CustomDrawFooterCell += historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell;
            historiaPrzelewowOszczednosciGridView.CustomDrawGroupRow += historiaPrzelewowOszczednosciGridView_CustomDrawGroupRow;
            historiaPrzelewowOszczednosciGridView.RowCellStyle += historiaPrzelewowOszczednosciGridView_RowCellStyle;
            historiaPrzelewowOszczednosciGridView.CustomRowCellEdit += historiaPrzelewowOszczednosciGridView_CustomRowCellEdit;
            historiaPrzelewowOszczednosciGridView.PopupMenuShowing += historiaPrzelewowOszczednosciGridView_PopupMenuShowing;
            historiaPrzelewowOszczednosciGridView.CustomSummaryCalculate += historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate;
            historiaPrzelewowOszczednosciGridView.SelectionChanged += historiaPrzelewowOszczednosciGridView_SelectionChanged;
            historiaPrzelewowOszczednosciGridView.FilterPopupExcelData += historiaPrzelewowOszczednosciGridView_FilterPopupExcelData;
            historiaPrzelewowOszczednosciGridView.CustomColumnSort += historiaPrzelewowOszczednosciGridView_CustomColumnSort;
            historiaPrzelewowOszczednosciGridView.BeforeLoadLayout += historiaPrzelewowOszczednosciGridView_BeforeLoadLayout;
            historiaPrzelewowOszczednosciGridView.KeyDown += historiaPrzelewowOszczednosciGridView_KeyDown;
            historiaPrzelewowOszczednosciGridView.DoubleClick += historiaPrzelewowOszczednosciGridView_DoubleClick;
            historiaPrzelewowOszczednosciGridView.RowCountChanged += historiaPrzelewowOszczednosciGridView_RowCountChanged;
            // iDhistPrzelewowGridColumn
            iDhistPrzelewowGridColumn.Caption = "ID";
            iDhistPrzelewowGridColumn.FieldName = "ID";
            iDhistPrzelewowGridColumn.Name = "iDhistPrzelewowGridColumn";
            iDhistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            iDhistPrzelewowGridColumn.OptionsColumn.AllowFocus = false;
            iDhistPrzelewowGridColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            iDhistPrzelewowGridColumn.OptionsColumn.AllowIncrementalSearch = false;
            iDhistPrzelewowGridColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            iDhistPrzelewowGridColumn.OptionsColumn.AllowMove = false;
            iDhistPrzelewowGridColumn.OptionsColumn.AllowShowHide = false;
            iDhistPrzelewowGridColumn.OptionsColumn.AllowSize = false;
            iDhistPrzelewowGridColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            iDhistPrzelewowGridColumn.OptionsColumn.Printable = DefaultBoolean.False;
            iDhistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            iDhistPrzelewowGridColumn.OptionsColumn.ShowInCustomizationForm = false;
            iDhistPrzelewowGridColumn.OptionsColumn.ShowInExpressionEditor = false;
            iDhistPrzelewowGridColumn.OptionsColumn.TabStop = false;
            // oszczZhistPrzelewowGridColumn
            oszczZhistPrzelewowGridColumn.Caption = "Przelew z";
            oszczZhistPrzelewowGridColumn.FieldName = "NazwaOszczednosciZ";
            oszczZhistPrzelewowGridColumn.Name = "oszczZhistPrzelewowGridColumn";
            oszczZhistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            oszczZhistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            oszczZhistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            oszczZhistPrzelewowGridColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, "NazwaOszczednosciZ", "{0}") });
            oszczZhistPrzelewowGridColumn.Visible = true;
            oszczZhistPrzelewowGridColumn.VisibleIndex = 0;
            // oszczNaHistPrzelewowGridColumn
            oszczNaHistPrzelewowGridColumn.Caption = "Przelew na";
            oszczNaHistPrzelewowGridColumn.FieldName = "NazwaOszczednosciNa";
            oszczNaHistPrzelewowGridColumn.Name = "oszczNaHistPrzelewowGridColumn";
            oszczNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            oszczNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            oszczNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            oszczNaHistPrzelewowGridColumn.Visible = true;
            oszczNaHistPrzelewowGridColumn.VisibleIndex = 1;
            // kwotaHistPrzelewowGridColumn
            kwotaHistPrzelewowGridColumn.AppearanceCell.Options.UseTextOptions = true;
            kwotaHistPrzelewowGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            kwotaHistPrzelewowGridColumn.Caption = "Kwota przelewu";
            kwotaHistPrzelewowGridColumn.FieldName = "KwotaWyswietlana";
            kwotaHistPrzelewowGridColumn.Name = "kwotaHistPrzelewowGridColumn";
            kwotaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            kwotaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            kwotaHistPrzelewowGridColumn.SortMode = ColumnSortMode.Custom;
            kwotaHistPrzelewowGridColumn.Visible = true;
            kwotaHistPrzelewowGridColumn.VisibleIndex = 2;
            // mnoznikHistPrzelewowGridColumn
            mnoznikHistPrzelewowGridColumn.AppearanceCell.Options.UseTextOptions = true;
            mnoznikHistPrzelewowGridColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            mnoznikHistPrzelewowGridColumn.Caption = "Mnożnik";
            mnoznikHistPrzelewowGridColumn.FieldName = "Mnoznik";
            mnoznikHistPrzelewowGridColumn.Name = "mnoznikHistPrzelewowGridColumn";
            mnoznikHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            mnoznikHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            mnoznikHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            mnoznikHistPrzelewowGridColumn.Visible = true;
            mnoznikHistPrzelewowGridColumn.VisibleIndex = 3;
            // dataPrzelewuHistPrzelewowGridColumn
            dataPrzelewuHistPrzelewowGridColumn.Caption = "Data przelewu";
            dataPrzelewuHistPrzelewowGridColumn.FieldName = "DataPrzelewu";
            dataPrzelewuHistPrzelewowGridColumn.Name = "dataPrzelewuHistPrzelewowGridColumn";
            dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            dataPrzelewuHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
            dataPrzelewuHistPrzelewowGridColumn.Visible = true;
            dataPrzelewuHistPrzelewowGridColumn.VisibleIndex = 4;
            // osobaHistPrzelewowGridColumn
            osobaHistPrzelewowGridColumn.Caption = "Kto";
            osobaHistPrzelewowGridColumn.FieldName = "OsobaNazwaWyswietlana";
            osobaHistPrzelewowGridColumn.Name = "osobaHistPrzelewowGridColumn";
            osobaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            osobaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            osobaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            osobaHistPrzelewowGridColumn.Visible = true;
            osobaHistPrzelewowGridColumn.VisibleIndex = 5;
            // komentarzHistPrzelewowGridColumn
            komentarzHistPrzelewowGridColumn.Caption = "Komentarz";
            komentarzHistPrzelewowGridColumn.FieldName = "Komentarz";
            komentarzHistPrzelewowGridColumn.Name = "komentarzHistPrzelewowGridColumn";
            komentarzHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            komentarzHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            komentarzHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            komentarzHistPrzelewowGridColumn.Visible = true;
            komentarzHistPrzelewowGridColumn.VisibleIndex = 6;
            // walutaZHistPrzelewowGridColumn
            walutaZHistPrzelewowGridColumn.Caption = "Waluta 'Z'";
            walutaZHistPrzelewowGridColumn.FieldName = "WalutaZSkrot";
            walutaZHistPrzelewowGridColumn.Name = "walutaZHistPrzelewowGridColumn";
            walutaZHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            walutaZHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            walutaZHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            // walutaNaHistPrzelewowGridColumn
            walutaNaHistPrzelewowGridColumn.Caption = "Waluta 'Na'";
            walutaNaHistPrzelewowGridColumn.FieldName = "WalutaNaSkrot";
            walutaNaHistPrzelewowGridColumn.Name = "walutaNaHistPrzelewowGridColumn";
            walutaNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            walutaNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            walutaNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            // zalacznikHistPrzelewowGridColumn
            zalacznikHistPrzelewowGridColumn.Caption = "Załącznik";
            zalacznikHistPrzelewowGridColumn.ColumnEdit = zalacznikRepositoryItemButtonEdit;
            zalacznikHistPrzelewowGridColumn.FieldName = "NazwaPlikuZalacznikaWyswietlana";
            zalacznikHistPrzelewowGridColumn.Name = "zalacznikHistPrzelewowGridColumn";
            zalacznikHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            zalacznikHistPrzelewowGridColumn.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            zalacznikHistPrzelewowGridColumn.SortMode = ColumnSortMode.Custom;
            // zalacznikRepositoryItemButtonEdit
            zalacznikRepositoryItemButtonEdit.AutoHeight = false;
            zalacznikRepositoryItemButtonEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
            zalacznikRepositoryItemButtonEdit.Name = "zalacznikRepositoryItemButtonEdit";
            zalacznikRepositoryItemButtonEdit.ReadOnly = true;
            zalacznikRepositoryItemButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            zalacznikRepositoryItemButtonEdit.ButtonClick += zalacznikRepositoryItemButtonEdit_ButtonClick;
            // tagiHistPrzelewowGridColumn
            tagiHistPrzelewowGridColumn.Caption = "Znaczniki";
            tagiHistPrzelewowGridColumn.FieldName = "Tagi";
            tagiHistPrzelewowGridColumn.Name = "tagiHistPrzelewowGridColumn";
            tagiHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            tagiHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            tagiHistPrzelewowGridColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            tagiHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
            // nrTransakcjiHistPrzelewowGridColumn
            nrTransakcjiHistPrzelewowGridColumn.Caption = "Nr transakcji";
            nrTransakcjiHistPrzelewowGridColumn.FieldName = "NumerTransakcji";
            nrTransakcjiHistPrzelewowGridColumn.Name = "nrTransakcjiHistPrzelewowGridColumn";
            nrTransakcjiHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            nrTransakcjiHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            // nazwaOkresuGridColumn
            nazwaOkresuGridColumn.Caption = "Nazwa okresu";
            nazwaOkresuGridColumn.FieldName = "NazwaOkresuDoAnaliz";
            nazwaOkresuGridColumn.Name = "nazwaOkresuGridColumn";
            nazwaOkresuGridColumn.OptionsColumn.AllowEdit = false;
            nazwaOkresuGridColumn.OptionsColumn.ReadOnly = true;
            // okresRozliczeniowyGridColumn
            okresRozliczeniowyGridColumn.Caption = "Okres rozliczeniowy";
            okresRozliczeniowyGridColumn.FieldName = "NazwaOkresu";
            okresRozliczeniowyGridColumn.Name = "okresRozliczeniowyGridColumn";
            okresRozliczeniowyGridColumn.OptionsColumn.AllowEdit = false;
            okresRozliczeniowyGridColumn.OptionsColumn.ReadOnly = true;
            // pustyRepositoryItemButtonEdit
            pustyRepositoryItemButtonEdit.AutoHeight = false;
            pustyRepositoryItemButtonEdit.Name = "pustyRepositoryItemButtonEdit";
            pustyRepositoryItemButtonEdit.ReadOnly = true;
            pustyRepositoryItemButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            // splitContainerControl1
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(historiaPrzelewowOszczednosciGridControl);
            splitContainerControl1.Panel1.MinSize = 100;
            splitContainerControl1.Panel2.Controls.Add(tableLayoutPanel);
            splitContainerControl1.Panel2.MinSize = 100;
            splitContainerControl1.Size = new Size(978, 246);
            splitContainerControl1.SplitterPosition = 261;
            splitContainerControl1.TabIndex = 2;
            // tableLayoutPanel
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.Controls.Add(lookUpEditWaluty, 1, 0);
            tableLayoutPanel.Controls.Add(chartControl, 0, 1);
            tableLayoutPanel.Controls.Add(labelControlWaluta, 0, 0);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.Size = new Size(261, 246);
            tableLayoutPanel.TabIndex = 2;
            // lookUpEditWaluty
            lookUpEditWaluty.Dock = DockStyle.Left;
            lookUpEditWaluty.Location = new Point(43, 3);
            lookUpEditWaluty.Name = "lookUpEditWaluty";
            lookUpEditWaluty.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            lookUpEditWaluty.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            lookUpEditWaluty.Size = new Size(75, 20);
            lookUpEditWaluty.TabIndex = 6;
            lookUpEditWaluty.EditValueChanged += lookUpEditWaluty_EditValueChanged;
            lookUpEditWaluty.VisibleChanged += lookUpEditWaluty_VisibleChanged;
            // chartControl
            tableLayoutPanel.SetColumnSpan(chartControl, 2);
            chartControl.CrosshairEnabled = DefaultBoolean.False;
            chartControl.DataBindings = null;
            chartControl.Dock = DockStyle.Fill;
            chartControl.Legend.Name = "Default Legend";
            chartControl.Legend.Visibility = DefaultBoolean.False;
            chartControl.Location = new Point(3, 29);
            chartControl.Name = "chartControl";
            chartControl.SeriesSerializable = new Series[0];
            chartControl.Size = new Size(255, 214);
            chartControl.TabIndex = 0;
            // labelControlWaluta
            labelControlWaluta.Location = new Point(3, 6);
            labelControlWaluta.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControlWaluta.Name = "labelControlWaluta";
            labelControlWaluta.Size = new Size(34, 13);
            labelControlWaluta.TabIndex = 1;
            labelControlWaluta.Text = "Waluta";
            // ZakladkaHistoriaPrzelewow
            Name = "ZakladkaHistoriaPrzelewow";
            Size = new Size(978, 258);
            ((ISupportInitialize)panelControlKontener).EndInit();
            panelControlKontener.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)historiaPrzelewowOszczednosciGridControl).EndInit();
            ((ISupportInitialize)historiaPrzelewowOszczednosciGridView).EndInit();
            ((ISupportInitialize)zalacznikRepositoryItemButtonEdit).EndInit();
            ((ISupportInitialize)pustyRepositoryItemButtonEdit).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)lookUpEditWaluty.Properties).EndInit();
            ((ISupportInitialize)chartControl).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
