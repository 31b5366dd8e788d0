/*
 * Custom-paints cells and styles rows of the expense grid view, replacing the grid's default
 * painting wherever `e.Handled` is set. `wydatkiGridView_CustomDrawCell` branches by column. The
 * related-data column gets a centred +/‒ marker. The category and category-group columns get a
 * coloured background, an optional icon, the name and a dotted focus frame. The two limit columns
 * get a two-part usage bar with amount, limit and percentage labels. `wydatkiGridView_RowStyle`
 * colours whole rows by the `vWydatek` flags and is skipped while
 * `UruchomMetode_GridView_RowStyle` is false. Every text draw first applies
 * `UstawieniaProgramu.TextRenderingHint`.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki {
    public partial class GridWydatki : BazowaKontrolkaZTlumaczem, IKontrolkaZGridem {
        private void wydatkiGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            var view = sender as GridView;
            // Rows that are not a `vWydatek` (a null result) get no custom drawing, and the grid
            // paints them normally.
            var row = view.GetRow(e.RowHandle) as vWydatek;
            if (row != null) {
                if (e.Column == this.gridColumnWydDanePowiazane) {
                    var viewInfo = e.Cell as GridCellInfo;
                    // `Handled` is set only when the marker is drawn, so cells of rows without
                    // related data keep default painting.
                    if (row.SaDanePowiazane) {
                        // An expanded master row shows "‒" and a collapsed one shows "+". The
                        // glyph is then centred in the cell: for a 40 px wide cell and a 10 px
                        // wide glyph, X is offset by (40 − 10) / 2 = 15.
                        var symbol = ((view.GetMasterRowExpanded(e.RowHandle)) ? "‒" : "+");
                        var bounds = e.Graphics.MeasureString(symbol, view.Appearance.Row.Font);
                        e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                        e.Graphics.DrawString(symbol, view.Appearance.Row.Font, new SolidBrush(viewInfo.Appearance.ForeColor), new Rectangle(viewInfo.Bounds.X + (int)((viewInfo.Bounds.Width - bounds.Width) / 2), viewInfo.Bounds.Y + (int)((viewInfo.Bounds.Height - bounds.Height) / 2), (int)bounds.Width, (int)bounds.Height));
                        e.Handled = true;
                    } else {
                        // For rows with no related data the cell's button rectangle is cleared, so
                        // no expand-button area is left in that cell.
                        if (viewInfo.CellButtonRect != Rectangle.Empty) {
                            viewInfo.CellButtonRect = Rectangle.Empty;
                        }
                    }
                } else if (e.Column == this.gridColumnWydNaCo) {
                    // Only rows flagged for non-normal rendering are painted here; all others fall
                    // through to the grid's own drawing.
                    if (!row.RenderujKomorkeKategoriiNormalnie) {
                        // The cell info is read from the view's layout info rather than from
                        // `e.Cell`. Its Appearance colours serve as the fallback when the category
                        // has no colour.
                        var viewInfo = (GridCellInfo)((GridViewInfo)view.GetViewInfo()).GetGridCellInfo(e.RowHandle, e.Column);
                        var rectangle = e.Bounds;
                        // Inflating by 1 px on each side makes the fill cover the cell's edge
                        // pixels as well.
                        rectangle.Inflate(1, 1);
                        Color colorBackground;
                        Color colorForeground;
                        // A category colour with the same alpha as `Color.Transparent` counts as
                        // "no colour" and uses the cell's normal colours. Otherwise the category
                        // colour is the background and its `Invert()` result is the text colour.
                        if (row.KolorKategorii.A == Color.Transparent.A) {
                            colorBackground = viewInfo.Appearance.BackColor;
                            colorForeground = viewInfo.Appearance.ForeColor;
                        } else {
                            colorBackground = row.KolorKategorii;
                            colorForeground = row.KolorKategorii.Invert();
                        }
                        e.Graphics.FillRectangle(new SolidBrush(colorBackground), rectangle);
                        // This is the default text area when no icon is drawn: 2 px from the left
                        // and 1 px from the top, inside the inflated rectangle.
                        var rectangleTextIcon = new Rectangle(rectangle.X + 2, rectangle.Y + 1, rectangle.Width - 2, rectangle.Height - 2);
                        // Only one icon is drawn, chosen in priority order: standing order, then
                        // planned payment, then the category's own icon.
                        if (row.ZlecenieStale) {
                            Image imageZleceniaStale;
                            // The icon side is the inflated height minus 4. For a 20 px cell, 22 −
                            // 4 = 18 > 16, so the 32×32 image is scaled to 18×18. For an 18 px
                            // cell, 20 − 4 = 16 and the ready 16×16 resource is used.
                            if (rectangle.Height - 4 <= 16) {
                                imageZleceniaStale = Resources.zle_stale_wyd_16x16;
                            } else {
                                imageZleceniaStale = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.zlecenia_stale_wyd_32x32, rectangle.Height - 4, rectangle.Height - 4);
                            }
                            // The icon is placed 1 px inside the original cell bounds, not the
                            // inflated rectangle.
                            e.Graphics.DrawImage(imageZleceniaStale, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            // The text area is moved right by the icon width plus 4 px and
                            // narrowed by the same amount, so the name starts after the icon.
                            rectangleTextIcon = new Rectangle(rectangle.X + imageZleceniaStale.Width + 4, rectangle.Y + 1, rectangle.Width - imageZleceniaStale.Width - 4, rectangle.Height - 2);
                            // This repeats the size test from above, so only the image produced by
                            // scaling is disposed and the resource image is left alone.
                            if (rectangle.Height - 4 > 16) {
                                imageZleceniaStale.Dispose();
                            }
                        } else if (row.PlanowanaPlatnosc) {
                            Image imagePlanowanaPlatnosc;
                            if (rectangle.Height - 4 <= 16) {
                                // The focused row gets one icon variant and every other row gets
                                // the other, both for 16 px and for scaled sizes.
                                if (e.RowHandle == view.FocusedRowHandle) {
                                    imagePlanowanaPlatnosc = Resources.planowanie_dodajWyd_16x16;
                                } else {
                                    imagePlanowanaPlatnosc = Resources.planowanie_dodajWyd_gs_16x16;
                                }
                            } else {
                                if (e.RowHandle == view.FocusedRowHandle) {
                                    imagePlanowanaPlatnosc = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.planowanie_32x32, rectangle.Height - 4, rectangle.Height - 4);
                                } else {
                                    imagePlanowanaPlatnosc = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.planowanie_gs_32x32, rectangle.Height - 4, rectangle.Height - 4);
                                }
                            }
                            e.Graphics.DrawImage(imagePlanowanaPlatnosc, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            rectangleTextIcon = new Rectangle(rectangle.X + imagePlanowanaPlatnosc.Width + 4, rectangle.Y + 1, rectangle.Width - imagePlanowanaPlatnosc.Width - 4, rectangle.Height - 2);
                            if (rectangle.Height - 4 > 16) {
                                imagePlanowanaPlatnosc.Dispose();
                            }
                        } else if (row.IkonaKategorii != null) {
                            Image imageIkonaKategorii;
                            // Icons taller than the available height (inflated height − 4) are
                            // scaled down to that square size. Smaller ones are passed through at
                            // their own height as a square.
                            if (row.IkonaKategorii.Height > rectangle.Height - 4) {
                                imageIkonaKategorii = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(row.IkonaKategorii, rectangle.Height - 4, rectangle.Height - 4);
                            } else {
                                imageIkonaKategorii = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(row.IkonaKategorii, row.IkonaKategorii.Height, row.IkonaKategorii.Height);
                            }
                            e.Graphics.DrawImage(imageIkonaKategorii, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            rectangleTextIcon = new Rectangle(rectangle.X + imageIkonaKategorii.Width + 4, rectangle.Y + 1, rectangle.Width - imageIkonaKategorii.Width - 4, rectangle.Height - 2);
                            // The result is disposed only when it is a different instance from
                            // `row.IkonaKategorii`, so the row's own icon stays usable for later
                            // paints.
                            if (!ReferenceEquals(imageIkonaKategorii, row.IkonaKategorii)) {
                                imageIkonaKategorii.Dispose();
                            }
                        }
                        using (var stringFormat = new StringFormat()) {
                            stringFormat.Alignment = StringAlignment.Near;
                            Font font;
                            // The font follows the grid's appearance: focused row first, then
                            // selected row, otherwise the normal row font.
                            if (e.RowHandle == view.FocusedRowHandle) {
                                font = view.Appearance.FocusedRow.Font;
                            } else if (view.IsRowSelected(e.RowHandle)) {
                                font = view.Appearance.SelectedRow.Font;
                            } else {
                                font = view.Appearance.Row.Font;
                            }
                            // A null category name is measured and drawn as an empty string.
                            var bounds = e.Graphics.MeasureString(row.NazwaKategorii ?? string.Empty, font);
                            if (rectangleTextIcon.Height > bounds.Height) {
                                // This centres the text vertically by hand. For a 20 px area and
                                // 14 px of text, diffY = 3 and the area moves down by 2. A diffY
                                // of 1 or less leaves it at the top.
                                var diffY = (int)Math.Round(((rectangleTextIcon.Height - bounds.Height) / 2), 0);
                                if (diffY > 1) {
                                    rectangleTextIcon = new Rectangle(rectangleTextIcon.X, rectangleTextIcon.Y + diffY - 1, rectangleTextIcon.Width, rectangleTextIcon.Height);
                                }
                            }
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(row.NazwaKategorii ?? string.Empty, font, new SolidBrush(colorForeground), rectangleTextIcon, stringFormat);
                        }
                        // The focus frame is drawn only on the focused cell, using the text colour
                        // as a dotted outline just outside `e.Bounds`.
                        if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle) {
                            using (var pen = new Pen(colorForeground)) {
                                pen.DashStyle = DashStyle.Dot;
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(pen, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }
                        // Returning right after `Handled` ends processing for this cell; the
                        // limit-column branch below is a separate `else if` anyway.
                        e.Handled = true;
                        return;
                    }
                } else if (e.Column == this.gridColumnWydKategoriaWydatkowNazwaGrupy) {
                    // This mirrors the category column, but uses the group's colour, icon and
                    // name, and has no standing-order or planned-payment icons.
                    if (!row.RenderujKomorkeGrupyNormalnie) {
                        var viewInfo = (GridCellInfo)((GridViewInfo)view.GetViewInfo()).GetGridCellInfo(e.RowHandle, e.Column);
                        var rectangle = e.Bounds;
                        rectangle.Inflate(1, 1);
                        Color colorBackground;
                        Color colorForeground;
                        // As with the category colour, a group colour whose alpha matches
                        // `Transparent` falls back to the cell's appearance colours.
                        if (row.KategoriaWydatkowKolorGrupy.A == Color.Transparent.A) {
                            colorBackground = viewInfo.Appearance.BackColor;
                            colorForeground = viewInfo.Appearance.ForeColor;
                        } else {
                            colorBackground = row.KategoriaWydatkowKolorGrupy;
                            colorForeground = row.KategoriaWydatkowKolorGrupy.Invert();
                        }
                        e.Graphics.FillRectangle(new SolidBrush(colorBackground), rectangle);
                        var rectangleTextIcon = new Rectangle(rectangle.X + 2, rectangle.Y + 1, rectangle.Width - 2, rectangle.Height - 2);
                        if (row.KategoriaWydatkowIkonaGrupy != null) {
                            Image imageIkonaKategoriiGrupy;
                            // The group icon is scaled the same way as the category icon: down to
                            // inflated height − 4 if taller, otherwise to its own height.
                            if (row.KategoriaWydatkowIkonaGrupy.Height > rectangle.Height - 4) {
                                imageIkonaKategoriiGrupy = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(row.KategoriaWydatkowIkonaGrupy, rectangle.Height - 4, rectangle.Height - 4);
                            } else {
                                imageIkonaKategoriiGrupy = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(row.KategoriaWydatkowIkonaGrupy, row.KategoriaWydatkowIkonaGrupy.Height, row.KategoriaWydatkowIkonaGrupy.Height);
                            }
                            e.Graphics.DrawImage(imageIkonaKategoriiGrupy, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            rectangleTextIcon = new Rectangle(rectangle.X + imageIkonaKategoriiGrupy.Width + 4, rectangle.Y + 1, rectangle.Width - imageIkonaKategoriiGrupy.Width - 4, rectangle.Height - 2);
                            // The icon is disposed only if scaling produced a new instance, never
                            // the row's own group icon.
                            if (!ReferenceEquals(imageIkonaKategoriiGrupy, row.KategoriaWydatkowIkonaGrupy)) {
                                imageIkonaKategoriiGrupy.Dispose();
                            }
                        }
                        using (var stringFormat = new StringFormat()) {
                            stringFormat.Alignment = StringAlignment.Near;
                            Font font;
                            if (e.RowHandle == view.FocusedRowHandle) {
                                font = view.Appearance.FocusedRow.Font;
                            } else if (view.IsRowSelected(e.RowHandle)) {
                                font = view.Appearance.SelectedRow.Font;
                            } else {
                                font = view.Appearance.Row.Font;
                            }
                            var bounds = e.Graphics.MeasureString(row.KategoriaWydatkowNazwaGrupy ?? string.Empty, font);
                            // This uses the same manual vertical centring as the category name,
                            // with a shift of diffY − 1 when diffY is above 1.
                            if (rectangleTextIcon.Height > bounds.Height) {
                                var diffY = (int)Math.Round(((rectangleTextIcon.Height - bounds.Height) / 2), 0);
                                if (diffY > 1) {
                                    rectangleTextIcon = new Rectangle(rectangleTextIcon.X, rectangleTextIcon.Y + diffY - 1, rectangleTextIcon.Width, rectangleTextIcon.Height);
                                }
                            }
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(row.KategoriaWydatkowNazwaGrupy ?? string.Empty, font, new SolidBrush(colorForeground), rectangleTextIcon, stringFormat);
                        }
                        // The dotted focus frame is drawn only when both the focused row and the
                        // focused column match this cell.
                        if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle) {
                            using (var pen = new Pen(colorForeground)) {
                                pen.DashStyle = DashStyle.Dot;
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(pen, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }
                        e.Handled = true;
                        return;
                    }
                } else if (e.Column == this.gridColumnOgraniczeniaNaOkres || e.Column == this.gridColumnOgraniczeniaNaRok) {
                    var rectangle = e.Bounds;
                    // The bar is drawn 2 px inside the cell on every side.
                    rectangle.Inflate(-2, -2);
                    // The rectangles start empty and the colours transparent. If neither condition
                    // below matches, nothing visible is drawn, yet `Handled` is still set.
                    var rectangleWykorzystnaie = Rectangle.Empty;
                    var rectangleNiewykorzystaneNaOkres = Rectangle.Empty;
                    var colorWykorzystanie = Color.Transparent;
                    var colorNiewykorzystaneNaOkres = Color.Transparent;
                    var ilosc = string.Empty;
                    var ograniczenie = string.Empty;
                    var procen = string.Empty;
                    // Period figures are used only when the percentage has a value, the row allows
                    // showing it and the cell is in the period column.
                    if (row.ProcentWykorzystaniaOgraniczeniaNaOkres != null && row.PokazujWGridzieProcentWykorzystaniaOgraniczeniaNaOkres && e.Column == this.gridColumnOgraniczeniaNaOkres) {
                        // At 100% or more the used part fills the whole bar. At exactly 0 the
                        // unused part does.
                        if (row.ProcentWykorzystaniaOgraniczeniaNaOkres.Value >= 100) {
                            rectangleWykorzystnaie = new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                            rectangleNiewykorzystaneNaOkres = new Rectangle(0, 0, 0, 0);
                        } else if (row.ProcentWykorzystaniaOgraniczeniaNaOkres.Value == 0) {
                            rectangleWykorzystnaie = new Rectangle(0, 0, 0, 0);
                            rectangleNiewykorzystaneNaOkres = new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                        } else {
                            // The used width is proportional to spent / limit, truncated to int.
                            // For a 100 px bar, 30 spent and 120 limit gives 25 px used and 75 px
                            // unused, starting at X + 25.
                            var wykorzystanie = (int)(((decimal)rectangle.Width) * row.KwotaWydatkowNaOkres.Value / row.KwotaOgraniczeniaNaOkres.Value);
                            var niewykorzystanie = rectangle.Width - wykorzystanie;
                            rectangleWykorzystnaie = new Rectangle(rectangle.X, rectangle.Y, wykorzystanie, rectangle.Height);
                            rectangleNiewykorzystaneNaOkres = new Rectangle(rectangle.X + wykorzystanie, rectangle.Y, niewykorzystanie, rectangle.Height);
                        }
                        // Colours for both parts come from `vWydatek` helpers keyed by the same
                        // percentage.
                        colorWykorzystanie = vWydatek.ProcentToFrontColor(row.ProcentWykorzystaniaOgraniczeniaNaOkres, false);
                        colorNiewykorzystaneNaOkres = vWydatek.ProcentToBackColor(row.ProcentWykorzystaniaOgraniczeniaNaOkres, false);

                        // Amounts are formatted as currency in the row's `CultureInfo`.
                        ilosc = string.Format(row.CultureInfo, "{0:C}", row.KwotaWydatkowNaOkres.Value);
                        ograniczenie = string.Format(row.CultureInfo, "{0:C}", row.KwotaOgraniczeniaNaOkres.Value);
                        // The percentage is stored on a 0–100 scale, so it is divided by 100 for
                        // "P1": 25 becomes 0.25 and prints with one decimal. No culture is passed
                        // here, so the current culture applies.
                        procen = string.Format("{0:P1}", row.ProcentWykorzystaniaOgraniczeniaNaOkres.Value / 100);
                    } else if (row.ProcentWykorzystaniaOgraniczeniaLacznego != null && row.PokazujWGridzieProcentWykorzystaniaOgraniczeniaNaRok && e.Column == this.gridColumnOgraniczeniaNaRok) {
                        if (row.ProcentWykorzystaniaOgraniczeniaLacznego.Value >= 100) {
                            rectangleWykorzystnaie = new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                            rectangleNiewykorzystaneNaOkres = new Rectangle(0, 0, 0, 0);
                        } else if (row.ProcentWykorzystaniaOgraniczeniaLacznego.Value == 0) {
                            rectangleWykorzystnaie = new Rectangle(0, 0, 0, 0);
                            rectangleNiewykorzystaneNaOkres = new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                        } else {
                            // This is the same proportional split as for the period, using the
                            // overall spent and limit amounts.
                            var wykorzystanie = (int)(((decimal)rectangle.Width) * row.KwotaWydatkowLaczna.Value / row.KwotaOgraniczeniaLaczna.Value);
                            var niewykorzystanie = rectangle.Width - wykorzystanie;
                            rectangleWykorzystnaie = new Rectangle(rectangle.X, rectangle.Y, wykorzystanie, rectangle.Height);
                            rectangleNiewykorzystaneNaOkres = new Rectangle(rectangle.X + wykorzystanie, rectangle.Y, niewykorzystanie, rectangle.Height);
                        }
                        colorWykorzystanie = vWydatek.ProcentToFrontColor(row.ProcentWykorzystaniaOgraniczeniaLacznego, false);
                        colorNiewykorzystaneNaOkres = vWydatek.ProcentToBackColor(row.ProcentWykorzystaniaOgraniczeniaLacznego, false);

                        ilosc = string.Format(row.CultureInfo, "{0:C}", row.KwotaWydatkowLaczna.Value);
                        ograniczenie = string.Format(row.CultureInfo, "{0:C}", row.KwotaOgraniczeniaLaczna.Value);
                        procen = string.Format("{0:P1}", row.ProcentWykorzystaniaOgraniczeniaLacznego.Value / 100);
                    }
                    // The used part is painted first and the unused part after it; the two
                    // rectangles do not overlap.
                    e.Graphics.FillRectangle(new SolidBrush(colorWykorzystanie), rectangleWykorzystnaie);
                    e.Graphics.FillRectangle(new SolidBrush(colorNiewykorzystaneNaOkres), rectangleNiewykorzystaneNaOkres);
                    using (var stringFormat = new StringFormat()) {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        float widthIlosc = e.Graphics.MeasureString(ilosc, view.Appearance.Row.Font).Width;
                        float widthOgraniczenie = e.Graphics.MeasureString(ograniczenie, view.Appearance.Row.Font).Width;
                        float widthProcent = e.Graphics.MeasureString(procen, view.Appearance.Row.Font).Width;
                        // The percentage is centred and drawn only if it fits within the bar
                        // width.
                        if (widthProcent < rectangle.Width) {
                            stringFormat.Alignment = StringAlignment.Center;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(procen, view.Appearance.Row.Font, Brushes.Black, rectangle, stringFormat);
                        }
                        // The spent amount is left-aligned and shown only if its width plus 5 px
                        // fits in half the space left beside the percentage. For a 200 px bar and
                        // a 40 px percentage, the half is 80, so a 70 px amount (75 < 80) is
                        // drawn.
                        if (widthIlosc + 5 < (rectangle.Width - widthProcent) / 2) {
                            stringFormat.Alignment = StringAlignment.Near;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(ilosc, view.Appearance.Row.Font, Brushes.Black, rectangle, stringFormat);
                        }
                        // The limit is right-aligned under the same half-space rule as the spent
                        // amount.
                        if (widthOgraniczenie + 5 < (rectangle.Width - widthProcent) / 2) {
                            stringFormat.Alignment = StringAlignment.Far;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(ograniczenie, view.Appearance.Row.Font, Brushes.Black, rectangle, stringFormat);
                        }
                    }
                    // Setting `Handled` here stops the grid from painting the raw cell value over
                    // the bar.
                    e.Handled = true;
                }
            }
        }

        private void wydatkiGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            // This flag lets the rest of the class turn row styling off; while it is false, rows
            // keep their default appearance.
            if (!UruchomMetode_GridView_RowStyle) {
                return;
            }
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Rows the view reports as `Hidden` are not styled.
            if (view != null && view.IsRowVisible(e.RowHandle) != DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden) {
                var row = view.GetRow(e.RowHandle) as vWydatek;
                if (row != null) {
                    // Styling goes in priority order: planned-payment flag, standing-order flag,
                    // then the row's `TypWydatku`. A row gets only the first matching style.
                    if (row.PlanowanaPlatnosc) {
                        var skinCurrent = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                        // The background is the current skin's "ReadOnly" colour if the skin
                        // defines one, otherwise light gray.
                        var colorEdited = skinCurrent.Colors.Contains("ReadOnly") ? skinCurrent.Colors["ReadOnly"] : Color.LightGray;
                        var colorReadOnly = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
                        e.Appearance.BackColor = colorEdited;
                        // If that background equals the skin's gray-text colour, black text is
                        // used instead, so text does not match its own background.
                        if (colorEdited == colorReadOnly) {
                            e.Appearance.ForeColor = Color.Black;
                        } else {
                            e.Appearance.ForeColor = colorReadOnly;
                        }
                    } else if (row.ZlecenieStale) {
                        // Standing-order rows get a fixed light background with black text.
                        e.Appearance.BackColor = Color.FromArgb(253, 242, 241);
                        e.Appearance.ForeColor = Color.Black;
                    } else if (row.TypWydatku == TypWydatku.ZlecenieStale) {
                        // Rows of type standing order or planned use colours taken from program
                        // settings, each with black text.
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZeZleceniaStalego;
                        e.Appearance.ForeColor = Color.Black;
                    } else if (row.TypWydatku == TypWydatku.Planowany) {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZPlanowanejPlatnosci;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }
    }
}
