/*
 * Drives the planned-expenses and planned-incomes steps of an import wizard, working on the row
 * objects held in the `import` and `importFD1` collections. The expenses grid gets context-menu
 * bulk actions that fill empty columns or switch `Importuj` on and off. The incomes grid gets
 * duplicate-name detection, a jump to invalid rows, editing locks, row colouring, an amount sort
 * and an "imported/total" summary. A row counts as invalid when `Importuj` is set but person,
 * savings or category is missing. Every action that changes rows ends with
 * `odswiezAktywnoscPrzyciskuNEXT`, so the wizard's Next button is recomputed after the change.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWizard;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
   public partial class ImportFD1 : ImportKontrolkaBazowa
   {
      #region Akcesory
      #endregion

      #region Plan.Wydatki - Zdarzenia
      /// <summary>
      /// Adds menu items only when the click lands on a data cell of a `PlanowanyWydatekImport`
      /// row, and the items depend on the clicked column. The category, savings and person entries
      /// appear only if the clicked row already has a value there, because that value is what gets
      /// copied. Each entry affects only rows whose `Importuj` is true, except "select all".
      /// </summary>
      private void planowaneWydatkiGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
      {
         GridView view = sender as GridView;
         if ((view != null) && (e.Menu != null) && (e.HitInfo != null) && e.HitInfo.InRowCell)
         {
            PlanowanyWydatekImport wybranyWiersz = (view.GetRow(e.HitInfo.RowHandle) as PlanowanyWydatekImport);
            if (wybranyWiersz != null)
            {
               if ((e.HitInfo.Column == kategoriaPlanWydGridColumn) && (wybranyWiersz.KategoriaWydatkow != null))
               {
                  DXMenuItem menu = new DXMenuItem();
                  // A separator is drawn only when earlier items already exist in the menu, so a
                  // menu that starts with this item has no leading separator.
                  menu.BeginGroup = (e.Menu.Items.Count > 0);
                  menu.Caption = t("Ustaw wybraną kategorię wszystkim wydatkom bez kategorii");
                  // `Visible` mirrors `Enabled`, so on any hit other than a plain row cell the
                  // item is hidden rather than shown greyed out.
                  menu.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                  menu.Visible = menu.Enabled;
                  // The delegate captures the clicked row object and reads its category only when
                  // the item is clicked, not when the menu opens.
                  menu.Click += delegate (Object sen, EventArgs ev)
                  {
                     if (import.PlanowaneWydatki != null)
                     {
                        // Existing categories are never overwritten. Example: the clicked row has
                        // category A, row 2 is imported with no category, and row 3 has no
                        // category but is skipped; only row 2 receives A.
                        foreach (PlanowanyWydatekImport w in import.PlanowaneWydatki.Where(w => w.Importuj && (w.KategoriaWydatkow == null)))
                           w.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                     }

                     // The grid is redrawn from the changed objects, then the Next button state is
                     // recomputed because missing values were just filled.
                     view.RefreshData();
                     odswiezAktywnoscPrzyciskuNEXT();
                  };
                  e.Menu.Items.Add(menu);
               }
               else if ((e.HitInfo.Column == oszczednoscPlanWydGridColumn) && (wybranyWiersz.Oszczednosc != null))
               {
                  DXMenuItem menu = new DXMenuItem();
                  menu.BeginGroup = (e.Menu.Items.Count > 0);
                  menu.Caption = t("Ustaw wybraną oszczędność wszystkim wydatkom bez oszczędności");
                  menu.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                  menu.Visible = menu.Enabled;
                  menu.Click += delegate (Object sen, EventArgs ev)
                  {
                     if (import.PlanowaneWydatki != null)
                     {
                        foreach (PlanowanyWydatekImport w in import.PlanowaneWydatki.Where(w => w.Importuj && (w.Oszczednosc == null)))
                           w.Oszczednosc = wybranyWiersz.Oszczednosc;
                     }

                     view.RefreshData();
                     odswiezAktywnoscPrzyciskuNEXT();
                  };
                  e.Menu.Items.Add(menu);
               }
               else if ((e.HitInfo.Column == osobaPlanWydGridColumn) && (wybranyWiersz.Osoba != null))
               {
                  DXMenuItem menu = new DXMenuItem();
                  menu.BeginGroup = (e.Menu.Items.Count > 0);
                  menu.Caption = t("Ustaw wybraną osobę wszystkim wydatkom bez osób");
                  menu.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                  menu.Visible = menu.Enabled;
                  menu.Click += delegate (Object sen, EventArgs ev)
                  {
                     if (import.PlanowaneWydatki != null)
                     {
                        foreach (PlanowanyWydatekImport w in import.PlanowaneWydatki.Where(w => w.Importuj && (w.Osoba == null)))
                           w.Osoba = wybranyWiersz.Osoba;
                     }

                     view.RefreshData();
                     odswiezAktywnoscPrzyciskuNEXT();
                  };
                  e.Menu.Items.Add(menu);
               }
               else if (e.HitInfo.Column == importujPlanWydGridColumn)
               {
                  DXMenuItem menu = new DXMenuItem();
                  menu.BeginGroup = (e.Menu.Items.Count > 0);
                  menu.Caption = t("Pomiń wszystkie błędne");
                  menu.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                  menu.Visible = menu.Enabled;
                  menu.Click += delegate (Object sen, EventArgs ev)
                  {
                     if (import.PlanowaneWydatki != null)
                     {
                        // The invalid test matches the one used for incomes: any of category,
                        // savings or person is null.
                        foreach (PlanowanyWydatekImport w in import.PlanowaneWydatki.Where(w => (w.Importuj) && ((w.KategoriaWydatkow == null) || (w.Oszczednosc == null) || (w.Osoba == null))))
                           w.Importuj = false;
                     }

                     view.RefreshData();
                     odswiezAktywnoscPrzyciskuNEXT();
                  };
                  e.Menu.Items.Add(menu);
                  // The variable is reused for the second item, and `BeginGroup` is now true
                  // because the first item is already in the list.
                  menu = new DXMenuItem();
                  menu.BeginGroup = (e.Menu.Items.Count > 0);
                  menu.Caption = t("Pomiń wszystkie");
                  menu.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                  menu.Visible = menu.Enabled;
                  menu.Click += delegate (Object sen, EventArgs ev)
                  {
                     if (import.PlanowaneWydatki != null)
                     {
                        foreach (PlanowanyWydatekImport w in import.PlanowaneWydatki.Where(w => w.Importuj))
                           w.Importuj = false;
                     }

                     view.RefreshData();
                     odswiezAktywnoscPrzyciskuNEXT();
                  };
                  e.Menu.Items.Add(menu);
                  menu = new DXMenuItem();
                  menu.BeginGroup = (e.Menu.Items.Count > 0);
                  menu.Caption = t("Wybierz wszystkie");
                  menu.Enabled = (e.HitInfo.HitTest == GridHitTest.RowCell);
                  menu.Visible = menu.Enabled;
                  menu.Click += delegate (Object sen, EventArgs ev)
                  {
                     if (import.PlanowaneWydatki != null)
                     {
                        // Every skipped row is switched back on, including rows that still lack
                        // category, savings or person.
                        foreach (PlanowanyWydatekImport w in import.PlanowaneWydatki.Where(w => w.Importuj == false))
                           w.Importuj = true;
                     }

                     view.RefreshData();
                     odswiezAktywnoscPrzyciskuNEXT();
                  };
                  e.Menu.Items.Add(menu);
               }
            }
         }
      }

      /// <summary>
      /// On a right-click inside the category lookup editor, this handler builds the grid's context
      /// menu itself. It reuses the popup handler with a new `GridViewMenu` and hit info taken at
      /// the cursor.
      /// </summary>
      private void repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd_MouseDown(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Right)
         {
            // Editing ends before the menu is built, so the bulk actions work on rows that are not
            // in edit mode.
            planowaneWydatkiGridView.CloseEditor();

            // `Cursor.Position` is in screen coordinates, so it is converted to grid-control
            // coordinates, which `CalcHitInfo` and `Show` both use.
            Point localPoint = planowaneWydatkiGridControl.PointToClient(Cursor.Position);
            GridViewMenu contextMenu = new GridViewMenu(planowaneWydatkiGridView);
            GridHitInfo hitInfo = planowaneWydatkiGridView.CalcHitInfo(localPoint);

            planowaneWydatkiGridView_PopupMenuShowing(planowaneWydatkiGridView, new PopupMenuShowingEventArgs(contextMenu, hitInfo));

            // Nothing is shown when the popup handler added no items, for example after a
            // right-click on a category cell that has no value.
            if (contextMenu.Items.Count > 0)
               contextMenu.Show(localPoint);
         }
      }
      #endregion

      #region Plan.Przychody - Metody
      /// <summary>
      /// Sets `Enabled` on each planned income to false when `dane.vPlanowanePrzychody` already
      /// holds an unchanged income with the same name, compared case-insensitively. Example: an
      /// existing "Pensja" disables an imported "PENSJA". Nothing happens to rows when the
      /// collection is null, but the summary is still refreshed.
      /// </summary>
      private void ustawEnabledPlanowanymPrzychodom()
      {
         if (importFD1.PlanowanePrzychody != null)
         {
            foreach (PlanowanyPrzychodImport planowany in importFD1.PlanowanePrzychody)
            {
               // Only RodzajModyfikacji.BezZmian entries count as existing, so modified entries
               // never block a name.
               vPlanowanyPrzychod JuzIstniejePrzychod = dane.vPlanowanePrzychody.FirstOrDefault(f => (f.RodzajModyfikacji == RodzajModyfikacji.BezZmian) && (string.Compare(f.Nazwa, planowany.Nazwa, StringComparison.OrdinalIgnoreCase) == 0));
               planowany.Enabled = (JuzIstniejePrzychod == null);
            }
         }

         // The footer is refreshed once after the whole pass rather than once per row.
         planowanePrzychodyGridView.UpdateTotalSummary();
      }

      /// <summary>
      /// Selects, focuses and scrolls to an invalid income row. With the default -1, it picks the
      /// first invalid row in display order, and does nothing if there is none. With a start
      /// handle, it picks the nearest invalid row after the start, else the first one before it,
      /// else the start row again. Example: start 5 with invalid handles 2 and 8 gives 8; with only
      /// 2, it gives 2.
      /// </summary>
      private void pokazBlednyPlanowanyPrzychod(int startowyNrWiersza = -1)
      {
         if (startowyNrWiersza == -1)
         {
            for (int i = 0; i < planowanePrzychodyGridView.RowCount; i++)
            {
               // The visible index is mapped to a row handle so the scan follows the grid's
               // current sort and filter order.
               int nrWiersza = planowanePrzychodyGridView.GetVisibleRowHandle(i);
               if (planowanePrzychodyGridView.IsValidRowHandle(nrWiersza))
               {
                  PlanowanyPrzychodImport wiersz = (planowanePrzychodyGridView.GetRow(nrWiersza) as PlanowanyPrzychodImport);
                  if ((wiersz != null) && (wiersz.Importuj))
                  {
                     if ((wiersz.Osoba == null) || (wiersz.Oszczednosc == null) || (wiersz.KategoriaPrzychodow == null))
                     {
                        planowanePrzychodyGridView.ClearSelection();
                        planowanePrzychodyGridView.SelectRow(nrWiersza);
                        planowanePrzychodyGridView.FocusedRowHandle = nrWiersza;
                        planowanePrzychodyGridView.MakeRowVisible(nrWiersza);
                        return;
                     }
                  }
               }
            }
         }
         else
         {
            // The start must be a valid, non-negative data-row handle, which excludes group rows;
            // otherwise nothing is selected.
            if ((planowanePrzychodyGridView.IsValidRowHandle(startowyNrWiersza)) && (startowyNrWiersza >= 0))
            {
               int nrWNiz = -1, nrWGora = -1;

               for (int i = 0; i < planowanePrzychodyGridView.RowCount; i++)
               {
                  bool blednyWiersz = false;
                  int nrWiersza = planowanePrzychodyGridView.GetVisibleRowHandle(i);
                  PlanowanyPrzychodImport wiersz = (planowanePrzychodyGridView.GetRow(nrWiersza) as PlanowanyPrzychodImport);
                  if ((wiersz != null) && (wiersz.Importuj))
                  {
                     blednyWiersz = ((wiersz.Osoba == null) || (wiersz.Oszczednosc == null) || (wiersz.KategoriaPrzychodow == null));
                  }

                  if (blednyWiersz)
                  {
                     // Rows are compared by handle value. `nrWGora` keeps only the first earlier
                     // match, and the first later match ends the scan.
                     if ((nrWiersza < startowyNrWiersza) && (nrWGora == -1))
                        nrWGora = nrWiersza;
                     else if (nrWiersza > startowyNrWiersza)
                     {
                        nrWNiz = nrWiersza;
                        break;
                     }
                  }
               }

               if (nrWNiz != -1)
               {
                  planowanePrzychodyGridView.ClearSelection();
                  planowanePrzychodyGridView.SelectRow(nrWNiz);
                  planowanePrzychodyGridView.FocusedRowHandle = nrWNiz;
                  planowanePrzychodyGridView.MakeRowVisible(nrWNiz);
               }
               else if (nrWGora != -1)
               {
                  planowanePrzychodyGridView.ClearSelection();
                  planowanePrzychodyGridView.SelectRow(nrWGora);
                  planowanePrzychodyGridView.FocusedRowHandle = nrWGora;
                  planowanePrzychodyGridView.MakeRowVisible(nrWGora);
               }
               else
               {
                  planowanePrzychodyGridView.ClearSelection();
                  planowanePrzychodyGridView.SelectRow(startowyNrWiersza);
                  planowanePrzychodyGridView.FocusedRowHandle = startowyNrWiersza;
                  planowanePrzychodyGridView.MakeRowVisible(startowyNrWiersza);
               }
            }
         }
      }
      #endregion

      #region Plan.Przychody - Zdarzenia
      /// <summary>
      /// A disabled row (duplicate name) needs confirmation before it can be imported. Yes enables
      /// the row and forces `Importuj` on. No reloads the editor from the row and returns before
      /// `PostEditor`, so the new check state is never committed.
      /// </summary>
      private void repositoryItemCheckEditPlanPrzychImportuj_CheckedChanged(object sender, EventArgs e)
      {
         PlanowanyPrzychodImport wiersz = (planowanePrzychodyGridView.GetRow(planowanePrzychodyGridView.FocusedRowHandle) as PlanowanyPrzychodImport);
         if ((wiersz != null) && (!wiersz.Enabled))
         {
            if (XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("Istnieje już planowany przychód o takiej samej nazwie."), t("Czy chcesz zaimportować kolejny ?")), t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
               wiersz.Enabled = true;
               wiersz.Importuj = true;
            }
            else
            {
               // `RefreshEditor(true)` reloads the editor value from the row object, which puts
               // the checkbox back to its stored state.
               planowanePrzychodyGridView.RefreshEditor(true);
               return;
            }
         }

         planowanePrzychodyGridView.PostEditor();
         planowanePrzychodyGridView.UpdateTotalSummary();

         odswiezAktywnoscPrzyciskuNEXT();
      }

      /// <summary>
      /// Checking the box disables the whole incomes grid and advances the wizard. Unchecking it
      /// only re-enables the grid.
      /// </summary>
      private void checkEditPominImportPlanowanychPrzychodow_CheckedChanged(object sender, EventArgs e)
      {
         planowanePrzychodyGridControl.Enabled = !checkEditPominImportPlanowanychPrzychodow.Checked;

         if (checkEditPominImportPlanowanychPrzychodow.Checked)
         {
            // The Next-click handler is called directly with the current page before moving on, so
            // its page-leaving logic also runs on this shortcut.
            wizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
            wizardControl.SetNextPage();
         }

         odswiezAktywnoscPrzyciskuNEXT();
      }

      /// <summary>
      /// Name, category, savings and person cells cannot be edited on rows that are not being
      /// imported, or when no row object is found. The `Importuj` cell stays editable so a row can
      /// be switched back on.
      /// </summary>
      private void planowanePrzychodyGridView_ShowingEditor(object sender, CancelEventArgs e)
      {
         GridView view = sender as GridView;

         PlanowanyPrzychodImport wiersz = (view.GetRow(view.FocusedRowHandle) as PlanowanyPrzychodImport);

         if ((view.FocusedColumn == nazwaPlanPrzychGridColumn) || (view.FocusedColumn == kategoriaPlanPrzychGridColumn) || (view.FocusedColumn == oszczednoscPlanPrzychGridColumn) || (view.FocusedColumn == osobaPlanPrzychGridColumn))
         {
            e.Cancel = ((wiersz == null) || (!wiersz.Importuj));
         }
      }

      /// <summary>
      /// Greys out every cell of a skipped row except the `Importuj` checkbox. The background comes
      /// from the skin's "ReadOnly" colour, or `LightGray` if the skin has none. The text uses the
      /// look-and-feel's gray text colour, or black when that equals the background, so the text
      /// stays readable.
      /// </summary>
      private void planowanePrzychodyGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
      {
         GridView view = sender as GridView;
         if ((view != null) && (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden) && (e.Column != importujPlanPrzychGridColumn))
         {
            PlanowanyPrzychodImport wiersz = (view.GetRow(e.RowHandle) as PlanowanyPrzychodImport);
            if ((wiersz != null) && (!wiersz.Importuj))
            {
               DevExpress.Skins.Skin currentSkin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
               Color _ReadOnlyColor = currentSkin.Colors.Contains("ReadOnly") ? currentSkin.Colors["ReadOnly"] : Color.LightGray;
               Color foreColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

               e.Appearance.BackColor = _ReadOnlyColor;
               if (_ReadOnlyColor == foreColor)
                  e.Appearance.ForeColor = Color.Black;
               else
                  e.Appearance.ForeColor = foreColor;
            }
         }
      }

      /// <summary>
      /// Colours imported rows that lack person, category or savings in light red. `HighPriority`
      /// lets this colour take precedence over the grid's other row appearances. Skipped rows are
      /// never coloured here, so this and the grey cell style never apply to the same row.
      /// </summary>
      private void planowanePrzychodyGridView_RowStyle(object sender, RowStyleEventArgs e)
      {
         GridView view = sender as GridView;
         if ((view != null) && (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden))
         {
            PlanowanyPrzychodImport wiersz = (view.GetRow(e.RowHandle) as PlanowanyPrzychodImport);
            if ((wiersz != null) && (wiersz.Importuj))
            {
               if ((wiersz.Osoba == null) || (wiersz.KategoriaPrzychodow == null) || (wiersz.Oszczednosc == null))
               {
                  e.Appearance.ForeColor = Color.Black;
                  e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                  e.HighPriority = true;
               }
            }
         }
      }

      /// <summary>
      /// Only the amount column is sorted here: the rows are cast to `BazowavPlanowanaPlatnosc` and
      /// compared by `Kwota`. All other columns keep the default sort.
      /// </summary>
      private void planowanePrzychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
      {
         if (e.Column == kwotaPlanPrzychGridColumn)
         {
            BazowavPlanowanaPlatnosc w1 = e.RowObject1 as BazowavPlanowanaPlatnosc;
            BazowavPlanowanaPlatnosc w2 = e.RowObject2 as BazowavPlanowanaPlatnosc;

            e.Handled = true;
            e.Result = w1.Kwota.CompareTo(w2.Kwota);
         }
      }

      /// <summary>
      /// The total summary shows rows to import over all rows, for example "3/5". It is left unset
      /// when the collection is null.
      /// </summary>
      private void planowanePrzychodyGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
      {
         if (e.IsTotalSummary && import.PlanowanePrzychody != null)
         {
            e.TotalValue = string.Format("{0}/{1}", import.PlanowanePrzychody.Count(w => w.Importuj), import.PlanowanePrzychody.Count);
         }
      }

      /// <summary>
      /// Each new category choice is posted at once, so the row object and the Next button update
      /// without waiting for the editor to close.
      /// </summary>
      private void repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych_EditValueChanged(object sender, EventArgs e)
      {
         planowanePrzychodyGridView.PostEditor();
         odswiezAktywnoscPrzyciskuNEXT();
      }
      #endregion
   }
}
