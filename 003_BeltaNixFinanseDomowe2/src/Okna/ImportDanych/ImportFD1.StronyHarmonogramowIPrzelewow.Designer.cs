namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// Kontrolka służąca do importu danych z starej wersji aplikacji
    /// </summary>
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Keep the closing EndInit and ResumeLayout calls after every property assignment.
        /// </summary>
        void InitializeComponentPart6()
        {
            this.gridColumnLokataStan.OptionsColumn.AllowShowHide = false;
            this.gridColumnLokataStan.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataStan.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnLokataStan.Visible = true;
            this.gridColumnLokataStan.VisibleIndex = 14;
            // 
            // xtraTabPageHarmLokat
            // 
            this.xtraTabPageHarmLokat.Controls.Add(this.harmonogramyLokatGridControl);
            this.xtraTabPageHarmLokat.Name = "xtraTabPageHarmLokat";
            this.xtraTabPageHarmLokat.Size = new System.Drawing.Size(777, 290);
            this.xtraTabPageHarmLokat.Text = "Harmonogramy lokat";
            // 
            // harmonogramyLokatGridControl
            // 
            this.harmonogramyLokatGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.harmonogramyLokatGridControl.Location = new System.Drawing.Point(0, 0);
            this.harmonogramyLokatGridControl.MainView = this.harmonogramyLokatGridView;
            this.harmonogramyLokatGridControl.Name = "harmonogramyLokatGridControl";
            this.harmonogramyLokatGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditHarmLok,
            this.repositoryItemCheckEditHarmLokImportuj});
            this.harmonogramyLokatGridControl.ShowOnlyPredefinedDetails = true;
            this.harmonogramyLokatGridControl.Size = new System.Drawing.Size(777, 290);
            this.harmonogramyLokatGridControl.TabIndex = 6;
            this.harmonogramyLokatGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.harmonogramyLokatGridView});
            // 
            // harmonogramyLokatGridView
            // 
            this.harmonogramyLokatGridView.Appearance.GroupRow.FontSizeDelta = 1;
            this.harmonogramyLokatGridView.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.harmonogramyLokatGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHarmLokImportuj,
            this.gridColumnHarmLokBank,
            this.gridColumnHarmLokNazwa,
            this.gridColumnHarmLokOkresDepozytu,
            this.gridColumnHarmLokJednostkaDepozytu,
            this.gridColumnHarmLokProcWSkaliRoku,
            this.gridColumnHarmLokKapitalizacja,
            this.gridColumnHarmLokKwotaMin,
            this.gridColumnHarmLokKwotaMax,
            this.gridColumnHarmLokOprocentowanie,
            this.gridColumnHarmLokWymaganeKontoOsob,
            this.gridColumnHarmLokMozliwoscZerwania,
            this.gridColumnHarmLokWarunkiZerwania,
            this.gridColumnHarmLokPozostaleInfo,
            this.gridColumnHarmLokDataDodania});
            this.harmonogramyLokatGridView.GridControl = this.harmonogramyLokatGridControl;
            this.harmonogramyLokatGridView.GroupCount = 1;
            this.harmonogramyLokatGridView.GroupRowHeight = 30;
            this.harmonogramyLokatGridView.Name = "harmonogramyLokatGridView";
            this.harmonogramyLokatGridView.OptionsView.ColumnAutoWidth = false;
            this.harmonogramyLokatGridView.OptionsView.ShowGroupPanel = false;
            this.harmonogramyLokatGridView.RowHeight = 30;
            this.harmonogramyLokatGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokBank, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokOkresDepozytu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokJednostkaDepozytu, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnHarmLokProcWSkaliRoku, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.harmonogramyLokatGridView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.harmonogramyLokatGridView_CustomDrawGroupRow);
            this.harmonogramyLokatGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.harmonogramyLokatGridView_RowCellStyle);
            this.harmonogramyLokatGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.harmonogramyLokatGridView_ShowingEditor);
            this.harmonogramyLokatGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.harmonogramyLokatGridView_FocusedRowChanged);
            this.harmonogramyLokatGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.harmonogramyLokatGridView_CustomColumnSort);
            this.harmonogramyLokatGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.harmonogramyLokatGridView_CustomColumnDisplayText);
            // 
            // gridColumnHarmLokImportuj
            // 
            this.gridColumnHarmLokImportuj.Caption = "Importuj";
            this.gridColumnHarmLokImportuj.ColumnEdit = this.repositoryItemCheckEditHarmLokImportuj;
            this.gridColumnHarmLokImportuj.FieldName = "Importuj";
            this.gridColumnHarmLokImportuj.MaxWidth = 80;
            this.gridColumnHarmLokImportuj.MinWidth = 55;
            this.gridColumnHarmLokImportuj.Name = "gridColumnHarmLokImportuj";
            this.gridColumnHarmLokImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHarmLokImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnHarmLokImportuj.Visible = true;
            this.gridColumnHarmLokImportuj.VisibleIndex = 0;
            this.gridColumnHarmLokImportuj.Width = 76;
            // 
            // repositoryItemCheckEditHarmLokImportuj
            // 
            this.repositoryItemCheckEditHarmLokImportuj.AutoHeight = false;
            this.repositoryItemCheckEditHarmLokImportuj.Name = "repositoryItemCheckEditHarmLokImportuj";
            this.repositoryItemCheckEditHarmLokImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditHarmLokImportuj_CheckedChanged);
            // 
            // gridColumnHarmLokBank
            // 
            this.gridColumnHarmLokBank.Caption = "Bank";
            this.gridColumnHarmLokBank.FieldName = "Bank";
            this.gridColumnHarmLokBank.Name = "gridColumnHarmLokBank";
            this.gridColumnHarmLokBank.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowFocus = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnHarmLokBank.OptionsColumn.AllowMove = false;
            this.gridColumnHarmLokBank.OptionsColumn.AllowShowHide = false;
            this.gridColumnHarmLokBank.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokBank.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnHarmLokBank.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokBank.Visible = true;
            this.gridColumnHarmLokBank.VisibleIndex = 0;
            // 
            // gridColumnHarmLokNazwa
            // 
            this.gridColumnHarmLokNazwa.Caption = "Nazwa";
            this.gridColumnHarmLokNazwa.FieldName = "Nazwa";
            this.gridColumnHarmLokNazwa.Name = "gridColumnHarmLokNazwa";
            this.gridColumnHarmLokNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokNazwa.Visible = true;
            this.gridColumnHarmLokNazwa.VisibleIndex = 1;
            // 
            // gridColumnHarmLokOkresDepozytu
            // 
            this.gridColumnHarmLokOkresDepozytu.Caption = "Okres depozytu";
            this.gridColumnHarmLokOkresDepozytu.FieldName = "OkresDepozytu";
            this.gridColumnHarmLokOkresDepozytu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokOkresDepozytu.Name = "gridColumnHarmLokOkresDepozytu";
            this.gridColumnHarmLokOkresDepozytu.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokOkresDepozytu.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokOkresDepozytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokOkresDepozytu.Visible = true;
            this.gridColumnHarmLokOkresDepozytu.VisibleIndex = 2;
            // 
            // gridColumnHarmLokJednostkaDepozytu
            // 
            this.gridColumnHarmLokJednostkaDepozytu.Caption = "Jednostka depozytu";
            this.gridColumnHarmLokJednostkaDepozytu.FieldName = "JednostkaDepozytu";
            this.gridColumnHarmLokJednostkaDepozytu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokJednostkaDepozytu.Name = "gridColumnHarmLokJednostkaDepozytu";
            this.gridColumnHarmLokJednostkaDepozytu.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokJednostkaDepozytu.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokJednostkaDepozytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokJednostkaDepozytu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHarmLokJednostkaDepozytu.Visible = true;
            this.gridColumnHarmLokJednostkaDepozytu.VisibleIndex = 3;
            // 
            // gridColumnHarmLokProcWSkaliRoku
            // 
            this.gridColumnHarmLokProcWSkaliRoku.Caption = "% w skali roku";
            this.gridColumnHarmLokProcWSkaliRoku.DisplayFormat.FormatString = "p2";
            this.gridColumnHarmLokProcWSkaliRoku.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnHarmLokProcWSkaliRoku.FieldName = "OprocentowanieWSkaliRoku";
            this.gridColumnHarmLokProcWSkaliRoku.Name = "gridColumnHarmLokProcWSkaliRoku";
            this.gridColumnHarmLokProcWSkaliRoku.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokProcWSkaliRoku.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokProcWSkaliRoku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokProcWSkaliRoku.Visible = true;
            this.gridColumnHarmLokProcWSkaliRoku.VisibleIndex = 4;
            // 
            // gridColumnHarmLokKapitalizacja
            // 
            this.gridColumnHarmLokKapitalizacja.Caption = "Kapitalizacja";
            this.gridColumnHarmLokKapitalizacja.FieldName = "KapitalizacjaOdsetek";
            this.gridColumnHarmLokKapitalizacja.Name = "gridColumnHarmLokKapitalizacja";
            this.gridColumnHarmLokKapitalizacja.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKapitalizacja.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKapitalizacja.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKapitalizacja.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHarmLokKapitalizacja.Visible = true;
            this.gridColumnHarmLokKapitalizacja.VisibleIndex = 5;
            // 
            // gridColumnHarmLokKwotaMin
            // 
            this.gridColumnHarmLokKwotaMin.Caption = "Kwota minimalna";
            this.gridColumnHarmLokKwotaMin.FieldName = "KwotaMinimalna";
            this.gridColumnHarmLokKwotaMin.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokKwotaMin.Name = "gridColumnHarmLokKwotaMin";
            this.gridColumnHarmLokKwotaMin.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKwotaMin.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKwotaMin.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKwotaMin.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHarmLokKwotaMax
            // 
            this.gridColumnHarmLokKwotaMax.Caption = "Kwota maksymalna";
            this.gridColumnHarmLokKwotaMax.FieldName = "KwotaMaksymalna";
            this.gridColumnHarmLokKwotaMax.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokKwotaMax.Name = "gridColumnHarmLokKwotaMax";
            this.gridColumnHarmLokKwotaMax.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokKwotaMax.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokKwotaMax.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHarmLokKwotaMax.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnHarmLokOprocentowanie
            // 
            this.gridColumnHarmLokOprocentowanie.Caption = "Oprocentowanie";
            this.gridColumnHarmLokOprocentowanie.ColumnEdit = this.repositoryItemTextEditHarmLok;
            this.gridColumnHarmLokOprocentowanie.FieldName = "OprocentowanieStaleWCalymOkresieLokaty";
            this.gridColumnHarmLokOprocentowanie.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnHarmLokOprocentowanie.Name = "gridColumnHarmLokOprocentowanie";
            this.gridColumnHarmLokOprocentowanie.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokOprocentowanie.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokOprocentowanie.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // repositoryItemTextEditHarmLok
            // 
            this.repositoryItemTextEditHarmLok.AutoHeight = false;
            this.repositoryItemTextEditHarmLok.Name = "repositoryItemTextEditHarmLok";
            // 
            // gridColumnHarmLokWymaganeKontoOsob
            // 
            this.gridColumnHarmLokWymaganeKontoOsob.Caption = "Wymagane konto osobiste";
            this.gridColumnHarmLokWymaganeKontoOsob.FieldName = "WymaganeKontoOsobisteWTymBanku";
            this.gridColumnHarmLokWymaganeKontoOsob.Name = "gridColumnHarmLokWymaganeKontoOsob";
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWymaganeKontoOsob.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokMozliwoscZerwania
            // 
            this.gridColumnHarmLokMozliwoscZerwania.Caption = "Możliwość wcześniejszego zerwania";
            this.gridColumnHarmLokMozliwoscZerwania.FieldName = "MozliwoscWczesniejszegoZerwaniaLokaty";
            this.gridColumnHarmLokMozliwoscZerwania.Name = "gridColumnHarmLokMozliwoscZerwania";
            this.gridColumnHarmLokMozliwoscZerwania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokMozliwoscZerwania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokMozliwoscZerwania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokWarunkiZerwania
            // 
            this.gridColumnHarmLokWarunkiZerwania.Caption = "Warunki zerwania";
            this.gridColumnHarmLokWarunkiZerwania.FieldName = "WarunkiWczesniejszegoZerwaniaLokaty";
            this.gridColumnHarmLokWarunkiZerwania.Name = "gridColumnHarmLokWarunkiZerwania";
            this.gridColumnHarmLokWarunkiZerwania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokWarunkiZerwania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokWarunkiZerwania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokPozostaleInfo
            // 
            this.gridColumnHarmLokPozostaleInfo.Caption = "Pozostałe informacje";
            this.gridColumnHarmLokPozostaleInfo.FieldName = "PozostaleInformacje";
            this.gridColumnHarmLokPozostaleInfo.Name = "gridColumnHarmLokPozostaleInfo";
            this.gridColumnHarmLokPozostaleInfo.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokPozostaleInfo.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokPozostaleInfo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHarmLokDataDodania
            // 
            this.gridColumnHarmLokDataDodania.Caption = "Data dodania";
            this.gridColumnHarmLokDataDodania.FieldName = "DataDodania";
            this.gridColumnHarmLokDataDodania.Name = "gridColumnHarmLokDataDodania";
            this.gridColumnHarmLokDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnHarmLokDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnHarmLokDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            // 
            // wyborPrzelewowMiedzyOszczednosciamiWizardPage
            // 
            this.wyborPrzelewowMiedzyOszczednosciamiWizardPage.Controls.Add(this.tableLayoutPanel14);
            this.wyborPrzelewowMiedzyOszczednosciamiWizardPage.DescriptionText = "";
            this.wyborPrzelewowMiedzyOszczednosciamiWizardPage.Name = "wyborPrzelewowMiedzyOszczednosciamiWizardPage";
            this.wyborPrzelewowMiedzyOszczednosciamiWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborPrzelewowMiedzyOszczednosciamiWizardPage.Text = "Wybór przelewów do importu";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 4;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel14.Controls.Add(this.labelControl14, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.pictureBox14, 3, 0);
            this.tableLayoutPanel14.Controls.Add(this.checkEditPominImportPrzelewowMiedzyOszczednosciami, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.historiaPrzelewowOszczednosciGridControl, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.checkEditAktualizujOszczednosciPrzelewy, 1, 2);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 3;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel14.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel14.TabIndex = 7;
            // 
            // labelControl14
            // 
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl14.Location = new System.Drawing.Point(3, 22);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(136, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Przelewy do zaimportowania";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.piggy_bank_przelew_32x32;
            this.pictureBox14.Location = new System.Drawing.Point(754, 3);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(32, 32);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox14.TabIndex = 1;
            this.pictureBox14.TabStop = false;
            // 
            // checkEditPominImportPrzelewowMiedzyOszczednosciami
            // 
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Name = "checkEditPominImportPrzelewowMiedzyOszczednosciami";
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Properties.AutoWidth = true;
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Properties.Caption = "Pomiń import przelewów";
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Size = new System.Drawing.Size(137, 19);
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.TabIndex = 4;
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.CheckedChanged += new System.EventHandler(this.checkEditPominImportPrzelewowMiedzyOszczednosciami_CheckedChanged);
            // 
            // historiaPrzelewowOszczednosciGridControl
            // 
            this.tableLayoutPanel14.SetColumnSpan(this.historiaPrzelewowOszczednosciGridControl, 4);
            this.historiaPrzelewowOszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.historiaPrzelewowOszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaPrzelewowOszczednosciGridControl.Location = new System.Drawing.Point(3, 41);
            this.historiaPrzelewowOszczednosciGridControl.MainView = this.historiaPrzelewowOszczednosciGridView;
            this.historiaPrzelewowOszczednosciGridControl.Name = "historiaPrzelewowOszczednosciGridControl";
            this.historiaPrzelewowOszczednosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditHisPrzelewuImportuj,
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ,
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa,
            this.repositoryItemLookUpEditHistPrzelOsoba});
            this.historiaPrzelewowOszczednosciGridControl.ShowOnlyPredefinedDetails = true;
            this.historiaPrzelewowOszczednosciGridControl.Size = new System.Drawing.Size(783, 318);
            this.historiaPrzelewowOszczednosciGridControl.TabIndex = 5;
            this.historiaPrzelewowOszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaPrzelewowOszczednosciGridView});
            // 
            // historiaPrzelewowOszczednosciGridView
            // 
            this.historiaPrzelewowOszczednosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.importujHistPrzelewowGridColumn,
            this.oszczZhistPrzelewowGridColumn,
            this.oszczNaHistPrzelewowGridColumn,
            this.kwotaHistPrzelewowGridColumn,
            this.dataPrzelewuHistPrzelewowGridColumn,
            this.osobaHistPrzelewowGridColumn,
            this.komentarzHistPrzelewowGridColumn});
            this.historiaPrzelewowOszczednosciGridView.GridControl = this.historiaPrzelewowOszczednosciGridControl;
            this.historiaPrzelewowOszczednosciGridView.Name = "historiaPrzelewowOszczednosciGridView";
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowFooter = true;
            this.historiaPrzelewowOszczednosciGridView.OptionsView.ShowGroupPanel = false;
            this.historiaPrzelewowOszczednosciGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPrzelewuHistPrzelewowGridColumn, DevExpress.Data.ColumnSortOrder.Descending)});
            this.historiaPrzelewowOszczednosciGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.historiaPrzelewowOszczednosciGridView_RowCellStyle);
            this.historiaPrzelewowOszczednosciGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.historiaPrzelewowOszczednosciGridView_RowStyle);
            this.historiaPrzelewowOszczednosciGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.historiaPrzelewowOszczednosciGridView_PopupMenuShowing);
            this.historiaPrzelewowOszczednosciGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomSummaryCalculate);
            this.historiaPrzelewowOszczednosciGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.historiaPrzelewowOszczednosciGridView_ShowingEditor);
            this.historiaPrzelewowOszczednosciGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.historiaPrzelewowOszczednosciGridView_CustomColumnSort);
            // 
            // importujHistPrzelewowGridColumn
            // 
            this.importujHistPrzelewowGridColumn.Caption = "Importuj";
            this.importujHistPrzelewowGridColumn.ColumnEdit = this.repositoryItemCheckEditHisPrzelewuImportuj;
            this.importujHistPrzelewowGridColumn.FieldName = "Importuj";
            this.importujHistPrzelewowGridColumn.MaxWidth = 80;
            this.importujHistPrzelewowGridColumn.MinWidth = 55;
            this.importujHistPrzelewowGridColumn.Name = "importujHistPrzelewowGridColumn";
            this.importujHistPrzelewowGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.importujHistPrzelewowGridColumn.Visible = true;
            this.importujHistPrzelewowGridColumn.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditHisPrzelewuImportuj
            // 
            this.repositoryItemCheckEditHisPrzelewuImportuj.AutoHeight = false;
            this.repositoryItemCheckEditHisPrzelewuImportuj.Name = "repositoryItemCheckEditHisPrzelewuImportuj";
            this.repositoryItemCheckEditHisPrzelewuImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditHisPrzelewuImportuj_CheckedChanged);
            // 
            // oszczZhistPrzelewowGridColumn
            // 
            this.oszczZhistPrzelewowGridColumn.Caption = "Przelew z";
            this.oszczZhistPrzelewowGridColumn.ColumnEdit = this.repositoryItemLookUpEditHistPrzelOszczednoscZ;
            this.oszczZhistPrzelewowGridColumn.FieldName = "OszczednoscZ";
            this.oszczZhistPrzelewowGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.oszczZhistPrzelewowGridColumn.Name = "oszczZhistPrzelewowGridColumn";
            this.oszczZhistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczZhistPrzelewowGridColumn.Visible = true;
            this.oszczZhistPrzelewowGridColumn.VisibleIndex = 1;
            // 
            // repositoryItemLookUpEditHistPrzelOszczednoscZ
            // 
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.AutoHeight = false;
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.Name = "repositoryItemLookUpEditHistPrzelOszczednoscZ";
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_EditValueChanged);
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_MouseDown);
            // 
            // oszczNaHistPrzelewowGridColumn
            // 
            this.oszczNaHistPrzelewowGridColumn.Caption = "Przelew na";
            this.oszczNaHistPrzelewowGridColumn.ColumnEdit = this.repositoryItemLookUpEditHistPrzelOszczednoscNa;
            this.oszczNaHistPrzelewowGridColumn.FieldName = "OszczednoscNa";
            this.oszczNaHistPrzelewowGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.oszczNaHistPrzelewowGridColumn.Name = "oszczNaHistPrzelewowGridColumn";
            this.oszczNaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczNaHistPrzelewowGridColumn.Visible = true;
            this.oszczNaHistPrzelewowGridColumn.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEditHistPrzelOszczednoscNa
            // 
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.AutoHeight = false;
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.Name = "repositoryItemLookUpEditHistPrzelOszczednoscNa";
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_EditValueChanged);
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_MouseDown);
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
            this.kwotaHistPrzelewowGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaHistPrzelewowGridColumn.Visible = true;
            this.kwotaHistPrzelewowGridColumn.VisibleIndex = 3;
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
            // osobaHistPrzelewowGridColumn
            // 
            this.osobaHistPrzelewowGridColumn.Caption = "Kto";
            this.osobaHistPrzelewowGridColumn.ColumnEdit = this.repositoryItemLookUpEditHistPrzelOsoba;
            this.osobaHistPrzelewowGridColumn.FieldName = "Osoba";
            this.osobaHistPrzelewowGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.osobaHistPrzelewowGridColumn.Name = "osobaHistPrzelewowGridColumn";
            this.osobaHistPrzelewowGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaHistPrzelewowGridColumn.Visible = true;
            this.osobaHistPrzelewowGridColumn.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditHistPrzelOsoba
            // 
            this.repositoryItemLookUpEditHistPrzelOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditHistPrzelOsoba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditHistPrzelOsoba.Name = "repositoryItemLookUpEditHistPrzelOsoba";
            this.repositoryItemLookUpEditHistPrzelOsoba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditHistPrzelOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_EditValueChanged);
            this.repositoryItemLookUpEditHistPrzelOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemLookUpEditHistPrzelOszczednoscZ_MouseDown);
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
            this.komentarzHistPrzelewowGridColumn.VisibleIndex = 6;
            // 
            // checkEditAktualizujOszczednosciPrzelewy
            // 
            this.checkEditAktualizujOszczednosciPrzelewy.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditAktualizujOszczednosciPrzelewy.Location = new System.Drawing.Point(163, 365);
            this.checkEditAktualizujOszczednosciPrzelewy.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.checkEditAktualizujOszczednosciPrzelewy.Name = "checkEditAktualizujOszczednosciPrzelewy";
            this.checkEditAktualizujOszczednosciPrzelewy.Properties.AutoWidth = true;
            this.checkEditAktualizujOszczednosciPrzelewy.Properties.Caption = "Aktualizuj żródła finansowania";
            this.checkEditAktualizujOszczednosciPrzelewy.Size = new System.Drawing.Size(167, 19);
            this.checkEditAktualizujOszczednosciPrzelewy.TabIndex = 6;
            // 
            // ImportFD1
            // 
            this.Controls.Add(this.wizardControl);
            this.Name = "ImportFD1";
            this.Size = new System.Drawing.Size(821, 532);
            this.Load += new System.EventHandler(this.ImportFD1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBledy)).EndInit();
            this.panelControlBledy.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.welcomeWizardPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuZDanymiButtonEdit.Properties)).EndInit();
            this.odczytDanychZPlikuWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.odczytDanychGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odczytDanychGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanRepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanImageCollection)).EndInit();
            this.koniecWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.wyborOsobWizardPage.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osobyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOsobaImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOsobaDane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOsobaZastap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNieImportujOsob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.wyborOszczednosciWizardPage.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOszczednoscImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOszczednoscNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWalutaOszczednosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOszczednoscZastap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanOszczednosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOszczDomyslnaRepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyEdytorRepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNieImportujOszczednosci.Properties)).EndInit();
            this.wyborKategoriiWydatkowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKategorieWydatkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKategorieWydatkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditKatWydImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNazwaKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditDrzewoKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDrzewoKategoriiWydatkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportKategoriiWyd.Properties)).EndInit();
            this.wyborKategoriiPrzychodowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKategoriePrzychodow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKategoriePrzychodow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditKatPrzychImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNazwaKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditDrzewoKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDrzewoKategoriiPrzychodow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportKategoriiPrzych.Properties)).EndInit();
            this.wyborWydatkowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportWydatkow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWydatekImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListWydatekDrzewoKategoriiWydatkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoWydatkuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWydatekSplacanyDlug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiPustyRepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosciWyd.Properties)).EndInit();
            this.wyborPrzychodowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportPrzychodow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPrzychodImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrzychodDrzewoKategoriiPrzychodow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrzychodOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoPrzychoduRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyPustyRepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosciPrzych.Properties)).EndInit();
            this.wyborDlugowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditDlugImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDlugNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWalutaDlugu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDlugZastap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportDlugow.Properties)).EndInit();
            this.wyborZlecenStalychWydatkowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalWydGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalWydGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZlecStalWydImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditZlecStaleWydOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditZlecStalWydOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportZlecStalWyd.Properties)).EndInit();
            this.wyborZlecenStalychPrzychodowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzychGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzychGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZlecStalPrzychImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditZlecStalePrzychOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditZlecStalPrzychOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportZlecStalPrzych.Properties)).EndInit();
            this.wyborPlanowanychWydatkowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportPlanowanychWydatkow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPlanWydImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPlanowaneWydOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPlanowaneWydOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).EndInit();
            this.wyborPlanowanychPrzychodowWizardPage.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportPlanowanychPrzychodow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPlanPrzychImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPlanowanePrzychOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPlanowanePrzychodyOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.wyborLokatWizardPage.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportLokat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLokaty)).EndInit();
            this.xtraTabControlLokaty.ResumeLayout(false);
            this.xtraTabPageLokaty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditLokataImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditLokataOszczednosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditLokataOsoba)).EndInit();
            this.xtraTabPageHarmLokat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditHarmLokImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHarmLok)).EndInit();
            this.wyborPrzelewowMiedzyOszczednosciamiWizardPage.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditHisPrzelewuImportuj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOszczednoscZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOszczednoscNa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHistPrzelOsoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosciPrzelewy.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
