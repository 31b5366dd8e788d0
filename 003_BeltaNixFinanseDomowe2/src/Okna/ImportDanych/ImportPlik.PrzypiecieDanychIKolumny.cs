/*
 * Sets up the column-mapping page of an import wizard and handles the wizard's buttons. For both
 * expenses and income, it clears every mapping editor and reads column entries from the selection
 * in that side's preview spreadsheet. It then binds those entries to the editors, adding a
 * separator and the known persons, savings or places to some of the lists. The grids are bound to
 * the lists held by importPlik. Finish runs the importer and then restarts or exits the program,
 * and Cancel closes the hosting form.
 */
#region Using...

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSpreadsheet;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne;

#endregion

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych {
    public partial class ImportPlik : ImportKontrolkaBazowa {

        /// <summary>
        /// Clearing every EditValue before the new DataSource is assigned means no editor keeps a
        /// value that was chosen against an earlier column list.
        /// </summary>
        private void przypnijDataSourceDoKontrolek() {
            // This sample moment is passed to the format helper for both the expense and income
            // lists. Day 31 and hour 15 cannot be read as a month or as a 12-hour clock value.
            var dataKomentarza = new DateTime(DateTime.Now.Year, 1, 31, 15, 45, 0);
            #region Wydatki

            lookUpEditKwotaWydatku.EditValue = null;
            lookUpEditKategoriaWydatku.EditValue = null;
            lookUpEditDataWydatku.EditValue = null;
            lookUpEditFormatDatyWydatku.EditValue = null;
            lookUpEditCzymZaplaconoWydatek.EditValue = null;
            lookUpEditOsobaWydatek.EditValue = null;
            lookUpEditKomentarzWydatek.EditValue = null;
            lookUpEditMiejsceWydatek.EditValue = null;

            // The T1–T8 and L1–L8 editors are reset along with the main fields. Later they are
            // bound to the plain column list, with no entity entries.
            lookUpEditT1Wydatki.EditValue = null;
            lookUpEditT2Wydatki.EditValue = null;
            lookUpEditT3Wydatki.EditValue = null;
            lookUpEditT4Wydatki.EditValue = null;
            lookUpEditT5Wydatki.EditValue = null;
            lookUpEditT6Wydatki.EditValue = null;
            lookUpEditT7Wydatki.EditValue = null;
            lookUpEditT8Wydatki.EditValue = null;

            lookUpEditL1Wydatki.EditValue = null;
            lookUpEditL2Wydatki.EditValue = null;
            lookUpEditL3Wydatki.EditValue = null;
            lookUpEditL4Wydatki.EditValue = null;
            lookUpEditL5Wydatki.EditValue = null;
            lookUpEditL6Wydatki.EditValue = null;
            lookUpEditL7Wydatki.EditValue = null;
            lookUpEditL8Wydatki.EditValue = null;

            // The grid's in-cell editors get the same person, category tree, savings and place
            // collections that the lookups below read back through their DataSource.
            repositoryItemLookUpEditWydatekOsoba.DataSource = UzywaneOsoby;
            repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.DataSource = DrzewoKategoriiWydatkow;
            repositoryItemLookUpEditWydatekOszczednosc.DataSource = UzywaneOszczednosci;
            repositoryItemLookUpEditWydatekMiejsce.DataSource = UzywaneMiejscaWydatkow;

            // The MRU list is cleared first, so repeated calls do not pile up duplicate comments.
            repositoryItemMRUEditKomWyd.Items.Clear();
            repositoryItemMRUEditKomWyd.Items.AddRange(UzywaneKomentarzeWWydatkach);

            // The optional flag is left at false, so each column is named after the displayed text
            // in the first row of the current selection.
            var kolumnyWydatkow = odczytajKolumny(spreadsheetControlPodgladWydatkow);
            // A single list instance is shared by all of these editors, so changing it affects
            // every one of them.
            lookUpEditKwotaWydatku.Properties.DataSource = kolumnyWydatkow;
            lookUpEditKategoriaWydatku.Properties.DataSource = kolumnyWydatkow;
            lookUpEditDataWydatku.Properties.DataSource = kolumnyWydatkow;
            lookUpEditFormatDatyWydatku.Properties.DataSource = FormatDatyCzasuHelper.ZwrocFormatyDatyCzasu(dataKomentarza);
            // This preselects the entry whose Format is exactly "yyyy-MM-dd HH:mm:ss". If no entry
            // matches, or the DataSource is not a List<FormatDatyCzasu>, the editor stays null.
            lookUpEditFormatDatyWydatku.EditValue = (lookUpEditFormatDatyWydatku.Properties.DataSource as List<FormatDatyCzasu>)?.FirstOrDefault(f => f.Format == "yyyy-MM-dd HH:mm:ss");
            // The helper copies kolumnyWydatkow, so the shared list is not extended. If the
            // repository item's DataSource is not an IList<vOszczednosc>, the `as` gives null and
            // the editor receives only the file columns.
            lookUpEditCzymZaplaconoWydatek.Properties.DataSource = dodajOszczednosciDoKolumn(kolumnyWydatkow, repositoryItemLookUpEditWydatekOszczednosc.DataSource as IList<vOszczednosc>);
            lookUpEditOsobaWydatek.Properties.DataSource = dodajOsobyDoKolumn(kolumnyWydatkow, repositoryItemLookUpEditWydatekOsoba.DataSource as IList<Osoba>);
            lookUpEditKomentarzWydatek.Properties.DataSource = kolumnyWydatkow;
            lookUpEditMiejsceWydatek.Properties.DataSource = dodajMiejscaWydatkowDoKolumn(kolumnyWydatkow, repositoryItemLookUpEditWydatekMiejsce.DataSource as IList<MiejsceWydatku>);

            lookUpEditT1Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditT2Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditT3Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditT4Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditT5Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditT6Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditT7Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditT8Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditL1Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditL2Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditL3Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditL4Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditL5Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditL6Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditL7Wydatki.Properties.DataSource = kolumnyWydatkow;
            lookUpEditL8Wydatki.Properties.DataSource = kolumnyWydatkow;

            #endregion
            #region Przychody

            // The income block follows the same steps as the expense block, using the income
            // spreadsheet, categories and places.
            lookUpEditKwotaPrzychodu.EditValue = null;
            lookUpEditKategoriaPrzychodu.EditValue = null;
            lookUpEditDataPrzychodu.EditValue = null;
            lookUpEditFormatDatyPrzychodu.EditValue = null;
            lookUpEditCzymZaplaconoPrzychod.EditValue = null;
            lookUpEditOsobaPrzychod.EditValue = null;
            lookUpEditKomentarzPrzychod.EditValue = null;
            lookUpEditMiejscePrzychod.EditValue = null;

            lookUpEditT1Przychody.EditValue = null;
            lookUpEditT2Przychody.EditValue = null;
            lookUpEditT3Przychody.EditValue = null;
            lookUpEditT4Przychody.EditValue = null;
            lookUpEditT5Przychody.EditValue = null;
            lookUpEditT6Przychody.EditValue = null;
            lookUpEditT7Przychody.EditValue = null;
            lookUpEditT8Przychody.EditValue = null;

            lookUpEditL1Przychody.EditValue = null;
            lookUpEditL2Przychody.EditValue = null;
            lookUpEditL3Przychody.EditValue = null;
            lookUpEditL4Przychody.EditValue = null;
            lookUpEditL5Przychody.EditValue = null;
            lookUpEditL6Przychody.EditValue = null;
            lookUpEditL7Przychody.EditValue = null;
            lookUpEditL8Przychody.EditValue = null;

            repositoryItemLookUpEditPrzychodOsoba.DataSource = UzywaneOsoby;
            repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.DataSource = DrzewoKategoriiPrzychodow;
            repositoryItemLookUpEditPrzychodOszczednosc.DataSource = UzywaneOszczednosci;
            repositoryItemLookUpEditPrzychodMiejsce.DataSource = UzywaneMiejscaPrzychodow;

            repositoryItemMRUEditKomPrzych.Items.Clear();
            repositoryItemMRUEditKomPrzych.Items.AddRange(UzywaneKomentarzeWPrzychodach);

            var kolumnyPrzychodow = odczytajKolumny(spreadsheetControlPodgladPrzychodow);
            lookUpEditKwotaPrzychodu.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditKategoriaPrzychodu.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditDataPrzychodu.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditFormatDatyPrzychodu.Properties.DataSource = FormatDatyCzasuHelper.ZwrocFormatyDatyCzasu(dataKomentarza);
            // As with expenses, this is null when no "yyyy-MM-dd HH:mm:ss" entry exists.
            lookUpEditFormatDatyPrzychodu.EditValue = (lookUpEditFormatDatyPrzychodu.Properties.DataSource as List<FormatDatyCzasu>)?.FirstOrDefault(f => f.Format == "yyyy-MM-dd HH:mm:ss");
            // The income lookups for payment source and person mix file columns with entities, the
            // same way as the expense lookups.
            lookUpEditCzymZaplaconoPrzychod.Properties.DataSource = dodajOszczednosciDoKolumn(kolumnyPrzychodow, repositoryItemLookUpEditPrzychodOszczednosc.DataSource as IList<vOszczednosc>);
            lookUpEditOsobaPrzychod.Properties.DataSource = dodajOsobyDoKolumn(kolumnyPrzychodow, repositoryItemLookUpEditPrzychodOsoba.DataSource as IList<Osoba>);
            lookUpEditKomentarzPrzychod.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditMiejscePrzychod.Properties.DataSource = dodajMiejscaPrzychodowDoKolumn(kolumnyPrzychodow, repositoryItemLookUpEditPrzychodMiejsce.DataSource as IList<MiejscePrzychodu>);

            lookUpEditT1Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditT2Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditT3Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditT4Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditT5Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditT6Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditT7Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditT8Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditL1Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditL2Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditL3Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditL4Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditL5Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditL6Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditL7Przychody.Properties.DataSource = kolumnyPrzychodow;
            lookUpEditL8Przychody.Properties.DataSource = kolumnyPrzychodow;

            #endregion

            // The grids show the rows held by importPlik rather than the spreadsheet contents.
            wydatkiGridControl.DataSource = importPlik.Wydatki;
            przychodyGridControl.DataSource = importPlik.Przychody;
        }

        /// <summary>
        /// The result is a new list that starts with a copy of the columns. When there is at least
        /// one person, a separator follows, then each person wrapped in KolumnaWPlikuLubEncja and
        /// sorted by NazwaWyswietlana. For example, 3 columns and 2 persons give 6 entries. A null
        /// or empty person list gives just the copied columns.
        /// </summary>
        private List<KolumnaWPliku> dodajOsobyDoKolumn(IEnumerable<KolumnaWPliku> kolumny, IEnumerable<Osoba> osoby) {
            var kolumnyLista = new List<KolumnaWPliku>(kolumny);
            if (osoby != null && osoby.Any()) {
                kolumnyLista.Add(new KolumnaWPlikuSeparator());
                kolumnyLista.AddRange(osoby.OrderBy(o => o.NazwaWyswietlana).Select(osoba => new KolumnaWPlikuLubEncja(osoba)));
            }

            return kolumnyLista;
        }

        /// <summary>
        /// This builds the list the same way as the person variant, but orders the savings by
        /// NazwaWaluta. For example, 4 columns and 3 savings give 4 + 1 + 3 = 8 entries.
        /// </summary>
        private List<KolumnaWPliku> dodajOszczednosciDoKolumn(IEnumerable<KolumnaWPliku> kolumny, IEnumerable<vOszczednosc> oszczednosci) {
            var kolumnyLista = new List<KolumnaWPliku>(kolumny);
            if (oszczednosci != null && oszczednosci.Any()) {
                kolumnyLista.Add(new KolumnaWPlikuSeparator());
                kolumnyLista.AddRange(oszczednosci.OrderBy(o => o.NazwaWaluta).Select(oszczednosc => new KolumnaWPlikuLubEncja(oszczednosc)));
            }

            return kolumnyLista;
        }

        /// <summary>
        /// One entry is made per selected column, capped at the width of the worksheet's used
        /// range. A selection 10 columns wide on a sheet whose used range is 6 columns wide gives 6
        /// entries. IndexKolumny is the cell's absolute sheet column.
        /// </summary>
        private List<KolumnaWPliku> odczytajKolumny(SpreadsheetControl spreadsheet, bool uwzglednijNaglowek = false) {
            var kolumny = new List<KolumnaWPliku>();
            var zaznaczenie = spreadsheet.Selection;
            var maxKolumn = Math.Min(zaznaczenie.ColumnCount, spreadsheet.ActiveWorksheet.GetUsedRange().ColumnCount);
            for (var i = 0; i < maxKolumn; i++) {
                // The name cell is always taken from the selection's first row.
                var komorka = zaznaczenie[0, i];
                // When uwzglednijNaglowek is true, the name comes from i + 1. That counts
                // positions within the selection, starting at 1, rather than the absolute column.
                kolumny.Add(new KolumnaWPliku {
                    IndexKolumny = komorka.ColumnIndex,
                    NazwaKolumny = uwzglednijNaglowek 
                        ? Konwersje.NumerNaNazweKolumny(i + 1)
                        : komorka.DisplayText
                });
            }

            return kolumny;
        }

        /// <summary>
        /// This highlights a whole column in the preview. A null entry leaves the selection
        /// unchanged.
        /// </summary>
        private void zaznaczKolumne(KolumnaWPliku kolumna, SpreadsheetControl spreadsheetControl) {
            if (kolumna == null) {
                return;
            }

            // For entity or separator entries, the selection first collapses to the top-left cell
            // of the current selection, and the range attempt below still runs.
            if (kolumna is KolumnaWPlikuLubEncja || kolumna is KolumnaWPlikuSeparator) {
                spreadsheetControl.ActiveWorksheet.SelectedCell[0, 0].Select();
            }

            try {
                // This builds an address from the letter name and the used range's row count. For
                // example, NazwaLiterowa "C" and 250 rows give "C1:C250".
                var zakres = spreadsheetControl.ActiveWorksheet.Range[string.Format("{0}1:{0}{1}", kolumna.NazwaLiterowa, spreadsheetControl.ActiveWorksheet.GetUsedRange().RowCount)];
                spreadsheetControl.ActiveWorksheet.Selection = zakres;
            }
            catch {
                // If building or assigning the range throws, the selection falls back to the
                // top-left cell of the current selection.
                spreadsheetControl.ActiveWorksheet.SelectedCell[0, 0].Select();
            }
        }

        #region Handlery

        /// <summary>
        /// The wait form is shown only when no splash form is already open. It is closed before
        /// every message box that follows.
        /// </summary>
        private void wizardControl_FinishClick(object sender, CancelEventArgs e) {
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null) {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false);
            }

            try {
                // When Importuj returns false, e.Cancel keeps the wizard open on its page after
                // the error is shown.
                if (!importer.Importuj()) {
                    e.Cancel = true;
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show($"{t("Nie udało się zaimportować danych")}.", t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show($"{t("Dane zaimportowane")}.\n{t("Program zostanie uruchomiony ponownie.")}", t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful import, the program restarts instead of returning to the
                // wizard.
                Program.UruchomPonownie();
            }
            catch (Exception ex) {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                Program.Ustawienia.DziennikZdarzen.DodajBlad("Nie udało się zaimportować danych.", ex);

                if (XtraMessageBox.Show($"{t("Nie udało się zaimportować danych")}.\n{t("Powód")}: {ex.Message}\n\n{t("Czy powiadomić o tym autora programu ?")}", t("BŁĄD !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) {
                    using (var okno = new FormDziennikZdarzen(Program.Ustawienia.DziennikZdarzen)) {
                        okno.ShowDialog(this);
                    }
                }

                XtraMessageBox.Show(t("Proszę uruchomić program ponownie."), t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
            }
        }

        /// <summary>
        /// Cancel closes the form that hosts the wizard, and e.Cancel is not touched.
        /// </summary>
        private void wizardControl_CancelClick(object sender, CancelEventArgs e) {
            wizardControl.FindForm().Close();
        }

        /// <summary>
        /// Each time labelControl17's client size changes, labelControl18 is resized to the same
        /// height.
        /// </summary>
        private void labelControl17_ClientSizeChanged(object sender, EventArgs e) {
            labelControl18.Height = labelControl17.Height;
        }

        /// <summary>
        /// This returns null for a null entry or a separator. For an entity entry it returns that
        /// entry's own NazwaKolumny, whatever the row. Otherwise it returns the displayed text of
        /// the cell at row index and column IndexKolumny within the given range. For example, index
        /// 2 and IndexKolumny 3 read range[2, 3].
        /// </summary>
        private string zwrocNazweOszczednosci(Range range, KolumnaWPliku kolumna, int index) {
            if (kolumna == null || kolumna is KolumnaWPlikuSeparator) {
                return null;
            }

            var kolumnaLubEncja = kolumna as KolumnaWPlikuLubEncja;
            if (kolumnaLubEncja != null) {
                return kolumnaLubEncja.NazwaKolumny;
            }

            return range[index, kolumna.IndexKolumny].DisplayText;
        }

        #endregion
    }
}
