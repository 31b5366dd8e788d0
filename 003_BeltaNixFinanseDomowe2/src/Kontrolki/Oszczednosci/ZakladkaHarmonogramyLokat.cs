/*
 * Shows a list of HarmonogramLokaty records in a DevExpress grid that is grouped by bank, and
 * passes the grid's focus, row-count, key, context-menu and double-click events on to the owner as
 * its own events. DataSource and the private UstawieniaGrida setter store their values and then
 * call ustawKontrolki. When the grid exists, ustawKontrolki binds the list, translates the column
 * captions and restores the saved layout. The grid is built either in the constructor or on the
 * first OnLoad, so ustawKontrolki checks GridControl first and applies the stored values later.
 * Grid view handlers decide how rows are sorted, shown and styled, and they keep focus off group
 * rows.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci
{
    /// <summary>
    /// Kontrolka realizująca zakładkę z harmonogramem lokat
    /// </summary>
    [ToolboxItem(true)]
    public class ZakladkaHarmonogramyLokat : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Pola

        /// <summary>
        /// Last layout string applied to the grid; the getter returns it only when serializing the
        /// live view yields null.
        /// </summary>
        private string ustawieniaGrida;
        /// <summary>
        /// Bound list; the group-row counts and the display-text lookup read it directly by index.
        /// </summary>
        private BindingList<HarmonogramLokaty> dataSource;

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Zdarzenie wywoływane przez GridView po zmianie zaznaczonego wiersza
        /// </summary>
        [Category("Action")]
        [Description("Zdarzenie wywoływane po zmianie zaznaczonego wiersza")]
        public event EventHandler<EventArgs> GridView_OnFocusedRowChanged;

        /// <summary>
        /// Zdarzenie wywoływane przez GridView po zmianie liczby wierszy
        /// </summary>
        [Category("Action")]
        [Description("Zdarzenie wywoływane po zmianie liczby wierszy")]
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;

        /// <summary>
        /// Zdarzenie wywoływane przez GridView przed pokazaniem menu kontekstowego
        /// </summary>
        [Category("Action")]
        [Description("Zdarzenie wywoływane przed pokazaniem menu kontekstowego")]
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        /// <summary>
        /// Zdarzenie wywoływane przez GridView po wciśnięciu klawisza
        /// </summary>
        [Category("Key")]
        [Description("Zdarzenie wywoływane po wciśnięciu klawisza")]
        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;

        /// <summary>
        /// Zdarzenie wywoływane w momencie żądania edycji harmonogramu lokaty
        /// </summary>
        [Category("Action")]
        [Description("Zdarzenie wywoływane w momencie żądania edycji harmonogramu lokaty")]
        public event EventHandler<HarmonogramLokatyEventArgs> EdytujHarmonogramLokaty;

        #endregion

        #region Właściwości

        /// <summary>
        /// Zserializowane ustawienia układu grida
        /// </summary>
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // The live grid layout takes priority, so changes made by the user since the last
            // restore are included in what is saved.
            get => harmonogramyLokatGridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;

            // string.Compare treats two nulls as equal but null and "" as different. Only a real
            // change re-runs ustawKontrolki and re-applies the layout.
            private set
            {
                // Jeżeli wartość jest inna to ustaw nowe ustawienie
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    // Ustal nowe ustawienie wewnętrzne
                    ustawieniaGrida = value;

                    // Ustaw kontrolki
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Obiekt obsługujący grid z harmonogramem lokat
        /// </summary>
        public GridControl GridControl => harmonogramyLokatGridControl;

        /// <summary>
        /// Obiekt obsługujący szczegóły harmonogramy lokaty
        /// </summary>
        public GridView GridView => harmonogramyLokatGridView;

        /// <summary>
        /// Właściwość mapująca nazwy wlasciwości na nagłówki kolumn w tabeli
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

        /// <summary>
        /// Właściwość mapująca nazwy wlasciwości na kolumny w tabeli
        /// </summary>
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        /// <summary>
        /// Źrodło danych dla tej kontrolki (lista harmonogramów lokat)
        /// </summary>
        [Browsable(false)]
        public BindingList<HarmonogramLokaty> DataSource
        {
            // The same list is returned; its edits reach the bound grid through BindingList change
            // notifications, not through this property.
            get => dataSource;

            // The comparison is by reference, so assigning the same list again does not rebind.
            // Adding or removing items in place does not call ustawKontrolki.
            set
            {
                // Jeżeli jest ustawiane nowe
                if (!ReferenceEquals(dataSource, value))
                {
                    // Ustal nowe źródło
                    dataSource = value;

                    // Ustaw wszystkie kontrolki
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Właściwość zwracająca wybrany harmonogram lokaty
        /// </summary>
        public HarmonogramLokaty WybranyHarmonogramLokaty
        {
            // A null view or invalid handle maps to int.MinValue. A valid but negative handle is a
            // group row. Both give null, so only data rows are returned; for example, a focused
            // bank group row with handle -1 yields null.
            get
            {
                // Jeżeli nie ma wiersza
                if ((harmonogramyLokatGridView?.IsValidRowHandle(harmonogramyLokatGridView.FocusedRowHandle) ?? false ? harmonogramyLokatGridView.FocusedRowHandle : int.MinValue) < 0)
                {
                    // To odejdź z informacją, że nie ma
                    return null;
                }

                // Zwróć wybrany wiersz
                return harmonogramyLokatGridView?.GetFocusedRow() as HarmonogramLokaty;
            }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// When JestWTrybieProjektowania is false, the constructor returns without creating the
        /// grid. OnLoad then calls InitializeComponent because GridControl is still null.
        /// </summary>
        public ZakladkaHarmonogramyLokat()
        {
            // Jeżeli nie jest w trybie projektowania formularzy
            if (!JestWTrybieProjektowania)
            {
                // To zakończ
                return;
            }

            // Zainicjuj wszystkie komponenty
            InitializeComponent();

            // Ustaw komponenty
            ustawKontrolki();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Metoda ustawia komponenty tej kontrolki
        /// </summary>
        private void ustawKontrolki()
        {
            // Ustaw tytuł kontrolki
            TekstNaglowka = t("Harmonogramy lokat");

            // Pokaż przycisk zamknięcia
            PokazPrzyciskZamknij = true;

            // Jeżeli jest ustawiony grid
            if (GridControl != null)
            {
                // Ustal źródło danych
                GridControl.DataSource = dataSource;

                // Ustaw nagłówki kolumn w tabeli
                gridColumnHarmLokBank.Caption = t("Bank");
                // Captions are re-translated through t on every ustawKontrolki call and replace
                // the designer texts.
                gridColumnHarmLokNazwa.Caption = t("Nazwa");
                gridColumnHarmLokOkresDepozytu.Caption = t("Okres depozytu");
                gridColumnHarmLokJednostkaDepozytu.Caption = t("Jednostka depozytu");
                gridColumnHarmLokProcWSkaliRoku.Caption = t("% w skali roku");
                gridColumnHarmLokKapitalizacja.Caption = t("Kapitalizacja");
                gridColumnHarmLokKomentarz.Caption = t("Komentarz");
                gridColumnHarmLokKwotaMin.Caption = t("Kwota minimalna");
                gridColumnHarmLokKwotaMax.Caption = t("Kwota maksymalna");
                gridColumnHarmLokOprocentowanie.Caption = t("Oprocentowanie");
                gridColumnHarmLokWymaganeKontoOsob.Caption = t("Wymagane konto osobiste");
                gridColumnHarmLokMozliwoscZerwania.Caption = t("Możliwość wcześniejszego zerwania");
                gridColumnHarmLokWarunkiZerwania.Caption = t("Warunki zerwania");
                gridColumnHarmLokPozostaleInfo.Caption = t("Pozostałe informacje");
                gridColumnHarmLokDataDodania.Caption = t("Data dodania");
                // The date column shows date and time in the current culture; under en-US the
                // pattern becomes "M/d/yyyy h:mm:ss tt".
                gridColumnHarmLokDataDodania.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridColumnHarmLokDataDodania.DisplayFormat.FormatString = $@"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
                // The layout is restored after the captions and data source are set, and it runs
                // on every call, including a DataSource change.
                gridColumnHarmLokWidocznosc.Caption = t("Widoczność");

                // Ustaw układ kolumn w tabeli
                harmonogramyLokatGridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                // Ustaw kontrolki zależne od wybranych modułów
                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }


        /// <summary>
        /// Metoda zwraca słownik z właściwościami encji powiązanymi z opisem kolumny
        /// </summary>
        /// <returns>Słownik z właściwościami encji powiązanymi z opisem kolumny</returns>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            // Zwróc słownik z właściwościami encji powiązanymi z opisem kolumny
            var slownik = new Dictionary<string, string>();

            // Jeżeli jest ustawiony grid
            if (GridView != null)
            {
                // Wypełnij słownik
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    // Duplicate FieldName values overwrite earlier entries, so the last column
                    // wins. The dictionary is rebuilt on every read of KolumnyGrida and is empty
                    // while the view is null.
                    slownik[kolumna.FieldName] = kolumna.Caption;
                }
            }

            // Zwróc słownik
            return slownik;
        }

        /// <summary>
        /// Metoda zwraca słownik z właściwościami encji powiązanymi z kolumną gridu
        /// </summary>
        /// <returns>Słownik z właściwościami encji powiązanymi z kolumną gridu</returns>
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            // Zwróc słownik z właściwościami encji powiązanymi z kolumną
            var slownik = new Dictionary<string, GridColumn>();

            // Jeżeli jest ustawiony grid
            if (GridView != null)
            {
                // Wypełnij słownik
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    // UkryjKolumne looks columns up here, so a property with no bound column is
                    // silently ignored.
                    slownik[kolumna.FieldName] = kolumna;
                }
            }

            // Zwróc słownik
            return slownik;
        }

        #endregion

        #region Obsługa zdarzeń

        /// <summary>
        /// Metoda wywoływana przed pojawieniem się kontrolki na ekranie
        /// </summary>
        /// <param name="e">Argument zdarzenia</param>
        protected override void OnLoad(EventArgs e)
        {
            // Wykonaj kod bazowy
            base.OnLoad(e);

            // Jeżeli nie są zainicjalizowane komponenty
            if (GridControl == null)
            {
                // Zainicjuj je
                InitializeComponent();
            }

            // Ustaw kontrolki
            ustawKontrolki();
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Metoda ustawia kontrolki zależne od wybranych modułów
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        /// Metoda zwraca indeksy wszystkich wyswietlanych wierszy
        /// </summary>
        public int[] WyswietlaneWiersze() => harmonogramyLokatGridView.PobierzUchwytyWyswietlanychWierszy();

        /// <summary>
        /// Metoda ukrywa kolumnę powiązaną z właściwoscią wlasciwoscPowiazanaZKolumna
        /// </summary>
        /// <param name="wlasciwoscPowiazanaZKolumna">Właściwość powiązana z kolumną do ukrycia</param>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // Pobierz kolumnę po mapie
            wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna);

            // Jeżeli jest taka kolumna to ustaw aby nie była pokazywana
            if (kolumna != null)
            {
                // Hiding only the column would let the user show it again; the next two lines also
                // remove it from the customization form and the expression editor.
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Metoda ustawia wszystkie komponenty zakładki (wywoływana po włączeniu zakładki)
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            // Wykonaj metodę bazową
            base.UstawKontrolkiNaZakladce();

            // Wykonaj autouzupełnienie szerokości kolumn
            GridView?.BestFitColumns();

            // Rozwiń wszystkie grupowania
            GridView?.ExpandAllGroups();

            // Nadaj fokus do grida
            ActiveControl = GridControl;
        }

        /// <summary>
        /// Metoda przenosi zaznaczenie z wiersza grupującego na sąsiedni wiersz danych
        /// </summary>
        private void harmonogramyLokatGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Ustaw nieprawidłowy wiersz dla wyszukiwania
            int newHandle = -1;

            // Jeżeli wiersz nie jest prawidłowy
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle ||
                e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // Wychodzimy nic nie szukając
                return;
            }

            // Pobierz parametry wywołania
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            // Jeżeli grupujemy
            if (e.FocusedRowHandle < 0)
            {
                // Jeżeli poprzedni wiersz był nieokreślony
                if (e.PrevFocusedRowHandle == int.MinValue)
                {
                    // The previous handle is int.MinValue when nothing had focus before, as on
                    // first load. Focus then goes to the first data row instead of the group row.
                    newHandle = 0;
                }
                else
                {
                    // Jeżeli wiersz wskazano myszą
                    if (MouseButtons == MouseButtons.Left || MouseButtons == MouseButtons.Right)
                    {
                        // Wskaż aby nie przeskakiwać
                        newHandle = e.PrevFocusedRowHandle;
                    }
                    else
                    {
                        // A group row was reached by keyboard. Comparing visible positions tells
                        // whether the movement was upward or downward.
                        int prevVisibleIndex = view.GetVisibleIndex(e.PrevFocusedRowHandle);
                        // For example, the previous data row has handle 3 at visible index 5 and
                        // the group row is at index 4. The previous index is larger, so the new
                        // handle is 2.
                        int focusedVisibleIndex = view.GetVisibleIndex(e.FocusedRowHandle);

                        // Sprawdź kierunek działania - czy dalej czy wstecz
                        if (prevVisibleIndex > focusedVisibleIndex)
                        {
                            // Wskaż wiersz o 1 przed
                            newHandle = e.PrevFocusedRowHandle - 1;
                        }
                        else
                        {
                            // Wskaż wiersz o jeden dalej
                            newHandle = e.PrevFocusedRowHandle + 1;
                        }

                        // Jeżeli element jest na wierzchu zestawu wyników to pierwszy dostępny wiersz
                        if (newHandle < 0)
                        {
                            // Moving up from handle 0 gives -1, which is clamped to the first data
                            // row.
                            newHandle = 0;
                        }

                        // Jeżeli element jest na końcu zestawu wierszy to ostatni wiersz
                        if (newHandle >= view.DataRowCount)
                        {
                            // With no data rows this gives -1, which the assignment below turns
                            // into 0.
                            newHandle = view.DataRowCount - 1;
                        }
                    }
                }

                // Przypisz nowo ustalony uchwyt do tabeli
                view.FocusedRowHandle = (newHandle < 0 ? 0 : newHandle);
            }

            // Wywołaj zdarzenie
            GridView_OnFocusedRowChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Metoda rysuje wiersz grupujący po banku z liczbą lokat w grupie
        /// </summary>
        private void harmonogramyLokatGridView_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Otwórz wiersz grupy
            GridGroupRowInfo groupRowInfo = e.Info as GridGroupRowInfo;
            // Only grouping by the bank column gets custom drawing; any other group column is
            // drawn by default.
            if (groupRowInfo?.Column == gridColumnHarmLokBank)
            {
                // Ustaw tekst bez prefixu
                groupRowInfo.GroupText = groupRowInfo.GroupValueText;

                // Dodaj ilość wierszy w grupie
                string nazwaBanku = groupRowInfo.EditValue as string;
                // When no list is set, the group text is drawn without a count.
                if (dataSource != null)
                {
                    // The count is taken over the whole list, not the filtered rows. Three records
                    // for one bank, with one filtered out, still show [3]. A non-string group
                    // value gives null and counts records whose Bank is null.
                    groupRowInfo.GroupText += $@" [{dataSource.Count(w => w.Bank == nazwaBanku)}]";
                }

                // Rysuj wiersz domyślnie
                e.DefaultDraw();

                // Skończ rysowanie
                e.Handled = true;
            }
        }

        /// <summary>
        /// Metoda wywoływana przy zmianie liczby wierszy
        /// </summary>
        private void harmonogramyLokatGridView_RowCountChanged(object sender, EventArgs e) => GridView_OnRowCountChanged?.Invoke(sender, e);

        /// <summary>
        /// Metoda obsługująca własne sortowanie kolumn w gridzie
        /// </summary>
        private void harmonogramyLokatGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Jeżeli sortujemy po kwocie minimalnej
            if (e.Column == gridColumnHarmLokKwotaMin)
            {
                // Otwórz encje
                HarmonogramLokaty h1 = e.RowObject1 as HarmonogramLokaty;
                // These casts expect every row to be a HarmonogramLokaty. The handler only runs
                // for columns whose SortMode is Custom in the designer.
                HarmonogramLokaty h2 = e.RowObject2 as HarmonogramLokaty;

                // Zakończ sortowanie
                e.Handled = true;

                // Zwróc wynik z komparatora
                e.Result = h1.KwotaMinimalna.CompareTo(h2.KwotaMinimalna);
            }

            // Jeżeli sortujemy po kwocie maksymalnej
            else if (e.Column == gridColumnHarmLokKwotaMax)
            {
                // Otwórz encje
                HarmonogramLokaty h1 = e.RowObject1 as HarmonogramLokaty;
                // A zero maximum is displayed as "no upper limit" but sorts as 0, so it comes
                // before every real maximum in ascending order.
                HarmonogramLokaty h2 = e.RowObject2 as HarmonogramLokaty;

                // Zakończ sortowanie
                e.Handled = true;

                // Zwróc wynik z komparatora
                e.Result = h1.KwotaMaksymalna.CompareTo(h2.KwotaMaksymalna);
            }

            // Jeżeli sortujemy po jednostce depozytu
            else if (e.Column == gridColumnHarmLokJednostkaDepozytu)
            {
                // Otwórz encje
                HarmonogramLokaty h1 = e.RowObject1 as HarmonogramLokaty;
                // Enums are compared by their underlying integer value, so the order follows the
                // enum values, not the translated text shown in the cells.
                HarmonogramLokaty h2 = e.RowObject2 as HarmonogramLokaty;

                // Zakończ sortowanie
                e.Handled = true;

                // Zwróc wynik z komparatora
                e.Result = ((int)h1.JednostkaDepozytu).CompareTo((int)h2.JednostkaDepozytu);
            }

            // Jeżeli sortujemy po kapitalizacji
            else if (e.Column == gridColumnHarmLokKapitalizacja)
            {
                // Otwórz encje
                HarmonogramLokaty h1 = e.RowObject1 as HarmonogramLokaty;
                // Same integer ordering as for the deposit unit; display text set in
                // CustomColumnDisplayText does not affect it.
                HarmonogramLokaty h2 = e.RowObject2 as HarmonogramLokaty;

                // Zakończ sortowanie
                e.Handled = true;

                // Zwróc wynik z komparatora
                e.Result = ((int)h1.KapitalizacjaOdsetek).CompareTo((int)h2.KapitalizacjaOdsetek);
            }
        }

        /// <summary>
        /// Metoda wywoływana po podwójnym kliknięciu w grid
        /// </summary>
        private void harmonogramyLokatGridView_DoubleClick(object sender, EventArgs e)
        {
            // Otwórz grida
            if (sender is GridView view)
            {
                // Otwórz informację na temat kliknięcia
                var pt = view.GridControl.PointToClient(Control.MousePosition);
                // Control.MousePosition is in screen coordinates, so it is converted to grid
                // client coordinates before hit testing.
                var hi = view.CalcHitInfo(pt);
                // Only a hit on a row cell raises the edit request; clicks elsewhere in the grid
                // are ignored. The argument can still carry null if no data row is focused.
                if (hi != null && hi.InRowCell)
                {
                    // Wywołaj zdarzenie
                    EdytujHarmonogramLokaty?.Invoke(sender, new HarmonogramLokatyEventArgs(WybranyHarmonogramLokaty));
                }
            }
        }

        /// <summary>
        /// Metoda wywoływana przed wyświetleniem danych dla wiersza
        /// </summary>
        private void harmonogramyLokatGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Jeżeli wskazano prawidłowy wiersz?
            if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
            {
                // Pobierz obiekt
                HarmonogramLokaty harmonogramLokaty = dataSource[e.ListSourceRowIndex];
                // ListSourceRowIndex indexes the bound list directly. The range check skips
                // negative indexes, and null entries are skipped here. The columns below use
                // FilterMode DisplayText, so filtering sees these texts.
                if (harmonogramLokaty != null)
                {
                    // Jeżeli to jednostka depozytu
                    if (e.Column == gridColumnHarmLokJednostkaDepozytu)
                    {
                        // Wskaż opis tekstu dla jednostki
                        e.DisplayText = t(harmonogramLokaty.JednostkaDepozytu.GetEnumDescription());
                    }

                    // Jeżeli to kapitalizacja
                    else if (e.Column == gridColumnHarmLokKapitalizacja)
                    {
                        // Wskaż opis tekstu dla kapitalizacji
                        e.DisplayText = t(harmonogramLokaty.KapitalizacjaOdsetek.GetEnumDescription());
                    }

                    // Jeżeli jest to kwota minimalna
                    else if (e.Column == gridColumnHarmLokKwotaMin)
                    {
                        // Ustal tekst
                        e.DisplayText = harmonogramLokaty.KwotaMinimalna == decimal.Zero ? $@"({t("brak")})" : $@"{harmonogramLokaty.KwotaMinimalna:#,##0.###########}";
                    }

                    // Jeżeli jest to kwota maksymalna
                    else if (e.Column == gridColumnHarmLokKwotaMax)
                    {
                        // Ustal tekst
                        e.DisplayText = harmonogramLokaty.KwotaMaksymalna == decimal.Zero ? $@"({t("brak górnego ograniczenia")})" : $@"{harmonogramLokaty.KwotaMaksymalna:#,##0.###########}";
                    }

                    // Jeżeli to opisy oprocentowania
                    else if (e.Column == gridColumnHarmLokOprocentowanie)
                    {
                        // The boolean is shown as translated "fixed" or "variable" text instead of
                        // true/false.
                        e.DisplayText = harmonogramLokaty.OprocentowanieStaleWCalymOkresieLokaty ? t("Stałe") : t("Zmienne");
                    }
                }
            }
        }

        /// <summary>
        /// Metoda wywoływana przed pokazaniem menu kontekstowego
        /// <param name="sender">Nadawca zdarzenia</param>
        /// <param name="e">Argument zdarzenia</param>
        /// </summary>
        private void harmonogramyLokatGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) => GridView_OnPopupMenuShowing?.Invoke(sender, e);

        /// <summary>
        /// Metoda wywoływana przez zdarzenie naciśnięcia klawisza
        /// </summary>
        /// <param name="sender">Nadawca zdarzenia</param>
        /// <param name="e">Argument zdarzenia</param>
        private void harmonogramyLokatGridView_KeyDown(object sender, KeyEventArgs e) => GridView_OnKeyDown?.Invoke(sender, e);

        /// <summary>
        /// Metoda wywoływana w celu ustalenia stylu i koloru obsługi wiersza
        /// </summary>
        /// <param name="sender">Nadawca zdarzenia</param>
        /// <param name="e">Argument zdarzenia</param>
        private void harmonogramyLokatGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Otwórz harmonogram lokaty
            if (sender is GridView view && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
            {
                // Pobierz wiersz
                HarmonogramLokaty harmonogramLokaty = view.GetRow(e.RowHandle) as HarmonogramLokaty;

                // Jeżeli lokata jest ukryta
                if (harmonogramLokaty != null && !harmonogramLokaty.Widocznosc)
                {
                    // Sprawdź w skórce czy jest kolor dla tła dla wiersza
                    var skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                    // Records with Widocznosc false get the skin's "ReadOnly" colour as
                    // background, or LightGray when the skin does not define it.
                    Color skinBackColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                    // If the skin's grey text colour equals the background, the text falls back to
                    // black below so it stays readable.
                    Color skinForeColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                    // Ustaw automatyczny kolor wiersza
                    e.Appearance.BackColor = skinBackColor;

                    // Jeżeli kolor tła jest taki sam jak kolor czcionki
                    if (skinBackColor == skinForeColor)
                    {
                        // To ustaw kolor czcionki na czarny
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        // Będziemy używać odpowiedniego koloru
                        e.Appearance.ForeColor = skinForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda rozwija wszystkie grupowania w tabeli
        /// </summary>
        public void RozwinWszystkieGrupy()
        {
            // Rozwiń wszystkie grupowania
            GridView?.ExpandAllGroups();
        }

        /// <summary>
        /// Metoda ustawia ustawienia z bazy danych
        /// </summary>
        /// <param name="ustawieniaGrida">Ustawienie gridu</param>
        /// <param name="ustawienieProgramu">Ustawienie programu</param>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Ustal ustawienia gridu
            UstawieniaGrida = ustawieniaGrida;
        }

        #endregion

        #region Kod projektanta

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;
        private GridControl harmonogramyLokatGridControl;
        private GridView harmonogramyLokatGridView;
        /// <summary>
        /// GroupCount is 1 and this is the first SortInfo column, so rows are grouped by bank.
        /// CustomDrawGroupRow draws these group rows.
        /// </summary>
        private GridColumn gridColumnHarmLokBank;
        private GridColumn gridColumnHarmLokNazwa;
        private GridColumn gridColumnHarmLokOkresDepozytu;
        private GridColumn gridColumnHarmLokJednostkaDepozytu;
        private GridColumn gridColumnHarmLokProcWSkaliRoku;
        private GridColumn gridColumnHarmLokKapitalizacja;
        private GridColumn gridColumnHarmLokKomentarz;
        /// <summary>
        /// This column and the one below have no Visible set, so they start hidden but can still be
        /// shown by the user until UkryjKolumne is called.
        /// </summary>
        private GridColumn gridColumnHarmLokKwotaMin;
        private GridColumn gridColumnHarmLokKwotaMax;
        /// <summary>
        /// Bound to a boolean, but it has a text editor and a display-text override.
        /// </summary>
        private GridColumn gridColumnHarmLokOprocentowanie;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditHarmLok;
        private GridColumn gridColumnHarmLokWymaganeKontoOsob;
        private GridColumn gridColumnHarmLokMozliwoscZerwania;
        private GridColumn gridColumnHarmLokWarunkiZerwania;
        private GridColumn gridColumnHarmLokPozostaleInfo;
        /// <summary>
        /// The DisplayFormat set in ustawKontrolki replaces any designer format; filtering uses the
        /// DateSmart popup.
        /// </summary>
        private GridColumn gridColumnHarmLokDataDodania;
        /// <summary>
        /// Widocznosc is sorted ascending before Nazwa, so within equal bank, period, unit and
        /// rate, false (hidden) records come before visible ones. RowStyle greys out those records.
        /// </summary>
        private GridColumn gridColumnHarmLokWidocznosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        /// <summary>
        /// Zwalnia używane zasoby
        /// </summary>
        /// <param name="disposing">Czy zwalniać zasoby zarządzane</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the grid and other controls are released
            // through the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base dispose runs after the container in both the managed and the finalizer
            // path.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicjalizacja komponentów kontrolki
        /// </summary>
        private void InitializeComponent()
        {
            this.harmonogramyLokatGridControl = new DevExpress.XtraGrid.GridControl();
            this.harmonogramyLokatGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHarmLokBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokOkresDepozytu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokJednostkaDepozytu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokProcWSkaliRoku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokKapitalizacja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokKwotaMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokKwotaMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokOprocentowanie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditHarmLok = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnHarmLokWymaganeKontoOsob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokMozliwoscZerwania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokWarunkiZerwania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokPozostaleInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHarmLokWidocznosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHarmLok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.harmonogramyLokatGridControl);
            this.panelControlKontener.Size = new System.Drawing.Size(774, 445);
            // 
            // harmonogramyLokatGridControl
            // 
            this.harmonogramyLokatGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.harmonogramyLokatGridControl.Location = new System.Drawing.Point(0, 0);
            this.harmonogramyLokatGridControl.MainView = this.harmonogramyLokatGridView;
            this.harmonogramyLokatGridControl.Name = "harmonogramyLokatGridControl";
            this.harmonogramyLokatGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditHarmLok,
            this.repositoryItemCheckEdit1});
            this.harmonogramyLokatGridControl.Size = new System.Drawing.Size(774, 445);
            this.harmonogramyLokatGridControl.TabIndex = 6;
            this.harmonogramyLokatGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.harmonogramyLokatGridView});
            // 
            // harmonogramyLokatGridView
            // 
            this.harmonogramyLokatGridView.Appearance.GroupRow.FontSizeDelta = 1;
            this.harmonogramyLokatGridView.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.harmonogramyLokatGridView.Appearance.GroupRow.Options.UseFont = true;
            this.harmonogramyLokatGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHarmLokBank,
            this.gridColumnHarmLokNazwa,
            this.gridColumnHarmLokOkresDepozytu,
            this.gridColumnHarmLokJednostkaDepozytu,
            this.gridColumnHarmLokProcWSkaliRoku,
            this.gridColumnHarmLokKapitalizacja,
            this.gridColumnHarmLokKomentarz,
            this.gridColumnHarmLokKwotaMin,
            this.gridColumnHarmLokKwotaMax,
            this.gridColumnHarmLokOprocentowanie,
            this.gridColumnHarmLokWymaganeKontoOsob,
            this.gridColumnHarmLokMozliwoscZerwania,
            this.gridColumnHarmLokWarunkiZerwania,
            this.gridColumnHarmLokPozostaleInfo,
            this.gridColumnHarmLokDataDodania,
            this.gridColumnHarmLokWidocznosc});
            this.harmonogramyLokatGridView.GridControl = this.harmonogramyLokatGridControl;
            this.harmonogramyLokatGridView.GroupCount = 1;
            this.harmonogramyLokatGridView.GroupRowHeight = 30;
            this.harmonogramyLokatGridView.Name = "harmonogramyLokatGridView";
            this.harmonogramyLokatGridView.OptionsView.ColumnAutoWidth = false;
            this.harmonogramyLokatGridView.OptionsView.ShowGroupPanel = false;
            this.harmonogramyLokatGridView.RowHeight = 30;
            this.harmonogramyLokatGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokBank, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokOkresDepozytu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokJednostkaDepozytu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokProcWSkaliRoku, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokWidocznosc, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokNazwa, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.harmonogramyLokatGridView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.harmonogramyLokatGridView_CustomDrawGroupRow);
            this.harmonogramyLokatGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.harmonogramyLokatGridView_RowStyle);
            this.harmonogramyLokatGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.harmonogramyLokatGridView_PopupMenuShowing);
            this.harmonogramyLokatGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.harmonogramyLokatGridView_FocusedRowChanged);
            this.harmonogramyLokatGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.harmonogramyLokatGridView_CustomColumnSort);
            this.harmonogramyLokatGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.harmonogramyLokatGridView_CustomColumnDisplayText);
            this.harmonogramyLokatGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.harmonogramyLokatGridView_KeyDown);
            this.harmonogramyLokatGridView.DoubleClick += new System.EventHandler(this.harmonogramyLokatGridView_DoubleClick);
            this.harmonogramyLokatGridView.RowCountChanged += new System.EventHandler(this.harmonogramyLokatGridView_RowCountChanged);
            // 
            // gridColumnHarmLokBank
            // 
            this.gridColumnHarmLokBank.Caption = "Bank";
            this.gridColumnHarmLokBank.FieldName = "Bank";
            this.gridColumnHarmLokBank.Name = "gridColumnHarmLokBank";
            this.gridColumnHarmLokBank.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowFocus = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnHarmLokBank.OptionsColumn.AllowMove = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowShowHide = false;
            this.gridColumnHarmLokBank.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokBank.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnHarmLokBank.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokBank.Visible = true;
            this.gridColumnHarmLokBank.VisibleIndex = 0;
            // 
            // gridColumnHarmLokNazwa
            // 
            this.gridColumnHarmLokNazwa.Caption = "Nazwa";
            this.gridColumnHarmLokNazwa.FieldName = "Nazwa";
            this.gridColumnHarmLokNazwa.Name = "gridColumnHarmLokNazwa";
            this.gridColumnHarmLokNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokNazwa.Visible = true;
            this.gridColumnHarmLokNazwa.VisibleIndex = 0;
            // 
            // gridColumnHarmLokOkresDepozytu
            // 
            this.gridColumnHarmLokOkresDepozytu.Caption = "Okres depozytu";
            this.gridColumnHarmLokOkresDepozytu.FieldName = "OkresDepozytu";
            this.gridColumnHarmLokOkresDepozytu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokOkresDepozytu.Name = "gridColumnHarmLokOkresDepozytu";
            this.gridColumnHarmLokOkresDepozytu.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokOkresDepozytu.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokOkresDepozytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokOkresDepozytu.Visible = true;
            this.gridColumnHarmLokOkresDepozytu.VisibleIndex = 1;
            // 
            // gridColumnHarmLokJednostkaDepozytu
            // 
            this.gridColumnHarmLokJednostkaDepozytu.Caption = "Jednostka depozytu";
            this.gridColumnHarmLokJednostkaDepozytu.FieldName = "JednostkaDepozytu";
            this.gridColumnHarmLokJednostkaDepozytu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokJednostkaDepozytu.Name = "gridColumnHarmLokJednostkaDepozytu";
            this.gridColumnHarmLokJednostkaDepozytu.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokJednostkaDepozytu.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokJednostkaDepozytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokJednostkaDepozytu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHarmLokJednostkaDepozytu.Visible = true;
            this.gridColumnHarmLokJednostkaDepozytu.VisibleIndex = 2;
            // 
            // gridColumnHarmLokProcWSkaliRoku
            // 
            this.gridColumnHarmLokProcWSkaliRoku.Caption = "% w skali roku";
            this.gridColumnHarmLokProcWSkaliRoku.DisplayFormat.FormatString = "p2";
            this.gridColumnHarmLokProcWSkaliRoku.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnHarmLokProcWSkaliRoku.FieldName = "OprocentowanieWSkaliRoku";
            this.gridColumnHarmLokProcWSkaliRoku.Name = "gridColumnHarmLokProcWSkaliRoku";
            this.gridColumnHarmLokProcWSkaliRoku.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokProcWSkaliRoku.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokProcWSkaliRoku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokProcWSkaliRoku.Visible = true;
            this.gridColumnHarmLokProcWSkaliRoku.VisibleIndex = 3;
            // 
            // gridColumnHarmLokKapitalizacja
            // 
            this.gridColumnHarmLokKapitalizacja.Caption = "Kapitalizacja";
            this.gridColumnHarmLokKapitalizacja.FieldName = "KapitalizacjaOdsetek";
            this.gridColumnHarmLokKapitalizacja.Name = "gridColumnHarmLokKapitalizacja";
            this.gridColumnHarmLokKapitalizacja.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKapitalizacja.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKapitalizacja.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKapitalizacja.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHarmLokKapitalizacja.Visible = true;
            this.gridColumnHarmLokKapitalizacja.VisibleIndex = 4;
            // 
            // gridColumnHarmLokKomentarz
            // 
            this.gridColumnHarmLokKomentarz.Caption = "Komentarz";
            this.gridColumnHarmLokKomentarz.FieldName = "Komentarz";
            this.gridColumnHarmLokKomentarz.Name = "gridColumnHarmLokKomentarz";
            this.gridColumnHarmLokKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKomentarz.Visible = true;
            this.gridColumnHarmLokKomentarz.VisibleIndex = 5;
            // 
            // gridColumnHarmLokKwotaMin
            // 
            this.gridColumnHarmLokKwotaMin.Caption = "Kwota minimalna";
            this.gridColumnHarmLokKwotaMin.FieldName = "KwotaMinimalna";
            this.gridColumnHarmLokKwotaMin.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokKwotaMin.Name = "gridColumnHarmLokKwotaMin";
            this.gridColumnHarmLokKwotaMin.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKwotaMin.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKwotaMin.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKwotaMin.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHarmLokKwotaMax
            // 
            this.gridColumnHarmLokKwotaMax.Caption = "Kwota maksymalna";
            this.gridColumnHarmLokKwotaMax.FieldName = "KwotaMaksymalna";
            this.gridColumnHarmLokKwotaMax.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokKwotaMax.Name = "gridColumnHarmLokKwotaMax";
            this.gridColumnHarmLokKwotaMax.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKwotaMax.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKwotaMax.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKwotaMax.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHarmLokOprocentowanie
            // 
            this.gridColumnHarmLokOprocentowanie.Caption = "Oprocentowanie";
            this.gridColumnHarmLokOprocentowanie.ColumnEdit = this.repositoryItemTextEditHarmLok;
            this.gridColumnHarmLokOprocentowanie.FieldName = "OprocentowanieStaleWCalymOkresieLokaty";
            this.gridColumnHarmLokOprocentowanie.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokOprocentowanie.Name = "gridColumnHarmLokOprocentowanie";
            this.gridColumnHarmLokOprocentowanie.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokOprocentowanie.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokOprocentowanie.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // repositoryItemTextEditHarmLok
            // 
            this.repositoryItemTextEditHarmLok.AutoHeight = false;
            this.repositoryItemTextEditHarmLok.Name = "repositoryItemTextEditHarmLok";
            // 
            // gridColumnHarmLokWymaganeKontoOsob
            // 
            this.gridColumnHarmLokWymaganeKontoOsob.Caption = "Wymagane konto osobiste";
            this.gridColumnHarmLokWymaganeKontoOsob.FieldName = "WymaganeKontoOsobisteWTymBanku";
            this.gridColumnHarmLokWymaganeKontoOsob.Name = "gridColumnHarmLokWymaganeKontoOsob";
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokMozliwoscZerwania
            // 
            this.gridColumnHarmLokMozliwoscZerwania.Caption = "Możliwość wcześniejszego zerwania";
            this.gridColumnHarmLokMozliwoscZerwania.FieldName = "MozliwoscWczesniejszegoZerwaniaLokaty";
            this.gridColumnHarmLokMozliwoscZerwania.Name = "gridColumnHarmLokMozliwoscZerwania";
            this.gridColumnHarmLokMozliwoscZerwania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokMozliwoscZerwania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokMozliwoscZerwania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokWarunkiZerwania
            // 
            this.gridColumnHarmLokWarunkiZerwania.Caption = "Warunki zerwania";
            this.gridColumnHarmLokWarunkiZerwania.FieldName = "WarunkiWczesniejszegoZerwaniaLokaty";
            this.gridColumnHarmLokWarunkiZerwania.Name = "gridColumnHarmLokWarunkiZerwania";
            this.gridColumnHarmLokWarunkiZerwania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWarunkiZerwania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWarunkiZerwania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokPozostaleInfo
            // 
            this.gridColumnHarmLokPozostaleInfo.Caption = "Pozostałe informacje";
            this.gridColumnHarmLokPozostaleInfo.FieldName = "PozostaleInformacje";
            this.gridColumnHarmLokPozostaleInfo.Name = "gridColumnHarmLokPozostaleInfo";
            this.gridColumnHarmLokPozostaleInfo.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokPozostaleInfo.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokPozostaleInfo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokDataDodania
            // 
            this.gridColumnHarmLokDataDodania.Caption = "Data dodania";
            this.gridColumnHarmLokDataDodania.FieldName = "DataDodania";
            this.gridColumnHarmLokDataDodania.Name = "gridColumnHarmLokDataDodania";
            this.gridColumnHarmLokDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            // 
            // gridColumnHarmLokWidocznosc
            // 
            this.gridColumnHarmLokWidocznosc.Caption = "Widoczność";
            this.gridColumnHarmLokWidocznosc.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnHarmLokWidocznosc.FieldName = "Widocznosc";
            this.gridColumnHarmLokWidocznosc.Name = "gridColumnHarmLokWidocznosc";
            this.gridColumnHarmLokWidocznosc.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWidocznosc.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWidocznosc.Visible = true;
            this.gridColumnHarmLokWidocznosc.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // ZakladkaHarmonogramyLokat
            // 
            this.Name = "ZakladkaHarmonogramyLokat";
            this.Size = new System.Drawing.Size(774, 457);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHarmLok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
