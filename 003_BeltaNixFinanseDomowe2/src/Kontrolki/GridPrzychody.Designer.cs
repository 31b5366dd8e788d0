namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    partial class GridPrzychody
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewPrzychodParagony = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnParagonNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoParagonuRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnParagonDataZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonDataKoncaGwarancji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonDataKoncaRekojmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnParagonTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrzychodPojazdy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPojazdNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdPrzebieg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdDataZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdRodzajSilnika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdRodzajPaliwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPojazdWlasciciel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewPrzychodNieruchomosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNieruchomoscNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNieruchomoscAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditNieruhomoscAdres = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnNieruchomoscKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewPrzychodOsoby = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOsobaImie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOsobaNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychDanePowiazane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKwotaLiczbowo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychSaldoPoOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychSaldoPoOperacjiLiczba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            this.gridColumnPrzychT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychNazwaOkresu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychNazwaOkresuDoSortowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWykonany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.przychodyPustyRepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychodParagony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychodPojazdy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychodNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNieruhomoscAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychodOsoby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewPrzychodParagony
            // 
            this.gridViewPrzychodParagony.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnParagonNazwa,
            this.gridColumnParagonZalacznik,
            this.gridColumnParagonDataZakupu,
            this.gridColumnParagonDataKoncaGwarancji,
            this.gridColumnParagonDataKoncaRekojmi,
            this.gridColumnParagonDataDodania,
            this.gridColumnParagonKomentarz,
            this.gridColumnParagonTagi});
            this.gridViewPrzychodParagony.GridControl = this.przychodyGridControl;
            this.gridViewPrzychodParagony.Name = "gridViewPrzychodParagony";
            this.gridViewPrzychodParagony.OptionsView.ColumnAutoWidth = false;
            this.gridViewPrzychodParagony.OptionsView.ShowGroupPanel = false;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            // przychodyGridControl
            // 
            this.przychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewPrzychodParagony;
            gridLevelNode1.RelationName = "Paragony";
            gridLevelNode2.LevelTemplate = this.gridViewPrzychodPojazdy;
            gridLevelNode2.RelationName = "Pojazdy";
            gridLevelNode3.LevelTemplate = this.gridViewPrzychodNieruchomosci;
            gridLevelNode3.RelationName = "Nieruchomosci";
            gridLevelNode4.LevelTemplate = this.gridViewPrzychodOsoby;
            gridLevelNode4.RelationName = "Osoby";
            this.przychodyGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4});
            this.przychodyGridControl.Location = new System.Drawing.Point(0, 0);
            this.przychodyGridControl.MainView = this.przychodyGridView;
            this.przychodyGridControl.Name = "przychodyGridControl";
            this.przychodyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit,
            this.przychodyPustyRepositoryItemTextEdit,
            this.zalacznikDoParagonuRepositoryItemButtonEdit,
            this.repositoryItemMemoEditNieruhomoscAdres});
            this.przychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.przychodyGridControl.Size = new System.Drawing.Size(737, 323);
            this.przychodyGridControl.TabIndex = 3;
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrzychodPojazdy,
            this.gridViewPrzychodNieruchomosci,
            this.gridViewPrzychodOsoby,
            this.przychodyGridView,
            this.gridViewPrzychodParagony});
            // 
            // gridViewPrzychodPojazdy
            // 
            this.gridViewPrzychodPojazdy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdNazwa,
            this.gridColumnPojazdPrzebieg,
            this.gridColumnPojazdDataZakupu,
            this.gridColumnPojazdRodzajSilnika,
            this.gridColumnPojazdRodzajPaliwa,
            this.gridColumnPojazdWlasciciel});
            this.gridViewPrzychodPojazdy.GridControl = this.przychodyGridControl;
            this.gridViewPrzychodPojazdy.Name = "gridViewPrzychodPojazdy";
            this.gridViewPrzychodPojazdy.OptionsView.ColumnAutoWidth = false;
            this.gridViewPrzychodPojazdy.OptionsView.ShowGroupPanel = false;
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
            this.gridColumnPojazdPrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            // gridViewPrzychodNieruchomosci
            // 
            this.gridViewPrzychodNieruchomosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscNazwa,
            this.gridColumnNieruchomoscAdres,
            this.gridColumnNieruchomoscKomentarz});
            this.gridViewPrzychodNieruchomosci.GridControl = this.przychodyGridControl;
            this.gridViewPrzychodNieruchomosci.Name = "gridViewPrzychodNieruchomosci";
            this.gridViewPrzychodNieruchomosci.OptionsView.ColumnAutoWidth = false;
            this.gridViewPrzychodNieruchomosci.OptionsView.RowAutoHeight = true;
            this.gridViewPrzychodNieruchomosci.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNieruchomoscNazwa
            // 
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
            this.gridColumnNieruchomoscAdres.Caption = "Adres";
            this.gridColumnNieruchomoscAdres.ColumnEdit = this.repositoryItemMemoEditNieruhomoscAdres;
            this.gridColumnNieruchomoscAdres.FieldName = "AdresWyswietlany";
            this.gridColumnNieruchomoscAdres.Name = "gridColumnNieruchomoscAdres";
            this.gridColumnNieruchomoscAdres.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscAdres.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscAdres.Visible = true;
            this.gridColumnNieruchomoscAdres.VisibleIndex = 1;
            // 
            // repositoryItemMemoEditNieruhomoscAdres
            // 
            this.repositoryItemMemoEditNieruhomoscAdres.Name = "repositoryItemMemoEditNieruhomoscAdres";
            this.repositoryItemMemoEditNieruhomoscAdres.ReadOnly = true;
            // 
            // gridColumnNieruchomoscKomentarz
            // 
            this.gridColumnNieruchomoscKomentarz.Caption = "Komentarz";
            this.gridColumnNieruchomoscKomentarz.FieldName = "Komentarz";
            this.gridColumnNieruchomoscKomentarz.Name = "gridColumnNieruchomoscKomentarz";
            this.gridColumnNieruchomoscKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscKomentarz.Visible = true;
            this.gridColumnNieruchomoscKomentarz.VisibleIndex = 2;
            // 
            // gridViewPrzychodOsoby
            // 
            this.gridViewPrzychodOsoby.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOsobaImie,
            this.gridColumnOsobaNazwisko});
            this.gridViewPrzychodOsoby.GridControl = this.przychodyGridControl;
            this.gridViewPrzychodOsoby.Name = "gridViewPrzychodOsoby";
            this.gridViewPrzychodOsoby.OptionsView.ColumnAutoWidth = false;
            this.gridViewPrzychodOsoby.OptionsView.ShowGroupPanel = false;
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
            // przychodyGridView
            // 
            this.przychodyGridView.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.przychodyGridView.Appearance.RowSeparator.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.przychodyGridView.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychDanePowiazane,
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychKwotaLiczbowo,
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychSaldoPoOperacji,
            this.gridColumnPrzychSaldoPoOperacjiLiczba,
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
            this.gridColumnPrzychTagi,
            this.gridColumnPrzychNazwaOkresu,
            this.gridColumnPrzychNazwaOkresuDoSortowania,
            this.gridColumnPrzychWykonany});
            this.przychodyGridView.GridControl = this.przychodyGridControl;
            this.przychodyGridView.Name = "przychodyGridView";
            this.przychodyGridView.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Excel;
            this.przychodyGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.przychodyGridView.OptionsLayout.LayoutVersion = "2.0";
            this.przychodyGridView.OptionsSelection.MultiSelect = true;
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.ShowFooter = true;
            this.przychodyGridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.przychodyGridView_RowCellClick);
            this.przychodyGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.przychodyGridView_CustomDrawCell);
            this.przychodyGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.przychodyGridView_CustomDrawFooterCell);
            this.przychodyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.przychodyGridView_RowStyle);
            this.przychodyGridView.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.przychodyGridView_MasterRowExpanded);
            this.przychodyGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.przychodyGridView_CustomRowCellEdit);
            this.przychodyGridView.TopRowChanged += new System.EventHandler(this.przychodyGridView_TopRowChanged);
            this.przychodyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.przychodyGridView_PopupMenuShowing);
            this.przychodyGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.przychodyGridView_CustomSummaryCalculate);
            this.przychodyGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.przychodyGridView_SelectionChanged);
            this.przychodyGridView.ColumnPositionChanged += new System.EventHandler(this.przychodyGridView_ColumnPositionChanged);
            this.przychodyGridView.FilterPopupExcelData += new DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataEventHandler(this.przychodyGridView_FilterPopupExcelData);
            this.przychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyGridView_CustomColumnSort);
            this.przychodyGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.przychodyGridView_BeforeLoadLayout);
            this.przychodyGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.przychodyGridView_MouseDown);
            this.przychodyGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.przychodyGridView_MouseUp);
            this.przychodyGridView.DoubleClick += new System.EventHandler(this.przychodyGridView_DoubleClick);
            this.przychodyGridView.RowCountChanged += new System.EventHandler(this.przychodyGridView_RowCountChanged);
            // 
            // gridColumnPrzychDanePowiazane
            // 
            this.gridColumnPrzychDanePowiazane.Caption = "Dane powiązane";
            this.gridColumnPrzychDanePowiazane.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.refresh_10x10;
            this.gridColumnPrzychDanePowiazane.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridColumnPrzychDanePowiazane.MaxWidth = 20;
            this.gridColumnPrzychDanePowiazane.MinWidth = 10;
            this.gridColumnPrzychDanePowiazane.Name = "gridColumnPrzychDanePowiazane";
            this.gridColumnPrzychDanePowiazane.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.AllowFocus = false;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.AllowMove = false;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.AllowShowHide = false;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.FixedWidth = true;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.ShowCaption = false;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychDanePowiazane.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychDanePowiazane.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPrzychDanePowiazane.OptionsFilter.AllowFilter = false;
            this.gridColumnPrzychDanePowiazane.Visible = true;
            this.gridColumnPrzychDanePowiazane.VisibleIndex = 0;
            this.gridColumnPrzychDanePowiazane.Width = 10;
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnPrzychTytulPrzych.FieldName = "NazwaKategorii";
            this.gridColumnPrzychTytulPrzych.Name = "gridColumnPrzychTytulPrzych";
            this.gridColumnPrzychTytulPrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychTytulPrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychTytulPrzych.OptionsFilter.PopupExcelFilterDefaultTab = DevExpress.XtraGrid.Columns.ExcelFilterDefaultTab.Filters;
            this.gridColumnPrzychTytulPrzych.OptionsFilter.PopupExcelFilterEnumFilters = DevExpress.XtraGrid.Columns.ExcelFilterEnumFilters.ListOfValues;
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
            this.gridColumnPrzychKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychKwota.Visible = true;
            this.gridColumnPrzychKwota.VisibleIndex = 2;
            // 
            // gridColumnPrzychKwotaLiczbowo
            // 
            this.gridColumnPrzychKwotaLiczbowo.Caption = "Kwota liczbowo";
            this.gridColumnPrzychKwotaLiczbowo.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPrzychKwotaLiczbowo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPrzychKwotaLiczbowo.FieldName = "Kwota";
            this.gridColumnPrzychKwotaLiczbowo.Name = "gridColumnPrzychKwotaLiczbowo";
            this.gridColumnPrzychKwotaLiczbowo.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKwotaLiczbowo.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKwotaLiczbowo.OptionsFilter.PopupExcelFilterDefaultTab = DevExpress.XtraGrid.Columns.ExcelFilterDefaultTab.Values;
            this.gridColumnPrzychKwotaLiczbowo.OptionsFilter.PopupExcelFilterEnumFilters = DevExpress.XtraGrid.Columns.ExcelFilterEnumFilters.ListOfValues;
            // 
            // gridColumnPrzychWplaconoNa
            // 
            this.gridColumnPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnPrzychWplaconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnPrzychWplaconoNa.Name = "gridColumnPrzychWplaconoNa";
            this.gridColumnPrzychWplaconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWplaconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychWplaconoNa.Visible = true;
            this.gridColumnPrzychWplaconoNa.VisibleIndex = 3;
            // 
            // gridColumnPrzychSaldoPoOperacji
            // 
            this.gridColumnPrzychSaldoPoOperacji.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychSaldoPoOperacji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychSaldoPoOperacji.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychSaldoPoOperacji.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychSaldoPoOperacji.Caption = "Saldo po operacji";
            this.gridColumnPrzychSaldoPoOperacji.FieldName = "HistoriaOperacjiSaldoWyswietlane";
            this.gridColumnPrzychSaldoPoOperacji.Name = "gridColumnPrzychSaldoPoOperacji";
            this.gridColumnPrzychSaldoPoOperacji.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychSaldoPoOperacji.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychSaldoPoOperacji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychSaldoPoOperacji.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPrzychSaldoPoOperacji.Visible = true;
            this.gridColumnPrzychSaldoPoOperacji.VisibleIndex = 4;
            // 
            // gridColumnPrzychSaldoPoOperacjiLiczba
            // 
            this.gridColumnPrzychSaldoPoOperacjiLiczba.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychSaldoPoOperacjiLiczba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychSaldoPoOperacjiLiczba.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychSaldoPoOperacjiLiczba.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychSaldoPoOperacjiLiczba.Caption = "Saldo po operacji liczbowo";
            this.gridColumnPrzychSaldoPoOperacjiLiczba.FieldName = "HistoriaOperacjiSaldo";
            this.gridColumnPrzychSaldoPoOperacjiLiczba.Name = "gridColumnPrzychSaldoPoOperacjiLiczba";
            this.gridColumnPrzychSaldoPoOperacjiLiczba.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychSaldoPoOperacjiLiczba.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychSaldoPoOperacjiLiczba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychKiedy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychKiedy.Caption = "Kiedy";
            this.gridColumnPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnPrzychKiedy.Name = "gridColumnPrzychKiedy";
            this.gridColumnPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKiedy.OptionsFilter.PopupExcelFilterDefaultTab = DevExpress.XtraGrid.Columns.ExcelFilterDefaultTab.Filters;
            this.gridColumnPrzychKiedy.OptionsFilter.PopupExcelFilterEnumFilters = DevExpress.XtraGrid.Columns.ExcelFilterEnumFilters.ListOfValues;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 5;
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
            this.gridColumnPrzychKto.VisibleIndex = 6;
            // 
            // gridColumnPrzychKoment
            // 
            this.gridColumnPrzychKoment.Caption = "Komentarz";
            this.gridColumnPrzychKoment.FieldName = "Komentarz";
            this.gridColumnPrzychKoment.Name = "gridColumnPrzychKoment";
            this.gridColumnPrzychKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKoment.OptionsFilter.PopupExcelFilterDefaultTab = DevExpress.XtraGrid.Columns.ExcelFilterDefaultTab.Filters;
            this.gridColumnPrzychKoment.OptionsFilter.PopupExcelFilterEnumFilters = DevExpress.XtraGrid.Columns.ExcelFilterEnumFilters.ListOfValues;
            this.gridColumnPrzychKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPrzychKoment.Visible = true;
            this.gridColumnPrzychKoment.VisibleIndex = 7;
            // 
            // gridColumnPrzychZalacznik
            // 
            this.gridColumnPrzychZalacznik.Caption = "Załącznik";
            this.gridColumnPrzychZalacznik.ColumnEdit = this.zalacznikDoPrzychoduRepositoryItemButtonEdit;
            this.gridColumnPrzychZalacznik.FieldName = "Zalacznik";
            this.gridColumnPrzychZalacznik.Name = "gridColumnPrzychZalacznik";
            this.gridColumnPrzychZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPrzychZalacznik.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // zalacznikDoPrzychoduRepositoryItemButtonEdit
            // 
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.Name = "zalacznikDoPrzychoduRepositoryItemButtonEdit";
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.zalacznikDoPrzychoduRepositoryItemButtonEdit_ButtonClick);
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.zalacznikDoPrzychoduRepositoryItemButtonEdit_CustomDisplayText);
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
            this.gridColumnPrzychL1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychL1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychL1.Caption = "Liczba1";
            this.gridColumnPrzychL1.FieldName = "KolumnaFloat1";
            this.gridColumnPrzychL1.Name = "gridColumnPrzychL1";
            this.gridColumnPrzychL1.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL1.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL2
            // 
            this.gridColumnPrzychL2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychL2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychL2.Caption = "Liczba2";
            this.gridColumnPrzychL2.FieldName = "KolumnaFloat2";
            this.gridColumnPrzychL2.Name = "gridColumnPrzychL2";
            this.gridColumnPrzychL2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL3
            // 
            this.gridColumnPrzychL3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychL3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychL3.Caption = "Liczba3";
            this.gridColumnPrzychL3.FieldName = "KolumnaFloat3";
            this.gridColumnPrzychL3.Name = "gridColumnPrzychL3";
            this.gridColumnPrzychL3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL4
            // 
            this.gridColumnPrzychL4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychL4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychL4.Caption = "Liczba4";
            this.gridColumnPrzychL4.FieldName = "KolumnaFloat4";
            this.gridColumnPrzychL4.Name = "gridColumnPrzychL4";
            this.gridColumnPrzychL4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL5
            // 
            this.gridColumnPrzychL5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychL5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychL5.Caption = "Liczba5";
            this.gridColumnPrzychL5.FieldName = "KolumnaFloat5";
            this.gridColumnPrzychL5.Name = "gridColumnPrzychL5";
            this.gridColumnPrzychL5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL6
            // 
            this.gridColumnPrzychL6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychL6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychL6.Caption = "Liczba6";
            this.gridColumnPrzychL6.FieldName = "KolumnaFloat6";
            this.gridColumnPrzychL6.Name = "gridColumnPrzychL6";
            this.gridColumnPrzychL6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL7
            // 
            this.gridColumnPrzychL7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychL7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPrzychL7.Caption = "Liczba7";
            this.gridColumnPrzychL7.FieldName = "KolumnaFloat7";
            this.gridColumnPrzychL7.Name = "gridColumnPrzychL7";
            this.gridColumnPrzychL7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL8
            // 
            this.gridColumnPrzychL8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychL8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.gridColumnPrzychTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // gridColumnPrzychNazwaOkresu
            // 
            this.gridColumnPrzychNazwaOkresu.Caption = "Okres rozliczeniowy";
            this.gridColumnPrzychNazwaOkresu.FieldName = "NazwaOkresu";
            this.gridColumnPrzychNazwaOkresu.Name = "gridColumnPrzychNazwaOkresu";
            this.gridColumnPrzychNazwaOkresu.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychNazwaOkresu.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychNazwaOkresu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychNazwaOkresuDoSortowania
            // 
            this.gridColumnPrzychNazwaOkresuDoSortowania.Caption = "Nazwa okresu";
            this.gridColumnPrzychNazwaOkresuDoSortowania.FieldName = "NazwaOkresuDoAnaliz";
            this.gridColumnPrzychNazwaOkresuDoSortowania.Name = "gridColumnPrzychNazwaOkresuDoSortowania";
            this.gridColumnPrzychNazwaOkresuDoSortowania.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychNazwaOkresuDoSortowania.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychNazwaOkresuDoSortowania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychWykonany
            // 
            this.gridColumnPrzychWykonany.Caption = "Wykonany";
            this.gridColumnPrzychWykonany.FieldName = "Wykonany";
            this.gridColumnPrzychWykonany.Name = "gridColumnPrzychWykonany";
            this.gridColumnPrzychWykonany.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychWykonany.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychWykonany.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // przychodyPustyRepositoryItemTextEdit
            // 
            this.przychodyPustyRepositoryItemTextEdit.AutoHeight = false;
            this.przychodyPustyRepositoryItemTextEdit.Name = "przychodyPustyRepositoryItemTextEdit";
            this.przychodyPustyRepositoryItemTextEdit.ReadOnly = true;
            this.przychodyPustyRepositoryItemTextEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // GridPrzychody
            // 
            this.Controls.Add(this.przychodyGridControl);
            this.Name = "GridPrzychody";
            this.Size = new System.Drawing.Size(737, 323);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychodParagony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychodPojazdy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychodNieruchomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNieruhomoscAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzychodOsoby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl przychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTytulPrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwotaLiczbowo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWplaconoNa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychZalacznik;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoPrzychoduRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNrTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychAktualizujAutomatycznieOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychMiejscePrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKategoriaPrzychodowNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTagi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit przychodyPustyRepositoryItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNazwaOkresu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychNazwaOkresuDoSortowania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychSaldoPoOperacji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychSaldoPoOperacjiLiczba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWykonany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychDanePowiazane;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrzychodParagony;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrzychodPojazdy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrzychodNieruchomosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrzychodOsoby;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagonNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagonZalacznik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagonDataZakupu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagonDataKoncaGwarancji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagonDataKoncaRekojmi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagonDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagonKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnParagonTagi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoParagonuRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPojazdNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPojazdPrzebieg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPojazdDataZakupu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPojazdRodzajSilnika;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPojazdRodzajPaliwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPojazdWlasciciel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOsobaImie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOsobaNazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscAdres;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNieruchomoscKomentarz;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditNieruhomoscAdres;
    }
}
