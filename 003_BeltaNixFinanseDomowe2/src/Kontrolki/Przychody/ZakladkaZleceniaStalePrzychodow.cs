/*
 * Shows a user-control tab listing standing income orders (vZlecenieStalePrzychod rows) in a
 * DevExpress grid and passes grid events up to whoever hosts the tab. Setup is lazy: at run time
 * the constructor returns early, and OnLoad builds the designer controls and calls ustawKontrolki.
 * Any later change to DataSource or to the saved layout string calls ustawKontrolki again. That
 * method rebinds the list, re-translates every caption, reapplies the saved layout and activates
 * the sorting and column-choice helpers once. Display text, custom sorting of the amount and the
 * tag filter list all read the same dataSource list the grid is bound to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Przychody
{
    [ToolboxItem(true)]
    public partial class ZakladkaZleceniaStalePrzychodow : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        /// <summary>
        /// Last layout string given through UstawieniaGrida; ustawKontrolki deserializes it into
        /// the grid on every pass.
        /// </summary>
        private string ustawieniaGrida;
        /// <summary>
        /// The list bound to the grid. The display-text and tag-filter handlers index into this
        /// same list by ListSourceRowIndex, so it must stay the list the grid is bound to.
        /// </summary>
        private BindingList<vZlecenieStalePrzychod> dataSource;
        /// <summary>
        /// These five events are raised by the private grid handlers further down, unchanged and
        /// with the GridView as sender, so the host can react without subscribing to the grid
        /// itself.
        /// </summary>
        public event EventHandler<FocusedRowChangedEventArgs> GridView_OnFocusedRowChanged;
        public event EventHandler<vZlecenieStalePrzychodEventArgs> EdytujZlecenie;
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;

        /// <summary>
        /// Both helpers are built once in ustawKontrolki, on the first pass where the grid exists,
        /// and switched off in zwolnijZasoby.
        /// </summary>
        private XtraGridSortowaniePoWieluKolumnach sortowaniePoWieluKolumnachWGridach;
        private XtraGridWyborWieluKolumn wyborWieluKolumnWGridach;

        /// <summary>
        /// Returns the order in the focused data row, or null when the view is missing, nothing
        /// valid is focused, or the focused handle is negative. A focused group row has a negative
        /// handle in XtraGrid, so it yields null rather than a group object.
        /// </summary>
        public vZlecenieStalePrzychod WybraneZlecenie
        {
            get
            {
                // An invalid or missing focus is mapped to int.MinValue so that one negative check
                // covers it together with group rows.
                var indexZaznaczonegoWiersza = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : int.MinValue;
                if (indexZaznaczonegoWiersza < 0) return null; // brak zaznaczenia
                return GridView?.GetFocusedRow() as vZlecenieStalePrzychod;
            }
        }

        /// <summary>
        /// Hidden from the designer's property grid, because the value is a serialized layout
        /// string rather than a design-time setting.
        /// </summary>
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the grid's live layout, so column moves made by the user are included. It
            // falls back to the stored string only when serialization yields null, for example
            // before the view exists.
            get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
            // Private, so the layout can only change through UstawUstawieniaGrida. Passing the
            // same string again, or null when null is already stored, makes no call to
            // ustawKontrolki.
            private set
            {
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// The grid and view exist only after InitializeComponent has run, so both are null between
        /// construction and OnLoad at run time. Code that reads them must allow for that.
        /// </summary>
        public GridControl GridControl { get { return zlecStalPrzychGridControl; } }

        public GridView GridView { get { return zlecStalPrzychGridView; } }

        /// <summary>
        /// Both dictionaries are rebuilt from the view's columns on every read, so each read sees
        /// the current captions, including ones changed by UstawKontrolkiNaZakladce(Dictionary).
        /// </summary>
        public Dictionary<string, string> KolumnyGrida { get { return wlasciwoscNaglowekKolumny(); } }

        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida { get { return wlasciwoscKolumna(); } }

        /// <summary>
        /// Change detection is by reference: assigning the same BindingList again does nothing, and
        /// edits inside the list reach the grid through list binding. Assigning a different list
        /// rebinds it and reruns the whole of ustawKontrolki.
        /// </summary>
        [Browsable(false)]
        public BindingList<vZlecenieStalePrzychod> DataSource
        {
            get { return dataSource; }
            set
            {
                if (!ReferenceEquals(dataSource, value))
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }

        }



        /// <summary>
        /// When JestWTrybieProjektowania is false the constructor builds nothing, and OnLoad does
        /// the setup later. Only in the other case are the designer controls created here.
        /// </summary>
        public ZakladkaZleceniaStalePrzychodow()
        {
            if (!JestWTrybieProjektowania) return;
            InitializeComponent();
            ustawKontrolki();
        }

        /// <summary>
        /// Safe to run many times. Captions and formats are simply overwritten, and the two helpers
        /// are created only while their fields are null.
        /// </summary>
        private void ustawKontrolki()
        {
            // Header text and close button are set even when the grid does not exist yet.
            TekstNaglowka = t("Zlecenia stałe przychodów");

            PokazPrzyciskZamknij = true;
            //<Tematy.Controllery.Kontrolki.Przychody.ustawKontrolki>

            if (GridControl != null)
            {
                // Binding happens here rather than in the DataSource setter, so a list assigned
                // before OnLoad is bound as soon as the grid is created.
                GridControl.DataSource = DataSource;
                gridColumnZlecStalPrzychNazwa.Caption = t("Nazwa zlecenia");
                // Builds the caption from two separately translated parts, e.g. "Podkategoria
                // (Tytuł przychodu)" in Polish.
                gridColumnZlecStalPrzychTytulPrzychodu.Caption = $"{t("Podkategoria")} ({t("Tytuł przychodu")})";
                gridColumnZlecStalPrzychWplaconoNa.Caption = t("Wpłacono na");
                gridColumnZlecStalPrzychKwota.Caption = t("Kwota");
                gridColumnZlecStalPrzychCzestotliwosc.Caption = t("Częstotliwość");
                gridColumnZlecStalPrzychKoniecZlecenia.Caption = t("Koniec zlecenia");
                gridColumnZlecStalPrzychDataDodania.Caption = t("Data rozpoczęcia");
                gridColumnZlecStalPrzychDataDodania.DisplayFormat.FormatType = FormatType.DateTime;
                // Dates use the short date pattern of the thread's current culture, read at this
                // moment. A culture change shows up only after the next ustawKontrolki pass.
                gridColumnZlecStalPrzychDataDodania.DisplayFormat.FormatString = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                gridColumnZlecStalPrzychAktywne.Caption = t("Aktywne");
                gridColumnZlecStalPrzychDataZakonczenia.Caption = t("Data zakończenia");
                gridColumnZlecStalPrzychDataZakonczenia.DisplayFormat.FormatType = FormatType.DateTime;
                gridColumnZlecStalPrzychDataZakonczenia.DisplayFormat.FormatString = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                gridColumnZlecStalPrzychIloscPowtorzen.Caption = t("Ilość powtórzeń");
                gridColumnZlecStalPrzychIloscDniDoWykonania.Caption = t("Ilość dni do wykonania");
                gridColumnZlecStalPrzychIloscWykonan.Caption = t("Ilość wykonań");
                gridColumnZlecStalPrzychKomentarz.Caption = t("Komentarz");
                gridColumnZlecStalPrzychMiejscePrzychodu.Caption = t("Miejsce przychodu");
                gridColumnZlecStalPrzychWykluczZAnaliz.Caption = t("Wyklucz z analiz");
                gridColumnZlecStalPrzychAktualizujOszczednosc.Caption = t("Dodaj do oszczędności");
                gridColumnZlecStalPrzychOsoba.Caption = t("Utworzył");
                gridColumnZlecStalPrzychWaluta.Caption = t("Waluta");
                gridColumnZlecStalPrzychGrupaKatPrzych.Caption = t("Kategoria");
                gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.Caption = t("Dzień okresu rozliczeniowego");
                gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.Caption = t("Data następnego wykonania");
                gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.DisplayFormat.FormatType = FormatType.DateTime;
                gridColumnZlecStalPrzychDataWykonaniaNastepnegoZlecenia.DisplayFormat.FormatString = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern}";
                // The generic text and number columns get a translated word plus their index.
                // UstawKontrolkiNaZakladce(Dictionary) can later replace these captions with names
                // defined by the user.
                gridColumnZlecStalPrzychT1.Caption = $"{t("Tekst")}1";
                gridColumnZlecStalPrzychT2.Caption = $"{t("Tekst")}2";
                gridColumnZlecStalPrzychT3.Caption = $"{t("Tekst")}3";
                gridColumnZlecStalPrzychT4.Caption = $"{t("Tekst")}4";
                gridColumnZlecStalPrzychT5.Caption = $"{t("Tekst")}5";
                gridColumnZlecStalPrzychT6.Caption = $"{t("Tekst")}6";
                gridColumnZlecStalPrzychT7.Caption = $"{t("Tekst")}7";
                gridColumnZlecStalPrzychT8.Caption = $"{t("Tekst")}8";
                gridColumnZlecStalPrzychL1.Caption = $"{t("Liczba")}1";
                gridColumnZlecStalPrzychL2.Caption = $"{t("Liczba")}2";
                gridColumnZlecStalPrzychL3.Caption = $"{t("Liczba")}3";
                gridColumnZlecStalPrzychL4.Caption = $"{t("Liczba")}4";
                gridColumnZlecStalPrzychL5.Caption = $"{t("Liczba")}5";
                gridColumnZlecStalPrzychL6.Caption = $"{t("Liczba")}6";
                gridColumnZlecStalPrzychL7.Caption = $"{t("Liczba")}7";
                gridColumnZlecStalPrzychL8.Caption = $"{t("Liczba")}8";
                gridColumnZlecStalPrzychTagi.Caption = t("Znaczniki");
                // Runs after the captions are set, so the layout string decides column visibility,
                // order and widths on every pass.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                // spróbuj zainicjalizować kontrolki niezależnie od źródła danych.
                if (sortowaniePoWieluKolumnachWGridach == null)
                {
                    // Created only once, since a second helper on the same view would hook its
                    // events twice. FindForm() may return null if the control is not yet on a
                    // form.
                    sortowaniePoWieluKolumnachWGridach = new XtraGridSortowaniePoWieluKolumnach(GridView, Program.Tlumaczenia.Tlumacz);
                    sortowaniePoWieluKolumnachWGridach.Aktywuj();
                }
                if (wyborWieluKolumnWGridach == null)
                {
                    wyborWieluKolumnWGridach = new XtraGridWyborWieluKolumn(GridView, Program.Tlumaczenia.Tlumacz, FindForm());
                    wyborWieluKolumnWGridach.Aktywuj();
                }
                // Runs last, after the grid is fully configured, so module-dependent adjustments
                // act on the final columns.
                UstawKontrolkiZaleznieOdWybranychModulow();
            }
            //</Tematy.Controllery.Kontrolki.Przychody.ustawKontrolki>
        }

        /// <summary>
        /// At run time this is where InitializeComponent actually runs. The null check keeps it
        /// from running twice when the constructor already built the controls.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (GridControl == null)
            {
                InitializeComponent();
            }
            ustawKontrolki();
        }

        /// <summary>
        /// Public hook also called at the end of each ustawKontrolki pass; its body is currently
        /// empty.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            //<Tematy.Controllery.Kontrolki.Przychody.UstawKontrolkiZaleznieOdWybranychModulow>
            //</Tematy.Controllery.Kontrolki.Przychody.UstawKontrolkiZaleznieOdWybranychModulow>
        }

        /// <summary>
        /// Maps each column's FieldName to its current caption. A duplicate FieldName keeps the
        /// last column's caption, and a missing view gives an empty dictionary.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var wynik = new Dictionary<string, string>();
            if (GridView != null)
            {
                foreach (GridColumn column in GridView.Columns)
                {
                    wynik[column.FieldName] = column.Caption;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Same mapping, but to the column objects themselves. UkryjKolumne uses it to find a
        /// column by the property it shows.
        /// </summary>
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var wynik = new Dictionary<string, GridColumn>();
            if (GridView != null)
            {
                foreach (GridColumn column in GridView.Columns)
                {
                    wynik[column.FieldName] = column;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Delegates to the shared extension PobierzUchwytyWyswietlanychWierszy and returns the row
        /// handles it reports for the view.
        /// </summary>
        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();

        }

        /// <summary>
        /// Takes a bound property name such as "KolumnaString3". An unknown name changes nothing.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn kolumna;
            if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out kolumna))
            {
                kolumna = null;
            }
            if (kolumna != null)
            {
                kolumna.Visible = false;
                // Also removing the column from the customization form and the expression editor
                // stops the user from bringing it back or using it in expressions. Setting Visible
                // to false alone would not do that.
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Runs the base setup first. Fitting column widths before expanding groups sizes the
        /// columns to the rows visible at that moment. Focus then moves to the grid so keyboard
        /// input reaches it.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            //<Tematy.Controllery.Kontrolki.Przychody.UstawKontrolkiNaZakladce>
            GridView?.BestFitColumns();
            GridView?.ExpandAllGroups();
            ActiveControl = GridControl;
            //</Tematy.Controllery.Kontrolki.Przychody.UstawKontrolkiNaZakladce>
        }
        /// <summary>
        /// Overrides captions only for the sixteen generic columns (KolumnaString1-8 and
        /// KolumnaFloat1-8), matched by FieldName. For example, a key "KolumnaFloat2" with value
        /// "Rata" renames Liczba2; columns without a key keep their translated caption. A null
        /// dictionary skips straight to the layout step.
        /// </summary>
        public void UstawKontrolkiNaZakladce(Dictionary<string, string> kolumnyGridaPrzychody)
        {
            if (kolumnyGridaPrzychody != null)
            {
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychT1.FieldName))
                {
                    gridColumnZlecStalPrzychT1.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychT1.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychT2.FieldName))
                {
                    gridColumnZlecStalPrzychT2.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychT2.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychT3.FieldName))
                {
                    gridColumnZlecStalPrzychT3.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychT3.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychT4.FieldName))
                {
                    gridColumnZlecStalPrzychT4.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychT4.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychT5.FieldName))
                {
                    gridColumnZlecStalPrzychT5.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychT5.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychT6.FieldName))
                {
                    gridColumnZlecStalPrzychT6.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychT6.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychT7.FieldName))
                {
                    gridColumnZlecStalPrzychT7.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychT7.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychT8.FieldName))
                {
                    gridColumnZlecStalPrzychT8.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychT8.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychL1.FieldName))
                {
                    gridColumnZlecStalPrzychL1.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychL1.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychL2.FieldName))
                {
                    gridColumnZlecStalPrzychL2.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychL2.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychL3.FieldName))
                {
                    gridColumnZlecStalPrzychL3.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychL3.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychL4.FieldName))
                {
                    gridColumnZlecStalPrzychL4.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychL4.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychL5.FieldName))
                {
                    gridColumnZlecStalPrzychL5.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychL5.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychL6.FieldName))
                {
                    gridColumnZlecStalPrzychL6.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychL6.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychL7.FieldName))
                {
                    gridColumnZlecStalPrzychL7.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychL7.FieldName];
                }
                if (kolumnyGridaPrzychody.ContainsKey(gridColumnZlecStalPrzychL8.FieldName))
                {
                    gridColumnZlecStalPrzychL8.Caption = kolumnyGridaPrzychody[gridColumnZlecStalPrzychL8.FieldName];
                }
            }
            // Width fitting runs after the renames, so widths follow the new captions.
            UstawKontrolkiNaZakladce();
        }

        /// <summary>
        /// Switches off both grid helpers before the base class releases its resources. Null checks
        /// cover the case where the grid was never set up.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            sortowaniePoWieluKolumnachWGridach?.Wylacz();
            wyborWieluKolumnWGridach?.Wylacz();
            base.zwolnijZasoby();
        }

        /// <summary>
        /// Replaces raw values with readable text for four columns and leaves every other column
        /// untouched.
        /// </summary>
        private void zlecStalPrzychGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_CustomColumnDisplayText>
            if (e.Column == gridColumnZlecStalPrzychCzestotliwosc)
            {
                // A null enum value is shown as Nigdy. The enum's description text, not its member
                // name, is passed through translation.
                Czestotliwosc wartosc = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                e.DisplayText = t(wartosc.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalPrzychKoniecZlecenia)
            {
                // A null end setting is shown as Nieskonczonosc.
                KoniecZleceniaStalego wartosc = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = t(wartosc.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalPrzychIloscDniDoWykonania && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
            {
                var wiersz = dataSource[e.ListSourceRowIndex];
                if (wiersz != null)
                {
                    // A day count means nothing for orders that never run, are started by hand, or
                    // are inactive, so the cell is left blank. For an active monthly order with 3
                    // days left, it shows "3".
                    if (wiersz.Czestotliwosc == Czestotliwosc.Nigdy || wiersz.Czestotliwosc == Czestotliwosc.UruchamianeRecznie || !wiersz.Aktywne)
                    {
                        e.DisplayText = null;
                    }
                    else
                    {
                        e.DisplayText = wiersz.IloscDniDoWykonania.HasValue ? wiersz.IloscDniDoWykonania.Value.ToString() : null;
                    }
                }
                else
                {
                    e.DisplayText = null;
                }
            }
            else if (e.Column == gridColumnZlecStalPrzychKwota && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
            {
                var wiersz = dataSource[e.ListSourceRowIndex];
                if (wiersz != null)
                {
                    // A zero or negative Kwota shows the translated word "zmienna", meaning
                    // variable amount. Otherwise the cell shows the KwotaWyswietlana value the
                    // column is bound to: Kwota 0 shows "zmienna", Kwota 150 shows the bound text.
                    e.DisplayText = wiersz.Kwota <= 0 ? t("zmienna") : e.Value as string;
                }
                else
                {
                    e.DisplayText = null;
                }
            }
            //</Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_CustomColumnDisplayText>
        }

        /// <summary>
        /// The designer sets the Kwota column to a custom SortMode, so sorting compares the numeric
        /// Kwota instead of the displayed string. That puts 200 before 1000, and "zmienna" rows
        /// (Kwota 0 or below) before every positive amount when sorted ascending.
        /// </summary>
        private void zlecStalPrzychGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_CustomColumnSort>
            if (e.Column == gridColumnZlecStalPrzychKwota)
            {
                var wiersz1 = e.RowObject1 as vZlecenieStalePrzychod;
                var wiersz2 = e.RowObject2 as vZlecenieStalePrzychod;
                // Setting Handled makes the grid use e.Result instead of its own comparison.
                e.Handled = true;
                e.Result = wiersz1.Kwota.CompareTo(wiersz2.Kwota);
            }
            //</Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_CustomColumnSort>
        }

        /// <summary>
        /// The handlers from here down to the key and menu ones pass grid events straight to this
        /// control's public events. The host can read the focused order through WybraneZlecenie.
        /// </summary>
        private void zlecStalPrzychGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_FocusedRowChanged>
            GridView_OnFocusedRowChanged?.Invoke(sender, e);
            //</Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_FocusedRowChanged>
        }

        /// <summary>
        /// Raises EdytujZlecenie only when the double-click lands on a data cell. A double-click on
        /// a header, group row or empty space opens nothing.
        /// </summary>
        private void zlecStalPrzychGridView_DoubleClick(object sender, EventArgs e)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_DoubleClick>
            var view = sender as GridView;
            if (view != null)
            {
                // The mouse position is taken from the screen and converted to grid coordinates,
                // because DoubleClick carries no location.
                Point p = view.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo hi = view.CalcHitInfo(p);
                if (hi != null && hi.InRowCell)
                {
                    EdytujZlecenie?.Invoke(sender, new vZlecenieStalePrzychodEventArgs(WybraneZlecenie));
                }
            }
            //</Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_DoubleClick>
        }

        private void zlecStalPrzychGridView_RowCountChanged(object sender, EventArgs e)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_RowCountChanged>
            GridView_OnRowCountChanged?.Invoke(sender, e);
            //</Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_RowCountChanged>
        }

        private void zlecStalPrzychGridView_KeyDown(object sender, KeyEventArgs e)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_KeyDown>
            GridView_OnKeyDown?.Invoke(sender, e);
            //</Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_KeyDown>
        }

        private void zlecStalPrzychGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_PopupMenuShowing>
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
            //</Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_PopupMenuShowing>
        }

        /// <summary>
        /// Fills the Excel-style filter for the Tagi column with one choice per tag, built from the
        /// Tagi of every row in dataSource. MetodyStatyczne.RozbijTagi receives Int32.MaxValue as
        /// its limit.
        /// </summary>
        private void zlecStalPrzychGridView_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_FilterPopupExcelData>
            if (e.Column.FieldName == "Tagi")
            {
                foreach (var wybor in MetodyStatyczne.RozbijTagi(dataSource.Select(s => s.Tagi), Int32.MaxValue))
                {
                    // Each choice filters rows whose Tagi text contains the chosen tag as a
                    // substring, using a Contains function on the Tagi property.
                    e.AddFilter(wybor, new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new DevExpress.Data.Filtering.OperandProperty("Tagi"), new DevExpress.Data.Filtering.OperandValue(wybor)));
                }
            }
            //</Tematy.Controllery.Kontrolki.Przychody.zlecStalPrzychGridView_FilterPopupExcelData>
        }

        /// <summary>
        /// Entry point for applying a saved layout. It goes through the private UstawieniaGrida
        /// setter, so a changed string triggers a full ustawKontrolki pass.
        /// </summary>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            //<Tematy.Controllery.Kontrolki.Przychody.UstawUstawieniaGrida>
            UstawieniaGrida = ustawieniaGrida;
            //</Tematy.Controllery.Kontrolki.Przychody.UstawUstawieniaGrida>
        }
    }
}
