/*
 * A WinForms control that shows expense rows (vWydatek) in a DevExpress grid with detail views for
 * receipts, vehicles, properties and people. Assigning DataSource or the stored layout string runs
 * ustawKontrolki, which binds the list, sets every caption through the translator t, restores the
 * serialized layout and picks the date-time format. It also creates the multi-column sorting and
 * column-selection helpers on its first successful run. OnLoad builds the components if the
 * constructor skipped them and then applies the same setup. CustomColumnSort supplies the ordering
 * for the amount, balance, remaining-budget and attachment columns.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    [ToolboxItem(true)]
    public partial class GridWydatki : BazowaKontrolkaZTlumaczem, IKontrolkaZGridem
    {
        /// <summary>
        /// Backing list for DataSource; the grid binds to this same reference in ustawKontrolki.
        /// </summary>
        private BindingList<vWydatek> dataSource;
        /// <summary>
        /// Supplies an optional date-time format for the Kiedy column; when it is null or its
        /// format is blank, the current culture's patterns are used.
        /// </summary>
        private Ustawienie ustawienieProgramu;
        /// <summary>
        /// Last layout string handed to the private setter; it is the fallback for the
        /// UustawieniaGrida getter and the input to DeserializujIUstawUstawieniaGrida.
        /// </summary>
        private string ustawieniaGrida;
        /// <summary>
        /// Created and activated once in ustawKontrolki; the null check there keeps later calls
        /// from building another instance.
        /// </summary>
        private XtraGridSortowaniePoWieluKolumnach sortowaniePoWieluKolumnachWGridach;
        private XtraGridWyborWieluKolumn wyborWieluKolumnWGridach;

        private IContainer components;
        /// <summary>
        /// Null until InitializeComponent runs, which is why ustawKontrolki and OnLoad test
        /// GridControl before using the designer fields.
        /// </summary>
        private GridControl wydatkiGridControl;
        private GridView wydatkiGridView;
        private GridColumn gridColumnWydNaCo;
        private GridColumn gridColumnWydKwota;
        private GridColumn gridColumnWydKwotaLiczba;
        private GridColumn gridColumnWydCzymZaplacono;
        private GridColumn gridColumnWydKiedy;
        private GridColumn gridColumnWydKto;
        private GridColumn gridColumnWydKoment;
        private GridColumn gridColumnWydZalacznik;
        private RepositoryItemButtonEdit zalacznikDoWydatkuRepositoryItemButtonEdit;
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
        private GridColumn gridColumnWydT6;
        private GridColumn gridColumnWydT7;
        private GridColumn gridColumnWydT8;
        private GridColumn gridColumnWydL1;
        private GridColumn gridColumnWydL2;
        private GridColumn gridColumnWydL3;
        private GridColumn gridColumnWydL4;
        private GridColumn gridColumnWydL5;
        private GridColumn gridColumnWydL6;
        private GridColumn gridColumnWydL7;
        private GridColumn gridColumnWydL8;
        private GridColumn gridColumnWydTagi;
        private GridColumn gridColumnOgraniczeniaNaOkres;
        private GridColumn gridColumnOgraniczeniaNaRok;
        private RepositoryItemButtonEdit wydatkiPustyRepositoryItemTextEdit;
        private GridColumn gridColumnWydNazwaOkresu;
        private GridColumn gridColumnWydNazwaOkresuDoSortowania;
        private GridColumn gridColumnWydSaldoPoOperacji;
        private GridColumn gridColumnWydSaldoPoOperacjiLiczba;
        private GridColumn gridColumnWydWykonany;
        /// <summary>
        /// Detail views whose ViewCaption values are translated at the end of ustawKontrolki.
        /// </summary>
        private GridView gridViewWydatekParagony;
        private GridView gridViewWydatekPojazdy;
        private GridView gridViewWydatekPojazdyTankowania;
        private GridView gridViewWydatekOsoby;
        private GridView gridViewWydatekNieruchomosci;
        private GridView gridViewWydatekNieruchomosciInwentarz;
        private GridView gridViewWydatekNieruchomosciOdczytyLicznikow;
        private GridView gridViewWydatekNieruchomosciRemonty;
        private GridView gridViewWydatekNieruchomosciUbezpieczenia;
        private GridView gridViewWydatekPojazdyUbezpieczenia;
        private GridView gridViewWydatekPojazdySerwisy;
        private GridView gridViewWydatekPojazdyPrzeglady;
        private GridColumn gridColumnParagonNazwa;
        private GridColumn gridColumnParagonDataZakupu;
        private GridColumn gridColumnParagonDataDodania;
        private GridColumn gridColumnParagonKomentarz;
        private GridColumn gridColumnParagonTagi;
        private GridColumn gridColumnParagonDataKoncaGwarancji;
        private GridColumn gridColumnParagonDataKoncaRekojmi;
        private GridColumn gridColumnPojazdNazwa;
        private GridColumn gridColumnPojazdRodzajSilnika;
        private GridColumn gridColumnPojazdRodzajPaliwa;
        private GridColumn gridColumnPojazdPrzebieg;
        private GridColumn gridColumnPojazdWlasciciel;
        private GridColumn gridColumnPojazdTankowanieNazwaPojazdu;
        private GridColumn gridColumnPojazdTankowanieIlosc1;
        private GridColumn gridColumnPojazdTankowanieIlosc2;
        private GridColumn gridColumnPojazdTankowanieIlosc3;
        private GridColumn gridColumnPojazdTankowaniePrzebieg;
        private GridColumn gridColumnPojazdTankowanieDystans;
        private GridColumn gridColumnPojazdUbezpieczenieNazwaPojazdu;
        private GridColumn gridColumnPojazdUbezpieczenieUbezpieczyciel;
        private GridColumn gridColumnPojazdUbezpieczenieNrPolisy;
        private GridColumn gridColumnPojazdUbezpieczenieZakresUbezp;
        private GridColumn gridColumnPojazdUbezpieczenieDataOd;
        private GridColumn gridColumnPojazdUbezpieczenieDataDo;
        private GridColumn gridColumnPojazdUbezpieczenieIloscDniDoKonca;
        private GridColumn gridColumnPojazdSerwisNazwaPojazdu;
        private GridColumn gridColumnPojazdSerwisOpisNaprawy;
        private GridColumn gridColumnPojazdSerwisMiejsceNaprawy;
        private GridColumn gridColumnPojazdSerwisPrzebieg;
        private GridColumn gridColumnPojazdPrzegladNazwaPojazdu;
        private GridColumn gridColumnPojazdPrzegladMiejsce;
        private GridColumn gridColumnPojazdPrzegladOpis;
        private GridColumn gridColumnPojazdPrzegladDataBadania;
        private GridColumn gridColumnPojazdPrzegladDataDo;
        private GridColumn gridColumnPojazdPrzegladIloscDniDoKonca;
        private GridColumn gridColumnPojazdPrzegladPrzebieg;
        private GridColumn gridColumnWydDanePowiazane;
        private GridColumn gridColumnParagonZalacznik;
        private RepositoryItemButtonEdit zalacznikDoParagonuRepositoryItemButtonEdit;
        private GridColumn gridColumnPojazdDataZakupu;
        private GridColumn gridColumnOsobaImie;
        private GridColumn gridColumnOsobaNazwisko;
        private GridColumn gridColumnNieruchomoscNazwa;
        private GridColumn gridColumnNieruchomoscAdres;
        private GridColumn gridColumnNieruchomoscKomentarz;
        private RepositoryItemMemoEdit repositoryItemMemoEditNieruhomoscAdres;
        private GridColumn gridColumnPojazdUbezpieczeniePrzebieg;
        private GridColumn gridColumnNieruchomoscInwentarzNazwaNieruchomosci;
        private GridColumn gridColumnInwNazwa;
        private GridColumn gridColumnInwKwota;
        private GridColumn gridColumnInwDataZakupu;
        private GridColumn gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci;
        private GridColumn gridColumnOdczytyTypLicznika;
        private GridColumn gridColumnOdczytyOdczyt;
        private GridColumn gridColumnOdczytyDataOdczytu;
        private GridColumn gridColumnOdczytyNumerLicznika;
        private GridColumn gridColumnOdczytyTaryfa;
        private GridColumn gridColumnNieruchomoscRemontNazwaNieruchomosci;
        private GridColumn gridColumnNieruchomoscSerwisOpisRemontu;
        private GridColumn gridColumnNieruchomoscSerwisWykonawca;
        private GridColumn gridColumnNieruchomoscSerwisData;
        private GridColumn gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci;
        private GridColumn gridColumnNieruchomoscUbezpieczenieUbezpieczyciel;
        private GridColumn gridColumnNieruchomoscUbezpieczenieNrPolisy;
        private GridColumn gridColumnNieruchomoscUbezpieczenieZakresUbezp;
        private GridColumn gridColumnNieruchomoscUbezpieczenieDataOd;
        private GridColumn gridColumnNieruchomoscUbezpieczenieDataDo;
        private GridColumn gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca;
        private GridColumn gridColumnPojazdTankowanieCena1;
        private GridColumn gridColumnPojazdTankowanieCena2;
        private GridColumn gridColumnPojazdTankowanieCena3;
        private GridColumn gridColumnOgraniczeniaNaOkresPozostalo;
        private GridColumn gridColumnOgraniczeniaNaRokPozostalo;

        /// <summary>
        /// Events the host can subscribe to for the grid's double-click, popup menu, selection,
        /// visible-row, mouse-down and filter-clear notifications.
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnDoubleClick;
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
        public event EventHandler<WydatkiEventArgs> GridView_OnSelectionChanged;
        public event EventHandler<WydatkiEventArgs> GridView_OnVisibleRowsChanged;
        public event EventHandler<GridMouseDownEventArgs> GridView_OnMouseDown;
        public event EventHandler<EventArgs> GridView_OnFilterCleared;

        [Browsable(false)]
        public BindingList<vWydatek> DataSource
        {
            get { return dataSource; }
            set
            {
                // Reference comparison: assigning the list that is already bound does nothing,
                // while any other list (or null) rebinds and reapplies all captions and layout.
                if (dataSource != value)
                {
                    dataSource = value;
                    ustawKontrolki();
                }
            }
        }

        public GridControl GridControl => wydatkiGridControl;
        public GridView GridView => wydatkiGridView;
        public vWydatek WybranyWydatek
        {
            get
            {
                // Yields null when GridView is null (the ?? false path picks int.MinValue), when
                // the focused handle is invalid, and when the handle is a valid negative one such
                // as an XtraGrid group row, so only data rows reach the cast below.
                if ((GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : int.MinValue) < 0) return null;
                // The as cast gives null instead of throwing if the focused row object is not a
                // vWydatek.
                return GridView?.GetFocusedRow() as vWydatek;
            }
        }

        /// <summary>
        /// Both dictionaries are built again by their helper methods on every read, so callers get
        /// the columns as they are at that moment.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the live layout serialized from the view; the stored string is returned only
            // when serialization yields null.
            get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
            private set
            {
                // string.Compare treats two nulls as equal, so setting null over null does not
                // rerun the setup; any other difference reapplies the layout through
                // ustawKontrolki.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        public bool UruchomMetode_GridView_RowStyle { get; set; }

        /// <summary>
        /// Without InitializeComponent here, GridControl stays null until OnLoad creates the
        /// components.
        /// </summary>
        public GridWydatki()
        {
            // When JestWTrybieProjektowania is false, the constructor returns before creating
            // components, and OnLoad builds them later.
            if (!JestWTrybieProjektowania)
            {
                return;
            }

            InitializeComponent();
            ustawKontrolki();
        }

        /// <summary>
        /// Can be called many times, from the DataSource and layout setters, the constructor and
        /// OnLoad. Each call rebinds the list and rewrites captions and formats, but the two grid
        /// helpers are built only on the first call that reaches them.
        /// </summary>
        private void ustawKontrolki()
        {
            // Stops here while the components do not exist yet, such as when DataSource is
            // assigned before OnLoad.
            if (GridControl == null) return;

            // Binding null leaves the grid empty.
            GridControl.DataSource = DataSource;
            GridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";

            gridColumnWydKwota.Caption = t("Kwota");
            gridColumnWydKwotaLiczba.Caption = t("Kwota liczbowo");
            // Combines two translations, e.g. "Podkategoria (Na co)" when t returns its input
            // unchanged.
            gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            gridColumnWydKiedy.Caption = t("Kiedy");
            gridColumnWydKiedy.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnWydKto.Caption = t("Kto");
            gridColumnWydKoment.Caption = t("Komentarz");
            gridColumnWydZalacznik.Caption = t("Załącznik");
            gridColumnWydWaluta.Caption = t("Waluta");
            gridColumnWydWykluczZAnaliz.Caption = t("Wyklucz z analiz");
            gridColumnWydNrTransakcji.Caption = t("Numer transakcji");
            gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = t("Aktualizuj źródło finansowania");
            gridColumnWydMiejsceWyd.Caption = t("Miejsce wydatku");
            gridColumnWydNazwaKategoriaDlugow.Caption = t("Spłacany dług");
            gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = t("Kategoria");
            // Only the word is translated and the digit is appended, e.g. "Tekst" + "1" gives
            // "Tekst1".
            gridColumnWydT1.Caption = $"{t("Tekst")}1";
            gridColumnWydT2.Caption = $"{t("Tekst")}2";
            gridColumnWydT3.Caption = $"{t("Tekst")}3";
            gridColumnWydT4.Caption = $"{t("Tekst")}4";
            gridColumnWydT5.Caption = $"{t("Tekst")}5";
            gridColumnWydT6.Caption = $"{t("Tekst")}6";
            gridColumnWydT7.Caption = $"{t("Tekst")}7";
            gridColumnWydT8.Caption = $"{t("Tekst")}8";
            gridColumnWydL1.Caption = $"{t("Liczba")}1";
            gridColumnWydL2.Caption = $"{t("Liczba")}2";
            gridColumnWydL3.Caption = $"{t("Liczba")}3";
            gridColumnWydL4.Caption = $"{t("Liczba")}4";
            gridColumnWydL5.Caption = $"{t("Liczba")}5";
            gridColumnWydL6.Caption = $"{t("Liczba")}6";
            gridColumnWydL7.Caption = $"{t("Liczba")}7";
            gridColumnWydL8.Caption = $"{t("Liczba")}8";
            gridColumnWydTagi.Caption = t("Znaczniki");
            gridColumnOgraniczeniaNaOkres.Caption = t("Wykorzystanie budżetu na okres");
            gridColumnOgraniczeniaNaOkresPozostalo.Caption = t("Do wykorzystania na okres");
            gridColumnOgraniczeniaNaRok.Caption = t("Wykorzystanie budżetu rocznego");
            gridColumnOgraniczeniaNaRokPozostalo.Caption = t("Do wykorzystania na rok");

            gridColumnWydNazwaOkresu.Caption = t("Okres rozliczeniowy");
            gridColumnWydNazwaOkresuDoSortowania.Caption = t("Nazwa okresu");
            gridColumnWydSaldoPoOperacji.Caption = t("Saldo po operacji");
            gridColumnWydSaldoPoOperacjiLiczba.Caption = t("Saldo po operacji liczbowo");
            gridColumnWydWykonany.Caption = t("Wykonany");

            // Restores the stored layout after the captions are set; the Kiedy format string is
            // assigned after this call, so the value chosen below is the one left in place.
            GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

            // Uses the program setting when it has text; otherwise it joins the culture's short
            // date and long time patterns, e.g. "dd.MM.yyyy" and "HH:mm:ss" give "dd.MM.yyyy
            // HH:mm:ss" under a Polish culture.
            gridColumnWydKiedy.DisplayFormat.FormatString = string.IsNullOrWhiteSpace(ustawienieProgramu?.WydatkiPrzychodyFormatDatyGodziny) ?
                        $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}"
                        : ustawienieProgramu.WydatkiPrzychodyFormatDatyGodziny;

            // Calls the row-count handler directly, with the grid view as sender, because
            // rebinding can change the number of rows without the user touching the grid.
            wydatkiGridView_RowCountChanged(GridView, new EventArgs());

            if (sortowaniePoWieluKolumnachWGridach == null)
            {
                // Receives the program-wide translator so the helper's own captions match the rest
                // of the control.
                sortowaniePoWieluKolumnachWGridach = new XtraGridSortowaniePoWieluKolumnach(GridView, Program.Tlumaczenia.Tlumacz);
                sortowaniePoWieluKolumnachWGridach.Aktywuj();
            }
            if (wyborWieluKolumnWGridach == null)
            {
                // FindForm returns null while the control has no parent, e.g. when this first runs
                // from the constructor; the helper keeps whatever form it received at creation,
                // because it is never rebuilt.
                wyborWieluKolumnWGridach = new XtraGridWyborWieluKolumn(GridView, Program.Tlumaczenia.Tlumacz, FindForm());
                wyborWieluKolumnWGridach.Aktywuj();
            }

            // Captions for the detail views and the receipt columns are translated on every call
            // like the main columns, so a language change takes effect at the next setup pass.
            gridViewWydatekParagony.ViewCaption = t("Paragony");
            gridColumnParagonNazwa.Caption = t("Nazwa");
            gridColumnParagonZalacznik.Caption = t("Załącznik");
            gridColumnParagonDataZakupu.Caption = t("Data zakupu");
            gridColumnParagonDataKoncaGwarancji.Caption = t("Koniec gwarancji");
            gridColumnParagonDataKoncaRekojmi.Caption = t("Koniec rękojmi");
            gridColumnParagonDataDodania.Caption = t("Data dodania");
            gridColumnParagonKomentarz.Caption = t("Komentarz");
            gridColumnParagonTagi.Caption = t("Znaczniki");

            gridViewWydatekNieruchomosci.ViewCaption = t("Nieruchomości");
            gridViewWydatekNieruchomosciInwentarz.ViewCaption = t("Inwentarz nieruchomości");
            gridViewWydatekNieruchomosciOdczytyLicznikow.ViewCaption = t("Odczyty liczników");
            gridViewWydatekNieruchomosciRemonty.ViewCaption = t("Remonty, naprawy, serwisy");
            gridViewWydatekNieruchomosciUbezpieczenia.ViewCaption = t("Ubezpieczenia nieruchomości");

            gridViewWydatekPojazdy.ViewCaption = t("Pojazdy");
            gridViewWydatekPojazdyTankowania.ViewCaption = t("Tankowania pojazdów");
            gridViewWydatekPojazdyUbezpieczenia.ViewCaption = t("Ubezpieczenia pojazdów");
            gridViewWydatekPojazdySerwisy.ViewCaption = t("Serwisy pojazdów");
            gridViewWydatekPojazdyPrzeglady.ViewCaption = t("Przeglądy pojazdów");

            gridViewWydatekOsoby.ViewCaption = t("Osoby");
        }

        /// <summary>
        /// The components are created here if the constructor returned early, then the full setup
        /// runs, the font is applied and the grid gets the focus.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Covers the constructor's early-return path; on the other path the components already
            // exist and are not built twice.
            if (GridControl == null)
            {
                InitializeComponent();
            }

            ustawKontrolki();
            // Pushes the control's current font through the shared font handler so the grid
            // matches it from the first display.
            onFontChanged(Font);
            // Gives keyboard focus to the grid when the control loads.
            ActiveControl = GridControl;
        }

        /// <summary>
        /// Accepts a saved layout only when its version equals the view's current LayoutVersion.
        /// For example, a layout saved as "1" is rejected once the version is "2", and the designer
        /// layout is kept. If the sender is not a GridView, the right side is null and only a null
        /// previous version is accepted.
        /// </summary>
        private void wydatkiGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            var gridView = sender as GridView;
            e.Allow = e.PreviousVersion == gridView?.OptionsLayout?.LayoutVersion;
        }

        /// <summary>
        /// Handles only the columns tested below; for any other column e.Handled stays false and
        /// the grid sorts in its usual way.
        /// </summary>
        private void wydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                // Assumes every row is a vWydatek; both casts are used without a null check.
                var t1 = e.RowObject1 as vWydatek;
                var t2 = e.RowObject2 as vWydatek;

                e.Handled = true;
                // Compares the Kwota property of the row objects, so the order comes from that
                // value and not from the text shown in the cell.
                e.Result = t1.Kwota.CompareTo(t2.Kwota);
            }
            else if (e.Column == gridColumnWydSaldoPoOperacji)
            {
                var t1 = e.RowObject1 as vWydatek;
                var t2 = e.RowObject2 as vWydatek;

                e.Handled = true;

                // Rows without a balance sort as smaller than rows with one: both missing gives 0,
                // a missing left value gives -1 and a missing right value gives 1. In ascending
                // order, rows without a balance therefore come first, e.g. (null, 5) → -1.
                if (!t1.HistoriaOperacjiSaldo.HasValue && !t2.HistoriaOperacjiSaldo.HasValue)
                {
                    e.Result = 0;
                    return;
                }
                else if (!t1.HistoriaOperacjiSaldo.HasValue)
                {
                    e.Result = -1;
                    return;
                }
                else if (!t2.HistoriaOperacjiSaldo.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                // Only reached when both balances have values, which are then compared directly.
                e.Result = t1.HistoriaOperacjiSaldo.Value.CompareTo(t2.HistoriaOperacjiSaldo.Value);
            }
            else if (e.Column == gridColumnOgraniczeniaNaOkresPozostalo)
            {
                var t1 = e.RowObject1 as vWydatek;
                var t2 = e.RowObject2 as vWydatek;

                e.Handled = true;

                // Same null-first rule as the balance column, applied to the amount left in the
                // period budget.
                if (!t1.PozostaloDoWykorzystaniaNaOkres.HasValue && !t2.PozostaloDoWykorzystaniaNaOkres.HasValue)
                {
                    e.Result = 0;
                    return;
                }
                else if (!t1.PozostaloDoWykorzystaniaNaOkres.HasValue)
                {
                    e.Result = -1;
                    return;
                }
                else if (!t2.PozostaloDoWykorzystaniaNaOkres.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                // Both values are present here, e.g. 120 vs 80 gives a positive result, so 80
                // comes first in ascending order.
                e.Result = t1.PozostaloDoWykorzystaniaNaOkres.Value.CompareTo(t2.PozostaloDoWykorzystaniaNaOkres.Value);
            }
            else if (e.Column == gridColumnOgraniczeniaNaRokPozostalo)
            {
                var t1 = e.RowObject1 as vWydatek;
                var t2 = e.RowObject2 as vWydatek;

                e.Handled = true;

                // Null-first rule again: rows without a remaining total precede all rows that have
                // one.
                if (!t1.PozostaloDoWykorzystaniaLacznie.HasValue && !t2.PozostaloDoWykorzystaniaLacznie.HasValue)
                {
                    e.Result = 0;
                    return;
                }
                else if (!t1.PozostaloDoWykorzystaniaLacznie.HasValue)
                {
                    e.Result = -1;
                    return;
                }
                else if (!t2.PozostaloDoWykorzystaniaLacznie.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = t1.PozostaloDoWykorzystaniaLacznie.Value.CompareTo(t2.PozostaloDoWykorzystaniaLacznie.Value);
            }
            else if (e.Column == gridColumnWydZalacznik)
            {
                // Reads the rows through IZalacznik, so only the attachment members are needed for
                // this comparison.
                var t1 = e.RowObject1 as IZalacznik;
                var t2 = e.RowObject2 as IZalacznik;

                e.Handled = true;
                // Null display names count as empty strings, so rows without an attachment name
                // come first; string.CompareTo uses the current culture's ordering.
                var wynik = (t1.NazwaPlikuZalacznikaWyswietlana ?? string.Empty).CompareTo(t2.NazwaPlikuZalacznikaWyswietlana ?? string.Empty);

                // Breaks ties on the stored attachment value, e.g. two rows both shown as
                // "faktura.pdf" are then ordered by their Zalacznik strings, with null again
                // treated as empty.
                if (wynik == 0)
                {
                    wynik = (t1.Zalacznik ?? string.Empty).CompareTo(t2.Zalacznik ?? string.Empty);
                }

                e.Result = wynik;
            }
        }
    }
}
