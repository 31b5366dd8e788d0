using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public List<StanDlugu> ZwrocStanyDluguWyswietlane()
        {
            return null;
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWyswietlane()
        {
            return null;
        }

        public List<StanOszczednosci> ZwrocStanyOszczednosciWybrane()
        {
            return null;
        }

        public List<StanDlugu> ZwrocStanyDluguWybrane()
        {
            return null;
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWybrane()
        {
            return null;
        }

        public Dictionary<string, string> KolumnyGridaWydatki
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaPrzychody
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaMiejscaWydatkow
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaMiejscaPrzychodow
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaOszczednosci
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaDlugow
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaHistoriaOperacji
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaAktywa
        {
            get { return null; }
        }

        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWszystkie()
        {
            return null;
        }

        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWyswietlane()
        {
            return null;
        }

        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWybrane()
        {
            return null;
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWszystkie()
        {
            return null;
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWyswietlane()
        {
            return null;
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWybrane()
        {
            return null;
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWszystkie()
        {
            return null;
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWyswietlane()
        {
            return null;
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWybrane()
        {
            return null;
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWszystkie()
        {
            return null;
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWyswietlane()
        {
            return null;
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWybrane()
        {
            return null;
        }

        public List<vAktywo> ZwrocAktywaWszystkie()
        {
            return null;
        }

        public List<vAktywo> ZwrocAktywaWyswietlane()
        {
            return null;
        }

        public List<vAktywo> ZwrocAktywaWybrane()
        {
            return null;
        }

        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWszystkie()
        {
            return null;
        }

        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWyswietlane()
        {
            return null;
        }

        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWybrane()
        {
            return null;
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Tworzy kontrolki i składniki; ich właściwości ustawiają kolejno InitializeComponentPart2..Part5,
        /// a Part5 kończy inicjalizację (EndInit/ResumeLayout) tego, co tu zaczęto.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl = new SplitContainerControl();
            this.gridControlNieruchomosci = new GridControl();
            this.tileViewNieruchomosci = new TileView();
            this.gridViewNieruchomosci = new GridView();
            this.tileViewColumnZdjecie = new TileViewColumn();
            this.tileViewColumnNazwa = new TileViewColumn();
            this.tileViewColumnAdres = new TileViewColumn();
            this.gridColumnNazwa = new GridColumn();
            this.gridColumnAdres = new GridColumn();
            this.gridColumnPokazujWAktywach = new GridColumn();
            this.tileViewColumnWartosc = new TileViewColumn();
            this.gridColumnWartosc = new GridColumn();
            this.gridColumnKomentarz = new GridColumn();
            this.gridColumnOsoba = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.popupMenuInwentarz = new PopupMenu(this.components);
            this.popupMenuNieruchomosci = new PopupMenu(this.components);
            this.imageCollectionTypLicznika = new ImageCollection(this.components);
            this.zakladkiXtraTabControl = new XtraTabControl();
            this.podsumowanieXtraTabPage = new XtraTabPage();
            this.accordionControl = new AccordionControl();
            this.accordionContentContainerPodsumowanie = new AccordionContentContainer();
            this.tableLayoutPanelPodsumowanie = new TableLayoutPanel();
            this.labelControlInformacja = new LabelControl();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.labelControlWartoscNieruchomosciEtykieta = new LabelControl();
            this.labelControlWartoscNieruchomosci = new LabelControl();
            this.labelControlWartoscInwentarzaEtykieta = new LabelControl();
            this.labelControlWartoscInwentarza = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.labelControlZuzycieGaz = new LabelControl();
            this.labelControlZuzyciePrad = new LabelControl();
            this.labelControlZuzycieWoda = new LabelControl();
            this.labelControlZuzycieCieplo = new LabelControl();
            this.accordionContentContainerLicznikPradu = new AccordionContentContainer();
            this.ucWykresDlaOdczytowLicznikaPradu = new ucWykresDlaOdczytowLicznikaPradu();
            this.accordionContentContainerLicznikGazu = new AccordionContentContainer();
            this.ucWykresDlaOdczytowLicznikaGazu = new ucWykresDlaOdczytowLicznikaGazu();
            this.accordionContentContainerLicznikWody = new AccordionContentContainer();
            this.ucWykresDlaOdczytowLicznikaWody = new ucWykresDlaOdczytowLicznikaWody();
            this.accordionContentContainerLicznikCiepla = new AccordionContentContainer();
            this.ucWykresDlaOdczytowLicznikaCiepla = new ucWykresDlaOdczytowLicznikaCiepla();
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie = new SimpleButton();
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie = new SimpleButton();
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie = new SimpleButton();
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie = new SimpleButton();
            this.accordionControlElementPodsumowanie = new AccordionControlElement();
            this.accordionControlElementLicznikPradu = new AccordionControlElement();
            this.accordionControlElementLicznikGazu = new AccordionControlElement();
            this.accordionControlElementLicznikWody = new AccordionControlElement();
            this.accordionControlElementLicznikCiepla = new AccordionControlElement();
            this.labelControlBrakNieruchomosci = new LabelControl();
            this.odczytyZLicznikowXtraTabPage = new XtraTabPage();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.gridControlWskazaniaLicznikow = new GridControl();
            this.gridViewWskazaniaLicznikow = new GridView();
            this.gridColumnOdczytyTypLicznika = new GridColumn();
            this.repositoryItemImageComboBoxTypyLicznikow = new RepositoryItemImageComboBox();
            this.gridColumnOdczytyOdczyt = new GridColumn();
            this.gridColumnOdczytyOdczytLiczba = new GridColumn();
            this.gridColumnOdczytyDataOdczytu = new GridColumn();
            this.gridColumnOdczytyNumerLicznika = new GridColumn();
            this.gridColumnOdczytyTaryfa = new GridColumn();
            this.gridColumnOdczytyKomentarz = new GridColumn();
            this.gridColumnOdczytyOsoba = new GridColumn();
            this.gridColumnOdczytyNieruchomosc = new GridColumn();
            this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow = new TableLayoutPanel();
            this.simpleButtonWszystkieWskazaniaLicznikow = new SimpleButton();
            this.simpleButtonWoda = new CheckButton();
            this.simpleButtonPrad = new CheckButton();
            this.simpleButtonGaz = new CheckButton();
            this.simpleButtonCieplo = new CheckButton();
            this.inwentaryzacjaXtraTabPage = new XtraTabPage();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.gridControlInwentaryzacja = new GridControl();
            this.gridViewInwentaryzacja = new GridView();
            this.gridColumnInwNazwa = new GridColumn();
            this.gridColumnInwGrupa = new GridColumn();
            this.gridColumnInwKwota = new GridColumn();
            this.gridColumnInwDataZakupu = new GridColumn();
            this.gridColumnInwKoniecGwarancji = new GridColumn();
            this.gridColumnInwKomentarz = new GridColumn();
            this.gridColumnInwUtworzyl = new GridColumn();
            this.gridColumnInwDataUtworzenia = new GridColumn();
            this.gridColumnInwTekst1 = new GridColumn();
            this.gridColumnInwTekst2 = new GridColumn();
            this.gridColumnInwTekst3 = new GridColumn();
            this.gridColumnInwTekst4 = new GridColumn();
            this.gridColumnInwTekst5 = new GridColumn();
            this.gridColumnInwLiczba1 = new GridColumn();
            this.gridColumnInwLiczba2 = new GridColumn();
            this.gridColumnInwLiczba3 = new GridColumn();
            this.gridColumnInwLiczba4 = new GridColumn();
            this.gridColumnInwLiczba5 = new GridColumn();
            this.gridColumnInwNieruchomosc = new GridColumn();
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.repositoryItemMemoEdit2 = new RepositoryItemMemoEdit();
            this.layoutViewInwentaryzacja = new LayoutView();
            this.layoutViewColumnInwNazwaGrupy = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_1 = new LayoutViewField();
            this.layoutViewColumnInwZdjecie = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new LayoutViewField();
            this.layoutViewColumnInwDataZakupu = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new LayoutViewField();
            this.layoutViewColumnInwWartosc = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn3 = new LayoutViewField();
            this.layoutViewColumnInwKoniecGwarancji = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4 = new LayoutViewField();
            this.layoutViewColumnInwOsoba = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn5 = new LayoutViewField();
            this.layoutViewColumnInwDataUtworzenia = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn6 = new LayoutViewField();
            this.layoutViewColumnInwKomentarz = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn7 = new LayoutViewField();
            this.layoutViewColumnInwTekst1 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn8 = new LayoutViewField();
            this.layoutViewColumnInwTekst2 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn9 = new LayoutViewField();
            this.layoutViewColumnInwTekst3 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn10 = new LayoutViewField();
            this.layoutViewColumnInwTekst4 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_2 = new LayoutViewField();
            this.layoutViewColumnInwTekst5 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2_1 = new LayoutViewField();
            this.layoutViewColumnInwLiczba1 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn3_1 = new LayoutViewField();
            this.layoutViewColumnInwLiczba2 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4_1 = new LayoutViewField();
            this.layoutViewColumnInwLiczba3 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn5_1 = new LayoutViewField();
            this.layoutViewColumnInwLiczba4 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn6_1 = new LayoutViewField();
            this.layoutViewColumnInwLiczba5 = new LayoutViewColumn();
            this.layoutViewField_layoutViewColumn7_1 = new LayoutViewField();
            this.layoutViewCard1 = new LayoutViewCard();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.naglowekInwentaryzacjaLabelControl = new LabelControl();
            this.checkButtonInwentarzKafle = new CheckButton();
            this.checkButtonInwentarzGrid = new CheckButton();
            this.platnosciXtraTabPage = new XtraTabPage();
            this.tableLayoutPanelPlatnosci = new TableLayoutPanel();
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow = new TableLayoutPanel();
            this.simpleButton_WszystkiePlatnosci = new SimpleButton();
            this.checkButtonWydatki = new CheckButton();
            this.checkButtonPrzychody = new CheckButton();
            this.imageCollectionPlatnosci = new ImageCollection(this.components);
            this.rodzajPlatnoscGridColumn = new GridColumn();
            this.kategoriaPlatnoscGridColumn = new GridColumn();
            this.kwotaPlatnoscGridColumn = new GridColumn();
            this.oszczednoscPlatnoscGridColumn = new GridColumn();
            this.dataPlatnoscGridColumn = new GridColumn();
            this.komentarzPlatnoscGridColumn = new GridColumn();
            this.grupaKategoriiPlatnoscGridColumn = new GridColumn();
            this.osobaPlatnoscGridColumn = new GridColumn();
            this.gridControlPlatnosci = new GridControl();
            this.gridViewPlatnosci = new GridView();
            this.rodzajPlatnosciRepositoryItemImageComboBox = new RepositoryItemImageComboBox();
            this.simpleButtonAnalizuj = new SimpleButton();
            this.gridColumnOdczytyKwota = new GridColumn();
            this.xtraTabPageUbezpieczenia = new XtraTabPage();
            this.xtraTabPageRemonty = new XtraTabPage();
            this.ubezpieczeniaGridControl = new GridControl();
            this.gridViewUbezpieczenia = new GridView();
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel = new GridColumn();
            this.repositoryItemMemoEdit3 = new RepositoryItemMemoEdit();
            this.remontyGridControl = new GridControl();
            this.gridViewRemontyZalaczniki = new GridView();
            this.gridColumnNieruchomoscRemontZalaczniki = new GridColumn();
            this.repositoryItemButtonEditRemontZalacznik = new RepositoryItemButtonEdit();
            this.gridViewRemonty = new GridView();
            this.gridColumnNieruchomoscSerwisOpisRemontu = new GridColumn();
            this.repositoryItemMemoEdit4 = new RepositoryItemMemoEdit();
            this.gridColumnNieruchomoscSerwisWykonawca = new GridColumn();
            this.gridColumnNieruchomoscSerwisKoszt = new GridColumn();
            this.gridColumnNieruchomoscSerwisData = new GridColumn();
            this.gridColumnNieruchomoscSerwisZakonczony = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gridColumnNieruchomoscSerwisKolejnyData = new GridColumn();
            this.gridColumnNieruchomoscSerwisPlanowany = new GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy = new GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp = new GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieDataOd = new GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieDataDo = new GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca = new GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieKwota = new GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieKomentarz = new GridColumn();
            this.labelControlUbezpieczenieNieruchomosci = new LabelControl();
            this.labelControlKomentarzEtykieta = new LabelControl();
            this.labelControlKomentarz = new LabelControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.labelControlTekst = new LabelControl();
            this.labelControlLiczba = new LabelControl();
            this.kwotaLiczbaPlatnoscGridColumn = new GridColumn();
            this.rokPlatnoscGridColumn = new GridColumn();
            this.okresPlatnoscGridColumn = new GridColumn();
            this.nrOkresuPlatnoscGridColumn = new GridColumn();
            this.transitionManager = new TransitionManager(this.components);
            this.ubezpieczeniaGridViewZalaczniki = new GridView();
            this.gridViewInwentaryzacjaZalaczniki = new GridView();
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki = new GridColumn();
            this.gridColumnNieruchomoscInwentarzZalaczniki = new GridColumn();
            this.repositoryItemButtonEditInwentarzZalacznik = new RepositoryItemButtonEdit();
            this.repositoryItemButtonEditUbezpieczenieZalacznik = new RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInwentaryzacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWskazaniaLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInwentaryzacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInwentaryzacjaZalaczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRemonty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRemontyZalaczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUbezpieczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWskazaniaLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTypLicznika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewInwentaryzacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuInwentarz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remontyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInwentarzZalacznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRemontZalacznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditUbezpieczenieZalacznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTypyLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlatnosciRepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridViewZalaczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zakladkiXtraTabControl)).BeginInit();
            this.accordionContentContainerLicznikCiepla.SuspendLayout();
            this.accordionContentContainerLicznikGazu.SuspendLayout();
            this.accordionContentContainerLicznikPradu.SuspendLayout();
            this.accordionContentContainerLicznikWody.SuspendLayout();
            this.accordionContentContainerPodsumowanie.SuspendLayout();
            this.accordionControl.SuspendLayout();
            this.inwentaryzacjaXtraTabPage.SuspendLayout();
            this.odczytyZLicznikowXtraTabPage.SuspendLayout();
            this.platnosciXtraTabPage.SuspendLayout();
            this.podsumowanieXtraTabPage.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.SuspendLayout();
            this.tableLayoutPanelPlatnosci.SuspendLayout();
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.SuspendLayout();
            this.tableLayoutPanelPodsumowanie.SuspendLayout();
            this.xtraTabPageRemonty.SuspendLayout();
            this.xtraTabPageUbezpieczenia.SuspendLayout();
            this.zakladkiXtraTabControl.SuspendLayout();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
