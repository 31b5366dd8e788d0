/*
 * Event handlers for a bank-history import wizard, covering a grid of savings transfers and a grid
 * of receivables. The transfer grid's context menu copies the clicked cell's source savings,
 * target savings or person into rows that lack it, or switches the rows' Importuj flags in bulk. A
 * right-click inside the source-savings lookup editor builds that same menu by hand. Defaults are
 * filled in only where they are unambiguous. After most edits,
 * importBank_OdswiezAktywnoscPrzyciskuNEXT is called so the wizard's Next button follows the data.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
  public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
  {
    #region ZDARZENIA


    /// <summary>
    /// At most one group of items is added per right-click, chosen by the clicked column. Bulk
    /// actions touch only rows still marked Importuj, so skipped rows keep their empty fields.
    /// </summary>
    private void historiaPrzelewowOszczednosciGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
      GridView view = sender as GridView;

      if (view != null &&
          e.Menu != null &&
          e.HitInfo != null &&
          e.HitInfo.InRowCell)
      {
        // If the row under the cursor is not a HistoriaPrzelewowOszczednosciImport, no items are
        // added.
        HistoriaPrzelewowOszczednosciImport wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as HistoriaPrzelewowOszczednosciImport;

        if (wybranyWiersz != null)
        {
          DevExpress.Utils.Menu.DXMenuItem menuItem;

          // oszczędność źródłowa

          if (e.HitInfo.Column == oszczZhistPrzelewowGridColumn && wybranyWiersz.OszczednoscZ != null)
          {
            // Offered only when the clicked row already has a source savings, so there is a value
            // to copy. The lambda captures wybranyWiersz and reads its OszczednoscZ at click time,
            // not when the menu opens.
            menuItem = new DevExpress.Utils.Menu.DXMenuItem();
            // A separator is drawn only when the menu already holds items, for example grid items
            // added before this handler runs.
            menuItem.BeginGroup = e.Menu.Items.Count > 0;
            menuItem.Caption = t("Ustaw wybraną oszczędność źródłową wszystkim przelewom bez oszczędności");
            // The item is hidden, not just greyed out, unless the hit test is exactly RowCell.
            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
            menuItem.Visible = menuItem.Enabled;
            menuItem.Click += (sen, ev) =>
            {
              if (importHRB.HistoriaPrzelewowOszczednosci != null)
              {
                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.OszczednoscZ == null))
                {
                  w.OszczednoscZ = wybranyWiersz.OszczednoscZ;
                }
              }
              // RefreshData redraws the changed rows before the Next button is re-evaluated
              // against the filled-in values.
              view.RefreshData();
              importBank_OdswiezAktywnoscPrzyciskuNEXT();
            };
            e.Menu.Items.Add(menuItem);
            // Returning here keeps the person and Importuj groups out of the same menu.
            return;
          }

          // oszczędność docelowa

          if (e.HitInfo.Column == oszczNaHistPrzelewowGridColumn && wybranyWiersz.OszczednoscNa != null)
          {
            menuItem = new DevExpress.Utils.Menu.DXMenuItem();
            menuItem.BeginGroup = e.Menu.Items.Count > 0;
            menuItem.Caption = t("Ustaw wybraną oszczędność docelową wszystkim przelewom bez oszczędności");
            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
            menuItem.Visible = menuItem.Enabled;
            menuItem.Click += (sen, ev) =>
            {
              if (importHRB.HistoriaPrzelewowOszczednosci != null)
              {
                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.OszczednoscNa == null))
                {
                  w.OszczednoscNa = wybranyWiersz.OszczednoscNa;
                }
              }
              view.RefreshData();
              importBank_OdswiezAktywnoscPrzyciskuNEXT();
            };
            e.Menu.Items.Add(menuItem);
            return;
          }
          // osoba
          if (e.HitInfo.Column == osobaHistPrzelewowGridColumn && wybranyWiersz.Osoba != null)
          {
            // Same pattern for the person column: only rows with Importuj set and no person
            // receive the clicked row's person.
            menuItem = new DevExpress.Utils.Menu.DXMenuItem();
            menuItem.BeginGroup = e.Menu.Items.Count > 0;
            menuItem.Caption = t("Ustaw wybraną osobę wszystkim przelewom bez osób");
            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
            menuItem.Visible = menuItem.Enabled;
            menuItem.Click += (sen, ev) =>
            {
              if (importHRB.HistoriaPrzelewowOszczednosci != null)
              {
                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.Osoba == null))
                {
                  w.Osoba = wybranyWiersz.Osoba;
                }
              }
              view.RefreshData();
              importBank_OdswiezAktywnoscPrzyciskuNEXT();
            };
            e.Menu.Items.Add(menuItem);
            return;
          }
          // błędy
          if (e.HitInfo.Column == importujHistPrzelewowGridColumn)
          {
            // blędne
            menuItem = new DevExpress.Utils.Menu.DXMenuItem();
            // The Importuj column gets three items at once: skip faulty rows, skip all rows, and
            // select all rows.
            menuItem.BeginGroup = e.Menu.Items.Count > 0;
            menuItem.Caption = t("Pomiń wszystkie błędne");
            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
            menuItem.Visible = menuItem.Enabled;
            menuItem.Click += (sen, ev) =>
            {
              if (importHRB.HistoriaPrzelewowOszczednosci != null)
              {
                // A row counts as faulty when any of the three fields is missing. For example, a
                // row with OszczednoscZ and Osoba set but OszczednoscNa null gets Importuj =
                // false.
                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && (w.OszczednoscZ == null ||
                                                                                                                                   w.OszczednoscNa == null ||
                                                                                                                                   w.Osoba == null)))
                {
                  w.Importuj = false;
                }
              }
              view.RefreshData();
              importBank_OdswiezAktywnoscPrzyciskuNEXT();
            };
            e.Menu.Items.Add(menuItem);

            // wszystkie
            menuItem = new DevExpress.Utils.Menu.DXMenuItem();
            menuItem.BeginGroup = e.Menu.Items.Count > 0;
            menuItem.Caption = t("Pomiń wszystkie");
            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
            menuItem.Visible = menuItem.Enabled;
            menuItem.Click += (sen, ev) =>
            {
              if (importHRB.HistoriaPrzelewowOszczednosci != null)
              {
                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj))
                {
                  w.Importuj = false;
                }
              }
              view.RefreshData();
              importBank_OdswiezAktywnoscPrzyciskuNEXT();
            };
            e.Menu.Items.Add(menuItem);
            // zaznacz
            menuItem = new DevExpress.Utils.Menu.DXMenuItem();
            menuItem.BeginGroup = e.Menu.Items.Count > 0;
            menuItem.Caption = t("Wybierz wszystkie");
            menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
            menuItem.Visible = menuItem.Enabled;
            menuItem.Click += (sen, ev) =>
            {
              if (importHRB.HistoriaPrzelewowOszczednosci != null)
              {
                // This re-checks every unchecked row, including faulty ones, so the Next-button
                // check may then see missing fields again.
                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj == false))
                {
                  w.Importuj = true;
                }
              }
              view.RefreshData();
              importBank_OdswiezAktywnoscPrzyciskuNEXT();
            };
            e.Menu.Items.Add(menuItem);
          }
          // Reached when no column matched a condition, for example a right-click on a
          // source-savings cell that is still empty, which adds nothing.
          return;
        }
      }
    }

    /// <summary>
    /// Opens the grid context menu from a right-click inside the source-savings lookup editor. The
    /// editor is closed first, then hit info is computed at the cursor, and the PopupMenuShowing
    /// handler is called directly with a freshly built GridViewMenu.
    /// </summary>
    private void repositoryItemLookUpEditHistPrzelOszczednoscZ_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        historiaPrzelewowOszczednosciGridView.CloseEditor();
        // The cursor position is converted to grid-control client coordinates and used both for
        // the hit test and for placing the menu.
        Point pt = historiaPrzelewowOszczednosciGridControl.PointToClient(Cursor.Position);
        GridViewMenu menu = new GridViewMenu(historiaPrzelewowOszczednosciGridView);
        GridHitInfo hi = historiaPrzelewowOszczednosciGridView.CalcHitInfo(pt);
        historiaPrzelewowOszczednosciGridView_PopupMenuShowing(historiaPrzelewowOszczednosciGridView,
                               new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(menu, hi));
        // An empty menu is not shown, which happens whenever the handler found nothing to offer
        // for that cell.
        if (menu.Items.Count > 0)
          menu.Show(pt);
      }
    }
  
    /// <summary>
    /// Fills only null fields and never overwrites a value the user chose. Returns at once when the
    /// transfer list is null or empty. Target savings are never defaulted here.
    /// </summary>
    private void bank_UstawDomyslneDanePrzelewom()
    {
      if (importHRB.HistoriaPrzelewowOszczednosci == null || !importHRB.HistoriaPrzelewowOszczednosci.Any())
        return;

      // oszczędności zródłowe
      if (repositoryItemLookUpEditHistPrzelOszczednoscZ.DataSource is IList<vOszczednosc> listaLokat && listaLokat.Count == 1)
      {
        // Runs only when the source lookup list holds exactly one savings, so the choice is
        // unambiguous. With two or more entries, or a data source that is not an
        // IList<vOszczednosc>, nothing is set.
        foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci)
        {
          if (w.OszczednoscZ == null)
          {
            w.OszczednoscZ = listaLokat.First();
          }
        }
      }

      // osoby
      Osoba osoba = (repositoryItemLookUpEditHistPrzelOsoba.DataSource as IList<Osoba>)?.FirstOrDefault(f => f.IdOsoba == dane.ZalogowanyUzytkownik.IdOsoba);
      // The person is the lookup entry whose IdOsoba matches the logged-in user. If there is no
      // match, or the source is not an IList<Osoba>, persons stay empty.
      if (osoba != null)
      {
        foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci)
        {
          if (w.Osoba == null)
          {
            w.Osoba = osoba;
          }
        }
      }

    }

    /// <summary>
    /// Checking the box disables the receivables grid, then calls the Next-click handler for the
    /// current page before SetNextPage, so that handler's page logic still runs when the page is
    /// skipped. Unchecking only re-enables the grid and refreshes the Next button.
    /// </summary>
    private void checkEditPominImportWierzytelnosci_CheckedChanged(object sender, EventArgs e)
    {
      wierzytelnosciGridControl.Enabled = !checkEditPominImportWierzytelnosci.Checked;
      if (checkEditPominImportWierzytelnosci.Checked)
      {
        this.bankWizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(bankWizardControl.SelectedPage));
        bankWizardControl.SetNextPage();
      }
      importBank_OdswiezAktywnoscPrzyciskuNEXT();
    }

    /// <summary>
    /// Custom comparison for two columns only. For any other column Handled stays false and the
    /// grid sorts normally. On these columns a missing value sorts before a present one, and two
    /// missing values compare equal.
    /// </summary>
    private void wierzytelnosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      if (e.Column == kwotaPozyczkiWierzytelnoscGridColumn)
      {
        WierzytelnoscImport w1 = e.RowObject1 as WierzytelnoscImport;
        WierzytelnoscImport w2 = e.RowObject2 as WierzytelnoscImport;

        e.Handled = true;
        if (w1?.KwotaPozyczona == null)
        {
          if (w2?.KwotaPozyczona == null)
          {
            e.Result = 0;
            return;
          }
        }

        // Reached when at most one side is missing. A missing left side gives -1, for example null
        // against 100.
        if (w1?.KwotaPozyczona == null)
        {
          e.Result = -1;
          return;
        }

        if (w2?.KwotaPozyczona == null)
        {
          e.Result = 1;
          return;
        }
        // Both sides are present here, so their natural ordering decides: 50 against 100 gives a
        // negative result.
        e.Result = w1.KwotaPozyczona.CompareTo(w2.KwotaPozyczona);
        return;
      }
      if (e.Column == saldoWierzytelnoscGridColumn)
      {
        WierzytelnoscImport w1 = e.RowObject1 as WierzytelnoscImport;
        WierzytelnoscImport w2 = e.RowObject2 as WierzytelnoscImport;

        e.Handled = true;
        // HasValue != true treats a null row object and a null Saldo the same way, as missing.
        if (w1?.Saldo.HasValue != true)
        {
          if (w2?.Saldo.HasValue != true)
          {
            e.Result = 0;
            return;
          }
        }

        if (w1?.Saldo.HasValue != true)
        {
          e.Result = -1;
          return;
        }

        if (w2?.Saldo.HasValue != true)
        {
          e.Result = 1;
          return;
        }
        e.Result = w1.Saldo.Value.CompareTo(w2.Saldo.Value);
        return;
      }
    }

    /// <summary>
    /// When the focused row is marked already imported (Enabled false), the user must confirm. Yes
    /// re-enables the row and ticks Importuj. No refreshes the editor so the checkbox shows its
    /// previous state, and returns without posting.
    /// </summary>
    private void repositoryItemCheckEditWierzytelnoscImportuj_CheckedChanged(object sender, EventArgs e)
    {
      WierzytelnoscImport w = wierzytelnosciGridView.GetRow(wierzytelnosciGridView.FocusedRowHandle) as WierzytelnoscImport;
      if (w != null)
      {
        if (!w.Enabled)
        {
          if (DevExpress.XtraEditors.XtraMessageBox.Show($"{t("Ta wierzytelność jest już zaimportowana.")}\n\n{t("Czy chcesz zaimportować ją jeszcze raz ?")}", t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
          {
            w.Enabled = true;
            w.Importuj = true;
          }
          else
          {
            wierzytelnosciGridView.RefreshEditor(true);
            return;
          }
        }
      }

      // PostEditor commits the checkbox to the row before the total summary is recalculated, so
      // the totals include the new state.
      wierzytelnosciGridView.PostEditor();
      wierzytelnosciGridView.UpdateTotalSummary();

      importBank_OdswiezAktywnoscPrzyciskuNEXT();
    }

    /// <summary>
    /// Blocks editing of the savings and person columns when there is no focused row or the row is
    /// not marked for import. Other columns are left editable.
    /// </summary>
    private void wierzytelnosciGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
      GridView w = sender as GridView;
      WierzytelnoscImport wi = w.GetRow(w.FocusedRowHandle) as WierzytelnoscImport;

      if (w.FocusedColumn == oszczednoscWierzytelnoscGridColumn || w.FocusedColumn == ktoWierzytelnoscGridColumn)
      {
        e.Cancel = wi == null || !wi.Importuj;
      }
    }

    /// <summary>
    /// Posts the chosen savings to the row right away so the Next-button check sees it without
    /// waiting for the editor to close.
    /// </summary>
    private void repositoryItemLookUpEditWierzytelnoscOszczednosc_EditValueChanged(object sender, EventArgs e)
    {
      wierzytelnosciGridView.PostEditor();
      importBank_OdswiezAktywnoscPrzyciskuNEXT();
    }

    #endregion ZDARZENIA
  }
}
