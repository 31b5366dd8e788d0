/*
 * Drives the expense review grid and the income column-mapping controls of the file import screen.
 * Grid style handlers grey out rows marked as not imported and paint rows that are imported but
 * incomplete. The editor handler locks the lookup cells of skipped rows. Context-menu items change
 * many rows of importPlik.Wydatki at once, then call view.RefreshData and
 * odswiezAktywnoscPrzyciskuNEXT so the grid colours and the NEXT button reflect the new state. On
 * the income tab, each checkbox enables its paired column lookup, and choosing or entering the
 * amount lookup highlights that column in spreadsheetControlPodgladPrzychodow.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportPlik : ImportKontrolkaBazowa
    {
        #region Tab "Wydatki"

        /// <summary>
        /// Greys out every cell of a row whose Importuj is false, except the Importuj checkbox
        /// cell, so the row can still be switched back on. Hidden rows and rows that are not
        /// WydatekImport are left unstyled.
        /// </summary>
        private void wydatkiGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!(sender is GridView view)) return;
            if (view.IsRowVisible(e.RowHandle) == RowVisibleState.Hidden) return;
            if (e.Column == gridColumnWydImportuj) return;
            if (!(view.GetRow(e.RowHandle) is WydatekImport wydatek)) return;
            if (wydatek.Importuj) return;
            // Takes the ReadOnly colour from the active skin when the skin defines it, otherwise
            // falls back to light grey.
            var skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            var kolorNieaktywny = skin.Colors.Contains(CommonColors.ReadOnly)
                ? skin.Colors[CommonColors.ReadOnly]
                : Color.LightGray;
            var kolorTekstuNieaktywny = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(
                DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

            e.Appearance.BackColor = kolorNieaktywny;
            // When the skin's read-only background equals the system gray-text colour, grey text
            // would disappear into the background, so black is used instead.
            if (kolorNieaktywny == kolorTekstuNieaktywny) e.Appearance.ForeColor = Color.Black;
            else e.Appearance.ForeColor = kolorTekstuNieaktywny;
        }

        /// <summary>
        /// Marks rows that will be imported but still lack a person, an expense category or a
        /// savings account. Rows with Importuj false are skipped here, so they keep the grey style
        /// from RowCellStyle.
        /// </summary>
        private void wydatkiGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (!(sender is GridView view)) return;
            if (view.IsRowVisible(e.RowHandle) == RowVisibleState.Hidden) return;
            if (!(view.GetRow(e.RowHandle) is WydatekImport wydatek)) return;
            if (!wydatek.Importuj) return;
            if (wydatek.Osoba == null || wydatek.KategoriaWydatkow == null || wydatek.Oszczednosc == null)
            {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                // HighPriority makes this row appearance win over cell-level appearance, so the
                // warning colour covers the whole row.
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Blocks editing of the category, payment, person and place cells while the focused row is
        /// missing or not selected for import. Other columns, including the Importuj checkbox, stay
        /// editable.
        /// </summary>
        private void wydatkiGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var view = sender as GridView;
            var wydatek = view.GetRow(view.FocusedRowHandle) as WydatekImport;
            if (view.FocusedColumn == gridColumnWydNaCo || view.FocusedColumn == gridColumnWydCzymZaplacono ||
                view.FocusedColumn == gridColumnWydKto || view.FocusedColumn == gridColumnWydMiejsce)
                e.Cancel = wydatek == null || !wydatek.Importuj;
        }

        /// <summary>
        /// Builds context-menu actions that copy a value from the right-clicked row to many rows,
        /// or change Importuj in bulk. Only clicks inside a row cell on a WydatekImport row get
        /// items. Each item is enabled and visible only when the hit test is exactly RowCell.
        /// BeginGroup draws a separator whenever the menu already holds items.
        /// </summary>
        private void wydatkiGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var view = sender as GridView;
            if (view == null || e.Menu == null || e.HitInfo == null) return;
            if (!e.HitInfo.InRowCell) return;
            var wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as WydatekImport;
            if (wybranyWiersz == null) return;
            // The category actions appear only on the category and description columns, and only
            // when the clicked row already has a category to copy.
            if (e.HitInfo.Column == gridColumnWydNaCo || e.HitInfo.Column == gridColumnWydOpis)
            {
                if (wybranyWiersz.KategoriaWydatkow != null)
                {
                    var mItem1 = new DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption = t("Ustaw wybraną kategorię wszystkim wydatkom bez kategorii"),
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };
                    // The handler captures wybranyWiersz and view as they were when the menu
                    // opened, so the category copied is the clicked row's category at the time of
                    // the click.
                    mItem1.Click += (sen, ev) =>
                    {
                        // Fills only rows that will be imported and have no category yet. Rows
                        // that already have a category are left as they are.
                        if (importPlik.Wydatki != null)
                            foreach (var w in importPlik.Wydatki.Where(w =>
                                w.Importuj && w.KategoriaWydatkow == null))
                                w.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                        view.RefreshData();
                        odswiezAktywnoscPrzyciskuNEXT();
                    };
                    e.Menu.Items.Add(mItem1);
                }

                // Offered only when the row has both a category name read from the file and an
                // assigned category.
                if (!string.IsNullOrEmpty(wybranyWiersz.NazwaKategorii) && wybranyWiersz.KategoriaWydatkow != null)
                {
                    var mItem2 = new DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption =
                            $"{t("Ustaw wszystkim operacjom")} '{wybranyWiersz.NazwaKategorii}' {t("kategorię")} '{wybranyWiersz.KategoriaWydatkow.NazwaKategorii}'",
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };
                    mItem2.Click += (sen, ev) =>
                    {
                        // Unlike the other actions, this filter does not check Importuj itself. It
                        // applies the category to whichever rows the predicate from
                        // PlatnoscDoZaimportowaniaPasujeDo selects for the clicked row.
                        if (importPlik.Wydatki != null)
                            foreach (var w in importPlik.Wydatki.Where(
                                importPlik.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz)))
                                w.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                        view.RefreshData();
                        odswiezAktywnoscPrzyciskuNEXT();
                    };
                    e.Menu.Items.Add(mItem2);
                }

                if (wybranyWiersz.KategoriaWydatkow != null)
                {
                    var mItem3 = new DXMenuItem
                    {
                        BeginGroup = e.Menu.Items.Count > 0,
                        Caption =
                            $"{t("Ustaw wszystkim operacjom które w nazwie kategorii zawierają podany tekst kategorię")} '{wybranyWiersz.KategoriaWydatkow.NazwaKategorii}'",
                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                        Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                    };
                    mItem3.Click += (sen, ev) =>
                    {
                        // Asks for a text fragment, prefilled with the row's category name from
                        // the file. It then assigns the category to every importable row whose
                        // file category name contains that fragment, ignoring case. For example,
                        // typing "sklep" matches a name such as "SKLEP SPOŻYWCZY". If the dialog
                        // is cancelled or left empty, no row changes.
                        if (importPlik.Wydatki != null)
                        {
                            var res = InputBox.Show(t("Nazwa kategorii"), t("Podaj nazwę kategorii"),
                                wybranyWiersz.NazwaKategorii, true);
                            if (res.DialogResult == DialogResult.OK && !string.IsNullOrEmpty(res.WpisanyTekst))
                                foreach (var w in importPlik.Wydatki.Where(w => w.Importuj &&
                                                                                !string.IsNullOrEmpty(
                                                                                    w.NazwaKategorii) &&
                                                                                w.NazwaKategorii.ToLower().Contains(
                                                                                    res.WpisanyTekst.ToLower())))
                                    w.KategoriaWydatkow = wybranyWiersz.KategoriaWydatkow;
                        }

                        // Refreshes even when the dialog was cancelled. That is harmless and keeps
                        // every click handler ending the same way.
                        view.RefreshData();
                        odswiezAktywnoscPrzyciskuNEXT();
                    };
                    e.Menu.Items.Add(mItem3);
                }
            }
            else if (e.HitInfo.Column == gridColumnWydImportuj)
            {
                // Unticks Importuj on exactly the rows that RowStyle paints as incomplete:
                // importable rows missing a category, savings account or person.
                var mItem1 = new DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Pomiń wszystkie błędne"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                mItem1.Click += (sen, ev) =>
                {
                    if (importPlik.Wydatki != null)
                        foreach (var w in importPlik.Wydatki.Where(w =>
                            w.Importuj && (w.KategoriaWydatkow == null || w.Oszczednosc == null || w.Osoba == null)))
                            w.Importuj = false;
                    view.RefreshData();
                    odswiezAktywnoscPrzyciskuNEXT();
                };
                e.Menu.Items.Add(mItem1);

                var mItem2 = new DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Pomiń wszystkie"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                // Unticks every row. After this, the Importuj-true filter in the other actions
                // matches nothing until rows are selected again.
                mItem2.Click += (sen, ev) =>
                {
                    if (importPlik.Wydatki != null)
                        foreach (var w in importPlik.Wydatki.Where(w => w.Importuj))
                            w.Importuj = false;
                    view.RefreshData();
                    odswiezAktywnoscPrzyciskuNEXT();
                };
                e.Menu.Items.Add(mItem2);

                var mItem3 = new DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Wybierz wszystkie"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                // Ticks every row, including incomplete ones. Those rows are then painted with the
                // warning colour by RowStyle.
                mItem3.Click += (sen, ev) =>
                {
                    if (importPlik.Wydatki != null)
                        foreach (var w in importPlik.Wydatki.Where(w => !w.Importuj))
                            w.Importuj = true;
                    view.RefreshData();
                    odswiezAktywnoscPrzyciskuNEXT();
                };
                e.Menu.Items.Add(mItem3);
            }
            else if (e.HitInfo.Column == gridColumnWydCzymZaplacono)
            {
                // If the clicked row has no savings account there is nothing to copy. The method
                // returns without adding an item.
                if (wybranyWiersz.Oszczednosc == null) return;
                var mItem1 = new DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Ustaw wybraną oszczędność wszystkim wydatkom bez oszczędności"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                mItem1.Click += (sen, ev) =>
                {
                    // Fills only importable rows that have no savings account, reading the rows
                    // from import.Wydatki.
                    if (import.Wydatki != null)
                        foreach (var w in import.Wydatki.Where(w => w.Importuj && w.Oszczednosc == null))
                            w.Oszczednosc = wybranyWiersz.Oszczednosc;
                    view.RefreshData();
                    odswiezAktywnoscPrzyciskuNEXT();
                };
                e.Menu.Items.Add(mItem1);
            }
            else if (e.HitInfo.Column == gridColumnWydKto)
            {
                // Same early exit as for the savings account: a row with no person offers no
                // action.
                if (wybranyWiersz.Osoba == null) return;
                var mItem1 = new DXMenuItem
                {
                    BeginGroup = e.Menu.Items.Count > 0,
                    Caption = t("Ustaw wybraną osobę wszystkim wydatkom bez osób"),
                    Enabled = e.HitInfo.HitTest == GridHitTest.RowCell,
                    Visible = e.HitInfo.HitTest == GridHitTest.RowCell
                };
                mItem1.Click += (sen, ev) =>
                {
                    // Gives the clicked row's person to every importable row without one, reading
                    // the rows from import.Wydatki.
                    if (import.Wydatki != null)
                        foreach (var w in import.Wydatki.Where(w => w.Importuj && w.Osoba == null))
                            w.Osoba = wybranyWiersz.Osoba;
                    view.RefreshData();
                    odswiezAktywnoscPrzyciskuNEXT();
                };
                e.Menu.Items.Add(mItem1);
            }
        }

        #endregion

        #region Tab "Przychody"

        /// <summary>
        /// Prepares a column-picking lookup to show a single column, NazwaLiterowa of
        /// KolumnaWPlikuSeparator, both in the drop-down and as the displayed value. The
        /// placeholder is the result of t for nullTekst, wrapped in square brackets.
        /// </summary>
        private void ustawLookUpEditZKolumnaDlaPrzychodow(LookUpEdit lookUpEdit,
            string nullTekst = "wskaż kolumnę", string naglowekKolumny = "Kolumna")
        {
            lookUpEdit.Properties.NullText = $"[{t(nullTekst)}]";
            // Clearing the columns first lets this method run again on the same editor without
            // adding a duplicate column.
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.Columns.Add(
                new LookUpColumnInfo(nameof(KolumnaWPlikuSeparator.NazwaLiterowa), t(naglowekKolumny)));
            lookUpEdit.Properties.DisplayMember = nameof(KolumnaWPlikuSeparator.NazwaLiterowa);
        }

        #region

        /// <summary>
        /// Each checkbox handler below follows the same pattern. It enables or disables the paired
        /// lookup to match the checkbox, then calls odswiezAktywnoscPrzyciskuNEXT, since ticking a
        /// field without choosing a column can change whether the import may continue.
        /// </summary>
        private void checkEditImportujKomentarzPrzychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditKomentarzPrzychod.Enabled = checkEditImportujKomentarzPrzychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujMiejscePrzychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditMiejscePrzychod.Enabled = checkEditImportujMiejscePrzychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// T1 to T8 each pair one checkbox with one lookup. Changing one pair does not affect the
        /// others.
        /// </summary>
        private void checkEditImportujT1Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT1Przychody.Enabled = checkEditImportujT1Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT2Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT2Przychody.Enabled = checkEditImportujT2Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT3Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT3Przychody.Enabled = checkEditImportujT3Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT4Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT4Przychody.Enabled = checkEditImportujT4Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT5Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT5Przychody.Enabled = checkEditImportujT5Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT6Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT6Przychody.Enabled = checkEditImportujT6Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT7Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT7Przychody.Enabled = checkEditImportujT7Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujT8Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditT8Przychody.Enabled = checkEditImportujT8Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// L1 to L8 repeat the T-series pattern with their own checkbox and lookup pairs.
        /// </summary>
        private void checkEditImportujL1Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL1Przychody.Enabled = checkEditImportujL1Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL2Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL2Przychody.Enabled = checkEditImportujL2Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL3Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL3Przychody.Enabled = checkEditImportujL3Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL4Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL4Przychody.Enabled = checkEditImportujL4Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL5Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL5Przychody.Enabled = checkEditImportujL5Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL6Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL6Przychody.Enabled = checkEditImportujL6Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void checkEditImportujL7Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL7Przychody.Enabled = checkEditImportujL7Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// This is the last pair in the series. Any new field needs its own checkbox handler in the
        /// same form.
        /// </summary>
        private void checkEditImportujL8Przychody_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEditL8Przychody.Enabled = checkEditImportujL8Przychody.Checked;
            odswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion

        /// <summary>
        /// Reacts to a new amount column choice. The chosen column is highlighted in the income
        /// spreadsheet preview, then odswiezAktywnoscPrzyciskuNEXT is called.
        /// </summary>
        private void lookUpEditKwotaPrzychodu_EditValueChanged(object sender, EventArgs e)
        {
            if (!(sender is LookUpEdit lookUpEdit)) return;
            var kol = lookUpEdit.EditValue as KolumnaWPliku;
            // A KolumnaWPlikuSeparator item cannot stay selected, so the lookup is reset to empty.
            // The value read beforehand is still passed to zaznaczKolumne.
            if (kol is KolumnaWPlikuSeparator) lookUpEdit.EditValue = null;
            zaznaczKolumne(kol, spreadsheetControlPodgladPrzychodow);
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// When the lookup gains focus, highlights its current column in the preview again, so the
        /// user sees which file column the field is mapped to. The ?. operators let a
        /// non-LookUpEdit sender or an empty value pass null on to zaznaczKolumne.
        /// </summary>
        private void lookUpEditKwotaPrzychodu_Enter(object sender, EventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            var kol = lookUpEdit?.EditValue as KolumnaWPliku;
            zaznaczKolumne(kol, spreadsheetControlPodgladPrzychodow);
        }

        #endregion
    }
}
