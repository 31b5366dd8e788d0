/*
 * Handles grid events on two import-wizard pages: fixed expense orders (zlecStalWyd) and fixed
 * income orders (zlecStalPrzych). For expenses, a context menu built in the PopupMenuShowing
 * handler can copy the clicked row's category, savings or person into imported rows that lack it,
 * or switch the Importuj flag in bulk across import.ZleceniaStaleWydatkow. The same menu also
 * opens on a right click inside the category tree editor. For incomes, the handlers disable rows
 * whose name already exists among stored orders and ask before importing such a row anyway. They
 * also colour skipped and incomplete rows, count selected rows in the total summary and move focus
 * to an incomplete row. Every change made through these handlers ends with a call to
 * odswiezAktywnoscPrzyciskuNEXT.
 */
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
  public partial class ImportFD1 : ImportKontrolkaBazowa
  {

    //================================================================================================================//

    private void zlecStalWydGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      GridView view;
      GridViewMenu gridMenu;
      DXMenuItem menuItem;

      // Items are added only for a GridView sender with a GridViewMenu and a click that hit a data
      // cell; anywhere else the menu is left unchanged.
      if ((view = sender as GridView) != null && (gridMenu = e.Menu as GridViewMenu) != null)
        if (e.HitInfo != null && e.HitInfo.InRowCell)
        {
          // The row comes from the handle under the cursor, not from the focused row, so each
          // action uses the values of the row that was clicked.
          var wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as ZlecenieStaleWydatekImport;

          if (wybranyWiersz != null)
          {
            //Ustaw wybraną Kategorię wszystkim bez kategorii
            if (e.HitInfo.Column == gridColumnZlecStalWydNaCo && wybranyWiersz.KategoriaWydatkow != null)
            {
              // Each column gets its own items and the method returns after adding them, so only
              // one column's actions ever appear. The category item is offered only when the
              // clicked row has a category to copy.
              menuItem = new DXMenuItem();
              // A separator is drawn only when the menu already holds items.
              menuItem.BeginGroup    = gridMenu.Items.Count > 0;
              menuItem.Caption       = t("Ustaw wybraną kategorię wszystkim zleceniom bez kategorii");
              // Enabled and Visible both depend on whether the hit is exactly a row cell.
              menuItem.Enabled = menuItem.Visible = e.HitInfo.HitTest == GridHitTest.RowCell;
              // The lambda captures wybranyWiersz, so the click copies the category of the
              // right-clicked row even if focus has moved since.
              menuItem.Click        += (sen, ev) =>
              {
                // Only rows still marked Importuj and without a category are filled. For example,
                // given rows (importing, no category), (importing, category A) and (skipped, no
                // category), only the first one receives the clicked row's category.
                if (import.ZleceniaStaleWydatkow != null)
                  foreach (var w in import.ZleceniaStaleWydatkow.Where(w => w.Importuj && w.KategoriaWydatkow == null))
                    w.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;

                // The rows are changed directly on the list rather than through the grid, so the
                // view is refreshed to redraw them.
                view.RefreshData();
                odswiezAktywnoscPrzyciskuNEXT();
              };
              gridMenu.Items.Add(menuItem);
              return;
            }

            //Ustaw wybraną Oszczędność wszystkim bez oszczędności
            if (e.HitInfo.Column == gridColumnZlecStalWydCzymZaplacono && wybranyWiersz.Oszczednosc != null)
            {
              // Same pattern as the category item, applied to the savings (Oszczednosc) column.
              menuItem = new DXMenuItem();
              menuItem.BeginGroup    = gridMenu.Items.Count > 0;
              menuItem.Caption       = t("Ustaw wybraną oszczędność wszystkim zleceniom bez oszczędności");
              menuItem.Enabled = menuItem.Visible = e.HitInfo.HitTest == GridHitTest.RowCell;
              menuItem.Click        += (sen, ev) =>
              {
                if (import.ZleceniaStaleWydatkow != null)
                  foreach (var w in import.ZleceniaStaleWydatkow.Where(w => w.Importuj && w.Oszczednosc == null))
                    w.Oszczednosc = wybranyWiersz.Oszczednosc;

                view.RefreshData();
                odswiezAktywnoscPrzyciskuNEXT();
              };
              gridMenu.Items.Add(menuItem);
              return;
            }

            if (e.HitInfo.Column == gridColumnZlecStalWydOsoba && wybranyWiersz.Osoba != null)
            {
              // Same pattern again, applied to the person column.
              menuItem = new DXMenuItem();
              menuItem.BeginGroup    = gridMenu.Items.Count > 0;
              menuItem.Caption       = t("Ustaw wybraną osobę wszystkim zleceniom bez osób");
              menuItem.Enabled = menuItem.Visible = e.HitInfo.HitTest == GridHitTest.RowCell;
              menuItem.Click        += (sen, ev) =>
              {
                if (import.ZleceniaStaleWydatkow != null)
                  foreach (var w in import.ZleceniaStaleWydatkow.Where(w => w.Importuj && w.Osoba == null))
                    w.Osoba = wybranyWiersz.Osoba;

                view.RefreshData();
                odswiezAktywnoscPrzyciskuNEXT();
              };
              gridMenu.Items.Add(menuItem);
              return;
            }

            //Pomiń wszystkie błędne
            if (e.HitInfo.Column == gridColumnZlecStalWydImportuj)
            {
              // The Importuj column adds three items and does not return between them.
              menuItem = new DXMenuItem();
              menuItem.BeginGroup    = gridMenu.Items.Count > 0;
              menuItem.Caption       = t("Pomiń wszystkie błędne");
              menuItem.Enabled = menuItem.Visible = e.HitInfo.HitTest == GridHitTest.RowCell;
              menuItem.Click        += (sen, ev) =>
              {
                // A row counts as erroneous when it is imported but lacks any one of category,
                // savings or person. For example, a row with a category and a person but no
                // savings gets Importuj = false.
                if (import.ZleceniaStaleWydatkow != null)
                  foreach (var w in import.ZleceniaStaleWydatkow.Where(w => w.Importuj && (w.KategoriaWydatkow == null ||
                                                                                           w.Oszczednosc == null ||
                                                                                           w.Osoba == null)))
                    w.Importuj = false;

                view.RefreshData();
                odswiezAktywnoscPrzyciskuNEXT();
              };
              gridMenu.Items.Add(menuItem);

              //Pomiń wszystkie
              menuItem = new DXMenuItem();
              menuItem.BeginGroup    = gridMenu.Items.Count > 0;
              menuItem.Caption       = t("Pomiń wszystkie");
              menuItem.Enabled = menuItem.Visible = e.HitInfo.HitTest == GridHitTest.RowCell;
              menuItem.Click        += (sen, ev) =>
              {
                // Unticks every imported row.
                if (import.ZleceniaStaleWydatkow != null)
                  foreach (var w in import.ZleceniaStaleWydatkow.Where(w => w.Importuj))
                    w.Importuj = false;

                view.RefreshData();
                odswiezAktywnoscPrzyciskuNEXT();
              };
              gridMenu.Items.Add(menuItem);

              //Zaznacz wszystkie
              menuItem = new DXMenuItem();
              menuItem.BeginGroup    = gridMenu.Items.Count > 0;
              menuItem.Caption       = t("Wybierz wszystkie");
              menuItem.Enabled = menuItem.Visible = e.HitInfo.HitTest == GridHitTest.RowCell;
              menuItem.Click        += (sen, ev) =>
              {
                // Ticks every row, including rows that still miss required fields.
                if (import.ZleceniaStaleWydatkow != null)
                  foreach (var w in import.ZleceniaStaleWydatkow.Where(w => !w.Importuj))
                    w.Importuj = true;

                view.RefreshData();
                odswiezAktywnoscPrzyciskuNEXT();
              };
              gridMenu.Items.Add(menuItem);
            }
          }
        }
    }

    //---------------------------------------------------------
    private void repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd_MouseDown(object sender, MouseEventArgs e)
    {
      // On a right click inside the category tree editor, the grid's context menu is built by
      // hand.
      if (e.Button == MouseButtons.Right)
      {
        // Closing the editor first ends the in-place edit before the menu handler reads row
        // values.
        zlecStalWydGridView.CloseEditor();

        // Cursor.Position is in screen coordinates; it is converted to the grid control's client
        // coordinates for CalcHitInfo and Show.
        var point      = zlecStalWydGridControl.PointToClient(Cursor.Position);
        var gridMenu   = new GridViewMenu(zlecStalWydGridView);
        var gridHitNfo = zlecStalWydGridView.CalcHitInfo(point);

        // The PopupMenuShowing handler is called directly with constructed event args so the same
        // items appear; the menu is shown only if the handler added at least one item.
        zlecStalWydGridView_PopupMenuShowing(zlecStalWydGridView, new PopupMenuShowingEventArgs(gridMenu, gridHitNfo));
        if (gridMenu.Items.Count > 0)
          gridMenu.Show(point);
      }
    }

    //================================================================================================================//

    /// <summary>
    /// Ustaw właściwość Enabled na false jeżeli zlecenie istnieje już w bazie
    /// </summary>
    private void ustawEnabledZleceniomStalymPrzychodow()
    {
      // Stored orders with RodzajModyfikacji 0 are matched by name, ignoring case. An imported
      // order whose name matches gets Enabled = false and any other gets true; for example,
      // "Czynsz" matches "CZYNSZ".
      if (importFD1.ZleceniaStalePrzychodow != null)
      {
        foreach (var zlecenie in importFD1.ZleceniaStalePrzychodow)
        {
          var zlecenieStale = dane.ZleceniaStalePrzychodow.FirstOrDefault(f => f.RodzajModyfikacji == 0 && String.Compare(f.Nazwa, zlecenie.Nazwa, StringComparison.OrdinalIgnoreCase) == 0);
          zlecenie.Enabled = zlecenieStale == null;
        }
      }

      // The total summary is recomputed once the loop has finished.
      zlecStalPrzychGridView.UpdateTotalSummary();
    }

    //---------------------------------------------------------
    /// <summary>
    /// Ustaw właściwość Enabled tylko dla zleceń zaznaczonych do importu
    /// </summary>
    private void ustawEnabledImportujHistoriiZlecenStalychPrzychodow()
    {
      // Each history entry copies its parent order's Importuj into both Enabled and Importuj. An
      // entry without a parent is disabled and excluded, and any earlier choice on the entry is
      // overwritten.
      if (importFD1.HistoriaZlecenStalychPrzychodow != null)
      {
        foreach (var historiaStalegoZlecenia in importFD1.HistoriaZlecenStalychPrzychodow)
          if (historiaStalegoZlecenia.ZlecenieStale != null && historiaStalegoZlecenia.ZlecenieStale.Importuj)
          {
            historiaStalegoZlecenia.Enabled = true;
            historiaStalegoZlecenia.Importuj = true;
          }
          else
          {
            historiaStalegoZlecenia.Enabled = false;
            historiaStalegoZlecenia.Importuj = false;
          }
      }
    }

    //---------------------------------------------------------
    /// <summary>
    /// Zaznacz i Ustaw focus na wierszu zlecenia z niewybranymi wymaganymi opcjami importu
    /// </summary>
    private void pokazBledneZlecenieStalePrzychodow(int startowyNrWiersza = -1)
    {
      // With the default -1, the scan selects the first imported, incomplete row in visible order
      // and stops there; if there is none, nothing changes.
      if (startowyNrWiersza == -1)
        for (var i = 0; i < zlecStalPrzychGridView.RowCount; i++)
        {
          // GetVisibleRowHandle maps a visible index to a handle, so the search follows the
          // current sorting and filtering.
          var rowHandle = zlecStalPrzychGridView.GetVisibleRowHandle(i);

          if (zlecStalPrzychGridView.IsValidRowHandle(rowHandle))
          {
            var wiersz = zlecStalPrzychGridView.GetRow(rowHandle) as ZlecenieStalePrzychodImport;
            if (wiersz != null && wiersz.Importuj && (wiersz.Osoba == null || wiersz.Oszczednosc == null || wiersz.KategoriaPrzychodow == null))
            {
              zlecStalPrzychGridView.ClearSelection();
              zlecStalPrzychGridView.SelectRow(rowHandle);
              zlecStalPrzychGridView.FocusedRowHandle = rowHandle;
              zlecStalPrzychGridView.MakeRowVisible(rowHandle);
              return;
            }
          }
        }
      else
        if (zlecStalPrzychGridView.IsValidRowHandle(startowyNrWiersza) && startowyNrWiersza >= 0)
      {
        var wskPoprzedniegoBlednegoZlecenia = -1;
        var wskNastepnegoBlednegoZlecenia   = -1;
        var bladWiersza                     = false;

        for (var i = 0; i < zlecStalPrzychGridView.RowCount; i++)
        {
          var rowHandle = zlecStalPrzychGridView.GetVisibleRowHandle(i);
          var wiersz    = zlecStalPrzychGridView.GetRow(rowHandle) as ZlecenieStalePrzychodImport;
          bladWiersza   = wiersz != null && wiersz.Importuj &&
                          (wiersz.Osoba == null || wiersz.Oszczednosc == null || wiersz.KategoriaPrzychodow == null);

          if (bladWiersza)
          {
            // Only the first error before the start is kept, not the nearest one, and the loop
            // stops at the first error after the start. For example, with errors at handles 1, 4
            // and 9 and a start of 5, handle 9 is chosen; with a start of 10, handle 1 is chosen.
            if (rowHandle < startowyNrWiersza && wskPoprzedniegoBlednegoZlecenia == -1)
              wskPoprzedniegoBlednegoZlecenia = rowHandle;
            else
              if (rowHandle > startowyNrWiersza)
              {
                wskNastepnegoBlednegoZlecenia = rowHandle;
                break;
              }
          }
        }

        if (wskNastepnegoBlednegoZlecenia != -1)
        {
          zlecStalPrzychGridView.ClearSelection();
          zlecStalPrzychGridView.SelectRow(wskNastepnegoBlednegoZlecenia);
          zlecStalPrzychGridView.FocusedRowHandle = wskNastepnegoBlednegoZlecenia;
          zlecStalPrzychGridView.MakeRowVisible(wskNastepnegoBlednegoZlecenia);
        }
        else
          if (wskPoprzedniegoBlednegoZlecenia != -1)
        {
          zlecStalPrzychGridView.ClearSelection();
          zlecStalPrzychGridView.SelectRow(wskPoprzedniegoBlednegoZlecenia);
          zlecStalPrzychGridView.FocusedRowHandle = wskPoprzedniegoBlednegoZlecenia;
          zlecStalPrzychGridView.MakeRowVisible(wskPoprzedniegoBlednegoZlecenia);
        }
        else
        {
          // When no other incomplete row exists, the start row is selected again.
          zlecStalPrzychGridView.ClearSelection();
          zlecStalPrzychGridView.SelectRow(startowyNrWiersza);
          zlecStalPrzychGridView.FocusedRowHandle = startowyNrWiersza;
          zlecStalPrzychGridView.MakeRowVisible(startowyNrWiersza);
        }
      }
    }

    //================================================================================================================//

    private void repositoryItemCheckEditZlecStalPrzychImportuj_CheckedChanged(object sender, EventArgs e)
    {
      // The handler reads the focused row, so it relies on the clicked checkbox being in the
      // focused row.
      var wiersz = zlecStalPrzychGridView.GetRow(zlecStalPrzychGridView.FocusedRowHandle) as ZlecenieStalePrzychodImport;
      // A disabled row is one whose name already exists among the stored orders, and the user must
      // confirm before it can be imported.
      if (wiersz != null && !wiersz.Enabled)
      {
        if (XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("Istnieje już zlecenie stałe o takiej samej nazwie."),
                                                            t("Czy chcesz zaimportować kolejne ?")),
                                                            t("Uwaga !!!"),
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Warning) == DialogResult.Yes)
        {
          // Confirming enables the row and sets Importuj on it directly.
          wiersz.Enabled  = true;
          wiersz.Importuj = true;
        }
        else
        {
          // Declining reloads the editor from the row's value, which discards the click. The
          // method returns before PostEditor, so nothing is written.
          zlecStalPrzychGridView.RefreshEditor(true);
          return;
        }
      }
      
      // PostEditor writes the checkbox value into the row before the counter and the Next-button
      // state are recomputed.
      zlecStalPrzychGridView.PostEditor();
      zlecStalPrzychGridView.UpdateTotalSummary();
      odswiezAktywnoscPrzyciskuNEXT();
    }

    //---------------------------------------------------------
    private void checkEditPominImportZlecStalPrzych_CheckedChanged(object sender, EventArgs e)
    {
      // Skipping the import disables the whole grid.
      zlecStalPrzychGridControl.Enabled = !checkEditPominImportZlecStalPrzych.Checked;

      if (checkEditPominImportZlecStalPrzych.Checked)
      {
        // When skipping is ticked, the wizard's Next handler is called directly for the current
        // page, and the wizard then moves on to the next page.
        wizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
        wizardControl.SetNextPage();
      }
      
      odswiezAktywnoscPrzyciskuNEXT();
    }

    //---------------------------------------------------------
    private void zlecStalPrzychGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column == gridColumnZlecStalPrzychCzestotliwosc)
      {
        // A null cell value becomes Czestotliwosc -1, so GetEnumDescription still receives an enum
        // value.
        var czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : (Czestotliwosc)(-1);
        e.DisplayText = t(czestotliwosc.GetEnumDescription());
      }
      else
        if (e.Column == gridColumnZlecStalPrzychKwota)
        if (import.ZleceniaStalePrzychodow != null && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < import.ZleceniaStalePrzychodow.Count)
        {
          // The row is looked up by ListSourceRowIndex in import.ZleceniaStalePrzychodow, so that
          // list must be the grid's data source order. An amount of zero or less shows the text
          // from t("zmienna"), any other amount keeps its default text, and a null row shows
          // nothing.
          var wybranyWiersz = import.ZleceniaStalePrzychodow[e.ListSourceRowIndex];
          if (wybranyWiersz != null)
            e.DisplayText = wybranyWiersz.Kwota <= 0 ? t("zmienna") : e.DisplayText;
          else
            e.DisplayText = null;
        }
    }

    //---------------------------------------------------------------
    private void zlecStalPrzychGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      if (e.Column == gridColumnZlecStalPrzychKwota)
      {
        var r1 = e.RowObject1 as vZlecenieStalePrzychod;
        var r2 = e.RowObject2 as vZlecenieStalePrzychod;

        // The amount column's sort is taken over and compares the Kwota values.
        e.Handled = true;
        e.Result  = r1.Kwota.CompareTo(r2.Kwota);
      }
    }

    //---------------------------------------------------------
    private void zlecStalPrzychGridView_ShowingEditor(object sender, CancelEventArgs e)
    {
      var view    = sender as GridView;
      var wiersz  = view.GetRow(view.FocusedRowHandle) as ZlecenieStalePrzychodImport;

      // Name, title, paid-to and person cells can be edited only for rows marked for import; other
      // columns are not restricted here.
      if (view.FocusedColumn == gridColumnZlecStalPrzychNazwa               ||
          view.FocusedColumn == gridColumnZlecStalPrzychTytulPrzychodu      ||
          view.FocusedColumn == gridColumnZlecStalPrzychWplaconoNa          ||
          view.FocusedColumn == gridColumnZlecStalPrzychOsoba)
        e.Cancel = wiersz == null || !wiersz.Importuj;
    }

    //---------------------------------------------------------
    /// <summary>
    /// Koloruje jak tylko do odczytu komórki wierszy zleceń stałych przychodów,
    /// które nie są zaznaczone do importu
    /// </summary>
    private void zlecStalPrzychGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      GridView view;
      if ((view = sender as GridView) != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
        if (e.Column != gridColumnZlecStalPrzychImportuj)
        {
          var wiersz = view.GetRow(e.RowHandle) as ZlecenieStalePrzychodImport;
          if (wiersz != null && !wiersz.Importuj)
          {
            // The background is the active skin's "ReadOnly" colour when the skin defines one,
            // otherwise LightGray.
            var bckColor     = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel).Colors.Contains("ReadOnly") ? CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel).Colors["ReadOnly"] : Color.LightGray;
            var systemColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
            e.Appearance.BackColor = bckColor;
            // If the background equals the gray text colour, the text would not show, so black is
            // used instead.
            if (bckColor == systemColor)
              e.Appearance.ForeColor = Color.Black;
            else
              e.Appearance.ForeColor = systemColor;
          }
        }
    }

    //---------------------------------------------------------
    private void zlecStalPrzychGridView_RowStyle(object sender, RowStyleEventArgs e)
    {
      GridView view;
      if ((view = sender as GridView) != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
      {
        var wiersz = view.GetRow(e.RowHandle) as ZlecenieStalePrzychodImport;
        // Imported rows that miss a person, category or savings get a light red background, and
        // HighPriority lets this row style take precedence.
        if (wiersz != null && wiersz.Importuj)
          if (wiersz.Osoba == null || wiersz.KategoriaPrzychodow == null || wiersz.Oszczednosc == null)
          {
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
            e.HighPriority         = true;
          }
      }
    }

    //---------------------------------------------------------
    /// <summary>
    /// Policz w panelu wybrane zlecenia
    /// </summary>
    private void zlecStalPrzychGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
      // The total summary becomes the text "selected/total"; for example, 3 ticked rows out of 5
      // give "3/5". With a null list, TotalValue is left unset.
      if (e.IsTotalSummary)
        if (import.ZleceniaStalePrzychodow != null)
          e.TotalValue = string.Format("{0}/{1}", import.ZleceniaStalePrzychodow.Count(w => w.Importuj),
                                                  import.ZleceniaStalePrzychodow.Count);
    }

    //---------------------------------------------------------
    private void repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych_EditValueChanged(object sender, EventArgs e)
    {
      // The chosen category is posted to the row at once, so the Next-button check sees it.
      zlecStalPrzychGridView.PostEditor();
      odswiezAktywnoscPrzyciskuNEXT();
    }
  }
}
