/*
 * Handles part of a bank-history import wizard: a right-click menu on the claims grid, the rules
 * for when each wizard page may move on, and what happens when the page changes. The menu handler
 * looks at the clicked column and row and builds items for that column only. These items copy the
 * row's funding source, debtor or person onto other rows still marked for import, clear the
 * debtor, or switch the import flag in bulk. Every item, after changing rows, refreshes the grid
 * and calls the universal Next-refresh method. A right-click inside the funding-source lookup
 * editor rebuilds the same menu by hand. Each page change reruns the Next check.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Kontrolki;
using DralaVel.Okna;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// Importowanie historii rachunku bankowego
    /// </summary>
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {

        /// <summary>
        /// Zdarzenie uruchamiane po kliknięciu na wierszu wierzytelności prawym klawiszem myszy
        /// </summary>
        private void wierzytelnosciUGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The sender is cast rather than taken from a field, so the handler works both for the
            // grid's own popup event and for the manual call from the lookup editor's MouseDown.
            // The menu is built only when the click falls on a row cell.
            DevExpress.XtraGrid.Views.Grid.GridView grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (grid != null && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
            {
                // The clicked row is captured here, and each Click lambda below closes over it. A
                // later menu action therefore copies the values this row holds when the action
                // runs, not when the menu was opened.
                WierzytelnoscImport wybranyWiersz = grid.GetRow(e.HitInfo.RowHandle) as WierzytelnoscImport;

                if (wybranyWiersz != null)
                {
                    // The funding-source fill is offered only when the clicked row already has a
                    // funding source to copy; otherwise no item is added for this column.
                    if (e.HitInfo.Column == oszczednoscWierzytelnoscUGridColumn && wybranyWiersz.Oszczednosc != null)
                    {
                        DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem();
                        // A separator starts this item's group whenever earlier items are already
                        // in the menu, for example the grid's own items or items from another
                        // block.
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Ustaw wybrane źródło finansowania wszystkim wierzytelnościom gdzie źródło finansowania nie jest wybrane");
                        // Visible follows Enabled, so an item that does not apply is hidden rather
                        // than greyed out.
                        item.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler((sen, ev) =>
                        {
                            if (importHRB.Wierzytelnosci != null)
                            {
                                // Only rows marked for import that still lack a funding source are
                                // filled. Skipped rows and rows that already have a value are left
                                // untouched. With rows A(import, none), B(import, X), C(skipped,
                                // none), only A receives the value.
                                foreach (WierzytelnoscImport wierzytelnoscImport in importHRB.Wierzytelnosci.Where(w => w.Importuj && w.Oszczednosc == null))
                                {
                                    wierzytelnoscImport.Oszczednosc = wybranyWiersz.Oszczednosc;
                                }
                            }

                            // The grid is refreshed after the bulk change because the rows were
                            // edited directly in the collection, not through the view.
                            grid.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();

                        });
                        e.Menu.Items.Add(item);
                    }

                    if (e.HitInfo.Column == komuPozyczonoWierzytelnoscUGridColumn)
                    {
                        DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem();
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Ustaw wybranego dłużnika wszystkim wierzytelnościom gdzie dłużnik nie jest wybrany");
                        // Like the other fill actions, this one is offered only when the clicked
                        // row has a debtor to copy.
                        item.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell && !string.IsNullOrEmpty(wybranyWiersz.KomuPozyczono);
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler((sen, ev) =>
                        {
                            if (importHRB.Wierzytelnosci != null)
                            {
                                // A debtor counts as missing when it is null or an empty string,
                                // the same test the Next check uses for this column.
                                foreach (WierzytelnoscImport wierzytelnoscImport in importHRB.Wierzytelnosci.Where(w => w.Importuj && string.IsNullOrEmpty(w.KomuPozyczono)))
                                {
                                    wierzytelnoscImport.KomuPozyczono = wybranyWiersz.KomuPozyczono;
                                }
                            }

                            grid.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();

                        });
                        e.Menu.Items.Add(item);


                        // Unlike the previous item, this one is enabled on any row cell. It
                        // overwrites the debtor on every row marked for import, even rows that
                        // already have one, and it copies whatever the clicked row holds,
                        // including an empty value.
                        DevExpress.Utils.Menu.DXMenuItem item2 = new DevExpress.Utils.Menu.DXMenuItem();
                        item2.BeginGroup = e.Menu.Items.Count > 0;
                        item2.Caption = t("Ustaw wybranego dłużnika wszystkim wierzytelnościom");
                        item2.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        item2.Visible = item2.Enabled;
                        item2.Click += new EventHandler((sen, ev) =>
                        {
                            if (importHRB.Wierzytelnosci != null)
                            {
                                foreach (WierzytelnoscImport wierzytelnoscImport in importHRB.Wierzytelnosci.Where(w => w.Importuj))
                                {
                                    wierzytelnoscImport.KomuPozyczono = wybranyWiersz.KomuPozyczono;
                                }
                            }

                            grid.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();

                        });
                        e.Menu.Items.Add(item2);



                        DevExpress.Utils.Menu.DXMenuItem item3 = new DevExpress.Utils.Menu.DXMenuItem();
                        item3.BeginGroup = e.Menu.Items.Count > 0;
                        item3.Caption = t("Wyczyść dłużnika");
                        item3.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        item3.Visible = item3.Enabled;
                        // Clears the debtor of the clicked row only. If that row is still marked
                        // for import, the claims page's Next check then fails until a debtor is
                        // set again or the row is skipped.
                        item3.Click += new EventHandler((sen, ev) =>
                        {
                            wybranyWiersz.KomuPozyczono = null;
                            grid.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();

                        });
                        e.Menu.Items.Add(item3);
                    }

                    // The person fill, like the funding-source fill, is added only when the
                    // clicked row has a person to copy.
                    if (e.HitInfo.Column == ktoWierzytelnoscUGridColumn && wybranyWiersz.Osoba != null)
                    {
                        DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem();
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Ustaw wybraną osobę wszystkim wierzytelnościom gdzie osoba nie jest wybrana");
                        item.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler((sen, ev) =>
                        {
                            if (importHRB.Wierzytelnosci != null)
                            {
                                foreach (WierzytelnoscImport wierzytelnoscImport in importHRB.Wierzytelnosci.Where(w => w.Importuj && w.Osoba == null))
                                {
                                    wierzytelnoscImport.Osoba = wybranyWiersz.Osoba;
                                }
                            }

                            grid.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();

                        });
                        e.Menu.Items.Add(item);
                    }


                    if (e.HitInfo.Column == importujWierzytelnoscUGridColumn)
                    {
                        DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem();
                        item.BeginGroup = e.Menu.Items.Count > 0;
                        item.Caption = t("Pomiń wszystkie błędne");
                        item.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        item.Visible = item.Enabled;
                        item.Click += new EventHandler((sen, ev) =>
                        {
                            if (importHRB.Wierzytelnosci != null)
                            {
                                // A row counts as faulty when it lacks any of the three values the
                                // claims page's Next check requires: funding source, debtor or
                                // person. Skipping these rows is enough to let that check pass.
                                foreach (WierzytelnoscImport wierzytelnoscImport in importHRB.Wierzytelnosci.Where(w => w.Importuj &&
                                                                                        (w.Oszczednosc == null ||
                                                                                        string.IsNullOrEmpty(w.KomuPozyczono) ||
                                                                                        w.Osoba == null)
                                                                                        ))
                                {
                                    wierzytelnoscImport.Importuj = false;
                                }
                            }

                            grid.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();

                        });
                        e.Menu.Items.Add(item);

                        DevExpress.Utils.Menu.DXMenuItem item2 = new DevExpress.Utils.Menu.DXMenuItem();
                        item2.BeginGroup = e.Menu.Items.Count > 0;
                        item2.Caption = t("Pomiń wszystkie");
                        item2.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        item2.Visible = item2.Enabled;
                        item2.Click += new EventHandler((sen, ev) =>
                        {
                            if (importHRB.Wierzytelnosci != null)
                            {
                                // Skips every row. With no row marked for import, the per-row
                                // conditions of the claims page's Next check are all met.
                                foreach (WierzytelnoscImport wierzytelnoscImport in importHRB.Wierzytelnosci.Where(w => w.Importuj))
                                {
                                    wierzytelnoscImport.Importuj = false;
                                }
                            }

                            grid.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();

                        });
                        e.Menu.Items.Add(item2);



                        DevExpress.Utils.Menu.DXMenuItem item3 = new DevExpress.Utils.Menu.DXMenuItem();
                        item3.BeginGroup = e.Menu.Items.Count > 0;
                        item3.Caption = t("Wybierz wszystkie");
                        item3.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                        item3.Visible = item3.Enabled;
                        item3.Click += new EventHandler((sen, ev) =>
                        {
                            if (importHRB.Wierzytelnosci != null)
                            {
                                // Marks every row for import again, including rows skipped because
                                // they were incomplete. The Next check may then fail until those
                                // rows are filled in.
                                foreach (WierzytelnoscImport wierzytelnoscImport in importHRB.Wierzytelnosci.Where(w =>!w.Importuj))
                                {
                                    wierzytelnoscImport.Importuj = true;
                                }
                            }

                            grid.RefreshData();
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();

                        });
                        e.Menu.Items.Add(item3);
                    }
                }
            }
        }

        private void repositoryItemLookUpEditUWierzytelnoscOszczednosc_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The open in-place editor is closed first, so the lookup editor that took the
                // click gives way before the menu is shown.
                wierzytelnosciUGridView.CloseEditor();

                // The screen cursor position is turned into grid-control coordinates, because both
                // CalcHitInfo and menu.Show expect points relative to the grid.
                Point point = wierzytelnosciUGridControl.PointToClient(Cursor.Position);
                DevExpress.XtraGrid.Menu.GridViewMenu menu = new DevExpress.XtraGrid.Menu.GridViewMenu(wierzytelnosciUGridView);

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = wierzytelnosciUGridView.CalcHitInfo(point);
                // The popup event is invoked directly with a fresh GridViewMenu and the computed
                // hit info. This is needed because a right-click caught by the lookup editor would
                // not open the grid's own context menu.
                wierzytelnosciUGridView_PopupMenuShowing(wierzytelnosciUGridView, new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(menu, info));

                // The menu is shown only if the handler added at least one item, for example on
                // the funding-source column when the row has a value.
                if (menu.Items.Count > 0) menu.Show(point);
            }
        }

        private void labelControl10_ClientSizeChanged(object sender, EventArgs e)
        {
            // Keeps the label beside it the same height as this label whenever this one is
            // resized.
            labelControl14.Height = labelControl10.Height;
        }


        /// <summary>
        /// Odświeża aktywność przycisku wizarda NEXT
        /// </summary>
        private void importBank_OdswiezAktywnoscPrzyciskuNEXT()
        {
            // Krok importu odczytu danych
            if (bankWizardControl.SelectedPage == bankOdczytDanychWizardPage)
            {
                // Next is allowed only when at least one reading step exists and every step has
                // reached Zakonczono. A null or empty list blocks it. With three steps where one
                // is not yet finished, Any finds that step and AllowNext becomes false.
                bankOdczytDanychWizardPage.AllowNext =
                    krokiOdczytuDanych != null &&
                    krokiOdczytuDanych.Count > 0 &&
                    !krokiOdczytuDanych.Any(a => a.Stan != StanOdczytuDanych.Zakonczono);

            }
            // Krok importu wydatków
            else if (bankWizardControl.SelectedPage == wydatkiWizardPage)
            {
                // Ticking the skip checkbox bypasses all row checks for the expenses page.
                // Otherwise each row marked for import needs a person, an expense category and a
                // funding source. Rows not marked for import are ignored.
                if (checkEditPominImportWydatkow.Checked)
                {
                    wydatkiWizardPage.AllowNext = true;
                }
                else
                {
                    wydatkiWizardPage.AllowNext =
                        import != null &&
                        importHRB.Wydatki != null &&
                        !importHRB.Wydatki.Any(w => w.Importuj && w.Osoba == null) &&
                        !importHRB.Wydatki.Any(w => w.Importuj && w.KategoriaWydatkow == null) &&
                        !importHRB.Wydatki.Any(w => w.Importuj && w.Oszczednosc == null);
                }
            }
            // Krok importu uznań
            else if (bankWizardControl.SelectedPage == przychodyWizardPage)
            {
                // Same pattern for incomes: skipping allows Next outright, otherwise every row
                // marked for import needs a person, an income category and a funding source.
                if (checkEditPominImportPrzychodow.Checked)
                {
                    przychodyWizardPage.AllowNext = true;
                }
                else
                {
                    przychodyWizardPage.AllowNext =
                    import != null &&
                    importHRB.Przychody != null &&
                    !importHRB.Przychody.Any(w => w.Importuj && w.Osoba == null) &&
                    !importHRB.Przychody.Any(w => w.Importuj && w.KategoriaPrzychodow == null) &&
                    !importHRB.Przychody.Any(w => w.Importuj && w.Oszczednosc == null);
                }
            }
            // Krok importu przelewów bakowych
            else if (bankWizardControl.SelectedPage == histPrzelWizardPage)
            {
                // For transfers between savings, each row marked for import needs a person and
                // both the source and the target savings.
                if (checkEditPominImportPrzelewowMiedzyOszczednosciami.Checked)
                {
                    histPrzelWizardPage.AllowNext = true;
                }
                else
                {
                    histPrzelWizardPage.AllowNext =
                    import != null &&
                    importHRB.HistoriaPrzelewowOszczednosci != null &&
                    !importHRB.HistoriaPrzelewowOszczednosci.Any(w => w.Importuj && w.Osoba == null) &&
                    !importHRB.HistoriaPrzelewowOszczednosci.Any(w => w.Importuj && w.OszczednoscZ == null) &&
                    !importHRB.HistoriaPrzelewowOszczednosci.Any(w => w.Importuj && w.OszczednoscNa == null);
                }
            }
            // Krok importu wierzytelności
            else if (bankWizardControl.SelectedPage == wierzytelnosciWizardPage)
            {
                // For claims, each row marked for import needs a person, a funding source and a
                // non-empty debtor. These are the values the context-menu actions above fill in or
                // use to skip rows.
                if (checkEditPominImportWierzytelnosci.Checked)
                {
                    wierzytelnosciWizardPage.AllowNext = true;
                }
                else
                {
                    wierzytelnosciWizardPage.AllowNext =
                    import != null &&
                    importHRB.Wierzytelnosci != null &&
                    !importHRB.Wierzytelnosci.Any(w => w.Importuj && w.Osoba == null) &&
                    !importHRB.Wierzytelnosci.Any(w => w.Importuj && w.Oszczednosc == null) &&
                    !importHRB.Wierzytelnosci.Any(w => w.Importuj && string.IsNullOrEmpty(w.KomuPozyczono));
                }
            }
        }

        /// <summary>
        /// Obsługa akcji dla zmiany kroku 
        /// </summary>
        private void bankWizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            // Jeżeli wchodzi w krok odczytu danych
            if (e.Page == bankOdczytDanychWizardPage)
            {
                // Entering the reading page puts keyboard focus on its grid. Setting ActiveControl
                // as well as calling Focus keeps the container's active control in step with the
                // focused grid.
                this.ActiveControl = bankOdczytDanychGridControl;
                bankOdczytDanychGridControl.Focus();
            }
            // Jeżeli wchodzi w krok typów płatności
            else if (e.Page == typyPlatnosciWizardPage && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Data sources are bound only when moving forward onto the payment-types page.
                // Going back to it keeps the existing bindings and any edits made on them.
                przypnijDataSourceDoKontrolek();
                this.ActiveControl = gridControlTypOperacji;
                gridControlTypOperacji.Focus();
            }

            // Next is recomputed after every page change, whatever the direction, because
            // AllowNext is worked out per page and the newly shown page may never have been
            // evaluated.
            importBank_OdswiezAktywnoscPrzyciskuNEXT();
        }

    }
}
