/*
 * Builds and drives a WinForms tab for setting yearly spending limits per expense category, using
 * DevExpress controls. The limit controls appear only once the designer-built controls exist, so
 * most members first check TreeList for null. OnLoad creates the controls when needed, fills in
 * the translated captions, tooltips and currency lookup columns, then sizes the currency pickers
 * for the current font. UstawKontrolkiNaZakladce refreshes the category tree and the
 * limits-versus-income grid, rebinds the three currency pickers to OgraniczeniaWydatkow.Waluty and
 * picks a default currency. Deleting or copying limits and changing the period settings are
 * exposed as events for a subscriber to handle.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.UI;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Kontrolki;
using DralaVel.Okna;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
  [ToolboxItem(true)]
  public partial class ZakladkaOgraniczeniaWydatkow : BazowaKontrolkaNaZakladke, IZakladka
  {

    #region Deklaracja kontrolek
    /// <summary>
    /// Designer-created controls: a split container with the category tree on the left and, on the
    /// right, the year picker, the per-period and per-year amount editors with their currency
    /// pickers, and three tabs.
    /// </summary>
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControlOgraniczenia;
    private DevExpress.XtraTreeList.TreeList ograniczeniaKatWydTreeList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn ograniczWydNazwaKatTreeListColumn;
    private DevExpress.XtraTreeList.Columns.TreeListColumn ograniczeniaWydJestOgraniczenieTreeListColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ograniczeniaJestOgraniczenieRepositoryItemImageComboBox;
    private DevExpress.XtraEditors.PanelControl panelControlOgraniczenia;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
    private DevExpress.XtraEditors.DateEdit dateEditRokOgraniczenia;
    private DevExpress.XtraEditors.DropDownButton dropDownButtonLataZOgraniczeniami;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPrzepiszOgraniczeniaNaInnyRok;
    private DevExpress.XtraEditors.SimpleButton simpleButtonUsunWszystkieOgraniczeniaWRoku;
    private DevExpress.XtraEditors.TextEdit ograniczeniaNazwaKatTextEdit;
    private DevExpress.XtraEditors.LabelControl ograniczeniaInfo1LabelControl;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.SimpleButton simpleButtonZmienUstawieniaOkresow;
    private TableLayoutPanel tableLayoutPanelLewy;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    /// <summary>
    /// Amount editors for the limit per billing period and for the whole year. Their MaxLength
    /// comes from Program.Ustawienia.MaksymalnaDlugoscKwot in ustawKontrolki.
    /// </summary>
    private MyCalcEdit calcEditKwotaOgraniczeniaNaOkres;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private MyCalcEdit calcEditKwotaOgraniczeniaNaRok;
    private DevExpress.XtraEditors.SimpleButton simpleButtonUstawKwoteOgraniczeniaDlaRoku;
    private DevExpress.XtraEditors.SimpleButton simpleButtonUsunOgraniczenie;
    /// <summary>
    /// Separate currency pickers for the period amount, the year amount and the
    /// limits-versus-income grid. All three share one data source and one default selection.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit lookUpEditWalutaOkres;
    private DevExpress.XtraEditors.LookUpEdit lookUpEditWalutaRok;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraTab.XtraTabControl xtraTabControlOgraniczenia;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageOgraniczeniaOkresyRozliczeniowe;
    private FlowLayoutPanel flowLayoutPanelOgraniczenia;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageOgraniczeniaWydatkiDlaKategorii;
    private BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.AnalizaDanych analizaDanychOgraniczeniaWydatkiDlaKategorii;
    private DevExpress.Utils.ToolTipController toolTipController;
    private DevExpress.XtraBars.PopupMenu popupMenuLataZOgraniczeniami;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.Utils.ImageCollection imageCollection16x16;
    private CheckEdit checkEditPokazNaOkres;
    private CheckEdit checkEditPokazNaRok;
    private TableLayoutPanel tableLayoutPanelOkres;
    private TableLayoutPanel tableLayoutPanelRok;
    private SimpleButton simpleButtonUstawKwoteOgraniczeniaDlaOkresu;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageOgraniczeniaVsPrzychody;
    private TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraGrid.GridControl gridControlOgrVsPlany;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewOgrVsPlany;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnOkresRozliczeniowyNazwa;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydPrzychBilans;
    private LabelControl labelControl1;
    private LookUpEdit lookUpEditWalutaOgrVsPlan;
    /// <summary>
    /// Row source for gridControlOgrVsPlany. It is created with the field rather than in
    /// InitializeComponent, so it exists before the grid is built and can be bound in
    /// ustawKontrolki.
    /// </summary>
    private BindingList<OgraniczenieISzacowanyPrzychod> ograniczeniaPlany = new BindingList<OgraniczenieISzacowanyPrzychod>();


    #endregion

    /// <summary>
    /// Null until InitializeComponent has run. The constructor, ustawKontrolki, OnLoad and
    /// UstawKontrolkiNaZakladce use this to tell whether the controls are built yet.
    /// </summary>
    public DevExpress.XtraTreeList.TreeList TreeList
    {
      get
      {
        return ograniczeniaKatWydTreeList;
      }
    }

    /// <summary>
    /// Category of the focused tree node. It returns null when the tree is not built, nothing is
    /// focused, the node has no Tag, or the Tag is some other type, because the as cast yields
    /// null.
    /// </summary>
    public DralaVel.FinanseDomowe2.DAL.Encje.KategoriaWydatkow KategoriaWydatkow
    {
      get
      {
        if ( TreeList?.FocusedNode == null || TreeList?.FocusedNode?.Tag == null )
          return null;
        return TreeList.FocusedNode.Tag as DralaVel.FinanseDomowe2.DAL.Encje.KategoriaWydatkow;
      }
    }

    /// <summary>
    /// Supplies Waluty and Uzytkownik without any null check here. It must be assigned before
    /// OnLoad, which calls onFontChanged, and before UstawKontrolkiNaZakladce.
    /// </summary>
    public DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow.OgraniczeniaWydatkow OgraniczeniaWydatkow { get; set; }

    /// <summary>
    /// The constructor builds the controls only when JestWTrybieProjektowania is true. Otherwise it
    /// returns at once, and OnLoad builds them later because TreeList is still null.
    /// </summary>
    public ZakladkaOgraniczeniaWydatkow ( )
    {
      if ( !JestWTrybieProjektowania )
        return;

      InitializeComponent();
      ustawKontrolki ();
    }

    /// <summary>
    /// Sets every caption, null text and tooltip through t, configures the currency lookups and
    /// grid captions, and wires two handlers. The early return after the header text covers the
    /// case where the controls are not built yet.
    /// </summary>
    private void ustawKontrolki ( )
    {
      TekstNaglowka = t ( "Ograniczenia wydatków" );
      PokazPrzyciskZamknij = false;
      if ( TreeList == null )
        return;
      // The year picker starts at today's date. This happens before the EditValueChanged handler
      // is attached at the end of this method, so this assignment does not trigger the handler.
      dateEditRokOgraniczenia.EditValue = DateTime.Now;
      // Binds the grid to the BindingList, so rows added to or removed from ograniczeniaPlany show
      // up in the grid.
      gridControlOgrVsPlany.DataSource = ograniczeniaPlany;
      //Tylko w skali roku
      ograniczWydNazwaKatTreeListColumn.Caption = t ( "Nazwa kategorii/podkategorii" );
      labelControl2.Text = t ( "Ograniczenia ustawiane są na rok" );
      labelControl6.Text = $"{t ( "Rok" )}: ";
      labelControl7.Text = t ( "Ograniczenia ustawiane są dla kategorii/podkategorii" );
      ograniczeniaInfo1LabelControl.Text = $"{t ( "Wybrana kategoria/podkategoria" )}: ";
      ograniczeniaNazwaKatTextEdit.Properties.NullText = $"[{t ( "wybierz kategorię/podkategorię po lewej" )}]";
      //Okres rozliczeniowy
      labelControl8.Text = t ( "Maksymalna kwota wydatków dla wybranej kategorii przypadająca na okres rozliczeniowy" );
      labelControl17.Text = t ( "Ustaw automatycznie kwotę ograniczenia widocznym obok okresom rozliczeniowym korzystając z poniższych funkcji" );
      // Each tooltip is built by utworzSuperTip from a translated title and body, passing null as
      // the third argument. The one variable is reused and reassigned for each control.
      DevExpress.Utils.SuperToolTip superToolTip1 = utworzSuperTip ( t ( "Informacja" ), t ( @"Aby ustawić taką samą kwotę ograniczenia wszystkim okresom rozliczeniowym należy podać tu kwotę i kliknąć w przycisk obok aby przypisać podaną wartość wszystkim okresom rozliczeniowym." ), null );
      calcEditKwotaOgraniczeniaNaOkres.SuperTip = superToolTip1;
      //Rok
      labelControl11.Text = t ( "Maksymalna kwota wydatków dla wybranej kategorii w skali roku" );
      superToolTip1 = utworzSuperTip ( t ( "Informacja" ), t ( @"Aby ustawić kwotę ograniczenia dla wybranej kategorii w skali roku należy podać tu kwotę na rok i kliknąć w przycisk obok aby przypisać podaną wartość wszystkim okresom rozliczeniowym. Podana kwota zostanie podzielona równo na wszystkie okresy rozliczeniowe." ), null );
      calcEditKwotaOgraniczeniaNaRok.SuperTip = superToolTip1;
      //Usuń ograniczenie
      simpleButtonUsunOgraniczenie.Text = t ( "Usuń ograniczenie dla wybranej kategorii" );
      simpleButtonZmienUstawieniaOkresow.Text = t ( "Zmień ustawienia<br>okresów rozliczeniowych" );
      superToolTip1 = utworzSuperTip ( t ( "Informacja" ), t ( "Lata z ustawionymi ograniczeniami" ), null );
      dropDownButtonLataZOgraniczeniami.SuperTip = superToolTip1;
      superToolTip1 = utworzSuperTip ( t ( "Informacja" ), t ( "Przepisz ograniczenia z wybranego roku na inny" ), null );
      simpleButtonPrzepiszOgraniczeniaNaInnyRok.SuperTip = superToolTip1;
      superToolTip1 = utworzSuperTip ( t ( "Informacja" ), t ( "Usuń wszystkie ograniczenia dla wybranego roku" ), null );
      simpleButtonUsunWszystkieOgraniczeniaWRoku.SuperTip = superToolTip1;
      superToolTip1 = utworzSuperTip ( t ( "Informacja" ), t ( "Podaj kwotę ograniczenia na okres rozliczeniowy i kliknij, aby ustawić ją wszystkim okresom rozliczeniowym w roku." ), null );
      simpleButtonUstawKwoteOgraniczeniaDlaOkresu.SuperTip = superToolTip1;
      superToolTip1 = utworzSuperTip ( t ( "Informacja" ), t ( "Podaj kwotę ograniczenia na rok i kliknij, aby podzielić ją po równo na wszystkie okresy rozliczeniowe w roku." ), null );
      simpleButtonUstawKwoteOgraniczeniaDlaRoku.SuperTip = superToolTip1;

      xtraTabPageOgraniczeniaOkresyRozliczeniowe.Text = t ( "Okresy rozliczeniowe" );
      xtraTabPageOgraniczeniaWydatkiDlaKategorii.Text = t ( "Wydatki dla kategorii/podkategorii" );
      xtraTabPageOgraniczeniaVsPrzychody.Text = t ( "Ograniczenia vs szacowane przychody" );

      lookUpEditWalutaOkres.Properties.NullText = $"[{t ( "wybierz walutę" )}]";
      // Clearing the columns first means the lookup shows exactly three columns taken from Waluta
      // (abbreviation, name, symbol), with the abbreviation shown in the edit box. The same
      // pattern repeats for the other two currency pickers.
      lookUpEditWalutaOkres.Properties.Columns.Clear ();
      lookUpEditWalutaOkres.Properties.Columns.Add ( new LookUpColumnInfo ( nameof ( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Skrot ), t ( "Waluta" ) ) );
      lookUpEditWalutaOkres.Properties.Columns.Add ( new LookUpColumnInfo ( nameof ( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Nazwa ), t ( "Nazwa" ) ) );
      lookUpEditWalutaOkres.Properties.Columns.Add ( new LookUpColumnInfo ( nameof ( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Symbol ), t ( "Symbol" ) ) );
      lookUpEditWalutaOkres.Properties.DisplayMember = nameof ( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Skrot );

      lookUpEditWalutaRok.Properties.NullText = $"[{t ( "wybierz walutę" )}]";
      lookUpEditWalutaRok.Properties.Columns.Clear ();
      lookUpEditWalutaRok.Properties.Columns.Add ( new LookUpColumnInfo ( nameof ( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Skrot ), t ( "Waluta" ) ) );
      lookUpEditWalutaRok.Properties.Columns.Add ( new LookUpColumnInfo ( nameof ( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Nazwa ), t ( "Nazwa" ) ) );
      lookUpEditWalutaRok.Properties.Columns.Add ( new LookUpColumnInfo ( nameof ( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Symbol ), t ( "Symbol" ) ) );
      lookUpEditWalutaRok.Properties.DisplayMember = nameof ( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Skrot );

      labelControl1.Text = t ( "Waluta" );
      lookUpEditWalutaOgrVsPlan.Properties.NullText = $"[{t ( "wybierz walutę" )}]";
      lookUpEditWalutaOgrVsPlan.Properties.Columns.Clear ();
      lookUpEditWalutaOgrVsPlan.Properties.Columns.Add ( new LookUpColumnInfo ( nameof( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Skrot ), t ( "Waluta" ) ) );
      lookUpEditWalutaOgrVsPlan.Properties.Columns.Add ( new LookUpColumnInfo ( nameof( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Nazwa ), t ( "Nazwa" ) ) );
      lookUpEditWalutaOgrVsPlan.Properties.Columns.Add ( new LookUpColumnInfo ( nameof( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Symbol ), t ( "Symbol" ) ) );
      lookUpEditWalutaOgrVsPlan.Properties.DisplayMember = nameof( DralaVel.FinanseDomowe2.DAL.Encje.Waluta.Skrot );

      calcEditKwotaOgraniczeniaNaOkres.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
      calcEditKwotaOgraniczeniaNaRok.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;

      // Handlers are attached after the initial values above are set, so setting up the controls
      // does not trigger them.
      ograniczeniaKatWydTreeList.FocusedNodeChanged += ograniczeniaKatWydTreeList_FocusedNodeChanged;
      dateEditRokOgraniczenia.EditValueChanged += dateEditRokOgraniczenia_EditValueChanged;

      checkEditPokazNaOkres.Text = t ( "Pokazuj wykorzystanie na okres" );
      checkEditPokazNaRok.Text = t ( "Pokazuj wykorzystanie na rok" );


      gridColumnOkresRozliczeniowyNazwa.Caption = t ( "Okres rozliczeniowy" );
      gridColumnWydKwota.Caption = t ( "Szacowane wydatki" );
      gridColumnPrzychKwota.Caption = t ( "Szacowane przychody" );
      gridColumnPrzychKwota.Caption = t ( "Szacowane przychody" );
      gridColumnWydPrzychBilans.Caption = t ( "Bilans" );
    }

    /// <summary>
    /// Creates the controls if the constructor skipped them, applies captions, then fits the
    /// currency pickers to the current font. That last step reads OgraniczeniaWydatkow.Waluty.
    /// </summary>
    protected override void OnLoad ( EventArgs e )
    {
      base.OnLoad ( e );
      if ( TreeList == null )
        InitializeComponent ();
      ustawKontrolki ();
      onFontChanged ( Font );
    }

    /// <summary>
    /// Resizes the left panel and the two currency pickers when the font changes. The work is
    /// skipped while tableLayoutPanelLewy is still null.
    /// </summary>
    protected override void onFontChanged ( Font font )
    {
      base.onFontChanged ( font );
      if ( tableLayoutPanelLewy != null )
      {
        // The left panel is kept 20 px wider than the period checkbox, so it grows along with that
        // checkbox's text.
        tableLayoutPanelLewy.Width = checkEditPokazNaOkres.Width + 20;
        int szerokoscKalendarza = 50;
        // Joining the currency abbreviations with line breaks makes the measured width equal to
        // the widest single abbreviation.
        string walutyNazwy = String.Join ( Environment.NewLine, OgraniczeniaWydatkow.Waluty.Select ( s => s.Skrot ) );
        int szerokscWalutDomyslnej = TextRenderer.MeasureText ( CreateGraphics (), walutyNazwy, UstawieniaProgramu.DomyslnaCzcionka ).Width;
        int szerokscWalutTeraz = TextRenderer.MeasureText ( CreateGraphics (), walutyNazwy, font ).Width;
        // The picker width is 50 plus the extra width the abbreviations need in the current font
        // compared with the default font. For example, if the widest code measures 30 px in the
        // default font and 42 px now, the width becomes 50 + 42 − 30 = 62. A smaller font gives
        // less than 50. A height of 0 leaves the height unlimited.
        lookUpEditWalutaOkres.MaximumSize = new System.Drawing.Size ( szerokoscKalendarza + szerokscWalutTeraz - szerokscWalutDomyslnej, 0 );
        lookUpEditWalutaOkres.Width = lookUpEditWalutaOkres.MaximumSize.Width;
        // The year picker copies the period picker's size, so both stay the same width.
        lookUpEditWalutaRok.MaximumSize = lookUpEditWalutaOkres.MaximumSize;
        lookUpEditWalutaRok.Width = lookUpEditWalutaOkres.Width;
      } 
    }

    /// <summary>
    /// Reloads the tab's content whenever it is set up. It does nothing until the controls exist.
    /// </summary>
    public override void UstawKontrolkiNaZakladce ( )
    {
      base.UstawKontrolkiNaZakladce ();
      if ( TreeList == null )
      {
        return;
      }
      // Both refreshes run before the currency pickers are reset and rebound.
      odswiezDrzewoKategoriiWydatkowDoOgraniczen ();
      odswiezPorownanieOgraniczenDoPlanowanychPrzychodow ();
      // The selections are cleared before the data source is swapped, so no value from the
      // previous list stays selected while the new list is bound.
      lookUpEditWalutaOkres.EditValue = null;
      lookUpEditWalutaRok.EditValue = null;
      lookUpEditWalutaOgrVsPlan.EditValue = null;
      lookUpEditWalutaOkres.Properties.DataSource = OgraniczeniaWydatkow.Waluty;
      lookUpEditWalutaRok.Properties.DataSource = OgraniczeniaWydatkow.Waluty;
      lookUpEditWalutaOgrVsPlan.Properties.DataSource = OgraniczeniaWydatkow.Waluty;
      // The default currency is the one whose IdWaluta matches the user's program settings. If the
      // user, the settings or the id is null, the first currency is used instead. FirstOrDefault
      // gives null, so nothing is selected, when the list is empty or no currency matches.
      lookUpEditWalutaOkres.EditValue = OgraniczeniaWydatkow.Uzytkownik?.UstawieniaProgramu?.IdWaluta != null ? OgraniczeniaWydatkow.Waluty.FirstOrDefault ( f => f.IdWaluta == OgraniczeniaWydatkow.Uzytkownik?.UstawieniaProgramu?.IdWaluta ) : OgraniczeniaWydatkow.Waluty.FirstOrDefault ();
      lookUpEditWalutaRok.EditValue = OgraniczeniaWydatkow.Uzytkownik?.UstawieniaProgramu?.IdWaluta != null ? OgraniczeniaWydatkow.Waluty.FirstOrDefault ( f => f.IdWaluta == OgraniczeniaWydatkow.Uzytkownik?.UstawieniaProgramu?.IdWaluta ) : OgraniczeniaWydatkow.Waluty.FirstOrDefault ();
      lookUpEditWalutaOgrVsPlan.EditValue = OgraniczeniaWydatkow.Uzytkownik?.UstawieniaProgramu?.IdWaluta != null ? OgraniczeniaWydatkow.Waluty.FirstOrDefault ( f => f.IdWaluta == OgraniczeniaWydatkow.Uzytkownik?.UstawieniaProgramu?.IdWaluta ) : OgraniczeniaWydatkow.Waluty.FirstOrDefault ();
      // With exactly one currency there is nothing to choose, so the pickers are made read-only
      // and hidden. With zero or two or more currencies they stay visible and editable.
      lookUpEditWalutaOkres.Properties.ReadOnly = OgraniczeniaWydatkow.Waluty.Count == 1;
      lookUpEditWalutaRok.Properties.ReadOnly = OgraniczeniaWydatkow.Waluty.Count == 1;
      lookUpEditWalutaOgrVsPlan.Properties.ReadOnly = OgraniczeniaWydatkow.Waluty.Count == 1;
      lookUpEditWalutaOkres.Visible = OgraniczeniaWydatkow.Waluty.Count == 1 ? false : true;
      lookUpEditWalutaRok.Visible = OgraniczeniaWydatkow.Waluty.Count == 1 ? false : true;
      lookUpEditWalutaOgrVsPlan.Visible = OgraniczeniaWydatkow.Waluty.Count == 1 ? false : true;
      // The tree is given focus, and its focus handler is then called directly with null event
      // arguments. This updates the panel for the node already focused, since assigning
      // ActiveControl raises no FocusedNodeChanged event.
      ActiveControl = ograniczeniaKatWydTreeList;
      ograniczeniaKatWydTreeList_FocusedNodeChanged ( ograniczeniaKatWydTreeList, null );
    }

    public void UstawKontrolkiZaleznieOdWybranychModulow ( )
    {
    }

    /// <summary>
    /// Declared here for outside handlers; its arguments carry AnalizaDanychEventArgs.
    /// </summary>
    public event EventHandler<AnalizaDanychEventArgs> OnOdswiezWydatkiDlaKategoriiNaOkres;

    /// <summary>
    /// Deleting the limit for a category, deleting all limits in a year and copying a year's limits
    /// to another year are exposed as events, each with its own argument type, so the subscriber
    /// carries out the operation.
    /// </summary>
    public event EventHandler<UsunOgraniczenieWydatkowDlaKategoriiEventArgs> OnUsunOgraniczenieDlaKategorii;
    public event EventHandler<UsunOgraniczeniaWydatkowWRokuEventArgs> OnUsunOgraniczeniaWRoku;
    public event EventHandler<PrzepiszOgraniczeniaWydatkowNaInnyRokEventArgs> OnPrzepiszOgraniczeniaNaInnyRok;
    /// <summary>
    /// Uses plain EventArgs, so the subscriber gets no data beyond the sender.
    /// </summary>
    public event EventHandler<EventArgs> OnBtnZmienUstawieniaOkresow_Click;

  }
}
