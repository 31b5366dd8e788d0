/*
 * Drives the expenses step of the universal bank-history import wizard. It adds bulk-edit items to
 * the grid's right-click menu, handles the checkbox that skips importing expenses, and commits
 * edits from the grid's in-cell editors. Every menu action changes WydatekImport objects in the
 * import's Wydatki collection, calls RefreshData on the view so the grid shows the changes, and
 * usually recomputes whether the wizard's NEXT button is enabled. The editor handlers call
 * PostEditor first, so the row object holds the new value before any totals or NEXT state are
 * computed from it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Okna;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// Kontrolka która służy do importu danych do aplikacji.
    /// </summary>
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Runs before the grid shows its context menu and appends items chosen by the column under
        /// the cursor. Each column branch ends with a return, so only one column's group of items
        /// is ever added. Items go into e.Menu cast to DXSubMenuItem. BeginGroup is true when the
        /// menu already holds items, which draws a separator before the new item. Enabled and
        /// Visible are tied to the hit being a RowCell, so an item shows only when a real data cell
        /// was clicked.
        /// </summary>
        private void wydatkiUGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            {
                GridView view = sender as GridView;
                // The method adds nothing unless the sender is a GridView, a menu and hit info
                // exist, and the click landed inside a row cell. Clicks on headers, the group
                // panel or empty space keep the default menu unchanged.
                if (view != null && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
                {
                    // GetRow returns the object bound to the clicked row. For a group row or any
                    // other non-WydatekImport row the cast gives null and no items are added.
                    WydatekImport wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as WydatekImport;
                    if (wybranyWiersz != null)
                    {
                        // The NaCo and description columns share the category actions. All three
                        // items below need the clicked row to have a category, because that
                        // category is what they copy to other rows.
                        if (e.HitInfo.Column == gridColumnUWydNaCo || e.HitInfo.Column == gridColumnUWydOpis)
                        {
                            // Jeżeli istnieje wybrana kategoria to tworzymy opcje uzwględniając ją.
                            if (wybranyWiersz.KategoriaWydatkow != null)
                            {
                                // USTAW WYBRANA KATEGORIĘ WSZYSTKIM KTÓRE NIE MAJĄ KATEGORII.
                                var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                                {
                                    BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                    Caption = t("Ustaw wybraną kategorię wszystkim wydatkom bez kategorii"),
                                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                                };
                                // The lambda captures wybranyWiersz and view as they were when the
                                // menu opened. A click therefore applies the clicked row's
                                // category even if focus has since moved to another row.
                                menuItem.Click += (sen, ev) =>
                                {
                                    if (this.importHRB.Wydatki != null)
                                    {
                                        // Only rows still marked for import that have no category
                                        // are changed. Rows that already have a category, or are
                                        // excluded from import, keep their values. Each row
                                        // receives the same KategoriaWydatkow reference.
                                        foreach (WydatekImport wyd in from w in this.importHRB.Wydatki
                                                                      where w.Importuj == true &&
                                                                            w.KategoriaWydatkow == null
                                                                      select w)
                                        {
                                            wyd.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                                        }
                                    }
                                    // RefreshData redraws the grid from the changed objects. NEXT
                                    // is recomputed because filling in categories can make the
                                    // remaining rows complete.
                                    view.RefreshData();
                                    // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                    importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                                };
                                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);
                            }

                            // Jeżeli istnieje niepusty tytuł
                            if (!String.IsNullOrEmpty(wybranyWiersz.Tytul) && wybranyWiersz.KategoriaWydatkow != null)
                            {
                                // USTAW TAKI TEN SAM TYTUL WSZYSTKIM KTÓRE NIE MAJĄ KATEGORII.
                                var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                                {
                                    BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                    Caption = String.Format("{0} '{1}' {2} '{3}'", t("Ustaw wszystkim operacjom"), wybranyWiersz.Tytul, t("kategorię"), wybranyWiersz.KategoriaWydatkow.NazwaKategorii),
                                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                                };
                                // Applies the clicked row's category to every expense that the
                                // import's PlatnoscDoZaimportowaniaPasujeDo predicate matches
                                // against the clicked row. The caption shows the row's title and
                                // the category name so the user can see which match is meant.
                                menuItem.Click += (sen, ev) =>
                                {
                                    if (this.importHRB.Wydatki != null)
                                    {
                                        // Every row the predicate accepts gets the category, and
                                        // any category it already had is overwritten. This loop
                                        // does not filter on Importuj itself; only the predicate
                                        // decides which rows change.
                                        foreach (WydatekImport w in
                                            this.importHRB.Wydatki.
                                            Where(this.importHRB.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz))
                                            )
                                        {
                                            w.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                                        }
                                    }
                                    view.RefreshData();
                                    // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                    importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                                };
                                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);
                            }

                            // Jeżeli istnieje niepusta kategoria.
                            if (wybranyWiersz.KategoriaWydatkow != null)
                            {
                                // USTAW KATEGORIĘ WSZYSTKIM, KTÓRE ZAWIERAJĄ W TYTULE PODANY TEKST.
                                var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                                {
                                    BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                    Caption = String.Format("{0} '{1}'", t("Ustaw wszystkim operacjom zawierającym w tytule podany tekst kategorię"), wybranyWiersz.KategoriaWydatkow.NazwaKategorii),
                                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                                };
                                // Asks the user for a fragment of text and gives the clicked row's
                                // category to every importable expense whose title contains that
                                // fragment. This lets the category spread to related titles, not
                                // only exact matches.
                                menuItem.Click += (sen, ev) =>
                                {
                                    if (this.importHRB.Wydatki != null)
                                    {
                                        // The input box opens with the clicked row's full title,
                                        // so the user can shorten it to the part that matters. If
                                        // the user cancels or leaves the box empty, no rows
                                        // change, but the grid is still refreshed and NEXT is
                                        // still recomputed.
                                        ExtDialogResult res = InputBox.Show(t("Tytuł operacji"), t("Podaj tytuł operacji"), wybranyWiersz.Tytul, true);
                                        if (res.DialogResult == DialogResult.OK && !String.IsNullOrEmpty(res.WpisanyTekst))
                                        {
                                            // The match ignores case because both sides are
                                            // lowered. For example, the text "biedr" matches the
                                            // title "BIEDRONKA 123". Rows with an empty title are
                                            // skipped, rows not marked for import are left alone,
                                            // and existing categories on matched rows are
                                            // overwritten.
                                            foreach (WydatekImport w in
                                                this.importHRB.Wydatki.
                                                Where(w => w.Importuj == true &&
                                                                !String.IsNullOrEmpty(w.Tytul) &&
                                                                w.Tytul.ToLower().Contains(res.WpisanyTekst.ToLower())
                                                                )
                                                )
                                            {
                                                w.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                                            }
                                        }
                                    }
                                    view.RefreshData();
                                    // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                    importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                                };
                                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);
                            }

                            return;
                        }

                        // The Importuj column offers three bulk selection actions: skip the
                        // incomplete rows, skip all rows, and select all rows. None of them
                        // depends on the clicked row's values.
                        if (e.HitInfo.Column == gridColumnUWydImportuj)
                        {
                            // POMIŃ WSZYSTKIE BŁĘDNE
                            var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                            {
                                BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                Caption = t("Pomiń wszystkie błędne"),
                                Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                            };
                            menuItem.Click += (sen, ev) =>
                            {
                                if (this.importHRB.Wydatki != null)
                                {
                                    // A row counts as incorrect here when it is marked for import
                                    // but lacks a category, a savings source (Oszczednosc) or a
                                    // person (Osoba). Clearing Importuj on these rows takes them
                                    // out of the import, so they no longer need to be filled in.
                                    foreach (WydatekImport wyd in from w in this.importHRB.Wydatki
                                                                  where w.Importuj == true &&
                                                                        (w.KategoriaWydatkow == null || w.Oszczednosc == null || w.Osoba == null)
                                                                  select w)
                                    {
                                        wyd.Importuj = false;
                                    }
                                }
                                view.RefreshData();
                                // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);

                            // POMIŃ WSZYSTKIE WYDATKI
                            menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                            {
                                BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                Caption = t("Pomiń wszystkie"),
                                Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                            };
                            menuItem.Click += (sen, ev) =>
                            {
                                if (this.importHRB.Wydatki != null)
                                {
                                    // Clears Importuj on every row that still has it set.
                                    // Afterwards no expense is selected for import.
                                    foreach (WydatekImport wyd in from w in this.importHRB.Wydatki
                                                                  where w.Importuj == true
                                                                  select w)
                                    {
                                        wyd.Importuj = false;
                                    }
                                }
                                view.RefreshData();
                                // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);

                            // WYBIERZ WSZYSTKIE DO IMPORTU
                            menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                            {
                                BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                Caption = t("Wybierz wszystkie"),
                                Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                            };
                            menuItem.Click += (sen, ev) =>
                            {
                                if (this.importHRB.Wydatki != null)
                                {
                                    // Sets Importuj on every row where it is false. This path does
                                    // not check Enabled, so it does not ask the confirmation that
                                    // the checkbox handler asks for rows whose Enabled is false.
                                    foreach (WydatekImport wyd in from w in this.importHRB.Wydatki
                                                                  where w.Importuj == false
                                                                  select w)
                                    {
                                        wyd.Importuj = true;
                                    }
                                }
                                view.RefreshData();
                                // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);

                            return;
                        }

                        // This branch applies only when the clicked row has a savings source to
                        // copy. Otherwise the column checks below do not match this column, and no
                        // items are added.
                        if (e.HitInfo.Column == gridColumnUWydCzymZaplacono && wybranyWiersz.Oszczednosc != null)
                        {
                            // USTAW WSZYSTKIM WYBRANĄ OSZCZĘDNOŚĆ
                            var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                            {
                                BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                Caption = t("Ustaw wybraną oszczędność wszystkim wydatkom bez oszczędności"),
                                Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                            };
                            menuItem.Click += (sen, ev) =>
                            {
                                if (this.import.Wydatki != null)
                                {
                                    // Gives the clicked row's Oszczednosc to every importable
                                    // expense that has none. Rows that already have a savings
                                    // source keep it.
                                    foreach (WydatekImport wyd in from w in this.import.Wydatki
                                                                  where w.Importuj == true && w.Oszczednosc == null
                                                                  select w)
                                    {
                                        wyd.Oszczednosc = wybranyWiersz.Oszczednosc;
                                    }
                                }
                                view.RefreshData();
                                // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);
                            return;
                        }

                        // This branch mirrors the savings branch for the person column. It applies
                        // only when the clicked row has an Osoba to copy.
                        if (e.HitInfo.Column == gridColumnUWydKto && wybranyWiersz.Osoba != null)
                        {
                            // USTAW WSZYSTKIM WYBRANĄ OSOBĘ
                            var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                            {
                                BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                Caption = t("Ustaw wybraną osobę wszystkim wydatkom bez osób"),
                                Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                            };
                            menuItem.Click += (sen, ev) =>
                            {
                                if (this.import.Wydatki != null)
                                {
                                    // Only importable rows with no person receive the clicked
                                    // row's Osoba. Rows with a person already set are left
                                    // unchanged.
                                    foreach (WydatekImport wyd in from w in this.import.Wydatki
                                                                  where w.Importuj == true && w.Osoba == null
                                                                  select w)
                                    {
                                        wyd.Osoba = wybranyWiersz.Osoba;
                                    }
                                }
                                view.RefreshData();
                                // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);

                            return;
                        }

                        // The place-of-expense column offers two actions modelled on the category
                        // ones. Both need the clicked row to have a MiejsceWydatku.
                        if (e.HitInfo.Column == gridColumnUWydMiejsceWydatku)
                        {
                            // Jeżeli istnieje wybrane MIEJSCE to tworzymy opcje uzwględniając je.
                            if (wybranyWiersz.MiejsceWydatku != null)
                            {
                                // USTAW WYBRANe MIEJSCE WSZYSTKIM KTÓRE NIE MAJĄ MIEJSCA.
                                var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                                {
                                    BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                    Caption = t("Ustaw wybrane miejsce wszystkim wydatkom, w których miejsce nie jest ustawione"),
                                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                                };
                                menuItem.Click += (sen, ev) =>
                                {
                                    if (this.importHRB.Wydatki != null)
                                    {
                                        // Fills in the place only where it is missing, and only on
                                        // rows marked for import. The same MiejsceWydatku
                                        // reference is assigned to each matching row.
                                        foreach (WydatekImport wyd in from w in this.importHRB.Wydatki
                                                                      where w.Importuj == true &&
                                                                            w.MiejsceWydatku == null
                                                                      select w)
                                        {
                                            wyd.MiejsceWydatku = wybranyWiersz.MiejsceWydatku;
                                        }
                                    }
                                    // This click handler refreshes only the grid. It does not call
                                    // the NEXT recomputation.
                                    view.RefreshData();
                                };
                                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);
                            }

                            // Jeżeli istnieje niepusty tytuł
                            if (!String.IsNullOrEmpty(wybranyWiersz.Tytul) && wybranyWiersz.MiejsceWydatku != null)
                            {
                                // USTAW TAKI TEN SAM TYTUL WSZYSTKIM KTÓRE NIE MAJĄ MIEJSCA.
                                var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                                {
                                    BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                    Caption = String.Format("{0} '{1}' {2} '{3}'", t("Ustaw wszystkim operacjom"), wybranyWiersz.Tytul, t("miejsce wydatku"), wybranyWiersz.MiejsceWydatku.Nazwa),
                                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell,
                                };
                                menuItem.Click += (sen, ev) =>
                                {
                                    if (this.importHRB.Wydatki != null)
                                    {
                                        // Uses the same import-side predicate as the category
                                        // action to pick rows similar to the clicked one. It then
                                        // overwrites their place with the clicked row's place.
                                        foreach (WydatekImport w in
                                            this.importHRB.Wydatki.
                                            Where(this.importHRB.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz))
                                            )
                                        {
                                            w.MiejsceWydatku = wybranyWiersz.MiejsceWydatku;
                                        }
                                    }
                                    view.RefreshData();
                                };
                                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);
                            }

                            return;
                        }

                        // The amount column lets the user merge the clicked expense into a
                        // neighbouring row. The clicked amount is added to the neighbour, and the
                        // clicked row is excluded from import.
                        if (e.HitInfo.Column == gridColumnUWydKwota)
                        {
                            // USTAW INNĄ KWOTE W WIERSZU POWYŻEJ I USTAW ŻE NIE CHCEMY TEGO WYDATKU ZAIMPORTOWAĆ
                            var menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                            {
                                BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                Caption = t("Dodaj tą kwotę do wydatku powyżej i nie importuj tego wydatku"),
                                Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                Visible = e.HitInfo.HitTest == GridHitTest.RowCell && e.HitInfo.RowHandle > 0,
                            };
                            menuItem.Click += (sen, ev) =>
                            {
                                // The neighbour is found by row handle, so it is the row above in
                                // the grid's current order, including any sorting or filtering.
                                // IsValidRowHandle is checked again because the grid may have
                                // changed between opening the menu and clicking.
                                int rowHandle = e.HitInfo.RowHandle - 1;
                                if (!view.IsValidRowHandle(rowHandle))
                                {
                                    return;
                                }

                                if (view.GetRow(rowHandle) is WydatekImport wyd)
                                {
                                    // Example: the clicked row has Kwota 20 and the row above has
                                    // Kwota 50. After the click the row above has Kwota 70 and the
                                    // clicked row has Importuj set to false. The clicked row is
                                    // excluded only if the neighbour really is a WydatekImport.
                                    wyd.Kwota += wybranyWiersz.Kwota;

                                    wybranyWiersz.Importuj = false;
                                }
                                view.RefreshData();
                                // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);

                            // USTAW INNĄ KWOTE W WIERSZU PONIŻEJ I USTAW ŻE NIE CHCEMY TEGO WYDATKU ZAIMPORTOWAĆ
                            menuItem = new DevExpress.Utils.Menu.DXMenuItem()
                            {
                                BeginGroup = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count > 0,
                                Caption = t("Dodaj tą kwotę do wydatku poniżej i nie importuj tego wydatku"),
                                Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                                Visible = e.HitInfo.HitTest == GridHitTest.RowCell && e.HitInfo.RowHandle < view.RowCount - 1,
                            };
                            menuItem.Click += (sen, ev) =>
                            {
                                int rowHandle = e.HitInfo.RowHandle + 1;
                                if (!view.IsValidRowHandle(rowHandle))
                                {
                                    return;
                                }

                                if (view.GetRow(rowHandle) is WydatekImport wyd)
                                {
                                    // The same merge runs toward the next row. The neighbour's
                                    // amount grows by the clicked amount, and the clicked row
                                    // stops being imported.
                                    wyd.Kwota += wybranyWiersz.Kwota;

                                    wybranyWiersz.Importuj = false;
                                }
                                view.RefreshData();
                                // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
                                importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                            };
                            ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(menuItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles skipping the whole expenses step. The grid is disabled while the box is checked.
        /// When the box becomes checked, the wizard's Next handler is called directly for the
        /// current page, and SetNextPage then moves the wizard forward. Unchecking only enables the
        /// grid again and recomputes NEXT.
        /// </summary>
        private void checkEditUPominImportWydatkow_CheckedChanged(object sender, EventArgs e)
        {
            wydatkiUGridControl.Enabled = !checkEditUPominImportWydatkow.Checked;
            if (checkEditUPominImportWydatkow.Checked)
            {
                uniwersalnyWizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(uniwersalnyWizardControl.SelectedPage));
                uniwersalnyWizardControl.SetNextPage();
            }
            // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od sytuacji.
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Runs when the Importuj checkbox inside a grid cell changes. It works on the focused row,
        /// because that is the row whose editor is open.
        /// </summary>
        private void repositoryItemCheckEditUWydatekImportuj_CheckedChanged(object sender, EventArgs e)
        {
            // Pobierz bieżący wiersz.
            WydatekImport wybranyWydatek = wydatkiUGridView.GetRow(wydatkiUGridView.FocusedRowHandle) as WydatekImport;

            if (wybranyWydatek != null)
            {
                // A row whose Enabled is false is treated, as the message says, as already
                // imported. Checking it needs the user to confirm the second import; on Yes the
                // row becomes enabled and marked for import.
                if (!wybranyWydatek.Enabled)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0}\n\n{1}", t("Ten wydatek jest już zaimportowany."), t("Czy chcesz zaimportować go jeszcze raz ?")),
                    t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        wybranyWydatek.Enabled = true;
                        wybranyWydatek.Importuj = true;
                    }
                    else
                    {
                        // On No, RefreshEditor(true) puts the editor back to the row's stored
                        // value. The early return skips PostEditor, so the refused change never
                        // reaches the row object.
                        wydatkiUGridView.RefreshEditor(true);
                        return;
                    }
                }
            }

            // CheckedChanged fires while the value is still only in the editor. PostEditor writes
            // it into the row first, so the total summary and NEXT are computed from the new
            // state.
            wydatkiUGridView.PostEditor();
            wydatkiUGridView.UpdateTotalSummary();

            // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od wybranych wydatków.
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Commits a category chosen in the tree lookup at once, so the NEXT check sees the new
        /// category without the user having to leave the cell.
        /// </summary>
        private void repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd_EditValueChanged(object sender, EventArgs e)
        {
            wydatkiUGridView.PostEditor();
            // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od wybranych wydatków.
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// When a standing order is chosen, the value is posted first, and then the order's
        /// category and name are copied into the focused expense where possible.
        /// </summary>
        private void repositoryItemLookUpEditUWydatekZlecenieStale_EditValueChanged(object sender, EventArgs e)
        {
            wydatkiUGridView.PostEditor();

            if (wydatkiUGridView.GetRow(wydatkiUGridView.FocusedRowHandle) is WydatekImport wybranyWydatek)
            {
                // Copying happens only when the editor value is a vZlecenieStaleWydatek. An empty
                // or different value skips straight to the NEXT recomputation.
                if ((sender as DevExpress.XtraEditors.LookUpEdit).EditValue is vZlecenieStaleWydatek zlecenie)
                {
                    // Kategoria
                    List<KategoriaWydatkow> kategorie = repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.DataSource as List<KategoriaWydatkow>;
                    // The category is taken from the list that feeds the category lookup editor,
                    // so the assigned object is one the category column can show. If the data
                    // source is not a List<KategoriaWydatkow>, or holds no matching id, the
                    // current category stays.
                    if (kategorie != null && kategorie.Any(k => k.IdKategoriaWydatkow == zlecenie.IdKategoriaWydatkow))
                    {
                        // This FirstOrDefault always finds a match, because the Any check above
                        // confirmed the id is in the list. That check keeps an existing category
                        // from being replaced by null.
                        wybranyWydatek.KategoriaWydatkow = kategorie.FirstOrDefault(k => k.IdKategoriaWydatkow == zlecenie.IdKategoriaWydatkow);
                    }

                    // Komentarz
                    if (String.IsNullOrEmpty(wybranyWydatek.Komentarz))
                    {
                        wybranyWydatek.Komentarz = zlecenie.Nazwa;
                    }

                    // RefreshData shows the copied category and comment in their cells. It is
                    // called only when an order was actually read.
                    wydatkiUGridView.RefreshData();
                }
            }

            // Odświerzamy informację czy przycisk NEXT ma być aktywny czy nie ... w zależności od wybranych wydatków.
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }
    }
}
