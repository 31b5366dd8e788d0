/*
 * Shows income places (MiejscePrzychodu) as read-only rows in a banded DevExpress grid on a
 * closable tab. At runtime the grid is built in OnLoad, not in the constructor, and only then does
 * ustawKontrolki bind the list, set captions and restore the saved layout. Each change to
 * DataSource or to the stored layout string runs ustawKontrolki again, so that method is written
 * to be repeatable. Grid view events are passed on to outside subscribers through the public
 * events, and a double-click on a data cell raises EdytujMiejscePrzychodu with the focused place.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Przychody
{
  /// <summary>
  /// Lets the control appear in the designer toolbox; the class is a tab that exposes its grid
  /// through IKontrolkaZGridem so outside code can read layout, columns and visible rows.
  /// </summary>
  [ToolboxItem(true)]
  public class ZakladkaMiejscaPrzychodow : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
  {
    /// <summary>
    /// Last layout string handed in through UstawUstawieniaGrida. ustawKontrolki applies it to the
    /// view, and the UstawieniaGrida getter falls back to it when the grid yields no serialization.
    /// </summary>
    private string ustawieniaGrida;

    /// <summary>
    /// Kept separately from the grid so it can be assigned before the grid exists; ustawKontrolki
    /// copies it into GridControl.DataSource once the grid has been created.
    /// </summary>
    private BindingList<MiejscePrzychodu> dataSource;

    /// <summary>
    /// Created and activated once in ustawKontrolki, then switched off in zwolnijZasoby.
    /// </summary>
    private XtraGridSortowaniePoWieluKolumnach sortowaniePoWieluKolumnachWGridach;

    /// <summary>
    /// Created and activated once in ustawKontrolki, then switched off in zwolnijZasoby.
    /// </summary>
    private XtraGridWyborWieluKolumn wyborWieluKolumnWGridach;

    /// <summary>
    /// Raised only when a data cell is double-clicked; the argument carries WybraneMiejsce, which
    /// can be null.
    /// </summary>
    public event EventHandler<MiejscePrzychoduEventArgs> EdytujMiejscePrzychodu;
    /// <summary>
    /// This event and the three below pass the grid view's own sender and arguments through
    /// unchanged.
    /// </summary>
    public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
    public event EventHandler<EventArgs> GridView_OnHiddenEditor;
    public event EventHandler<EventArgs> GridView_OnShownEditor;
    public event EventHandler<EventArgs> GridView_OnRowCountChanged;
    
    /// <summary>
    /// The focused place, or null when there is no grid, no valid focused row, or the focused row
    /// is not a MiejscePrzychodu.
    /// </summary>
    public MiejscePrzychodu WybraneMiejsce {
      get {
        // The ?? binds before ?:, so a missing view counts as false and yields Int32.MinValue.
        // Example: focused handle 3 is valid and returns that row; a negative handle such as a
        // group row's is rejected below.
        int rowHandle = GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : Int32.MinValue;
        return rowHandle >= 0
          ? GridView?.GetFocusedRow() as MiejscePrzychodu
          : null;
      }
    }

    [Browsable(false)]
    public String UstawieniaGrida {
      get {
        // Prefers the grid's current serialized layout, so column changes the user made since
        // loading are included; the stored string is returned only when serialization gives null.
        return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
      }
      private set {
        // String.Compare treats two nulls as equal, so setting null again or repeating the same
        // string does not rerun ustawKontrolki.
        if (String.Compare(ustawieniaGrida, value) != 0) {
          ustawieniaGrida = value;
          ustawKontrolki();
        }
      }
    }

    public GridControl GridControl { get { return miejscaPrzychGridControl; } }

    public GridView GridView { get { return miejscaPrzychGridView; } }

    /// <summary>
    /// Built afresh on each read from the view's columns, keyed by FieldName, mapping to the
    /// current caption.
    /// </summary>
    public Dictionary<String, String> KolumnyGrida { get { return wlasciwoscNaglowekKolumny(); } }

    /// <summary>
    /// Also rebuilt on each read; UkryjKolumne depends on it to find a column by its bound property
    /// name.
    /// </summary>
    public Dictionary<String, GridColumn> WlasciwoscKolumnaGrida { get { return wlasciwoscKolumna(); } }

    [Browsable(false)]
    public BindingList<MiejscePrzychodu> DataSource {
      get { return dataSource; }
      set {
        // A reference comparison: assigning the same list instance again does not rebind. Edits
        // inside the list reach the grid through BindingList change notifications instead.
        if (dataSource != value) {
          dataSource = value;
          ustawKontrolki();
        }
      }
    }
    #region Konstruktory
    public ZakladkaMiejscaPrzychodow() {
      // At runtime the components are created later in OnLoad; only the designer builds them here
      // so it can draw the grid.
      if (!JestWTrybieProjektowania) {
        return;
      }

      InitializeComponent();
      ustawKontrolki();
    }
    #endregion

    /// <summary>
    /// Safe to call before the grid exists: the header text and close button are always set, and
    /// everything that touches the grid is skipped while GridControl is null.
    /// </summary>
    private void ustawKontrolki() {
      TekstNaglowka = t("Miejsca przychodów");
      PokazPrzyciskZamknij = true;

      // Null until InitializeComponent has run, for example when DataSource is set before the
      // control is loaded.
      if (GridControl != null) {
        GridControl.DataSource = dataSource;

        #region Grupy kolumn

        // Captions set in InitializeComponent are replaced here by the strings returned from t,
        // for bands and columns alike.
        gridBandInformacjePodstawowe.Caption = t("Informacje ogólne");
        gridBandInformacjeKontaktowe.Caption = t("Informacje kontaktowe");
        gridBandWlasciwosciUzytkownika.Caption = t("Właściwości użytkownika");

        #endregion Grupy kolumn

        #region Kolumny

        gridColumnNazwaMiejscaPrzychodu.Caption = t("Nazwa miejsca przychodu");
        gridColumnUlicaMiejscaPrzychodu.Caption = t("Ulica");
        gridColumnNrDomuMiejscaPrzychodu.Caption = t("Nr domu");
        gridColumnNrLokaluMiejscaPrzychodu.Caption = t("Nr lokalu");
        gridColumnKodPocztowyMiejscaPrzychodu.Caption = t("Kod pocztowy");
        gridColumnMiejscowoscMiejscaPrzychodu.Caption = t("Miejscowość");
        gridColumnGminaMiejscaPrzychodu.Caption = t("Gmina");
        gridColumnPowiatMiejscaPrzychodu.Caption = t("Powiat");
        gridColumnWojewodztwoMiejscaPrzychodu.Caption = t("Województwo");
        gridColumnKrajMiejscaPrzychodu.Caption = t("Kraj");
        gridColumnTelefonMiejscaPrzychodu.Caption = t("Telefon");
        gridColumnTelefon2MiejscaPrzychodu.Caption = t("Telefon 2");
        gridColumnFAXMiejscaPrzychodu.Caption = t("FAX");
        gridColumnFAX2MiejscaPrzychodu.Caption = t("FAX 2");
        gridColumnBankMiejscaPrzychodu.Caption = t("Bank");
        gridColumnNrKontaMiejscaPrzychodu.Caption = t("Numer konta");
        gridColumnNIPMiejscaPrzychodu.Caption = t("NIP");
        gridColumnREGONMiejscaPrzychodu.Caption = t("REGON");
        gridColumnEmailMiejscaPrzychodu.Caption = t("E-mail");
        gridColumnStronaWWWMiejscaPrzychodu.Caption = t("Strona WWW");
        gridColumnKomentarzMiejscaPrzychodu.Caption = t("Komentarz");

        gridColumnKontaktUlicaMiejscaPrzychodu.Caption = t("Ulica");
        gridColumnKontaktNrDomuMiejscaPrzychodu.Caption = t("Nr domu");
        gridColumnKontaktNrLokaluMiejscaPrzychodu.Caption = t("Nr lokalu");
        gridColumnKontaktKodPocztowyMiejscaPrzychodu.Caption = t("Kod pocztowy");
        gridColumnKontaktMiejscowoscMiejscaPrzychodu.Caption = t("Miejscowość");
        gridColumnKontaktGminaMiejscaPrzychodu.Caption = t("Gmina");
        gridColumnKontaktPowiatMiejscaPrzychodu.Caption = t("Powiat");
        gridColumnKontaktWojewodztwoMiejscaPrzychodu.Caption = t("Województwo");
        gridColumnKontaktKrajMiejscaPrzychodu.Caption = t("Kraj");
        gridColumnKontaktTelefonMiejscaPrzychodu.Caption = t("Telefon");
        gridColumnKontaktTelefon2MiejscaPrzychodu.Caption = t("Telefon 2");
        gridColumnKontaktFAXMiejscaPrzychodu.Caption = t("FAX");
        gridColumnKontaktFAX2MiejscaPrzychodu.Caption = t("FAX 2");
        gridColumnKontaktEmailMiejscaPrzychodu.Caption = t("E-mail");
        gridColumnKontaktStronaWWWMiejscaPrzychodu.Caption = t("Strona WWW");

        gridColumnT1MiejscaPrzychodu.Caption = t("Tekst 1");
        gridColumnT2MiejscaPrzychodu.Caption = t("Tekst 2");
        gridColumnT3MiejscaPrzychodu.Caption = t("Tekst 3");
        gridColumnT4MiejscaPrzychodu.Caption = t("Tekst 4");
        gridColumnT5MiejscaPrzychodu.Caption = t("Tekst 5");
        gridColumnT6MiejscaPrzychodu.Caption = t("Tekst 6");
        gridColumnT7MiejscaPrzychodu.Caption = t("Tekst 7");
        gridColumnT8MiejscaPrzychodu.Caption = t("Tekst 8");
        gridColumnT9MiejscaPrzychodu.Caption = t("Tekst 9");
        gridColumnT10MiejscaPrzychodu.Caption = t("Tekst 10");
        gridColumnL1MiejscaPrzychodu.Caption = t("Liczba 1");
        gridColumnL2MiejscaPrzychodu.Caption = t("Liczba 2");
        gridColumnL3MiejscaPrzychodu.Caption = t("Liczba 3");
        gridColumnL4MiejscaPrzychodu.Caption = t("Liczba 4");
        gridColumnL5MiejscaPrzychodu.Caption = t("Liczba 5");
        gridColumnL6MiejscaPrzychodu.Caption = t("Liczba 6");
        gridColumnL7MiejscaPrzychodu.Caption = t("Liczba 7");
        gridColumnL8MiejscaPrzychodu.Caption = t("Liczba 8");
        gridColumnL9MiejscaPrzychodu.Caption = t("Liczba 9");
        gridColumnL10MiejscaPrzychodu.Caption = t("Liczba 10");

        #endregion

        // Runs before the saved layout is applied, so widths stored in that layout override the
        // fitted ones.
        GridView?.BestFitColumns();

        // The version check in miejscaPrzychGridView_BeforeLoadLayout decides whether this string
        // is actually loaded.
        GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);
        // Runs after the layout is restored, so a disabled module hides optional columns even if
        // the saved layout had them visible.
        UstawKontrolkiZaleznieOdWybranychModulow();

        // ustawKontrolki runs many times, so the null check keeps a single helper attached to the
        // view rather than stacking new ones.
        if (sortowaniePoWieluKolumnachWGridach == null) {
          sortowaniePoWieluKolumnachWGridach = new XtraGridSortowaniePoWieluKolumnach(GridView, Program.Tlumaczenia.Tlumacz);
          sortowaniePoWieluKolumnachWGridach.Aktywuj();
        }

        if (wyborWieluKolumnWGridach == null) {
          // FindForm gives null while the control is not yet placed on a form.
          wyborWieluKolumnWGridach = new XtraGridWyborWieluKolumn(GridView, Program.Tlumaczenia.Tlumacz, FindForm());
          wyborWieluKolumnWGridach.Aktywuj();
        }
      }
    }

    /// <summary>
    /// The base load runs first. The grid is created here only when the runtime constructor skipped
    /// it, so a designer-built grid is not rebuilt.
    /// </summary>
    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);

      if (this.GridControl == null) {
        InitializeComponent();
      }
      ustawKontrolki();
    }

    /// <summary>
    /// Returns an empty dictionary when the view is missing; a repeated FieldName keeps the last
    /// column's caption.
    /// </summary>
    private Dictionary<String, String> wlasciwoscNaglowekKolumny() {
      var wynik = new Dictionary<String, String>();

      if (GridView != null) {
        foreach (GridColumn kolumna in GridView.Columns) {
          wynik[kolumna.FieldName] = kolumna.Caption;
        }
      }

      return wynik;
    }

    /// <summary>
    /// Returns an empty dictionary when the view is missing; a repeated FieldName maps to the last
    /// column with it.
    /// </summary>
    private Dictionary<String, GridColumn> wlasciwoscKolumna() {
      var wynik = new Dictionary<String, GridColumn>();

      if (GridView != null) {
        foreach (GridColumn kolumna in GridView.Columns) {
          wynik[kolumna.FieldName] = kolumna;
        }
      }

      return wynik;
    }

    /// <summary>
    /// Ties the contact band, the user-property band and their columns to one module flag. A column
    /// is only ever switched off here, never back on: with the module off, visible columns are
    /// hidden and dropped from the column chooser. With it on, hidden columns stay hidden but
    /// reappear in the chooser, so the user can show them again.
    /// </summary>
    public void UstawKontrolkiZaleznieOdWybranychModulow() {
      if (GridView != null) {
        // Any missing link in the settings chain, or a missing flag, counts as the module being
        // off.
        var modulAdresow = Program.Ustawienia?.ManagerModulow?[ModulWProgramie.WlasciwosciDodatkoweMiejscPrzychodow] ?? false;

        if (gridColumnKontaktUlicaMiejscaPrzychodu.Visible) {
          gridColumnKontaktUlicaMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktUlicaMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktNrDomuMiejscaPrzychodu.Visible) {
          gridColumnKontaktNrDomuMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktNrDomuMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktNrLokaluMiejscaPrzychodu.Visible) {
          gridColumnKontaktNrLokaluMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktNrLokaluMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktKodPocztowyMiejscaPrzychodu.Visible) {
          gridColumnKontaktKodPocztowyMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktKodPocztowyMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktMiejscowoscMiejscaPrzychodu.Visible) {
          gridColumnKontaktMiejscowoscMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktMiejscowoscMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;
        
        if (gridColumnKontaktGminaMiejscaPrzychodu.Visible) {
          gridColumnKontaktGminaMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktGminaMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktPowiatMiejscaPrzychodu.Visible) {
          gridColumnKontaktPowiatMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktPowiatMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;
        
        if (gridColumnKontaktWojewodztwoMiejscaPrzychodu.Visible) {
          gridColumnKontaktWojewodztwoMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktWojewodztwoMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;
        
        if (gridColumnKontaktKrajMiejscaPrzychodu.Visible) {
          gridColumnKontaktKrajMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktKrajMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktTelefonMiejscaPrzychodu.Visible) {
          gridColumnKontaktTelefonMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktTelefonMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktTelefon2MiejscaPrzychodu.Visible) {
          gridColumnKontaktTelefon2MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktTelefon2MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktFAXMiejscaPrzychodu.Visible) {
          gridColumnKontaktFAXMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktFAXMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktFAX2MiejscaPrzychodu.Visible) {
          gridColumnKontaktFAX2MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktFAX2MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktEmailMiejscaPrzychodu.Visible) {
          gridColumnKontaktEmailMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktEmailMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnKontaktStronaWWWMiejscaPrzychodu.Visible) {
          gridColumnKontaktStronaWWWMiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnKontaktStronaWWWMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        // The Tekst and Liczba columns of the user-property band follow the same flag as the
        // contact columns above.
        if (gridColumnT1MiejscaPrzychodu.Visible) {
          gridColumnT1MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT1MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT2MiejscaPrzychodu.Visible) {
          gridColumnT2MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT2MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT3MiejscaPrzychodu.Visible) {
          gridColumnT3MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT3MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT4MiejscaPrzychodu.Visible) {
          gridColumnT4MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT4MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT5MiejscaPrzychodu.Visible) {
          gridColumnT5MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT5MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT6MiejscaPrzychodu.Visible) {
          gridColumnT6MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT6MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT7MiejscaPrzychodu.Visible) {
          gridColumnT7MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT7MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT8MiejscaPrzychodu.Visible) {
          gridColumnT8MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT8MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT9MiejscaPrzychodu.Visible) {
          gridColumnT9MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT9MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnT10MiejscaPrzychodu.Visible) {
          gridColumnT10MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnT10MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL1MiejscaPrzychodu.Visible) {
          gridColumnL1MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL1MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL2MiejscaPrzychodu.Visible) {
          gridColumnL2MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL2MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL3MiejscaPrzychodu.Visible) {
          gridColumnL3MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL3MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL4MiejscaPrzychodu.Visible) {
          gridColumnL4MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL4MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL5MiejscaPrzychodu.Visible) {
          gridColumnL5MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL5MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL6MiejscaPrzychodu.Visible) {
          gridColumnL6MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL6MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL7MiejscaPrzychodu.Visible) {
          gridColumnL7MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL7MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL8MiejscaPrzychodu.Visible) {
          gridColumnL8MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL8MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL9MiejscaPrzychodu.Visible) {
          gridColumnL9MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL9MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        if (gridColumnL10MiejscaPrzychodu.Visible) {
          gridColumnL10MiejscaPrzychodu.Visible = modulAdresow;
        }
        gridColumnL10MiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = modulAdresow;

        // Bands follow the same rule as columns: hidden when the module is off, never made visible
        // here.
        if (gridBandInformacjeKontaktowe.Visible) { gridBandInformacjeKontaktowe.Visible = modulAdresow; }

        if (gridBandWlasciwosciUzytkownika.Visible) { gridBandWlasciwosciUzytkownika.Visible = modulAdresow; }
      }
    }

    /// <summary>
    /// After the base tab setup, keyboard focus goes to the grid.
    /// </summary>
    public override void UstawKontrolkiNaZakladce() {
      base.UstawKontrolkiNaZakladce();
      ActiveControl = GridControl;
    }

    /// <summary>
    /// Row handles of the rows the view currently displays, taken from the grid extension; useful
    /// for acting on the filtered and sorted rows.
    /// </summary>
    public int[] WyswietlaneWiersze() {
      return GridView.PobierzUchwytyWyswietlanychWierszy();
    }

    /// <summary>
    /// Does nothing for an unknown property name. A hidden column is also removed from the column
    /// chooser and expression editor. For the optional columns, a later call to
    /// UstawKontrolkiZaleznieOdWybranychModulow with the module on puts them back in the chooser.
    /// </summary>
    public void UkryjKolumne(String wlasciwoscPowiazanaZKolumna) {
      if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna)) {
        kolumna = null;
      }

      if (kolumna != null) {
        kolumna.Visible = false;
        kolumna.OptionsColumn.ShowInCustomizationForm = false;
        kolumna.OptionsColumn.ShowInExpressionEditor = false;
      }
    }

    /// <summary>
    /// The grid raises DoubleClick anywhere on the view, so the screen mouse position is converted
    /// to grid coordinates and hit-tested. Clicks on headers, bands or empty space do not raise the
    /// edit event.
    /// </summary>
    private void miejscaPrzychGridView_DoubleClick(object sender, EventArgs e) {
      var gv = sender as GridView;
      if (gv != null) {
        var pt = gv.GridControl.PointToClient(MousePosition);
        var info = gv.CalcHitInfo(pt);
        if (info != null && info.InRowCell) {
          EdytujMiejscePrzychodu?.Invoke(sender, new MiejscePrzychoduEventArgs(WybraneMiejsce));
        }
      }
    }

    private void miejscaPrzychGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
      GridView_OnPopupMenuShowing?.Invoke(sender, e);
    }

    private void miejscaPrzychGridView_HiddenEditor(object sender, EventArgs e) {
      GridView_OnHiddenEditor?.Invoke(sender, e);
    }

    private void miejscaPrzychGridView_ShownEditor(object sender, EventArgs e) {
      GridView_OnShownEditor?.Invoke(sender, e);
    }

    private void miejscaPrzychGridView_RowCountChanged(object sender, EventArgs e) {
      GridView_OnRowCountChanged?.Invoke(sender, e);
    }

    /// <summary>
    /// Accepts a stored layout only when its version equals the view's LayoutVersion, set to "1.0"
    /// in InitializeComponent. Any other version is rejected and the designer layout stays in
    /// effect; raising the version therefore discards layouts users have saved.
    /// </summary>
    private void miejscaPrzychGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e) {
      var gv = sender as GridView;
      e.Allow = e.PreviousVersion == gv?.OptionsLayout?.LayoutVersion;
    }


    /// <summary>
    /// Goes through the private setter, so the layout is applied, and ustawKontrolki rerun, only
    /// when the string differs from the stored one.
    /// </summary>
    public void UstawUstawieniaGrida(String ustawieniaGrida, Ustawienie ustawienieProgramu) {
      UstawieniaGrida = ustawieniaGrida;
    }

    /// <summary>
    /// Detaches the sorting and column-picker helpers from the view before the base class releases
    /// its resources; both calls are skipped if the grid was never set up.
    /// </summary>
    protected override void zwolnijZasoby() {
      sortowaniePoWieluKolumnachWGridach?.Wylacz();
      wyborWieluKolumnWGridach?.Wylacz();
      base.zwolnijZasoby();
    }

    #region Projektant

    private IContainer components;
    private GridControl miejscaPrzychGridControl;
    private AdvBandedGridView miejscaPrzychGridView;
    private GridBand gridBandInformacjePodstawowe;
    private BandedGridColumn gridColumnNazwaMiejscaPrzychodu;
    private BandedGridColumn gridColumnUlicaMiejscaPrzychodu;
    private BandedGridColumn gridColumnNrDomuMiejscaPrzychodu;
    private BandedGridColumn gridColumnNrLokaluMiejscaPrzychodu;
    private BandedGridColumn gridColumnKodPocztowyMiejscaPrzychodu;
    private BandedGridColumn gridColumnMiejscowoscMiejscaPrzychodu;
    private BandedGridColumn gridColumnGminaMiejscaPrzychodu;
    private BandedGridColumn gridColumnPowiatMiejscaPrzychodu;
    private BandedGridColumn gridColumnWojewodztwoMiejscaPrzychodu;
    private BandedGridColumn gridColumnKrajMiejscaPrzychodu;
    private BandedGridColumn gridColumnTelefonMiejscaPrzychodu;
    private BandedGridColumn gridColumnTelefon2MiejscaPrzychodu;
    private BandedGridColumn gridColumnFAXMiejscaPrzychodu;
    private BandedGridColumn gridColumnFAX2MiejscaPrzychodu;
    private BandedGridColumn gridColumnBankMiejscaPrzychodu;
    private BandedGridColumn gridColumnNrKontaMiejscaPrzychodu;
    private BandedGridColumn gridColumnNIPMiejscaPrzychodu;
    private BandedGridColumn gridColumnREGONMiejscaPrzychodu;
    private BandedGridColumn gridColumnEmailMiejscaPrzychodu;
    private BandedGridColumn gridColumnStronaWWWMiejscaPrzychodu;
    private BandedGridColumn gridColumnKomentarzMiejscaPrzychodu;
    private GridBand gridBandInformacjeKontaktowe;
    private BandedGridColumn gridColumnKontaktUlicaMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktNrDomuMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktNrLokaluMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktKodPocztowyMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktMiejscowoscMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktGminaMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktPowiatMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktWojewodztwoMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktKrajMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktTelefonMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktTelefon2MiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktFAXMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktFAX2MiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktEmailMiejscaPrzychodu;
    private BandedGridColumn gridColumnKontaktStronaWWWMiejscaPrzychodu;
    private GridBand gridBandWlasciwosciUzytkownika;
    private BandedGridColumn gridColumnT1MiejscaPrzychodu;
    private BandedGridColumn gridColumnT2MiejscaPrzychodu;
    private BandedGridColumn gridColumnT3MiejscaPrzychodu;
    private BandedGridColumn gridColumnT4MiejscaPrzychodu;
    private BandedGridColumn gridColumnT5MiejscaPrzychodu;
    private BandedGridColumn gridColumnT6MiejscaPrzychodu;
    private BandedGridColumn gridColumnT7MiejscaPrzychodu;
    private BandedGridColumn gridColumnT8MiejscaPrzychodu;
    private BandedGridColumn gridColumnT9MiejscaPrzychodu;
    private BandedGridColumn gridColumnT10MiejscaPrzychodu;
    private BandedGridColumn gridColumnL1MiejscaPrzychodu;
    private BandedGridColumn gridColumnL2MiejscaPrzychodu;
    private BandedGridColumn gridColumnL3MiejscaPrzychodu;
    private BandedGridColumn gridColumnL4MiejscaPrzychodu;
    private BandedGridColumn gridColumnL5MiejscaPrzychodu;
    private BandedGridColumn gridColumnL6MiejscaPrzychodu;
    private BandedGridColumn gridColumnL7MiejscaPrzychodu;
    private BandedGridColumn gridColumnL8MiejscaPrzychodu;
    private BandedGridColumn gridColumnL9MiejscaPrzychodu;
    private BandedGridColumn gridColumnL10MiejscaPrzychodu;

    /// <summary>
    /// The component container is disposed only on an explicit dispose, before the base class
    /// cleans up.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds one view with three bands: 21 general columns bound to properties ending in 1 (plus
    /// Nazwa), 15 contact columns bound to properties ending in 2, and 20 user columns bound to
    /// KolumnaString1 to 10 and KolumnaFloat1 to 10. Every column is read-only and uses a
    /// checked-list filter. The name column cannot be moved, grouped or removed through the
    /// chooser. Grouping and the group panel are off. All view event handlers used above are wired
    /// here, and the grid is placed in the base class container panel.
    /// </summary>
    private void InitializeComponent() {
      this.miejscaPrzychGridControl = new GridControl();
      this.miejscaPrzychGridView = new AdvBandedGridView();
      this.gridBandInformacjePodstawowe = new GridBand();
      this.gridColumnNazwaMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnUlicaMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnNrDomuMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnNrLokaluMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKodPocztowyMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnMiejscowoscMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnGminaMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnPowiatMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnWojewodztwoMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKrajMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnTelefonMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnTelefon2MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnFAXMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnFAX2MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnBankMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnNrKontaMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnNIPMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnREGONMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnEmailMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnStronaWWWMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKomentarzMiejscaPrzychodu = new BandedGridColumn();
      this.gridBandInformacjeKontaktowe = new GridBand();
      this.gridColumnKontaktUlicaMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktNrDomuMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktGminaMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktPowiatMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktKrajMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktTelefonMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktTelefon2MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktFAXMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktFAX2MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktEmailMiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu = new BandedGridColumn();
      this.gridBandWlasciwosciUzytkownika = new GridBand();
      this.gridColumnT1MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT2MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT3MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT4MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT5MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT6MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT7MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT8MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT9MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnT10MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL1MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL2MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL3MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL4MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL5MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL6MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL7MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL8MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL9MiejscaPrzychodu = new BandedGridColumn();
      this.gridColumnL10MiejscaPrzychodu = new BandedGridColumn();
      ((ISupportInitialize)(this.panelControlKontener)).BeginInit();
      this.panelControlKontener.SuspendLayout();
      ((ISupportInitialize)(this.errorProvider)).BeginInit();
      ((ISupportInitialize)(this.miejscaPrzychGridControl)).BeginInit();
      ((ISupportInitialize)(this.miejscaPrzychGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // panelControlKontener
      // 
      this.panelControlKontener.Controls.Add(this.miejscaPrzychGridControl);
      this.panelControlKontener.Size = new Size(610, 308);
      // 
      // miejscaPrzychGridControl
      // 
      this.miejscaPrzychGridControl.Dock = DockStyle.Fill;
      this.miejscaPrzychGridControl.Location = new Point(0, 0);
      this.miejscaPrzychGridControl.MainView = this.miejscaPrzychGridView;
      this.miejscaPrzychGridControl.Name = "miejscaPrzychGridControl";
      this.miejscaPrzychGridControl.Size = new Size(610, 308);
      this.miejscaPrzychGridControl.TabIndex = 4;
      this.miejscaPrzychGridControl.ViewCollection.AddRange(new BaseView[] {
            this.miejscaPrzychGridView});
      // 
      // miejscaPrzychGridView
      // 
      this.miejscaPrzychGridView.Bands.AddRange(new GridBand[] {
            this.gridBandInformacjePodstawowe,
            this.gridBandInformacjeKontaktowe,
            this.gridBandWlasciwosciUzytkownika});
      this.miejscaPrzychGridView.Columns.AddRange(new BandedGridColumn[] {
            this.gridColumnNazwaMiejscaPrzychodu,
            this.gridColumnUlicaMiejscaPrzychodu,
            this.gridColumnNrDomuMiejscaPrzychodu,
            this.gridColumnNrLokaluMiejscaPrzychodu,
            this.gridColumnKodPocztowyMiejscaPrzychodu,
            this.gridColumnMiejscowoscMiejscaPrzychodu,
            this.gridColumnGminaMiejscaPrzychodu,
            this.gridColumnPowiatMiejscaPrzychodu,
            this.gridColumnWojewodztwoMiejscaPrzychodu,
            this.gridColumnKrajMiejscaPrzychodu,
            this.gridColumnTelefonMiejscaPrzychodu,
            this.gridColumnTelefon2MiejscaPrzychodu,
            this.gridColumnFAXMiejscaPrzychodu,
            this.gridColumnFAX2MiejscaPrzychodu,
            this.gridColumnNIPMiejscaPrzychodu,
            this.gridColumnREGONMiejscaPrzychodu,
            this.gridColumnBankMiejscaPrzychodu,
            this.gridColumnNrKontaMiejscaPrzychodu,
            this.gridColumnEmailMiejscaPrzychodu,
            this.gridColumnStronaWWWMiejscaPrzychodu,
            this.gridColumnKomentarzMiejscaPrzychodu,
            this.gridColumnKontaktUlicaMiejscaPrzychodu,
            this.gridColumnKontaktNrDomuMiejscaPrzychodu,
            this.gridColumnKontaktNrLokaluMiejscaPrzychodu,
            this.gridColumnKontaktKodPocztowyMiejscaPrzychodu,
            this.gridColumnKontaktMiejscowoscMiejscaPrzychodu,
            this.gridColumnKontaktGminaMiejscaPrzychodu,
            this.gridColumnKontaktPowiatMiejscaPrzychodu,
            this.gridColumnKontaktWojewodztwoMiejscaPrzychodu,
            this.gridColumnKontaktKrajMiejscaPrzychodu,
            this.gridColumnKontaktTelefonMiejscaPrzychodu,
            this.gridColumnKontaktTelefon2MiejscaPrzychodu,
            this.gridColumnKontaktFAXMiejscaPrzychodu,
            this.gridColumnKontaktFAX2MiejscaPrzychodu,
            this.gridColumnKontaktEmailMiejscaPrzychodu,
            this.gridColumnKontaktStronaWWWMiejscaPrzychodu,
            this.gridColumnT1MiejscaPrzychodu,
            this.gridColumnT2MiejscaPrzychodu,
            this.gridColumnT3MiejscaPrzychodu,
            this.gridColumnT4MiejscaPrzychodu,
            this.gridColumnT5MiejscaPrzychodu,
            this.gridColumnT6MiejscaPrzychodu,
            this.gridColumnT7MiejscaPrzychodu,
            this.gridColumnT8MiejscaPrzychodu,
            this.gridColumnT9MiejscaPrzychodu,
            this.gridColumnT10MiejscaPrzychodu,
            this.gridColumnL1MiejscaPrzychodu,
            this.gridColumnL2MiejscaPrzychodu,
            this.gridColumnL3MiejscaPrzychodu,
            this.gridColumnL4MiejscaPrzychodu,
            this.gridColumnL5MiejscaPrzychodu,
            this.gridColumnL6MiejscaPrzychodu,
            this.gridColumnL7MiejscaPrzychodu,
            this.gridColumnL8MiejscaPrzychodu,
            this.gridColumnL9MiejscaPrzychodu,
            this.gridColumnL10MiejscaPrzychodu});
      this.miejscaPrzychGridView.GridControl = this.miejscaPrzychGridControl;
      this.miejscaPrzychGridView.Name = "miejscaPrzychGridView";
      this.miejscaPrzychGridView.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDownFocused;
      this.miejscaPrzychGridView.OptionsCustomization.AllowGroup = false;
      this.miejscaPrzychGridView.OptionsLayout.Columns.StoreAllOptions = true;
      this.miejscaPrzychGridView.OptionsLayout.LayoutVersion = "1.0";
      this.miejscaPrzychGridView.OptionsView.EnableAppearanceEvenRow = true;
      this.miejscaPrzychGridView.OptionsView.EnableAppearanceOddRow = true;
      this.miejscaPrzychGridView.OptionsView.ShowGroupPanel = false;
      this.miejscaPrzychGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.miejscaPrzychGridView_PopupMenuShowing);
      this.miejscaPrzychGridView.HiddenEditor += new EventHandler(this.miejscaPrzychGridView_HiddenEditor);
      this.miejscaPrzychGridView.ShownEditor += new EventHandler(this.miejscaPrzychGridView_ShownEditor);
      this.miejscaPrzychGridView.BeforeLoadLayout += new LayoutAllowEventHandler(this.miejscaPrzychGridView_BeforeLoadLayout);
      this.miejscaPrzychGridView.DoubleClick += new EventHandler(this.miejscaPrzychGridView_DoubleClick);
      this.miejscaPrzychGridView.RowCountChanged += new EventHandler(this.miejscaPrzychGridView_RowCountChanged);
      // 
      // gridBandInformacjePodstawowe
      // 
      this.gridBandInformacjePodstawowe.Caption = "Informacje ogólne";
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNazwaMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnUlicaMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrDomuMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrLokaluMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKodPocztowyMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnMiejscowoscMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnGminaMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnPowiatMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnWojewodztwoMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKrajMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnTelefonMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnTelefon2MiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnFAXMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnFAX2MiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnBankMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrKontaMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNIPMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnREGONMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnEmailMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnStronaWWWMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKomentarzMiejscaPrzychodu);
      this.gridBandInformacjePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
      this.gridBandInformacjePodstawowe.Name = "gridBandInformacjePodstawowe";
      this.gridBandInformacjePodstawowe.VisibleIndex = 0;
      this.gridBandInformacjePodstawowe.Width = 1575;
      // 
      // gridColumnNazwaMiejscaPrzychodu
      // 
      this.gridColumnNazwaMiejscaPrzychodu.Caption = "Nazwa miejsca wydatku";
      this.gridColumnNazwaMiejscaPrzychodu.FieldName = "Nazwa";
      this.gridColumnNazwaMiejscaPrzychodu.Name = "gridColumnNazwaMiejscaPrzychodu";
      this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.AllowGroup = DefaultBoolean.False;
      this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.AllowMove = false;
      this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = false;
      this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.ShowInExpressionEditor = false;
      this.gridColumnNazwaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnNazwaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnNazwaMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnUlicaMiejscaPrzychodu
      // 
      this.gridColumnUlicaMiejscaPrzychodu.Caption = "Ulica";
      this.gridColumnUlicaMiejscaPrzychodu.FieldName = "Ulica1";
      this.gridColumnUlicaMiejscaPrzychodu.Name = "gridColumnUlicaMiejscaPrzychodu";
      this.gridColumnUlicaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnUlicaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnUlicaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnUlicaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnUlicaMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnNrDomuMiejscaPrzychodu
      // 
      this.gridColumnNrDomuMiejscaPrzychodu.Caption = "Nr domu";
      this.gridColumnNrDomuMiejscaPrzychodu.FieldName = "NrDomu1";
      this.gridColumnNrDomuMiejscaPrzychodu.Name = "gridColumnNrDomuMiejscaPrzychodu";
      this.gridColumnNrDomuMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnNrDomuMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnNrDomuMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnNrDomuMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnNrDomuMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnNrLokaluMiejscaPrzychodu
      // 
      this.gridColumnNrLokaluMiejscaPrzychodu.Caption = "Nr lokalu";
      this.gridColumnNrLokaluMiejscaPrzychodu.FieldName = "NrLokalu1";
      this.gridColumnNrLokaluMiejscaPrzychodu.Name = "gridColumnNrLokaluMiejscaPrzychodu";
      this.gridColumnNrLokaluMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnNrLokaluMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnNrLokaluMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnNrLokaluMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnNrLokaluMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKodPocztowyMiejscaPrzychodu
      // 
      this.gridColumnKodPocztowyMiejscaPrzychodu.Caption = "Kod pocztowy";
      this.gridColumnKodPocztowyMiejscaPrzychodu.FieldName = "KodPocztowy1";
      this.gridColumnKodPocztowyMiejscaPrzychodu.Name = "gridColumnKodPocztowyMiejscaPrzychodu";
      this.gridColumnKodPocztowyMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKodPocztowyMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKodPocztowyMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKodPocztowyMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKodPocztowyMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnMiejscowoscMiejscaPrzychodu
      // 
      this.gridColumnMiejscowoscMiejscaPrzychodu.Caption = "Miejscowość";
      this.gridColumnMiejscowoscMiejscaPrzychodu.FieldName = "Miejscowosc1";
      this.gridColumnMiejscowoscMiejscaPrzychodu.Name = "gridColumnMiejscowoscMiejscaPrzychodu";
      this.gridColumnMiejscowoscMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnMiejscowoscMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnMiejscowoscMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnMiejscowoscMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnMiejscowoscMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnGminaMiejscaPrzychodu
      // 
      this.gridColumnGminaMiejscaPrzychodu.Caption = "Gmina";
      this.gridColumnGminaMiejscaPrzychodu.FieldName = "Gmina1";
      this.gridColumnGminaMiejscaPrzychodu.Name = "gridColumnGminaMiejscaPrzychodu";
      this.gridColumnGminaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnGminaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnGminaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnGminaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnGminaMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnPowiatMiejscaPrzychodu
      // 
      this.gridColumnPowiatMiejscaPrzychodu.Caption = "Powiat";
      this.gridColumnPowiatMiejscaPrzychodu.FieldName = "Powiat1";
      this.gridColumnPowiatMiejscaPrzychodu.Name = "gridColumnPowiatMiejscaPrzychodu";
      this.gridColumnPowiatMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnPowiatMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnPowiatMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnPowiatMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnPowiatMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnWojewodztwoMiejscaPrzychodu
      // 
      this.gridColumnWojewodztwoMiejscaPrzychodu.Caption = "Województwo";
      this.gridColumnWojewodztwoMiejscaPrzychodu.FieldName = "Wojewodztwo1";
      this.gridColumnWojewodztwoMiejscaPrzychodu.Name = "gridColumnWojewodztwoMiejscaPrzychodu";
      this.gridColumnWojewodztwoMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnWojewodztwoMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnWojewodztwoMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnWojewodztwoMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnWojewodztwoMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKrajMiejscaPrzychodu
      // 
      this.gridColumnKrajMiejscaPrzychodu.Caption = "Kraj";
      this.gridColumnKrajMiejscaPrzychodu.FieldName = "Kraj1";
      this.gridColumnKrajMiejscaPrzychodu.Name = "gridColumnKrajMiejscaPrzychodu";
      this.gridColumnKrajMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKrajMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKrajMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKrajMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKrajMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnTelefonMiejscaPrzychodu
      // 
      this.gridColumnTelefonMiejscaPrzychodu.Caption = "Telefon";
      this.gridColumnTelefonMiejscaPrzychodu.FieldName = "Telefon11Wyswietlany";
      this.gridColumnTelefonMiejscaPrzychodu.Name = "gridColumnTelefonMiejscaPrzychodu";
      this.gridColumnTelefonMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnTelefonMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnTelefonMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnTelefonMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnTelefonMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnTelefon2MiejscaPrzychodu
      // 
      this.gridColumnTelefon2MiejscaPrzychodu.Caption = "Telefon 2";
      this.gridColumnTelefon2MiejscaPrzychodu.FieldName = "Telefon21Wyswietlany";
      this.gridColumnTelefon2MiejscaPrzychodu.Name = "gridColumnTelefon2MiejscaPrzychodu";
      this.gridColumnTelefon2MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnTelefon2MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnTelefon2MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnTelefon2MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnTelefon2MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnFAXMiejscaPrzychodu
      // 
      this.gridColumnFAXMiejscaPrzychodu.Caption = "FAX";
      this.gridColumnFAXMiejscaPrzychodu.FieldName = "FAX11";
      this.gridColumnFAXMiejscaPrzychodu.Name = "gridColumnFAXMiejscaPrzychodu";
      this.gridColumnFAXMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnFAXMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnFAXMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnFAXMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnFAXMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnFAX2MiejscaPrzychodu
      // 
      this.gridColumnFAX2MiejscaPrzychodu.Caption = "FAX 2";
      this.gridColumnFAX2MiejscaPrzychodu.FieldName = "FAX21";
      this.gridColumnFAX2MiejscaPrzychodu.Name = "gridColumnFAX2MiejscaPrzychodu";
      this.gridColumnFAX2MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnFAX2MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnFAX2MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnFAX2MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnFAX2MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnBankMiejscaPrzychodu
      // 
      this.gridColumnBankMiejscaPrzychodu.Caption = "Bank";
      this.gridColumnBankMiejscaPrzychodu.FieldName = "Bank1";
      this.gridColumnBankMiejscaPrzychodu.Name = "gridColumnBankMiejscaPrzychodu";
      this.gridColumnBankMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnBankMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnBankMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnBankMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnBankMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnNrKontaMiejscaPrzychodu
      // 
      this.gridColumnNrKontaMiejscaPrzychodu.Caption = "Numer konta";
      this.gridColumnNrKontaMiejscaPrzychodu.FieldName = "NrKonta1";
      this.gridColumnNrKontaMiejscaPrzychodu.Name = "gridColumnNrKontaMiejscaPrzychodu";
      this.gridColumnNrKontaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnNrKontaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnNrKontaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnNrKontaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnNrKontaMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnNIPMiejscaPrzychodu
      // 
      this.gridColumnNIPMiejscaPrzychodu.Caption = "NIP";
      this.gridColumnNIPMiejscaPrzychodu.FieldName = "NIP1";
      this.gridColumnNIPMiejscaPrzychodu.Name = "gridColumnNIPMiejscaPrzychodu";
      this.gridColumnNIPMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnNIPMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnNIPMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnNIPMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnNIPMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnREGONMiejscaPrzychodu
      // 
      this.gridColumnREGONMiejscaPrzychodu.Caption = "REGON";
      this.gridColumnREGONMiejscaPrzychodu.FieldName = "REGON1";
      this.gridColumnREGONMiejscaPrzychodu.Name = "gridColumnREGONMiejscaPrzychodu";
      this.gridColumnREGONMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnREGONMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnREGONMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnREGONMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnREGONMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnEmailMiejscaPrzychodu
      // 
      this.gridColumnEmailMiejscaPrzychodu.Caption = "E-mail";
      this.gridColumnEmailMiejscaPrzychodu.FieldName = "Email1";
      this.gridColumnEmailMiejscaPrzychodu.Name = "gridColumnEmailMiejscaPrzychodu";
      this.gridColumnEmailMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnEmailMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnEmailMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnEmailMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnEmailMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnStronaWWWMiejscaPrzychodu
      // 
      this.gridColumnStronaWWWMiejscaPrzychodu.Caption = "Strona WWW";
      this.gridColumnStronaWWWMiejscaPrzychodu.FieldName = "StronaWWW1";
      this.gridColumnStronaWWWMiejscaPrzychodu.Name = "gridColumnStronaWWWMiejscaPrzychodu";
      this.gridColumnStronaWWWMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnStronaWWWMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnStronaWWWMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnStronaWWWMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnStronaWWWMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKomentarzMiejscaPrzychodu
      // 
      this.gridColumnKomentarzMiejscaPrzychodu.Caption = "Komentarz";
      this.gridColumnKomentarzMiejscaPrzychodu.FieldName = "Komentarz1";
      this.gridColumnKomentarzMiejscaPrzychodu.Name = "gridColumnKomentarzMiejscaPrzychodu";
      this.gridColumnKomentarzMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKomentarzMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKomentarzMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKomentarzMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKomentarzMiejscaPrzychodu.Visible = true;
      // 
      // gridBandInformacjeKontaktowe
      // 
      this.gridBandInformacjeKontaktowe.Caption = "Informacje kontaktowe";
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktUlicaMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktNrDomuMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktNrLokaluMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktKodPocztowyMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktMiejscowoscMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktGminaMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktPowiatMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktWojewodztwoMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktKrajMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktTelefonMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktTelefon2MiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktFAXMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktFAX2MiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktEmailMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Columns.Add(this.gridColumnKontaktStronaWWWMiejscaPrzychodu);
      this.gridBandInformacjeKontaktowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.comment_16x16;
      this.gridBandInformacjeKontaktowe.Name = "gridBandInformacjeKontaktowe";
      this.gridBandInformacjeKontaktowe.VisibleIndex = 1;
      this.gridBandInformacjeKontaktowe.Width = 1125;
      // 
      // gridColumnKontaktUlicaMiejscaPrzychodu
      // 
      this.gridColumnKontaktUlicaMiejscaPrzychodu.Caption = "Ulica";
      this.gridColumnKontaktUlicaMiejscaPrzychodu.FieldName = "Ulica2";
      this.gridColumnKontaktUlicaMiejscaPrzychodu.Name = "gridColumnKontaktUlicaMiejscaPrzychodu";
      this.gridColumnKontaktUlicaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktUlicaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktUlicaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktUlicaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktUlicaMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktNrDomuMiejscaPrzychodu
      // 
      this.gridColumnKontaktNrDomuMiejscaPrzychodu.Caption = "Nr domu";
      this.gridColumnKontaktNrDomuMiejscaPrzychodu.FieldName = "NrDomu2";
      this.gridColumnKontaktNrDomuMiejscaPrzychodu.Name = "gridColumnKontaktNrDomuMiejscaPrzychodu";
      this.gridColumnKontaktNrDomuMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktNrDomuMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktNrDomuMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktNrDomuMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktNrDomuMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktNrLokaluMiejscaPrzychodu
      // 
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu.Caption = "Nr lokalu";
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu.FieldName = "NrLokalu2";
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu.Name = "gridColumnKontaktNrLokaluMiejscaPrzychodu";
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktNrLokaluMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktKodPocztowyMiejscaPrzychodu
      // 
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu.Caption = "Kod pocztowy";
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu.FieldName = "KodPocztowy2";
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu.Name = "gridColumnKontaktKodPocztowyMiejscaPrzychodu";
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktKodPocztowyMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktMiejscowoscMiejscaPrzychodu
      // 
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu.Caption = "Miejscowość";
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu.FieldName = "Miejscowosc2";
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu.Name = "gridColumnKontaktMiejscowoscMiejscaPrzychodu";
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktMiejscowoscMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktGminaMiejscaPrzychodu
      // 
      this.gridColumnKontaktGminaMiejscaPrzychodu.Caption = "Gmina";
      this.gridColumnKontaktGminaMiejscaPrzychodu.FieldName = "Gmina2";
      this.gridColumnKontaktGminaMiejscaPrzychodu.Name = "gridColumnKontaktGminaMiejscaPrzychodu";
      this.gridColumnKontaktGminaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktGminaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktGminaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktGminaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktGminaMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktPowiatMiejscaPrzychodu
      // 
      this.gridColumnKontaktPowiatMiejscaPrzychodu.Caption = "Powiat";
      this.gridColumnKontaktPowiatMiejscaPrzychodu.FieldName = "Powiat2";
      this.gridColumnKontaktPowiatMiejscaPrzychodu.Name = "gridColumnKontaktPowiatMiejscaPrzychodu";
      this.gridColumnKontaktPowiatMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktPowiatMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktPowiatMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktPowiatMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktPowiatMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktWojewodztwoMiejscaPrzychodu
      // 
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu.Caption = "Województwo";
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu.FieldName = "Wojewodztwo2";
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu.Name = "gridColumnKontaktWojewodztwoMiejscaPrzychodu";
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktWojewodztwoMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktKrajMiejscaPrzychodu
      // 
      this.gridColumnKontaktKrajMiejscaPrzychodu.Caption = "Kraj";
      this.gridColumnKontaktKrajMiejscaPrzychodu.FieldName = "Kraj2";
      this.gridColumnKontaktKrajMiejscaPrzychodu.Name = "gridColumnKontaktKrajMiejscaPrzychodu";
      this.gridColumnKontaktKrajMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktKrajMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktKrajMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktKrajMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktKrajMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktTelefonMiejscaPrzychodu
      // 
      this.gridColumnKontaktTelefonMiejscaPrzychodu.Caption = "Telefon";
      this.gridColumnKontaktTelefonMiejscaPrzychodu.FieldName = "Telefon12Wyswietlany";
      this.gridColumnKontaktTelefonMiejscaPrzychodu.Name = "gridColumnKontaktTelefonMiejscaPrzychodu";
      this.gridColumnKontaktTelefonMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktTelefonMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktTelefonMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktTelefonMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktTelefonMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktTelefon2MiejscaPrzychodu
      // 
      this.gridColumnKontaktTelefon2MiejscaPrzychodu.Caption = "Telefon 2";
      this.gridColumnKontaktTelefon2MiejscaPrzychodu.FieldName = "Telefon22Wyswietlany";
      this.gridColumnKontaktTelefon2MiejscaPrzychodu.Name = "gridColumnKontaktTelefon2MiejscaPrzychodu";
      this.gridColumnKontaktTelefon2MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktTelefon2MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktTelefon2MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktTelefon2MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktTelefon2MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktFAXMiejscaPrzychodu
      // 
      this.gridColumnKontaktFAXMiejscaPrzychodu.Caption = "FAX";
      this.gridColumnKontaktFAXMiejscaPrzychodu.FieldName = "FAX12";
      this.gridColumnKontaktFAXMiejscaPrzychodu.Name = "gridColumnKontaktFAXMiejscaPrzychodu";
      this.gridColumnKontaktFAXMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktFAXMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktFAXMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktFAXMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktFAXMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktFAX2MiejscaPrzychodu
      // 
      this.gridColumnKontaktFAX2MiejscaPrzychodu.Caption = "FAX 2";
      this.gridColumnKontaktFAX2MiejscaPrzychodu.FieldName = "FAX22";
      this.gridColumnKontaktFAX2MiejscaPrzychodu.Name = "gridColumnKontaktFAX2MiejscaPrzychodu";
      this.gridColumnKontaktFAX2MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktFAX2MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktFAX2MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktFAX2MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktFAX2MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktEmailMiejscaPrzychodu
      // 
      this.gridColumnKontaktEmailMiejscaPrzychodu.Caption = "E-mail";
      this.gridColumnKontaktEmailMiejscaPrzychodu.FieldName = "Email2";
      this.gridColumnKontaktEmailMiejscaPrzychodu.Name = "gridColumnKontaktEmailMiejscaPrzychodu";
      this.gridColumnKontaktEmailMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktEmailMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktEmailMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktEmailMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktEmailMiejscaPrzychodu.Visible = true;
      // 
      // gridColumnKontaktStronaWWWMiejscaPrzychodu
      // 
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu.Caption = "Strona WWW";
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu.FieldName = "StronaWWW2";
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu.Name = "gridColumnKontaktStronaWWWMiejscaPrzychodu";
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnKontaktStronaWWWMiejscaPrzychodu.Visible = true;
      // 
      // gridBandWlasciwosciUzytkownika
      // 
      this.gridBandWlasciwosciUzytkownika.Caption = "Właściwości użytkownika";
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT1MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT2MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT3MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT4MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT5MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT6MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT7MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT8MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT9MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnT10MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL1MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL2MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL3MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL4MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL5MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL6MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL7MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL8MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL9MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Columns.Add(this.gridColumnL10MiejscaPrzychodu);
      this.gridBandWlasciwosciUzytkownika.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.user_16x16;
      this.gridBandWlasciwosciUzytkownika.Name = "gridBandWlasciwosciUzytkownika";
      this.gridBandWlasciwosciUzytkownika.VisibleIndex = 2;
      this.gridBandWlasciwosciUzytkownika.Width = 1500;
      // 
      // gridColumnT1MiejscaPrzychodu
      // 
      this.gridColumnT1MiejscaPrzychodu.Caption = "Tekst 1";
      this.gridColumnT1MiejscaPrzychodu.FieldName = "KolumnaString1";
      this.gridColumnT1MiejscaPrzychodu.Name = "gridColumnT1MiejscaPrzychodu";
      this.gridColumnT1MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT1MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT1MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT1MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT1MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT2MiejscaPrzychodu
      // 
      this.gridColumnT2MiejscaPrzychodu.Caption = "Tekst 2";
      this.gridColumnT2MiejscaPrzychodu.FieldName = "KolumnaString2";
      this.gridColumnT2MiejscaPrzychodu.Name = "gridColumnT2MiejscaPrzychodu";
      this.gridColumnT2MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT2MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT2MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT2MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT2MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT3MiejscaPrzychodu
      // 
      this.gridColumnT3MiejscaPrzychodu.Caption = "Tekst 3";
      this.gridColumnT3MiejscaPrzychodu.FieldName = "KolumnaString3";
      this.gridColumnT3MiejscaPrzychodu.Name = "gridColumnT3MiejscaPrzychodu";
      this.gridColumnT3MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT3MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT3MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT3MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT3MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT4MiejscaPrzychodu
      // 
      this.gridColumnT4MiejscaPrzychodu.Caption = "Tekst 4";
      this.gridColumnT4MiejscaPrzychodu.FieldName = "KolumnaString4";
      this.gridColumnT4MiejscaPrzychodu.Name = "gridColumnT4MiejscaPrzychodu";
      this.gridColumnT4MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT4MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT4MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT4MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT4MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT5MiejscaPrzychodu
      // 
      this.gridColumnT5MiejscaPrzychodu.Caption = "Tekst 5";
      this.gridColumnT5MiejscaPrzychodu.FieldName = "KolumnaString5";
      this.gridColumnT5MiejscaPrzychodu.Name = "gridColumnT5MiejscaPrzychodu";
      this.gridColumnT5MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT5MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT5MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT5MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT5MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT6MiejscaPrzychodu
      // 
      this.gridColumnT6MiejscaPrzychodu.Caption = "Tekst 6";
      this.gridColumnT6MiejscaPrzychodu.FieldName = "KolumnaString6";
      this.gridColumnT6MiejscaPrzychodu.Name = "gridColumnT6MiejscaPrzychodu";
      this.gridColumnT6MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT6MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT6MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT6MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT6MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT7MiejscaPrzychodu
      // 
      this.gridColumnT7MiejscaPrzychodu.Caption = "Tekst 7";
      this.gridColumnT7MiejscaPrzychodu.FieldName = "KolumnaString7";
      this.gridColumnT7MiejscaPrzychodu.Name = "gridColumnT7MiejscaPrzychodu";
      this.gridColumnT7MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT7MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT7MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT7MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT7MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT8MiejscaPrzychodu
      // 
      this.gridColumnT8MiejscaPrzychodu.Caption = "Tekst 8";
      this.gridColumnT8MiejscaPrzychodu.FieldName = "KolumnaString8";
      this.gridColumnT8MiejscaPrzychodu.Name = "gridColumnT8MiejscaPrzychodu";
      this.gridColumnT8MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT8MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT8MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT8MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT8MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT9MiejscaPrzychodu
      // 
      this.gridColumnT9MiejscaPrzychodu.Caption = "Tekst 9";
      this.gridColumnT9MiejscaPrzychodu.FieldName = "KolumnaString9";
      this.gridColumnT9MiejscaPrzychodu.Name = "gridColumnT9MiejscaPrzychodu";
      this.gridColumnT9MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT9MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT9MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT9MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT9MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnT10MiejscaPrzychodu
      // 
      this.gridColumnT10MiejscaPrzychodu.Caption = "Tekst 10";
      this.gridColumnT10MiejscaPrzychodu.FieldName = "KolumnaString10";
      this.gridColumnT10MiejscaPrzychodu.Name = "gridColumnT10MiejscaPrzychodu";
      this.gridColumnT10MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnT10MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnT10MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnT10MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnT10MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL1MiejscaPrzychodu
      // 
      this.gridColumnL1MiejscaPrzychodu.Caption = "Liczba 1";
      this.gridColumnL1MiejscaPrzychodu.FieldName = "KolumnaFloat1";
      this.gridColumnL1MiejscaPrzychodu.Name = "gridColumnL1MiejscaPrzychodu";
      this.gridColumnL1MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL1MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL1MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL1MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL1MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL2MiejscaPrzychodu
      // 
      this.gridColumnL2MiejscaPrzychodu.Caption = "Liczba 2";
      this.gridColumnL2MiejscaPrzychodu.FieldName = "KolumnaFloat2";
      this.gridColumnL2MiejscaPrzychodu.Name = "gridColumnL2MiejscaPrzychodu";
      this.gridColumnL2MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL2MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL2MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL2MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL2MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL3MiejscaPrzychodu
      // 
      this.gridColumnL3MiejscaPrzychodu.Caption = "Liczba 3";
      this.gridColumnL3MiejscaPrzychodu.FieldName = "KolumnaFloat3";
      this.gridColumnL3MiejscaPrzychodu.Name = "gridColumnL3MiejscaPrzychodu";
      this.gridColumnL3MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL3MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL3MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL3MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL3MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL4MiejscaPrzychodu
      // 
      this.gridColumnL4MiejscaPrzychodu.Caption = "Liczba 4";
      this.gridColumnL4MiejscaPrzychodu.FieldName = "KolumnaFloat4";
      this.gridColumnL4MiejscaPrzychodu.Name = "gridColumnL4MiejscaPrzychodu";
      this.gridColumnL4MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL4MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL4MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL4MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL4MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL5MiejscaPrzychodu
      // 
      this.gridColumnL5MiejscaPrzychodu.Caption = "Liczba 5";
      this.gridColumnL5MiejscaPrzychodu.FieldName = "KolumnaFloat5";
      this.gridColumnL5MiejscaPrzychodu.Name = "gridColumnL5MiejscaPrzychodu";
      this.gridColumnL5MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL5MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL5MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL5MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL5MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL6MiejscaPrzychodu
      // 
      this.gridColumnL6MiejscaPrzychodu.Caption = "Liczba 6";
      this.gridColumnL6MiejscaPrzychodu.FieldName = "KolumnaFloat6";
      this.gridColumnL6MiejscaPrzychodu.Name = "gridColumnL6MiejscaPrzychodu";
      this.gridColumnL6MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL6MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL6MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL6MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL6MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL7MiejscaPrzychodu
      // 
      this.gridColumnL7MiejscaPrzychodu.Caption = "Liczba 7";
      this.gridColumnL7MiejscaPrzychodu.FieldName = "KolumnaFloat7";
      this.gridColumnL7MiejscaPrzychodu.Name = "gridColumnL7MiejscaPrzychodu";
      this.gridColumnL7MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL7MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL7MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL7MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL7MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL8MiejscaPrzychodu
      // 
      this.gridColumnL8MiejscaPrzychodu.Caption = "Liczba 8";
      this.gridColumnL8MiejscaPrzychodu.FieldName = "KolumnaFloat8";
      this.gridColumnL8MiejscaPrzychodu.Name = "gridColumnL8MiejscaPrzychodu";
      this.gridColumnL8MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL8MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL8MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL8MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL8MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL9MiejscaPrzychodu
      // 
      this.gridColumnL9MiejscaPrzychodu.Caption = "Liczba 9";
      this.gridColumnL9MiejscaPrzychodu.FieldName = "KolumnaFloat9";
      this.gridColumnL9MiejscaPrzychodu.Name = "gridColumnL9MiejscaPrzychodu";
      this.gridColumnL9MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL9MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL9MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL9MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL9MiejscaPrzychodu.Visible = true;
      // 
      // gridColumnL10MiejscaPrzychodu
      // 
      this.gridColumnL10MiejscaPrzychodu.Caption = "Liczba 10";
      this.gridColumnL10MiejscaPrzychodu.FieldName = "KolumnaFloat10";
      this.gridColumnL10MiejscaPrzychodu.Name = "gridColumnL10MiejscaPrzychodu";
      this.gridColumnL10MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
      this.gridColumnL10MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
      this.gridColumnL10MiejscaPrzychodu.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
      this.gridColumnL10MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
      this.gridColumnL10MiejscaPrzychodu.Visible = true;
      // 
      // ZakladkaMiejscaPrzychodow
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.Name = "ZakladkaMiejscaPrzychodow";
      this.Size = new Size(610, 340);
      ((ISupportInitialize)(this.panelControlKontener)).EndInit();
      this.panelControlKontener.ResumeLayout(false);
      ((ISupportInitialize)(this.errorProvider)).EndInit();
      ((ISupportInitialize)(this.miejscaPrzychGridControl)).EndInit();
      ((ISupportInitialize)(this.miejscaPrzychGridView)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
