/*
 * Handles the savings step of the import wizard and part of the debts step. In the savings grid
 * the user either marks each imported savings account for import or picks an account to replace
 * it. The grid event handlers keep the editors, the cell colours and the shared replacement lookup
 * list in step with each row's Importuj and OszczednoscZastap, and they re-check the Next button.
 * ustawWybraneOszczednosci then turns those choices into the account that each imported record
 * points to, and into the lookup lists of the later grids. ustawEnabledDlugom matches imported
 * debts to existing ones by name, and the ustawionoDlugi flag stops it from running twice.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        #region Właściwości
        #endregion

        /// <summary>
        /// Applies the savings choices to every dependent collection of the import and builds one
        /// shared list of selectable accounts. Call it after the savings grid is settled, because
        /// it overwrites the Oszczednosc links of all related records.
        /// </summary>
        private void ustawWybraneOszczednosci()
        {
            // Without an import or its savings list nothing is rebound, and the lookups keep their
            // old data sources.
            if ((import != null) && (import.Oszczednosci != null))
            {
                // Holds the accounts chosen in the grid, without duplicates, in the order of
                // import.Oszczednosci. The existing accounts are appended at the end of the
                // method.
                List<vOszczednosc> wybraneOszczednosci = new List<vOszczednosc>();
                foreach (OszczednoscImport o in import.Oszczednosci)
                {
                    // Resolves the target account for this imported row. When "don't import
                    // savings" is checked, the target is null for every row. Otherwise it is the
                    // row itself if Importuj is set, or else its OszczednoscZastap. For example, a
                    // row with Importuj false and no replacement gives null.
                    vOszczednosc s = checkEditNieImportujOszczednosci.Checked ? null : (o.Importuj ? o : o.OszczednoscZastap);
                    // Two imported rows may point to the same replacement, so the account is added
                    // only once.
                    if ((s != null) && (!wybraneOszczednosci.Contains(s)))
                        wybraneOszczednosci.Add(s);
                    // Records refer to their account by the id the import read from the file
                    // (IdOszczednosc), the same id the imported account carries.
                    if (import.Wydatki != null)
                        foreach (WydatekImport w in import.Wydatki.Where(f => f.IdOszczednosc == o.IdOszczednosc).ToList())
                            w.Oszczednosc = s;
                    // A null s detaches these records from any account.
                    if (import.Przychody != null)
                        foreach (PrzychodImport w in import.Przychody.Where(f => f.IdOszczednosc == o.IdOszczednosc).ToList())
                            w.Oszczednosc = s;
                    if (import.ZleceniaStaleWydatkow != null)
                        foreach (ZlecenieStaleWydatekImport w in import.ZleceniaStaleWydatkow.Where(f => f.IdOszczednosc == o.IdOszczednosc).ToList())
                            w.Oszczednosc = s;
                    if (import.ZleceniaStalePrzychodow != null)
                        foreach (ZlecenieStalePrzychodImport w in import.ZleceniaStalePrzychodow.Where(f => f.IdOszczednosc == o.IdOszczednosc).ToList())
                            w.Oszczednosc = s;
                    // Transfers are matched twice, once on the source id and once on the target
                    // id, so a transfer between two imported accounts gets both ends rebound.
                    if (import.HistoriaPrzelewowOszczednosci != null)
                    {
                        foreach (HistoriaPrzelewowOszczednosciImport w in import.HistoriaPrzelewowOszczednosci.Where(f => f.IdOszczednoscZ == o.IdOszczednosc).ToList())
                            w.OszczednoscZ = s;
                        foreach (HistoriaPrzelewowOszczednosciImport w in import.HistoriaPrzelewowOszczednosci.Where(f => f.IdOszczednoscNa == o.IdOszczednosc).ToList())
                            w.OszczednoscNa = s;
                    }
                    if (import.HistoriaZlecenStalychWydatkow != null)
                        foreach (HistoriaZlecenStalychWydatkowImport w in import.HistoriaZlecenStalychWydatkow.Where(f => f.IdOszczednosc == o.IdOszczednosc).ToList())
                            w.Oszczednosc = s;
                    if (import.HistoriaZlecenStalychPrzychodow != null)
                        foreach (HistoriaZlecenStalychPrzychodowImport w in import.HistoriaZlecenStalychPrzychodow.Where(f => f.IdOszczednosc == o.IdOszczednosc).ToList())
                            w.Oszczednosc = s;
                }
                // Planned items are not matched by id. Every one of them gets the first chosen
                // account, or null when no account was chosen.
                if (import.PlanowaneWydatki != null)
                    foreach (PlanowanyWydatekImport pw in import.PlanowaneWydatki)
                        pw.Oszczednosc = wybraneOszczednosci.FirstOrDefault();
                if (import.PlanowanePrzychody != null)
                    foreach (PlanowanyPrzychodImport pw in import.PlanowanePrzychody)
                        pw.Oszczednosc = wybraneOszczednosci.FirstOrDefault();
                //Gridy
                BindingList<vOszczednosc> os = repositoryItemLookUpEditOszczednoscZastap.DataSource as BindingList<vOszczednosc>;
                // Appends accounts from the replacement lookup that are not newly added import
                // rows, so existing accounts stay selectable in the later grids.
                if (os != null)
                    foreach (vOszczednosc o in os.Where(f => f.RodzajModyfikacji != RodzajModyfikacji.Dodano))
                        if (!wybraneOszczednosci.Contains(o))
                            wybraneOszczednosci.Add(o);
                // The same List instance backs all nine lookups, so any change to it shows up in
                // every one of them.
                repositoryItemLookUpEditWydatekOszczednosc.DataSource = wybraneOszczednosci;
                repositoryItemLookUpEditPrzychodOszczednosc.DataSource = wybraneOszczednosci;
                repositoryItemLookUpEditZlecStaleWydOszczednosc.DataSource = wybraneOszczednosci;
                repositoryItemLookUpEditZlecStalePrzychOszczednosc.DataSource = wybraneOszczednosci;
                repositoryItemLookUpEditPlanowaneWydOszczednosc.DataSource = wybraneOszczednosci;
                repositoryItemLookUpEditPlanowanePrzychOszczednosc.DataSource = wybraneOszczednosci;
                repositoryItemLookUpEditLokataOszczednosc.DataSource = wybraneOszczednosci;
                repositoryItemLookUpEditHistPrzelOszczednoscZ.DataSource = wybraneOszczednosci;
                repositoryItemLookUpEditHistPrzelOszczednoscNa.DataSource = wybraneOszczednosci;
            }
        }
        /// <summary>
        /// Ustawiane enabled na false pozycjom w gridzie długów w przypadku gdy dług bieżący ma taką samą nazwę jak dług wybrany z listy
        /// </summary>
        private void ustawEnabledDlugom()
        {
            // Matching runs only once. After that, the Enabled flags and replacements that were
            // set stay as they are.
            if (ustawionoDlugi)
                return;
            //Sprawdzenie czy inne nazwy mają długi
            if (importFD1.Dlugi != null)
            {
                // This list is the replacement lookup's source. Unmatched imported debts are added
                // to it below, so that they too can be chosen as replacements.
                BindingList<vDlug> dl = repositoryItemLookUpEditDlugZastap.DataSource as BindingList<vDlug>;
                foreach (DlugImport dlug in importFD1.Dlugi)
                {
                    // Only unchanged (BezZmian) entries count as existing debts. This keeps
                    // imported debts already added to the list from matching themselves.
                    vDlug rowDl = dl.FirstOrDefault(f =>
                        (f.RodzajModyfikacji == DralaVel.BazaDanych.RodzajModyfikacji.BezZmian)
                        && (string.Compare(f.Nazwa, dlug.Nazwa, true) == 0));//Porównanie po nazwie pomija wielkość liter - jakby użytkownik zmienił wielkość liter w zaimportowanym długu
                    if (rowDl != null)
                    {
                        // A name match selects the existing debt as the replacement and disables
                        // the row. Importing it anyway then needs the user's confirmation.
                        dlug.DlugZastap = rowDl;
                        dlug.Enabled = false;
                    }
                    else
                    {
                        dlug.Enabled = true;
                        if (!dl.Contains(dlug))
                            dl.Add(dlug);
                    }
                }
                // The flag is set only when Dlugi exists. With a null list, the next call tries
                // the matching again.
                ustawionoDlugi = true;
            }
            dlugiGridView.RefreshData();
        }
        #region Oszczędności
        private void repositoryItemCheckEditOszczednoscImportuj_CheckedChanged(object sender, System.EventArgs e)
        {
            // Acts on the focused row, because the check editor belongs to the row being edited.
            OszczednoscImport o = oszczednosciGridView.GetRow(oszczednosciGridView.FocusedRowHandle) as OszczednoscImport;
            CheckEdit checkEditImportujOszczednosc = sender as CheckEdit;
            if (o != null)
            {
                // A disabled row has a name clash with an existing account, so the user must
                // confirm that a second one should be imported.
                if (!o.Enabled)
                {
                    if (XtraMessageBox.Show(string.Format("{0}\n\n{1}", t("W programie jest już oszczędność o takiej samej nazwie."), t("Czy chcesz zaimportować kolejną ?")), t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                    {
                        o.Enabled = true;
                        o.Importuj = true;
                    }
                    else
                    {
                        // On "No" the editor is redrawn from the unchanged row, so the check box
                        // shows the old state again, and the method returns without posting.
                        oszczednosciGridView.RefreshEditor(true);
                        return;
                    }
                }
                // An imported account cannot also replace another one, so its replacement is
                // cleared.
                if (checkEditImportujOszczednosc.Checked)
                    o.OszczednoscZastap = null;
                BindingList<vOszczednosc> os = repositoryItemLookUpEditOszczednoscZastap.DataSource as BindingList<vOszczednosc>;
                if (os != null)
                {
                    // A checked row becomes a possible replacement for the other rows. Unchecking
                    // takes it off the list and clears it from every row that had chosen it, so no
                    // row keeps a replacement that is no longer imported.
                    if (checkEditImportujOszczednosc.Checked)
                    {
                        if (!os.Contains(o))
                            os.Add(o);
                    }
                    else
                    {
                        os.Remove(o);
                        foreach (OszczednoscImport items in import.Oszczednosci)
                            if (items.OszczednoscZastap == o)
                                items.OszczednoscZastap = null;
                    }
                }
            }
            // Posting commits the check value to the row before the grid and the Next button are
            // refreshed.
            oszczednosciGridView.PostEditor();
            oszczednosciGridView.RefreshData();
            odswiezAktywnoscPrzyciskuNEXT();
        }
        private void repositoryItemTextEditOszczednoscNazwa_EditValueChanged(object sender, System.EventArgs e)
        {
            odswiezAktywnoscPrzyciskuNEXT();
        }
        private void oszczednosciGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView gridView = sender as GridView;
            OszczednoscImport o = gridView.GetRow(gridView.FocusedRowHandle) as OszczednoscImport;
            // The replacement cell can be edited only for rows that are not imported, and the name
            // and currency cells only for rows that are imported. A null row cancels editing in
            // these columns.
            if (gridView.FocusedColumn == gridColumnZastapOszczednosc)
                e.Cancel = (o == null) || o.Importuj;
            else if ((gridView.FocusedColumn == gridColumnOszczNazwa) || (gridView.FocusedColumn == gridColumnOszczWaluta))
                e.Cancel = (o == null) || (!o.Importuj);
        }
        private void oszczednosciGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            GridView gridView = sender as GridView;
            OszczednoscImport o = gridView.GetRow(e.RowHandle) as OszczednoscImport;
            if (e.Column == gridColumnZastapOszczednosc)
            {
                // Imported rows show a text editor in the replacement column instead of the
                // lookup.
                if ((o == null) || (o.Importuj))
                    e.RepositoryItem = repositoryItemTextEditOszczednoscNazwa;
                else
                    e.RepositoryItem = repositoryItemLookUpEditOszczednoscZastap;
            }
        }
        private void oszczednosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gridView = sender as GridView;
            // The Importuj and replacement columns keep their normal look, because they stay
            // editable on rows that are not imported.
            if ((gridView != null) && (gridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden) && (e.Column != gridColumnOszczImportuj) && (e.Column != gridColumnZastapOszczednosc))
            {
                OszczednoscImport o = gridView.GetRow(e.RowHandle) as OszczednoscImport;
                if ((o != null) && (!o.Importuj))
                {
                    Skin skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                    // Uses the skin's ReadOnly colour when the skin defines one, otherwise
                    // LightGray.
                    Color color = skin.Colors.Contains(CommonColors.ReadOnly) ? skin.Colors[CommonColors.ReadOnly] : Color.LightGray;
                    Color gray = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
                    e.Appearance.BackColor = color;
                    // If the background matches the skin's gray text colour, black text is used so
                    // that it stays readable.
                    if (color == gray)
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    else
                        e.Appearance.ForeColor = gray;
                }
            }
        }
        private void repositoryItemLookUpEditOszczednoscZastap_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 1 is the delete button. It clears the focused row's replacement, but
            // only when the replacement column has focus.
            if (e.Button.Index == 1)//Usuń
            {
                if (oszczednosciGridView.FocusedColumn == gridColumnZastapOszczednosc)
                {
                    OszczednoscImport o = oszczednosciGridView.GetRow(oszczednosciGridView.FocusedRowHandle) as OszczednoscImport;
                    if (o != null)
                    {
                        o.OszczednoscZastap = null;
                        oszczednosciGridView.RefreshRowCell(oszczednosciGridView.FocusedRowHandle, gridColumnZastapOszczednosc);
                    }
                }
                // Redraws the editor in every case, so it shows the row's current value.
                oszczednosciGridView.RefreshEditor(true);
            }
        }
        private void checkEditNieImportujOszczednosci_CheckedChanged(object sender, System.EventArgs e)
        {
            // Turning off savings import disables the grid and at once runs the Next handler and
            // moves the wizard on. Because the handler is called directly, its own checks and
            // actions are not skipped.
            oszczednosciGridControl.Enabled = !checkEditNieImportujOszczednosci.Checked;
            if (checkEditNieImportujOszczednosci.Checked)
            {
                wizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
                wizardControl.SetNextPage();
            }
            odswiezAktywnoscPrzyciskuNEXT();
        }
        private void repositoryItemLookUpEditWalutaOszczednosci_EditValueChanged(object sender, System.EventArgs e)
        {
            // Posting on every change commits the chosen currency to the row at once, without
            // waiting for the cell to lose focus.
            oszczednosciGridView.PostEditor();
        }
        #endregion
        #region Długi
        /// <summary>
        /// Zaznacza lub odznacza wszystkie długi do importowania
        /// </summary>
        /// <param name="zaznacz"></param>
        private void zaznaczOdznaczWszystkieDlugi(bool zaznacz)
        {
            // With no debts loaded, the grid is left untouched.
            if (import.Dlugi != null)
            {
                foreach (DlugImport dlug in import.Dlugi)
                    dlug.Importuj = zaznacz;
                dlugiGridView.RefreshData();
            }
        }
        #endregion
    }
}
