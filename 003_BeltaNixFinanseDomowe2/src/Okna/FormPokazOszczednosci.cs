/*
 * A read-only dialog that lists vOszczednosc rows in a DevExpress grid. The constructor binds the
 * given list, and grid events then adjust each row of type Lokata: listed cells are blanked, the
 * name becomes a fixed caption, editing is refused and the row gets a yellow background. The
 * footer of the current-amount column holds one custom summary per currency. RowCountChanged
 * rebuilds these summaries, tagging each with an IdWaluta. CustomSummaryCalculate and
 * CustomDrawFooterCell then sum KwotaAktualna over the displayed rows of that currency and format
 * the total with that row's CultureInfo.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Export support comes from the base class, which asks zwrocKontrolkeDoEksportu for the
    /// component to export.
    /// </summary>
    public class FormPokazOszczednosci : BazoweOknoZEksportem
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl oszczednosciGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView oszczednosciGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczKwotaAktualna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczKwotaPoczatkowa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczStanNaDzien;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczKomentarz;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit repositoryItemSparklineEditStanOszczednosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczMozliwoscZaplaty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczMozlZaplZablDo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczWykluczZAnaliz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOszczDomyslnaRepositoryItemCheckEdit;
        /// <summary>
        /// A read-only text editor that CustomRowCellEdit puts into the listed cells of Lokata
        /// rows, in place of their normal editors.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit pustyEdytorRepositoryItemTextEdit;

        /// <summary>
        /// The list is bound as it is. The display-text and summary handlers cast view.DataSource
        /// back to IList&lt;vOszczednosc&gt;, so any other list type makes them do nothing.
        /// </summary>
        public FormPokazOszczednosci(System.Collections.Generic.IList<vOszczednosc> oszczednosciDoWyswietlenia)
        {
            InitializeComponent();

            // Must follow InitializeComponent, which sets the form and group captions to fixed
            // untranslated text.
            przetlumaczInterfejs();

            oszczednosciGridControl.DataSource = oszczednosciDoWyswietlenia;
        }

        private void przetlumaczInterfejs()
        {
            Text = t("Oszczędności");

            group_Zawartosc.Text = t("Oszczędności");
        }

        /// <summary>
        /// Indexes the bound list directly by ListSourceRowIndex rather than by row handle, so the
        /// bounds check also skips negative indices. For Lokata rows, the listed fields get a null
        /// display text, so the cells appear empty. Nazwa shows the translated "Lokaty". Keep this
        /// field list identical to the one in CustomRowCellEdit, or a Lokata cell could show an
        /// editor over blank text, or text under the empty editor.
        /// </summary>
        private void oszczednosciGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var view = sender as GridView;

            if (view != null)
            {
                var wyswietlaneOszczednosci = view.DataSource as System.Collections.Generic.IList<vOszczednosc>;
                if (wyswietlaneOszczednosci != null)
                {
                    if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < wyswietlaneOszczednosci.Count)
                    {
                        var bieżącaOszczednosc = wyswietlaneOszczednosci[e.ListSourceRowIndex];
                        if (bieżącaOszczednosc.TypZasobuFinansowego == TypZasobuFinansowego.Lokata)
                        {
                            if (
                                e.Column.FieldName == "Domyslna"
                                || e.Column.FieldName == "gridColumnOszczStanWCzasie"
                                || e.Column.FieldName == "KwotaPoczatkowa"
                                || e.Column.FieldName == "KwotaPoczatkowaWyswietlana"
                                || e.Column.FieldName == "MozliwoscZaplaty"
                                || e.Column.FieldName == "MozliwoscZaplatyZablokowanaDo"
                                || e.Column.FieldName == "WykluczZAnaliz"
                            )
                            {
                                e.DisplayText = null;
                            }
                            else if (e.Column.FieldName == "Nazwa")
                            {
                                e.DisplayText = t(@"Lokaty");
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Both displayed-amount columns use SortMode Custom, so rows are ordered by the numeric
        /// KwotaPoczatkowa or KwotaAktualna behind them, not by the shown value. Other columns
        /// leave Handled false and get the grid's default sort.
        /// </summary>
        private void oszczednosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "KwotaPoczatkowaWyswietlana")
            {
                var row1 = e.RowObject1 as vOszczednosc;
                var row2 = e.RowObject2 as vOszczednosc;

                e.Handled = true;
                e.Result = row1.KwotaPoczatkowa.CompareTo(row2.KwotaPoczatkowa);
            }
            else if (e.Column.FieldName == "KwotaAktualnaWyswietlana")
            {
                var row1 = e.RowObject1 as vOszczednosc;
                var row2 = e.RowObject2 as vOszczednosc;

                e.Handled = true;
                e.Result = row1.KwotaAktualna.CompareTo(row2.KwotaAktualna);
            }
        }

        /// <summary>
        /// Handles only summary items with a Tag, which are the per-currency items built in
        /// RowCountChanged; the untagged Count summary on Nazwa draws normally. Example: if the
        /// displayed rows with IdWaluta 1 hold 100 and 250.5, the cell shows 350.5 as currency in
        /// the first such row's culture. If no displayed row has that currency, the text is null
        /// and the cell stays blank.
        /// </summary>
        private void oszczednosciGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Info.SummaryItem is GridColumnSummaryItem column &&
                column.Tag != null &&
                sender is GridView view)
            {
                // The cast relies on Tag holding the IdWaluta value stored in RowCountChanged.
                var idWaluta = (int)column.Tag;
                var suma = view.PobierzUchwytyWyswietlanychWierszy()
                    .Select(s => view.GetRow(s) as vOszczednosc)
                    .Where(w => w != null && w.IdWaluta == idWaluta)
                    .ToList();

                if (suma.Count > 0)
                {
                    e.Info.DisplayText = string.Format(suma.First().CultureInfo, "{0:C}", suma.Sum(w => w.KwotaAktualna));
                }
                else
                {
                    e.Info.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Mirrors CustomColumnDisplayText. For Lokata rows, the listed columns get the empty
        /// read-only editor, so the cells stay blank when drawn or focused.
        /// </summary>
        private void oszczednosciGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var wiersz = (sender as GridView).GetRow(e.RowHandle) as vOszczednosc;
            if (wiersz != null && wiersz.TypZasobuFinansowego == TypZasobuFinansowego.Lokata)
            {
                if (
                                e.Column.FieldName == "Domyslna"
                                || e.Column.FieldName == "gridColumnOszczStanWCzasie"
                                || e.Column.FieldName == "KwotaPoczatkowa"
                                || e.Column.FieldName == "KwotaPoczatkowaWyswietlana"
                                || e.Column.FieldName == "MozliwoscZaplaty"
                                || e.Column.FieldName == "MozliwoscZaplatyZablokowanaDo"
                                || e.Column.FieldName == "WykluczZAnaliz"
                            )
                {
                    e.RepositoryItem = pustyEdytorRepositoryItemTextEdit;
                }
            }
        }

        private void oszczednosciGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the finishing pass of a total summary is handled; the start and per-row passes
            // are ignored, because the total is built here from the displayed rows instead.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                var view = sender as GridView;
                var kolumna = view?.Columns.FirstOrDefault(f => f.FieldName == "KwotaAktualnaWyswietlana");
                if (kolumna != null && kolumna.SummaryItem != null && e.Item is GridColumnSummaryItem)
                {
                    var wyswietloneZasoby = view.PobierzUchwytyWyswietlanychWierszy()
                        .Select(s => view.GetRow(s) as vOszczednosc)
                        .Where(w => w != null).ToList();

                    // Finds e.Item among the column's items by reference, so only the item now
                    // being finished gets a value. If none of the displayed rows has its currency,
                    // TotalValue is left untouched.
                    foreach (GridColumnSummaryItem item in kolumna.SummaryItem.Collection)
                    {
                        if (item.Tag != null && item == e.Item)
                        {
                            var idWaluta = (int)item.Tag;
                            var wyswietloneWaluty = wyswietloneZasoby.Where(w => w.IdWaluta == idWaluta).ToList();
                            if (wyswietloneWaluty.Count > 0)
                            {
                                // Only the item being calculated gets TotalValue, its own
                                // currency's total; the footer text itself is set per item in
                                // CustomDrawFooterCell.
                                e.TotalValue = string.Format(wyswietloneWaluty.First().CultureInfo, "{0:C}\n",
                                    wyswietloneWaluty.Sum(w => w.KwotaAktualna));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hidden rows are skipped. Lokata rows use Khaki when selected and LightGoldenrodYellow
        /// otherwise, both with black text, so they stand out from other savings.
        /// </summary>
        private void oszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var view = sender as GridView;
            if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                var wiersz = view.GetRow(e.RowHandle) as vOszczednosc;
                if (wiersz != null && wiersz.TypZasobuFinansowego == TypZasobuFinansowego.Lokata)
                {
                    if (view.IsRowSelected(e.RowHandle))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Khaki;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the summaries first, so that repeated row-count changes do not pile up duplicate
        /// items. Currencies are taken from the whole bound list, not just the filtered rows.
        /// Example: IdWaluta values 1, 1, 2 give two items, tagged 1 and 2. If every row of a
        /// currency is filtered out, its item remains and the footer draws it blank. SummaryType
        /// Custom routes each item through CustomSummaryCalculate.
        /// </summary>
        private void oszczednosciGridView_RowCountChanged(object sender, EventArgs e)
        {
            var view = sender as GridView;
            var kolumna = view?.Columns.FirstOrDefault(f => f.FieldName == "KwotaAktualnaWyswietlana");
            if (kolumna != null)
            {
                kolumna.Summary.Clear();
                var wyswietlaneOszczednosci = view.DataSource as System.Collections.Generic.IList<vOszczednosc>;
                if (wyswietlaneOszczednosci != null)
                {
                    foreach (var idWaluta in wyswietlaneOszczednosci.Select(s => s.IdWaluta).Distinct().ToArray())
                    {
	                    var podsuma = new GridColumnSummaryItem();
		                podsuma.FieldName = kolumna.FieldName;
	                    podsuma.SummaryType = SummaryItemType.Custom;
	                    podsuma.Tag = idWaluta;
	                    podsuma.DisplayFormat = "Σ={0:#,##0.###########}";
	                    kolumna.Summary.Add(podsuma);
                    }
                }
            }
        }

        /// <summary>
        /// Negative or invalid focused handles give no row, and editing is then left as the grid
        /// decides. For a Lokata row, the editor is cancelled.
        /// </summary>
        private void oszczednosciGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var grid = sender as GridView;
            var focusowanyWiersz = grid.IsValidRowHandle(grid.FocusedRowHandle) && grid.FocusedRowHandle >= 0
                ? grid.GetFocusedRow() as vOszczednosc
                : null;
            if (focusowanyWiersz != null)
            {
                e.Cancel = focusowanyWiersz.TypZasobuFinansowego == TypZasobuFinansowego.Lokata;
            }
        }

        /// <summary>
        /// Since CancelButton is btn_OK, Escape also runs this and closes the dialog.
        /// </summary>
        protected override void btn_OK_Click(object sender, EventArgs e)
        {
            base.btn_OK_Click(sender, e);
            Close();
        }

	    /// <summary>
	    /// Unbinds the list after the base cleanup. Handlers that later read view.DataSource then
	    /// see null and skip their work.
	    /// </summary>
	    protected override void ZwolnijZasoby()
	    {
		    base.ZwolnijZasoby();
			oszczednosciGridControl.DataSource = null;
	    }

	    protected override Component zwrocKontrolkeDoEksportu()
		{
			return oszczednosciGridControl;
		}

        /// <summary>
        /// Fits the column widths once the base load has run and the bound rows are present.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            oszczednosciGridView.BestFitColumns();
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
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
        /// Wires every grid handler above. The Kwota początkowa, Waluta, Możliwość zapłaty,
        /// Możliwość zapłaty zablokowana do and Wyklucz z analiz columns are added without being
        /// made visible. Every column has AllowEdit false.
        /// </summary>
        private void InitializeComponent()
        {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPokazOszczednosci));
	        DevExpress.Sparkline.LineSparklineView lineSparklineView1 = new DevExpress.Sparkline.LineSparklineView();
	        this.oszczednosciGridControl = new DevExpress.XtraGrid.GridControl();
	        this.oszczednosciGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
	        this.gridColumnOszczNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumnOszczKwotaAktualna = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumnOszczKwotaPoczatkowa = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumnOszczWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumnOszczStanNaDzien = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumnOszczKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumnOszczMozliwoscZaplaty = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumnOszczMozlZaplZablDo = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.gridColumnOszczWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.repositoryItemSparklineEditStanOszczednosci = new DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit();
	        this.chkOszczDomyslnaRepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
	        this.pustyEdytorRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
	        ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
	        this.group_Zawartosc.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
	        this.pan_DolnePrzyciski.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridControl)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridView)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanOszczednosci)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.chkOszczDomyslnaRepositoryItemCheckEdit)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.pustyEdytorRepositoryItemTextEdit)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // group_Zawartosc
	        // 
	        this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
	        this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
	        this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
	        this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_32x32;
	        this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
	        this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
	        this.group_Zawartosc.Controls.Add(this.oszczednosciGridControl);
	        this.group_Zawartosc.Size = new System.Drawing.Size(684, 412);
	        this.group_Zawartosc.Text = "Oszczędności";
	        this.group_Zawartosc.Controls.SetChildIndex(this.oszczednosciGridControl, 0);
	        // 
	        // pan_DolnePrzyciski
	        // 
	        this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
	        this.pan_DolnePrzyciski.Size = new System.Drawing.Size(684, 49);
	        // 
	        // btn_OK
	        // 
	        this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
	        this.btn_OK.Appearance.Options.UseFont = true;
	        this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
	        this.btn_OK.AppearanceDisabled.Options.UseFont = true;
	        this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
	        this.btn_OK.AppearanceHovered.Options.UseFont = true;
	        this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
	        this.btn_OK.AppearancePressed.Options.UseFont = true;
	        this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
	        this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
	        this.btn_OK.ImageOptions.ImageToTextIndent = 10;
	        this.btn_OK.Location = new System.Drawing.Point(549, 10);
	        this.btn_OK.Size = new System.Drawing.Size(85, 29);
	        // 
	        // oszczednosciGridControl
	        // 
	        this.oszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
	        this.oszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.oszczednosciGridControl.Location = new System.Drawing.Point(2, 43);
	        this.oszczednosciGridControl.MainView = this.oszczednosciGridView;
	        this.oszczednosciGridControl.Name = "oszczednosciGridControl";
	        this.oszczednosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSparklineEditStanOszczednosci,
            this.chkOszczDomyslnaRepositoryItemCheckEdit,
            this.pustyEdytorRepositoryItemTextEdit});
	        this.oszczednosciGridControl.ShowOnlyPredefinedDetails = true;
	        this.oszczednosciGridControl.Size = new System.Drawing.Size(680, 367);
	        this.oszczednosciGridControl.TabIndex = 3;
	        this.oszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.oszczednosciGridView});
	        // 
	        // oszczednosciGridView
	        // 
	        this.oszczednosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOszczNazwa,
            this.gridColumnOszczKwotaAktualna,
            this.gridColumnOszczKwotaPoczatkowa,
            this.gridColumnOszczWaluta,
            this.gridColumnOszczStanNaDzien,
            this.gridColumnOszczKomentarz,
            this.gridColumnOszczMozliwoscZaplaty,
            this.gridColumnOszczMozlZaplZablDo,
            this.gridColumnOszczWykluczZAnaliz});
	        this.oszczednosciGridView.GridControl = this.oszczednosciGridControl;
	        this.oszczednosciGridView.Name = "oszczednosciGridView";
	        this.oszczednosciGridView.OptionsMenu.EnableFooterMenu = false;
	        this.oszczednosciGridView.OptionsView.EnableAppearanceEvenRow = true;
	        this.oszczednosciGridView.OptionsView.EnableAppearanceOddRow = true;
	        this.oszczednosciGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
	        this.oszczednosciGridView.OptionsView.ShowFooter = true;
	        this.oszczednosciGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.oszczednosciGridView_CustomDrawFooterCell);
	        this.oszczednosciGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.oszczednosciGridView_RowCellStyle);
	        this.oszczednosciGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.oszczednosciGridView_CustomRowCellEdit);
	        this.oszczednosciGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.oszczednosciGridView_CustomSummaryCalculate);
	        this.oszczednosciGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.oszczednosciGridView_ShowingEditor);
	        this.oszczednosciGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.oszczednosciGridView_CustomColumnSort);
	        this.oszczednosciGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.oszczednosciGridView_CustomColumnDisplayText);
	        this.oszczednosciGridView.RowCountChanged += new System.EventHandler(this.oszczednosciGridView_RowCountChanged);
	        // 
	        // gridColumnOszczNazwa
	        // 
	        this.gridColumnOszczNazwa.Caption = "Nazwa";
	        this.gridColumnOszczNazwa.FieldName = "Nazwa";
	        this.gridColumnOszczNazwa.Name = "gridColumnOszczNazwa";
	        this.gridColumnOszczNazwa.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczNazwa.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
	        this.gridColumnOszczNazwa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
	        this.gridColumnOszczNazwa.Visible = true;
	        this.gridColumnOszczNazwa.VisibleIndex = 0;
	        // 
	        // gridColumnOszczKwotaAktualna
	        // 
	        this.gridColumnOszczKwotaAktualna.AppearanceCell.Options.UseTextOptions = true;
	        this.gridColumnOszczKwotaAktualna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	        this.gridColumnOszczKwotaAktualna.AppearanceHeader.Options.UseTextOptions = true;
	        this.gridColumnOszczKwotaAktualna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	        this.gridColumnOszczKwotaAktualna.Caption = "Kwota aktualna";
	        this.gridColumnOszczKwotaAktualna.FieldName = "KwotaAktualnaWyswietlana";
	        this.gridColumnOszczKwotaAktualna.Name = "gridColumnOszczKwotaAktualna";
	        this.gridColumnOszczKwotaAktualna.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczKwotaAktualna.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczKwotaAktualna.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
	        this.gridColumnOszczKwotaAktualna.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
	        this.gridColumnOszczKwotaAktualna.Visible = true;
	        this.gridColumnOszczKwotaAktualna.VisibleIndex = 1;
	        // 
	        // gridColumnOszczKwotaPoczatkowa
	        // 
	        this.gridColumnOszczKwotaPoczatkowa.AppearanceCell.Options.UseTextOptions = true;
	        this.gridColumnOszczKwotaPoczatkowa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	        this.gridColumnOszczKwotaPoczatkowa.Caption = "Kwota początkowa";
	        this.gridColumnOszczKwotaPoczatkowa.FieldName = "KwotaPoczatkowaWyswietlana";
	        this.gridColumnOszczKwotaPoczatkowa.Name = "gridColumnOszczKwotaPoczatkowa";
	        this.gridColumnOszczKwotaPoczatkowa.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczKwotaPoczatkowa.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczKwotaPoczatkowa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
	        this.gridColumnOszczKwotaPoczatkowa.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
	        // 
	        // gridColumnOszczWaluta
	        // 
	        this.gridColumnOszczWaluta.Caption = "Waluta";
	        this.gridColumnOszczWaluta.FieldName = "WalutaSkrot";
	        this.gridColumnOszczWaluta.Name = "gridColumnOszczWaluta";
	        this.gridColumnOszczWaluta.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczWaluta.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
	        // 
	        // gridColumnOszczStanNaDzien
	        // 
	        this.gridColumnOszczStanNaDzien.AppearanceCell.Options.UseTextOptions = true;
	        this.gridColumnOszczStanNaDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	        this.gridColumnOszczStanNaDzien.AppearanceHeader.Options.UseTextOptions = true;
	        this.gridColumnOszczStanNaDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	        this.gridColumnOszczStanNaDzien.Caption = "Data dodania";
	        this.gridColumnOszczStanNaDzien.FieldName = "DataDodania";
	        this.gridColumnOszczStanNaDzien.MaxWidth = 150;
	        this.gridColumnOszczStanNaDzien.MinWidth = 80;
	        this.gridColumnOszczStanNaDzien.Name = "gridColumnOszczStanNaDzien";
	        this.gridColumnOszczStanNaDzien.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczStanNaDzien.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczStanNaDzien.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
	        this.gridColumnOszczStanNaDzien.Visible = true;
	        this.gridColumnOszczStanNaDzien.VisibleIndex = 2;
	        this.gridColumnOszczStanNaDzien.Width = 80;
	        // 
	        // gridColumnOszczKomentarz
	        // 
	        this.gridColumnOszczKomentarz.Caption = "Komentarz";
	        this.gridColumnOszczKomentarz.FieldName = "Komentarz";
	        this.gridColumnOszczKomentarz.Name = "gridColumnOszczKomentarz";
	        this.gridColumnOszczKomentarz.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczKomentarz.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
	        this.gridColumnOszczKomentarz.Visible = true;
	        this.gridColumnOszczKomentarz.VisibleIndex = 3;
	        // 
	        // gridColumnOszczMozliwoscZaplaty
	        // 
	        this.gridColumnOszczMozliwoscZaplaty.Caption = "Możliwość zapłaty";
	        this.gridColumnOszczMozliwoscZaplaty.FieldName = "MozliwoscZaplaty";
	        this.gridColumnOszczMozliwoscZaplaty.Name = "gridColumnOszczMozliwoscZaplaty";
	        this.gridColumnOszczMozliwoscZaplaty.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczMozliwoscZaplaty.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczMozliwoscZaplaty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
	        // 
	        // gridColumnOszczMozlZaplZablDo
	        // 
	        this.gridColumnOszczMozlZaplZablDo.Caption = "Możliwość zapłaty zablokowana do";
	        this.gridColumnOszczMozlZaplZablDo.FieldName = "MozliwoscZaplatyZablokowanaDo";
	        this.gridColumnOszczMozlZaplZablDo.Name = "gridColumnOszczMozlZaplZablDo";
	        this.gridColumnOszczMozlZaplZablDo.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczMozlZaplZablDo.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczMozlZaplZablDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
	        // 
	        // gridColumnOszczWykluczZAnaliz
	        // 
	        this.gridColumnOszczWykluczZAnaliz.Caption = "Wyklucz z analiz";
	        this.gridColumnOszczWykluczZAnaliz.FieldName = "WykluczZAnaliz";
	        this.gridColumnOszczWykluczZAnaliz.Name = "gridColumnOszczWykluczZAnaliz";
	        this.gridColumnOszczWykluczZAnaliz.OptionsColumn.AllowEdit = false;
	        this.gridColumnOszczWykluczZAnaliz.OptionsColumn.ReadOnly = true;
	        this.gridColumnOszczWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
	        // 
	        // repositoryItemSparklineEditStanOszczednosci
	        // 
	        this.repositoryItemSparklineEditStanOszczednosci.Name = "repositoryItemSparklineEditStanOszczednosci";
	        lineSparklineView1.HighlightEndPoint = true;
	        lineSparklineView1.HighlightMaxPoint = true;
	        lineSparklineView1.HighlightMinPoint = true;
	        lineSparklineView1.HighlightStartPoint = true;
	        this.repositoryItemSparklineEditStanOszczednosci.View = lineSparklineView1;
	        // 
	        // chkOszczDomyslnaRepositoryItemCheckEdit
	        // 
	        this.chkOszczDomyslnaRepositoryItemCheckEdit.AutoHeight = false;
	        this.chkOszczDomyslnaRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
	        this.chkOszczDomyslnaRepositoryItemCheckEdit.Name = "chkOszczDomyslnaRepositoryItemCheckEdit";
	        // 
	        // pustyEdytorRepositoryItemTextEdit
	        // 
	        this.pustyEdytorRepositoryItemTextEdit.AutoHeight = false;
	        this.pustyEdytorRepositoryItemTextEdit.Name = "pustyEdytorRepositoryItemTextEdit";
	        this.pustyEdytorRepositoryItemTextEdit.ReadOnly = true;
	        // 
	        // FormPokazOszczednosci
	        // 
	        this.CancelButton = this.btn_OK;
	        this.ClientSize = new System.Drawing.Size(684, 461);
	        this.MinimumSize = new System.Drawing.Size(600, 400);
	        this.Name = "FormPokazOszczednosci";
	        this.ShowInTaskbar = false;
	        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	        this.Text = "Oszczędności";
	        ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
	        this.group_Zawartosc.ResumeLayout(false);
	        this.group_Zawartosc.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
	        this.pan_DolnePrzyciski.ResumeLayout(false);
	        this.pan_DolnePrzyciski.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridControl)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridView)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanOszczednosci)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.chkOszczDomyslnaRepositoryItemCheckEdit)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.pustyEdytorRepositoryItemTextEdit)).EndInit();
	        this.ResumeLayout(false);
	        this.PerformLayout();

        }
    }
}
