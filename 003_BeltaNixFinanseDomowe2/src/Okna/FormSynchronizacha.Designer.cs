namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormSynchronizacha
    {
        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSynchronizacha));
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageWyborDanych = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.imageCollectionZakladki = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabPageWydatki = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWyborWydatkow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborWydatkow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborWydatkow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborZlecenStalychWyd = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborZlecStalWyd = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborZlecStalWyd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborHistZlecenStalychWyd = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborHistZlecStalWyd = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborHistZlecStalWyd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemZaznaczWszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOdznaczWszystkie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZaznaczRokWstecz = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZaznaczMiesiacWstecz = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTydzienWstecz = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabPageWyborPlanWyd = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPlanWyd = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPlanWyd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborOgraniczenWydatkow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborOgraniczenWydatkow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborOgraniczenWydatkow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPagePrzychody = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWyborPrzychodow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPrzychodow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPrzychodow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborZlecenStalychPrzych = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborZlecStalPrzych = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborZlecStalPrzych = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborHistZlecenStalychPrzych = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborHistZlecStalPrzych = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborHistZlecStalPrzych = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborPlanPrzych = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPlanPrzych = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPlanPrzych = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborSzacowanychPrzychodow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborSzacowanychPrzychodow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborSzacowanychPrzychodow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPagePrzelewy = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWyborPrzelewow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPrzel = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPrzel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborZlecenStalychPrzelewow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborZlecStalPrzel = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborZlecStalPrzel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborHistZlecenStalychPrzelewow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborHistZlecStalPrzel = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborHistZlecStalPrzel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborLokat = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborLokat = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborLokat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborAktywow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborAktywow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborAktywow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWierzytelnosci = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl6 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWyborWierzytelnosci = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborWierzytelnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborSplatWierzytelnosci = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborSplatWierzytelnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborSplatWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageNieruchomosci = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWyborNieruchomosci = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborNieruchomosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborNieruchomosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborNieruchomosciLiczniki = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborNieruchomosciLiczniki = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborNieruchomosciLiczniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborNieruchomosciInwenarz = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborNieruchomosciInwenarz = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborNieruchomosciInwenarz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborNieruchomosciUbezpieczen = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborNieruchomosciUbezpieczenia = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborNieruchomosciUbezpieczenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborNieruchomosciRemonty = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborNieruchomosciRemonty = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborNieruchomosciRemonty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPagePojazdy = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWyborPojazdow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPojazdow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPojazdow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborPojazdowTankowania = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPojazdowTankowania = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPojazdowTankowania = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborPojazdowSerwisy = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPojazdowSerwisy = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPojazdowSerwisy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborPojazdowUbezpieczenia = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPojazdowUbezpieczenia = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPojazdowUbezpieczenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborPojazdowPrzeglady = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborPojazdowPrzeglady = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborPojazdowPrzeglady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborDokumentow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborDokumentow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborDokumentow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborKorektOszcz = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborKorektOszcz = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborKorektOszcz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborParagonow = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborParagonow = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborParagonow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageWyborNotatek = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWyborNotatek = new DevExpress.XtraGrid.GridControl();
            this.gridViewWyborNotatek = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dropDownButtonZaznacz = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuZaznacz = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dropDownButtonOdznacz = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuOdznacz = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControlRozmiarDanych = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOdswiezRozmiar = new DevExpress.XtraEditors.SimpleButton();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageParowanieUrzadzen = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanelParowanieUrzadzen = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIdUrzadzenia = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditHaslo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlUrzadzenia = new DevExpress.XtraGrid.GridControl();
            this.gridViewUrzadzenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHaslo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzyciski = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonDodajUrzadzenie = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPageWysylanieOdbieranie = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonPobierzDane = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPobieranie = new DevExpress.XtraGrid.GridControl();
            this.layoutViewPobieranie = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumnDoIdUrzadzenia = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDoRozmiarDanych = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDoStatus = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEditStatusPobierania = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDoDataGodzinaRozpoczecia = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDoPostep = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemProgressBarPobieranie = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.layoutViewField5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDoDataGodzinaZakonczenia = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDoStatusIkona = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemImageComboBoxStatusPobierania = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionStatusPobierania = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutViewField7 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonWyslijDane = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlWysylanie = new DevExpress.XtraGrid.GridControl();
            this.layoutViewWysylanie = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumnOdIdUrzadzenia = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnOdRozmiarDanych = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnOdStatus = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEditStatusWysylania = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnOdDataGodzinaRozpoczecia = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnOdPostep = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemProgressBarWysylanie = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.layoutViewField_layoutViewColumn1_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnOdDataGodzinaZakonczenia = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnOdStatusIkona = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemImageComboBoxStatusWysylania = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionStatusWysylania = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutViewField_layoutViewColumn1_2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageDaneOdebrane = new DevExpress.XtraWizard.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPageWyborDanych.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionZakladki)).BeginInit();
            this.xtraTabPageWydatki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPageWyborWydatkow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborWydatkow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborWydatkow)).BeginInit();
            this.xtraTabPageWyborZlecenStalychWyd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborZlecStalWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborZlecStalWyd)).BeginInit();
            this.xtraTabPageWyborHistZlecenStalychWyd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborHistZlecStalWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborHistZlecStalWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtraTabPageWyborPlanWyd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPlanWyd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPlanWyd)).BeginInit();
            this.xtraTabPageWyborOgraniczenWydatkow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborOgraniczenWydatkow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborOgraniczenWydatkow)).BeginInit();
            this.xtraTabPagePrzychody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPageWyborPrzychodow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPrzychodow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPrzychodow)).BeginInit();
            this.xtraTabPageWyborZlecenStalychPrzych.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborZlecStalPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborZlecStalPrzych)).BeginInit();
            this.xtraTabPageWyborHistZlecenStalychPrzych.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborHistZlecStalPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborHistZlecStalPrzych)).BeginInit();
            this.xtraTabPageWyborPlanPrzych.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPlanPrzych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPlanPrzych)).BeginInit();
            this.xtraTabPageWyborSzacowanychPrzychodow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborSzacowanychPrzychodow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborSzacowanychPrzychodow)).BeginInit();
            this.xtraTabPagePrzelewy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageWyborPrzelewow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPrzel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPrzel)).BeginInit();
            this.xtraTabPageWyborZlecenStalychPrzelewow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborZlecStalPrzel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborZlecStalPrzel)).BeginInit();
            this.xtraTabPageWyborHistZlecenStalychPrzelewow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborHistZlecStalPrzel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborHistZlecStalPrzel)).BeginInit();
            this.xtraTabPageWyborLokat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborLokat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborLokat)).BeginInit();
            this.xtraTabPageWyborAktywow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborAktywow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborAktywow)).BeginInit();
            this.xtraTabPageWierzytelnosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).BeginInit();
            this.xtraTabControl6.SuspendLayout();
            this.xtraTabPageWyborWierzytelnosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborWierzytelnosci)).BeginInit();
            this.xtraTabPageWyborSplatWierzytelnosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborSplatWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborSplatWierzytelnosci)).BeginInit();
            this.xtraTabPageNieruchomosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.xtraTabPageWyborNieruchomosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosci)).BeginInit();
            this.xtraTabPageWyborNieruchomosciLiczniki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosciLiczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosciLiczniki)).BeginInit();
            this.xtraTabPageWyborNieruchomosciInwenarz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosciInwenarz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosciInwenarz)).BeginInit();
            this.xtraTabPageWyborNieruchomosciUbezpieczen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosciUbezpieczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosciUbezpieczenia)).BeginInit();
            this.xtraTabPageWyborNieruchomosciRemonty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosciRemonty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosciRemonty)).BeginInit();
            this.xtraTabPagePojazdy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.xtraTabPageWyborPojazdow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdow)).BeginInit();
            this.xtraTabPageWyborPojazdowTankowania.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdowTankowania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdowTankowania)).BeginInit();
            this.xtraTabPageWyborPojazdowSerwisy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdowSerwisy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdowSerwisy)).BeginInit();
            this.xtraTabPageWyborPojazdowUbezpieczenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdowUbezpieczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdowUbezpieczenia)).BeginInit();
            this.xtraTabPageWyborPojazdowPrzeglady.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdowPrzeglady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdowPrzeglady)).BeginInit();
            this.xtraTabPageWyborDokumentow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborDokumentow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborDokumentow)).BeginInit();
            this.xtraTabPageWyborKorektOszcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborKorektOszcz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborKorektOszcz)).BeginInit();
            this.xtraTabPageWyborParagonow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborParagonow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborParagonow)).BeginInit();
            this.xtraTabPageWyborNotatek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNotatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNotatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuZaznacz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOdznacz)).BeginInit();
            this.wizardPageParowanieUrzadzen.SuspendLayout();
            this.tableLayoutPanelParowanieUrzadzen.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdUrzadzenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHaslo.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUrzadzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUrzadzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.wizardPageWysylanieOdbieranie.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPobieranie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewPobieranie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditStatusPobierania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarPobieranie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatusPobierania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatusPobierania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWysylanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewWysylanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditStatusWysylania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarWysylanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatusWysylania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatusWysylania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.group_Zawartosc.Controls.Add(this.wizardControl);
            this.group_Zawartosc.ShowCaption = false;
            this.group_Zawartosc.Size = new System.Drawing.Size(1102, 589);
            this.group_Zawartosc.Text = "Synchronizacja";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 589);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(1102, 10);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(967, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 0);
            // 
            // wizardControl
            // 
            this.wizardControl.AllowHtmlText = true;
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageWyborDanych);
            this.wizardControl.Controls.Add(this.completionWizardPage1);
            this.wizardControl.Controls.Add(this.wizardPageParowanieUrzadzen);
            this.wizardControl.Controls.Add(this.wizardPageWysylanieOdbieranie);
            this.wizardControl.Controls.Add(this.wizardPageDaneOdebrane);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.HelpVisible = true;
            this.wizardControl.Location = new System.Drawing.Point(2, 2);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPageParowanieUrzadzen,
            this.wizardPageWyborDanych,
            this.wizardPageWysylanieOdbieranie,
            this.wizardPageDaneOdebrane,
            this.completionWizardPage1});
            this.wizardControl.Size = new System.Drawing.Size(1098, 585);
            this.wizardControl.Text = "Kreator synchronizacji";
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl_SelectedPageChanged);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_PrevClick);
            this.wizardControl.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.wizardControl_HelpClick);
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.IntroductionText = resources.GetString("welcomeWizardPage.IntroductionText");
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            this.welcomeWizardPage.ProceedText = "Aby kontynuować, kliknij Dalej";
            this.welcomeWizardPage.Size = new System.Drawing.Size(881, 452);
            this.welcomeWizardPage.Text = "Witam w kreatorze synchronizacja danych";
            // 
            // wizardPageWyborDanych
            // 
            this.wizardPageWyborDanych.Controls.Add(this.tableLayoutPanel6);
            this.wizardPageWyborDanych.DescriptionText = "Maksymalnie można wysłać 5MB danych. Gdy danych jest więcej starsze dane, które są" +
    " już zsynchronizowane można pominąć.";
            this.wizardPageWyborDanych.Name = "wizardPageWyborDanych";
            this.wizardPageWyborDanych.Size = new System.Drawing.Size(1066, 440);
            this.wizardPageWyborDanych.Text = "Wybór danych, które zostaną wysłane na sparowane urządzenia";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.xtraTabControl, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.dropDownButtonZaznacz, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.dropDownButtonOdznacz, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelControlRozmiarDanych, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.simpleButtonOdswiezRozmiar, 4, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1066, 440);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // xtraTabControl
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.xtraTabControl, 5);
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Images = this.imageCollectionZakladki;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 35);
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageWydatki;
            this.xtraTabControl.Size = new System.Drawing.Size(1066, 405);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWydatki,
            this.xtraTabPagePrzychody,
            this.xtraTabPagePrzelewy,
            this.xtraTabPageWyborLokat,
            this.xtraTabPageWyborAktywow,
            this.xtraTabPageWierzytelnosci,
            this.xtraTabPageNieruchomosci,
            this.xtraTabPagePojazdy,
            this.xtraTabPageWyborDokumentow,
            this.xtraTabPageWyborKorektOszcz,
            this.xtraTabPageWyborParagonow,
            this.xtraTabPageWyborNotatek});
            // 
            // imageCollectionZakladki
            // 
            this.imageCollectionZakladki.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollectionZakladki.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionZakladki.ImageStream")));
            this.imageCollectionZakladki.Images.SetKeyName(0, "wallet_minus_24x24.png");
            this.imageCollectionZakladki.Images.SetKeyName(1, "wallet_add_24x24.png");
            this.imageCollectionZakladki.Images.SetKeyName(2, "piggy_bank_przelew_24x24.png");
            this.imageCollectionZakladki.Images.SetKeyName(3, "home_24x24.png");
            this.imageCollectionZakladki.Images.SetKeyName(4, "car_24x24.png");
            this.imageCollectionZakladki.Images.SetKeyName(5, "paragon_24x24.png");
            // 
            // xtraTabPageWydatki
            // 
            this.xtraTabPageWydatki.Controls.Add(this.xtraTabControl2);
            this.xtraTabPageWydatki.ImageIndex = 0;
            this.xtraTabPageWydatki.Name = "xtraTabPageWydatki";
            this.xtraTabPageWydatki.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPageWydatki.Text = "Wydatki";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPageWyborWydatkow;
            this.xtraTabControl2.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWyborWydatkow,
            this.xtraTabPageWyborZlecenStalychWyd,
            this.xtraTabPageWyborHistZlecenStalychWyd,
            this.xtraTabPageWyborPlanWyd,
            this.xtraTabPageWyborOgraniczenWydatkow});
            // 
            // xtraTabPageWyborWydatkow
            // 
            this.xtraTabPageWyborWydatkow.Controls.Add(this.gridControlWyborWydatkow);
            this.xtraTabPageWyborWydatkow.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus2_16x16;
            this.xtraTabPageWyborWydatkow.Name = "xtraTabPageWyborWydatkow";
            this.xtraTabPageWyborWydatkow.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborWydatkow.Text = "Wydatki";
            // 
            // gridControlWyborWydatkow
            // 
            this.gridControlWyborWydatkow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborWydatkow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborWydatkow.MainView = this.gridViewWyborWydatkow;
            this.gridControlWyborWydatkow.Name = "gridControlWyborWydatkow";
            this.gridControlWyborWydatkow.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborWydatkow.TabIndex = 0;
            this.gridControlWyborWydatkow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborWydatkow});
            // 
            // gridViewWyborWydatkow
            // 
            this.gridViewWyborWydatkow.GridControl = this.gridControlWyborWydatkow;
            this.gridViewWyborWydatkow.Name = "gridViewWyborWydatkow";
            this.gridViewWyborWydatkow.OptionsCustomization.AllowGroup = false;
            this.gridViewWyborWydatkow.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborWydatkow.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborZlecenStalychWyd
            // 
            this.xtraTabPageWyborZlecenStalychWyd.Controls.Add(this.gridControlWyborZlecStalWyd);
            this.xtraTabPageWyborZlecenStalychWyd.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.zle_stale_wyd_16x16;
            this.xtraTabPageWyborZlecenStalychWyd.Name = "xtraTabPageWyborZlecenStalychWyd";
            this.xtraTabPageWyborZlecenStalychWyd.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborZlecenStalychWyd.Text = "Zlecenia stałe wydatków";
            // 
            // gridControlWyborZlecStalWyd
            // 
            this.gridControlWyborZlecStalWyd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborZlecStalWyd.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborZlecStalWyd.MainView = this.gridViewWyborZlecStalWyd;
            this.gridControlWyborZlecStalWyd.Name = "gridControlWyborZlecStalWyd";
            this.gridControlWyborZlecStalWyd.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborZlecStalWyd.TabIndex = 0;
            this.gridControlWyborZlecStalWyd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborZlecStalWyd});
            // 
            // gridViewWyborZlecStalWyd
            // 
            this.gridViewWyborZlecStalWyd.GridControl = this.gridControlWyborZlecStalWyd;
            this.gridViewWyborZlecStalWyd.Name = "gridViewWyborZlecStalWyd";
            this.gridViewWyborZlecStalWyd.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborHistZlecenStalychWyd
            // 
            this.xtraTabPageWyborHistZlecenStalychWyd.Controls.Add(this.gridControlWyborHistZlecStalWyd);
            this.xtraTabPageWyborHistZlecenStalychWyd.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.history_wyd_16x16;
            this.xtraTabPageWyborHistZlecenStalychWyd.Name = "xtraTabPageWyborHistZlecenStalychWyd";
            this.xtraTabPageWyborHistZlecenStalychWyd.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborHistZlecenStalychWyd.Text = "Historia zleceń stałych";
            // 
            // gridControlWyborHistZlecStalWyd
            // 
            this.gridControlWyborHistZlecStalWyd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborHistZlecStalWyd.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborHistZlecStalWyd.MainView = this.gridViewWyborHistZlecStalWyd;
            this.gridControlWyborHistZlecStalWyd.MenuManager = this.barManager1;
            this.gridControlWyborHistZlecStalWyd.Name = "gridControlWyborHistZlecStalWyd";
            this.gridControlWyborHistZlecStalWyd.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborHistZlecStalWyd.TabIndex = 1;
            this.gridControlWyborHistZlecStalWyd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborHistZlecStalWyd});
            // 
            // gridViewWyborHistZlecStalWyd
            // 
            this.gridViewWyborHistZlecStalWyd.GridControl = this.gridControlWyborHistZlecStalWyd;
            this.gridViewWyborHistZlecStalWyd.Name = "gridViewWyborHistZlecStalWyd";
            this.gridViewWyborHistZlecStalWyd.OptionsView.ShowGroupPanel = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemZaznaczWszystkie,
            this.barButtonItemOdznaczWszystkie,
            this.barButtonItemZaznaczRokWstecz,
            this.barButtonItemZaznaczMiesiacWstecz,
            this.barButtonItemTydzienWstecz});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1102, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 599);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1102, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 599);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1102, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 599);
            // 
            // barButtonItemZaznaczWszystkie
            // 
            this.barButtonItemZaznaczWszystkie.Caption = "Wszystkie";
            this.barButtonItemZaznaczWszystkie.Id = 0;
            this.barButtonItemZaznaczWszystkie.Name = "barButtonItemZaznaczWszystkie";
            this.barButtonItemZaznaczWszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZaznaczWszystkie_ItemClick);
            // 
            // barButtonItemOdznaczWszystkie
            // 
            this.barButtonItemOdznaczWszystkie.Caption = "Wszystkie";
            this.barButtonItemOdznaczWszystkie.Id = 1;
            this.barButtonItemOdznaczWszystkie.Name = "barButtonItemOdznaczWszystkie";
            this.barButtonItemOdznaczWszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOdznaczWszystkie_ItemClick);
            // 
            // barButtonItemZaznaczRokWstecz
            // 
            this.barButtonItemZaznaczRokWstecz.Caption = "Rok wstecz";
            this.barButtonItemZaznaczRokWstecz.Id = 2;
            this.barButtonItemZaznaczRokWstecz.Name = "barButtonItemZaznaczRokWstecz";
            this.barButtonItemZaznaczRokWstecz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZaznaczRokWstecz_ItemClick);
            // 
            // barButtonItemZaznaczMiesiacWstecz
            // 
            this.barButtonItemZaznaczMiesiacWstecz.Caption = "Miesiąc wstecz";
            this.barButtonItemZaznaczMiesiacWstecz.Id = 3;
            this.barButtonItemZaznaczMiesiacWstecz.Name = "barButtonItemZaznaczMiesiacWstecz";
            this.barButtonItemZaznaczMiesiacWstecz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZaznaczMiesiacWstecz_ItemClick);
            // 
            // barButtonItemTydzienWstecz
            // 
            this.barButtonItemTydzienWstecz.Caption = "Tydzień wstecz";
            this.barButtonItemTydzienWstecz.Id = 4;
            this.barButtonItemTydzienWstecz.Name = "barButtonItemTydzienWstecz";
            this.barButtonItemTydzienWstecz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTydzienWstecz_ItemClick);
            // 
            // xtraTabPageWyborPlanWyd
            // 
            this.xtraTabPageWyborPlanWyd.Controls.Add(this.gridControlWyborPlanWyd);
            this.xtraTabPageWyborPlanWyd.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_dodajWyd_16x16;
            this.xtraTabPageWyborPlanWyd.Name = "xtraTabPageWyborPlanWyd";
            this.xtraTabPageWyborPlanWyd.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborPlanWyd.Text = "Wydatki planowane";
            // 
            // gridControlWyborPlanWyd
            // 
            this.gridControlWyborPlanWyd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborPlanWyd.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborPlanWyd.MainView = this.gridViewWyborPlanWyd;
            this.gridControlWyborPlanWyd.Name = "gridControlWyborPlanWyd";
            this.gridControlWyborPlanWyd.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborPlanWyd.TabIndex = 1;
            this.gridControlWyborPlanWyd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborPlanWyd});
            // 
            // gridViewWyborPlanWyd
            // 
            this.gridViewWyborPlanWyd.GridControl = this.gridControlWyborPlanWyd;
            this.gridViewWyborPlanWyd.Name = "gridViewWyborPlanWyd";
            this.gridViewWyborPlanWyd.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborPlanWyd.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageWyborOgraniczenWydatkow
            // 
            this.xtraTabPageWyborOgraniczenWydatkow.Controls.Add(this.gridControlWyborOgraniczenWydatkow);
            this.xtraTabPageWyborOgraniczenWydatkow.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.limit_16x16;
            this.xtraTabPageWyborOgraniczenWydatkow.Name = "xtraTabPageWyborOgraniczenWydatkow";
            this.xtraTabPageWyborOgraniczenWydatkow.Size = new System.Drawing.Size(1054, 335);
            this.xtraTabPageWyborOgraniczenWydatkow.Text = "Ograniczenia wydatków";
            // 
            // gridControlWyborOgraniczenWydatkow
            // 
            this.gridControlWyborOgraniczenWydatkow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWyborOgraniczenWydatkow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWyborOgraniczenWydatkow.MainView = this.gridViewWyborOgraniczenWydatkow;
            this.gridControlWyborOgraniczenWydatkow.Name = "gridControlWyborOgraniczenWydatkow";
            this.gridControlWyborOgraniczenWydatkow.Size = new System.Drawing.Size(1054, 335);
            this.gridControlWyborOgraniczenWydatkow.TabIndex = 0;
            this.gridControlWyborOgraniczenWydatkow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWyborOgraniczenWydatkow});
            // 
            // gridViewWyborOgraniczenWydatkow
            // 
            this.gridViewWyborOgraniczenWydatkow.GridControl = this.gridControlWyborOgraniczenWydatkow;
            this.gridViewWyborOgraniczenWydatkow.Name = "gridViewWyborOgraniczenWydatkow";
            this.gridViewWyborOgraniczenWydatkow.OptionsView.ColumnAutoWidth = false;
            this.gridViewWyborOgraniczenWydatkow.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPagePrzychody
            // 
            this.xtraTabPagePrzychody.Controls.Add(this.xtraTabControl3);
            this.xtraTabPagePrzychody.ImageIndex = 1;
            this.xtraTabPagePrzychody.Name = "xtraTabPagePrzychody";
            this.xtraTabPagePrzychody.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabPagePrzychody.Text = "Przychody";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPageWyborPrzychodow;
            this.xtraTabControl3.Size = new System.Drawing.Size(1060, 366);
            this.xtraTabControl3.TabIndex = 0;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWyborPrzychodow,
            this.xtraTabPageWyborZlecenStalychPrzych,
            this.xtraTabPageWyborHistZlecenStalychPrzych,
            this.xtraTabPageWyborPlanPrzych,
            this.xtraTabPageWyborSzacowanychPrzychodow});
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
