/*
 * Shows income records (vPrzychod) in a DevExpress grid, with detail levels for receipts,
 * vehicles, properties and persons, and re-raises grid activity as the control's own events. Data
 * arrives through DataSource, and a saved layout arrives through UstawUstawieniaGrida; both
 * setters end in ustawKontrolki, which binds the list, translates captions, restores the layout,
 * sets the date format and rebuilds the per-currency amount summaries. The grid components are
 * built lazily: by the design-mode constructor, by OnLoad, or by utworzKontrolkiJesliBrak in the
 * public setup methods, and ustawKontrolki does nothing until they exist. The drawing handlers
 * paint the related-data toggle and the coloured category and group cells, and the summary
 * handlers total the amounts per currency over the displayed rows. zwolnijZasoby switches off the
 * two grid helpers that ustawKontrolki attaches once.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EventArgsDlaEncji = DralaVel.FinanseDomowe2.EventArgsDlaEncji;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    /// <summary>
    /// Kontrolka wyświetlająca przychody.
    /// </summary>
    /// <remarks>
    /// Kontrolka wyświetla przychody. Dane w kontrolce wyświetlane są 
    /// w kontrolce XtraGrid klasy GridControl.
    /// Dane (obiekty klasy vPrzychod) należy wstawić publiczną właściwością 
    /// DataSource (obiekt klasy BindingList opartej na typie vPrzychod).
    /// </remarks>
    [ToolboxItem(true)]
    public partial class GridPrzychody : BeltaNix.FinanseDomowe2.Kontrolki.BazowaKontrolkaZTlumaczem, IKontrolkaZGridem
    {
        #region Zmienne instancji

        /// <summary>
        /// Wyświetlane dane w Gridzie.
        /// </summary>
        private BindingList<vPrzychod> dataSource;

        /// <summary>
        /// Ustawienie programu.
        /// </summary>
        private Ustawienie ustawienieProgramu;

        /// <summary>
        /// Ustawienia grida.
        /// </summary>
        private string ustawieniaGrida;

        /// <summary>
        /// Obsługa sortowania po wielu kolumnach w Gridzie.
        /// </summary>
        private XtraGridSortowaniePoWieluKolumnach sortowaniePoWieluKolumnachWGridach;

        /// <summary>
        /// Wybór wielu kolumn w gridach.
        /// </summary>
        private XtraGridWyborWieluKolumn wyborWieluKolumnWGridach;

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Zdarzenie wykonane po dwukrotnym kliknięciu (podwójnym kliknięciu) wiersza w gridzie.
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnDoubleClick;

        /// <summary>
        /// Zdarzenie pojawiające się przed otwarciem menu kontekstowego.
        /// </summary>
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        /// <summary>
        /// Zdarzenie pojawiające się po zmianie zaznaczonego wiersza.
        /// </summary>
        public event EventHandler<EventArgsDlaEncji.PrzychodyEventArgs> GridView_OnSelectionChanged;

        /// <summary>
        /// Zdarzenie pojawiające się po zmianie górnej widocznego wiersza.
        /// </summary>
        public event EventHandler<EventArgsDlaEncji.PrzychodyEventArgs> GridView_OnVisibleRowsChanged;

        /// <summary>
        /// Zdarzenie wykonywane po naciśnięciu przycisku myszy.
        /// </summary>
        public event EventHandler<GridMouseDownEventArgs> GridView_OnMouseDown;

        /// <summary>
        /// Zdarzenie wykonywane, gdy zostaną wyczyszczone filtry.
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnFilterCleared;

        #endregion

        #region Właściwości

        /// <summary>
        /// Pobiera lub ustawia wyświetlane dane w Gridzie.
        /// </summary>
        [Browsable(false)]
        public BindingList<vPrzychod> DataSource
        {
            get { return dataSource; }
            set
            {
                // The check compares references, so assigning the same BindingList again does
                // nothing, even if its contents changed; only a different list object triggers
                // rebinding.
                if (dataSource != value)
                {
                    dataSource = value;
                    // Before the grid components exist this call returns at once; the stored list
                    // is bound later, when OnLoad calls ustawKontrolki.
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Kontrolka dla grida.
        /// </summary>
        public GridControl GridControl
        { get { return przychodyGridControl; } }

        /// <summary>
        /// Kontrolka grida.
        /// </summary>
        public GridView GridView
        { get { return przychodyGridView; } }

        /// <summary>
        /// Pobiera zaznaczony przychód.
        /// </summary>
        public vPrzychod WybranyPrzychod
        {
            get
            {
                // Returns null when the view is missing, when the focused handle is invalid, or
                // when it is negative, so that only data rows can be returned and never a special
                // row such as a group row.
                if (GridView == null || !GridView.IsValidRowHandle(GridView.FocusedRowHandle) || GridView.FocusedRowHandle < 0)
                    return null;
                // The as cast yields null if the focused row object is not a vPrzychod.
                return GridView.GetFocusedRow() as vPrzychod;
            }
        }

        /// <summary>
        /// Kolumny.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> KolumnyGrida
        { get { return wlasciwoscNaglowekKolumny(); } }

        /// <summary>
        /// Kolumny grida.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, GridColumn> WlasciwoscKolumnaGrida
        { get { return wlasciwoscKolumna(); } }

        /// <summary>
        /// Ustawienia grida.
        /// </summary>
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the layout serialized from the live view, so the current column state is
            // returned; the stored string is used only when serialization gives null.
            get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
            private set
            {
                // String.Compare treats two nulls as equal, so setting null over null, or the same
                // text again, does not re-run ustawKontrolki.
                if (String.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    // Re-running ustawKontrolki is what applies the new layout, through
                    // DeserializujIUstawUstawieniaGrida.
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Czy uruchomić metodę przychodyGridView_RowStyle (kolorowanie wierszy). 
        /// Domyślnie wyłączone.
        /// </summary>
        public bool UruchomMetode_GridView_RowStyle { get; set; } = false;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Tworzy nową instancję klasy <b>GridPrzychody</b>.
        /// </summary>
        public GridPrzychody()
        {
            // Outside design mode the constructor builds nothing. InitializeComponent runs later
            // in OnLoad, so GridControl and every column field stay null until the control is
            // loaded or a public member that needs them builds them.
            if (!JestWTrybieProjektowania)
                return;
            InitializeComponent();
            // In design mode the components already exist here, so captions and binding are
            // applied straight away.
            ustawKontrolki();
        }

        #endregion

        #region Metody

        /// <summary>
        /// Ustawia kontrolki.
        /// </summary>
        private void ustawKontrolki()
        {
            // Every column field is null until InitializeComponent has run, so without this guard
            // each line below would throw; the DataSource and UstawieniaGrida setters rely on it
            // when they are called before the control loads.
            if (GridControl == null)
                return;
            // Rebinding replaces the rows shown; the per-currency summaries for the new list are
            // rebuilt further down.
            GridControl.DataSource = DataSource;
            GridView.OptionsFind.FindNullPrompt = $"{t("Wprowadź tekst do wyszukania")}...";
            // Captions are overwritten on every call with the text returned by t, so the designer
            // captions count only until the first call after the components exist.
            gridColumnPrzychKwota.Caption = t("Kwota");
            gridColumnPrzychKwotaLiczbowo.Caption = t("Kwota liczbowo");
            // The two parts are translated separately and joined as "A (B)"; with untranslated
            // text this gives "Podkategoria (Tytuł przychodu)", the same as the designer caption.
            gridColumnPrzychTytulPrzych.Caption = $"{t("Podkategoria")} ({t("Tytuł przychodu")})";
            gridColumnPrzychWplaconoNa.Caption = t("Wpłacono na");
            gridColumnPrzychKiedy.Caption = t("Kiedy");
            // The format type is set to DateTime here so that the pattern assigned a few lines
            // below is read as a date-time pattern.
            gridColumnPrzychKiedy.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnPrzychKto.Caption = t("Kto");
            gridColumnPrzychKoment.Caption = t("Komentarz");
            gridColumnPrzychZalacznik.Caption = t("Załącznik");
            gridColumnPrzychWaluta.Caption = t("Waluta");
            gridColumnPrzychWykluczZAnaliz.Caption = t("Wyklucz z analiz");
            gridColumnPrzychNrTransakcji.Caption = t("Numer transakcji");
            gridColumnPrzychAktualizujAutomatycznieOszczednosc.Caption = t("Dodaj do oszczędności");
            gridColumnPrzychMiejscePrzych.Caption = t("Miejsce przychodu");
            gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Caption = t("Kategoria");
            // Only the word is translated; the index is appended outside, so "Tekst" with suffix 1
            // becomes "Tekst1", and the same holds for the Liczba columns.
            gridColumnPrzychT1.Caption = $"{t("Tekst")}1";
            gridColumnPrzychT2.Caption = $"{t("Tekst")}2";
            gridColumnPrzychT3.Caption = $"{t("Tekst")}3";
            gridColumnPrzychT4.Caption = $"{t("Tekst")}4";
            gridColumnPrzychT5.Caption = $"{t("Tekst")}5";
            gridColumnPrzychT6.Caption = $"{t("Tekst")}6";
            gridColumnPrzychT7.Caption = $"{t("Tekst")}7";
            gridColumnPrzychT8.Caption = $"{t("Tekst")}8";
            gridColumnPrzychL1.Caption = $"{t("Liczba")}1";
            gridColumnPrzychL2.Caption = $"{t("Liczba")}2";
            gridColumnPrzychL3.Caption = $"{t("Liczba")}3";
            gridColumnPrzychL4.Caption = $"{t("Liczba")}4";
            gridColumnPrzychL5.Caption = $"{t("Liczba")}5";
            gridColumnPrzychL6.Caption = $"{t("Liczba")}6";
            gridColumnPrzychL7.Caption = $"{t("Liczba")}7";
            gridColumnPrzychL8.Caption = $"{t("Liczba")}8";
            gridColumnPrzychTagi.Caption = t("Znaczniki");
            gridColumnPrzychNazwaOkresu.Caption = t("Okres rozliczeniowy");
            gridColumnPrzychNazwaOkresuDoSortowania.Caption = t("Nazwa okresu");
            gridColumnPrzychSaldoPoOperacji.Caption = t("Saldo po operacji");
            gridColumnPrzychSaldoPoOperacjiLiczba.Caption = t("Saldo po operacji liczbowo");
            gridColumnPrzychWykonany.Caption = t("Wykonany");
            // Restores the layout from the stored field, not from the UstawieniaGrida getter; the
            // BeforeLoadLayout handler decides whether the stored layout is accepted at all.
            GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);
            // When there is no settings object, or its pattern is null or whitespace, the current
            // culture's short date and long time patterns are joined with a space, for example
            // "M/d/yyyy h:mm:ss tt" under en-US; otherwise the stored pattern is used as is.
            gridColumnPrzychKiedy.DisplayFormat.FormatString = String.IsNullOrWhiteSpace(ustawienieProgramu?.WydatkiPrzychodyFormatDatyGodziny) ?
                $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}": 
                ustawienieProgramu.WydatkiPrzychodyFormatDatyGodziny;
            // Called directly so that the currency summary items match the list just bound,
            // without waiting for the grid to raise its own row-count event.
            przychodyGridView_RowCountChanged(GridView, new EventArgs());
            // Both helpers are created only once, so repeated calls to ustawKontrolki do not
            // attach a second sorting or column-choice helper to the same view.
            if (sortowaniePoWieluKolumnachWGridach == null)
            {
                sortowaniePoWieluKolumnachWGridach = new XtraGridSortowaniePoWieluKolumnach(GridView, Program.Tlumaczenia.Tlumacz);
                sortowaniePoWieluKolumnachWGridach.Aktywuj();
            }
            if (wyborWieluKolumnWGridach == null)
            {
                // FindForm returns the form that holds the control at the time of the first call;
                // since the helper is created only once, that form reference stays with it.
                wyborWieluKolumnWGridach = new XtraGridWyborWieluKolumn(GridView, Program.Tlumaczenia.Tlumacz, FindForm());
                wyborWieluKolumnWGridach.Aktywuj();
            }
            // The receipt detail view and its columns are translated separately, because the
            // layout restore above acts only on the main view.
            gridViewPrzychodParagony.ViewCaption = t("Paragony");
            gridColumnParagonNazwa.Caption = t("Nazwa");
            gridColumnParagonZalacznik.Caption = t("Załącznik");
            gridColumnParagonDataZakupu.Caption = t("Data zakupu");
            gridColumnParagonDataKoncaGwarancji.Caption = t("Koniec gwarancji");
            gridColumnParagonDataKoncaRekojmi.Caption = t("Koniec rękojmi");
            gridColumnParagonDataDodania.Caption = t("Data dodania");
            gridColumnParagonKomentarz.Caption = t("Komentarz");
            gridColumnParagonTagi.Caption = t("Znaczniki");
        }

        /// <summary>
        /// Operacje po załadowaniu kontrolki.
        /// </summary>
        /// <param name="e">Parametry zdarzenia.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first; after that the components are created if neither the
            // constructor nor a public setup method has created them yet.
            base.OnLoad(e);
            if (GridControl == null)
                InitializeComponent();
            // Applies any DataSource or grid settings that were stored before the control loaded,
            // since ustawKontrolki skipped them while the grid was null.
            ustawKontrolki();
            onFontChanged(Font);
            // Gives the grid keyboard focus when the control loads.
            ActiveControl = GridControl;
        }

        /// <summary>
        /// Pozwala wczytać układ grida tylko w zgodnej wersji.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            var view = sender as GridView;
            // A saved layout is accepted only when its version equals the view's LayoutVersion,
            // which the designer sets to "2.0"; a layout with any other or no version is rejected,
            // and the designer layout stays in place.
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }

        /// <summary>
        /// Obsługa porównywania w sortowaniu zbioru danych.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The Kwota column shows the text field KwotaWyswietlana with custom sort mode, so
            // rows are ordered by the numeric Kwota; for example 9 sorts before 10, while a text
            // comparison of "9,00" and "10,00" would put 10 first.
            if (e.Column == gridColumnPrzychKwota)
            {
                vPrzychod row1 = e.RowObject1 as vPrzychod;
                vPrzychod row2 = e.RowObject2 as vPrzychod;

                e.Handled = true;
                // Both row objects are used as vPrzychod without a null check, so this branch
                // expects every row in the main view to be a vPrzychod.
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
            else if (e.Column == gridColumnPrzychSaldoPoOperacji)
            {
                vPrzychod row1 = e.RowObject1 as vPrzychod;
                vPrzychod row2 = e.RowObject2 as vPrzychod;

                e.Handled = true;
                // Nulls sort before any balance in ascending order: null against 5 gives -1 and
                // two nulls compare equal; values are compared only when both are present.
                if (row1.HistoriaOperacjiSaldo == null && row2.HistoriaOperacjiSaldo == null)
                    e.Result = 0;
                else if (row1.HistoriaOperacjiSaldo == null)
                    e.Result = -1;
                else if (row2.HistoriaOperacjiSaldo == null)
                    e.Result = 1;
                else
                    e.Result = row1.HistoriaOperacjiSaldo.Value.CompareTo(row2.HistoriaOperacjiSaldo.Value);
            }
            else if (e.Column == gridColumnPrzychZalacznik)
            {
                // Rows are read through IZalacznik, so the comparison needs only the attachment
                // members and not the full income type.
                var row1 = e.RowObject1 as IZalacznik;
                var row2 = e.RowObject2 as IZalacznik;

                e.Handled = true;
                // The display names are compared first and the full stored path only breaks ties;
                // a null counts as an empty string, so rows without an attachment come first in
                // ascending order.
                int porownanie = (row1.NazwaPlikuZalacznikaWyswietlana ?? string.Empty).CompareTo(row2.NazwaPlikuZalacznikaWyswietlana ?? string.Empty);
                if (porownanie == 0)
                    porownanie = (row1.Zalacznik ?? string.Empty).CompareTo(row2.Zalacznik ?? string.Empty);
                e.Result = porownanie;
            }
        }

        /// <summary>
        /// Operacje do wykonania przed malowaniem komórki.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView grid = sender as GridView;
            // Rows that are not vPrzychod skip all of the custom painting below and keep the
            // grid's default drawing.
            var obiekt = grid.GetRow(e.RowHandle) as vPrzychod;
            if (obiekt != null)
            {
                if (e.Column == gridColumnPrzychDanePowiazane)
                {
                    // With no related data, the cell button rectangle is cleared so that no expand
                    // button is drawn; e.Handled stays false, so the grid still paints the rest of
                    // the cell.
                    if (obiekt.SaDanePowiazane == false)
                    {
                        var komorka = e.Cell as GridCellInfo;
                        if (komorka.CellButtonRect != System.Drawing.Rectangle.Empty)
                            komorka.CellButtonRect = System.Drawing.Rectangle.Empty;
                    }
                    else
                    {
                        // A dash marks an expanded detail and "+" a collapsed one, so the marker
                        // follows the master row's state on every repaint.
                        string txt = grid.GetMasterRowExpanded(e.RowHandle) ? "‒" : "+";
                        SizeF sizeF = e.Graphics.MeasureString(txt, grid.Appearance.Row.Font);
                        e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                        // The marker is centred by measured size: for a cell 20 px wide and text 8
                        // px wide, X is the cell's X plus (20 - 8) / 2 = 6, and Y is found the
                        // same way from the heights.
                        e.Graphics.DrawString(txt, grid.Appearance.Row.Font, new SolidBrush((e.Cell as GridCellInfo).Appearance.ForeColor), new System.Drawing.Rectangle((e.Cell as GridCellInfo).Bounds.X + (int)(((e.Cell as GridCellInfo).Bounds.Width - sizeF.Width) / 2), (e.Cell as GridCellInfo).Bounds.Y + (int)(((e.Cell as GridCellInfo).Bounds.Height - sizeF.Height) / 2), (int)sizeF.Width, (int)sizeF.Height));
                        // Marking the event handled stops the grid from drawing its own content
                        // over the marker.
                        e.Handled = true;
                    }
                }
                else if (e.Column == gridColumnPrzychTytulPrzych)
                {
                    // The category cell is painted by hand only when the row asks for it;
                    // otherwise the default rendering applies.
                    if (obiekt.RenderujKomorkeKategoriiNormalnie == false)
                    {
                        GridCellInfo cellInfo = grid.GetViewInfo().GetGridCellInfo(e.RowHandle, e.Column);
                        Rectangle bounds = e.Bounds;

                        // Inflating by 1 px on each side covers the grid lines, for example a
                        // 100x20 cell at (10,5) becomes 102x22 at (9,4).
                        bounds.Inflate(1, 1);
                        Color kolorTla, kolorTekstu;
                        // Only the alpha channel is compared with Transparent, so any fully
                        // transparent category colour falls back to the cell's own appearance
                        // colours, and any other colour fills the background with its Invert()
                        // result as the text colour.
                        if (obiekt.KolorKategorii.A == Color.Transparent.A)
                        {
                            kolorTla = cellInfo.Appearance.BackColor;
                            kolorTekstu = cellInfo.Appearance.ForeColor;
                        }
                        else
                        {
                            kolorTla = obiekt.KolorKategorii;
                            kolorTekstu = obiekt.KolorKategorii.Invert();
                        }
                        using (var backgroundBrush = new SolidBrush(kolorTla))
                            e.Graphics.FillRectangle(backgroundBrush, bounds);
                        // This default text area is used when no icon is drawn; each icon branch
                        // below moves its left edge right of the icon.
                        Rectangle r = new Rectangle(bounds.X + 2, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);
                        // Only one icon is drawn, in this order of priority: standing order first,
                        // then planned payment, then the category's own icon.
                        if (obiekt.ZlecenieStale == true)
                        {
                            Image image;
                            // Up to 16 px of usable height the ready 16x16 resource is drawn;
                            // above that the 32x32 resource is scaled to a square of the inflated
                            // height minus 4, so a 22 px inflated cell gets an 18x18 image.
                            if (bounds.Height - 4 <= 16)
                                image = Resources.zle_stale_przych_16x16;
                            else
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.zlecenia_stale_przych_32x32, bounds.Height - 4, bounds.Height - 4);
                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            // The text starts 4 px after the icon, so an 18 px image moves the
                            // text 22 px right of the inflated left edge and narrows it by the
                            // same amount.
                            r = new Rectangle(bounds.X + image.Width + 4, bounds.Y + 1, bounds.Width - image.Width - 4, bounds.Height - 2);
                            // Only images made here by scaling are disposed; the test repeats the
                            // size condition that chose scaling.
                            if (bounds.Height - 4 > 16)
                                image.Dispose();
                        }
                        else if (obiekt.PlanowanaPlatnosc == true)
                        {
                            Image image;
                            if (bounds.Height - 4 <= 16)
                            {
                                // The focused row gets the normal icon and other rows the _gs
                                // variant, at both sizes.
                                if (e.RowHandle == grid.FocusedRowHandle)
                                    image = Resources.planowanie_dodajPrzych_16x16;
                                else
                                    image = Resources.planowanie_dodajPrzych_gs_16x16;
                            }
                            else
                            {
                                if (e.RowHandle == grid.FocusedRowHandle)
                                    image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.planowanie_32x32, bounds.Height - 4, bounds.Height - 4);
                                else
                                    image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(Resources.planowanie_gs_32x32, bounds.Height - 4, bounds.Height - 4);
                            }
                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            r = new Rectangle(bounds.X + image.Width + 4, bounds.Y + 1, bounds.Width - image.Width - 4, bounds.Height - 2);
                            if (bounds.Height - 4 > 16)
                                image.Dispose();
                        }
                        else if (obiekt.IkonaKategorii != null)
                        {
                            Image image;
                            // Icons taller than the usable height are scaled down to it; smaller
                            // icons are converted at their own height, so they are never enlarged.
                            if (obiekt.IkonaKategorii.Height > bounds.Height - 4)
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(obiekt.IkonaKategorii, bounds.Height - 4, bounds.Height - 4);
                            else
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(obiekt.IkonaKategorii, obiekt.IkonaKategorii.Height, obiekt.IkonaKategorii.Height);
                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            r = new Rectangle(bounds.X + image.Width + 4, bounds.Y + 1, bounds.Width - image.Width - 4, bounds.Height - 2);
                            // The converted image is disposed only when it is a different object
                            // from the row's icon, so the icon owned by the row is never disposed
                            // here.
                            if (image != obiekt.IkonaKategorii)
                                image.Dispose();
                        }
                        StringFormat drawFormat = new StringFormat();
                        drawFormat.Alignment = StringAlignment.Near;
                        Font fontToUse;
                        // The font follows the row state so that the hand-painted text matches the
                        // bold focused and selected rows set in the view's appearance.
                        if (e.RowHandle == grid.FocusedRowHandle)
                            fontToUse = grid.Appearance.FocusedRow.Font;
                        else if (grid.IsRowSelected(e.RowHandle))
                            fontToUse = grid.Appearance.SelectedRow.Font;
                        else
                            fontToUse = grid.Appearance.Row.Font;
                        SizeF textSize = e.Graphics.MeasureString(obiekt.NazwaKategorii ?? string.Empty, fontToUse);
                        // The text is centred vertically by half the free height, minus 1 px, and
                        // only when that half exceeds 1; for 20 px of room and 15 px of text,
                        // Math.Round(2.5) gives 2 by rounding to even, so the text moves down 1
                        // px.
                        if (r.Height > textSize.Height)
                        {
                            int tekstDoPrzodu = (int)Math.Round((r.Height - textSize.Height) / 2);
                            if (tekstDoPrzodu > 1)
                                r = new Rectangle(r.X, r.Y + tekstDoPrzodu - 1, r.Width, r.Height);
                        }
                        using (var textBrush = new SolidBrush(kolorTekstu))
                        {
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(obiekt.NazwaKategorii ?? string.Empty, fontToUse, textBrush, r, drawFormat);
                        }
                        // Since the whole cell is painted here, a dotted frame in the text colour
                        // is drawn just outside e.Bounds to mark the focused cell.
                        if (grid.FocusedColumn == e.Column && e.RowHandle == grid.FocusedRowHandle)
                        {
                            using (Pen pen = new Pen(kolorTekstu))
                            {
                                pen.DashStyle = DashStyle.Dot;
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(pen, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }
                        // Handled stops the grid from painting its default text over the custom
                        // cell.
                        e.Handled = true;
                    }
                }
                else if (e.Column == gridColumnPrzychKategoriaPrzychodowNazwaGrupy)
                {
                    // The group column uses the same scheme as the category cell, with the group's
                    // colour and icon, and without the standing-order and planned-payment icons.
                    if (obiekt.RenderujKomorkeGrupyNormalnie == false)
                    {
                        GridCellInfo cellInfo = grid.GetViewInfo().GetGridCellInfo(e.RowHandle, e.Column);
                        Rectangle bounds = e.Bounds;
                        bounds.Inflate(1, 1);
                        Color kolorTla, kolorTekstu;
                        if (obiekt.KategoriaPrzychodowKolorGrupy.A == Color.Transparent.A)
                        {
                            kolorTla = cellInfo.Appearance.BackColor;
                            kolorTekstu = cellInfo.Appearance.ForeColor;
                        }
                        else
                        {
                            kolorTla = obiekt.KategoriaPrzychodowKolorGrupy;
                            kolorTekstu = obiekt.KategoriaPrzychodowKolorGrupy.Invert();
                        }
                        using (var backgroundBrush = new SolidBrush(kolorTla))
                            e.Graphics.FillRectangle(backgroundBrush, bounds);
                        Rectangle r = new Rectangle(bounds.X + 2, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);
                        if (obiekt.KategoriaPrzychodowIkonaGrupy != null)
                        {
                            Image image;
                            if (obiekt.KategoriaPrzychodowIkonaGrupy.Height > bounds.Height - 4)
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(obiekt.KategoriaPrzychodowIkonaGrupy, bounds.Height - 4, bounds.Height - 4);
                            else
                                image = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(obiekt.KategoriaPrzychodowIkonaGrupy, obiekt.KategoriaPrzychodowIkonaGrupy.Height, obiekt.KategoriaPrzychodowIkonaGrupy.Height);
                            e.Graphics.DrawImage(image, new Point(e.Bounds.Location.X + 1, e.Bounds.Location.Y + 1));
                            r = new Rectangle(bounds.X + image.Width + 4, bounds.Y + 1, bounds.Width - image.Width - 4, bounds.Height - 2);
                            if (image != obiekt.KategoriaPrzychodowIkonaGrupy)
                                image.Dispose();
                        }
                        StringFormat drawFormat = new StringFormat();
                        drawFormat.Alignment = StringAlignment.Near;
                        Font fontToUse;
                        if (e.RowHandle == grid.FocusedRowHandle)
                            fontToUse = grid.Appearance.FocusedRow.Font;
                        else if (grid.IsRowSelected(e.RowHandle))
                            fontToUse = grid.Appearance.SelectedRow.Font;
                        else
                            fontToUse = grid.Appearance.Row.Font;
                        SizeF textSize = e.Graphics.MeasureString(obiekt.KategoriaPrzychodowNazwaGrupy ?? string.Empty, fontToUse);
                        if (r.Height > textSize.Height)
                        {
                            int tekstDoPrzodu = (int)Math.Round((r.Height - textSize.Height) / 2);
                            if (tekstDoPrzodu > 1)
                                r = new Rectangle(r.X, r.Y + tekstDoPrzodu - 1, r.Width, r.Height);
                        }
                        using (var textBrush = new SolidBrush(kolorTekstu))
                        {
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(obiekt.KategoriaPrzychodowNazwaGrupy ?? string.Empty, fontToUse, textBrush, r, drawFormat);
                        }
                        if (grid.FocusedColumn == e.Column && e.RowHandle == grid.FocusedRowHandle)
                        {
                            using (Pen pen = new Pen(kolorTekstu))
                            {
                                pen.DashStyle = DashStyle.Dot;
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height + 1);
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width + 1, e.Bounds.Y - 1);
                                e.Graphics.DrawLine(pen, e.Bounds.X + e.Bounds.Width, e.Bounds.Y - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                                e.Graphics.DrawLine(pen, e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                            }
                        }
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Operacje do wykonania dla stylu wiersza.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Row colouring is opt-in; the property defaults to false, so rows keep default
            // colours unless a caller enables it.
            if (UruchomMetode_GridView_RowStyle == false)
                return;

            var grid = sender as GridView;
            // Hidden rows are skipped, so no colours are computed for rows that are not drawn.
            if (grid != null && grid.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                var obiekt = grid.GetRow(e.RowHandle) as vPrzychod;
                if (obiekt != null)
                {
                    // The checks run in order and the first match wins: planned payment flag, then
                    // standing-order flag, then income type standing order, then income type
                    // planned; other rows keep the default style.
                    if (obiekt.PlanowanaPlatnosc == true)
                    {
                        var skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                        // Uses the active skin's "ReadOnly" colour when the skin defines it, and
                        // LightGray otherwise.
                        Color readOnlyColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                        Color pozyczonySystemColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, System.Drawing.SystemColors.GrayText);
                        e.Appearance.BackColor = readOnlyColor;
                        // When the background equals the skin's gray-text colour, gray text would
                        // not show against it, so black is used instead.
                        if (readOnlyColor == pozyczonySystemColor)
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                        else
                            e.Appearance.ForeColor = pozyczonySystemColor;
                    }
                    else if (obiekt.ZlecenieStale == true)
                    {
                        // A fixed background colour with black text marks rows flagged as standing
                        // orders.
                        e.Appearance.BackColor = Color.FromArgb(229, 245, 229);
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (obiekt.TypPrzychodu == TypPrzychodu.ZlecenieStale)
                    {
                        // Rows whose income type is a standing order take their colour from the
                        // program settings, not from a constant.
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZeZleceniaStalego;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (obiekt.TypPrzychodu == TypPrzychodu.Planowany)
                    {
                        e.Appearance.BackColor = UstawieniaProgramu.KolorPlatnosciZPlanowanejPlatnosci;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Malowanie komórki stopki.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only column summary items are handled; any other summary keeps the grid's own footer
            // text.
            var summaryItem = e.Info.SummaryItem as GridColumnSummaryItem;
            var view = sender as GridView;
            if (view != null && summaryItem != null)
            {
                if (e.Column == gridColumnPrzychTytulPrzych)
                {
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Count)
                    {
                        // When the counted rows differ from the whole data source, the text
                        // becomes "shown/total", for example "12/40" after a filter; when all rows
                        // are shown the default count text stays.
                        if (!(e?.Info?.Value is Int32) || (Int32)e.Info.Value != dataSource?.Count)
                            e.Info.DisplayText = String.Format("{0}/{1}", e.Info.Value, dataSource?.Count);
                    }
                }
                else if (e.Column == gridColumnPrzychKwota)
                {
                    // Only the per-currency items built in przychodyGridView_RowCountChanged carry
                    // a Tag, and the tag holds the currency id.
                    if (summaryItem.Tag != null)
                    {
                        // The total is recomputed from the rows now displayed, so filters are
                        // taken into account and each currency's footer line shows only its own
                        // rows.
                        var wyswietlaneWiersze = WyswietlaneWiersze();
                        var wyswietlaneObiekty = new System.Collections.Generic.List<vPrzychod>();
                        for (int i = 0; i < wyswietlaneWiersze.Length; i++)
                        {
                            vPrzychod w = view.GetRow(wyswietlaneWiersze[i]) as vPrzychod;
                            if (w != null)
                                wyswietlaneObiekty.Add(w);
                        }
                        int idWaluta = (int)summaryItem.Tag;
                        var obiektyDanejWaluty = wyswietlaneObiekty.Where(w => w.IdWaluta == idWaluta).ToList();
                        if (obiektyDanejWaluty.Count > 0)
                            e.Info.DisplayText = String.Format(obiektyDanejWaluty.First().CultureInfo, "{0:C}", obiektyDanejWaluty.Sum(w => w.Kwota));
                        else
                            e.Info.DisplayText = null;
                    }
                }
                else if (e.Column == gridColumnPrzychL1 || e.Column == gridColumnPrzychL2 || e.Column == gridColumnPrzychL3 ||
                    e.Column == gridColumnPrzychL4 || e.Column == gridColumnPrzychL5 || e.Column == gridColumnPrzychL6 ||
                    e.Column == gridColumnPrzychL7 || e.Column == gridColumnPrzychL8)
                {
                    // For a Sum item on the numeric extra columns, the pattern "{0:#.##}" is
                    // swapped for "{0:#.###}", so 1.2345 shows as 1.235 rather than 1.23; the new
                    // format stays on the item for later drawing.
                    if (e.Info.SummaryItem.SummaryType == SummaryItemType.Sum)
                        e.Info.SummaryItem.DisplayFormat = e.Info.SummaryItem.DisplayFormat.Replace("{0:#.##}", "{0:#.###}");
                }
            }
        }

        /// <summary>
        /// Wyliczanie wartości pola podsumowującego.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the final stage of total summaries is handled; values are computed from the
            // displayed rows at that point instead of being accumulated row by row.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;
                if (e?.Item != null && view != null)
                {
                    if (e.Item is GridColumnSummaryItem)
                    {
                        // The displayed row handles are mapped to vPrzychod, and handles whose row
                        // is not one are dropped.
                        var wyswietlaneObiekty = (WyswietlaneWiersze().Select(s => view.GetRow(s) as vPrzychod).Where(w => w != null).ToList()) ?? new System.Collections.Generic.List<vPrzychod>();
                        // Only the item being calculated sets TotalValue, to the total of its own
                        // currency. The footer drawing code rebuilds the text for each currency
                        // item itself.
                        foreach (GridColumnSummaryItem item in gridColumnPrzychKwota.SummaryItem.Collection)
                        {
                            if (item.Tag != null && (item.Tag is Int32) && item == e.Item)
                            {
                                int idWaluta = (int)item.Tag;
                                var obiektyDanejWaluty = wyswietlaneObiekty.Where(w => w.IdWaluta == idWaluta).ToList();
                                // When no displayed row has the item's currency, TotalValue is
                                // left unset.
                                if (obiektyDanejWaluty.Count > 0)
                                    e.TotalValue = String.Format(obiektyDanejWaluty.First().CultureInfo, "{0:C}\n", obiektyDanejWaluty.Sum(w => w.Kwota));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Operacje do wykonania przy ustawianiu edytora komórki tabeli.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Rows without an attachment path, and rows that are not vPrzychod, get the empty
            // editor with no button, so an open button appears only where there is a file to open.
            if (e.Column == gridColumnPrzychZalacznik)
            {
                var row = przychodyGridView.GetRow(e.RowHandle) as vPrzychod;
                if (row != null)
                {
                    if (System.String.IsNullOrEmpty(row.Zalacznik))
                        e.RepositoryItem = przychodyPustyRepositoryItemTextEdit;
                }
                else
                    e.RepositoryItem = przychodyPustyRepositoryItemTextEdit;
            }
        }

        /// <summary>
        /// Wyświetlanie wartości komórki tabeli w trybie edycji.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void zalacznikDoPrzychoduRepositoryItemButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The cell shows the display name from ZarzadzanieZalacznikami instead of the stored
            // path; a null value keeps the default text.
            if (e.Value != null)
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string);
        }

        /// <summary>
        /// Operacje do wykonania przy kliknięciu przycisku załącznika.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void zalacznikDoPrzychoduRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on WybranyPrzychod, which is the focused row of the main view.
            if (WybranyPrzychod != null)
            {
                // File.Exists is false for a null or empty path as well as for a missing file, so
                // each of these cases shows the error message.
                if (File.Exists(WybranyPrzychod.Zalacznik))
                    Wspolne.UruchomPlikWDomyslnymProgramie(WybranyPrzychod.Zalacznik);
                else
                    XtraMessageBox.Show(t("Plik załączony do przychodu nie istnieje"), t("BŁĄD !!!"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia podwójnego kliknięcia komórki wiersza.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView)
            {
                // The hit test uses the current mouse position in grid coordinates, so the event
                // is raised only when the double click lands on a data cell, not on a header, the
                // footer or empty space.
                Point pt = (sender as GridView).GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = (sender as GridView).CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                    GridView_OnDoubleClick?.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Obsługuje zmianę liczby wierszy wyświetlanych w gridzie.
        /// Tworzy w kolumnie gridColumnPrzychKwota podsumowania dla każdej waluty.
        /// </summary>
        /// <param name="sender">Grid.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The Kwota summaries are rebuilt from scratch: one custom item per distinct IdWaluta
            // in the whole data source, each with the currency id as its Tag; rows in currencies
            // 1, 1 and 3 give two items, tagged 1 and 3.
            gridColumnPrzychKwota.Summary.Clear();
            // With no data source the column is left with no summary items at all.
            if (dataSource != null)
            {
                foreach (var waluta in dataSource.GroupBy(w => w.IdWaluta))
                {
                    var suma = new GridColumnSummaryItem();
                    suma.FieldName = gridColumnPrzychKwota.FieldName;
                    // Custom type sends each item to przychodyGridView_CustomSummaryCalculate and
                    // przychodyGridView_CustomDrawFooterCell, which find its currency through the
                    // Tag.
                    suma.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    suma.Tag = waluta.Key;
                    suma.DisplayFormat = "{0}";
                    gridColumnPrzychKwota.Summary.Add(suma);
                }
            }
        }

        /// <summary>
        /// Operacje do wykonania przy otwieraniu menu kontekstowego.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView)
            {
                if (e.Menu != null && e.HitInfo != null)
                {
                    // Only the column header menu of the Kwota column is blocked; every other menu
                    // is allowed and forwarded to subscribers, who can still change e.Allow.
                    e.Allow = e.MenuType != GridMenuType.Column || e.HitInfo.Column != gridColumnPrzychKwota;
                    if (e.Allow == true)
                    {
                        GridView_OnPopupMenuShowing?.Invoke(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Wywołanie zdarzenia przy zmianie wyboru przychodu.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var view = sender as GridView;
            // Selected handles are filtered to valid ones and mapped to vPrzychod; an entry is
            // null wherever the row at a handle is not a vPrzychod.
            var przychody = WybraneWiersze().Where(w => view.IsValidRowHandle(w)).Select(w => view.GetRow(w) as vPrzychod).ToList();
            GridView_OnSelectionChanged?.Invoke(sender, new EventArgsDlaEncji.PrzychodyEventArgs(przychody));
        }

        /// <summary>
        /// Obsługa przy rozwarciu danych powiązanych.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            (((sender as GridView).GetVisibleDetailView(e.RowHandle)) as GridView).BestFitColumns();
        }

        /// <summary>
        /// Wywołanie zdarzenia przy zmianie górnego wyświetlanego wiersza w wyniku przewijania Gridu.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_TopRowChanged(object sender, EventArgs e)
        {
            // No rows are passed; subscribers that need the visible incomes can call
            // WidocznePrzychody.
            GridView_OnVisibleRowsChanged?.Invoke(sender, new EventArgsDlaEncji.PrzychodyEventArgs(null));
        }

        /// <summary>
        /// Operacje do wykonania przy wciśnięciu przycisku myszy.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit info is null when the sender is not a GridView; the button, click count,
            // position and wheel delta are passed on unchanged.
            GridHitInfo myszPozycja = (sender as GridView)?.CalcHitInfo(e.Location);
            GridView_OnMouseDown?.Invoke(sender, new GridMouseDownEventArgs(myszPozycja, e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        /// <summary>
        /// Operacje do wykonania przy zwolnieniu przycisku myszy.
        /// </summary>
        /// <param name="sender">Źródło zdarzenia.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void przychodyGridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridHitInfo myszPozycja = (sender as GridView).CalcHitInfo(e.Location);
            // Only a mouse-up on the filter panel's close button counts as clearing the filters.
            if (myszPozycja.HitTest == GridHitTest.FilterPanelCloseButton)
                GridView_OnFilterCleared?.Invoke(sender, new GridMouseDownEventArgs(myszPozycja, e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        /// <summary>
        /// Zwraca słownik nazw właściwości obiektów z przypisanym jej przez użytkownika nagłówkiem kolumny.
        /// </summary>
        /// <returns>Właściwości i ich nagłówki kolumny.</returns>
        private System.Collections.Generic.Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            // Keys are field names and values are the current captions; when two columns share a
            // field name the later one wins, because the indexer overwrites rather than throwing.
            var wsk = new System.Collections.Generic.Dictionary<string, string>();
            // Before the components exist an empty dictionary is returned.
            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                    wsk[kolumna.FieldName] = kolumna.Caption;
            }
            return wsk;
        }

        /// <summary>
        /// Zwraca słownik nazw właściwości obiektów z kolumną Gridu.
        /// </summary>
        /// <returns>Właściwości i ich kolumna.</returns>
        private System.Collections.Generic.Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            // Built fresh on every call from the main view's columns, so it always reflects the
            // columns as they are now.
            var wsk = new System.Collections.Generic.Dictionary<string, GridColumn>();
            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                    wsk[kolumna.FieldName] = kolumna;
            }
            return wsk;
        }

        /// <summary>
        /// Zwraca tablicę uchwytów wyświetlanych wierszy kontrolki DevExpress.XtraGrid.Views.Grid.GridView.
        /// </summary>
        /// <returns>Uchwyty wyświetlanych wierszy kontrolki DevExpress.XtraGrid.Views.Grid.GridView.</returns>
        public int[] WyswietlaneWiersze()
        {
            // Unlike WybraneWiersze, this needs the view to exist, because GridView is used
            // without a null check.
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        /// Zwraca przychody widoczne w Gridzie.
        /// </summary>
        /// <returns>Przychody widoczne w Gridzie.</returns>
        public System.Collections.Generic.List<vPrzychod> WidocznePrzychody()
        {
            // Only valid visible handles are mapped; an entry is null where the row is not a
            // vPrzychod.
            return GridView.PobierzUchwytyWidocznychWierszy()
                .Where(w => GridView.IsValidRowHandle(w))
                .Select(w => GridView.GetRow(w) as vPrzychod)
                .ToList();
        }

        public int[] WybraneWiersze()
        {
            // Before the components exist this returns an empty array.
            return GridView?.GetSelectedRows() ?? new int[0];
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            // May run before OnLoad, so the components are created here if they are still missing.
            utworzKontrolkiJesliBrak();
            // The flag is true only when the module manager reports the module as enabled; missing
            // settings or a missing manager give false.
            var wlasciwosciDodatkowePrzychodow =
                    Program.Ustawienia?.ManagerModulow?[ModulWProgramie.WlasciwosciDodatkowePrzychodow] == true;
            Array.ForEach(new[] { gridColumnPrzychT1, gridColumnPrzychT2, gridColumnPrzychT3, gridColumnPrzychT4,
                  gridColumnPrzychT5, gridColumnPrzychT6, gridColumnPrzychT7, gridColumnPrzychT8,
                  gridColumnPrzychL1, gridColumnPrzychL2, gridColumnPrzychL3, gridColumnPrzychL4,
                  gridColumnPrzychL5, gridColumnPrzychL6, gridColumnPrzychL7, gridColumnPrzychL8 }, kolumna =>
            {
                // A turned-off module hides columns that are visible, but turning it on never
                // shows a hidden column again: it only lists that column in the customization form
                // so the user can show it.
                if (kolumna.Visible == true)
                    kolumna.Visible = wlasciwosciDodatkowePrzychodow;
                kolumna.OptionsColumn.ShowInCustomizationForm = wlasciwosciDodatkowePrzychodow;
            });
            var modulMiejscePrzychodow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.MiejscaPrzychodow] == true;
            // The place-of-income column follows the same rule as the extra text and number
            // columns, for its own module.
            if (gridColumnPrzychMiejscePrzych.Visible == true)
                gridColumnPrzychMiejscePrzych.Visible = modulMiejscePrzychodow;
            gridColumnPrzychMiejscePrzych.OptionsColumn.ShowInCustomizationForm = modulMiejscePrzychodow;
            var modulDanePowiazane = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.DanePowiazane] == true;
            // The master-detail levels and the related-data toggle column depend on the same
            // module flag.
            GridView.OptionsDetail.EnableMasterViewMode = modulDanePowiazane;
            gridColumnPrzychDanePowiazane.Visible = modulDanePowiazane;
            // Index 0 keeps the toggle as the first column, and -1 removes it from the visible
            // columns.
            gridColumnPrzychDanePowiazane.VisibleIndex = modulDanePowiazane ? 0 : -1;
        }

        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // An unknown field name gives no column and the call does nothing; the column is
            // hidden and also removed from the customization form and the expression editor.
            wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna);
            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        public void PokazKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // Mirrors UkryjKolumne: shows the column and lists it again in the customization form
            // and the expression editor.
            wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna);
            if (kolumna != null)
            {
                kolumna.Visible = true;
                kolumna.OptionsColumn.ShowInCustomizationForm = true;
                kolumna.OptionsColumn.ShowInExpressionEditor = true;
            }
        }

        public void GrupujPoKolumnie(string wlasciwoscPowiazanaZKolumna)
        {
            wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna);
            if (kolumna != null)
            {
                // Sets GroupIndex to 1 and then calls Group on the column; an unknown field name
                // is ignored.
                kolumna.GroupIndex = 1;
                kolumna.Group();
            }
        }

        private void utworzKontrolkiJesliBrak()
        {
            // Shared by the public methods that may be called before the control loads and needs
            // the components.
            if (GridControl == null)
                InitializeComponent();
        }

        public void OczyscGridView()
        {
            // Creates the components if needed, then clears grouping, sorting and filtering
            // through the view helpers.
            utworzKontrolkiJesliBrak();
            GridView.UsunGrupowanie();
            GridView.UsunSortowanie();
            GridView.UsunFiltrowanie();
        }

        protected override void zwolnijZasoby()
        {
            // The null-conditional calls cover the case where ustawKontrolki never ran with
            // components and the helpers were never created.
            sortowaniePoWieluKolumnachWGridach?.Wylacz();
            wyborWieluKolumnWGridach?.Wylacz();
            base.zwolnijZasoby();
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // The settings object is stored before the layout string because the UstawieniaGrida
            // setter calls ustawKontrolki, which reads it for the date format; if the layout
            // string is unchanged, the new date format applies only on the next ustawKontrolki
            // call.
            this.ustawienieProgramu = ustawienieProgramu;
            UstawieniaGrida = ustawieniaGrida;

        }

        private void przychodyGridView_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Whenever columns are moved, a visible related-data column is put back in first
            // position.
            if (gridColumnPrzychDanePowiazane.Visible)
                gridColumnPrzychDanePowiazane.VisibleIndex = 0;
        }

        private void przychodyGridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null && e.Column == gridColumnPrzychDanePowiazane)
            {
                Point pt = (sender as GridView).GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = (sender as GridView).CalcHitInfo(pt);
                // A click on the cell button itself is left to the grid; any other click in the
                // toggle column expands or collapses the row's detail.
                if (info == null || info.HitTest != GridHitTest.CellButton)
                {
                    var przychod = view.GetRow(e.RowHandle) as vPrzychod;
                    // Only rows marked as having related data can toggle; Handled then stops
                    // further processing of the click.
                    if (przychod != null && przychod.SaDanePowiazane == true)
                    {
                        if (view.GetMasterRowExpanded(e.RowHandle))
                            view.CollapseMasterRow(e.RowHandle);
                        else
                            view.ExpandMasterRow(e.RowHandle);
                        e.Handled = true;
                    }
                }
            }

        }

        private void przychodyGridView_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
        {
            // For the tags column the Excel-style filter lists every single tag found across the
            // bound data, not just the rows currently shown, with no limit on how many are listed.
            if (e.Column.FieldName == nameof(vPrzychod.Tagi))
            {
                var listaDanych = przychodyGridControl.DataSource as System.Collections.Generic.IList<vPrzychod>;
                foreach (var tag in MetodyStatyczne.RozbijTagi(listaDanych?.Select(s => s.Tagi), int.MaxValue))
                {
                    // Each entry filters with Contains on the whole tag text, so picking "abc"
                    // also matches a row whose tags contain "abcd".
                    e.AddFilter(tag, new FunctionOperator(FunctionOperatorType.Contains,
                        new CriteriaOperator[] { new OperandProperty(nameof(vPrzychod.Tagi)), new OperandValue(tag) }));
                }
            }
        }

        private void zalacznikDoParagonuRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Uses the focused view, which is the receipt detail view when the click is there, and
            // its focused row.
            var view = GridControl.FocusedView as GridView;
            var paragon = view?.GetRow(view.FocusedRowHandle) as vParagon;
            if (paragon != null)
            {
                // Like the income attachment button, a null, empty or missing path shows an error
                // instead of opening a file.
                if (File.Exists(paragon.Zalacznik))
                    Wspolne.UruchomPlikWDomyslnymProgramie(paragon.Zalacznik);
                else
                    XtraMessageBox.Show(t("Plik załączony do paragonu nie istnieje"), t("BŁĄD !!!"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void zalacznikDoParagonuRepositoryItemButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shows the attachment display name for receipts; a null value keeps the default text.
            if (e.Value != null)
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string);
        }

        internal void ZaznaczWszystkie()
        {
            // Selects every row of the main view; the designer enables multi-select on it.
            GridView.SelectAll();
        }
        #endregion
    }
}
