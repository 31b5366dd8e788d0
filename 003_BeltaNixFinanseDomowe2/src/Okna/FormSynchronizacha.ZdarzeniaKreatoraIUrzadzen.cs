/*
 * Drives a multi-page wizard window that pairs devices, picks records to synchronise, and sends or
 * receives them, with every real operation delegated to the shared `synchronizator` object. Grids
 * are set up with a leading editable "Synchronizuj" checkbox column whose footer shows
 * selected/total counts, while all other columns are forced read-only. Wizard navigation reads the
 * pending data size to decide whether the data-selection page can be skipped in either direction.
 * Selection-bar buttons change what is selected and then recompute the size label, each under a
 * wait form that is always closed in a finally block. Window bounds are restored from settings on
 * load and saved back on close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormSynchronizacha : BazoweOknoOK
    {
        /// <summary>
        /// Prepares a grid for selecting records: the first column is an editable checkbox bound to
        /// `Synchronizuj`, and every supplied column follows it as read-only, so the checkbox is
        /// the only thing the user can change. A null `kolumny` leaves only the checkbox column.
        /// </summary>
        private void ustawGridViewNaStart(GridView gridView, 
            IEnumerable<GridColumn> kolumny, GridControl gridControl)
        {
            // Restricts the control to the detail views that were predefined on it.
            ustawGridControlNaStart(gridControl);

            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowFooter = true;

            var repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            gridControl.RepositoryItems.Add(repositoryItemCheckEdit);
            // Without `PostEditor`, the checkbox value stays in the active editor and is not
            // written to the row, so the footer count would lag one click behind. `UpdateSummary`
            // then recomputes the custom "selected/total" footer straight away.
            repositoryItemCheckEdit.CheckedChanged += (sen, ev) =>
            {
                gridView.PostEditor();
                gridView.UpdateSummary();               
            };

            // Clears any columns created by the designer or by auto-population, so the checkbox
            // column really ends up at index 0.
            gridView.Columns.Clear();

            var colSynchronizuj = new GridColumn
            {
                Caption = t("Synchronizuj"),
                FieldName = "Synchronizuj",
                Visible = true,
                VisibleIndex = 0
            };
            colSynchronizuj.OptionsColumn.AllowEdit = true;
            colSynchronizuj.OptionsColumn.ReadOnly = false;
            colSynchronizuj.OptionsColumn.AllowShowHide = false;
            colSynchronizuj.OptionsColumn.AllowGroup = DefaultBoolean.True;
            colSynchronizuj.ColumnEdit = repositoryItemCheckEdit;
            gridView.Columns.Add(colSynchronizuj);
            // A custom summary is used because built-in summary types cannot produce the combined
            // "x/y" text. The tag lets the calculate handler recognise this item among other
            // summaries.
            var col = new GridColumnSummaryItem
            {
                FieldName = colSynchronizuj.FieldName,
                SummaryType = DevExpress.Data.SummaryItemType.Custom,
                DisplayFormat = "{0}",
                Tag = "Synchronizuj_SummaryItem"
            };
            // The summary is only defined here; its value is filled in by
            // `GridView_CustomSummaryCalculate`, which is subscribed at the end of this method.
            colSynchronizuj.Summary.Add(col);

            if (kolumny != null)
            {
                foreach (var kolumna in kolumny)
                {
                    kolumna.Visible = true;
                    kolumna.OptionsColumn.AllowEdit = false;
                    kolumna.OptionsColumn.ReadOnly = true;
                    kolumna.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    gridView.Columns.Add(kolumna);
                }
            }

            gridView.CustomSummaryCalculate += GridView_CustomSummaryCalculate;
        }

        /// <summary>
        /// Produces the footer text for the checkbox column as "selected/total". For example, 10
        /// bound records with 3 ticked give "3/10". Summary items without the matching tag are left
        /// untouched.
        /// </summary>
        private void GridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            var view = sender as GridView;
            if (view == null)
                return;

            var item = e.Item as GridColumnSummaryItem;
            if (item?.Tag == null || (item.Tag as string) != "Synchronizuj_SummaryItem")
                return;
            // The counts come from the whole data source, not from the visible rows, so filtering
            // or grouping the grid does not change them. If the source is not an
            // `IEnumerable<EncjaBazowa>`, both counts fall back to 0 and the footer reads "0/0".
            var ds = view.GridControl.DataSource as IEnumerable<EncjaBazowa>;
            var razem = ds?.Count() ?? 0;
            var doSynchronizacji = ds?.Count(w => w.Synchronizuj) ?? 0;
            e.TotalValue = $"{doSynchronizacji}/{razem}";
        }

        private void ustawGridControlNaStart(GridControl gridControl)
        {
            gridControl.ShowOnlyPredefinedDetails = true;
        }


        /// <summary>
        /// Unsubscribes from the synchronizer before disposing it, so property-change notifications
        /// can no longer reach this form. Nulling the field makes a repeated call a no-op.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            if (synchronizator != null)
            {
                synchronizator.PropertyChanged -= Synchronizator_PropertyChanged;
                synchronizator.Dispose();

                synchronizator = null;
            }
            base.ZwolnijZasoby();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Restores the bounds that `FormSynchronizacha_FormClosed` saved, so the window
            // reopens where it was last left.
            this.Location = Settings.Default.FormSynchronizacja_Location;
            this.Size = Settings.Default.FormSynchronizacja_Size;

            // Resets each tab control to its selection tab, so the wizard always starts on the
            // selection views regardless of which tabs were active in the designer.
            xtraTabControl2.SelectedTabPage = xtraTabPageWyborWydatkow;
            xtraTabControl3.SelectedTabPage = xtraTabPageWyborPrzychodow;
            xtraTabControl1.SelectedTabPage = xtraTabPageWyborPrzelewow;
            xtraTabControl6.SelectedTabPage = xtraTabPageWyborWierzytelnosci;
            xtraTabControl4.SelectedTabPage = xtraTabPageWyborNieruchomosci;
            xtraTabControl5.SelectedTabPage = xtraTabPageWyborPojazdow;

            UstawDane();
        }

        /// <summary>
        /// Closes the wait form on this window's parent form; it is called at the end of `OnLoad`,
        /// so a wait form still open when loading finishes is dismissed.
        /// </summary>
        public void UstawDane()
        {
            SplashScreenManager.CloseForm(false, 0, this.FindForm());
        }

        private void FormSynchronizacha_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // For a maximized or minimized window, `RestoreBounds` holds the normal-state bounds.
            // Saving those keeps a maximized screen size or a minimized off-screen position from
            // being stored and reused by `OnLoad`.
            if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                Settings.Default.FormSynchronizacja_Location = RestoreBounds.Location;
                Settings.Default.FormSynchronizacja_Size = RestoreBounds.Size;
            }
            else if (WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                Settings.Default.FormSynchronizacja_Location = Location;
                Settings.Default.FormSynchronizacja_Size = Size;
            }
            else
            {
                Settings.Default.FormSynchronizacja_Location = RestoreBounds.Location;
                Settings.Default.FormSynchronizacja_Size = RestoreBounds.Size;
            }

            // Persists the settings immediately; without `Save`, the values set above would be
            // kept only in memory.
            Settings.Default.Save();
        }

        private void FormSynchronizacha_Shown(object sender, EventArgs e)
        {
            wysrodkujOkno();
        }

        /// <summary>
        /// Enables Next on the pairing page only when the synchronizer has a non-blank device
        /// identifier and password and at least one device. On any other page, `AllowNext` is left
        /// as it is.
        /// </summary>
        private void odswiezAktywnoscPrzyciskuNEXT()
        {
            if (wizardControl.SelectedPage == wizardPageParowanieUrzadzen)
            {
                wizardPageParowanieUrzadzen.AllowNext = !string.IsNullOrWhiteSpace(synchronizator.IdentyfokatorUrzadzenia) &&
                                                        !string.IsNullOrWhiteSpace(synchronizator.HasloSynchronizacji) &&
                                                        synchronizator.Urzadzenia.Count > 0;
            }
        }

        private void simpleButtonDodajUrzadzenie_Click(object sender, EventArgs e)
        {
            // The dialog is disposed by `using` after it closes. The synchronizer is only touched
            // when the user confirms with OK.
            using (var dodajUrzadzenie = new FormDodajUrzadzenie(TrybPracyOkna.Dodawanie, null))
            {
                if (dodajUrzadzenie.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        synchronizator.DodajUrzadzenie(dodajUrzadzenie);
                    }
                    catch (Exception ex)
                    {
                        // Errors from the synchronizer are reported to the user instead of
                        // propagating; the exception message is passed through the translation
                        // helper as well.
                        XtraMessageBox.Show(this, $"{t("Błąd podczas dodawania urządzenia")}.\n{t(ex.Message)}.",
                            t("Błąd"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only a valid, non-negative row handle counts as a data row; group rows and other
            // non-data rows in the grid have negative handles, so clicks on them yield no device.
            var urzadzenie = gridViewUrzadzenia.IsValidRowHandle(gridViewUrzadzenia.FocusedRowHandle) && gridViewUrzadzenia.FocusedRowHandle >= 0 ?
                (gridViewUrzadzenia.GetFocusedRow() as Urzadzenie) : null;

            if (urzadzenie != null && e.Button.Tag != null)
            {
                var akcja = e.Button.Tag as string;

                // The button's `Tag` selects the action; the strings must match the tags set on
                // the repository buttons in the designer.
                switch (akcja)
                {
                    case "EDYCJA":
                        edytujUrzadzenie(urzadzenie);
                        break;
                    case "USUNIECIE":
                        usunUrzadzenie(urzadzenie);
                        break;
                    default:
                        throw new Exception($"Nieobsługiwana akcja '{akcja}'");
                }
            }
        }
        private void usunUrzadzenie(Urzadzenie urzadzenie)
        {
            // The device is removed only when the user answers Yes; any other answer leaves it in
            // place.
            if (XtraMessageBox.Show(this, $"{t("Czy ne pewno chcesz usunąć urządzenie o identyfikatorze")} '{urzadzenie.Identyfikator}'?\n\n{t("Operacja jest nieodwracalna")}.",
                t("Błąd"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
                System.Windows.Forms.DialogResult.Yes)
            {
                synchronizator.UsunUrzadzenie(urzadzenie);
            }
        }
        private void edytujUrzadzenie(Urzadzenie urzadzenie)
        {
            using (var dodajUrzadzenie = new FormDodajUrzadzenie(TrybPracyOkna.Edycja, urzadzenie))
            {
                if (dodajUrzadzenie.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // The device object is edited in place using the dialog's values;
                        // `RefreshData` is needed so the grid redraws the changed fields of the
                        // same row object.
                        synchronizator.EdytujUrzadzenie(urzadzenie, dodajUrzadzenie);

                        gridViewUrzadzenia.RefreshData();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, $"{t("Błąd podczas edycji urządzenia")}.\n{t(ex.Message)}.",
                            t("Błąd"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void labelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            // Copies only when the link named "copy" was clicked and the field holds non-blank
            // text. The alert callback is optional, so the copy still happens when no callback is
            // set.
            if (e.Link == "copy" && 
                !string.IsNullOrWhiteSpace(textEditIdUrzadzenia.EditValue as string))
            {
                System.Windows.Forms.Clipboard.SetText(textEditIdUrzadzenia.EditValue as string);
                _pokazOknoAlertu?.Invoke(t("Informacja"), t("Identyfikator urządzenia został skopiowny"), Resources.info_16x16);
            }
        }

        private void labelControl3_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            if (e.Link == "copy" && !string.IsNullOrWhiteSpace(textEditHaslo.EditValue as string))
            {
                System.Windows.Forms.Clipboard.SetText(textEditHaslo.EditValue as string);
                _pokazOknoAlertu?.Invoke(t("Informacja"), t("Hasło zostało skopiowne"), Resources.info_16x16);
            }
        }

        /// <summary>
        /// Moves keyboard focus to the main control of the newly shown page, then re-evaluates
        /// whether Next is allowed, since that rule applies only to the pairing page.
        /// </summary>
        private void wizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (wizardControl.SelectedPage == wizardPageParowanieUrzadzen)
            {
                ActiveControl = gridControlUrzadzenia;
            }
            else if (wizardControl.SelectedPage == wizardPageWyborDanych)
            {
                ActiveControl = xtraTabControl4;
            }
            else if (wizardControl.SelectedPage == wizardPageWysylanieOdbieranie)
            {
                ActiveControl = gridControlWysylanie;
            }

            odswiezAktywnoscPrzyciskuNEXT();
        }

        private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == wizardPageParowanieUrzadzen)
            {
                // With at most 5,242,880 bytes (5 MiB) of pending data, the handler jumps straight
                // from pairing to sending/receiving, skipping data selection. `e.Handled` stops
                // the wizard's default step, and the send list is refreshed first. Above that
                // size, the wizard's normal Next handling runs. The size label is updated in both
                // cases.
                var b4 = synchronizator.PobierzRozmiarDanychDoSynchronizacji();
                simpleButtonOdswiezRozmiar_Click(sender, e);
                if (b4 <= 5242880L)
                {
                    wizardControl.SelectedPage = wizardPageWysylanieOdbieranie;
                    odswiezDaneDoWysylki();
                    e.Handled = true;
                    return;
                }
            }
            else if (e.Page == wizardPageWyborDanych)
            {
                // Leaving the selection page rebuilds the send list so it reflects the user's
                // current choices.
                odswiezDaneDoWysylki();
            }
        }
        private void wizardControl_PrevClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == wizardPageWysylanieOdbieranie)
            {
                // Mirrors the Next logic: when the pending size is at most 5 MiB, Back returns
                // directly to pairing, because the selection page was skipped on the way forward.
                var b4 = synchronizator.PobierzRozmiarDanychDoSynchronizacji();
                simpleButtonOdswiezRozmiar_Click(sender, e);
                if (b4 <= 5242880L)
                {
                    wizardControl.SelectedPage = wizardPageParowanieUrzadzen;
                    e.Handled = true;
                }
            }
        }

        private void gridViewUrzadzenia_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view == null)
                return;

            // The hit test makes sure the double-click landed on a row cell, not on a header, an
            // empty area or a scroll bar, before the focused row is opened for editing.
            var clientPos = view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            var hitInfo = view.CalcHitInfo(clientPos);
            if (hitInfo != null && hitInfo.InRowCell)
            {
                var urzadzenie = view.IsValidRowHandle(view.FocusedRowHandle) && view.FocusedRowHandle >= 0 ?
                    (view.GetFocusedRow() as Urzadzenie) : null;

                if (urzadzenie != null)
                {
                    edytujUrzadzenie(urzadzenie);
                }
            }
        }

        /// <summary>
        /// Builds the status text for the send and receive cards from the translated enum
        /// description. For an error status with a message, the message is appended on a second
        /// line, e.g. the status text, a line break, then the error text.
        /// </summary>
        private void layoutView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            var gridControl = (sender as DevExpress.XtraGrid.Views.Layout.LayoutView)?.GridControl;

            if (e.Column == layoutViewColumnOdStatus)
            {
                var wysylka = (gridControl?.DataSource as IList<Wysylka>);
                // `ListSourceRowIndex` indexes the data source rather than the visible order, so
                // it is bounds-checked against the list itself. An out-of-range index, a source of
                // another type or a null item gives no text.
                if (wysylka != null && 
                    e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < wysylka.Count)
                {
                    var taWysylka = wysylka.ElementAt(e.ListSourceRowIndex);
                    if (taWysylka != null)
                    {
                        e.DisplayText = t(taWysylka.StatusWysylania.GetEnumDescription());

                        if (taWysylka.StatusWysylania == StatusWysylania.Blad && !string.IsNullOrEmpty(taWysylka.Blad))
                        {
                            e.DisplayText += $"\n{taWysylka.Blad}";
                        }
                    }
                    else
                        e.DisplayText = null;
                }
                else
                    e.DisplayText = null;
            }
            else if (e.Column == layoutViewColumnDoStatus)
            {
                var odbior = (gridControl?.DataSource as IList<Odbior>);
                if (odbior != null &&
                    e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < odbior.Count)
                {
                    var toOdbior = odbior.ElementAt(e.ListSourceRowIndex);
                    if (toOdbior != null)
                    {
                        e.DisplayText = t(toOdbior.StatusPobierania.GetEnumDescription());

                        if (toOdbior.StatusPobierania == StatusPobierania.Blad && !string.IsNullOrEmpty(toOdbior.Blad))
                        {
                            e.DisplayText += $"\n{toOdbior.Blad}";
                        }
                    }
                    else
                        e.DisplayText = null;
                }
                else
                    e.DisplayText = null;
            }
        }

        private void layoutView_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventArgs e)
        {
            // Applies only to rows that are `TransferBaza` with a device name. Other cards keep
            // their default caption drawing.
            var toTransfer = (sender as DevExpress.XtraGrid.Views.Layout.LayoutView)?.GetRow(e.RowHandle) as TransferBaza;
            if (string.IsNullOrEmpty(toTransfer?.NazwaUrzadzenia) == false)
            {
                // The caption becomes the device name followed by the original caption in lower
                // case. For example, device "Telefon" and caption "Abc" give "Telefon (abc)".
                var nazwaWysylki = $"{toTransfer.NazwaUrzadzenia} ({e.CardCaption.ToLower()})";
                // The caption is emptied before `DefaultDraw`, so the default painting draws the
                // caption background without text and the custom text is not drawn over the
                // standard one.
                e.CardCaption = string.Empty;
                e.DefaultDraw();

                SizeF textSize = e.Graphics.MeasureString(nazwaWysylki, e.Appearance.Font);
                e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                // Draws the text 5 px from the left and centred vertically. For example, a 24 px
                // caption with 14 px tall text is drawn 5 px below its top.
                e.Graphics.DrawString(nazwaWysylki, e.Appearance.Font, new SolidBrush(e.Appearance.ForeColor), new PointF(e.CaptionBounds.X + 5, e.CaptionBounds.Y + (e.CaptionBounds.Height - textSize.Height) / 2f));
                // Marks the event as handled so the grid does not paint the caption again over the
                // custom text.
                e.Handled = true;
            }
        }

        private void simpleButtonWyslijDane_Click(object sender, EventArgs e)
        {
            // Passes a callback that the synchronizer calls with a shipment, so the matching card
            // can be highlighted.
            synchronizator.WyslijDane(zaznaczWierszDlaWysylki);
        }
        private void zaznaczWierszDlaWysylki(Wysylka wysylka)
        {
            if (wysylka != null)
            {
                // The index into the synchronizer's list is converted into a row handle, because
                // the two can differ once the view is sorted or filtered.
                var index = synchronizator.DoWyslania.IndexOf(wysylka);
                var rowIndex = layoutViewWysylanie.GetRowHandle(index);
                layoutViewWysylanie.ZaznaczWiersz(rowIndex);
            }
        }
        private void simpleButtonPobierzDane_Click(object sender, EventArgs e)
        {
            // Same pattern as sending: the callback highlights the card for each receipt that the
            // synchronizer reports.
            synchronizator.PobierzDane(zaznaczWierszDlaOdbioru);
        }
        private void zaznaczWierszDlaOdbioru(Odbior odbior)
        {
            if (odbior != null)
            {
                // As with sending, the list index is mapped to a row handle before the row is
                // highlighted.
                var index = synchronizator.DoPobrania.IndexOf(odbior);
                var rowIndex = layoutViewPobieranie.GetRowHandle(index);
                layoutViewPobieranie.ZaznaczWiersz(rowIndex);
            }
        }

        private void wizardControl_HelpClick(object sender, DevExpress.XtraWizard.WizardButtonClickEventArgs e)
        {
            DralaVel.Wspolne.Wspolne.OtworzURL("https://www.budzet-domowy.example/faq/synchronizacja-danych");
        }

        private void wizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Finishing does the same as cancelling: it closes the form, and
        /// `FormSynchronizacha_FormClosed` then saves the window bounds.
        /// </summary>
        private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            wizardControl_CancelClick(sender, e);
        }

        private void odswiezDaneDoWysylki()
        {
            // A wait form is shown only if none is open already. The 500 ms pending time keeps it
            // from appearing for quick operations.
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false, false, 500);
            }
            try
            {
                synchronizator.OdswiezDaneDoWysylki();
            }
            finally
            {
                SplashScreenManager.CloseForm(false, 0, this);
            }
        }

        /// <summary>
        /// Also called directly by navigation and selection handlers as a plain method to recompute
        /// the pending size; the byte count is formatted by the `BytesToString` extension.
        /// </summary>
        private void simpleButtonOdswiezRozmiar_Click(object sender, EventArgs e)
        {
            var b = synchronizator.PobierzRozmiarDanychDoSynchronizacji();
            labelControlRozmiarDanych.Text = $"{t("Ilość danych do wysłania")}: {b.BytesToString()}";
        }

        /// <summary>
        /// Each selection button below follows the same pattern: change the selection, recompute
        /// the size label, and close the wait form in finally.
        /// </summary>
        private void barButtonItemZaznaczWszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false, false, 500);
            }
            try
            {
                // Marks every record for synchronisation, then refreshes the size label so it
                // matches the new selection.
                synchronizator.DaneDoSynchronizacji.WybierzWszystkie();
                simpleButtonOdswiezRozmiar_Click(sender, e);
            }
            finally
            {
                SplashScreenManager.CloseForm(false, 0, this);
            }
        }

        private void barButtonItemOdznaczWszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false, false, 500);
            }
            try
            {
                // Clears the whole selection; the size label is refreshed afterwards to match.
                synchronizator.DaneDoSynchronizacji.PominWszystkie();
                simpleButtonOdswiezRozmiar_Click(sender, e);
            }
            finally
            {
                SplashScreenManager.CloseForm(false, 0, this);
            }
        }

        private void barButtonItemZaznaczRokWstecz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false, false, 500);
            }
            try
            {
                // Selection by period is delegated to the synchronizer's data set; this handler
                // only wraps it with the wait form and the size refresh.
                synchronizator.DaneDoSynchronizacji.WybierzRokWstecz();
                simpleButtonOdswiezRozmiar_Click(sender, e);
            }
            finally
            {
                SplashScreenManager.CloseForm(false, 0, this);
            }
        }

        private void barButtonItemZaznaczMiesiacWstecz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false, false, 500);
            }
            try
            {
                synchronizator.DaneDoSynchronizacji.WybierzMiesiacWstecz();
                simpleButtonOdswiezRozmiar_Click(sender, e);
            }
            finally
            {
                SplashScreenManager.CloseForm(false, 0, this);
            }
        }

        private void barButtonItemTydzienWstecz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this, typeof(WaitFormOknoGlowne), false, false, false, 500);
            }
            try
            {
                synchronizator.DaneDoSynchronizacji.WybierzTydzienWstecz();
                simpleButtonOdswiezRozmiar_Click(sender, e);
            }
            finally
            {
                SplashScreenManager.CloseForm(false, 0, this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
