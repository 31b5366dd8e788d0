/*
 * Event handlers for the transfer-history grid and the receivables grid of the universal import
 * wizard page. The transfer grid's context menu offers bulk actions. They copy the clicked row's
 * source savings, target savings or person to every importable row that lacks one, or switch the
 * Importuj flag across all rows. A right-click on the lookup editor builds that same menu by hand.
 * The receivables handlers sort nullable amounts with nulls first, gray out rows not marked for
 * import, paint incomplete importable rows red, block edits of excluded rows and show an
 * "imported/total" summary. Handlers that change the shared importHRB collections then call
 * importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT, so the Next button follows the data.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWizard;

using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// <para>Kontrolka pozwalająca na zaimportowanie danych historii rachunku bankowego.</para>
    /// <para>Do poprawnego działania tej kontrolka, niezbędne jest ustawienie przed wyświetleniem kontrolki parametru <c>OknoRej.Pozycja.PozycjaRej</c>, ponieważ kontrolka musi znać oszczędność do której ma zostać zaimportowana historia rachunku bankowego.</para>
    /// </summary>
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region Zdarzenia siatki

        /// <summary>
        /// Adds items only for a click inside a row cell, and only for one column per call, because
        /// each column branch returns after adding its items. A click on any other column, or on a
        /// cell whose value is null, leaves the menu untouched.
        /// </summary>
        private void historiaPrzelewowOszczednosciUGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null && e.Menu != null && e.HitInfo != null && e.HitInfo.InRowCell)
            {
                // A handle that does not resolve to a HistoriaPrzelewowOszczednosciImport gives
                // null here, and then no item is added.
                HistoriaPrzelewowOszczednosciImport wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as HistoriaPrzelewowOszczednosciImport;
                if (wybranyWiersz != null)
                {
                    // One variable is reused for every item created below; each item gets its own
                    // click lambda, so reuse does not mix them up.
                    DevExpress.Utils.Menu.DXMenuItem menuItem;
                    // Ustaw wybraną oszczędność źródłową
                    if (e.HitInfo.Column == oszczZhistPrzelewowUGridColumn && wybranyWiersz.OszczednoscZ != null)
                    {
                        menuItem = new DevExpress.Utils.Menu.DXMenuItem();
                        // A separator is drawn only when the menu already holds items, so a menu
                        // that starts empty does not open with a divider.
                        menuItem.BeginGroup = e.Menu.Items.Count > 0;
                        menuItem.Caption = t("Ustaw wybraną oszczędność źródłową wszystkim przelewom bez oszczędności");
                        // Visible mirrors Enabled, so when the hit test is not exactly RowCell the
                        // item is hidden rather than shown grayed out.
                        menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        // The lambda keeps a reference to wybranyWiersz and reads its OszczednoscZ
                        // at click time, not at the moment the menu was built.
                        menuItem.Click += (sen, ev) =>
                        {
                            if (importHRB.HistoriaPrzelewowOszczednosci != null)
                            {
                                // Only rows still marked for import and with no source savings are
                                // filled. Rows that already have one keep it, and excluded rows
                                // stay untouched.
                                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.OszczednoscZ == null))
                                {
                                    w.OszczednoscZ = wybranyWiersz.OszczednoscZ;
                                }
                            }

                            // Przeładuj dane
                            view.RefreshData();

                            // Odśwież aktywność przycisku "Dalej"
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        // Returning right after adding keeps the target, person and skip branches
                        // from adding items to the same menu.
                        e.Menu.Items.Add(menuItem);
                        return;
                    }

                    // Ustaw wybraną oszczędność docelową
                    if (e.HitInfo.Column == oszczNaHistPrzelewowUGridColumn && wybranyWiersz.OszczednoscNa != null)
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
                                // Same rule as the source branch, applied to OszczednoscNa: only
                                // importable rows with an empty target receive the clicked row's
                                // target savings.
                                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.OszczednoscNa == null))
                                {
                                    w.OszczednoscNa = wybranyWiersz.OszczednoscNa;
                                }
                            }

                            // Przeładuj dane
                            view.RefreshData();

                            // Odśwież aktywność przycisku "Dalej"
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(menuItem);
                        return;
                    }

                    // Ustaw wybraną osobę
                    if (e.HitInfo.Column == osobaHistPrzelewowUGridColumn && wybranyWiersz.Osoba != null)
                    {
                        menuItem = new DevExpress.Utils.Menu.DXMenuItem();
                        menuItem.BeginGroup = e.Menu.Items.Count > 0;
                        menuItem.Caption = t("Ustaw wybraną osobę wszystkim przelewom bez osób");
                        menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            if (importHRB.HistoriaPrzelewowOszczednosci != null)
                            {
                                // Only importable rows with no person receive the clicked row's
                                // Osoba; rows with a person already set keep it.
                                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && w.Osoba == null))
                                {
                                    w.Osoba = wybranyWiersz.Osoba;
                                }
                            }

                            // Przeładuj dane
                            view.RefreshData();

                            // Odśwież aktywność przycisku "Dalej"
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(menuItem);
                        return;
                    }

                    // Pomiń
                    if (e.HitInfo.Column == importujHistPrzelewowUGridColumn)
                    {
                        // Pomiń wszystkie błędne
                        menuItem = new DevExpress.Utils.Menu.DXMenuItem();
                        // For this first item a separator depends on what the menu already held.
                        // The two items below always get one, since the count is at least one by
                        // then.
                        menuItem.BeginGroup = e.Menu.Items.Count > 0;
                        menuItem.Caption = t("Pomiń wszystkie błędne");
                        menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            if (importHRB.HistoriaPrzelewowOszczednosci != null)
                            {
                                // A row counts as faulty when it is marked for import and lacks
                                // any of source, target or person. Example: rows A (all set), B
                                // (no Osoba) and C (already excluded) leave only B changed to
                                // Importuj = false.
                                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj && (w.OszczednoscZ == null || w.OszczednoscNa == null || w.Osoba == null)))
                                {
                                    w.Importuj = false;
                                }
                            }

                            // Przeładuj dane
                            view.RefreshData();

                            // Odśwież aktywność przycisku "Dalej"
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(menuItem);

                        // Pomiń wszystkie
                        menuItem = new DevExpress.Utils.Menu.DXMenuItem();
                        // At least one item was added just above, so this item always starts a new
                        // group.
                        menuItem.BeginGroup = e.Menu.Items.Count > 0;
                        menuItem.Caption = t("Pomiń wszystkie");
                        menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            if (importHRB.HistoriaPrzelewowOszczednosci != null)
                            {
                                // Clears Importuj on every row still marked; rows already excluded
                                // are filtered out, so the loop only touches rows that change.
                                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => w.Importuj))
                                {
                                    w.Importuj = false;
                                }
                            }

                            // Przeładuj dane
                            view.RefreshData();

                            // Odśwież aktywność przycisku "Dalej"
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(menuItem);

                        // Wybierz wszystkie
                        menuItem = new DevExpress.Utils.Menu.DXMenuItem();
                        menuItem.BeginGroup = e.Menu.Items.Count > 0;
                        menuItem.Caption = t("Wybierz wszystkie");
                        menuItem.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                        menuItem.Visible = menuItem.Enabled;
                        menuItem.Click += (sen, ev) =>
                        {
                            if (importHRB.HistoriaPrzelewowOszczednosci != null)
                            {
                                // The inverse of the previous item: every excluded row is marked
                                // for import again, whether or not it is complete.
                                foreach (HistoriaPrzelewowOszczednosciImport w in importHRB.HistoriaPrzelewowOszczednosci.Where(w => !w.Importuj))
                                {
                                    w.Importuj = true;
                                }
                            }

                            // Przeładuj dane
                            view.RefreshData();

                            // Odśwież aktywność przycisku "Dalej"
                            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
                        };
                        e.Menu.Items.Add(menuItem);
                        return;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// While the lookup editor is open the grid does not raise its own popup menu, so a
        /// right-click here builds one by hand.
        /// </summary>
        private void repositoryItemLookUpEditUHistPrzelOszczednoscZ_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                historiaPrzelewowOszczednosciUGridView.CloseEditor(); // Bez zamknięcia edytora nie zostanie pokazane menu
                Point p = historiaPrzelewowOszczednosciUGridControl.PointToClient(Cursor.Position);  // Lokalizacja menu
                GridViewMenu cellMenu = new GridViewMenu(historiaPrzelewowOszczednosciUGridView);
                // The cursor is converted to the grid control's client coordinates and used both
                // for hit testing and for placing the menu, so the menu opens where the click
                // happened.
                GridHitInfo hitInfo = historiaPrzelewowOszczednosciUGridView.CalcHitInfo(p);
                // Calling the grid's popup handler with a fresh GridViewMenu gives the same items
                // and rules as a right-click outside the editor. If nothing was added, the menu is
                // not shown.
                historiaPrzelewowOszczednosciUGridView_PopupMenuShowing(historiaPrzelewowOszczednosciUGridView, new PopupMenuShowingEventArgs(cellMenu, hitInfo));
                if (cellMenu.Items.Count > 0)
                {
                    cellMenu.Show(p);
                }
            }
        }

        #endregion

        #region Zdarzenia wierzytelności

        /// <summary>
        /// Ticking the skip box disables the receivables grid and moves the wizard past this page.
        /// Unticking only re-enables the grid and refreshes the Next button.
        /// </summary>
        private void checkEditUPominImportWierzytelnosci_CheckedChanged(object sender, EventArgs e)
        {
            // Ustaw atrybuty kontrolek
            wierzytelnosciUGridControl.Enabled = !checkEditUPominImportWierzytelnosci.Checked;

            // The wizard's Next handler is invoked directly with the current page, so its
            // page-leaving logic still runs before SetNextPage advances without the usual
            // validation.
            if (checkEditUPominImportWierzytelnosci.Checked)
            {
                // Jeśli pominięto wierzytelności to bez znaczenia co jest zaznaczone, więc mogą zostać poprzez
                uniwersalnyWizardControl_NextClick(this, new WizardCommandButtonClickEventArgs(uniwersalnyWizardControl.SelectedPage));

                // Przejdź już do następnej strony (bez walidacji danych)
                uniwersalnyWizardControl.SetNextPage();
            }

            // Odśwież aktywnośc przycisku "Next"
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Custom ordering for the loan-amount and balance columns. A missing row or a null value
        /// sorts before any value, and two nulls compare as equal. Example ascending: null, 5, 3
        /// gives null, 3, 5. Other columns leave Handled false and keep the grid's default sort.
        /// </summary>
        private void wierzytelnosciUGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaPozyczkiWierzytelnoscUGridColumn)
            {
                WierzytelnoscImport rw1 = e.RowObject1 as WierzytelnoscImport;
                WierzytelnoscImport rw2 = e.RowObject2 as WierzytelnoscImport;
                // Handled is set before the checks so that every outcome below, including the null
                // cases, is taken from Result.
                e.Handled = true;
                if (rw1 == null || rw1.KwotaPozyczona == null)
                {
                    if (rw2 == null || rw2.KwotaPozyczona == null)
                    {
                        e.Result = 0;
                        return;
                    }
                }

                // Reached only when at least one side has a value, so a null first side here means
                // the second has one, and the first goes first.
                if (rw1 == null || rw1.KwotaPozyczona == null)
                {
                    e.Result = -1;
                    return;
                }

                if (rw2 == null || rw2.KwotaPozyczona == null)
                {
                    e.Result = 1;
                    return;
                }

                // Both values are known to be non-null here, so the comparison sees two real
                // amounts.
                e.Result = rw1.KwotaPozyczona.CompareTo(rw2.KwotaPozyczona);
                return;
            }

            if (e.Column == saldoWierzytelnoscUGridColumn)
            {
                WierzytelnoscImport rw1 = e.RowObject1 as WierzytelnoscImport;
                WierzytelnoscImport rw2 = e.RowObject2 as WierzytelnoscImport;
                e.Handled = true;
                if (rw1 == null || rw1.Saldo == null)
                {
                    if (rw2 == null || rw2.Saldo == null)
                    {
                        e.Result = 0;
                        return;
                    }
                }

                if (rw1 == null || rw1.Saldo == null)
                {
                    e.Result = -1;
                    return;
                }

                if (rw2 == null || rw2.Saldo == null)
                {
                    e.Result = 1;
                    return;
                }

                // Saldo is compared through Value because both sides were checked for null above.
                e.Result = rw1.Saldo.Value.CompareTo(rw2.Saldo.Value);
            }
            return;
        }

        /// <summary>
        /// Handles toggling the import checkbox for the focused receivable. A row with Enabled
        /// false is treated as already imported and needs a Yes before it is marked again.
        /// </summary>
        private void repositoryItemCheckEditUWierzytelnoscImportuj_CheckedChanged(object sender, EventArgs e)
        {
            // Pobierz bieżacą wierzytelnosć
            WierzytelnoscImport bw = wierzytelnosciUGridView.GetRow(wierzytelnosciUGridView.FocusedRowHandle) as WierzytelnoscImport;

            // Sprawdź czy jest istniejącym rekordem
            if (bw != null && !bw.Enabled)
            {
                // Zapytaj czy ma zaznaczyć ja do importu
                DialogResult qr = XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("Ta wierzytelność jest już zaimportowana."), t("Czy chcesz zaimportować ją jeszcze raz ?")), t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (qr == DialogResult.Yes)
                {
                    // Odblokuj wierzytelność (nie będzie się wyświetlała z kolorem informującym, że jest juz zaimportowana)
                    bw.Enabled = true;
                    // Importuj is set explicitly so that the row is marked even before PostEditor
                    // commits the editor's value below.
                    bw.Importuj = true;
                }
                else
                {
                    // Ponownie załaduj edytor, co zresetuje zmianę checkeditora na "nie"
                    wierzytelnosciUGridView.RefreshEditor(true);
                    // Returning before PostEditor keeps the declined change out of the row, and
                    // the summary and Next button stay as they were.
                    return;
                }
            }

            // Zatwierdź zmianę
            wierzytelnosciUGridView.PostEditor();

            // Odśwież podsumowanie
            wierzytelnosciUGridView.UpdateTotalSummary();

            // Odśwież aktywność przycisku "Dalej"
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Grays out every cell of a row not marked for import, except the two import-checkbox
        /// columns, which keep their normal look so the row can still be re-checked.
        /// </summary>
        private void wierzytelnosciUGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                if (e.Column != importujWierzytelnoscUGridColumn && e.Column != importujWierzytelnoscGridColumn)
                {
                    WierzytelnoscImport row = view.GetRow(e.RowHandle) as WierzytelnoscImport;
                    if (row != null && !row.Importuj)
                    {
                        // Ustal domyślny kolor pola edycyjnego dla bieżącego schematu
                        Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                        // The background comes from the active skin's "ReadOnly" color, or
                        // LightGray when the skin defines none, so the grayed look follows the
                        // chosen theme.
                        Color readOnlyColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                        Color grayTextColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                        // Ustaw kolory aktywnego wiersza pola edycyjnego
                        e.Appearance.BackColor = readOnlyColor;
                        // If the skin's gray text equals the read-only background, the text would
                        // vanish, so black is used instead.
                        if (readOnlyColor != grayTextColor)
                        {
                            e.Appearance.ForeColor = grayTextColor;
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
            return;
        }

        private void wierzytelnosciUGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // The check for a non-negative handle skips special rows such as group rows, which
            // have negative handles and hold no WierzytelnoscImport.
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && e.RowHandle >= 0)
            {
                WierzytelnoscImport row = view.GetRow(e.RowHandle) as WierzytelnoscImport;
                if (row != null && row.Importuj)
                {
                    // Sprawdź czy importowana wierzytelność jest kompletna i jeśli nie to pokaż ją czerwonym kolorem
                    if (row.Osoba == null || row.Oszczednosc == null || string.IsNullOrEmpty(row.KomuPozyczono))
                    {
                        // An importable receivable with no person, no savings or an empty
                        // KomuPozyczono is painted red. HighPriority lets this appearance win over
                        // the grid's other row appearances, so the warning shows even on the
                        // focused row.
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                        e.HighPriority = true;
                    }
                }
            }
        }

        private void wierzytelnosciUGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Dostosowana - wyświetlanie podsumowania
            if (e.IsTotalSummary && importHRB.Wierzytelnosci != null)
            {
                // Counts come from importHRB.Wierzytelnosci, not from the view, so filtering the
                // grid does not change them. Example: 3 of 10 receivables marked gives "3/10".
                e.TotalValue = $"{importHRB.Wierzytelnosci.Where(w => w.Importuj).Count()}/{importHRB.Wierzytelnosci.Count}";
            }
        }

        /// <summary>
        /// Editing is limited only for the savings and "who" columns. There the editor is cancelled
        /// for a row that is missing or not marked for import; other columns open normally.
        /// </summary>
        private void wierzytelnosciUGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            WierzytelnoscImport row = view.GetRow(view.FocusedRowHandle) as WierzytelnoscImport;

            // Ustaw kontrolowanie edycji (nie można edytować wierzytelności niezaznaczonych do importu)
            if (view.FocusedColumn == oszczednoscWierzytelnoscUGridColumn || view.FocusedColumn == ktoWierzytelnoscUGridColumn)
            {
                e.Cancel = row == null || !row.Importuj;
            }
            return;
        }

        /// <summary>
        /// Posting at once writes the chosen savings into the row before the Next-button check, so
        /// that check sees the new value instead of the one still held in the editor.
        /// </summary>
        private void repositoryItemLookUpEditUWierzytelnoscOszczednosc_EditValueChanged(object sender, EventArgs e)
        {
            // Zatwierdź zmianę
            wierzytelnosciUGridView.PostEditor();

            // Odśwież aktywność przycisku "Dalej"
            importUniwersalny_OdswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion
    }
}
