/*
 * Shows the income records and planned income records picked for deletion in two read-only grids,
 * and offers a checkbox for their attachment files. The constructor builds the designer controls,
 * creates OknoUsunPrzychodyPrezenter with this view, the database and the selected rows, and only
 * then sets captions and tab counts from what the presenter reports. The view exposes the two row
 * lists, tab visibility and the checkbox as properties for its interfaces. The remaining handlers
 * shape the grids: amount columns sort on the numeric Kwota, category cells are painted by hand,
 * the Kwota footer holds one total per currency and is rebuilt whenever the row count changes, and
 * rows are coloured by payment kind. Cleanup runs through ZwolnijZasoby, which unhooks the event
 * and disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.OperacjeNaPlikach;

using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunWielePrzychodow : BazoweOknoOKCancel, IOknoUsunWielePrzychodowView, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Created in the constructor and disposed in ZwolnijZasoby, which also sets it to null so
        /// a second cleanup call skips it.
        /// </summary>
        private OknoUsunPrzychodyPrezenter prezenter;

        /// <summary>
        /// The order of the steps matters: the controls must exist before the presenter is given
        /// this view, and ustawKontrolki queries the presenter, so it can only run after the
        /// presenter has been assigned.
        /// </summary>
        public FormUsunWielePrzychodow(BazaDanych db, DanePowiazaneZPrzychodami danePowiazaneZPrzychodami, IEnumerable<vPrzychod> wybranePrzychodyDoUsuniecia)
        {
            InitializeComponent();
            // The presenter receives the view itself, so it works against the grids and properties
            // created by InitializeComponent on the line above.
            prezenter = new OknoUsunPrzychodyPrezenter(this, db, danePowiazaneZPrzychodami, wybranePrzychodyDoUsuniecia);
            PropertyChanged += FormUsunWielePrzychodow_PropertyChanged;
            // Runs last because it reads prezenter and the UsuwanePrzychody and
            // UsuwanePlanowanePrzychody lists.
            ustawKontrolki();
        }


        /// <summary>
        /// Overwrites the designer captions with the values returned by t, then shows or hides the
        /// attachment checkbox and adds row counts to the tab captions.
        /// </summary>
        private void ustawKontrolki()
        {
            Text = t("Usuń wiele przychodów");
            group_Zawartosc.Text = t("Potwierdź usunięcie wielu przychodów");
            labelControl1.Text = $"{t("Czy na pewno chcesz usunąć poniższe przychody ?")}\n{t("Operacja jest nieodwracalna.")}";

            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");

            przychodyXtraTabPage.Text = t("Przychody");
            planowanePrzychodyXtraTabPage.Text = t("Planowane przychody");

            checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
            // The checkbox is hidden when the presenter finds no attachments; UsunZalaczniki can
            // still be read in that case and then returns the checkbox's current state.
            checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

            // A count is appended only when the presenter reports rows. UsuwanePrzychody returns
            // null whenever the grid's DataSource is not a List<vPrzychod>, so calling Count() on
            // it without this check could fail.
            if (prezenter.SaPrzychodyDoUsuniecia())
            {
                // With three incomes the tab caption becomes the translated text followed by "
                // (3)".
                przychodyXtraTabPage.Text += $" ({UsuwanePrzychody.Count().ToString()})";
            }

            if (prezenter.SaPlanowanePrzychodyDoUsuniecia())
            {
                planowanePrzychodyXtraTabPage.Text += $" ({UsuwanePlanowanePrzychody.Count().ToString()})";
            }
        }

        /// <summary>
        /// Column best-fit runs on Load rather than in the constructor, because by then the grids
        /// have their data and their column widths can be measured from it.
        /// </summary>
        private void FormUsunWielePrzychodow_Load(object sender, EventArgs e)
        {
            przychodyGridView.BestFitColumns();
            planowanePrzychodyGridView.BestFitColumns();

            // The dialog opens with keyboard focus on the OK (delete) button.
            ActiveControl = btn_OK;
        }

        /// <summary>
        /// Unsubscribes the handler attached in the constructor, disposes the presenter and clears
        /// the field, then lets the base class release its own resources last.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            PropertyChanged -= FormUsunWielePrzychodow_PropertyChanged;

            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
        #region przychody

        /// <summary>
        /// The Kwota column is bound to KwotaWyswietlana, so without this handler the grid would
        /// sort on that displayed value. Here the comparison uses the numeric Kwota instead: for
        /// amounts 25 and 100, CompareTo returns a negative number, so 25 comes first in ascending
        /// order.
        /// </summary>
        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPrzychKwota)  //Obsługa sortowania po kwocie
            {
                vPrzychod wier1 = e.RowObject1 as vPrzychod; //Pobranie obiektów
                vPrzychod wier2 = e.RowObject2 as vPrzychod;

                // Setting Handled tells the grid to use Result instead of its own comparison.
                e.Handled = true;
                e.Result = wier1.Kwota.CompareTo(wier2.Kwota);
            }
        }


        /// <summary>
        /// Paints the category cell and the category-group cell by hand whenever the row's
        /// Renderuj...Normalnie flag is false; every other case falls through to the grid's default
        /// drawing.
        /// </summary>
        private void przychodyGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var view = sender as GridView;

            if (view.GetRow(e.RowHandle) as vPrzychod is var obj && obj != null)
            {
                if (e.Column == gridColumnPrzychTytulPrzych)
                {
                    if (!obj.RenderujKomorkeKategoriiNormalnie)
                    {
                        var ci = view.GetViewInfo() as GridViewInfo;
                        var info = ci.GetGridCellInfo(e.RowHandle, e.Column);

                        // Inflating the bounds by 1 pixel on each side makes the fill also cover
                        // the cell's grid lines.
                        var r = e.Bounds;
                        r.Inflate(1, 1);

                        Color colorbg;
                        Color colorfr;

                        // A category colour whose alpha equals that of Color.Transparent (fully
                        // transparent) means no colour is set, so the grid's own cell colours are
                        // used. Otherwise the cell is filled with the category colour and the text
                        // is drawn in its inverted colour so it stays readable.
                        if (obj.KolorKategorii.A == Color.Transparent.A)
                        {
                            colorbg = info.Appearance.BackColor;
                            colorfr = info.Appearance.ForeColor;
                        }
                        else
                        {
                            colorbg = obj.KolorKategorii;
                            colorfr = obj.KolorKategorii.Invert();
                        }


                        e.Graphics.FillRectangle(new SolidBrush(colorbg), r);
                        // This is the text rectangle, starting 2 pixels in. Each icon branch below
                        // moves its left edge past the icon plus 4 pixels.
                        Rectangle cb = new Rectangle(r.X + 2, r.Y + 1, r.Width - 2, r.Height - 2);

                        //ustawiam IkonęZaleceniaStałego
                        if (obj.ZlecenieStale)
                        {
                            Image imgz;
                            // The icon area is the inflated height minus 4. Cell bounds 18 high
                            // give 20 - 4 = 16, so the ready 16x16 image is used; bounds 20 high
                            // give 18, so the 32x32 image is scaled to 18x18.
                            if (r.Height - 4 <= 16)
                            {
                                imgz = Resources.zle_stale_przych_16x16;
                            }
                            else
                            {
                                imgz = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.zlecenia_stale_przych_32x32, r.Height - 4, r.Height - 4);
                            }
                            e.Graphics.DrawImage(imgz, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            cb = new Rectangle(r.X + imgz.Width + 4, r.Y + 1, r.Width - imgz.Width - 4, r.Height - 2);
                            // Only the copy made by KonwertujDoOkreslonegoRozmiaru is disposed
                            // here; the 16x16 resource image is drawn as returned.
                            if (r.Height - 4 > 16)
                            {
                                imgz.Dispose();
                            }
                        }
                        else if (obj.PlanowanaPlatnosc)  //ustawiam ikonę planowanej płatności
                        {
                            Image imp;
                            // The planned-payment icon follows the same 16-pixel rule, and it uses
                            // the colour image on the focused row and the greyscale (_gs) image on
                            // all other rows.
                            if (r.Height - 4 <= 16)
                            {
                                if (e.RowHandle == view.FocusedRowHandle)
                                {
                                    imp = Resources.planowanie_dodajPrzych_16x16;
                                }
                                else
                                {
                                    imp = Resources.planowanie_dodajPrzych_gs_16x16;
                                }
                            }
                            else
                            {
                                if (e.RowHandle == view.FocusedRowHandle)
                                {
                                    imp = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.planowanie_32x32, r.Height - 4, r.Height - 4);
                                }
                                else
                                {
                                    imp = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.planowanie_gs_32x32, r.Height - 4, r.Height - 4);
                                }
                            }
                            e.Graphics.DrawImage(imp, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            cb = new Rectangle(r.X + imp.Width + 4, r.Y + 1, r.Width - imp.Width - 4, r.Height - 2);
                            if (r.Height - 4 > 16)
                            {
                                imp.Dispose();
                            }
                        }
                        else if (obj.IkonaKategorii != null)
                        {
                            Image img;
                            // An icon taller than the icon area is scaled down to a square of that
                            // height. A smaller icon is still copied at its own height, so the
                            // Dispose below always acts on a fresh image.
                            if (obj.IkonaKategorii.Height > r.Height - 4)
                            {
                                img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(obj.IkonaKategorii, r.Height - 4, r.Height - 4);
                            }
                            else
                            {
                                img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(obj.IkonaKategorii, obj.IkonaKategorii.Height, obj.IkonaKategorii.Height);
                            }
                            e.Graphics.DrawImage(img, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            cb = new Rectangle(r.X + img.Width + 4, r.Y + 1, r.Width - img.Width - 4, r.Height - 2);
                            img.Dispose();
                        }

                        using (var stringFormat = new StringFormat())
                        {
                            stringFormat.Alignment = StringAlignment.Near;

                            // The font follows the row state with this precedence: focused row
                            // first, then selected row, then normal row. This matches what the
                            // default painter would use.
                            Font itemFont;
                            if (e.RowHandle == view.FocusedRowHandle)
                            {
                                itemFont = view.Appearance.FocusedRow.Font;
                            }
                            else if (view.IsRowSelected(e.RowHandle))
                            {
                                itemFont = view.Appearance.SelectedRow.Font;
                            }
                            else
                            {
                                itemFont = view.Appearance.Row.Font;
                            }

                            var itemSize = e.Graphics.MeasureString(obj.NazwaKategorii ?? string.Empty, itemFont);

                            // Centres the text vertically. For a text rectangle 20 high and text
                            // 14 high, margin = round(6 / 2) = 3, so the rectangle moves down by
                            // 2. A margin of 1 or less leaves it in place.
                            if (cb.Height > itemSize.Height)
                            {
                                var margin = (int)Math.Round((cb.Height - itemSize.Height) / 2d);
                                if (margin > 1) cb = new Rectangle(cb.X, cb.Y + margin - 1, cb.Width, cb.Height);
                            }

                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(obj.NazwaKategorii ?? string.Empty, itemFont, new SolidBrush(colorfr), cb, stringFormat);
                        }

                        // Because default painting is suppressed, the focus frame is redrawn here:
                        // a dotted line in the text colour around the cell, drawn only when both
                        // the row and the column have focus.
                        if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle)
                        {
                            using (Pen p = new Pen(colorfr))
                            {
                                p.DashStyle = DashStyle.Dot;

                                e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(p, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }

                        // Without this the grid would paint its default content over the custom
                        // drawing.
                        e.Handled = true;
                    }
                }
                else if (e.Column == gridColumnPrzychKategoriaPrzychodowNazwaGrupy)
                {
                    // Same drawing scheme as the category cell, but using the group's colour, icon
                    // and name; no standing-order or planned-payment icon is drawn here.
                    if (!obj.RenderujKomorkeGrupyNormalnie)
                    {
                        var ci = view.GetViewInfo() as GridViewInfo;
                        var info = ci.GetGridCellInfo(e.RowHandle, e.Column);

                        var r = e.Bounds;
                        r.Inflate(1, 1);

                        Color colorbg;
                        Color colorfr;

                        if (obj.KategoriaPrzychodowKolorGrupy.A == Color.Transparent.A)
                        {
                            colorbg = info.Appearance.BackColor;
                            colorfr = info.Appearance.ForeColor;
                        }
                        else
                        {
                            colorbg = obj.KategoriaPrzychodowKolorGrupy;
                            colorfr = obj.KategoriaPrzychodowKolorGrupy.Invert();
                        }


                        e.Graphics.FillRectangle(new SolidBrush(colorbg), r);
                        Rectangle cb = new Rectangle(r.X + 2, r.Y + 1, r.Width - 2, r.Height - 2);

                        if (obj.KategoriaPrzychodowIkonaGrupy != null)
                        {
                            Image img;
                            if (obj.KategoriaPrzychodowIkonaGrupy.Height > r.Height - 4)
                            {
                                img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(obj.KategoriaPrzychodowIkonaGrupy, r.Height - 4, r.Height - 4);
                            }
                            else
                            {
                                img = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(obj.KategoriaPrzychodowIkonaGrupy, obj.KategoriaPrzychodowIkonaGrupy.Height, obj.KategoriaPrzychodowIkonaGrupy.Height);
                            }
                            e.Graphics.DrawImage(img, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            cb = new Rectangle(r.X + img.Width + 4, r.Y + 1, r.Width - img.Width - 4, r.Height - 2);
                            img.Dispose();
                        }

                        using (var stringFormat = new StringFormat())
                        {
                            stringFormat.Alignment = StringAlignment.Near;

                            Font itemFont;
                            if (e.RowHandle == view.FocusedRowHandle)
                            {
                                itemFont = view.Appearance.FocusedRow.Font;
                            }
                            else if (view.IsRowSelected(e.RowHandle))
                            {
                                itemFont = view.Appearance.SelectedRow.Font;
                            }
                            else
                            {
                                itemFont = view.Appearance.Row.Font;
                            }

                            var itemSize = e.Graphics.MeasureString(obj.KategoriaPrzychodowNazwaGrupy ?? string.Empty, itemFont);

                            if (cb.Height > itemSize.Height)
                            {
                                var margin = (int)Math.Round((cb.Height - itemSize.Height) / 2d);
                                if (margin > 1) cb = new Rectangle(cb.X, cb.Y + margin - 1, cb.Width, cb.Height);
                            }

                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(obj.KategoriaPrzychodowNazwaGrupy ?? string.Empty, itemFont, new SolidBrush(colorfr), cb, stringFormat);
                        }

                        if (view.FocusedColumn == e.Column && e.RowHandle == view.FocusedRowHandle)
                        {
                            using (Pen p = new Pen(colorfr))
                            {
                                p.DashStyle = DashStyle.Dot;

                                e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(p, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(p, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }

                        e.Handled = true;
                    }
                }
            }
        }


        /// <summary>
        /// Replaces the footer text of each per-currency summary on the Kwota column. The Tag holds
        /// the currency id set in przychodyGridView_RowCountChanged.
        /// </summary>
        private void przychodyGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var sri = e.Info.SummaryItem as GridColumnSummaryItem;
            var view = sender as GridView;
            if (view != null && sri != null)
            {
                if (e.Column == gridColumnPrzychKwota && sri.Tag != null)
                {
                    // Only the rows currently displayed are summed, as returned by
                    // PobierzUchwytyWyswietlanychWierszy, so the total follows the active filter.
                    var sel = view.PobierzUchwytyWyswietlanychWierszy();
                    List<vPrzychod> lst1 = new List<vPrzychod>();
                    List<vPrzychod> lst2;
                    for (int i = 0; i < sel.Length; i++)
                    {
                        vPrzychod pl = view.GetRow(sel[i]) as vPrzychod;
                        if (pl != null)
                        {
                            lst1.Add(pl);
                        }
                    }


                    // The unboxing cast requires the Tag to hold a boxed int, which is what
                    // IdWaluta supplies as the group key when the summaries are built.
                    int idWaluta = (int)sri.Tag;
                    lst2 = (from w in lst1 where w.IdWaluta == idWaluta select w).ToList();
                    if (lst2.Count > 0)
                    {
                        // Formatted as currency using the first matching row's CultureInfo. Two
                        // rows of 100 and 50.5 in that currency give the {0:C} form of 150.5.
                        e.Info.DisplayText = string.Format(lst2.First().CultureInfo, "{0:C}", lst2.Sum(w => w.Kwota));
                    }
                    else
                    {
                        // No displayed row uses this currency, so the footer text for it is
                        // cleared.
                        e.Info.DisplayText = null;
                    }
                }
                else if (e.Column == gridColumnPrzychL1 ||
                         e.Column == gridColumnPrzychL2 ||
                         e.Column == gridColumnPrzychL3 ||
                         e.Column == gridColumnPrzychL4 ||
                         e.Column == gridColumnPrzychL5)
                {

                    // Switches sum footers on the Liczba1 to Liczba5 columns from two to three
                    // decimals. The change is written back into the summary item itself; after the
                    // first replacement the pattern no longer matches, so repeated painting leaves
                    // it as is.
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Sum)
                    {
                        e.Info.SummaryItem.DisplayFormat = e.Info.SummaryItem.DisplayFormat.Replace("{0:#.##}", "{0:#.###}");
                    }

                }
            }
        }

        /// <summary>
        /// Fills the custom per-currency totals when the calculation finishes. It uses the same
        /// displayed-row filter and currency match as the footer painter, with a trailing newline
        /// after the formatted value.
        /// </summary>
        private void przychodyGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if ((e.IsTotalSummary) && (e.SummaryProcess == CustomSummaryProcess.Finalize))
            {
                var view = sender as GridView;
                if (e.Item is GridColumnSummaryItem && view != null)
                {

                    var trans = (from s in view.PobierzUchwytyWyswietlanychWierszy() select view.GetRow(s) as vPrzychod into w where w != null select w).ToList();
                    // Looks for the Kwota summary item that is being finalised. If no displayed
                    // row has its currency, TotalValue is left unchanged.
                    foreach (GridColumnSummaryItem i in gridColumnPrzychKwota.SummaryItem.Collection)
                    {
                        if (i.Tag != null && i == e.Item)
                        {
                            int idWaluta = (int)i.Tag;
                            List<vPrzychod> lst;
                            lst = (from w in trans where w.IdWaluta == idWaluta select w).ToList();
                            if (lst.Count > 0)
                            {
                                e.TotalValue = string.Format(lst.First().CultureInfo, "{0:C}\n", lst.Sum(w => w.Kwota));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// wykonywane przy każdym pobraniu danych z bazy, każdym dodaniu nowego elementu po znalezieniu filtra
        /// </summary>
        private void przychodyGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Every custom summary is removed before the rebuild, so currencies that no longer
            // occur do not leave stale footer entries.
            gridColumnPrzychKwota.Summary.Clear();  //wyczyszczenie w celu ponownego wygenerowania

            // The currencies are grouped over the whole data source, not the filtered view, so a
            // currency hidden by a filter keeps its footer entry; the painter then shows it empty.
            // If the DataSource is not an IList<vPrzychod>, no summary is added.
            var lt = przychodyGridControl.DataSource as IList<vPrzychod>;
            if (lt != null)
            {
                // Data holding currencies 1 and 3 produces two Custom summary items, tagged 1 and
                // 3.
                var grp = (from w in lt group w by w.IdWaluta).ToList();
                foreach (var i in grp)
                {
                    //udostępnienie podsumowania dla każdej waluty
                    var su = new GridColumnSummaryItem
                    {
                        FieldName = gridColumnPrzychKwota.FieldName,
                        SummaryType = SummaryItemType.Custom,
                        Tag = i.Key,
                        DisplayFormat = "Σ={0:#,##0.###########}"
                    };
                    gridColumnPrzychKwota.Summary.Add(su);
                }
            }
        }


        /// <summary>
        /// Row colours follow this precedence: planned payment first, then the ZlecenieStale flag,
        /// then the record's TypPrzychodu values ZlecenieStale and Planowany. Rows matching none of
        /// these keep the default look.
        /// </summary>
        private void przychodyGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                var obj = view.GetRow(e.RowHandle) as vPrzychod;
                if (obj != null)
                {
                    if (obj.PlanowanaPlatnosc)
                    {
                        var skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);

                        // Takes the skin's ReadOnly colour, or LightGray when the skin has none,
                        // and uses the skin's GrayText colour for the text.
                        Color readOnly = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                        Color fontReadOnly = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                        e.Appearance.BackColor = readOnly;
                        // If the grey text colour matches the background, the text would vanish,
                        // so black is used instead.
                        if (readOnly == fontReadOnly)
                        {
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            e.Appearance.ForeColor = fontReadOnly;
                        }
                    }
                    else if (obj.ZlecenieStale)
                    {
                        // A fixed RGB tint with black text marks rows flagged as standing orders.
                        e.Appearance.BackColor = Color.FromArgb(229, 245, 229);
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (obj.TypPrzychodu == TypPrzychodu.ZlecenieStale)
                    {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZeZleceniaStalego;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (obj.TypPrzychodu == TypPrzychodu.Planowany)
                    {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZPlanowanejPlatnosci;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        #endregion przychody

        #region planowane przychody

        /// <summary>
        /// The amount column of the planned grid is bound to KwotaWyswietlana, so sorting compares
        /// the numeric Kwota of the two rows, as in the income grid.
        /// </summary>
        private void planowanePlatnosciGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaPlanPlatnoscGridColumn)  //Obsługa sortowania po kwocie
            {
                //Pobranie obiektów
                var w1 = e.RowObject1 as BazowavPlanowanaPlatnosc;
                var w2 = e.RowObject2 as BazowavPlanowanaPlatnosc;

                e.Handled = true;
                e.Result = w1.Kwota.CompareTo(w2.Kwota);
            }
        }

        private void planowanePlatnosciGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles are not data rows, so they get no styling.
            if (e.RowHandle <= -1) return;

            // Selected rows are skipped so the grid's selection colours stay visible. Only the
            // Wydatek and Przychod kinds are recoloured; any other value keeps the default look.
            if (planowanePrzychodyGridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden &&
                !planowanePrzychodyGridView.IsRowSelected(e.RowHandle))
            {
                var obj = planowanePrzychodyGridView.GetRow(e.RowHandle) as BazowavPlanowanaPlatnosc;
                if (obj != null)
                {
                    switch (obj.RodzajPlatnosci)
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
        
        #endregion

        private void FormUsunWielePrzychodow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        #region Właściwości
        /// <summary>
        /// The getter returns null when the grid's DataSource is not a List&lt;vPrzychod&gt;. A
        /// list assigned through the setter also satisfies the IList&lt;vPrzychod&gt; check in
        /// przychodyGridView_RowCountChanged.
        /// </summary>
        public List<vPrzychod> UsuwanePrzychody
        {
            get => przychodyGridControl.DataSource as List<vPrzychod>;
            set => przychodyGridControl.DataSource = value;
        }

        /// <summary>
        /// The getter returns null when the planned grid's DataSource is not a
        /// List&lt;vPlanowanyPrzychod&gt;.
        /// </summary>
        public List<vPlanowanyPrzychod> UsuwanePlanowanePrzychody
        {
            get => planowanePrzychodyGridControl.DataSource as List<vPlanowanyPrzychod>;
            set => planowanePrzychodyGridControl.DataSource = value;
        }




        /// <summary>
        /// Nothing is bound here; the grids receive their rows only through the two list
        /// properties.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }
        #endregion
        #region INotify
        public event PropertyChangedEventHandler PropertyChanged;
        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Write-only: hides or shows the income tab through PageVisible, without changing the
        /// grid's data.
        /// </summary>
        public bool PokazujZakladkePrzychody
        {
            set => przychodyXtraTabPage.PageVisible = value;
        }

        /// <summary>
        /// Write-only: hides or shows the planned-income tab through PageVisible.
        /// </summary>
        public bool PokazujZakladkePlanowanePrzychody
        {
            set => planowanePrzychodyXtraTabPage.PageVisible = value;
        }

        /// <summary>
        /// Reads and writes the attachment checkbox directly. The designer does not set Checked, so
        /// the value starts unchecked unless something assigns it.
        /// </summary>
        public bool UsunZalaczniki
        {
            get => checkEditUsunZalaczniki.Checked;
            set => checkEditUsunZalaczniki.Checked = value;
        }
    }
}
