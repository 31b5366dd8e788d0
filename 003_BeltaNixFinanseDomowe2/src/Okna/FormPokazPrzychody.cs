/*
 * Shows the vPrzychod rows passed in by the caller in a read-only, multi-select DevExpress grid,
 * with the newest DataDodania first, inside a dialog based on BazoweOknoZEksportem, which receives
 * the grid as its export control. Most of the logic sits in grid event handlers. CustomDrawCell
 * paints the subcategory and group cells with their own colors and icons, and RowStyle tints
 * planned and standing-order rows. RowCountChanged rebuilds one custom Kwota footer item per
 * currency, and CustomSummaryCalculate and CustomDrawFooterCell then fill each item with the sum
 * of the displayed rows in that currency. The grid layout string given to the constructor is
 * applied in OnLoad, and the window's location and size are read from application settings on load
 * and saved back on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Images;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DevExpress.XtraGrid.Views.Base;
using BeltaNix.FinanseDomowe2.Properties;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class FormPokazPrzychody : BazoweOknoZEksportem
    {
        /// <summary>
        /// Layout string kept from the constructor and read only in OnLoad, where it is
        /// deserialized onto the grid view.
        /// </summary>
        private string zserialozowaneUstawieniaGrida;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl przychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
        /// <summary>
        /// Columns are bound to vPrzychod properties through FieldName in InitializeComponent. The
        /// handlers compare e.Column with these references (Kwota, TytulPrzych,
        /// KategoriaPrzychodowNazwaGrupy, L1 to L5), so replacing one of these column objects
        /// changes which cells get custom handling.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTytulPrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWplaconoNa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNrTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychAktualizujAutomatycznieOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychMiejscePrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKategoriaPrzychodowNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTagi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoPrzychoduRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit przychodyPustyRepositoryItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL8;

        public FormPokazPrzychody(string zserialozowaneUstawieniaGrida, IList<vPrzychod> przychodyDoWyswietlenia)
        {
            // InitializeComponent must run first, because przetlumaczInterfejs and the DataSource
            // assignment below use the controls it creates.
            InitializeComponent();
            this.zserialozowaneUstawieniaGrida = zserialozowaneUstawieniaGrida;

            this.przetlumaczInterfejs();
            // ToList turns the ordered rows into a List, which the handlers that cast DataSource
            // to IList<vPrzychod> (RowCountChanged, FilterPopupExcelData) depend on; an ordered
            // sequence alone would fail that cast. Rows with equal DataDodania keep their incoming
            // order, because OrderByDescending is a stable sort.
            przychodyGridControl.DataSource = przychodyDoWyswietlenia.OrderByDescending(o => o.DataDodania).ToList();
        }

        /// <summary>
        /// Sets the form caption and the group caption from the same t("Przychody") result,
        /// replacing the fixed texts set in InitializeComponent.
        /// </summary>
        private void przetlumaczInterfejs()
        {
            Text = t("Przychody");
            group_Zawartosc.Text = t("Przychody");
        }

        /// <summary>
        /// The Kwota column has SortMode Custom and is bound to KwotaWyswietlana, so this handler
        /// makes its header sort rows by the numeric Kwota instead. Every other column leaves
        /// Handled false and keeps the grid's default comparison.
        /// </summary>
        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPrzychKwota)
            {
                vPrzychod przychod1 = e.RowObject1 as vPrzychod;
                vPrzychod przychod2 = e.RowObject2 as vPrzychod;

                e.Handled = true;
                e.Result = przychod1.Kwota.CompareTo(przychod2.Kwota);
            }
        }

        /// <summary>
        /// Owner-draws two cells: the NazwaKategorii cell unless RenderujKomorkeKategoriiNormalnie
        /// is set, and the group cell unless RenderujKomorkeGrupyNormalnie is set. Each path fills
        /// the background, draws an optional icon, draws the text after it, adds a dotted frame if
        /// the cell has focus, and sets Handled. Other columns, and rows that are not vPrzychod,
        /// are painted by the grid.
        /// </summary>
        private void przychodyGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            vPrzychod przychod = view.GetRow(e.RowHandle) as vPrzychod;

            if (przychod != null)
            {
                if (e.Column == gridColumnPrzychTytulPrzych && !przychod.RenderujKomorkeKategoriiNormalnie)
                {
                    // The cell's skin appearance is used only as the fallback colors when the
                    // category color is transparent.
                    GridCellInfo cell = ((GridViewInfo)view.GetViewInfo()).GetGridCellInfo(e.RowHandle, e.Column);
                    Rectangle r = e.Bounds;
                    // Inflating by 1 on each side extends the fill one pixel past every edge; for
                    // example, bounds of 100x20 at (10,40) become 102x22 at (9,39).
                    r.Inflate(1, 1);

                    Color backColor;
                    Color foreColor;
                    // Only the alpha channel is compared, so any color with alpha 0 falls back to
                    // the cell's colors. Otherwise the text color is what Invert returns for the
                    // category color.
                    if (przychod.KolorKategorii.A == Color.Transparent.A)
                    {
                        backColor = cell.Appearance.BackColor;
                        foreColor = cell.Appearance.ForeColor;
                    }
                    else
                    {
                        backColor = przychod.KolorKategorii;
                        foreColor = przychod.KolorKategorii.Invert();
                    }

                    e.Graphics.FillRectangle(new SolidBrush(backColor), r);

                    // Text area when there is no icon: 2 px in from the left, 1 px down, and 2 px
                    // narrower and shorter than r.
                    Rectangle textRect = new Rectangle(r.X + 2, r.Y + 1, r.Width - 2, r.Height - 2);

                    // Icons follow a fixed priority: standing order first, then planned payment,
                    // then the category's own icon. Only the first case that matches draws an
                    // icon.
                    if (przychod.ZlecenieStale)
                    {
                        Image icon;
                        // r.Height - 4 is the target icon size. With a bounds height of 18, r is
                        // 20 and the target is 16, so the 16x16 resource is used. With a bounds
                        // height of 24, r is 26 and the 32x32 image is passed 22 by 22.
                        if (r.Height - 4 <= 16)
                        {
                            icon = Resources.zle_stale_przych_16x16;
                        }
                        else
                        {
                            icon = Resources.zlecenia_stale_przych_32x32.KonwertujDoOkreslonegoRozmiaru(r.Height - 4, r.Height - 4);
                        }
                        e.Graphics.DrawImage(icon, new Point((e.Bounds.Location.X + 1), (e.Bounds.Location.Y + 1)));
                        // The text starts 4 px after the icon's actual width; with a 16 px icon
                        // and r.X = 9, the text starts at x = 29.
                        textRect = new Rectangle(r.X + icon.Width + 4, r.Y + 1, r.Width - icon.Width - 4, r.Height - 2);
                    }
                    else if (przychod.PlanowanaPlatnosc)
                    {
                        Image icon;
                        if (r.Height - 4 <= 16)
                        {
                            // Planned payments get the colored icon on the focused row and the _gs
                            // variant on every other row, at both sizes.
                            if (e.RowHandle == view.FocusedRowHandle)
                            {
                                icon = Resources.planowanie_dodajPrzych_16x16;
                            }
                            else
                            {
                                icon = Resources.planowanie_dodajPrzych_gs_16x16;
                            }
                        }
                        else
                        {
                            if (e.RowHandle == view.FocusedRowHandle)
                            {
                                icon = Resources.planowanie_32x32.KonwertujDoOkreslonegoRozmiaru(r.Height - 4, r.Height - 4);
                            }
                            else
                            {
                                icon = Resources.planowanie_gs_32x32.KonwertujDoOkreslonegoRozmiaru(r.Height - 4, r.Height - 4);
                            }
                        }
                        e.Graphics.DrawImage(icon, new Point((e.Bounds.Location.X + 1), (e.Bounds.Location.Y + 1)));
                        textRect = new Rectangle(r.X + icon.Width + 4, r.Y + 1, r.Width - icon.Width - 4, r.Height - 2);
                    }
                    else if (przychod.IkonaKategorii != null)
                    {
                        Image icon;
                        // The category icon is passed r.Height - 4 for both sides only when it is
                        // taller than that; otherwise it is passed its own height for both sides.
                        if (przychod.IkonaKategorii.Height > r.Height - 4)
                        {
                            icon = przychod.IkonaKategorii.KonwertujDoOkreslonegoRozmiaru(r.Height - 4, r.Height - 4);
                        }
                        else
                        {
                            icon = przychod.IkonaKategorii.KonwertujDoOkreslonegoRozmiaru(przychod.IkonaKategorii.Height, przychod.IkonaKategorii.Height);
                        }
                        e.Graphics.DrawImage(icon, new Point((e.Bounds.Location.X + 1), (e.Bounds.Location.Y + 1)));
                        textRect = new Rectangle(r.X + icon.Width + 4, r.Y + 1, r.Width - icon.Width - 4, r.Height - 2);
                    }

                    using (StringFormat stringFormat = new StringFormat())
                    {
                        stringFormat.Alignment = StringAlignment.Near;

                        Font f;
                        // The font follows the row state in the order focused, selected, normal.
                        // The designer makes the focused and selected fonts bold, so the drawn
                        // text matches the rest of the row.
                        if (e.RowHandle == view.FocusedRowHandle)
                        {
                            f = view.Appearance.FocusedRow.Font;
                        }
                        else if (view.IsRowSelected(e.RowHandle))
                        {
                            f = view.Appearance.SelectedRow.Font;
                        }
                        else
                        {
                            f = view.Appearance.Row.Font;
                        }

                        // Vertical centering: with a textRect height of 20 and a measured height
                        // of 14, ico is 3 and the text moves down 2 px. When the gap rounds to 1
                        // or less, the text stays at the top. A null name is measured and drawn as
                        // an empty string.
                        SizeF fs = e.Graphics.MeasureString(przychod.NazwaKategorii ?? String.Empty, f);
                        if (textRect.Height > fs.Height)
                        {
                            int ico = (int)Math.Round((textRect.Height - fs.Height) / 2);
                            if (ico > 1)
                            {
                                textRect = new Rectangle(textRect.X, textRect.Y + ico - 1, textRect.Width, textRect.Height);
                            }
                        }

                        e.Graphics.TextRenderingHint = BeltaNix.FinanseDomowe2.UstawieniaProgramu.TextRenderingHint;
                        e.Graphics.DrawString(przychod.NazwaKategorii ?? String.Empty, f, new SolidBrush(foreColor), textRect, stringFormat);
                    }

                    // Because Handled is set, the grid draws no focus cue for this cell. This
                    // block draws a dotted frame in the text color, one pixel outside e.Bounds,
                    // only for the focused cell of the focused row.
                    if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle)
                    {
                        using (Pen p = new Pen(foreColor))
                        {
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                            //ramka dookoła zaznaczonego wiersza
                            e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                            e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);

                            e.Graphics.DrawLine(p, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                        }
                    }

                    // Without Handled, the grid would paint its default text over this output.
                    e.Handled = true;
                }
                else if (e.Column == gridColumnPrzychKategoriaPrzychodowNazwaGrupy && !przychod.RenderujKomorkeGrupyNormalnie)
                {
                    GridCellInfo cell = ((GridViewInfo)view.GetViewInfo()).GetGridCellInfo(e.RowHandle, e.Column);
                    Rectangle r = e.Bounds;
                    r.Inflate(1, 1);

                    Color backColor;
                    Color foreColor;
                    // The same alpha-only check applies here: a fully transparent group color
                    // keeps the cell's own colors.
                    if (przychod.KategoriaPrzychodowKolorGrupy.A == Color.Transparent.A)
                    {
                        backColor = cell.Appearance.BackColor;
                        foreColor = cell.Appearance.ForeColor;
                    }
                    else
                    {
                        backColor = przychod.KategoriaPrzychodowKolorGrupy;
                        foreColor = przychod.KategoriaPrzychodowKolorGrupy.Invert();
                    }

                    e.Graphics.FillRectangle(new SolidBrush(backColor), r);

                    Rectangle textRect = new Rectangle(r.X + 2, r.Y + 1, r.Width - 2, r.Height - 2);

                    if (przychod.KategoriaPrzychodowIkonaGrupy != null)
                    {
                        Image icon;
                        if (przychod.KategoriaPrzychodowIkonaGrupy.Height > r.Height - 4)
                        {
                            icon = przychod.KategoriaPrzychodowIkonaGrupy.KonwertujDoOkreslonegoRozmiaru(r.Height - 4, r.Height - 4);
                        }
                        else
                        {
                            icon = przychod.KategoriaPrzychodowIkonaGrupy.KonwertujDoOkreslonegoRozmiaru(przychod.KategoriaPrzychodowIkonaGrupy.Height, przychod.KategoriaPrzychodowIkonaGrupy.Height);
                        }
                        e.Graphics.DrawImage(icon, new Point((e.Bounds.Location.X + 1), (e.Bounds.Location.Y + 1)));
                        textRect = new Rectangle(r.X + icon.Width + 4, r.Y + 1, r.Width - icon.Width - 4, r.Height - 2);
                    }

                    using (StringFormat stringFormat = new StringFormat())
                    {
                        stringFormat.Alignment = StringAlignment.Near;

                        Font f;
                        if (e.RowHandle == view.FocusedRowHandle)
                        {
                            f = view.Appearance.FocusedRow.Font;
                        }
                        else if (view.IsRowSelected(e.RowHandle))
                        {
                            f = view.Appearance.SelectedRow.Font;
                        }
                        else
                        {
                            f = view.Appearance.Row.Font;
                        }

                        SizeF fs = e.Graphics.MeasureString(przychod.KategoriaPrzychodowNazwaGrupy ?? String.Empty, f);
                        if (textRect.Height > fs.Height)
                        {
                            int ico = (int)Math.Round((textRect.Height - fs.Height) / 2);
                            if (ico > 1)
                            {
                                textRect = new Rectangle(textRect.X, textRect.Y + ico - 1, textRect.Width, textRect.Height);
                            }
                        }

                        e.Graphics.TextRenderingHint = BeltaNix.FinanseDomowe2.UstawieniaProgramu.TextRenderingHint;
                        e.Graphics.DrawString(przychod.KategoriaPrzychodowNazwaGrupy ?? String.Empty, f, new SolidBrush(foreColor), textRect, stringFormat);
                    }

                    if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle)
                    {
                        using (Pen p = new Pen(foreColor))
                        {
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                            //ramka dookoła zaznaczonego wiersza
                            e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                            e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);

                            e.Graphics.DrawLine(p, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                        }
                    }

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Replaces the footer text of each Kwota item whose Tag holds a currency id set in
        /// RowCountChanged. The new text is the currency-formatted sum of the displayed rows with
        /// that id.
        /// </summary>
        private void przychodyGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridColumnSummaryItem item = e.Info.SummaryItem as GridColumnSummaryItem;
            GridView view = sender as GridView;
            if (view != null && item != null)
            {
                if (e.Column == gridColumnPrzychKwota && item.Tag != null)
                {
                    // Rows are gathered from the handles that PobierzUchwytyWyswietlanychWierszy
                    // returns; handles whose row is not a vPrzychod are skipped.
                    int[] handles = view.PobierzUchwytyWyswietlanychWierszy();
                    List<vPrzychod> przychody = new List<vPrzychod>();
                    for (int i = 0; i < handles.Length; i++)
                    {
                        vPrzychod row = view.GetRow(handles[i]) as vPrzychod;
                        if (row != null)
                        {
                            przychody.Add(row);
                        }
                    }

                    // Example: displayed rows of 100 and 50 in currency 1 and one row of 30 in
                    // currency 2 give footer texts of 150 and 30. Each is formatted with the
                    // CultureInfo of the first row in its currency.
                    int idWaluta = (int)item.Tag;
                    var filteredPrzychody = przychody.Where(w => w.IdWaluta == idWaluta).ToList();
                    if (filteredPrzychody.Count > 0)
                    {
                        e.Info.DisplayText = String.Format(filteredPrzychody.First().CultureInfo, "{0:C}", filteredPrzychody.Sum(w => w.Kwota));
                    }
                    else
                    {
                        // A currency that has no displayed rows gets null text.
                        e.Info.DisplayText = null;
                    }
                }
                else if (
                    e.Column == gridColumnPrzychL1 ||
                    e.Column == gridColumnPrzychL2 ||
                    e.Column == gridColumnPrzychL3 ||
                    e.Column == gridColumnPrzychL4 ||
                    e.Column == gridColumnPrzychL5)
                {
                    // For a Sum on L1 to L5, the item's own DisplayFormat is edited in place so
                    // that {0:#.##} becomes {0:#.###}. After the first edit the pattern no longer
                    // matches, so later redraws leave the format unchanged.
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Sum)
                    {
                        e.Info.SummaryItem.DisplayFormat = e.Info.SummaryItem.DisplayFormat.Replace("{0:#.##}", "{0:#.###}");
                    }
                }
            }
        }

        /// <summary>
        /// Runs only at the final step of a total summary for each Kwota item. It recomputes the
        /// sum of the item's currency over the displayed rows.
        /// </summary>
        private void przychodyGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;

                if (e.Item is GridColumnSummaryItem && view != null)
                {
                    // Uses the same row set as the footer drawing: handles mapped to vPrzychod,
                    // with nulls dropped.
                    var selected = view.PobierzUchwytyWyswietlanychWierszy()
                        .Select(s => view.GetRow(s) as vPrzychod)
                        .Where(w => w != null)
                        .ToList();

                    // e.Item is compared by reference with each Kwota summary item, so only the
                    // item being finalized gets a value. If no displayed row has that currency,
                    // TotalValue is not set.
                    foreach (GridColumnSummaryItem item in gridColumnPrzychKwota.SummaryItem.Collection)
                    {
                        if (item.Tag != null && item == e.Item)
                        {
                            int idWaluta = (int)item.Tag;
                            var filteredPrzychody = selected.Where(w => w.IdWaluta == idWaluta).ToList();
                            if (filteredPrzychody.Count > 0)
                            {
                                // TotalValue keeps the text of the item's own currency. The text
                                // shown for each item is set in CustomDrawFooterCell.
                                e.TotalValue = String.Format(filteredPrzychody.First().CultureInfo, "{0:C}\n", filteredPrzychody.Sum(w => w.Kwota));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the Kwota footer whenever the row count changes. Clear removes the earlier
        /// items so currencies are not repeated. Then one Custom item is added for each distinct
        /// IdWaluta in the whole data source, not only in the filtered rows; for example,
        /// currencies 1, 1 and 2 give two items tagged 1 and 2. If DataSource is not an
        /// IList&lt;vPrzychod&gt;, the column ends up with no summary.
        /// </summary>
        private void przychodyGridView_RowCountChanged(object sender, EventArgs e)
        {
            gridColumnPrzychKwota.Summary.Clear();

            IList<vPrzychod> data = przychodyGridControl.DataSource as IList<vPrzychod>;
            if (data != null)
            {
                foreach (var group in data.GroupBy(w => w.IdWaluta))
                {
                    GridColumnSummaryItem item = new GridColumnSummaryItem();
                    item.FieldName = gridColumnPrzychKwota.FieldName;
                    item.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    item.Tag = group.Key;
                    // CustomDrawFooterCell replaces the shown text of every item that has a Tag,
                    // so this format is what it overrides.
                    item.DisplayFormat = "Σ={0:#,##0.###########}";

                    gridColumnPrzychKwota.Summary.Add(item);
                }
            }
        }

        /// <summary>
        /// Rows that are not hidden are colored by the first matching case: the planned-payment
        /// flag, the standing-order flag, then TypPrzychodu ZlecenieStale or Planowany. Any other
        /// row keeps the skin's colors.
        /// </summary>
        private void przychodyGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                {
                    vPrzychod przychod = view.GetRow(e.RowHandle) as vPrzychod;

                    if (przychod != null)
                    {
                        if (przychod.PlanowanaPlatnosc)
                        {
                            // The background is the skin's ReadOnly color, or LightGray if the
                            // skin lacks it. The text uses the system GrayText color, switching to
                            // black when that gray equals the background.
                            Skin currentSkin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                            Color backColor = currentSkin.Colors.Contains("ReadOnly")
                                ? currentSkin.Colors["ReadOnly"] : Color.LightGray;
                            Color dis = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, System.Drawing.SystemColors.GrayText);

                            e.Appearance.BackColor = backColor;
                            if (backColor == dis)
                            {
                                e.Appearance.ForeColor = Color.Black;
                            }
                            else
                            {
                                e.Appearance.ForeColor = dis;
                            }
                        }
                        else if (przychod.ZlecenieStale)
                        {
                            // Fixed pale green with black text, independent of the skin and the
                            // program settings.
                            e.Appearance.BackColor = Color.FromArgb(229, 245, 229);
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else if (przychod.TypPrzychodu == TypPrzychodu.ZlecenieStale)
                        {
                            // These two colors come from UstawieniaProgramu, so they follow the
                            // user's settings.
                            e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZeZleceniaStalego;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else if (przychod.TypPrzychodu == TypPrzychodu.Planowany)
                        {
                            e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZPlanowanejPlatnosci;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The designer also sets btn_OK as CancelButton, so pressing Esc reaches this handler and
        /// closes the dialog too.
        /// </summary>
        protected override void btn_OK_Click(object sender, EventArgs e)
        {
            base.btn_OK_Click(sender, e);
            Close();
        }

        /// <summary>
        /// After the base cleanup, detaches the rows so the grid no longer references them.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            base.ZwolnijZasoby();
            przychodyGridControl.DataSource = null;
        }

        /// <summary>
        /// Hands the grid to the base class as the component it exports.
        /// </summary>
        protected override Component zwrocKontrolkeDoEksportu()
        {
            return przychodyGridControl;
        }

        /// <summary>
        /// Runs after the constructor, so the layout string is already set. The layout is applied
        /// first, subject to the version check in BeforeLoadLayout. BestFitColumns then recomputes
        /// the column widths, and the saved location and size replace the designer values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            przychodyGridView.DeserializujIUstawUstawieniaGrida(zserialozowaneUstawieniaGrida);
            przychodyGridView.BestFitColumns();

            Location = Settings.Default.FormPokazPrzychody_Location;
            Size = Settings.Default.FormPokazPrzychody_Size;
        }

        /// <summary>
        /// Saves the location and size on every close so the next OnLoad can restore them.
        /// </summary>
        private void FormPokazPrzychody_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.FormPokazPrzychody_Location = Location;
            Settings.Default.FormPokazPrzychody_Size = Size;
            Settings.Default.Save();
        }

        /// <summary>
        /// The label is cleared first, so with zero or one row selected it stays empty. Example:
        /// selected Kwota values of 10, 20 and 25 show a count of 3, a sum of 55 and an average of
        /// 18.33.
        /// </summary>
        private void przychodyGridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            statusLabelControl.Text = String.Empty;

            List<vPrzychod> przychody = zwrocPrzychodyWybrane();
            if (przychody.Count > 1)
            {
                statusLabelControl.Text = String.Format("{0}: {1}\t{2}: {3:n}\t{4}: {5:n}", t("Ilość"), przychody.Count, t("Suma"), przychody.Sum(s => s.Kwota), t("Średnia"), Math.Round(przychody.Sum(s => s.Kwota) / przychody.Count, 2));
            }
        }

        /// <summary>
        /// Keeps only handles the view reports as valid whose row is a vPrzychod.
        /// </summary>
        private List<vPrzychod> zwrocPrzychodyWybrane()
        {
            return new List<vPrzychod>(przychodyGridView.GetSelectedRows().Where(w => przychodyGridView.IsValidRowHandle(w)).Select(w => przychodyGridView.GetRow(w) as vPrzychod).Where(w => w != null));
        }

        /// <summary>
        /// Blocks the footer menu on the Kwota column only, so the per-currency items built in
        /// RowCountChanged cannot be changed through it. Every other menu is allowed.
        /// </summary>
        private void przychodyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
            {
                e.Allow = e.MenuType != GridMenuType.Summary || e.HitInfo.Column != gridColumnPrzychKwota;
            }
        }

        /// <summary>
        /// A saved layout is applied only when its version equals the view's LayoutVersion, set to
        /// "2.0" in InitializeComponent. A layout saved under any other version is rejected and the
        /// designer layout stays, so raising LayoutVersion discards older saved layouts.
        /// </summary>
        private void przychodyGridView_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            GridView view = sender as GridView;
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }

        /// <summary>
        /// For the Tagi column, the Excel-style filter list is built from the Tagi values of every
        /// row in the data source, split by RozbijTagi. Each tag gets a Contains filter, so picking
        /// a tag matches rows whose Tagi text contains it.
        /// </summary>
        private void przychodyGridView_FilterPopupExcelData(object sender, DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventArgs e)
        {
            if (e.Column.FieldName == "Tagi")
            {
                IList<vPrzychod> przychody = przychodyGridControl.DataSource as IList<vPrzychod>;
                IEnumerable<string> tagi = przychody?.Select(s => s.Tagi);

                foreach (string tag in tagi.RozbijTagi(int.MaxValue))
                {
                    e.AddFilter(tag, new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Tagi"), new OperandValue(tag)));
                }
            }
        }

        /// <summary>
        /// Calls wysrodkujOkno once the form is first shown, which happens after OnLoad has set the
        /// saved location.
        /// </summary>
        private void FormPokazPrzychody_Shown(object sender, EventArgs e)
        {
            wysrodkujOkno();
        }

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base class
        /// finish.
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
        /// Builds the dialog. The grid is non-editable, has multi-select and a footer, and uses
        /// layout version "2.0", which BeforeLoadLayout checks. Kwota is bound to KwotaWyswietlana
        /// with custom sorting. The subcategory column gets a Count summary, and Tagi uses the
        /// Excel filter popup that FilterPopupExcelData fills. The Waluta, T and L columns, and
        /// several others, get no Visible setting here. Every grid handler in this class, plus
        /// FormClosed and Shown, is attached here, so a handler that is renamed must also be
        /// renamed in this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPokazPrzychody));
            this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychMiejscePrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.przychodyPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_add_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.przychodyGridControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(684, 412);
            this.group_Zawartosc.Text = "Przychody";
            this.group_Zawartosc.Controls.SetChildIndex(this.przychodyGridControl, 0);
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
            // przychodyGridControl
            // 
            this.przychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przychodyGridControl.Location = new System.Drawing.Point(2, 43);
            this.przychodyGridControl.MainView = this.przychodyGridView;
            this.przychodyGridControl.Name = "przychodyGridControl";
            this.przychodyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit,
            this.przychodyPustyRepositoryItemTextEdit});
            this.przychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.przychodyGridControl.Size = new System.Drawing.Size(680, 367);
            this.przychodyGridControl.TabIndex = 3;
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
            // 
            // przychodyGridView
            // 
            this.przychodyGridView.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.przychodyGridView.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychKto,
            this.gridColumnPrzychKoment,
            this.gridColumnPrzychWaluta,
            this.gridColumnPrzychWykluczZAnaliz,
            this.gridColumnPrzychNrTransakcji,
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc,
            this.gridColumnPrzychMiejscePrzych,
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy,
            this.gridColumnPrzychT1,
            this.gridColumnPrzychT2,
            this.gridColumnPrzychT3,
            this.gridColumnPrzychT4,
            this.gridColumnPrzychT5,
            this.gridColumnPrzychT6,
            this.gridColumnPrzychT7,
            this.gridColumnPrzychT8,
            this.gridColumnPrzychL1,
            this.gridColumnPrzychL2,
            this.gridColumnPrzychL3,
            this.gridColumnPrzychL4,
            this.gridColumnPrzychL5,
            this.gridColumnPrzychL6,
            this.gridColumnPrzychL7,
            this.gridColumnPrzychL8,
            this.gridColumnPrzychTagi});
            this.przychodyGridView.GridControl = this.przychodyGridControl;
            this.przychodyGridView.Name = "przychodyGridView";
            this.przychodyGridView.OptionsBehavior.Editable = false;
            this.przychodyGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.przychodyGridView.OptionsLayout.LayoutVersion = "2.0";
            this.przychodyGridView.OptionsSelection.MultiSelect = true;
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.ShowFooter = true;
            this.przychodyGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.przychodyGridView_CustomDrawCell);
            this.przychodyGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.przychodyGridView_CustomDrawFooterCell);
            this.przychodyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.przychodyGridView_RowStyle);
            this.przychodyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.przychodyGridView_PopupMenuShowing);
            this.przychodyGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.przychodyGridView_CustomSummaryCalculate);
            this.przychodyGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.przychodyGridView_SelectionChanged);
            this.przychodyGridView.FilterPopupExcelData += new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventHandler(this.przychodyGridView_FilterPopupExcelData);
            this.przychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyGridView_CustomColumnSort);
            this.przychodyGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.przychodyGridView_BeforeLoadLayout);
            this.przychodyGridView.RowCountChanged += new System.EventHandler(this.przychodyGridView_RowCountChanged);
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnPrzychTytulPrzych.FieldName = "NazwaKategorii";
            this.gridColumnPrzychTytulPrzych.Name = "gridColumnPrzychTytulPrzych";
            this.gridColumnPrzychTytulPrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTytulPrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTytulPrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychTytulPrzych.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPrzychTytulPrzych.Visible = true;
            this.gridColumnPrzychTytulPrzych.VisibleIndex = 0;
            // 
            // gridColumnPrzychKwota
            // 
            this.gridColumnPrzychKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychKwota.Caption = "Kwota";
            this.gridColumnPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnPrzychKwota.Name = "gridColumnPrzychKwota";
            this.gridColumnPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychKwota.Visible = true;
            this.gridColumnPrzychKwota.VisibleIndex = 1;
            // 
            // gridColumnPrzychWplaconoNa
            // 
            this.gridColumnPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnPrzychWplaconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnPrzychWplaconoNa.Name = "gridColumnPrzychWplaconoNa";
            this.gridColumnPrzychWplaconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWplaconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychWplaconoNa.Visible = true;
            this.gridColumnPrzychWplaconoNa.VisibleIndex = 2;
            // 
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychKiedy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychKiedy.Caption = "Kiedy";
            this.gridColumnPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnPrzychKiedy.Name = "gridColumnPrzychKiedy";
            this.gridColumnPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 3;
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.Caption = "Kto";
            this.gridColumnPrzychKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
            this.gridColumnPrzychKto.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKto.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKto.Visible = true;
            this.gridColumnPrzychKto.VisibleIndex = 4;
            // 
            // gridColumnPrzychKoment
            // 
            this.gridColumnPrzychKoment.Caption = "Komentarz";
            this.gridColumnPrzychKoment.FieldName = "Komentarz";
            this.gridColumnPrzychKoment.Name = "gridColumnPrzychKoment";
            this.gridColumnPrzychKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPrzychKoment.Visible = true;
            this.gridColumnPrzychKoment.VisibleIndex = 5;
            // 
            // gridColumnPrzychWaluta
            // 
            this.gridColumnPrzychWaluta.Caption = "Waluta";
            this.gridColumnPrzychWaluta.FieldName = "WalutaSkrot";
            this.gridColumnPrzychWaluta.Name = "gridColumnPrzychWaluta";
            this.gridColumnPrzychWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychWykluczZAnaliz
            // 
            this.gridColumnPrzychWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnPrzychWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnPrzychWykluczZAnaliz.Name = "gridColumnPrzychWykluczZAnaliz";
            this.gridColumnPrzychWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychNrTransakcji
            // 
            this.gridColumnPrzychNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnPrzychNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnPrzychNrTransakcji.Name = "gridColumnPrzychNrTransakcji";
            this.gridColumnPrzychNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychAktualizujAutomatycznieOszczednosc
            // 
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Caption = "Dodaj do oszczędności";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Name = "gridColumnPrzychAktualizujAutomatycznieOszczednosc";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychMiejscePrzych
            // 
            this.gridColumnPrzychMiejscePrzych.Caption = "Miejsce przychodu";
            this.gridColumnPrzychMiejscePrzych.FieldName = "NazwaMiejscaPrzychodu";
            this.gridColumnPrzychMiejscePrzych.Name = "gridColumnPrzychMiejscePrzych";
            this.gridColumnPrzychMiejscePrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychMiejscePrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychMiejscePrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychMiejscePrzych.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychKategoriaPrzychodowNazwaGrupy
            // 
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.FieldName = "KategoriaPrzychodowNazwaGrupy";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Name = "gridColumnPrzychKategoriaPrzychodowNazwaGrupy";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychT1
            // 
            this.gridColumnPrzychT1.Caption = "Tekst1";
            this.gridColumnPrzychT1.FieldName = "KolumnaString1";
            this.gridColumnPrzychT1.Name = "gridColumnPrzychT1";
            this.gridColumnPrzychT1.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT1.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT2
            // 
            this.gridColumnPrzychT2.Caption = "Tekst2";
            this.gridColumnPrzychT2.FieldName = "KolumnaString2";
            this.gridColumnPrzychT2.Name = "gridColumnPrzychT2";
            this.gridColumnPrzychT2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT3
            // 
            this.gridColumnPrzychT3.Caption = "Tekst3";
            this.gridColumnPrzychT3.FieldName = "KolumnaString3";
            this.gridColumnPrzychT3.Name = "gridColumnPrzychT3";
            this.gridColumnPrzychT3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT4
            // 
            this.gridColumnPrzychT4.Caption = "Tekst4";
            this.gridColumnPrzychT4.FieldName = "KolumnaString4";
            this.gridColumnPrzychT4.Name = "gridColumnPrzychT4";
            this.gridColumnPrzychT4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT5
            // 
            this.gridColumnPrzychT5.Caption = "Tekst5";
            this.gridColumnPrzychT5.FieldName = "KolumnaString5";
            this.gridColumnPrzychT5.Name = "gridColumnPrzychT5";
            this.gridColumnPrzychT5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT6
            // 
            this.gridColumnPrzychT6.Caption = "Tekst6";
            this.gridColumnPrzychT6.FieldName = "KolumnaString6";
            this.gridColumnPrzychT6.Name = "gridColumnPrzychT6";
            this.gridColumnPrzychT6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT7
            // 
            this.gridColumnPrzychT7.Caption = "Tekst7";
            this.gridColumnPrzychT7.FieldName = "KolumnaString7";
            this.gridColumnPrzychT7.Name = "gridColumnPrzychT7";
            this.gridColumnPrzychT7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT8
            // 
            this.gridColumnPrzychT8.Caption = "Tekst8";
            this.gridColumnPrzychT8.FieldName = "KolumnaString8";
            this.gridColumnPrzychT8.Name = "gridColumnPrzychT8";
            this.gridColumnPrzychT8.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT8.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL1
            // 
            this.gridColumnPrzychL1.Caption = "Liczba1";
            this.gridColumnPrzychL1.FieldName = "KolumnaFloat1";
            this.gridColumnPrzychL1.Name = "gridColumnPrzychL1";
            this.gridColumnPrzychL1.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL1.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL2
            // 
            this.gridColumnPrzychL2.Caption = "Liczba2";
            this.gridColumnPrzychL2.FieldName = "KolumnaFloat2";
            this.gridColumnPrzychL2.Name = "gridColumnPrzychL2";
            this.gridColumnPrzychL2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL3
            // 
            this.gridColumnPrzychL3.Caption = "Liczba3";
            this.gridColumnPrzychL3.FieldName = "KolumnaFloat3";
            this.gridColumnPrzychL3.Name = "gridColumnPrzychL3";
            this.gridColumnPrzychL3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL4
            // 
            this.gridColumnPrzychL4.Caption = "Liczba4";
            this.gridColumnPrzychL4.FieldName = "KolumnaFloat4";
            this.gridColumnPrzychL4.Name = "gridColumnPrzychL4";
            this.gridColumnPrzychL4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL5
            // 
            this.gridColumnPrzychL5.Caption = "Liczba5";
            this.gridColumnPrzychL5.FieldName = "KolumnaFloat5";
            this.gridColumnPrzychL5.Name = "gridColumnPrzychL5";
            this.gridColumnPrzychL5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL6
            // 
            this.gridColumnPrzychL6.Caption = "Liczba6";
            this.gridColumnPrzychL6.FieldName = "KolumnaFloat6";
            this.gridColumnPrzychL6.Name = "gridColumnPrzychL6";
            this.gridColumnPrzychL6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL7
            // 
            this.gridColumnPrzychL7.Caption = "Liczba7";
            this.gridColumnPrzychL7.FieldName = "KolumnaFloat7";
            this.gridColumnPrzychL7.Name = "gridColumnPrzychL7";
            this.gridColumnPrzychL7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL8
            // 
            this.gridColumnPrzychL8.Caption = "Liczba8";
            this.gridColumnPrzychL8.FieldName = "KolumnaFloat8";
            this.gridColumnPrzychL8.Name = "gridColumnPrzychL8";
            this.gridColumnPrzychL8.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL8.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychTagi
            // 
            this.gridColumnPrzychTagi.Caption = "Znaczniki";
            this.gridColumnPrzychTagi.FieldName = "Tagi";
            this.gridColumnPrzychTagi.Name = "gridColumnPrzychTagi";
            this.gridColumnPrzychTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnPrzychTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // zalacznikDoPrzychoduRepositoryItemButtonEdit
            // 
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Name = "zalacznikDoPrzychoduRepositoryItemButtonEdit";
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // przychodyPustyRepositoryItemTextEdit
            // 
            this.przychodyPustyRepositoryItemTextEdit.AutoHeight = false;
            this.przychodyPustyRepositoryItemTextEdit.Name = "przychodyPustyRepositoryItemTextEdit";
            this.przychodyPustyRepositoryItemTextEdit.ReadOnly = true;
            this.przychodyPustyRepositoryItemTextEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // FormPokazPrzychody
            // 
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormPokazPrzychody";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przychody";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPokazPrzychody_FormClosed);
            this.Shown += new System.EventHandler(this.FormPokazPrzychody_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            this.group_Zawartosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
