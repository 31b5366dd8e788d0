/*
 * Shows people from a BindingList<Osoba> in a read-only banded grid with three bands (basic data,
 * home address, work) and passes focus changes, double-clicks on cells and context-menu requests
 * on to its owner. The grid layout string and the data source can be assigned before the grid
 * components exist. Both are kept in fields, and ustawKontrolki pushes them into the grid whenever
 * either changes and again in OnLoad, after InitializeComponent has run if the constructor skipped
 * it. On each pass ustawKontrolki translates every caption, restores the serialized layout and
 * then applies module-dependent visibility, so a saved layout cannot reveal columns hidden by a
 * disabled module. The multi-column sorting and column-picker helpers are created once, on the
 * first pass that has a grid, and switched off in zwolnijZasoby.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraWaitForm;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Osoby
{
    /// <summary>
    /// Zakładka z listą osób.
    /// </summary>
    [ToolboxItem(true)]
    public partial class ZakladkaOsoby : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Pola prywatne

        /// <summary>
        /// Ustawienia gridu, które mają zostać przypisane do gridu.
        /// Dzięki temu ustawienia nie muszą być od razu wgrane w grid, choć ta kontrolka już istnieje.
        /// To pole jest potrzebne, ponieważ ustawienia gridu mogą być przypisane w dowolnym czasie w stosunku do czasu zainicjowania zakładki.
        /// </summary>
        private string ustawieniaGrida;

        /// <summary>
        /// Pole przechowujące kopię wartości właściwości <see cref="DataSource"/>.
        /// </summary>
        private BindingList<Osoba> dataSource;

        /// <summary>
        /// Pole, które przechowuje sortowanie kolumn w gridzie po wielu kolumnach jednocześnie.
        /// </summary>
        private XtraGridSortowaniePoWieluKolumnach sortowaniePoWieluKolumnachWGridach;

        /// <summary>
        /// Pole, które przechowuje wybór ukrywania i pokazywania właściwych kolumn w gridzie z wielu kolumn jednocześnie.
        /// </summary>
        private XtraGridWyborWieluKolumn wyborWieluKolumnWGridach;

        #endregion

        #region Zdarzenia publiczne

        /// <summary>
        /// Zdarzenie dotyczące zmiany zaznaczonego wiersza w liście osób.
        /// </summary>
        public event EventHandler<OsobaEventArgs> GridViewOsoby_OnFocusedRowChanged;

        /// <summary>
        /// Zdarzenie uruchamiane w momencie, kiedy ma nastąpić edycja danych osoby.
        /// </summary>
        public event EventHandler<OsobaEventArgs> EdytujOsobe;

        /// <summary>
        /// Zdarzenie uruchamiane w momencie, kiedy prozpoczyna się pokazanie właściwego menu kontekstowego.
        /// </summary>
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        #endregion

        #region Właściwości publiczne

        /// <summary>
        /// Metoda pobiera lub wprowadza nowe ustawienia gridu.
        /// </summary>
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the layout serialized from the live view; the stored string is returned only
            // when that serialization yields null.
            get { return XtraGridViewExts.SerializujUstawieniaGrida(GridView) ?? ustawieniaGrida; }
            private set
            {
                // string.Compare returns 0 for identical text and for two nulls, so assigning the
                // same layout again does not re-run ustawKontrolki and deserialize it a second
                // time; the comparison is case-sensitive.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    // Reapplies the whole setup; if the grid does not exist yet this only sets the
                    // header and returns, and the stored string is applied later when OnLoad calls
                    // ustawKontrolki.
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Pobiera obiekt grida, który znajduje się w tej zakładce.
        /// </summary>
        public GridControl GridControl
        {
            get { return osobyGridControl; }
        }

        /// <summary>
        /// Pobiera obiekt widoku z listą danych, który znajduje się w tej zakładce.
        /// </summary>
        public GridView GridView
        {
            // Exposes the designer's banded view as a plain GridView, so callers going through
            // IKontrolkaZGridem need not know it is banded; it is null until InitializeComponent
            // has run.
            get { return osobyGridView; }
        }

        /// <summary>
        /// Pobiera pary klucz-wartość, które wiążą właściwości kolumn w gridzie z ich wyświetlanymi nazwami.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida
        {
            // A new dictionary is built on every read, so it reflects the captions as they are
            // now, after translation in ustawKontrolki.
            get { return wlasciwoscNaglowekKolumny(); }
        }

        /// <summary>
        /// Pobiera pary klucz-wartość, które wiążą właściwości kolumn z kolumnami gridu.
        /// </summary>
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida
        {
            get { return wlasciwoscKolumna(); }
        }

        /// <summary>
        /// Pobiera lub ustawia źródło danych dla grida.
        /// </summary>
        [Browsable(false)]
        public BindingList<Osoba> DataSource
        {
            get { return dataSource; }
            set
            {
                // Reference comparison: setting the same list instance again is ignored, while a
                // different list with identical contents still rebinds the grid.
                if (dataSource != value)
                {
                    dataSource = value;
                    // The list is bound inside ustawKontrolki only once the grid exists; until
                    // then it just waits in the field.
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia listę płatności powiązanych z osobami.
        /// </summary>
        [Browsable(false)]
        public BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; set; }

        /// <summary>
        /// Pobiera osobę, która jest zaznaczona w wierszu gridu (wiersz z fokusem).
        /// </summary>
        public Osoba WybranaOsoba
        {
            get
            {
                // Invalid handles, and a null view, map to int.MinValue; with the check below, any
                // negative handle, such as a group row or no focused row, yields null.
                int indeksFokusu = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true ? GridView.FocusedRowHandle : int.MinValue;
                if (indeksFokusu < 0)
                    return null;
                else
                {
                    // The as-cast gives null when the focused row object is not an Osoba, so
                    // callers must handle null from either branch.
                    object zwracany = GridView?.GetFocusedRow();
                    return zwracany as Osoba;
                }
            }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor ogólny okna z listą wszystkich osób w domu.
        /// </summary>
        public ZakladkaOsoby()
        {
            // When JestWTrybieProjektowania is false the constructor builds nothing and the
            // components are created in OnLoad instead, which is why members touching the grid
            // check for null first.
            if (!JestWTrybieProjektowania)
                return;

            // In this branch the grid exists at once, so the ustawKontrolki call below applies
            // captions, the data source and the helpers immediately.
            InitializeComponent();
            ustawKontrolki();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Metoda ustawia kontrolki.
        /// </summary>
        private void ustawKontrolki()
        {
            // Header text and the close-button flag are set on every call, even before the grid
            // exists, so they hold from the first assignment of settings or data.
            TekstNaglowka = t("Osoby");
            PokazPrzyciskZamknij = false;

            // Guards calls from the DataSource and UstawieniaGrida setters that arrive before
            // InitializeComponent; their values stay in fields and are applied when OnLoad calls
            // this method again.
            if (GridControl == null)
                return;

            // Rebinding on each pass means a list set before load, or replaced later, ends up in
            // the grid; a null list leaves the grid without a source.
            GridControl.DataSource = DataSource;

            // Band and column captions are passed through t on every call so they follow the
            // current translation; the designer captions are only initial values.
            gridBandOsoba.Caption = t("Informacje podstawowe");
            gridBandMiejsceZamieszkania.Caption = t("Miejsce zamieszkania");
            gridBandMiejscePracy.Caption = t("Praca");

            osobaZdjecieGridColumn.Caption = t("Zdjęcie");
            osobaPodgrupaGridColumn.Caption = t("Podgrupa");
            osobaImieGridColumn.Caption = t("Imię");
            osobaNazwiskoGridColumn.Caption = t("Nazwisko");
            osobaNazwaWyswietlanaGridColumn.Caption = t("Nazwa wyświetlana");
            osobaZapamietajHasloGridColumn.Caption = t("Pamiętaj hasło");
            osobaNazwaGrupyGridColumn.Caption = t("Nazwa grupy");
            osobaUzytkownikGridColumn.Caption = t("Użytkownik");
            osobaNIPGrupyGridColumn.Caption = t("NIP");
            osobaZawodGridColumn.Caption = t("Zawód");
            osobaREGONGrupyGridColumn.Caption = t("REGON");
            osobaBankGridColumn.Caption = t("Bank");
            osobaNrKontaGridColumn.Caption = t("Nr konta");
            osobaDataUrodzinGridColumn.Caption = t("Data urodzin");
            osobaIloscDniDoUrodzinGridColumn.Caption = t("Ilość dni do urodzin");
            osobaDataNajblizszychUrodzinGridColumn.Caption = t("Najbliższe urodziny");
            osobaDataImieninGridColumn.Caption = t("Data imienin");
            osobaIloscDniDoImieninGridColumn.Caption = t("Ilość dni do imienin");
            osobaDataNajblizszychImieninGridColumn.Caption = t("Najbliższe imieniny");
            osobaDomUlicaGridColumn.Caption = t("Ulica");
            osobaDomNrDomuGridColumn.Caption = t("Nr domu");
            osobaDomNrLokaluGridColumn.Caption = t("Nr lokalu");
            osobaDomKodPocztowyGridColumn.Caption = t("Kod pocztowy");
            osobaDomMiejscowoscGridColumn.Caption = t("Miejscowość");
            osobaDomGminaGridColumn.Caption = t("Gmina");
            osobaDomPowiatGridColumn.Caption = t("Powiat");
            osobaDomWojewodztwoGridColumn.Caption = t("Województwo");
            osobaDomKrajGridColumn.Caption = t("Kraj");
            osobaDomTel1GridColumn.Caption = t("Telefon 1");
            osobaDomTel2GridColumn.Caption = t("Telefon 2");
            osobaDomFAX1GridColumn.Caption = t("FAX1");
            osobaDomFAX2GridColumn.Caption = t("FAX2");
            osobaDomEmailGridColumn.Caption = t("E-mail");
            osobaDomStronaWWWGridColumn.Caption = t("Strona WWW");

            osobaPracaNazwaFirmyGridColumn.Caption = t("Nazwa firmy");
            osobaPracaStanowiskoGridColumn.Caption = t("Stanowisko");
            osobaPracaUlicaGridColumn.Caption = t("Ulica");
            osobaPracaNrDomuGridColumn.Caption = t("Nr domu");
            osobaPracaNrLokaluGridColumn.Caption = t("Nr lokalu");
            osobaPracaKodPocztowyGridColumn.Caption = t("Kod pocztowy");
            osobaPracaMiejscowoscGridColumn.Caption = t("Miejscowosc");
            osobaPracaGminaGridColumn.Caption = t("Gmina");
            osobaPracaPowiatGridColumn.Caption = t("Powiat");
            osobaPracaWojewodztwoGridColumn.Caption = t("Województwo");
            osobaPracaKrajGridColumn.Caption = t("Kraj");
            osobaPracaTelefon1GridColumn.Caption = t("Telefon 1");
            osobaPracaTelefon2GridColumn.Caption = t("Telefon 2");
            osobaPracaFAX1GridColumn.Caption = t("FAX1");
            osobaPracaFAX2GridColumn.Caption = t("FAX2");
            osobaPracaEmailGridColumn.Caption = t("E-mail");
            osobaPracaStronaWWWGridColumn.Caption = t("Strona WWW");


            // The layout is restored before module visibility is applied, because deserialization
            // may make columns visible and the next call then hides those of a disabled module;
            // swapping the two calls would let a saved layout show them.
            GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);
            UstawKontrolkiZaleznieOdWybranychModulow();

            // Created only once, so the repeated calls from the setters and OnLoad do not create
            // and activate a second sorting helper for the same view.
            if (sortowaniePoWieluKolumnachWGridach == null)
            {
                // Program.Tlumaczenia.Tlumacz is handed over so the helper's own texts are
                // translated in the same way as the captions above.
                sortowaniePoWieluKolumnachWGridach = new XtraGridSortowaniePoWieluKolumnach(GridView, Program.Tlumaczenia.Tlumacz);
                sortowaniePoWieluKolumnachWGridach.Aktywuj();
            }

            if (wyborWieluKolumnWGridach == null)
            {
                // The form passed in is whatever FindForm returns on this first pass with a grid.
                wyborWieluKolumnWGridach = new XtraGridWyborWieluKolumn(GridView, Program.Tlumaczenia.Tlumacz, FindForm());
                wyborWieluKolumnWGridach.Aktywuj();
            }
        }

        /// <summary>
        /// Zdarzenie w chwili załadowania zakładki.
        /// </summary>
        /// <param name="e">Argumenty zdarzenia.</param>
        protected override void OnLoad(System.EventArgs e)
        {
            // Base loading runs first; the components are then built if the constructor skipped
            // InitializeComponent, so the grid exists before ustawKontrolki applies the stored
            // data source and layout.
            base.OnLoad(e);

            if (GridControl == null)
                InitializeComponent();

            // This is the pass that applies values assigned while the grid did not exist.
            ustawKontrolki();
        }

        /// <summary>
        /// Metoda tworzy kolekcję par klucz-wartość, które wiążą nazwy kolumn w gridzie,
        /// z ich nazwami ustawionymi w tłumaczeniu.
        /// </summary>
        /// <returns>Kolekcja par klucz-wartość gotowa do wyszukiwania.</returns>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            Dictionary<string, string> zwracany = new Dictionary<string, string>();
            // Keys are FieldName values; indexer assignment instead of Add means a repeated
            // FieldName overwrites the earlier caption rather than throwing.
            foreach (GridColumn kolumna in GridView.Columns)
                zwracany[kolumna.FieldName] = kolumna.Caption;

            return zwracany;
        }

        /// <summary>
        /// Metoda tworzy kolekcję par klucz-wartość, które wiążą nazwy właściwości kolumn w gridzie
        /// z samymi kolumnami.
        /// </summary>
        /// <returns>Kolekcja par klucz-wartość gotowa do wyszukiwania.</returns>
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            Dictionary<string, GridColumn> zwracany = new Dictionary<string, GridColumn>();
            // Same keying as the caption map, so a property name finds its column, for example
            // "Ulica2" gives the work street column and "Ulica1" the home one.
            foreach (GridColumn kolumna in GridView.Columns)
                zwracany[kolumna.FieldName] = kolumna;

            return zwracany;
        }
        /// <summary>
        /// Hides the module-dependent columns and the address and work bands when the GrupyOsob
        /// module is off or unknown, and takes them out of the customization form. Photo, subgroup,
        /// first name, surname, display name, remember-password, group name and user columns are
        /// not touched here and stay under the user's control.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            if (GridView != null)
            {
                // A null settings object, a null module manager or a null entry all end as false,
                // so without an explicit "on" these columns are hidden.
                bool? widocznoscKolumn = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.GrupyOsob];
                bool moznaPokazac = widocznoscKolumn ?? false;

                // Visible is only ever lowered: a visible column takes moznaPokazac and a hidden
                // one stays hidden. With the module on, a column the user hid is not shown again;
                // with it off, a visible column goes from true to false. ShowInCustomizationForm,
                // by contrast, is always overwritten, so turning the module on makes the column
                // selectable again.
                if (osobaNIPGrupyGridColumn.Visible)
                    osobaNIPGrupyGridColumn.Visible = moznaPokazac;
                osobaNIPGrupyGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaZawodGridColumn.Visible)
                    osobaZawodGridColumn.Visible = moznaPokazac;
                osobaZawodGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaREGONGrupyGridColumn.Visible)
                    osobaREGONGrupyGridColumn.Visible = moznaPokazac;
                osobaREGONGrupyGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaBankGridColumn.Visible)
                    osobaBankGridColumn.Visible = moznaPokazac;
                osobaBankGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaNrKontaGridColumn.Visible)
                    osobaNrKontaGridColumn.Visible = moznaPokazac;
                osobaNrKontaGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDataUrodzinGridColumn.Visible)
                    osobaDataUrodzinGridColumn.Visible = moznaPokazac;
                osobaDataUrodzinGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaIloscDniDoUrodzinGridColumn.Visible)
                    osobaIloscDniDoUrodzinGridColumn.Visible = moznaPokazac;
                osobaIloscDniDoUrodzinGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDataNajblizszychUrodzinGridColumn.Visible)
                    osobaDataNajblizszychUrodzinGridColumn.Visible = moznaPokazac;
                osobaDataNajblizszychUrodzinGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDataImieninGridColumn.Visible)
                    osobaDataImieninGridColumn.Visible = moznaPokazac;
                osobaDataImieninGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaIloscDniDoImieninGridColumn.Visible)
                    osobaIloscDniDoImieninGridColumn.Visible = moznaPokazac;
                osobaIloscDniDoImieninGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDataNajblizszychImieninGridColumn.Visible)
                    osobaDataNajblizszychImieninGridColumn.Visible = moznaPokazac;
                osobaDataNajblizszychImieninGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomUlicaGridColumn.Visible)
                    osobaDomUlicaGridColumn.Visible = moznaPokazac;
                osobaDomUlicaGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomNrDomuGridColumn.Visible)
                    osobaDomNrDomuGridColumn.Visible = moznaPokazac;
                osobaDomNrDomuGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomNrLokaluGridColumn.Visible)
                    osobaDomNrLokaluGridColumn.Visible = moznaPokazac;
                osobaDomNrLokaluGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomKodPocztowyGridColumn.Visible)
                    osobaDomKodPocztowyGridColumn.Visible = moznaPokazac;
                osobaDomKodPocztowyGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomMiejscowoscGridColumn.Visible)
                    osobaDomMiejscowoscGridColumn.Visible = moznaPokazac;
                osobaDomMiejscowoscGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomGminaGridColumn.Visible)
                    osobaDomGminaGridColumn.Visible = moznaPokazac;
                osobaDomGminaGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomPowiatGridColumn.Visible)
                    osobaDomPowiatGridColumn.Visible = moznaPokazac;
                osobaDomPowiatGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomWojewodztwoGridColumn.Visible)
                    osobaDomWojewodztwoGridColumn.Visible = moznaPokazac;
                osobaDomWojewodztwoGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomKrajGridColumn.Visible)
                    osobaDomKrajGridColumn.Visible = moznaPokazac;
                osobaDomKrajGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomTel1GridColumn.Visible)
                    osobaDomTel1GridColumn.Visible = moznaPokazac;
                osobaDomTel1GridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomTel2GridColumn.Visible)
                    osobaDomTel2GridColumn.Visible = moznaPokazac;
                osobaDomTel2GridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomFAX1GridColumn.Visible)
                    osobaDomFAX1GridColumn.Visible = moznaPokazac;
                osobaDomFAX1GridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomFAX2GridColumn.Visible)
                    osobaDomFAX2GridColumn.Visible = moznaPokazac;
                osobaDomFAX2GridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomEmailGridColumn.Visible)
                    osobaDomEmailGridColumn.Visible = moznaPokazac;
                osobaDomEmailGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaDomStronaWWWGridColumn.Visible)
                    osobaDomStronaWWWGridColumn.Visible = moznaPokazac;
                osobaDomStronaWWWGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaNazwaFirmyGridColumn.Visible)
                    osobaPracaNazwaFirmyGridColumn.Visible = moznaPokazac;
                osobaPracaNazwaFirmyGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaStanowiskoGridColumn.Visible)
                    osobaPracaStanowiskoGridColumn.Visible = moznaPokazac;
                osobaPracaStanowiskoGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaUlicaGridColumn.Visible)
                    osobaPracaUlicaGridColumn.Visible = moznaPokazac;
                osobaPracaUlicaGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaNrDomuGridColumn.Visible)
                    osobaPracaNrDomuGridColumn.Visible = moznaPokazac;
                osobaPracaNrDomuGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaNrLokaluGridColumn.Visible)
                    osobaPracaNrLokaluGridColumn.Visible = moznaPokazac;
                osobaPracaNrLokaluGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaKodPocztowyGridColumn.Visible)
                    osobaPracaKodPocztowyGridColumn.Visible = moznaPokazac;
                osobaPracaKodPocztowyGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaMiejscowoscGridColumn.Visible)
                    osobaPracaMiejscowoscGridColumn.Visible = moznaPokazac;
                osobaPracaMiejscowoscGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaGminaGridColumn.Visible)
                    osobaPracaGminaGridColumn.Visible = moznaPokazac;
                osobaPracaGminaGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaPowiatGridColumn.Visible)
                    osobaPracaPowiatGridColumn.Visible = moznaPokazac;
                osobaPracaPowiatGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaWojewodztwoGridColumn.Visible)
                    osobaPracaWojewodztwoGridColumn.Visible = moznaPokazac;
                osobaPracaWojewodztwoGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaKrajGridColumn.Visible)
                    osobaPracaKrajGridColumn.Visible = moznaPokazac;
                osobaPracaKrajGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaTelefon1GridColumn.Visible)
                    osobaPracaTelefon1GridColumn.Visible = moznaPokazac;
                osobaPracaTelefon1GridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaTelefon2GridColumn.Visible)
                    osobaPracaTelefon2GridColumn.Visible = moznaPokazac;
                osobaPracaTelefon2GridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaFAX1GridColumn.Visible)
                    osobaPracaFAX1GridColumn.Visible = moznaPokazac;
                osobaPracaFAX1GridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaFAX2GridColumn.Visible)
                    osobaPracaFAX2GridColumn.Visible = moznaPokazac;
                osobaPracaFAX2GridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaEmailGridColumn.Visible)
                    osobaPracaEmailGridColumn.Visible = moznaPokazac;
                osobaPracaEmailGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                if (osobaPracaStronaWWWGridColumn.Visible)
                    osobaPracaStronaWWWGridColumn.Visible = moznaPokazac;
                osobaPracaStronaWWWGridColumn.OptionsColumn.ShowInCustomizationForm = moznaPokazac;

                // The address and work bands follow the same rule at band level; a hidden band
                // hides all of its columns regardless of their own flags.
                if (gridBandMiejsceZamieszkania.Visible)
                    gridBandMiejsceZamieszkania.Visible = moznaPokazac;
                gridBandMiejsceZamieszkania.OptionsBand.ShowInCustomizationForm = moznaPokazac;

                if (gridBandMiejscePracy.Visible)
                    gridBandMiejscePracy.Visible = moznaPokazac;
                gridBandMiejscePracy.OptionsBand.ShowInCustomizationForm = moznaPokazac;
            }
        }
        #endregion

        #region Metody publiczne

        /// <summary>
        /// Metoda pobiera uchwyty wszystkich wierszy, które są aktualnie wyświetlane w gridzie.
        /// </summary>
        /// <returns>Zbiór wszystkich tych uchwytów, które są aktualnie wyświetlane.</returns>
        public int[] WyswietlaneWiersze()
        {
            // The returned values are view row handles, not positions in DataSource; use GetRow on
            // the view to reach the Osoba for each one.
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        /// Metoda chowa kolumnę w gridzie o wskazanej właściwości, która jest z tą kolumną związana.
        /// </summary>
        /// <param name="wlasciwoscPowiazanaZKolumna">Właściwość w klasie encji z kolumny wewnątrz gridu.</param>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            // A fresh map is built for the lookup; an unknown property name leaves kolumna null
            // and the call then does nothing.
            if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna))
                kolumna = null;

            if (kolumna != null)
            {
                // Besides hiding, the column is removed from the customization form and from the
                // expression editor list. For module-dependent columns a later
                // UstawKontrolkiZaleznieOdWybranychModulow call resets ShowInCustomizationForm to
                // moznaPokazac, so it can make them selectable again.
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Metoda ustawia kontrolki na zakładce: dopasowuje szerokość kolumn, rozwija grupy i ustawia fokus na gridzie.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            // Base setup runs first; the null-conditional calls skip fitting and expanding while
            // there is no grid. Widths are fitted to the rows present at this moment, so this is
            // useful only after data is bound.
            base.UstawKontrolkiNaZakladce();
            GridView?.BestFitColumns();
            GridView?.ExpandAllGroups();
            ActiveControl = GridControl;
        }

        /// <summary>
        /// Metoda ustawia właściwość z informacją o ustawieniu kolumn w programie.
        /// </summary>
        /// <param name="ustawieniaGrida">Ustawienia tej zakładki w stringu.</param>
        /// <param name="ustawienieProgramu">Ustawienie tej zakładki, które może zostać pobrane na żądanie.</param>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Goes through the private setter so the same change check and reapplication happen;
            // only the string argument is used here.
            UstawieniaGrida = ustawieniaGrida;
        }

        /// <summary>
        /// Metoda zwalnia zasoby wewnątrz klasy i tych kalsach, których własnościami ta klasa steruje.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // The helpers are switched off before base cleanup; the null-conditionals cover a tab
            // that never reached ustawKontrolki with a grid, where the helpers were never created.
            sortowaniePoWieluKolumnachWGridach?.Wylacz();
            wyborWieluKolumnWGridach?.Wylacz();
            base.zwolnijZasoby();
        }
        #endregion

        #region Zdarzenia BandedGrid
        /// <summary>
        /// Zdarzenie w przypadku zmiany indeksu fokusu wiersza dla tego grida.
        /// </summary>
        /// <param name="sender">Ta klasa lub przycisk.</param>
        /// <param name="e">Argument zdarzenia.</param>
        private void osobyGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // WybranaOsoba is read after focus has moved, so the args carry the newly focused
            // person, or null for a group row or no row; sender is the view, not this control.
            GridViewOsoby_OnFocusedRowChanged?.Invoke(sender, new OsobaEventArgs(WybranaOsoba));
        }

        /// <summary>
        /// Zdarzenie dla dwukrotnego kliknięcia w tym gridzie.
        /// </summary>
        /// <param name="sender">Ta klasa lub grid.</param>
        /// <param name="e">Argument zdarzenia.</param>
        private void osobyGridView_DoubleClick(object sender, System.EventArgs e)
        {
            if (sender is GridView widok)
            {
                // MousePosition is in screen coordinates and CalcHitInfo expects grid client
                // coordinates, so without this conversion the hit test would check the wrong
                // point.
                Point punkt = widok.GridControl.PointToClient(MousePosition);
                GridHitInfo hitInfo = widok.CalcHitInfo(punkt);

                // Only a double-click on a data cell raises EdytujOsobe; headers, band headers and
                // empty grid space are ignored, and the person sent is the focused one.
                if (hitInfo != null && hitInfo.InRowCell)
                    EdytujOsobe?.Invoke(sender, new OsobaEventArgs(WybranaOsoba));
            }
        }

        /// <summary>
        /// Zdarzenie uruchamiane w momencie, kiedy prozpoczyna się pokazanie właściwego menu kontekstowego.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void osobyGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The original args object is forwarded, so subscribers work directly on the menu the
            // view is about to show, for example by adding items or suppressing it.
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }
        #endregion Zdarzenia grida
    }
}
