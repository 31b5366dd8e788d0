/*
 * Reconciles the data being imported with what already exists in the program, for debts and
 * expense categories, on this import wizard step. ustawWybraneDlugi repoints every imported record
 * that refers to a debt, either to the imported debt, to an existing one, or to null. The grid
 * event handlers keep each debt row's Importuj flag, its replacement (DlugZastap), the editors the
 * row allows and its grey styling consistent with each other. They also keep the replacement
 * lookup's BindingList in step with those flags. The category methods lock categories whose names
 * match existing ones, and bulk-toggle their import flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {

        /// <summary>
        /// Runs two passes over import.Dlugi: first as savings-type references (vOszczednosc), then
        /// as repaid-debt references (vDlug), and refills the lookup editors each pass serves.
        /// </summary>
        private void ustawWybraneDlugi()
        {
            if (import != null && import.Dlugi != null)
            {
                //WYDATKI-DŁUGI
                List<vOszczednosc> zrodlaDanychDlugowLookUpEditWydatekDlug = repositoryItemLookUpEditWydatekOszczednosc.DataSource as List<vOszczednosc>;
                // All debts are remapped here, as in the repaid-debts pass below.
                foreach (var dlug in import.Dlugi)
                {
                    // Picks the target for this debt: null when debt import is skipped; the
                    // imported debt itself when Importuj is set; otherwise the existing lookup
                    // entry with the same IdOszczednosc. Example: Importuj false, IdOszczednosc 7,
                    // and the lookup holds an entry with id 7, so that entry becomes the target.
                    vOszczednosc rDlug = checkEditPominImportDlugow.Checked ? null : dlug.Importuj ? (vOszczednosc) dlug : zrodlaDanychDlugowLookUpEditWydatekDlug.FirstOrDefault(f => f.IdOszczednosc == dlug.IdOszczednosc);
                    // Adds imported debts to the lookup so editors can display them; Contains
                    // keeps a debt from being added twice.
                    if (rDlug != null && !zrodlaDanychDlugowLookUpEditWydatekDlug.Contains(rDlug))
                    {
                        zrodlaDanychDlugowLookUpEditWydatekDlug.Add(rDlug);
                    }

                    if (import.Wydatki != null)
                    {
                        // Only references not already pointing at a DlugImport marked for import
                        // are touched. Matching is by IdOszczednosc, so with a null target (skip
                        // checked, or no match) those references are cleared.
                        foreach (WydatekImport w in import.Wydatki.Where(f => f.Oszczednosc != null && (f.Oszczednosc as DlugImport)?.Importuj != true && f.Oszczednosc.IdOszczednosc == dlug.IdOszczednosc).ToList())
                        {
                            w.Oszczednosc = rDlug;
                        }
                    }

                    if (import.Przychody != null)
                    {
                        foreach (PrzychodImport p in import.Przychody.Where(f => f.Oszczednosc != null && (f.Oszczednosc as DlugImport)?.Importuj != true && f.Oszczednosc.IdOszczednosc == dlug.IdOszczednosc).ToList())
                        {
                            p.Oszczednosc = rDlug;
                        }
                    }

                    if (import.ZleceniaStaleWydatkow != null)
                    {
                        foreach (ZlecenieStaleWydatekImport zw in import.ZleceniaStaleWydatkow.Where(f => f.Oszczednosc != null && (f.Oszczednosc as DlugImport)?.Importuj != true && f.Oszczednosc.IdOszczednosc == dlug.IdOszczednosc).ToList())
                        {
                            zw.Oszczednosc = rDlug;
                        }
                    }

                    if (import.ZleceniaStalePrzychodow != null)
                    {
                        foreach (ZlecenieStalePrzychodImport zp in import.ZleceniaStalePrzychodow.Where(f => f.Oszczednosc != null && (f.Oszczednosc as DlugImport)?.Importuj != true && f.Oszczednosc.IdOszczednosc == dlug.IdOszczednosc).ToList())
                        {
                            zp.Oszczednosc = rDlug;
                        }
                    }

                    if (import.HistoriaPrzelewowOszczednosci != null)
                    {
                        foreach (HistoriaPrzelewowOszczednosciImport hp in import.HistoriaPrzelewowOszczednosci.Where(f => f.OszczednoscZ != null && (f.OszczednoscZ as DlugImport)?.Importuj != true && f.OszczednoscZ.IdOszczednosc == dlug.IdOszczednosc).ToList())
                        {
                            hp.OszczednoscZ = rDlug;
                        }
                        // A savings transfer has two ends, and each is remapped on its own, so a
                        // transfer from and to the same id gets both sides replaced.
                        foreach (HistoriaPrzelewowOszczednosciImport hp in import.HistoriaPrzelewowOszczednosci.Where(f => f.OszczednoscNa != null && (f.OszczednoscNa as DlugImport)?.Importuj != true && f.OszczednoscNa.IdOszczednosc == dlug.IdOszczednosc).ToList())
                        {
                            hp.OszczednoscNa = rDlug;
                        }
                    }

                    if (import.HistoriaZlecenStalychWydatkow != null)
                    {
                        foreach (HistoriaZlecenStalychWydatkowImport hw in import.HistoriaZlecenStalychWydatkow.Where(f => f.Oszczednosc != null && (f.Oszczednosc as DlugImport)?.Importuj != true && f.Oszczednosc.IdOszczednosc == dlug.IdOszczednosc).ToList())
                        {
                            hw.Oszczednosc = rDlug;
                        }
                    }

                    if (import.HistoriaZlecenStalychPrzychodow != null)
                    {
                        foreach (HistoriaZlecenStalychPrzychodowImport hp in import.HistoriaZlecenStalychPrzychodow.Where(f => f.Oszczednosc != null && (f.Oszczednosc as DlugImport)?.Importuj != true && f.Oszczednosc.IdOszczednosc == dlug.IdOszczednosc).ToList())
                        {
                            hp.Oszczednosc = rDlug;
                        }
                    }
                }
                // All five editors receive the same list instance, so they show one shared set of
                // entries.
                repositoryItemLookUpEditWydatekOszczednosc.DataSource = zrodlaDanychDlugowLookUpEditWydatekDlug;
                repositoryItemLookUpEditZlecStaleWydOszczednosc.DataSource = zrodlaDanychDlugowLookUpEditWydatekDlug;
                repositoryItemLookUpEditPlanowaneWydOszczednosc.DataSource = zrodlaDanychDlugowLookUpEditWydatekDlug;
                repositoryItemLookUpEditHistPrzelOszczednoscZ.DataSource = zrodlaDanychDlugowLookUpEditWydatekDlug;
                repositoryItemLookUpEditHistPrzelOszczednoscNa.DataSource = zrodlaDanychDlugowLookUpEditWydatekDlug;
            }

            if (import != null && import.Dlugi != null)
            {
                //WYDATKI-SPŁACANE DŁUGI
                List<vDlug> injectToLookUp = new List<vDlug>();
                foreach (DlugImport dlug in import.Dlugi)
                {
                    // Unlike the first pass, the non-imported case uses the user's chosen
                    // replacement (DlugZastap), not an id lookup. With no replacement chosen,
                    // rDlug is null and matching expenses lose their debt.
                    vDlug rDlug = checkEditPominImportDlugow.Checked ? null : dlug.Importuj ? (vDlug)dlug : dlug.DlugZastap;

                    if (rDlug != null && !injectToLookUp.Contains(rDlug))
                    {
                        injectToLookUp.Add(rDlug);
                    }

                    if (import.Wydatki != null)
                    {
                        foreach (WydatekImport w in import.Wydatki.Where(f => f.Dlug != null && (f.Dlug as DlugImport)?.Importuj != true && f.Dlug.IdDlug == dlug.IdDlug).ToList())
                        {
                            w.Dlug = rDlug;
                        }
                    }
                }
                // Appends the entries of the replacement lookup after the imported ones. A
                // DlugImport row with Enabled false is excluded; entries that are not DlugImport
                // pass, because the null-conditional yields null, which is not false.
                BindingList<vDlug> bl = repositoryItemLookUpEditDlugZastap.DataSource as BindingList<vDlug>;
                if (bl != null)
                {
                    foreach (vDlug d in bl.Where(f => (f as DlugImport)?.Enabled != false))
                    {
                        if (!injectToLookUp.Contains(d)) injectToLookUp.Add(d);
                    }
                }

                repositoryItemLookUpEditWydatekSplacanyDlug.DataSource = injectToLookUp;
            }
        }

        private void repositoryItemCheckEditDlugImportuj_CheckedChanged(object sender, EventArgs e)
        {
            // Acts on the focused row, assuming the toggled checkbox belongs to it.
            DlugImport dlug = dlugiGridView.GetRow(dlugiGridView.FocusedRowHandle) as DlugImport;
            CheckEdit rCheckEditDlugImportuj = sender as CheckEdit;
            if (dlug != null)
            {
                // A disabled row has the same name as a debt already in the program. Importing it
                // anyway needs confirmation, and the answer Yes both enables the row and marks it
                // for import.
                if (!dlug.Enabled)
                {
                    if (XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("W programie jest już dług o takiej samej nazwie."), t("Czy chcesz zaimportować kolejny ?")), t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        dlug.Enabled = true;
                        dlug.Importuj = true;
                    }
                    else
                    {
                        // On No the editor is reset to the row's value and the method returns
                        // before PostEditor, so the click is discarded.
                        dlugiGridView.RefreshEditor(true);
                        return;
                    }
                }

                if (rCheckEditDlugImportuj.Checked)
                {
                    // An imported debt cannot also be replaced by another one.
                    dlug.DlugZastap = null;
                }

                BindingList<vDlug> bindingListDlugi = repositoryItemLookUpEditDlugZastap.DataSource as BindingList<vDlug>;
                if (bindingListDlugi != null)
                {
                    if (rCheckEditDlugImportuj.Checked)
                    {
                        if (!bindingListDlugi.Contains(dlug)) bindingListDlugi.Add(dlug);
                    }
                    else
                    {
                        // Once a debt stops being imported it can no longer serve as a
                        // replacement. It is removed from the lookup, and any other debt that
                        // chose it loses that choice.
                        bindingListDlugi.Remove(dlug);

                        foreach (DlugImport dl in import.Dlugi)
                        {
                            if (dl.DlugZastap == dlug) dl.DlugZastap = null;
                        }
                    }
                }
            }
            // Commits the checkbox value to the row before the grid is refreshed and the Next
            // button state is recomputed.
            dlugiGridView.PostEditor();
            dlugiGridView.RefreshData();

            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void repositoryItemTextEditDlugNazwa_EditValueChanged(object sender, EventArgs e)
        {
            // A name change can alter whether the step is complete, so the Next button is
            // re-evaluated.
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void dlugiGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView grid = sender as GridView;
            DlugImport dlug = grid.GetRow(grid.FocusedRowHandle) as DlugImport;

            if (grid.FocusedColumn == gridColumnZastapDlug)
            {
                // The replacement column is editable only for debts that are not imported; name
                // and currency below are editable only for imported ones. Rows that are not
                // DlugImport cannot be edited in either.
                e.Cancel = dlug == null || dlug.Importuj;
            }
            else if (grid.FocusedColumn == gridColumnDlugNazwa || grid.FocusedColumn == gridColumnDlugWaluta)
            {
                e.Cancel = dlug == null || !dlug.Importuj;
            }
        }

        private void dlugiGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            DlugImport dlug = (sender as GridView).GetRow(e.RowHandle) as DlugImport;

            if (e.Column == gridColumnZastapDlug)
            {
                if (dlug == null || dlug.Importuj)
                {
                    // For imported rows the replacement cell uses the name text editor instead of
                    // the lookup, and ShowingEditor blocks editing it.
                    e.RepositoryItem = repositoryItemTextEditDlugNazwa;
                }
                else
                {
                    e.RepositoryItem = repositoryItemLookUpEditDlugZastap;
                }
            }
        }

        private void dlugiGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView grid = sender as GridView;
            if (grid != null && grid.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                // The import checkbox and replacement columns keep normal styling, as they stay
                // active on non-imported rows.
                if (e.Column != gridColumnDlugImportuj &&
                    e.Column != gridColumnZastapDlug)
                {
                    DlugImport dlug = grid.GetRow(e.RowHandle) as DlugImport;
                    if (dlug != null && !dlug.Importuj)
                    {
                        Skin lookAndFeelSkin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                        // Uses the skin's ReadOnly colour when the skin defines one, falling back
                        // to LightGray.
                        Color readOnlyColor = lookAndFeelSkin.Colors.Contains("ReadOnly") ? lookAndFeelSkin.Colors["ReadOnly"] : Color.LightGray;
                        Color notEnabledColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
                        e.Appearance.BackColor = readOnlyColor;
                        // If the background matches the grey-text colour, the text would vanish,
                        // so it is drawn black.
                        if (readOnlyColor == notEnabledColor)
                        {
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            e.Appearance.ForeColor = notEnabledColor;
                        }
                    }
                }
            }
        }


        private void repositoryItemLookUpEditDlugZastap_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the editor button at index 1 is handled: it clears the focused row's
            // replacement and redraws the cell and the open editor.
            if (e.Button.Index == 1)
            {
                if (dlugiGridView.FocusedColumn == gridColumnZastapDlug)
                {
                    DlugImport dlug = dlugiGridView.GetRow(dlugiGridView.FocusedRowHandle) as DlugImport;
                    if (dlug != null)
                    {
                        dlug.DlugZastap = null;
                        dlugiGridView.RefreshRowCell(dlugiGridView.FocusedRowHandle, gridColumnZastapDlug);
                    }
                }
                dlugiGridView.RefreshEditor(true);
            }
        }

        private void checkEditPominImportDlugow_CheckedChanged(object sender, EventArgs e)
        {
            // Skipping debts disables the grid. The Next-click logic is run for the current page
            // before advancing, so checking the box also moves the wizard on.
            dlugiGridControl.Enabled = !checkEditPominImportDlugow.Checked;
            if (checkEditPominImportDlugow.Checked)
            {
                wizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
                wizardControl.SetNextPage();
            }
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void ustawEnabledKategoriomWydatkow()
        {   //import danych
            // The matching runs once: the flag is set only after a non-null category list has been
            // processed. A call while the list is null does no matching and leaves the flag unset.
            if (ustawionoKatWyd)
            {
                return;
            }
            if (importFD1.KategorieWydatkow != null)
            {
                BindingList<KategoriaWydatkow> kategorieWydatkow = repositoryItemTreeListLookUpEditDrzewoKatWyd.DataSource as BindingList<KategoriaWydatkow>;
                foreach (var kategoria in importFD1.KategorieWydatkow)
                {
                    // Matches only unmodified existing categories, comparing names without regard
                    // to case. A match becomes the replacement and locks the row; any other
                    // category row is unlocked.
                    KategoriaWydatkow k = kategorieWydatkow.FirstOrDefault(f => f.RodzajModyfikacji == RodzajModyfikacji.BezZmian && string.Compare(f.NazwaKategorii, kategoria.NazwaKategorii, true) == 0);
                    if (k != null)
                    {
                        kategoria.KategoriaWydatkowZastap = k;
                        kategoria.Enabled = false;
                    }
                    else
                    {
                        kategoria.Enabled = true;
                    }
                }

                ustawionoKatWyd = true;
            }

            // Refreshes even when matching was skipped, so the grid reflects current flags.
            gridViewKategorieWydatkow.RefreshData();
        }

        private void zaznaczOdznaczWszystkieKatWyd(Boolean zaznacz)
        {
            if (import.KategorieWydatkow != null)
            {
                BindingList<KategoriaWydatkow> dataSourceDrzewaKatWyd = repositoryItemTreeListLookUpEditDrzewoKatWyd.DataSource as BindingList<KategoriaWydatkow>;
                foreach (var kategoria in import.KategorieWydatkow)
                {
                    // Rows locked by a name match need per-row confirmation.
                    if (zaznacz && !kategoria.Enabled)
                        continue;
                    // Deselecting affects every category, including locked ones. Selecting affects
                    // only unlocked ones, clears their replacement and adds them to the tree
                    // lookup; deselecting removes them from it.
                    kategoria.Importuj = zaznacz;
                    if (zaznacz)
                        kategoria.KategoriaWydatkowZastap = null;
                    if (dataSourceDrzewaKatWyd != null)
                    {
                        if (!zaznacz)
                            dataSourceDrzewaKatWyd.Remove(kategoria);
                        else if (!dataSourceDrzewaKatWyd.Contains(kategoria))
                            dataSourceDrzewaKatWyd.Add(kategoria);
                    }
                }
                // A second pass, after all flags are set, clears replacements pointing at imported
                // categories that are no longer imported. Example: A is replaced by imported B;
                // deselect all sets B.Importuj false, so A's replacement is cleared.
                foreach (var kategoria in import.KategorieWydatkow)
                {
                    if ((kategoria.KategoriaWydatkowZastap as KategoriaWydatkowImport)?.Importuj == false)
                        kategoria.KategoriaWydatkowZastap = null;
                }
                gridViewKategorieWydatkow.RefreshData();
            }
        }
    }
}
