/*
 * Custom-paints cells of the expenses grid in the imported-data preview form, driven by flags and
 * values on each vWydatek row object. For the category and category-group columns, when the row
 * asks for it, the handler fills a background color, draws at most one icon, draws the vertically
 * adjusted name and adds a dotted outline on the focused cell. For the two limit columns it draws
 * a bar split into spent and remaining parts, with the percentage and amounts overlaid where they
 * fit. Each custom branch sets e.Handled so the grid skips its default painting. Rows that are not
 * vWydatek, and columns not matched here, are left to the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class FormPodgladZaimportowanychDanych :
        BazoweOknoOK
    {
        /// <summary>
        /// Runs for every cell the view paints, so all decisions come from the row object and the
        /// view's current focus and selection state.
        /// </summary>
        private void wydatkiGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // If the sender is not a GridView, the null-conditional call below yields null and the
            // cell is left to default painting.
            var widok = sender as GridView;

            // Only rows whose object is a vWydatek get custom drawing.
            var dane = widok?.GetRow(e.RowHandle) as vWydatek;

            if (dane != null)
            {
                if (e.Column == gridColumnWydNaCo)
                {
                    // The row decides whether the category cell needs custom painting; when this
                    // flag is true the grid draws the cell itself and e.Handled stays false.
                    if (!dane.RenderujKomorkeKategoriiNormalnie)
                    {
                        // Cell info supplies the grid's own back and fore colors, used as the
                        // fallback when the category has no usable color.
                        GridCellInfo gridCellInfo = widok.GetViewInfo().GetGridCellInfo(e.RowHandle, e.Column);
                        Rectangle bounds = e.Bounds;
                        // Grows the rectangle by one pixel on every side, so the fill reaches past
                        // the event bounds; a 100x20 cell at (10,5) becomes 102x22 at (9,4).
                        bounds.Inflate(1, 1);

                        Color kolorTla;
                        Color kolorTekstu;

                        // Only the alpha channel is compared, and Color.Transparent has alpha 0,
                        // so any fully transparent category color falls back to the grid's
                        // appearance colors.
                        if (dane.KolorKategorii.A == Color.Transparent.A)
                        {
                            kolorTla = gridCellInfo.Appearance.BackColor;
                            kolorTekstu = gridCellInfo.Appearance.ForeColor;
                        }
                        else
                        {
                            kolorTla = dane.KolorKategorii;
                            // Text color is the value Invert() returns for the category color, so
                            // text and background always come from the same source.
                            kolorTekstu = dane.KolorKategorii.Invert();
                        }

                        e.Graphics.FillRectangle(new SolidBrush(kolorTla), bounds);

                        // Default text area with no icon: 2 px in from the left, 1 px from the
                        // top, 2 px shorter than the inflated bounds.
                        Rectangle textBounds = new Rectangle(bounds.X + 2, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);

                        // Ikona planowania lub kategorii:
                        if (dane.ZlecenieStale)
                        {
                            // Mamy zlecenie stałe wydatku:
                            Image planIcon;
                            // Icon precedence is standing order, then planned payment, then the
                            // category's own icon; only one is drawn. Available height is the
                            // inflated height minus 4. Up to 16 the 16x16 resource is used as is;
                            // above that the 32x32 resource is scaled to a square of that size. A
                            // 20 px cell gives 22-4 = 18, so an 18x18 icon. An 18 px cell gives
                            // 16, so the 16x16 icon.
                            if (bounds.Height - 4 <= 16)
                            {
                                planIcon = Properties.Resources.zle_stale_wyd_16x16;
                            }
                            else
                            {
                                planIcon = DralaVel.Wspolne.OperacjeNaPlikach.PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Properties.Resources.zlecenia_stale_wyd_32x32, (bounds.Height - 4), (bounds.Height - 4));
                            }

                            // Icon is placed at the event bounds plus one pixel, which is two
                            // pixels inside the inflated rectangle.
                            e.Graphics.DrawImage(planIcon, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));

                            // Text moves right past the icon: it starts icon width + 4 px from the
                            // inflated left edge, leaving a 2 px gap after the icon, and loses the
                            // same width.
                            textBounds = new Rectangle(bounds.X + planIcon.Width + 4, bounds.Y + 1, bounds.Width - planIcon.Width - 4, bounds.Height - 2);
                        }
                        else if (dane.PlanowanaPlatnosc)
                        {
                            // Mamy planowaną płatność:
                            Image planIcon;
                            if (bounds.Height - 4 <= 16)
                            {
                                // The focused row gets one planning icon and other rows get the
                                // _gs variant, so the icon changes as focus moves between rows.
                                if (e.RowHandle == widok.FocusedRowHandle)
                                {
                                    planIcon = Properties.Resources.planowanie_dodajWyd_16x16;
                                }
                                else
                                {
                                    planIcon = Properties.Resources.planowanie_dodajWyd_gs_16x16;
                                }
                            }
                            else
                            {
                                if (e.RowHandle == widok.FocusedRowHandle)
                                {
                                    planIcon = DralaVel.Wspolne.OperacjeNaPlikach.PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Properties.Resources.planowanie_32x32, (bounds.Height - 4), (bounds.Height - 4));
                                }
                                else
                                {
                                    planIcon = DralaVel.Wspolne.OperacjeNaPlikach.PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Properties.Resources.planowanie_gs_32x32, (bounds.Height - 4), (bounds.Height - 4));
                                }
                            }

                            e.Graphics.DrawImage(planIcon, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));

                            textBounds = new Rectangle(bounds.X + planIcon.Width + 4, bounds.Y + 1, bounds.Width - planIcon.Width - 4, bounds.Height - 2);
                        }
                        else if (dane.IkonaKategorii != null)
                        {
                            // Użytkownik przypisał ikonę do kategorii:
                            Image katIcon;
                            // A user icon taller than the available height is scaled down to a
                            // square of that height. Otherwise it is requested at its own height
                            // for both dimensions, so it is never scaled up.
                            if (dane.IkonaKategorii.Height > (bounds.Height - 4))
                            {
                                katIcon = DralaVel.Wspolne.OperacjeNaPlikach.PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(dane.IkonaKategorii, (bounds.Height - 4), (bounds.Height - 4));
                            }
                            else
                            {
                                katIcon = DralaVel.Wspolne.OperacjeNaPlikach.PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(dane.IkonaKategorii, dane.IkonaKategorii.Height, dane.IkonaKategorii.Height);
                            }

                            e.Graphics.DrawImage(katIcon, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));

                            // Same text shift as for the planning icons, using the width of the
                            // icon actually drawn.
                            textBounds = new Rectangle(bounds.X + katIcon.Width + 4, bounds.Y + 1, bounds.Width - katIcon.Width - 4, bounds.Height - 2);
                        }

                        // Tekst komórki:
                        using (StringFormat format = new StringFormat())
                        {
                            format.Alignment = StringAlignment.Near;

                            Font tekstFont;
                            // Focus is checked before selection, so a row that is both focused and
                            // selected uses the focused-row font.
                            if (e.RowHandle == widok.FocusedRowHandle)
                            {
                                tekstFont = widok.Appearance.FocusedRow.Font;
                            }
                            else if (widok.IsRowSelected(e.RowHandle))
                            {
                                tekstFont = widok.Appearance.SelectedRow.Font;
                            }
                            else
                            {
                                tekstFont = widok.Appearance.Row.Font;
                            }

                            // A null category name is measured and drawn as an empty string.
                            var tekstWymiary = e.Graphics.MeasureString(dane.NazwaKategorii ?? string.Empty, tekstFont);
                            if (textBounds.Height > tekstWymiary.Height)
                            {
                                // Half the spare height is rounded, then applied minus one and
                                // only when above 1. For a text box 20 high and text 13 high, the
                                // spare 7 gives 3.5, which rounds to 4, so the text moves down 3
                                // px. The height is not reduced, so the box extends below the cell
                                // by the shift.
                                int przesuniecie = (int)Math.Round((textBounds.Height - tekstWymiary.Height) / 2);

                                if (przesuniecie > 1)
                                {
                                    textBounds = new Rectangle(textBounds.X, (textBounds.Y + przesuniecie - 1), textBounds.Width, textBounds.Height);
                                }
                            }

                            // The rendering hint comes from the program settings and is set just
                            // before drawing, because the Graphics object belongs to the grid.
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;

                            e.Graphics.DrawString(dane.NazwaKategorii ?? string.Empty, tekstFont, new SolidBrush(kolorTekstu), textBounds, format);
                        }

                        // Obrys komórki:
                        if (e.Column == widok.FocusedColumn && e.RowHandle == widok.FocusedRowHandle)
                        {
                            // The dotted outline is drawn only in the cell that has both the
                            // focused row and the focused column. It uses the text color so it
                            // shows against the custom background.
                            using (Pen rysownikObrysu = new Pen(kolorTekstu))
                            {
                                rysownikObrysu.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                // Left and top edges sit one pixel outside the event bounds, at
                                // X-1 and Y-1. Right and bottom edges sit at X+Width and Y+Height,
                                // so the outline surrounds the original cell rather than the
                                // inflated fill.
                                e.Graphics.DrawLine(rysownikObrysu, (e.Bounds.X - 1), (e.Bounds.Y - 1), (e.Bounds.X - 1), (e.Bounds.Y + e.Bounds.Height + 1));
                                e.Graphics.DrawLine(rysownikObrysu, (e.Bounds.X - 1), (e.Bounds.Y - 1), (e.Bounds.X + e.Bounds.Width + 1), (e.Bounds.Y - 1));
                                e.Graphics.DrawLine(rysownikObrysu, (e.Bounds.X + e.Bounds.Width), (e.Bounds.Y - 1), (e.Bounds.X + e.Bounds.Width), (e.Bounds.Y + e.Bounds.Height));
                                e.Graphics.DrawLine(rysownikObrysu, (e.Bounds.X - 1), (e.Bounds.Y + e.Bounds.Height), (e.Bounds.X + e.Bounds.Width), (e.Bounds.Y + e.Bounds.Height));
                            }
                        }

                        // Set only after all painting, inside the custom branch, so cells flagged
                        // for normal rendering keep the grid's default appearance.
                        e.Handled = true;
                    }
                }
                else if (e.Column == gridColumnWydKategoriaWydatkowNazwaGrupy)
                {
                    // Group cells follow the same steps as category cells, but use the group's
                    // color, icon and name, and have no planning or standing-order icons.
                    if (!dane.RenderujKomorkeGrupyNormalnie)
                    {
                        GridCellInfo gridCellInfo = widok.GetViewInfo().GetGridCellInfo(e.RowHandle, e.Column);
                        Rectangle bounds = e.Bounds;
                        bounds.Inflate(1, 1);

                        Color kolorTla;
                        Color kolorTekstu;

                        // As for categories, a fully transparent group color falls back to the
                        // grid's own cell colors.
                        if (dane.KategoriaWydatkowKolorGrupy.A == Color.Transparent.A)
                        {
                            kolorTla = gridCellInfo.Appearance.BackColor;
                            kolorTekstu = gridCellInfo.Appearance.ForeColor;
                        }
                        else
                        {
                            kolorTla = dane.KategoriaWydatkowKolorGrupy;
                            kolorTekstu = dane.KategoriaWydatkowKolorGrupy.Invert();
                        }

                        e.Graphics.FillRectangle(new SolidBrush(kolorTla), bounds);

                        Rectangle textBounds = new Rectangle(bounds.X + 2, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);

                        // Ikona grupy:
                        if (dane.KategoriaWydatkowIkonaGrupy != null)
                        {
                            Image katIcon;
                            // A group icon taller than the available height (inflated height minus
                            // 4) is scaled down to a square of that height; otherwise it is
                            // requested at its own height.
                            if (dane.KategoriaWydatkowIkonaGrupy.Height > (bounds.Height - 4))
                            {
                                katIcon = DralaVel.Wspolne.OperacjeNaPlikach.PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(dane.KategoriaWydatkowIkonaGrupy, (bounds.Height - 4), (bounds.Height - 4));
                            }
                            else
                            {
                                katIcon = DralaVel.Wspolne.OperacjeNaPlikach.PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(dane.KategoriaWydatkowIkonaGrupy, dane.KategoriaWydatkowIkonaGrupy.Height, dane.KategoriaWydatkowIkonaGrupy.Height);
                            }

                            e.Graphics.DrawImage(katIcon, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));

                            textBounds = new Rectangle(bounds.X + katIcon.Width + 4, bounds.Y + 1, bounds.Width - katIcon.Width - 4, bounds.Height - 2);
                        }

                        // Tekst komórki:
                        using (StringFormat format = new StringFormat())
                        {
                            format.Alignment = StringAlignment.Near;

                            Font tekstFont;
                            // Font choice follows the same order as for categories: focused row,
                            // then selected row, then the normal row font.
                            if (e.RowHandle == widok.FocusedRowHandle)
                            {
                                tekstFont = widok.Appearance.FocusedRow.Font;
                            }
                            else if (widok.IsRowSelected(e.RowHandle))
                            {
                                tekstFont = widok.Appearance.SelectedRow.Font;
                            }
                            else
                            {
                                tekstFont = widok.Appearance.Row.Font;
                            }

                            var tekstWymiary = e.Graphics.MeasureString(dane.KategoriaWydatkowNazwaGrupy ?? string.Empty, tekstFont);
                            if (textBounds.Height > tekstWymiary.Height)
                            {
                                // Same vertical adjustment as for category names: round half the
                                // spare height, then shift by that value minus one only if it
                                // exceeds 1.
                                int przesuniecie = (int)Math.Round((textBounds.Height - tekstWymiary.Height) / 2);

                                if (przesuniecie > 1)
                                {
                                    textBounds = new Rectangle(textBounds.X, (textBounds.Y + przesuniecie - 1), textBounds.Width, textBounds.Height);
                                }
                            }

                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;

                            e.Graphics.DrawString(dane.KategoriaWydatkowNazwaGrupy ?? string.Empty, tekstFont, new SolidBrush(kolorTekstu), textBounds, format);
                        }

                        // Obrys komórki:
                        if (e.Column == widok.FocusedColumn && e.RowHandle == widok.FocusedRowHandle)
                        {
                            // Same dotted outline as for the category column, drawn only on the
                            // focused cell.
                            using (Pen rysownikObrysu = new Pen(kolorTekstu))
                            {
                                rysownikObrysu.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                e.Graphics.DrawLine(rysownikObrysu, (e.Bounds.X - 1), (e.Bounds.Y - 1), (e.Bounds.X - 1), (e.Bounds.Y + e.Bounds.Height + 1));
                                e.Graphics.DrawLine(rysownikObrysu, (e.Bounds.X - 1), (e.Bounds.Y - 1), (e.Bounds.X + e.Bounds.Width + 1), (e.Bounds.Y - 1));
                                e.Graphics.DrawLine(rysownikObrysu, (e.Bounds.X + e.Bounds.Width), (e.Bounds.Y - 1), (e.Bounds.X + e.Bounds.Width), (e.Bounds.Y + e.Bounds.Height));
                                e.Graphics.DrawLine(rysownikObrysu, (e.Bounds.X - 1), (e.Bounds.Y + e.Bounds.Height), (e.Bounds.X + e.Bounds.Width), (e.Bounds.Y + e.Bounds.Height));
                            }
                        }

                        // Suppresses default painting only for group cells drawn here.
                        e.Handled = true;
                    }
                }
                else if (e.Column == gridColumnOgraniczeniaNaOkres || e.Column == gridColumnOgraniczeniaNaRok)
                {
                    // Procent wykorzystania ograniczenia na określony okres lub ograniczenia łącznego:
                    var socketBounds = e.Bounds;
                    // The bar area is shrunk 2 px on every side, so a 100x20 cell gives a 96x16
                    // bar.
                    socketBounds.Inflate(-2, -2);

                    // If neither branch below matches (no percentage, display flag off, or the
                    // other column), these empty rectangles and strings stay in place. The cell
                    // then ends up blank, because e.Handled is still set at the end.
                    Rectangle wypelnienieBounds = Rectangle.Empty;
                    Rectangle wolneMiejsceBounds = Rectangle.Empty;
                    Color wypelnienieColor = Color.Transparent;
                    Color wolneMiejsceColor = Color.Transparent;
                    string wydatkowano = string.Empty;
                    string kwotaOgr = string.Empty;
                    string kwotaPro = string.Empty;

                    // Each column shows only its own limit: the period limit here, and the total
                    // limit in the next branch under the year-named column and flag.
                    if (dane.ProcentWykorzystaniaOgraniczeniaNaOkres.HasValue && dane.PokazujWGridzieProcentWykorzystaniaOgraniczeniaNaOkres && e.Column == gridColumnOgraniczeniaNaOkres)
                    {
                        // At 100% or more the whole bar is filled, so overspending never makes the
                        // bar wider than the cell.
                        if (dane.ProcentWykorzystaniaOgraniczeniaNaOkres.Value >= 100M)
                        {
                            wypelnienieBounds = new Rectangle(socketBounds.X, socketBounds.Y, socketBounds.Width, socketBounds.Height);
                            wolneMiejsceBounds = new Rectangle(0, 0, 0, 0);
                        }
                        else
                        {
                            // A zero percentage shows the bar entirely as free space without
                            // dividing.
                            if (dane.ProcentWykorzystaniaOgraniczeniaNaOkres.Value == 0M)
                            {
                                wypelnienieBounds = new Rectangle(0, 0, 0, 0);
                                wolneMiejsceBounds = new Rectangle(socketBounds.X, socketBounds.Y, socketBounds.Width, socketBounds.Height);
                            }
                            else
                            {
                                // The fill width comes from the spent and limit amounts, not from
                                // the percentage. Both amounts must have values, and the limit
                                // must be non-zero, or .Value or the decimal division throws. With
                                // width 96, spent 150 and limit 200, the fill is 72 px and the
                                // free part 24 px. The int cast truncates, so 31.99 becomes 31.
                                int wypelnienieWidth = (int)((decimal)socketBounds.Width * dane.KwotaWydatkowNaOkres.Value / dane.KwotaOgraniczeniaNaOkres.Value);
                                int wolneMiejsceWidth = socketBounds.Width - wypelnienieWidth;

                                wypelnienieBounds = new Rectangle(socketBounds.X, socketBounds.Y, wypelnienieWidth, socketBounds.Height);
                                wolneMiejsceBounds = new Rectangle(socketBounds.X + wypelnienieWidth, socketBounds.Y, wolneMiejsceWidth, socketBounds.Height);
                            }
                        }

                        // Fill and free-space colors both come from static vWydatek helpers given
                        // the same percentage, so the colors follow the usage level.
                        wypelnienieColor = vWydatek.ProcentToFrontColor(dane.ProcentWykorzystaniaOgraniczeniaNaOkres, false);
                        wolneMiejsceColor = vWydatek.ProcentToBackColor(dane.ProcentWykorzystaniaOgraniczeniaNaOkres, false);
                        // Amounts are formatted as currency with the row's own culture. The
                        // percentage uses the current culture, divided by 100 first because the P
                        // format multiplies by 100, so 75.5 is shown as 75.5% with one decimal.
                        wydatkowano = string.Format(dane.CultureInfo, "{0:C}", dane.KwotaWydatkowNaOkres.Value);
                        kwotaOgr = string.Format(dane.CultureInfo, "{0:C}", dane.KwotaOgraniczeniaNaOkres.Value);
                        kwotaPro = string.Format("{0:P1}", (dane.ProcentWykorzystaniaOgraniczeniaNaOkres.Value / 100M));
                    }
                    else if (dane.ProcentWykorzystaniaOgraniczeniaLacznego.HasValue && dane.PokazujWGridzieProcentWykorzystaniaOgraniczeniaNaRok && e.Column == gridColumnOgraniczeniaNaRok)
                    {
                        if (dane.ProcentWykorzystaniaOgraniczeniaLacznego.Value >= 100M)
                        {
                            wypelnienieBounds = new Rectangle(socketBounds.X, socketBounds.Y, socketBounds.Width, socketBounds.Height);
                            wolneMiejsceBounds = new Rectangle(0, 0, 0, 0);
                        }
                        else
                        {
                            if (dane.ProcentWykorzystaniaOgraniczeniaLacznego.Value == 0M)
                            {
                                wypelnienieBounds = new Rectangle(0, 0, 0, 0);
                                wolneMiejsceBounds = new Rectangle(socketBounds.X, socketBounds.Y, socketBounds.Width, socketBounds.Height);
                            }
                            else
                            {
                                // Same proportional split for the total limit, using the total
                                // spent and total limit amounts.
                                int wypelnienieWidth = (int)((decimal)socketBounds.Width * dane.KwotaWydatkowLaczna.Value / dane.KwotaOgraniczeniaLaczna.Value);
                                int wolneMiejsceWidth = socketBounds.Width - wypelnienieWidth;

                                wypelnienieBounds = new Rectangle(socketBounds.X, socketBounds.Y, wypelnienieWidth, socketBounds.Height);
                                wolneMiejsceBounds = new Rectangle(socketBounds.X + wypelnienieWidth, socketBounds.Y, wolneMiejsceWidth, socketBounds.Height);
                            }
                        }

                        // Colors and labels for the total limit use the same helpers and formats
                        // as for the period limit.
                        wypelnienieColor = vWydatek.ProcentToFrontColor(dane.ProcentWykorzystaniaOgraniczeniaLacznego, false);
                        wolneMiejsceColor = vWydatek.ProcentToBackColor(dane.ProcentWykorzystaniaOgraniczeniaLacznego, false);
                        wydatkowano = string.Format(dane.CultureInfo, "{0:C}", dane.KwotaWydatkowLaczna.Value);
                        kwotaOgr = string.Format(dane.CultureInfo, "{0:C}", dane.KwotaOgraniczeniaLaczna.Value);
                        kwotaPro = string.Format("{0:P1}", (dane.ProcentWykorzystaniaOgraniczeniaLacznego.Value / 100M));
                    }

                    // Both parts are filled every time; an empty rectangle paints nothing, which
                    // covers the 0% and 100% cases.
                    e.Graphics.FillRectangle(new SolidBrush(wypelnienieColor), wypelnienieBounds);
                    e.Graphics.FillRectangle(new SolidBrush(wolneMiejsceColor), wolneMiejsceBounds);

                    using (StringFormat format = new StringFormat())
                    {
                        // All three labels are vertically centered in the bar; only their
                        // horizontal alignment changes between draws.
                        format.LineAlignment = StringAlignment.Center;

                        // Labels are always measured and drawn with the normal row font, whatever
                        // the focus or selection state.
                        float wydatkowanoWidth = e.Graphics.MeasureString(wydatkowano, widok.Appearance.Row.Font).Width;
                        float kwotaOgrWidth = e.Graphics.MeasureString(kwotaOgr, widok.Appearance.Row.Font).Width;
                        float kwotaProWidth = e.Graphics.MeasureString(kwotaPro, widok.Appearance.Row.Font).Width;

                        // The percentage is centered and drawn only if it is narrower than the
                        // bar.
                        if (kwotaProWidth < socketBounds.Width)
                        {
                            format.Alignment = StringAlignment.Center;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(kwotaPro, widok.Appearance.Row.Font, Brushes.Black, socketBounds, format);
                        }

                        // The spent amount is drawn left-aligned only if it plus a 5 px margin
                        // fits in half the width left beside the centered percentage. The
                        // percentage width is subtracted even when the percentage was not drawn.
                        // With bar 96 and percentage 30, each side has 33 px, so a 28 px amount
                        // (28 + 5 = 33, not less than 33) is left out.
                        if (wydatkowanoWidth + 5f < ((socketBounds.Width - kwotaProWidth) / 2d))
                        {
                            format.Alignment = StringAlignment.Near;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(wydatkowano, widok.Appearance.Row.Font, Brushes.Black, socketBounds, format);
                        }

                        // The limit amount uses the same test, right-aligned, so the three labels
                        // do not overlap. All labels are black whatever the bar colors.
                        if (kwotaOgrWidth + 5f < ((socketBounds.Width - kwotaProWidth) / 2d))
                        {
                            format.Alignment = StringAlignment.Far;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(kwotaOgr, widok.Appearance.Row.Font, Brushes.Black, socketBounds, format);
                        }
                    }

                    // For vWydatek rows the limit columns are always custom-drawn, even when
                    // nothing was shown above.
                    e.Handled = true;
                }
            }
        }
    }
}
