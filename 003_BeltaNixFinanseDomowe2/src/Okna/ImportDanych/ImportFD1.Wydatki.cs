/*
 * Handles the grid events on the wizard pages for income categories and expenses in the ImportFD1
 * import control. It locks editing and grays out rows that are not marked Importuj. It highlights
 * expenses that are marked for import but lack a person, a savings account or a category. It also
 * flags expenses whose ImportKlucz already exists among saved FinanseDomowe1 expenses in
 * dane.vWydatki. Handlers that change what will be imported refresh the grid's total summary and
 * call odswiezAktywnoscPrzyciskuNEXT, so the count and the Next button follow each change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        #region Metody zdarzen

        /// <summary>
        /// The Zastap column can be edited only when the category is not imported, and the name
        /// column only when it is. When no row object is focused, both stay locked, and other
        /// columns keep their default behaviour.
        /// </summary>
        private void gridViewKategoriePrzychodow_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            KategoriaPrzychodowImport kategoriaPrzychodowRow = view.GetRow(view.FocusedRowHandle) as KategoriaPrzychodowImport;

            if (view.FocusedColumn == gridColumnKatPrzychZastap)
                e.Cancel = kategoriaPrzychodowRow == null || kategoriaPrzychodowRow.Importuj;
            else
                if (view.FocusedColumn == gridColumnKatPrzychNazwa)
                    e.Cancel = kategoriaPrzychodowRow == null || !kategoriaPrzychodowRow.Importuj;
        }

        /// <summary>
        /// Grays out the cells of income categories that will not be imported. The Importuj and
        /// Zastap columns are left as they are, because they stay usable for such rows.
        /// </summary>
        private void gridViewKategoriePrzychodow_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null)
            {
                if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                    if (e.Column != gridColumnKatPrzychImportuj && e.Column != gridColumnKatPrzychZastap)
                    {
                        KategoriaPrzychodowImport kategoriaPrzychodowRow = view.GetRow(e.RowHandle) as KategoriaPrzychodowImport;

                        if (kategoriaPrzychodowRow != null)
                        {
                            if (!kategoriaPrzychodowRow.Importuj)
                            {
                                DevExpress.Skins.Skin Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                                Color gridReadOnlyCellColor = Skin.Colors.Contains("ReadOnly") ? Skin.Colors["ReadOnly"] : Color.LightGray;
                                Color gridGrayTextColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                                e.Appearance.BackColor = gridReadOnlyCellColor;

                                // If the skin's read-only background matches the gray text colour,
                                // gray text would be unreadable, so black is used instead.
                                if (gridReadOnlyCellColor == gridGrayTextColor)
                                    e.Appearance.ForeColor = Color.Black;
                                else
                                    e.Appearance.ForeColor = gridGrayTextColor;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// The Zastap column gets a plain text editor for imported rows, or when there is no row
        /// object. Otherwise it gets the tree lookup editor, matching the editability rule in
        /// gridViewKategoriePrzychodow_ShowingEditor.
        /// </summary>
        private void gridViewKategoriePrzychodow_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            GridView view = sender as GridView;
            KategoriaPrzychodowImport kategoriaPrzychodowRow = view.GetRow(e.RowHandle) as KategoriaPrzychodowImport;

            if (e.Column == gridColumnKatPrzychZastap)
                if (kategoriaPrzychodowRow == null || kategoriaPrzychodowRow.Importuj)
                    e.RepositoryItem = repositoryItemTextEditNazwaKatPrzych;
                else
                    e.RepositoryItem = repositoryItemTreeListLookUpEditDrzewoKatPrzych;
        }

        /// <summary>
        /// Sets Enabled to false on each imported expense whose ImportKlucz matches a key of an
        /// existing vWydatki entry with source FinanseDomowe1. For example, with existing keys {A,
        /// B} and incoming keys A and C, A is disabled and C stays enabled. The summary is
        /// refreshed even when dane or import data is missing.
        /// </summary>
        private void ustawEnabledWydatkom()
        {
            if (dane != null && dane.vWydatki != null)
                if (import.Wydatki != null)
                {
                    // The HashSet gives a fast lookup per incoming row, and duplicate keys among
                    // existing expenses collapse into one entry.
                    HashSet<String> kluczeDoZaimportowanychWydatkow = new HashSet<String>(dane.vWydatki
                        .Where(w => w.ZrodloImportowanychDanych == ZrodloImportowanychDanych.FinanseDomowe1)
                        .Select(s => s.ImportKlucz));

                    foreach (WydatekImport w in import.Wydatki)
                    {
                        w.Enabled = !kluczeDoZaimportowanychWydatkow.Contains(w.ImportKlucz);
                    }
                }

            wydatkiGridView.UpdateTotalSummary();
        }

        /// <summary>
        /// Moves selection and focus to an expense that is marked for import but has no Osoba,
        /// Oszczednosc or KategoriaWydatkow. With the default -1, it picks the first such visible
        /// row from the top. With a start handle, it looks for the next faulty row after that
        /// handle. If there is none, it wraps to the first faulty row before it, and if none exists
        /// at all it reselects the start row.
        /// </summary>
        private void pokazBlednyWydatek(Int32 startowyNrWiersza = -1)
        {
            // Rows are read through GetVisibleRowHandle, so the search follows the current sort
            // and filter order rather than the order of the data source.
            if (startowyNrWiersza == -1)
            {
                for (Int32 r = 0; r < wydatkiGridView.RowCount; r++)
                {
                    Int32 wierszId = wydatkiGridView.GetVisibleRowHandle(r);

                    if (wydatkiGridView.IsValidRowHandle(wierszId))
                    {
                        WydatekImport w = wydatkiGridView.GetRow(wierszId) as WydatekImport;

                        if (w != null)
                            if (w.Importuj)
                                if (w.Osoba == null || w.Oszczednosc == null || w.KategoriaWydatkow == null)
                                {
                                    wydatkiGridView.ClearSelection();
                                    wydatkiGridView.SelectRow(wierszId);
                                    wydatkiGridView.FocusedRowHandle = wierszId;

                                    wydatkiGridView.MakeRowVisible(wierszId);
                                    break;
                                }
                    }
                }
            }
            else
                if (wydatkiGridView.IsValidRowHandle(startowyNrWiersza))
                    if (startowyNrWiersza >= 0)
                    {
                        // idx keeps the first faulty row before the start handle, and idx2 the
                        // first faulty row after it. Both are compared as row handles, not as
                        // visible positions. Example: faulty handles 2 and 7 with start 5 select
                        // 7; with start 8 they select 2.
                        Int32 idx = -1;
                        Int32 idx2 = -1;

                        Boolean bledy = false;

                        for (Int32 r = 0; r < wydatkiGridView.RowCount; r++)
                        {
                            Int32 wierszId = wydatkiGridView.GetVisibleRowHandle(r);

                            WydatekImport w = wydatkiGridView.GetRow(wierszId) as WydatekImport;

                            // The flag is reset on each row, so a faulty row earlier in the loop
                            // cannot mark a later, correct one.
                            bledy = false;

                            if (w != null)
                                if (w.Importuj)
                                    bledy = w.Osoba == null || w.Oszczednosc == null || w.KategoriaWydatkow == null;

                            // The start row itself is never taken as idx or idx2. It is only
                            // reached through the final fallback.
                            if (bledy)
                                if (wierszId < startowyNrWiersza && idx == -1)
                                    idx = wierszId;
                                else
                                    if (wierszId > startowyNrWiersza)
                                    {
                                        idx2 = wierszId;
                                        break;
                                    }
                        }

                        if (idx2 != -1)
                        {
                            wydatkiGridView.ClearSelection();
                            wydatkiGridView.SelectRow(idx2);
                            wydatkiGridView.FocusedRowHandle = idx2;

                            wydatkiGridView.MakeRowVisible(idx2);
                        }
                        else
                            if (idx != -1)
                            {
                                wydatkiGridView.ClearSelection();
                                wydatkiGridView.SelectRow(idx);
                                wydatkiGridView.FocusedRowHandle = idx;

                                wydatkiGridView.MakeRowVisible(idx);
                            }
                            else
                            {
                                wydatkiGridView.ClearSelection();
                                wydatkiGridView.SelectRow(startowyNrWiersza);
                                wydatkiGridView.FocusedRowHandle = startowyNrWiersza;

                                wydatkiGridView.MakeRowVisible(startowyNrWiersza);
                            }
                    }
        }

        /// <summary>
        /// Ticking the skip box disables the expense grid and the savings update option. It then
        /// runs the wizard's Next handler for the current page and moves to the next page, so
        /// ticking it acts like pressing Next.
        /// </summary>
        private void checkEditPominImportWydatkow_CheckedChanged(object sender, EventArgs e)
        {
            wydatkiGridControl.Enabled = !checkEditPominImportWydatkow.Checked;
            checkEditAktualizujOszczednosciWyd.Enabled = !checkEditPominImportWydatkow.Checked;

            if (checkEditPominImportWydatkow.Checked)
            {
                wizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
                wizardControl.SetNextPage();
            }

            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// The total summary shows how many expenses are marked Importuj. If import.Wydatki is
        /// null, the total is left unset.
        /// </summary>
        private void wydatkiGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
                if (import.Wydatki != null)
                    e.TotalValue = import.Wydatki.Where(w => w.Importuj).Count();
        }

        /// <summary>
        /// When an expense that was already imported (Enabled false) is toggled, the user is asked
        /// to confirm a second import. Yes enables the row and marks it for import. No refreshes
        /// the editor to drop the pending check state and returns, so nothing is posted or
        /// recounted.
        /// </summary>
        private void repositoryItemCheckEditWydatekImportuj_CheckedChanged(object sender, EventArgs e)
        {
            WydatekImport wydatekRow = wydatkiGridView.GetRow(wydatkiGridView.FocusedRowHandle) as WydatekImport;

            if (wydatekRow != null)
                if (!wydatekRow.Enabled)
                    if (XtraMessageBox.Show(String.Format("{0}\n\n{1}", t("Ten wydatek jest już zaimportowany."),
                        t("Czy chcesz zaimportować go jeszcze raz ?")), t("Uwaga !!!"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        wydatekRow.Enabled = true;
                        wydatekRow.Importuj = true;
                    }
                    else
                    {
                        wydatkiGridView.RefreshEditor(true);
                        return;
                    }

            // The editor value is posted before the summary and Next refresh, so both see the new
            // Importuj value.
            wydatkiGridView.PostEditor();

            wydatkiGridView.UpdateTotalSummary();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// The what-for, paid-with, who and repaid-debt columns can be edited only on rows marked
        /// for import.
        /// </summary>
        private void wydatkiGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            WydatekImport wydatekRow = view.GetRow(view.FocusedRowHandle) as WydatekImport;

            if (view.FocusedColumn == gridColumnWydNaCo || view.FocusedColumn == gridColumnWydCzymZaplacono ||
                view.FocusedColumn == gridColumnWydKto || view.FocusedColumn == gridColumnWydDlugSplacany)
            {
                e.Cancel = wydatekRow == null || !wydatekRow.Importuj;
            }
        }

        /// <summary>
        /// Sorting by the amount column compares the Kwota values of the two row objects read as
        /// vWydatek, and e.Handled makes the grid use this result.
        /// </summary>
        private void wydatkiGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                vWydatek w1 = e.RowObject1 as vWydatek;
                vWydatek w2 = e.RowObject2 as vWydatek;

                e.Handled = true;
                e.Result = w1.Kwota.CompareTo(w2.Kwota);
            }
        }

        /// <summary>
        /// Same gray-out as for income categories, but only the Importuj column is left unstyled
        /// here.
        /// </summary>
        private void wydatkiGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null)
            {
                if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                    if (e.Column != gridColumnWydImportuj)
                    {
                        WydatekImport wydatekRow = view.GetRow(e.RowHandle) as WydatekImport;

                        if (wydatekRow != null)
                        {
                            if (!wydatekRow.Importuj)
                            {
                                DevExpress.Skins.Skin Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                                Color gridReadOnlyCellColor = Skin.Colors.Contains("ReadOnly") ? Skin.Colors["ReadOnly"] : Color.LightGray;
                                Color gridGrayTextColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                                e.Appearance.BackColor = gridReadOnlyCellColor;

                                if (gridReadOnlyCellColor == gridGrayTextColor)
                                    e.Appearance.ForeColor = Color.Black;
                                else
                                    e.Appearance.ForeColor = gridGrayTextColor;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Gives a light red background to rows that are marked for import but miss a person, a
        /// category or a savings account. These are the same rows that pokazBlednyWydatek looks
        /// for.
        /// </summary>
        private void wydatkiGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null)
            {
                if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                {
                    WydatekImport wydatekRow = view.GetRow(e.RowHandle) as WydatekImport;

                    if (wydatekRow != null)
                        if (wydatekRow.Importuj)
                            if (wydatekRow.Osoba == null || wydatekRow.KategoriaWydatkow == null || wydatekRow.Oszczednosc == null)
                            {
                                e.Appearance.ForeColor = Color.Black;
                                e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                                // HighPriority lets these row colours take precedence over other
                                // appearance settings for the row's cells.
                                e.HighPriority = true;
                            }
                }
            }
        }

        /// <summary>
        /// The footer cell under the what-for column is aligned to the left.
        /// </summary>
        private void wydatkiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column == gridColumnWydNaCo)
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }

        /// <summary>
        /// The chosen category is posted at once, so the Next button check sees the row's new
        /// KategoriaWydatkow.
        /// </summary>
        private void repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged(object sender, EventArgs e)
        {
            wydatkiGridView.PostEditor();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Only the file name of the attachment path is shown; a null value keeps the default text.
        /// </summary>
        private void zalacznikDoWydatkuRepositoryItemButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
                e.DisplayText = Path.GetFileName(e.Value as String);
        }

        /// <summary>
        /// Rows without an attachment, or with no row object, get the plain text editor. This keeps
        /// the button editor, whose click opens the file, only on rows that have a path.
        /// </summary>
        private void wydatkiGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            GridView view = sender as GridView;
            WydatekImport wydatekRow = view.GetRow(e.RowHandle) as WydatekImport;

            if (e.Column == gridColumnWydZalacznik)
                if (wydatekRow != null)
                {
                    if (String.IsNullOrEmpty(wydatekRow.Zalacznik))
                        e.RepositoryItem = wydatkiPustyRepositoryItemTextEdit;
                }
                else
                    e.RepositoryItem = wydatkiPustyRepositoryItemTextEdit;
        }

        /// <summary>
        /// Opens the focused expense's attachment in its default program if the file exists, and
        /// otherwise shows an error message.
        /// </summary>
        private void zalacznikDoWydatkuRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            WydatekImport wydatekRow = wydatkiGridView.GetRow(wydatkiGridView.FocusedRowHandle) as WydatekImport;

            if (wydatekRow != null)
                if (File.Exists(wydatekRow.Zalacznik))
                    Wspolne.UruchomPlikWDomyslnymProgramie(wydatekRow.Zalacznik);
                else
                    XtraMessageBox.Show(t("Plik załączony do wydatku nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}
