/*
 * Shows the history of standing orders in a multi-select grid, next to a currency picker and three
 * pie charts. A host assigns Waluty, grid settings and DataSource, and each setter reruns
 * ustawKontrolki, which binds the data, translates captions and restores the saved layout.
 * Whenever the row count changes, the amount column's footer is rebuilt with one custom summary
 * per currency and order type pair, and the selection handler runs so the charts follow. The
 * charts cover the selected rows, or every displayed row when at most one row is selected,
 * narrowed to the one currency chosen in the picker. Key, popup menu, row count and selection
 * events of the grid view are passed on to the host through public events.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    [ToolboxItem(true)]
    public class ZakladkaHistoriaZlecenStalych : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        /// <summary>
        /// These events relay grid view events to the host; the popup menu and key handlers pass
        /// sender and arguments on unchanged.
        /// </summary>
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        /// <summary>
        /// Raised only after the footer summaries and the charts have been rebuilt, so listeners
        /// see the refreshed state.
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;
        /// <summary>
        /// Carries the chosen rows when fewer than all rows of DataSource are chosen, and null
        /// otherwise.
        /// </summary>
        public event EventHandler<vHistoriaZlecenStalychEventArgs> GridView_OnSelectionChanged;

        #region Dane programu
        /// <summary>
        /// Stored by UstawUstawieniaGrida together with the grid layout string.
        /// </summary>
        private Ustawienie ustawienieProgramu;
        #endregion

        #region Właściwości wymuszone przez interfejs IKontrolkaZGridem
        public vHistoriaZlecenStalych WybranaHistoriaZlecenStalych
        {
            get
            {
                // int.MinValue is used when there is no view or the focused handle is invalid, so
                // both cases fail the negative check below; group rows also have negative handles
                // and return null the same way.
                var indeksWiersza = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true ? GridView.FocusedRowHandle : int.MinValue;

                if (indeksWiersza < 0)
                    return null;

                return GridView?.GetFocusedRow() as vHistoriaZlecenStalych;
            }
        }

        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Returns the live layout serialized from the view, and falls back to the last stored
            // string when serialization yields null.
            get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
            private set
            {
                // Only a changed string reapplies the layout; two nulls compare equal, so
                // assigning null twice does nothing.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        public DevExpress.XtraGrid.GridControl GridControl => historiaZlecenStalychGridControl;

        public DevExpress.XtraGrid.Views.Grid.GridView GridView => historiaZlecenStalychGridView;

        public BindingList<Waluta> Waluty { private get; set; }

        /// <summary>
        /// Built anew on each read and keyed by each column's FieldName, so the result follows the
        /// captions and columns present at that moment.
        /// </summary>
        public Dictionary<string, string>
            KolumnyGrida => wlasciwoscNaglowekKolumny();

        public Dictionary<string, GridColumn>
            WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        [Browsable(false)]
        public BindingList<vHistoriaZlecenStalych> DataSource
        {
            get => dataSource;
            set
            {
                // Reference comparison: assigning the same list again does not rerun
                // ustawKontrolki.
                if (dataSource != value)
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }
        }
        #endregion

        #region Pola prywatne
        private string ustawieniaGrida;
        private BindingList<vHistoriaZlecenStalych> dataSource;
        #endregion

        #region Konstruktory
        public ZakladkaHistoriaZlecenStalych()
        {
            // When JestWTrybieProjektowania is false, construction stops here and OnLoad creates
            // the controls instead; ustawKontrolki copes with both paths because it checks
            // GridControl first.
            if (!JestWTrybieProjektowania)
                return;

            InitializeComponent();
            ustawKontrolki();
        }
        #endregion

        #region Metody

        /// <summary>
        /// Can run many times. Captions, series labels and lookup columns are reassigned on each
        /// call, and the lookup columns are cleared before they are added so they do not pile up.
        /// Everything except the header and the close button is skipped until the grid exists.
        /// </summary>
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Historia zleceń stałych");
            PokazPrzyciskZamknij = true;

            if (GridControl != null)
            {
                // Bound here so that the DataSource setter and OnLoad both leave the current list
                // on the grid.
                GridControl.DataSource = DataSource;

                gridColumnHZStyp.Caption = t("Typ");
                gridColumnHZSnzwaZlecenia.Caption = t("Nazwa zlecenia");
                gridColumnHZSkategoria.Caption = t("Kategoria");
                gridColumnHZSoszczednosc.Caption = t("Oszczędność");
                gridColumnHZSkwota.Caption = t("Kwota");
                gridColumnHZSdataWykonania.Caption = t("Data wykonania");
                gridColumnHZSdataWykonania.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Joins the culture's short date pattern and long time pattern with a space, so
                // the time is shown with seconds.
                gridColumnHZSdataWykonania.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
                gridColumnHZSkomentarz.Caption = t("Komentarz");
                gridColumnHZSosoba.Caption = t("Osoba");
                gridColumnHZSwaluta.Caption = t("Waluta");
                gridColumnHZSgrupaKategorii.Caption = t("Grupa kategorii");
                gridColumnHZSmiejsce.Caption = t("Miejsce");
                gridColumnHZSdlug.Caption = t("Spłacany dług");

                labelControlWaluta.Text = t("Waluta");
                lookUpEditWaluty.Properties.NullText = $"[{t("wybierz walutę")}]";
                lookUpEditWaluty.Properties.Columns.Clear();
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", t("Waluta")));
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Nazwa")));
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", t("Symbol")));
                lookUpEditWaluty.Properties.DisplayMember = "Skrot";
                // Waluty is read here, so it must be assigned before this method next runs for the
                // picker to list currencies.
                lookUpEditWaluty.Properties.DataSource = Waluty;

                // Series are addressed by index in the order InitializeComponent adds them: 0
                // compares expenses with income, 1 splits expenses by category and 2 splits income
                // by category. The label pattern prints percent, argument and value; for points
                // 300 and 700 the first label shows 30.0 percent, the name and 300.00.
                chartControl.Series[0].Name = "Wyd vs. Przych";
                chartControl.Series[0].Label.TextPattern = "{VP:P1} - {A}  {V:N2}";
                chartControl.Series[1].Name = "Wydatki";
                chartControl.Series[1].Label.TextPattern = "{VP:P1} - {A}  {V:N2}";
                chartControl.Series[2].Name = "Przychody";
                chartControl.Series[2].Label.TextPattern = "{VP:P1} - {A}  {V:N2}";

                // wyświetlenie ustawień grida
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Creates the controls here when the constructor skipped InitializeComponent, before
            // ustawKontrolki needs them.
            if (GridControl == null)
                InitializeComponent();

            ustawKontrolki();
        }

        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var wynik = new Dictionary<string, string>();

            if (GridView != null)
            {
                // A later column with the same FieldName overwrites an earlier one;
                // wlasciwoscKolumna below follows the same rule.
                foreach (GridColumn kolumna in GridView.Columns)
                    wynik[kolumna.FieldName] = kolumna.Caption;
            }

            return wynik;
        }

        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var wynik = new Dictionary<string, GridColumn>();

            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                    wynik[kolumna.FieldName] = kolumna;
            }

            return wynik;
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow() { }

        /// <summary>
        /// Sizes the columns to their content and puts keyboard focus on the grid.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            GridView?.BestFitColumns();
            this.ActiveControl = GridControl;
        }

        public int[] WyswietlaneWiersze() => GridView.PobierzUchwytyWyswietlanychWierszy();

        /// <summary>
        /// Metoda służy do ukrycia kolumny powiązanej z podaną właściwością
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // An unknown property name leaves every column unchanged.
            var kolumna = wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumnaWynik) ? kolumnaWynik : null;

            if (kolumna != null)
            {
                kolumna.Visible = false;
                // Removing the column from the customization form and the expression editor keeps
                // the user from showing it again or using it in expressions.
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        #region Eventy

        private void historiaZlecenStalychGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Sorts by the row's numeric Kwota, not by the text in KwotaWyswietlana; a pair where
            // either amount is missing compares as 0, that is, equal.
            if (e.Column == gridColumnHZSkwota)
            {
                var hzs1 = e.RowObject1 as vHistoriaZlecenStalych;
                var hzs2 = e.RowObject2 as vHistoriaZlecenStalych;
                e.Handled = true;
                e.Result = hzs1.Kwota.HasValue && hzs2.Kwota.HasValue ? hzs1.Kwota.Value.CompareTo(hzs2.Kwota.Value) : 0;
            }
        }

        private void historiaZlecenStalychGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridView_OnKeyDown?.Invoke(sender, e);
        }

        private void historiaZlecenStalychGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void historiaZlecenStalychGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var item = e.Info.SummaryItem as GridColumnSummaryItem;
            var widok = sender as GridView;

            if (widok != null && item != null)
            {
                // Only the custom items built in RowCountChanged carry a Tag. For these, the
                // amount text is recomputed from the displayed rows and replaces what the grid
                // would draw.
                if (e.Column == gridColumnHZSkwota && item.Tag != null)
                {
                    var zaznaczoneWiersze = widok.PobierzUchwytyWyswietlanychWierszy();
                    var wiersze = new List<vHistoriaZlecenStalych>();

                    for (int i = 0; i < zaznaczoneWiersze.Length; i++)
                    {
                        var wiersz = widok.GetRow(zaznaczoneWiersze[i]) as vHistoriaZlecenStalych;

                        if (wiersz != null)
                            wiersze.Add(wiersz);
                    }

                    // Item1 is the currency id and Item2 the order type. Example: displayed
                    // expense rows in currency 1 with amounts 10 and 20 give a minus sign, a space
                    // and 30 in the currency format of the first matching row's CultureInfo, such
                    // as "- $30.00" under en-US. Income gets a plus sign and any other type gets
                    // no sign.
                    var tag = item.Tag as Tuple<int, TypZleceniaStalego>;
                    var wierszeFiltrowane = wiersze.Where(w => w.IdWaluta == tag.Item1 && w.TypZleceniaStalego == tag.Item2).ToList();

                    if (wierszeFiltrowane.Count > 0)
                    {
                        e.Info.DisplayText = string.Format(wierszeFiltrowane.First().CultureInfo, "{0} {1:C}", tag.Item2 == TypZleceniaStalego.Wydatek ? "-" : tag.Item2 == TypZleceniaStalego.Przychod ? "+" : "", wierszeFiltrowane.Sum(w => w.Kwota));
                    }
                    else
                    {
                        // A null text is set when no displayed row matches the pair, for example
                        // after filtering.
                        e.Info.DisplayText = null;
                    }
                }

                if (e.Column == gridColumnHZStyp && e.Info.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Count)
                {
                    // Shows displayed/total when fewer rows are displayed than DataSource holds: 7
                    // of 10 gives "7/10". When the counts match, the plain count stays.
                    var liczbaWierszy = e?.Info?.Value is int ? (int)e.Info.Value : 0;

                    if (liczbaWierszy != dataSource?.Count)
                        e.Info.DisplayText = string.Format("{0}/{1}", e.Info.Value, dataSource?.Count);
                }
            }
        }

        private void historiaZlecenStalychGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Work happens once per total summary, at Finalize, and uses the displayed rows
            // instead of the values the grid accumulated.
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                var gridView = sender as GridView;

                if (e.Item is GridColumnSummaryItem && gridView != null)
                {
                    var punkty = gridView.PobierzUchwytyWyswietlanychWierszy().Select(s => gridView.GetRow(s) as vHistoriaZlecenStalych).Where(w => w != null).ToList();

                    // Finds the item being finalized among the amount column's summary items;
                    // items without a Tag are skipped.
                    foreach (GridColumnSummaryItem item in gridColumnHZSkwota.SummaryItem.Collection)
                    {
                        if (item.Tag != null && item == e.Item)
                        {
                            var tag = item.Tag as Tuple<int, TypZleceniaStalego>;
                            var pktFiltr = punkty.Where(w => w.IdWaluta == tag.Item1 && w.TypZleceniaStalego == tag.Item2).ToList();

                            // Only the item being calculated gets TotalValue, the total of its
                            // own pair. The footer text itself comes from CustomDrawFooterCell.
                            if (pktFiltr.Count > 0)
                                e.TotalValue = string.Format(pktFiltr.First().CultureInfo, "{0} {1:C}", tag.Item2 == TypZleceniaStalego.Wydatek ? "-" : tag.Item2 == TypZleceniaStalego.Przychod ? "+" : "", pktFiltr.Sum(w => w.Kwota));
                        }
                    }
                }
            }
        }

        private void historiaZlecenStalychGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Clearing drops every amount summary, including the Sum added in InitializeComponent,
            // before one custom item per currency and order type pair is added.
            gridColumnHZSkwota.Summary.Clear();

            if (dataSource?.Count > 0)
            {
                // Groups come from the whole DataSource, not from the displayed rows, so a pair
                // keeps its footer item even when a filter hides all its rows. Example: rows in
                // currencies 1 and 2, each with expenses and income, give four items.
                foreach (var waluta in dataSource.GroupBy(w => new
                {
                    w.IdWaluta,
                    w.TypZleceniaStalego
                }))
                {
                    var tekstowySummary = new GridColumnSummaryItem
                    {
                        FieldName = gridColumnHZSkwota.FieldName,
                        SummaryType = DevExpress.Data.SummaryItemType.Custom,
                        Tag = new Tuple<int, TypZleceniaStalego>(waluta.Key.IdWaluta, waluta.Key.TypZleceniaStalego),
                        DisplayFormat = "{0}"
                    };

                    gridColumnHZSkwota.Summary.Add(tekstowySummary);
                }

                // Recalculates the totals so CustomSummaryCalculate runs for the new items.
                GridView.UpdateTotalSummary();
            }

            // Running the selection handler here redraws the charts for the new row set before the
            // host is told of the change.
            historiaZlecenStalychGridView_SelectionChanged(sender, new DevExpress.Data.SelectionChangedEventArgs());
            GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        public void OczyscGridView()
        {
            // Grouping, sorting and filter are all reset before a new filter is set, so filters
            // never add up.
            GridView.UsunGrupowanie();
            GridView.UsunSortowanie();
            GridView.UsunFiltrowanie();
        }

        public void UstawFiltr(BazoweZlecenieStale wybraneZlecenieStale)
        {
            OczyscGridView();

            if (GridView != null && wybraneZlecenieStale != null)
            {
                // Example: an order with IdZlecenieStale 5 gives the filter "ID = 5", using the
                // field name of the ID column.
                GridView.ActiveFilterString = $"{gridColumnHZSidZlecStale.FieldName} = {wybraneZlecenieStale.IdZlecenieStale}";
            }
        }

        public void UstawFiltr(TypZleceniaStalego typZleceniaStalego)
        {
            OczyscGridView();

            if (GridView != null)
            {
                // The enum name is quoted, as in "TypZleceniaStalegoStr = 'Wydatek'", to match the
                // text property the type column shows.
                GridView.ActiveFilterString = $"{gridColumnHZStyp.FieldName} = '{typZleceniaStalego}'";
            }
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Assigning the property reapplies the layout through ustawKontrolki only when the
            // string changed.
            UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }

        private void historiaZlecenStalychGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Cleared first so the chart stays empty when no rows qualify.
            wyczyscWykres();

            var wybraneWiersze = zwrocZaznaczoneWierszeWGridzie();
            odswiezDaneDlaWybranychWierszy(wybraneWiersze);

            // Example: with 10 rows in DataSource, choosing 3 passes those 3, and a filter showing
            // 7 rows with no selection passes those 7. When the count reaches 10, null is passed.
            if (wybraneWiersze.Count() < (dataSource?.Count ?? 0))
                GridView_OnSelectionChanged?.Invoke(sender, new vHistoriaZlecenStalychEventArgs(wybraneWiersze));
            else
                GridView_OnSelectionChanged?.Invoke(sender, new vHistoriaZlecenStalychEventArgs((IEnumerable<vHistoriaZlecenStalych>)null));
        }

        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            // Without a ValueMember the picker's value is the Waluta object itself; anything else
            // becomes null, which only clears the chart.
            var wybranaZeryfikacja = lookUpEditWaluty.EditValue as Waluta;

            odswiezDaneDlaWaluty(wybranaZeryfikacja);
        }

        private void lookUpEditWaluty_VisibleChanged(object sender, EventArgs e)
        {
            // The label mirrors the picker, so both are hidden when the rows use a single
            // currency.
            labelControlWaluta.Visible = lookUpEditWaluty.Visible;
        }

        #endregion

        private IEnumerable<vHistoriaZlecenStalych> zwrocZaznaczoneWierszeWGridzie()
        {
            if (GridView != null)
            {
                var zaznaczoneWiersze = GridView.GetSelectedRows();

                // Zero or one selected row counts as no selection, and every displayed row is used
                // instead; a single focused row therefore does not shrink the charts to one entry.
                if (zaznaczoneWiersze.Length <= 1)
                    zaznaczoneWiersze = WyswietlaneWiersze();

                // Invalid handles are skipped before GetRow. Group rows give null after the
                // cast, so nulls are dropped.
                return zaznaczoneWiersze.Where(w => GridView.IsValidRowHandle(w)).Select(s => GridView.GetRow(s) as vHistoriaZlecenStalych).Where(w => w != null).ToList();
            }

            return new List<vHistoriaZlecenStalych>();
        }

        private void odswiezDaneDlaWybranychWierszy(IEnumerable<vHistoriaZlecenStalych> wybraneWiersze)
        {
            wyczyscWykres();
            // This reset runs while the change handler is still attached, so at most it clears the
            // chart again.
            lookUpEditWaluty.EditValue = null;

            if (wybraneWiersze != null && wybraneWiersze.Count() > 0)
            {
                // The handler is detached so that setting EditValue below does not draw the chart
                // twice; the finally block reattaches it even if drawing throws.
                lookUpEditWaluty.EditValueChanged -= lookUpEditWaluty_EditValueChanged;
                try
                {
                    var idsWaluty = wybraneWiersze.Select(s => s.IdWaluta).Distinct().ToList();
                    // The first currency in row order is preselected, and the picker is shown only
                    // when the rows span more than one currency. Example: rows in currencies 2, 1,
                    // 2 preselect 2 and show the picker. If Waluty holds no match, the value is
                    // null and the chart stays empty.
                    var idWaluta = idsWaluty.First();
                    var waluta = Waluty?.FirstOrDefault(f => f.IdWaluta == idWaluta);
                    lookUpEditWaluty.EditValue = waluta;
                    lookUpEditWaluty.Visible = idsWaluty.Count > 1;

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
                var wybraneWiersze = zwrocZaznaczoneWierszeWGridzie();
                // Rows are collected again instead of being passed in, so a change in the picker
                // uses the current selection.
                var przefiltrowaneWiersze = wybraneWiersze.Where(w => w.IdWaluta == waluta.IdWaluta).ToList();

                if (przefiltrowaneWiersze.Count > 0)
                {
                    // Rows of any other order type fall into neither list and stay off the chart.
                    var wydatki = przefiltrowaneWiersze.Where(w => w.TypZleceniaStalego == TypZleceniaStalego.Wydatek).ToList();
                    var przychody = przefiltrowaneWiersze.Where(w => w.TypZleceniaStalego == TypZleceniaStalego.Przychod).ToList();

                    odswiezDaneNaWykresie(wydatki, przychody);
                }
            }
        }

        private void odswiezDaneNaWykresie(List<vHistoriaZlecenStalych> wydatki, List<vHistoriaZlecenStalych> przychody)
        {
            // Wrapping the updates makes the chart redraw once; the finally block ends both
            // updates even after an exception.
            chartControl.BeginInit();
            chartControl.Series.BeginUpdate();

            try
            {
                // Series 0 always gets exactly two points, the two totals; an empty list gives
                // zero.
                var punkt = new SeriesPoint(t("Wydatki"), wydatki.Count > 0 ? wydatki.Sum(s => s.Kwota) : decimal.Zero);
                punkt.Color = UstawieniaProgramu.WydatkiKolorWykresu;
                chartControl.Series[0].Points.Add(punkt);

                punkt = new SeriesPoint(t("Przychody"), przychody.Count > 0 ? przychody.Sum(s => s.Kwota) : decimal.Zero);
                punkt.Color = UstawieniaProgramu.PrzychodyKolorWykresu;
                chartControl.Series[0].Points.Add(punkt);

                // Sorting by amount before grouping orders groups and categories by their smallest
                // single amount, because GroupBy keeps the order in which keys first appear.
                // Example: a group with category A at 5 and 40 and B at 12 yields A=45 and then
                // B=12. Equal category names in different groups become separate points with the
                // same label.
                foreach (var grupaKw in wydatki.OrderBy(o => o.Kwota).GroupBy(g => g.NazwaGrupyKategorii))
                {
                    foreach (var kategoria in grupaKw.OrderBy(o => o.Kwota).GroupBy(g => g.NazwaKategorii))
                    {
                        punkt = new SeriesPoint(kategoria.Key, kategoria.Sum(s => s.Kwota));
                        chartControl.Series[1].Points.Add(punkt);
                    }
                }

                foreach (var grupaKw in przychody.OrderBy(o => o.Kwota).GroupBy(g => g.NazwaGrupyKategorii))
                {
                    foreach (var kategoria in grupaKw.OrderBy(o => o.Kwota).GroupBy(g => g.NazwaKategorii))
                    {
                        punkt = new SeriesPoint(kategoria.Key, kategoria.Sum(s => s.Kwota));
                        chartControl.Series[2].Points.Add(punkt);
                    }
                }
            }
            finally
            {
                chartControl.Series.EndUpdate();
                chartControl.EndInit();
            }
        }

        /// <summary>
        /// Empties the points of every series but keeps the series themselves, with their names and
        /// label patterns.
        /// </summary>
        private void wyczyscWykres()
        {
            if (chartControl != null)
            {
                chartControl.Series.BeginUpdate();
                try
                {
                    foreach (var serie in chartControl.Series)
                    {
                        ((Series)serie).Points.Clear();
                    }
                }
                finally
                {
                    chartControl.Series.EndUpdate();
                }
            }
        }

        #endregion

        public void ZaznaczWGridzie(int idHistoriaZlecenStalych)
        {
            // Moves focus to the row whose IdHistoriaZlecenStalych equals the given id, using the
            // grid helper extension.
            this.ustawFocusNaWierszuWGridzie<vHistoriaZlecenStalych>(GridView, w => w.IdHistoriaZlecenStalych == idHistoriaZlecenStalych);
        }

        #region Kontrolki

        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imageCollection10x10;
        private DevExpress.XtraGrid.GridControl historiaZlecenStalychGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaZlecenStalychGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSidZlecStale;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZStyp;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxHZStypZlecStalego;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSnzwaZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSoszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSdataWykonania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSosoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSwaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSgrupaKategorii;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSmiejsce;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSdlug;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraCharts.ChartControl chartControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControlWaluta;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;

        /// <summary>
        /// Disposes the components registered in components, such as the image collection, together
        /// with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid sits in the first panel of a split container, and the fixed
        /// second panel holds the currency label and picker above the chart. Thirteen columns are
        /// added, and the ID, currency, category group, place and debt columns are not set visible.
        /// The amount column gets a Sum summary and custom sorting, and the type column gets a
        /// Count summary and an image combo with items "Przychod" and "Wydatek". The view allows
        /// multi-select and shows its footer, and every grid handler of this class is attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaHistoriaZlecenStalych));
            var series1 = new DevExpress.XtraCharts.Series();
            var pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            var seriesTitle1 = new DevExpress.XtraCharts.SeriesTitle();
            var series2 = new DevExpress.XtraCharts.Series();
            var pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            var seriesTitle2 = new DevExpress.XtraCharts.SeriesTitle();
            var series3 = new DevExpress.XtraCharts.Series();
            var pieSeriesView3 = new DevExpress.XtraCharts.PieSeriesView();
            var seriesTitle3 = new DevExpress.XtraCharts.SeriesTitle();
            imageCollection10x10 = new DevExpress.Utils.ImageCollection(components);
            historiaZlecenStalychGridControl = new DevExpress.XtraGrid.GridControl();
            historiaZlecenStalychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnHZSidZlecStale = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZStyp = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBoxHZStypZlecStalego = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            gridColumnHZSnzwaZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSkwota = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSoszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSdataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSosoba = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSwaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSgrupaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSmiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnHZSdlug = new DevExpress.XtraGrid.Columns.GridColumn();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            chartControl = new DevExpress.XtraCharts.ChartControl();
            labelControlWaluta = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)panelControlKontener).BeginInit();
            panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection10x10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)historiaZlecenStalychGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)historiaZlecenStalychGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxHZStypZlecStalego).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpEditWaluty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesView3).BeginInit();
            SuspendLayout();
            // 
            // panelControlKontener
            // 
            panelControlKontener.Controls.Add(splitContainerControl1);
            panelControlKontener.Size = new System.Drawing.Size(701, 249);
            // 
            // imageCollection10x10
            // 
            imageCollection10x10.ImageSize = new System.Drawing.Size(10, 10);
            imageCollection10x10.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection10x10.ImageStream");
            imageCollection10x10.Images.SetKeyName(0, "add");
            imageCollection10x10.Images.SetKeyName(1, "minus");
            imageCollection10x10.Images.SetKeyName(2, "delete");
            imageCollection10x10.Images.SetKeyName(3, "edytuj");
            imageCollection10x10.Images.SetKeyName(4, "przelew_z");
            imageCollection10x10.Images.SetKeyName(5, "przelew_na");
            imageCollection10x10.Images.SetKeyName(6, "lokata_dodaj");
            imageCollection10x10.Images.SetKeyName(7, "lokata_usun");
            imageCollection10x10.Images.SetKeyName(8, "korekta_oszczednosci");
            imageCollection10x10.Images.SetKeyName(9, "korekta_dlugu");
            // 
            // historiaZlecenStalychGridControl
            // 
            historiaZlecenStalychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            historiaZlecenStalychGridControl.Location = new System.Drawing.Point(0, 0);
            historiaZlecenStalychGridControl.MainView = historiaZlecenStalychGridView;
            historiaZlecenStalychGridControl.Name = "historiaZlecenStalychGridControl";
            historiaZlecenStalychGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBoxHZStypZlecStalego });
            historiaZlecenStalychGridControl.Size = new System.Drawing.Size(418, 249);
            historiaZlecenStalychGridControl.TabIndex = 9;
            historiaZlecenStalychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { historiaZlecenStalychGridView });
            // 
            // historiaZlecenStalychGridView
            // 
            historiaZlecenStalychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnHZSidZlecStale,
                gridColumnHZStyp,
                gridColumnHZSnzwaZlecenia,
                gridColumnHZSkategoria,
                gridColumnHZSkwota,
                gridColumnHZSoszczednosc,
                gridColumnHZSdataWykonania,
                gridColumnHZSosoba,
                gridColumnHZSkomentarz,
                gridColumnHZSwaluta,
                gridColumnHZSgrupaKategorii,
                gridColumnHZSmiejsce,
                gridColumnHZSdlug});
            historiaZlecenStalychGridView.GridControl = historiaZlecenStalychGridControl;
            historiaZlecenStalychGridView.Name = "historiaZlecenStalychGridView";
            historiaZlecenStalychGridView.OptionsSelection.MultiSelect = true;
            historiaZlecenStalychGridView.OptionsView.ColumnAutoWidth = false;
            historiaZlecenStalychGridView.OptionsView.ShowFooter = true;
            historiaZlecenStalychGridView.OptionsView.ShowGroupPanel = false;
            historiaZlecenStalychGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(historiaZlecenStalychGridView_CustomDrawFooterCell);
            historiaZlecenStalychGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(historiaZlecenStalychGridView_PopupMenuShowing);
            historiaZlecenStalychGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(historiaZlecenStalychGridView_CustomSummaryCalculate);
            historiaZlecenStalychGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(historiaZlecenStalychGridView_SelectionChanged);
            historiaZlecenStalychGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(historiaZlecenStalychGridView_CustomColumnSort);
            historiaZlecenStalychGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(historiaZlecenStalychGridView_KeyDown);
            historiaZlecenStalychGridView.RowCountChanged += new System.EventHandler(historiaZlecenStalychGridView_RowCountChanged);
            // 
            // gridColumnHZSidZlecStale
            // 
            gridColumnHZSidZlecStale.Caption = "ID";
            gridColumnHZSidZlecStale.FieldName = "ID";
            gridColumnHZSidZlecStale.Name = "gridColumnHZSidZlecStale";
            gridColumnHZSidZlecStale.OptionsColumn.AllowEdit = false;
            gridColumnHZSidZlecStale.OptionsColumn.AllowFocus = false;
            gridColumnHZSidZlecStale.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumnHZSidZlecStale.OptionsColumn.AllowIncrementalSearch = false;
            gridColumnHZSidZlecStale.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumnHZSidZlecStale.OptionsColumn.AllowMove = false;
            gridColumnHZSidZlecStale.OptionsColumn.AllowShowHide = false;
            gridColumnHZSidZlecStale.OptionsColumn.AllowSize = false;
            gridColumnHZSidZlecStale.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumnHZSidZlecStale.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            gridColumnHZSidZlecStale.OptionsColumn.ReadOnly = true;
            gridColumnHZSidZlecStale.OptionsColumn.ShowInCustomizationForm = false;
            gridColumnHZSidZlecStale.OptionsColumn.ShowInExpressionEditor = false;
            gridColumnHZSidZlecStale.OptionsColumn.TabStop = false;
            // 
            // gridColumnHZStyp
            // 
            gridColumnHZStyp.Caption = "Typ";
            gridColumnHZStyp.ColumnEdit = repositoryItemImageComboBoxHZStypZlecStalego;
            gridColumnHZStyp.FieldName = "TypZleceniaStalegoStr";
            gridColumnHZStyp.MaxWidth = 100;
            gridColumnHZStyp.MinWidth = 40;
            gridColumnHZStyp.Name = "gridColumnHZStyp";
            gridColumnHZStyp.OptionsColumn.AllowEdit = false;
            gridColumnHZStyp.OptionsColumn.ReadOnly = true;
            gridColumnHZStyp.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            gridColumnHZStyp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TypZleceniaStalegoStr", "{0}")});
            gridColumnHZStyp.Visible = true;
            gridColumnHZStyp.VisibleIndex = 0;
            gridColumnHZStyp.Width = 40;
            // 
            // repositoryItemImageComboBoxHZStypZlecStalego
            // 
            repositoryItemImageComboBoxHZStypZlecStalego.AutoHeight = false;
            repositoryItemImageComboBoxHZStypZlecStalego.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            repositoryItemImageComboBoxHZStypZlecStalego.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBoxHZStypZlecStalego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1)});
            repositoryItemImageComboBoxHZStypZlecStalego.Name = "repositoryItemImageComboBoxHZStypZlecStalego";
            repositoryItemImageComboBoxHZStypZlecStalego.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            repositoryItemImageComboBoxHZStypZlecStalego.SmallImages = imageCollection10x10;
            // 
            // gridColumnHZSnzwaZlecenia
            // 
            gridColumnHZSnzwaZlecenia.Caption = "Nazwa zlecenia";
            gridColumnHZSnzwaZlecenia.FieldName = "NazwaZleceniaStalego";
            gridColumnHZSnzwaZlecenia.Name = "gridColumnHZSnzwaZlecenia";
            gridColumnHZSnzwaZlecenia.OptionsColumn.AllowEdit = false;
            gridColumnHZSnzwaZlecenia.OptionsColumn.ReadOnly = true;
            gridColumnHZSnzwaZlecenia.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSnzwaZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            gridColumnHZSnzwaZlecenia.Visible = true;
            gridColumnHZSnzwaZlecenia.VisibleIndex = 1;
            // 
            // gridColumnHZSkategoria
            // 
            gridColumnHZSkategoria.Caption = "Kategoria";
            gridColumnHZSkategoria.FieldName = "NazwaKategorii";
            gridColumnHZSkategoria.Name = "gridColumnHZSkategoria";
            gridColumnHZSkategoria.OptionsColumn.AllowEdit = false;
            gridColumnHZSkategoria.OptionsColumn.ReadOnly = true;
            gridColumnHZSkategoria.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSkategoria.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            gridColumnHZSkategoria.Visible = true;
            gridColumnHZSkategoria.VisibleIndex = 2;
            // 
            // gridColumnHZSkwota
            // 
            gridColumnHZSkwota.AppearanceCell.Options.UseTextOptions = true;
            gridColumnHZSkwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnHZSkwota.Caption = "Kwota";
            gridColumnHZSkwota.FieldName = "KwotaWyswietlana";
            gridColumnHZSkwota.Name = "gridColumnHZSkwota";
            gridColumnHZSkwota.OptionsColumn.AllowEdit = false;
            gridColumnHZSkwota.OptionsColumn.ReadOnly = true;
            gridColumnHZSkwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            gridColumnHZSkwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridColumnHZSkwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaWyswietlana", "SUM={0:0.##}")});
            gridColumnHZSkwota.Visible = true;
            gridColumnHZSkwota.VisibleIndex = 3;
            // 
            // gridColumnHZSoszczednosc
            // 
            gridColumnHZSoszczednosc.Caption = "Oszczędność";
            gridColumnHZSoszczednosc.FieldName = "NazwaOszczednosci";
            gridColumnHZSoszczednosc.Name = "gridColumnHZSoszczednosc";
            gridColumnHZSoszczednosc.OptionsColumn.AllowEdit = false;
            gridColumnHZSoszczednosc.OptionsColumn.ReadOnly = true;
            gridColumnHZSoszczednosc.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSoszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            gridColumnHZSoszczednosc.Visible = true;
            gridColumnHZSoszczednosc.VisibleIndex = 4;
            // 
            // gridColumnHZSdataWykonania
            // 
            gridColumnHZSdataWykonania.AppearanceCell.Options.UseTextOptions = true;
            gridColumnHZSdataWykonania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumnHZSdataWykonania.Caption = "Data wykonania";
            gridColumnHZSdataWykonania.FieldName = "DataWykonaniaZlecenia";
            gridColumnHZSdataWykonania.Name = "gridColumnHZSdataWykonania";
            gridColumnHZSdataWykonania.OptionsColumn.AllowEdit = false;
            gridColumnHZSdataWykonania.OptionsColumn.ReadOnly = true;
            gridColumnHZSdataWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            gridColumnHZSdataWykonania.Visible = true;
            gridColumnHZSdataWykonania.VisibleIndex = 5;
            // 
            // gridColumnHZSosoba
            // 
            gridColumnHZSosoba.Caption = "Osoba";
            gridColumnHZSosoba.FieldName = "OsobaNazwaWyswietlana";
            gridColumnHZSosoba.Name = "gridColumnHZSosoba";
            gridColumnHZSosoba.OptionsColumn.AllowEdit = false;
            gridColumnHZSosoba.OptionsColumn.ReadOnly = true;
            gridColumnHZSosoba.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSosoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            gridColumnHZSosoba.Visible = true;
            gridColumnHZSosoba.VisibleIndex = 6;
            // 
            // gridColumnHZSkomentarz
            // 
            gridColumnHZSkomentarz.Caption = "Komentarz";
            gridColumnHZSkomentarz.FieldName = "Komentarz";
            gridColumnHZSkomentarz.Name = "gridColumnHZSkomentarz";
            gridColumnHZSkomentarz.OptionsColumn.AllowEdit = false;
            gridColumnHZSkomentarz.OptionsColumn.ReadOnly = true;
            gridColumnHZSkomentarz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSkomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            gridColumnHZSkomentarz.Visible = true;
            gridColumnHZSkomentarz.VisibleIndex = 7;
            // 
            // gridColumnHZSwaluta
            // 
            gridColumnHZSwaluta.Caption = "Waluta";
            gridColumnHZSwaluta.FieldName = "WalutaSkrot";
            gridColumnHZSwaluta.Name = "gridColumnHZSwaluta";
            gridColumnHZSwaluta.OptionsColumn.AllowEdit = false;
            gridColumnHZSwaluta.OptionsColumn.ReadOnly = true;
            gridColumnHZSwaluta.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSwaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSgrupaKategorii
            // 
            gridColumnHZSgrupaKategorii.Caption = "Grupa kategorii";
            gridColumnHZSgrupaKategorii.FieldName = "NazwaGrupyKategorii";
            gridColumnHZSgrupaKategorii.Name = "gridColumnHZSgrupaKategorii";
            gridColumnHZSgrupaKategorii.OptionsColumn.AllowEdit = false;
            gridColumnHZSgrupaKategorii.OptionsColumn.ReadOnly = true;
            gridColumnHZSgrupaKategorii.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSgrupaKategorii.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSmiejsce
            // 
            gridColumnHZSmiejsce.Caption = "Miejsce";
            gridColumnHZSmiejsce.FieldName = "NazwaMiejsca";
            gridColumnHZSmiejsce.Name = "gridColumnHZSmiejsce";
            gridColumnHZSmiejsce.OptionsColumn.AllowEdit = false;
            gridColumnHZSmiejsce.OptionsColumn.ReadOnly = true;
            gridColumnHZSmiejsce.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSmiejsce.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSdlug
            // 
            gridColumnHZSdlug.Caption = "Spłacany dług";
            gridColumnHZSdlug.FieldName = "SplacanyDlug";
            gridColumnHZSdlug.Name = "gridColumnHZSdlug";
            gridColumnHZSdlug.OptionsColumn.AllowEdit = false;
            gridColumnHZSdlug.OptionsColumn.ReadOnly = true;
            gridColumnHZSdlug.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gridColumnHZSdlug.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(historiaZlecenStalychGridControl);
            splitContainerControl1.Panel1.MinSize = 100;
            splitContainerControl1.Panel2.Controls.Add(tableLayoutPanel);
            splitContainerControl1.Panel2.MinSize = 100;
            splitContainerControl1.Size = new System.Drawing.Size(701, 249);
            splitContainerControl1.SplitterPosition = 278;
            splitContainerControl1.TabIndex = 10;
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.Controls.Add(lookUpEditWaluty, 1, 0);
            tableLayoutPanel.Controls.Add(chartControl, 0, 1);
            tableLayoutPanel.Controls.Add(labelControlWaluta, 0, 0);
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.Size = new System.Drawing.Size(278, 249);
            tableLayoutPanel.TabIndex = 1;
            // 
            // lookUpEditWaluty
            // 
            lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Left;
            lookUpEditWaluty.Location = new System.Drawing.Point(43, 3);
            lookUpEditWaluty.Name = "lookUpEditWaluty";
            lookUpEditWaluty.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            lookUpEditWaluty.Size = new System.Drawing.Size(75, 20);
            lookUpEditWaluty.TabIndex = 6;
            lookUpEditWaluty.EditValueChanged += new System.EventHandler(lookUpEditWaluty_EditValueChanged);
            lookUpEditWaluty.VisibleChanged += new System.EventHandler(lookUpEditWaluty_VisibleChanged);
            // 
            // chartControl
            // 
            tableLayoutPanel.SetColumnSpan(chartControl, 2);
            chartControl.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            chartControl.DataBindings = null;
            chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            chartControl.Legend.Name = "Default Legend";
            chartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            chartControl.Location = new System.Drawing.Point(3, 29);
            chartControl.Name = "chartControl";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.LegendName = "Default Legend";
            series1.Name = "Wyd vs Przych";
            pieSeriesView1.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] { seriesTitle1 });
            series1.View = pieSeriesView1;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Name = "Wydatki";
            pieSeriesView2.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] { seriesTitle2 });
            series2.View = pieSeriesView2;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.Name = "Przychody";
            pieSeriesView3.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] { seriesTitle3 });
            series3.View = pieSeriesView3;
            chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1, series2, series3 };
            chartControl.Size = new System.Drawing.Size(272, 217);
            chartControl.TabIndex = 0;
            // 
            // labelControlWaluta
            // 
            labelControlWaluta.Location = new System.Drawing.Point(3, 6);
            labelControlWaluta.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControlWaluta.Name = "labelControlWaluta";
            labelControlWaluta.Size = new System.Drawing.Size(34, 13);
            labelControlWaluta.TabIndex = 1;
            labelControlWaluta.Text = "Waluta";
            // 
            // ZakladkaHistoriaZlecenStalych
            // 
            Name = "ZakladkaHistoriaZlecenStalych";
            Size = new System.Drawing.Size(701, 261);
            ((System.ComponentModel.ISupportInitialize)panelControlKontener).EndInit();
            panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection10x10).EndInit();
            ((System.ComponentModel.ISupportInitialize)historiaZlecenStalychGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)historiaZlecenStalychGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxHZStypZlecStalego).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpEditWaluty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pieSeriesView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)series3).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartControl).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
