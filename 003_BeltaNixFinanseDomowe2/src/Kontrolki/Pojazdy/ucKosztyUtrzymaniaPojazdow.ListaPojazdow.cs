/*
 * Drives the vehicle list of this control, which is shown either as a card layout view or as a
 * banded grid, plus the refuelling list of the selected vehicle. Handlers translate captions, turn
 * enum and flag values into text, sort the nullable value and mileage columns, colour rows by
 * vehicle state and pass double-clicks, key presses, focus changes and context-menu requests on to
 * the control's public events. Any change to the vehicle list or to its focused row goes through
 * odswiezDaneDlaPojazdu, which reloads every dependent list before the summary and control states.
 * A change to the refuelling list refreshes only the refuellings and odswiezNadchodzaceSerwisy.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Pojazdy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region IKolekcjeDoAnalizy

        /// <summary>
        /// Sets translated captions and the picture placeholder text on the card view. BeginUpdate
        /// and EndUpdate make the view repaint once rather than once per caption, and the finally
        /// block keeps the view from staying locked if a translation call throws.
        /// </summary>
        private void ustawPojazdyLayoutView()
        {
            try
            {
                pojazdyLayoutView.BeginUpdate();

                //Nazwy wyświetlane
                zdjeciePojazdyLayoutColumn.Caption = t("Zdjęcie");
                zdjeciePojazduRepositoryItemPictureEdit.NullText = $"[{t("brak podglądu")}]";
                typPojazdyLayoutColumn.Caption = t("Typ");
                silnikPojazdyLayoutColumn.Caption = t("Silnik");
                paliwoPojazdyLayoutColumn.Caption = t("Paliwo");
                rokProdukcjiPojazdyLayoutColumn.Caption = t("Rok produkcji");
                dataZakupuPojazdyLayoutColumn.Caption = t("Data zakupu");
                dataZakupuPojazdyLayoutColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // The date format comes from the current culture's short date pattern, so en-US
                // shows M/d/yyyy, while the time part is left out.
                dataZakupuPojazdyLayoutColumn.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                wartoscPojazdyLayoutColumn.Caption = t("Wartość");
                nowyPojazdyLayoutColumn.Caption = t("Używany");
                wSerwisiePojazdyLayoutColumn.Caption = t("W serwisie");
                uszkodzonyPojazdyLayoutColumn.Caption = t("Uszkodzony");
                przebiegPojazdyLayoutColumn.Caption = t("Właściciel");
                komentarzSamoLayoutColumn.Caption = t("Komentarz");
            }
            finally
            {
                pojazdyLayoutView.EndUpdate();
            }
        }

        /// <summary>
        /// Sets the same captions for the banded grid, and also for the three bands that group its
        /// columns. Unlike the card view, the grid is not wrapped in BeginUpdate.
        /// </summary>
        private void ustawPojazdyBandedGridView()
        {
            nazwaPojazdyBandedGridColumn.Caption = t("Nazwa");
            zdjeciePojazdyBandedGridColumn.Caption = t("Zdjęcie");
            typPojazdyBandedGridColumn.Caption = t("Typ");
            silnikPojazdyBandedGridColumn.Caption = t("Silnik");
            paliwoPojazdyBandedGridColumn.Caption = t("Paliwo");
            rokProdukcjiPojazdyBandedGridColumn.Caption = t("Rok produkcji");
            dataZakupuPojazdyBandedGridColumn.Caption = t("Data zakupu");
            dataZakupuPojazdyBandedGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dataZakupuPojazdyBandedGridColumn.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
            wartoscPojazdyBandedGridColumn.Caption = t("Wartość");
            nowyPojazdyBandedGridColumn.Caption = t("Używany");
            uszkodzonyPojazdyBandedGridColumn.Caption = t("Uszkodzony");
            wSerwisiePojazdyBandedGridColumn.Caption = t("W serwisie");
            przebiegPojazdyBandedGridColumn.Caption = t("Przebieg");
            komentarzPojazdyBandedGridColumn.Caption = t("Komentarz");
            sprzedanyPojazdyBandedGridColumn.Caption = t("Sprzedany");
            pozyczonyPojazdyBandedGridColumn.Caption = t("Pożyczony");

            gbPojazd.Caption = t("Pojazd");
            gbInformacje.Caption = t("Informacje");
            gbStan.Caption = t("Stan");
        }

        /// <summary>
        /// The order matters: the controls are reset, the grid is rebound, the dependent data is
        /// reloaded for the now-selected vehicle, and only then are outside subscribers told, so
        /// they see a refreshed control.
        /// </summary>
        private void Pojazdy_ListChanged(object sender, ListChangedEventArgs e)
        {
            UstawKontrolkiNaStart();

            pojazdyGridControl.RefreshDataSource();

            odswiezDaneDlaPojazdu(WybranyPojazd, false);

            Pojazdy_OnListChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Each list refresh gets false so it does not rebuild the summary itself, and the summary
        /// is rebuilt once afterwards with the caller's animation flag. Without that, one change
        /// would recompute the summary five times.
        /// </summary>
        private void odswiezDaneDlaPojazdu(vPojazd pojazd, bool pokazAnimacje)
        {
            odswiezTankowaniaDlaPojazdu(pojazd, false);

            odswiezSerwisyDlaPojazdu(pojazd, false);

            odswiezUbezpieczeniaDlaPojazdu(pojazd, false);

            odswiezPrzegladyDlaPojazdu(pojazd, false);

            odswiezPlatnosciDlaPojazdu(pojazd, false);

            odswiezPodsumowanieDlaPojazdu(pojazd, pokazAnimacje);

            ustawKontrolkiDlaWybranegoPojazdu(pojazd);

            odswiezNadchodzaceSerwisy();
        }

        /// <summary>
        /// Shared by both views, because the value and mileage properties are nullable. A vehicle
        /// with no value sorts before one that has a value, and two empty values count as equal.
        /// For example, values 5000, null and 1200 sorted ascending give null, 1200, 5000. Setting
        /// Handled makes the grid use Result, and any other column keeps its default sort.
        /// </summary>
        private void pojazdyLayoutView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == wartoscPojazdyLayoutColumn || e.Column == wartoscPojazdyBandedGridColumn)
            {
                vPojazd o1 = e.RowObject1 as vPojazd;
                vPojazd o2 = e.RowObject2 as vPojazd;

                if (!o1.Wartosc.HasValue && !o2.Wartosc.HasValue) e.Result = 0;
                else if (!o1.Wartosc.HasValue) e.Result = -1;
                else if (!o2.Wartosc.HasValue) e.Result = 1;
                else e.Result = o1.Wartosc.Value.CompareTo(o2.Wartosc.Value);
                e.Handled = true;

                return;
            }

            if (e.Column == przebiegPojazdyBandedGridColumn || e.Column == przebiegPojazdyLayoutColumn)
            {
                vPojazd o1 = e.RowObject1 as vPojazd;
                vPojazd o2 = e.RowObject2 as vPojazd;

                if (!o1.PrzebiegWyliczony.HasValue && !o2.PrzebiegWyliczony.HasValue) e.Result = 0;
                else if (!o1.PrzebiegWyliczony.HasValue) e.Result = -1;
                else if (!o2.PrzebiegWyliczony.HasValue) e.Result = 1;
                else e.Result = o1.PrzebiegWyliczony.Value.CompareTo(o2.PrzebiegWyliczony.Value);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marks the focused card by drawing a 2-pixel frame in the card's foreground colour over
        /// its background. Other cards are left as they are drawn by default.
        /// </summary>
        private void pojazdyLayoutView_CustomDrawCardBackground(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardBackgroundEventArgs e)
        {
            LayoutView view = sender as LayoutView;
            if (e.RowHandle == view?.FocusedRowHandle)
            {
                e.Graphics.DrawRectangle(new Pen(e.Appearance.ForeColor, 2), e.Bounds);
            }
        }

        private void pojazdyLayoutView_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventArgs e)
        {
            vPojazd rwd = (sender as LayoutView)?.GetRow(e.RowHandle) as vPojazd;
            if (rwd == null) return;

            // Replaces whatever comes before the first '[' of the default caption with the
            // vehicle's name and keeps the bracketed part that follows.
            string caption = $"{rwd.Nazwa} {e.CardCaption.Substring(e.CardCaption.IndexOf('['))}";
            // The caption is cleared first, so DefaultDraw paints the header background without
            // text, and the new caption is then drawn over it.
            e.CardCaption = string.Empty;
            e.DefaultDraw();
            SizeF sizeOdstep = e.Graphics.MeasureString(caption, e.Appearance.Font);

            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
            // The text starts 5 pixels from the left edge and is centred vertically. For example,
            // a header 24 pixels high with text 14 pixels high gives a top offset of (24 - 14) / 2
            // = 5.
            e.Graphics.DrawString(caption, e.Appearance.Font, new SolidBrush(e.Appearance.ForeColor), new PointF(e.CaptionBounds.X + 5, e.CaptionBounds.Y + (e.CaptionBounds.Height - sizeOdstep.Height) / 2));

            e.Handled = true;
        }

        /// <summary>
        /// Shows the description of each enum value in place of its raw name. A null value keeps
        /// the grid's default text. Each cast expects the boxed value to be of that column's enum
        /// type.
        /// </summary>
        private void pojazdyLayoutView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null) return;

            if (e.Column == typPojazdyLayoutColumn || e.Column == typPojazdyBandedGridColumn)
            {
                TypPojazdu type = (TypPojazdu)e.Value;
                e.DisplayText = type.GetEnumDescription();
                return;
            }

            if (e.Column == silnikPojazdyLayoutColumn || e.Column == silnikPojazdyBandedGridColumn)
            {
                RodzajSilnika rodzaj = (RodzajSilnika)e.Value;
                e.DisplayText = rodzaj.GetEnumDescription();
                return;
            }

            if (e.Column == paliwoPojazdyLayoutColumn || e.Column == paliwoPojazdyBandedGridColumn)
            {
                RodzajPaliwa rodzaj = (RodzajPaliwa)e.Value;
                e.DisplayText = rodzaj.GetEnumDescription();
            }
        }

        /// <summary>
        /// The event carries no position, so the current mouse position is converted to grid
        /// coordinates. The double-click is passed on only when it lands on a card, not on empty
        /// space around the cards.
        /// </summary>
        private void pojazdyLayoutView_DoubleClick(object sender, EventArgs e)
        {
            LayoutView lwPojazdy = sender as LayoutView;
            if (lwPojazdy == null) return;

            Point p = lwPojazdy.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo hInfo = lwPojazdy.CalcHitInfo(p);

            if (hInfo == null || !hInfo.InCard) return;

            GridControlPojazdy_OnDoubleClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Same check for the banded grid, where only a double-click on a row cell counts. Headers,
        /// bands and empty space are ignored.
        /// </summary>
        private void pojazdyBandedGridView_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvPojazdy = sender as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView;
            if (bgvPojazdy == null) return;

            Point p = bgvPojazdy.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo hInfo = bgvPojazdy.CalcHitInfo(p);

            if (hInfo == null || !hInfo.InRowCell) return;

            GridControlPojazdy_OnDoubleClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Opens the wait form only if none is already showing, and the finally block closes it
        /// even when the refresh throws. The refresh runs with animation before subscribers receive
        /// the newly selected vehicle.
        /// </summary>
        private void pojazdyLayoutView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null) DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(FindForm(), typeof(Okna.WaitFormOknoGlowne), false, false, false, 500);
                odswiezDaneDlaPojazdu(WybranyPojazd, true);
                GridControlPojazdy_OnFocusedRowChanged?.Invoke(sender, new DralaVel.FinanseDomowe2.EventArgsDlaEncji.PojazdEventArgs(WybranyPojazd));
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 0, FindForm());
            }
        }

        private void pojazdyLayoutView_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlPojazdy_OnKeyDown?.Invoke(sender, e);
        }

        /// <summary>
        /// A right-click counts only inside a card, and a null hit result is treated as outside.
        /// The point is converted to screen coordinates, so subscribers can open popupMenuPojazdy
        /// at the cursor.
        /// </summary>
        private void pojazdyLayoutView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                LayoutView lv = sender as LayoutView;
                if (lv == null) return;
                GridControl gridControl = lv.GridControl;

                DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo hitInfo = lv.CalcHitInfo(e.Location);
                if (!(hitInfo?.InCard ?? false)) return;

                GridControlPojazdy_OnPopupMenuShowing?.Invoke(sender, new DevExpress.XtraBars.QueryShowPopupMenuEventArgs(popupMenuPojazdy, this, gridControl.PointToScreen(e.Location)));
            }
        }

        /// <summary>
        /// Setting Allow to false blocks the column-header menu of the value column and leaves all
        /// other menus alone. Allowed requests with a valid hit are passed on, carrying the screen
        /// point.
        /// </summary>
        private void pojazdyBandedGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = sender as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView;
            DevExpress.XtraGrid.GridControl gridControl = view?.GridControl;
            if (view == null || gridControl == null || e.HitInfo == null) return;

            e.Allow = !(e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column && e.HitInfo.Column == wartoscPojazdyBandedGridColumn);
            if (e.Allow && e.HitInfo.IsValid)
            {
                GridControlPojazdy_OnPopupMenuShowing?.Invoke(sender, new DevExpress.XtraBars.QueryShowPopupMenuEventArgs(popupMenuPojazdy, this, gridControl.PointToScreen(e.Point)));
            }
        }

        /// <summary>
        /// Turns the flag columns into text, and a value that is not a bool, such as null, counts
        /// as false. The new-vehicle column always shows a word, while the other flags show their
        /// own column caption when set and stay blank otherwise.
        /// </summary>
        private void pojazdyAdvBandedGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == nowyPojazdyBandedGridColumn)
            {
                bool nowy = e.Value is bool && (bool)e.Value;
                e.DisplayText = nowy ? t("Nowy") : t("Używany");
            }
            else if (e.Column == uszkodzonyPojazdyBandedGridColumn)
            {
                bool uszk = e.Value is bool && (bool)e.Value;
                e.DisplayText = uszk ? uszkodzonyPojazdyBandedGridColumn.Caption : string.Empty;
            }
            else if (e.Column == wSerwisiePojazdyBandedGridColumn)
            {
                bool serw = e.Value is bool && (bool)e.Value;
                e.DisplayText = serw ? wSerwisiePojazdyBandedGridColumn.Caption : string.Empty;
            }
            else if (e.Column == sprzedanyPojazdyBandedGridColumn)
            {
                bool sprz = e.Value is bool && (bool)e.Value;
                e.DisplayText = sprz ? sprzedanyPojazdyBandedGridColumn.Caption : string.Empty;
            }
            else if (e.Column == pozyczonyPojazdyBandedGridColumn)
            {
                bool pozy = e.Value is bool && (bool)e.Value;
                e.DisplayText = pozy ? pozyczonyPojazdyBandedGridColumn.Caption : string.Empty;
            }
        }

        /// <summary>
        /// Rows that are hidden, or that hold no vehicle, are skipped. Sold vehicles are checked
        /// first and return at once, so a sold and damaged vehicle is greyed out. After that,
        /// in-service comes before damaged and damaged before borrowed, and the first match wins.
        /// </summary>
        private void pojazdyAdvBandedGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view) || view.IsRowVisible(e.RowHandle) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden) return;

            vPojazd pojazd = view.GetRow(e.RowHandle) as vPojazd;
            if (pojazd == null) return;

            if (pojazd.Sprzedany)
            {
                // deactivate style for inactive rows
                DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                // Uses the skin's ReadOnly colour for the background if the skin defines one, and
                // LightGray if it does not.
                Color colorReadOnly = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                Color colorSystem = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                e.Appearance.BackColor = colorReadOnly;
                // If the background equals the system grey-text colour, grey text would not show
                // on it, so black is used instead.
                if (colorReadOnly != colorSystem)
                    e.Appearance.ForeColor = colorSystem;
                else
                    e.Appearance.ForeColor = Color.Black;

                return;
            }

            if (pojazd.WSerwisie)
            {
                // in service
                e.Appearance.BackColor = UstawieniaProgramu.KolorDlugow;
                e.Appearance.ForeColor = Color.Black;
            }
            else if (pojazd.Uszkodzony)
            {
                // damage
                e.Appearance.BackColor = UstawieniaProgramu.KolorWydatkow;
                e.Appearance.ForeColor = Color.Black;
            }
            else if (pojazd.Pozyczony)
            {
                // not ours
                e.Appearance.BackColor = UstawieniaProgramu.KolorPrzychodow;
                e.Appearance.ForeColor = Color.Black;
            }
        }

        #endregion

        #region PojazdTankowanie

        /// <summary>
        /// Returns the refuelling grid's column mapping, built by WlasciwoscNaglowekKolumny from
        /// that grid view each time the property is read.
        /// </summary>
        public Dictionary<string, string> KolumnyGridaTankowania => tankowaniaGridView.WlasciwoscNaglowekKolumny();

        /// <summary>
        /// Pokazanie tankowań dla pojazdu
        /// </summary>
        internal void PokazTankowaniaDlaPojazdu(vPojazd wybranyPojazd)
        {
            // Expands the split panel if it is collapsed and sets the collapse panel to None. The
            // refuelling tab is opened only when a vehicle is given.
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None;
            }

            if (wybranyPojazd != null)
                zakladkiXtraTabControl.SelectedTabPage = tankowaniaXtraTabPage;
        }

        /// <summary>
        /// Rebinds the vehicle grid, then reloads the refuellings and their summary for the
        /// selected vehicle, then calls odswiezNadchodzaceSerwisy.
        /// </summary>
        private void Tankowania_ListChanged(object sender, ListChangedEventArgs e)
        {
            pojazdyGridControl.RefreshDataSource();

            odswiezTankowaniaDlaPojazdu(WybranyPojazd);
            odswiezNadchodzaceSerwisy();
        }

        /// <summary>
        /// Rebuilds the displayed refuellings for one vehicle. Change events are switched off while
        /// the list is cleared and refilled, and re-enabled in the finally block. The single
        /// ResetBindings call then rebinds the grid once instead of once per item.
        /// </summary>
        private void odswiezTankowaniaDlaPojazdu(vPojazd pojazd, bool odswiezPodsumowanieDlaPojazdu = true)
        {
            tankowaniaGridView_UstawKolumny(pojazd);

            tankowaniaWyswietlane.RaiseListChangedEvents = false;
            try
            {
                tankowaniaWyswietlane.Clear();

                // Lists the newest refuellings first. Entries added at the same time are ordered
                // by the higher IdTankowanie first.
                IOrderedEnumerable<vPojazdTankowanie> tanw = tankowania
                    .Where(w => w.IdPojazd == pojazd?.IdPojazd)
                    .OrderByDescending(o => o.DataDodania)
                    .ThenByDescending(t => t.IdTankowanie);
                tankowaniaWyswietlane.AddRange(tanw, false);

                // The distance calculation runs on the filtered, sorted list while events are
                // still off, so its changes are picked up by the reset that follows.
                using (PrzejechanyDystans przejechaneTankowania = new PrzejechanyDystans())
                    przejechaneTankowania.Oblicz(tankowaniaWyswietlane);
            }
            finally
            {
                tankowaniaWyswietlane.RaiseListChangedEvents = true;
                tankowaniaWyswietlane.ResetBindings();
            }

            // Int32.MinValue is the grid's invalid row handle, so no refuelling row is focused
            // after a reload.
            tankowaniaGridView.FocusedRowHandle = Int32.MinValue;

            // Callers that refresh several lists pass false here and rebuild the summary
            // themselves only once.
            if (odswiezPodsumowanieDlaPojazdu)
                this.odswiezPodsumowanieDlaPojazdu(pojazd, false);
        }

        #endregion
    }
}
