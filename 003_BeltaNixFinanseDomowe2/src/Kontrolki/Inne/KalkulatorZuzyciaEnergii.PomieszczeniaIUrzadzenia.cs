/*
 * Edits the energy calculator's device list, in which rooms have no separate list: a room exists
 * only as the Urzadzenie rows that share an IdPomieszczenie and repeat its name. ustawKontrolki
 * sets translated captions and editor limits, and UstawKontrolkiNaStart expands the groups and
 * places the splitter. The handlers and helpers add, rename, copy, move and delete rooms and
 * devices directly in the urzadzenia list. Each then refreshes gridViewUrzadzenia where needed,
 * finds the affected row handle, expands its parent group and focuses a row. Dialog-driven edits
 * are wrapped in zatrzymajPowiadomienia / wznowPowiadomienia.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
    public partial class KalkulatorZuzyciaEnergii : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Applies translated captions via t() and sets input limits on the editors. Several
        /// editors are capped: the price text holds at most 6 characters, power is 0 to 1,000,000
        /// W, quantity is 0 to 100, hours are 0 to 24 and minutes are 0 to 59.
        /// </summary>
        private void ustawKontrolki()
        {
            gridColumnUrzadzeniaPomieszczenie.Caption = t("Pomieszczenie");
            gridColumnUrzadzeniaNazwa.Caption = t("Nazwa");
            gridColumnUrzadzeniaMoc.Caption = t("Moc [W]");
            gridColumnUrzadzeniaIlosc.Caption = t("Ilość [szt.]");
            gridColumnUrzadzeniaCzasPracyGodz.Caption = t("Czas pracy [godz]");
            gridColumnUrzadzeniaMin.Caption = t("Czas pracy [min]");
            dropDownButtonDodaj.Text = t("Dodaj");
            barButtonItemPomieszczenie.Caption = t("Pomieszczenie");
            barButtonItemDodajUrzadzenie.Caption = t("Urządzenie");
            simpleButtonPomoc.Text = t("Pomoc");
            labelControl1.Text = $"{t("Cena 1kWh energii")}:";
            textEditCena1kWh.Properties.MaxLength = 6;
            lookUpEditWaluty.Properties.NullText = $"[{t("wybierz walutę")}]";
            lookUpEditWaluty.Properties.Columns.Clear();
            // The currency lookup shows the Skrot, Nazwa and Symbol columns but displays only
            // Skrot once a currency is chosen; Clear first so repeated calls do not duplicate the
            // columns.
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", t("Waluta")));
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Nazwa")));
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", t("Symbol")));
            lookUpEditWaluty.Properties.DisplayMember = "Skrot";
            repositoryItemTextEditNazwa.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            repositoryItemSpinEditMoc.MinValue = decimal.Zero;
            repositoryItemSpinEditMoc.MaxValue = 1000000;
            repositoryItemSpinEditIlosc.MinValue = decimal.Zero;
            repositoryItemSpinEditIlosc.MaxValue = 100;
            repositoryItemSpinEditIleGodz.MinValue = decimal.Zero;
            repositoryItemSpinEditIleGodz.MaxValue = 24;
            repositoryItemSpinEditIleMin.MinValue = decimal.Zero;
            repositoryItemSpinEditIleMin.MaxValue = 59;
            gridBandInfo.Caption = t("Urządzenia");
            gridBandDziennie.Caption = t("Dziennie");
            gridBandTygodniowo.Caption = t("Tygodniowo");
            gridBandMiesiecznie.Caption = t("Miesięcznie");
            gridBandRocznie.Caption = t("Rocznie");
            bandedGridColumnPomieszczenie.Caption = t("Pomieszczenie");
            bandedGridColumnUrzadzenie.Caption = t("Urządzenie");
            bandedGridColumnCzasPracyDzien.Caption = t("Czas pracy");
            // Each of the four period bands (day, week, month, year) gets the same three captions:
            // work time, usage in kWh and cost.
            bandedGridColumnZuzycieDzien.Caption = $"{t("Zużycie")} [kWh]";
            bandedGridColumnKosztDzien.Caption = t("Koszt");
            bandedGridColumnCzasPracyTydzien.Caption = t("Czas pracy");
            bandedGridColumnZuzycieTydzien.Caption = $"{t("Zużycie")} [kWh]";
            bandedGridColumnKosztTydzien.Caption = t("Koszt");
            bandedGridColumnCzasPracyMiesiac.Caption = t("Czas pracy");
            bandedGridColumnZuzycieMiesiac.Caption = $"{t("Zużycie")} [kWh]";
            bandedGridColumnKosztMiesiac.Caption = t("Koszt");
            bandedGridColumnCzasPracyRok.Caption = t("Czas pracy");
            bandedGridColumnZuzycieRok.Caption = $"{t("Zużycie")} [kWh]";
            bandedGridColumnKosztRok.Caption = t("Koszt");
        }

        /// <summary>
        /// Meant to run once the control is shown, so that splitContainerControl.Width is the real
        /// width.
        /// </summary>
        public void UstawKontrolkiNaStart()
        {
            gridViewUrzadzenia.ExpandAllGroups();
            // A stored positive splitterPosition is restored; otherwise the splitter is centred,
            // e.g. a width of 800 gives position 400.
            if (splitterPosition > 0)
            {
                splitContainerControl.SplitterPosition = splitterPosition;
            }
            else
            {
                splitContainerControl.SplitterPosition = splitContainerControl.Width / 2;
            }
        }

        #region Obsługa zdarzeń kontrolki

        private void simpleButtonPomoc_Click(object sender, EventArgs e)
        {
            DralaVel.Wspolne.Wspolne.OtworzURL("https://www.pomoc.example/faq/jak-dziala-kalkulator-zuzycia-energii-elektrycznej");
        }

        private void barButtonItemDodajPomieszczenie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Notifications are paused while the modal dialog is open and resumed after it closes,
            // whatever the dialog result.
            zatrzymajPowiadomienia();
            using (var f = new BeltaNix.FinanseDomowe2.Okna.FormZuzycieEnergiiDodajEdytujPomieszczenie(DralaVel.FinanseDomowe2.TrybPracyOkna.Dodawanie, null))
            {
                if (f.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // The new room id is one past the current maximum, e.g. existing ids 1..3 give
                    // 4.
                    int maxId = this.getMaxIdPomieszczenia() + 1;
                    // A room cannot exist without a row, so it is created together with one
                    // placeholder device named "Urządzenie 1".
                    this.urzadzenia.Add(new Urzadzenie { Pomieszczenie = f.NazwaPomieszczenia, IdPomieszczenie = maxId, Nazwa = "Urządzenie 1" });
                    int lohndleId = this.gridViewUrzadzenia.LocateByValue("IdPomieszczenie", maxId);
                    int lohndleIdParent = this.gridViewUrzadzenia.GetParentRowHandle(lohndleId);
                    this.gridViewUrzadzenia.SetRowExpanded(lohndleIdParent, true);
                    // Focuses the group row when the grid is grouped (valid parent handle),
                    // otherwise falls back to the data row itself.
                    gridViewUrzadzenia.ZaznaczWiersz(gridViewUrzadzenia.IsValidRowHandle(lohndleIdParent) ? lohndleIdParent : lohndleId);
                }
            }
            wznowPowiadomienia();
        }

        private void edytujPomieszczenie(int idPomieszczenie)
        {
            // Any row of the room supplies its current name; rows with IdPomieszczenie equal to
            // int.MaxValue are never edited as a room.
            Urzadzenie pomieszczenie = this.urzadzenia.FirstOrDefault(f => f.IdPomieszczenie == idPomieszczenie && f.IdPomieszczenie != int.MaxValue);
            if (pomieszczenie != null)
            {
                zatrzymajPowiadomienia();
                using (var f = new BeltaNix.FinanseDomowe2.Okna.FormZuzycieEnergiiDodajEdytujPomieszczenie(DralaVel.FinanseDomowe2.TrybPracyOkna.Edycja, pomieszczenie.Pomieszczenie))
                {
                    if (f.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        // The room name is duplicated on every device row, so all rows with this
                        // id are renamed, then RefreshData regroups the view.
                        this.urzadzenia.Where(w => w.IdPomieszczenie == idPomieszczenie).ToList().ForEach(u => u.Pomieszczenie = f.NazwaPomieszczenia);
                        this.gridViewUrzadzenia.RefreshData();
                        int lohnId = this.gridViewUrzadzenia.LocateByValue("IdPomieszczenie", idPomieszczenie);
                        int lohndleIdParent = this.gridViewUrzadzenia.GetParentRowHandle(lohnId);
                        gridViewUrzadzenia.ZaznaczWiersz(gridViewUrzadzenia.IsValidRowHandle(lohndleIdParent) ? lohndleIdParent : lohnId);
                    }
                }
                wznowPowiadomienia();
            }
        }

        private void kopiujPomieszczenieZUrzadzeniami(int idPomieszczenie)
        {
            // ToList snapshots the room's rows, so adding copies to urzadzenia does not disturb
            // the enumeration below.
            List<Urzadzenie> kopiowane = this.urzadzenia.Where(w => w.IdPomieszczenie == idPomieszczenie).ToList();
            if (kopiowane.Any())
            {
                // All copied devices share one new id, forming a new room with the same name; an
                // id with no rows does nothing.
                int noweIdPomieszczenie = this.getMaxIdPomieszczenia() + 1;
                kopiowane.ForEach(urzadzenie =>
                {
                    var nowy = new Urzadzenie
                    {
                        Pomieszczenie = urzadzenie.Pomieszczenie,
                        Nazwa = urzadzenie.Nazwa,
                        Moc = urzadzenie.Moc,
                        Ilosc = urzadzenie.Ilosc,
                        CzasPracyGodz = urzadzenie.CzasPracyGodz,
                        CzasPracyMin = urzadzenie.CzasPracyMin,
                        IdPomieszczenie = noweIdPomieszczenie
                    };
                    this.urzadzenia.Add(nowy);
                });
                int lohndleid = gridViewUrzadzenia.LocateByValue("IdPomieszczenie", noweIdPomieszczenie);
                int lohndleIdParent = this.gridViewUrzadzenia.GetParentRowHandle(lohndleid);
                this.gridViewUrzadzenia.SetRowExpanded(lohndleIdParent, true);
                gridViewUrzadzenia.ZaznaczWiersz(gridViewUrzadzenia.IsValidRowHandle(lohndleIdParent) ? lohndleIdParent : lohndleid);
            }
        }

        private void usunPomieszczenieZUrzadzeniami(int idPomieszczenie)
        {
            // Removes every row of the room by iterating the snapshot from last to first; an
            // unknown id leaves the list unchanged.
            List<Urzadzenie> kopiowane = this.urzadzenia.Where(w => w.IdPomieszczenie == idPomieszczenie).ToList();
            if (kopiowane.Any())
            {
                int i = kopiowane.Count;
                while (--i >= 0)
                {
                    this.urzadzenia.Remove(kopiowane[i]);
                }
            }
        }

        /// <summary>
        /// idPomieszczenie preselects a room in the dialog; null means no preselection.
        /// </summary>
        private void dodajUrzadzenie(int? idPomieszczenie)
        {
            zatrzymajPowiadomienia();
            // Builds one representative row per room (the first row of each id), skipping
            // int.MaxValue, sorted by room name, for the dialog's room choice.
            List<Urzadzenie> pomieszczenia = this.urzadzenia.Where(w => w.IdPomieszczenie != int.MaxValue).GroupBy(g => g.IdPomieszczenie).Select(s => s.First()).OrderBy(o => o.Pomieszczenie).ToList();
            using (var f = new BeltaNix.FinanseDomowe2.Okna.FormZuzycieEnergiiDodajUrzadzenie(idPomieszczenie, pomieszczenia))
            {
                if (f.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // A new device starts with quantity 1; power and work time keep their defaults
                    // until edited in the grid.
                    var nowy = new Urzadzenie { Nazwa = f.NazwaUrzadzenia, Pomieszczenie = f.Pomieszczenie.Nazwa, IdPomieszczenie = f.Pomieszczenie.IdPomieszczenie, Ilosc = 1 };
                    this.urzadzenia.Add(nowy);
                    this.gridViewUrzadzenia.RefreshData();
                    // The list index of the new object is converted to a grid row handle, which
                    // differs from the index when the view is sorted or grouped.
                    int lohandleIndex = gridViewUrzadzenia.GetRowHandle(this.urzadzenia.IndexOf(nowy));
                    int lohndleIndexParent = this.gridViewUrzadzenia.GetParentRowHandle(lohandleIndex);
                    this.gridViewUrzadzenia.SetRowExpanded(lohndleIndexParent, true);
                    gridViewUrzadzenia.ZaznaczWiersz(lohandleIndex);
                }
            }
            wznowPowiadomienia();
        }

        /// <summary>
        /// Duplicates a device into the same room with all its values; null is ignored.
        /// </summary>
        private void kopiujUrzadzenie(Urzadzenie urzadzenie)
        {
            if (urzadzenie != null)
            {
                var nowy = new Urzadzenie
                {
                    Nazwa = urzadzenie.Nazwa,
                    Pomieszczenie = urzadzenie.Pomieszczenie,
                    IdPomieszczenie = urzadzenie.IdPomieszczenie,
                    Ilosc = urzadzenie.Ilosc,
                    CzasPracyGodz = urzadzenie.CzasPracyGodz,
                    CzasPracyMin = urzadzenie.CzasPracyMin,
                    Moc = urzadzenie.Moc,
                };
                this.urzadzenia.Add(nowy);
                this.gridViewUrzadzenia.RefreshData();
                int lohandleId = gridViewUrzadzenia.GetRowHandle(this.urzadzenia.IndexOf(nowy));
                int lohndleIdParent = this.gridViewUrzadzenia.GetParentRowHandle(lohandleId);
                this.gridViewUrzadzenia.SetRowExpanded(lohndleIdParent, true);
                gridViewUrzadzenia.ZaznaczWiersz(lohandleId);
            }
        }

        /// <summary>
        /// Moves the device in place by overwriting its room name and id with those of the
        /// representative row pomieszczenie. No row is added, and pomieszczenie must not be null.
        /// </summary>
        private void przeniesUrzadzenieDo(Urzadzenie urzadzenie, Urzadzenie pomieszczenie)
        {
            if (urzadzenie != null)
            {
                urzadzenie.Pomieszczenie = pomieszczenie.Pomieszczenie;
                urzadzenie.IdPomieszczenie = pomieszczenie.IdPomieszczenie;
                this.gridViewUrzadzenia.RefreshData();
                int lohandleId = gridViewUrzadzenia.GetRowHandle(this.urzadzenia.IndexOf(urzadzenie));
                int lohndleIdParent = this.gridViewUrzadzenia.GetParentRowHandle(lohandleId);
                this.gridViewUrzadzenia.SetRowExpanded(lohndleIdParent, true);
                gridViewUrzadzenia.ZaznaczWiersz(lohandleId);
            }
        }
        /// <summary>
        /// Copies a device into another room, taking room name and id from pomieszczenie.
        /// </summary>
        private void kopiujUrzadzenieDo(Urzadzenie urzadzenie, Urzadzenie pomieszczenie)
        {
            if (urzadzenie != null)
            {
                var nowy = new Urzadzenie
                {
                    Nazwa = urzadzenie.Nazwa,
                    Pomieszczenie = pomieszczenie.Pomieszczenie,
                    IdPomieszczenie = pomieszczenie.IdPomieszczenie,
                    Ilosc = urzadzenie.IdPomieszczenie == int.MaxValue ? 1 : urzadzenie.Ilosc,
                    CzasPracyGodz = urzadzenie.CzasPracyGodz,
                    CzasPracyMin = urzadzenie.CzasPracyMin,
                    Moc = urzadzenie.Moc,
                };
                this.urzadzenia.Add(nowy);
                this.gridViewUrzadzenia.RefreshData();
                int lohandleId = gridViewUrzadzenia.GetRowHandle(this.urzadzenia.IndexOf(nowy));
                int lohndleIdParent = this.gridViewUrzadzenia.GetParentRowHandle(lohandleId);
                this.gridViewUrzadzenia.SetRowExpanded(lohndleIdParent, true);
                gridViewUrzadzenia.ZaznaczWiersz(lohandleId);
            }
        }

        private void usunUrzadzenie(Urzadzenie urzadzenie)
        {
            if (urzadzenie != null)
            {
                // The handles are read before Remove, because afterwards IndexOf returns -1 and
                // the parent group could not be found.
                int lohandleId = gridViewUrzadzenia.GetRowHandle(this.urzadzenia.IndexOf(urzadzenie));
                int lohndleIdParent = this.gridViewUrzadzenia.GetParentRowHandle(lohandleId);
                this.urzadzenia.Remove(urzadzenie);
                this.gridViewUrzadzenia.RefreshData();
                this.gridViewUrzadzenia.SetRowExpanded(lohndleIdParent, true);
                // After deletion, focus goes to the former parent group instead of the deleted
                // row.
                gridViewUrzadzenia.ZaznaczWiersz(lohndleIdParent);
            }
        }

        private void barButtonItemDodajUrzadzenie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When the focused row is not an Urzadzenie, the cast yields null and no room is
            // preselected in the dialog.
            Urzadzenie urzadzenie = gridViewUrzadzenia.GetRow(gridViewUrzadzenia.FocusedRowHandle) as Urzadzenie;
            dodajUrzadzenie(urzadzenie?.IdPomieszczenie);
        }
        #endregion
    }
}
