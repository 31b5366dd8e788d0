using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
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
        #region Pola klasy


        #endregion Pola klasy

        #region Metody prywatne

        #region Metody ustawiające Enabled zmiennych import

        /// <summary>
        /// Ustawia pole Enabled dla Importów Osób
        /// </summary>
        void ustawEnabledOsobom()
        {
            //Sprawdzam czy Enabled nie jest już ustawione dla importu
            if (ustawionoOsoby)
                return;

            if (importFD1.Osoby != null)
            {
                var listaOsobBinding = repositoryItemLookUpEditOsobaZastap.DataSource as BindingList<Osoba>;

                foreach (var osoba in importFD1.Osoby)
                {
                    // Matching is by display name, case-insensitive, and only against records with
                    // RodzajModyfikacji.BezZmian, so people already added from this import never match
                    // each other.
                    var osobaZProgramu = listaOsobBinding.FirstOrDefault(f => f.RodzajModyfikacji == RodzajModyfikacji.BezZmian && String.Compare(f.NazwaWyswietlana, osoba.NazwaWyswietlana, true) == 0);

                    if (osobaZProgramu != null)
                    {
                        // A name match is pre-mapped onto the existing person and locked (Enabled
                        // = false); re-importing it later needs explicit confirmation in the
                        // Importuj handler.
                        osoba.OsobaZastap = osobaZProgramu;
                        osoba.Enabled = false;
                    }
                    else
                    {
                        osoba.Enabled = true;
                        // Unmatched people are offered as replacement targets for other imported
                        // rows; the Contains check keeps repeated calls from adding the same
                        // object twice.
                        if (!listaOsobBinding.Contains(osoba))
                            listaOsobBinding.Add(osoba);
                    }
                }

                // The flag is only set once import data exists, so a call made before the people
                // are loaded does not block the real pass later.
                ustawionoOsoby = true;
            }

            osobyGridView.RefreshData();
        }

        #endregion Metody ustawiające Enabled zmiennych import

        #region Metody ustawiające wszystkie wybrane zmienne z danymi

        /// <summary>
        /// Ustawia wybrane osoby
        /// </summary>
        void ustawWybraneOsoby()
        {
            if (import != null && import.Osoby != null)
            {
                var listaOsob = new List<Osoba>();
                foreach (OsobaImport osoba in import.Osoby)
                {
                    // When the "don't import people" box is ticked every record is left with no
                    // person; otherwise an imported person keeps itself and a mapped one hands
                    // over its chosen replacement, which may still be null if nothing was picked.
                    var osobaUzywana = checkEditNieImportujOsob.Checked ? null : (osoba.Importuj ? (Osoba)osoba : (Osoba)osoba.OsobaZastap);
                    if (osobaUzywana != null && !listaOsob.Contains(osobaUzywana))
                        listaOsob.Add(osobaUzywana);

                    if (import.Wydatki != null)
                    {
                        // ToList takes a snapshot of the matching records before their Osoba is
                        // reassigned.
                        foreach (WydatekImport wydatek in import.Wydatki.Where(w => w.IdOsoba == osoba.IdOsoba).ToList())
                        {
                            wydatek.Osoba = osobaUzywana;
                        }
                    }

                    if (import.Przychody != null)
                    {
                        foreach (PrzychodImport przychod in import.Przychody.Where(p => p.IdOsoba == osoba.IdOsoba).ToList())
                        {
                            przychod.Osoba = osobaUzywana;
                        }
                    }

                    if (import.HistoriaZlecenStalychWydatkow != null)
                    {
                        foreach (HistoriaZlecenStalychWydatkowImport historiaZlecenie in import.HistoriaZlecenStalychWydatkow.Where(h => h.IdOsoba == osoba.IdOsoba).ToList())
                        {
                            historiaZlecenie.Osoba = osobaUzywana;
                        }
                    }

                    if (import.HistoriaZlecenStalychPrzychodow != null)
                    {
                        foreach (HistoriaZlecenStalychPrzychodowImport historiaZlecenie in import.HistoriaZlecenStalychPrzychodow.Where(h => h.IdOsoba == osoba.IdOsoba).ToList())
                        {
                            historiaZlecenie.Osoba = osobaUzywana;
                        }
                    }
                }

                var osobyZastapBinding = repositoryItemLookUpEditOsobaZastap.DataSource as BindingList<Osoba>;
                if (osobyZastapBinding != null)
                {
                    // Existing people (RodzajModyfikacji.BezZmian) are added after the used ones so
                    // the grid lookups can also offer people already in the program, with each
                    // person listed once.
                    foreach (var o in osobyZastapBinding.Where(x => x.RodzajModyfikacji == RodzajModyfikacji.BezZmian))
                    {
                        if (!listaOsob.Contains(o))
                            listaOsob.Add(o);
                    }
                }

                // Osoba SFD
                var sfdOsoba = listaOsob.FirstOrDefault(x => x.IdOsoba == dane.ZalogowanyUzytkownik.IdOsoba);
                if (import.ZleceniaStaleWydatkow != null)
                {
                    foreach (ZlecenieStaleWydatekImport staly in import.ZleceniaStaleWydatkow)
                    {
                        staly.Osoba = sfdOsoba;
                    }
                }

                if (import.ZleceniaStalePrzychodow != null)
                {
                    foreach (ZlecenieStalePrzychodImport staly in import.ZleceniaStalePrzychodow)
                    {
                        staly.Osoba = sfdOsoba;
                    }
                }

                if (import.PlanowaneWydatki != null)
                {
                    foreach (PlanowanyWydatekImport plan in import.PlanowaneWydatki)
                    {
                        plan.Osoba = sfdOsoba;
                    }
                }

                if (import.PlanowanePrzychody != null)
                {
                    foreach (PlanowanyPrzychodImport plan in import.PlanowanePrzychody)
                    {
                        plan.Osoba = sfdOsoba;
                    }
                }

                if (import.Lokaty != null)
                {
                    foreach (LokataImport lokata in import.Lokaty)
                    {
                        lokata.Osoba = sfdOsoba;
                    }
                }

                if (import.HistoriaPrzelewowOszczednosci != null)
                {
                    foreach (HistoriaPrzelewowOszczednosciImport historiaPrzelewu in import.HistoriaPrzelewowOszczednosci)
                    {
                        historiaPrzelewu.Osoba = sfdOsoba;
                    }
                }

                // All lookups share one list instance, so they show the same set of people.
                repositoryItemLookUpEditWydatekOsoba.DataSource = listaOsob;
                repositoryItemLookUpEditPrzychodOsoba.DataSource = listaOsob;
                repositoryItemLookUpEditZlecStalWydOsoba.DataSource = listaOsob;
                repositoryItemLookUpEditZlecStalPrzychOsoba.DataSource = listaOsob;
                repositoryItemLookUpEditPlanowaneWydOsoba.DataSource = listaOsob;
                repositoryItemLookUpEditPlanowanePrzychodyOsoba.DataSource = listaOsob;
                repositoryItemLookUpEditLokataOsoba.DataSource = listaOsob;
                repositoryItemLookUpEditHistPrzelOsoba.DataSource = listaOsob;
            }
        }

        #endregion Metody ustawiające wszystkie wybrane zmienne z danymi

        #endregion Metody prywatne

        #region Obsługa zdarzeń Grid + jego kolumn

        /// <summary>
        /// Obsługa zdarzenia zmiany zaznaczenia chechboxa importuj.
        /// Podmienia pole Osoba we wszystkich importach objętych zmianami.
        /// </summary>
        /// <param name="sender">Obiekt w kótrym nastąpiło zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void repositoryItemCheckEditOsobaImportuj_CheckedChanged(object sender, EventArgs e)
        {
            var row = osobyGridView.GetRow(osobyGridView.FocusedRowHandle) as OsobaImport;
            var checkEdit = sender as DevExpress.XtraEditors.CheckEdit;
            if (row != null)
            {
                // Zaznaczono chęć powtórnego importu
                if (!row.Enabled)
                {
                    // Zaznaczono z przyciskiem [Yes]
                    if (DevExpress.XtraEditors.XtraMessageBox.Show($"{t("W programie jest już osoba o takim imieniu i nazwisku.")}\n\n{t("Czy chcesz zaimportować kolejną ?")}", t("Uwaga !!!"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        row.Enabled = true;
                        row.Importuj = true;
                    }
                    // Zaznaczono z przyciskiem [No]
                    else
                    {
                        // On "No" the editor is redrawn from the unchanged row and the handler
                        // stops, so the tick never reaches the data.
                        osobyGridView.RefreshEditor(true);
                        return;
                    }
                }

                // Czyszczenie pola do zastąpienia
                if (checkEdit.Checked)
                    row.OsobaZastap = null;

                var osobyZastapBinding = repositoryItemLookUpEditOsobaZastap.DataSource as BindingList<Osoba>;

                if (checkEdit.Checked)
                {
                    if (!osobyZastapBinding.Contains(row))
                        osobyZastapBinding.Add(row); // Dodanie do listy możliwych do zastąpienia
                }
                else
                {
                    osobyZastapBinding.Remove(row); // Usunięcie z tej listy

                    // A person that is no longer imported cannot be a replacement target, so every
                    // row that pointed at it is cleared.
                    foreach (var osobyImportZastap in import.Osoby)
                    {
                        if (osobyImportZastap.OsobaZastap == row)
                            osobyImportZastap.OsobaZastap = null;
                    }
                }
            }
            // PostEditor commits the checkbox value to the row before the grid and the Next button
            // state are refreshed.
            osobyGridView.PostEditor();
            osobyGridView.RefreshData();
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Obsługa zdarzenia zmiany wartości w Edytorze komórki.
        /// Włącza/wyłącza przycisk dalej (nextPage)
        /// </summary>
        /// <param name="sender">Obiekt w kótrym nastąpiło zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void repositoryItemTextEditOsobaDane_EditValueChanged(object sender, EventArgs e)
        {
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Obsługa zdarzenia otwierania edytora. 
        /// Dla kolumny zastąp pozwala edytować tylko osoby, które mają importuj = false
        /// Dla kolumn imię i nazwisko pozwala edytować tylko osoby z importuj = true
        /// </summary>
        /// <param name="sender">Obiekt w kótrym nastąpiło zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void osobyGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var row = grid.GetRow(grid.FocusedRowHandle) as OsobaImport;

            // Replacement is editable only for rows not being imported, and first and last name
            // only for rows being imported; with no focused row every edit is cancelled.
            if (grid.FocusedColumn == gridColumnZastapOsoba)
                e.Cancel = row == null ? true : (row.Importuj ? true : false);
            else if (grid.FocusedColumn == gridColumnOsoabImie || grid.FocusedColumn == gridColumnOsobaNazwisko)
                e.Cancel = row == null ? true : (row.Importuj ? false : true);
        }

        /// <summary>
        /// Obsługa zdarzenia wyboru edytora komórki. 
        /// Dla kolumny zastąp ustawia edytor na LookUpEdit dla osób, które mają importuj = false,
        /// a dla pozostałych na TextEdit
        /// </summary>
        /// <param name="sender">Obiekt w kótrym nastąpiło zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void osobyGridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            var row = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as OsobaImport;

            if (e.Column == gridColumnZastapOsoba)
            {
                // Imported rows get a text editor in the replacement column instead of the lookup,
                // so they show no list of people to pick from.
                if (row == null || row.Importuj)
                    e.RepositoryItem = repositoryItemTextEditOsobaDane;
                else
                    e.RepositoryItem = repositoryItemLookUpEditOsobaZastap;
            }
        }

        /// <summary>
        /// Obsługa zdarzenia malowania komórki. 
        /// Rysuje na szaro pola osób nieimportowanych, poza kolumnami Importuj i Zastąp.
        /// </summary>
        /// <param name="sender">Obiekt w kótrym nastąpiło zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void osobyGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (grid != null && grid.IsRowVisible(e.RowHandle) != DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden)
            {
                if (e.Column != gridColumnOsobaImportuj && e.Column != gridColumnZastapOsoba)
                {
                    var row = grid.GetRow(e.RowHandle) as OsobaImport;
                    if (row != null && row.Importuj == false)
                    {
                        var skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                        // Falls back to LightGray when the active skin has no "ReadOnly" colour.
                        Color backColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                        Color readOnlyTextColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                        e.Appearance.BackColor = backColor;
                        // When the background matches the grey text colour the text would
                        // disappear, so black is used instead.
                        if (backColor == readOnlyTextColor)
                            e.Appearance.ForeColor = Color.Black;
                        else
                            e.Appearance.ForeColor = readOnlyTextColor;
                    }
                }
            }
        }

        /// <summary>
        /// Obsługa zdarzenia walidacji edytora tekstowego
        /// </summary>
        /// <param name="sender">Obiekt w kótrym nastąpiło zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void repositoryItemTextEdit_Validating(object sender, CancelEventArgs e)
        {
            var edit = sender as DevExpress.XtraEditors.TextEdit;
            if (edit != null && edit.EditValue != null)
                e.Cancel = string.IsNullOrWhiteSpace((edit.EditValue as string).Trim());
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Obsługa zdarzenia kliknięcia w przycisk nazdrzędny.
        /// Dla kolumny Zastąp kasuje wybrany element z OsobaImport oraz ustawia Osoba na null.
        /// </summary>
        /// <param name="sender">Obiekt w kótrym nastąpiło zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void repositoryItemLookUpEditOosbaZastap_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Jeżeli zaznaczono kasowanie
            if (e.Button.Index == 1)
            {
                if (osobyGridView.FocusedColumn == gridColumnZastapOsoba)
                {
                    var row = osobyGridView.GetRow(osobyGridView.FocusedRowHandle) as OsobaImport;

                    if (row != null)
                    {
                        row.OsobaZastap = null;
                        osobyGridView.RefreshRowCell(osobyGridView.FocusedRowHandle, gridColumnZastapOsoba);
                    }
                }
                osobyGridView.RefreshEditor(true);
            }
        }

        /// <summary>
        /// Obsługa zdarzenia zaznaczenia CheckEdit Nie importuj osób. 
        /// Włącza/wyłącza GridControl. 
        /// Włącza/wyłącza przycisk Dalej na formatce
        /// </summary>
        /// <param name="sender">Obiekt w kótrym nastąpiło zdarzenie</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void checkEditNieImportujOsob_CheckedChanged(object sender, EventArgs e)
        {
            osobyGridControl.Enabled = !checkEditNieImportujOsob.Checked;

            if (checkEditNieImportujOsob.Checked)
            {
                // Ticking "don't import people" runs the Next logic and moves the wizard on at
                // once, skipping the grid.
                wizardControl_NextClick(this, new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(wizardControl.SelectedPage));
                wizardControl.SetNextPage();
            }

            odswiezAktywnoscPrzyciskuNEXT();
        }

        #endregion Obsługa zdarzeń Grid + jego kolumn

        #region OSZCZĘDNOŚCI

        #region Metody prywatne

        /// <summary>
        /// Zaznacza wszystjie wyświetlone oszczędności
        /// </summary>
        /// <param name="zaznacz">TRUE = ZAZNACZ, FALSE = ODZNACZ</param>
        private void zaznaczOdznaczWszystkieOszczednosci(bool zaznacz)
        {
            if (import.Oszczednosci != null)
            {
                foreach (var oszczednosc in import.Oszczednosci)
                {
                    oszczednosc.Importuj = zaznacz;
                }
                oszczednosciGridView.RefreshData();
            }
        }

        /// <summary>
        /// Ustawia pole Enabled dla Importów Oszczędności
        /// </summary>
        void ustawEnabledOszczednosciom()
        {
            //Sprawdzam czy Enabled nie jest już ustawione dla importu
            if (ustawionoOszczednosci)
                return;

            if (importFD1.Oszczednosci != null)
            {
                var listaOszczednosciBinding = repositoryItemLookUpEditOszczednoscZastap.DataSource as BindingList<vOszczednosc>;

                foreach (var oszczednosc in importFD1.Oszczednosci)
                {
                    // Same rule as for people: case-insensitive name match against existing
                    // savings accounts only.
                    var oszczednoscZProgramu = listaOszczednosciBinding.FirstOrDefault(f => f.RodzajModyfikacji == RodzajModyfikacji.BezZmian && String.Compare(f.Nazwa, oszczednosc.Nazwa, true) == 0);

                    if (oszczednoscZProgramu != null)
                    {
                        // A matched account is pre-mapped onto the existing one and locked.
                        oszczednosc.OszczednoscZastap = oszczednoscZProgramu;
                        oszczednosc.Enabled = false;
                    }
                    else
                    {
                        oszczednosc.Enabled = true;
                        // Unmatched accounts become replacement targets for other rows, added only
                        // once.
                        if (!listaOszczednosciBinding.Contains(oszczednosc))
                            listaOszczednosciBinding.Add(oszczednosc);
                    }
                }
                ustawionoOszczednosci = true;
            }
            oszczednosciGridView.RefreshData();
        }
        #endregion Metody prywatne
        #endregion OSZCZĘDNOŚCI
    }
}
