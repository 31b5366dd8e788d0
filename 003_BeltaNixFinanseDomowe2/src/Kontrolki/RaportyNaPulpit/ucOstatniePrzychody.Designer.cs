namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    partial class ucOstatniePrzychody
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (wszystkiePrzychody != null)
                {
                    wszystkiePrzychody.ListChanged -= wszystkiePrzychody_ListChanged;
                }

                if (components != null)
                {
                    components.Dispose();
                }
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
            this.przychodyGridControl = new DevExpress.XtraGrid.GridControl();
            this.przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumnPrzychSaldoPoOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // przychodyGridControl
            // 
            this.przychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przychodyGridControl.Location = new System.Drawing.Point(0, 0);
            this.przychodyGridControl.MainView = this.przychodyGridView;
            this.przychodyGridControl.Name = "przychodyGridControl";
            this.przychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.przychodyGridControl.Size = new System.Drawing.Size(526, 287);
            this.przychodyGridControl.TabIndex = 3;
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
            // 
            // przychodyGridView
            // 
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychSaldoPoOperacji,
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
            this.przychodyGridView.OptionsSelection.MultiSelect = true;
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.przychodyGridView.OptionsView.EnableAppearanceOddRow = true;
            this.przychodyGridView.OptionsView.ShowGroupPanel = false;
            this.przychodyGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.przychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyGridView_CustomColumnSort);
            this.przychodyGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.przychodyGridView_BeforeLoadLayout);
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
            this.gridColumnPrzychTytulPrzych.VisibleIndex = 0;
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
            this.gridColumnPrzychKwota.VisibleIndex = 1;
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
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.Caption = "Kiedy";
            this.gridColumnPrzychKiedy.FieldName = "DataDodania";
            this.gridColumnPrzychKiedy.Name = "gridColumnPrzychKiedy";
            this.gridColumnPrzychKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 2;
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.Caption = "Kto";
            this.gridColumnPrzychKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
            this.gridColumnPrzychKto.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychKto.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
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
            this.gridColumnPrzychT1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychT1.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT2
            // 
            this.gridColumnPrzychT2.Caption = "Tekst2";
            this.gridColumnPrzychT2.FieldName = "KolumnaString2";
            this.gridColumnPrzychT2.Name = "gridColumnPrzychT2";
            this.gridColumnPrzychT2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT2.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychT2.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT3
            // 
            this.gridColumnPrzychT3.Caption = "Tekst3";
            this.gridColumnPrzychT3.FieldName = "KolumnaString3";
            this.gridColumnPrzychT3.Name = "gridColumnPrzychT3";
            this.gridColumnPrzychT3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychT3.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT4
            // 
            this.gridColumnPrzychT4.Caption = "Tekst4";
            this.gridColumnPrzychT4.FieldName = "KolumnaString4";
            this.gridColumnPrzychT4.Name = "gridColumnPrzychT4";
            this.gridColumnPrzychT4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychT4.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT5
            // 
            this.gridColumnPrzychT5.Caption = "Tekst5";
            this.gridColumnPrzychT5.FieldName = "KolumnaString5";
            this.gridColumnPrzychT5.Name = "gridColumnPrzychT5";
            this.gridColumnPrzychT5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT5.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychT5.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT6
            // 
            this.gridColumnPrzychT6.Caption = "Tekst6";
            this.gridColumnPrzychT6.FieldName = "KolumnaString6";
            this.gridColumnPrzychT6.Name = "gridColumnPrzychT6";
            this.gridColumnPrzychT6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT6.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychT6.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT7
            // 
            this.gridColumnPrzychT7.Caption = "Tekst7";
            this.gridColumnPrzychT7.FieldName = "KolumnaString7";
            this.gridColumnPrzychT7.Name = "gridColumnPrzychT7";
            this.gridColumnPrzychT7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT7.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychT7.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychT8
            // 
            this.gridColumnPrzychT8.Caption = "Tekst8";
            this.gridColumnPrzychT8.FieldName = "KolumnaString8";
            this.gridColumnPrzychT8.Name = "gridColumnPrzychT8";
            this.gridColumnPrzychT8.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychT8.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychT8.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychT8.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL1
            // 
            this.gridColumnPrzychL1.Caption = "Liczba1";
            this.gridColumnPrzychL1.FieldName = "KolumnaFloat1";
            this.gridColumnPrzychL1.Name = "gridColumnPrzychL1";
            this.gridColumnPrzychL1.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL1.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychL1.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL2
            // 
            this.gridColumnPrzychL2.Caption = "Liczba2";
            this.gridColumnPrzychL2.FieldName = "KolumnaFloat2";
            this.gridColumnPrzychL2.Name = "gridColumnPrzychL2";
            this.gridColumnPrzychL2.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL2.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL2.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychL2.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL3
            // 
            this.gridColumnPrzychL3.Caption = "Liczba3";
            this.gridColumnPrzychL3.FieldName = "KolumnaFloat3";
            this.gridColumnPrzychL3.Name = "gridColumnPrzychL3";
            this.gridColumnPrzychL3.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL3.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychL3.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL4
            // 
            this.gridColumnPrzychL4.Caption = "Liczba4";
            this.gridColumnPrzychL4.FieldName = "KolumnaFloat4";
            this.gridColumnPrzychL4.Name = "gridColumnPrzychL4";
            this.gridColumnPrzychL4.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL4.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychL4.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL5
            // 
            this.gridColumnPrzychL5.Caption = "Liczba5";
            this.gridColumnPrzychL5.FieldName = "KolumnaFloat5";
            this.gridColumnPrzychL5.Name = "gridColumnPrzychL5";
            this.gridColumnPrzychL5.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL5.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL5.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychL5.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL6
            // 
            this.gridColumnPrzychL6.Caption = "Liczba6";
            this.gridColumnPrzychL6.FieldName = "KolumnaFloat6";
            this.gridColumnPrzychL6.Name = "gridColumnPrzychL6";
            this.gridColumnPrzychL6.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL6.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL6.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychL6.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL7
            // 
            this.gridColumnPrzychL7.Caption = "Liczba7";
            this.gridColumnPrzychL7.FieldName = "KolumnaFloat7";
            this.gridColumnPrzychL7.Name = "gridColumnPrzychL7";
            this.gridColumnPrzychL7.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL7.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL7.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychL7.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzychL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnPrzychL8
            // 
            this.gridColumnPrzychL8.Caption = "Liczba8";
            this.gridColumnPrzychL8.FieldName = "KolumnaFloat8";
            this.gridColumnPrzychL8.Name = "gridColumnPrzychL8";
            this.gridColumnPrzychL8.OptionsColumn.AllowEdit = false;
            this.gridColumnPrzychL8.OptionsColumn.ReadOnly = true;
            this.gridColumnPrzychL8.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzychL8.OptionsColumn.ShowInExpressionEditor = false;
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
            // ucOstatniePrzychody
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.przychodyGridControl);
            this.Name = "ucOstatniePrzychody";
            this.Size = new System.Drawing.Size(526, 287);
            this.Load += new System.EventHandler(this.ucOstatniePrzychody_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl przychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTytulPrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWplaconoNa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychZalacznik;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTagi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychL8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychSaldoPoOperacji;
    }
}
