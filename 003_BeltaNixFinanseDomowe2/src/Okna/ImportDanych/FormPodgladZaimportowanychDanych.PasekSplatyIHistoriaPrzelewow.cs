/*
 * Event handlers for two DevExpress grids on the import preview form. In the receivables grid, the
 * repayment-percentage cell is drawn by hand as a two-colour bar with a centred percentage. In the
 * savings-transfer history grid, the amount column sorts with nulls first, and its footer shows
 * one total per currency. RowCountChanged rebuilds one tagged summary item per currency from the
 * displayed rows and then triggers recalculation. CustomSummaryCalculate and CustomDrawFooterCell
 * each turn a tag back into a currency-formatted sum. Other handlers colour standing-order rows
 * and swap the attachment editor for rows without an attachment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
   public partial class FormPodgladZaimportowanychDanych : BazoweOknoOK
   {
      /// <summary>
      /// Replaces default drawing only for the repayment-percentage column. It splits the cell into
      /// a repaid part and a remaining part in proportion to ProcentSplaty, which is read on a
      /// 0–100 scale.
      /// </summary>
      private void gridViewWierzytelnosci_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
      {
         #region Zdefiniowanie stałych

         // ProcentSplaty is divided by this to get a 0–1 fraction, both for bar widths and for the
         // "P1" text.
         const int DOKLADNOSC_PROCENTU = 100;

         #endregion

         #region Pobranie potrzebnych danych

         GridView gridView = sender as GridView;
         vWierzytelnosc wierzytelnosc =
            gridView.GetRow(e.RowHandle) as vWierzytelnosc;

         #endregion

         // Other columns, or rows that are not vWierzytelnosc, fall through to the grid's normal
         // drawing because e.Handled stays false.
         if (wierzytelnosc != null && e.Column == gridColumnWierzytelnoscProcentSplaty)
         {
            #region Przeliczenie procentu splaty wierzytelnosci na wartosci rysowania

            Rectangle cellBounds = e.Bounds;
            // Shrinks the cell by 2 px on every side, leaving a margin around the bar and text.
            cellBounds.Inflate(-2, -2);

            Rectangle rect1 = Rectangle.Empty;
            Rectangle rect2 = Rectangle.Empty;
            Color color1 = Color.Transparent;
            Color color2 = Color.Transparent;

            string text1 = string.Empty;
            string text2 = string.Empty;
            string textCell = string.Empty;

            // With a null percentage both rectangles stay empty and transparent and the text stays
            // empty. Because e.Handled is still set below, the cell is drawn blank.
            if (wierzytelnosc.ProcentSplaty != null)
            {
               #region Okreslenie rectow dla wszystkich kolorów

               // 100 or more fills the whole cell with the repaid colour, so values above 100
               // never widen the bar past the cell.
               if (wierzytelnosc.ProcentSplaty >= DOKLADNOSC_PROCENTU)
               {
                  rect1 = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
                  rect2 = new Rectangle(0, 0, 0, 0);
               }
               else if (wierzytelnosc.ProcentSplaty == 0)
               {
                  rect1 = new Rectangle(0, 0, 0, 0);
                  rect2 = new Rectangle(cellBounds.X, cellBounds.Y, cellBounds.Width, cellBounds.Height);
               }
               else
               {
                  int rectSplataWidth, rectKosztWidth;

                  // Example: inner width 100 and ProcentSplaty 37.5 give (int)(3750/100) = 37 px
                  // repaid. The cast truncates, so the remaining part gets the extra pixel: 63 px.
                  rectSplataWidth = (int)(cellBounds.Width * wierzytelnosc.ProcentSplaty / DOKLADNOSC_PROCENTU).Value;
                  rectKosztWidth = cellBounds.Width - rectSplataWidth;

                  rect1 = new Rectangle(cellBounds.X, cellBounds.Y, rectSplataWidth, cellBounds.Height);
                  rect2 = new Rectangle(cellBounds.X + rectSplataWidth, cellBounds.Y, rectKosztWidth, cellBounds.Height);
               }

               #endregion

               #region Określenie kolorów dla podlegających pod akcję procentów

               // Both colours come from the vWydatek helpers for the same percentage. color1 fills
               // the repaid part and color2 the remaining part.
               color1 = vWydatek.ProcentToFrontColor(wierzytelnosc.ProcentSplaty, true);
               color2 = vWydatek.ProcentToBackColor(wierzytelnosc.ProcentSplaty, true);

               #endregion

               #region Określenie tekstów dla paska

               // Example: 37.5 / 100 = 0.375, formatted "P1" as 37.5 % in the current culture's
               // percent style.
               textCell = (wierzytelnosc.ProcentSplaty.Value / DOKLADNOSC_PROCENTU).ToString("P1");

               #endregion
            }

            #endregion

            #region Wykonanie rysowania

            #region Wypełnienie kolorami

            e.Graphics.FillRectangle(new SolidBrush(color1), rect1);
            e.Graphics.FillRectangle(new SolidBrush(color2), rect2);

            #endregion

            #region Wpisanie tekstu

            using (StringFormat stringFormat = new StringFormat())
            {
               stringFormat.LineAlignment =
                  StringAlignment.Center;

               float span1 =
                  e.Graphics.MeasureString(text1, gridView.Appearance.Row.Font).Width;
               float span2 =
                  e.Graphics.MeasureString(text2, gridView.Appearance.Row.Font).Width;
               float spanCell =
                  e.Graphics.MeasureString(textCell, gridView.Appearance.Row.Font).Width;

               // The centred percentage is drawn only if its measured width fits inside the shrunk
               // cell; otherwise the cell shows only the bar.
               if (spanCell < cellBounds.Width)
               {
                  stringFormat.Alignment = StringAlignment.Center;

                  e.Graphics.TextRenderingHint =
                     UstawieniaProgramu.TextRenderingHint;
                  e.Graphics.DrawString(textCell, gridView.Appearance.Row.Font, Brushes.Black, cellBounds, stringFormat);
               }
               if (span1 + 5 < (cellBounds.Width - spanCell) / 2.0)
               {
                  stringFormat.Alignment = StringAlignment.Near;

                  e.Graphics.TextRenderingHint =
                     UstawieniaProgramu.TextRenderingHint;
                  e.Graphics.DrawString(text1, gridView.Appearance.Row.Font, Brushes.Black, cellBounds, stringFormat);
               }
               if (span2 + 5 < (cellBounds.Width - spanCell) / 2.0)
               {
                  stringFormat.Alignment =
                     StringAlignment.Far;

                  e.Graphics.TextRenderingHint =
                     UstawieniaProgramu.TextRenderingHint;
                  e.Graphics.DrawString(text2, gridView.Appearance.Row.Font, Brushes.Black, cellBounds, stringFormat);
               }
            }

            #endregion

            // Stops the grid from drawing its own content over the bar.
            e.Handled = true;

            #endregion
         }
      }
      /// <summary>
      /// Only the amount column is handled; other columns keep the grid's default comparison.
      /// </summary>
      private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
      {
         if (e.Column == kwotaHistPrzelewowGridColumn)
         {
            vHistoriaPrzelewowOszczednosci gv1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
            vHistoriaPrzelewowOszczednosci gv2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;

            // Handled must be true for the grid to use e.Result instead of its own comparison.
            e.Handled = true;

            // A null amount sorts before any value and equals another null. Two values compare
            // numerically.
            if (gv1.KwotaPrzelewu == null && gv2.KwotaPrzelewu == null)
               e.Result = 0;
            else if (gv1.KwotaPrzelewu == null && gv2.KwotaPrzelewu != null)
               e.Result = -1;
            else if (gv1.KwotaPrzelewu != null && gv2.KwotaPrzelewu == null)
               e.Result = 1;
            else
               e.Result = gv1.KwotaPrzelewu.Value.CompareTo(gv2.KwotaPrzelewu.Value);
         }
      }
      private void historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
      {
         // Only column summary items are customised; anything else keeps the grid's footer text.
         if (!(e?.Info?.SummaryItem is GridColumnSummaryItem summaryItem))
         {
            return;
         }

         if (!(sender is GridView view))
         {
            return;
         }

         if (e.Column == this.oszczZhistPrzelewowGridColumn)
         {
            if (summaryItem.SummaryType == SummaryItemType.Min)
            {
               // The Min summary value (0 if it is not an int) is compared with the number of
               // items in the data source list. Only when they differ does the footer show
               // "value/count", e.g. 3 of 5 gives "3/5". If the data source is not such a list,
               // the count is null, so the values always differ and the count part renders empty.
               if ((e.Info.Value is int ?
                    (int) e.Info.Value : 0) != (
                      (historiaPrzelewowOszczednosciGridControl.DataSource as IList<vHistoriaPrzelewowOszczednosci>)?.Count ?? (int?) null))
               {
                  e.Info.DisplayText = string.Format("{0}/{1}",
                     e.Info.Value, (historiaPrzelewowOszczednosciGridControl.DataSource as IList<vHistoriaPrzelewowOszczednosci>)?.Count ?? (int?) null);
               }
            }
         }
         else if (e.Column == this.kwotaHistPrzelewowGridColumn)
         {
            // The tag holds the currency id set in RowCountChanged; items without an int tag keep
            // their text.
            object tagValue = summaryItem.Tag;

            if (tagValue is int)
            {
               var idWaluta = (int) tagValue;

               // Sums only rows currently displayed with that currency id. Enumerable.Sum over a
               // nullable amount skips null amounts.
               var wierzytelnosci = view.PobierzUchwytyWyswietlanychWierszy()
                  .Select(s => view.GetRow(s) as vHistoriaPrzelewowOszczednosci)
                  .ToList()
                  .Where(w => w.IdWalutaZ == idWaluta)
                  .ToList();

               if (wierzytelnosci.Count > 0)
               {
                  // Formats with the first matching row's CultureInfo, so each currency total
                  // shows in that currency's format.
                  e.Info.DisplayText =
                     string.Format(wierzytelnosci.First().CultureInfo, "{0:C}", wierzytelnosci.Sum(w => w.KwotaPrzelewu));
               }
               else
               {
                  // No displayed rows in that currency leaves the footer cell for this item empty.
                  e.Info.DisplayText = null;
               }
            }
         }
      }
      private void historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
      {
         // Runs once per total summary, at the Finalize stage, after the grid has finished its own
         // per-row pass.
         if (e.IsTotalSummary &&
             e.SummaryProcess == CustomSummaryProcess.Finalize)
         {
            GridView view = sender as GridView;

            if (e.Item is GridColumnSummaryItem &&
                view != null)
            {
               List<vHistoriaPrzelewowOszczednosci> wierzytelnosci = view.PobierzUchwytyWyswietlanychWierszy().
                  Select(s => view.GetRow(s) as vHistoriaPrzelewowOszczednosci).
                  Where(w => w != null).
                  ToList();

               // Finds the tagged per-currency item that is being finalised. Reference equality
               // with e.Item picks exactly one of the items added in RowCountChanged.
               foreach (GridColumnSummaryItem gridSumary in this.kwotaHistPrzelewowGridColumn.SummaryItem.Collection)
               {
                  if (gridSumary.Tag != null && gridSumary == e.Item)
                  {
                     var idWaluta = (int) gridSumary.Tag;

                     var wierzytelnosciWal = wierzytelnosci.Where(w => w.IdWalutaZ == idWaluta).ToList();

                     // If the currency has no displayed rows, TotalValue is left as the grid
                     // provided it. The footer handler blanks that cell anyway.
                     if (wierzytelnosciWal.Count > 0)
                     {
                        e.TotalValue = string.Format(wierzytelnosciWal.First().CultureInfo, "{0:C}\n",
                           wierzytelnosciWal.Sum(w => w.KwotaPrzelewu));
                     }
                  }
               }
            }
         }
      }
      /// <summary>
      /// Runs whenever the visible row count changes, e.g. after filtering. Old per-currency items
      /// are cleared first, so totals for currencies no longer shown disappear.
      /// </summary>
      private void historiaPrzelewowOszczednosciGridView_RowCountChanged(object sender, EventArgs e)
      {
         kwotaHistPrzelewowGridColumn.Summary.Clear();

         GridView view = sender as GridView;

         List<vHistoriaPrzelewowOszczednosci> wierzytelnosci = view.PobierzUchwytyWyswietlanychWierszy().
            Select(s => view.GetRow(s) as vHistoriaPrzelewowOszczednosci).
            ToList();

         if (wierzytelnosci.Count > 0)
         {
            // Example: displayed rows in currencies 1, 1 and 2 produce two summary items, tagged 1
            // and 2.
            foreach (var walutaGroup in wierzytelnosci.GroupBy(w => w.IdWalutaZ))
            {
               // SummaryType.Custom routes each item's value through CustomSummaryCalculate, and
               // the tag tells that handler which currency to sum.
               GridColumnSummaryItem gridSummary = new GridColumnSummaryItem
               {
                  FieldName = this.kwotaHistPrzelewowGridColumn.FieldName,
                  SummaryType = SummaryItemType.Custom,
                  Tag = walutaGroup.Key,
                  DisplayFormat = "Σ={0:#,##0.###########}",
               };

               this.kwotaHistPrzelewowGridColumn.Summary.Add(gridSummary);
            }

            // Forces the new items to be calculated straight away. With no rows the column is left
            // without summaries and no update runs.
            historiaPrzelewowOszczednosciGridView.UpdateTotalSummary();
         }
      }
      private void historiaPrzelewowOszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
      {
         // Rows the view reports as hidden are skipped.
         if (sender is GridView view && 
             view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
         {
            if (view.GetRow(e.RowHandle) is vHistoriaPrzelewowOszczednosci obj)
            {
               // Rows linked to a standing order get an azure background with black text so they
               // stand out from one-off transfers.
               if (obj.IdZlecenieStale != null)
               {
                  e.Appearance.BackColor = Color.Azure;
                  e.Appearance.ForeColor = Color.Black;
               }
            }
         }
      }
      /// <summary>
      /// Rows with an empty or null attachment, and handles that do not map to a transfer row, get
      /// the pustyRepositoryItemButtonEdit editor in the attachment column. Rows with an attachment
      /// keep the column's own editor.
      /// </summary>
      private void historiaPrzelewowOszczednosciGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
      {
         if (e.Column == zalacznikHistPrzelewowGridColumn)
         {
            if (this.historiaPrzelewowOszczednosciGridView.GetRow(e.RowHandle) is vHistoriaPrzelewowOszczednosci row)
            {
               if (string.IsNullOrEmpty(row.Zalacznik))
               {
                  e.RepositoryItem = this.pustyRepositoryItemButtonEdit;
               }
            }
            else
            {
               e.RepositoryItem = this.pustyRepositoryItemButtonEdit;
            }
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // Disposes the designer's component container only on an explicit Dispose, not during
         // finalisation.
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
