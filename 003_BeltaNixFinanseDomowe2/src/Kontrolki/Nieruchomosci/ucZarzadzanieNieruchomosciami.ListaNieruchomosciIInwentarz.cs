/*
 * Sets up and drives the property list (shown as a grid view or a tile view) and the inventory
 * list for the selected property, which can be a layout view of cards or a grid view. Selecting a
 * property, by focus change or tile click, stores it in _WybranaNieruchomosc and runs
 * odswiezDaneDlaNieruchomosci. That method shows or hides the meter filter buttons, reloads each
 * detail section, and then reloads the summary once. Double clicks, right clicks and key presses
 * on the property views are not handled here; they are passed on through the
 * GridControlNieruchomosci_On* events. Inventory column captions can be copied by FieldName
 * between the layout view and the grid view.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Internal;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Xml;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Utils;
using DevExpress.XtraWizard;

using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Kontrolki;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
#endregion
namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region funkcje
        /// <summary>
        /// Builds the tile template in code: eight elements are added to the template first and
        /// then positioned, mostly by anchoring each element to the one before it. Sizes grow with
        /// the control font: at Font.Size 12 the offset is |12-8.25|*9 = 33.75, cut to 33, so a
        /// tile is 383 by 227 pixels.
        /// </summary>
        private void ustawTileViewNieruchomosci()
        {
            try
            {
                // BeginUpdate is paired with EndUpdate in the finally block, so the view is
                // unlocked even if an exception is thrown while the template is built.
                tileViewNieruchomosci.BeginUpdate();
                tileViewNieruchomosci.OptionsTiles.ItemSize = new Size(350 + (int)(Math.Abs(Font.Size - 8.25) * 9), 220 + (int)(Math.Abs(Font.Size - 8.25) * 2));

                tileViewColumnZdjecie.Caption = t("Zdjęcie");
                tileViewColumnNazwa.Caption = t("Nazwa");
                tileViewColumnAdres.Caption = t("Adres");
                tileViewColumnWartosc.Caption = t("Wartość");

                // Elements are created locally and only reachable through TileTemplate, so calling
                // this method again adds a second set instead of replacing the first.
                var tileViewItemLabelColorPicture = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                var tileViewItemLabelBlack = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                var tileViewItemLabelHeader = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                var tileViewItemLabelHeader1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                var tileViewItemLabelAdres = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                var tileViewItemLabelAdres1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                var tileViewItemValue = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
                var tileViewItemVazdjecie = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();

                tileViewNieruchomosci.TileTemplate.Add(tileViewItemLabelColorPicture);
                tileViewNieruchomosci.TileTemplate.Add(tileViewItemLabelBlack);
                tileViewNieruchomosci.TileTemplate.Add(tileViewItemLabelHeader);
                tileViewNieruchomosci.TileTemplate.Add(tileViewItemLabelHeader1);
                tileViewNieruchomosci.TileTemplate.Add(tileViewItemLabelAdres);
                tileViewNieruchomosci.TileTemplate.Add(tileViewItemLabelAdres1);
                tileViewNieruchomosci.TileTemplate.Add(tileViewItemValue);
                tileViewNieruchomosci.TileTemplate.Add(tileViewItemVazdjecie);

                tileViewItemLabelColorPicture.StretchVertical = true;
                // The left text area is 130 pixels wide at the base font size of 8.25 and gets the
                // same font-based growth as the tile width; its -10 text offset shifts its content
                // left.
                tileViewItemLabelColorPicture.Width = 130 + (int)(Math.Abs(Font.Size - 8.25) * 9);
                tileViewItemLabelColorPicture.TextLocation = new Point(-10, 0);

                tileViewItemLabelBlack.StretchVertical = true;
                tileViewItemLabelBlack.Width = 2;
                tileViewItemLabelBlack.TextAlignment = TileItemContentAlignment.Manual;
                // The 2-pixel vertical divider is placed at the right edge of the left area: at
                // the base font this is 130 + (-10) = 120.
                tileViewItemLabelBlack.TextLocation = new Point(tileViewItemLabelColorPicture.Width +
                                                                tileViewItemLabelColorPicture.TextLocation.X, 0);

                tileViewItemLabelHeader.Text = tileViewColumnNazwa.Caption;
                tileViewItemLabelHeader.AnchorIndent = 14;
                tileViewItemLabelHeader.TextAlignment = TileItemContentAlignment.TopLeft;

                // Header1 shows the NazwaWyswietlana value under the static "Nazwa" header; the
                // address pair below anchors to it, forming the chain header, name, address label,
                // address.
                tileViewItemLabelHeader1.Column = tileViewNieruchomosci.Columns["NazwaWyswietlana"];
                tileViewItemLabelHeader1.AnchorElement = tileViewItemLabelHeader;
                tileViewItemLabelHeader1.AnchorIndent = 2;
                tileViewItemLabelHeader1.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
                // Text elements are capped at the left area width minus the divider (128 at the
                // base font), so long names and addresses do not run into the picture on the
                // right.
                tileViewItemLabelHeader1.MaxWidth = tileViewItemLabelColorPicture.Width - tileViewItemLabelBlack.Width;
                tileViewItemLabelHeader1.TextAlignment = TileItemContentAlignment.TopLeft;

                tileViewItemLabelAdres.Text = tileViewColumnAdres.Caption;
                tileViewItemLabelAdres.TextAlignment = TileItemContentAlignment.TopLeft;
                tileViewItemLabelAdres.AnchorElement = tileViewItemLabelHeader1;

                tileViewItemLabelAdres1.Column = tileViewNieruchomosci.Columns["AdresWyswietlany"];
                tileViewItemLabelAdres1.AnchorElement = tileViewItemLabelAdres;
                tileViewItemLabelAdres1.AnchorIndent = 2;
                tileViewItemLabelAdres1.MaxWidth = tileViewItemLabelColorPicture.Width - tileViewItemLabelBlack.Width;
                tileViewItemLabelAdres1.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
                tileViewItemLabelAdres1.TextAlignment = TileItemContentAlignment.TopLeft;

                // The value is pinned to the bottom-left corner, enlarged by 3 points, and not
                // anchored to the text chain.
                tileViewItemValue.Column = tileViewNieruchomosci.Columns["KwotaWyswietlana"];
                tileViewItemValue.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
                tileViewItemValue.Appearance.Normal.FontSizeDelta = 3;
                tileViewItemValue.MaxWidth = tileViewItemLabelColorPicture.Width - tileViewItemLabelBlack.Width;

                // The picture column fills a 200x200 box on the right side of the tile using
                // ZoomOutside scaling.
                tileViewItemVazdjecie.Column = tileViewNieruchomosci.Columns["Zdjecie"];
                tileViewItemVazdjecie.ImageSize = new Size(200, 200);
                tileViewItemVazdjecie.ImageAlignment = TileItemContentAlignment.MiddleRight;
                tileViewItemVazdjecie.ImageScaleMode = TileItemImageScaleMode.ZoomOutside;
            }
            finally
            {
                tileViewNieruchomosci.EndUpdate();
            }
        }

    
        /// <summary>
        /// zaznacza wiersz nieruchomości o podanym identyfikatorze w aktualnym widoku
        /// </summary>
        /// <param name="idNieruchomosc"></param>
        public void ZaznaczWierszDlaNieruchomosci(int idNieruchomosc)
        {
            // Returns quietly when Nieruchomosci is null or holds no property with the given id.
            var nieruchomoscDoZaznaczenia = Nieruchomosci?.FirstOrDefault(f => f.IdNieruchomosc == idNieruchomosc);

            if (nieruchomoscDoZaznaczenia != null)
            {
                var index = Nieruchomosci.IndexOf(nieruchomoscDoZaznaczenia);
                // The row handle comes from the list index through gridViewNieruchomosci even when
                // the tile view is active, so the position in Nieruchomosci must match the data
                // source row order of both views.
                var rowHandle = gridViewNieruchomosci.GetRowHandle(index);

                // Only the view that is currently MainView gets the selection; with any other main
                // view nothing is selected.
                if (gridControlNieruchomosci.MainView == gridViewNieruchomosci)
                {
                    gridViewNieruchomosci.ZaznaczWiersz(rowHandle);
                }
                else if (gridControlNieruchomosci.MainView == tileViewNieruchomosci)
                {
                    tileViewNieruchomosci.ZaznaczWiersz(rowHandle);
                }
            }
        }

        /// <summary>
        /// Central selection handler: the tile view's ItemClick also ends here, so both views
        /// update the details in the same way.
        /// </summary>
        private void gridViewNieruchomosci_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetRow is called on whichever view is MainView; a handle with no vNieruchomosc row
            // leaves _WybranaNieruchomosc null, and the refresh below then treats that as no
            // property.
            this._WybranaNieruchomosc = gridControlNieruchomosci.MainView.GetRow(e.FocusedRowHandle) as vNieruchomosc;

            try
            {
                // A wait form is shown only when none is registered as the default yet; the
                // finally block closes it in every case, even if the refresh throws.
                if (SplashScreenManager.Default == null)
                    SplashScreenManager.ShowForm(this.FindForm(), typeof(Okna.WaitFormOknoGlowne), false, false, false, 500);

                odswiezDaneDlaNieruchomosci(this._WybranaNieruchomosc, true);

                // Subscribers are told about the new selection only after all detail sections have
                // been reloaded.
                GridControlNieruchomosci_OnFocusedRowChanged?.Invoke(sender, new DralaVel.FinanseDomowe2.EventArgsDlaEncji.NieruchomoscEventArgs(this._WybranaNieruchomosc));
            }
            finally
            {
                SplashScreenManager.CloseForm(false, 0, this.FindForm());
            }
        }

        private void tileViewNieruchomosci_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            // A tile click is turned into a focus change with the clicked handle passed as both
            // the previous and the new handle, and is then handled as a grid focus change.
            this.gridViewNieruchomosci_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(e.Item.RowHandle, e.Item.RowHandle));
        }

        /// <summary>
        /// DoubleClick gives no position, so the current cursor position is converted to grid
        /// coordinates and hit-tested; double clicks on empty space or outside a tile are ignored.
        /// </summary>
        private void tileViewNieruchomosci_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as TileView;
            if (view != null)
            {
                var pt = view.GridControl.PointToClient(Control.MousePosition);
                var hitInfo = view.CalcHitInfo(pt);
                if (hitInfo != null && hitInfo.InItem)
                {
                    GridControlNieruchomosci_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Only a right mouse button release raises the shared popup event, with the screen
        /// position of the click and a flag telling whether it landed on a tile.
        /// </summary>
        private void tileViewNieruchomosci_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var tileView = sender as TileView;
                if (tileView != null)
                {
                    var gc = tileView.GridControl;

                    var hitInfoTileView = tileView.CalcHitInfo(e.Location);
                    if (hitInfoTileView != null && hitInfoTileView.IsValid)
                    {
                        // The event carries popupMenuNieruchomosci and this control, so the
                        // subscriber decides whether and how to show the menu.
                        GridControlNieruchomosci_OnPopupMenuShowing?.Invoke(sender, new QueryShowPopupMenuEventArgsExt(popupMenuNieruchomosci, this, gc.PointToScreen(e.Location), hitInfoTileView.InItem));
                    }
                }
            }
        }

        private void gridViewNieruchomosci_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            var gridView = sender as GridView;
            var gc = gridView.GridControl;

            if (gridView != null && gc != null && e.Menu != null && e.HitInfo != null)
            {
                // Raises the same event as the tile view, with InRowCell as the flag, so one
                // subscriber serves both property views.
                GridControlNieruchomosci_OnPopupMenuShowing?.Invoke(sender, new QueryShowPopupMenuEventArgsExt(popupMenuNieruchomosci, this, gc.PointToScreen(e.Point), e.HitInfo.InRowCell));
            }
        }

        /// <summary>
        /// Same hit test as the tile double click: only double clicks on a data cell are forwarded.
        /// </summary>
        private void gridViewNieruchomosci_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view != null)
            {
                var pt = view.GridControl.PointToClient(Control.MousePosition);
                var info = view.CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                {
                    GridControlNieruchomosci_OnDoubleClick?.Invoke(sender, e);
                }
            }
        }
        /// <summary>
        /// Reloads every detail section for the given property, which may be null (no selection).
        /// </summary>
        private void odswiezDaneDlaNieruchomosci(vNieruchomosc nieruchomosc, bool pokazAnimacje)
        {
        
            foreach (Control controlChild in tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Controls)
            {
                TypLicznika licznik;
                // Only CheckButtons whose Tag text parses as a TypLicznika are affected; other
                // controls in the panel keep their visibility.
                if (controlChild is CheckButton && (controlChild as CheckButton).Tag != null && Enum.TryParse((controlChild as CheckButton).Tag.ToString(), out licznik))
                {
                    var button = controlChild as CheckButton;
                    // The null-conditional chain yields null when the property or its settings are
                    // missing, and "== true" turns that into hidden, so with no property every
                    // meter button is hidden.
                    var hasLicznik = nieruchomosc?.UstawieniaNieruchomosci?.TypyLicznikowWNieruchomosci?.Contains(licznik);
                    button.Visible = hasLicznik == true;
                }
            }

            // Every section is refreshed with false; for the inventory this skips its own summary
            // refresh.
            odswiezRemontyDlaNieruchomosci(nieruchomosc, false);
            odswiezUbezpieczeniaDlaNieruchomosci(nieruchomosc, false);
            odswiezOdczytyLicznikowDlaNieruchomosci(nieruchomosc, false);
            odswiezInwentarzDlaNieruchomosci(nieruchomosc, false);
            odswiezPlatnosciDlaNieruchomosci(nieruchomosc, false);
            // The summary is refreshed once, last, after the sections above have reloaded, and it
            // alone gets the animation flag.
            odswiezPodsumowanieDlaNieruchomosci(nieruchomosc, pokazAnimacje);
        }

        /// <summary>
        /// Key presses are not handled here; they are forwarded unchanged to
        /// GridControlNieruchomosci_OnKeyDown subscribers.
        /// </summary>
        private void tileViewNieruchomosci_KeyDown(object sender, KeyEventArgs e)
        {
            GridControlNieruchomosci_OnKeyDown?.Invoke(sender, e);
        }

        #endregion
        #region Nieruchomość inwentarz

        /// <summary>
        /// Sets the captions and date formats of the card view columns; ustawGridViewInwentarz
        /// copies these captions to the grid, so this method needs to run first for the grid to
        /// receive them.
        /// </summary>
        private void ustawLayoutViewInwentarz()
        {
            try
            {
                layoutViewInwentaryzacja.BeginUpdate();

                layoutViewColumnInwZdjecie.Caption = t("Zdjęcie");
                layoutViewColumnInwNazwaGrupy.Caption = t("Grupa");
                // Images with no value show this bracketed text instead.
                repositoryItemPictureEdit1.NullText = $"[{t("brak podglądu")}]";
                layoutViewColumnInwDataZakupu.Caption = t("Data zakupu");
                this.layoutViewColumnInwDataZakupu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // The date columns use the short date pattern of the current culture, read at the
                // time this method runs.
                this.layoutViewColumnInwDataZakupu.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                layoutViewColumnInwWartosc.Caption = t("Wartość");
                layoutViewColumnInwKoniecGwarancji.Caption = t("Koniec gwarancji");
                this.layoutViewColumnInwKoniecGwarancji.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.layoutViewColumnInwKoniecGwarancji.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                layoutViewColumnInwOsoba.Caption = t("Osoba");
                layoutViewColumnInwDataUtworzenia.Caption = t("Data utworzenia");
                this.layoutViewColumnInwDataUtworzenia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.layoutViewColumnInwDataUtworzenia.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
            
                layoutViewColumnInwKomentarz.Caption = t("Komentarz");
                // The five number and five text columns get the same t result plus an index from 1
                // to 5.
                layoutViewColumnInwLiczba1.Caption = $"{t("Liczba")} 1";
                layoutViewColumnInwLiczba2.Caption = $"{t("Liczba")} 2";
                layoutViewColumnInwLiczba3.Caption = $"{t("Liczba")} 3";
                layoutViewColumnInwLiczba4.Caption = $"{t("Liczba")} 4";
                layoutViewColumnInwLiczba5.Caption = $"{t("Liczba")} 5";
                layoutViewColumnInwTekst1.Caption = $"{t("Tekst")} 1";
                layoutViewColumnInwTekst2.Caption = $"{t("Tekst")} 2";
                layoutViewColumnInwTekst3.Caption = $"{t("Tekst")} 3";
                layoutViewColumnInwTekst4.Caption = $"{t("Tekst")} 4";
                layoutViewColumnInwTekst5.Caption = $"{t("Tekst")} 5";
            }
            finally
            {
                layoutViewInwentaryzacja.EndUpdate();
            }
            // This caption is set after EndUpdate, outside the update lock; ustawGridViewInwentarz
            // sets the same caption again.
            gridColumnNieruchomoscInwentarzZalaczniki.Caption = t("Załączniki");
        }

        /// <summary>
        /// Sets up the inventory grid view; captions not set here are taken from the card view at
        /// the end.
        /// </summary>
        private void ustawGridViewInwentarz()
        {
            try
            {
                gridViewInwentaryzacja.BeginUpdate();

                gridColumnInwNazwa.Caption = t("Nazwa");
                this.gridColumnInwDataZakupu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridColumnInwDataZakupu.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                this.gridColumnInwKoniecGwarancji.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridColumnInwKoniecGwarancji.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                this.gridColumnInwDataUtworzenia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridColumnInwDataUtworzenia.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                gridColumnInwNieruchomosc.Caption = t("Nieruchomość");
                gridColumnNieruchomoscInwentarzZalaczniki.Caption = t("Załączniki");

                // Runs inside the update lock, so the copied captions appear in one redraw
                // together with the formats above.
                przepiszNazwyKolumnZLayoutViewDoGridView();
            }
            finally
            {
                gridViewInwentaryzacja.EndUpdate();
            }
        }

        /// <summary>
        /// For each card view column, a grid column with the same FieldName, if there is one, takes
        /// its caption; columns without a match keep their caption. Nothing happens if either view
        /// or its column collection is null.
        /// </summary>
        private void przepiszNazwyKolumnZLayoutViewDoGridView()
        {
            if (layoutViewInwentaryzacja?.Columns != null)
            {
                if (gridViewInwentaryzacja?.Columns != null)
                {
                    foreach (LayoutViewColumn item in layoutViewInwentaryzacja.Columns)
                    {
                        var kantSkladnik = gridViewInwentaryzacja.Columns.ColumnByFieldName(item.FieldName);
                        if (kantSkladnik != null)
                        {
                            kantSkladnik.Caption = item.Caption;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mirror of the previous method: captions go from grid columns to card view columns with
        /// the same FieldName.
        /// </summary>
        private void przepiszNazwyKolumnZGridViewDoLayoutView()
        {
            if (layoutViewInwentaryzacja?.Columns != null)
            {
                if (gridViewInwentaryzacja?.Columns != null)
                {
                    foreach (GridColumn item in gridViewInwentaryzacja.Columns)
                    {
                        var kantSkladnik = layoutViewInwentaryzacja.Columns.ColumnByFieldName(item.FieldName);
                        if (kantSkladnik != null)
                        {
                            kantSkladnik.Caption = item.Caption;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the inventory tab visible for a property: the splitter is expanded and its
        /// collapse button is turned off.
        /// </summary>
        internal void PokazInwentaryzacjeDlaNieruchomosci(vNieruchomosc nieruchomosc)
        {
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = SplitCollapsePanel.None;
            }

            if (nieruchomosc != null)
            {
                // The grid check-button handler is called with null sender and arguments, so it
                // must not depend on either; the tab is switched only when a property is given.
                checkButtonInwentarzGrid_CheckedChanged(null, null);
                zakladkiXtraTabControl.SelectedTabPage = inwentaryzacjaXtraTabPage;
            }
        }

        /// <summary>
        /// Rebuilds inwentarzWyswietlany from the full inventory list for one property; the
        /// optional flag controls whether the summary is refreshed afterwards.
        /// </summary>
        private void odswiezInwentarzDlaNieruchomosci(vNieruchomosc nieruchomosc, bool odswiezPodsumowanieDlaNieruchomosci = true)
        {
            // List change events are turned off while the list is cleared and filled, and
            // ResetBindings then sends one reset, so the bound views redraw once instead of once
            // per item.
            inwentarzWyswietlany.RaiseListChangedEvents = false;
            try
            {
                inwentarzWyswietlany.Clear();
                // For a null property the ids are compared with null, so no item that has an id
                // set is shown. Items are sorted newest DataDodania first, then by group name,
                // then by name.
                inwentarzWyswietlany.AddRange(inwentarz.Where(w => w.IdNieruchomosc == nieruchomosc?.IdNieruchomosc)
                                                       .OrderByDescending(o => o.DataDodania)
                                                       .ThenBy(t => t.NazwaGrupy)
                                                       .ThenBy(t => t.Nazwa), false);
            }
            finally
            {
                inwentarzWyswietlany.RaiseListChangedEvents = true;
                inwentarzWyswietlany.ResetBindings();
            }
            // Both inventory views lose their focused row, so no old item stays selected after the
            // reload.
            layoutViewInwentaryzacja.FocusedRowHandle = int.MinValue;
            gridViewInwentaryzacja.FocusedRowHandle = int.MinValue;

            // The row count handler is called directly after the reload.
            gridViewInwentaryzacja_RowCountChanged(gridViewInwentaryzacja, new EventArgs());

            if (odswiezPodsumowanieDlaNieruchomosci)
                this.odswiezPodsumowanieDlaNieruchomosci(nieruchomosc, false);
        }

        /// <summary>
        /// Draws the card caption as the item name followed by the part of the default caption that
        /// starts at its first '['.
        /// </summary>
        private void layoutViewInwentaryzacja_CustomDrawCardCaption(object sender, LayoutViewCustomDrawCardCaptionEventArgs e)
        {
            var view = sender as LayoutView;
            var row = view?.GetRow(e.RowHandle) as vNieruchomoscInwentarz;
            if (row != null)
            {
                // For example, a default caption "X [2]" and Nazwa "Sofa" give "Sofa [2]".
                string caption = $"{row.Nazwa} {e.CardCaption.Substring(e.CardCaption.IndexOf('['))}";
                // The default caption is cleared before DefaultDraw, so the background is painted
                // without the standard text.
                e.CardCaption = string.Empty;

                e.DefaultDraw();

                var nazwaRectangle = e.Graphics.MeasureString(caption, e.Appearance.Font);
                e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;

                // Text starts 5 pixels from the left and is centered vertically: for a 20-pixel
                // caption and text 14 pixels high, it is drawn 3 pixels below the top.
                e.Graphics.DrawString(caption, e.Appearance.Font, new SolidBrush(e.Appearance.ForeColor), new PointF(e.CaptionBounds.X + 5, e.CaptionBounds.Y + (((e.CaptionBounds.Height - nazwaRectangle.Height) / 2.0f))));
                // Handled is set so the grid does not draw its own caption over the custom text.
                e.Handled = true;
            }
        }

        #endregion
    }
}
