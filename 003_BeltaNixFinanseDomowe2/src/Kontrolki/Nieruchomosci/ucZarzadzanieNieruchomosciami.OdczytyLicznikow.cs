/*
 * Drives the meter-readings grid and part of the insurance tab in the property management control.
 * Check buttons whose Tag parses to a TypLicznika set a grid filter for that meter type, and the
 * click handler leaves only the clicked button checked. Grid focus, double-click, key and
 * context-menu events are forwarded to the control's public events. Custom sorting covers the
 * reading and amount columns, and custom footer summaries show usage for each meter. Other
 * handlers open a chart window for a meter type, set the insurance grid's captions and reload the
 * insurance list for a chosen property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    /// <summary>
    /// Kontrolka obslugujaca zarządzanie nieruchomosciami.
    /// </summary>
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Works on whichever CheckButton raised the event. A checked button shows the red pin and
        /// an unchecked one gets its meter-type icon back. The grid filter is then rebuilt from all
        /// buttons.
        /// </summary>
        private void simpleButtonWoda_CheckedChanged(object sender, EventArgs e)
        {
            var chkButton = sender as CheckButton;

            if (chkButton != null)
            {
                if (chkButton.Checked)
                    chkButton.Image = Properties.Resources.pin_red_16x16;
                else
                    chkButton.Image = pobierzObrazekDlaTypuLicznika(chkButton);
            }

            ustawFiltrNaGridzieZOdczytemLicznikow();
        }

        /// <summary>
        /// Returns null when the button has no Tag or its text does not parse to a TypLicznika, so
        /// the button is left without an image.
        /// </summary>
        private Image pobierzObrazekDlaTypuLicznika(CheckButton chkButton)
        {
            TypLicznika typ;
            if (chkButton?.Tag != null && Enum.TryParse(chkButton.Tag.ToString(), out typ))
            {
                return PobierzObrazekDlaTypuLicznika(typ);
            }

            return null;
        }

        /// <summary>
        /// The filter is cleared first and only re-set when at least one button is checked, so with
        /// nothing checked every reading is shown.
        /// </summary>
        private void ustawFiltrNaGridzieZOdczytemLicznikow()
        {
            gridViewWskazaniaLicznikow.ActiveFilter.Clear();

            var filterN = string.Empty;

            // Only CheckButtons whose Tag parses to a TypLicznika take part, so other controls in
            // the panel are ignored.
            foreach (var control in tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Controls)
            {
                TypLicznika typ;

                if (control is CheckButton && (control as CheckButton).Tag != null && Enum.TryParse((control as CheckButton).Tag.ToString(), out typ) && (control as CheckButton).Checked)
                {
                    // Conditions are joined with AND. The click handler keeps a single button
                    // checked, so normally one condition is built.
                    if (!string.IsNullOrEmpty(filterN))
                        filterN += " AND ";

                    // The enum name comes from typ's ToString, so a checked Gaz button yields the
                    // condition [TypLicznika] = ##ToString#Gaz#.
                    filterN += string.Format("[TypLicznika] = ##ToString#{0}#", typ);
                }
            }

            if (!string.IsNullOrEmpty(filterN))
            {
                gridViewWskazaniaLicznikow.ActiveFilterString = filterN;
            }
        }

        private void simpleButtonWszystkieWskazaniaLicznikow_Click(object sender, EventArgs e)
        {
            wyczyscFiltrNaGridzieZOdczytemLicznikow();
        }

        private void wyczyscFiltrNaGridzieZOdczytemLicznikow()
        {
            // Unchecking the buttons afterwards raises their CheckedChanged handlers, which
            // restore the icons and rebuild an empty filter.
            gridViewWskazaniaLicznikow.UsunFiltrowanie();

            odznaczWszystkiePrzyciskiFiltrLicznikow();
        }

        private void odznaczWszystkiePrzyciskiFiltrLicznikow()
        {
            // Only buttons whose Tag parses to a TypLicznika are unchecked. Any other button in
            // the same panel keeps its state.
            foreach (var control in tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Controls)
            {
                TypLicznika typ;

                if (control is CheckButton && (control as CheckButton).Tag != null && Enum.TryParse((control as CheckButton).Tag.ToString(), out typ))
                {
                    (control as CheckButton).Checked = false;
                }
            }
        }

        /// <summary>
        /// The sender's state is saved before every filter button is unchecked and is then
        /// restored. This makes the buttons behave like a radio group that also allows none to be
        /// checked. Each change of Checked raises CheckedChanged, so the filter is rebuilt along
        /// the way.
        /// </summary>
        private void simpleButtonWoda_Click(object sender, EventArgs e)
        {
            var chkButton = sender as CheckButton;

            if (chkButton != null)
            {
                var wartoscCheckButtona = chkButton.Checked;

                odznaczWszystkiePrzyciskiFiltrLicznikow();

                chkButton.Checked = wartoscCheckButtona;
            }
        }

        private void gridViewWskazaniaLicznikow_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Passes the currently selected reading to subscribers, wrapped in the entity event
            // args.
            GridControlNieruchomoscOdczytLicznika_OnFocusedRowChanged?.Invoke(sender, new DralaVel.FinanseDomowe2.EventArgsDlaEncji.NieruchomoscOdczytLicznikaEventArgs(WybranyOdczytLicznika));
        }

        private void gridViewWskazaniaLicznikow_DoubleClick(object sender, EventArgs e)
        {
            var thisGridView = (sender as GridView);

            if (thisGridView != null)
            {
                // The cursor position is converted to grid client coordinates so the hit test
                // matches what was double-clicked.
                var mousePoint = thisGridView.GridControl.PointToClient(Control.MousePosition);
                var hit = thisGridView.CalcHitInfo(mousePoint);

                // Only a double-click on a data cell is forwarded. Double-clicks on headers, the
                // footer or empty space are ignored.
                if (hit != null && hit.InRowCell == true)
                {
                    GridControlNieruchomoscOdczytLicznika_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }

        private void gridViewWskazaniaLicznikow_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if ((sender as GridView) != null && e.Menu != null && e.HitInfo != null)
            {
                // Menus that are not column menus are always allowed. A column header menu is
                // suppressed only for the reading column, and any other column's header menu stays
                // allowed.
                e.Allow = e.MenuType != GridMenuType.Column || e.HitInfo.Column != gridColumnOdczytyOdczyt;
                if (e.Allow)
                {
                    GridControlNieruchomoscOdczytLicznika_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void gridViewWskazaniaLicznikow_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlNieruchomoscOdczytLicznika_OnKeyDown?.Invoke(sender, e);
        }

        private void gridViewWskazaniaLicznikow_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Both row objects are cast without a null check, so rows in this grid are expected to
            // be vNieruchomoscOdczytLicznika.
            if (e.Column == gridColumnOdczytyOdczyt)
            {
                var row1 = e.RowObject1 as vNieruchomoscOdczytLicznika;
                var row2 = e.RowObject2 as vNieruchomoscOdczytLicznika;

                // Marking the event handled replaces the grid's default comparison for this
                // column. Columns not matched here keep the default sort.
                e.Handled = true;
                e.Result = row1.Odczyt.CompareTo(row2.Odczyt);
            }
            else if (e.Column == gridColumnOdczytyKwota)
            {
                var row1 = e.RowObject1 as vNieruchomoscOdczytLicznika;
                var row2 = e.RowObject2 as vNieruchomoscOdczytLicznika;

                e.Handled = true;
                // Missing amounts sort before present ones in ascending order. Comparing null with
                // 5 gives -1, 5 with null gives 1, and two nulls are equal.
                if (!row1.WydatekKwota.HasValue && !row2.WydatekKwota.HasValue)
                    e.Result = 0;
                else if (!row1.WydatekKwota.HasValue)
                    e.Result = -1;
                else if (!row2.WydatekKwota.HasValue)
                    e.Result = 1;
                else
                    e.Result = row1.WydatekKwota.Value.CompareTo(row2.WydatekKwota.Value);
            }
        }
        
        private void gridViewWskazaniaLicznikow_MouseUp(object sender, MouseEventArgs e)
        {
            var grid = sender as GridView;
            var hi = grid.CalcHitInfo(e.Location);
            // A click on the empty area below the rows acts like the "all readings" button: it
            // removes the filter and unchecks every type button.
            if (hi.HitTest == GridHitTest.EmptyRow)
            {
                simpleButtonWszystkieWskazaniaLicznikow_Click(sender, e);
            }
        }

        private void gridViewWskazaniaLicznikow_RowCountChanged(object sender, EventArgs e)
        {
            // Summary items are rebuilt on every row-count change. When there are no displayed
            // readings the column ends up with no footer summaries.
            gridColumnOdczytyOdczyt.Summary.Clear();
            if (odczytyLicznikowWyswietlane?.Count > 0)
            {
                // One custom summary is created for each distinct IdLicznikaDoPodsumowania,
                // ordered by that key. The key is stored in Tag so the footer draw handler can
                // find the matching readings.
                var grupyDlaPodsumowan = odczytyLicznikowWyswietlane.GroupBy(w => w.IdLicznikaDoPodsumowania).OrderBy(o => o.Key);
                foreach (var singleGroup in grupyDlaPodsumowan)
                {
                    var gridSummaryItem = new GridColumnSummaryItem()
                    {
                        FieldName = gridColumnOdczytyOdczyt.FieldName,
                        SummaryType = DevExpress.Data.SummaryItemType.Custom,
                        Tag = singleGroup.Key,
                        DisplayFormat = "{0}",
                    };

                    gridColumnOdczytyOdczyt.Summary.Add(gridSummaryItem);
                }
                // The displayed values come from gridViewWskazaniaLicznikow_CustomDrawFooterCell,
                // not from the summary calculation.
                gridViewWskazaniaLicznikow.UpdateTotalSummary();
            }
        }
        
        private string[] numeryLicznikowDlaOdczytowWyswietlanych(TypLicznika typLicznika)
        {
            // Counts the distinct non-blank meter numbers for a type across all displayed
            // readings. The footer uses this to add a number to the label only when a type has
            // more than one meter.
            return odczytyLicznikowWyswietlane.Where(w => w.TypLicznika == typLicznika).Select(s => s.NumerLicznika).Where(w => !string.IsNullOrWhiteSpace(w)).Distinct().ToArray();
        }

        private string[] taryfyLicznikowDlaOdczytowWyswietlanych(TypLicznika typLicznika)
        {
            // Does the same for tariffs, so a tariff name is added to the label only when the type
            // has readings under more than one tariff.
            return odczytyLicznikowWyswietlane.Where(w => w.TypLicznika == typLicznika).Select(s => s.Taryfa).Where(w => !string.IsNullOrWhiteSpace(w)).Distinct().ToArray();
        }

        private void gridViewWskazaniaLicznikow_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var summaryItem = e.Info.SummaryItem as DevExpress.XtraGrid.GridColumnSummaryItem;
            var gridView = sender as GridView;

            if (gridView != null && summaryItem != null && e.Column == gridColumnOdczytyOdczyt && summaryItem.Tag != null)
            {
                // Only the rows returned for the current view are used, so a filter changes which
                // footer summaries show a value.
                var handles = gridView.PobierzUchwytyWyswietlanychWierszy();

                List<vNieruchomoscOdczytLicznika> rows = new List<vNieruchomoscOdczytLicznika>();

                for (int i = 0; i < handles.Length; i++)
                {
                    var row = gridView.GetRow(handles[i]) as vNieruchomoscOdczytLicznika;

                    if (row != null)
                    {
                        rows.Add(row);
                    }
                }

                var idLicznikaDoPodsumowania = (string)summaryItem.Tag;
                // The Tag set in gridViewWskazaniaLicznikow_RowCountChanged selects the readings
                // of one meter group.
                var singleGroup = rows.Where(w => w.IdLicznikaDoPodsumowania == idLicznikaDoPodsumowania).ToList();

                if (singleGroup.Count > 0)
                {
                    var pierwszyItem = singleGroup.First();
                    var typLicznika = pierwszyItem.TypLicznika;
                    var opisTypuLicznika = pierwszyItem.TypLicznika.GetEnumDescription();

                    // The number and tariff checks run over the whole displayed list, not only the
                    // visible rows. Two water meters produce labels such as "<description> A1" and
                    // "<description> B2", while a single meter shows the bare description.
                    if (numeryLicznikowDlaOdczytowWyswietlanych(typLicznika).Length > 1 && !string.IsNullOrWhiteSpace(pierwszyItem.NumerLicznika))
                    {
                        opisTypuLicznika += " " + pierwszyItem.NumerLicznika;
                    }

                    if (taryfyLicznikowDlaOdczytowWyswietlanych(typLicznika).Length > 1 && !string.IsNullOrWhiteSpace(pierwszyItem.Taryfa))
                    {
                        opisTypuLicznika += " " + pierwszyItem.Taryfa;
                    }

                    // The label is followed by the used units computed from the group and the
                    // property's settings, formatted with the culture's "N" format. The unit is
                    // taken from the settings of the first reading's property.
                    e.Info.DisplayText = string.Format("{0}: {1:N} {2}",
                        opisTypuLicznika,
                        OdczytyLicznikowHelper.PoliczIloscZuzytychJednostek(singleGroup, pierwszyItem.UstawieniaNieruchomosci),
                        Nieruchomosc.UstawieniaWszystkichNieruchomosci[pierwszyItem.IdNieruchomosc].JednostkaOdczytu(typLicznika));
                }
                else
                    e.Info.DisplayText = null;
            }
        }
        /// <summary>
        /// Zwraca grafike dla typu licznika.
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static Image PobierzObrazekDlaTypuLicznika(TypLicznika typ)
        {
            // Only the four listed meter types have icons. Any other value throws
            // NotSupportedException.
            switch (typ)
            {
                case TypLicznika.Woda:
                    return Properties.Resources.woda_16x16;
                case TypLicznika.Prad:
                    return Properties.Resources.prad_16x16;
                case TypLicznika.Gaz:
                    return Properties.Resources.gaz_16x16;
                case TypLicznika.Cieplo:
                    return Properties.Resources.cieplo_16x16;
                default:
                    throw new NotSupportedException(string.Format("Nieznany typ licznika '{0}'", typ));
            }
        }

        private void simpleButtonPokazWskazaniaLicznikaWNowymOknie_Click(object sender, EventArgs e)
        {
            TypLicznika typ;

            // The meter type comes from the Tag of the button that was clicked. A missing or
            // unparseable Tag does nothing.
            if (sender != null && (sender as SimpleButton)?.Tag != null && Enum.TryParse((sender as SimpleButton).Tag.ToString(), out typ))
            {
                pokazWskazaniaLicznikaWNowymOknie(typ, odczytyLicznikowWyswietlane);
            }
        }

        private void pokazWskazaniaLicznikaWNowymOknie(TypLicznika typ, BindingList<vNieruchomoscOdczytLicznika> odczytyLicznikowWyswietlane)
        {
            // The window gets the chart control already held by this control for the type,
            // together with a translated title. An unsupported type throws before the window is
            // created.
            var okno = new FormWskazaniaLicznika(zwrocWykres(typ), zwrocTytulWykresu(typ));
            okno.FormClosed += new FormClosedEventHandler(FormWskazaniaLicznika_FormClosed);
            okno.Load += FormWskazaniaLicznika_Load;
            // The window is shown modeless and owned by the containing form. Load and FormClosed
            // pair up to pause and then resume notifications while it is open.
            okno.Show(this.FindForm());
        }

        private string zwrocTytulWykresu(TypLicznika typ)
        {
            switch (typ)
            {
                case TypLicznika.Woda:
                    return t("Wskazania licznika wody");
                case TypLicznika.Prad:
                    return t("Wskazania licznika prądu");
                case TypLicznika.Gaz:
                    return t("Wskazania licznika gazu");
                case TypLicznika.Cieplo:
                    return t("Wskazania licznika ciepła");
                default:
                    throw new NotSupportedException(string.Format("Nieznany typ licznika '{0}'", typ));
            }
        }

        private ucBazowyWykresDlaOdczytowLicznika zwrocWykres(TypLicznika typ)
        {
            switch (typ)
            {
                case TypLicznika.Woda:
                    return ucWykresDlaOdczytowLicznikaWody;
                case TypLicznika.Prad:
                    return ucWykresDlaOdczytowLicznikaPradu;
                case TypLicznika.Gaz:
                    return ucWykresDlaOdczytowLicznikaGazu;
                case TypLicznika.Cieplo:
                    return ucWykresDlaOdczytowLicznikaCiepla;
                default:
                    throw new NotSupportedException(string.Format("Nieznany typ licznika '{0}'", typ));
            }
        }

        private void FormWskazaniaLicznika_Load(object sender, EventArgs e)
        {
            // Notifications stay paused until gridViewWskazaniaLicznikow's chart window raises
            // FormClosed. The handler then unsubscribes itself so it runs once per window.
            zatrzymajPowiadomienia();

            var form = sender as FormWskazaniaLicznika;

            if (form != null)
                form.Load -= FormWskazaniaLicznika_Load;
        }

        private void FormWskazaniaLicznika_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resumes what FormWskazaniaLicznika_Load paused. The form is then detached from this
            // handler and disposed, because it was shown modeless and nothing else releases it.
            wznowPowiadomienia();

            var form = sender as FormWskazaniaLicznika;
            if (form != null)
            {
                form.FormClosed -= FormWskazaniaLicznika_FormClosed;
                form.Dispose();
                form = null;
            }
        }

        private void ustawGridViewUbezpieczenia()
        {
            gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Caption = t("Ubezpieczyciel");
            gridColumnNieruchomoscUbezpieczenieNrPolisy.Caption = t("Numer polisy");
            gridColumnNieruchomoscUbezpieczenieZakresUbezp.Caption = t("Zakres ubezpieczenia");
            gridColumnNieruchomoscUbezpieczenieDataOd.Caption = t("Ważne od");
            gridColumnNieruchomoscUbezpieczenieDataOd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The format string becomes the current culture's short date pattern, so the dates
            // show without a time part.
            gridColumnNieruchomoscUbezpieczenieDataOd.DisplayFormat.FormatString = string.Format("{0}", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
            gridColumnNieruchomoscUbezpieczenieDataDo.Caption = t("Ważne do");
            gridColumnNieruchomoscUbezpieczenieDataDo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnNieruchomoscUbezpieczenieDataDo.DisplayFormat.FormatString = string.Format("{0}", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
            gridColumnNieruchomoscUbezpieczenieKwota.Caption = t("Koszt");
            gridColumnNieruchomoscUbezpieczenieKomentarz.Caption = t("Komentarz");
            gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Caption = t("Ilość dni do końca");
            gridColumnNieruchomoscUbezpieczenieZalaczniki.Caption = t("Załączniki");
        }

        internal void PokazUbezpieczeniaDlaNieruchomosci(vNieruchomosc nieruchomosc)
        {
            // The split panel is expanded even when no property is given. The insurance tab is
            // selected only for a non-null property.
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = SplitCollapsePanel.None;
            }

            if (nieruchomosc != null)
            {
                zakladkiXtraTabControl.SelectedTabPage = xtraTabPageUbezpieczenia;
            }
        }

        private void odswiezUbezpieczeniaDlaNieruchomosci(vNieruchomosc nieruchomosc, bool odswiezPodsumowanieDlaNieruchomosci = true)
        {
            // List-change notifications are switched off while the list is cleared and refilled,
            // so the bound grid refreshes once. The finally block turns them back on and resets
            // bindings even if the refill throws.
            ubezpieczeniaWyswietlane.RaiseListChangedEvents = false;
            try
            {
                ubezpieczeniaWyswietlane.Clear();

                // A null property gives a null key, so entries with an assigned property id are
                // left out. Newest end date comes first, then newest added date, and the id breaks
                // any remaining ties.
                ubezpieczeniaWyswietlane.AddRange(ubezpieczenia.Where(w => w.IdNieruchomosc == nieruchomosc?.IdNieruchomosc)
                    .OrderByDescending(o => o.DataDo)
                    .ThenByDescending(o => o.DataDodania)
                    .ThenByDescending(t => t.IdUbezpieczenie), false);
            }
            finally
            {
                ubezpieczeniaWyswietlane.RaiseListChangedEvents = true;
                ubezpieczeniaWyswietlane.ResetBindings();
            }

            // No row is focused after a reload, so nothing from the previous list stays selected.
            gridViewUbezpieczenia.FocusedRowHandle = GridControl.InvalidRowHandle;
            // The row-count handler is called directly to update whatever depends on the new row
            // count of the insurance grid.
            ubezpieczeniaGridView_RowCountChanged(gridViewUbezpieczenia, new EventArgs());
            if (odswiezPodsumowanieDlaNieruchomosci)
            {
                // The property summary is refreshed only when requested, and false is passed as
                // its second argument.
                this.odswiezPodsumowanieDlaNieruchomosci(nieruchomosc, false);
            }
        }
    }
}
