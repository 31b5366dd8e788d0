/*
 * Custom-paints two columns of the income grid and builds per-currency totals for the amount
 * column's footer. When the row count changes, RowCountChanged rebuilds the amount column's
 * summaries as one custom item per currency id in the data source, with the id stored in the
 * item's Tag. CustomSummaryCalculate sets each item's total from the rows returned by
 * PobierzUchwytyWyswietlanychWierszy, and CustomDrawFooterCell recomputes the formatted text for
 * those same rows when the footer is drawn. For the title and group columns, the cell handler
 * draws the fill, an optional icon, vertically centred text and a dotted focus frame itself when
 * the row's render flags are false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Okna;
using BeltaNix.FinanseDomowe2.Okna;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class FormPodgladZaimportowanychDanych : BazoweOknoOK
    {
        /*----------------------------  metody  ----------------------------*/
        #region metody

        private void przychodyGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView View = sender as GridView;
            // GetRow yields null for handles that carry no vPrzychod, so those cells keep the
            // grid's default painting.
            vPrzychod Przychod = View.GetRow(e.RowHandle) as vPrzychod;
            if (Przychod != null)
            {
                if (e.Column == gridColumnPrzychTytulPrzych)
                {
                    // When the flag is true, e.Handled stays false and the grid paints the cell
                    // itself.
                    if (!Przychod.RenderujKomorkeKategoriiNormalnie)
                    {
                        // The cell info supplies the default back and fore colours, which are used
                        // when the category has no colour of its own.
                        GridCellInfo cellInfo = ((GridViewInfo)View.GetViewInfo()).GetGridCellInfo(e.RowHandle, e.Column);
                        // Inflating by one pixel on each side paints over the cell border, e.g.
                        // bounds 100x20 at (10,5) become 102x22 at (9,4).
                        Rectangle newR = e.Bounds; newR.Inflate(1, 1);
                        Color brushColor, fontColor;
                        // An alpha equal to Transparent's means the category has no colour, so the
                        // grid's own colours apply. Otherwise the text uses the inverted fill
                        // colour so it stays readable on the fill.
                        if (Przychod.KolorKategorii.A == Color.Transparent.A) { brushColor = cellInfo.Appearance.BackColor; fontColor = cellInfo.Appearance.ForeColor; }
                        else { brushColor = Przychod.KolorKategorii; fontColor = Przychod.KolorKategorii.Invert(); }
                        e.Graphics.FillRectangle(new SolidBrush(brushColor), newR);

                        // This is the text area when no icon is drawn, starting two pixels inside
                        // the inflated left edge.
                        Rectangle r = new Rectangle(newR.X + 2, newR.Y + 1, newR.Width - 2, newR.Height - 2);
                        // Only one icon is drawn, in this order of precedence: standing order,
                        // then planned payment, then the category icon.
                        if (Przychod.ZlecenieStale)
                        {
                            Image image;
                            // Rows whose inflated height minus 4 is at most 16 use the ready 16x16
                            // image. Taller rows get the 32x32 image scaled to a square of that
                            // size, e.g. inflated height 26 gives a 22x22 icon.
                            if ((newR.Height - 4) <= 16) image = global::BeltaNix.FinanseDomowe2.Properties.Resources.zle_stale_przych_16x16;
                            else image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(global::BeltaNix.FinanseDomowe2.Properties.Resources.zlecenia_stale_przych_32x32, (newR.Height - 4), (newR.Height - 4));
                            // The icon sits one pixel inside the original cell bounds, at the
                            // top-left corner.
                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            // The text area starts 4 pixels past the icon and shrinks by the same
                            // amount, so text never overlaps the icon.
                            r = new Rectangle(newR.X + image.Width + 4, newR.Y + 1, newR.Width - image.Width - 4, newR.Height - 2);
                        }
                        else if (Przychod.PlanowanaPlatnosc)
                        {
                            Image image;
                            // The size threshold and row focus give four cases: the focused row
                            // gets the coloured image and other rows the "_gs" variant, each
                            // either ready-made at 16x16 or scaled from 32x32.
                            if ((newR.Height - 4) <= 16 && e.RowHandle == View.FocusedRowHandle) image = global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_dodajPrzych_16x16;
                            else if ((newR.Height - 4) <= 16 && e.RowHandle != View.FocusedRowHandle) image = global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_dodajPrzych_gs_16x16;
                            else if ((newR.Height - 4) > 16 && e.RowHandle == View.FocusedRowHandle) image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_32x32, (newR.Height - 4), (newR.Height - 4));
                            else image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_gs_32x32, (newR.Height - 4), (newR.Height - 4));
                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            r = new Rectangle(newR.X + image.Width + 4, newR.Y + 1, newR.Width - image.Width - 4, newR.Height - 2);
                        }
                        else if (Przychod.IkonaKategorii != null)
                        {
                            Image image;
                            // Icons taller than the available height are scaled down to it.
                            // Smaller ones are resized to a square of their own height, so a
                            // non-square icon is still squared.
                            if (Przychod.IkonaKategorii.Height > (newR.Height - 4)) image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Przychod.IkonaKategorii, (newR.Height - 4), (newR.Height - 4));
                            else image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Przychod.IkonaKategorii, Przychod.IkonaKategorii.Height, Przychod.IkonaKategorii.Height);

                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            r = new Rectangle(newR.X + image.Width + 4, newR.Y + 1, newR.Width - image.Width - 4, newR.Height - 2);
                        }

                        using (var headerFormat = new System.Drawing.StringFormat())
                        {
                            headerFormat.Alignment = StringAlignment.Near;
                            System.Drawing.Font fontNapisu;
                            // The font follows row state in this precedence: focused, then
                            // selected, then normal row appearance.
                            if (e.RowHandle == View.FocusedRowHandle) fontNapisu = View.Appearance.FocusedRow.Font;
                            else if (View.IsRowSelected(e.RowHandle)) fontNapisu = View.Appearance.SelectedRow.Font;
                            else fontNapisu = View.Appearance.Row.Font;
                            // A null category name is measured and drawn as an empty string.
                            SizeF headerSize = e.Graphics.MeasureString(Przychod.NazwaKategorii ?? string.Empty, fontNapisu);
                            if (r.Height > headerSize.Height)
                            {
                                // oru is half the spare height, rounded, and the text moves down
                                // by oru-1. For example, with r.Height 20 and text height 14.5,
                                // oru = round(2.75) = 3, so the text drops 2 px. Offsets of 1 or
                                // less leave the text at the top.
                                int oru = (int)Math.Round((r.Height - headerSize.Height) / 2d);
                                if (oru > 1)
                                {
                                    r = new Rectangle(r.X, r.Y + oru - 1, r.Width, r.Height);
                                }
                            }
                            // The program-wide text rendering hint is applied to this cell's
                            // Graphics before drawing.
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(Przychod.NazwaKategorii ?? string.Empty, fontNapisu, new SolidBrush(fontColor), r, headerFormat);
                        }

                        // Only the focused cell of the focused row gets the frame, drawn in the
                        // text colour just outside the original bounds.
                        if ((View.FocusedColumn == e.Column) && e.RowHandle == View.FocusedRowHandle)
                        {
                            using (var aPen = new Pen(fontColor))
                            {
                                aPen.DashStyle = DashStyle.Dot;
                                e.Graphics.DrawLine(aPen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(aPen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(aPen, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(aPen, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }
                        // Marking the event handled stops the grid from painting its default
                        // content over everything drawn above.
                        e.Handled = true;
                    }
                }
                else if (e.Column == gridColumnPrzychKategoriaPrzychodowNazwaGrupy)
                {
                    // The group column repeats the category logic using the group's colour, icon
                    // and name. It has no standing-order or planned-payment icons.
                    if (!Przychod.RenderujKomorkeGrupyNormalnie)
                    {
                        GridCellInfo cellInfo = ((GridViewInfo)View.GetViewInfo()).GetGridCellInfo(e.RowHandle, e.Column);
                        Rectangle newR = e.Bounds; newR.Inflate(1, 1);
                        Color brushColor, fontColor;
                        // The same transparent-alpha rule applies: no group colour means the
                        // grid's colours, otherwise the inverted fill colour is used for text.
                        if (Przychod.KategoriaPrzychodowKolorGrupy.A == Color.Transparent.A) { brushColor = cellInfo.Appearance.BackColor; fontColor = cellInfo.Appearance.ForeColor; }
                        else { brushColor = Przychod.KategoriaPrzychodowKolorGrupy; fontColor = Przychod.KategoriaPrzychodowKolorGrupy.Invert(); }


                        e.Graphics.FillRectangle(new SolidBrush(brushColor), newR);

                        Rectangle r = new Rectangle(newR.X + 2, newR.Y + 1, newR.Width - 2, newR.Height - 2);
                        // Without a group icon, the text keeps the default rectangle that starts 2
                        // px from the left.
                        if (Przychod.KategoriaPrzychodowIkonaGrupy != null)
                        {
                            Image image;
                            // The scaling rule matches the category icon: shrink to height minus 4
                            // when taller, otherwise square the icon at its own height.
                            if (Przychod.KategoriaPrzychodowIkonaGrupy.Height > (newR.Height - 4)) image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Przychod.KategoriaPrzychodowIkonaGrupy, (newR.Height - 4), (newR.Height - 4));
                            else image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Przychod.KategoriaPrzychodowIkonaGrupy, Przychod.KategoriaPrzychodowIkonaGrupy.Height, Przychod.KategoriaPrzychodowIkonaGrupy.Height);
                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            r = new Rectangle(newR.X + image.Width + 4, newR.Y + 1, newR.Width - image.Width - 4, newR.Height - 2);
                        }

                        using (var headerFormat = new System.Drawing.StringFormat())
                        {
                            headerFormat.Alignment = StringAlignment.Near;
                            System.Drawing.Font fontNapisu;
                            if (e.RowHandle == View.FocusedRowHandle) fontNapisu = View.Appearance.FocusedRow.Font;
                            else if (View.IsRowSelected(e.RowHandle)) fontNapisu = View.Appearance.SelectedRow.Font;
                            else fontNapisu = View.Appearance.Row.Font;
                            SizeF headerSize = e.Graphics.MeasureString(Przychod.KategoriaPrzychodowNazwaGrupy ?? string.Empty, fontNapisu);
                            // The centring step matches the category column; only offsets greater
                            // than 1 move the text.
                            if (r.Height > headerSize.Height)
                            {
                                int oru = (int)Math.Round((r.Height - headerSize.Height) / 2d);
                                if (oru > 1)
                                {
                                    r = new Rectangle(r.X, r.Y + oru - 1, r.Width, r.Height);
                                }
                            }
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(Przychod.KategoriaPrzychodowNazwaGrupy ?? string.Empty, fontNapisu, new SolidBrush(fontColor), r, headerFormat);
                        }

                        // The dotted frame here matches the category column, drawn in the group
                        // text colour.
                        if ((View.FocusedColumn == e.Column) && e.RowHandle == View.FocusedRowHandle)
                        {
                            using (var aPen = new Pen(fontColor))
                            {
                                aPen.DashStyle = DashStyle.Dot;
                                e.Graphics.DrawLine(aPen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(aPen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(aPen, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(aPen, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }
                        // Without this flag the grid would repaint the group cell over the custom
                        // drawing.
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Supplies the footer text of the amount column's per-currency items and widens the
        /// decimals of the L1–L5 sums.
        /// </summary>
        private void przychodyGridView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridColumnSummaryItem item = e.Info.SummaryItem as DevExpress.XtraGrid.GridColumnSummaryItem;
            GridView View = sender as GridView;
            if (View != null && item != null)
            {
                // Only items carrying a currency id in Tag are treated as per-currency totals;
                // untagged items keep their own text.
                if (e.Column == gridColumnPrzychKwota && item.Tag != null)
                {
                    List<vPrzychod> listaWszystkichPrzychodow = new List<vPrzychod>();
                    // Rows come from the handles this helper returns; handles whose row is not a
                    // vPrzychod are skipped.
                    int[] uchwytyWyswietlanych = View.PobierzUchwytyWyswietlanychWierszy();
                    for (int i = 0; i < uchwytyWyswietlanych.Length; i++)
                    {
                        var przychod = View.GetRow(uchwytyWyswietlanych[i]) as vPrzychod;
                        if (przychod != null)
                            listaWszystkichPrzychodow.Add(przychod);
                    }

                    // The Tag is unboxed as int, matching the int grouping key that
                    // RowCountChanged stores.
                    int idWaluta = (int)item.Tag;
                    List<vPrzychod> lWal = listaWszystkichPrzychodow.Where(w => w.IdWaluta == idWaluta).ToList();
                    if (lWal.Count > 0)
                    {
                        // The text is formatted as currency with the first matching row's culture,
                        // so each total shows its own currency style. For example, rows of 10.50
                        // and 4.25 give the sum 14.75 in that culture.
                        e.Info.DisplayText = string.Format(lWal.First().CultureInfo, "{0:C}",
                            lWal.Sum(w => w.Kwota));
                    }
                    else
                    {
                        // If no listed row has this currency, for example after filtering, the
                        // footer text is cleared.
                        e.Info.DisplayText = null;
                    }
                }
                else if (e.Column == gridColumnPrzychL1 || e.Column == gridColumnPrzychL2 || e.Column == gridColumnPrzychL3 || e.Column == gridColumnPrzychL4 || e.Column == gridColumnPrzychL5)
                {
                    // Only Sum items are changed. Replace matches the exact "{0:#.##}" text, so
                    // after the first draw there is nothing left to replace and the format stays
                    // at three decimals.
                    if (e.Info.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
                    {
                        e.Info.SummaryItem.DisplayFormat = e.Info.SummaryItem.DisplayFormat.Replace(@"{0:#.##}", "{0:#.###}");
                    }
                }
            }
        }
        private void przychodyGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Only the final stage of a total summary is handled; the Start and Calculate stages
            // are ignored, so the value is built in one pass from the listed rows.
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                var View = sender as GridView;
                if (e.Item is GridColumnSummaryItem && View != null)
                {
                    List<vPrzychod> listaWszystkichPrzychodow = new List<vPrzychod>();
                    int[] uchwytyWyswietlanych = View.PobierzUchwytyWyswietlanychWierszy();
                    // Rows are taken from the same handles as in the footer handler, so the total
                    // and the displayed text cover the same rows.
                    foreach (var przychod in uchwytyWyswietlanych.Select(s => View.GetRow(s) as vPrzychod).Where(w => w != null))
                    {
                        listaWszystkichPrzychodow.Add(przychod);
                    }

                    // Only the pass over the item being calculated sets TotalValue, to the total
                    // of its own currency. The text shown per currency comes from the footer-cell
                    // handler.
                    foreach (DevExpress.XtraGrid.GridColumnSummaryItem item in gridColumnPrzychKwota.SummaryItem.Collection)
                    {
                        // Items without a Tag carry no currency id and are skipped; the identity
                        // check picks out the item currently being calculated.
                        if (item.Tag != null && item == e.Item)
                        {
                            int idWaluta = (int)item.Tag;
                            var lWal = listaWszystkichPrzychodow.Where(w => w.IdWaluta == idWaluta).ToList();
                            if (lWal.Count > 0)
                            {
                                // TotalValue is set to a formatted string with a trailing newline
                                // rather than a number. If no row has the currency, TotalValue is
                                // left as it was.
                                e.TotalValue = string.Format(lWal.First().CultureInfo, "{0:C}\n", lWal.Sum(w => w.Kwota));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the amount column's summaries so that each currency present in the data has its
        /// own footer item.
        /// </summary>
        private void przychodyGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Clearing first keeps repeated calls from piling up duplicate items for the same
            // currency.
            gridColumnPrzychKwota.Summary.Clear();

            // Summaries are rebuilt only when the data source is an IList<vPrzychod>; otherwise
            // the column is left with none.
            var dataSource = przychodyGridControl.DataSource as IList<vPrzychod>;
            if (dataSource != null)
            {
                // Each distinct IdWaluta becomes one item, e.g. rows with currency ids 1, 1 and 3
                // give two items tagged 1 and 3.
                var grupyWalut = dataSource.GroupBy(w => w.IdWaluta);
                foreach (IGrouping<int, vPrzychod> walGrupa in grupyWalut)
                {
                    GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem();
                    item.FieldName = gridColumnPrzychKwota.FieldName;
                    // The Custom type sends the calculation to CustomSummaryCalculate instead of
                    // the grid's built-in sum.
                    item.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    // The currency id stored here is what both summary handlers unbox to pick
                    // their rows.
                    item.Tag = walGrupa.Key;
                    // This format applies wherever the footer handler does not set DisplayText
                    // itself.
                    item.DisplayFormat = @"Σ={0:#,##0.###########}";
                    gridColumnPrzychKwota.Summary.Add(item);
                }
            }
        }

        #endregion
    }
}
