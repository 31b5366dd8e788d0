/*
 * Shows a list of vAktywo records in a DevExpress grid on a tab, with column captions passed
 * through t, per-currency totals in the Kwota footer and colored rows for two asset types. Callers
 * set DataSource and a saved layout string. Either change runs ustawKontrolki, which binds the
 * list, sets captions and reapplies the layout, but only once the grid exists. At runtime the grid
 * is first created in OnLoad, because the constructor returns early outside design mode.
 * RowCountChanged rebuilds one footer summary item per currency id, and CustomSummaryCalculate and
 * CustomDrawFooterCell fill each item from the rows currently displayed. Grid events are re-raised
 * through the control's own events, and a double-click on a cell raises EdytujAktywo.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DralaVel.FinanseDomowe2;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci
{
    /// <summary>
    /// Exposes the grid, its main view, field-name maps and row lists to the tab and grid
    /// interfaces; all per-row behavior is driven by handlers attached to gridViewAktywa in
    /// InitializeComponent.
    /// </summary>
    [ToolboxItem(true)]
    public class ZakladkaAktywa : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Zdarzenia

        /// <summary>
        /// These four events re-raise the matching gridViewAktywa events with the original sender
        /// and arguments, so subscribers receive the GridView, not this control, as sender.
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnFocusedRowChanged;
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
        /// <summary>
        /// Raised only from a double-click that lands inside a row cell; its argument carries
        /// WybraneAktywo, which is null when focus is not on a data row.
        /// </summary>
        public event EventHandler<AktywoEventArgs> EdytujAktywo;

        #endregion Zdarzenia


        #region Właściwości

        /// <summary>
        /// Last layout string handed in through UstawUstawieniaGrida; ustawKontrolki deserializes
        /// it into the view, and the getter falls back to it when the view cannot serialize.
        /// </summary>
        string ustawieniaGrida;

        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the live layout, so column moves made by the user since loading are included
            // in what is returned.
            get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
            private set
            {
                // An identical string is ignored, which avoids re-running the whole caption and
                // layout setup for a no-op assignment.
                if (String.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        public GridControl GridControl => gridControlAktywa;

        public GridView GridView => gridViewAktywa;

        /// <summary>
        /// Built anew on each read from the view's columns, so it reflects columns added or renamed
        /// at runtime and is empty while the grid does not exist.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        BindingList<vAktywo> dataSource;
        [Browsable(false)]
        public BindingList<vAktywo> DataSource
        {
            get => this.dataSource;
            set
            {
                // Reference comparison: assigning the same BindingList again does not rebind,
                // while a different list with equal contents does.
                if (this.dataSource != value)
                {
                    this.dataSource = value;
                    ustawKontrolki();
                }
            }
        }

        public vAktywo WybraneAktywo
        {
            get
            {
                // An invalid handle is turned into Int32.MinValue so the single negative check
                // below covers both it and negative handles, which DevExpress uses for non-data
                // rows such as group rows.
                int wierszWGridzie = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : Int32.MinValue;
                if (wierszWGridzie < 0)
                {
                    return null;
                }
                return GridView?.GetFocusedRow() as vAktywo;
            }
        }

        #endregion Właściwości

        public ZakladkaAktywa()
        {
            // Outside design mode no components are created here; OnLoad creates them, so
            // GridControl stays null until the control is loaded.
            if (!JestWTrybieProjektowania)
            {
                return;
            }

            InitializeComponent();

            ustawKontrolki();
        }

        #region Metody

        void ustawKontrolki()
        {
            // Header and close button are set even when the grid does not exist yet; everything
            // grid-related waits for the null check below.
            this.TekstNaglowka = t("Aktywa");
            this.PokazPrzyciskZamknij = true;

            if (GridControl != null)
            {
                // Binding happens here rather than in the DataSource setter, so a list assigned
                // before OnLoad is bound when OnLoad calls this method.
                GridControl.DataSource = DataSource;
                this.gridColumnNazwaAktywa.Caption = t("Nazwa");
                this.gridColumnAktywoKwota.Caption = t("Wartość");
                gridColumnAktywoWaluta.Caption = t("Waluta");
                this.gridColumnAktywoKwotaLiczbowo.Caption = t("Wartość liczbowo");
                this.gridColumnAktywoOsoba.Caption = t("Utworzył");
                this.gridColumnAktywoDataUtworzenia.Caption = t("Data utworzenia");
                this.gridColumnAktywoDataUtworzenia.DisplayFormat.FormatType = FormatType.DateTime;
                // Combines the current culture's short date and long time patterns, e.g. under
                // en-US a creation date shows as "3/5/2024 2:07:09 PM".
                this.gridColumnAktywoDataUtworzenia.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
                this.gridColumnAktywoKomentarz.Caption = t("Komentarz");
                this.gridColumnAktywoL1.Caption = $"{t("Liczba")} 1";
                this.gridColumnAktywoL2.Caption = $"{t("Liczba")} 2";
                this.gridColumnAktywoL3.Caption = $"{t("Liczba")} 3";
                this.gridColumnAktywoL4.Caption = $"{t("Liczba")} 4";
                this.gridColumnAktywoL5.Caption = $"{t("Liczba")} 5";
                this.gridColumnAktywoL6.Caption = $"{t("Liczba")} 6";
                this.gridColumnAktywoL7.Caption = $"{t("Liczba")} 7";
                this.gridColumnAktywoL8.Caption = $"{t("Liczba")} 8";
                this.gridColumnAktywoL9.Caption = $"{t("Liczba")} 9";
                this.gridColumnAktywoL10.Caption = $"{t("Liczba")} 10";
                this.gridColumnAktywoT1.Caption = $"{t("Tekst")} 1";
                this.gridColumnAktywoT2.Caption = $"{t("Tekst")} 2";
                this.gridColumnAktywoT3.Caption = $"{t("Tekst")} 3";
                this.gridColumnAktywoT4.Caption = $"{t("Tekst")} 4";
                this.gridColumnAktywoT5.Caption = $"{t("Tekst")} 5";
                this.gridColumnAktywoT6.Caption = $"{t("Tekst")} 6";
                this.gridColumnAktywoT7.Caption = $"{t("Tekst")} 7";
                this.gridColumnAktywoT8.Caption = $"{t("Tekst")} 8";
                this.gridColumnAktywoT9.Caption = $"{t("Tekst")} 9";
                this.gridColumnAktywoT10.Caption = $"{t("Tekst")} 10";

                // Applied after the captions, so a stored layout replaces the default caption
                // text; the load is still filtered by gridViewAktywa_BeforeLoadLayout.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Creates the components only on the first load at runtime; a second OnLoad with the
            // grid already present just reruns the setup.
            if (GridControl == null)
            {
                InitializeComponent();
            }
            ustawKontrolki();
        }

        /// <summary>
        /// Empty hook kept for callers; it is invoked at the end of every ustawKontrolki run that
        /// finds a grid.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            Dictionary<string, string> returnValue = new Dictionary<string, string>();
            if (GridView != null)
            {
                foreach (GridColumn column in GridView.Columns)
                {
                    // Columns sharing a FieldName overwrite each other, so the last column in the
                    // view wins.
                    returnValue[column.FieldName] = column.Caption;
                }
            }
            return returnValue;
        }

        Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            Dictionary<string, GridColumn> returnValue = new Dictionary<string, GridColumn>();
            if (GridView != null)
            {
                foreach (GridColumn column in GridView.Columns)
                {
                    returnValue[column.FieldName] = column;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns handles of the rows currently shown, in the grid's order;
        /// PobierzUchwytyWyswietlanychWierszy is also the source for the footer sums.
        /// </summary>
        public int[] WyswietlaneWiersze() => GridView.PobierzUchwytyWyswietlanychWierszy();

        /// <summary>
        /// An unknown field name is ignored. A found column is hidden and removed from the
        /// customization form and expression editor, so the user cannot bring it back from the
        /// grid's UI.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            if (!this.wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna))
            {
                kolumna = null;
            }
            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        #endregion Metody


        #region Metody IKontrolkaNaZakladce

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            // Calls the row-count handler directly so the per-currency footer items exist before
            // the tab is shown, even if the grid has raised no RowCountChanged yet.
            gridViewAktywa_RowCountChanged(GridView, new EventArgs());

            GridView?.ExpandAllGroups();
            GridView?.BestFitColumns();

            this.ActiveControl = this.GridControl;

        }

        /// <summary>
        /// The program setting is not used; only the layout string is stored, which triggers
        /// ustawKontrolki if it differs.
        /// </summary>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            UstawieniaGrida = ustawieniaGrida;
        }

        #endregion Metody IKontrolkaNaZakladce

        #region gridView

        private void gridViewAktywa_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.GridView_OnFocusedRowChanged?.Invoke(sender, e);
        }

        private void gridViewAktywa_RowCountChanged(object sender, EventArgs e)
        {
            // Every call starts from an empty Kwota summary list, so an empty or non-list data
            // source leaves the footer without Kwota totals.
            this.gridColumnAktywoKwota.Summary.Clear();

            if (sender is GridView view)
            {
                if (view.DataSource is IList<vAktywo> podpisy && podpisy.Count > 0)
                {
                    // One custom summary item per distinct IdWaluta, with null mapped to -1: rows
                    // with currencies 1, 1, 2 and null give items tagged 1, 2 and -1. The set
                    // comes from the whole data source, not only from the filtered rows.
                    foreach (int idWaluta in podpisy.Select(s => s.IdWaluta ?? -1).Distinct().ToArray())
                    {
                        GridColumnSummaryItem suma = new GridColumnSummaryItem()
                        {
                            FieldName = this.gridColumnAktywoKwota.FieldName,
                            SummaryType = SummaryItemType.Custom,
                            Tag = idWaluta,
                            DisplayFormat = "Σ={0:#,##0.###########}",
                        };
                        this.gridColumnAktywoKwota.Summary.Add(suma);
                    }
                    // Forces the view to recalculate totals so CustomSummaryCalculate runs for the
                    // newly added items.
                    view.UpdateTotalSummary();
                }
            }
            this.GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        private void gridViewAktywa_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
            {
                // Blocks the footer summary menu on the Kwota column, whose items are managed in
                // code; every other menu is allowed and forwarded.
                e.Allow = !(e.MenuType == GridMenuType.Summary && e.HitInfo.Column == this.gridColumnAktywoKwota);

                if (e.Allow)
                {
                    this.GridView_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void gridViewAktywa_KeyDown(object sender, KeyEventArgs e)
        {
            this.GridView_OnKeyDown?.Invoke(sender, e);
        }

        private void gridViewAktywa_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView view)
            {
                // Mouse position is converted to grid coordinates so hit testing ignores
                // double-clicks on headers, the footer or empty space.
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = view.CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                {
                    this.EdytujAktywo?.Invoke(sender, new AktywoEventArgs(WybraneAktywo));
                }
            }
        }

        private void gridViewAktywa_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The Kwota column shows KwotaWyswietlana, so sorting is done on the numeric Kwota
            // instead; a missing row or value compares as 0, which orders 9 before 10 regardless
            // of how they are displayed.
            if (e?.Column == this.gridColumnAktywoKwota)
            {
                vAktywo w1 = e.RowObject1 as vAktywo;
                vAktywo w2 = e.RowObject2 as vAktywo;
                e.Handled = true;
                e.Result = (w1?.Kwota ?? 0)
                    .CompareTo(w2?.Kwota ?? 0);
            }
        }

        private void gridViewAktywa_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Info?.SummaryItem is GridColumnSummaryItem sum && sender is GridView view)
            {
                // Items without a Tag, such as the one created in InitializeComponent before the
                // first rebuild, keep their default drawing.
                if (sum.Tag != null && e.Column == this.gridColumnAktywoKwota)
                {
                    int idWaluta = (int)sum.Tag;
                    var widoki = view.PobierzUchwytyWyswietlanychWierszy()?.Select(s => view.GetRow(s) as vAktywo)
                        ?.Where(w => w != null)?.ToList() ?? new List<vAktywo>();

                    // Tag -1 matches rows with a null IdWaluta, mirroring the mapping used when
                    // the items were built.
                    var wszystkieKwoty = widoki.Where(w => w.IdWaluta == idWaluta || (idWaluta == -1 && w.IdWaluta == null)).ToList();

                    if (wszystkieKwoty.Count > 0)
                    {
                        // Formats with the first matching row's culture, e.g. displayed rows of
                        // one currency with Kwota 10 and 5.5 show 15.5 as that culture's currency
                        // text. If filtering leaves no such row, the text is cleared.
                        e.Info.DisplayText = String.Format(wszystkieKwoty.First().CultureInfo, "{0:C}", wszystkieKwoty.Sum(w => w.Kwota));
                    }
                    else
                    {
                        e.Info.DisplayText = null;
                    }
                }
            }
        }

        private void gridViewAktywa_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the finalize step of total summaries is handled; the start and per-row
            // calculate steps are left alone because the sum is taken here from the displayed rows
            // at once.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;
                if (e.Item is GridColumnSummaryItem && view != null)
                {
                    var widoki = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vAktywo)
                        .Where(w => w != null).ToList() ?? new List<vAktywo>();
                    // Only the item being calculated gets TotalValue, its own currency's total
                    // with a trailing newline; the visible per-currency text comes from
                    // CustomDrawFooterCell.
                    foreach (GridColumnSummaryItem sumaKolumny in this.gridColumnAktywoKwota.SummaryItem.Collection)
                    {
                        if (sumaKolumny.Tag != null && sumaKolumny == e.Item)
                        {
                            int idWaluta = (int)sumaKolumny.Tag;
                            var wszystkieKwoty = widoki.Where(w => w.IdWaluta == idWaluta || (idWaluta == -1 && w.IdWaluta == null)).ToList();

                            if (wszystkieKwoty?.Count > 0)
                            {
                                e.TotalValue = $"{String.Format(wszystkieKwoty.First().CultureInfo, "{0:C}", wszystkieKwoty.Sum(w => w.Kwota))}\n";
                            }
                        }
                    }
                }
            }
        }

        private void gridViewAktywa_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // The sender is used without a null check, so this handler assumes it is attached only
            // to a GridView.
            if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                if (view.GetRow(e.RowHandle) is vAktywo vAktywo)
                {
                    // Selected rows of both recognized types turn khaki; unselected ones take a
                    // color from UstawieniaProgramu by type, and rows of any other type keep the
                    // default look.
                    if (vAktywo.TypAktywa == TypAktywa.AktywoZLokaty)
                    {
                        if (view.IsRowSelected(e.RowHandle))
                        {
                            e.Appearance.BackColor = Color.Khaki;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            e.Appearance.BackColor = UstawieniaProgramu.KolorLokat;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                    else if (vAktywo.TypAktywa == TypAktywa.AktywoZOszczednosci)
                    {
                        if (view.IsRowSelected(e.RowHandle))
                        {
                            e.Appearance.BackColor = Color.Khaki;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            e.Appearance.BackColor = UstawieniaProgramu.KolorPrzelewZ;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        private void gridViewAktywa_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            GridView view = sender as GridView;
            // A saved layout is loaded only when its version equals the view's LayoutVersion
            // ("2.0" in InitializeComponent); changing that value makes every older saved layout
            // be ignored in favor of the designer layout.
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }

        #endregion gridView

        public void ZaznaczWGridzie(int idAktywo)
        {
            // Delegates to the inherited helper, passing a predicate that matches IdAktywo.
            this.ustawFocusNaWierszuWGridzie<vAktywo>(GridView, w => w.IdAktywo == idAktywo);
        }

        internal List<vAktywo> ZwrocAktywaWszystkie()
        {
            // Returns a copy of the whole bound list, filters ignored; an unset data source gives
            // an empty list.
            return new List<vAktywo>(dataSource ?? new BindingList<vAktywo>());
        }

        internal List<vAktywo> ZwrocAktywaWyswietlane()
        {
            // Invalid handles are dropped, and a row that is not a vAktywo becomes a null entry,
            // so callers should expect nulls.
            return GridView.PobierzUchwytyWyswietlanychWierszy().Where(w => GridView.IsValidRowHandle(w))
            .Select(w => GridView.GetRow(w) as vAktywo).ToList();
        }

        internal List<vAktywo> ZwrocAktywaWybrane()
        {
            // Works on the view's selected handles, so it follows the selection and not the
            // focused row used by WybraneAktywo.
            return pobierzWybraneWierszeWGridzie(GridView).Where(w => GridView.IsValidRowHandle(w))
                .Select(w => GridView.GetRow(w) as vAktywo).ToList();
        }

        int[] pobierzWybraneWierszeWGridzie(GridView gridView)
        {
            // A missing view or a null selection result both become an empty array, so callers can
            // enumerate without null checks.
            int[] wybraneWiersze = gridView?.GetSelectedRows();
            if (wybraneWiersze == null)
            {
                wybraneWiersze = new int[0];
            }
            return wybraneWiersze;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and its 27 read-only columns. The footer is shown with its menu
        /// disabled, and Kwota uses custom sorting. Kwota's single designer summary item is
        /// replaced in gridViewAktywa_RowCountChanged, and Nazwa carries a count summary.
        /// LayoutVersion is the value that gridViewAktywa_BeforeLoadLayout compares against.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlAktywa = new GridControl();
            this.gridViewAktywa = new GridView();
            this.gridColumnNazwaAktywa = new GridColumn();
            this.gridColumnAktywoKwota = new GridColumn();
            this.gridColumnAktywoWaluta = new GridColumn();
            this.gridColumnAktywoKwotaLiczbowo = new GridColumn();
            this.gridColumnAktywoOsoba = new GridColumn();
            this.gridColumnAktywoDataUtworzenia = new GridColumn();
            this.gridColumnAktywoKomentarz = new GridColumn();
            this.gridColumnAktywoL1 = new GridColumn();
            this.gridColumnAktywoL2 = new GridColumn();
            this.gridColumnAktywoL3 = new GridColumn();
            this.gridColumnAktywoL4 = new GridColumn();
            this.gridColumnAktywoL5 = new GridColumn();
            this.gridColumnAktywoL6 = new GridColumn();
            this.gridColumnAktywoL7 = new GridColumn();
            this.gridColumnAktywoL8 = new GridColumn();
            this.gridColumnAktywoL9 = new GridColumn();
            this.gridColumnAktywoL10 = new GridColumn();
            this.gridColumnAktywoT1 = new GridColumn();
            this.gridColumnAktywoT2 = new GridColumn();
            this.gridColumnAktywoT3 = new GridColumn();
            this.gridColumnAktywoT4 = new GridColumn();
            this.gridColumnAktywoT5 = new GridColumn();
            this.gridColumnAktywoT6 = new GridColumn();
            this.gridColumnAktywoT7 = new GridColumn();
            this.gridColumnAktywoT8 = new GridColumn();
            this.gridColumnAktywoT9 = new GridColumn();
            this.gridColumnAktywoT10 = new GridColumn();
            ((ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.gridControlAktywa)).BeginInit();
            ((ISupportInitialize)(this.gridViewAktywa)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.gridControlAktywa);
            this.panelControlKontener.Size = new Size(518, 233);
            // 
            // gridControlAktywa
            // 
            this.gridControlAktywa.Dock = DockStyle.Fill;
            this.gridControlAktywa.Location = new Point(0, 0);
            this.gridControlAktywa.MainView = this.gridViewAktywa;
            this.gridControlAktywa.Name = "gridControlAktywa";
            this.gridControlAktywa.Size = new Size(518, 233);
            this.gridControlAktywa.TabIndex = 0;
            this.gridControlAktywa.ViewCollection.AddRange(new BaseView[] {
            this.gridViewAktywa});
            // 
            // gridViewAktywa
            // 
            this.gridViewAktywa.Columns.AddRange(new GridColumn[] {
            this.gridColumnNazwaAktywa,
            this.gridColumnAktywoKwota,
            this.gridColumnAktywoWaluta,
            this.gridColumnAktywoKwotaLiczbowo,
            this.gridColumnAktywoOsoba,
            this.gridColumnAktywoDataUtworzenia,
            this.gridColumnAktywoKomentarz,
            this.gridColumnAktywoL1,
            this.gridColumnAktywoL2,
            this.gridColumnAktywoL3,
            this.gridColumnAktywoL4,
            this.gridColumnAktywoL5,
            this.gridColumnAktywoL6,
            this.gridColumnAktywoL7,
            this.gridColumnAktywoL8,
            this.gridColumnAktywoL9,
            this.gridColumnAktywoL10,
            this.gridColumnAktywoT1,
            this.gridColumnAktywoT2,
            this.gridColumnAktywoT3,
            this.gridColumnAktywoT4,
            this.gridColumnAktywoT5,
            this.gridColumnAktywoT6,
            this.gridColumnAktywoT7,
            this.gridColumnAktywoT8,
            this.gridColumnAktywoT9,
            this.gridColumnAktywoT10});
            this.gridViewAktywa.GridControl = this.gridControlAktywa;
            this.gridViewAktywa.Name = "gridViewAktywa";
            this.gridViewAktywa.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewAktywa.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewAktywa.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAktywa.OptionsView.ShowFooter = true;
            this.gridViewAktywa.OptionsView.ShowGroupPanel = false;
            this.gridViewAktywa.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(this.gridViewAktywa_CustomDrawFooterCell);
            this.gridViewAktywa.RowCellStyle += new RowCellStyleEventHandler(this.gridViewAktywa_RowCellStyle);
            this.gridViewAktywa.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridViewAktywa_PopupMenuShowing);
            this.gridViewAktywa.CustomSummaryCalculate += new CustomSummaryEventHandler(this.gridViewAktywa_CustomSummaryCalculate);
            this.gridViewAktywa.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridViewAktywa_FocusedRowChanged);
            this.gridViewAktywa.CustomColumnSort += new CustomColumnSortEventHandler(this.gridViewAktywa_CustomColumnSort);
            this.gridViewAktywa.BeforeLoadLayout += new LayoutAllowEventHandler(this.gridViewAktywa_BeforeLoadLayout);
            this.gridViewAktywa.KeyDown += new KeyEventHandler(this.gridViewAktywa_KeyDown);
            this.gridViewAktywa.DoubleClick += new EventHandler(this.gridViewAktywa_DoubleClick);
            this.gridViewAktywa.RowCountChanged += new EventHandler(this.gridViewAktywa_RowCountChanged);
            // 
            // gridColumnNazwaAktywa
            // 
            this.gridColumnNazwaAktywa.Caption = "Nazwa";
            this.gridColumnNazwaAktywa.FieldName = "Nazwa";
            this.gridColumnNazwaAktywa.Name = "gridColumnNazwaAktywa";
            this.gridColumnNazwaAktywa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwaAktywa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwaAktywa.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Count, "Nazwa", "{0}")});
            this.gridColumnNazwaAktywa.Visible = true;
            this.gridColumnNazwaAktywa.VisibleIndex = 0;
            // 
            // gridColumnAktywoKwota
            // 
            this.gridColumnAktywoKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAktywoKwota.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumnAktywoKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAktywoKwota.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumnAktywoKwota.Caption = "Kwota";
            this.gridColumnAktywoKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnAktywoKwota.Name = "gridColumnAktywoKwota";
            this.gridColumnAktywoKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoKwota.SortMode = ColumnSortMode.Custom;
            this.gridColumnAktywoKwota.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Custom)});
            this.gridColumnAktywoKwota.Visible = true;
            this.gridColumnAktywoKwota.VisibleIndex = 1;
            // 
            // gridColumnAktywoWaluta
            // 
            this.gridColumnAktywoWaluta.Caption = "Waluta";
            this.gridColumnAktywoWaluta.FieldName = "WalutaSkrot";
            this.gridColumnAktywoWaluta.Name = "gridColumnAktywoWaluta";
            this.gridColumnAktywoWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoWaluta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoKwotaLiczbowo
            // 
            this.gridColumnAktywoKwotaLiczbowo.Caption = "Kwota liczbowo";
            this.gridColumnAktywoKwotaLiczbowo.FieldName = "Kwota";
            this.gridColumnAktywoKwotaLiczbowo.Name = "gridColumnAktywoKwotaLiczbowo";
            this.gridColumnAktywoKwotaLiczbowo.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoKwotaLiczbowo.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoOsoba
            // 
            this.gridColumnAktywoOsoba.Caption = "Utworzył";
            this.gridColumnAktywoOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnAktywoOsoba.Name = "gridColumnAktywoOsoba";
            this.gridColumnAktywoOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoOsoba.Visible = true;
            this.gridColumnAktywoOsoba.VisibleIndex = 2;
            // 
            // gridColumnAktywoDataUtworzenia
            // 
            this.gridColumnAktywoDataUtworzenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAktywoDataUtworzenia.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumnAktywoDataUtworzenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnAktywoDataUtworzenia.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumnAktywoDataUtworzenia.Caption = "Data utworzenia";
            this.gridColumnAktywoDataUtworzenia.FieldName = "DataDodania";
            this.gridColumnAktywoDataUtworzenia.Name = "gridColumnAktywoDataUtworzenia";
            this.gridColumnAktywoDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoDataUtworzenia.OptionsFilter.FilterPopupMode = FilterPopupMode.DateSmart;
            this.gridColumnAktywoDataUtworzenia.Visible = true;
            this.gridColumnAktywoDataUtworzenia.VisibleIndex = 3;
            // 
            // gridColumnAktywoKomentarz
            // 
            this.gridColumnAktywoKomentarz.Caption = "Komentarz";
            this.gridColumnAktywoKomentarz.FieldName = "Komentarz";
            this.gridColumnAktywoKomentarz.Name = "gridColumnAktywoKomentarz";
            this.gridColumnAktywoKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoKomentarz.Visible = true;
            this.gridColumnAktywoKomentarz.VisibleIndex = 4;
            // 
            // gridColumnAktywoL1
            // 
            this.gridColumnAktywoL1.Caption = "Liczba 1";
            this.gridColumnAktywoL1.FieldName = "KolumnaFloat1";
            this.gridColumnAktywoL1.Name = "gridColumnAktywoL1";
            this.gridColumnAktywoL1.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL2
            // 
            this.gridColumnAktywoL2.Caption = "Liczba 2";
            this.gridColumnAktywoL2.FieldName = "KolumnaFloat2";
            this.gridColumnAktywoL2.Name = "gridColumnAktywoL2";
            this.gridColumnAktywoL2.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL3
            // 
            this.gridColumnAktywoL3.Caption = "Liczba 3";
            this.gridColumnAktywoL3.FieldName = "KolumnaFloat3";
            this.gridColumnAktywoL3.Name = "gridColumnAktywoL3";
            this.gridColumnAktywoL3.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL4
            // 
            this.gridColumnAktywoL4.Caption = "Liczba 4";
            this.gridColumnAktywoL4.FieldName = "KolumnaFloat4";
            this.gridColumnAktywoL4.Name = "gridColumnAktywoL4";
            this.gridColumnAktywoL4.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL5
            // 
            this.gridColumnAktywoL5.Caption = "Liczba 5";
            this.gridColumnAktywoL5.FieldName = "KolumnaFloat5";
            this.gridColumnAktywoL5.Name = "gridColumnAktywoL5";
            this.gridColumnAktywoL5.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL6
            // 
            this.gridColumnAktywoL6.Caption = "Liczba 6";
            this.gridColumnAktywoL6.FieldName = "KolumnaFloat6";
            this.gridColumnAktywoL6.Name = "gridColumnAktywoL6";
            this.gridColumnAktywoL6.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL7
            // 
            this.gridColumnAktywoL7.Caption = "Liczba 7";
            this.gridColumnAktywoL7.FieldName = "KolumnaFloat7";
            this.gridColumnAktywoL7.Name = "gridColumnAktywoL7";
            this.gridColumnAktywoL7.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL7.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL8
            // 
            this.gridColumnAktywoL8.Caption = "Liczba 8";
            this.gridColumnAktywoL8.FieldName = "KolumnaFloat8";
            this.gridColumnAktywoL8.Name = "gridColumnAktywoL8";
            this.gridColumnAktywoL8.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL9
            // 
            this.gridColumnAktywoL9.Caption = "Liczba 9";
            this.gridColumnAktywoL9.FieldName = "KolumnaFloat9";
            this.gridColumnAktywoL9.Name = "gridColumnAktywoL9";
            this.gridColumnAktywoL9.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoL10
            // 
            this.gridColumnAktywoL10.Caption = "Liczba 10";
            this.gridColumnAktywoL10.FieldName = "KolumnaFloat10";
            this.gridColumnAktywoL10.Name = "gridColumnAktywoL10";
            this.gridColumnAktywoL10.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL10.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT1
            // 
            this.gridColumnAktywoT1.Caption = "Tekst 1";
            this.gridColumnAktywoT1.FieldName = "KolumnaString1";
            this.gridColumnAktywoT1.Name = "gridColumnAktywoT1";
            this.gridColumnAktywoT1.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT2
            // 
            this.gridColumnAktywoT2.Caption = "Tekst 2";
            this.gridColumnAktywoT2.FieldName = "KolumnaString2";
            this.gridColumnAktywoT2.Name = "gridColumnAktywoT2";
            this.gridColumnAktywoT2.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT3
            // 
            this.gridColumnAktywoT3.Caption = "Tekst 3";
            this.gridColumnAktywoT3.FieldName = "KolumnaString3";
            this.gridColumnAktywoT3.Name = "gridColumnAktywoT3";
            this.gridColumnAktywoT3.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT4
            // 
            this.gridColumnAktywoT4.Caption = "Tekst 4";
            this.gridColumnAktywoT4.FieldName = "KolumnaString4";
            this.gridColumnAktywoT4.Name = "gridColumnAktywoT4";
            this.gridColumnAktywoT4.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT5
            // 
            this.gridColumnAktywoT5.Caption = "Tekst 5";
            this.gridColumnAktywoT5.FieldName = "KolumnaString5";
            this.gridColumnAktywoT5.Name = "gridColumnAktywoT5";
            this.gridColumnAktywoT5.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT6
            // 
            this.gridColumnAktywoT6.Caption = "Tekst 6";
            this.gridColumnAktywoT6.FieldName = "KolumnaString6";
            this.gridColumnAktywoT6.Name = "gridColumnAktywoT6";
            this.gridColumnAktywoT6.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT6.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT7
            // 
            this.gridColumnAktywoT7.Caption = "Tekst 7";
            this.gridColumnAktywoT7.FieldName = "KolumnaString7";
            this.gridColumnAktywoT7.Name = "gridColumnAktywoT7";
            this.gridColumnAktywoT7.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT7.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT8
            // 
            this.gridColumnAktywoT8.Caption = "Tekst 8";
            this.gridColumnAktywoT8.FieldName = "KolumnaString8";
            this.gridColumnAktywoT8.Name = "gridColumnAktywoT8";
            this.gridColumnAktywoT8.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT8.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT9
            // 
            this.gridColumnAktywoT9.Caption = "Tekst 9";
            this.gridColumnAktywoT9.FieldName = "KolumnaString9";
            this.gridColumnAktywoT9.Name = "gridColumnAktywoT9";
            this.gridColumnAktywoT9.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAktywoT10
            // 
            this.gridColumnAktywoT10.Caption = "Tekst 10";
            this.gridColumnAktywoT10.FieldName = "KolumnaString10";
            this.gridColumnAktywoT10.Name = "gridColumnAktywoT10";
            this.gridColumnAktywoT10.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT10.OptionsColumn.ReadOnly = true;
            // 
            // ZakladkaAktywa
            // 
            this.Name = "ZakladkaAktywa";
            this.Size = new Size(518, 245);
            ((ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.gridControlAktywa)).EndInit();
            ((ISupportInitialize)(this.gridViewAktywa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Never assigned in this class, so Dispose only disposes it if something else sets it.
        /// </summary>
        private IContainer components = null;
        private GridControl gridControlAktywa;
        private GridView gridViewAktywa;
        private GridColumn gridColumnNazwaAktywa;
        /// <summary>
        /// The column whose footer holds per-currency summaries. It is handled specially in the
        /// summary, draw, sort and popup-menu handlers, which all compare against this field by
        /// reference.
        /// </summary>
        private GridColumn gridColumnAktywoKwota;
        private GridColumn gridColumnAktywoWaluta;
        private GridColumn gridColumnAktywoKwotaLiczbowo;
        private GridColumn gridColumnAktywoOsoba;
        private GridColumn gridColumnAktywoDataUtworzenia;
        private GridColumn gridColumnAktywoKomentarz;
        private GridColumn gridColumnAktywoL1;
        private GridColumn gridColumnAktywoL2;
        private GridColumn gridColumnAktywoL3;
        private GridColumn gridColumnAktywoL4;
        private GridColumn gridColumnAktywoL5;
        private GridColumn gridColumnAktywoL6;
        private GridColumn gridColumnAktywoL7;
        private GridColumn gridColumnAktywoL8;
        private GridColumn gridColumnAktywoL9;
        private GridColumn gridColumnAktywoL10;
        private GridColumn gridColumnAktywoT1;
        private GridColumn gridColumnAktywoT2;
        private GridColumn gridColumnAktywoT3;
        private GridColumn gridColumnAktywoT4;
        private GridColumn gridColumnAktywoT5;
        private GridColumn gridColumnAktywoT6;
        private GridColumn gridColumnAktywoT7;
        private GridColumn gridColumnAktywoT8;
        private GridColumn gridColumnAktywoT9;
        /// <summary>
        /// The ten text columns and ten numeric columns are hidden until a layout or the user shows
        /// them; their captions are set in ustawKontrolki.
        /// </summary>
        private GridColumn gridColumnAktywoT10;
    }
}
