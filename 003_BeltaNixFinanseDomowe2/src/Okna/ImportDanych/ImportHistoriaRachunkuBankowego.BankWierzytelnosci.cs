/*
 * Builds right-click menus for the receivables grid of the bank history import. They let the user
 * copy the clicked row's savings source, debtor or person into other rows marked for import, clear
 * the debtor, or switch rows in or out of the import. Each menu action edits the rows in
 * importHRB.Wierzytelnosci directly, then refreshes the grid and calls
 * importBank_OdswiezAktywnoscPrzyciskuNEXT. A right-click inside the savings lookup editor builds
 * a menu by hand and passes it through the same PopupMenuShowing handler, so both routes offer
 * identical items. bank_UstawDomyslneDaneWierzytelnosciom separately fills empty savings and
 * person fields with defaults taken from the lookup data sources.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Chooses menu items by the clicked column, and at most one column branch runs. Nothing is
        /// added unless the click lands on a data cell whose row is a WierzytelnoscImport. Headers,
        /// empty space and other row objects therefore get no extra items.
        /// </summary>
        private void wierzytelnosciGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {            
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView view)) return;
            if (e.Menu == null) return;
            if (e.HitInfo == null) return;
            if (!e.HitInfo.InRowCell) return;                        
            // A row that is not a WierzytelnoscImport, including a null result from GetRow, fails
            // the type pattern and ends the handler.
            if (!(view.GetRow(e.HitInfo.RowHandle) is DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport wybranyWiersz)) return;            
                    
            // The savings item is offered only when the clicked row already has a savings source
            // to copy.
            if (e.HitInfo.Column == this.oszczednoscWierzytelnoscGridColumn && wybranyWiersz.Oszczednosc != null)
            {
                // BeginGroup draws a separator only when earlier items exist, so the first item
                // added to an empty menu has no leading line; every item below follows the same
                // pattern.
                DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Ustaw wybrane źródło finansowania wszystkim wierzytelnościom gdzie źródło finansowania nie jest wybrane"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };

                // The lambda captures wybranyWiersz and view, so the value copied is whatever the
                // clicked row holds when the item is clicked, not when the menu was built.
                mi.Click += (sen, ev) =>
                {
                    if (importHRB.HistoriaPrzelewowOszczednosci != null)
                    {
                        // Only rows marked Importuj that have no savings source are filled. For
                        // example, given rows A (Importuj, none), B (Importuj, set) and C (not
                        // Importuj, none), only A changes.
                        foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci.Where(w => w.Importuj && w.Oszczednosc == null))
                        {
                            w.Oszczednosc = wybranyWiersz.Oszczednosc;
                        }
                    }

                    // The rows were changed in the list rather than through the view, so
                    // RefreshData is needed for the grid to show the new values.
                    view.RefreshData();
                    importBank_OdswiezAktywnoscPrzyciskuNEXT();
                };

                e.Menu.Items.Add(mi);
            }
            else if (e.HitInfo.Column == this.komuPozyczonoWierzytelnoscGridColumn)
            {
                {
                    // Offered only when the clicked row has a debtor. Clicking it fills other
                    // empty debtor fields from this row.
                    DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = t("Ustaw wybranego dłużnika wszystkim wierzytelnościom gdzie dłużnik nie jest wybrany"),
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell && !string.IsNullOrEmpty(wybranyWiersz.KomuPozyczono),
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell && !string.IsNullOrEmpty(wybranyWiersz.KomuPozyczono)
                    };

                    mi.Click += (sen, ev) =>
                    {
                        if (importHRB.Wierzytelnosci != null)
                        {
                            // string.IsNullOrEmpty treats an empty debtor text as missing, so rows
                            // holding "" are filled as well as rows holding null.
                            foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci.Where(w => w.Importuj && string.IsNullOrEmpty(w.KomuPozyczono)))
                            {
                                w.KomuPozyczono = wybranyWiersz.KomuPozyczono;
                            }
                        }

                        view.RefreshData();
                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                    };

                    e.Menu.Items.Add(mi);
                }

                {
                    // This item has no condition on existing values and overwrites the debtor on
                    // every row marked for import. If the clicked row has no debtor, every such
                    // row ends up with none.
                    DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = t("Ustaw wybranego dłużnika wszystkim wierzytelnościom"),
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };

                    mi.Click += (sen, ev) =>
                    {
                        if (importHRB.Wierzytelnosci != null)
                        {
                            foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci.Where(w => w.Importuj))
                            {
                                w.KomuPozyczono = wybranyWiersz.KomuPozyczono;
                            }
                        }

                        view.RefreshData();
                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                    };

                    e.Menu.Items.Add(mi);
                }

                {
                    DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = t("Wyczyść dłużnika"),
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };

                    mi.Click += (sen, ev) =>
                    {
                        // Clears only the clicked row, whatever its Importuj flag.
                        wybranyWiersz.KomuPozyczono = null;

                        view.RefreshData();
                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                    };

                    e.Menu.Items.Add(mi);
                }
            }
            else if (e.HitInfo.Column == this.ktoWierzytelnoscGridColumn && wybranyWiersz.Osoba != null)
            {
                // The person item is offered only when the clicked row has a person to copy.
                DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Ustaw wybraną osobę wszystkim wierzytelnościom gdzie osoba nie jest wybrana"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };

                mi.Click += (sen, ev) =>
                {
                    if (importHRB.Wierzytelnosci != null)
                    {
                        foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci.Where(w => w.Importuj && w.Osoba == null))
                        {
                            w.Osoba = wybranyWiersz.Osoba;
                        }
                    }

                    view.RefreshData();
                    importBank_OdswiezAktywnoscPrzyciskuNEXT();
                };

                e.Menu.Items.Add(mi);
            }
            else if (e.HitInfo.Column == this.importujWierzytelnoscGridColumn)
            {
                {
                    DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = t("Pomiń wszystkie błędne"),
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };

                    mi.Click += (sen, ev) =>
                    {
                        if (importHRB.Wierzytelnosci != null)
                        {
                            // A row counts as erroneous when any of savings source, debtor or
                            // person is missing, and it is then unmarked. For example, a row with
                            // savings and person but an empty debtor text stops being imported.
                            foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci.Where(w => w.Importuj && (w.Oszczednosc == null || string.IsNullOrEmpty(w.KomuPozyczono) || w.Osoba == null)))
                            {
                                w.Importuj = false;
                            }
                        }

                        view.RefreshData();
                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                    };

                    e.Menu.Items.Add(mi);
                }

                {
                    DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = t("Pomiń wszystkie"),
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };

                    mi.Click += (sen, ev) =>
                    {
                        if (importHRB.Wierzytelnosci != null)
                        {
                            foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci.Where(w => w.Importuj))
                            {
                                w.Importuj = false;
                            }
                        }

                        view.RefreshData();
                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                    };

                    e.Menu.Items.Add(mi);
                }

                {
                    DevExpress.Utils.Menu.DXMenuItem mi = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = t("Wybierz wszystkie"),
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };

                    mi.Click += (sen, ev) =>
                    {
                        if (importHRB.Wierzytelnosci != null)
                        {
                            // Marks every row for import, including rows earlier unmarked as
                            // erroneous, whatever fields they still lack.
                            foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci.Where(w => !w.Importuj))
                            {
                                w.Importuj = true;
                            }
                        }

                        view.RefreshData();
                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                    };

                    e.Menu.Items.Add(mi);
                }
            }
        }

        /// <summary>
        /// Handles a right-click on the savings lookup editor. It closes the active grid editor
        /// first, then builds the menu through the grid's own handler.
        /// </summary>
        private void repositoryItemLookUpEditWierzytelnoscOszczednosc_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                wierzytelnosciGridView.CloseEditor();

                // Cursor.Position is in screen coordinates, and CalcHitInfo needs coordinates
                // relative to the grid control.
                Point point = this.wierzytelnosciGridControl.PointToClient(Cursor.Position);
                DevExpress.XtraGrid.Menu.GridViewMenu menu = new GridViewMenu(this.wierzytelnosciGridView);

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = this.wierzytelnosciGridView.CalcHitInfo(point);
                // Calls the PopupMenuShowing handler directly with a fresh GridViewMenu and the
                // computed hit info, reusing all of its column rules.
                this.wierzytelnosciGridView_PopupMenuShowing(wierzytelnosciGridView, new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(menu, hi));

                // The menu is shown only if the handler added items. A click on a column without a
                // branch, or one failing its checks, adds none, so no empty menu appears.
                if (menu.Items.Count > 0) menu.Show(point);
            }
        }

        /// <summary>
        /// Fills blanks with defaults. It sets a savings source only when the lookup offers exactly
        /// one, and sets the person matching the logged-in user's IdOsoba. Existing values are
        /// never overwritten, and the Importuj flag is not checked, so excluded rows get defaults
        /// too.
        /// </summary>
        private void bank_UstawDomyslneDaneWierzytelnosciom()
        {
            // If the DataSource is not an IList of vOszczednosc, including when it is null, the
            // savings step is skipped.
            if (repositoryItemLookUpEditWierzytelnoscOszczednosc.DataSource is IList<DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc> oszczednosci)
            {
                // With two or more savings sources no default is picked. The Count == 1 test also
                // keeps First from running on an empty list, where it would throw.
                if (oszczednosci.Count == 1 && importHRB.Wierzytelnosci != null)
                {
                    foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci)
                    {
                        if (w.Oszczednosc == null)
                        {
                            w.Oszczednosc = oszczednosci.First();
                        }
                    }
                }
            }

            if (repositoryItemLookUpEditWierzytelnoscOsoba.DataSource is IList<DralaVel.FinanseDomowe2.DAL.Encje.Osoba> osoby)
            {
                // FirstOrDefault yields null when the logged-in user's person is not in the list,
                // and then no row is changed.
                DralaVel.FinanseDomowe2.DAL.Encje.Osoba osoba = osoby.FirstOrDefault<DralaVel.FinanseDomowe2.DAL.Encje.Osoba>(f => f.IdOsoba == dane.ZalogowanyUzytkownik.IdOsoba);

                if (osoba != null && importHRB.Wierzytelnosci != null)
                {
                    foreach (DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.WierzytelnoscImport w in importHRB.Wierzytelnosci)
                    {
                        if (w.Osoba == null)
                        {
                            w.Osoba = osoba;
                        }
                    }
                }
            }
        }
    }
}
