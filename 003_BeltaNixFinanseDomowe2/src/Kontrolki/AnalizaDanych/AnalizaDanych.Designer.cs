namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class AnalizaDanych
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalizaDanych));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.WydatkiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaOkresAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaOkresMalejacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaOkresRosnacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaOkresDlaKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaOkresDlaPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator2 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydWRokuDlaKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydWRokuDlaPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator3 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydPoKatMalejacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydPoPodKatMalejacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydDlaKatNaOkresAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydDlaPodKatNaOkresAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator4 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydUzywKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydUzywPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator5 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydNaCoWydanoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaCoWydanoPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaCoWydanoKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator6 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydNaOsobeMalejacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaOsobeRosnacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator7 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydPoMiejscachAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydPoMiejscachDlaKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydPoMiejscachDlaPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydMiejscaAccordionControlSeparator = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydIloscNaDzienAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydKwotaNaDzienAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator9 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydNaRokAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaKwartalAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaMiesiacAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaTydzienAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydNaDzienAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydOgraniczeniaAccordionControlSeparator = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.WydOgraniczeniaDlaKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydOgraniczeniaDlaPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzychodyAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaOkresAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaOkresMalejacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaOkresRosnacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaOkresDlaKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaOkresDlaPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator10 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzyWRokuDlaKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyWRokuDlaPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator11 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzyPoKatMalejacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyPoPodKatMalejacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator12 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzyDlaKatNaOkresAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyDlaPodKatNaOkresAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator13 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzyUzywKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyUzywPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator14 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzySkadOtrzymanoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzySkadOtrzymanoPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzySkadOtrzymanoKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator15 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzychNaOsobeMalejacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzychNaOsobeRosnacoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator16 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzyPoMiejscachAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyPoMiejscachDlaKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyPoMiejscachDlaPodKatAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzychMiejscaAccordionControlSeparator = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzyIloscNaDzienAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyKwotaNaDzienAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator18 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzyNaRokAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaKwartalAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaMiesiacAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaTydzienAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PrzyNaDzienAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.przychodySzacowaneAccordionControlSeparator = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.PrzychodySzacowaneAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.OszczednosciAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.OszczednosciProcentowoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.OszczednosciProcentowoDlaWalutAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.StanyOszczWCzasieAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.AktywaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.AktywaProcentowoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.AktywaProcentowoDlaWalutAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DlugiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DlugiProcentowoAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DlugiProcentowoDlaWalutAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.StanyDlugowWCzasieAco = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.wierzytelnosciAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bilansWierzytelnosciAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.czasTrwaniaPozyczekAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.najwiekszePozyczkiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.najwiekszeNiesplaconePozyczkiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ktoNajczesciejPozyczaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WydVSPrzychAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WPAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WPPorownanieAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WPDlaKategoriiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WPDlaPodkategoriiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WPDlaKategoriePodkategorieAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WPSrednieAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WPNaWykresieAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.WPRozniceAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DlugiVSOszczAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DOPorownanieAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DOSrednieAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DONaWykresieAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.DORozniceAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.histOperacjiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.KwotyOperacjiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.IlosciOperacjiAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.histPrzelewowAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.IlosciPrzelewowAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.nieruchomosciAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.licznikPraduAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.pradRozniceOdczytowAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.pradZuzycieNaOkresIloscAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.pradStrefyZuzycieNaOkresIloscAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.pradZuzycieNaOkresKwotaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.licznikWodyAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.wodaRozniceOdczytowAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.wodaZuzycieNaOkresIloscAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.wodaZuzycieNaOkresKwotaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.licznikGazuAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.gazRozniceOdczytowAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.gazZuzycieNaOkresIloscAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.gazZuzycieNaOkresKwotaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.licznikCieplaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.cieploRozniceOdczytowAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.cieploZuzycieNaOkresIloscAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.cieploZuzycieNaOkresKwotaAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pivotListaTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.analizaPivotGridControl = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.analizaChartControl = new DevExpress.XtraCharts.ChartControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.analizaNaglowekPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ustawieniaDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.widokPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ukryjBoczneMenuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pokazUkryjLegendeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pokazUkryjWartosciBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pokazUkryjLinieTrenduBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZmienUstawieniaWykresu = new DevExpress.XtraBars.BarButtonItem();
            this.widokPoziomyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.widokPionowyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.widokPelnyPivotGridBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.widokPelnyWykresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.zamienWierszeZKolumnamiBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResetujUstawienia = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.analizaNaglowekLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.rodzajDanychRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.iloscAnalizowanychDanychLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RokLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.walutyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.lataCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.okresyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.okresyRozliczenioweCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.pivotListaTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analizaPivotGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analizaChartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analizaNaglowekPanelControl)).BeginInit();
            this.analizaNaglowekPanelControl.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.widokPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajDanychRadioGroup.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lataCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresyRozliczenioweCheckedComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 63);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.accordionControl1);
            this.splitContainerControl1.Panel1.MinSize = 150;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1069, 532);
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.WydatkiAccordionControlElement,
            this.PrzychodyAccordionControlElement,
            this.OszczednosciAccordionControlElement,
            this.AktywaAccordionControlElement,
            this.DlugiAccordionControlElement,
            this.wierzytelnosciAccordionControlElement,
            this.WydVSPrzychAccordionControlElement,
            this.DlugiVSOszczAccordionControlElement,
            this.histOperacjiAccordionControlElement,
            this.histPrzelewowAccordionControlElement,
            this.nieruchomosciAccordionControlElement});
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(0, 0);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionControl1.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Never;
            this.accordionControl1.Size = new System.Drawing.Size(200, 532);
            this.accordionControl1.TabIndex = 2;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // WydatkiAccordionControlElement
            // 
            this.WydatkiAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.WydNaOkresAco,
            this.WydNaOkresMalejacoAco,
            this.WydNaOkresRosnacoAco,
            this.WydNaOkresDlaKatAco,
            this.WydNaOkresDlaPodKatAco,
            this.accordionControlSeparator2,
            this.WydWRokuDlaKatAco,
            this.WydWRokuDlaPodKatAco,
            this.accordionControlSeparator3,
            this.WydPoKatMalejacoAco,
            this.WydPoPodKatMalejacoAco,
            this.WydDlaKatNaOkresAco,
            this.WydDlaPodKatNaOkresAco,
            this.accordionControlSeparator4,
            this.WydUzywKatAco,
            this.WydUzywPodKatAco,
            this.accordionControlSeparator5,
            this.WydNaCoWydanoAco,
            this.WydNaCoWydanoPodKatAco,
            this.WydNaCoWydanoKatAco,
            this.accordionControlSeparator6,
            this.WydNaOsobeMalejacoAco,
            this.WydNaOsobeRosnacoAco,
            this.accordionControlSeparator7,
            this.WydPoMiejscachAco,
            this.WydPoMiejscachDlaKatAco,
            this.WydPoMiejscachDlaPodKatAco,
            this.WydMiejscaAccordionControlSeparator,
            this.WydIloscNaDzienAco,
            this.WydKwotaNaDzienAco,
            this.accordionControlSeparator9,
            this.WydNaRokAco,
            this.WydNaKwartalAco,
            this.WydNaMiesiacAco,
            this.WydNaTydzienAco,
            this.WydNaDzienAco,
            this.WydOgraniczeniaAccordionControlSeparator,
            this.WydOgraniczeniaDlaKatAco,
            this.WydOgraniczeniaDlaPodKatAco});
            this.WydatkiAccordionControlElement.Expanded = true;
            this.WydatkiAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus_24x24;
            this.WydatkiAccordionControlElement.Name = "WydatkiAccordionControlElement";
            this.WydatkiAccordionControlElement.Text = "Wydatki";
            // 
            // WydNaOkresAco
            // 
            this.WydNaOkresAco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("WydNaOkresAco.ImageOptions.Image")));
            this.WydNaOkresAco.Name = "WydNaOkresAco";
            this.WydNaOkresAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaOkresAco.Text = "na okres";
            this.WydNaOkresAco.Click += new System.EventHandler(this.WydNaOkresAco_Click);
            // 
            // WydNaOkresMalejacoAco
            // 
            this.WydNaOkresMalejacoAco.Name = "WydNaOkresMalejacoAco";
            this.WydNaOkresMalejacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaOkresMalejacoAco.Text = "na okres malejąco";
            this.WydNaOkresMalejacoAco.Click += new System.EventHandler(this.WydNaOkresMalejacoAco_Click);
            // 
            // WydNaOkresRosnacoAco
            // 
            this.WydNaOkresRosnacoAco.Name = "WydNaOkresRosnacoAco";
            this.WydNaOkresRosnacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaOkresRosnacoAco.Text = "na okres rosnąco";
            this.WydNaOkresRosnacoAco.Click += new System.EventHandler(this.WydNaOkresRosnacoAco_Click);
            // 
            // WydNaOkresDlaKatAco
            // 
            this.WydNaOkresDlaKatAco.Name = "WydNaOkresDlaKatAco";
            this.WydNaOkresDlaKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaOkresDlaKatAco.Text = "na okres dla kategorii";
            this.WydNaOkresDlaKatAco.Click += new System.EventHandler(this.WydNaOkresDlaKatAco_Click);
            // 
            // WydNaOkresDlaPodKatAco
            // 
            this.WydNaOkresDlaPodKatAco.Name = "WydNaOkresDlaPodKatAco";
            this.WydNaOkresDlaPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaOkresDlaPodKatAco.Text = "na okres dla podkategorii";
            this.WydNaOkresDlaPodKatAco.Click += new System.EventHandler(this.WydNaOkresDlaPodKatAco_Click);
            // 
            // accordionControlSeparator2
            // 
            this.accordionControlSeparator2.Name = "accordionControlSeparator2";
            // 
            // WydWRokuDlaKatAco
            // 
            this.WydWRokuDlaKatAco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("WydWRokuDlaKatAco.ImageOptions.Image")));
            this.WydWRokuDlaKatAco.Name = "WydWRokuDlaKatAco";
            this.WydWRokuDlaKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydWRokuDlaKatAco.Text = "w roku dla kategorii";
            this.WydWRokuDlaKatAco.Click += new System.EventHandler(this.WydWRokuDlaKatAco_Click);
            // 
            // WydWRokuDlaPodKatAco
            // 
            this.WydWRokuDlaPodKatAco.Name = "WydWRokuDlaPodKatAco";
            this.WydWRokuDlaPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydWRokuDlaPodKatAco.Text = "w roku dla podkategorii";
            this.WydWRokuDlaPodKatAco.Click += new System.EventHandler(this.WydWRokuDlaPodKatAco_Click);
            // 
            // accordionControlSeparator3
            // 
            this.accordionControlSeparator3.Name = "accordionControlSeparator3";
            // 
            // WydPoKatMalejacoAco
            // 
            this.WydPoKatMalejacoAco.Name = "WydPoKatMalejacoAco";
            this.WydPoKatMalejacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydPoKatMalejacoAco.Text = "po kategoriach malejąco";
            this.WydPoKatMalejacoAco.Click += new System.EventHandler(this.WydPoKatMalejacoAco_Click);
            // 
            // WydPoPodKatMalejacoAco
            // 
            this.WydPoPodKatMalejacoAco.Name = "WydPoPodKatMalejacoAco";
            this.WydPoPodKatMalejacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydPoPodKatMalejacoAco.Text = "po podkategoriach malejąco";
            this.WydPoPodKatMalejacoAco.Click += new System.EventHandler(this.WydPoPodKatMalejacoAco_Click);
            // 
            // WydDlaKatNaOkresAco
            // 
            this.WydDlaKatNaOkresAco.Name = "WydDlaKatNaOkresAco";
            this.WydDlaKatNaOkresAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydDlaKatNaOkresAco.Text = "dla kategorii na okres";
            this.WydDlaKatNaOkresAco.Click += new System.EventHandler(this.WydDlaKatNaOkresAco_Click);
            // 
            // WydDlaPodKatNaOkresAco
            // 
            this.WydDlaPodKatNaOkresAco.Name = "WydDlaPodKatNaOkresAco";
            this.WydDlaPodKatNaOkresAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydDlaPodKatNaOkresAco.Text = "dla podkategorii na okres";
            this.WydDlaPodKatNaOkresAco.Click += new System.EventHandler(this.WydDlaPodKatNaOkresAco_Click);
            // 
            // accordionControlSeparator4
            // 
            this.accordionControlSeparator4.Name = "accordionControlSeparator4";
            // 
            // WydUzywKatAco
            // 
            this.WydUzywKatAco.Name = "WydUzywKatAco";
            this.WydUzywKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydUzywKatAco.Text = "używalność kategorii";
            this.WydUzywKatAco.Click += new System.EventHandler(this.WydUzywKatAco_Click);
            // 
            // WydUzywPodKatAco
            // 
            this.WydUzywPodKatAco.Name = "WydUzywPodKatAco";
            this.WydUzywPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydUzywPodKatAco.Text = "używalność podkategorii";
            this.WydUzywPodKatAco.Click += new System.EventHandler(this.WydUzywPodKatAco_Click);
            // 
            // accordionControlSeparator5
            // 
            this.accordionControlSeparator5.Name = "accordionControlSeparator5";
            // 
            // WydNaCoWydanoAco
            // 
            this.WydNaCoWydanoAco.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_red_16x16;
            this.WydNaCoWydanoAco.Name = "WydNaCoWydanoAco";
            this.WydNaCoWydanoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaCoWydanoAco.Text = "na co wydano";
            this.WydNaCoWydanoAco.Click += new System.EventHandler(this.WydNaCoWydanoAco_Click);
            // 
            // WydNaCoWydanoPodKatAco
            // 
            this.WydNaCoWydanoPodKatAco.Name = "WydNaCoWydanoPodKatAco";
            this.WydNaCoWydanoPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaCoWydanoPodKatAco.Text = "na co najwięcej wydano - podkategorie";
            this.WydNaCoWydanoPodKatAco.Click += new System.EventHandler(this.WydNaCoWydanoPodKatAco_Click);
            // 
            // WydNaCoWydanoKatAco
            // 
            this.WydNaCoWydanoKatAco.Name = "WydNaCoWydanoKatAco";
            this.WydNaCoWydanoKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaCoWydanoKatAco.Text = "na co najwięcej wydano - kategorie";
            this.WydNaCoWydanoKatAco.Click += new System.EventHandler(this.WydNaCoWydanoKatAco_Click);
            // 
            // accordionControlSeparator6
            // 
            this.accordionControlSeparator6.Name = "accordionControlSeparator6";
            // 
            // WydNaOsobeMalejacoAco
            // 
            this.WydNaOsobeMalejacoAco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("WydNaOsobeMalejacoAco.ImageOptions.Image")));
            this.WydNaOsobeMalejacoAco.Name = "WydNaOsobeMalejacoAco";
            this.WydNaOsobeMalejacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaOsobeMalejacoAco.Text = "na osobę malejąco";
            this.WydNaOsobeMalejacoAco.Click += new System.EventHandler(this.WydNaOsobeMalejacoAco_Click);
            // 
            // WydNaOsobeRosnacoAco
            // 
            this.WydNaOsobeRosnacoAco.Name = "WydNaOsobeRosnacoAco";
            this.WydNaOsobeRosnacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaOsobeRosnacoAco.Text = "na osobę rosnąco";
            this.WydNaOsobeRosnacoAco.Click += new System.EventHandler(this.WydNaOsobeRosnacoAco_Click);
            // 
            // accordionControlSeparator7
            // 
            this.accordionControlSeparator7.Name = "accordionControlSeparator7";
            // 
            // WydPoMiejscachAco
            // 
            this.WydPoMiejscachAco.Name = "WydPoMiejscachAco";
            this.WydPoMiejscachAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydPoMiejscachAco.Text = "po miejscach";
            this.WydPoMiejscachAco.Click += new System.EventHandler(this.WydPoMiejscachAco_Click);
            // 
            // WydPoMiejscachDlaKatAco
            // 
            this.WydPoMiejscachDlaKatAco.Name = "WydPoMiejscachDlaKatAco";
            this.WydPoMiejscachDlaKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydPoMiejscachDlaKatAco.Text = "po miejscach dla kategorii";
            this.WydPoMiejscachDlaKatAco.Click += new System.EventHandler(this.WydPoMiejscachDlaKatAco_Click);
            // 
            // WydPoMiejscachDlaPodKatAco
            // 
            this.WydPoMiejscachDlaPodKatAco.Name = "WydPoMiejscachDlaPodKatAco";
            this.WydPoMiejscachDlaPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydPoMiejscachDlaPodKatAco.Text = "po miejscach dla podkategorii";
            this.WydPoMiejscachDlaPodKatAco.Click += new System.EventHandler(this.WydPoMiejscachDlaPodKatAco_Click);
            // 
            // WydMiejscaAccordionControlSeparator
            // 
            this.WydMiejscaAccordionControlSeparator.Name = "WydMiejscaAccordionControlSeparator";
            // 
            // WydIloscNaDzienAco
            // 
            this.WydIloscNaDzienAco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("WydIloscNaDzienAco.ImageOptions.Image")));
            this.WydIloscNaDzienAco.Name = "WydIloscNaDzienAco";
            this.WydIloscNaDzienAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydIloscNaDzienAco.Text = "ilość na dzień tygodnia";
            this.WydIloscNaDzienAco.Click += new System.EventHandler(this.WydIloscNaDzienAco_Click);
            // 
            // WydKwotaNaDzienAco
            // 
            this.WydKwotaNaDzienAco.Name = "WydKwotaNaDzienAco";
            this.WydKwotaNaDzienAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydKwotaNaDzienAco.Text = "kwota na dzień tygodnia";
            this.WydKwotaNaDzienAco.Click += new System.EventHandler(this.WydKwotaNaDzienAco_Click);
            // 
            // accordionControlSeparator9
            // 
            this.accordionControlSeparator9.Name = "accordionControlSeparator9";
            // 
            // WydNaRokAco
            // 
            this.WydNaRokAco.Name = "WydNaRokAco";
            this.WydNaRokAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaRokAco.Text = "na rok";
            this.WydNaRokAco.Click += new System.EventHandler(this.WydNaRokAco_Click);
            // 
            // WydNaKwartalAco
            // 
            this.WydNaKwartalAco.Name = "WydNaKwartalAco";
            this.WydNaKwartalAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaKwartalAco.Text = "na kwartał";
            this.WydNaKwartalAco.Click += new System.EventHandler(this.WydNaKwartalAco_Click);
            // 
            // WydNaMiesiacAco
            // 
            this.WydNaMiesiacAco.Name = "WydNaMiesiacAco";
            this.WydNaMiesiacAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaMiesiacAco.Text = "na miesiąc";
            this.WydNaMiesiacAco.Click += new System.EventHandler(this.WydNaMiesiacAco_Click);
            // 
            // WydNaTydzienAco
            // 
            this.WydNaTydzienAco.Name = "WydNaTydzienAco";
            this.WydNaTydzienAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaTydzienAco.Text = "na tydzień";
            this.WydNaTydzienAco.Click += new System.EventHandler(this.WydNaTydzienAco_Click);
            // 
            // WydNaDzienAco
            // 
            this.WydNaDzienAco.Name = "WydNaDzienAco";
            this.WydNaDzienAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydNaDzienAco.Text = "na dzień";
            this.WydNaDzienAco.Click += new System.EventHandler(this.WydNaDzienAco_Click);
            // 
            // WydOgraniczeniaAccordionControlSeparator
            // 
            this.WydOgraniczeniaAccordionControlSeparator.Name = "WydOgraniczeniaAccordionControlSeparator";
            // 
            // WydOgraniczeniaDlaKatAco
            // 
            this.WydOgraniczeniaDlaKatAco.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.limit_16x16;
            this.WydOgraniczeniaDlaKatAco.Name = "WydOgraniczeniaDlaKatAco";
            this.WydOgraniczeniaDlaKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydOgraniczeniaDlaKatAco.Text = "ograniczenia dla kategorii";
            this.WydOgraniczeniaDlaKatAco.Click += new System.EventHandler(this.WydOgraniczeniaDlaKatAco_Click);
            // 
            // WydOgraniczeniaDlaPodKatAco
            // 
            this.WydOgraniczeniaDlaPodKatAco.Name = "WydOgraniczeniaDlaPodKatAco";
            this.WydOgraniczeniaDlaPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WydOgraniczeniaDlaPodKatAco.Text = "ograniczenia dla podkategorii";
            this.WydOgraniczeniaDlaPodKatAco.Click += new System.EventHandler(this.WydOgraniczeniaDlaPodKatAco_Click);
            // 
            // PrzychodyAccordionControlElement
            // 
            this.PrzychodyAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.PrzyNaOkresAco,
            this.PrzyNaOkresMalejacoAco,
            this.PrzyNaOkresRosnacoAco,
            this.PrzyNaOkresDlaKatAco,
            this.PrzyNaOkresDlaPodKatAco,
            this.accordionControlSeparator10,
            this.PrzyWRokuDlaKatAco,
            this.PrzyWRokuDlaPodKatAco,
            this.accordionControlSeparator11,
            this.PrzyPoKatMalejacoAco,
            this.PrzyPoPodKatMalejacoAco,
            this.accordionControlSeparator12,
            this.PrzyDlaKatNaOkresAco,
            this.PrzyDlaPodKatNaOkresAco,
            this.accordionControlSeparator13,
            this.PrzyUzywKatAco,
            this.PrzyUzywPodKatAco,
            this.accordionControlSeparator14,
            this.PrzySkadOtrzymanoAco,
            this.PrzySkadOtrzymanoPodKatAco,
            this.PrzySkadOtrzymanoKatAco,
            this.accordionControlSeparator15,
            this.PrzychNaOsobeMalejacoAco,
            this.PrzychNaOsobeRosnacoAco,
            this.accordionControlSeparator16,
            this.PrzyPoMiejscachAco,
            this.PrzyPoMiejscachDlaKatAco,
            this.PrzyPoMiejscachDlaPodKatAco,
            this.PrzychMiejscaAccordionControlSeparator,
            this.PrzyIloscNaDzienAco,
            this.PrzyKwotaNaDzienAco,
            this.accordionControlSeparator18,
            this.PrzyNaRokAco,
            this.PrzyNaKwartalAco,
            this.PrzyNaMiesiacAco,
            this.PrzyNaTydzienAco,
            this.PrzyNaDzienAco,
            this.przychodySzacowaneAccordionControlSeparator,
            this.PrzychodySzacowaneAco});
            this.PrzychodyAccordionControlElement.Expanded = true;
            this.PrzychodyAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_add_24x24;
            this.PrzychodyAccordionControlElement.Name = "PrzychodyAccordionControlElement";
            this.PrzychodyAccordionControlElement.Text = "Przychody";
            // 
            // PrzyNaOkresAco
            // 
            this.PrzyNaOkresAco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("PrzyNaOkresAco.ImageOptions.Image")));
            this.PrzyNaOkresAco.Name = "PrzyNaOkresAco";
            this.PrzyNaOkresAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaOkresAco.Text = "na okres";
            this.PrzyNaOkresAco.Click += new System.EventHandler(this.PrzyNaOkresAco_Click);
            // 
            // PrzyNaOkresMalejacoAco
            // 
            this.PrzyNaOkresMalejacoAco.Name = "PrzyNaOkresMalejacoAco";
            this.PrzyNaOkresMalejacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaOkresMalejacoAco.Text = "na okres malejąco";
            this.PrzyNaOkresMalejacoAco.Click += new System.EventHandler(this.PrzyNaOkresMalejacoAco_Click);
            // 
            // PrzyNaOkresRosnacoAco
            // 
            this.PrzyNaOkresRosnacoAco.Name = "PrzyNaOkresRosnacoAco";
            this.PrzyNaOkresRosnacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaOkresRosnacoAco.Text = "na okres rosnąco";
            this.PrzyNaOkresRosnacoAco.Click += new System.EventHandler(this.PrzyNaOkresRosnacoAco_Click);
            // 
            // PrzyNaOkresDlaKatAco
            // 
            this.PrzyNaOkresDlaKatAco.Name = "PrzyNaOkresDlaKatAco";
            this.PrzyNaOkresDlaKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaOkresDlaKatAco.Text = "na okres dla kategorii";
            this.PrzyNaOkresDlaKatAco.Click += new System.EventHandler(this.PrzyNaOkresDlaKatAco_Click);
            // 
            // PrzyNaOkresDlaPodKatAco
            // 
            this.PrzyNaOkresDlaPodKatAco.Name = "PrzyNaOkresDlaPodKatAco";
            this.PrzyNaOkresDlaPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaOkresDlaPodKatAco.Text = "na okres dla podkategorii";
            this.PrzyNaOkresDlaPodKatAco.Click += new System.EventHandler(this.PrzyNaOkresDlaPodKatAco_Click);
            // 
            // accordionControlSeparator10
            // 
            this.accordionControlSeparator10.Name = "accordionControlSeparator10";
            // 
            // PrzyWRokuDlaKatAco
            // 
            this.PrzyWRokuDlaKatAco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("PrzyWRokuDlaKatAco.ImageOptions.Image")));
            this.PrzyWRokuDlaKatAco.Name = "PrzyWRokuDlaKatAco";
            this.PrzyWRokuDlaKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyWRokuDlaKatAco.Text = "w roku dla kategorii";
            this.PrzyWRokuDlaKatAco.Click += new System.EventHandler(this.PrzyWRokuDlaKatAco_Click);
            // 
            // PrzyWRokuDlaPodKatAco
            // 
            this.PrzyWRokuDlaPodKatAco.Name = "PrzyWRokuDlaPodKatAco";
            this.PrzyWRokuDlaPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyWRokuDlaPodKatAco.Text = "w roku dla podkategorii";
            this.PrzyWRokuDlaPodKatAco.Click += new System.EventHandler(this.PrzyWRokuDlaPodKatAco_Click);
            // 
            // accordionControlSeparator11
            // 
            this.accordionControlSeparator11.Name = "accordionControlSeparator11";
            // 
            // PrzyPoKatMalejacoAco
            // 
            this.PrzyPoKatMalejacoAco.Name = "PrzyPoKatMalejacoAco";
            this.PrzyPoKatMalejacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyPoKatMalejacoAco.Text = "po kategoriach malejąco";
            this.PrzyPoKatMalejacoAco.Click += new System.EventHandler(this.PrzyPoKatMalejacoAco_Click);
            // 
            // PrzyPoPodKatMalejacoAco
            // 
            this.PrzyPoPodKatMalejacoAco.Name = "PrzyPoPodKatMalejacoAco";
            this.PrzyPoPodKatMalejacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyPoPodKatMalejacoAco.Text = "po podkategoriach malejąco";
            this.PrzyPoPodKatMalejacoAco.Click += new System.EventHandler(this.PrzyPoPodKatMalejacoAco_Click);
            // 
            // accordionControlSeparator12
            // 
            this.accordionControlSeparator12.Name = "accordionControlSeparator12";
            // 
            // PrzyDlaKatNaOkresAco
            // 
            this.PrzyDlaKatNaOkresAco.Name = "PrzyDlaKatNaOkresAco";
            this.PrzyDlaKatNaOkresAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyDlaKatNaOkresAco.Text = "dla kategorii na okres";
            this.PrzyDlaKatNaOkresAco.Click += new System.EventHandler(this.PrzyDlaKatNaOkresAco_Click);
            // 
            // PrzyDlaPodKatNaOkresAco
            // 
            this.PrzyDlaPodKatNaOkresAco.Name = "PrzyDlaPodKatNaOkresAco";
            this.PrzyDlaPodKatNaOkresAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyDlaPodKatNaOkresAco.Text = "dla podkategorii na okres";
            this.PrzyDlaPodKatNaOkresAco.Click += new System.EventHandler(this.PrzyDlaPodKatNaOkresAco_Click);
            // 
            // accordionControlSeparator13
            // 
            this.accordionControlSeparator13.Name = "accordionControlSeparator13";
            // 
            // PrzyUzywKatAco
            // 
            this.PrzyUzywKatAco.Name = "PrzyUzywKatAco";
            this.PrzyUzywKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyUzywKatAco.Text = "używalność kategorii";
            this.PrzyUzywKatAco.Click += new System.EventHandler(this.PrzyUzywKatAco_Click);
            // 
            // PrzyUzywPodKatAco
            // 
            this.PrzyUzywPodKatAco.Name = "PrzyUzywPodKatAco";
            this.PrzyUzywPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyUzywPodKatAco.Text = "używalność podkategorii";
            this.PrzyUzywPodKatAco.Click += new System.EventHandler(this.PrzyUzywPodKatAco_Click);
            // 
            // accordionControlSeparator14
            // 
            this.accordionControlSeparator14.Name = "accordionControlSeparator14";
            // 
            // PrzySkadOtrzymanoAco
            // 
            this.PrzySkadOtrzymanoAco.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_green_16x16;
            this.PrzySkadOtrzymanoAco.Name = "PrzySkadOtrzymanoAco";
            this.PrzySkadOtrzymanoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzySkadOtrzymanoAco.Text = "skąd otrzymano";
            this.PrzySkadOtrzymanoAco.Click += new System.EventHandler(this.PrzySkadOtrzymanoAco_Click);
            // 
            // PrzySkadOtrzymanoPodKatAco
            // 
            this.PrzySkadOtrzymanoPodKatAco.Name = "PrzySkadOtrzymanoPodKatAco";
            this.PrzySkadOtrzymanoPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzySkadOtrzymanoPodKatAco.Text = "skąd najwięcej otrzymano - podkategorie";
            this.PrzySkadOtrzymanoPodKatAco.Click += new System.EventHandler(this.PrzySkadOtrzymanoPodKatAco_Click);
            // 
            // PrzySkadOtrzymanoKatAco
            // 
            this.PrzySkadOtrzymanoKatAco.Name = "PrzySkadOtrzymanoKatAco";
            this.PrzySkadOtrzymanoKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzySkadOtrzymanoKatAco.Text = "skąd najwięcej otrzymano - kategorie";
            this.PrzySkadOtrzymanoKatAco.Click += new System.EventHandler(this.PrzySkadOtrzymanoKatAco_Click);
            // 
            // accordionControlSeparator15
            // 
            this.accordionControlSeparator15.Name = "accordionControlSeparator15";
            // 
            // PrzychNaOsobeMalejacoAco
            // 
            this.PrzychNaOsobeMalejacoAco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("PrzychNaOsobeMalejacoAco.ImageOptions.Image")));
            this.PrzychNaOsobeMalejacoAco.Name = "PrzychNaOsobeMalejacoAco";
            this.PrzychNaOsobeMalejacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzychNaOsobeMalejacoAco.Text = "na osobę malejąco";
            this.PrzychNaOsobeMalejacoAco.Click += new System.EventHandler(this.PrzychNaOsobeMalejacoAco_Click);
            // 
            // PrzychNaOsobeRosnacoAco
            // 
            this.PrzychNaOsobeRosnacoAco.Name = "PrzychNaOsobeRosnacoAco";
            this.PrzychNaOsobeRosnacoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzychNaOsobeRosnacoAco.Text = "na osobę rosnąco";
            this.PrzychNaOsobeRosnacoAco.Click += new System.EventHandler(this.PrzychNaOsobeRosnacoAco_Click);
            // 
            // accordionControlSeparator16
            // 
            this.accordionControlSeparator16.Name = "accordionControlSeparator16";
            // 
            // PrzyPoMiejscachAco
            // 
            this.PrzyPoMiejscachAco.Name = "PrzyPoMiejscachAco";
            this.PrzyPoMiejscachAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyPoMiejscachAco.Text = "po miejscach";
            this.PrzyPoMiejscachAco.Click += new System.EventHandler(this.PrzyPoMiejscachAco_Click);
            // 
            // PrzyPoMiejscachDlaKatAco
            // 
            this.PrzyPoMiejscachDlaKatAco.Name = "PrzyPoMiejscachDlaKatAco";
            this.PrzyPoMiejscachDlaKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyPoMiejscachDlaKatAco.Text = "po miejscach dla kategorii";
            this.PrzyPoMiejscachDlaKatAco.Click += new System.EventHandler(this.PrzyPoMiejscachDlaKatAco_Click);
            // 
            // PrzyPoMiejscachDlaPodKatAco
            // 
            this.PrzyPoMiejscachDlaPodKatAco.Name = "PrzyPoMiejscachDlaPodKatAco";
            this.PrzyPoMiejscachDlaPodKatAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyPoMiejscachDlaPodKatAco.Text = "po miejscach dla podkategorii";
            this.PrzyPoMiejscachDlaPodKatAco.Click += new System.EventHandler(this.PrzyPoMiejscachDlaPodKatAco_Click);
            // 
            // PrzychMiejscaAccordionControlSeparator
            // 
            this.PrzychMiejscaAccordionControlSeparator.Name = "PrzychMiejscaAccordionControlSeparator";
            // 
            // PrzyIloscNaDzienAco
            // 
            this.PrzyIloscNaDzienAco.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("PrzyIloscNaDzienAco.ImageOptions.Image")));
            this.PrzyIloscNaDzienAco.Name = "PrzyIloscNaDzienAco";
            this.PrzyIloscNaDzienAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyIloscNaDzienAco.Text = "ilość na dzień tygodnia";
            this.PrzyIloscNaDzienAco.Click += new System.EventHandler(this.PrzyIloscNaDzienAco_Click);
            // 
            // PrzyKwotaNaDzienAco
            // 
            this.PrzyKwotaNaDzienAco.Name = "PrzyKwotaNaDzienAco";
            this.PrzyKwotaNaDzienAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyKwotaNaDzienAco.Text = "kwota na dzień tygodnia";
            this.PrzyKwotaNaDzienAco.Click += new System.EventHandler(this.PrzyKwotaNaDzienAco_Click);
            // 
            // accordionControlSeparator18
            // 
            this.accordionControlSeparator18.Name = "accordionControlSeparator18";
            // 
            // PrzyNaRokAco
            // 
            this.PrzyNaRokAco.Name = "PrzyNaRokAco";
            this.PrzyNaRokAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaRokAco.Text = "na rok";
            this.PrzyNaRokAco.Click += new System.EventHandler(this.PrzyNaRokAco_Click);
            // 
            // PrzyNaKwartalAco
            // 
            this.PrzyNaKwartalAco.Name = "PrzyNaKwartalAco";
            this.PrzyNaKwartalAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaKwartalAco.Text = "na kwartał";
            this.PrzyNaKwartalAco.Click += new System.EventHandler(this.PrzyNaKwartalAco_Click);
            // 
            // PrzyNaMiesiacAco
            // 
            this.PrzyNaMiesiacAco.Name = "PrzyNaMiesiacAco";
            this.PrzyNaMiesiacAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaMiesiacAco.Text = "na miesiąc";
            this.PrzyNaMiesiacAco.Click += new System.EventHandler(this.PrzyNaMiesiacAco_Click);
            // 
            // PrzyNaTydzienAco
            // 
            this.PrzyNaTydzienAco.Name = "PrzyNaTydzienAco";
            this.PrzyNaTydzienAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaTydzienAco.Text = "na tydzień";
            this.PrzyNaTydzienAco.Click += new System.EventHandler(this.PrzyNaTydzienAco_Click);
            // 
            // PrzyNaDzienAco
            // 
            this.PrzyNaDzienAco.Name = "PrzyNaDzienAco";
            this.PrzyNaDzienAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzyNaDzienAco.Text = "na dzień";
            this.PrzyNaDzienAco.Click += new System.EventHandler(this.PrzyNaDzienAco_Click);
            // 
            // przychodySzacowaneAccordionControlSeparator
            // 
            this.przychodySzacowaneAccordionControlSeparator.Name = "przychodySzacowaneAccordionControlSeparator";
            // 
            // PrzychodySzacowaneAco
            // 
            this.PrzychodySzacowaneAco.Name = "PrzychodySzacowaneAco";
            this.PrzychodySzacowaneAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PrzychodySzacowaneAco.Text = "szacowane przychody";
            this.PrzychodySzacowaneAco.Click += new System.EventHandler(this.PrzychodySzacowaneAco_Click);
            // 
            // OszczednosciAccordionControlElement
            // 
            this.OszczednosciAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.OszczednosciProcentowoAco,
            this.OszczednosciProcentowoDlaWalutAco,
            this.StanyOszczWCzasieAco});
            this.OszczednosciAccordionControlElement.Expanded = true;
            this.OszczednosciAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_pusty_24x24;
            this.OszczednosciAccordionControlElement.Name = "OszczednosciAccordionControlElement";
            this.OszczednosciAccordionControlElement.Text = "Oszczędności";
            // 
            // OszczednosciProcentowoAco
            // 
            this.OszczednosciProcentowoAco.Name = "OszczednosciProcentowoAco";
            this.OszczednosciProcentowoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.OszczednosciProcentowoAco.Text = "procentowo";
            this.OszczednosciProcentowoAco.Click += new System.EventHandler(this.OszczednosciProcentowoAco_Click);
            // 
            // OszczednosciProcentowoDlaWalutAco
            // 
            this.OszczednosciProcentowoDlaWalutAco.Name = "OszczednosciProcentowoDlaWalutAco";
            this.OszczednosciProcentowoDlaWalutAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.OszczednosciProcentowoDlaWalutAco.Text = "procentowo dla walut";
            this.OszczednosciProcentowoDlaWalutAco.Click += new System.EventHandler(this.OszczednosciProcentowoDlaWalutAco_Click);
            // 
            // StanyOszczWCzasieAco
            // 
            this.StanyOszczWCzasieAco.Expanded = true;
            this.StanyOszczWCzasieAco.Name = "StanyOszczWCzasieAco";
            this.StanyOszczWCzasieAco.Text = "stany oszczędności w czasie";
            // 
            // AktywaAccordionControlElement
            // 
            this.AktywaAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.AktywaProcentowoAco,
            this.AktywaProcentowoDlaWalutAco});
            this.AktywaAccordionControlElement.Expanded = true;
            this.AktywaAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.aktywa_24x24;
            this.AktywaAccordionControlElement.Name = "AktywaAccordionControlElement";
            this.AktywaAccordionControlElement.Text = "Aktywa";
            // 
            // AktywaProcentowoAco
            // 
            this.AktywaProcentowoAco.Name = "AktywaProcentowoAco";
            this.AktywaProcentowoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.AktywaProcentowoAco.Text = "procentowo";
            this.AktywaProcentowoAco.Click += new System.EventHandler(this.AktywaProcentowoAco_Click);
            // 
            // AktywaProcentowoDlaWalutAco
            // 
            this.AktywaProcentowoDlaWalutAco.Name = "AktywaProcentowoDlaWalutAco";
            this.AktywaProcentowoDlaWalutAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.AktywaProcentowoDlaWalutAco.Text = "procentowo dla walut";
            this.AktywaProcentowoDlaWalutAco.Click += new System.EventHandler(this.AktywaProcentowoDlaWalutAco_Click);
            // 
            // DlugiAccordionControlElement
            // 
            this.DlugiAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.DlugiProcentowoAco,
            this.DlugiProcentowoDlaWalutAco,
            this.StanyDlugowWCzasieAco});
            this.DlugiAccordionControlElement.Expanded = true;
            this.DlugiAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_warning_24x24;
            this.DlugiAccordionControlElement.Name = "DlugiAccordionControlElement";
            this.DlugiAccordionControlElement.Text = "Długi";
            // 
            // DlugiProcentowoAco
            // 
            this.DlugiProcentowoAco.Name = "DlugiProcentowoAco";
            this.DlugiProcentowoAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DlugiProcentowoAco.Text = "procentowo";
            this.DlugiProcentowoAco.Click += new System.EventHandler(this.DlugiProcentowoAco_Click);
            // 
            // DlugiProcentowoDlaWalutAco
            // 
            this.DlugiProcentowoDlaWalutAco.Name = "DlugiProcentowoDlaWalutAco";
            this.DlugiProcentowoDlaWalutAco.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DlugiProcentowoDlaWalutAco.Text = "procentowo dla walut";
            this.DlugiProcentowoDlaWalutAco.Click += new System.EventHandler(this.DlugiProcentowoDlaWalutAco_Click);
            // 
            // StanyDlugowWCzasieAco
            // 
            this.StanyDlugowWCzasieAco.Name = "StanyDlugowWCzasieAco";
            this.StanyDlugowWCzasieAco.Text = "stany długów w czasie";
            // 
            // wierzytelnosciAccordionControlElement
            // 
            this.wierzytelnosciAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.bilansWierzytelnosciAccordionControlElement,
            this.czasTrwaniaPozyczekAccordionControlElement,
            this.najwiekszePozyczkiAccordionControlElement,
            this.najwiekszeNiesplaconePozyczkiAccordionControlElement,
            this.ktoNajczesciejPozyczaAccordionControlElement});
            this.wierzytelnosciAccordionControlElement.Expanded = true;
            this.wierzytelnosciAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wierzytelnosci_24x24;
            this.wierzytelnosciAccordionControlElement.Name = "wierzytelnosciAccordionControlElement";
            this.wierzytelnosciAccordionControlElement.Text = "Wierzytelności";
            // 
            // bilansWierzytelnosciAccordionControlElement
            // 
            this.bilansWierzytelnosciAccordionControlElement.Name = "bilansWierzytelnosciAccordionControlElement";
            this.bilansWierzytelnosciAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.bilansWierzytelnosciAccordionControlElement.Text = "bilans wierzytelności";
            this.bilansWierzytelnosciAccordionControlElement.Click += new System.EventHandler(this.bilansWierzytelnosciAccordionControlElement_Click);
            // 
            // czasTrwaniaPozyczekAccordionControlElement
            // 
            this.czasTrwaniaPozyczekAccordionControlElement.Name = "czasTrwaniaPozyczekAccordionControlElement";
            this.czasTrwaniaPozyczekAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.czasTrwaniaPozyczekAccordionControlElement.Text = "czas trwania pożyczek";
            this.czasTrwaniaPozyczekAccordionControlElement.Click += new System.EventHandler(this.czasTrwaniaPozyczekAccordionControlElement_Click);
            // 
            // najwiekszePozyczkiAccordionControlElement
            // 
            this.najwiekszePozyczkiAccordionControlElement.Name = "najwiekszePozyczkiAccordionControlElement";
            this.najwiekszePozyczkiAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.najwiekszePozyczkiAccordionControlElement.Text = "największe pożyczki";
            this.najwiekszePozyczkiAccordionControlElement.Click += new System.EventHandler(this.najwiekszePozyczkiAccordionControlElement_Click);
            // 
            // najwiekszeNiesplaconePozyczkiAccordionControlElement
            // 
            this.najwiekszeNiesplaconePozyczkiAccordionControlElement.Name = "najwiekszeNiesplaconePozyczkiAccordionControlElement";
            this.najwiekszeNiesplaconePozyczkiAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.najwiekszeNiesplaconePozyczkiAccordionControlElement.Text = "największe niespłacone pożyczki";
            this.najwiekszeNiesplaconePozyczkiAccordionControlElement.Click += new System.EventHandler(this.najwiekszeNiesplaconePozyczkiAccordionControlElement_Click);
            // 
            // ktoNajczesciejPozyczaAccordionControlElement
            // 
            this.ktoNajczesciejPozyczaAccordionControlElement.Name = "ktoNajczesciejPozyczaAccordionControlElement";
            this.ktoNajczesciejPozyczaAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ktoNajczesciejPozyczaAccordionControlElement.Text = "kto najczęściej pożycza";
            this.ktoNajczesciejPozyczaAccordionControlElement.Click += new System.EventHandler(this.ktoNajczesciejPozyczaAccordionControlElement_Click);
            // 
            // WydVSPrzychAccordionControlElement
            // 
            this.WydVSPrzychAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.WPAccordionControlElement,
            this.WPPorownanieAccordionControlElement,
            this.WPDlaKategoriiAccordionControlElement,
            this.WPDlaPodkategoriiAccordionControlElement,
            this.WPDlaKategoriePodkategorieAccordionControlElement,
            this.WPSrednieAccordionControlElement,
            this.WPNaWykresieAccordionControlElement,
            this.WPRozniceAccordionControlElement});
            this.WydVSPrzychAccordionControlElement.Expanded = true;
            this.WydVSPrzychAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wydVSprzych_24x24;
            this.WydVSPrzychAccordionControlElement.Name = "WydVSPrzychAccordionControlElement";
            this.WydVSPrzychAccordionControlElement.Text = "Wydatki - przychody";
            // 
            // WPAccordionControlElement
            // 
            this.WPAccordionControlElement.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text)});
            this.WPAccordionControlElement.Name = "WPAccordionControlElement";
            this.WPAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WPAccordionControlElement.Text = "wydatki i przychody";
            this.WPAccordionControlElement.Click += new System.EventHandler(this.WPAccordionControlElement_Click);
            // 
            // WPPorownanieAccordionControlElement
            // 
            this.WPPorownanieAccordionControlElement.Name = "WPPorownanieAccordionControlElement";
            this.WPPorownanieAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WPPorownanieAccordionControlElement.Text = "porównanie";
            this.WPPorownanieAccordionControlElement.Click += new System.EventHandler(this.WPPorownanieAccordionControlElement_Click);
            // 
            // WPDlaKategoriiAccordionControlElement
            // 
            this.WPDlaKategoriiAccordionControlElement.Name = "WPDlaKategoriiAccordionControlElement";
            this.WPDlaKategoriiAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WPDlaKategoriiAccordionControlElement.Text = "dla kategorii";
            this.WPDlaKategoriiAccordionControlElement.Click += new System.EventHandler(this.WPDlaKategoriiAccordionControlElement_Click);
            // 
            // WPDlaPodkategoriiAccordionControlElement
            // 
            this.WPDlaPodkategoriiAccordionControlElement.Name = "WPDlaPodkategoriiAccordionControlElement";
            this.WPDlaPodkategoriiAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WPDlaPodkategoriiAccordionControlElement.Text = "dla podkategorii";
            this.WPDlaPodkategoriiAccordionControlElement.Click += new System.EventHandler(this.WPDlaPodkategoriiAccordionControlElement_Click);
            // 
            // WPDlaKategoriePodkategorieAccordionControlElement
            // 
            this.WPDlaKategoriePodkategorieAccordionControlElement.Name = "WPDlaKategoriePodkategorieAccordionControlElement";
            this.WPDlaKategoriePodkategorieAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WPDlaKategoriePodkategorieAccordionControlElement.Text = "kategorie/podkategorie";
            this.WPDlaKategoriePodkategorieAccordionControlElement.Click += new System.EventHandler(this.WPDlaKategoriePodkategorieAccordionControlElement_Click);
            // 
            // WPSrednieAccordionControlElement
            // 
            this.WPSrednieAccordionControlElement.Name = "WPSrednieAccordionControlElement";
            this.WPSrednieAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WPSrednieAccordionControlElement.Text = "średnie na dzień";
            this.WPSrednieAccordionControlElement.Click += new System.EventHandler(this.WPSrednieAccordionControlElement_Click);
            // 
            // WPNaWykresieAccordionControlElement
            // 
            this.WPNaWykresieAccordionControlElement.Name = "WPNaWykresieAccordionControlElement";
            this.WPNaWykresieAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WPNaWykresieAccordionControlElement.Text = "na okres (wykres)";
            this.WPNaWykresieAccordionControlElement.Click += new System.EventHandler(this.WPNaWykresieAccordionControlElement_Click);
            // 
            // WPRozniceAccordionControlElement
            // 
            this.WPRozniceAccordionControlElement.Name = "WPRozniceAccordionControlElement";
            this.WPRozniceAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.WPRozniceAccordionControlElement.Text = "różnice";
            this.WPRozniceAccordionControlElement.Click += new System.EventHandler(this.WPRozniceAccordionControlElement_Click);
            // 
            // DlugiVSOszczAccordionControlElement
            // 
            this.DlugiVSOszczAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.DOPorownanieAccordionControlElement,
            this.DOSrednieAccordionControlElement,
            this.DONaWykresieAccordionControlElement,
            this.DORozniceAccordionControlElement});
            this.DlugiVSOszczAccordionControlElement.Expanded = true;
            this.DlugiVSOszczAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.oszczVsDlug_24x24;
            this.DlugiVSOszczAccordionControlElement.Name = "DlugiVSOszczAccordionControlElement";
            this.DlugiVSOszczAccordionControlElement.Text = "Długi - oszczędności";
            // 
            // DOPorownanieAccordionControlElement
            // 
            this.DOPorownanieAccordionControlElement.Name = "DOPorownanieAccordionControlElement";
            this.DOPorownanieAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DOPorownanieAccordionControlElement.Text = "porównanie";
            this.DOPorownanieAccordionControlElement.Click += new System.EventHandler(this.DOPorownanieAccordionControlElement_Click);
            // 
            // DOSrednieAccordionControlElement
            // 
            this.DOSrednieAccordionControlElement.Name = "DOSrednieAccordionControlElement";
            this.DOSrednieAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DOSrednieAccordionControlElement.Text = "średnie";
            this.DOSrednieAccordionControlElement.Click += new System.EventHandler(this.DOSrednieAccordionControlElement_Click);
            // 
            // DONaWykresieAccordionControlElement
            // 
            this.DONaWykresieAccordionControlElement.Name = "DONaWykresieAccordionControlElement";
            this.DONaWykresieAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DONaWykresieAccordionControlElement.Text = "na wykresie";
            this.DONaWykresieAccordionControlElement.Click += new System.EventHandler(this.DONaWykresieAccordionControlElement_Click);
            // 
            // DORozniceAccordionControlElement
            // 
            this.DORozniceAccordionControlElement.Name = "DORozniceAccordionControlElement";
            this.DORozniceAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.DORozniceAccordionControlElement.Text = "różnice";
            this.DORozniceAccordionControlElement.Click += new System.EventHandler(this.DORozniceAccordionControlElement_Click);
            // 
            // histOperacjiAccordionControlElement
            // 
            this.histOperacjiAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.KwotyOperacjiAccordionControlElement,
            this.IlosciOperacjiAccordionControlElement});
            this.histOperacjiAccordionControlElement.Expanded = true;
            this.histOperacjiAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.hist_oper_24x24;
            this.histOperacjiAccordionControlElement.Name = "histOperacjiAccordionControlElement";
            this.histOperacjiAccordionControlElement.Text = "Historia operacji";
            // 
            // KwotyOperacjiAccordionControlElement
            // 
            this.KwotyOperacjiAccordionControlElement.Name = "KwotyOperacjiAccordionControlElement";
            this.KwotyOperacjiAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.KwotyOperacjiAccordionControlElement.Text = "kwoty operacji";
            this.KwotyOperacjiAccordionControlElement.Click += new System.EventHandler(this.KwotyOperacjiAccordionControlElement_Click);
            // 
            // IlosciOperacjiAccordionControlElement
            // 
            this.IlosciOperacjiAccordionControlElement.Name = "IlosciOperacjiAccordionControlElement";
            this.IlosciOperacjiAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.IlosciOperacjiAccordionControlElement.Text = "ilości operacji";
            this.IlosciOperacjiAccordionControlElement.Click += new System.EventHandler(this.IlosciOperacjiAccordionControlElement_Click);
            // 
            // histPrzelewowAccordionControlElement
            // 
            this.histPrzelewowAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.IlosciPrzelewowAccordionControlElement});
            this.histPrzelewowAccordionControlElement.Expanded = true;
            this.histPrzelewowAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.historia_przelewow_pieniedzy_32x32;
            this.histPrzelewowAccordionControlElement.Name = "histPrzelewowAccordionControlElement";
            this.histPrzelewowAccordionControlElement.Text = "Historia przelewów";
            // 
            // IlosciPrzelewowAccordionControlElement
            // 
            this.IlosciPrzelewowAccordionControlElement.Name = "IlosciPrzelewowAccordionControlElement";
            this.IlosciPrzelewowAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.IlosciPrzelewowAccordionControlElement.Text = "ilość przelewów";
            this.IlosciPrzelewowAccordionControlElement.Click += new System.EventHandler(this.IlosciPrzelewowAccordionControlElement_Click);
            // 
            // nieruchomosciAccordionControlElement
            // 
            this.nieruchomosciAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.licznikPraduAccordionControlElement,
            this.licznikWodyAccordionControlElement,
            this.licznikGazuAccordionControlElement,
            this.licznikCieplaAccordionControlElement});
            this.nieruchomosciAccordionControlElement.Expanded = true;
            this.nieruchomosciAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.gospodarstwo_koszty_32x32;
            this.nieruchomosciAccordionControlElement.Name = "nieruchomosciAccordionControlElement";
            this.nieruchomosciAccordionControlElement.Text = "Nieruchomości";
            // 
            // licznikPraduAccordionControlElement
            // 
            this.licznikPraduAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.pradRozniceOdczytowAccordionControlElement,
            this.pradZuzycieNaOkresIloscAccordionControlElement,
            this.pradStrefyZuzycieNaOkresIloscAccordionControlElement,
            this.pradZuzycieNaOkresKwotaAccordionControlElement});
            this.licznikPraduAccordionControlElement.Expanded = true;
            this.licznikPraduAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.prad_16x16;
            this.licznikPraduAccordionControlElement.Name = "licznikPraduAccordionControlElement";
            this.licznikPraduAccordionControlElement.Text = "licznik prądu";
            // 
            // pradRozniceOdczytowAccordionControlElement
            // 
            this.pradRozniceOdczytowAccordionControlElement.Name = "pradRozniceOdczytowAccordionControlElement";
            this.pradRozniceOdczytowAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.pradRozniceOdczytowAccordionControlElement.Text = "różnice odczytów";
            this.pradRozniceOdczytowAccordionControlElement.Click += new System.EventHandler(this.pradRozniceOdczytowAccordionControlElement_Click);
            // 
            // pradZuzycieNaOkresIloscAccordionControlElement
            // 
            this.pradZuzycieNaOkresIloscAccordionControlElement.Name = "pradZuzycieNaOkresIloscAccordionControlElement";
            this.pradZuzycieNaOkresIloscAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.pradZuzycieNaOkresIloscAccordionControlElement.Text = "zużycie na okres (ilość)";
            this.pradZuzycieNaOkresIloscAccordionControlElement.Click += new System.EventHandler(this.pradZuzycieAccordionControlElement_Click);
            // 
            // pradStrefyZuzycieNaOkresIloscAccordionControlElement
            // 
            this.pradStrefyZuzycieNaOkresIloscAccordionControlElement.Name = "pradStrefyZuzycieNaOkresIloscAccordionControlElement";
            this.pradStrefyZuzycieNaOkresIloscAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.pradStrefyZuzycieNaOkresIloscAccordionControlElement.Text = "zużycie na okres z podziałem na strefy (ilość)";
            this.pradStrefyZuzycieNaOkresIloscAccordionControlElement.Click += new System.EventHandler(this.pradStrefyZuzycieNaOkresIloscAccordionControlElement_Click);
            // 
            // pradZuzycieNaOkresKwotaAccordionControlElement
            // 
            this.pradZuzycieNaOkresKwotaAccordionControlElement.Name = "pradZuzycieNaOkresKwotaAccordionControlElement";
            this.pradZuzycieNaOkresKwotaAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.pradZuzycieNaOkresKwotaAccordionControlElement.Text = "zużycie na okres (kwota)";
            this.pradZuzycieNaOkresKwotaAccordionControlElement.Click += new System.EventHandler(this.pradZuzycieNaOkresKwotaAccordionControlElement_Click);
            // 
            // licznikWodyAccordionControlElement
            // 
            this.licznikWodyAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.wodaRozniceOdczytowAccordionControlElement,
            this.wodaZuzycieNaOkresIloscAccordionControlElement,
            this.wodaZuzycieNaOkresKwotaAccordionControlElement});
            this.licznikWodyAccordionControlElement.Expanded = true;
            this.licznikWodyAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.woda_16x16;
            this.licznikWodyAccordionControlElement.Name = "licznikWodyAccordionControlElement";
            this.licznikWodyAccordionControlElement.Text = "licznik wody";
            // 
            // wodaRozniceOdczytowAccordionControlElement
            // 
            this.wodaRozniceOdczytowAccordionControlElement.Name = "wodaRozniceOdczytowAccordionControlElement";
            this.wodaRozniceOdczytowAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.wodaRozniceOdczytowAccordionControlElement.Text = "różnice odczytów";
            this.wodaRozniceOdczytowAccordionControlElement.Click += new System.EventHandler(this.wodaRozniceOdczytowAccordionControlElement_Click);
            // 
            // wodaZuzycieNaOkresIloscAccordionControlElement
            // 
            this.wodaZuzycieNaOkresIloscAccordionControlElement.Name = "wodaZuzycieNaOkresIloscAccordionControlElement";
            this.wodaZuzycieNaOkresIloscAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.wodaZuzycieNaOkresIloscAccordionControlElement.Text = "zużycie na okres (ilość)";
            this.wodaZuzycieNaOkresIloscAccordionControlElement.Click += new System.EventHandler(this.wodaZuzycieAccordionControlElement_Click);
            // 
            // wodaZuzycieNaOkresKwotaAccordionControlElement
            // 
            this.wodaZuzycieNaOkresKwotaAccordionControlElement.Name = "wodaZuzycieNaOkresKwotaAccordionControlElement";
            this.wodaZuzycieNaOkresKwotaAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.wodaZuzycieNaOkresKwotaAccordionControlElement.Text = "zużycie na okres (kwota)";
            this.wodaZuzycieNaOkresKwotaAccordionControlElement.Click += new System.EventHandler(this.wodaZuzycieNaOkresKwotaAccordionControlElement_Click);
            // 
            // licznikGazuAccordionControlElement
            // 
            this.licznikGazuAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.gazRozniceOdczytowAccordionControlElement,
            this.gazZuzycieNaOkresIloscAccordionControlElement,
            this.gazZuzycieNaOkresKwotaAccordionControlElement});
            this.licznikGazuAccordionControlElement.Expanded = true;
            this.licznikGazuAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.gaz_16x16;
            this.licznikGazuAccordionControlElement.Name = "licznikGazuAccordionControlElement";
            this.licznikGazuAccordionControlElement.Text = "licznik gazu";
            // 
            // gazRozniceOdczytowAccordionControlElement
            // 
            this.gazRozniceOdczytowAccordionControlElement.Name = "gazRozniceOdczytowAccordionControlElement";
            this.gazRozniceOdczytowAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.gazRozniceOdczytowAccordionControlElement.Text = "różnice odczytów";
            this.gazRozniceOdczytowAccordionControlElement.Click += new System.EventHandler(this.gazRozniceOdczytowAccordionControlElement_Click);
            // 
            // gazZuzycieNaOkresIloscAccordionControlElement
            // 
            this.gazZuzycieNaOkresIloscAccordionControlElement.Name = "gazZuzycieNaOkresIloscAccordionControlElement";
            this.gazZuzycieNaOkresIloscAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.gazZuzycieNaOkresIloscAccordionControlElement.Text = "zużycie na okres (ilość)";
            this.gazZuzycieNaOkresIloscAccordionControlElement.Click += new System.EventHandler(this.gazZuzycieAccordionControlElement_Click);
            // 
            // gazZuzycieNaOkresKwotaAccordionControlElement
            // 
            this.gazZuzycieNaOkresKwotaAccordionControlElement.Name = "gazZuzycieNaOkresKwotaAccordionControlElement";
            this.gazZuzycieNaOkresKwotaAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.gazZuzycieNaOkresKwotaAccordionControlElement.Text = "zużycie na okres (kwota)";
            this.gazZuzycieNaOkresKwotaAccordionControlElement.Click += new System.EventHandler(this.gazZuzycieNaOkresKwotaAccordionControlElement_Click);
            // 
            // licznikCieplaAccordionControlElement
            // 
            this.licznikCieplaAccordionControlElement.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.cieploRozniceOdczytowAccordionControlElement,
            this.cieploZuzycieNaOkresIloscAccordionControlElement,
            this.cieploZuzycieNaOkresKwotaAccordionControlElement});
            this.licznikCieplaAccordionControlElement.Expanded = true;
            this.licznikCieplaAccordionControlElement.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.cieplo_16x16;
            this.licznikCieplaAccordionControlElement.Name = "licznikCieplaAccordionControlElement";
            this.licznikCieplaAccordionControlElement.Text = "licznik ciepła";
            // 
            // cieploRozniceOdczytowAccordionControlElement
            // 
            this.cieploRozniceOdczytowAccordionControlElement.Name = "cieploRozniceOdczytowAccordionControlElement";
            this.cieploRozniceOdczytowAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.cieploRozniceOdczytowAccordionControlElement.Text = "różnice odczytów";
            this.cieploRozniceOdczytowAccordionControlElement.Click += new System.EventHandler(this.cieploRozniceOdczytowAccordionControlElement_Click);
            // 
            // cieploZuzycieNaOkresIloscAccordionControlElement
            // 
            this.cieploZuzycieNaOkresIloscAccordionControlElement.Name = "cieploZuzycieNaOkresIloscAccordionControlElement";
            this.cieploZuzycieNaOkresIloscAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.cieploZuzycieNaOkresIloscAccordionControlElement.Text = "zużycie na okres (ilość)";
            this.cieploZuzycieNaOkresIloscAccordionControlElement.Click += new System.EventHandler(this.cieploZuzycieAccordionControlElement_Click);
            // 
            // cieploZuzycieNaOkresKwotaAccordionControlElement
            // 
            this.cieploZuzycieNaOkresKwotaAccordionControlElement.Name = "cieploZuzycieNaOkresKwotaAccordionControlElement";
            this.cieploZuzycieNaOkresKwotaAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.cieploZuzycieNaOkresKwotaAccordionControlElement.Text = "zużycie na okres (kwota)";
            this.cieploZuzycieNaOkresKwotaAccordionControlElement.Click += new System.EventHandler(this.cieploZuzycieNaOkresKwotaAccordionControlElement_Click);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.pivotListaTableLayoutPanel);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.analizaChartControl);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(864, 532);
            this.splitContainerControl2.SplitterPosition = 300;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // pivotListaTableLayoutPanel
            // 
            this.pivotListaTableLayoutPanel.ColumnCount = 2;
            this.pivotListaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pivotListaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pivotListaTableLayoutPanel.Controls.Add(this.analizaPivotGridControl, 0, 0);
            this.pivotListaTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotListaTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.pivotListaTableLayoutPanel.Name = "pivotListaTableLayoutPanel";
            this.pivotListaTableLayoutPanel.RowCount = 1;
            this.pivotListaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pivotListaTableLayoutPanel.Size = new System.Drawing.Size(864, 300);
            this.pivotListaTableLayoutPanel.TabIndex = 2;
            // 
            // analizaPivotGridControl
            // 
            this.analizaPivotGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analizaPivotGridControl.Location = new System.Drawing.Point(3, 3);
            this.analizaPivotGridControl.Name = "analizaPivotGridControl";
            this.analizaPivotGridControl.OptionsChartDataSource.MaxAllowedPointCountInSeries = 150;
            this.analizaPivotGridControl.OptionsChartDataSource.MaxAllowedSeriesCount = 50;
            this.analizaPivotGridControl.OptionsChartDataSource.ProvideDataByColumns = false;
            this.analizaPivotGridControl.OptionsChartDataSource.ProvideDataFieldsOnSeries = true;
            this.analizaPivotGridControl.OptionsDataField.RowHeaderWidth = 150;
            this.analizaPivotGridControl.OptionsLayout.ResetOptions = DevExpress.XtraPivotGrid.PivotGridResetOptions.FieldsElements;
            this.analizaPivotGridControl.OptionsView.ShowCustomTotalsForSingleValues = true;
            this.analizaPivotGridControl.OptionsView.ShowFilterHeaders = false;
            this.analizaPivotGridControl.OptionsView.ShowGrandTotalsForSingleValues = true;
            this.analizaPivotGridControl.Size = new System.Drawing.Size(858, 294);
            this.analizaPivotGridControl.TabIndex = 1;
            this.analizaPivotGridControl.FieldAreaChanging += new DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler(this.analizaPivotGridControl_FieldAreaChanging);
            this.analizaPivotGridControl.CustomFilterPopupItems += new DevExpress.XtraPivotGrid.PivotCustomFilterPopupItemsEventHandler(this.analizaPivotGridControl_CustomFilterPopupItems);
            this.analizaPivotGridControl.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.analizaPivotGridControl_CustomSummary);
            this.analizaPivotGridControl.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.analizaPivotGridControl_FieldAreaChanged);
            this.analizaPivotGridControl.FieldAreaIndexChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.analizaPivotGridControl_FieldAreaIndexChanged);
            this.analizaPivotGridControl.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.analizaPivotGridControl_FieldValueDisplayText);
            this.analizaPivotGridControl.CustomCellValue += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellValueEventArgs>(this.analizaPivotGridControl_CustomCellValue);
            this.analizaPivotGridControl.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.analizaPivotGridControl_CellDoubleClick);
            this.analizaPivotGridControl.CustomDrawCell += new DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler(this.analizaPivotGridControl_CustomDrawCell);
            this.analizaPivotGridControl.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.analizaPivotGridControl_CustomAppearance);
            // 
            // analizaChartControl
            // 
            this.analizaChartControl.AutoLayout = false;
            this.analizaChartControl.CacheToMemory = true;
            this.analizaChartControl.DataBindings = null;
            this.analizaChartControl.DataSource = this.analizaPivotGridControl;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.analizaChartControl.Diagram = xyDiagram1;
            this.analizaChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analizaChartControl.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            this.analizaChartControl.Legend.MaxHorizontalPercentage = 30D;
            this.analizaChartControl.Legend.Name = "Default Legend";
            this.analizaChartControl.Location = new System.Drawing.Point(0, 0);
            this.analizaChartControl.Name = "analizaChartControl";
            this.analizaChartControl.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Extrapolate, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(255)))), ((int)(((byte)(145))))), System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(255)))), ((int)(((byte)(145)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(188)))), ((int)(((byte)(143))))), System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(188)))), ((int)(((byte)(143)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Lime, System.Drawing.Color.Lime),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))))}));
            this.analizaChartControl.PaletteRepository.Add("Palette 3", new DevExpress.XtraCharts.Palette("Palette 3", DevExpress.XtraCharts.PaletteScaleMode.Repetitive, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(216)))), ((int)(((byte)(150))))), System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(216)))), ((int)(((byte)(150)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Maroon, System.Drawing.Color.Maroon),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Black, System.Drawing.Color.Black),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(182)))), ((int)(((byte)(48))))), System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(182)))), ((int)(((byte)(48)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(217))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(217)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(174))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(174)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(221)))), ((int)(((byte)(221))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Silver, System.Drawing.Color.Silver),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Fuchsia, System.Drawing.Color.Fuchsia),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(106)))), ((int)(((byte)(243))))), System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(106)))), ((int)(((byte)(243))))))}));
            this.analizaChartControl.PaletteRepository.Add("Palette 4", new DevExpress.XtraCharts.Palette("Palette 4", DevExpress.XtraCharts.PaletteScaleMode.Repetitive, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(216)))), ((int)(((byte)(150))))), System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(216)))), ((int)(((byte)(150)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Maroon, System.Drawing.Color.Maroon),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Black, System.Drawing.Color.Black),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(182)))), ((int)(((byte)(48))))), System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(182)))), ((int)(((byte)(48)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(217))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(236)))), ((int)(((byte)(217)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(174))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(174)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(221)))), ((int)(((byte)(221))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Silver, System.Drawing.Color.Silver),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Fuchsia, System.Drawing.Color.Fuchsia),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(106)))), ((int)(((byte)(243))))), System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(106)))), ((int)(((byte)(243))))))}));
            this.analizaChartControl.RuntimeHitTesting = true;
            this.analizaChartControl.SeriesDataMember = "Series";
            this.analizaChartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.analizaChartControl.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.analizaChartControl.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            sideBySideBarSeriesLabel1.TextPattern = "{A}: {VP:P0} ({V:c})";
            this.analizaChartControl.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.analizaChartControl.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.analizaChartControl.Size = new System.Drawing.Size(864, 227);
            this.analizaChartControl.TabIndex = 2;
            this.analizaChartControl.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.analizaChartControl_CustomDrawSeriesPoint);
            this.analizaChartControl.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.analizaChartControl_CustomDrawAxisLabel);
            this.analizaChartControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.analizaChartControl_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.analizaNaglowekPanelControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1075, 598);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // analizaNaglowekPanelControl
            // 
            this.analizaNaglowekPanelControl.AutoSize = true;
            this.analizaNaglowekPanelControl.Controls.Add(this.tableLayoutPanel3);
            this.analizaNaglowekPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.analizaNaglowekPanelControl.Location = new System.Drawing.Point(0, 0);
            this.analizaNaglowekPanelControl.Margin = new System.Windows.Forms.Padding(0);
            this.analizaNaglowekPanelControl.Name = "analizaNaglowekPanelControl";
            this.analizaNaglowekPanelControl.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.analizaNaglowekPanelControl.Size = new System.Drawing.Size(1075, 60);
            this.analizaNaglowekPanelControl.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 2);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1051, 56);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.ustawieniaDropDownButton, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.analizaNaglowekLabelControl, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rodzajDanychRadioGroup, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1051, 30);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ustawieniaDropDownButton
            // 
            this.ustawieniaDropDownButton.AutoSize = true;
            this.ustawieniaDropDownButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ustawieniaDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.ustawieniaDropDownButton.DropDownControl = this.widokPopupMenu;
            this.ustawieniaDropDownButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ustawieniaDropDownButton.ImageOptions.Image")));
            this.ustawieniaDropDownButton.Location = new System.Drawing.Point(968, 3);
            this.ustawieniaDropDownButton.Name = "ustawieniaDropDownButton";
            this.ustawieniaDropDownButton.Size = new System.Drawing.Size(80, 24);
            this.ustawieniaDropDownButton.TabIndex = 0;
            this.ustawieniaDropDownButton.Text = "Ustawienia";
            // 
            // widokPopupMenu
            // 
            this.widokPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ukryjBoczneMenuBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pokazUkryjLegendeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pokazUkryjWartosciBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pokazUkryjLinieTrenduBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZmienUstawieniaWykresu),
            new DevExpress.XtraBars.LinkPersistInfo(this.widokPoziomyBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.widokPionowyBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.widokPelnyPivotGridBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.widokPelnyWykresBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.zamienWierszeZKolumnamiBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemResetujUstawienia, true)});
            this.widokPopupMenu.Manager = this.barManager;
            this.widokPopupMenu.Name = "widokPopupMenu";
            // 
            // ukryjBoczneMenuBarButtonItem
            // 
            this.ukryjBoczneMenuBarButtonItem.Caption = "Pokaż/ukryj boczne menu";
            this.ukryjBoczneMenuBarButtonItem.Id = 0;
            this.ukryjBoczneMenuBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ukryjBoczneMenuBarButtonItem.ImageOptions.Image")));
            this.ukryjBoczneMenuBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ukryjBoczneMenuBarButtonItem.ImageOptions.LargeImage")));
            this.ukryjBoczneMenuBarButtonItem.Name = "ukryjBoczneMenuBarButtonItem";
            this.ukryjBoczneMenuBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ukryjBoczneMenuBarButtonItem_ItemClick);
            // 
            // pokazUkryjLegendeBarButtonItem
            // 
            this.pokazUkryjLegendeBarButtonItem.Caption = "Pokaż/ukryj legendę";
            this.pokazUkryjLegendeBarButtonItem.Id = 6;
            this.pokazUkryjLegendeBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pokazUkryjLegendeBarButtonItem.ImageOptions.Image")));
            this.pokazUkryjLegendeBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("pokazUkryjLegendeBarButtonItem.ImageOptions.LargeImage")));
            this.pokazUkryjLegendeBarButtonItem.Name = "pokazUkryjLegendeBarButtonItem";
            this.pokazUkryjLegendeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pokazUkryjLegendeBarButtonItem_ItemClick);
            // 
            // pokazUkryjWartosciBarButtonItem
            // 
            this.pokazUkryjWartosciBarButtonItem.Caption = "Pokaż/ukryj wartości";
            this.pokazUkryjWartosciBarButtonItem.Id = 7;
            this.pokazUkryjWartosciBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pokazUkryjWartosciBarButtonItem.ImageOptions.Image")));
            this.pokazUkryjWartosciBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("pokazUkryjWartosciBarButtonItem.ImageOptions.LargeImage")));
            this.pokazUkryjWartosciBarButtonItem.Name = "pokazUkryjWartosciBarButtonItem";
            this.pokazUkryjWartosciBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pokazUkryjWartosciBarButtonItem_ItemClick);
            // 
            // pokazUkryjLinieTrenduBarButtonItem
            // 
            this.pokazUkryjLinieTrenduBarButtonItem.Caption = "Pokaż/ukryj linie trendu i średnie";
            this.pokazUkryjLinieTrenduBarButtonItem.Id = 8;
            this.pokazUkryjLinieTrenduBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pokazUkryjLinieTrenduBarButtonItem.ImageOptions.Image")));
            this.pokazUkryjLinieTrenduBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("pokazUkryjLinieTrenduBarButtonItem.ImageOptions.LargeImage")));
            this.pokazUkryjLinieTrenduBarButtonItem.Name = "pokazUkryjLinieTrenduBarButtonItem";
            this.pokazUkryjLinieTrenduBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pokazUkryjLinieTrenduBarButtonItem_ItemClick);
            // 
            // barButtonItemZmienUstawieniaWykresu
            // 
            this.barButtonItemZmienUstawieniaWykresu.Caption = "Zmień ustawienia wykresu";
            this.barButtonItemZmienUstawieniaWykresu.Id = 9;
            this.barButtonItemZmienUstawieniaWykresu.Name = "barButtonItemZmienUstawieniaWykresu";
            this.barButtonItemZmienUstawieniaWykresu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZmienUstawieniaWykresu_ItemClick);
            // 
            // widokPoziomyBarButtonItem
            // 
            this.widokPoziomyBarButtonItem.Caption = "Widok poziomy";
            this.widokPoziomyBarButtonItem.Id = 1;
            this.widokPoziomyBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("widokPoziomyBarButtonItem.ImageOptions.Image")));
            this.widokPoziomyBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("widokPoziomyBarButtonItem.ImageOptions.LargeImage")));
            this.widokPoziomyBarButtonItem.Name = "widokPoziomyBarButtonItem";
            this.widokPoziomyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.widokPoziomyBarButtonItem_ItemClick);
            // 
            // widokPionowyBarButtonItem
            // 
            this.widokPionowyBarButtonItem.Caption = "Widok pionowy";
            this.widokPionowyBarButtonItem.Id = 2;
            this.widokPionowyBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("widokPionowyBarButtonItem.ImageOptions.Image")));
            this.widokPionowyBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("widokPionowyBarButtonItem.ImageOptions.LargeImage")));
            this.widokPionowyBarButtonItem.Name = "widokPionowyBarButtonItem";
            this.widokPionowyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.widokPionowyBarButtonItem_ItemClick);
            // 
            // widokPelnyPivotGridBarButtonItem
            // 
            this.widokPelnyPivotGridBarButtonItem.Caption = "Całe okno zajmuje tabela";
            this.widokPelnyPivotGridBarButtonItem.Id = 3;
            this.widokPelnyPivotGridBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("widokPelnyPivotGridBarButtonItem.ImageOptions.Image")));
            this.widokPelnyPivotGridBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("widokPelnyPivotGridBarButtonItem.ImageOptions.LargeImage")));
            this.widokPelnyPivotGridBarButtonItem.Name = "widokPelnyPivotGridBarButtonItem";
            this.widokPelnyPivotGridBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.widokPelnyPivotGridBarButtonItem_ItemClick);
            // 
            // widokPelnyWykresBarButtonItem
            // 
            this.widokPelnyWykresBarButtonItem.Caption = "Całe okno zajmuje wykres";
            this.widokPelnyWykresBarButtonItem.Id = 4;
            this.widokPelnyWykresBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("widokPelnyWykresBarButtonItem.ImageOptions.Image")));
            this.widokPelnyWykresBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("widokPelnyWykresBarButtonItem.ImageOptions.LargeImage")));
            this.widokPelnyWykresBarButtonItem.Name = "widokPelnyWykresBarButtonItem";
            this.widokPelnyWykresBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.widokPelnyWykresBarButtonItem_ItemClick);
            // 
            // zamienWierszeZKolumnamiBarButtonItem
            // 
            this.zamienWierszeZKolumnamiBarButtonItem.Caption = "Serie danych jako kolumny/wiersze";
            this.zamienWierszeZKolumnamiBarButtonItem.Id = 5;
            this.zamienWierszeZKolumnamiBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("zamienWierszeZKolumnamiBarButtonItem.ImageOptions.Image")));
            this.zamienWierszeZKolumnamiBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("zamienWierszeZKolumnamiBarButtonItem.ImageOptions.LargeImage")));
            this.zamienWierszeZKolumnamiBarButtonItem.Name = "zamienWierszeZKolumnamiBarButtonItem";
            this.zamienWierszeZKolumnamiBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zamienWierszeZKolumnamiBarButtonItem_ItemClick);
            // 
            // barButtonItemResetujUstawienia
            // 
            this.barButtonItemResetujUstawienia.Caption = "Resetuj ustawienia analiz";
            this.barButtonItemResetujUstawienia.Id = 10;
            this.barButtonItemResetujUstawienia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemResetujUstawienia.ImageOptions.Image")));
            this.barButtonItemResetujUstawienia.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemResetujUstawienia.ImageOptions.LargeImage")));
            this.barButtonItemResetujUstawienia.Name = "barButtonItemResetujUstawienia";
            this.barButtonItemResetujUstawienia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResetujUstawienia_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ukryjBoczneMenuBarButtonItem,
            this.widokPoziomyBarButtonItem,
            this.widokPionowyBarButtonItem,
            this.widokPelnyPivotGridBarButtonItem,
            this.widokPelnyWykresBarButtonItem,
            this.zamienWierszeZKolumnamiBarButtonItem,
            this.pokazUkryjLegendeBarButtonItem,
            this.pokazUkryjWartosciBarButtonItem,
            this.pokazUkryjLinieTrenduBarButtonItem,
            this.barButtonItemZmienUstawieniaWykresu,
            this.barButtonItemResetujUstawienia});
            this.barManager.MaxItemId = 11;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1075, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 598);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1075, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 598);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1075, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 598);
            // 
            // analizaNaglowekLabelControl
            // 
            this.analizaNaglowekLabelControl.AllowHtmlString = true;
            this.analizaNaglowekLabelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.analizaNaglowekLabelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.analizaNaglowekLabelControl.Location = new System.Drawing.Point(3, 3);
            this.analizaNaglowekLabelControl.Name = "analizaNaglowekLabelControl";
            this.analizaNaglowekLabelControl.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.analizaNaglowekLabelControl.Size = new System.Drawing.Size(61, 15);
            this.analizaNaglowekLabelControl.TabIndex = 0;
            this.analizaNaglowekLabelControl.Text = "Tytuł analizy";
            // 
            // rodzajDanychRadioGroup
            // 
            this.rodzajDanychRadioGroup.Dock = System.Windows.Forms.DockStyle.Right;
            this.rodzajDanychRadioGroup.Location = new System.Drawing.Point(651, 3);
            this.rodzajDanychRadioGroup.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rodzajDanychRadioGroup.Name = "rodzajDanychRadioGroup";
            this.rodzajDanychRadioGroup.Properties.AllowMouseWheel = false;
            this.rodzajDanychRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rodzajDanychRadioGroup.Properties.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.rodzajDanychRadioGroup.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.rodzajDanychRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.rodzajDanychRadioGroup.Properties.Appearance.Options.UseBorderColor = true;
            this.rodzajDanychRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rodzajDanychRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "wszystkie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tylko wyświetlane"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "wybrane do analizy")});
            this.rodzajDanychRadioGroup.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rodzajDanychRadioGroup.Size = new System.Drawing.Size(311, 24);
            this.rodzajDanychRadioGroup.TabIndex = 0;
            this.rodzajDanychRadioGroup.EditValueChanged += new System.EventHandler(this.rodzajDanychRadioGroup_EditValueChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.lookUpEditWaluty, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.iloscAnalizowanychDanychLabelControl, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.RokLabelControl, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.walutyLabelControl, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.lataCheckedComboBoxEdit, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.okresyLabelControl, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.okresyRozliczenioweCheckedComboBoxEdit, 3, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1051, 26);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // lookUpEditWaluty
            // 
            this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Left;
            this.lookUpEditWaluty.Location = new System.Drawing.Point(372, 3);
            this.lookUpEditWaluty.Name = "lookUpEditWaluty";
            this.lookUpEditWaluty.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWaluty.Size = new System.Drawing.Size(63, 20);
            this.lookUpEditWaluty.TabIndex = 5;
            this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // iloscAnalizowanychDanychLabelControl
            // 
            this.iloscAnalizowanychDanychLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.iloscAnalizowanychDanychLabelControl.Appearance.Options.UseFont = true;
            this.iloscAnalizowanychDanychLabelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.iloscAnalizowanychDanychLabelControl.Enabled = false;
            this.iloscAnalizowanychDanychLabelControl.Location = new System.Drawing.Point(1033, 12);
            this.iloscAnalizowanychDanychLabelControl.Name = "iloscAnalizowanychDanychLabelControl";
            this.iloscAnalizowanychDanychLabelControl.Size = new System.Drawing.Size(15, 11);
            this.iloscAnalizowanychDanychLabelControl.TabIndex = 1;
            this.iloscAnalizowanychDanychLabelControl.Text = "100";
            this.iloscAnalizowanychDanychLabelControl.ToolTip = "Liczba wierszy danych, które są analizowane";
            // 
            // RokLabelControl
            // 
            this.RokLabelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.RokLabelControl.Location = new System.Drawing.Point(3, 6);
            this.RokLabelControl.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.RokLabelControl.Name = "RokLabelControl";
            this.RokLabelControl.Size = new System.Drawing.Size(18, 13);
            this.RokLabelControl.TabIndex = 0;
            this.RokLabelControl.Text = "Rok";
            // 
            // walutyLabelControl
            // 
            this.walutyLabelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.walutyLabelControl.Location = new System.Drawing.Point(332, 6);
            this.walutyLabelControl.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.walutyLabelControl.Name = "walutyLabelControl";
            this.walutyLabelControl.Size = new System.Drawing.Size(34, 13);
            this.walutyLabelControl.TabIndex = 4;
            this.walutyLabelControl.Text = "Waluta";
            // 
            // lataCheckedComboBoxEdit
            // 
            this.lataCheckedComboBoxEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.lataCheckedComboBoxEdit.Location = new System.Drawing.Point(27, 3);
            this.lataCheckedComboBoxEdit.MenuManager = this.barManager;
            this.lataCheckedComboBoxEdit.Name = "lataCheckedComboBoxEdit";
            this.lataCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lataCheckedComboBoxEdit.Properties.ItemAutoHeight = true;
            this.lataCheckedComboBoxEdit.Properties.PopupFormMinSize = new System.Drawing.Size(0, 200);
            this.lataCheckedComboBoxEdit.Properties.ShowPopupShadow = false;
            this.lataCheckedComboBoxEdit.Size = new System.Drawing.Size(79, 20);
            this.lataCheckedComboBoxEdit.TabIndex = 1;
            this.lataCheckedComboBoxEdit.EditValueChanged += new System.EventHandler(this.lataCheckedComboBoxEdit_EditValueChanged);
            // 
            // okresyLabelControl
            // 
            this.okresyLabelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.okresyLabelControl.Location = new System.Drawing.Point(119, 6);
            this.okresyLabelControl.Margin = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.okresyLabelControl.Name = "okresyLabelControl";
            this.okresyLabelControl.Size = new System.Drawing.Size(94, 13);
            this.okresyLabelControl.TabIndex = 2;
            this.okresyLabelControl.Text = "Okres rozliczeniowy";
            // 
            // okresyRozliczenioweCheckedComboBoxEdit
            // 
            this.okresyRozliczenioweCheckedComboBoxEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.okresyRozliczenioweCheckedComboBoxEdit.Location = new System.Drawing.Point(219, 3);
            this.okresyRozliczenioweCheckedComboBoxEdit.MenuManager = this.barManager;
            this.okresyRozliczenioweCheckedComboBoxEdit.Name = "okresyRozliczenioweCheckedComboBoxEdit";
            this.okresyRozliczenioweCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.okresyRozliczenioweCheckedComboBoxEdit.Properties.PopupFormMinSize = new System.Drawing.Size(0, 200);
            this.okresyRozliczenioweCheckedComboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.okresyRozliczenioweCheckedComboBoxEdit.TabIndex = 6;
            this.okresyRozliczenioweCheckedComboBoxEdit.EditValueChanged += new System.EventHandler(this.okresyRozliczenioweCheckedComboBoxEdit_EditValueChanged);
            // 
            // AnalizaDanych
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AnalizaDanych";
            this.Size = new System.Drawing.Size(1075, 598);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.pivotListaTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analizaPivotGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analizaChartControl)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analizaNaglowekPanelControl)).EndInit();
            this.analizaNaglowekPanelControl.ResumeLayout(false);
            this.analizaNaglowekPanelControl.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.widokPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajDanychRadioGroup.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lataCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresyRozliczenioweCheckedComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
