/*
 * Shows a read-only, multi-select grid of the expenses passed in by the caller, newest DataDodania
 * first, in a window whose base class can export the grid. The constructor stores a serialized
 * grid layout and binds the data. OnLoad then applies that layout, which BeforeLoadLayout accepts
 * only when its version matches the view's LayoutVersion, best-fits the columns and restores the
 * window position and size that FormClosed saved. Grid event handlers do the rest of the work.
 * They paint colored category and group cells with icons and budget-usage bars, and sort the
 * amount and remaining-budget columns by their numeric values. RowCountChanged rebuilds the amount
 * footer with one custom summary per currency, which the summary and footer-draw handlers fill
 * from the displayed rows.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno do wyświetlania wybranych wydatków.
    /// </summary>
    public class FormPokazWydatki : BazoweOknoZEksportem
    {
        #region Pola prywatne
        /// <summary>
        /// Layout string received in the constructor and held until OnLoad, because the view's
        /// layout is only deserialized once the form loads.
        /// </summary>
        private String zserialozowaneUstawieniaGrida;
        /// <summary>
        /// Container disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private GridControl wydatkiGridControl;
        private GridView wydatkiGridView;
        /// <summary>
        /// Category name column. When a row's RenderujKomorkeKategoriiNormalnie is false,
        /// CustomDrawCell paints it with the category colour, an icon and the name.
        /// </summary>
        private GridColumn gridColumnWydNaCo;
        /// <summary>
        /// Amount column bound to KwotaWyswietlana. It is sorted by the numeric Kwota in
        /// CustomColumnSort, its column header menu is suppressed, and RowCountChanged rebuilds its
        /// footer summaries with one per currency.
        /// </summary>
        private GridColumn gridColumnWydKwota;
        private GridColumn gridColumnWydCzymZaplacono;
        private GridColumn gridColumnWydKiedy;
        private GridColumn gridColumnWydKto;
        private GridColumn gridColumnWydKoment;
        private GridColumn gridColumnWydWaluta;
        private GridColumn gridColumnWydWykluczZAnaliz;
        private GridColumn gridColumnWydNrTransakcji;
        private GridColumn gridColumnWydAktualizujAutomatycznieOszczednosc;
        private GridColumn gridColumnWydMiejsceWyd;
        private GridColumn gridColumnWydNazwaKategoriaDlugow;
        private GridColumn gridColumnWydKategoriaWydatkowNazwaGrupy;
        private GridColumn gridColumnWydT1;
        private GridColumn gridColumnWydT2;
        private GridColumn gridColumnWydT3;
        private GridColumn gridColumnWydT4;
        private GridColumn gridColumnWydT5;
        /// <summary>
        /// L1 to L5 are the numeric columns whose Sum footer format CustomDrawFooterCell widens to
        /// three decimal places.
        /// </summary>
        private GridColumn gridColumnWydL1;
        private GridColumn gridColumnWydL2;
        private GridColumn gridColumnWydL3;
        private GridColumn gridColumnWydL4;
        private GridColumn gridColumnWydL5;
        private GridColumn gridColumnWydTagi;
        /// <summary>
        /// Budget-usage columns for the period and for the year. CustomDrawCell draws both as a
        /// two-coloured bar with text and fully replaces the default cell text.
        /// </summary>
        private GridColumn gridColumnOgraniczeniaNaOkres;
        private GridColumn gridColumnOgraniczeniaNaRok;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoWydatkuRepositoryItemButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit wydatkiPustyRepositoryItemTextEdit;
        private GridColumn gridColumnWydT6;
        private GridColumn gridColumnWydT7;
        private GridColumn gridColumnWydT8;
        private GridColumn gridColumnWydL6;
        private GridColumn gridColumnWydL7;
        private GridColumn gridColumnWydL8;
        /// <summary>
        /// Remaining-budget columns, sorted in CustomColumnSort by the nullable numeric values
        /// rather than by the bound display fields.
        /// </summary>
        private GridColumn gridColumnOgraniczeniaNaOkresPozostalo;
        private GridColumn gridColumnOgraniczeniaNaRokPozostalo;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Konstruktor okna.
        /// </summary>
        /// <param name="zserialozowaneUstawieniaGrida">Zserializowane ustawienia grida.</param>
        /// <param name="wydatkiDoWyswietlenia">Lista wydatków do wyświetlenia.</param>
        public FormPokazWydatki(String zserialozowaneUstawieniaGrida, IList<vWydatek> wydatkiDoWyswietlenia)
        {
            // Designer setup must run first, because the fields used below, such as
            // group_Zawartosc and wydatkiGridControl, are created there. The list is then bound
            // ordered by DataDodania descending. A null list leaves DataSource null through the
            // null-conditional chain.
            InitializeComponent();

            // Only stored here. Applying it now would run before the form is loaded and before
            // BeforeLoadLayout could check its version.
            this.zserialozowaneUstawieniaGrida = zserialozowaneUstawieniaGrida;

            // Replaces the designer captions ("Wydatki" for the window and the content group) with
            // the strings returned by t, so the translated text is in place before the form is
            // shown.
            przetlumaczInterfejs();

            //ustawienie ź`ródła danych dla grida
            wydatkiGridControl.DataSource = wydatkiDoWyswietlenia?.OrderByDescending(o => o.DataDodania)?.ToList();
        }
        #endregion

        #region Metody
        #region private

        /// <summary>
        /// Sets the window title and the content panel caption through the t lookup. No other
        /// controls are translated here.
        /// </summary>
        private void przetlumaczInterfejs()
        {
            //Okno
            Text = t("Wydatki");

            //Panel zawartości
            group_Zawartosc.Text = t("Wydatki");
        }

        /// <summary>
        /// Handles the three columns with SortMode set to Custom. For each one it sets Handled so
        /// the grid uses Result instead of comparing the bound display values. Rows are compared as
        /// vWydatek, and any other column falls through to default sorting.
        /// </summary>
        private void wydatkiGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                var wydatek1 = e.RowObject1 as vWydatek;
                var wydatek2 = e.RowObject2 as vWydatek;

                e.Handled = true;

                // Compares the numeric Kwota instead of the bound KwotaWyswietlana field, so an
                // amount of 9 sorts before 10 in ascending order.
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
            else if (e.Column == gridColumnOgraniczeniaNaOkresPozostalo)
            {
                var wydatek1 = e.RowObject1 as vWydatek;
                var wydatek2 = e.RowObject2 as vWydatek;

                e.Handled = true;

                // Null handling for the period remainder. Two nulls are equal, and a null sorts
                // before any value. Ascending, the values null, 50 and -10 come out as null, -10,
                // 50.
                if (!wydatek1.PozostaloDoWykorzystaniaNaOkres.HasValue && !wydatek2.PozostaloDoWykorzystaniaNaOkres.HasValue)
                {
                    e.Result = 0;

                    return;
                }

                if (!wydatek1.PozostaloDoWykorzystaniaNaOkres.HasValue)
                {
                    e.Result = -1;

                    return;
                }

                if (!wydatek2.PozostaloDoWykorzystaniaNaOkres.HasValue)
                {
                    e.Result = 1;

                    return;
                }

                // Both values are present, so the decimal CompareTo result is used as it is.
                e.Result = wydatek1.PozostaloDoWykorzystaniaNaOkres.Value.CompareTo(wydatek2.PozostaloDoWykorzystaniaNaOkres.Value);
            }
            else if (e.Column == gridColumnOgraniczeniaNaRokPozostalo)
            {
                var wydatek1 = e.RowObject1 as vWydatek;
                var wydatek2 = e.RowObject2 as vWydatek;

                e.Handled = true;

                // Same null-first ordering as the period column, applied to
                // PozostaloDoWykorzystaniaLacznie.
                if (!wydatek1.PozostaloDoWykorzystaniaLacznie.HasValue && !wydatek2.PozostaloDoWykorzystaniaLacznie.HasValue)
                {
                    e.Result = 0;

                    return;
                }

                if (!wydatek1.PozostaloDoWykorzystaniaLacznie.HasValue)
                {
                    e.Result = -1;

                    return;
                }

                if (!wydatek2.PozostaloDoWykorzystaniaLacznie.HasValue)
                {
                    e.Result = 1;

                    return;
                }

                e.Result = wydatek1.PozostaloDoWykorzystaniaLacznie.Value.CompareTo(wydatek2.PozostaloDoWykorzystaniaLacznie.Value);
            }
        }

        /// <summary>
        /// Paints three kinds of cells itself and sets Handled so the grid skips its own drawing.
        /// These are the category cell and the group cell, each only when its
        /// RenderujKomorka...Normalnie flag is false, and the two budget-usage columns. Rows that
        /// are not a vWydatek, and other columns, keep default drawing.
        /// </summary>
        private void wydatkiGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            var wydatek = view.GetRow(e.RowHandle) as vWydatek;

            if (wydatek != null)
            {
                if (e.Column == gridColumnWydNaCo)
                {
                    if (!wydatek.RenderujKomorkeKategoriiNormalnie)
                    {
                        // The cell info is used only for its Appearance colours, which are the
                        // fallback when the category has no colour.
                        var grCelViewInfo = ((GridViewInfo)view.GetViewInfo()).GetGridCellInfo(e.RowHandle, e.Column);
                        var rcCelViewInfo = e.Bounds;

                        // Grows the painted area by one pixel on each side so the fill also covers
                        // the cell's edge.
                        rcCelViewInfo.Inflate(1, 1);

                        //kolory
                        Color kolorTla;
                        Color kolorTekstu;

                        // Color.Transparent has alpha 0, so a category colour with alpha 0 falls
                        // back to the grid's own back and fore colours. Any other colour fills the
                        // cell, and ColorExtensions.Invert of that colour is used for the text.
                        if (wydatek.KolorKategorii.A == Color.Transparent.A)
                        {
                            kolorTla = grCelViewInfo.Appearance.BackColor;
                            kolorTekstu = grCelViewInfo.Appearance.ForeColor;
                        }
                        else
                        {
                            kolorTla = wydatek.KolorKategorii;
                            kolorTekstu = ColorExtensions.Invert(wydatek.KolorKategorii);
                        }

                        // Background first, so the icon, text and focus frame below are drawn over
                        // it.
                        e.Graphics.FillRectangle(new SolidBrush(kolorTla), rcCelViewInfo);

                        //tekst
                        var rc = new Rectangle(rcCelViewInfo.X + 2, rcCelViewInfo.Y + 1, rcCelViewInfo.Width - 2, rcCelViewInfo.Height - 2);

                        // Only one icon is drawn. ZlecenieStale takes priority, then
                        // PlanowanaPlatnosc, then the category's own icon. Whichever is drawn, the
                        // text rectangle is moved right by the image width plus 4 pixels.
                        if (wydatek.ZlecenieStale)
                        {
                            Image image;

                            // Rows of up to 16 pixels of usable height (cell height minus 4) use
                            // the ready 16x16 image. Taller rows scale the 32x32 image to a square
                            // of that height. For example, a 24-pixel painted area gives a 20x20
                            // image.
                            if (rcCelViewInfo.Height - 4 <= 16)
                            {
                                image = Properties.Resources.zle_stale_wyd_16x16;
                            }
                            else
                            {
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Properties.Resources.zlecenia_stale_wyd_32x32, rcCelViewInfo.Height - 4, rcCelViewInfo.Height - 4);
                            }

                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));

                            rc = new Rectangle(rcCelViewInfo.X + image.Width + 4, rcCelViewInfo.Y + 1, rcCelViewInfo.Width - image.Width - 4, rcCelViewInfo.Height - 2);
                        }
                        else if (wydatek.PlanowanaPlatnosc)
                        {
                            Image image;

                            if (rcCelViewInfo.Height - 4 <= 16)
                            {
                                // The focused row gets planowanie_dodajWyd_16x16, and other rows
                                // get the planowanie_dodajWyd_gs_16x16 variant. The 32x32 branch
                                // below makes the same choice.
                                if (e.RowHandle == view.FocusedRowHandle)
                                {
                                    image = Properties.Resources.planowanie_dodajWyd_16x16;
                                }
                                else
                                {
                                    image = Properties.Resources.planowanie_dodajWyd_gs_16x16;
                                }
                            }
                            else
                            {
                                if (e.RowHandle == view.FocusedRowHandle)
                                {
                                    image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Properties.Resources.planowanie_32x32, rcCelViewInfo.Height - 4, rcCelViewInfo.Height - 4);
                                }
                                else
                                {
                                    image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Properties.Resources.planowanie_gs_32x32, rcCelViewInfo.Height - 4, rcCelViewInfo.Height - 4);
                                }
                            }

                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));

                            rc = new Rectangle(rcCelViewInfo.X + image.Width + 4, rcCelViewInfo.Y + 1, rcCelViewInfo.Width - image.Width - 4, rcCelViewInfo.Height - 2);
                        }
                        else if (wydatek.IkonaKategorii != null)
                        {
                            //ikona kategorii wydatku, nad którą jest wyświetlany  tekst
                            Image image;

                            // A category icon is only ever shrunk. With a painted height of 24, a
                            // 32-pixel icon becomes 20x20, while a 16-pixel icon stays 16x16. Both
                            // results are square because the icon's height is used for both
                            // dimensions.
                            if (wydatek.IkonaKategorii.Height > rcCelViewInfo.Height - 4)
                            {
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(wydatek.IkonaKategorii, rcCelViewInfo.Height - 4, rcCelViewInfo.Height - 4);
                            }
                            else
                            {
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(wydatek.IkonaKategorii, wydatek.IkonaKategorii.Height, wydatek.IkonaKategorii.Height);
                            }

                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));

                            rc = new Rectangle(rcCelViewInfo.X + image.Width + 4, rcCelViewInfo.Y + 1, rcCelViewInfo.Width - image.Width - 4, rcCelViewInfo.Height - 2);
                        }

                        using (StringFormat stringFormat = new StringFormat())
                        {
                            stringFormat.Alignment = StringAlignment.Near;

                            Font font;
                            // Uses the focused-row font first, then the selected-row font, then
                            // the normal row font, matching the bold FocusedRow and SelectedRow
                            // appearances set in the designer.
                            if (e.RowHandle == view.FocusedRowHandle)
                            {
                                font = view.Appearance.FocusedRow.Font;
                            }
                            else
                            {
                                if (view.IsRowSelected(e.RowHandle))
                                {
                                    font = view.Appearance.SelectedRow.Font;
                                }
                                else
                                {
                                    font = view.Appearance.Row.Font;
                                }
                            }

                            // A null category name is measured and drawn as an empty string.
                            SizeF sizeText = e.Graphics.MeasureString(wydatek.NazwaKategorii ?? String.Empty, font);

                            if (rc.Height > sizeText.Height)
                            {
                                // Centres the text vertically. For a 24-pixel rectangle and a
                                // 14-pixel text height the gap is 5, so the text moves down 4
                                // pixels. A gap of 1 or less leaves the text where it is.
                                int spaceTmp = (int)Math.Round((rc.Height - sizeText.Height) / 2d);

                                if (spaceTmp > 1)
                                {
                                    rc = new Rectangle(rc.X, rc.Y + spaceTmp - 1, rc.Width, rc.Height);
                                }
                            }

                            // Uses the program-wide text rendering hint so this hand-drawn text
                            // matches the rest of the program's text.
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(wydatek.NazwaKategorii ?? String.Empty, font, new SolidBrush(kolorTekstu), rc, stringFormat);
                        }

                        //linia po lewej na focusedColumn i focusedRow
                        if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle)
                        {
                            // For the focused cell of the focused row, draws a dotted frame in the
                            // text colour, because the custom fill hides the grid's own focus
                            // indication.
                            using (Pen dottedPen = new Pen(kolorTekstu))
                            {
                                dottedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                                //pogrubienie
                                e.Graphics.DrawLine(dottedPen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(dottedPen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(dottedPen, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(dottedPen, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }

                        // Handled stops the grid from drawing its default text over the custom
                        // painting.
                        e.Handled = true;

                        return;
                    }
                }
                else if (e.Column == gridColumnWydKategoriaWydatkowNazwaGrupy)
                {
                    // Group column counterpart of the category branch. It uses
                    // KategoriaWydatkowKolorGrupy, KategoriaWydatkowIkonaGrupy and
                    // KategoriaWydatkowNazwaGrupy, and has no standing-order or planned-payment
                    // icons.
                    if (!wydatek.RenderujKomorkeGrupyNormalnie)
                    {
                        var grCelViewInfo = ((GridViewInfo)view.GetViewInfo()).GetGridCellInfo(e.RowHandle, e.Column);
                        var rcCelViewInfo = e.Bounds;

                        rcCelViewInfo.Inflate(1, 1);

                        //kolory
                        Color kolorTla;
                        Color kolorTekstu;

                        // An alpha of 0 again means the grid's appearance colours are used instead
                        // of the group colour.
                        if (wydatek.KategoriaWydatkowKolorGrupy.A == Color.Transparent.A)
                        {
                            kolorTla = grCelViewInfo.Appearance.BackColor;
                            kolorTekstu = grCelViewInfo.Appearance.ForeColor;
                        }
                        else
                        {
                            kolorTla = wydatek.KategoriaWydatkowKolorGrupy;
                            kolorTekstu = ColorExtensions.Invert(wydatek.KategoriaWydatkowKolorGrupy);
                        }

                        e.Graphics.FillRectangle(new SolidBrush(kolorTla), rcCelViewInfo);

                        //tekst
                        var rc = new Rectangle(rcCelViewInfo.X + 2, rcCelViewInfo.Y + 1, rcCelViewInfo.Width - 2, rcCelViewInfo.Height - 2);

                        // The group icon is shrunk to the painted height minus 4 when it is taller
                        // than that, and otherwise kept at its own height as a square.
                        if (wydatek.KategoriaWydatkowIkonaGrupy != null)
                        {
                            //ikona kategorii, nad którą jest wyświetlany  tekst
                            Image image;

                            if (wydatek.KategoriaWydatkowIkonaGrupy.Height > rcCelViewInfo.Height - 4)
                            {
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(wydatek.KategoriaWydatkowIkonaGrupy, rcCelViewInfo.Height - 4, rcCelViewInfo.Height - 4);
                            }
                            else
                            {
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(wydatek.KategoriaWydatkowIkonaGrupy, wydatek.KategoriaWydatkowIkonaGrupy.Height, wydatek.KategoriaWydatkowIkonaGrupy.Height);
                            }

                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));

                            rc = new Rectangle(rcCelViewInfo.X + image.Width + 4, rcCelViewInfo.Y + 1, rcCelViewInfo.Width - image.Width - 4, rcCelViewInfo.Height - 2);
                        }

                        using (StringFormat stringFormat = new StringFormat())
                        {
                            stringFormat.Alignment = StringAlignment.Near;

                            Font font;
                            // Same focused, then selected, then normal font choice as the category
                            // cell.
                            if (e.RowHandle == view.FocusedRowHandle)
                            {
                                font = view.Appearance.FocusedRow.Font;
                            }
                            else
                            {
                                if (view.IsRowSelected(e.RowHandle))
                                {
                                    font = view.Appearance.SelectedRow.Font;
                                }
                                else
                                {
                                    font = view.Appearance.Row.Font;
                                }
                            }

                            SizeF sizeText = e.Graphics.MeasureString(wydatek.KategoriaWydatkowNazwaGrupy ?? String.Empty, font);

                            // Same vertical centring rule as the category text.
                            if (rc.Height > sizeText.Height)
                            {
                                int spaceTmp = (int)Math.Round((rc.Height - sizeText.Height) / 2d);

                                if (spaceTmp > 1)
                                {
                                    rc = new Rectangle(rc.X, rc.Y + spaceTmp - 1, rc.Width, rc.Height);
                                }
                            }

                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(wydatek.KategoriaWydatkowNazwaGrupy ?? String.Empty, font, new SolidBrush(kolorTekstu), rc, stringFormat);
                        }

                        //linia po lewej na focusedColumn i focusedRow
                        if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle)
                        {
                            // Dotted focus frame, drawn only on the focused cell of the focused
                            // row.
                            using (Pen dottedPen = new Pen(kolorTekstu))
                            {
                                dottedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                                //pogrubienie
                                e.Graphics.DrawLine(dottedPen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(dottedPen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(dottedPen, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(dottedPen, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }

                        e.Handled = true;

                        return;
                    }
                }
                else if (e.Column == gridColumnOgraniczeniaNaOkres || e.Column == gridColumnOgraniczeniaNaRok)
                {
                    // The bar cells always end with Handled set, so when a row has no budget data
                    // the cell stays blank, with only empty rectangles and empty strings drawn.
                    var rcCelViewInfo = e.Bounds;

                    // Shrinking by 2 pixels on each side leaves a margin around the bar. A
                    // 150-pixel cell gives a bar area about 146 pixels wide.
                    rcCelViewInfo.Inflate(-2, -2); //mniejsze od pozostałych kolumn

                    Rectangle rcWykorzystanie = Rectangle.Empty;
                    Rectangle rcPozostalo = Rectangle.Empty;

                    Color kolorWykorzystania = Color.Transparent;
                    Color kolorPozostalo = Color.Transparent;

                    String tekstWykorzystania = String.Empty;
                    String tekstProcentu = String.Empty;
                    String tekstDoWykorzystania = String.Empty;

                    // The period bar is drawn only when the percentage has a value, the row's flag
                    // allows it in the grid, and this is the period column. Otherwise the yearly
                    // condition is checked next.
                    if (wydatek.ProcentWykorzystaniaOgraniczeniaNaOkres.HasValue && wydatek.PokazujWGridzieProcentWykorzystaniaOgraniczeniaNaOkres && e.Column == gridColumnOgraniczeniaNaOkres)
                    {
                        // At 100 percent or more the used part fills the whole width. At exactly 0
                        // the remaining part fills it. In between, the split is proportional.
                        if (wydatek.ProcentWykorzystaniaOgraniczeniaNaOkres.Value >= 100)
                        {
                            rcWykorzystanie = new Rectangle(rcCelViewInfo.X, rcCelViewInfo.Y, rcCelViewInfo.Width, rcCelViewInfo.Height);
                            rcPozostalo = new Rectangle(0, 0, 0, 0);
                        }
                        else if (wydatek.ProcentWykorzystaniaOgraniczeniaNaOkres.Value == 0)
                        {
                            rcWykorzystanie = new Rectangle(0, 0, 0, 0);
                            rcPozostalo = new Rectangle(rcCelViewInfo.X, rcCelViewInfo.Y, rcCelViewInfo.Width, rcCelViewInfo.Height);
                        }
                        else
                        {
                            // The width of the used part comes from the amounts, not the
                            // percentage, and the cast to int truncates. With a width of 100,
                            // spending of 30 and a limit of 120, the used part is 25 pixels and
                            // the remaining part 75.
                            int iloscBRW = (int)((decimal)rcCelViewInfo.Width * wydatek.KwotaWydatkowNaOkres.Value / wydatek.KwotaOgraniczeniaNaOkres.Value);
                            int iloscBPW = rcCelViewInfo.Width - iloscBRW;

                            rcWykorzystanie = new Rectangle(rcCelViewInfo.X, rcCelViewInfo.Y, iloscBRW, rcCelViewInfo.Height);
                            rcPozostalo = new Rectangle(rcCelViewInfo.X + iloscBRW, rcCelViewInfo.Y, iloscBPW, rcCelViewInfo.Height);
                        }

                        // Both colours are chosen by the vWydatek static helpers from the
                        // percentage.
                        kolorWykorzystania = vWydatek.ProcentToFrontColor(wydatek.ProcentWykorzystaniaOgraniczeniaNaOkres);
                        kolorPozostalo = vWydatek.ProcentToBackColor(wydatek.ProcentWykorzystaniaOgraniczeniaNaOkres);

                        // The spent amount and the limit are formatted as currency in the row's
                        // own culture. The percentage is divided by 100 for the P1 format, so 25
                        // becomes 25.0 percent in the current culture.
                        tekstWykorzystania = String.Format(wydatek.CultureInfo, "{0:C}", wydatek.KwotaWydatkowNaOkres.Value);
                        tekstProcentu = String.Format(wydatek.CultureInfo, "{0:C}", wydatek.KwotaOgraniczeniaNaOkres.Value);
                        tekstDoWykorzystania = String.Format("{0:P1}", wydatek.ProcentWykorzystaniaOgraniczeniaNaOkres.Value / 100);
                    }
                    else if (wydatek.ProcentWykorzystaniaOgraniczeniaLacznego.HasValue && wydatek.PokazujWGridzieProcentWykorzystaniaOgraniczeniaNaRok && e.Column == gridColumnOgraniczeniaNaRok)
                    {
                        // Yearly counterpart, using the overall percentage with
                        // KwotaWydatkowLaczna and KwotaOgraniczeniaLaczna.
                        if (wydatek.ProcentWykorzystaniaOgraniczeniaLacznego.Value >= 100)
                        {
                            rcWykorzystanie = new Rectangle(rcCelViewInfo.X, rcCelViewInfo.Y, rcCelViewInfo.Width, rcCelViewInfo.Height);
                            rcPozostalo = new Rectangle(0, 0, 0, 0);
                        }
                        else if (wydatek.ProcentWykorzystaniaOgraniczeniaLacznego.Value == 0)
                        {
                            rcWykorzystanie = new Rectangle(0, 0, 0, 0);
                            rcPozostalo = new Rectangle(rcCelViewInfo.X, rcCelViewInfo.Y, rcCelViewInfo.Width, rcCelViewInfo.Height);
                        }
                        else
                        {
                            // Same proportional split as the period bar, using the yearly amounts.
                            int iloscBRW = (int)((decimal)rcCelViewInfo.Width * wydatek.KwotaWydatkowLaczna.Value / wydatek.KwotaOgraniczeniaLaczna.Value);
                            int iloscBPW = rcCelViewInfo.Width - iloscBRW;

                            rcWykorzystanie = new Rectangle(rcCelViewInfo.X, rcCelViewInfo.Y, iloscBRW, rcCelViewInfo.Height);
                            rcPozostalo = new Rectangle(rcCelViewInfo.X + iloscBRW, rcCelViewInfo.Y, iloscBPW, rcCelViewInfo.Height);
                        }

                        kolorWykorzystania = vWydatek.ProcentToFrontColor(wydatek.ProcentWykorzystaniaOgraniczeniaLacznego);
                        kolorPozostalo = vWydatek.ProcentToBackColor(wydatek.ProcentWykorzystaniaOgraniczeniaLacznego);

                        tekstWykorzystania = String.Format(wydatek.CultureInfo, "{0:C}", wydatek.KwotaWydatkowLaczna.Value);
                        tekstProcentu = String.Format(wydatek.CultureInfo, "{0:C}", wydatek.KwotaOgraniczeniaLaczna.Value);
                        tekstDoWykorzystania = String.Format("{0:P1}", wydatek.ProcentWykorzystaniaOgraniczeniaLacznego.Value / 100);
                    }

                    // Used part, then remaining part. The empty rectangles set for the 0 and 100
                    // percent cases paint nothing.
                    e.Graphics.FillRectangle(new SolidBrush(kolorWykorzystania), rcWykorzystanie);
                    e.Graphics.FillRectangle(new SolidBrush(kolorPozostalo), rcPozostalo);

                    using (StringFormat stringFormat = new StringFormat())
                    {
                        // All three strings are centred vertically, and only the horizontal
                        // alignment changes between them.
                        stringFormat.LineAlignment = StringAlignment.Center;

                        float sizeWyswietlanaKwota = (float)e.Graphics.MeasureString(tekstWykorzystania, view.Appearance.Row.Font).Width;
                        float sizeWyswietlanyProcent = (float)e.Graphics.MeasureString(tekstProcentu, view.Appearance.Row.Font).Width;
                        float sizeWyswietlanyProcentDoWykorzystania = (float)e.Graphics.MeasureString(tekstDoWykorzystania, view.Appearance.Row.Font).Width;

                        // The percentage is drawn centred only when its text is narrower than the
                        // bar.
                        if (sizeWyswietlanyProcentDoWykorzystania < rcCelViewInfo.Width)
                        {
                            stringFormat.Alignment = StringAlignment.Center;

                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(tekstDoWykorzystania, view.Appearance.Row.Font, Brushes.Black, rcCelViewInfo, stringFormat);
                        }

                        // The spent amount is drawn on the left only if, with 5 pixels to spare,
                        // it fits in half of the space left beside the percentage. With a
                        // 146-pixel bar and a 40-pixel percentage that half is 53, so a 45-pixel
                        // amount is drawn because 50 is less than 53.
                        if (sizeWyswietlanaKwota + 5 < ((rcCelViewInfo.Width - sizeWyswietlanyProcentDoWykorzystania) / 2))
                        {
                            stringFormat.Alignment = StringAlignment.Near;

                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(tekstWykorzystania, view.Appearance.Row.Font, Brushes.Black, rcCelViewInfo, stringFormat);
                        }

                        // The limit amount, held in tekstProcentu, is drawn on the right under the
                        // same half-space test.
                        if (sizeWyswietlanyProcent + 5 < ((rcCelViewInfo.Width - sizeWyswietlanyProcentDoWykorzystania) / 2))
                        {
                            stringFormat.Alignment = StringAlignment.Far;

                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(tekstProcentu, view.Appearance.Row.Font, Brushes.Black, rcCelViewInfo, stringFormat);
                        }
                    }

                    // Set in every case in this branch, so the bound percentage value is never
                    // drawn as text.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Overrides what each currency summary in the amount footer shows. It recomputes the sum
        /// for the summary's currency from the rows whose handles
        /// PobierzUchwytyWyswietlanychWierszy returns, and changes the Sum format of columns L1 to
        /// L5.
        /// </summary>
        private void wydatkiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var gridColumnSummary = e.Info.SummaryItem as GridColumnSummaryItem;
            var view = sender as GridView;

            if (view != null && gridColumnSummary != null)
            {
                // Only the per-currency items added in RowCountChanged carry a Tag, so other
                // summaries on this column are left alone.
                if (e.Column == gridColumnWydKwota && gridColumnSummary.Tag != null)
                {
                    //obsługa grupowania
                    var uchwytyViewInfo = view.PobierzUchwytyWyswietlanychWierszy();

                    var wydatkiDlaWalut = new List<vWydatek>();

                    for (int i = 0; i < uchwytyViewInfo.Length; i++)
                    {
                        var wydatek = view.GetRow(uchwytyViewInfo[i]) as vWydatek;

                        if (wydatek != null)
                        {
                            wydatkiDlaWalut.Add(wydatek);
                        }
                    }

                    // The Tag holds the currency key of the group it was created for, and it is
                    // matched against each row's IdWaluta.
                    var idWaluta = (int)gridColumnSummary.Tag;

                    var wydatki = wydatkiDlaWalut.Where(w => w.IdWaluta == idWaluta).ToList();

                    // The text is formatted in the first matching row's culture, so every currency
                    // shows its own symbol. When no displayed row has this currency, DisplayText
                    // becomes null and that footer line shows nothing.
                    if (wydatki.Count > 0)
                    {
                        e.Info.DisplayText = String.Format(
                            wydatki.First().CultureInfo, "{0:C}", wydatki.Sum(w => w.Kwota));
                    }
                    else
                    {
                        e.Info.DisplayText = null;
                    }
                }
                else if (e.Column == gridColumnWydL1
                    || e.Column == gridColumnWydL2
                    || e.Column == gridColumnWydL3
                    || e.Column == gridColumnWydL4
                    || e.Column == gridColumnWydL5)
                {
                    // Changes "{0:#.##}" to "{0:#.###}" for Sum summaries. Running it again
                    // changes nothing, because the result no longer contains the original pattern.
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Sum)
                    {
                        e.Info.SummaryItem.DisplayFormat = e.Info.SummaryItem.DisplayFormat.Replace("{0:#.##}", "{0:#.###}");
                    }
                }
            }
        }

        /// <summary>
        /// Fills the custom per-currency totals of the amount column. It acts only at the Finalize
        /// stage of total summaries, and then sums Kwota over the rows whose handles
        /// PobierzUchwytyWyswietlanychWierszy returns, instead of accumulating row by row.
        /// </summary>
        private void wydatkiGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                var view = sender as GridView;

                if (e.Item is GridColumnSummaryItem && view != null)
                {
                    // Handles that do not map to a vWydatek, such as group rows, become null and
                    // are filtered out.
                    var wydatkiDlaWalut = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vWydatek).Where(w => w != null).ToList();

                    foreach (GridColumnSummaryItem gridColumnSummary in gridColumnWydKwota.SummaryItem.Collection)
                    {
                        // Finds the item in the amount column's summary collection that is being
                        // finalized. Items without a Tag are skipped.
                        if (gridColumnSummary.Tag != null && gridColumnSummary == e.Item)
                        {
                            var idWaluta = (int)gridColumnSummary.Tag;

                            var wydatki = wydatkiDlaWalut.Where(w => w.IdWaluta == idWaluta).ToList();

                            if (wydatki.Count > 0)
                            {
                                // The total is stored as a formatted string in the row's culture,
                                // followed by a line break. No total is set when no row has this
                                // currency.
                                e.TotalValue = String.Format(wydatki.First().CultureInfo, "{0:C}\n", wydatki.Sum(w => w.Kwota));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the amount column's footer each time the row count changes, with one Custom
        /// summary per distinct IdWaluta. The currencies are grouped from the whole bound list, not
        /// only from the rows left after filtering.
        /// </summary>
        private void wydatkiGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Clearing first keeps the number of items equal to the number of currencies instead
            // of adding new items on every change.
            gridColumnWydKwota.Summary.Clear();

            var wydatki = (wydatkiGridControl.DataSource as IList<vWydatek>);

            if (wydatki != null)
            {
                foreach (var wydatekIGrouping in wydatki.GroupBy(w => w.IdWaluta))
                {
                    var gridColumnSummary = new GridColumnSummaryItem();

                    gridColumnSummary.FieldName = gridColumnWydKwota.FieldName;
                    gridColumnSummary.SummaryType = SummaryItemType.Custom;
                    gridColumnSummary.Tag = wydatekIGrouping.Key;
                    // This format is superseded when the footer is drawn, because
                    // CustomDrawFooterCell replaces DisplayText.
                    gridColumnSummary.DisplayFormat = "Σ={0:#,##0.###########}";

                    gridColumnWydKwota.Summary.Add(gridColumnSummary);
                }
            }
        }

        /// <summary>
        /// Colours whole rows by kind, checking in this order: planned payment, the ZlecenieStale
        /// flag, a TypWydatku of ZlecenieStale, then a TypWydatku of Planowany. Other rows keep the
        /// skin's default look.
        /// </summary>
        private void wydatkiGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;

            if (view != null)
            {
                // Hidden rows are skipped, so no styling work is done for them.
                if (view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                {
                    var wydatek = view.GetRow(e.RowHandle) as vWydatek;

                    if (wydatek != null)
                    {
                        if (wydatek.PlanowanaPlatnosc)
                        {
                            // Planned payments take the active skin's "ReadOnly" colour, or
                            // LightGray if the skin lacks it, and text in the skin's GrayText
                            // colour.
                            var skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                            var kolorZPSK = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                            var kolorZaznaczonegoTekstuZPSK = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                            e.Appearance.BackColor = kolorZPSK;

                            // When the text colour would equal the background, black is used so
                            // the text stays readable.
                            if (kolorZPSK == kolorZaznaczonegoTekstuZPSK)
                            {
                                e.Appearance.ForeColor = Color.Black;
                            }
                            else
                            {
                                e.Appearance.ForeColor = kolorZaznaczonegoTekstuZPSK;
                            }
                        }
                        else if (wydatek.ZlecenieStale)
                        {
                            // Rows with the ZlecenieStale flag use a fixed light background with
                            // black text. The two TypWydatku cases below take their colours from
                            // the program settings.
                            e.Appearance.BackColor = Color.FromArgb(253, 242, 241);
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else if (wydatek.TypWydatku == TypWydatku.ZlecenieStale)
                        {
                            e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZeZleceniaStalego;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else if (wydatek.TypWydatku == TypWydatku.Planowany)
                        {
                            e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZPlanowanejPlatnosci;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metoda generyczna zdarzenia Click przycisków wychodzących.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btn_OK_Click(Object sender, System.EventArgs e)
        {
            // The base handling runs before the window closes. The designer also sets this button
            // as CancelButton, so Esc goes through here as well.
            base.btn_OK_Click(sender, e);

            Close();
        }
        #endregion

        #region protected
        /// <summary>
        /// Metoda odpowiedzialna za zwolnienie wszystkich zasobów użytych przez okno.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            //wywołanie metody bazowej
            base.ZwolnijZasoby();

            //to robię tu przed zamknięciem obuektów, żeby uniknąć np. "Value was either too large or too small for an Int32"
            wydatkiGridControl.DataSource = null;
        }

        /// <summary>
        /// Metoda do eksportu danych z kontrolki.
        /// </summary>
        /// <returns></returns>
        protected override Component zwrocKontrolkeDoEksportu()
        {
            // The base export works on the whole grid control, with its current view and layout.
            return wydatkiGridControl;
        }

        /// <summary>
        /// Metoda wywoływana po załadowaniu okna.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        protected override void OnLoad(System.EventArgs e)
        {
            // Base loading runs first. Then the stored layout is applied, which BeforeLoadLayout
            // may refuse, and the columns are best-fitted to the bound data.
            base.OnLoad(e);

            wydatkiGridView.DeserializujIUstawUstawieniaGrida(zserialozowaneUstawieniaGrida);
            wydatkiGridView.BestFitColumns();

            //wczytanie lokalizacji i rozmiaru okna z ostatniej sesji
            this.Location = Properties.Settings.Default.FormPokazWydatki_Location;
            // The saved location and size replace the designer's CenterParent placement and size.
            this.Size = Properties.Settings.Default.FormPokazWydatki_Size;
        }

        /// <summary>
        /// Metoda wywoływana po zamknięciu okna.
        /// </summary>
        /// <param name="sender">Obiekt wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void FormPokazWydatki_FormClosed(object sender, FormClosedEventArgs e)
        {
            //zapisanie lokalizacji i rozmiaru okna na użytek przyszłych sesji programu
            Properties.Settings.Default.FormPokazWydatki_Location = this.Location;
            Properties.Settings.Default.FormPokazWydatki_Size = this.Size;
            // Save writes the settings to storage, so the next OnLoad restores them.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clears the status label on every selection change. It shows count, sum and average of
        /// Kwota only when more than one row is selected.
        /// </summary>
        private void wydatkiGridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            statusLabelControl.Text = String.Empty;

            var wydatkiWybrane = zwrocWydatkiWybrane();

            if (wydatkiWybrane.Count > 1)
            {
                // The average is rounded to 2 decimals. Selecting 10, 20 and 40.50 shows a count
                // of 3, a sum of 70.50 and an average of 23.50.
                statusLabelControl.Text = String.Format("{0}: {1}\t{2}: {3:n}\t{4}: {5:n}", t("Ilość"), wydatkiWybrane.Count, t("Suma"), wydatkiWybrane.Sum(s => s.Kwota), t("Średnia"), Math.Round(wydatkiWybrane.Sum(s => s.Kwota) / wydatkiWybrane.Count, 2));
            }
        }

        /// <summary>
        /// Returns the selected rows as expense objects for the status line.
        /// </summary>
        private List<vWydatek> zwrocWydatkiWybrane()
        {
            // Invalid handles are dropped. Group rows and rows that are not a vWydatek come back
            // as null and are dropped as well.
            return wydatkiGridView.GetSelectedRows().ToList().Where(w => wydatkiGridView.IsValidRowHandle(w)).Select(w => wydatkiGridView.GetRow(w) as vWydatek).Where(w => w != null).ToList();
        }

        private void wydatkiGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var view = sender as GridView;

            if (view != null)
            {
                if (e.Menu != null)
                {
                    if (e.HitInfo != null)
                    {
                        // Blocks the column header menu for the amount column only. Every other
                        // menu is allowed when both the menu and the hit info are present.
                        if (e.MenuType == GridMenuType.Column && e.HitInfo.Column == gridColumnWydKwota)
                        {
                            e.Allow = false;
                        }
                        else
                        {
                            e.Allow = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A stored layout is accepted only when its version equals the view's LayoutVersion, which
        /// the designer sets to "2.0". Older layouts are ignored and the designer layout stays.
        /// </summary>
        private void wydatkiGridView_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            var view = sender as GridView;

            // When the sender is not a GridView, the comparison is made against null.
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }

        /// <summary>
        /// Replaces the Excel-style filter values of the Tagi column with one entry per tag, so a
        /// row whose Tagi holds several tags can be matched by any one of them.
        /// </summary>
        private void wydatkiGridView_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
        {
            if (e.Column.FieldName == "Tagi")
            {
                // Tags are taken from every bound row, not only from the rows currently filtered
                // in.
                var tagi = MetodyStatyczne.RozbijTagi((wydatkiGridControl.DataSource as IList<vWydatek>)?.Select(s => s.Tagi));

                foreach (var tag in tagi)
                {
                    // Each entry filters on Tagi containing that tag, the same Contains condition
                    // the column uses for its auto filter.
                    CriteriaOperator tagCriteria = new FunctionOperator(FunctionOperatorType.Contains,
                        new OperandProperty("Tagi"), new OperandValue(tag));

                    e.AddFilter(tag, tagCriteria);
                }
            }
        }

        /// <summary>
        /// Obsługa zdarzenia otwarcia okna.
        /// </summary>
        /// <param name="sender">Obiekt wysyłający zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void FormPokazWydatki_Shown(object sender, EventArgs e)
        {
            // Runs when the window is first shown, which is after OnLoad has applied the saved
            // location and size.
            wysrodkujOkno();
        }
        #endregion

        #region public


        #endregion
        #endregion

        #region Zasoby wygenerowane przez projektanta
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base class does its own disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPokazWydatki));
            this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydMiejsceWyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNazwaKategoriaDlugow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKategoriaWydatkowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaOkres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaOkresPozostalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaRokPozostalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoWydatkuRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.wydatkiPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus2_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.wydatkiGridControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(684, 412);
            this.group_Zawartosc.Text = "Wydatki";
            this.group_Zawartosc.Controls.SetChildIndex(this.wydatkiGridControl, 0);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(684, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(549, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // wydatkiGridControl
            // 
            this.wydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridControl.Location = new System.Drawing.Point(2, 43);
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikDoWydatkuRepositoryItemButtonEdit,
            this.wydatkiPustyRepositoryItemTextEdit});
            this.wydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.wydatkiGridControl.Size = new System.Drawing.Size(680, 367);
            this.wydatkiGridControl.TabIndex = 2;
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
            // 
            // wydatkiGridView
            // 
            this.wydatkiGridView.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.wydatkiGridView.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto,
            this.gridColumnWydKoment,
            this.gridColumnWydWaluta,
            this.gridColumnWydWykluczZAnaliz,
            this.gridColumnWydNrTransakcji,
            this.gridColumnWydAktualizujAutomatycznieOszczednosc,
            this.gridColumnWydMiejsceWyd,
            this.gridColumnWydNazwaKategoriaDlugow,
            this.gridColumnWydKategoriaWydatkowNazwaGrupy,
            this.gridColumnWydT1,
            this.gridColumnWydT2,
            this.gridColumnWydT3,
            this.gridColumnWydT4,
            this.gridColumnWydT5,
            this.gridColumnWydT6,
            this.gridColumnWydT7,
            this.gridColumnWydT8,
            this.gridColumnWydL1,
            this.gridColumnWydL2,
            this.gridColumnWydL3,
            this.gridColumnWydL4,
            this.gridColumnWydL5,
            this.gridColumnWydL6,
            this.gridColumnWydL7,
            this.gridColumnWydL8,
            this.gridColumnWydTagi,
            this.gridColumnOgraniczeniaNaOkres,
            this.gridColumnOgraniczeniaNaRok,
            this.gridColumnOgraniczeniaNaOkresPozostalo,
            this.gridColumnOgraniczeniaNaRokPozostalo});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsBehavior.Editable = false;
            this.wydatkiGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.wydatkiGridView.OptionsLayout.LayoutVersion = "2.0";
            this.wydatkiGridView.OptionsSelection.MultiSelect = true;
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowFooter = true;
            this.wydatkiGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.wydatkiGridView_CustomDrawCell);
            this.wydatkiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.wydatkiGridView_CustomDrawFooterCell);
            this.wydatkiGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wydatkiGridView_RowStyle);
            this.wydatkiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wydatkiGridView_PopupMenuShowing);
            this.wydatkiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wydatkiGridView_CustomSummaryCalculate);
            this.wydatkiGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.wydatkiGridView_SelectionChanged);
            this.wydatkiGridView.FilterPopupExcelData += new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventHandler(this.wydatkiGridView_FilterPopupExcelData);
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiGridView_CustomColumnSort);
            this.wydatkiGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.wydatkiGridView_BeforeLoadLayout);
            this.wydatkiGridView.RowCountChanged += new System.EventHandler(this.wydatkiGridView_RowCountChanged);
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 0;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 1;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 2;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKiedy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 3;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 4;
            // 
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.Caption = "Komentarz";
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            this.gridColumnWydKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWydKoment.Visible = true;
            this.gridColumnWydKoment.VisibleIndex = 5;
            // 
            // gridColumnWydWaluta
            // 
            this.gridColumnWydWaluta.Caption = "Waluta";
            this.gridColumnWydWaluta.FieldName = "WalutaSkrot";
            this.gridColumnWydWaluta.Name = "gridColumnWydWaluta";
            this.gridColumnWydWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydWykluczZAnaliz
            // 
            this.gridColumnWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.Name = "gridColumnWydWykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydNrTransakcji
            // 
            this.gridColumnWydNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnWydNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnWydNrTransakcji.Name = "gridColumnWydNrTransakcji";
            this.gridColumnWydNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydAktualizujAutomatycznieOszczednosc
            // 
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = "Aktualizuj źródło finansowania";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Name = "gridColumnWydAktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydMiejsceWyd
            // 
            this.gridColumnWydMiejsceWyd.Caption = "Miejsce wydatku";
            this.gridColumnWydMiejsceWyd.FieldName = "NazwaMiejscaWydatku";
            this.gridColumnWydMiejsceWyd.Name = "gridColumnWydMiejsceWyd";
            this.gridColumnWydMiejsceWyd.OptionsColumn.AllowEdit = false;
            this.gridColumnWydMiejsceWyd.OptionsColumn.ReadOnly = true;
            this.gridColumnWydMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydNazwaKategoriaDlugow
            // 
            this.gridColumnWydNazwaKategoriaDlugow.Caption = "Spłacany dług";
            this.gridColumnWydNazwaKategoriaDlugow.FieldName = "NazwaDlugu";
            this.gridColumnWydNazwaKategoriaDlugow.Name = "gridColumnWydNazwaKategoriaDlugow";
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydKategoriaWydatkowNazwaGrupy
            // 
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.FieldName = "KategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Name = "gridColumnWydKategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydT1
            // 
            this.gridColumnWydT1.Caption = "Tekst1";
            this.gridColumnWydT1.FieldName = "KolumnaString1";
            this.gridColumnWydT1.Name = "gridColumnWydT1";
            this.gridColumnWydT1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT2
            // 
            this.gridColumnWydT2.Caption = "Tekst2";
            this.gridColumnWydT2.FieldName = "KolumnaString2";
            this.gridColumnWydT2.Name = "gridColumnWydT2";
            this.gridColumnWydT2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT3
            // 
            this.gridColumnWydT3.Caption = "Tekst3";
            this.gridColumnWydT3.FieldName = "KolumnaString3";
            this.gridColumnWydT3.Name = "gridColumnWydT3";
            this.gridColumnWydT3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT4
            // 
            this.gridColumnWydT4.Caption = "Tekst4";
            this.gridColumnWydT4.FieldName = "KolumnaString4";
            this.gridColumnWydT4.Name = "gridColumnWydT4";
            this.gridColumnWydT4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT5
            // 
            this.gridColumnWydT5.Caption = "Tekst5";
            this.gridColumnWydT5.FieldName = "KolumnaString5";
            this.gridColumnWydT5.Name = "gridColumnWydT5";
            this.gridColumnWydT5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT6
            // 
            this.gridColumnWydT6.Caption = "Tekst6";
            this.gridColumnWydT6.FieldName = "KolumnaString6";
            this.gridColumnWydT6.Name = "gridColumnWydT6";
            this.gridColumnWydT6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT7
            // 
            this.gridColumnWydT7.Caption = "Tekst7";
            this.gridColumnWydT7.FieldName = "KolumnaString7";
            this.gridColumnWydT7.Name = "gridColumnWydT7";
            this.gridColumnWydT7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT8
            // 
            this.gridColumnWydT8.Caption = "Tekst8";
            this.gridColumnWydT8.FieldName = "KolumnaString8";
            this.gridColumnWydT8.Name = "gridColumnWydT8";
            this.gridColumnWydT8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL1
            // 
            this.gridColumnWydL1.Caption = "Liczba1";
            this.gridColumnWydL1.FieldName = "KolumnaFloat1";
            this.gridColumnWydL1.Name = "gridColumnWydL1";
            this.gridColumnWydL1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL2
            // 
            this.gridColumnWydL2.Caption = "Liczba2";
            this.gridColumnWydL2.FieldName = "KolumnaFloat2";
            this.gridColumnWydL2.Name = "gridColumnWydL2";
            this.gridColumnWydL2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL3
            // 
            this.gridColumnWydL3.Caption = "Liczba3";
            this.gridColumnWydL3.FieldName = "KolumnaFloat3";
            this.gridColumnWydL3.Name = "gridColumnWydL3";
            this.gridColumnWydL3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL4
            // 
            this.gridColumnWydL4.Caption = "Liczba4";
            this.gridColumnWydL4.FieldName = "KolumnaFloat4";
            this.gridColumnWydL4.Name = "gridColumnWydL4";
            this.gridColumnWydL4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL5
            // 
            this.gridColumnWydL5.Caption = "Liczba5";
            this.gridColumnWydL5.FieldName = "KolumnaFloat5";
            this.gridColumnWydL5.Name = "gridColumnWydL5";
            this.gridColumnWydL5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL6
            // 
            this.gridColumnWydL6.Caption = "Liczba6";
            this.gridColumnWydL6.FieldName = "KolumnaFloat6";
            this.gridColumnWydL6.Name = "gridColumnWydL6";
            this.gridColumnWydL6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL7
            // 
            this.gridColumnWydL7.Caption = "Liczba7";
            this.gridColumnWydL7.FieldName = "KolumnaFloat7";
            this.gridColumnWydL7.Name = "gridColumnWydL7";
            this.gridColumnWydL7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL8
            // 
            this.gridColumnWydL8.Caption = "Liczba8";
            this.gridColumnWydL8.FieldName = "KolumnaFloat8";
            this.gridColumnWydL8.Name = "gridColumnWydL8";
            this.gridColumnWydL8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydTagi
            // 
            this.gridColumnWydTagi.Caption = "Znaczniki";
            this.gridColumnWydTagi.FieldName = "Tagi";
            this.gridColumnWydTagi.Name = "gridColumnWydTagi";
            this.gridColumnWydTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnWydTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnWydTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnWydTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // gridColumnOgraniczeniaNaOkres
            // 
            this.gridColumnOgraniczeniaNaOkres.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaOkres.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOgraniczeniaNaOkres.Caption = "Wykorzystanie budżetu na okres";
            this.gridColumnOgraniczeniaNaOkres.FieldName = "ProcentWykorzystaniaOgraniczeniaNaOkres";
            this.gridColumnOgraniczeniaNaOkres.Name = "gridColumnOgraniczeniaNaOkres";
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsFilter.AllowFilter = false;
            this.gridColumnOgraniczeniaNaOkres.Width = 150;
            // 
            // gridColumnOgraniczeniaNaRok
            // 
            this.gridColumnOgraniczeniaNaRok.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaRok.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOgraniczeniaNaRok.Caption = "Wykorzystanie budżetu rocznego";
            this.gridColumnOgraniczeniaNaRok.FieldName = "ProcentWykorzystaniaOgraniczeniaLacznego";
            this.gridColumnOgraniczeniaNaRok.Name = "gridColumnOgraniczeniaNaRok";
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnOgraniczeniaNaRok.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOgraniczeniaNaRok.OptionsFilter.AllowFilter = false;
            this.gridColumnOgraniczeniaNaRok.Width = 150;
            // 
            // gridColumnOgraniczeniaNaOkresPozostalo
            // 
            this.gridColumnOgraniczeniaNaOkresPozostalo.Caption = "Do wykorzystania na okres";
            this.gridColumnOgraniczeniaNaOkresPozostalo.FieldName = "PozostaloDoWykorzystaniaNaOkresKwotaWyswietlana";
            this.gridColumnOgraniczeniaNaOkresPozostalo.Name = "gridColumnOgraniczeniaNaOkresPozostalo";
            this.gridColumnOgraniczeniaNaOkresPozostalo.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaOkresPozostalo.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaOkresPozostalo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnOgraniczeniaNaRokPozostalo
            // 
            this.gridColumnOgraniczeniaNaRokPozostalo.Caption = "Do wykorzystania na rok";
            this.gridColumnOgraniczeniaNaRokPozostalo.FieldName = "PozostaloDoWykorzystaniaLacznieKwotaWyswietlana";
            this.gridColumnOgraniczeniaNaRokPozostalo.Name = "gridColumnOgraniczeniaNaRokPozostalo";
            this.gridColumnOgraniczeniaNaRokPozostalo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // zalacznikDoWydatkuRepositoryItemButtonEdit
            // 
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Name = "zalacznikDoWydatkuRepositoryItemButtonEdit";
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // wydatkiPustyRepositoryItemTextEdit
            // 
            this.wydatkiPustyRepositoryItemTextEdit.AutoHeight = false;
            this.wydatkiPustyRepositoryItemTextEdit.Name = "wydatkiPustyRepositoryItemTextEdit";
            this.wydatkiPustyRepositoryItemTextEdit.ReadOnly = true;
            this.wydatkiPustyRepositoryItemTextEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // FormPokazWydatki
            // 
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormPokazWydatki";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wydatki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPokazWydatki_FormClosed);
            this.Shown += new System.EventHandler(this.FormPokazWydatki_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            this.group_Zawartosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
