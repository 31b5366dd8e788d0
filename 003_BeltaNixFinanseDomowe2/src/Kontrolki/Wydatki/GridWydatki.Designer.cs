namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    using System.Windows.Forms;

    public partial class GridWydatki : BazowaKontrolkaZTlumaczem, IKontrolkaZGridem
    {
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeParagony = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodePojazdy = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodePojazdyTankowania = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodePojazdyUbezpieczenia = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodePojazdySerwisy = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodePojazdyPrzeglady = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeNieruchomosci = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeNieruchomosciInwentarz = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeNieruchomosciOdczytyLicznikow = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeNieruchomosciRemonty = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeNieruchomosciUbezpieczenia = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNodeOsoby = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewWydatekParagony = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnParagonNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoParagonuRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnParagonDataZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonDataKoncaGwarancji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonDataKoncaRekojmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewWydatekPojazdy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdDataZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdRodzajSilnika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdRodzajPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdWlasciciel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekPojazdyTankowania = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdTankowanieNazwaPojazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieIlosc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieIlosc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieIlosc3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowaniePrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieDystans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieCena1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieCena2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdTankowanieCena3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekPojazdyUbezpieczenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditNieruhomoscAdres = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnPojazdUbezpieczenieNrPolisy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieZakresUbezp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdUbezpieczeniePrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekPojazdySerwisy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdSerwisNazwaPojazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisOpisNaprawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisMiejsceNaprawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdSerwisPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekPojazdyPrzeglady = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdPrzegladNazwaPojazdu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladMiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladDataBadania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzegladPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekNieruchomosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNieruchomoscNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekNieruchomosciInwentarz = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInwDataZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekNieruchomosciOdczytyLicznikow = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyTypLicznika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyOdczyt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyDataOdczytu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyNumerLicznika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdczytyTaryfa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekNieruchomosciRemonty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscSerwisOpisRemontu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscSerwisWykonawca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscSerwisData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekNieruchomosciUbezpieczenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewWydatekOsoby = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOsobaImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOsobaNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydDanePowiazane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwotaLiczba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydSaldoPoOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydSaldoPoOperacjiLiczba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoWydatkuRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            this.gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaOkres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNazwaOkresu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNazwaOkresuDoSortowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWykonany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaOkresPozostalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNaRokPozostalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wydatkiPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekParagony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdyTankowania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdyUbezpieczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNieruhomoscAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdySerwisy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdyPrzeglady)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosciInwentarz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosciOdczytyLicznikow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosciRemonty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosciUbezpieczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewWydatekParagony
            // 
            this.gridViewWydatekParagony.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnParagonNazwa,
            this.gridColumnParagonZalacznik,
            this.gridColumnParagonDataZakupu,
            this.gridColumnParagonDataKoncaGwarancji,
            this.gridColumnParagonDataKoncaRekojmi,
            this.gridColumnParagonDataDodania,
            this.gridColumnParagonKomentarz,
            this.gridColumnParagonTagi});
            this.gridViewWydatekParagony.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekParagony.Name = "gridViewWydatekParagony";
            this.gridViewWydatekParagony.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekParagony.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnParagonNazwa
            // 
            this.gridColumnParagonNazwa.Caption = "Nazwa";
            this.gridColumnParagonNazwa.FieldName = "Nazwa";
            this.gridColumnParagonNazwa.Name = "gridColumnParagonNazwa";
            this.gridColumnParagonNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonNazwa.Visible = true;
            this.gridColumnParagonNazwa.VisibleIndex = 0;
            // 
            // gridColumnParagonZalacznik
            // 
            this.gridColumnParagonZalacznik.Caption = "Załącznik";
            this.gridColumnParagonZalacznik.ColumnEdit = this.zalacznikDoParagonuRepositoryItemButtonEdit;
            this.gridColumnParagonZalacznik.FieldName = "Zalacznik";
            this.gridColumnParagonZalacznik.Name = "gridColumnParagonZalacznik";
            this.gridColumnParagonZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonZalacznik.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnParagonZalacznik.Visible = true;
            this.gridColumnParagonZalacznik.VisibleIndex = 1;
            // 
            // zalacznikDoParagonuRepositoryItemButtonEdit
            // 
            this.zalacznikDoParagonuRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoParagonuRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.zalacznikDoParagonuRepositoryItemButtonEdit.Name = "zalacznikDoParagonuRepositoryItemButtonEdit";
            this.zalacznikDoParagonuRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoParagonuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.zalacznikDoParagonuRepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.zalacznikDoParagonuRepositoryItemButtonEdit_ButtonClick);
            this.zalacznikDoParagonuRepositoryItemButtonEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.zalacznikDoParagonuRepositoryItemButtonEdit_CustomDisplayText);
            // 
            // gridColumnParagonDataZakupu
            // 
            this.gridColumnParagonDataZakupu.Caption = "Data zakupu";
            this.gridColumnParagonDataZakupu.FieldName = "DataZakupu";
            this.gridColumnParagonDataZakupu.Name = "gridColumnParagonDataZakupu";
            this.gridColumnParagonDataZakupu.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonDataZakupu.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonDataZakupu.Visible = true;
            this.gridColumnParagonDataZakupu.VisibleIndex = 2;
            // 
            // gridColumnParagonDataKoncaGwarancji
            // 
            this.gridColumnParagonDataKoncaGwarancji.Caption = "Koniec gwarancji";
            this.gridColumnParagonDataKoncaGwarancji.FieldName = "KoniecGwarancji";
            this.gridColumnParagonDataKoncaGwarancji.Name = "gridColumnParagonDataKoncaGwarancji";
            this.gridColumnParagonDataKoncaGwarancji.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonDataKoncaGwarancji.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonDataKoncaGwarancji.Visible = true;
            this.gridColumnParagonDataKoncaGwarancji.VisibleIndex = 3;
            // 
            // gridColumnParagonDataKoncaRekojmi
            // 
            this.gridColumnParagonDataKoncaRekojmi.Caption = "Koniec rękojmi";
            this.gridColumnParagonDataKoncaRekojmi.FieldName = "KoniecRekojmi";
            this.gridColumnParagonDataKoncaRekojmi.Name = "gridColumnParagonDataKoncaRekojmi";
            this.gridColumnParagonDataKoncaRekojmi.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonDataKoncaRekojmi.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonDataKoncaRekojmi.Visible = true;
            this.gridColumnParagonDataKoncaRekojmi.VisibleIndex = 4;
            // 
            // gridColumnParagonDataDodania
            // 
            this.gridColumnParagonDataDodania.Caption = "Data dodania";
            this.gridColumnParagonDataDodania.FieldName = "DataDodania";
            this.gridColumnParagonDataDodania.Name = "gridColumnParagonDataDodania";
            this.gridColumnParagonDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonDataDodania.Visible = true;
            this.gridColumnParagonDataDodania.VisibleIndex = 5;
            // 
            // gridColumnParagonKomentarz
            // 
            this.gridColumnParagonKomentarz.Caption = "Komentarz";
            this.gridColumnParagonKomentarz.FieldName = "Komentarz";
            this.gridColumnParagonKomentarz.Name = "gridColumnParagonKomentarz";
            this.gridColumnParagonKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonKomentarz.Visible = true;
            this.gridColumnParagonKomentarz.VisibleIndex = 6;
            // 
            // gridColumnParagonTagi
            // 
            this.gridColumnParagonTagi.Caption = "Znaczniki";
            this.gridColumnParagonTagi.FieldName = "Tagi";
            this.gridColumnParagonTagi.Name = "gridColumnParagonTagi";
            this.gridColumnParagonTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnParagonTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnParagonTagi.Visible = true;
            this.gridColumnParagonTagi.VisibleIndex = 7;
            // 
            // wydatkiGridControl
            // 
            this.wydatkiGridControl.Cursor = Cursors.Default;
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNodeParagony.LevelTemplate = this.gridViewWydatekParagony;
            gridLevelNodeParagony.RelationName = "Paragony";
            gridLevelNodePojazdy.LevelTemplate = this.gridViewWydatekPojazdy;
            gridLevelNodePojazdy.RelationName = "Pojazdy";
            gridLevelNodePojazdyTankowania.LevelTemplate = this.gridViewWydatekPojazdyTankowania;
            gridLevelNodePojazdyTankowania.RelationName = "PojazdyTankowania";
            gridLevelNodePojazdyUbezpieczenia.LevelTemplate = this.gridViewWydatekPojazdyUbezpieczenia;
            gridLevelNodePojazdyUbezpieczenia.RelationName = "PojazdyUbezpieczenia";
            gridLevelNodePojazdySerwisy.LevelTemplate = this.gridViewWydatekPojazdySerwisy;
            gridLevelNodePojazdySerwisy.RelationName = "PojazdySerwisy";
            gridLevelNodePojazdyPrzeglady.LevelTemplate = this.gridViewWydatekPojazdyPrzeglady;
            gridLevelNodePojazdyPrzeglady.RelationName = "PojazdyPrzeglady";
            gridLevelNodeNieruchomosci.LevelTemplate = this.gridViewWydatekNieruchomosci;
            gridLevelNodeNieruchomosci.RelationName = "Nieruchomosci";
            gridLevelNodeNieruchomosciInwentarz.LevelTemplate = this.gridViewWydatekNieruchomosciInwentarz;
            gridLevelNodeNieruchomosciInwentarz.RelationName = "NieruchomosciInwentarz";
            gridLevelNodeNieruchomosciOdczytyLicznikow.LevelTemplate = this.gridViewWydatekNieruchomosciOdczytyLicznikow;
            gridLevelNodeNieruchomosciOdczytyLicznikow.RelationName = "NieruchomosciOdczytyLicznikow";
            gridLevelNodeNieruchomosciRemonty.LevelTemplate = this.gridViewWydatekNieruchomosciRemonty;
            gridLevelNodeNieruchomosciRemonty.RelationName = "NieruchomosciRemonty";
            gridLevelNodeNieruchomosciUbezpieczenia.LevelTemplate = this.gridViewWydatekNieruchomosciUbezpieczenia;
            gridLevelNodeNieruchomosciUbezpieczenia.RelationName = "NieruchomosciUbezpieczenia";
            gridLevelNodeOsoby.LevelTemplate = this.gridViewWydatekOsoby;
            gridLevelNodeOsoby.RelationName = "Osoby";
            this.wydatkiGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNodeParagony,
            gridLevelNodePojazdy,
            gridLevelNodePojazdyTankowania,
            gridLevelNodePojazdyUbezpieczenia,
            gridLevelNodePojazdySerwisy,
            gridLevelNodePojazdyPrzeglady,
            gridLevelNodeNieruchomosci,
            gridLevelNodeNieruchomosciInwentarz,
            gridLevelNodeNieruchomosciOdczytyLicznikow,
            gridLevelNodeNieruchomosciRemonty,
            gridLevelNodeNieruchomosciUbezpieczenia,
            gridLevelNodeOsoby});
            this.wydatkiGridControl.Location = new System.Drawing.Point(0, 0);
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikDoWydatkuRepositoryItemButtonEdit,
            this.wydatkiPustyRepositoryItemTextEdit,
            this.zalacznikDoParagonuRepositoryItemButtonEdit,
            this.repositoryItemMemoEditNieruhomoscAdres});
            this.wydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.wydatkiGridControl.Size = new System.Drawing.Size(779, 549);
            this.wydatkiGridControl.TabIndex = 2;
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWydatekPojazdy,
            this.gridViewWydatekPojazdyTankowania,
            this.gridViewWydatekPojazdyUbezpieczenia,
            this.gridViewWydatekPojazdySerwisy,
            this.gridViewWydatekPojazdyPrzeglady,
            this.gridViewWydatekNieruchomosci,
            this.gridViewWydatekNieruchomosciInwentarz,
            this.gridViewWydatekNieruchomosciOdczytyLicznikow,
            this.gridViewWydatekNieruchomosciRemonty,
            this.gridViewWydatekNieruchomosciUbezpieczenia,
            this.gridViewWydatekOsoby,
            this.wydatkiGridView,
            this.gridViewWydatekParagony});
            // 
            // gridViewWydatekPojazdy
            // 
            this.gridViewWydatekPojazdy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdNazwa,
            this.gridColumnPojazdPrzebieg,
            this.gridColumnPojazdDataZakupu,
            this.gridColumnPojazdRodzajSilnika,
            this.gridColumnPojazdRodzajPaliwa,
            this.gridColumnPojazdWlasciciel});
            this.gridViewWydatekPojazdy.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekPojazdy.Name = "gridViewWydatekPojazdy";
            this.gridViewWydatekPojazdy.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekPojazdy.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekPojazdy.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPojazdNazwa
            // 
            this.gridColumnPojazdNazwa.Caption = "Nazwa";
            this.gridColumnPojazdNazwa.FieldName = "Nazwa";
            this.gridColumnPojazdNazwa.Name = "gridColumnPojazdNazwa";
            this.gridColumnPojazdNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdNazwa.Visible = true;
            this.gridColumnPojazdNazwa.VisibleIndex = 0;
            // 
            // gridColumnPojazdPrzebieg
            // 
            this.gridColumnPojazdPrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdPrzebieg.FieldName = "PrzebiegWyliczonyWyswietlany";
            this.gridColumnPojazdPrzebieg.Name = "gridColumnPojazdPrzebieg";
            this.gridColumnPojazdPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzebieg.Visible = true;
            this.gridColumnPojazdPrzebieg.VisibleIndex = 1;
            // 
            // gridColumnPojazdDataZakupu
            // 
            this.gridColumnPojazdDataZakupu.Caption = "Data zakupu";
            this.gridColumnPojazdDataZakupu.FieldName = "DataZakupu";
            this.gridColumnPojazdDataZakupu.Name = "gridColumnPojazdDataZakupu";
            this.gridColumnPojazdDataZakupu.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdDataZakupu.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdDataZakupu.Visible = true;
            this.gridColumnPojazdDataZakupu.VisibleIndex = 2;
            // 
            // gridColumnPojazdRodzajSilnika
            // 
            this.gridColumnPojazdRodzajSilnika.Caption = "Rodzaj silnika";
            this.gridColumnPojazdRodzajSilnika.FieldName = "RodzajSilnika";
            this.gridColumnPojazdRodzajSilnika.Name = "gridColumnPojazdRodzajSilnika";
            this.gridColumnPojazdRodzajSilnika.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdRodzajSilnika.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdRodzajSilnika.Visible = true;
            this.gridColumnPojazdRodzajSilnika.VisibleIndex = 3;
            // 
            // gridColumnPojazdRodzajPaliwa
            // 
            this.gridColumnPojazdRodzajPaliwa.Caption = "Rodzaj paliwa";
            this.gridColumnPojazdRodzajPaliwa.FieldName = "RodzajPaliwa";
            this.gridColumnPojazdRodzajPaliwa.Name = "gridColumnPojazdRodzajPaliwa";
            this.gridColumnPojazdRodzajPaliwa.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdRodzajPaliwa.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdRodzajPaliwa.Visible = true;
            this.gridColumnPojazdRodzajPaliwa.VisibleIndex = 4;
            // 
            // gridColumnPojazdWlasciciel
            // 
            this.gridColumnPojazdWlasciciel.Caption = "Właściciel";
            this.gridColumnPojazdWlasciciel.FieldName = "Wlasciciel";
            this.gridColumnPojazdWlasciciel.Name = "gridColumnPojazdWlasciciel";
            this.gridColumnPojazdWlasciciel.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdWlasciciel.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdWlasciciel.Visible = true;
            this.gridColumnPojazdWlasciciel.VisibleIndex = 5;
            // 
            // gridViewWydatekPojazdyTankowania
            // 
            this.gridViewWydatekPojazdyTankowania.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdTankowanieNazwaPojazdu,
            this.gridColumnPojazdTankowanieIlosc1,
            this.gridColumnPojazdTankowanieIlosc2,
            this.gridColumnPojazdTankowanieIlosc3,
            this.gridColumnPojazdTankowaniePrzebieg,
            this.gridColumnPojazdTankowanieDystans,
            this.gridColumnPojazdTankowanieCena1,
            this.gridColumnPojazdTankowanieCena2,
            this.gridColumnPojazdTankowanieCena3});
            this.gridViewWydatekPojazdyTankowania.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekPojazdyTankowania.Name = "gridViewWydatekPojazdyTankowania";
            this.gridViewWydatekPojazdyTankowania.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekPojazdyTankowania.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPojazdTankowanieNazwaPojazdu
            // 
            this.gridColumnPojazdTankowanieNazwaPojazdu.Caption = "Pojazd";
            this.gridColumnPojazdTankowanieNazwaPojazdu.FieldName = "NazwaPojazdu";
            this.gridColumnPojazdTankowanieNazwaPojazdu.Name = "gridColumnPojazdTankowanieNazwaPojazdu";
            this.gridColumnPojazdTankowanieNazwaPojazdu.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieNazwaPojazdu.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieNazwaPojazdu.Visible = true;
            this.gridColumnPojazdTankowanieNazwaPojazdu.VisibleIndex = 0;
            // 
            // gridColumnPojazdTankowanieIlosc1
            // 
            this.gridColumnPojazdTankowanieIlosc1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowanieIlosc1.Caption = "Ilość";
            this.gridColumnPojazdTankowanieIlosc1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc1.FieldName = "Tankowanie1";
            this.gridColumnPojazdTankowanieIlosc1.Name = "gridColumnPojazdTankowanieIlosc1";
            this.gridColumnPojazdTankowanieIlosc1.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc1.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc1.Visible = true;
            this.gridColumnPojazdTankowanieIlosc1.VisibleIndex = 1;
            // 
            // gridColumnPojazdTankowanieIlosc2
            // 
            this.gridColumnPojazdTankowanieIlosc2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowanieIlosc2.Caption = "Ilość";
            this.gridColumnPojazdTankowanieIlosc2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc2.FieldName = "Tankowanie2";
            this.gridColumnPojazdTankowanieIlosc2.Name = "gridColumnPojazdTankowanieIlosc2";
            this.gridColumnPojazdTankowanieIlosc2.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc2.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc2.Visible = true;
            this.gridColumnPojazdTankowanieIlosc2.VisibleIndex = 2;
            // 
            // gridColumnPojazdTankowanieIlosc3
            // 
            this.gridColumnPojazdTankowanieIlosc3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowanieIlosc3.Caption = "Ilość";
            this.gridColumnPojazdTankowanieIlosc3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc3.FieldName = "Tankowanie3";
            this.gridColumnPojazdTankowanieIlosc3.Name = "gridColumnPojazdTankowanieIlosc3";
            this.gridColumnPojazdTankowanieIlosc3.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc3.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc3.Visible = true;
            this.gridColumnPojazdTankowanieIlosc3.VisibleIndex = 3;
            // 
            // gridColumnPojazdTankowaniePrzebieg
            // 
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowaniePrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowaniePrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdTankowaniePrzebieg.Name = "gridColumnPojazdTankowaniePrzebieg";
            this.gridColumnPojazdTankowaniePrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowaniePrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowaniePrzebieg.Visible = true;
            this.gridColumnPojazdTankowaniePrzebieg.VisibleIndex = 4;
            // 
            // gridColumnPojazdTankowanieDystans
            // 
            this.gridColumnPojazdTankowanieDystans.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieDystans.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowanieDystans.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieDystans.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdTankowanieDystans.Caption = "Dystans";
            this.gridColumnPojazdTankowanieDystans.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowanieDystans.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieDystans.FieldName = "Dystans";
            this.gridColumnPojazdTankowanieDystans.Name = "gridColumnPojazdTankowanieDystans";
            this.gridColumnPojazdTankowanieDystans.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieDystans.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieDystans.Visible = true;
            this.gridColumnPojazdTankowanieDystans.VisibleIndex = 5;
            // 
            // gridColumnPojazdTankowanieCena1
            // 
            this.gridColumnPojazdTankowanieCena1.Caption = "Cena paliwa";
            this.gridColumnPojazdTankowanieCena1.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowanieCena1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieCena1.FieldName = "CenaPaliwa1";
            this.gridColumnPojazdTankowanieCena1.Name = "gridColumnPojazdTankowanieCena1";
            this.gridColumnPojazdTankowanieCena1.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieCena1.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieCena1.Visible = true;
            this.gridColumnPojazdTankowanieCena1.VisibleIndex = 6;
            // 
            // gridColumnPojazdTankowanieCena2
            // 
            this.gridColumnPojazdTankowanieCena2.Caption = "Cena paliwa";
            this.gridColumnPojazdTankowanieCena2.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowanieCena2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieCena2.FieldName = "CenaPaliwa2";
            this.gridColumnPojazdTankowanieCena2.Name = "gridColumnPojazdTankowanieCena2";
            this.gridColumnPojazdTankowanieCena2.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieCena2.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieCena2.Visible = true;
            this.gridColumnPojazdTankowanieCena2.VisibleIndex = 7;
            // 
            // gridColumnPojazdTankowanieCena3
            // 
            this.gridColumnPojazdTankowanieCena3.Caption = "Cena paliwa";
            this.gridColumnPojazdTankowanieCena3.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowanieCena3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieCena3.FieldName = "CenaPaliwa3";
            this.gridColumnPojazdTankowanieCena3.Name = "gridColumnPojazdTankowanieCena3";
            this.gridColumnPojazdTankowanieCena3.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieCena3.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieCena3.Visible = true;
            this.gridColumnPojazdTankowanieCena3.VisibleIndex = 8;
            // 
            // gridViewWydatekPojazdyUbezpieczenia
            // 
            this.gridViewWydatekPojazdyUbezpieczenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu,
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel,
            this.gridColumnPojazdUbezpieczenieNrPolisy,
            this.gridColumnPojazdUbezpieczenieZakresUbezp,
            this.gridColumnPojazdUbezpieczenieDataOd,
            this.gridColumnPojazdUbezpieczenieDataDo,
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca,
            this.gridColumnPojazdUbezpieczeniePrzebieg});
            this.gridViewWydatekPojazdyUbezpieczenia.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekPojazdyUbezpieczenia.Name = "gridViewWydatekPojazdyUbezpieczenia";
            this.gridViewWydatekPojazdyUbezpieczenia.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekPojazdyUbezpieczenia.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekPojazdyUbezpieczenia.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPojazdUbezpieczenieNazwaPojazdu
            // 
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.Caption = "Pojazd";
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.FieldName = "NazwaPojazdu";
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.Name = "gridColumnPojazdUbezpieczenieNazwaPojazdu";
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.Visible = true;
            this.gridColumnPojazdUbezpieczenieNazwaPojazdu.VisibleIndex = 0;
            // 
            // gridColumnPojazdUbezpieczenieUbezpieczyciel
            // 
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Name = "gridColumnPojazdUbezpieczenieUbezpieczyciel";
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Visible = true;
            this.gridColumnPojazdUbezpieczenieUbezpieczyciel.VisibleIndex = 1;
            // 
            // repositoryItemMemoEditNieruhomoscAdres
            // 
            this.repositoryItemMemoEditNieruhomoscAdres.Name = "repositoryItemMemoEditNieruhomoscAdres";
            this.repositoryItemMemoEditNieruhomoscAdres.ReadOnly = true;
            // 
            // gridColumnPojazdUbezpieczenieNrPolisy
            // 
            this.gridColumnPojazdUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieNrPolisy.Caption = "Numer polisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnPojazdUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.Name = "gridColumnPojazdUbezpieczenieNrPolisy";
            this.gridColumnPojazdUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.Visible = true;
            this.gridColumnPojazdUbezpieczenieNrPolisy.VisibleIndex = 2;
            // 
            // gridColumnPojazdUbezpieczenieZakresUbezp
            // 
            this.gridColumnPojazdUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Name = "gridColumnPojazdUbezpieczenieZakresUbezp";
            this.gridColumnPojazdUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.Visible = true;
            this.gridColumnPojazdUbezpieczenieZakresUbezp.VisibleIndex = 3;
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
            this.gridColumnPojazdUbezpieczenieDataOd.Visible = true;
            this.gridColumnPojazdUbezpieczenieDataOd.VisibleIndex = 4;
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
            this.gridColumnPojazdUbezpieczenieDataDo.Visible = true;
            this.gridColumnPojazdUbezpieczenieDataDo.VisibleIndex = 5;
            // 
            // gridColumnPojazdUbezpieczenieIloscDniDoKonca
            // 
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.Name = "gridColumnPojazdUbezpieczenieIloscDniDoKonca";
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.Visible = true;
            this.gridColumnPojazdUbezpieczenieIloscDniDoKonca.VisibleIndex = 6;
            // 
            // gridColumnPojazdUbezpieczeniePrzebieg
            // 
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdUbezpieczeniePrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdUbezpieczeniePrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdUbezpieczeniePrzebieg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdUbezpieczeniePrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdUbezpieczeniePrzebieg.Name = "gridColumnPojazdUbezpieczeniePrzebieg";
            this.gridColumnPojazdUbezpieczeniePrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdUbezpieczeniePrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdUbezpieczeniePrzebieg.Visible = true;
            this.gridColumnPojazdUbezpieczeniePrzebieg.VisibleIndex = 7;
            // 
            // gridViewWydatekPojazdySerwisy
            // 
            this.gridViewWydatekPojazdySerwisy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdSerwisNazwaPojazdu,
            this.gridColumnPojazdSerwisOpisNaprawy,
            this.gridColumnPojazdSerwisMiejsceNaprawy,
            this.gridColumnPojazdSerwisPrzebieg});
            this.gridViewWydatekPojazdySerwisy.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekPojazdySerwisy.Name = "gridViewWydatekPojazdySerwisy";
            this.gridViewWydatekPojazdySerwisy.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekPojazdySerwisy.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekPojazdySerwisy.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPojazdSerwisNazwaPojazdu
            // 
            this.gridColumnPojazdSerwisNazwaPojazdu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisNazwaPojazdu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisNazwaPojazdu.Caption = "Pojazd";
            this.gridColumnPojazdSerwisNazwaPojazdu.FieldName = "NazwaPojazdu";
            this.gridColumnPojazdSerwisNazwaPojazdu.Name = "gridColumnPojazdSerwisNazwaPojazdu";
            this.gridColumnPojazdSerwisNazwaPojazdu.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisNazwaPojazdu.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisNazwaPojazdu.Visible = true;
            this.gridColumnPojazdSerwisNazwaPojazdu.VisibleIndex = 0;
            // 
            // gridColumnPojazdSerwisOpisNaprawy
            // 
            this.gridColumnPojazdSerwisOpisNaprawy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisOpisNaprawy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisOpisNaprawy.Caption = "Opis serwisu";
            this.gridColumnPojazdSerwisOpisNaprawy.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnPojazdSerwisOpisNaprawy.FieldName = "OpisNaprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.Name = "gridColumnPojazdSerwisOpisNaprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisOpisNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisOpisNaprawy.Visible = true;
            this.gridColumnPojazdSerwisOpisNaprawy.VisibleIndex = 1;
            // 
            // gridColumnPojazdSerwisMiejsceNaprawy
            // 
            this.gridColumnPojazdSerwisMiejsceNaprawy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisMiejsceNaprawy.Caption = "Miejsce serwisowania";
            this.gridColumnPojazdSerwisMiejsceNaprawy.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnPojazdSerwisMiejsceNaprawy.FieldName = "MiejsceNaprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.Name = "gridColumnPojazdSerwisMiejsceNaprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisMiejsceNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.Visible = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.VisibleIndex = 2;
            // 
            // gridColumnPojazdSerwisPrzebieg
            // 
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdSerwisPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdSerwisPrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdSerwisPrzebieg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdSerwisPrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdSerwisPrzebieg.Name = "gridColumnPojazdSerwisPrzebieg";
            this.gridColumnPojazdSerwisPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisPrzebieg.Visible = true;
            this.gridColumnPojazdSerwisPrzebieg.VisibleIndex = 3;
            // 
            // gridViewWydatekPojazdyPrzeglady
            // 
            this.gridViewWydatekPojazdyPrzeglady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdPrzegladNazwaPojazdu,
            this.gridColumnPojazdPrzegladMiejsce,
            this.gridColumnPojazdPrzegladOpis,
            this.gridColumnPojazdPrzegladDataBadania,
            this.gridColumnPojazdPrzegladDataDo,
            this.gridColumnPojazdPrzegladIloscDniDoKonca,
            this.gridColumnPojazdPrzegladPrzebieg});
            this.gridViewWydatekPojazdyPrzeglady.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekPojazdyPrzeglady.Name = "gridViewWydatekPojazdyPrzeglady";
            this.gridViewWydatekPojazdyPrzeglady.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekPojazdyPrzeglady.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekPojazdyPrzeglady.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPojazdPrzegladNazwaPojazdu
            // 
            this.gridColumnPojazdPrzegladNazwaPojazdu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladNazwaPojazdu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladNazwaPojazdu.Caption = "Pojazd";
            this.gridColumnPojazdPrzegladNazwaPojazdu.FieldName = "NazwaPojazdu";
            this.gridColumnPojazdPrzegladNazwaPojazdu.Name = "gridColumnPojazdPrzegladNazwaPojazdu";
            this.gridColumnPojazdPrzegladNazwaPojazdu.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladNazwaPojazdu.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladNazwaPojazdu.Visible = true;
            this.gridColumnPojazdPrzegladNazwaPojazdu.VisibleIndex = 0;
            // 
            // gridColumnPojazdPrzegladMiejsce
            // 
            this.gridColumnPojazdPrzegladMiejsce.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladMiejsce.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladMiejsce.Caption = "Miejsce badania";
            this.gridColumnPojazdPrzegladMiejsce.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnPojazdPrzegladMiejsce.FieldName = "MiejscePrzegladu";
            this.gridColumnPojazdPrzegladMiejsce.Name = "gridColumnPojazdPrzegladMiejsce";
            this.gridColumnPojazdPrzegladMiejsce.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladMiejsce.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladMiejsce.Visible = true;
            this.gridColumnPojazdPrzegladMiejsce.VisibleIndex = 1;
            // 
            // gridColumnPojazdPrzegladOpis
            // 
            this.gridColumnPojazdPrzegladOpis.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladOpis.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladOpis.Caption = "Opis badania";
            this.gridColumnPojazdPrzegladOpis.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnPojazdPrzegladOpis.FieldName = "OpisPrzegladu";
            this.gridColumnPojazdPrzegladOpis.Name = "gridColumnPojazdPrzegladOpis";
            this.gridColumnPojazdPrzegladOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladOpis.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladOpis.Visible = true;
            this.gridColumnPojazdPrzegladOpis.VisibleIndex = 2;
            // 
            // gridColumnPojazdPrzegladDataBadania
            // 
            this.gridColumnPojazdPrzegladDataBadania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladDataBadania.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladDataBadania.Caption = "Data badania";
            this.gridColumnPojazdPrzegladDataBadania.FieldName = "DataDodania";
            this.gridColumnPojazdPrzegladDataBadania.Name = "gridColumnPojazdPrzegladDataBadania";
            this.gridColumnPojazdPrzegladDataBadania.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladDataBadania.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladDataBadania.Visible = true;
            this.gridColumnPojazdPrzegladDataBadania.VisibleIndex = 3;
            // 
            // gridColumnPojazdPrzegladDataDo
            // 
            this.gridColumnPojazdPrzegladDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladDataDo.Caption = "Ważne do";
            this.gridColumnPojazdPrzegladDataDo.FieldName = "DataDo";
            this.gridColumnPojazdPrzegladDataDo.Name = "gridColumnPojazdPrzegladDataDo";
            this.gridColumnPojazdPrzegladDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladDataDo.Visible = true;
            this.gridColumnPojazdPrzegladDataDo.VisibleIndex = 4;
            // 
            // gridColumnPojazdPrzegladIloscDniDoKonca
            // 
            this.gridColumnPojazdPrzegladIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnPojazdPrzegladIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnPojazdPrzegladIloscDniDoKonca.Name = "gridColumnPojazdPrzegladIloscDniDoKonca";
            this.gridColumnPojazdPrzegladIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.Visible = true;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.VisibleIndex = 5;
            // 
            // gridColumnPojazdPrzegladPrzebieg
            // 
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnPojazdPrzegladPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdPrzegladPrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdPrzegladPrzebieg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdPrzegladPrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdPrzegladPrzebieg.Name = "gridColumnPojazdPrzegladPrzebieg";
            this.gridColumnPojazdPrzegladPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladPrzebieg.Visible = true;
            this.gridColumnPojazdPrzegladPrzebieg.VisibleIndex = 6;
            // 
            // gridViewWydatekNieruchomosci
            // 
            this.gridViewWydatekNieruchomosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscNazwa,
            this.gridColumnNieruchomoscAdres,
            this.gridColumnNieruchomoscKomentarz});
            this.gridViewWydatekNieruchomosci.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekNieruchomosci.Name = "gridViewWydatekNieruchomosci";
            this.gridViewWydatekNieruchomosci.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekNieruchomosci.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekNieruchomosci.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNieruchomoscNazwa
            // 
            this.gridColumnNieruchomoscNazwa.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscNazwa.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscNazwa.Caption = "Nazwa";
            this.gridColumnNieruchomoscNazwa.FieldName = "Nazwa";
            this.gridColumnNieruchomoscNazwa.Name = "gridColumnNieruchomoscNazwa";
            this.gridColumnNieruchomoscNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscNazwa.Visible = true;
            this.gridColumnNieruchomoscNazwa.VisibleIndex = 0;
            // 
            // gridColumnNieruchomoscAdres
            // 
            this.gridColumnNieruchomoscAdres.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscAdres.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscAdres.Caption = "Adres";
            this.gridColumnNieruchomoscAdres.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnNieruchomoscAdres.FieldName = "AdresWyswietlany";
            this.gridColumnNieruchomoscAdres.Name = "gridColumnNieruchomoscAdres";
            this.gridColumnNieruchomoscAdres.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscAdres.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscAdres.Visible = true;
            this.gridColumnNieruchomoscAdres.VisibleIndex = 1;
            // 
            // gridColumnNieruchomoscKomentarz
            // 
            this.gridColumnNieruchomoscKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscKomentarz.Caption = "Komentarz";
            this.gridColumnNieruchomoscKomentarz.FieldName = "Komentarz";
            this.gridColumnNieruchomoscKomentarz.Name = "gridColumnNieruchomoscKomentarz";
            this.gridColumnNieruchomoscKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscKomentarz.Visible = true;
            this.gridColumnNieruchomoscKomentarz.VisibleIndex = 2;
            // 
            // gridViewWydatekNieruchomosciInwentarz
            // 
            this.gridViewWydatekNieruchomosciInwentarz.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci,
            this.gridColumnInwNazwa,
            this.gridColumnInwKwota,
            this.gridColumnInwDataZakupu});
            this.gridViewWydatekNieruchomosciInwentarz.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekNieruchomosciInwentarz.Name = "gridViewWydatekNieruchomosciInwentarz";
            this.gridViewWydatekNieruchomosciInwentarz.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekNieruchomosciInwentarz.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekNieruchomosciInwentarz.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNieruchomoscInwentarzNazwaNieruchomosci
            // 
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci.Caption = "Nieruchomość";
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci.FieldName = "NazwaNieruchomosci";
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci.Name = "gridColumnNieruchomoscInwentarzNazwaNieruchomosci";
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci.Visible = true;
            this.gridColumnNieruchomoscInwentarzNazwaNieruchomosci.VisibleIndex = 0;
            // 
            // gridColumnInwNazwa
            // 
            this.gridColumnInwNazwa.Caption = "Nazwa";
            this.gridColumnInwNazwa.FieldName = "Nazwa";
            this.gridColumnInwNazwa.Name = "gridColumnInwNazwa";
            this.gridColumnInwNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnInwNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnInwNazwa.Visible = true;
            this.gridColumnInwNazwa.VisibleIndex = 1;
            // 
            // gridColumnInwKwota
            // 
            this.gridColumnInwKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnInwKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnInwKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnInwKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnInwKwota.Caption = "Wartość";
            this.gridColumnInwKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnInwKwota.Name = "gridColumnInwKwota";
            this.gridColumnInwKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnInwKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnInwKwota.Visible = true;
            this.gridColumnInwKwota.VisibleIndex = 2;
            // 
            // gridColumnInwDataZakupu
            // 
            this.gridColumnInwDataZakupu.Caption = "Data zakupu";
            this.gridColumnInwDataZakupu.FieldName = "DataZakupu";
            this.gridColumnInwDataZakupu.Name = "gridColumnInwDataZakupu";
            this.gridColumnInwDataZakupu.OptionsColumn.AllowEdit = false;
            this.gridColumnInwDataZakupu.OptionsColumn.ReadOnly = true;
            this.gridColumnInwDataZakupu.Visible = true;
            this.gridColumnInwDataZakupu.VisibleIndex = 3;
            // 
            // gridViewWydatekNieruchomosciOdczytyLicznikow
            // 
            this.gridViewWydatekNieruchomosciOdczytyLicznikow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci,
            this.gridColumnOdczytyTypLicznika,
            this.gridColumnOdczytyOdczyt,
            this.gridColumnOdczytyDataOdczytu,
            this.gridColumnOdczytyNumerLicznika,
            this.gridColumnOdczytyTaryfa});
            this.gridViewWydatekNieruchomosciOdczytyLicznikow.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekNieruchomosciOdczytyLicznikow.Name = "gridViewWydatekNieruchomosciOdczytyLicznikow";
            this.gridViewWydatekNieruchomosciOdczytyLicznikow.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekNieruchomosciOdczytyLicznikow.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekNieruchomosciOdczytyLicznikow.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci
            // 
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci.Caption = "Nieruchomość";
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci.FieldName = "NazwaNieruchomosci";
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci.Name = "gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci";
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci.Visible = true;
            this.gridColumnNieruchomoscOdczytLicznikaNazwaNieruchomosci.VisibleIndex = 0;
            // 
            // gridColumnOdczytyTypLicznika
            // 
            this.gridColumnOdczytyTypLicznika.Caption = "Licznik";
            this.gridColumnOdczytyTypLicznika.FieldName = "TypLicznika";
            this.gridColumnOdczytyTypLicznika.Name = "gridColumnOdczytyTypLicznika";
            this.gridColumnOdczytyTypLicznika.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyTypLicznika.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyTypLicznika.Visible = true;
            this.gridColumnOdczytyTypLicznika.VisibleIndex = 1;
            // 
            // gridColumnOdczytyOdczyt
            // 
            this.gridColumnOdczytyOdczyt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczyt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOdczytyOdczyt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczyt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOdczytyOdczyt.Caption = "Odczyt";
            this.gridColumnOdczytyOdczyt.FieldName = "OdczytWyswietlany";
            this.gridColumnOdczytyOdczyt.Name = "gridColumnOdczytyOdczyt";
            this.gridColumnOdczytyOdczyt.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyOdczyt.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyOdczyt.Visible = true;
            this.gridColumnOdczytyOdczyt.VisibleIndex = 2;
            // 
            // gridColumnOdczytyDataOdczytu
            // 
            this.gridColumnOdczytyDataOdczytu.Caption = "Data odczytu";
            this.gridColumnOdczytyDataOdczytu.FieldName = "DataOdczytu";
            this.gridColumnOdczytyDataOdczytu.Name = "gridColumnOdczytyDataOdczytu";
            this.gridColumnOdczytyDataOdczytu.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyDataOdczytu.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyDataOdczytu.Visible = true;
            this.gridColumnOdczytyDataOdczytu.VisibleIndex = 3;
            // 
            // gridColumnOdczytyNumerLicznika
            // 
            this.gridColumnOdczytyNumerLicznika.Caption = "Numer licznika";
            this.gridColumnOdczytyNumerLicznika.FieldName = "NumerLicznika";
            this.gridColumnOdczytyNumerLicznika.Name = "gridColumnOdczytyNumerLicznika";
            this.gridColumnOdczytyNumerLicznika.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyNumerLicznika.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyNumerLicznika.Visible = true;
            this.gridColumnOdczytyNumerLicznika.VisibleIndex = 4;
            // 
            // gridColumnOdczytyTaryfa
            // 
            this.gridColumnOdczytyTaryfa.Caption = "Taryfa";
            this.gridColumnOdczytyTaryfa.FieldName = "Taryfa";
            this.gridColumnOdczytyTaryfa.Name = "gridColumnOdczytyTaryfa";
            this.gridColumnOdczytyTaryfa.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyTaryfa.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyTaryfa.Visible = true;
            this.gridColumnOdczytyTaryfa.VisibleIndex = 5;
            // 
            // gridViewWydatekNieruchomosciRemonty
            // 
            this.gridViewWydatekNieruchomosciRemonty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci,
            this.gridColumnNieruchomoscSerwisOpisRemontu,
            this.gridColumnNieruchomoscSerwisWykonawca,
            this.gridColumnNieruchomoscSerwisData});
            this.gridViewWydatekNieruchomosciRemonty.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekNieruchomosciRemonty.Name = "gridViewWydatekNieruchomosciRemonty";
            this.gridViewWydatekNieruchomosciRemonty.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekNieruchomosciRemonty.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekNieruchomosciRemonty.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNieruchomoscRemontNazwaNieruchomosci
            // 
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.Caption = "Nieruchomość";
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.FieldName = "NazwaNieruchomosci";
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.Name = "gridColumnNieruchomoscRemontNazwaNieruchomosci";
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.Visible = true;
            this.gridColumnNieruchomoscRemontNazwaNieruchomosci.VisibleIndex = 0;
            // 
            // gridColumnNieruchomoscSerwisOpisRemontu
            // 
            this.gridColumnNieruchomoscSerwisOpisRemontu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisOpisRemontu.Caption = "Opis";
            this.gridColumnNieruchomoscSerwisOpisRemontu.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnNieruchomoscSerwisOpisRemontu.FieldName = "OpisRemontu";
            this.gridColumnNieruchomoscSerwisOpisRemontu.Name = "gridColumnNieruchomoscSerwisOpisRemontu";
            this.gridColumnNieruchomoscSerwisOpisRemontu.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisOpisRemontu.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.Visible = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.VisibleIndex = 1;
            // 
            // gridColumnNieruchomoscSerwisWykonawca
            // 
            this.gridColumnNieruchomoscSerwisWykonawca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisWykonawca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisWykonawca.Caption = "Wykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnNieruchomoscSerwisWykonawca.FieldName = "Wykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.Name = "gridColumnNieruchomoscSerwisWykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisWykonawca.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisWykonawca.Visible = true;
            this.gridColumnNieruchomoscSerwisWykonawca.VisibleIndex = 2;
            // 
            // gridColumnNieruchomoscSerwisData
            // 
            this.gridColumnNieruchomoscSerwisData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisData.Caption = "Data";
            this.gridColumnNieruchomoscSerwisData.FieldName = "DataDodania";
            this.gridColumnNieruchomoscSerwisData.Name = "gridColumnNieruchomoscSerwisData";
            this.gridColumnNieruchomoscSerwisData.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisData.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisData.Visible = true;
            this.gridColumnNieruchomoscSerwisData.VisibleIndex = 3;
            // 
            // gridViewWydatekNieruchomosciUbezpieczenia
            // 
            this.gridViewWydatekNieruchomosciUbezpieczenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci,
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel,
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy,
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp,
            this.gridColumnNieruchomoscUbezpieczenieDataOd,
            this.gridColumnNieruchomoscUbezpieczenieDataDo,
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca});
            this.gridViewWydatekNieruchomosciUbezpieczenia.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekNieruchomosciUbezpieczenia.Name = "gridViewWydatekNieruchomosciUbezpieczenia";
            this.gridViewWydatekNieruchomosciUbezpieczenia.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekNieruchomosciUbezpieczenia.OptionsView.RowAutoHeight = true;
            this.gridViewWydatekNieruchomosciUbezpieczenia.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci
            // 
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.Caption = "Nieruchomość";
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.FieldName = "NazwaNieruchomosci";
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.Name = "gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci";
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieNazwaNieruchomosci.VisibleIndex = 0;
            // 
            // gridColumnNieruchomoscUbezpieczenieUbezpieczyciel
            // 
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Name = "gridColumnNieruchomoscUbezpieczenieUbezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.VisibleIndex = 1;
            // 
            // gridColumnNieruchomoscUbezpieczenieNrPolisy
            // 
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Caption = "Numer polisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Name = "gridColumnNieruchomoscUbezpieczenieNrPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.VisibleIndex = 2;
            // 
            // gridColumnNieruchomoscUbezpieczenieZakresUbezp
            // 
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Name = "gridColumnNieruchomoscUbezpieczenieZakresUbezp";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.VisibleIndex = 3;
            // 
            // gridColumnNieruchomoscUbezpieczenieDataOd
            // 
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Caption = "Ważne od";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.FieldName = "DataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Name = "gridColumnNieruchomoscUbezpieczenieDataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.VisibleIndex = 4;
            // 
            // gridColumnNieruchomoscUbezpieczenieDataDo
            // 
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Caption = "Ważne do";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.FieldName = "DataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Name = "gridColumnNieruchomoscUbezpieczenieDataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.VisibleIndex = 5;
            // 
            // gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca
            // 
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Name = "gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.VisibleIndex = 6;
            // 
            // gridViewWydatekOsoby
            // 
            this.gridViewWydatekOsoby.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOsobaImie,
            this.gridColumnOsobaNazwisko});
            this.gridViewWydatekOsoby.GridControl = this.wydatkiGridControl;
            this.gridViewWydatekOsoby.Name = "gridViewWydatekOsoby";
            this.gridViewWydatekOsoby.OptionsView.ColumnAutoWidth = false;
            this.gridViewWydatekOsoby.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOsobaImie
            // 
            this.gridColumnOsobaImie.Caption = "Imię";
            this.gridColumnOsobaImie.FieldName = "Imie";
            this.gridColumnOsobaImie.Name = "gridColumnOsobaImie";
            this.gridColumnOsobaImie.OptionsColumn.AllowEdit = false;
            this.gridColumnOsobaImie.OptionsColumn.ReadOnly = true;
            this.gridColumnOsobaImie.Visible = true;
            this.gridColumnOsobaImie.VisibleIndex = 0;
            // 
            // gridColumnOsobaNazwisko
            // 
            this.gridColumnOsobaNazwisko.Caption = "Nazwisko";
            this.gridColumnOsobaNazwisko.FieldName = "Nazwisko";
            this.gridColumnOsobaNazwisko.Name = "gridColumnOsobaNazwisko";
            this.gridColumnOsobaNazwisko.OptionsColumn.AllowEdit = false;
            this.gridColumnOsobaNazwisko.OptionsColumn.ReadOnly = true;
            this.gridColumnOsobaNazwisko.Visible = true;
            this.gridColumnOsobaNazwisko.VisibleIndex = 1;
            // 
            // wydatkiGridView
            // 
            this.wydatkiGridView.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.wydatkiGridView.Appearance.RowSeparator.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.wydatkiGridView.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydDanePowiazane,
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydKwotaLiczba,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydSaldoPoOperacji,
            this.gridColumnWydSaldoPoOperacjiLiczba,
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
            this.gridColumnWydTagi,
            this.gridColumnOgraniczeniaNaOkres,
            this.gridColumnOgraniczeniaNaRok,
            this.gridColumnWydNazwaOkresu,
            this.gridColumnWydNazwaOkresuDoSortowania,
            this.gridColumnWydWykonany,
            this.gridColumnOgraniczeniaNaOkresPozostalo,
            this.gridColumnOgraniczeniaNaRokPozostalo});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsDetail.AllowZoomDetail = false;
            this.wydatkiGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.wydatkiGridView.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Classic;
            this.wydatkiGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.wydatkiGridView.OptionsLayout.LayoutVersion = "2.0";
            this.wydatkiGridView.OptionsSelection.MultiSelect = true;
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowFooter = true;
            this.wydatkiGridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.wydatkiGridView_RowCellClick);
            this.wydatkiGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.wydatkiGridView_CustomDrawCell);
            this.wydatkiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.wydatkiGridView_CustomDrawFooterCell);
            this.wydatkiGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wydatkiGridView_RowStyle);
            this.wydatkiGridView.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.wydatkiGridView_MasterRowExpanded);
            this.wydatkiGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.wydatkiGridView_CustomRowCellEdit);
            this.wydatkiGridView.TopRowChanged += new System.EventHandler(this.wydatkiGridView_TopRowChanged);
            this.wydatkiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wydatkiGridView_PopupMenuShowing);
            this.wydatkiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wydatkiGridView_CustomSummaryCalculate);
            this.wydatkiGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.wydatkiGridView_SelectionChanged);
            this.wydatkiGridView.ColumnPositionChanged += new System.EventHandler(this.wydatkiGridView_ColumnPositionChanged);
            this.wydatkiGridView.FilterPopupExcelData += new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventHandler(this.wydatkiGridView_FilterPopupExcelData);
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiGridView_CustomColumnSort);
            this.wydatkiGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.wydatkiGridView_BeforeLoadLayout);
            this.wydatkiGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wydatkiGridView_MouseDown);
            this.wydatkiGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wydatkiGridView_MouseUp);
            this.wydatkiGridView.DoubleClick += new System.EventHandler(this.wydatkiGridView_DoubleClick);
            this.wydatkiGridView.RowCountChanged += new System.EventHandler(this.wydatkiGridView_RowCountChanged);
            // 
            // gridColumnWydDanePowiazane
            // 
            this.gridColumnWydDanePowiazane.AppearanceCell.FontSizeDelta = 1;
            this.gridColumnWydDanePowiazane.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWydDanePowiazane.AppearanceCell.Options.UseFont = true;
            this.gridColumnWydDanePowiazane.Caption = "Dane powiązane";
            this.gridColumnWydDanePowiazane.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.refresh_10x10;
            this.gridColumnWydDanePowiazane.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumnWydDanePowiazane.MaxWidth = 20;
            this.gridColumnWydDanePowiazane.MinWidth = 10;
            this.gridColumnWydDanePowiazane.Name = "gridColumnWydDanePowiazane";
            this.gridColumnWydDanePowiazane.OptionsColumn.AllowEdit = false;
            this.gridColumnWydDanePowiazane.OptionsColumn.AllowFocus = false;
            this.gridColumnWydDanePowiazane.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnWydDanePowiazane.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnWydDanePowiazane.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnWydDanePowiazane.OptionsColumn.AllowMove = false;
            this.gridColumnWydDanePowiazane.OptionsColumn.AllowShowHide = false;
            this.gridColumnWydDanePowiazane.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnWydDanePowiazane.OptionsColumn.FixedWidth = true;
            this.gridColumnWydDanePowiazane.OptionsColumn.ReadOnly = true;
            this.gridColumnWydDanePowiazane.OptionsColumn.ShowCaption = false;
            this.gridColumnWydDanePowiazane.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydDanePowiazane.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydDanePowiazane.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnWydDanePowiazane.OptionsFilter.AllowFilter = false;
            this.gridColumnWydDanePowiazane.Visible = true;
            this.gridColumnWydDanePowiazane.VisibleIndex = 0;
            this.gridColumnWydDanePowiazane.Width = 10;
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.OptionsFilter.PopupExcelFilterDefaultTab = DevExpress.XtraGrid.Columns.ExcelFilterDefaultTab.Values;
            this.gridColumnWydNaCo.OptionsFilter.PopupExcelFilterEnumFilters = DevExpress.XtraGrid.Columns.ExcelFilterEnumFilters.AsValuesTab;
            this.gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 1;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 2;
            // 
            // gridColumnWydKwotaLiczba
            // 
            this.gridColumnWydKwotaLiczba.Caption = "Kwota liczbowo";
            this.gridColumnWydKwotaLiczba.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnWydKwotaLiczba.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnWydKwotaLiczba.FieldName = "Kwota";
            this.gridColumnWydKwotaLiczba.Name = "gridColumnWydKwotaLiczba";
            this.gridColumnWydKwotaLiczba.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwotaLiczba.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwotaLiczba.OptionsFilter.PopupExcelFilterDefaultTab = DevExpress.XtraGrid.Columns.ExcelFilterDefaultTab.Filters;
            this.gridColumnWydKwotaLiczba.OptionsFilter.PopupExcelFilterEnumFilters = DevExpress.XtraGrid.Columns.ExcelFilterEnumFilters.AsValuesTab;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 3;
            // 
            // gridColumnWydSaldoPoOperacji
            // 
            this.gridColumnWydSaldoPoOperacji.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydSaldoPoOperacji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydSaldoPoOperacji.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydSaldoPoOperacji.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydSaldoPoOperacji.Caption = "Saldo po operacji";
            this.gridColumnWydSaldoPoOperacji.FieldName = "HistoriaOperacjiSaldoWyswietlane";
            this.gridColumnWydSaldoPoOperacji.Name = "gridColumnWydSaldoPoOperacji";
            this.gridColumnWydSaldoPoOperacji.OptionsColumn.AllowEdit = false;
            this.gridColumnWydSaldoPoOperacji.OptionsColumn.ReadOnly = true;
            this.gridColumnWydSaldoPoOperacji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydSaldoPoOperacji.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydSaldoPoOperacji.Visible = true;
            this.gridColumnWydSaldoPoOperacji.VisibleIndex = 4;
            // 
            // gridColumnWydSaldoPoOperacjiLiczba
            // 
            this.gridColumnWydSaldoPoOperacjiLiczba.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydSaldoPoOperacjiLiczba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydSaldoPoOperacjiLiczba.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydSaldoPoOperacjiLiczba.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydSaldoPoOperacjiLiczba.Caption = "Saldo po operacji liczbowo";
            this.gridColumnWydSaldoPoOperacjiLiczba.FieldName = "HistoriaOperacjiSaldo";
            this.gridColumnWydSaldoPoOperacjiLiczba.Name = "gridColumnWydSaldoPoOperacjiLiczba";
            this.gridColumnWydSaldoPoOperacjiLiczba.OptionsColumn.AllowEdit = false;
            this.gridColumnWydSaldoPoOperacjiLiczba.OptionsColumn.ReadOnly = true;
            this.gridColumnWydSaldoPoOperacjiLiczba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKiedy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.PopupExcelFilterDefaultTab = DevExpress.XtraGrid.Columns.ExcelFilterDefaultTab.Values;
            this.gridColumnWydKiedy.OptionsFilter.PopupExcelFilterEnumFilters = DevExpress.XtraGrid.Columns.ExcelFilterEnumFilters.AsValuesTab;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 5;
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
            this.gridColumnWydKto.VisibleIndex = 6;
            // 
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.Caption = "Komentarz";
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            this.gridColumnWydKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKoment.OptionsFilter.PopupExcelFilterDefaultTab = DevExpress.XtraGrid.Columns.ExcelFilterDefaultTab.Values;
            this.gridColumnWydKoment.OptionsFilter.PopupExcelFilterEnumFilters = DevExpress.XtraGrid.Columns.ExcelFilterEnumFilters.AsValuesTab;
            this.gridColumnWydKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWydKoment.Visible = true;
            this.gridColumnWydKoment.VisibleIndex = 7;
            // 
            // gridColumnWydZalacznik
            // 
            this.gridColumnWydZalacznik.Caption = "Załącznik";
            this.gridColumnWydZalacznik.ColumnEdit = this.zalacznikDoWydatkuRepositoryItemButtonEdit;
            this.gridColumnWydZalacznik.FieldName = "Zalacznik";
            this.gridColumnWydZalacznik.Name = "gridColumnWydZalacznik";
            this.gridColumnWydZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnWydZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWydZalacznik.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // zalacznikDoWydatkuRepositoryItemButtonEdit
            // 
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.Name = "zalacznikDoWydatkuRepositoryItemButtonEdit";
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.zalacznikDoWydatkuRepositoryItemButtonEdit_ButtonClick);
            this.zalacznikDoWydatkuRepositoryItemButtonEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.zalacznikDoWydatkuRepositoryItemButtonEdit_CustomDisplayText);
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
            this.gridColumnWydL1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydL1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydL1.Caption = "Liczba1";
            this.gridColumnWydL1.FieldName = "KolumnaFloat1";
            this.gridColumnWydL1.Name = "gridColumnWydL1";
            this.gridColumnWydL1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL2
            // 
            this.gridColumnWydL2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydL2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydL2.Caption = "Liczba2";
            this.gridColumnWydL2.FieldName = "KolumnaFloat2";
            this.gridColumnWydL2.Name = "gridColumnWydL2";
            this.gridColumnWydL2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL3
            // 
            this.gridColumnWydL3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydL3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydL3.Caption = "Liczba3";
            this.gridColumnWydL3.FieldName = "KolumnaFloat3";
            this.gridColumnWydL3.Name = "gridColumnWydL3";
            this.gridColumnWydL3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL4
            // 
            this.gridColumnWydL4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydL4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydL4.Caption = "Liczba4";
            this.gridColumnWydL4.FieldName = "KolumnaFloat4";
            this.gridColumnWydL4.Name = "gridColumnWydL4";
            this.gridColumnWydL4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL5
            // 
            this.gridColumnWydL5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydL5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydL5.Caption = "Liczba5";
            this.gridColumnWydL5.FieldName = "KolumnaFloat5";
            this.gridColumnWydL5.Name = "gridColumnWydL5";
            this.gridColumnWydL5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL6
            // 
            this.gridColumnWydL6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydL6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydL6.Caption = "Liczba6";
            this.gridColumnWydL6.FieldName = "KolumnaFloat6";
            this.gridColumnWydL6.Name = "gridColumnWydL6";
            this.gridColumnWydL6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL7
            // 
            this.gridColumnWydL7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydL7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydL7.Caption = "Liczba7";
            this.gridColumnWydL7.FieldName = "KolumnaFloat7";
            this.gridColumnWydL7.Name = "gridColumnWydL7";
            this.gridColumnWydL7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL8
            // 
            this.gridColumnWydL8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydL8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnWydL8.Caption = "Liczba8";
            this.gridColumnWydL8.FieldName = "KolumnaFloat8";
            this.gridColumnWydL8.Name = "gridColumnWydL8";
            this.gridColumnWydL8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydTagi
            // 
            this.gridColumnWydTagi.Caption = "Znaczniki";
            this.gridColumnWydTagi.FieldName = "Tagi";
            this.gridColumnWydTagi.Name = "gridColumnWydTagi";
            this.gridColumnWydTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnWydTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnWydTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnWydTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // gridColumnOgraniczeniaNaOkres
            // 
            this.gridColumnOgraniczeniaNaOkres.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaOkres.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOgraniczeniaNaOkres.Caption = "Wykorzystanie budżetu na okres";
            this.gridColumnOgraniczeniaNaOkres.FieldName = "ProcentWykorzystaniaOgraniczeniaNaOkres";
            this.gridColumnOgraniczeniaNaOkres.Name = "gridColumnOgraniczeniaNaOkres";
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaOkres.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOgraniczeniaNaOkres.OptionsFilter.AllowFilter = false;
            this.gridColumnOgraniczeniaNaOkres.Visible = true;
            this.gridColumnOgraniczeniaNaOkres.VisibleIndex = 8;
            this.gridColumnOgraniczeniaNaOkres.Width = 150;
            // 
            // gridColumnOgraniczeniaNaRok
            // 
            this.gridColumnOgraniczeniaNaRok.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaRok.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOgraniczeniaNaRok.Caption = "Wykorzystanie budżetu rocznego";
            this.gridColumnOgraniczeniaNaRok.FieldName = "ProcentWykorzystaniaOgraniczeniaLacznego";
            this.gridColumnOgraniczeniaNaRok.Name = "gridColumnOgraniczeniaNaRok";
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaRok.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnOgraniczeniaNaRok.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOgraniczeniaNaRok.OptionsFilter.AllowFilter = false;
            this.gridColumnOgraniczeniaNaRok.Visible = true;
            this.gridColumnOgraniczeniaNaRok.VisibleIndex = 9;
            this.gridColumnOgraniczeniaNaRok.Width = 150;
            // 
            // gridColumnWydNazwaOkresu
            // 
            this.gridColumnWydNazwaOkresu.Caption = "Okres rozliczeniowy";
            this.gridColumnWydNazwaOkresu.FieldName = "NazwaOkresu";
            this.gridColumnWydNazwaOkresu.Name = "gridColumnWydNazwaOkresu";
            this.gridColumnWydNazwaOkresu.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNazwaOkresu.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNazwaOkresu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydNazwaOkresuDoSortowania
            // 
            this.gridColumnWydNazwaOkresuDoSortowania.Caption = "Nazwa okresu";
            this.gridColumnWydNazwaOkresuDoSortowania.FieldName = "NazwaOkresuDoAnaliz";
            this.gridColumnWydNazwaOkresuDoSortowania.Name = "gridColumnWydNazwaOkresuDoSortowania";
            this.gridColumnWydNazwaOkresuDoSortowania.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNazwaOkresuDoSortowania.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNazwaOkresuDoSortowania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydWykonany
            // 
            this.gridColumnWydWykonany.Caption = "Wykonany";
            this.gridColumnWydWykonany.FieldName = "Wykonany";
            this.gridColumnWydWykonany.Name = "gridColumnWydWykonany";
            this.gridColumnWydWykonany.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWykonany.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWykonany.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnOgraniczeniaNaOkresPozostalo
            // 
            this.gridColumnOgraniczeniaNaOkresPozostalo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaOkresPozostalo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOgraniczeniaNaOkresPozostalo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaOkresPozostalo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOgraniczeniaNaOkresPozostalo.Caption = "Do wykorzystania na okres";
            this.gridColumnOgraniczeniaNaOkresPozostalo.FieldName = "PozostaloDoWykorzystaniaNaOkresKwotaWyswietlana";
            this.gridColumnOgraniczeniaNaOkresPozostalo.Name = "gridColumnOgraniczeniaNaOkresPozostalo";
            this.gridColumnOgraniczeniaNaOkresPozostalo.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaOkresPozostalo.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaOkresPozostalo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnOgraniczeniaNaRokPozostalo
            // 
            this.gridColumnOgraniczeniaNaRokPozostalo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaRokPozostalo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOgraniczeniaNaRokPozostalo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaNaRokPozostalo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnOgraniczeniaNaRokPozostalo.Caption = "Do wykorzystania na rok";
            this.gridColumnOgraniczeniaNaRokPozostalo.FieldName = "PozostaloDoWykorzystaniaLacznieKwotaWyswietlana";
            this.gridColumnOgraniczeniaNaRokPozostalo.Name = "gridColumnOgraniczeniaNaRokPozostalo";
            this.gridColumnOgraniczeniaNaRokPozostalo.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNaRokPozostalo.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNaRokPozostalo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // wydatkiPustyRepositoryItemTextEdit
            // 
            this.wydatkiPustyRepositoryItemTextEdit.AutoHeight = false;
            this.wydatkiPustyRepositoryItemTextEdit.Name = "wydatkiPustyRepositoryItemTextEdit";
            this.wydatkiPustyRepositoryItemTextEdit.ReadOnly = true;
            this.wydatkiPustyRepositoryItemTextEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // GridWydatki
            // 
            this.Controls.Add(this.wydatkiGridControl);
            this.Name = "GridWydatki";
            this.Size = new System.Drawing.Size(779, 549);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekParagony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdyTankowania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdyUbezpieczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNieruhomoscAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdySerwisy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekPojazdyPrzeglady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosciInwentarz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosciOdczytyLicznikow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosciRemonty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekNieruchomosciUbezpieczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWydatekOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
