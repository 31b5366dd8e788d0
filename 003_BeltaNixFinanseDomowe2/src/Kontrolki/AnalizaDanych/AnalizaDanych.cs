/*
 * A WinForms user control, shown in the designer toolbox, that puts a DevExpress pivot grid and a
 * chart in a split container. Beside them sit an accordion of entries, a currency picker, year and
 * period checked combo boxes, and a popup menu of view options. The constructor builds the
 * controls, binds the currency picker to an internal list, then runs icon setup, start-up setup
 * and translation in that order. Callers reach the pivot grid, the chart and the control to print
 * through properties, and read the settings as a string that can fall back to the logged-in user's
 * stored analysis settings. When focus enters with no focused child, OnEnter gives focus to the
 * first visible input in a fixed order.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using DralaVel.Kontrolki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    [ToolboxItem(true)]
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        #region Zmienne
        /// <summary>
        /// Plain flag with no initializer, so it starts false.
        /// </summary>
        private bool resetujUstawienia;
        /// <summary>
        /// Data source for the analysis; it is also the route to the logged-in user used as the
        /// fallback in UstawieniaKontrolki, so that getter tolerates it being null.
        /// </summary>
        private IKolekcjeDoAnalizy _kolekcjeDanych;

        private IOknoGlowneView _oknoGlowneView;
        /// <summary>
        /// Read-only settings string. Fresh serialization is tried first, and the user's saved
        /// settings are used only when that yields null.
        /// </summary>
        public string UstawieniaKontrolki
        {
            // The ?? falls back only on a null result, not on an empty string. Every step of the
            // fallback chain is null-conditional, so a missing data source, user or program
            // settings gives null instead of throwing.
            get { return this?.serializujUstawieniaKontrolki() ?? this?._kolekcjeDanych?.ZalogowanyUzytkownik?.UstawieniaProgramu?.UstawieniaAnaliz; }
        }
        /// <summary>
        /// Delegate with no initializer, so it is null until assigned; invoking it unassigned would
        /// throw, so callers must check it first.
        /// </summary>
        private System.Action metodaAktywacjiAnalizy { get; set; }

        private ParametryDoAnalizy _parametry;

        /// <summary>
        /// Created with the control, so the field holds a settings object from the start and never
        /// needs a null check before first use.
        /// </summary>
        private UstawieniaKontrolkiAnaliza ustawieniaKontrolki = new UstawieniaKontrolkiAnaliza();

        /// <summary>
        /// Picks what to print from the split layout. Only when the split container shows Panel2
        /// alone is the chart returned; Both or Panel1 alone return the pivot grid.
        /// </summary>
        public Control KontrolkaDoWydruku
        {
            get
            {
                // Example: after a full-chart view hides panel 1, PanelVisibility is Panel2 and
                // the chart is printed; in the side-by-side layout it is Both and the pivot grid
                // is printed.
                if (this.splitContainerControl2.PanelVisibility == SplitPanelVisibility.Panel2)
                    return this.ChartControl;
                else
                    return this.PivotGrid;
            }
        }

        /// <summary>
        /// Exposes the pivot grid instance itself, so callers act directly on the control shown on
        /// screen.
        /// </summary>
        public PivotGridControl PivotGrid
        {
            get
            {
                return this.analizaPivotGridControl;
            }
        }

        /// <summary>
        /// Exposes the chart instance itself, in the same way as PivotGrid.
        /// </summary>
        public ChartControl ChartControl
        {
            get
            {
                return analizaChartControl;
            }
        }
        private RodzajDanychDoAnalizy _wybranyRodzajDoAnalizy;
        private TypAnalizy _wybranyTypAnalizy;
        /// <summary>
        /// Public and keyed by chart view type, so each view type maps to at most one image; a
        /// Dictionary Add with an existing key throws.
        /// </summary>
        public Dictionary<DXViewType, System.Drawing.Image> slownikIkonDoWykresow = new Dictionary<DXViewType, System.Drawing.Image>();
        /// <summary>
        /// The getter uses as, so it returns null both when the editor is empty and when EditValue
        /// holds something that is not a Waluta. The setter writes straight to the editor.
        /// </summary>
        public Waluta Waluta { get { return (this.lookUpEditWaluty.EditValue as Waluta); } set { this.lookUpEditWaluty.EditValue = value; } }
        /// <summary>
        /// Plain flag with no initializer, so it starts false.
        /// </summary>
        private bool _trwaAnaliza;

        /// <summary>
        /// This same list instance is set as the lookup's data source in the constructor. Being
        /// readonly, the reference cannot be replaced, so code elsewhere can only change the
        /// picker's items by changing this list's contents.
        /// </summary>
        private readonly List<Waluta> dostepneWaluty = new List<Waluta>();
        /// <summary>
        /// Seeded from the current millisecond, which is 0 to 999. Two instances made within the
        /// same millisecond get the same seed and the same number sequence.
        /// </summary>
        private Random random = new Random(DateTime.Now.Millisecond);

        /// <summary>
        /// No initializer, so it is null until assigned, and any read must handle null.
        /// </summary>
        private TypAnalizy[] typyAnalizDoPokazaniaNaAkordeonie;
        /// <summary>
        /// Both lists start empty rather than null, so values can be added or enumerated without a
        /// null check.
        /// </summary>
        private List<decimal> zapamietaneSumyWydatkow = new List<decimal>();
        private List<decimal> zapamietaneSrednieSumWydatkow = new List<decimal>();
        #endregion

        #region Kontrolki
        /// <summary>
        /// Control fields have no initializer and stay null until assigned. OnEnter's
        /// null-conditional checks on several of them tolerate that.
        /// </summary>
        private SplitContainerControl splitContainerControl1;
        private AccordionControl accordionControl1;
        private AccordionControlElement WydatkiAccordionControlElement;
        private AccordionControlElement PrzychodyAccordionControlElement;
        private SplitContainerControl splitContainerControl2;
        private PivotGridControl analizaPivotGridControl;
        private ChartControl analizaChartControl;
        private TableLayoutPanel tableLayoutPanel1;
        private PanelControl analizaNaglowekPanelControl;
        private LabelControl analizaNaglowekLabelControl;
        private RadioGroup rodzajDanychRadioGroup;
        private TableLayoutPanel tableLayoutPanel2;
        private LabelControl iloscAnalizowanychDanychLabelControl;
        private AccordionControlElement OszczednosciAccordionControlElement;
        private AccordionControlElement DlugiAccordionControlElement;
        private LookUpEdit lookUpEditWaluty;
        private TableLayoutPanel pivotListaTableLayoutPanel;
        private DropDownButton ustawieniaDropDownButton;
        private PopupMenu widokPopupMenu;
        private BarButtonItem ukryjBoczneMenuBarButtonItem;
        private BarButtonItem widokPoziomyBarButtonItem;
        private BarButtonItem widokPionowyBarButtonItem;
        private BarButtonItem widokPelnyPivotGridBarButtonItem;
        private BarButtonItem widokPelnyWykresBarButtonItem;
        private BarButtonItem zamienWierszeZKolumnamiBarButtonItem;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private LabelControl RokLabelControl;
        private LabelControl okresyLabelControl;
        private LabelControl walutyLabelControl;
        private BarButtonItem pokazUkryjLegendeBarButtonItem;
        private CheckedComboBoxEdit lataCheckedComboBoxEdit;
        private CheckedComboBoxEdit okresyRozliczenioweCheckedComboBoxEdit;
        private AccordionControlElement WydNaOkresAco;
        private AccordionControlElement WydNaOkresMalejacoAco;
        private AccordionControlElement WydNaOkresRosnacoAco;
        private AccordionControlElement WydNaOkresDlaKatAco;
        private AccordionControlElement WydNaOkresDlaPodKatAco;
        private AccordionControlElement WydWRokuDlaKatAco;
        private AccordionControlElement WydWRokuDlaPodKatAco;
        private AccordionControlElement WydPoKatMalejacoAco;
        private AccordionControlElement WydPoPodKatMalejacoAco;
        private AccordionControlElement WydDlaKatNaOkresAco;
        private AccordionControlElement WydDlaPodKatNaOkresAco;
        private AccordionControlElement WydUzywKatAco;
        private AccordionControlElement WydUzywPodKatAco;
        private AccordionControlElement WydNaCoWydanoPodKatAco;
        private AccordionControlElement WydNaCoWydanoKatAco;
        private AccordionControlElement WydNaOsobeMalejacoAco;
        private AccordionControlElement WydNaOsobeRosnacoAco;
        private AccordionControlElement WydPoMiejscachAco;
        private AccordionControlElement WydPoMiejscachDlaKatAco;
        private AccordionControlElement WydPoMiejscachDlaPodKatAco;
        private AccordionControlElement WydIloscNaDzienAco;
        private AccordionControlElement WydKwotaNaDzienAco;
        private AccordionControlElement PrzyNaOkresAco;
        private AccordionControlElement PrzyNaOkresMalejacoAco;
        private AccordionControlElement PrzyNaOkresRosnacoAco;
        private AccordionControlElement PrzyNaOkresDlaKatAco;
        private AccordionControlElement PrzyNaOkresDlaPodKatAco;
        private AccordionControlElement PrzyWRokuDlaKatAco;
        private AccordionControlElement PrzyWRokuDlaPodKatAco;
        private AccordionControlElement PrzyPoKatMalejacoAco;
        private AccordionControlElement PrzyPoPodKatMalejacoAco;
        private AccordionControlElement PrzyDlaKatNaOkresAco;
        private AccordionControlElement PrzyDlaPodKatNaOkresAco;
        private AccordionControlElement PrzyUzywKatAco;
        private AccordionControlElement PrzyUzywPodKatAco;
        private AccordionControlElement PrzySkadOtrzymanoPodKatAco;
        private AccordionControlElement PrzySkadOtrzymanoKatAco;
        private AccordionControlElement PrzyPoMiejscachAco;
        private AccordionControlElement PrzyPoMiejscachDlaKatAco;
        private AccordionControlElement PrzyPoMiejscachDlaPodKatAco;
        private AccordionControlElement PrzyIloscNaDzienAco;
        private AccordionControlElement PrzyKwotaNaDzienAco;
        private BarButtonItem pokazUkryjWartosciBarButtonItem;
        private AccordionControlElement OszczednosciProcentowoDlaWalutAco;
        private AccordionControlElement OszczednosciProcentowoAco;
        private AccordionControlElement StanyOszczWCzasieAco;
        private AccordionControlElement DlugiProcentowoDlaWalutAco;
        private AccordionControlElement DlugiProcentowoAco;
        private AccordionControlElement StanyDlugowWCzasieAco;
        private AccordionControlElement WydVSPrzychAccordionControlElement;
        private AccordionControlElement WPAccordionControlElement;
        private AccordionControlElement WPSrednieAccordionControlElement;
        private AccordionControlElement WPNaWykresieAccordionControlElement;
        private AccordionControlElement WPRozniceAccordionControlElement;
        private AccordionControlElement DlugiVSOszczAccordionControlElement;
        private AccordionControlElement DOPorownanieAccordionControlElement;
        private AccordionControlElement DOSrednieAccordionControlElement;
        private AccordionControlElement DONaWykresieAccordionControlElement;
        private AccordionControlElement DORozniceAccordionControlElement;
        private AccordionControlElement histOperacjiAccordionControlElement;
        private AccordionControlElement KwotyOperacjiAccordionControlElement;
        private AccordionControlElement IlosciOperacjiAccordionControlElement;
        private BarButtonItem pokazUkryjLinieTrenduBarButtonItem;
        private AccordionControlElement WydNaDzienAco;
        private AccordionControlElement PrzyNaDzienAco;
        private BarButtonItem barButtonItemZmienUstawieniaWykresu;
        private AccordionControlElement WydOgraniczeniaDlaKatAco;
        private AccordionControlElement WydOgraniczeniaDlaPodKatAco;
        private AccordionControlElement wierzytelnosciAccordionControlElement;
        private AccordionControlElement bilansWierzytelnosciAccordionControlElement;
        private AccordionControlElement czasTrwaniaPozyczekAccordionControlElement;
        private AccordionControlElement najwiekszePozyczkiAccordionControlElement;
        private AccordionControlElement najwiekszeNiesplaconePozyczkiAccordionControlElement;
        private AccordionControlElement ktoNajczesciejPozyczaAccordionControlElement;
        private AccordionControlElement WydNaCoWydanoAco;
        private AccordionControlElement PrzySkadOtrzymanoAco;
        private AccordionControlElement nieruchomosciAccordionControlElement;
        private AccordionControlElement licznikPraduAccordionControlElement;
        private AccordionControlElement pradRozniceOdczytowAccordionControlElement;
        private AccordionControlElement pradZuzycieNaOkresIloscAccordionControlElement;
        private AccordionControlElement licznikWodyAccordionControlElement;
        private AccordionControlElement wodaRozniceOdczytowAccordionControlElement;
        private AccordionControlElement wodaZuzycieNaOkresIloscAccordionControlElement;
        private AccordionControlElement licznikGazuAccordionControlElement;
        private AccordionControlElement gazRozniceOdczytowAccordionControlElement;
        private AccordionControlElement gazZuzycieNaOkresIloscAccordionControlElement;
        private AccordionControlElement licznikCieplaAccordionControlElement;
        private AccordionControlElement cieploRozniceOdczytowAccordionControlElement;
        private AccordionControlElement cieploZuzycieNaOkresIloscAccordionControlElement;
        private AccordionControlElement WPDlaKategoriiAccordionControlElement;
        private AccordionControlElement WPDlaPodkategoriiAccordionControlElement;
        private AccordionControlElement WPDlaKategoriePodkategorieAccordionControlElement;
        private AccordionControlElement PrzychNaOsobeMalejacoAco;
        private AccordionControlElement PrzychNaOsobeRosnacoAco;
        private AccordionControlSeparator WydOgraniczeniaAccordionControlSeparator;
        private AccordionControlSeparator accordionControlSeparator2;
        private AccordionControlSeparator accordionControlSeparator3;
        private AccordionControlSeparator accordionControlSeparator4;
        private AccordionControlSeparator accordionControlSeparator5;
        private AccordionControlSeparator accordionControlSeparator6;
        private AccordionControlSeparator accordionControlSeparator7;
        private AccordionControlSeparator WydMiejscaAccordionControlSeparator;
        private AccordionControlElement WydNaRokAco;
        private AccordionControlElement WydNaMiesiacAco;
        private AccordionControlElement WydNaKwartalAco;
        private AccordionControlElement WydNaTydzienAco;
        private AccordionControlSeparator accordionControlSeparator9;
        private AccordionControlSeparator accordionControlSeparator10;
        private AccordionControlElement PrzyNaRokAco;
        private AccordionControlSeparator accordionControlSeparator11;
        private AccordionControlSeparator accordionControlSeparator12;
        private AccordionControlSeparator accordionControlSeparator13;
        private AccordionControlSeparator accordionControlSeparator14;
        private AccordionControlSeparator accordionControlSeparator15;
        private AccordionControlSeparator accordionControlSeparator16;
        private AccordionControlSeparator PrzychMiejscaAccordionControlSeparator;
        private AccordionControlSeparator accordionControlSeparator18;
        private AccordionControlElement PrzyNaKwartalAco;
        private AccordionControlElement PrzyNaMiesiacAco;
        private AccordionControlElement PrzyNaTydzienAco;
        private AccordionControlElement pradStrefyZuzycieNaOkresIloscAccordionControlElement;
        private AccordionControlElement pradZuzycieNaOkresKwotaAccordionControlElement;
        private AccordionControlElement wodaZuzycieNaOkresKwotaAccordionControlElement;
        private AccordionControlElement gazZuzycieNaOkresKwotaAccordionControlElement;
        private AccordionControlElement cieploZuzycieNaOkresKwotaAccordionControlElement;
        private AccordionControlElement AktywaAccordionControlElement;
        private AccordionControlElement AktywaProcentowoAco;
        private AccordionControlElement AktywaProcentowoDlaWalutAco;
        private AccordionControlSeparator przychodySzacowaneAccordionControlSeparator;
        private AccordionControlElement PrzychodySzacowaneAco;
        private BarButtonItem barButtonItemResetujUstawienia;
        private AccordionControlElement histPrzelewowAccordionControlElement;
        private AccordionControlElement IlosciPrzelewowAccordionControlElement;
        private AccordionControlElement WPPorownanieAccordionControlElement;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Order matters here: controls are built first, then data binding, icons, start-up state
        /// and translated texts.
        /// </summary>
        public AnalizaDanych()
        {
            // Runs first because the next line reads lookUpEditWaluty.Properties, which needs the
            // editor to exist.
            this.InitializeComponent();
            // Binds the picker to the readonly list, so the picker and this control share one list
            // instance.
            this.lookUpEditWaluty.Properties.DataSource = dostepneWaluty;
            this.ustawSlownikIkonDoWykresu();
            this.ustawKontrolkiNaStart();
            // Translation runs last, after the start-up setup.
            this.przetlumaczInterfejs();
        }
        #endregion

        #region Metody

        /// <summary>
        /// Restores a sensible focus target when the control is entered. Existing focus is left
        /// alone, so a user returning to the control keeps the child they last used.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            // The base call runs first, so Enter event handlers fire before focus is changed here.
            base.OnEnter(e);
            // Focus is chosen only when no child is active; an already-focused child keeps focus.
            if (this.ActiveControl == null)
            {
                // Candidates are tried in order: pivot grid, chart, year combo, period combo,
                // currency picker, settings button, then the control itself. The ?? false treats a
                // null field as not visible, so it is skipped instead of throwing. Example: in a
                // full-chart view the pivot grid is hidden and the chart is visible, so the chart
                // gets focus.
                if (this.PivotGrid?.Visible ?? false)
                    this.ActiveControl = this.PivotGrid;
                else if (this.ChartControl?.Visible ?? false)
                    this.ActiveControl = this.ChartControl;
                else if (this.lataCheckedComboBoxEdit?.Visible ?? false)
                    this.ActiveControl = this.lataCheckedComboBoxEdit;
                else if (this.okresyRozliczenioweCheckedComboBoxEdit?.Visible ?? false)
                    this.ActiveControl = this.okresyRozliczenioweCheckedComboBoxEdit;
                else if (this.lookUpEditWaluty?.Visible ?? false)
                    this.ActiveControl = this.lookUpEditWaluty;
                else if (this.ustawieniaDropDownButton?.Visible ?? false)
                    this.ActiveControl = this.ustawieniaDropDownButton;
                else if (this != null && this.Visible)
                    this.ActiveControl = this;
            }
        }
        #endregion
    }
}
