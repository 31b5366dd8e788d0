namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Metoda wymagana do obsługi projektanta. Nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.Sparkline.LineSparklineView lineSparklineView1 = new DevExpress.Sparkline.LineSparklineView();
            this.gridColumnDlugKwotaAktualna.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugKwotaAktualna.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugKwotaAktualna.Visible = true;
            this.gridColumnDlugKwotaAktualna.VisibleIndex = 2;
            this.gridColumnDlugWaluta.Caption = "Waluta";
            this.gridColumnDlugWaluta.ColumnEdit = this.repositoryItemLookUpEditWalutaDlugu;
            this.gridColumnDlugWaluta.FieldName = "Waluta";
            this.gridColumnDlugWaluta.MaxWidth = 80;
            this.gridColumnDlugWaluta.MinWidth = 55;
            this.gridColumnDlugWaluta.Name = "gridColumnDlugWaluta";
            this.gridColumnDlugWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugWaluta.Visible = true;
            this.gridColumnDlugWaluta.VisibleIndex = 3;
            this.gridColumnDlugWaluta.Width = 55;
            this.repositoryItemLookUpEditWalutaDlugu.AutoHeight = false;
            this.repositoryItemLookUpEditWalutaDlugu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWalutaDlugu.Name = "repositoryItemLookUpEditWalutaDlugu";
            this.gridColumnDlugStanNaDzien.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDlugStanNaDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDlugStanNaDzien.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDlugStanNaDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDlugStanNaDzien.Caption = "Data dodania";
            this.gridColumnDlugStanNaDzien.FieldName = "DataDodania";
            this.gridColumnDlugStanNaDzien.MinWidth = 80;
            this.gridColumnDlugStanNaDzien.Name = "gridColumnDlugStanNaDzien";
            this.gridColumnDlugStanNaDzien.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugStanNaDzien.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugStanNaDzien.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnDlugStanNaDzien.Visible = true;
            this.gridColumnDlugStanNaDzien.VisibleIndex = 4;
            this.gridColumnDlugStanNaDzien.Width = 80;
            this.gridColumnZastapDlug.Caption = "Zastąp";
            this.gridColumnZastapDlug.ColumnEdit = this.repositoryItemLookUpEditDlugZastap;
            this.gridColumnZastapDlug.FieldName = "DlugZastap";
            this.gridColumnZastapDlug.Name = "gridColumnZastapDlug";
            this.gridColumnZastapDlug.Visible = true;
            this.gridColumnZastapDlug.VisibleIndex = 5;
            this.repositoryItemLookUpEditDlugZastap.AutoHeight = false;
            this.repositoryItemLookUpEditDlugZastap.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText)});
            this.repositoryItemLookUpEditDlugZastap.Name = "repositoryItemLookUpEditDlugZastap";
            this.repositoryItemLookUpEditDlugZastap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEditDlugZastap_ButtonClick);
            this.repositoryItemSparklineEdit1.Name = "repositoryItemSparklineEdit1";
            lineSparklineView1.HighlightEndPoint = true;
            lineSparklineView1.HighlightMaxPoint = true;
            lineSparklineView1.HighlightMinPoint = true;
            lineSparklineView1.HighlightStartPoint = true;
            this.repositoryItemSparklineEdit1.View = lineSparklineView1;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl8.Location = new System.Drawing.Point(3, 22);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(117, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Długi do zaimportowania";
            this.pictureBox7.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_warning_32x32;
            this.pictureBox7.Location = new System.Drawing.Point(754, 3);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            this.checkEditPominImportDlugow.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportDlugow.Name = "checkEditPominImportDlugow";
            this.checkEditPominImportDlugow.Properties.AutoWidth = true;
            this.checkEditPominImportDlugow.Properties.Caption = "Pomiń import długów";
            this.checkEditPominImportDlugow.Size = new System.Drawing.Size(121, 19);
            this.checkEditPominImportDlugow.TabIndex = 5;
            this.checkEditPominImportDlugow.CheckedChanged += new System.EventHandler(this.checkEditPominImportDlugow_CheckedChanged);
            this.wyborZlecenStalychWydatkowWizardPage.Controls.Add(this.tableLayoutPanel9);
            this.wyborZlecenStalychWydatkowWizardPage.DescriptionText = "";
            this.wyborZlecenStalychWydatkowWizardPage.Name = "wyborZlecenStalychWydatkowWizardPage";
            this.wyborZlecenStalychWydatkowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborZlecenStalychWydatkowWizardPage.Text = "Wybór zleceń stałych wydatków do importu";
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.Controls.Add(this.labelControl9, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.zlecStalWydGridControl, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.pictureBox8, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.checkEditPominImportZlecStalWyd, 0, 2);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 3;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel9.TabIndex = 4;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl9.Location = new System.Drawing.Point(3, 22);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(211, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Zlecenia stałe wydatków do zaimportowania";
            this.tableLayoutPanel9.SetColumnSpan(this.zlecStalWydGridControl, 2);
            this.zlecStalWydGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zlecStalWydGridControl.Location = new System.Drawing.Point(3, 41);
            this.zlecStalWydGridControl.MainView = this.zlecStalWydGridView;
            this.zlecStalWydGridControl.Name = "zlecStalWydGridControl";
            this.zlecStalWydGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditZlecStalWydOsoba,
            this.repositoryItemLookUpEditZlecStaleWydOszczednosc,
            this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd,
            this.repositoryItemCheckEditZlecStalWydImportuj});
            this.zlecStalWydGridControl.ShowOnlyPredefinedDetails = true;
            this.zlecStalWydGridControl.Size = new System.Drawing.Size(783, 318);
            this.zlecStalWydGridControl.TabIndex = 3;
            this.zlecStalWydGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zlecStalWydGridView});
            this.zlecStalWydGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalWydImportuj,
            this.gridColumnZlecStalWydNazwa,
            this.gridColumnZlecStalWydNaCo,
            this.gridColumnZlecStalWydCzymZaplacono,
            this.gridColumnZlecStalWydKwota,
            this.gridColumnZlecStalWydCzestotliwosc,
            this.gridColumnZlecStalWydDataDodania,
            this.gridColumnZlecStalWydAktywne,
            this.gridColumnZlecStalWydOsoba,
            this.gridColumnZlecStalWydWaluta});
            this.zlecStalWydGridView.GridControl = this.zlecStalWydGridControl;
            this.zlecStalWydGridView.Name = "zlecStalWydGridView";
            this.zlecStalWydGridView.OptionsView.ColumnAutoWidth = false;
            this.zlecStalWydGridView.OptionsView.ShowFooter = true;
            this.zlecStalWydGridView.OptionsView.ShowGroupPanel = false;
            this.zlecStalWydGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.zlecStalWydGridView_RowCellStyle);
            this.zlecStalWydGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.zlecStalWydGridView_RowStyle);
            this.zlecStalWydGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.zlecStalWydGridView_PopupMenuShowing);
            this.zlecStalWydGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.zlecStalWydGridView_CustomSummaryCalculate);
            this.zlecStalWydGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.zlecStalWydGridView_ShowingEditor);
            this.zlecStalWydGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zlecStalWydGridView_CustomColumnSort);
            this.zlecStalWydGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zlecStalWydGridView_CustomColumnDisplayText);
            this.gridColumnZlecStalWydImportuj.Caption = "Importuj";
            this.gridColumnZlecStalWydImportuj.ColumnEdit = this.repositoryItemCheckEditZlecStalWydImportuj;
            this.gridColumnZlecStalWydImportuj.FieldName = "Importuj";
            this.gridColumnZlecStalWydImportuj.MaxWidth = 80;
            this.gridColumnZlecStalWydImportuj.MinWidth = 55;
            this.gridColumnZlecStalWydImportuj.Name = "gridColumnZlecStalWydImportuj";
            this.gridColumnZlecStalWydImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnZlecStalWydImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnZlecStalWydImportuj.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnZlecStalWydImportuj.Visible = true;
            this.gridColumnZlecStalWydImportuj.VisibleIndex = 0;
            this.repositoryItemCheckEditZlecStalWydImportuj.AutoHeight = false;
            this.repositoryItemCheckEditZlecStalWydImportuj.Name = "repositoryItemCheckEditZlecStalWydImportuj";
            this.repositoryItemCheckEditZlecStalWydImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditZlecStalWydImportuj_CheckedChanged);
            this.gridColumnZlecStalWydNazwa.Caption = "Nazwa zlecenia";
            this.gridColumnZlecStalWydNazwa.FieldName = "Nazwa";
            this.gridColumnZlecStalWydNazwa.Name = "gridColumnZlecStalWydNazwa";
            this.gridColumnZlecStalWydNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalWydNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydNazwa.Visible = true;
            this.gridColumnZlecStalWydNazwa.VisibleIndex = 1;
            this.gridColumnZlecStalWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnZlecStalWydNaCo.ColumnEdit = this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd;
            this.gridColumnZlecStalWydNaCo.FieldName = "KategoriaWydatkow";
            this.gridColumnZlecStalWydNaCo.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnZlecStalWydNaCo.Name = "gridColumnZlecStalWydNaCo";
            this.gridColumnZlecStalWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydNaCo.Visible = true;
            this.gridColumnZlecStalWydNaCo.VisibleIndex = 2;
            this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.Name = "repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd";
            this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.TreeList = this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd;
            this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd_EditValueChanged);
            this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd_MouseDown);
            this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnZlecStalWydNazwaKategoriiWydatkow});
            this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd.Location = new System.Drawing.Point(0, 0);
            this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd.Name = "repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd";
            this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd.OptionsView.ShowIndentAsRowStyle = true;
            this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd.Size = new System.Drawing.Size(400, 200);
            this.repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd.TabIndex = 0;
            this.treeListColumnZlecStalWydNazwaKategoriiWydatkow.Caption = "Nazwa";
            this.treeListColumnZlecStalWydNazwaKategoriiWydatkow.FieldName = "NazwaKategorii";
            this.treeListColumnZlecStalWydNazwaKategoriiWydatkow.Name = "treeListColumnZlecStalWydNazwaKategoriiWydatkow";
            this.treeListColumnZlecStalWydNazwaKategoriiWydatkow.Visible = true;
            this.treeListColumnZlecStalWydNazwaKategoriiWydatkow.VisibleIndex = 0;
            this.gridColumnZlecStalWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnZlecStalWydCzymZaplacono.ColumnEdit = this.repositoryItemLookUpEditZlecStaleWydOszczednosc;
            this.gridColumnZlecStalWydCzymZaplacono.FieldName = "Oszczednosc";
            this.gridColumnZlecStalWydCzymZaplacono.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnZlecStalWydCzymZaplacono.Name = "gridColumnZlecStalWydCzymZaplacono";
            this.gridColumnZlecStalWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydCzymZaplacono.Visible = true;
            this.gridColumnZlecStalWydCzymZaplacono.VisibleIndex = 3;
            this.repositoryItemLookUpEditZlecStaleWydOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditZlecStaleWydOszczednosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditZlecStaleWydOszczednosc.Name = "repositoryItemLookUpEditZlecStaleWydOszczednosc";
            this.repositoryItemLookUpEditZlecStaleWydOszczednosc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditZlecStaleWydOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditZlecStaleWydOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd_MouseDown);
            this.gridColumnZlecStalWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnZlecStalWydKwota.Caption = "Kwota";
            this.gridColumnZlecStalWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnZlecStalWydKwota.Name = "gridColumnZlecStalWydKwota";
            this.gridColumnZlecStalWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnZlecStalWydKwota.Visible = true;
            this.gridColumnZlecStalWydKwota.VisibleIndex = 4;
            this.gridColumnZlecStalWydCzestotliwosc.Caption = "Częstotliwość";
            this.gridColumnZlecStalWydCzestotliwosc.FieldName = "Czestotliwosc";
            this.gridColumnZlecStalWydCzestotliwosc.Name = "gridColumnZlecStalWydCzestotliwosc";
            this.gridColumnZlecStalWydCzestotliwosc.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydCzestotliwosc.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydCzestotliwosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydCzestotliwosc.Visible = true;
            this.gridColumnZlecStalWydCzestotliwosc.VisibleIndex = 5;
            this.gridColumnZlecStalWydDataDodania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalWydDataDodania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnZlecStalWydDataDodania.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalWydDataDodania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnZlecStalWydDataDodania.Caption = "Data dodania";
            this.gridColumnZlecStalWydDataDodania.FieldName = "DataRozpoczecia";
            this.gridColumnZlecStalWydDataDodania.Name = "gridColumnZlecStalWydDataDodania";
            this.gridColumnZlecStalWydDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnZlecStalWydDataDodania.Visible = true;
            this.gridColumnZlecStalWydDataDodania.VisibleIndex = 6;
            this.gridColumnZlecStalWydAktywne.Caption = "Aktywne";
            this.gridColumnZlecStalWydAktywne.FieldName = "Aktywne";
            this.gridColumnZlecStalWydAktywne.Name = "gridColumnZlecStalWydAktywne";
            this.gridColumnZlecStalWydAktywne.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydAktywne.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydAktywne.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydAktywne.Visible = true;
            this.gridColumnZlecStalWydAktywne.VisibleIndex = 7;
            this.gridColumnZlecStalWydOsoba.Caption = "Utworzył";
            this.gridColumnZlecStalWydOsoba.ColumnEdit = this.repositoryItemLookUpEditZlecStalWydOsoba;
            this.gridColumnZlecStalWydOsoba.FieldName = "Osoba";
            this.gridColumnZlecStalWydOsoba.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnZlecStalWydOsoba.Name = "gridColumnZlecStalWydOsoba";
            this.gridColumnZlecStalWydOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydOsoba.Visible = true;
            this.gridColumnZlecStalWydOsoba.VisibleIndex = 8;
            this.repositoryItemLookUpEditZlecStalWydOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditZlecStalWydOsoba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditZlecStalWydOsoba.Name = "repositoryItemLookUpEditZlecStalWydOsoba";
            this.repositoryItemLookUpEditZlecStalWydOsoba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditZlecStalWydOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditZlecStalWydOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd_MouseDown);
            this.gridColumnZlecStalWydWaluta.Caption = "Waluta";
            this.gridColumnZlecStalWydWaluta.FieldName = "WalutaSkrot";
            this.gridColumnZlecStalWydWaluta.Name = "gridColumnZlecStalWydWaluta";
            this.gridColumnZlecStalWydWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.pictureBox8.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.zlecenia_stale_wyd_32x32;
            this.pictureBox8.Location = new System.Drawing.Point(754, 3);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(32, 32);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 1;
            this.pictureBox8.TabStop = false;
            this.checkEditPominImportZlecStalWyd.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportZlecStalWyd.Name = "checkEditPominImportZlecStalWyd";
            this.checkEditPominImportZlecStalWyd.Properties.AutoWidth = true;
            this.checkEditPominImportZlecStalWyd.Properties.Caption = "Pomiń import zleceń stałych wydatków";
            this.checkEditPominImportZlecStalWyd.Size = new System.Drawing.Size(206, 19);
            this.checkEditPominImportZlecStalWyd.TabIndex = 4;
            this.checkEditPominImportZlecStalWyd.CheckedChanged += new System.EventHandler(this.checkEditPominImportZlecStalWyd_CheckedChanged);
            this.wyborZlecenStalychPrzychodowWizardPage.Controls.Add(this.tableLayoutPanel10);
            this.wyborZlecenStalychPrzychodowWizardPage.DescriptionText = "";
            this.wyborZlecenStalychPrzychodowWizardPage.Name = "wyborZlecenStalychPrzychodowWizardPage";
            this.wyborZlecenStalychPrzychodowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborZlecenStalychPrzychodowWizardPage.Text = "Wybór zleceń stałych przychodów do importu";
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.Controls.Add(this.zlecStalPrzychGridControl, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.labelControl10, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.pictureBox9, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.checkEditPominImportZlecStalPrzych, 0, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel10.TabIndex = 5;
            this.tableLayoutPanel10.SetColumnSpan(this.zlecStalPrzychGridControl, 2);
            this.zlecStalPrzychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zlecStalPrzychGridControl.Location = new System.Drawing.Point(3, 41);
            this.zlecStalPrzychGridControl.MainView = this.zlecStalPrzychGridView;
            this.zlecStalPrzychGridControl.Name = "zlecStalPrzychGridControl";
            this.zlecStalPrzychGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditZlecStalPrzychOsoba,
            this.repositoryItemLookUpEditZlecStalePrzychOszczednosc,
            this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych,
            this.repositoryItemCheckEditZlecStalPrzychImportuj});
            this.zlecStalPrzychGridControl.ShowOnlyPredefinedDetails = true;
            this.zlecStalPrzychGridControl.Size = new System.Drawing.Size(783, 318);
            this.zlecStalPrzychGridControl.TabIndex = 6;
            this.zlecStalPrzychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zlecStalPrzychGridView});
            this.zlecStalPrzychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalPrzychImportuj,
            this.gridColumnZlecStalPrzychNazwa,
            this.gridColumnZlecStalPrzychTytulPrzychodu,
            this.gridColumnZlecStalPrzychWplaconoNa,
            this.gridColumnZlecStalPrzychKwota,
            this.gridColumnZlecStalPrzychCzestotliwosc,
            this.gridColumnZlecStalPrzychDataDodania,
            this.gridColumnZlecStalPrzychAktywne,
            this.gridColumnZlecStalPrzychOsoba,
            this.gridColumnZlecStalPrzychWaluta});
            this.zlecStalPrzychGridView.GridControl = this.zlecStalPrzychGridControl;
            this.zlecStalPrzychGridView.Name = "zlecStalPrzychGridView";
            this.zlecStalPrzychGridView.OptionsView.ColumnAutoWidth = false;
            this.zlecStalPrzychGridView.OptionsView.ShowFooter = true;
            this.zlecStalPrzychGridView.OptionsView.ShowGroupPanel = false;
            this.zlecStalPrzychGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.zlecStalPrzychGridView_RowCellStyle);
            this.zlecStalPrzychGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.zlecStalPrzychGridView_RowStyle);
            this.zlecStalPrzychGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.zlecStalPrzychGridView_PopupMenuShowing);
            this.zlecStalPrzychGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.zlecStalPrzychGridView_CustomSummaryCalculate);
            this.zlecStalPrzychGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.zlecStalPrzychGridView_ShowingEditor);
            this.zlecStalPrzychGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zlecStalPrzychGridView_CustomColumnSort);
            this.zlecStalPrzychGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zlecStalPrzychGridView_CustomColumnDisplayText);
            this.gridColumnZlecStalPrzychImportuj.Caption = "Importuj";
            this.gridColumnZlecStalPrzychImportuj.ColumnEdit = this.repositoryItemCheckEditZlecStalPrzychImportuj;
            this.gridColumnZlecStalPrzychImportuj.FieldName = "Importuj";
            this.gridColumnZlecStalPrzychImportuj.MaxWidth = 80;
            this.gridColumnZlecStalPrzychImportuj.MinWidth = 55;
            this.gridColumnZlecStalPrzychImportuj.Name = "gridColumnZlecStalPrzychImportuj";
            this.gridColumnZlecStalPrzychImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnZlecStalPrzychImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnZlecStalPrzychImportuj.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnZlecStalPrzychImportuj.Visible = true;
            this.gridColumnZlecStalPrzychImportuj.VisibleIndex = 0;
            this.repositoryItemCheckEditZlecStalPrzychImportuj.AutoHeight = false;
            this.repositoryItemCheckEditZlecStalPrzychImportuj.Name = "repositoryItemCheckEditZlecStalPrzychImportuj";
            this.repositoryItemCheckEditZlecStalPrzychImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditZlecStalPrzychImportuj_CheckedChanged);
            this.gridColumnZlecStalPrzychNazwa.Caption = "Nazwa zlecenia";
            this.gridColumnZlecStalPrzychNazwa.FieldName = "Nazwa";
            this.gridColumnZlecStalPrzychNazwa.Name = "gridColumnZlecStalPrzychNazwa";
            this.gridColumnZlecStalPrzychNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalPrzychNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychNazwa.Visible = true;
            this.gridColumnZlecStalPrzychNazwa.VisibleIndex = 1;
            this.gridColumnZlecStalPrzychTytulPrzychodu.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnZlecStalPrzychTytulPrzychodu.ColumnEdit = this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych;
            this.gridColumnZlecStalPrzychTytulPrzychodu.FieldName = "KategoriaPrzychodow";
            this.gridColumnZlecStalPrzychTytulPrzychodu.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnZlecStalPrzychTytulPrzychodu.Name = "gridColumnZlecStalPrzychTytulPrzychodu";
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychTytulPrzychodu.Visible = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.VisibleIndex = 2;
            this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.Name = "repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych";
            this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.TreeList = this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych;
            this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych_MouseDown);
            this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow});
            this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych.Location = new System.Drawing.Point(0, 0);
            this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych.Name = "repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych";
            this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych.OptionsView.ShowIndentAsRowStyle = true;
            this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych.Size = new System.Drawing.Size(400, 200);
            this.repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych.TabIndex = 0;
            this.treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow.Caption = "Nazwa";
            this.treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow.FieldName = "NazwaKategorii";
            this.treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow.Name = "treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow";
            this.treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow.Visible = true;
            this.treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow.VisibleIndex = 0;
            this.gridColumnZlecStalPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnZlecStalPrzychWplaconoNa.ColumnEdit = this.repositoryItemLookUpEditZlecStalePrzychOszczednosc;
            this.gridColumnZlecStalPrzychWplaconoNa.FieldName = "Oszczednosc";
            this.gridColumnZlecStalPrzychWplaconoNa.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnZlecStalPrzychWplaconoNa.Name = "gridColumnZlecStalPrzychWplaconoNa";
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychWplaconoNa.Visible = true;
            this.gridColumnZlecStalPrzychWplaconoNa.VisibleIndex = 3;
            this.repositoryItemLookUpEditZlecStalePrzychOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditZlecStalePrzychOszczednosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditZlecStalePrzychOszczednosc.Name = "repositoryItemLookUpEditZlecStalePrzychOszczednosc";
            this.repositoryItemLookUpEditZlecStalePrzychOszczednosc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditZlecStalePrzychOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditZlecStalePrzychOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych_MouseDown);
            this.gridColumnZlecStalPrzychKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnZlecStalPrzychKwota.Caption = "Kwota";
            this.gridColumnZlecStalPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnZlecStalPrzychKwota.Name = "gridColumnZlecStalPrzychKwota";
            this.gridColumnZlecStalPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnZlecStalPrzychKwota.Visible = true;
            this.gridColumnZlecStalPrzychKwota.VisibleIndex = 4;
            this.gridColumnZlecStalPrzychCzestotliwosc.Caption = "Częstotliwość";
            this.gridColumnZlecStalPrzychCzestotliwosc.FieldName = "Czestotliwosc";
            this.gridColumnZlecStalPrzychCzestotliwosc.Name = "gridColumnZlecStalPrzychCzestotliwosc";
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychCzestotliwosc.Visible = true;
            this.gridColumnZlecStalPrzychCzestotliwosc.VisibleIndex = 5;
            this.gridColumnZlecStalPrzychDataDodania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychDataDodania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnZlecStalPrzychDataDodania.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychDataDodania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnZlecStalPrzychDataDodania.Caption = "Data dodania";
            this.gridColumnZlecStalPrzychDataDodania.FieldName = "DataRozpoczecia";
            this.gridColumnZlecStalPrzychDataDodania.Name = "gridColumnZlecStalPrzychDataDodania";
            this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnZlecStalPrzychDataDodania.Visible = true;
            this.gridColumnZlecStalPrzychDataDodania.VisibleIndex = 6;
            this.gridColumnZlecStalPrzychAktywne.Caption = "Aktywne";
            this.gridColumnZlecStalPrzychAktywne.FieldName = "Aktywne";
            this.gridColumnZlecStalPrzychAktywne.Name = "gridColumnZlecStalPrzychAktywne";
            this.gridColumnZlecStalPrzychAktywne.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychAktywne.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychAktywne.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychAktywne.Visible = true;
            this.gridColumnZlecStalPrzychAktywne.VisibleIndex = 7;
            this.gridColumnZlecStalPrzychOsoba.Caption = "Utworzył";
            this.gridColumnZlecStalPrzychOsoba.ColumnEdit = this.repositoryItemLookUpEditZlecStalPrzychOsoba;
            this.gridColumnZlecStalPrzychOsoba.FieldName = "Osoba";
            this.gridColumnZlecStalPrzychOsoba.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnZlecStalPrzychOsoba.Name = "gridColumnZlecStalPrzychOsoba";
            this.gridColumnZlecStalPrzychOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychOsoba.Visible = true;
            this.gridColumnZlecStalPrzychOsoba.VisibleIndex = 8;
            this.repositoryItemLookUpEditZlecStalPrzychOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditZlecStalPrzychOsoba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditZlecStalPrzychOsoba.Name = "repositoryItemLookUpEditZlecStalPrzychOsoba";
            this.repositoryItemLookUpEditZlecStalPrzychOsoba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditZlecStalPrzychOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditZlecStalPrzychOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych_MouseDown);
            this.gridColumnZlecStalPrzychWaluta.Caption = "Waluta";
            this.gridColumnZlecStalPrzychWaluta.FieldName = "WalutaSkrot";
            this.gridColumnZlecStalPrzychWaluta.Name = "gridColumnZlecStalPrzychWaluta";
            this.gridColumnZlecStalPrzychWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl10.Location = new System.Drawing.Point(3, 22);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(220, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Zlecenia stałe przychodów do zaimportowania";
            this.pictureBox9.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.zlecenia_stale_przych_32x32;
            this.pictureBox9.Location = new System.Drawing.Point(754, 3);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(32, 32);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox9.TabIndex = 1;
            this.pictureBox9.TabStop = false;
            this.checkEditPominImportZlecStalPrzych.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportZlecStalPrzych.Name = "checkEditPominImportZlecStalPrzych";
            this.checkEditPominImportZlecStalPrzych.Properties.AutoWidth = true;
            this.checkEditPominImportZlecStalPrzych.Properties.Caption = "Pomiń import zleceń stałych przychodów";
            this.checkEditPominImportZlecStalPrzych.Size = new System.Drawing.Size(215, 19);
            this.checkEditPominImportZlecStalPrzych.TabIndex = 4;
            this.checkEditPominImportZlecStalPrzych.CheckedChanged += new System.EventHandler(this.checkEditPominImportZlecStalPrzych_CheckedChanged);
            this.wyborPlanowanychWydatkowWizardPage.Controls.Add(this.tableLayoutPanel11);
            this.wyborPlanowanychWydatkowWizardPage.DescriptionText = "";
            this.wyborPlanowanychWydatkowWizardPage.Name = "wyborPlanowanychWydatkowWizardPage";
            this.wyborPlanowanychWydatkowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborPlanowanychWydatkowWizardPage.Text = "Wybór planowanych wydatków do importu";
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel11.Controls.Add(this.labelControl11, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.pictureBox10, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.checkEditPominImportPlanowanychWydatkow, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.planowaneWydatkiGridControl, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 3;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel11.TabIndex = 6;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl11.Location = new System.Drawing.Point(3, 22);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(185, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Planowane wydatki do zaimportowania";
            this.pictureBox10.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.planowanie_dodaj_wyd_32x32;
            this.pictureBox10.Location = new System.Drawing.Point(754, 3);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(32, 32);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox10.TabIndex = 1;
            this.pictureBox10.TabStop = false;
            this.checkEditPominImportPlanowanychWydatkow.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportPlanowanychWydatkow.Name = "checkEditPominImportPlanowanychWydatkow";
            this.checkEditPominImportPlanowanychWydatkow.Properties.AutoWidth = true;
            this.checkEditPominImportPlanowanychWydatkow.Properties.Caption = "Pomiń import planowanych wydatków";
            this.checkEditPominImportPlanowanychWydatkow.Size = new System.Drawing.Size(201, 19);
            this.checkEditPominImportPlanowanychWydatkow.TabIndex = 4;
            this.checkEditPominImportPlanowanychWydatkow.CheckedChanged += new System.EventHandler(this.checkEditPominImportPlanowanychWydatkow_CheckedChanged);
            this.tableLayoutPanel11.SetColumnSpan(this.planowaneWydatkiGridControl, 2);
            this.planowaneWydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.planowaneWydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planowaneWydatkiGridControl.Location = new System.Drawing.Point(3, 41);
            this.planowaneWydatkiGridControl.MainView = this.planowaneWydatkiGridView;
            this.planowaneWydatkiGridControl.Name = "planowaneWydatkiGridControl";
            this.planowaneWydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox,
            this.repositoryItemLookUpEditPlanowaneWydOsoba,
            this.repositoryItemLookUpEditPlanowaneWydOszczednosc,
            this.repositoryItemCheckEditPlanWydImportuj,
            this.repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd});
            this.planowaneWydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.planowaneWydatkiGridControl.Size = new System.Drawing.Size(783, 318);
            this.planowaneWydatkiGridControl.TabIndex = 5;
            this.planowaneWydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowaneWydatkiGridView});
            this.planowaneWydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.importujPlanWydGridColumn,
            this.nazwaPlanWydGridColumn,
            this.kategoriaPlanWydGridColumn,
            this.kwotaPlanWydGridColumn,
            this.oszczednoscPlanWydGridColumn,
            this.osobaPlanWydGridColumn,
            this.dataPlanWydGridColumn,
            this.komentarzPlanWydGridColumn,
            this.wykonanyPlanWydGridColumn,
            this.walutaPlanWydGridColumn});
            this.planowaneWydatkiGridView.GridControl = this.planowaneWydatkiGridControl;
            this.planowaneWydatkiGridView.Name = "planowaneWydatkiGridView";
            this.planowaneWydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.planowaneWydatkiGridView.OptionsView.ShowFooter = true;
            this.planowaneWydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.planowaneWydatkiGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.planowaneWydatkiGridView_RowCellStyle);
            this.planowaneWydatkiGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.planowaneWydatkiGridView_RowStyle);
            this.planowaneWydatkiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.planowaneWydatkiGridView_PopupMenuShowing);
            this.planowaneWydatkiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.planowaneWydatkiGridView_CustomSummaryCalculate);
            this.planowaneWydatkiGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.planowaneWydatkiGridView_ShowingEditor);
            this.planowaneWydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.planowaneWydatkiGridView_CustomColumnSort);
            this.importujPlanWydGridColumn.Caption = "Importuj";
            this.importujPlanWydGridColumn.ColumnEdit = this.repositoryItemCheckEditPlanWydImportuj;
            this.importujPlanWydGridColumn.FieldName = "Importuj";
            this.importujPlanWydGridColumn.MaxWidth = 80;
            this.importujPlanWydGridColumn.MinWidth = 55;
            this.importujPlanWydGridColumn.Name = "importujPlanWydGridColumn";
        }
    }
}
