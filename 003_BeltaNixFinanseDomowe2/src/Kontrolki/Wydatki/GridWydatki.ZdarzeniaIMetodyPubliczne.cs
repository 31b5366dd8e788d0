/*
 * Handles the events of the expenses grid view and exposes the control's public operations on
 * columns and the view. When the row count changes, the amount column gets one custom summary item
 * per currency, with the currency id stored in its Tag. The custom summary calculation and the
 * footer drawing then each filter the displayed rows by that id and format the sum using the
 * culture of the first matching expense. Several handlers pass grid events on through the
 * control's own events, such as double click, popup menu, selection, top row, mouse down and
 * filter clearing. The module setup shows or hides feature columns based on the program settings,
 * creating the controls first if they do not exist yet.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Drawing;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
    using DralaVel.Okna.ObslugaXtraGrida;
    using DralaVel.Wspolne;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class GridWydatki : BazowaKontrolkaZTlumaczem, IKontrolkaZGridem
    {
        #region Metody prywatne

        #region Eventy

        #region Kontrolki

        #region GridView

        /// <summary>
        /// Rewrites the footer text per column. For the description column, the count is shown as
        /// visible/total. For the amount column, the text is recomputed for the currency held in
        /// the item's Tag. For the eight L columns, sum formats are widened from two to three
        /// decimal places.
        /// </summary>
        private void wydatkiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // The cast uses as, so footer items of another type give null and the handler then
            // does nothing.
            GridColumnSummaryItem summaryItem = e.Info.SummaryItem as GridColumnSummaryItem;

            if (sender is GridView view && summaryItem != null)
            {
                // Ilość wydatków
                if (e.Column == gridColumnWydNaCo)
                {
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Count)
                    {
                        // For example, 12 filtered rows out of 40 in dataSource gives "12/40".
                        // When all 40 are shown, the default text is kept.
                        if (!(e?.Info?.Value is int ilosc && ilosc == dataSource?.Count))
                        {
                            e.Info.DisplayText = $"{e.Info.Value}/{dataSource?.Count}";
                        }
                    }
                }
                // Kwoty
                else if (e.Column == gridColumnWydKwota && summaryItem.Tag != null)
                {
                    // The sum is rebuilt from the displayed row handles rather than taken from the
                    // summary value, so each currency item gets its own text. Handles whose GetRow
                    // result is not a vWydatek are skipped by the type test.
                    int[] widoczneWiersze = WyswietlaneWiersze();
                    List<vWydatek> widoczneWydatki = new List<vWydatek>();

                    for (int i = 0; i < widoczneWiersze.Length; i++)
                    {
                        if (view.GetRow(widoczneWiersze[i]) is vWydatek w)
                        {
                            widoczneWydatki.Add(w);
                        }
                    }

                    // The Tag is set to IdWaluta in wydatkiGridView_RowCountChanged; the unboxing
                    // cast relies on it being an int.
                    int idWaluta = (int)summaryItem.Tag;
                    var wydatki = widoczneWydatki.Where(w => w.IdWaluta == idWaluta).ToList();
                    if (wydatki.Count > 0)
                    {
                        // The culture of the first matching expense formats the whole sum. For
                        // example, amounts 10.5 and 4.5 in one currency show as 15 in that
                        // culture's currency format.
                        e.Info.DisplayText = string.Format(wydatki.First().CultureInfo, "{0:C}", wydatki.Sum(w => w.Kwota));
                    }
                    else
                    {
                        // When no displayed row has this currency, for example after a filter
                        // removes them all, the footer item is left blank.
                        e.Info.DisplayText = null;
                    }
                }
                // Suma ograniczeń wydatków
                else if (e.Column == gridColumnWydL1 ||
                         e.Column == gridColumnWydL2 ||
                         e.Column == gridColumnWydL3 ||
                         e.Column == gridColumnWydL4 ||
                         e.Column == gridColumnWydL5 ||
                         e.Column == gridColumnWydL6 ||
                         e.Column == gridColumnWydL7 ||
                         e.Column == gridColumnWydL8)
                {
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Sum)
                    {
                        // The change is stored on the summary item itself, not just for this draw.
                        // Repeating it is harmless, because "{0:#.###}" no longer contains
                        // "{0:#.##}".
                        e.Info.SummaryItem.DisplayFormat = e.Info.SummaryItem.DisplayFormat.Replace("{0:#.##}", "{0:#.###}");
                    }
                }
            }
        }

        /// <summary>
        /// Supplies TotalValue only for total summaries in the Finalize stage. Only an item of the
        /// amount column whose Tag is an int gets a value, and that value is a formatted currency
        /// string shown through the "{0}" display format.
        /// </summary>
        private void wydatkiGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;

                if (e?.Item != null && view != null)
                {
                    // Suma kwoty wydatków
                    if (e.Item is GridColumnSummaryItem)
                    {
                        // Handles are mapped to rows; any that are not vWydatek become null and
                        // are dropped by the Where clause.
                        var widoczneWiersze = WyswietlaneWiersze().Select(s => view.GetRow(s) as vWydatek).Where(w => w != null).ToList() ?? new List<vWydatek>();

                        // Only the item being calculated sets TotalValue, to the total of its own
                        // currency; the footer drawing recomputes its own text per item.
                        foreach (GridColumnSummaryItem summaryItem in gridColumnWydKwota.SummaryItem.Collection)
                        {
                            // Only the item equal to e.Item is handled here; the other currency
                            // items get their own calculation calls.
                            if (summaryItem.Tag != null && summaryItem.Tag is int && summaryItem == e.Item)
                            {
                                int idWaluta = (int)summaryItem.Tag;
                                var wydatki = widoczneWiersze.Where(w => w.IdWaluta == idWaluta).ToList();
                                // With no displayed rows in this currency, TotalValue is left
                                // unset.
                                if (wydatki.Count > 0)
                                {
                                    e.TotalValue = string.Format(wydatki.First().CultureInfo, "{0:C}", wydatki.Sum(w => w.Kwota));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rows with no attachment path, and handles with no vWydatek row, get the empty text
        /// editor in the attachment column. All other rows keep the column's own editor.
        /// </summary>
        private void wydatkiGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gridColumnWydZalacznik)
            {
                if (wydatkiGridView.GetRow(e.RowHandle) is vWydatek wydatek)
                {
                    // Both null and an empty string count as "no attachment".
                    if (string.IsNullOrEmpty(wydatek.Zalacznik))
                    {
                        e.RepositoryItem = wydatkiPustyRepositoryItemTextEdit;
                    }
                }
                else
                {
                    e.RepositoryItem = wydatkiPustyRepositoryItemTextEdit;
                };
            }
        }

        /// <summary>
        /// The cell shows the file name produced by ZarzadzanieZalacznikami rather than the stored
        /// path. Null values keep the default text; a non-string value is passed on as null because
        /// of as.
        /// </summary>
        private void zalacznikDoWydatkuRepositoryItemButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string);
            }
        }

        /// <summary>
        /// Opens the selected expense's attachment in the default program. File.Exists returns
        /// false for a null, empty or missing path, and in that case a translated error box is
        /// shown instead.
        /// </summary>
        private void zalacznikDoWydatkuRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (WybranyWydatek != null)
            {
                if (File.Exists(WybranyWydatek.Zalacznik))
                {
                    Wspolne.UruchomPlikWDomyslnymProgramie(WybranyWydatek.Zalacznik);
                }
                else
                {
                    XtraMessageBox.Show(t("Plik załączony do wydatku nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
        }

        /// <summary>
        /// DoubleClick carries no location, so the current mouse position is converted to grid
        /// client coordinates and hit-tested.
        /// </summary>
        private void wydatkiGridView_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view != null)
            {
                var clientPoint = view.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo hitInfo = view.CalcHitInfo(clientPoint);

                if (hitInfo != null)
                {
                    // The event is forwarded only for hits on a row cell; double clicks on
                    // headers, footers or empty space are ignored.
                    if (hitInfo.InRowCell)
                    {
                        GridView_OnDoubleClick?.Invoke(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the amount column's summary items from the whole data source, not only the
        /// filtered rows. For example, expenses in currencies 1 and 3 produce two Custom items
        /// tagged 1 and 3. With no data source, the column ends up with no items.
        /// </summary>
        private void wydatkiGridView_RowCountChanged(object sender, EventArgs e)
        {
            gridColumnWydKwota.Summary.Clear();
            if (dataSource != null)
            {
                foreach (var grupa in dataSource.GroupBy(w => w.IdWaluta))
                {
                    var suma = new GridColumnSummaryItem();
                    suma.FieldName = gridColumnWydKwota.FieldName;
                    suma.SummaryType = SummaryItemType.Custom;
                    suma.Tag = grupa.Key;
                    // "{0}" shows the string built in wydatkiGridView_CustomSummaryCalculate as
                    // is.
                    suma.DisplayFormat = "{0}";
                    gridColumnWydKwota.Summary.Add(suma);
                }
            }
        }

        /// <summary>
        /// Blocks the footer summary menu only for the amount column, whose items are managed by
        /// wydatkiGridView_RowCountChanged. Menus that remain allowed are passed on to
        /// GridView_OnPopupMenuShowing.
        /// </summary>
        private void wydatkiGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView && e.Menu != null && e.HitInfo != null)
            {
                e.Allow = !((e.MenuType == GridMenuType.Summary) && (e.HitInfo.Column == gridColumnWydKwota));
                if (e.Allow == true)
                {
                    GridView_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Turns the selected handles into expenses for WydatkiEventArgs. Invalid handles are
        /// filtered out, but a valid handle whose row is not a vWydatek becomes a null entry in the
        /// list.
        /// </summary>
        private void wydatkiGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            GridView view = sender as GridView;
            var wybranewydatki = WybraneWiersze().Where(w => view.IsValidRowHandle(w)).Select(w => view.GetRow(w) as vWydatek).ToList();
            GridView_OnSelectionChanged?.Invoke(sender, new WydatkiEventArgs(wybranewydatki));
        }

        /// <summary>
        /// A null list only signals that the visible rows changed; listeners read the rows
        /// themselves, for example through WidoczneWydatki.
        /// </summary>
        private void wydatkiGridView_TopRowChanged(object sender, EventArgs e)
        {
            GridView_OnVisibleRowsChanged?.Invoke(sender, new WydatkiEventArgs(null));
        }

        /// <summary>
        /// The hit info is computed from e.Location. If the sender is not a GridView, hitInfo is
        /// null and the event is still forwarded.
        /// </summary>
        private void wydatkiGridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view?.CalcHitInfo(e.Location);
            GridView_OnMouseDown?.Invoke(sender, new GridMouseDownEventArgs(hitInfo, e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        /// <summary>
        /// Raises GridView_OnFilterCleared only when the mouse is released over the filter panel's
        /// remove button, reusing GridMouseDownEventArgs for the data.
        /// </summary>
        private void wydatkiGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            if (hitInfo.HitTest == GridHitTest.GridFilterRemoveButton)
            {
                GridView_OnFilterCleared?.Invoke(sender, new GridMouseDownEventArgs(hitInfo, e.Button, e.Clicks, e.X, e.Y, e.Delta));
            }
        }

        /// <summary>
        /// After a master row is expanded, the columns of its detail view are fitted to their
        /// content. If the detail is not a GridView, nothing happens.
        /// </summary>
        private void wydatkiGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            ((sender as GridView).GetVisibleDetailView(e.RowHandle) as GridView)?.BestFitColumns();
        }

        /// <summary>
        /// Maps each column's FieldName to its caption. If two columns share a FieldName, the last
        /// one wins. The dictionary is empty when GridView is null.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            Dictionary<string, string> dct = new Dictionary<string, string>();
            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    dct[kolumna.FieldName] = kolumna.Caption;
                }
            }

            return dct;
        }

        /// <summary>
        /// Maps each column's FieldName to the column itself; UkryjKolumne, PokazKolumne and
        /// GrupujPoKolumnie look columns up through it.
        /// </summary>
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            Dictionary<string, GridColumn> dct = new Dictionary<string, GridColumn>();
            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    dct[kolumna.FieldName] = kolumna;
                }
            }

            return dct;
        }

        #endregion GridView 

        #endregion Kontrolki

        #endregion Eventy

        #endregion Metody prywatne

        #region Metody publiczne

        #region IKontrolkaZGridem (metody)

        /// <summary>
        /// Metoda zwraca uchwyty widocznych wierszy w kontrolce.
        /// </summary>
        /// <returns></returns>
        public int[] WyswietlaneWiersze()
        {
            // Delegates to the PobierzUchwytyWyswietlanychWierszy extension. Unlike
            // WybraneWiersze, it has no null check on GridView.
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        /// Metoda zwraca wybrane wiersze.
        /// </summary>
        /// <returns></returns>
        public int[] WybraneWiersze()
        {
            // Returns an empty array when GridView is null.
            return GridView?.GetSelectedRows() ?? new int[0];
        }

        /// <summary>
        /// Metoda zwraca widoczne wydatki.
        /// </summary>
        public List<vWydatek> WidoczneWydatki()
        {
            // Uses PobierzUchwytyWidocznychWierszy, not the helper used by WyswietlaneWiersze.
            // Invalid handles are dropped, and rows that are not vWydatek appear as null entries.
            return GridView.PobierzUchwytyWidocznychWierszy().Where(w => GridView.IsValidRowHandle(w)).Select(w => GridView.GetRow(w) as vWydatek).ToList();
        }

        /// <summary>
        /// Metoda służy do włączenia/ wyłączenia i pokazania/ schowania kolumn w zależności od wybranych modułów.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            // The controls are created before any column is touched.
            utworzKontrolkiJesliBrak();
            bool wlasciwosciDodatkoweWydatkow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.WlasciwosciDodatkoweWydatkow] ?? false;
            // For the T and L columns, a visible column is hidden when the additional properties
            // module is off. A hidden column is not shown again when the module is on, so the
            // user's own choice is kept. Only the customization form listing follows the module
            // flag in both directions.
            Array.ForEach(new[]
            {
                gridColumnWydT1,
                gridColumnWydT2,
                gridColumnWydT3,
                gridColumnWydT4,
                gridColumnWydT5,
                gridColumnWydT6,
                gridColumnWydT7,
                gridColumnWydT8,
                gridColumnWydL1,
                gridColumnWydL2,
                gridColumnWydL3,
                gridColumnWydL4,
                gridColumnWydL5,
                gridColumnWydL6,
                gridColumnWydL7,
                gridColumnWydL8
            },
            kolumna =>
            {
                if (kolumna.Visible)
                {
                    kolumna.Visible = wlasciwosciDodatkoweWydatkow;
                }

                kolumna.OptionsColumn.ShowInCustomizationForm = wlasciwosciDodatkoweWydatkow;
            });

            // okres
            bool pokazac = (Program.Ustawienia?.ManagerModulow?[ModulWProgramie.OgraniczeniaWydatkow] ?? false) && (ustawienieProgramu?.Ograniczenia_PokazujNaRok ?? true);
            // The year column is shown when the limits module is on and Ograniczenia_PokazujNaRok
            // is true; a missing setting counts as true. AllowShowHide is opened around the
            // changes and left false afterwards.
            gridColumnOgraniczeniaNaRok.OptionsColumn.AllowShowHide = true;
            gridColumnOgraniczeniaNaRok.Visible = pokazac;
            gridColumnOgraniczeniaNaRok.OptionsColumn.ShowInCustomizationForm = pokazac;
            gridColumnOgraniczeniaNaRok.OptionsColumn.AllowShowHide = false;

            // The remaining-for-year column is only forced hidden. When the year column is shown,
            // its remaining column is left as it was.
            if (!pokazac)
            {
                gridColumnOgraniczeniaNaRokPozostalo.OptionsColumn.AllowShowHide = true;
                gridColumnOgraniczeniaNaRokPozostalo.Visible = pokazac;
                gridColumnOgraniczeniaNaRokPozostalo.OptionsColumn.ShowInCustomizationForm = pokazac;
                gridColumnOgraniczeniaNaRokPozostalo.OptionsColumn.AllowShowHide = false;
            }

            // miesiąc
            pokazac = (Program.Ustawienia?.ManagerModulow?[ModulWProgramie.OgraniczeniaWydatkow] ?? false) && (ustawienieProgramu?.Ograniczenia_PokazujNaOkres ?? true);
            // The period columns follow the same rules as the year columns, using
            // Ograniczenia_PokazujNaOkres.
            gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowShowHide = true;
            gridColumnOgraniczeniaNaOkres.Visible = pokazac;
            gridColumnOgraniczeniaNaOkres.OptionsColumn.ShowInCustomizationForm = pokazac;
            gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowShowHide = false;
            if (!pokazac)
            {
                gridColumnOgraniczeniaNaOkresPozostalo.OptionsColumn.AllowShowHide = true;
                gridColumnOgraniczeniaNaOkresPozostalo.Visible = pokazac;
                gridColumnOgraniczeniaNaOkresPozostalo.OptionsColumn.ShowInCustomizationForm = pokazac;
                gridColumnOgraniczeniaNaOkresPozostalo.OptionsColumn.AllowShowHide = false;
            }

            // miejsce wydatku
            bool mwlasciwosciDodatkoweWydatkow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.MiejscaWydatkow] ?? false;
            // The expense place column keeps the same rule: it is hidden when the module is off,
            // but never re-shown here.
            if (gridColumnWydMiejsceWyd.Visible)
            {
                gridColumnWydMiejsceWyd.Visible = mwlasciwosciDodatkoweWydatkow;
            }
            gridColumnWydMiejsceWyd.OptionsColumn.ShowInCustomizationForm = mwlasciwosciDodatkoweWydatkow;

            // dane powiązane
            bool danePowiazane = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.DanePowiazane] ?? false;
            // Master-detail mode and the related data column follow the DanePowiazane module. A
            // VisibleIndex of 0 puts the column first, and -1 takes it out of the visible order.
            GridView.OptionsDetail.EnableMasterViewMode = danePowiazane;
            gridColumnWydDanePowiazane.Visible = danePowiazane;
            gridColumnWydDanePowiazane.VisibleIndex = danePowiazane ? 0 : -1;
        }

        /// <summary>
        /// Metoda ukrywa kolumnę.
        /// </summary>
        /// <param name="wlasciwoscPowiazanaZKolumna">Właściwość powiązana z kolumną.</param>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // The column is looked up by field name; an unknown name changes nothing.
            GridColumn kolumna = wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn k) ? k : null;
            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Metoda służy do pokazania/ włączenia kolumny.
        /// </summary>
        /// <param name="wlasciwoscPowiazanaZKolumna">Właściwość powiązana z kolumną.</param>
        public void PokazKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn kolumna = wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn k) ? k : null;
            if (kolumna != null)
            {
                kolumna.Visible = true;
                kolumna.OptionsColumn.ShowInCustomizationForm = true;
                kolumna.OptionsColumn.ShowInExpressionEditor = true;
            }
        }

        /// <summary>
        /// Metoda służy do pogrupowania po kolumnie.
        /// </summary>
        /// <param name="wlasciwoscPowiazanaZKolumna">Właściwość powiązana z kolumną.</param>
        public void GrupujPoKolumnie(string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn kolumna = wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn k) ? k : null;
            if (kolumna != null)
            {
                // Sets GroupIndex 1 and then groups by the column. An unknown name leaves the
                // grouping unchanged.
                kolumna.GroupIndex = 1;
                kolumna.Group();
            }
        }

        /// <summary>
        /// InitializeComponent runs only while GridControl is null, so repeated calls do not create
        /// the designer controls again.
        /// </summary>
        private void utworzKontrolkiJesliBrak()
        {
            if (GridControl == null)
                InitializeComponent();
        }

        /// <summary>
        /// Metoda służy do wyczyszczenia grida ze wszystkich ustawień.
        /// </summary>
        public void OczyscGridView()
        {
            // Removes grouping, sorting and filtering in that order, after making sure the
            // controls exist.
            utworzKontrolkiJesliBrak();
            GridView.UsunGrupowanie();
            GridView.UsunSortowanie();
            GridView.UsunFiltrowanie();
        }

        /// <summary>
        /// Metoda wyłącza obsługę sortowania i wyboru wielu kolumn w gridach oraz zwalnia zasoby.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // Null-conditional calls allow for helpers that were never created. The base cleanup
            // runs last.
            sortowaniePoWieluKolumnachWGridach?.Wylacz();
            wyborWieluKolumnWGridach?.Wylacz();

            base.zwolnijZasoby();
        }

        #endregion IKontrolkaZGridem (metody)

        /// <summary>
        /// Metoda ustawia nowe ustawienia grida oraz ustawienie programu.
        /// </summary>
        /// <param name="ustawieniaGrida">Tekst z ustawieniami grida.</param>
        /// <param name="ustawienieProgramu">Szczegóły ustawienia.</param>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // The setting is stored before UstawieniaGrida is assigned.
            // UstawKontrolkiZaleznieOdWybranychModulow reads ustawienieProgramu to decide the
            // limit columns.
            this.ustawienieProgramu = ustawienieProgramu;
            UstawieniaGrida = ustawieniaGrida;
        }

        #endregion Metody publiczne

        /// <summary>
        /// After the user reorders columns, the related data column is moved back to the first
        /// position whenever it is visible.
        /// </summary>
        private void wydatkiGridView_ColumnPositionChanged(object sender, EventArgs e)
        {
            if (gridColumnWydDanePowiazane.Visible)
            {
                gridColumnWydDanePowiazane.VisibleIndex = 0;
            }
        }

        /// <summary>
        /// A click in the related data cell toggles the detail of an expense that has
        /// SaDanePowiazane. Clicks on the expand button itself are skipped, so this toggle does not
        /// run on top of the grid's own one.
        /// </summary>
        private void wydatkiGridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (sender is GridView gridView && e.Column == gridColumnWydDanePowiazane)
            {
                var clientPoint = gridView.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo hitInfo = gridView.CalcHitInfo(clientPoint);
                if (hitInfo?.HitTest != GridHitTest.MasterRowExpandButton)
                {
                    vWydatek wydatek = gridView.GetRow(e.RowHandle) as vWydatek;
                    if (wydatek != null && wydatek.SaDanePowiazane)
                    {
                        if (gridView.GetMasterRowExpanded(e.RowHandle))
                        {
                            gridView.CollapseMasterRow(e.RowHandle);
                        }
                        else
                        {
                            gridView.ExpandMasterRow(e.RowHandle);
                        }

                        // Marking the click handled stops the grid from processing it further.
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
