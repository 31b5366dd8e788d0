/*
 * Adds a right-click menu and footer texts to the grid of bank-history rows waiting to be
 * imported. The PopupMenuShowing handler looks at which column and row were clicked, then adds
 * items that bulk-edit importHRB.WierszeDoZaimportowania. These items copy the clicked row's
 * RodzajOperacji to other rows, set Importuj, or fill or clear Komentarz. Every click handler
 * turns off list change events while editing, turns them back on, calls ResetBindings, and then
 * refreshes the view. The CustomDrawFooterCell handler counts rows per operation type in the
 * grid's data source, taking the type from each summary item's Tag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Adds items for one column only: the type, description and category branches return after
        /// adding theirs, and the import branch returns after its three items. If a branch's row
        /// condition fails, the later column checks cannot match, so the grid's own menu is shown
        /// unchanged.
        /// </summary>
        private void gridViewUTypOperacji_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (!(sender is GridView view)) return;
            // Headers, footers and empty space carry no row, so no custom items are offered there.
            if (e.Menu == null || e.HitInfo == null || !e.HitInfo.InRowCell) return;
            // GetRow yields no row object for handles without data, such as group rows, so the
            // pattern fails and the menu is left alone.
            if (!(view.GetRow(e.HitInfo.RowHandle) is WierszZHistoriiRachunkuBankowegoDoImportu wybranyWiersz)) return;
            if (e.HitInfo.Column == gridColumnUTOtypOperacji)
            {
                // The clicked row's type is the value to be copied, so the item is offered only
                // when that type is set.
                if (wybranyWiersz.RodzajOperacji.HasValue)
                {
                    // BeginGroup draws a separator only when the grid has already put its own
                    // items in the menu. The item is hidden and disabled unless the hit test is
                    // exactly RowCell.
                    DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = t("Ustaw wybrany typ operacji wszystkim transakcjom gdzie typ jest pusty"),
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };
                    // The lambda captures wybranyWiersz and view, so the type copied is read from
                    // that row when the item is clicked.
                    item.Click += new EventHandler((sen, ev) =>
                    {
                        if (importHRB.WierszeDoZaimportowania != null)
                        {
                            // With events off, each assignment does not raise its own ListChanged
                            // and redraw. The single ResetBindings afterwards tells bound controls
                            // to reload everything at once.
                            importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                            // Only rows without a type are changed; rows that already have one
                            // keep it. For example, types [none, X, none] with the clicked row set
                            // to X become [X, X, X].
                            foreach (WierszZHistoriiRachunkuBankowegoDoImportu w in importHRB.WierszeDoZaimportowania.Where(w => !w.RodzajOperacji.HasValue))
                            {
                                w.RodzajOperacji = wybranyWiersz.RodzajOperacji;
                            }
                            importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                            // Change events were off during the loop, so without this reset the
                            // grid would not learn of the new values.
                            importHRB.WierszeDoZaimportowania.ResetBindings();
                        }
                        view.RefreshData();
                        // Type and import flags changed, so the NEXT button's enabled state is
                        // evaluated again.
                        importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                    });
                    e.Menu.Items.Add(item);
                    return;
                }
            }

            // Description column: copies the clicked row's type to every row whose OpisTransakcji
            // equals it exactly (case-sensitive string equality), overwriting types already set.
            if (e.HitInfo.Column == gridColumnUTOopisTransakcji)
            {
                // An empty description is never used as the match key, so rows with blank
                // descriptions are not matched together.
                if (wybranyWiersz.RodzajOperacji.HasValue && !string.IsNullOrEmpty(wybranyWiersz.OpisTransakcji))
                {
                    // The caption embeds the row's description, the lower-cased caption of the
                    // type column and the translated enum description of the type.
                    DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = $"{t("Ustaw wszystkim")} '{wybranyWiersz.OpisTransakcji}' {gridColumnUTOtypOperacji.Caption.ToLower()} '{t(wybranyWiersz.RodzajOperacji.GetEnumDescription())}'",
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };
                    item.Click += new EventHandler((sen, ev) =>
                    {
                        if (importHRB.WierszeDoZaimportowania != null)
                        {
                            importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                            foreach (WierszZHistoriiRachunkuBankowegoDoImportu w in importHRB.WierszeDoZaimportowania.Where(w => w.OpisTransakcji == wybranyWiersz.OpisTransakcji))
                            {
                                w.RodzajOperacji = wybranyWiersz.RodzajOperacji;
                            }
                            importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                            importHRB.WierszeDoZaimportowania.ResetBindings();
                        }
                        view.RefreshData();
                        importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                    });
                    e.Menu.Items.Add(item);
                    return;
                }
            }

            // Category column: the guard needs a non-empty Tytul, but which rows change is decided
            // by the predicate that WierszDoZaimportowaniaPasujeDo builds from the clicked row.
            if (e.HitInfo.Column == gridColumnUTOkategoria)
            {
                if (wybranyWiersz.RodzajOperacji.HasValue && !string.IsNullOrEmpty(wybranyWiersz.Tytul))
                {
                    DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = $"{t("Ustaw wszystkim")} '{wybranyWiersz.Tytul}' {gridColumnUTOtypOperacji.Caption.ToLower()} '{t(wybranyWiersz.RodzajOperacji.GetEnumDescription())}'",
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };
                    item.Click += new EventHandler((sen, ev) =>
                    {
                        if (importHRB.WierszeDoZaimportowania != null)
                        {
                            importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                            // Every matching row is overwritten, including rows whose type is
                            // already set.
                            foreach (WierszZHistoriiRachunkuBankowegoDoImportu w in importHRB.WierszeDoZaimportowania.Where(importHRB.WierszDoZaimportowaniaPasujeDo(wybranyWiersz)))
                            {
                                w.RodzajOperacji = wybranyWiersz.RodzajOperacji;
                            }
                            importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                            importHRB.WierszeDoZaimportowania.ResetBindings();
                        }
                        view.RefreshData();
                        importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                    });
                    e.Menu.Items.Add(item);
                    return;
                }
            }

            // Import column: three items are offered whatever the clicked row holds, and the item
            // variable is reused for each.
            if (e.HitInfo.Column == gridColumnUTOimportuj)
            {
                DevExpress.Utils.Menu.DXMenuItem item;

                item = new DevExpress.Utils.Menu.DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Pomiń wszystkie"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                item.Click += new EventHandler((sen, ev) =>
                {
                    if (importHRB.WierszeDoZaimportowania != null)
                    {
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                        // Walks the underlying list, not the view, so rows hidden by a filter are
                        // also marked as skipped.
                        foreach (WierszZHistoriiRachunkuBankowegoDoImportu w in importHRB.WierszeDoZaimportowania)
                        {
                            w.Importuj = false;
                        }
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                        importHRB.WierszeDoZaimportowania.ResetBindings();
                    }
                    view.RefreshData();
                    importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                });
                e.Menu.Items.Add(item);

                item = new DevExpress.Utils.Menu.DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Wybierz wszystkie"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                item.Click += new EventHandler((sen, ev) =>
                {
                    if (importHRB.WierszeDoZaimportowania != null)
                    {
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                        // Like the previous item, this reaches every row in the list, visible or
                        // not.
                        foreach (WierszZHistoriiRachunkuBankowegoDoImportu w in importHRB.WierszeDoZaimportowania)
                        {
                            w.Importuj = true;
                        }
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                        importHRB.WierszeDoZaimportowania.ResetBindings();
                    }
                    view.RefreshData();
                    importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                });
                e.Menu.Items.Add(item);

                // No BeginGroup is set, so this item stays in the same group as the item above it.
                item = new DevExpress.Utils.Menu.DXMenuItem
                {
                    Caption = t("Wybierz wszystkie od tego w górę"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                // "Up" means display order: rows are walked from the top as sorted and filtered,
                // stopping at the focused row.
                item.Click += new EventHandler((sen, ev) =>
                {
                    if (importHRB.WierszeDoZaimportowania != null)
                    {
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                        List<int> uchwytyWierszy = new List<int>();
                        // RowCount counts visible rows, and GetVisibleRowHandle maps a visible
                        // index to a handle. Group rows have negative handles and are skipped.
                        int iImax = view.RowCount;
                        for (int iIterator = 0; iIterator < iImax; iIterator++)
                        {
                            int vrh = view.GetVisibleRowHandle(iIterator);
                            if (vrh > -1)
                            {
                                uchwytyWierszy.Add(vrh);
                            }
                            // The break comes after the add, so the focused row itself is
                            // included. If the focused row is never reached, every visible data
                            // row is collected. For example, visible handles 5, 2, 7 with focus on
                            // 2 give [5, 2]; row 7 is untouched.
                            if (vrh == view.FocusedRowHandle) break;
                        }
                        // Handles are collected first and then resolved to row objects through
                        // GetRow, so only rows in the current view are changed.
                        uchwytyWierszy.ForEach((handle) =>
                        {
                            if (view.GetRow(handle) is WierszZHistoriiRachunkuBankowegoDoImportu w)
                            {
                                w.Importuj = true;
                            }
                        });
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                        importHRB.WierszeDoZaimportowania.ResetBindings();
                    }
                    view.RefreshData();
                    importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                });
                e.Menu.Items.Add(item);
                return;
            }

            // Comment column: three separated items that clear comments or copy another text field
            // into them for every row in the list.
            if (e.HitInfo.Column == gridColumnUTOkomentarz)
            {
                DevExpress.Utils.Menu.DXMenuItem item;

                item = new DevExpress.Utils.Menu.DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Wyczyść wszystkie komentarze"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                item.Click += new EventHandler((sen, ev) =>
                {
                    if (importHRB.WierszeDoZaimportowania != null)
                    {
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                        foreach (WierszZHistoriiRachunkuBankowegoDoImportu w in importHRB.WierszeDoZaimportowania)
                        {
                            // Comments are cleared to null, not to an empty string.
                            w.Komentarz = null;
                        }
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                        importHRB.WierszeDoZaimportowania.ResetBindings();
                    }
                    view.RefreshData();
                    // The comment texts changed length, so the column width is fitted to the new
                    // content. The NEXT button is not re-evaluated by the comment items.
                    gridColumnUTOkomentarz.Width = view.CalcColumnBestWidth(gridColumnUTOkomentarz);
                });
                e.Menu.Items.Add(item);

                // BeginGroup is true here, and the clear item has always been added before this
                // one, so a separator always precedes it.
                item = new DevExpress.Utils.Menu.DXMenuItem
                {
                    BeginGroup = true,
                    Caption = t("Ustaw komentarze takie same jak tytuł operacji"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                item.Click += new EventHandler((sen, ev) =>
                {
                    if (importHRB.WierszeDoZaimportowania != null)
                    {
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                        foreach (WierszZHistoriiRachunkuBankowegoDoImportu w in importHRB.WierszeDoZaimportowania)
                        {
                            // Rows whose Tytul is null end up with a null comment as well.
                            w.Komentarz = w.Tytul;
                        }
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                        importHRB.WierszeDoZaimportowania.ResetBindings();
                    }
                    view.RefreshData();
                    gridColumnUTOkomentarz.Width = view.CalcColumnBestWidth(gridColumnUTOkomentarz);
                });
                e.Menu.Items.Add(item);
                item = new DevExpress.Utils.Menu.DXMenuItem
                {
                    BeginGroup = true,
                    Caption = t("Ustaw komentarze takie same jak opis transakcji"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                item.Click += new EventHandler((sen, ev) =>
                {
                    if (importHRB.WierszeDoZaimportowania != null)
                    {
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                        foreach (WierszZHistoriiRachunkuBankowegoDoImportu w in importHRB.WierszeDoZaimportowania)
                        {
                            // Rows whose OpisTransakcji is null end up with a null comment as
                            // well.
                            w.Komentarz = w.OpisTransakcji;
                        }
                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                        importHRB.WierszeDoZaimportowania.ResetBindings();
                    }
                    view.RefreshData();
                    gridColumnUTOkomentarz.Width = view.CalcColumnBestWidth(gridColumnUTOkomentarz);
                });
                e.Menu.Items.Add(item);
            }
        }

        /// <summary>
        /// Draws the footer text of each summary item from counts over the whole data source rather
        /// than the filtered view. The operation type to count comes from the summary item's Tag.
        /// </summary>
        private void gridViewUTypOperacji_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only column summary items carry the Tag used here; other footer cells keep their
            // default text.
            if (!(e.Info.SummaryItem is GridColumnSummaryItem summaryItem)) return;
            if (!(sender is GridView view)) return;
            if (e.Column == gridColumnUTOtypOperacji)
            {
                // If the data source is not the BindingList of import rows, the default footer
                // text is left in place.
                if (!(view.GridControl.DataSource is BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> listaWsadowa)) return;
                // The Tag must hold a RodzajImportowanejOperacji value or null for this cast to
                // work. In this column, null stands for rows with no type.
                RodzajImportowanejOperacji? rodzajOperacji = (RodzajImportowanejOperacji?)summaryItem.Tag;
                // Lifted nullable equality lets a null Tag count rows whose type is unset. For
                // example, three such rows give "(brak danych): 3" after translation.
                int iWierszy = listaWsadowa.Count(w => w.RodzajOperacji == rodzajOperacji);
                e.Info.DisplayText = $"{t(!rodzajOperacji.HasValue ? "(brak danych)" : rodzajOperacji.GetEnumDescription())}: {iWierszy}";
                return;
            }
            if (e.Column == gridColumnUTOimportuj)
            {
                if (!(view.GridControl.DataSource is BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> listaWsadowa)) return;
                RodzajImportowanejOperacji? rodzajOperacji = (RodzajImportowanejOperacji?)summaryItem.Tag;
                // In the import column, a typed Tag gives marked/total for that type, while a null
                // Tag gives the total over all rows.
                if (rodzajOperacji != null)
                {
                    int i = listaWsadowa.Count(w => w.RodzajOperacji == rodzajOperacji);
                    int iy = listaWsadowa.Count(w => w.RodzajOperacji == rodzajOperacji && w.Importuj == true);
                    // For example, 10 rows of type X with 4 marked for import show "X: 4/10", with
                    // X translated.
                    e.Info.DisplayText = $"{t(rodzajOperacji.GetEnumDescription())}: {iy}/{i}";
                    
                    return;
                }
                else
                {
                    // For example, 25 rows with 18 marked show the translated "Wszystkie wiersze:
                    // 18/25".
                    int iw = listaWsadowa.Count(w => w.Importuj == true);
                    e.Info.DisplayText = $"{t("Wszystkie wiersze")}: {iw}/{listaWsadowa.Count}";
                    return;
                }
            }
        }
    }
}
