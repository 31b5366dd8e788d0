namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, DralaVel.FinanseDomowe2.BLL.Interfejsy.IKolekcjeDoAnalizy
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewSerwisyZalaczniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdSerwisZalaczniki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditSerwisZalacznik = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.serwisyGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewSerwisy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdSerwisOpisNaprawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnPojazdSerwisMiejsceNaprawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisKoszt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisZakonczony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnPojazdSerwisKolejnyData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisKolejnyPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisPlanowany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewUbezpieczeniaZalaczniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdUbezpieczenieZalaczniki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditUbezpieczenieZalacznik = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ubezpieczeniaGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewUbezpieczenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnPojazdUbezpieczenieNrPolisy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieZakresUbezp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczeniePrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewPrzegladyZalaczniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdPrzegladZalaczniki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditPrzegladZalacznik = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.przegladyGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrzeglady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdPrzegladMiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnPojazdPrzegladOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladDataBadania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanelPodsumowanie = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPodsumowaniePojazdu = new System.Windows.Forms.TableLayoutPanel();
            this.chartControlSpalanie = new DevExpress.XtraCharts.ChartControl();
            this.labelControlWartoscPojazduEtykieta = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKosztyPojazdu = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInformacja = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPrzegladPojazdu = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUbezpieczeniePojazdu = new DevExpress.XtraEditors.LabelControl();
            this.chartControlKosztyNaOkresRozliczeniowy = new DevExpress.XtraCharts.ChartControl();
            this.labelControlPrzebiegPojazduEtykieta = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPrzebiegPojazdu = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWartoscPojazdu = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSpalaniePojazdu = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNadchodzaceSerwisyEtykieta = new DevExpress.XtraEditors.LabelControl();
            this.nadchodzaceSerwisyGridControl = new DevExpress.XtraGrid.GridControl();
            this.nadchodzaceSerwisyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNadchodzaceSerwisyOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnNadchodzaceSerwisyMiejsceNaprawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNadchodzaceSerwisyData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNadchodzaceSerwisyIloscDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNadchodzaceSerwisyPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNadchodzaceSerwisyIloscDystans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditWykonaj = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanelPrzyciski = new System.Windows.Forms.TableLayoutPanel();
            this.tankowanieDodajSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.serwisDodajSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ubezpieczenieDodajSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.przegladDodajSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pojazdyGridControl = new DevExpress.XtraGrid.GridControl();
            this.pojazdyAdvBandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gbPojazd = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.typPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.zdjeciePojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.zdjeciePojazduRepositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gbInformacje = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.nazwaPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.przebiegPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.wartoscPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.silnikPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.paliwoPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rokProdukcjiPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.dataZakupuPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.nowyPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.komentarzPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEditKomentarz = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gbStan = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.uszkodzonyPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.wSerwisiePojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.sprzedanyPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pozyczonyPojazdyBandedGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pojazdyLayoutView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.zdjeciePojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn13 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.typPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn15 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.silnikPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn18 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.paliwoPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn16 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.rokProdukcjiPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn17 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.dataZakupuPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn22 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.wartoscPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn19 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.nowyPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn20 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.uszkodzonyPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn21 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.wSerwisiePojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn24 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.przebiegPojazdyLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn12 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.komentarzSamoLayoutColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_gridColumn23 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.zakladkiXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.podsumowanieXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.simpleButtonPokazWykresSpalaniaWOknie = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPokazWykresKosztowWOknie = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlBrakPojazdow = new DevExpress.XtraEditors.LabelControl();
            this.tankowaniaXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tankowaniaGridControl = new DevExpress.XtraGrid.GridControl();
            this.tankowaniaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdTankowanieIlosc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieIlosc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieIlosc3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowaniePrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieDystans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieMiejsceTankowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieCena1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieCena2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieCena3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.naprawyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ubezpieczeniaXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.przegladyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.inneKosztyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelPlatnosci = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton_WszystkiePlatnosci = new DevExpress.XtraEditors.SimpleButton();
            this.checkButtonWydatki = new DevExpress.XtraEditors.CheckButton();
            this.checkButtonPrzychody = new DevExpress.XtraEditors.CheckButton();
            this.simpleButtonAnalizuj = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPlatnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlatnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rodzajPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rodzajPlatnosciRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionPlatnosci = new DevExpress.Utils.ImageCollection(this.components);
            this.kategoriaPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaLiczbaPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.oszczednoscPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.komentarzPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.osobaPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grupaKategoriiPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rokPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.okresPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nrOkresuPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenuPojazdy = new DevExpress.XtraBars.PopupMenu(this.components);
            this.transitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSerwisyZalaczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditSerwisZalacznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSerwisy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUbezpieczeniaZalaczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditUbezpieczenieZalacznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUbezpieczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzegladyZalaczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPrzegladZalacznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przegladyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzeglady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            this.tableLayoutPanelPodsumowanie.SuspendLayout();
            this.tableLayoutPanelPodsumowaniePojazdu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlSpalanie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlKosztyNaOkresRozliczeniowy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nadchodzaceSerwisyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nadchodzaceSerwisyGridView)).BeginInit();
            this.nadchodzaceSerwisyGridControl.MainView = this.nadchodzaceSerwisyGridView;
            this.chartControlSpalanie.Titles.Add(new DevExpress.XtraCharts.ChartTitle());
            this.chartControlKosztyNaOkresRozliczeniowy.Titles.Add(new DevExpress.XtraCharts.ChartTitle());
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditWykonaj)).BeginInit();
            this.tableLayoutPanelPrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyAdvBandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zdjeciePojazduRepositoryItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditKomentarz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyLayoutView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zakladkiXtraTabControl)).BeginInit();
            this.zakladkiXtraTabControl.SuspendLayout();
            this.podsumowanieXtraTabPage.SuspendLayout();
            this.xtraScrollableControl.SuspendLayout();
            this.tankowaniaXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tankowaniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankowaniaGridView)).BeginInit();
            this.naprawyXtraTabPage.SuspendLayout();
            this.ubezpieczeniaXtraTabPage.SuspendLayout();
            this.przegladyXtraTabPage.SuspendLayout();
            this.inneKosztyXtraTabPage.SuspendLayout();
            this.tableLayoutPanelPlatnosci.SuspendLayout();
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlatnosciRepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPojazdy)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewSerwisyZalaczniki
            // 
            this.gridViewSerwisyZalaczniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdSerwisZalaczniki});
            this.gridViewSerwisyZalaczniki.GridControl = this.serwisyGridControl;
            this.gridViewSerwisyZalaczniki.Name = "gridViewSerwisyZalaczniki";
            this.gridViewSerwisyZalaczniki.OptionsCustomization.AllowGroup = false;
            this.gridViewSerwisyZalaczniki.OptionsDetail.AutoZoomDetail = true;
            this.gridViewSerwisyZalaczniki.OptionsDetail.ShowDetailTabs = false;
            this.gridViewSerwisyZalaczniki.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSerwisyZalaczniki.OptionsView.ShowGroupPanel = false;
            this.gridViewSerwisyZalaczniki.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_WierszZZalacznikiem_RowStyle);
            // 
            // gridColumnPojazdSerwisZalaczniki
            // 
            this.gridColumnPojazdSerwisZalaczniki.Caption = "Załączniki";
            this.gridColumnPojazdSerwisZalaczniki.ColumnEdit = this.repositoryItemButtonEditSerwisZalacznik;
            this.gridColumnPojazdSerwisZalaczniki.FieldName = "Zalacznik";
            this.gridColumnPojazdSerwisZalaczniki.Name = "gridColumnPojazdSerwisZalaczniki";
            this.gridColumnPojazdSerwisZalaczniki.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisZalaczniki.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnPojazdSerwisZalaczniki.Visible = true;
            this.gridColumnPojazdSerwisZalaczniki.VisibleIndex = 0;
            // 
            // repositoryItemButtonEditSerwisZalacznik
            // 
            this.repositoryItemButtonEditSerwisZalacznik.AutoHeight = false;
            this.repositoryItemButtonEditSerwisZalacznik.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemButtonEditSerwisZalacznik.Name = "repositoryItemButtonEditSerwisZalacznik";
            this.repositoryItemButtonEditSerwisZalacznik.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditSerwisZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditSerwisZalacznik_ButtonClick);
            this.repositoryItemButtonEditSerwisZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemButtonEditZalacznik_CustomDisplayText);
            // 
            // serwisyGridControl
            // 
            this.serwisyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewSerwisyZalaczniki;
            gridLevelNode1.RelationName = "ZalacznikiDoGrida";
            this.serwisyGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.serwisyGridControl.Location = new System.Drawing.Point(0, 0);
            this.serwisyGridControl.MainView = this.gridViewSerwisy;
            this.serwisyGridControl.Name = "serwisyGridControl";
            this.serwisyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEditSerwisZalacznik});
            this.serwisyGridControl.ShowOnlyPredefinedDetails = true;
            this.serwisyGridControl.Size = new System.Drawing.Size(668, 559);
            this.serwisyGridControl.TabIndex = 0;
            this.serwisyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSerwisy,
            this.gridViewSerwisyZalaczniki});
            this.przegladyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przegladyGridControl.MainView = this.gridViewPrzeglady;
            // 
            // gridViewSerwisy
            // 
            this.gridViewSerwisy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdSerwisOpisNaprawy,
            this.gridColumnPojazdSerwisMiejsceNaprawy,
            this.gridColumnPojazdSerwisKoszt,
            this.gridColumnPojazdSerwisPrzebieg,
            this.gridColumnPojazdSerwisData,
            this.gridColumnPojazdSerwisZakonczony,
            this.gridColumnPojazdSerwisKolejnyData,
            this.gridColumnPojazdSerwisKolejnyPrzebieg,
            this.gridColumnPojazdSerwisPlanowany});
            this.gridViewSerwisy.GridControl = this.serwisyGridControl;
            this.gridViewSerwisy.Name = "gridViewSerwisy";
            this.gridViewSerwisy.OptionsDetail.AllowZoomDetail = false;
            this.gridViewSerwisy.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridViewSerwisy.OptionsDetail.ShowDetailTabs = false;
            this.gridViewSerwisy.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSerwisy.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewSerwisy.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewSerwisy.OptionsView.RowAutoHeight = true;
            this.gridViewSerwisy.OptionsView.ShowFooter = true;
            this.gridViewSerwisy.OptionsView.ShowGroupPanel = false;
            this.gridViewSerwisy.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewZDetalami_CustomDrawCell);
            this.gridViewSerwisy.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.serwisyGridView_CustomDrawFooterCell);
            this.gridViewSerwisy.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.serwisyGridView_PopupMenuShowing);
            this.gridViewSerwisy.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.serwisyGridView_CustomSummaryCalculate);
            this.gridViewSerwisy.ShowCustomizationForm += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.gridViewSerwisy.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.serwisyGridView_FocusedRowChanged);
            this.gridViewSerwisy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.serwisyGridView_CustomColumnSort);
            this.gridViewSerwisy.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.gridViewSerwisy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serwisyGridView_KeyDown);
            this.gridViewSerwisy.DoubleClick += new System.EventHandler(this.serwisyGridView_DoubleClick);
            this.gridViewSerwisy.RowCountChanged += new System.EventHandler(this.serwisyGridView_RowCountChanged);
            // 
            // gridColumnPojazdSerwisOpisNaprawy
            // 
            this.gridColumnPojazdSerwisOpisNaprawy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisOpisNaprawy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisOpisNaprawy.Caption = "Opis serwisu";
            this.gridColumnPojazdSerwisOpisNaprawy.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnPojazdSerwisOpisNaprawy.FieldName = "OpisNaprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.Name = "gridColumnPojazdSerwisOpisNaprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisOpisNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisOpisNaprawy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OpisNaprawy", "{0}")});
            this.gridColumnPojazdSerwisOpisNaprawy.Visible = true;
            this.gridColumnPojazdSerwisOpisNaprawy.VisibleIndex = 0;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumnPojazdSerwisMiejsceNaprawy
            // 
            this.gridColumnPojazdSerwisMiejsceNaprawy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisMiejsceNaprawy.Caption = "Miejsce serwisowania";
            this.gridColumnPojazdSerwisMiejsceNaprawy.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnPojazdSerwisMiejsceNaprawy.FieldName = "MiejsceNaprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.Name = "gridColumnPojazdSerwisMiejsceNaprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisMiejsceNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.Visible = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.VisibleIndex = 1;
            // 
            // gridColumnPojazdSerwisKoszt
            // 
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisKoszt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKoszt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisKoszt.Caption = "Koszt naprawy";
            this.gridColumnPojazdSerwisKoszt.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdSerwisKoszt.Name = "gridColumnPojazdSerwisKoszt";
            this.gridColumnPojazdSerwisKoszt.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisKoszt.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisKoszt.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdSerwisKoszt.Visible = true;
            this.gridColumnPojazdSerwisKoszt.VisibleIndex = 2;
            // 
            // gridColumnPojazdSerwisPrzebieg
            // 
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdSerwisPrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdSerwisPrzebieg.Name = "gridColumnPojazdSerwisPrzebieg";
            this.gridColumnPojazdSerwisPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisPrzebieg.Visible = true;
            this.gridColumnPojazdSerwisPrzebieg.VisibleIndex = 3;
            // 
            // gridColumnPojazdSerwisData
            // 
            this.gridColumnPojazdSerwisData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisData.Caption = "Data naprawy";
            this.gridColumnPojazdSerwisData.FieldName = "DataDodania";
            this.gridColumnPojazdSerwisData.Name = "gridColumnPojazdSerwisData";
            this.gridColumnPojazdSerwisData.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisData.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnPojazdSerwisData.Visible = true;
            this.gridColumnPojazdSerwisData.VisibleIndex = 4;
            // 
            // gridColumnPojazdSerwisZakonczony
            // 
            this.gridColumnPojazdSerwisZakonczony.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisZakonczony.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisZakonczony.Caption = "Zakończony";
            this.gridColumnPojazdSerwisZakonczony.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnPojazdSerwisZakonczony.FieldName = "NaprawaZakonczona";
            this.gridColumnPojazdSerwisZakonczony.Name = "gridColumnPojazdSerwisZakonczony";
            this.gridColumnPojazdSerwisZakonczony.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisZakonczony.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisZakonczony.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPojazdSerwisZakonczony.Visible = true;
            this.gridColumnPojazdSerwisZakonczony.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumnPojazdSerwisKolejnyData
            // 
            this.gridColumnPojazdSerwisKolejnyData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKolejnyData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisKolejnyData.Caption = "Kolejny serwis (data)";
            this.gridColumnPojazdSerwisKolejnyData.FieldName = "DataPrzypomnieniaWyswietlana";
            this.gridColumnPojazdSerwisKolejnyData.Name = "gridColumnPojazdSerwisKolejnyData";
            this.gridColumnPojazdSerwisKolejnyData.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisKolejnyData.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisKolejnyData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnPojazdSerwisKolejnyData.Visible = true;
            this.gridColumnPojazdSerwisKolejnyData.VisibleIndex = 6;
            // 
            // gridColumnPojazdSerwisKolejnyPrzebieg
            // 
            this.gridColumnPojazdSerwisKolejnyPrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKolejnyPrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisKolejnyPrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisKolejnyPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKolejnyPrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisKolejnyPrzebieg.Caption = "Kolejny serwis (przebieg)";
            this.gridColumnPojazdSerwisKolejnyPrzebieg.FieldName = "PrzebiegPrzypomnieniaWyswietlany";
            this.gridColumnPojazdSerwisKolejnyPrzebieg.Name = "gridColumnPojazdSerwisKolejnyPrzebieg";
            this.gridColumnPojazdSerwisKolejnyPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisKolejnyPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisKolejnyPrzebieg.Visible = true;
            this.gridColumnPojazdSerwisKolejnyPrzebieg.VisibleIndex = 7;
            // 
            // gridColumnPojazdSerwisPlanowany
            // 
            this.gridColumnPojazdSerwisPlanowany.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPlanowany.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisPlanowany.Caption = "Planowany";
            this.gridColumnPojazdSerwisPlanowany.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnPojazdSerwisPlanowany.FieldName = "NaprawaPlanowana";
            this.gridColumnPojazdSerwisPlanowany.Name = "gridColumnPojazdSerwisPlanowany";
            this.gridColumnPojazdSerwisPlanowany.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisPlanowany.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisPlanowany.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridViewUbezpieczeniaZalaczniki
            // 
            this.gridViewUbezpieczeniaZalaczniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdUbezpieczenieZalaczniki});
            this.gridViewUbezpieczeniaZalaczniki.GridControl = this.ubezpieczeniaGridControl;
            this.gridViewUbezpieczeniaZalaczniki.Name = "gridViewUbezpieczeniaZalaczniki";
            this.gridViewUbezpieczeniaZalaczniki.OptionsCustomization.AllowGroup = false;
            this.gridViewUbezpieczeniaZalaczniki.OptionsView.ShowGroupPanel = false;
            this.gridViewUbezpieczeniaZalaczniki.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_WierszZZalacznikiem_RowStyle);
            // 
            // gridColumnPojazdUbezpieczenieZalaczniki
            // 
            this.gridColumnPojazdUbezpieczenieZalaczniki.Caption = "Załączniki";
            this.gridColumnPojazdUbezpieczenieZalaczniki.ColumnEdit = this.repositoryItemButtonEditUbezpieczenieZalacznik;
            this.gridColumnPojazdUbezpieczenieZalaczniki.FieldName = "Zalacznik";
            this.gridColumnPojazdUbezpieczenieZalaczniki.Name = "gridColumnPojazdUbezpieczenieZalaczniki";
            this.gridColumnPojazdUbezpieczenieZalaczniki.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieZalaczniki.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnPojazdUbezpieczenieZalaczniki.Visible = true;
            this.gridColumnPojazdUbezpieczenieZalaczniki.VisibleIndex = 0;
            // 
            // repositoryItemButtonEditUbezpieczenieZalacznik
            // 
            this.repositoryItemButtonEditUbezpieczenieZalacznik.AutoHeight = false;
            this.repositoryItemButtonEditUbezpieczenieZalacznik.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemButtonEditUbezpieczenieZalacznik.Name = "repositoryItemButtonEditUbezpieczenieZalacznik";
            this.repositoryItemButtonEditUbezpieczenieZalacznik.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditUbezpieczenieZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditUbezpieczenieZalacznik_ButtonClick);
            this.repositoryItemButtonEditUbezpieczenieZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemButtonEditZalacznik_CustomDisplayText);
            // 
            // ubezpieczeniaGridControl
            // 
            this.ubezpieczeniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.gridViewUbezpieczeniaZalaczniki;
            gridLevelNode2.RelationName = "ZalacznikiDoGrida";
            this.ubezpieczeniaGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.ubezpieczeniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.ubezpieczeniaGridControl.MainView = this.gridViewUbezpieczenia;
            this.ubezpieczeniaGridControl.Name = "ubezpieczeniaGridControl";
            this.ubezpieczeniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemButtonEditUbezpieczenieZalacznik});
            this.ubezpieczeniaGridControl.ShowOnlyPredefinedDetails = true;
            this.ubezpieczeniaGridControl.Size = new System.Drawing.Size(668, 559);
            this.ubezpieczeniaGridControl.TabIndex = 0;
            this.ubezpieczeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUbezpieczenia,
            this.gridViewUbezpieczeniaZalaczniki});
            // 
            // gridViewUbezpieczenia
            // 
            this.gridViewUbezpieczenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel,
            this.gridColumnPojazdUbezpieczenieNrPolisy,
            this.gridColumnPojazdUbezpieczenieZakresUbezp,
            this.gridColumnPojazdUbezpieczenieDataOd,
            this.gridColumnPojazdUbezpieczenieDataDo,
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca,
            this.gridColumnPojazdUbezpieczenieKwota,
            this.gridColumnPojazdUbezpieczeniePrzebieg,
            this.gridColumnPojazdUbezpieczenieKomentarz});
            this.gridViewUbezpieczenia.GridControl = this.ubezpieczeniaGridControl;
            this.gridViewUbezpieczenia.Name = "gridViewUbezpieczenia";
            this.gridViewUbezpieczenia.OptionsDetail.AllowZoomDetail = false;
            this.gridViewUbezpieczenia.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridViewUbezpieczenia.OptionsDetail.ShowDetailTabs = false;
            this.gridViewUbezpieczenia.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewUbezpieczenia.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewUbezpieczenia.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewUbezpieczenia.OptionsView.RowAutoHeight = true;
            this.gridViewUbezpieczenia.OptionsView.ShowFooter = true;
            this.gridViewUbezpieczenia.OptionsView.ShowGroupPanel = false;
            this.gridViewUbezpieczenia.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewZDetalami_CustomDrawCell);
            this.gridViewUbezpieczenia.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.ubezpieczeniaGridView_CustomDrawFooterCell);
            this.gridViewUbezpieczenia.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.ubezpieczeniaGridView_PopupMenuShowing);
            this.gridViewUbezpieczenia.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.ubezpieczeniaGridView_CustomSummaryCalculate);
            this.gridViewUbezpieczenia.ShowCustomizationForm += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.gridViewUbezpieczenia.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ubezpieczeniaGridView_FocusedRowChanged);
            this.gridViewUbezpieczenia.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.ubezpieczeniaGridView_CustomColumnSort);
            this.gridViewUbezpieczenia.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.gridViewUbezpieczenia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ubezpieczeniaGridView_KeyDown);
            this.gridViewUbezpieczenia.DoubleClick += new System.EventHandler(this.ubezpieczeniaGridView_DoubleClick);
            this.gridViewUbezpieczenia.RowCountChanged += new System.EventHandler(this.ubezpieczeniaGridView_RowCountChanged);
            // 
            // gridColumnPojazdUbezpieczenieUbezpieczyciel
            // 
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Name = "gridColumnPojazdUbezpieczenieUbezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Ubezpieczyciel", "{0}")});
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Visible = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.VisibleIndex = 0;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumnPojazdUbezpieczenieNrPolisy
            // 
            this.gridColumnPojazdUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieNrPolisy.Caption = "Numer polisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.Name = "gridColumnPojazdUbezpieczenieNrPolisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.Visible = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.VisibleIndex = 1;
            // 
            // gridColumnPojazdUbezpieczenieZakresUbezp
            // 
            this.gridColumnPojazdUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Name = "gridColumnPojazdUbezpieczenieZakresUbezp";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Visible = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.VisibleIndex = 2;
            // 
            // gridColumnPojazdUbezpieczenieDataOd
            // 
            this.gridColumnPojazdUbezpieczenieDataOd.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieDataOd.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieDataOd.Caption = "Ważne od";
            this.gridColumnPojazdUbezpieczenieDataOd.FieldName = "DataOd";
            this.gridColumnPojazdUbezpieczenieDataOd.Name = "gridColumnPojazdUbezpieczenieDataOd";
            this.gridColumnPojazdUbezpieczenieDataOd.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieDataOd.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieDataOd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnPojazdUbezpieczenieDataOd.Visible = true;
            this.gridColumnPojazdUbezpieczenieDataOd.VisibleIndex = 3;
            // 
            // gridColumnPojazdUbezpieczenieDataDo
            // 
            this.gridColumnPojazdUbezpieczenieDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieDataDo.Caption = "Ważne do";
            this.gridColumnPojazdUbezpieczenieDataDo.FieldName = "DataDo";
            this.gridColumnPojazdUbezpieczenieDataDo.Name = "gridColumnPojazdUbezpieczenieDataDo";
            this.gridColumnPojazdUbezpieczenieDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieDataDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnPojazdUbezpieczenieDataDo.Visible = true;
            this.gridColumnPojazdUbezpieczenieDataDo.VisibleIndex = 4;
            // 
            // gridColumnPojazdUbezpieczenieIloscDniDoKonca
            // 
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.Name = "gridColumnPojazdUbezpieczenieIloscDniDoKonca";
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.Visible = true;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.VisibleIndex = 5;
            // 
            // gridColumnPojazdUbezpieczenieKwota
            // 
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdUbezpieczenieKwota.Caption = "Koszt";
            this.gridColumnPojazdUbezpieczenieKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdUbezpieczenieKwota.Name = "gridColumnPojazdUbezpieczenieKwota";
            this.gridColumnPojazdUbezpieczenieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdUbezpieczenieKwota.Visible = true;
            this.gridColumnPojazdUbezpieczenieKwota.VisibleIndex = 6;
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
