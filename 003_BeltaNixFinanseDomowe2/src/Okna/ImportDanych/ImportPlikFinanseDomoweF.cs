/*
 * Turns the rows of the income preview spreadsheet into PrzychodImport records, using the column
 * mappings and checkboxes chosen on the form, and lets the user correct those records in the
 * income grid before import. Each row is read once: text cells are copied as they are, and names
 * are matched against the category tree, the savings list, the people and the income places. The
 * mapping lookups for amount, category, date and date format are cast directly, so they must hold
 * a value before reading starts. After reading, the grid handlers edit the import's income list in
 * place. This happens through the import checkbox, the category editor and the right-click bulk
 * actions, and each handler then refreshes the grid and re-evaluates the Next button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportPlik
    {
        #region Pliki - przychody

        /// <summary>
        /// Builds one record per row of the sheet's used range and numbers it with its row index.
        /// No row is skipped, so any header row inside the used range is read as data too.
        /// </summary>
        private List<PrzychodImport> odczytajPrzychodyZArkusza()
        {
            List<PrzychodImport> przychody = new List<PrzychodImport>();
            // Cell indexes below are taken relative to this range, so IndexKolumny counts columns
            // from the range's first used column.
            Range range = spreadsheetControlPodgladPrzychodow.ActiveWorksheet.GetUsedRange();
            for (int i = 0; i < range.RowCount; i++)
            {
                // Optional columns are read only when their checkbox is ticked and are null
                // otherwise, so their lookups need a value only in that case. All other properties
                // are filled for every row.
                PrzychodImport przychodImport = new PrzychodImport
                {
                    Kwota = Math.Abs((range[i, ((KolumnaWPliku)lookUpEditKwotaPrzychodu.EditValue).IndexKolumny].DisplayText).ToDecimal()),

                    NazwaKategorii = range[i, ((KolumnaWPliku)lookUpEditKategoriaPrzychodu.EditValue).IndexKolumny].DisplayText,
                    DataDodania = (range[i, ((KolumnaWPliku)lookUpEditDataPrzychodu.EditValue).IndexKolumny].DisplayText)
                        .ToNullableDateTime(((FormatDatyCzasu)lookUpEditFormatDatyPrzychodu.EditValue).Format) ?? DateTime.Now,
                    NazwaOszczednosci = zwrocNazweOszczednosci(range, lookUpEditCzymZaplaconoPrzychod.EditValue as KolumnaWPliku, i),
                    OsobaNazwaWyswietlana = zwrocNazweOsoby(range, lookUpEditOsobaPrzychod.EditValue as KolumnaWPliku, i),
                    Komentarz = checkEditImportujKomentarzPrzychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditKomentarzPrzychod.EditValue).IndexKolumny].DisplayText : null,
                    AktualizujAutomatycznieOszczednosc = checkEditAktualizujOszczednosciPrzych.Checked,
                    NazwaMiejscaPrzychodu = checkEditImportujMiejscePrzychody.Checked ? zwrocNazweMiejscaPrzychodu(range, lookUpEditMiejscePrzychod.EditValue as KolumnaWPliku, i) : null,
                    KolumnaString1 = checkEditImportujT1Przychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditT1Przychody.EditValue).IndexKolumny].DisplayText : null,
                    KolumnaString2 = checkEditImportujT2Przychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditT2Przychody.EditValue).IndexKolumny].DisplayText : null,
                    KolumnaString3 = checkEditImportujT3Przychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditT3Przychody.EditValue).IndexKolumny].DisplayText : null,
                    KolumnaString4 = checkEditImportujT4Przychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditT4Przychody.EditValue).IndexKolumny].DisplayText : null,
                    KolumnaString5 = checkEditImportujT5Przychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditT5Przychody.EditValue).IndexKolumny].DisplayText : null,
                    KolumnaString6 = checkEditImportujT6Przychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditT6Przychody.EditValue).IndexKolumny].DisplayText : null,
                    KolumnaString7 = checkEditImportujT7Przychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditT7Przychody.EditValue).IndexKolumny].DisplayText : null,
                    KolumnaString8 = checkEditImportujT8Przychody.Checked ? range[i, ((KolumnaWPliku)lookUpEditT8Przychody.EditValue).IndexKolumny].DisplayText : null,
                    KolumnaFloat1 = !checkEditImportujL1Przychody.Checked ? (decimal?)null :
                        range[i, ((KolumnaWPliku)lookUpEditL1Przychody.EditValue).IndexKolumny].DisplayText.ToDecimal(),
                    KolumnaFloat2 = !checkEditImportujL2Przychody.Checked ? (decimal?)null :
                        range[i, ((KolumnaWPliku)lookUpEditL2Przychody.EditValue).IndexKolumny].DisplayText.ToDecimal(),
                    KolumnaFloat3 = !checkEditImportujL3Przychody.Checked ? (decimal?)null :
                        range[i, ((KolumnaWPliku)lookUpEditL3Przychody.EditValue).IndexKolumny].DisplayText.ToDecimal(),
                    KolumnaFloat4 = !checkEditImportujL4Przychody.Checked ? (decimal?)null :
                        range[i, ((KolumnaWPliku)lookUpEditL4Przychody.EditValue).IndexKolumny].DisplayText.ToDecimal(),
                    KolumnaFloat5 = !checkEditImportujL5Przychody.Checked ? (decimal?)null :
                        range[i, ((KolumnaWPliku)lookUpEditL5Przychody.EditValue).IndexKolumny].DisplayText.ToDecimal(),
                    KolumnaFloat6 = !checkEditImportujL6Przychody.Checked ? (decimal?)null :
                        range[i, ((KolumnaWPliku)lookUpEditL6Przychody.EditValue).IndexKolumny].DisplayText.ToDecimal(),
                    KolumnaFloat7 = !checkEditImportujL7Przychody.Checked ? (decimal?)null :
                        range[i, ((KolumnaWPliku)lookUpEditL7Przychody.EditValue).IndexKolumny].DisplayText.ToDecimal(),
                    KolumnaFloat8 = !checkEditImportujL8Przychody.Checked ? (decimal?)null :
                        range[i, ((KolumnaWPliku)lookUpEditL8Przychody.EditValue).IndexKolumny].DisplayText.ToDecimal(),
                    Oszczednosc = zwrocOszczednosc(
                        range,
                        lookUpEditCzymZaplaconoPrzychod.EditValue as KolumnaWPliku,
                        i,
                        ((RepositoryItemLookUpEditBase)repositoryItemLookUpEditPrzychodOszczednosc).DataSource as IList<vOszczednosc>),
                    Osoba = zwrocOsobe(range, lookUpEditOsobaPrzychod.EditValue as KolumnaWPliku, i),
                    KategoriaPrzychodow = zwrocKategoriePrzychodu(range[i, ((KolumnaWPliku)lookUpEditKategoriaPrzychodu.EditValue).IndexKolumny].DisplayText),
                    MiejscePrzychodu = checkEditImportujMiejscePrzychody.Checked
                        ? zwrocMiejscePrzychodu(range, lookUpEditMiejscePrzychod.EditValue as KolumnaWPliku, i,
                            ((RepositoryItemLookUpEditBase)repositoryItemLookUpEditPrzychodMiejsce).DataSource as IList<MiejscePrzychodu>)
                        : null,
                    DataModyfikacji = (range[i, ((KolumnaWPliku)lookUpEditDataPrzychodu.EditValue).IndexKolumny].DisplayText)
                        .ToNullableDateTime(((FormatDatyCzasu)lookUpEditFormatDatyPrzychodu.EditValue).Format).GetValueOrDefault(DateTime.Now)
                        .ToUniversalTime(),

                    GUID = Encja.GetNewGuid(),
                    Importuj = true,
                    NrWiersza = i
                };

                przychody.Add(przychodImport);
            }
            return przychody;
        }

        /// <summary>
        /// Returns null when no tree is loaded. If the tree has exactly one category, that one is
        /// returned whatever the cell says. Otherwise the first case-insensitive ordinal name match
        /// is returned, or null if none matches: with "Pensja" and "Premia" in the tree, the cell
        /// "PENSJA" gives "Pensja", and "Zwrot" gives null.
        /// </summary>
        private KategoriaPrzychodow zwrocKategoriePrzychodu(string nazwaKategorii)
        {
            if (DrzewoKategoriiPrzychodow == null) { return null; }
            return DrzewoKategoriiPrzychodow.Count == 1
                ? DrzewoKategoriiPrzychodow.First()
                : DrzewoKategoriiPrzychodow.FirstOrDefault(f => string.Compare(f.NazwaKategorii, nazwaKategorii, StringComparison.OrdinalIgnoreCase) == 0);
        }
        #endregion

        #region Pliki

        /// <summary>
        /// The flag was copied into each record when it was read, so toggling the box has to
        /// rewrite it on every row already loaded. Before any rows exist, only the checkbox
        /// changes.
        /// </summary>
        private void checkEditAktualizujOszczednosciPrzych_CheckedChanged(object sender, EventArgs e)
        {
            if (import.Przychody != null)
            {
                foreach (PrzychodImport przychod in import.Przychody)
                {
                    przychod.AktualizujAutomatycznieOszczednosc = checkEditAktualizujOszczednosciPrzych.Checked;
                }
            }
        }

        /// <summary>
        /// A mapping can be empty, a separator, a fixed place entry or a file column. A fixed entry
        /// supplies the same name for every row, while a file column gives that row's cell text.
        /// </summary>
        private string zwrocNazweMiejscaPrzychodu(Range range, KolumnaWPliku kolumna, int index)
        {
            if (kolumna == null || kolumna is KolumnaWPlikuSeparator) { return null; }
            if (kolumna is KolumnaWPlikuLubEncja encja) { return encja.NazwaKolumny; }
            return range[index, kolumna.IndexKolumny].DisplayText;
        }

        /// <summary>
        /// Follows the same four-way choice as the name version. A fixed entry yields its entity,
        /// or null if that entity is not a MiejscePrzychodu, and a file column is looked up by its
        /// cell text.
        /// </summary>
        private MiejscePrzychodu zwrocMiejscePrzychodu(Range range, KolumnaWPliku kolumna, int index, IList<MiejscePrzychodu> miejscaPrzychodow)
        {
            if (kolumna == null || kolumna is KolumnaWPlikuSeparator) { return null; }
            if (kolumna is KolumnaWPlikuLubEncja encja) { return encja.Encja as MiejscePrzychodu; }
            return zwrocMiejscePrzychodu(range[index, kolumna.IndexKolumny].DisplayText, miejscaPrzychodow);
        }

        /// <summary>
        /// An empty or missing list yields null. Otherwise the first place whose name matches
        /// case-insensitively is returned, or null if none matches.
        /// </summary>
        private MiejscePrzychodu zwrocMiejscePrzychodu(string nazwaMiejsca, IList<MiejscePrzychodu> miejscaPrzychodow)
        {
            if (miejscaPrzychodow == null || !miejscaPrzychodow.Any()) { return null; }
            return miejscaPrzychodow.FirstOrDefault(f => string.Compare(f.Nazwa, nazwaMiejsca, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Builds the choices for the place mapping lookup from a copy, so the caller's column list
        /// is not changed. When places exist, a separator and one fixed entry per place, sorted by
        /// name, are appended: columns A and B with places "Sklep" and "Bank" give A, B, separator,
        /// Bank, Sklep. The two methods above rely on these entry types to tell a fixed place from
        /// a file column.
        /// </summary>
        private List<KolumnaWPliku> dodajMiejscaPrzychodowDoKolumn(List<KolumnaWPliku> kolumny, IList<MiejscePrzychodu> miejscaPrzychodow)
        {
            List<KolumnaWPliku> kw = new List<KolumnaWPliku>(kolumny);
            if (miejscaPrzychodow != null && miejscaPrzychodow.Any())
            {
                kw.Add(new KolumnaWPlikuSeparator());
                kw.AddRange(miejscaPrzychodow.OrderBy(o => o.Nazwa).Select(miejsce => new KolumnaWPlikuLubEncja(miejsce)));
            }
            return kw;
        }

        /// <summary>
        /// Shows a grid column only when its optional field is imported, because unticked fields
        /// are read as null.
        /// </summary>
        private void ustawGridaPrzychodyZaleznieOdWybranychKolumn()
        {
            gridColumnPrzychKoment.Visible = checkEditImportujKomentarzPrzychody.Checked;
            gridColumnPrzychMiejsce.Visible = checkEditImportujMiejscePrzychody.Checked;
            gridColumnPrzychT1.Visible = checkEditImportujT1Przychody.Checked;
            gridColumnPrzychT2.Visible = checkEditImportujT2Przychody.Checked;
            gridColumnPrzychT3.Visible = checkEditImportujT3Przychody.Checked;
            gridColumnPrzychT4.Visible = checkEditImportujT4Przychody.Checked;
            gridColumnPrzychT5.Visible = checkEditImportujT5Przychody.Checked;
            gridColumnPrzychT6.Visible = checkEditImportujT6Przychody.Checked;
            gridColumnPrzychT7.Visible = checkEditImportujT7Przychody.Checked;
            gridColumnPrzychT8.Visible = checkEditImportujT8Przychody.Checked;
            gridColumnPrzychL1.Visible = checkEditImportujL1Przychody.Checked;
            gridColumnPrzychL2.Visible = checkEditImportujL2Przychody.Checked;
            gridColumnPrzychL3.Visible = checkEditImportujL3Przychody.Checked;
            gridColumnPrzychL4.Visible = checkEditImportujL4Przychody.Checked;
            gridColumnPrzychL5.Visible = checkEditImportujL5Przychody.Checked;
            gridColumnPrzychL6.Visible = checkEditImportujL6Przychody.Checked;
            gridColumnPrzychL7.Visible = checkEditImportujL7Przychody.Checked;
            gridColumnPrzychL8.Visible = checkEditImportujL8Przychody.Checked;
        }

        /// <summary>
        /// Rows with Enabled false are reported to the user as already imported, and re-selecting
        /// one needs confirmation.
        /// </summary>
        private void repositoryItemCheckEditPrzychodImportuj_CheckedChanged(object sender, EventArgs e)
        {
            PrzychodImport przychod = przychodyGridView.GetRow(przychodyGridView.FocusedRowHandle) as PrzychodImport;
            if (przychod != null && !przychod.Enabled)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"{t("Ten przychód jest już zaimportowany.")}\n\n{t("Czy chcesz zaimportować go jeszcze raz ?")}",
                        t("Uwaga !!!"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Confirming re-enables the row and marks it for import.
                    przychod.Enabled = true;
                    przychod.Importuj = true;
                }
                else
                {
                    // Declining puts the editor back to the row's stored value and returns before
                    // PostEditor, so the click is not saved.
                    przychodyGridView.RefreshEditor(true);
                    return;
                }
            }

            // The editor value is committed to the row first, because the total summary and the
            // Next-button check both read row data.
            przychodyGridView.PostEditor();
            przychodyGridView.UpdateTotalSummary();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the chosen category to the row at once, so the Next-button check sees it.
            przychodyGridView.PostEditor();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click is handled. The editor is closed, the grid's hit info is computed
            // at the cursor in grid coordinates, and the grid's own popup handler fills a new menu
            // for that point.
            if (e.Button == MouseButtons.Right)
            {
                przychodyGridView.CloseEditor();
                var point = przychodyGridControl.PointToClient(Cursor.Position);
                DevExpress.XtraGrid.Menu.GridViewMenu menu = new DevExpress.XtraGrid.Menu.GridViewMenu(przychodyGridView);
                GridHitInfo info = przychodyGridView.CalcHitInfo(point);
                przychodyGridView_PopupMenuShowing(przychodyGridView, new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(menu, info));
                // The menu is shown only if the handler added at least one item.
                if (menu.Items.Count > 0)
                {
                    menu.Show(point);
                }
            }
        }

        /// <summary>
        /// Builds the right-click menu for an income cell, as wydatkiGridView_PopupMenuShowing
        /// does for expenses: the bulk actions depend on the clicked column and on the values the
        /// clicked row already has; each changes only the data, then refreshes the grid and the
        /// Next button state.
        /// </summary>
        private void przychodyGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Any other hit, such as a group row or an empty area, leaves the menu without these
            // items.
            if (view == null || e.Menu == null || e.HitInfo == null) return;
            if (!e.HitInfo.InRowCell) return;
            var wybranyWiersz = view.GetRow(e.HitInfo.RowHandle) as PrzychodImport;
            if (wybranyWiersz == null) return;
            // Items are still added when the hit is inside a row but not exactly on a cell, yet in
            // that case they stay disabled and hidden.
            var naKomorce = e.HitInfo.HitTest == GridHitTest.RowCell;

            if (e.HitInfo.Column == gridColumnPrzychTytulPrzych || e.HitInfo.Column == gridColumnPrzychOpis)
            {
                // Every category action copies the clicked row's category and shows its name in
                // the caption, so a row without a category gets no category items.
                if (wybranyWiersz.KategoriaPrzychodow == null) return;
                // Fills only rows that are marked for import and still have no category, and
                // leaves assigned categories alone.
                dodajPozycjeMenu(e, view, t("Ustaw wybraną kategorię wszystkim przychodom bez kategorii"), naKomorce, () =>
                {
                    if (importPlik.Przychody != null)
                        foreach (var p in importPlik.Przychody.Where(p => p.Importuj && p.KategoriaPrzychodow == null))
                            p.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
                });

                // Offered only when the row carries a category name from the file: that name is
                // the key for every matching operation, and this action overwrites their categories.
                if (!string.IsNullOrEmpty(wybranyWiersz.NazwaKategorii))
                    dodajPozycjeMenu(e, view, $"{t("Ustaw wszystkim operacjom")} '{wybranyWiersz.NazwaKategorii}' {t("kategorię")} '{wybranyWiersz.KategoriaPrzychodow.NazwaKategorii}'", naKomorce, () =>
                    {
                        if (importPlik.Przychody != null)
                            foreach (var p in importPlik.Przychody.Where(importPlik.PlatnoscDoZaimportowaniaPasujeDo(wybranyWiersz)))
                                p.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
                    });

                // Asks for a text fragment, prefilled with the row's file category name.
                // Cancelling or entering an empty text changes nothing.
                dodajPozycjeMenu(e, view, $"{t("Ustaw wszystkim operacjom które w nazwie kategorii zawierają podany tekst kategorię")} '{wybranyWiersz.KategoriaPrzychodow.NazwaKategorii}'", naKomorce, () =>
                {
                    if (importPlik.Przychody == null) return;
                    var res = DralaVel.Okna.InputBox.Show(t("Nazwa kategorii"), t("Podaj nazwę kategorii"), wybranyWiersz.NazwaKategorii, true);
                    if (res.DialogResult == DialogResult.OK && !string.IsNullOrEmpty(res.WpisanyTekst))
                        foreach (var p in importPlik.Przychody.Where(p => p.Importuj && !string.IsNullOrEmpty(p.NazwaKategorii) &&
                                                                         p.NazwaKategorii.ToLower().Contains(res.WpisanyTekst.ToLower())))
                            p.KategoriaPrzychodow = wybranyWiersz.KategoriaPrzychodow;
                });
            }
            else if (e.HitInfo.Column == gridColumnPrzychImportuj)
            {
                // A marked row counts as faulty when its category, savings or person is missing,
                // and this action unmarks every such row.
                dodajPozycjeMenu(e, view, t("Pomiń wszystkie błędne"), naKomorce, () =>
                {
                    if (importPlik.Przychody != null)
                        foreach (var p in importPlik.Przychody.Where(p => p.Importuj && (p.KategoriaPrzychodow == null || p.Oszczednosc == null || p.Osoba == null)))
                            p.Importuj = false;
                });
                // Unmarks every row, so nothing is left to import.
                dodajPozycjeMenu(e, view, t("Pomiń wszystkie"), naKomorce, () =>
                {
                    if (importPlik.Przychody != null)
                        foreach (var p in importPlik.Przychody.Where(p => p.Importuj))
                            p.Importuj = false;
                });
                // Marks every row, including rows with Enabled false. This bypasses the
                // confirmation the checkbox cell asks for.
                dodajPozycjeMenu(e, view, t("Wybierz wszystkie"), naKomorce, () =>
                {
                    if (importPlik.Przychody != null)
                        foreach (var p in importPlik.Przychody.Where(p => !p.Importuj))
                            p.Importuj = true;
                });
            }
            else if (e.HitInfo.Column == gridColumnPrzychWplaconoNa)
            {
                // The savings action copies the clicked row's savings, so it is offered only when
                // that row has one.
                if (wybranyWiersz.Oszczednosc == null) return;
                // Only marked rows without savings are filled, and existing assignments stay as
                // they are.
                dodajPozycjeMenu(e, view, t("Ustaw wybraną oszczędność wszystkim przychodom bez oszczędności"), naKomorce, () =>
                {
                    if (importPlik.Przychody != null)
                        foreach (var p in importPlik.Przychody.Where(p => p.Importuj && p.Oszczednosc == null))
                            p.Oszczednosc = wybranyWiersz.Oszczednosc;
                });
            }
            else if (e.HitInfo.Column == gridColumnPrzychKto)
            {
                // The person action copies the clicked row's person, so it is offered only when
                // that row has one.
                if (wybranyWiersz.Osoba == null) return;
                // Only marked rows without a person are filled, and existing assignments stay as
                // they are.
                dodajPozycjeMenu(e, view, t("Ustaw wybraną osobę wszystkim przychodom bez osób"), naKomorce, () =>
                {
                    if (importPlik.Przychody != null)
                        foreach (var p in importPlik.Przychody.Where(p => p.Importuj && p.Osoba == null))
                            p.Osoba = wybranyWiersz.Osoba;
                });
            }
        }

        /// <summary>
        /// Adds one bulk action to the menu; after the action the grid is refreshed (the rows were
        /// changed through the collection) and the Next button re-evaluated.
        /// </summary>
        private void dodajPozycjeMenu(DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView view, string tekst, bool naKomorce, Action akcja)
        {
            // BeginGroup draws a divider before every item except the first one in the menu.
            var pozycja = new DevExpress.Utils.Menu.DXMenuItem
            {
                BeginGroup = e.Menu.Items.Count > 0,
                Caption = tekst,
                Enabled = naKomorce,
                Visible = naKomorce
            };
            // The action runs only when the item is clicked, not when the menu is built, so it
            // sees the rows as they are at click time.
            pozycja.Click += (sen, ev) =>
            {
                akcja();
                view.RefreshData();
                odswiezAktywnoscPrzyciskuNEXT();
            };
            e.Menu.Items.Add(pozycja);
        }

        #endregion
    }
}
