/*
 * Shows the savings supplied by an IDaneDlaRaportowNaPulpit source in a DevExpress grid with a
 * "Subkonta" detail level, and rebinds the grid to the active items whenever the source list
 * changes. The main view and the detail template share every event handler. Rows of type Lokata
 * get blank, read-only cells, a relabelled name and their own colours. The
 * "KwotaAktualnaWyswietlana" footer gets one tagged summary item per currency: RowCountChanged
 * rebuilds the items, CustomSummaryCalculate fills their values and CustomDrawFooterCell draws the
 * text. The grid layout is saved and restored as an XML string, and a layout saved under a
 * different layout version is rejected.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.Helpery;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.Interfejsy;
    using DralaVel.Okna.ObslugaXtraGrida;

    /// <summary>
    /// OSzczędności - kontrolka UI do prezentowania danych o oszczędnościach.
    /// </summary>
    public class ucOszczednosci : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Set only by the constructor that takes data; with the parameterless constructor it stays
        /// null, which Dispose checks for.
        /// </summary>
        private readonly BindingList<vOszczednosc> oszczednosci;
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
        /// Read-only text editor that CustomRowCellEdit puts into the cells blanked for Lokata
        /// rows, so their normal in-place editors are not painted.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit pustyEdytorRepositoryItemTextEdit;
        /// <summary>
        /// Template view for the "Subkonta" relation; it is wired to the same handlers as the main
        /// view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOszczednosciSubkonta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczNazwaGrupy;

        public ucOszczednosci()
        {
            InitializeComponent();
            this.gridViewOszczednosciSubkonta.ViewCaption = this.t("Subkonta");
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the grid and views exist before the first
        /// bind. A null source, or a source without a list, gives an empty list.
        /// </summary>
        public ucOszczednosci(IDaneDlaRaportowNaPulpit dane) : this()
        {
            this.oszczednosci = dane?.OszczednosciWyswietlane ?? new BindingList<vOszczednosc>();
            // Unsubscribed in Dispose, because the list comes from the caller and can outlive this
            // control.
            this.oszczednosci.ListChanged += this.Oszczednosci_ListChanged;

            odswiezDane();
        }

        /// <summary>
        /// Every kind of list change rebinds the whole grid instead of updating single rows.
        /// </summary>
        private void Oszczednosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezDane();
        }

        private void odswiezDane()
        {
            // Binds a new snapshot list of active items only. Because it is an
            // IList<vOszczednosc>, CustomColumnDisplayText and RowCountChanged can index it by
            // list-source row. Rebinding collapses master rows, so they are expanded again.
            this.oszczednosciGridControl.DataSource = this.oszczednosci.Where(w => w.Aktywna).ToList();
            ((GridView)this.oszczednosciGridControl.MainView).RozwinWszystkieWierszeZDetalami();
        }

        /// <summary>
        /// Works on list-source indexes rather than row handles, so it reads the row straight from
        /// the view's DataSource. It does nothing when that source is not a vOszczednosc list or
        /// the index is out of range.
        /// </summary>
        private void oszczednosciGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            if (!(view.DataSource is IList<vOszczednosc> lista)) return;
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= lista.Count) return;

            // The inner if/else is the body of the Lokata check, so only Lokata rows lose the
            // listed columns and get the translated "Lokaty" label in Nazwa.
            if (lista[e.ListSourceRowIndex].TypZasobuFinansowego == TypZasobuFinansowego.Lokata)
                if (e.Column.FieldName == "Domyslna" ||
                    e.Column.FieldName == "gridColumnOszczStanWCzasie" ||
                    e.Column.FieldName == "KwotaPoczatkowa" ||
                    e.Column.FieldName == "KwotaPoczatkowaWyswietlana" ||
                    e.Column.FieldName == "MozliwoscZaplaty" ||
                    e.Column.FieldName == "MozliwoscZaplatyZablokowanaDo" ||
                    e.Column.FieldName == "WykluczZAnaliz")
                {
                    // A null display text leaves the cell empty while the underlying value stays
                    // unchanged.
                    e.DisplayText = null;
                    return;
                }
                else if (e.Column.FieldName == "Nazwa")
                {
                    e.DisplayText = this.t("Lokaty");
                }
        }

        /// <summary>
        /// Both amount columns are bound to the displayed fields but use SortMode Custom. Here they
        /// are ordered by the underlying KwotaPoczatkowa or KwotaAktualna values; other columns
        /// fall through to the default sort.
        /// </summary>
        private void oszczednosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "KwotaPoczatkowaWyswietlana")
            {
                vOszczednosc os1 = e.RowObject1 as vOszczednosc;
                vOszczednosc os2 = e.RowObject2 as vOszczednosc;

                // The grid uses Result only when Handled is true.
                e.Handled = true;
                e.Result = os1.KwotaPoczatkowa.CompareTo(os2.KwotaPoczatkowa);
                return;
            }

            if (e.Column.FieldName == "KwotaAktualnaWyswietlana")
            {
                vOszczednosc os1 = e.RowObject1 as vOszczednosc;
                vOszczednosc os2 = e.RowObject2 as vOszczednosc;

                e.Handled = true;
                e.Result = os1.KwotaAktualna.CompareTo(os2.KwotaAktualna);
            }
        }

        /// <summary>
        /// Redraws only footer items that carry a Tag, meaning the per-currency items added by
        /// RowCountChanged. It sums the displayed rows of that currency through OszczednosciHelper
        /// and formats the result as currency in the first matching row's culture.
        /// </summary>
        private void oszczednosciGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridColumnSummaryItem summaryItem = e.Info.SummaryItem as GridColumnSummaryItem;

            GridView view = sender as GridView;
            if (view == null || summaryItem == null || summaryItem.Tag == null) return;

            if (e.Column.FieldName == "KwotaAktualnaWyswietlana")
            {
                // The Tag holds the IdWaluta that RowCountChanged stored when it created the item.
                int idWaluta = (int) summaryItem.Tag;

                List<vOszczednosc> wOszczednosci = view.PobierzUchwytyWyswietlanychWierszy().
                    Select((int s) => view.GetRow(s) as vOszczednosc).
                    ToList().
                    Where(
                        (vOszczednosc w) => w.IdWaluta == idWaluta
                    ).ToList();

                if (wOszczednosci.Count > 0)
                {
                    e.Info.DisplayText = string.Format(wOszczednosci.First().CultureInfo, "{0:C}",
                        OszczednosciHelper.PoliczKwoteOszczednosciDoStopkiGridaOszczednosci(wOszczednosci, null));
                }
                else
                {
                    // A currency with no displayed rows, for example one hidden by a filter, gets
                    // an empty footer cell.
                    e.Info.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Stops any editor from opening on a focused Lokata row.
        /// </summary>
        private void oszczednosciGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            // An invalid focused handle maps to int.MinValue. That value, like any other negative
            // handle such as a group row, fails the check below and leaves the editor alone.
            int num = view != null && view.IsValidRowHandle(view.FocusedRowHandle) ? view.FocusedRowHandle : int.MinValue;
            if (!(num >= 0)) return;
            vOszczednosc wOszczednosci = view.GetFocusedRow() as vOszczednosc;

            if (wOszczednosci != null)
            {
                e.Cancel = wOszczednosci.TypZasobuFinansowego == TypZasobuFinansowego.Lokata;
            }
        }

        /// <summary>
        /// Uses the same column list as CustomColumnDisplayText, so Lokata rows show neither a
        /// value nor an editor in those columns.
        /// </summary>
        private void oszczednosciGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            vOszczednosc wOszczednosci = (sender as GridView).GetRow(e.RowHandle) as vOszczednosc;
            if (wOszczednosci != null)
            {
                if (wOszczednosci.TypZasobuFinansowego == TypZasobuFinansowego.Lokata
                    && (e.Column.FieldName == "Domyslna" ||
                    e.Column.FieldName == "gridColumnOszczStanWCzasie" ||
                    e.Column.FieldName == "KwotaPoczatkowa" ||
                    e.Column.FieldName == "KwotaPoczatkowaWyswietlana" ||
                    e.Column.FieldName == "MozliwoscZaplaty" ||
                    e.Column.FieldName == "MozliwoscZaplatyZablokowanaDo" ||
                    e.Column.FieldName == "WykluczZAnaliz"))
                {
                    e.RepositoryItem = this.pustyEdytorRepositoryItemTextEdit;
                }
            }
        }

        /// <summary>
        /// Runs only at the Finalize step of total summaries. It computes the total only for the
        /// tagged item being finalized, summing KwotaAktualna over the displayed rows of that
        /// item's currency.
        /// </summary>
        private void oszczednosciGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;
                // SummaryItem is non-null only if the column has at least one summary item;
                // Collection then gives all of them.
                DevExpress.XtraGrid.Columns.GridColumn col = view?.Columns.FirstOrDefault(f => f.FieldName == "KwotaAktualnaWyswietlana");
                if (col?.SummaryItem != null)
                {
                    if (e.Item is GridColumnSummaryItem)
                    {
                        List<vOszczednosc> wszystkieOszczednosci = view.PobierzUchwytyWyswietlanychWierszy().
                            Select((int s) => view.GetRow(s) as vOszczednosc).
                            ToList().
                            Where(
                                (vOszczednosc w) => w != null
                            ).ToList();

                        // e.TotalValue is assigned only for the item being calculated, so each
                        // item keeps the total of its own currency.
                        foreach (GridColumnSummaryItem summaryItemGlowna in col.SummaryItem.Collection)
                        {
                            // Untagged items, such as the one the designer adds if RowCountChanged
                            // has not yet cleared it, keep their default value.
                            if (summaryItemGlowna.Tag == null || summaryItemGlowna != e.Item) continue;

                            int idWaluta = (int)summaryItemGlowna.Tag;

                            List<vOszczednosc> wOszczednosci = wszystkieOszczednosci.Where(
                                    (vOszczednosc w) => w.IdWaluta == idWaluta
                                ).ToList();

                            if (wOszczednosci.Count > 0)
                            {
                                // Example: PLN rows 100 and 50 and an EUR row 20 give the PLN item
                                // 150, formatted as currency in the culture of the first PLN row,
                                // followed by a line break.
                                e.TotalValue = string.Format(wOszczednosci.First().CultureInfo, "{0:C}\n", wOszczednosci.Sum((vOszczednosc w) => w.KwotaAktualna));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rows that are not hidden: Lokata rows get Khaki when selected, otherwise
        /// UstawieniaProgramu.KolorLokat, with black text either way. Inactive rows of other types
        /// get the skin's read-only colour.
        /// </summary>
        private void oszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                vOszczednosc wOszczednosci = view.GetRow(e.RowHandle) as vOszczednosc;
                if (wOszczednosci != null)
                {
                    if (wOszczednosci.TypZasobuFinansowego == TypZasobuFinansowego.Lokata)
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
                    else
                    {
                        if (!wOszczednosci.Aktywna)
                        {
                            // Falls back to LightGray when the active skin defines no "ReadOnly"
                            // colour.
                            Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                            Color color = 
                                skin.Colors.Contains("ReadOnly") 
                                ? skin.Colors["ReadOnly"] 
                                : Color.LightGray;
                            Color systemColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel,
                                SystemColors.GrayText);
                            e.Appearance.BackColor = color;
                            // If the gray-text colour matches the background, black text is used
                            // so the text stays readable.
                            if (color == systemColor)
                            {
                                e.Appearance.ForeColor = Color.Black;
                                return;
                            }
                            e.Appearance.ForeColor = systemColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the amount column's footer from scratch: one Custom summary item per distinct
        /// currency in the bound list, tagged with its IdWaluta.
        /// </summary>
        private void oszczednosciGridView_RowCountChanged(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            DevExpress.XtraGrid.Columns.GridColumn col = view?.Columns.FirstOrDefault(f => f.FieldName == "KwotaAktualnaWyswietlana");
            if (col != null)
            {
                // This also removes the designer's untagged item. If the view's source is not a
                // vOszczednosc list, the column is left with no summary items.
                col.Summary.Clear();

                var tempOszcz = view.DataSource as IList<vOszczednosc>;

                if (tempOszcz != null)
                {
                    // Takes currencies from the whole bound list, not just the filtered rows. For
                    // example, currency ids 1, 1 and 2 give two items tagged 1 and 2.
                    int[] waluty = tempOszcz.Select(s => s.IdWaluta).Distinct().ToArray();
                    foreach (int i in waluty)
                    {
                        GridColumnSummaryItem summaryItem = new GridColumnSummaryItem
                        {
                            FieldName = col.FieldName,
                            SummaryType = SummaryItemType.Custom,
                            Tag = i,
                            DisplayFormat = "Σ={0:#,##0.###########}"
                        };

                        col.Summary.Add(summaryItem);
                    }
                }
            }
        }

        /// <summary>
        /// With ShowButtonMode set to ShowAlways, every cell would show its button; rows without
        /// Subkonta get an empty button rectangle so no button is drawn.
        /// </summary>
        private void oszczednosciGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var wOszczednosci = (sender as GridView).GetRow(e.RowHandle) as vOszczednosc;
            if (wOszczednosci != null)
            {
                GridCellInfo templt = e.Cell as GridCellInfo;
                if (wOszczednosci.Subkonta == null && templt.CellButtonRect != Rectangle.Empty)
                {
                    templt.CellButtonRect = Rectangle.Empty;
                }
            }
        }

        /// <summary>
        /// Serializes only the main view's layout and returns it as text; OdczytajUstawienia later
        /// applies the same text to both views.
        /// </summary>
        public string ZwrocUstawieniaGrida()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ((GridView)this.oszczednosciGridControl.MainView).SaveLayoutToStream(ms);
                // Rewinds the stream, because saving leaves the position at the end.
                ms.Position = 0;

                using (StreamReader sr = new StreamReader(ms))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// First calls KlonujUstawieniaGrida on the main view with the detail view. It then
        /// restores the saved layout, if any, into both views, and finally re-expands the master
        /// rows. A null or empty string skips the restore.
        /// </summary>
        public void OdczytajUstawienia(string ustawieniaWFormieXML)
        {
            ((GridView)this.oszczednosciGridControl.MainView).KlonujUstawieniaGrida(this.gridViewOszczednosciSubkonta);

            if (!string.IsNullOrEmpty(ustawieniaWFormieXML))
            {
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML)))
                {
                    ms.Position = 0;
                    this.oszczednosciGridControl.MainView.RestoreLayoutFromStream(ms);

                    ms.Position = 0;
                    // The first restore reads the stream to its end, so it must be rewound before
                    // the same bytes can be read for the detail view.
                    this.gridViewOszczednosciSubkonta.RestoreLayoutFromStream(ms);
                }
            }

            ((GridView)this.oszczednosciGridControl.MainView).RozwinWszystkieWierszeZDetalami();
        }

        /// <summary>
        /// Loads a layout only if its saved version equals the view's LayoutVersion ("2.0" for the
        /// main view); otherwise the current layout stays.
        /// </summary>
        private void oszczednosciGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            GridView view = sender as GridView;
            e.Allow = e.PreviousVersion == view.OptionsLayout.LayoutVersion;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.oszczednosci != null)
                {
                    this.oszczednosci.ListChanged -= this.Oszczednosci_ListChanged;
                }

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // Always runs, whether or not disposing is true, so the base class can release its own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Sparkline.LineSparklineView lineSparklineView1 = new DevExpress.Sparkline.LineSparklineView();
            this.gridViewOszczednosciSubkonta = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.gridColumnOszczNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOszczednosciSubkonta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanOszczednosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOszczDomyslnaRepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyEdytorRepositoryItemTextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewOszczednosciSubkonta
            // 
            this.gridViewOszczednosciSubkonta.GridControl = this.oszczednosciGridControl;
            this.gridViewOszczednosciSubkonta.Name = "gridViewOszczednosciSubkonta";
            this.gridViewOszczednosciSubkonta.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.oszczednosciGridView_CustomDrawCell);
            this.gridViewOszczednosciSubkonta.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.oszczednosciGridView_CustomDrawFooterCell);
            this.gridViewOszczednosciSubkonta.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.oszczednosciGridView_RowCellStyle);
            this.gridViewOszczednosciSubkonta.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.oszczednosciGridView_CustomRowCellEdit);
            this.gridViewOszczednosciSubkonta.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.oszczednosciGridView_CustomSummaryCalculate);
            this.gridViewOszczednosciSubkonta.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.oszczednosciGridView_ShowingEditor);
            this.gridViewOszczednosciSubkonta.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.oszczednosciGridView_CustomColumnSort);
            this.gridViewOszczednosciSubkonta.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.oszczednosciGridView_CustomColumnDisplayText);
            this.gridViewOszczednosciSubkonta.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.oszczednosciGridView_BeforeLoadLayout);
            this.gridViewOszczednosciSubkonta.RowCountChanged += new System.EventHandler(this.oszczednosciGridView_RowCountChanged);
            // 
            // oszczednosciGridControl
            // 
            this.oszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.oszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewOszczednosciSubkonta;
            gridLevelNode1.RelationName = "Subkonta";
            this.oszczednosciGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.oszczednosciGridControl.Location = new System.Drawing.Point(0, 0);
            this.oszczednosciGridControl.MainView = this.oszczednosciGridView;
            this.oszczednosciGridControl.Name = "oszczednosciGridControl";
            this.oszczednosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSparklineEditStanOszczednosci,
            this.chkOszczDomyslnaRepositoryItemCheckEdit,
            this.pustyEdytorRepositoryItemTextEdit});
            this.oszczednosciGridControl.ShowOnlyPredefinedDetails = true;
            this.oszczednosciGridControl.Size = new System.Drawing.Size(568, 290);
            this.oszczednosciGridControl.TabIndex = 3;
            this.oszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.oszczednosciGridView,
            this.gridViewOszczednosciSubkonta});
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
            this.gridColumnOszczWykluczZAnaliz,
            this.gridColumnOszczNazwaGrupy});
            this.oszczednosciGridView.GridControl = this.oszczednosciGridControl;
            this.oszczednosciGridView.Name = "oszczednosciGridView";
            this.oszczednosciGridView.OptionsLayout.LayoutVersion = "2.0";
            this.oszczednosciGridView.OptionsMenu.EnableFooterMenu = false;
            this.oszczednosciGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.oszczednosciGridView.OptionsView.EnableAppearanceOddRow = true;
            this.oszczednosciGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.oszczednosciGridView.OptionsView.ShowFooter = true;
            this.oszczednosciGridView.OptionsView.ShowGroupPanel = false;
            this.oszczednosciGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.oszczednosciGridView_CustomDrawCell);
            this.oszczednosciGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.oszczednosciGridView_CustomDrawFooterCell);
            this.oszczednosciGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.oszczednosciGridView_RowCellStyle);
            this.oszczednosciGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.oszczednosciGridView_CustomRowCellEdit);
            this.oszczednosciGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.oszczednosciGridView_CustomSummaryCalculate);
            this.oszczednosciGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.oszczednosciGridView_ShowingEditor);
            this.oszczednosciGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.oszczednosciGridView_CustomColumnSort);
            this.oszczednosciGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.oszczednosciGridView_CustomColumnDisplayText);
            this.oszczednosciGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.oszczednosciGridView_BeforeLoadLayout);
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
            this.gridColumnOszczKwotaAktualna.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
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
            this.gridColumnOszczStanNaDzien.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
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
            this.gridColumnOszczMozlZaplZablDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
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
            this.chkOszczDomyslnaRepositoryItemCheckEdit.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chkOszczDomyslnaRepositoryItemCheckEdit.Name = "chkOszczDomyslnaRepositoryItemCheckEdit";
            // 
            // pustyEdytorRepositoryItemTextEdit
            // 
            this.pustyEdytorRepositoryItemTextEdit.AutoHeight = false;
            this.pustyEdytorRepositoryItemTextEdit.Name = "pustyEdytorRepositoryItemTextEdit";
            this.pustyEdytorRepositoryItemTextEdit.ReadOnly = true;
            // 
            // gridColumnOszczNazwaGrupy
            // 
            this.gridColumnOszczNazwaGrupy.Caption = "Grupa";
            this.gridColumnOszczNazwaGrupy.FieldName = "NazwaGrupy";
            this.gridColumnOszczNazwaGrupy.Name = "gridColumnOszczNazwaGrupy";
            this.gridColumnOszczNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnOszczNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnOszczNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // ucOszczednosci
            // 
            this.Controls.Add(this.oszczednosciGridControl);
            this.Name = "ucOszczednosci";
            this.Size = new System.Drawing.Size(568, 290);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOszczednosciSubkonta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanOszczednosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOszczDomyslnaRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyEdytorRepositoryItemTextEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
