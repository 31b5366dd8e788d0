/*
 * Shows a confirmation dialog for deleting several expenses at once. It lists the selected
 * expenses and planned expenses in two read-only grid tabs and offers a checkbox for removing
 * attachment files. The constructor builds an OknoUsunWydatkiPrezenter around this view before any
 * caption is set, because the captions ask the presenter whether attachments, expenses and planned
 * expenses are present. The interface properties at the end expose the grid data sources, tab
 * visibility and the checkbox state. The grid event handlers handle custom cell painting, numeric
 * sorting of the displayed amount, row colouring, and footer totals split per currency. Those
 * per-currency totals are rebuilt whenever the row count changes. The presenter is released in
 * ZwolnijZasoby.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunWieleWydatkow : BazoweOknoOKCancel, IOknoUsunWieleWydatkowView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region Pola
        /// <summary>
        /// Created in the constructor and disposed and nulled in ZwolnijZasoby; ustawKontrolki
        /// dereferences it, so it must exist before the captions are built.
        /// </summary>
        private OknoUsunWydatkiPrezenter prezenter;
        #endregion Pola

        #region Konstruktory
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="db">Obiekt bazy danych DB.</param>
        /// <param name="danePowiazaneZWydatkami">Obiekt danych powiązanych z wydatkami/planowanymi wydatkami.</param>
        /// <param name="wybraneWydatkiDoUsuniecia">Wydatki przeznaczone do usunięcia.</param>
        public FormUsunWieleWydatkow(BazaDanych db, DanePowiazaneZWydatkami danePowiazaneZWydatkami, IEnumerable<vWydatek> wybraneWydatkiDoUsuniecia)
        {
            // Must run first: every control that the presenter and ustawKontrolki touch is created
            // here.
            InitializeComponent();
            // The presenter receives this form as its view, so it can reach the grid data sources
            // and tab visibility through the interface properties below.
            prezenter = new OknoUsunWydatkiPrezenter(this, db, danePowiazaneZWydatkami, wybraneWydatkiDoUsuniecia);
            PropertyChanged += FormUsunWieleWydatkow_PropertyChanged;
            // Runs after the presenter exists because it queries the presenter, and it reads the
            // grid data sources back through UsuwaneWydatki and UsuwanePlanowaneWydatki.
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            // The captions set in the designer are replaced here with the values returned by t.
            Text = t("Usuń wiele wydatków");
            group_Zawartosc.Text = t("Potwierdź usunięcie wielu wydatków");

            // The question and the warning go on two lines of the label, joined by a newline.
            labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć poniższe wydatki ?"), t("Operacja jest nieodwracalna."));

            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");

            wydatkiXtraTabPage.Text = t("Wydatki");
            planowaneWydatkiXtraTabPage.Text = t("Planowane wydatki");

            checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
            // The attachment option is shown only when the presenter reports attachments tied to
            // the data being deleted; otherwise it stays hidden and its checked state is simply
            // unused by this form.
            checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

            if (prezenter.SaWydatkiDoUsuniecia())
            {
                // Appends the row count to the tab caption. For example, three expenses give
                // "Wydatki (3)". The count comes from the grid's DataSource, so that must already
                // hold a List<vWydatek> when the presenter reports expenses.
                wydatkiXtraTabPage.Text += " (" + UsuwaneWydatki.Count().ToString() + ")";
            }

            if (prezenter.SaPlanowaneWydatkiDoUsuniecia())
            {
                // Same as above for planned expenses; reads UsuwanePlanowaneWydatki, which is null
                // unless the DataSource is a List<vPlanowanyWydatek>.
                planowaneWydatkiXtraTabPage.Text += " (" + UsuwanePlanowaneWydatki.Count().ToString() + ")";
            }
        }

        private void FormUsunWieleWydatkow_Load(object sender, EventArgs e)
        {
            // Column widths are fitted on Load, after the data sources were assigned during
            // construction, so the widths match the actual content.
            wydatkiGridView.BestFitColumns();
            planowaneWydatkiGridView.BestFitColumns();
            // Gives the OK (delete) button the initial focus.
            ActiveControl = btn_OK;
        }
        #endregion Konstruktory

        #region Metody
        /// <summary>
        /// Detaches the empty PropertyChanged handler and disposes the presenter once; nulling it
        /// makes a second call skip the Dispose. The base cleanup runs last.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            PropertyChanged -= FormUsunWieleWydatkow_PropertyChanged;
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// The amount column displays KwotaWyswietlana but is set to custom sort mode, so sorting
        /// uses the numeric Kwota instead of text. For example, text order would put "100" before
        /// "9", while numeric order puts 9 first. Both row objects are assumed to be vWydatek.
        /// </summary>
        private void wydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                vWydatek vwA = e.RowObject1 as vWydatek;
                vWydatek vwB = e.RowObject2 as vWydatek;

                e.Handled = true;
                e.Result = vwA.Kwota.CompareTo(vwB.Kwota);
            }
        }

        /// <summary>
        /// Owner-draws two columns when the row says they should not render normally: the category
        /// name (with colour and icon) and the category group name. For those cells it paints the
        /// background, icon, text and focus frame itself and sets e.Handled; all other cells use
        /// the grid's default drawing.
        /// </summary>
        private void wydatkiGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            // Rows that are not vWydatek, such as group rows, give null and are left to default
            // drawing.
            vWydatek wyd = view.GetRow(e.RowHandle) as vWydatek;

            if (wyd != null)
            {
                if (e.Column == gridColumnWydNaCo && !wyd.RenderujKomorkeKategoriiNormalnie)
                {
                    // The cell's own appearance supplies the fallback colours when the category
                    // has no colour of its own.
                    GridCellInfo cell = (view.GetViewInfo() as GridViewInfo).GetGridCellInfo(e.RowHandle, e.Column);
                    Rectangle rBackground = e.Bounds;

                    // Growing the rectangle by one pixel on each side also covers the cell's
                    // border lines, so the fill reaches the neighbouring grid lines.
                    rBackground.Inflate(1, 1);

                    Color colorBackgraund, colorForegraund;

                    // Only the alpha channel is compared: a category colour with zero alpha
                    // (Transparent's alpha) counts as "no colour", and any other alpha uses the
                    // category colour with its inverse as the text colour.
                    if (wyd.KolorKategorii.A == Color.Transparent.A)
                    {
                        colorBackgraund = cell.Appearance.BackColor;
                        colorForegraund = cell.Appearance.ForeColor;
                    }
                    else
                    {
                        colorBackgraund = wyd.KolorKategorii;
                        colorForegraund = wyd.KolorKategorii.Invert();
                    }

                    SolidBrush brush = new SolidBrush(colorBackgraund);
                    e.Graphics.FillRectangle(brush, rBackground);

                    // Default text area without an icon: 2 px in from the left and 1 px from the
                    // top and bottom.
                    Rectangle rText = new Rectangle(rBackground.X + 2, rBackground.Y + 1, rBackground.Width - 2, rBackground.Height - 2);

                    #region Ikona
                    // Priority order for the icon: standing order first, then planned payment,
                    // then the category's own icon. Only one icon is drawn.
                    if (wyd.ZlecenieStale)
                    {
                        Image img;

                        // The icon must fit the inflated height minus 4 px. For example, a 20 px
                        // cell inflates to 22, giving 18 > 16, so the 32 px image is scaled to
                        // 18×18. An 18 px cell gives 16, so the stock 16 px image is used.
                        if ((rBackground.Height - 4) <= 16)
                        {
                            img = Resources.zle_stale_wyd_16x16;
                        }
                        else
                        {
                            img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.zlecenia_stale_wyd_32x32, rBackground.Height - 4, rBackground.Height - 4);
                        }

                        e.Graphics.DrawImage(img, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                        // The text starts after the icon plus 4 px of spacing, and its width
                        // shrinks by the same amount.
                        rText = new Rectangle(rBackground.X + img.Width + 4, rBackground.Y + 1, rBackground.Width - img.Width - 4, rBackground.Height - 2);
                        if ((rBackground.Height - 4) > 16)
                        {
                            // Only the scaled copy is disposed; the 16 px image comes straight
                            // from Resources and is not disposed here.
                            img.Dispose();
                        }
                    }
                    else if (wyd.PlanowanaPlatnosc)
                    {
                        Image img;

                        if ((rBackground.Height - 4) <= 16)
                        {
                            // Rows without focus get the greyscale ("gs") variant of the
                            // planned-payment icon; the focused row gets the colour one.
                            if (e.RowHandle != view.FocusedRowHandle)
                            {
                                img = Resources.planowanie_dodajWyd_gs_16x16;
                            }
                            else
                            {
                                img = Resources.planowanie_dodajWyd_16x16;
                            }
                        }
                        else
                        {
                            if (e.RowHandle != view.FocusedRowHandle)
                            {
                                img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.planowanie_gs_32x32, rBackground.Height - 4, rBackground.Height - 4);
                            }
                            else
                            {
                                img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.planowanie_32x32, rBackground.Height - 4, rBackground.Height - 4);
                            }
                        }

                        e.Graphics.DrawImage(img, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                        rText = new Rectangle(rBackground.X + img.Width + 4, rBackground.Y + 1, rBackground.Width - img.Width - 4, rBackground.Height - 2);
                        // Same disposal rule as for standing orders: only the scaled copy made
                        // above the 16 px threshold is released.
                        if ((rBackground.Height - 4) > 16)
                        {
                            img.Dispose();
                        }
                    }
                    else if (wyd.IkonaKategorii != null)
                    {
                        Image img;

                        // Icons taller than the available height are shrunk to fit. Smaller icons
                        // are still passed through the converter at their own height, so every
                        // branch yields a new image, which is why it is always disposed below.
                        if (wyd.IkonaKategorii.Height > (rBackground.Height - 4))
                        {
                            img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(wyd.IkonaKategorii, rBackground.Height - 4, rBackground.Height - 4);
                        }
                        else
                        {
                            img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(wyd.IkonaKategorii, wyd.IkonaKategorii.Height, wyd.IkonaKategorii.Height);
                        }

                        e.Graphics.DrawImage(img, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                        rText = new Rectangle(rBackground.X + img.Width + 4, rBackground.Y + 1, rBackground.Width - img.Width - 4, rBackground.Height - 2);
                        img.Dispose();
                    }
                    #endregion Ikona

                    using (StringFormat sf = new StringFormat())
                    {
                        sf.Alignment = StringAlignment.Near;

                        Font font;
                        
                        // The font follows the row state in the same order the grid uses: focused
                        // row, then selected row, then normal row.
                        if (e.RowHandle == view.FocusedRowHandle)
                        {
                            font = view.Appearance.FocusedRow.Font;
                        }
                        else if (view.IsRowSelected(e.RowHandle))
                        {
                            font = view.Appearance.SelectedRow.Font;
                        }
                        else
                        {
                            font = view.Appearance.Row.Font;
                        }

                        // A null category name is measured and drawn as an empty string.
                        SizeF size = e.Graphics.MeasureString(wyd.NazwaKategorii ?? string.Empty, font);

                        if (rText.Height > size.Height)
                        {
                            // Centres the text vertically. For example, a 20 px text area with 14
                            // px of text gives round(6/2) = 3, so the text moves down 2 px (the
                            // margin minus one). Margins of 0 or 1 leave the text where it is.
                            int yMargines = (int)Math.Round((rText.Height - size.Height) / 2.0);
                            if (yMargines > 1)
                            {
                                rText = new Rectangle(rText.X, rText.Y + yMargines - 1, rText.Width, rText.Height);
                            }
                        }

                        // Uses the program-wide text rendering hint so owner-drawn text matches
                        // the rest of the application.
                        e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                        e.Graphics.DrawString(wyd.NazwaKategorii ?? string.Empty, font, new SolidBrush(colorForegraund), rText, sf);
                    }

                    // Rysuj markę focusa.
                    if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle)
                    {
                        // Setting e.Handled below also suppresses the grid's own focus frame, so a
                        // dotted rectangle in the text colour is drawn around the focused cell
                        // instead.
                        using (Pen penFocus = new Pen(colorForegraund))
                        {
                            penFocus.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                            e.Graphics.DrawLine(penFocus,
                                e.Bounds.X - 1,
                                e.Bounds.Y - 1,
                                e.Bounds.X - 1,
                                e.Bounds.Y + e.Bounds.Height + 1);

                            e.Graphics.DrawLine(penFocus,
                                e.Bounds.X - 1,
                                e.Bounds.Y - 1,
                                e.Bounds.X + e.Bounds.Width + 1,
                                e.Bounds.Y - 1);

                            e.Graphics.DrawLine(penFocus,
                                e.Bounds.X + e.Bounds.Width,
                                e.Bounds.Y - 1,
                                e.Bounds.X + e.Bounds.Width,
                                e.Bounds.Y + e.Bounds.Height);

                            e.Graphics.DrawLine(penFocus,
                                e.Bounds.X - 1,
                                e.Bounds.Y + e.Bounds.Height,
                                e.Bounds.X + e.Bounds.Width,
                                e.Bounds.Y + e.Bounds.Height);
                        }
                    }

                    // Stops the grid from drawing its default content over the custom painting.
                    e.Handled = true;
                }
                else if (e.Column == gridColumnWydKategoriaWydatkowNazwaGrupy && !wyd.RenderujKomorkeGrupyNormalnie)
                {
                    // Same painting scheme as the category column, but with the group's colour,
                    // icon and name, and without the standing-order or planned-payment icons.
                    GridCellInfo cell = (view.GetViewInfo() as GridViewInfo).GetGridCellInfo(e.RowHandle, e.Column);
                    Rectangle rBackground = e.Bounds;

                    rBackground.Inflate(1, 1);

                    Color colorBackgraund, colorForegraund;

                    if (wyd.KategoriaWydatkowKolorGrupy.A == Color.Transparent.A)
                    {
                        colorBackgraund = cell.Appearance.BackColor;
                        colorForegraund = cell.Appearance.ForeColor;
                    }
                    else
                    {
                        colorBackgraund = wyd.KategoriaWydatkowKolorGrupy;
                        colorForegraund = wyd.KategoriaWydatkowKolorGrupy.Invert();
                    }

                    SolidBrush brush = new SolidBrush(colorBackgraund);
                    e.Graphics.FillRectangle(brush, rBackground);

                    Rectangle rText = new Rectangle(rBackground.X + 2, rBackground.Y + 1, rBackground.Width - 2, rBackground.Height - 2);

                    #region Ikona
                    // The group icon is always a converted copy (shrunk to height minus 4 px, or
                    // kept at its own height), so it is always disposed after drawing.
                    if (wyd.KategoriaWydatkowIkonaGrupy != null)
                    {
                        Image img;

                        if (wyd.KategoriaWydatkowIkonaGrupy.Height > (rBackground.Height - 4))
                        {
                            img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(wyd.KategoriaWydatkowIkonaGrupy, rBackground.Height - 4, rBackground.Height - 4);
                        }
                        else
                        {
                            img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(wyd.KategoriaWydatkowIkonaGrupy, wyd.KategoriaWydatkowIkonaGrupy.Height, wyd.KategoriaWydatkowIkonaGrupy.Height);
                        }

                        e.Graphics.DrawImage(img, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                        rText = new Rectangle(rBackground.X + img.Width + 4, rBackground.Y + 1, rBackground.Width - img.Width - 4, rBackground.Height - 2);
                        img.Dispose();
                    }
                    #endregion Ikona

                    using (StringFormat sf = new StringFormat())
                    {
                        sf.Alignment = StringAlignment.Near;

                        Font font;

                        if (e.RowHandle == view.FocusedRowHandle)
                        {
                            font = view.Appearance.FocusedRow.Font;
                        }
                        else if (view.IsRowSelected(e.RowHandle))
                        {
                            font = view.Appearance.SelectedRow.Font;
                        }
                        else
                        {
                            font = view.Appearance.Row.Font;
                        }

                        SizeF size = e.Graphics.MeasureString(wyd.KategoriaWydatkowNazwaGrupy ?? string.Empty, font);

                        if (rText.Height > size.Height)
                        {
                            // Same vertical centring as for the category text: the shift is the
                            // rounded half-difference minus one, applied only when the margin
                            // exceeds 1 px.
                            int yMargines = (int)Math.Round((rText.Height - size.Height) / 2.0);
                            if (yMargines > 1)
                            {
                                rText = new Rectangle(rText.X, rText.Y + yMargines - 1, rText.Width, rText.Height);
                            }
                        }

                        e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                        e.Graphics.DrawString(wyd.KategoriaWydatkowNazwaGrupy ?? string.Empty, font, new SolidBrush(colorForegraund), rText, sf);
                    }

                    // Rysuj markę focusa.
                    if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle)
                    {
                        using (Pen penFocus = new Pen(colorForegraund))
                        {
                            penFocus.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                            e.Graphics.DrawLine(penFocus,
                                e.Bounds.X - 1,
                                e.Bounds.Y - 1,
                                e.Bounds.X - 1,
                                e.Bounds.Y + e.Bounds.Height + 1);

                            e.Graphics.DrawLine(penFocus,
                                e.Bounds.X - 1,
                                e.Bounds.Y - 1,
                                e.Bounds.X + e.Bounds.Width + 1,
                                e.Bounds.Y - 1);

                            e.Graphics.DrawLine(penFocus,
                                e.Bounds.X + e.Bounds.Width,
                                e.Bounds.Y - 1,
                                e.Bounds.X + e.Bounds.Width,
                                e.Bounds.Y + e.Bounds.Height);

                            e.Graphics.DrawLine(penFocus,
                                e.Bounds.X - 1,
                                e.Bounds.Y + e.Bounds.Height,
                                e.Bounds.X + e.Bounds.Width,
                                e.Bounds.Y + e.Bounds.Height);
                        }
                    }

                    // Without this the grid would redraw the group cell over the custom content.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Sets the footer text of the amount column's per-currency summary items, and adjusts the
        /// sum format of the Liczba1–Liczba5 columns.
        /// </summary>
        private void wydatkiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridColumnSummaryItem sd = e.Info.SummaryItem as GridColumnSummaryItem;
            GridView view = sender as GridView;

            if (view != null && sd != null)
            {
                // Only summary items created in wydatkiGridView_RowCountChanged carry a Tag, which
                // holds the currency id; untagged items keep their default text.
                if (e.Column == gridColumnWydKwota && sd.Tag != null)
                {
                    // Only rows currently shown (after filtering) are summed, so the footer
                    // follows the active filter.
                    int[] uchwytyVisible = view.PobierzUchwytyWyswietlanychWierszy();

                    List<vWydatek> lista = new List<vWydatek>();

                    for (int i = 0; i < uchwytyVisible.Length; i++)
                    {
                        vWydatek rec = view.GetRow(uchwytyVisible[i]) as vWydatek;
                        if (rec != null)
                        {
                            lista.Add(rec);
                        }
                    }

                    // The Tag was stored as an IdWaluta value, so the cast to int must match that
                    // type.
                    int idWaluta = (int)sd.Tag;

                    List<vWydatek> filter = lista.Where(w => w.IdWaluta == idWaluta).ToList();

                    if (filter.Count > 0)
                    {
                        // Formats the sum as currency using the first matching record's
                        // CultureInfo. For example, visible rows of 10.50 and 4.50 in one currency
                        // show their total of 15.00 in that culture's currency format.
                        e.Info.DisplayText = string.Format(filter.First().CultureInfo, "{0:C}", filter.Sum(w => w.Kwota));
                    }
                    else
                    {
                        // A currency with no visible rows shows an empty footer instead of a zero.
                        e.Info.DisplayText = null;
                    }
                }
                else if (e.Column == gridColumnWydL1 || e.Column == gridColumnWydL2 || e.Column == gridColumnWydL3 || e.Column == gridColumnWydL4 || e.Column == gridColumnWydL5)
                {
                    // UWAGA. Jest tutaj problem ponieważ podsumowania tekstu "{0:#.##}" nie jest analizowany poprawnie. 
                    // Nie wyświetla wszystkich cyfr po przecinku. Z tego powodu tekst podsumowania został zmieniony na "{0:#.###}"
                    // (z trzema miejscami po przecinku. Aby ominąć ten błąd i wyświetlić wyłącznie istotne wartości, należy
                    // zastosować kod podany niżej.
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Sum)
                    {
                        e.Info.SummaryItem.DisplayFormat = e.Info.SummaryItem.DisplayFormat.Replace("{0:#.##}", "{0:#.###}");
                    }
                }
            }
        }

        /// <summary>
        /// Computes the final value of each per-currency custom summary on the amount column. It
        /// uses the same visible-row filtering and currency formatting as the footer drawing; a
        /// currency with no visible rows leaves TotalValue unset.
        /// </summary>
        private void wydatkiGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the Finalize step of a total summary is handled; the Start and Calculate steps
            // are ignored because the value is recomputed from the visible rows here.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;

                if (e.Item is GridColumnSummaryItem && view != null)
                {
                    List<vWydatek> lista = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vWydatek).Where(w => w != null).ToList();

                    // Finds which tagged amount summary is being finalised, so that its currency
                    // id can be read.
                    foreach (GridColumnSummaryItem sditem in gridColumnWydKwota.SummaryItem.Collection)
                    {
                        if (sditem.Tag != null && sditem == e.Item)
                        {
                            int idWaluta = (int)sditem.Tag;

                            List<vWydatek> filter = lista.Where(w => w.IdWaluta == idWaluta).ToList();

                            if (filter.Count > 0)
                            {
                                e.TotalValue = string.Format(filter.First().CultureInfo, "{0:C}\n", filter.Sum(w => w.Kwota));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the amount column's footer from scratch on every row count change: all summary
        /// items are cleared, then one custom summary is added per distinct IdWaluta. For example,
        /// rows in two currencies give two footer lines. The grouping runs over the whole data
        /// source, while the values are later filtered to visible rows.
        /// </summary>
        private void wydatkiGridView_RowCountChanged(object sender, EventArgs e)
        {
            gridColumnWydKwota.Summary.Clear();

            // When the DataSource is not an IList<vWydatek>, no summaries are added, and the
            // footer stays empty after the Clear above.
            if (wydatkiGridControl.DataSource is IList<vWydatek> lista)
            {
                foreach (var item in lista.GroupBy(w => w.IdWaluta))
                {
                    GridColumnSummaryItem sd = new GridColumnSummaryItem();

                    sd.FieldName = gridColumnWydKwota.FieldName;
                    sd.SummaryType = SummaryItemType.Custom;
                    // The currency id in Tag is what the footer-drawing and summary-calculation
                    // handlers use to match items to rows.
                    sd.Tag = item.Key;
                    sd.DisplayFormat = "Σ={0:#,##0.###########}";

                    gridColumnWydKwota.Summary.Add(sd);
                }
            }
        }

        /// <summary>
        /// Colours whole rows by kind, checked in this order: planned payment, then the
        /// standing-order flag, then TypWydatku. Rows that match none of these keep the default
        /// appearance.
        /// </summary>
        private void wydatkiGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Hidden rows are skipped.
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                vWydatek wyd = view.GetRow(e.RowHandle) as vWydatek;

                if (wyd != null)
                {
                    if (wyd.PlanowanaPlatnosc)
                    {
                        Skin skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                        // Uses the active skin's "ReadOnly" colour when the skin defines one, and
                        // light grey otherwise.
                        Color color = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                        Color readOnlyColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                        e.Appearance.BackColor = color;
                        // When the background equals the skin's grey-text colour, grey text would
                        // be unreadable, so black is used instead.
                        if (color == readOnlyColor)
                        {
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            e.Appearance.ForeColor = readOnlyColor;
                        }
                    }
                    else if (wyd.ZlecenieStale)
                    {
                        // A fixed light tint marks expenses flagged as standing orders. Expenses
                        // created from standing orders or planned payments (by TypWydatku) use the
                        // colours from program settings instead.
                        e.Appearance.BackColor = Color.FromArgb(253, 242, 241);
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (wyd.TypWydatku == TypWydatku.ZlecenieStale)
                    {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZeZleceniaStalego;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (wyd.TypWydatku == TypWydatku.Planowany)
                    {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZPlanowanejPlatnosci;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Numeric sort for the planned-payment amount column, which also displays
        /// KwotaWyswietlana; rows are cast to BazowavPlanowanaPlatnosc.
        /// </summary>
        private void planowanePlatnosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaPlanPlatnoscGridColumn)
            {
                BazowavPlanowanaPlatnosc bpA = e.RowObject1 as BazowavPlanowanaPlatnosc;
                BazowavPlanowanaPlatnosc bpB = e.RowObject2 as BazowavPlanowanaPlatnosc;

                e.Handled = true;
                e.Result = bpA.Kwota.CompareTo(bpB.Kwota);
            }
        }

        /// <summary>
        /// Colours planned-payment cells by payment kind. Negative row handles (group rows and
        /// other non-data rows) and selected rows are skipped, so the selection highlight stays
        /// visible.
        /// </summary>
        private void planowanePlatnosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1 && planowaneWydatkiGridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                if (!planowaneWydatkiGridView.IsRowSelected(e.RowHandle))
                {
                    BazowavPlanowanaPlatnosc bp = planowaneWydatkiGridView.GetRow(e.RowHandle) as BazowavPlanowanaPlatnosc;

                    if (bp != null)
                    {
                        // Only Wydatek and Przychod are coloured; any other value keeps the
                        // default appearance.
                        switch (bp.RodzajPlatnosci)
                        {
                            case RodzajPlatnosci.Wydatek:
                                e.Appearance.BackColor = UstawieniaProgramu.KolorWydatkow;
                                e.Appearance.ForeColor = Color.Black;
                                break;
                            case RodzajPlatnosci.Przychod:
                                e.Appearance.BackColor = UstawieniaProgramu.KolorPrzychodow;
                                e.Appearance.ForeColor = Color.Black;
                                break;
                        }
                    }
                }
            }
        }

        private void FormUsunWieleWydatkow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        #endregion Metody

        #region Interface IOknoUsunWieleWydatkowView
        public List<vWydatek> UsuwaneWydatki
        {
            get
            {
                // Returns null when the DataSource is unset or is not a List<vWydatek>.
                return wydatkiGridControl.DataSource as List<vWydatek>;
            }
            set
            {
                wydatkiGridControl.DataSource = value;
            }
        }

        public List<vPlanowanyWydatek> UsuwanePlanowaneWydatki
        {
            get
            {
                // Returns null when the DataSource is unset or is not a List<vPlanowanyWydatek>.
                return planowaneWydatkiGridControl.DataSource as List<vPlanowanyWydatek>;
            }
            set
            {
                planowaneWydatkiGridControl.DataSource = value;
            }
        }
        #endregion Interface IOknoUsunWieleWydatkowView

        #region Interface IView
        public void UstawBindowania(IModel model)
        {
        }
        #endregion Interface IView

        #region Implementacja interfejsu INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion Implementacja interfejsu INotifyPropertyChanged

        #region Interface IUsuniecieDanychZawierajacychZalaczniki
        /// <summary>
        /// Hides or shows the whole expenses tab; the property is write-only.
        /// </summary>
        public bool PokazujZakladkeWydatki { set => wydatkiXtraTabPage.PageVisible = value; }
        public bool PokazujZakladkePlanowaneWydatki { set => planowaneWydatkiXtraTabPage.PageVisible = value; }
        /// <summary>
        /// Maps straight to the attachment checkbox. When ustawKontrolki has hidden the checkbox,
        /// its Checked value is still returned.
        /// </summary>
        public bool UsunZalaczniki { get => checkEditUsunZalaczniki.Checked; set => checkEditUsunZalaczniki.Checked = value; }
        #endregion Interface IUsuniecieDanychZawierajacychZalaczniki
    }
}
