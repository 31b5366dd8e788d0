/*
 * Handles the events of two grids in the energy-use calculator: it builds right-click menus for
 * room group rows and device rows, replaces the text shown in room, quantity, working-time and
 * cost columns, blocks editing and closes the in-place editor on mouse wheel. Rows whose
 * IdPomieszczenie equals int.MaxValue act as a special marker row: the menu hides room and device
 * actions for them, some of their cells show no text, and their editor is cancelled. Menu items
 * hold the clicked row in lambdas and call other methods of this partial class only when clicked.
 * Both grids read the shared urzadzenia list, either to collect rooms or to find a row by its
 * data-source index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
    /// <summary>Kalkulator zuzycia energii.</summary>
    public partial class KalkulatorZuzyciaEnergii : BazowaKontrolkaZTlumaczem
    {
        #region == METHODS EVENTS ==

        private void gridViewUrzadzenia_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // A menu is only built when the sender is a GridView and the event supplies both a
            // menu and hit info; otherwise no items are added.
            if (sender is GridView view && e.Menu != null && e.HitInfo != null)
            {
                // urzadzenie can be null when the handle does not map to a Urzadzenie object, so
                // every item that later uses it is disabled in that case.
                Urzadzenie urzadzenie = view.GetRow(e.HitInfo.RowHandle) as Urzadzenie;

                if (e.HitInfo.InGroupRow)
                {
                    /* MENU GRUPOWE */

                    var l = new DXMenuItem();

                    l.Caption = t("Dodaj urządzenie");
                    // Enabled needs a real row outside the int.MaxValue marker room, and Visible
                    // copies Enabled so unusable items are hidden rather than greyed out; because
                    // a hidden item cannot be clicked, the lambda never reads IdPomieszczenie from
                    // a null row.
                    l.Enabled = urzadzenie != null && urzadzenie.IdPomieszczenie != int.MaxValue;
                    l.Visible = l.Enabled;
                    l.Image = Resources.add_16x16;
                    l.Click += (sen, ev) => this.dodajUrzadzenie(idPomieszczenie: urzadzenie.IdPomieszczenie);
                    e.Menu.Items.Add(l);

                    l = new DXMenuItem();

                    l.Caption = t("Zmień nazwę pomieszczenia");
                    l.Enabled = urzadzenie != null && urzadzenie.IdPomieszczenie != int.MaxValue;
                    l.Visible = l.Enabled;
                    l.Image = Resources.edit_16x16;
                    l.Click += (sen, ev) => this.edytujPomieszczenie(idPomieszczenie: urzadzenie.IdPomieszczenie);
                    e.Menu.Items.Add(l);

                    l = new DXMenuItem();

                    l.Caption = t("Dodaj pomieszczenie");
                    // This item has no Enabled condition, so it appears on every group row, the
                    // marker group included; it reuses the toolbar handler and passes null event
                    // args.
                    l.BeginGroup = true;
                    l.Image = Resources.add_16x16;
                    l.Click += (sen, ev) => this.barButtonItemDodajPomieszczenie_ItemClick(sen, null);
                    e.Menu.Items.Add(l);

                    l = new DXMenuItem();

                    l.Caption = t("Kopiuj pomieszczenie wraz z urządzeniami");
                    l.BeginGroup = true;
                    l.Enabled = urzadzenie != null && urzadzenie.IdPomieszczenie != int.MaxValue;
                    l.Visible = l.Enabled;
                    l.Image = Resources.kopiuj_wyd_16x16;
                    l.Click += (sen, ev) => this.kopiujPomieszczenieZUrzadzeniami(idPomieszczenie: urzadzenie.IdPomieszczenie);
                    e.Menu.Items.Add(l);

                    l = new DXMenuItem();

                    l.Caption = t("Usuń pomieszczenie");
                    l.BeginGroup = true;
                    l.Enabled = urzadzenie != null && urzadzenie.IdPomieszczenie != int.MaxValue;
                    l.Visible = l.Enabled;
                    l.Image = Resources.delete_16x16;
                    l.Click += (sen, ev) => this.usunPomieszczenieZUrzadzeniami(idPomieszczenie: urzadzenie.IdPomieszczenie);
                    e.Menu.Items.Add(l);

                    l = new DXMenuItem();

                    l.Caption = t("Rozwiń wszystkie");
                    l.BeginGroup = true;
                    // Expand and collapse act on all groups of the view, not only the clicked one.
                    l.Click += (sen, ev) => view.ExpandAllGroups();
                    e.Menu.Items.Add(l);

                    l = new DXMenuItem();

                    l.Caption = t("Zwiń wszystkie");
                    l.Click += (sen, ev) => view.CollapseAllGroups();
                    e.Menu.Items.Add(l);
                }
                else if (e.HitInfo.InRowCell)
                {
                    /* MENU WIERSZOWE */

                    var l = new DXMenuItem();

                    l.Caption = t("Dodaj urządzenie");
                    l.Enabled = urzadzenie != null && urzadzenie.IdPomieszczenie != int.MaxValue;
                    l.Visible = l.Enabled;
                    l.Image = Resources.add_16x16;
                    l.Click += (sen, ev) => dodajUrzadzenie(idPomieszczenie: urzadzenie.IdPomieszczenie);
                    e.Menu.Items.Add(l);

                    l = new DXMenuItem();

                    l.Caption = t("Kopiuj urządzenie");
                    l.BeginGroup = true;
                    l.Enabled = urzadzenie != null && urzadzenie.IdPomieszczenie != int.MaxValue;
                    l.Visible = l.Enabled;
                    l.Image = Resources.kopiuj_wyd_16x16;
                    l.Click += (sen, ev) => kopiujUrzadzenie(urzadzenie);
                    e.Menu.Items.Add(l);

                    // Collects possible target rooms: devices are grouped by room id, the current
                    // room and the marker room are dropped, the first device of each group stands
                    // for its room, and the result is sorted by room name. Example: devices in
                    // rooms 1, 1, 2 and 3, clicked row in room 1, gives representatives of rooms 2
                    // and 3.
                    var pomieszczenia = urzadzenia
                        .GroupBy(g => g.IdPomieszczenie)
                        .Where(w => w.Key != urzadzenie.IdPomieszczenie && w.Key != int.MaxValue)
                        .Select(s => s.First())
                        .OrderBy(o => o.Pomieszczenie)
                        .ToList();

                    // The copy and move submenus are only added when at least one other room
                    // exists.
                    if (pomieszczenia.Any())
                    {
                        l = new DXSubMenuItem(t("Kopiuj do..."));
                        l.BeginGroup = true;
                        // Copying needs only a non-null row, while moving below also excludes the
                        // marker room; this submenu is never hidden, only disabled.
                        l.Enabled = urzadzenie != null;

                        foreach (Urzadzenie pomieszczenie in pomieszczenia)
                        {
                            var m = new DXMenuItem();
                            m.Caption = pomieszczenie.Pomieszczenie;
                            // Each pass of foreach gets its own pomieszczenie variable, so every
                            // submenu item copies into its own room.
                            m.Click += (sen, ev) => kopiujUrzadzenieDo(urzadzenie, pomieszczenie);
                            (l as DXSubMenuItem).Items.Add(m);
                        }

                        e.Menu.Items.Add(l);

                        l = new DXSubMenuItem(t("Przenieś do..."));
                        l.BeginGroup = true;
                        l.Enabled = urzadzenie != null && urzadzenie.IdPomieszczenie != int.MaxValue;
                        l.Visible = l.Enabled;

                        foreach (Urzadzenie pomieszczenie in pomieszczenia)
                        {
                            var m = new DXMenuItem();
                            m.Caption = pomieszczenie.Pomieszczenie;
                            // Moving uses the same target list as copying, so a device cannot be
                            // moved into its own room or the marker room.
                            m.Click += (sen, ev) => przeniesUrzadzenieDo(urzadzenie, pomieszczenie);
                            (l as DXSubMenuItem).Items.Add(m);
                        }

                        e.Menu.Items.Add(l);
                    }

                    l = new DXMenuItem();

                    // The count includes the clicked device, so a result above 1 means another
                    // device stays in the room. Example: a room with two devices gives 2 and shows
                    // the item; a room with one gives 1 and hides it.
                    l.Caption = t("Usuń urządzenie");
                    l.BeginGroup = true;
                    /// MIN 1 RECORD FOR ONE POMIESZCZENIE
                    l.Enabled = urzadzenie != null && urzadzenie.IdPomieszczenie != int.MaxValue && urzadzenia.Count(w => w.IdPomieszczenie == urzadzenie.IdPomieszczenie) > 1;
                    l.Visible = l.Enabled;
                    l.Image = Resources.delete_16x16;
                    l.Click += (sen, ev) => usunUrzadzenie(urzadzenie);
                    e.Menu.Items.Add(l);
                }
            }
        }

        private void gridViewUrzadzenia_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The room column holds a room id; the name comes from the first device with that id.
            // A null value becomes int.MinValue, which matches no device, so the text is null.
            if (e.Column == gridColumnUrzadzeniaPomieszczenie)
            {
                int idPomieszczenie = e.Value != null ? (int)e.Value : int.MinValue;
                Urzadzenie urzadzenie = urzadzenia.FirstOrDefault(f => f.IdPomieszczenie == idPomieszczenie);
                e.DisplayText = urzadzenie?.Pomieszczenie;
            }
            else if (e.Column == gridColumnUrzadzeniaIlosc)
            {
                // The row is read from urzadzenia at ListSourceRowIndex, which relies on the
                // grid's data source order matching that list; an out-of-range index leaves the
                // default text.
                Urzadzenie urzadzenie = e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < urzadzenia.Count ? urzadzenia[e.ListSourceRowIndex] : null;

                if (urzadzenie?.IdPomieszczenie == int.MaxValue)
                {
                    // The quantity, minutes and hours cells of the marker row are shown empty.
                    e.DisplayText = null;
                }
            }
            else if (e.Column == gridColumnUrzadzeniaCzasPracyGodz)
            {
                Urzadzenie urzadzenie = e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < urzadzenia.Count ? urzadzenia[e.ListSourceRowIndex] : null;

                if (urzadzenie?.IdPomieszczenie == int.MaxValue)
                {
                    e.DisplayText = null;
                }
            }
            else if (e.Column == gridColumnUrzadzeniaMin)
            {
                Urzadzenie urzadzenie = e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < urzadzenia.Count ? urzadzenia[e.ListSourceRowIndex] : null;

                if (urzadzenie?.IdPomieszczenie == int.MaxValue)
                {
                    e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// The row comes from the focused row of gridViewUrzadzenia, not from the sender; editing
        /// is cancelled only for the marker row.
        /// </summary>
        private void gridViewUrzadzenia_ShowingEditor(object sender, CancelEventArgs e)
        {
            int handle = gridViewUrzadzenia.FocusedRowHandle;
            Urzadzenie urzadzenie = gridViewUrzadzenia.GetRow(handle) as Urzadzenie;
            e.Cancel = urzadzenie?.IdPomieszczenie == int.MaxValue;
        }

        private void gridViewUrzadzenia_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        private void gridViewUrzadzenia_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Closing the open editor on a wheel turn ends the edit, so the wheel no longer acts
            // on an active in-place editor.
            if (sender is GridView gridView && gridView.IsEditorFocused)
            {
                gridView.CloseEditor();
            }
        }

        #endregion

        #region == METHODS FOR GRID'S ==

        #region - BandedGridViewZuzycie -

        private void bandedGridViewZuzycie_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == bandedGridColumnPomieszczenie)
            {
                // Shows the room name plus the number of devices in that room that pass
                // WybierzDoObliczen. Example: a room named Kuchnia with three selected devices
                // gives "Kuchnia [Ilość urządzeń: 3]", with the label translated. With no matching
                // consumption entry the name part is empty, but the bracket still appears.
                int idPomieszczenie = e.Value != null ? (int)e.Value : int.MinValue;
                ZurzycieEnergii zurzycie = this.zurzycie.FirstOrDefault(f => f.IdPomieszczenie == idPomieszczenie);
                e.DisplayText = zurzycie?.Pomieszczenie + string.Format(" [{0}: {1}]", t("Ilość urządzeń"), urzadzenia.Count(c => c.WybierzDoObliczen() && c.IdPomieszczenie == idPomieszczenie));
            }
            else if (e.Column == bandedGridColumnCzasPracyDzien || e.Column == bandedGridColumnCzasPracyTydzien || e.Column == bandedGridColumnCzasPracyMiesiac || e.Column == bandedGridColumnCzasPracyRok)
            {
                // Working-time values in all four periods are cast to decimal and turned into text
                // by ZurzycieEnergii.ZwrocCzasPracyWyswietlany; a null value gives empty text.
                e.DisplayText = e.Value != null ? ZurzycieEnergii.ZwrocCzasPracyWyswietlany((decimal)e.Value) : null;
            }
            else if (e.Column == bandedGridColumnKosztDzien || e.Column == bandedGridColumnKosztTydzien || e.Column == bandedGridColumnKosztMiesiac || e.Column == bandedGridColumnKosztRok)
            {
                // Cost values take their currency format from a helper given the price per kWh,
                // which falls back to 0.01 when koszt1kWh is null, and are formatted with the
                // control's cultureInfo.
                e.DisplayText = e.Value != null ? ((decimal)e.Value).ToString(CultureInfoHelper.GetCurrencyStringFormatForValue(koszt1kWh ?? 0.01M), cultureInfo) : null;
            }
        }

        #endregion

        #endregion
    }
}
