/*
 * Shows a list of MiejsceWydatku records in a read-only DevExpress banded grid with three bands:
 * general data, contact data and user properties. The host passes the list through DataSource and
 * a saved layout string through UstawUstawieniaGrida, and each real change to either re-runs
 * ustawKontrolki. That method binds the list, sets band and column captions, best-fits the columns
 * and applies the saved layout. It then hides the contact and user-property columns when the
 * MiejscaWydatkow module is off, and attaches the multi-column sort and column-chooser helpers
 * once. Grid events are re-raised as the control's own events, and a double-click on a cell raises
 * EdytujMiejsceWydatku with the focused record.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Kontrolki;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;


namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    /// <summary>
    /// ToolboxItem(true) lets the designer place this control from the toolbox; IKontrolkaZGridem
    /// is served by GridControl, GridView, UstawUstawieniaGrida and the column dictionaries below.
    /// </summary>
    [ToolboxItem(true)]
    public class ZakladkaMiejscaWydatkow : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        /// <summary>
        /// Last layout string handed in by the host; ustawKontrolki applies it to the view on every
        /// run, so it survives recreation of the grid.
        /// </summary>
        private string ustawieniaGrida;
        /// <summary>
        /// List bound to the grid; kept here so ustawKontrolki can rebind it after the components
        /// are created late in OnLoad.
        /// </summary>
        private BindingList<MiejsceWydatku> dataSource;
        /// <summary>
        /// Created on the first ustawKontrolki that finds a grid, and never replaced afterwards;
        /// zwolnijZasoby turns it off.
        /// </summary>
        private XtraGridSortowaniePoWieluKolumnach sortowaniePoWieluKolumnachWGridach;
        /// <summary>
        /// Same lifetime as the sort helper: created once in ustawKontrolki and turned off in
        /// zwolnijZasoby.
        /// </summary>
        private XtraGridWyborWieluKolumn wyborWieluKolumnWGridach;

        private IContainer components;
        /// <summary>
        /// Null until InitializeComponent runs, and several members use that null to tell whether
        /// the components exist yet.
        /// </summary>
        private GridControl miejscaWydGridControl;
        /// <summary>
        /// The banded view is exposed through the GridView property as a plain GridView, so callers
        /// see only GridView members.
        /// </summary>
        private AdvBandedGridView miejscaWydGridView;
        /// <summary>
        /// Columns of the general band are bound to Nazwa and to fields ending in 1, for example
        /// Ulica1, NIP1 or Telefon11Wyswietlany; the module switch never touches them.
        /// </summary>
        private BandedGridColumn gridColumnNazwaMiejscaWydatku;
        private BandedGridColumn gridColumnUlicaMiejscaWydatku;
        private BandedGridColumn gridColumnTelefonMiejscaWydatku;
        private BandedGridColumn gridColumnNrKontaMiejscaWydatku;
        private BandedGridColumn gridColumnStronaWWWMiejscaWydatku;
        private BandedGridColumn gridColumnKomentarzMiejscaWydatku;
        private BandedGridColumn gridColumnNrDomuMiejscaWydatku;
        private BandedGridColumn gridColumnNrLokaluMiejscaWydatku;
        private BandedGridColumn gridColumnKodPocztowyMiejscaWydatku;
        private BandedGridColumn gridColumnMiejscowoscMiejscaWydatku;
        private BandedGridColumn gridColumnGminaMiejscaWydatku;
        private BandedGridColumn gridColumnPowiatMiejscaWydatku;
        private BandedGridColumn gridColumnWojewodztwoMiejscaWydatku;
        private BandedGridColumn gridColumnKrajMiejscaWydatku;
        private BandedGridColumn gridColumnEmailMiejscaWydatku;
        private BandedGridColumn gridColumnNIPMiejscaWydatku;
        /// <summary>
        /// Columns whose names contain Kontakt sit in the contact band and are bound to fields
        /// ending in 2, such as Ulica2 or Telefon12Wyswietlany;
        /// UstawKontrolkiZaleznieOdWybranychModulow hides them when the module is off.
        /// </summary>
        private BandedGridColumn gridColumnKontaktUlicaMiejscaWydatku;
        private BandedGridColumn gridColumnTelefon2MiejscaWydatku;
        private BandedGridColumn gridColumnFAXMiejscaWydatku;
        private BandedGridColumn gridColumnFAX2MiejscaWydatku;
        private BandedGridColumn gridColumnBankMiejscaWydatku;
        private BandedGridColumn gridColumnREGONMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktNrDomuMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktNrLokaluMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktKodPocztowyMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktMiejscowoscMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktGminaMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktPowiatMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktWojewodztwoMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktKrajMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktTelefonMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktTelefon2MiejscaWydatku;
        private BandedGridColumn gridColumnKontaktFAXMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktFAX2MiejscaWydatku;
        private BandedGridColumn gridColumnKontaktEmailMiejscaWydatku;
        private BandedGridColumn gridColumnKontaktStronaWWWMiejscaWydatku;
        /// <summary>
        /// Band at VisibleIndex 0, holding the basic columns; it is never hidden by the module
        /// switch.
        /// </summary>
        private GridBand gridBandInformacjePodstawowe;
        /// <summary>
        /// Band at VisibleIndex 1, hidden together with its columns when the module is off.
        /// </summary>
        private GridBand gridBandInformacjeKontaktowe;
        /// <summary>
        /// Band at VisibleIndex 2 for the T and L columns; it follows the same module switch as the
        /// contact band.
        /// </summary>
        private GridBand gridBandWlasciwosciUzytkownika;
        /// <summary>
        /// T1 to T10 are bound to KolumnaString1 to KolumnaString10.
        /// </summary>
        private BandedGridColumn gridColumnT1MiejscaWydatku;
        private BandedGridColumn gridColumnT2MiejscaWydatku;
        private BandedGridColumn gridColumnT3MiejscaWydatku;
        private BandedGridColumn gridColumnT4MiejscaWydatku;
        private BandedGridColumn gridColumnT5MiejscaWydatku;
        private BandedGridColumn gridColumnT6MiejscaWydatku;
        private BandedGridColumn gridColumnT7MiejscaWydatku;
        private BandedGridColumn gridColumnT8MiejscaWydatku;
        private BandedGridColumn gridColumnT9MiejscaWydatku;
        private BandedGridColumn gridColumnT10MiejscaWydatku;
        /// <summary>
        /// L1 to L10 are bound to KolumnaFloat1 to KolumnaFloat10.
        /// </summary>
        private BandedGridColumn gridColumnL1MiejscaWydatku;
        private BandedGridColumn gridColumnL2MiejscaWydatku;
        private BandedGridColumn gridColumnL3MiejscaWydatku;
        private BandedGridColumn gridColumnL4MiejscaWydatku;
        private BandedGridColumn gridColumnL5MiejscaWydatku;
        private BandedGridColumn gridColumnL6MiejscaWydatku;
        private BandedGridColumn gridColumnL7MiejscaWydatku;
        private BandedGridColumn gridColumnL8MiejscaWydatku;
        private BandedGridColumn gridColumnL9MiejscaWydatku;
        private BandedGridColumn gridColumnL10MiejscaWydatku;


        #region Zdarzenia

        /// <summary>
        /// Zdarzenie następujące po naciśnięciu dwa razy na rekordzie w poglądzie grida
        /// </summary>
        public event EventHandler<MiejsceWydatkuEventArgs> EdytujMiejsceWydatku;

        /// <summary>
        /// Zdarzenie powstające, gdy jest przed rozwinięciem zawartości menu kontekstowego wywołanego przez prawy przycisk myszy nad gridem
        /// </summary>
        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        /// <summary>
        /// Zdarzenie powstające, gdy edytor jest ukryty
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnHiddenEditor;

        /// <summary>
        /// Zdarzenie powstające, gdy edytor jest pokazany
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnShownEditor;

        /// <summary>
        /// Zdarzenie powstające gdy zmieni sie ilość wierszy w gridzie
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;



        #endregion

        #region Właściwości/zaczątki zdarzeń/metody


        /// <summary>
        /// Właściwość ustawiona na podstawie zaznaczonego wiersza
        /// </summary>
        public MiejsceWydatku WybraneMiejsce
        {
            get
            {
                // The ?? binds before ?:, so a missing view or an invalid focused handle both
                // yield int.MinValue. Example: GridView null gives null ?? false, which is false,
                // so the result is int.MinValue and the next line returns null.
                int uchwyt = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : int.MinValue;
                // Negative handles cover int.MinValue and DevExpress group rows, so only a focused
                // data row can produce a record.
                if (uchwyt < 0) return null;
                // The as cast returns null if the focused row object is not a MiejsceWydatku.
                return GridView?.GetFocusedRow() as MiejsceWydatku;
            }
           
        }

        /// <summary>
        /// Ustawienia grida
        /// </summary>
        [Browsable(false)]
        public string UstawieniaGrida
        {
            get
            {
                // The layout read live from the grid wins, so the getter reflects column moves the
                // user made since the last set; the stored string is returned only when that call
                // yields null.
                return GridView.SerializujUstawieniaGrida() ?? this.ustawieniaGrida;
            }
            private set
            {
                // Case-sensitive comparison, and two nulls compare as equal, so handing in the
                // same layout again skips the costly ustawKontrolki run.
                if (String.Compare(this.ustawieniaGrida, value, false) != 0)
                {
                    // Stored before ustawKontrolki so that method can read the new string from the
                    // field.
                    this.ustawieniaGrida = value;
                    // Rebuilds the whole tab, including re-applying this layout to the view.
                    this.ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// GridControl obsługujący grida
        /// </summary>
        public GridControl GridControl
        {
            get
            {
                return miejscaWydGridControl;
            }
        }

        /// <summary>
        /// GridView obsługujący grida
        /// </summary>
        public GridView GridView
        {
            get
            {
                return miejscaWydGridView;
            }
        }



        /// <summary>
        /// Wyświetla nagłówki kolumn w gridzie
        /// </summary>
        public Dictionary<String, String> KolumnyGrida
        {
            get
            {
                // A new dictionary is built on each read, so changing it does not alter the grid
                // captions.
                return wlasciwoscNaglowekKolumny();
            }
        }

        /// <summary>
        /// Wyświetla właściwości dla kolumn w gridzie
        /// </summary>
        public Dictionary<String, GridColumn> WlasciwoscKolumnaGrida
        {
            get
            {
                // Built anew on each read, but the values are the live column objects, so setting
                // their properties changes the grid.
                return wlasciwoscKolumna();
            }
        }




        /// <summary>
        /// Lista pokazywanych rekordów
        /// </summary>
        [Browsable(false)]
        public BindingList<MiejsceWydatku> DataSource 
        {
            get
            {
                return dataSource;
            }
            set
            {
                // Reference comparison: assigning the same list object again does nothing, while
                // any other list, null included, triggers a full rebind.
                if(this.dataSource != value)
                {
                    this.dataSource = value;
                    // ustawKontrolki copies this field into GridControl.DataSource, so a null list
                    // empties the grid.
                    ustawKontrolki();
                }

            }
        }



        #endregion



        #region Konstruktor 

        /// <summary>
        /// Tworzy nową instancję klasy
        /// </summary>
        public ZakladkaMiejscaWydatkow()
        {
            // When JestWTrybieProjektowania is false the constructor returns before creating any
            // component, so GridControl stays null until OnLoad builds it.
            if (JestWTrybieProjektowania == false) return;
            // Must run before ustawKontrolki, which only touches the grid when GridControl is not
            // null.
            InitializeComponent();
            this.ustawKontrolki();
        }



        #endregion

        #region Metody prywatne


        /// <summary>
        /// Ustawia kontrolki na zakładce
        /// </summary>
        private void ustawKontrolki()
        {
            // Header text and the close button are set even when the grid does not exist yet.
            this.TekstNaglowka = t("Miejsca wydatków");
            this.PokazPrzyciskZamknij = true;

            // Skips everything grid-related while the components are not created; OnLoad calls
            // this method again once they are.
            if (this.GridControl != null)
            {

                // Rebinds on every run, so the grid always shows the list currently held in
                // dataSource.
                this.GridControl.DataSource = dataSource;

                // Ustawianie nazw kolumn 
                gridBandInformacjePodstawowe.Caption = t("Informacje ogólne");
                // Band captions are set from t before the column captions, replacing the texts
                // given in InitializeComponent.
                gridBandInformacjeKontaktowe.Caption = t("Informacje kontaktowe");
                gridBandWlasciwosciUzytkownika.Caption = t("Właściwości użytkownika");

                // Captions of the general band, in the order the band lays its columns out.
                gridColumnNazwaMiejscaWydatku.Caption = t("Nazwa miejsca wydatku");
                gridColumnUlicaMiejscaWydatku.Caption = t("Ulica");
                gridColumnNrDomuMiejscaWydatku.Caption = t("Nr domu");
                gridColumnNrLokaluMiejscaWydatku.Caption = t("Nr lokalu");
                gridColumnKodPocztowyMiejscaWydatku.Caption = t("Kod pocztowy");
                gridColumnMiejscowoscMiejscaWydatku.Caption = t("Miejscowość");
                gridColumnGminaMiejscaWydatku.Caption = t("Gmina");
                gridColumnPowiatMiejscaWydatku.Caption = t("Powiat");
                gridColumnWojewodztwoMiejscaWydatku.Caption = t("Województwo");
                gridColumnKrajMiejscaWydatku.Caption = t("Kraj");
                gridColumnTelefonMiejscaWydatku.Caption = t("Telefon");
                gridColumnTelefon2MiejscaWydatku.Caption = t("Telefon 2");
                gridColumnFAXMiejscaWydatku.Caption = t("FAX");
                gridColumnFAX2MiejscaWydatku.Caption = t("FAX 2");
                gridColumnBankMiejscaWydatku.Caption = t("Bank");
                gridColumnNrKontaMiejscaWydatku.Caption = t("Numer konta");
                gridColumnNIPMiejscaWydatku.Caption = t("NIP");
                gridColumnREGONMiejscaWydatku.Caption = t("REGON");
                gridColumnEmailMiejscaWydatku.Caption = t("E-mail");
                gridColumnStronaWWWMiejscaWydatku.Caption = t("Strona WWW");
                gridColumnKomentarzMiejscaWydatku.Caption = t("Komentarz");

                // The contact columns reuse the same caption texts as the general ones, so in the
                // grid they are told apart only by their band header.
                gridColumnKontaktUlicaMiejscaWydatku.Caption = t("Ulica");
                gridColumnKontaktNrDomuMiejscaWydatku.Caption = t("Nr domu");
                gridColumnKontaktNrLokaluMiejscaWydatku.Caption = t("Nr lokalu");
                gridColumnKontaktKodPocztowyMiejscaWydatku.Caption = t("Kod pocztowy");
                gridColumnKontaktMiejscowoscMiejscaWydatku.Caption = t("Miejscowość");
                gridColumnKontaktGminaMiejscaWydatku.Caption = t("Gmina");
                gridColumnKontaktPowiatMiejscaWydatku.Caption = t("Powiat");
                gridColumnKontaktWojewodztwoMiejscaWydatku.Caption = t("Województwo");
                gridColumnKontaktKrajMiejscaWydatku.Caption = t("Kraj");
                gridColumnKontaktTelefonMiejscaWydatku.Caption = t("Telefon");
                gridColumnKontaktTelefon2MiejscaWydatku.Caption = t("Telefon 2");
                gridColumnKontaktFAXMiejscaWydatku.Caption = t("FAX");
                gridColumnKontaktFAX2MiejscaWydatku.Caption = t("FAX 2");
                gridColumnKontaktEmailMiejscaWydatku.Caption = t("E-mail");
                gridColumnKontaktStronaWWWMiejscaWydatku.Caption = t("Strona WWW");
     
                // User-property text columns, bound to KolumnaString1 to KolumnaString10.
                gridColumnT1MiejscaWydatku.Caption = t("Tekst 1");
                gridColumnT2MiejscaWydatku.Caption = t("Tekst 2");
                gridColumnT3MiejscaWydatku.Caption = t("Tekst 3");
                gridColumnT4MiejscaWydatku.Caption = t("Tekst 4");
                gridColumnT5MiejscaWydatku.Caption = t("Tekst 5");
                gridColumnT6MiejscaWydatku.Caption = t("Tekst 6");
                gridColumnT7MiejscaWydatku.Caption = t("Tekst 7");
                gridColumnT8MiejscaWydatku.Caption = t("Tekst 8");
                gridColumnT9MiejscaWydatku.Caption = t("Tekst 9");
                gridColumnT10MiejscaWydatku.Caption = t("Tekst 10");

                // User-property number columns, bound to KolumnaFloat1 to KolumnaFloat10.
                gridColumnL1MiejscaWydatku.Caption = t("Liczba 1");   
                gridColumnL2MiejscaWydatku.Caption = t("Liczba 2");
                gridColumnL3MiejscaWydatku.Caption = t("Liczba 3");
                gridColumnL4MiejscaWydatku.Caption = t("Liczba 4");
                gridColumnL5MiejscaWydatku.Caption = t("Liczba 5");
                gridColumnL6MiejscaWydatku.Caption = t("Liczba 6");
                gridColumnL7MiejscaWydatku.Caption = t("Liczba 7");
                gridColumnL8MiejscaWydatku.Caption = t("Liczba 8");
                gridColumnL9MiejscaWydatku.Caption = t("Liczba 9");
                gridColumnL10MiejscaWydatku.Caption = t("Liczba 10");

                // Best fit runs before the saved layout is applied, so widths stored in that
                // layout override the fitted ones.
                GridView?.BestFitColumns();

                // Reads the field and not the UstawieniaGrida getter, which would return the
                // grid's current layout instead of the string the host supplied.
                this.GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                // Runs after the layout step, so a saved layout cannot bring back columns of a
                // module that is switched off.
                this.UstawKontrolkiZaleznieOdWybranychModulow();

                // The null check keeps repeated ustawKontrolki runs from attaching a second sort
                // handler to the same view.
                if (sortowaniePoWieluKolumnachWGridach == null)
                {
                    // The helper receives the view and Program.Tlumaczenia.Tlumacz, and Aktywuj is
                    // called right after it is created.
                    sortowaniePoWieluKolumnachWGridach = new XtraGridSortowaniePoWieluKolumnach(this.GridView, Program.Tlumaczenia.Tlumacz);
                    sortowaniePoWieluKolumnachWGridach.Aktywuj();
                }

                // Created only once, so the form from FindForm is the one the control sat on at
                // the first run that reached this point.
                if (wyborWieluKolumnWGridach == null)
                {
                    wyborWieluKolumnWGridach = new XtraGridWyborWieluKolumn(this.GridView, Program.Tlumaczenia.Tlumacz, FindForm());
                    wyborWieluKolumnWGridach.Aktywuj();
                }

            }


        }


        #endregion

        #region Offtopic, ale potrzebne do prawidłowego działania Visual Studio (OnLoad, wyświetlenie nagłówka i kolumn),
        //bo przy starcie gridControl nie jest tworzony na początku 



        /// <summary>
        /// Tworzy komponenty, jeśli jeszcze nie istnieją, i ustawia kontrolki
        /// </summary>
        /// <param name="eventArgs"></param>
        protected override void OnLoad(EventArgs eventArgs)
        {
            // Base loading runs first; the grid is built and configured only after it.
            base.OnLoad(eventArgs);
            // A null GridControl here means the constructor returned early, so the components are
            // created now.
            if (this.GridControl == null)
            {
                InitializeComponent();
            }

            // Runs on every load, even when the constructor already configured the tab, so the
            // captions, binding and layout are applied again.
            ustawKontrolki();
        }


        /// <summary>
        /// Pobiera kolekcję Dictionary&lt;string, string&gt; utworzoną z nazwy właściwości oraz tekstu Caption nagłówka kolumny połączonego z właściwością
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            // Keyed by FieldName; when two columns share a field name the one later in
            // GridView.Columns wins, since indexer assignment overwrites rather than throws.
            var wynik = new Dictionary<string, string>();
            // Without a view the result is an empty dictionary rather than null.
            if (this.GridView != null) 
            {
                foreach (GridColumn kolumna in this.GridView.Columns)
                {
                    wynik[kolumna.FieldName] = kolumna.Caption;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Pobiera kolekcję Dictionary&lt;string, GridColumn&gt; utworzoną z nazwy właściwości oraz GridColumn, które powiązane są z właściwością
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            // Same keying as wlasciwoscNaglowekKolumny, but it maps to the column object so
            // callers such as UkryjKolumne can change it.
            var wynik = new Dictionary<string, GridColumn>();
            if (this.GridView != null)
            {
                foreach (GridColumn kolumna in this.GridView.Columns)
                {
                    wynik[kolumna.FieldName] = kolumna;
                }
            }
            return wynik;
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Ustawia poszczególne kolumny w zależności od wybranych modułów
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

            // Does nothing while the grid is not created; ustawKontrolki calls this method again
            // once it is.
            if (this.GridView != null)
            {
                bool widocznosc;

                // A missing Program.Ustawienia or ManagerModulow counts as module off, so the
                // contact and user-property columns are hidden.
                widocznosc = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.MiejscaWydatkow] ?? false;

                // informacje kontaktowe

                if (gridColumnKontaktUlicaMiejscaWydatku.Visible) gridColumnKontaktUlicaMiejscaWydatku.Visible = widocznosc;
                // The guard on Visible means this code can only hide a column, never show it. With
                // the module on, a hidden column stays hidden but returns to the customization
                // form, so the user can add it back from there.
                gridColumnKontaktUlicaMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktNrDomuMiejscaWydatku.Visible) gridColumnKontaktNrDomuMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktNrDomuMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktNrLokaluMiejscaWydatku.Visible) gridColumnKontaktNrLokaluMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktNrLokaluMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktKodPocztowyMiejscaWydatku.Visible) gridColumnKontaktKodPocztowyMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktKodPocztowyMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktMiejscowoscMiejscaWydatku.Visible) gridColumnKontaktMiejscowoscMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktMiejscowoscMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktGminaMiejscaWydatku.Visible) gridColumnKontaktGminaMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktGminaMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktPowiatMiejscaWydatku.Visible) gridColumnKontaktPowiatMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktPowiatMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktWojewodztwoMiejscaWydatku.Visible) gridColumnKontaktWojewodztwoMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktWojewodztwoMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktKrajMiejscaWydatku.Visible) gridColumnKontaktKrajMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktKrajMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktTelefonMiejscaWydatku.Visible) gridColumnKontaktTelefonMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktTelefonMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktTelefon2MiejscaWydatku.Visible) gridColumnKontaktTelefon2MiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktTelefon2MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktFAXMiejscaWydatku.Visible) gridColumnKontaktFAXMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktFAXMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktFAX2MiejscaWydatku.Visible) gridColumnKontaktFAX2MiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktFAX2MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktEmailMiejscaWydatku.Visible) gridColumnKontaktEmailMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktEmailMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnKontaktStronaWWWMiejscaWydatku.Visible) gridColumnKontaktStronaWWWMiejscaWydatku.Visible = widocznosc;
                gridColumnKontaktStronaWWWMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                // wlasciwosci uzytkownika
                if (gridColumnT1MiejscaWydatku.Visible) gridColumnT1MiejscaWydatku.Visible = widocznosc;
                // The user-property columns follow the same hide-only rule as the contact columns
                // above.
                gridColumnT1MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT2MiejscaWydatku.Visible) gridColumnT2MiejscaWydatku.Visible = widocznosc;
                gridColumnT2MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT3MiejscaWydatku.Visible) gridColumnT3MiejscaWydatku.Visible = widocznosc;
                gridColumnT3MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT4MiejscaWydatku.Visible) gridColumnT4MiejscaWydatku.Visible = widocznosc;
                gridColumnT4MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT5MiejscaWydatku.Visible) gridColumnT5MiejscaWydatku.Visible = widocznosc;
                gridColumnT5MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT6MiejscaWydatku.Visible) gridColumnT6MiejscaWydatku.Visible = widocznosc;
                gridColumnT6MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT7MiejscaWydatku.Visible) gridColumnT7MiejscaWydatku.Visible = widocznosc;
                gridColumnT7MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT8MiejscaWydatku.Visible) gridColumnT8MiejscaWydatku.Visible = widocznosc;
                gridColumnT8MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT9MiejscaWydatku.Visible) gridColumnT9MiejscaWydatku.Visible = widocznosc;
                gridColumnT9MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnT10MiejscaWydatku.Visible) gridColumnT10MiejscaWydatku.Visible = widocznosc;
                gridColumnT10MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL1MiejscaWydatku.Visible) gridColumnL1MiejscaWydatku.Visible = widocznosc;
                // The number columns L1 to L10 are handled exactly like the text columns T1 to
                // T10.
                gridColumnL1MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL2MiejscaWydatku.Visible) gridColumnL2MiejscaWydatku.Visible = widocznosc;
                gridColumnL2MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL3MiejscaWydatku.Visible) gridColumnL3MiejscaWydatku.Visible = widocznosc;
                gridColumnL3MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL4MiejscaWydatku.Visible) gridColumnL4MiejscaWydatku.Visible = widocznosc;
                gridColumnL4MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL5MiejscaWydatku.Visible) gridColumnL5MiejscaWydatku.Visible = widocznosc;
                gridColumnL5MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL6MiejscaWydatku.Visible) gridColumnL6MiejscaWydatku.Visible = widocznosc;
                gridColumnL6MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL7MiejscaWydatku.Visible) gridColumnL7MiejscaWydatku.Visible = widocznosc;
                gridColumnL7MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL8MiejscaWydatku.Visible) gridColumnL8MiejscaWydatku.Visible = widocznosc;
                gridColumnL8MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL9MiejscaWydatku.Visible) gridColumnL9MiejscaWydatku.Visible = widocznosc;
                gridColumnL9MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;

                if (gridColumnL10MiejscaWydatku.Visible) gridColumnL10MiejscaWydatku.Visible = widocznosc;
                gridColumnL10MiejscaWydatku.OptionsColumn.ShowInCustomizationForm = widocznosc;


                //grupy kontener

                if (gridBandInformacjeKontaktowe.Visible) gridBandInformacjeKontaktowe.Visible = widocznosc;
                // Bands follow the same hide-only rule; the general band is left untouched, so it
                // is always shown.
                if (gridBandWlasciwosciUzytkownika.Visible) gridBandWlasciwosciUzytkownika.Visible = widocznosc;

            }

        }

        /// <summary>
        /// Wykonuje jakieś zadania przy pokazywaniu kontrolki
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            // Focus goes to the grid after the base setup, so keyboard input reaches the rows when
            // the tab is shown.
            base.UstawKontrolkiNaZakladce();
            this.ActiveControl = this.GridControl;

        }

        /// <summary>
        /// Pobiera tablicę z uchwytami do wyświetlanych wierszy
        /// </summary>
        /// <returns></returns>
        public int[] WyswietlaneWiersze()
        {
            // Depends on GridView being created; the handles come straight from the
            // PobierzUchwytyWyswietlanychWierszy extension.
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        /// <summary>
        /// Metoda do chowania kolumny z możliwością wybrania właściwości nazwy kolumny
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn kolumna;
            // An unknown property name or a missing grid leaves kolumna null, and nothing is
            // changed.
            if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out kolumna)) kolumna = null;
            if (kolumna != null)
            {
                // Removing the column from the customization form and the expression editor as
                // well means the user cannot bring it back from the grid UI.
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }



        #endregion

        #region Eventy

        private void miejscaWydGridView_DoubleClick(object sender, EventArgs e)
        {
            // The handler is attached only to this view, but it still checks the sender type
            // before using it.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view != null)
            {
                // The mouse position is taken at event time and converted into the grid's client
                // coordinates before hit testing.
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);

                //avoid the header, group and empty space
                if (info != null && info.InRowCell)
                {
                    // The record sent is WybraneMiejsce, the focused row, and not a row read from
                    // the hit info; sender is the view, not this control.
                    this.EdytujMiejsceWydatku?.Invoke(sender, new MiejsceWydatkuEventArgs(this.WybraneMiejsce));
                }
            }
        }

        private void miejscaWydGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Re-raised with the view as sender and the same args, so a subscriber can change the
            // menu through e.
            this.GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }

        private void miejscaWydGridView_HiddenEditor(object sender, EventArgs e)
        {
            // Forwarded unchanged; with no subscriber the ?. call does nothing.
            this.GridView_OnHiddenEditor?.Invoke(sender, e);
        }

        private void miejscaWydGridView_ShownEditor(object sender, EventArgs e)
        {
            // Forwarded unchanged, like HiddenEditor.
            this.GridView_OnShownEditor?.Invoke(sender, e);
        }

        /// <summary>
        /// Zmiana ilości wierszy w gridzie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miejscaWydGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Forwarded unchanged, so listeners can refresh row counts shown elsewhere.
            this.GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        private void miejscaWydGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            GridView view = sender as GridView;
            // A stored layout is loaded only if its version equals the view's LayoutVersion, set
            // to 1.0 in InitializeComponent. Raising that value makes every stored layout be
            // rejected, and the designer defaults stay in force.
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }






        #endregion 

        #region Interfejs IKontrolkaZGridem
 
        /// <summary>
        /// Metoda służaca do ustawienia ustawień grida z klasy z której korzysta ta kontrolka
        /// </summary>
        /// <param name="ustawieniaGrida"></param>
        /// <param name="ustawienieProgramu"></param>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Goes through the private setter, so the tab is rebuilt only when the string actually
            // differs from the stored one.
            this.UstawieniaGrida = ustawieniaGrida;
        }


        /// <summary>
        /// Zwalnia zasoby zajęte przez kontrolkę
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // Helpers that were never created, because no grid existed, are skipped through ?.;
            // both are turned off before base cleanup runs.
            sortowaniePoWieluKolumnachWGridach?.Wylacz();
            wyborWieluKolumnWGridach?.Wylacz();
            base.zwolnijZasoby();
        }

        /// <summary>
        /// Zwalnia zasoby wykorzystywane przez instancję kontrolki
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
 
            // Managed components are disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal always runs, whichever branch was taken above.
            base.Dispose(disposing);
        }
        #endregion

        #region Inicjalizacja komponentów

        /// <summary>
        /// Tworzy i ustawia komponenty kontrolki
        /// </summary>
        private void InitializeComponent()
        {
            this.miejscaWydGridControl = new DevExpress.XtraGrid.GridControl();
            this.miejscaWydGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBandInformacjePodstawowe = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnNazwaMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnUlicaMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnNrDomuMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnNrLokaluMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKodPocztowyMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnMiejscowoscMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnGminaMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnPowiatMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnWojewodztwoMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKrajMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnTelefonMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnTelefon2MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnFAXMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnFAX2MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnBankMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnNrKontaMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnNIPMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnREGONMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnEmailMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnStronaWWWMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKomentarzMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandInformacjeKontaktowe = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnKontaktUlicaMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktNrDomuMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktNrLokaluMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktKodPocztowyMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktMiejscowoscMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktGminaMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktPowiatMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktWojewodztwoMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktKrajMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktTelefonMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktTelefon2MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktFAXMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktFAX2MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktEmailMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKontaktStronaWWWMiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandWlasciwosciUzytkownika = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnT1MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT2MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT3MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT4MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT5MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT6MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT7MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT8MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT9MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnT10MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL1MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL2MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL3MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL4MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL5MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL6MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL7MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL8MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL9MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnL10MiejscaWydatku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscaWydGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscaWydGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.miejscaWydGridControl);
            this.panelControlKontener.Size = new System.Drawing.Size(609, 308);
            // 
            // miejscaWydGridControl
            // 
            this.miejscaWydGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miejscaWydGridControl.Location = new System.Drawing.Point(0, 0);
            this.miejscaWydGridControl.MainView = this.miejscaWydGridView;
            this.miejscaWydGridControl.Name = "miejscaWydGridControl";
            this.miejscaWydGridControl.Size = new System.Drawing.Size(609, 308);
            this.miejscaWydGridControl.TabIndex = 3;
            this.miejscaWydGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.miejscaWydGridView});
            // 
            // miejscaWydGridView
            // 
            this.miejscaWydGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandInformacjePodstawowe,
            this.gridBandInformacjeKontaktowe,
            this.gridBandWlasciwosciUzytkownika});
            this.miejscaWydGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnNazwaMiejscaWydatku,
            this.gridColumnUlicaMiejscaWydatku,
            this.gridColumnNrDomuMiejscaWydatku,
            this.gridColumnNrLokaluMiejscaWydatku,
            this.gridColumnKodPocztowyMiejscaWydatku,
            this.gridColumnMiejscowoscMiejscaWydatku,
            this.gridColumnGminaMiejscaWydatku,
            this.gridColumnPowiatMiejscaWydatku,
            this.gridColumnWojewodztwoMiejscaWydatku,
            this.gridColumnKrajMiejscaWydatku,
            this.gridColumnTelefonMiejscaWydatku,
            this.gridColumnTelefon2MiejscaWydatku,
            this.gridColumnFAXMiejscaWydatku,
            this.gridColumnFAX2MiejscaWydatku,
            this.gridColumnNIPMiejscaWydatku,
            this.gridColumnREGONMiejscaWydatku,
            this.gridColumnBankMiejscaWydatku,
            this.gridColumnNrKontaMiejscaWydatku,
            this.gridColumnEmailMiejscaWydatku,
            this.gridColumnStronaWWWMiejscaWydatku,
            this.gridColumnKomentarzMiejscaWydatku,
            this.gridColumnKontaktUlicaMiejscaWydatku,
            this.gridColumnKontaktNrDomuMiejscaWydatku,
            this.gridColumnKontaktNrLokaluMiejscaWydatku,
            this.gridColumnKontaktKodPocztowyMiejscaWydatku,
            this.gridColumnKontaktMiejscowoscMiejscaWydatku,
            this.gridColumnKontaktGminaMiejscaWydatku,
            this.gridColumnKontaktPowiatMiejscaWydatku,
            this.gridColumnKontaktWojewodztwoMiejscaWydatku,
            this.gridColumnKontaktKrajMiejscaWydatku,
            this.gridColumnKontaktTelefonMiejscaWydatku,
            this.gridColumnKontaktTelefon2MiejscaWydatku,
            this.gridColumnKontaktFAXMiejscaWydatku,
            this.gridColumnKontaktFAX2MiejscaWydatku,
            this.gridColumnKontaktEmailMiejscaWydatku,
            this.gridColumnKontaktStronaWWWMiejscaWydatku,
            this.gridColumnT1MiejscaWydatku,
            this.gridColumnT2MiejscaWydatku,
            this.gridColumnT3MiejscaWydatku,
            this.gridColumnT4MiejscaWydatku,
            this.gridColumnT5MiejscaWydatku,
            this.gridColumnT6MiejscaWydatku,
            this.gridColumnT7MiejscaWydatku,
            this.gridColumnT8MiejscaWydatku,
            this.gridColumnT9MiejscaWydatku,
            this.gridColumnT10MiejscaWydatku,
            this.gridColumnL1MiejscaWydatku,
            this.gridColumnL2MiejscaWydatku,
            this.gridColumnL3MiejscaWydatku,
            this.gridColumnL4MiejscaWydatku,
            this.gridColumnL5MiejscaWydatku,
            this.gridColumnL6MiejscaWydatku,
            this.gridColumnL7MiejscaWydatku,
            this.gridColumnL8MiejscaWydatku,
            this.gridColumnL9MiejscaWydatku,
            this.gridColumnL10MiejscaWydatku});
            this.miejscaWydGridView.GridControl = this.miejscaWydGridControl;
            this.miejscaWydGridView.Name = "miejscaWydGridView";
            this.miejscaWydGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.miejscaWydGridView.OptionsCustomization.AllowGroup = false;
            this.miejscaWydGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.miejscaWydGridView.OptionsLayout.LayoutVersion = "1.0";
            this.miejscaWydGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.miejscaWydGridView.OptionsView.EnableAppearanceOddRow = true;
            this.miejscaWydGridView.OptionsView.ShowGroupPanel = false;
            this.miejscaWydGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.miejscaWydGridView_PopupMenuShowing);
            this.miejscaWydGridView.HiddenEditor += new System.EventHandler(this.miejscaWydGridView_HiddenEditor);
            this.miejscaWydGridView.ShownEditor += new System.EventHandler(this.miejscaWydGridView_ShownEditor);
            this.miejscaWydGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.miejscaWydGridView_BeforeLoadLayout);
            this.miejscaWydGridView.DoubleClick += new System.EventHandler(this.miejscaWydGridView_DoubleClick);
            this.miejscaWydGridView.RowCountChanged += new System.EventHandler(this.miejscaWydGridView_RowCountChanged);
            // 
            // gridBandInformacjePodstawowe
            // 
            this.gridBandInformacjePodstawowe.Caption = "Informacje ogólne";
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNazwaMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnUlicaMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrDomuMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrLokaluMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKodPocztowyMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnMiejscowoscMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnGminaMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnPowiatMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnWojewodztwoMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKrajMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnTelefonMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnTelefon2MiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnFAXMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnFAX2MiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnBankMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrKontaMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNIPMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnREGONMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnEmailMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnStronaWWWMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKomentarzMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Image = Properties.Resources.info_16x16;
            this.gridBandInformacjePodstawowe.Name = "gridBandInformacjePodstawowe";
            this.gridBandInformacjePodstawowe.VisibleIndex = 0;
            this.gridBandInformacjePodstawowe.Width = 1575;
            // 
            // gridColumnNazwaMiejscaWydatku
            // 
            this.gridColumnNazwaMiejscaWydatku.Caption = "Nazwa miejsca wydatku";
            this.gridColumnNazwaMiejscaWydatku.FieldName = "Nazwa";
            this.gridColumnNazwaMiejscaWydatku.Name = "gridColumnNazwaMiejscaWydatku";
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.AllowMove = false;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnNazwaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNazwaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNazwaMiejscaWydatku.Visible = true;
            // 
            // gridColumnUlicaMiejscaWydatku
            // 
            this.gridColumnUlicaMiejscaWydatku.Caption = "Ulica";
            this.gridColumnUlicaMiejscaWydatku.FieldName = "Ulica1";
            this.gridColumnUlicaMiejscaWydatku.Name = "gridColumnUlicaMiejscaWydatku";
            this.gridColumnUlicaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnUlicaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnUlicaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnUlicaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnUlicaMiejscaWydatku.Visible = true;
            // 
            // gridColumnNrDomuMiejscaWydatku
            // 
            this.gridColumnNrDomuMiejscaWydatku.Caption = "Nr domu";
            this.gridColumnNrDomuMiejscaWydatku.FieldName = "NrDomu1";
            this.gridColumnNrDomuMiejscaWydatku.Name = "gridColumnNrDomuMiejscaWydatku";
            this.gridColumnNrDomuMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNrDomuMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNrDomuMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrDomuMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrDomuMiejscaWydatku.Visible = true;
            // 
            // gridColumnNrLokaluMiejscaWydatku
            // 
            this.gridColumnNrLokaluMiejscaWydatku.Caption = "Nr lokalu";
            this.gridColumnNrLokaluMiejscaWydatku.FieldName = "NrLokalu1";
            this.gridColumnNrLokaluMiejscaWydatku.Name = "gridColumnNrLokaluMiejscaWydatku";
            this.gridColumnNrLokaluMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNrLokaluMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNrLokaluMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrLokaluMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrLokaluMiejscaWydatku.Visible = true;
            // 
            // gridColumnKodPocztowyMiejscaWydatku
            // 
            this.gridColumnKodPocztowyMiejscaWydatku.Caption = "Kod pocztowy";
            this.gridColumnKodPocztowyMiejscaWydatku.FieldName = "KodPocztowy1";
            this.gridColumnKodPocztowyMiejscaWydatku.Name = "gridColumnKodPocztowyMiejscaWydatku";
            this.gridColumnKodPocztowyMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKodPocztowyMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKodPocztowyMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKodPocztowyMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKodPocztowyMiejscaWydatku.Visible = true;
            // 
            // gridColumnMiejscowoscMiejscaWydatku
            // 
            this.gridColumnMiejscowoscMiejscaWydatku.Caption = "Miejscowość";
            this.gridColumnMiejscowoscMiejscaWydatku.FieldName = "Miejscowosc1";
            this.gridColumnMiejscowoscMiejscaWydatku.Name = "gridColumnMiejscowoscMiejscaWydatku";
            this.gridColumnMiejscowoscMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnMiejscowoscMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnMiejscowoscMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnMiejscowoscMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnMiejscowoscMiejscaWydatku.Visible = true;
            // 
            // gridColumnGminaMiejscaWydatku
            // 
            this.gridColumnGminaMiejscaWydatku.Caption = "Gmina";
            this.gridColumnGminaMiejscaWydatku.FieldName = "Gmina1";
            this.gridColumnGminaMiejscaWydatku.Name = "gridColumnGminaMiejscaWydatku";
            this.gridColumnGminaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnGminaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnGminaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnGminaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnGminaMiejscaWydatku.Visible = true;
            // 
            // gridColumnPowiatMiejscaWydatku
            // 
            this.gridColumnPowiatMiejscaWydatku.Caption = "Powiat";
            this.gridColumnPowiatMiejscaWydatku.FieldName = "Powiat1";
            this.gridColumnPowiatMiejscaWydatku.Name = "gridColumnPowiatMiejscaWydatku";
            this.gridColumnPowiatMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnPowiatMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnPowiatMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPowiatMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnPowiatMiejscaWydatku.Visible = true;
            // 
            // gridColumnWojewodztwoMiejscaWydatku
            // 
            this.gridColumnWojewodztwoMiejscaWydatku.Caption = "Województwo";
            this.gridColumnWojewodztwoMiejscaWydatku.FieldName = "Wojewodztwo1";
            this.gridColumnWojewodztwoMiejscaWydatku.Name = "gridColumnWojewodztwoMiejscaWydatku";
            this.gridColumnWojewodztwoMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnWojewodztwoMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnWojewodztwoMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWojewodztwoMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnWojewodztwoMiejscaWydatku.Visible = true;
            // 
            // gridColumnKrajMiejscaWydatku
            // 
            this.gridColumnKrajMiejscaWydatku.Caption = "Kraj";
            this.gridColumnKrajMiejscaWydatku.FieldName = "Kraj1";
            this.gridColumnKrajMiejscaWydatku.Name = "gridColumnKrajMiejscaWydatku";
            this.gridColumnKrajMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKrajMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKrajMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKrajMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKrajMiejscaWydatku.Visible = true;
            // 
            // gridColumnTelefonMiejscaWydatku
            // 
            this.gridColumnTelefonMiejscaWydatku.Caption = "Telefon";
            this.gridColumnTelefonMiejscaWydatku.FieldName = "Telefon11Wyswietlany";
            this.gridColumnTelefonMiejscaWydatku.Name = "gridColumnTelefonMiejscaWydatku";
            this.gridColumnTelefonMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefonMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnTelefonMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnTelefonMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnTelefonMiejscaWydatku.Visible = true;
            // 
            // gridColumnTelefon2MiejscaWydatku
            // 
            this.gridColumnTelefon2MiejscaWydatku.Caption = "Telefon 2";
            this.gridColumnTelefon2MiejscaWydatku.FieldName = "Telefon21Wyswietlany";
            this.gridColumnTelefon2MiejscaWydatku.Name = "gridColumnTelefon2MiejscaWydatku";
            this.gridColumnTelefon2MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefon2MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnTelefon2MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnTelefon2MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnTelefon2MiejscaWydatku.Visible = true;
            // 
            // gridColumnFAXMiejscaWydatku
            // 
            this.gridColumnFAXMiejscaWydatku.Caption = "FAX";
            this.gridColumnFAXMiejscaWydatku.FieldName = "FAX11";
            this.gridColumnFAXMiejscaWydatku.Name = "gridColumnFAXMiejscaWydatku";
            this.gridColumnFAXMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnFAXMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnFAXMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnFAXMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnFAXMiejscaWydatku.Visible = true;
            // 
            // gridColumnFAX2MiejscaWydatku
            // 
            this.gridColumnFAX2MiejscaWydatku.Caption = "FAX 2";
            this.gridColumnFAX2MiejscaWydatku.FieldName = "FAX21";
            this.gridColumnFAX2MiejscaWydatku.Name = "gridColumnFAX2MiejscaWydatku";
            this.gridColumnFAX2MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnFAX2MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnFAX2MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnFAX2MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnFAX2MiejscaWydatku.Visible = true;
            // 
            // gridColumnBankMiejscaWydatku
            // 
            this.gridColumnBankMiejscaWydatku.Caption = "Bank";
            this.gridColumnBankMiejscaWydatku.FieldName = "Bank1";
            this.gridColumnBankMiejscaWydatku.Name = "gridColumnBankMiejscaWydatku";
            this.gridColumnBankMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnBankMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnBankMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnBankMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnBankMiejscaWydatku.Visible = true;
            // 
            // gridColumnNrKontaMiejscaWydatku
            // 
            this.gridColumnNrKontaMiejscaWydatku.Caption = "Numer konta";
            this.gridColumnNrKontaMiejscaWydatku.FieldName = "NrKonta1";
            this.gridColumnNrKontaMiejscaWydatku.Name = "gridColumnNrKontaMiejscaWydatku";
            this.gridColumnNrKontaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNrKontaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNrKontaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrKontaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrKontaMiejscaWydatku.Visible = true;
            // 
            // gridColumnNIPMiejscaWydatku
            // 
            this.gridColumnNIPMiejscaWydatku.Caption = "NIP";
            this.gridColumnNIPMiejscaWydatku.FieldName = "NIP1";
            this.gridColumnNIPMiejscaWydatku.Name = "gridColumnNIPMiejscaWydatku";
            this.gridColumnNIPMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNIPMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNIPMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNIPMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNIPMiejscaWydatku.Visible = true;
            // 
            // gridColumnREGONMiejscaWydatku
            // 
            this.gridColumnREGONMiejscaWydatku.Caption = "REGON";
            this.gridColumnREGONMiejscaWydatku.FieldName = "REGON1";
            this.gridColumnREGONMiejscaWydatku.Name = "gridColumnREGONMiejscaWydatku";
            this.gridColumnREGONMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnREGONMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnREGONMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnREGONMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnREGONMiejscaWydatku.Visible = true;
            // 
            // gridColumnEmailMiejscaWydatku
            // 
            this.gridColumnEmailMiejscaWydatku.Caption = "E-mail";
            this.gridColumnEmailMiejscaWydatku.FieldName = "Email1";
            this.gridColumnEmailMiejscaWydatku.Name = "gridColumnEmailMiejscaWydatku";
            this.gridColumnEmailMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnEmailMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnEmailMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnEmailMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnEmailMiejscaWydatku.Visible = true;
            // 
            // gridColumnStronaWWWMiejscaWydatku
            // 
            this.gridColumnStronaWWWMiejscaWydatku.Caption = "Strona WWW";
            this.gridColumnStronaWWWMiejscaWydatku.FieldName = "StronaWWW1";
            this.gridColumnStronaWWWMiejscaWydatku.Name = "gridColumnStronaWWWMiejscaWydatku";
            this.gridColumnStronaWWWMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnStronaWWWMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnStronaWWWMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnStronaWWWMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnStronaWWWMiejscaWydatku.Visible = true;
            // 
            // gridColumnKomentarzMiejscaWydatku
            // 
            this.gridColumnKomentarzMiejscaWydatku.Caption = "Komentarz";
            this.gridColumnKomentarzMiejscaWydatku.FieldName = "Komentarz1";
            this.gridColumnKomentarzMiejscaWydatku.Name = "gridColumnKomentarzMiejscaWydatku";
            this.gridColumnKomentarzMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKomentarzMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKomentarzMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKomentarzMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKomentarzMiejscaWydatku.Visible = true;
            // 
            // gridBandInformacjeKontaktowe
            // 
            this.gridBandInformacjeKontaktowe.Caption = "Informacje kontaktowe";
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktUlicaMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktNrDomuMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktNrLokaluMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktKodPocztowyMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktMiejscowoscMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktGminaMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktPowiatMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktWojewodztwoMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktKrajMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktTelefonMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktTelefon2MiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktFAXMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktFAX2MiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktEmailMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktStronaWWWMiejscaWydatku);
            this.gridBandInformacjeKontaktowe.Image = Properties.Resources.comment_16x16;
            this.gridBandInformacjeKontaktowe.Name = "gridBandInformacjeKontaktowe";
            this.gridBandInformacjeKontaktowe.VisibleIndex = 1;
            this.gridBandInformacjeKontaktowe.Width = 1125;
            // 
            // gridColumnKontaktUlicaMiejscaWydatku
            // 
            this.gridColumnKontaktUlicaMiejscaWydatku.Caption = "Ulica";
            this.gridColumnKontaktUlicaMiejscaWydatku.FieldName = "Ulica2";
            this.gridColumnKontaktUlicaMiejscaWydatku.Name = "gridColumnKontaktUlicaMiejscaWydatku";
            this.gridColumnKontaktUlicaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktUlicaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktUlicaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktUlicaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktUlicaMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktNrDomuMiejscaWydatku
            // 
            this.gridColumnKontaktNrDomuMiejscaWydatku.Caption = "Nr domu";
            this.gridColumnKontaktNrDomuMiejscaWydatku.FieldName = "NrDomu2";
            this.gridColumnKontaktNrDomuMiejscaWydatku.Name = "gridColumnKontaktNrDomuMiejscaWydatku";
            this.gridColumnKontaktNrDomuMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktNrDomuMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktNrDomuMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktNrDomuMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktNrDomuMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktNrLokaluMiejscaWydatku
            // 
            this.gridColumnKontaktNrLokaluMiejscaWydatku.Caption = "Nr lokalu";
            this.gridColumnKontaktNrLokaluMiejscaWydatku.FieldName = "NrLokalu2";
            this.gridColumnKontaktNrLokaluMiejscaWydatku.Name = "gridColumnKontaktNrLokaluMiejscaWydatku";
            this.gridColumnKontaktNrLokaluMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktNrLokaluMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktNrLokaluMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktNrLokaluMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktNrLokaluMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktKodPocztowyMiejscaWydatku
            // 
            this.gridColumnKontaktKodPocztowyMiejscaWydatku.Caption = "Kod pocztowy";
            this.gridColumnKontaktKodPocztowyMiejscaWydatku.FieldName = "KodPocztowy2";
            this.gridColumnKontaktKodPocztowyMiejscaWydatku.Name = "gridColumnKontaktKodPocztowyMiejscaWydatku";
            this.gridColumnKontaktKodPocztowyMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktKodPocztowyMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktKodPocztowyMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktKodPocztowyMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktKodPocztowyMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktMiejscowoscMiejscaWydatku
            // 
            this.gridColumnKontaktMiejscowoscMiejscaWydatku.Caption = "Miejscowość";
            this.gridColumnKontaktMiejscowoscMiejscaWydatku.FieldName = "Miejscowosc2";
            this.gridColumnKontaktMiejscowoscMiejscaWydatku.Name = "gridColumnKontaktMiejscowoscMiejscaWydatku";
            this.gridColumnKontaktMiejscowoscMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktMiejscowoscMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktMiejscowoscMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktMiejscowoscMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktMiejscowoscMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktGminaMiejscaWydatku
            // 
            this.gridColumnKontaktGminaMiejscaWydatku.Caption = "Gmina";
            this.gridColumnKontaktGminaMiejscaWydatku.FieldName = "Gmina2";
            this.gridColumnKontaktGminaMiejscaWydatku.Name = "gridColumnKontaktGminaMiejscaWydatku";
            this.gridColumnKontaktGminaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktGminaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktGminaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktGminaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktGminaMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktPowiatMiejscaWydatku
            // 
            this.gridColumnKontaktPowiatMiejscaWydatku.Caption = "Powiat";
            this.gridColumnKontaktPowiatMiejscaWydatku.FieldName = "Powiat2";
            this.gridColumnKontaktPowiatMiejscaWydatku.Name = "gridColumnKontaktPowiatMiejscaWydatku";
            this.gridColumnKontaktPowiatMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktPowiatMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktPowiatMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktPowiatMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktPowiatMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktWojewodztwoMiejscaWydatku
            // 
            this.gridColumnKontaktWojewodztwoMiejscaWydatku.Caption = "Województwo";
            this.gridColumnKontaktWojewodztwoMiejscaWydatku.FieldName = "Wojewodztwo2";
            this.gridColumnKontaktWojewodztwoMiejscaWydatku.Name = "gridColumnKontaktWojewodztwoMiejscaWydatku";
            this.gridColumnKontaktWojewodztwoMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktWojewodztwoMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktWojewodztwoMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktWojewodztwoMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktWojewodztwoMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktKrajMiejscaWydatku
            // 
            this.gridColumnKontaktKrajMiejscaWydatku.Caption = "Kraj";
            this.gridColumnKontaktKrajMiejscaWydatku.FieldName = "Kraj2";
            this.gridColumnKontaktKrajMiejscaWydatku.Name = "gridColumnKontaktKrajMiejscaWydatku";
            this.gridColumnKontaktKrajMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktKrajMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktKrajMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktKrajMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktKrajMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktTelefonMiejscaWydatku
            // 
            this.gridColumnKontaktTelefonMiejscaWydatku.Caption = "Telefon";
            this.gridColumnKontaktTelefonMiejscaWydatku.FieldName = "Telefon12Wyswietlany";
            this.gridColumnKontaktTelefonMiejscaWydatku.Name = "gridColumnKontaktTelefonMiejscaWydatku";
            this.gridColumnKontaktTelefonMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktTelefonMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktTelefonMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktTelefonMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktTelefonMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktTelefon2MiejscaWydatku
            // 
            this.gridColumnKontaktTelefon2MiejscaWydatku.Caption = "Telefon 2";
            this.gridColumnKontaktTelefon2MiejscaWydatku.FieldName = "Telefon22Wyswietlany";
            this.gridColumnKontaktTelefon2MiejscaWydatku.Name = "gridColumnKontaktTelefon2MiejscaWydatku";
            this.gridColumnKontaktTelefon2MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktTelefon2MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktTelefon2MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktTelefon2MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktTelefon2MiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktFAXMiejscaWydatku
            // 
            this.gridColumnKontaktFAXMiejscaWydatku.Caption = "FAX";
            this.gridColumnKontaktFAXMiejscaWydatku.FieldName = "FAX12";
            this.gridColumnKontaktFAXMiejscaWydatku.Name = "gridColumnKontaktFAXMiejscaWydatku";
            this.gridColumnKontaktFAXMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktFAXMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktFAXMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktFAXMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktFAXMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktFAX2MiejscaWydatku
            // 
            this.gridColumnKontaktFAX2MiejscaWydatku.Caption = "FAX 2";
            this.gridColumnKontaktFAX2MiejscaWydatku.FieldName = "FAX22";
            this.gridColumnKontaktFAX2MiejscaWydatku.Name = "gridColumnKontaktFAX2MiejscaWydatku";
            this.gridColumnKontaktFAX2MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktFAX2MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktFAX2MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktFAX2MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktFAX2MiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktEmailMiejscaWydatku
            // 
            this.gridColumnKontaktEmailMiejscaWydatku.Caption = "E-mail";
            this.gridColumnKontaktEmailMiejscaWydatku.FieldName = "Email2";
            this.gridColumnKontaktEmailMiejscaWydatku.Name = "gridColumnKontaktEmailMiejscaWydatku";
            this.gridColumnKontaktEmailMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktEmailMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktEmailMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktEmailMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktEmailMiejscaWydatku.Visible = true;
            // 
            // gridColumnKontaktStronaWWWMiejscaWydatku
            // 
            this.gridColumnKontaktStronaWWWMiejscaWydatku.Caption = "Strona WWW";
            this.gridColumnKontaktStronaWWWMiejscaWydatku.FieldName = "StronaWWW2";
            this.gridColumnKontaktStronaWWWMiejscaWydatku.Name = "gridColumnKontaktStronaWWWMiejscaWydatku";
            this.gridColumnKontaktStronaWWWMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKontaktStronaWWWMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKontaktStronaWWWMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKontaktStronaWWWMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKontaktStronaWWWMiejscaWydatku.Visible = true;
            // 
            // gridBandWlasciwosciUzytkownika
            // 
            this.gridBandWlasciwosciUzytkownika.Caption = "Właściwości użytkownika";
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT1MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT2MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT3MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT4MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT5MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT6MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT7MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT8MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT9MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT10MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL1MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL2MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL3MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL4MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL5MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL6MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL7MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL8MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL9MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL10MiejscaWydatku);
            this.gridBandWlasciwosciUzytkownika.Image = Properties.Resources.user_16x16;
            this.gridBandWlasciwosciUzytkownika.Name = "gridBandWlasciwosciUzytkownika";
            this.gridBandWlasciwosciUzytkownika.VisibleIndex = 2;
            this.gridBandWlasciwosciUzytkownika.Width = 1500;
            // 
            // gridColumnT1MiejscaWydatku
            // 
            this.gridColumnT1MiejscaWydatku.Caption = "Tekst 1";
            this.gridColumnT1MiejscaWydatku.FieldName = "KolumnaString1";
            this.gridColumnT1MiejscaWydatku.Name = "gridColumnT1MiejscaWydatku";
            this.gridColumnT1MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT1MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT1MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT1MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT1MiejscaWydatku.Visible = true;
            // 
            // gridColumnT2MiejscaWydatku
            // 
            this.gridColumnT2MiejscaWydatku.Caption = "Tekst 2";
            this.gridColumnT2MiejscaWydatku.FieldName = "KolumnaString2";
            this.gridColumnT2MiejscaWydatku.Name = "gridColumnT2MiejscaWydatku";
            this.gridColumnT2MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT2MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT2MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT2MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT2MiejscaWydatku.Visible = true;
            // 
            // gridColumnT3MiejscaWydatku
            // 
            this.gridColumnT3MiejscaWydatku.Caption = "Tekst 3";
            this.gridColumnT3MiejscaWydatku.FieldName = "KolumnaString3";
            this.gridColumnT3MiejscaWydatku.Name = "gridColumnT3MiejscaWydatku";
            this.gridColumnT3MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT3MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT3MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT3MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT3MiejscaWydatku.Visible = true;
            // 
            // gridColumnT4MiejscaWydatku
            // 
            this.gridColumnT4MiejscaWydatku.Caption = "Tekst 4";
            this.gridColumnT4MiejscaWydatku.FieldName = "KolumnaString4";
            this.gridColumnT4MiejscaWydatku.Name = "gridColumnT4MiejscaWydatku";
            this.gridColumnT4MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT4MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT4MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT4MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT4MiejscaWydatku.Visible = true;
            // 
            // gridColumnT5MiejscaWydatku
            // 
            this.gridColumnT5MiejscaWydatku.Caption = "Tekst 5";
            this.gridColumnT5MiejscaWydatku.FieldName = "KolumnaString5";
            this.gridColumnT5MiejscaWydatku.Name = "gridColumnT5MiejscaWydatku";
            this.gridColumnT5MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT5MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT5MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT5MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT5MiejscaWydatku.Visible = true;
            // 
            // gridColumnT6MiejscaWydatku
            // 
            this.gridColumnT6MiejscaWydatku.Caption = "Tekst 6";
            this.gridColumnT6MiejscaWydatku.FieldName = "KolumnaString6";
            this.gridColumnT6MiejscaWydatku.Name = "gridColumnT6MiejscaWydatku";
            this.gridColumnT6MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT6MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT6MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT6MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT6MiejscaWydatku.Visible = true;
            // 
            // gridColumnT7MiejscaWydatku
            // 
            this.gridColumnT7MiejscaWydatku.Caption = "Tekst 7";
            this.gridColumnT7MiejscaWydatku.FieldName = "KolumnaString7";
            this.gridColumnT7MiejscaWydatku.Name = "gridColumnT7MiejscaWydatku";
            this.gridColumnT7MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT7MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT7MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT7MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT7MiejscaWydatku.Visible = true;
            // 
            // gridColumnT8MiejscaWydatku
            // 
            this.gridColumnT8MiejscaWydatku.Caption = "Tekst 8";
            this.gridColumnT8MiejscaWydatku.FieldName = "KolumnaString8";
            this.gridColumnT8MiejscaWydatku.Name = "gridColumnT8MiejscaWydatku";
            this.gridColumnT8MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT8MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT8MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT8MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT8MiejscaWydatku.Visible = true;
            // 
            // gridColumnT9MiejscaWydatku
            // 
            this.gridColumnT9MiejscaWydatku.Caption = "Tekst 9";
            this.gridColumnT9MiejscaWydatku.FieldName = "KolumnaString9";
            this.gridColumnT9MiejscaWydatku.Name = "gridColumnT9MiejscaWydatku";
            this.gridColumnT9MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT9MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT9MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT9MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT9MiejscaWydatku.Visible = true;
            // 
            // gridColumnT10MiejscaWydatku
            // 
            this.gridColumnT10MiejscaWydatku.Caption = "Tekst 10";
            this.gridColumnT10MiejscaWydatku.FieldName = "KolumnaString10";
            this.gridColumnT10MiejscaWydatku.Name = "gridColumnT10MiejscaWydatku";
            this.gridColumnT10MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnT10MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnT10MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnT10MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnT10MiejscaWydatku.Visible = true;
            // 
            // gridColumnL1MiejscaWydatku
            // 
            this.gridColumnL1MiejscaWydatku.Caption = "Liczba 1";
            this.gridColumnL1MiejscaWydatku.FieldName = "KolumnaFloat1";
            this.gridColumnL1MiejscaWydatku.Name = "gridColumnL1MiejscaWydatku";
            this.gridColumnL1MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL1MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL1MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL1MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL1MiejscaWydatku.Visible = true;
            // 
            // gridColumnL2MiejscaWydatku
            // 
            this.gridColumnL2MiejscaWydatku.Caption = "Liczba 2";
            this.gridColumnL2MiejscaWydatku.FieldName = "KolumnaFloat2";
            this.gridColumnL2MiejscaWydatku.Name = "gridColumnL2MiejscaWydatku";
            this.gridColumnL2MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL2MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL2MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL2MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL2MiejscaWydatku.Visible = true;
            // 
            // gridColumnL3MiejscaWydatku
            // 
            this.gridColumnL3MiejscaWydatku.Caption = "Liczba 3";
            this.gridColumnL3MiejscaWydatku.FieldName = "KolumnaFloat3";
            this.gridColumnL3MiejscaWydatku.Name = "gridColumnL3MiejscaWydatku";
            this.gridColumnL3MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL3MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL3MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL3MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL3MiejscaWydatku.Visible = true;
            // 
            // gridColumnL4MiejscaWydatku
            // 
            this.gridColumnL4MiejscaWydatku.Caption = "Liczba 4";
            this.gridColumnL4MiejscaWydatku.FieldName = "KolumnaFloat4";
            this.gridColumnL4MiejscaWydatku.Name = "gridColumnL4MiejscaWydatku";
            this.gridColumnL4MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL4MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL4MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL4MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL4MiejscaWydatku.Visible = true;
            // 
            // gridColumnL5MiejscaWydatku
            // 
            this.gridColumnL5MiejscaWydatku.Caption = "Liczba 5";
            this.gridColumnL5MiejscaWydatku.FieldName = "KolumnaFloat5";
            this.gridColumnL5MiejscaWydatku.Name = "gridColumnL5MiejscaWydatku";
            this.gridColumnL5MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL5MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL5MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL5MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL5MiejscaWydatku.Visible = true;
            // 
            // gridColumnL6MiejscaWydatku
            // 
            this.gridColumnL6MiejscaWydatku.Caption = "Liczba 6";
            this.gridColumnL6MiejscaWydatku.FieldName = "KolumnaFloat6";
            this.gridColumnL6MiejscaWydatku.Name = "gridColumnL6MiejscaWydatku";
            this.gridColumnL6MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL6MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL6MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL6MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL6MiejscaWydatku.Visible = true;
            // 
            // gridColumnL7MiejscaWydatku
            // 
            this.gridColumnL7MiejscaWydatku.Caption = "Liczba 7";
            this.gridColumnL7MiejscaWydatku.FieldName = "KolumnaFloat7";
            this.gridColumnL7MiejscaWydatku.Name = "gridColumnL7MiejscaWydatku";
            this.gridColumnL7MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL7MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL7MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL7MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL7MiejscaWydatku.Visible = true;
            // 
            // gridColumnL8MiejscaWydatku
            // 
            this.gridColumnL8MiejscaWydatku.Caption = "Liczba 8";
            this.gridColumnL8MiejscaWydatku.FieldName = "KolumnaFloat8";
            this.gridColumnL8MiejscaWydatku.Name = "gridColumnL8MiejscaWydatku";
            this.gridColumnL8MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL8MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL8MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL8MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL8MiejscaWydatku.Visible = true;
            // 
            // gridColumnL9MiejscaWydatku
            // 
            this.gridColumnL9MiejscaWydatku.Caption = "Liczba 9";
            this.gridColumnL9MiejscaWydatku.FieldName = "KolumnaFloat9";
            this.gridColumnL9MiejscaWydatku.Name = "gridColumnL9MiejscaWydatku";
            this.gridColumnL9MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL9MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL9MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL9MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL9MiejscaWydatku.Visible = true;
            // 
            // gridColumnL10MiejscaWydatku
            // 
            this.gridColumnL10MiejscaWydatku.Caption = "Liczba 10";
            this.gridColumnL10MiejscaWydatku.FieldName = "KolumnaFloat10";
            this.gridColumnL10MiejscaWydatku.Name = "gridColumnL10MiejscaWydatku";
            this.gridColumnL10MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnL10MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnL10MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnL10MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnL10MiejscaWydatku.Visible = true;
            // 
            // ZakladkaMiejscaWydatkow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaMiejscaWydatkow";
            this.Size = new System.Drawing.Size(609, 340);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscaWydGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscaWydGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
