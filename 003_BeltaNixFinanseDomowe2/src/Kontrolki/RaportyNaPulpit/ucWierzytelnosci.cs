/*
 * Shows the loans the user has given and not yet fully recovered in a DevExpress grid grouped by
 * status and then by borrower. The constructor takes the shared loan list from the dashboard data
 * and subscribes to its ListChanged, so every change rebuilds the grid's data source through
 * odswiezDane; Dispose in the designer part removes that subscription. Grid handlers sort the
 * amount columns by raw decimals, translate status group captions, keep focus off group rows, grey
 * repaid rows and paint the repayment percent as a two-colour bar. The grid layout can be exported
 * to an XML string and restored, and a restore is refused when the stored layout version differs.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Wspolne.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    public partial class ucWierzytelnosci : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Set only by the data constructor; the parameterless constructor leaves it null, which is
        /// why Dispose checks it before unsubscribing.
        /// </summary>
        private readonly BindingList<vWierzytelnosc> wszystkieWierzytelnosci;

        /// <summary>
        /// Builds only the designer layout, with no data source bound and no list subscription.
        /// </summary>
        public ucWierzytelnosci()
        {
            InitializeComponent();
        }

        public ucWierzytelnosci(IDaneDlaRaportowNaPulpit dane) : this()
        {
            // A null dane or a null Wierzytelnosci falls back to an empty list, so the
            // subscription and the query in odswiezDane never run on null.
            wszystkieWierzytelnosci = dane?.Wierzytelnosci ?? new BindingList<vWierzytelnosc>();

            // The grid is bound to a copied list, so edits to the source list reach the screen
            // only through this handler.
            wszystkieWierzytelnosci.ListChanged += wszystkieWierzytelnosci_ListChanged;

            // Runs once here so the grid is filled before the control is first shown.
            odswiezDane();
        }

        private void odswiezDane()
        {
            // Rebuilds a snapshot with ToList: repaid entries are dropped, and the rest are
            // ordered by status, then newest loan date first, then newest added first as a
            // tie-break.
            gridControlWierzytelnosci.DataSource =
                wszystkieWierzytelnosci
                .Where(w => w.Status != StatusWierzytelnosci.Oddana)
                .OrderBy(o => o.Status)
                .ThenByDescending(w => w.DataPozyczenia)
                .ThenByDescending (w => w.DataDodania).ToList();

            // Rebinding builds new groups, so they are expanded again to keep every row visible.
            gridViewWierzytelnosci.ExpandAllGroups();
        }

        /// <summary>
        /// Any kind of change (add, delete, item edit, reset) triggers a full rebuild rather than
        /// an in-place update.
        /// </summary>
        private void wszystkieWierzytelnosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezDane();
        }

        /// <summary>
        /// The amount columns are bound to display text, so without this handler they would sort
        /// alphabetically; e.g. "900" would come after "1 200".
        /// </summary>
        private void gridViewWierzytelnosci_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWierzytelnoscKwota)
            {
                var obj1 = e.RowObject1 as vWierzytelnosc;
                var obj2 = e.RowObject2 as vWierzytelnosc;

                e.Handled = true;

                //Wynik porownania kwot jest czystym decimal - nie sa to wyswietlane wartosci
                e.Result = obj1.KwotaPozyczona.CompareTo(obj2.KwotaPozyczona);
                return;
            }

            // Missing values sort before any value in ascending order: null against 5 gives -1,
            // and two nulls are equal; the next two columns follow the same rule.
            if (e.Column == gridColumnWierzytelnoscKwotaZwrocona)
            {
                var obj1 = e.RowObject1 as vWierzytelnosc;
                var obj2 = e.RowObject2 as vWierzytelnosc;

                e.Handled = true;

                //Walidacja
                if (!obj1.KwotaZwrocona.HasValue && !obj2.KwotaZwrocona.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!obj1.KwotaZwrocona.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!obj2.KwotaZwrocona.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                //Wynik porownania kwot jest czystym decimal - nie sa to wyswietlane wartosci
                e.Result = obj1.KwotaZwrocona.Value.CompareTo(obj2.KwotaZwrocona.Value);
                return;
            }

            if (e.Column == gridColumnWierzytelnoscKwotaDoZwrotu)
            {
                var obj1 = e.RowObject1 as vWierzytelnosc;
                var obj2 = e.RowObject2 as vWierzytelnosc;

                e.Handled = true;

                //Walidacja
                if (!obj1.KwotaDoZwrotu.HasValue && !obj2.KwotaDoZwrotu.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!obj1.KwotaDoZwrotu.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!obj2.KwotaDoZwrotu.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                //Wynik porownania kwot jest czystym decimal - nie sa to wyswietlane wartosci
                e.Result = obj1.KwotaDoZwrotu.Value.CompareTo(obj2.KwotaDoZwrotu.Value);
                return;
            }

            if (e.Column == gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia)
            {
                var obj1 = e.RowObject1 as vWierzytelnosc;
                var obj2 = e.RowObject2 as vWierzytelnosc;

                e.Handled = true;

                //Walidacja
                if (!obj1.KwotaPozostalaDoZwrotu.HasValue && !obj2.KwotaPozostalaDoZwrotu.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!obj1.KwotaPozostalaDoZwrotu.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!obj2.KwotaPozostalaDoZwrotu.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                //Wynik porownania kwot jest czystym decimal - nie sa to wyswietlane wartosci
                e.Result = obj1.KwotaPozostalaDoZwrotu.Value.CompareTo(obj2.KwotaPozostalaDoZwrotu.Value);
                return;
            }
        }

        /// <summary>
        /// Only Status group rows get new text; borrower group rows keep the default caption.
        /// </summary>
        private void gridViewWierzytelnosci_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            var group = e.Info as GridGroupRowInfo;

            if (group != null && group.Column == gridColumnWierzytelnoscStatus)
            {
                // The group value is the raw enum, so its description is looked up and passed
                // through the translator t.
                StatusWierzytelnosci value = (StatusWierzytelnosci)group.EditValue;
                group.GroupText = t(value.GetEnumDescription());
                // DefaultDraw paints the row with the replaced text, and Handled stops the grid
                // from painting it a second time.
                e.DefaultDraw();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps focus on data rows: group rows have negative handles, so landing on one moves
        /// focus back onto a data row.
        /// </summary>
        private void gridViewWierzytelnosci_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int prevRow = -1;

            //Kiedy grupujemy po kolumnach, wtedy domyslna implementacja jest dziwna. Jesli przesunie sie wiersze i pozycja
            //FocusedRowHandle zmienia sie na wiersz grupy, wtedy przeskakuje sie na wiersz poprzednio zaznaczony
            if (e.FocusedRowHandle == GridControl.NewItemRowHandle ||
                e.FocusedRowHandle == GridControl.AutoFilterRowHandle)
                return;


            //Jezeli jestesmy na wierszu grupy i to zmienilo sie w wyniku klikniecia myszy, wtedy
            //wracamy na wiersz poprzednio zaznaczony
            //Jezeli wiersze sa przesuwane strzalkami to zaznacz wiersz sasiadujacy z tym, z ktorego
            //bylo przesuwanie (kierunek wynika z kierunku strzalki)
            GridView view = (GridView)sender;
            // Negative handles here are group rows, since the new-item and auto-filter rows were
            // already excluded above.
            if (e.FocusedRowHandle < 0)
            {
                // Int32.MinValue means no row was focused before, so the first data row is chosen.
                if (e.PrevFocusedRowHandle == Int32.MinValue)
                {
                    prevRow = 0;
                }
                else
                {
                    // A mouse click on a group row returns focus to the row focused before the
                    // click.
                    if (Control.MouseButtons == MouseButtons.Left ||
                        Control.MouseButtons == MouseButtons.Right)
                    {
                        //Przesuwanie na grupy
                        prevRow = e.PrevFocusedRowHandle;
                    }
                    else
                    {
                        //Sprawdz jak nastapilo przesuniecie wybranego wiersza
                        int prevIndex = view.GetVisibleIndex(e.PrevFocusedRowHandle);
                        // Keyboard moves continue in the arrow's direction: from handle 3, moving
                        // up gives 2 and moving down gives 4, clamped to the range of data rows.
                        int newIndex = view.GetVisibleIndex(e.FocusedRowHandle);

                        if (prevIndex > newIndex)
                            prevRow = e.PrevFocusedRowHandle - 1;
                        else
                            prevRow = e.PrevFocusedRowHandle + 1;

                        if (prevRow < 0)
                            prevRow = 0;
                        if (prevRow >= view.DataRowCount)
                            prevRow = view.DataRowCount - 1;
                    }
                }

                // With no data rows DataRowCount - 1 is -1, so this final guard still sets handle
                // 0.
                view.FocusedRowHandle = prevRow < 0 ? 0 : prevRow;
            }
        }

        private void gridViewWierzytelnosci_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var view = sender as GridView;
            // Rows scrolled out of view are skipped, so no skin lookup is done for them.
            if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                var row = (view.GetRow((e.RowHandle))) as vWierzytelnosc;

                if (row?.Status == StatusWierzytelnosci.Oddana)
                {
                    var currentSkin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);

                    // Uses the skin's ReadOnly colour when the skin defines one, otherwise light
                    // grey.
                    var readOnlyColor = currentSkin.Colors.Contains("ReadOnly") ? currentSkin.Colors["ReadOnly"] : Color.LightGray;
                    var disebledColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                    e.Appearance.BackColor = readOnlyColor;

                    // If the greyed text colour matches the background it would be unreadable, so
                    // black is used instead.
                    if (readOnlyColor == disebledColor)
                        e.Appearance.ForeColor = Color.Black;
                    else
                        e.Appearance.ForeColor = disebledColor;
                }
            }
        }

        /// <summary>
        /// Only the repayment percent column is drawn here; every other cell keeps the default
        /// painting because Handled stays false.
        /// </summary>
        private void gridViewWierzytelnosci_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            const int DOKLADNOSC_PROCENTU = 100;

            var view = sender as GridView;
            var row = (view.GetRow(e.RowHandle)) as vWierzytelnosc;

            if (row != null &&
                e.Column == gridColumnWierzytelnoscProcentSplaty)
            {
                var rect = e.Bounds;
                // Shrinks the cell by 2 pixels on each side, so the bar is 4 pixels narrower and
                // lower than the cell.
                rect.Inflate(-2, -2);

                var doRejonRectangle = Rectangle.Empty;
                var poRejonRectangle = Rectangle.Empty;

                var doRejonColor = Color.Transparent;
                var poRejonColor = Color.Transparent;

                var doRejonTekst = string.Empty;
                var poRejonTekst = string.Empty;
                var calyTekst = string.Empty;

                // A null percent leaves both rectangles empty and both colours transparent, so the
                // cell is left blank while still marked as handled.
                if (row.ProcentSplaty != null)
                {
                    if (row.ProcentSplaty >= DOKLADNOSC_PROCENTU)
                    {
                        //100 i wiecej - same zielone tlo
                        doRejonRectangle = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height);
                        // An empty rectangle makes the second fill below draw nothing.
                        poRejonRectangle = new Rectangle(0, 0, 0, 0);
                    }
                    else if (row.ProcentSplaty == 0)
                    {
                        //0 - same zolte tlo
                        doRejonRectangle = new Rectangle(0, 0, 0, 0);
                        poRejonRectangle = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height);
                    }
                    else
                    {
                        //Wielkosc wykrasowanego podelowiska
                        //50% -> width = rect.Width / 2

                        int doRejonWidth = (int)((decimal)rect.Width * row.ProcentSplaty / DOKLADNOSC_PROCENTU);

                        //Pozostale tlo
                        int poRejonWidth = rect.Width - doRejonWidth;

                        // Example: at 37.5 percent and a bar width of 100, the paid part is
                        // (int)37.5 = 37 pixels wide and the rest is 63 pixels starting at X + 37.
                        doRejonRectangle = new Rectangle(rect.X, rect.Y, doRejonWidth, rect.Height);
                        poRejonRectangle = new Rectangle(rect.X + doRejonWidth, rect.Y, poRejonWidth, rect.Height);
                    }

                    // Both colours come from the percent, so each value maps to its own pair of
                    // colours for the two parts of the bar.
                    doRejonColor = vWydatek.ProcentToFrontColor(row.ProcentSplaty, true);
                    poRejonColor = vWydatek.ProcentToBackColor(row.ProcentSplaty, true);

                    //Tekst
                    calyTekst = string.Format("{0:P1}", (row.ProcentSplaty.Value / DOKLADNOSC_PROCENTU));
                }

                //Wypelnianie obszaru
                e.Graphics.FillRectangle(new SolidBrush(doRejonColor), doRejonRectangle);
                // The unpaid part is filled after the paid part; the two rectangles touch but do
                // not overlap.
                e.Graphics.FillRectangle(new SolidBrush(poRejonColor), poRejonRectangle);

                //Zmiennosc litery - sprawdz czy zmieszcza sie obie w polowach stringow i poszerz odstep z lewej tak,
                //aby na lewo tekst byl wycentrowany wzgledem kawalka

                using (var drawFormat = new StringFormat())
                {
                    // Text is centred vertically; each draw below sets only its horizontal
                    // alignment.
                    drawFormat.LineAlignment = StringAlignment.Center;

                    //Szerokosc poszczegolnych domen
                    var doRejonWidth = e.Graphics.MeasureString(doRejonTekst, view.Appearance.Row.Font).Width;
                    var poRejonWidth = e.Graphics.MeasureString(poRejonTekst, view.Appearance.Row.Font).Width;
                    // The main text is divided by 100 before P1 formatting, so 37.5 is shown as
                    // 37.5 % in the current culture's format.
                    var calyWidth = e.Graphics.MeasureString(calyTekst, view.Appearance.Row.Font).Width;

                    // The percent text is drawn only if it fits within the bar width; otherwise
                    // the bar is shown without text.
                    if (calyWidth < rect.Width)
                    {
                        drawFormat.Alignment = StringAlignment.Center;

                        // The rendering hint comes from the program settings so this text matches
                        // text drawn elsewhere.
                        e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                        e.Graphics.DrawString(calyTekst, view.Appearance.Row.Font, Brushes.Black, rect, drawFormat);
                    }

                    // The left text is drawn only if it fits, with a 5-pixel margin, in the half
                    // of the space left beside the centred text.
                    if (doRejonWidth + 5 < (rect.Width - calyWidth) / 2)
                    {
                        drawFormat.Alignment = StringAlignment.Near;

                        e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                        e.Graphics.DrawString(doRejonTekst, view.Appearance.Row.Font, Brushes.Black, rect, drawFormat);
                    }

                    // The right text follows the same rule as the left one.
                    if (poRejonWidth + 5 < (rect.Width - calyWidth) / 2)
                    {
                        drawFormat.Alignment = StringAlignment.Far;

                        e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                        e.Graphics.DrawString(poRejonTekst, view.Appearance.Row.Font, Brushes.Black, rect, drawFormat);
                    }
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs after the constructor has bound the data, so column widths are fitted to the actual
        /// content.
        /// </summary>
        private void ucWierzytelnosci_Load(object sender, EventArgs e)
        {
            gridViewWierzytelnosci.BestFitColumns();
            gridViewWierzytelnosci.ExpandAllGroups();
        }

        /// <summary>
        /// Returns the grid layout as text that OdczytajUstawienia can take back.
        /// </summary>
        public string ZwrocUstawieniaGrida()
        {
            using (var stream = new MemoryStream())
            {
                gridViewWierzytelnosci.SaveLayoutToStream(stream);
                // The save leaves the stream positioned at its end, so it is rewound before
                // reading, or the result would be empty.
                stream.Position = 0;

                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// A null or empty string leaves the current layout unchanged.
        /// </summary>
        public void OdczytajUstawienia(string ustawieniaWFormieXML)
        {
            if (!string.IsNullOrEmpty(ustawieniaWFormieXML))
            {
                // Encoded as UTF-8 to match the StreamReader default used when the layout was
                // exported.
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML)))
                {
                    stream.Position = 0;
                    // Restoring raises BeforeLoadLayout first, which can reject the stored layout.
                    gridViewWierzytelnosci.RestoreLayoutFromStream(stream);
                }
            }
        }

        /// <summary>
        /// If the versions differ, the stored layout is ignored and the grid keeps its current
        /// columns and settings.
        /// </summary>
        private void gridViewWierzytelnosci_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            //Jezeli wersja jest inna niz aktualna, wtedy kiedy pliki sa wgrane na jednym i tym samym pliku z baza danych
            //i dopiero na drugim programie je odczytujemy, nastepuje zabezpieczenie przed odczytaniem nowych opcjji ktorych
            //nie ma na aktualnej wersji
            e.Allow = e.PreviousVersion == gridViewWierzytelnosci.OptionsLayout.LayoutVersion;
        }
    }
}
