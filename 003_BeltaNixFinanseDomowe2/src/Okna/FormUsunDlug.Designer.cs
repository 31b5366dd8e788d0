namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunDlug
    {
        /// <summary>
        /// Part 1 of the designer code: creates the controls, suspends their layout, sets the window frame, the question and the expenses tab; parts 2 to 5 set the other tabs and resume the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.wydatkiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.przychodyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.przelewyWychodzaceXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.przelewyPrzychodzaceXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.planowaneWydatkiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.planowanePrzychodyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.zleceniaStaleWydatkowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.zleceniaStalePrzychodowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydMiejsceWyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNazwaKategoriaDlugow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKategoriaWydatkowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychMiejscePrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.planowaneWydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.planowaneWydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.nazwaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kategoriaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.oszczednoscPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.komentarzPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.walutaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grupaKategoriiPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wykonanyPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.planowanePrzychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.planowanePrzychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zleceniaStaleWydatkowGridControl = new DevExpress.XtraGrid.GridControl();
            this.zleceniaStaleWydatkowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZlecStalWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydMiejsceWydatku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydGrupaKatWyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydSplacanyDlug = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zleceniaStalePrzychodowGridControl = new DevExpress.XtraGrid.GridControl();
            this.zleceniaStalePrzychodowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZlecStalPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychTytulPrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychMiejscePrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalPrzychGrupaKatPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historiaZlecenStalychXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.przelewyWychodzaceGridControl = new DevExpress.XtraGrid.GridControl();
            this.przelewyWychodzaceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.oszczZhistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.oszczNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnoznikHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPrzelewuHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.komentarzHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.walutaZHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.walutaNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przelewyPrzychodzaceGridControl = new DevExpress.XtraGrid.GridControl();
            this.przelewyPrzychodzaceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historiaOperacjiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.lokatyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.lokatyGridControl = new DevExpress.XtraGrid.GridControl();
            this.lokatyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLokataNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataDataRozpoczecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOkresLokaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataHarmonogram = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataSzacowanaDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataSzacowanyZysk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataHarmBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataHarmOproc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataZakonczona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataAktywna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historiaOperacjiGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaOperacjiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHistOpOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpTypOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnHistOpOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnHistOpKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHistOpWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historiaZlecenStalychGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaZlecenStalychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHZStyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxHZStypZlecStalego = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnHZSnzwaZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSoszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSdataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSosoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSwaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSgrupaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSmiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSdlug = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zleceniaStalePrzelewowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.zlecStalPrzelOszczGridControl = new DevExpress.XtraGrid.GridControl();
            this.zlecStalPrzelOszczGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.zlecStalePrzelNazwaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelOszczZGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelOszczNaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelKwotaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelMnoznikGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelCzestotliwoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelDataDodaniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelKoniecZleceniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelDataZakonczeniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelIloscPowtorzenGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelAktywneGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelIloscWykonanGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelOsobaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelKomentarzGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelWalutaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelWalutaNaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.korektyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.korektyGridControl = new DevExpress.XtraGrid.GridControl();
            this.korektyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKorektaOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKorektaKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wierzytelnosciXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlWierzytelnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWierzytelnoscKomuPoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscDataPozyczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscDataOddania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection10x10 = new BeltaNix.FinanseDomowe2.Kontrolki.ucIkonyHistoriiOperacji(this.components);
            this.wierzytelnosciHistoriaSplatXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlHistoriaSplatWierzytelnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistoriaSplatWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHSWid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWKomuPozyczono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWKwotaZwrocona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWDataZwrotu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWKwotaPozyczona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHSWKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditUsunZalaczniki = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.wydatkiXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
            this.przychodyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
            this.przelewyWychodzaceXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przelewyWychodzaceGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przelewyWychodzaceGridView)).BeginInit();
            this.przelewyPrzychodzaceXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przelewyPrzychodzaceGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przelewyPrzychodzaceGridView)).BeginInit();
            this.planowaneWydatkiXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).BeginInit();
            this.planowanePrzychodyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.zleceniaStaleWydatkowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridView)).BeginInit();
            this.zleceniaStalePrzychodowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridView)).BeginInit();
            this.zleceniaStalePrzelewowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzelOszczGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzelOszczGridView)).BeginInit();
            this.historiaZlecenStalychXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).BeginInit();
            this.historiaOperacjiXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.lokatyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).BeginInit();
            this.korektyXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridView)).BeginInit();
            this.wierzytelnosciXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).BeginInit();
            this.wierzytelnosciHistoriaSplatXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistoriaSplatWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoriaSplatWierzytelnosci)).BeginInit();
            this.SuspendLayout();
            //
            // btn_Cancel
            //
            this.btn_Cancel.Location = new System.Drawing.Point(506, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            //
            // group_Zawartosc
            //
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_del_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(744, 412);
            this.group_Zawartosc.Text = "Potwierdź usunięcie wybranego długu";
            //
            // pan_DolnePrzyciski
            //
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(744, 49);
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
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(609, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            //
            // tableLayoutPanel
            //
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.checkEditUsunZalaczniki, 2, 6);
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl2, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControl3, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.checkEditUsunDane, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.xtraTabControl, 1, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(740, 367);
            this.tableLayoutPanel.TabIndex = 0;
            //
            // checkEditUsunZalaczniki
            //
            this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(566, 345);
            this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
            this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
            this.checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
            this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
            this.checkEditUsunZalaczniki.TabIndex = 9;
            //
            // labelControl1
            //
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tableLayoutPanel.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(247, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć dług <b>nazwa</b>?<br>Operacja jest nieodwracalna.";
            //
            // pictureBox1
            //
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(30, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            //
            // labelControl2
            //
            this.labelControl2.AllowHtmlString = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelControl2, 2);
            this.labelControl2.Location = new System.Drawing.Point(68, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(305, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "<b>Poniższe dane powiązane są z usuwanym długiem</b>";
            //
            // labelControl3
            //
            this.tableLayoutPanel.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Location = new System.Drawing.Point(68, 326);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(204, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Dane powiązane z usuwanym długiem";
            //
            // checkEditUsunDane
            //
            this.checkEditUsunDane.EditValue = true;
            this.checkEditUsunDane.Location = new System.Drawing.Point(68, 345);
            this.checkEditUsunDane.Name = "checkEditUsunDane";
            this.checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditUsunDane.Properties.AutoWidth = true;
            this.checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
            this.checkEditUsunDane.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUsunDane.Properties.RadioGroupIndex = 0;
            this.checkEditUsunDane.Size = new System.Drawing.Size(125, 19);
            this.checkEditUsunDane.TabIndex = 4;
            //
            // xtraTabControl
            //
            this.tableLayoutPanel.SetColumnSpan(this.xtraTabControl, 2);
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(68, 77);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.wydatkiXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(669, 243);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.wydatkiXtraTabPage,
            this.przychodyXtraTabPage,
            this.przelewyWychodzaceXtraTabPage,
            this.przelewyPrzychodzaceXtraTabPage,
            this.planowaneWydatkiXtraTabPage,
            this.planowanePrzychodyXtraTabPage,
            this.zleceniaStaleWydatkowXtraTabPage,
            this.zleceniaStalePrzychodowXtraTabPage,
            this.zleceniaStalePrzelewowXtraTabPage,
            this.historiaZlecenStalychXtraTabPage,
            this.historiaOperacjiXtraTabPage,
            this.lokatyXtraTabPage,
            this.korektyXtraTabPage,
            this.wierzytelnosciXtraTabPage,
            this.wierzytelnosciHistoriaSplatXtraTabPage});
            //
            // wydatkiXtraTabPage
            //
            this.wydatkiXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.wydatkiXtraTabPage.Appearance.Header.Options.UseBackColor = true;
            this.wydatkiXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.wydatkiXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.wydatkiXtraTabPage.Controls.Add(this.wydatkiGridControl);
            this.wydatkiXtraTabPage.Name = "wydatkiXtraTabPage";
            this.wydatkiXtraTabPage.Size = new System.Drawing.Size(663, 215);
            this.wydatkiXtraTabPage.Text = "Wydatki";
            //
            // wydatkiGridControl
            //
            this.wydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridControl.Location = new System.Drawing.Point(0, 0);
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.wydatkiGridControl.Size = new System.Drawing.Size(663, 215);
            this.wydatkiGridControl.TabIndex = 2;
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
            //
            // wydatkiGridView
            //
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto,
            this.gridColumnWydKoment,
            this.gridColumnWydZalacznik,
            this.gridColumnWydWaluta,
            this.gridColumnWydWykluczZAnaliz,
            this.gridColumnWydNrTransakcji,
            this.gridColumnWydAktualizujAutomatycznieOszczednosc,
            this.gridColumnWydMiejsceWyd,
            this.gridColumnWydNazwaKategoriaDlugow,
            this.gridColumnWydKategoriaWydatkowNazwaGrupy,
            this.gridColumnWydT1,
            this.gridColumnWydT2,
            this.gridColumnWydT3,
            this.gridColumnWydT4,
            this.gridColumnWydT5,
            this.gridColumnWydT6,
            this.gridColumnWydT7,
            this.gridColumnWydT8,
            this.gridColumnWydL1,
            this.gridColumnWydL2,
            this.gridColumnWydL3,
            this.gridColumnWydL4,
            this.gridColumnWydL5,
            this.gridColumnWydL6,
            this.gridColumnWydL7,
            this.gridColumnWydL8,
            this.gridColumnWydTagi});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(wydatkiGridView_CustomColumnSort);
            //
            // gridColumnWydCzymZaplacono
            //
            this.gridColumnWydCzymZaplacono.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWydCzymZaplacono.AppearanceCell.Options.UseFont = true;
            this.gridColumnWydCzymZaplacono.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWydCzymZaplacono.AppearanceHeader.Options.UseFont = true;
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 0;
            //
            // gridColumnWydNaCo
            //
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 1;
            //
            // gridColumnWydKwota
            //
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 2;
            //
            // gridColumnWydKiedy
            //
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 3;
            //
            // gridColumnWydKto
            //
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 4;
            //
            // gridColumnWydKoment
            //
            this.gridColumnWydKoment.Caption = "Komentarz";
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            this.gridColumnWydKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWydKoment.Visible = true;
            this.gridColumnWydKoment.VisibleIndex = 5;
            //
            // gridColumnWydZalacznik
            //
            this.gridColumnWydZalacznik.Caption = "Załącznik";
            this.gridColumnWydZalacznik.FieldName = "Zalacznik";
            this.gridColumnWydZalacznik.Name = "gridColumnWydZalacznik";
            this.gridColumnWydZalacznik.OptionsColumn.AllowEdit = false;
            this.gridColumnWydZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnWydZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            //
            // gridColumnWydWaluta
            //
            this.gridColumnWydWaluta.Caption = "Waluta";
            this.gridColumnWydWaluta.FieldName = "WalutaSkrot";
            this.gridColumnWydWaluta.Name = "gridColumnWydWaluta";
            this.gridColumnWydWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydWykluczZAnaliz
            //
            this.gridColumnWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.Name = "gridColumnWydWykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydNrTransakcji
            //
            this.gridColumnWydNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnWydNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnWydNrTransakcji.Name = "gridColumnWydNrTransakcji";
            this.gridColumnWydNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            //
            // gridColumnWydAktualizujAutomatycznieOszczednosc
            //
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = "Aktualizuj źródło finansowania";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Name = "gridColumnWydAktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydMiejsceWyd
            //
            this.gridColumnWydMiejsceWyd.Caption = "Miejsce wydatku";
            this.gridColumnWydMiejsceWyd.FieldName = "NazwaMiejscaWydatku";
            this.gridColumnWydMiejsceWyd.Name = "gridColumnWydMiejsceWyd";
            this.gridColumnWydMiejsceWyd.OptionsColumn.AllowEdit = false;
            this.gridColumnWydMiejsceWyd.OptionsColumn.ReadOnly = true;
            this.gridColumnWydMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            //
            // gridColumnWydNazwaKategoriaDlugow
            //
            this.gridColumnWydNazwaKategoriaDlugow.Caption = "Spłacany dług";
            this.gridColumnWydNazwaKategoriaDlugow.FieldName = "NazwaDlugu";
            this.gridColumnWydNazwaKategoriaDlugow.Name = "gridColumnWydNazwaKategoriaDlugow";
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            //
            // gridColumnWydKategoriaWydatkowNazwaGrupy
            //
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.FieldName = "KategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Name = "gridColumnWydKategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            //
            // gridColumnWydT1
            //
            this.gridColumnWydT1.Caption = "Tekst1";
            this.gridColumnWydT1.FieldName = "KolumnaString1";
            this.gridColumnWydT1.Name = "gridColumnWydT1";
            this.gridColumnWydT1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydT2
            //
            this.gridColumnWydT2.Caption = "Tekst2";
            this.gridColumnWydT2.FieldName = "KolumnaString2";
            this.gridColumnWydT2.Name = "gridColumnWydT2";
            this.gridColumnWydT2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydT3
            //
            this.gridColumnWydT3.Caption = "Tekst3";
            this.gridColumnWydT3.FieldName = "KolumnaString3";
            this.gridColumnWydT3.Name = "gridColumnWydT3";
            this.gridColumnWydT3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydT4
            //
            this.gridColumnWydT4.Caption = "Tekst4";
            this.gridColumnWydT4.FieldName = "KolumnaString4";
            this.gridColumnWydT4.Name = "gridColumnWydT4";
            this.gridColumnWydT4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydT5
            //
            this.gridColumnWydT5.Caption = "Tekst5";
            this.gridColumnWydT5.FieldName = "KolumnaString5";
            this.gridColumnWydT5.Name = "gridColumnWydT5";
            this.gridColumnWydT5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydT6
            //
            this.gridColumnWydT6.Caption = "Tekst6";
            this.gridColumnWydT6.FieldName = "KolumnaString6";
            this.gridColumnWydT6.Name = "gridColumnWydT6";
            this.gridColumnWydT6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydT7
            //
            this.gridColumnWydT7.Caption = "Tekst7";
            this.gridColumnWydT7.FieldName = "KolumnaString7";
            this.gridColumnWydT7.Name = "gridColumnWydT7";
            this.gridColumnWydT7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydT8
            //
            this.gridColumnWydT8.Caption = "Tekst8";
            this.gridColumnWydT8.FieldName = "KolumnaString8";
            this.gridColumnWydT8.Name = "gridColumnWydT8";
            this.gridColumnWydT8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydL1
            //
            this.gridColumnWydL1.Caption = "Liczba1";
            this.gridColumnWydL1.FieldName = "KolumnaFloat1";
            this.gridColumnWydL1.Name = "gridColumnWydL1";
            this.gridColumnWydL1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydL2
            //
            this.gridColumnWydL2.Caption = "Liczba2";
            this.gridColumnWydL2.FieldName = "KolumnaFloat2";
            this.gridColumnWydL2.Name = "gridColumnWydL2";
            this.gridColumnWydL2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydL3
            //
            this.gridColumnWydL3.Caption = "Liczba3";
            this.gridColumnWydL3.FieldName = "KolumnaFloat3";
            this.gridColumnWydL3.Name = "gridColumnWydL3";
            this.gridColumnWydL3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnWydL4
            //
            this.gridColumnWydL4.Caption = "Liczba4";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        private void InitializeComponentPart2()
        {
            this.gridColumnWydL4.FieldName = "KolumnaFloat4";
            this.gridColumnWydL4.Name = "gridColumnWydL4";
            this.gridColumnWydL4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydL5.Caption = "Liczba5";
            this.gridColumnWydL5.FieldName = "KolumnaFloat5";
            this.gridColumnWydL5.Name = "gridColumnWydL5";
            this.gridColumnWydL5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydL6.Caption = "Liczba6";
            this.gridColumnWydL6.FieldName = "KolumnaFloat6";
            this.gridColumnWydL6.Name = "gridColumnWydL6";
            this.gridColumnWydL6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydL7.Caption = "Liczba7";
            this.gridColumnWydL7.FieldName = "KolumnaFloat7";
            this.gridColumnWydL7.Name = "gridColumnWydL7";
            this.gridColumnWydL7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydL8.Caption = "Liczba8";
            this.gridColumnWydL8.FieldName = "KolumnaFloat8";
            this.gridColumnWydL8.Name = "gridColumnWydL8";
            this.gridColumnWydL8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydTagi.Caption = "Znaczniki";
            this.gridColumnWydTagi.FieldName = "Tagi";
            this.gridColumnWydTagi.Name = "gridColumnWydTagi";
            this.gridColumnWydTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnWydTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnWydTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnWydTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            // 
            // przychodyXtraTabPage
            // 
            this.przychodyXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.przychodyXtraTabPage.Appearance.Header.Options.UseBackColor = true;
            this.przychodyXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.przychodyXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.przychodyXtraTabPage.Controls.Add(this.przychodyGridControl);
            this.przychodyXtraTabPage.Name = "przychodyXtraTabPage";
            this.przychodyXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.przychodyXtraTabPage.Text = "Przychody";
            // 
            // przychodyGridControl
            // 
            this.przychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przychodyGridControl.Location = new System.Drawing.Point(0, 0);
            this.przychodyGridControl.MainView = this.przychodyGridView;
            this.przychodyGridControl.Name = "przychodyGridControl";
            this.przychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.przychodyGridControl.Size = new System.Drawing.Size(372, 178);
            this.przychodyGridControl.TabIndex = 3;
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
            // 
            // przychodyGridView
            // 
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychKto,
            this.gridColumnPrzychKoment,
            this.gridColumnPrzychZalacznik,
            this.gridColumnPrzychWaluta,
            this.gridColumnPrzychWykluczZAnaliz,
            this.gridColumnPrzychNrTransakcji,
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc,
            this.gridColumnPrzychMiejscePrzych,
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy,
            this.gridColumnPrzychT1,
            this.gridColumnPrzychT2,
            this.gridColumnPrzychT3,
            this.gridColumnPrzychT4,
            this.gridColumnPrzychT5,
            this.gridColumnPrzychT6,
            this.gridColumnPrzychT7,
            this.gridColumnPrzychT8,
            this.gridColumnPrzychL1,
            this.gridColumnPrzychL2,
            this.gridColumnPrzychL3,
            this.gridColumnPrzychL4,
            this.gridColumnPrzychL5,
            this.gridColumnPrzychL6,
            this.gridColumnPrzychL7,
            this.gridColumnPrzychL8,
            this.gridColumnPrzychTagi});
            this.przychodyGridView.GridControl = this.przychodyGridControl;
            this.przychodyGridView.Name = "przychodyGridView";
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.ShowGroupPanel = false;
            this.przychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyGridView_CustomColumnSort);
            // 
            // gridColumnPrzychWplaconoNa
            // 
            this.gridColumnPrzychWplaconoNa.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnPrzychWplaconoNa.AppearanceCell.Options.UseFont = true;
            this.gridColumnPrzychWplaconoNa.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnPrzychWplaconoNa.AppearanceHeader.Options.UseFont = true;
            this.gridColumnPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnPrzychWplaconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnPrzychWplaconoNa.Name = "gridColumnPrzychWplaconoNa";
            this.gridColumnPrzychWplaconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWplaconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychWplaconoNa.Visible = true;
            this.gridColumnPrzychWplaconoNa.VisibleIndex = 0;
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnPrzychTytulPrzych.FieldName = "NazwaKategorii";
            this.gridColumnPrzychTytulPrzych.Name = "gridColumnPrzychTytulPrzych";
            this.gridColumnPrzychTytulPrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTytulPrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTytulPrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychTytulPrzych.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPrzychTytulPrzych.Visible = true;
            this.gridColumnPrzychTytulPrzych.VisibleIndex = 1;
            // 
            // gridColumnPrzychKwota
            // 
            this.gridColumnPrzychKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychKwota.Caption = "Kwota";
            this.gridColumnPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnPrzychKwota.Name = "gridColumnPrzychKwota";
            this.gridColumnPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychKwota.Visible = true;
            this.gridColumnPrzychKwota.VisibleIndex = 2;
            // 
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.Caption = "Kiedy";
            this.gridColumnPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnPrzychKiedy.Name = "gridColumnPrzychKiedy";
            this.gridColumnPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 3;
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.Caption = "Kto";
            this.gridColumnPrzychKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
            this.gridColumnPrzychKto.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKto.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKto.Visible = true;
            this.gridColumnPrzychKto.VisibleIndex = 4;
            // 
            // gridColumnPrzychKoment
            // 
            this.gridColumnPrzychKoment.Caption = "Komentarz";
            this.gridColumnPrzychKoment.FieldName = "Komentarz";
            this.gridColumnPrzychKoment.Name = "gridColumnPrzychKoment";
            this.gridColumnPrzychKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPrzychKoment.Visible = true;
            this.gridColumnPrzychKoment.VisibleIndex = 5;
            // 
            // gridColumnPrzychZalacznik
            // 
            this.gridColumnPrzychZalacznik.Caption = "Załącznik";
            this.gridColumnPrzychZalacznik.FieldName = "Zalacznik";
            this.gridColumnPrzychZalacznik.Name = "gridColumnPrzychZalacznik";
            this.gridColumnPrzychZalacznik.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychWaluta
            // 
            this.gridColumnPrzychWaluta.Caption = "Waluta";
            this.gridColumnPrzychWaluta.FieldName = "WalutaSkrot";
            this.gridColumnPrzychWaluta.Name = "gridColumnPrzychWaluta";
            this.gridColumnPrzychWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychWykluczZAnaliz
            // 
            this.gridColumnPrzychWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnPrzychWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnPrzychWykluczZAnaliz.Name = "gridColumnPrzychWykluczZAnaliz";
            this.gridColumnPrzychWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychNrTransakcji
            // 
            this.gridColumnPrzychNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnPrzychNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnPrzychNrTransakcji.Name = "gridColumnPrzychNrTransakcji";
            this.gridColumnPrzychNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychAktualizujAutomatycznieOszczednosc
            // 
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Caption = "Dodaj do oszczędności";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.Name = "gridColumnPrzychAktualizujAutomatycznieOszczednosc";
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychMiejscePrzych
            // 
            this.gridColumnPrzychMiejscePrzych.Caption = "Miejsce przychodu";
            this.gridColumnPrzychMiejscePrzych.FieldName = "NazwaMiejscaPrzychodu";
            this.gridColumnPrzychMiejscePrzych.Name = "gridColumnPrzychMiejscePrzych";
            this.gridColumnPrzychMiejscePrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychMiejscePrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychMiejscePrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychMiejscePrzych.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychKategoriaPrzychodowNazwaGrupy
            // 
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.FieldName = "KategoriaPrzychodowNazwaGrupy";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Name = "gridColumnPrzychKategoriaPrzychodowNazwaGrupy";
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKategoriaPrzychodowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPrzychT1
            // 
            this.gridColumnPrzychT1.Caption = "Tekst1";
            this.gridColumnPrzychT1.FieldName = "KolumnaString1";
            this.gridColumnPrzychT1.Name = "gridColumnPrzychT1";
            this.gridColumnPrzychT1.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT1.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT2
            // 
            this.gridColumnPrzychT2.Caption = "Tekst2";
            this.gridColumnPrzychT2.FieldName = "KolumnaString2";
            this.gridColumnPrzychT2.Name = "gridColumnPrzychT2";
            this.gridColumnPrzychT2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT3
            // 
            this.gridColumnPrzychT3.Caption = "Tekst3";
            this.gridColumnPrzychT3.FieldName = "KolumnaString3";
            this.gridColumnPrzychT3.Name = "gridColumnPrzychT3";
            this.gridColumnPrzychT3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT4
            // 
            this.gridColumnPrzychT4.Caption = "Tekst4";
            this.gridColumnPrzychT4.FieldName = "KolumnaString4";
            this.gridColumnPrzychT4.Name = "gridColumnPrzychT4";
            this.gridColumnPrzychT4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT5
            // 
            this.gridColumnPrzychT5.Caption = "Tekst5";
            this.gridColumnPrzychT5.FieldName = "KolumnaString5";
            this.gridColumnPrzychT5.Name = "gridColumnPrzychT5";
            this.gridColumnPrzychT5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT6
            // 
            this.gridColumnPrzychT6.Caption = "Tekst6";
            this.gridColumnPrzychT6.FieldName = "KolumnaString6";
            this.gridColumnPrzychT6.Name = "gridColumnPrzychT6";
            this.gridColumnPrzychT6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT7
            // 
            this.gridColumnPrzychT7.Caption = "Tekst7";
            this.gridColumnPrzychT7.FieldName = "KolumnaString7";
            this.gridColumnPrzychT7.Name = "gridColumnPrzychT7";
            this.gridColumnPrzychT7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT8
            // 
            this.gridColumnPrzychT8.Caption = "Tekst8";
            this.gridColumnPrzychT8.FieldName = "KolumnaString8";
            this.gridColumnPrzychT8.Name = "gridColumnPrzychT8";
            this.gridColumnPrzychT8.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT8.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL1
            // 
            this.gridColumnPrzychL1.Caption = "Liczba1";
            this.gridColumnPrzychL1.FieldName = "KolumnaFloat1";
            this.gridColumnPrzychL1.Name = "gridColumnPrzychL1";
            this.gridColumnPrzychL1.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL1.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL2
            // 
            this.gridColumnPrzychL2.Caption = "Liczba2";
            this.gridColumnPrzychL2.FieldName = "KolumnaFloat2";
            this.gridColumnPrzychL2.Name = "gridColumnPrzychL2";
            this.gridColumnPrzychL2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL3
            // 
            this.gridColumnPrzychL3.Caption = "Liczba3";
            this.gridColumnPrzychL3.FieldName = "KolumnaFloat3";
            this.gridColumnPrzychL3.Name = "gridColumnPrzychL3";
            this.gridColumnPrzychL3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL4
            // 
            this.gridColumnPrzychL4.Caption = "Liczba4";
            this.gridColumnPrzychL4.FieldName = "KolumnaFloat4";
            this.gridColumnPrzychL4.Name = "gridColumnPrzychL4";
            this.gridColumnPrzychL4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL5
            // 
            this.gridColumnPrzychL5.Caption = "Liczba5";
            this.gridColumnPrzychL5.FieldName = "KolumnaFloat5";
            this.gridColumnPrzychL5.Name = "gridColumnPrzychL5";
            this.gridColumnPrzychL5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL6
            // 
            this.gridColumnPrzychL6.Caption = "Liczba6";
            this.gridColumnPrzychL6.FieldName = "KolumnaFloat6";
            this.gridColumnPrzychL6.Name = "gridColumnPrzychL6";
            this.gridColumnPrzychL6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL7
            // 
            this.gridColumnPrzychL7.Caption = "Liczba7";
            this.gridColumnPrzychL7.FieldName = "KolumnaFloat7";
            this.gridColumnPrzychL7.Name = "gridColumnPrzychL7";
            this.gridColumnPrzychL7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL8
            // 
            this.gridColumnPrzychL8.Caption = "Liczba8";
            this.gridColumnPrzychL8.FieldName = "KolumnaFloat8";
            this.gridColumnPrzychL8.Name = "gridColumnPrzychL8";
            this.gridColumnPrzychL8.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL8.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychTagi
            // 
            this.gridColumnPrzychTagi.Caption = "Znaczniki";
            this.gridColumnPrzychTagi.FieldName = "Tagi";
            this.gridColumnPrzychTagi.Name = "gridColumnPrzychTagi";
            this.gridColumnPrzychTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnPrzychTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            // 
            // przelewyWychodzaceXtraTabPage
            // 
            this.przelewyWychodzaceXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.przelewyWychodzaceXtraTabPage.Appearance.Header.Options.UseBackColor = true;
            this.przelewyWychodzaceXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.przelewyWychodzaceXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.przelewyWychodzaceXtraTabPage.Controls.Add(this.przelewyWychodzaceGridControl);
            this.przelewyWychodzaceXtraTabPage.Name = "przelewyWychodzaceXtraTabPage";
            this.przelewyWychodzaceXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.przelewyWychodzaceXtraTabPage.Text = "Przelewy wychodzące";
            // 
            // przelewyWychodzaceGridControl
            // 
            this.przelewyWychodzaceGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przelewyWychodzaceGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przelewyWychodzaceGridControl.Location = new System.Drawing.Point(0, 0);
            this.przelewyWychodzaceGridControl.MainView = this.przelewyWychodzaceGridView;
            this.przelewyWychodzaceGridControl.Name = "przelewyWychodzaceGridControl";
            this.przelewyWychodzaceGridControl.ShowOnlyPredefinedDetails = true;
            this.przelewyWychodzaceGridControl.Size = new System.Drawing.Size(372, 178);
            this.przelewyWychodzaceGridControl.TabIndex = 1;
            this.przelewyWychodzaceGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przelewyWychodzaceGridView});
            // 
            // przelewyWychodzaceGridView
            // 
            this.przelewyWychodzaceGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.oszczZhistPrzelewowGridColumn,
            this.oszczNaHistPrzelewowGridColumn,
            this.kwotaHistPrzelewowGridColumn,
            this.mnoznikHistPrzelewowGridColumn,
            this.dataPrzelewuHistPrzelewowGridColumn,
            this.komentarzHistPrzelewowGridColumn,
            this.walutaZHistPrzelewowGridColumn,
            this.walutaNaHistPrzelewowGridColumn});
            this.przelewyWychodzaceGridView.GridControl = this.przelewyWychodzaceGridControl;
            this.przelewyWychodzaceGridView.Name = "przelewyWychodzaceGridView";
            this.przelewyWychodzaceGridView.OptionsBehavior.Editable = false;
            this.przelewyWychodzaceGridView.OptionsView.ColumnAutoWidth = false;
            this.przelewyWychodzaceGridView.OptionsView.ShowGroupPanel = false;
            this.przelewyWychodzaceGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPrzelewuHistPrzelewowGridColumn, DevExpress.Data.ColumnSortOrder.Descending)});
            this.przelewyWychodzaceGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.przelewyWychodzaceGridView_RowCellStyle);
            this.przelewyWychodzaceGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomColumnSort);
            // 
            // oszczZhistPrzelewowGridColumn
            // 
            this.oszczZhistPrzelewowGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.oszczZhistPrzelewowGridColumn.AppearanceCell.Options.UseFont = true;
            this.oszczZhistPrzelewowGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.oszczZhistPrzelewowGridColumn.AppearanceHeader.Options.UseFont = true;
            this.oszczZhistPrzelewowGridColumn.Caption = "Przelew z";
            this.oszczZhistPrzelewowGridColumn.FieldName = "NazwaOszczednosciZ";
            this.oszczZhistPrzelewowGridColumn.Name = "oszczZhistPrzelewowGridColumn";
            this.oszczZhistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.oszczZhistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.oszczZhistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczZhistPrzelewowGridColumn.Visible = true;
            this.oszczZhistPrzelewowGridColumn.VisibleIndex = 0;
            // 
            // oszczNaHistPrzelewowGridColumn
            // 
            this.oszczNaHistPrzelewowGridColumn.Caption = "Przelew na";
            this.oszczNaHistPrzelewowGridColumn.FieldName = "NazwaOszczednosciNa";
            this.oszczNaHistPrzelewowGridColumn.Name = "oszczNaHistPrzelewowGridColumn";
            this.oszczNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.oszczNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.oszczNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczNaHistPrzelewowGridColumn.Visible = true;
            this.oszczNaHistPrzelewowGridColumn.VisibleIndex = 1;
            // 
            // kwotaHistPrzelewowGridColumn
            // 
            this.kwotaHistPrzelewowGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.kwotaHistPrzelewowGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kwotaHistPrzelewowGridColumn.Caption = "Kwota przelewu";
            this.kwotaHistPrzelewowGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaHistPrzelewowGridColumn.Name = "kwotaHistPrzelewowGridColumn";
            this.kwotaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaHistPrzelewowGridColumn.Visible = true;
            this.kwotaHistPrzelewowGridColumn.VisibleIndex = 2;
            // 
            // mnoznikHistPrzelewowGridColumn
            // 
            this.mnoznikHistPrzelewowGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.mnoznikHistPrzelewowGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mnoznikHistPrzelewowGridColumn.Caption = "Mnożnik";
            this.mnoznikHistPrzelewowGridColumn.FieldName = "Mnoznik";
            this.mnoznikHistPrzelewowGridColumn.Name = "mnoznikHistPrzelewowGridColumn";
            this.mnoznikHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.mnoznikHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.mnoznikHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.mnoznikHistPrzelewowGridColumn.Visible = true;
            this.mnoznikHistPrzelewowGridColumn.VisibleIndex = 3;
            // 
            // dataPrzelewuHistPrzelewowGridColumn
            // 
            this.dataPrzelewuHistPrzelewowGridColumn.Caption = "Data przelewu";
            this.dataPrzelewuHistPrzelewowGridColumn.FieldName = "DataPrzelewu";
            this.dataPrzelewuHistPrzelewowGridColumn.Name = "dataPrzelewuHistPrzelewowGridColumn";
            this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPrzelewuHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPrzelewuHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.dataPrzelewuHistPrzelewowGridColumn.Visible = true;
            this.dataPrzelewuHistPrzelewowGridColumn.VisibleIndex = 4;
            // 
            // komentarzHistPrzelewowGridColumn
            // 
            this.komentarzHistPrzelewowGridColumn.Caption = "Komentarz";
            this.komentarzHistPrzelewowGridColumn.FieldName = "Komentarz";
            this.komentarzHistPrzelewowGridColumn.Name = "komentarzHistPrzelewowGridColumn";
            this.komentarzHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzHistPrzelewowGridColumn.Visible = true;
            this.komentarzHistPrzelewowGridColumn.VisibleIndex = 5;
            // 
            // walutaZHistPrzelewowGridColumn
            // 
            this.walutaZHistPrzelewowGridColumn.Caption = "Waluta oszczędności źródłowej";
            this.walutaZHistPrzelewowGridColumn.FieldName = "WalutaZSkrot";
            this.walutaZHistPrzelewowGridColumn.Name = "walutaZHistPrzelewowGridColumn";
            this.walutaZHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaZHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaZHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // walutaNaHistPrzelewowGridColumn
            // 
            this.walutaNaHistPrzelewowGridColumn.Caption = "Waluta oszczędności docelowej";
            this.walutaNaHistPrzelewowGridColumn.FieldName = "WalutaNaSkrot";
            this.walutaNaHistPrzelewowGridColumn.Name = "walutaNaHistPrzelewowGridColumn";
            this.walutaNaHistPrzelewowGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaNaHistPrzelewowGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // przelewyPrzychodzaceXtraTabPage
            // 
            this.przelewyPrzychodzaceXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.przelewyPrzychodzaceXtraTabPage.Appearance.Header.Options.UseBackColor = true;
            this.przelewyPrzychodzaceXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.BlueViolet;
            this.przelewyPrzychodzaceXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.przelewyPrzychodzaceXtraTabPage.Controls.Add(this.przelewyPrzychodzaceGridControl);
            this.przelewyPrzychodzaceXtraTabPage.Name = "przelewyPrzychodzaceXtraTabPage";
            this.przelewyPrzychodzaceXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.przelewyPrzychodzaceXtraTabPage.Text = "Przelewy przychodzące";
            // 
            // przelewyPrzychodzaceGridControl
            // 
            this.przelewyPrzychodzaceGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przelewyPrzychodzaceGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przelewyPrzychodzaceGridControl.Location = new System.Drawing.Point(0, 0);
            this.przelewyPrzychodzaceGridControl.MainView = this.przelewyPrzychodzaceGridView;
            this.przelewyPrzychodzaceGridControl.Name = "przelewyPrzychodzaceGridControl";
            this.przelewyPrzychodzaceGridControl.ShowOnlyPredefinedDetails = true;
            this.przelewyPrzychodzaceGridControl.Size = new System.Drawing.Size(372, 178);
            this.przelewyPrzychodzaceGridControl.TabIndex = 1;
            this.przelewyPrzychodzaceGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przelewyPrzychodzaceGridView});
            // 
            // przelewyPrzychodzaceGridView
            // 
            this.przelewyPrzychodzaceGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.przelewyPrzychodzaceGridView.GridControl = this.przelewyPrzychodzaceGridControl;
            this.przelewyPrzychodzaceGridView.Name = "przelewyPrzychodzaceGridView";
            this.przelewyPrzychodzaceGridView.OptionsBehavior.Editable = false;
            this.przelewyPrzychodzaceGridView.OptionsView.ColumnAutoWidth = false;
            this.przelewyPrzychodzaceGridView.OptionsView.ShowGroupPanel = false;
            this.przelewyPrzychodzaceGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn14, DevExpress.Data.ColumnSortOrder.Descending)});
            this.przelewyPrzychodzaceGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.przelewyWychodzaceGridView_RowCellStyle);
            this.przelewyPrzychodzaceGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomColumnSort);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Przelew z";
            this.gridColumn1.FieldName = "NazwaOszczednosciZ";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.Caption = "Przelew na";
            this.gridColumn11.FieldName = "NazwaOszczednosciNa";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn12.Caption = "Kwota przelewu";
            this.gridColumn12.FieldName = "KwotaWyswietlana";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn13.Caption = "Mnożnik";
            this.gridColumn13.FieldName = "Mnoznik";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Data przelewu";
            this.gridColumn14.FieldName = "DataPrzelewu";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Komentarz";
            this.gridColumn15.FieldName = "Komentarz";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Waluta oszczędności źródłowej";
            this.gridColumn16.FieldName = "WalutaZSkrot";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Waluta oszczędności docelowej";
            this.gridColumn17.FieldName = "WalutaNaSkrot";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // planowaneWydatkiXtraTabPage
            //
            this.planowaneWydatkiXtraTabPage.Controls.Add(this.planowaneWydatkiGridControl);
            this.planowaneWydatkiXtraTabPage.Name = "planowaneWydatkiXtraTabPage";
            this.planowaneWydatkiXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.planowaneWydatkiXtraTabPage.Text = "Planowane wydatki";
            // 
            // planowaneWydatkiGridControl
            // 
            this.planowaneWydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.planowaneWydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planowaneWydatkiGridControl.Location = new System.Drawing.Point(0, 0);
            this.planowaneWydatkiGridControl.MainView = this.planowaneWydatkiGridView;
            this.planowaneWydatkiGridControl.Name = "planowaneWydatkiGridControl";
            this.planowaneWydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox});
            this.planowaneWydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.planowaneWydatkiGridControl.Size = new System.Drawing.Size(372, 178);
            this.planowaneWydatkiGridControl.TabIndex = 1;
            this.planowaneWydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowaneWydatkiGridView});
            // 
            // planowaneWydatkiGridView
            // 
            this.planowaneWydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.oszczednoscPlanPlatnoscGridColumn,
            this.nazwaPlanPlatnoscGridColumn,
            this.kategoriaPlanPlatnoscGridColumn,
            this.kwotaPlanPlatnoscGridColumn,
            this.dataPlanPlatnoscGridColumn,
            this.komentarzPlanPlatnoscGridColumn,
            this.walutaPlanPlatnoscGridColumn,
            this.grupaKategoriiPlanPlatnoscGridColumn,
            this.wykonanyPlanPlatnoscGridColumn});
            this.planowaneWydatkiGridView.GridControl = this.planowaneWydatkiGridControl;
            this.planowaneWydatkiGridView.Name = "planowaneWydatkiGridView";
            this.planowaneWydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.planowaneWydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.planowaneWydatkiGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPlanPlatnoscGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.planowaneWydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.planowanePlatnosciGridView_CustomColumnSort);
            // 
            // oszczednoscPlanPlatnoscGridColumn
            // 
            this.oszczednoscPlanPlatnoscGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.oszczednoscPlanPlatnoscGridColumn.AppearanceCell.Options.UseFont = true;
            this.oszczednoscPlanPlatnoscGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.oszczednoscPlanPlatnoscGridColumn.AppearanceHeader.Options.UseFont = true;
            this.oszczednoscPlanPlatnoscGridColumn.Caption = "Czym zapłacono";
            this.oszczednoscPlanPlatnoscGridColumn.FieldName = "NazwaOszczednosci";
            this.oszczednoscPlanPlatnoscGridColumn.Name = "oszczednoscPlanPlatnoscGridColumn";
            this.oszczednoscPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.oszczednoscPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.oszczednoscPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczednoscPlanPlatnoscGridColumn.Visible = true;
            this.oszczednoscPlanPlatnoscGridColumn.VisibleIndex = 0;
            // 
            // nazwaPlanPlatnoscGridColumn
            // 
            this.nazwaPlanPlatnoscGridColumn.Caption = "Nazwa";
            this.nazwaPlanPlatnoscGridColumn.FieldName = "Nazwa";
            this.nazwaPlanPlatnoscGridColumn.Name = "nazwaPlanPlatnoscGridColumn";
            this.nazwaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.nazwaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.nazwaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.nazwaPlanPlatnoscGridColumn.Visible = true;
            this.nazwaPlanPlatnoscGridColumn.VisibleIndex = 1;
            // 
            // kategoriaPlanPlatnoscGridColumn
            // 
            this.kategoriaPlanPlatnoscGridColumn.Caption = "Kategoria";
            this.kategoriaPlanPlatnoscGridColumn.FieldName = "NazwaKategorii";
            this.kategoriaPlanPlatnoscGridColumn.Name = "kategoriaPlanPlatnoscGridColumn";
            this.kategoriaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kategoriaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kategoriaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kategoriaPlanPlatnoscGridColumn.Visible = true;
            this.kategoriaPlanPlatnoscGridColumn.VisibleIndex = 2;
            // 
            // kwotaPlanPlatnoscGridColumn
            // 
            this.kwotaPlanPlatnoscGridColumn.Caption = "Kwota";
            this.kwotaPlanPlatnoscGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaPlanPlatnoscGridColumn.Name = "kwotaPlanPlatnoscGridColumn";
            this.kwotaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kwotaPlanPlatnoscGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaPlanPlatnoscGridColumn.Visible = true;
            this.kwotaPlanPlatnoscGridColumn.VisibleIndex = 3;
            // 
            // dataPlanPlatnoscGridColumn
            // 
            this.dataPlanPlatnoscGridColumn.Caption = "Planowana data wykonania";
            this.dataPlanPlatnoscGridColumn.FieldName = "PlanowanaDataWykonania";
            this.dataPlanPlatnoscGridColumn.Name = "dataPlanPlatnoscGridColumn";
            this.dataPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.dataPlanPlatnoscGridColumn.Visible = true;
            this.dataPlanPlatnoscGridColumn.VisibleIndex = 4;
            // 
            // komentarzPlanPlatnoscGridColumn
            // 
            this.komentarzPlanPlatnoscGridColumn.Caption = "Komentarz";
            this.komentarzPlanPlatnoscGridColumn.FieldName = "Komentarz";
            this.komentarzPlanPlatnoscGridColumn.Name = "komentarzPlanPlatnoscGridColumn";
            this.komentarzPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzPlanPlatnoscGridColumn.Visible = true;
            this.komentarzPlanPlatnoscGridColumn.VisibleIndex = 5;
            // 
            // walutaPlanPlatnoscGridColumn
            // 
            this.walutaPlanPlatnoscGridColumn.Caption = "Waluta";
            this.walutaPlanPlatnoscGridColumn.FieldName = "WalutaSkrot";
            this.walutaPlanPlatnoscGridColumn.Name = "walutaPlanPlatnoscGridColumn";
            this.walutaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // grupaKategoriiPlanPlatnoscGridColumn
            // 
            this.grupaKategoriiPlanPlatnoscGridColumn.Caption = "Kategoria nadrzędna";
            this.grupaKategoriiPlanPlatnoscGridColumn.FieldName = "NazwaGrupyKategorii";
            this.grupaKategoriiPlanPlatnoscGridColumn.Name = "grupaKategoriiPlanPlatnoscGridColumn";
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // wykonanyPlanPlatnoscGridColumn
            // 
            this.wykonanyPlanPlatnoscGridColumn.Caption = "Wykonany";
            this.wykonanyPlanPlatnoscGridColumn.FieldName = "Wykonany";
            this.wykonanyPlanPlatnoscGridColumn.MaxWidth = 30;
            this.wykonanyPlanPlatnoscGridColumn.MinWidth = 30;
            this.wykonanyPlanPlatnoscGridColumn.Name = "wykonanyPlanPlatnoscGridColumn";
            this.wykonanyPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.wykonanyPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.wykonanyPlanPlatnoscGridColumn.Visible = true;
            this.wykonanyPlanPlatnoscGridColumn.VisibleIndex = 6;
            this.wykonanyPlanPlatnoscGridColumn.Width = 30;
            // 
            // rodzajPlanowanejPlatnosciRepositoryItemImageComboBox
            // 
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.AutoHeight = false;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0)});
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.Name = "rodzajPlanowanejPlatnosciRepositoryItemImageComboBox";
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // planowanePrzychodyXtraTabPage
            // 
            this.planowanePrzychodyXtraTabPage.Controls.Add(this.planowanePrzychodyGridControl);
            this.planowanePrzychodyXtraTabPage.Name = "planowanePrzychodyXtraTabPage";
            this.planowanePrzychodyXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.planowanePrzychodyXtraTabPage.Text = "Planowane przychody";
            // 
            // planowanePrzychodyGridControl
            // 
            this.planowanePrzychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.planowanePrzychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planowanePrzychodyGridControl.Location = new System.Drawing.Point(0, 0);
            this.planowanePrzychodyGridControl.MainView = this.planowanePrzychodyGridView;
            this.planowanePrzychodyGridControl.Name = "planowanePrzychodyGridControl";
            this.planowanePrzychodyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.planowanePrzychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.planowanePrzychodyGridControl.Size = new System.Drawing.Size(372, 178);
            this.planowanePrzychodyGridControl.TabIndex = 1;
            this.planowanePrzychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowanePrzychodyGridView});
            // 
            // planowanePrzychodyGridView
            // 
            this.planowanePrzychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.planowanePrzychodyGridView.GridControl = this.planowanePrzychodyGridControl;
            this.planowanePrzychodyGridView.Name = "planowanePrzychodyGridView";
            this.planowanePrzychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.planowanePrzychodyGridView.OptionsView.ShowGroupPanel = false;
            this.planowanePrzychodyGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn6, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.planowanePrzychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.planowanePlatnosciGridView_CustomColumnSort);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = "Wpłacono na";
            this.gridColumn5.FieldName = "NazwaOszczednosci";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nazwa";
            this.gridColumn2.FieldName = "Nazwa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Kategoria";
            this.gridColumn3.FieldName = "NazwaKategorii";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Kwota";
            this.gridColumn4.FieldName = "KwotaWyswietlana";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Planowana data wykonania";
            this.gridColumn6.FieldName = "PlanowanaDataWykonania";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Komentarz";
            this.gridColumn7.FieldName = "Komentarz";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Waluta";
            this.gridColumn8.FieldName = "WalutaSkrot";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Kategoria nadrzędna";
            this.gridColumn9.FieldName = "NazwaGrupyKategorii";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Wykonany";
            this.gridColumn10.FieldName = "Wykonany";
            this.gridColumn10.MaxWidth = 30;
            this.gridColumn10.MinWidth = 30;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 30;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // zleceniaStaleWydatkowXtraTabPage
            // 
            this.zleceniaStaleWydatkowXtraTabPage.Controls.Add(this.zleceniaStaleWydatkowGridControl);
            this.zleceniaStaleWydatkowXtraTabPage.Name = "zleceniaStaleWydatkowXtraTabPage";
            this.zleceniaStaleWydatkowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStaleWydatkowXtraTabPage.Text = "Zlecenia stałe wydatków";
            // 
            // zleceniaStaleWydatkowGridControl
            // 
            this.zleceniaStaleWydatkowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
