namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        private void InitializeComponentPart3()
        {
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(200, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Kategorie przychodów do zaimportowania";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_green_32x32;
            this.pictureBox5.Location = new System.Drawing.Point(754, 3);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            // 
            // checkEditPominImportKategoriiPrzych
            // 
            this.checkEditPominImportKategoriiPrzych.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportKategoriiPrzych.Name = "checkEditPominImportKategoriiPrzych";
            this.checkEditPominImportKategoriiPrzych.Properties.AutoWidth = true;
            this.checkEditPominImportKategoriiPrzych.Properties.Caption = "Pomiń import kategorii";
            this.checkEditPominImportKategoriiPrzych.Size = new System.Drawing.Size(127, 19);
            this.checkEditPominImportKategoriiPrzych.TabIndex = 4;
            this.checkEditPominImportKategoriiPrzych.CheckedChanged += new System.EventHandler(this.checkEditPominImportKategoriiPrzych_CheckedChanged);
            // 
            // wyborWydatkowWizardPage
            // 
            this.wyborWydatkowWizardPage.Controls.Add(this.tableLayoutPanel6);
            this.wyborWydatkowWizardPage.DescriptionText = "";
            this.wyborWydatkowWizardPage.Name = "wyborWydatkowWizardPage";
            this.wyborWydatkowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborWydatkowWizardPage.Text = "Wybór wydatków do importu";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.pictureBox1, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.checkEditPominImportWydatkow, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.wydatkiGridControl, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.checkEditAktualizujOszczednosciWyd, 1, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.labelControl2, 3);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl2.Location = new System.Drawing.Point(3, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(132, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Wydatki do zaimportowania";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_minus2_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(754, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // checkEditPominImportWydatkow
            // 
            this.checkEditPominImportWydatkow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditPominImportWydatkow.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportWydatkow.Name = "checkEditPominImportWydatkow";
            this.checkEditPominImportWydatkow.Properties.AutoWidth = true;
            this.checkEditPominImportWydatkow.Properties.Caption = "Pomiń import wydatków";
            this.checkEditPominImportWydatkow.Size = new System.Drawing.Size(135, 19);
            this.checkEditPominImportWydatkow.TabIndex = 4;
            this.checkEditPominImportWydatkow.CheckedChanged += new System.EventHandler(this.checkEditPominImportWydatkow_CheckedChanged);
            // 
            // wydatkiGridControl
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.wydatkiGridControl, 4);
            this.wydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridControl.Location = new System.Drawing.Point(3, 41);
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikDoWydatkuRepositoryItemButtonEdit,
            this.wydatkiPustyRepositoryItemTextEdit,
            this.repositoryItemLookUpEditWydatekOsoba,
            this.repositoryItemLookUpEditWydatekOszczednosc,
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd,
            this.repositoryItemCheckEditWydatekImportuj,
            this.repositoryItemLookUpEditWydatekSplacanyDlug});
            this.wydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.wydatkiGridControl.Size = new System.Drawing.Size(783, 318);
            this.wydatkiGridControl.TabIndex = 5;
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
            // 
            // wydatkiGridView
            // 
            this.wydatkiGridView.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.wydatkiGridView.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wydatkiGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydImportuj,
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto,
            this.gridColumnWydKoment,
            this.gridColumnWydZalacznik,
            this.gridColumnWydWaluta,
            this.gridColumnWydDlugSplacany});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsSelection.MultiSelect = true;
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowFooter = true;
            this.wydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.wydatkiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.wydatkiGridView_CustomDrawFooterCell);
            this.wydatkiGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.wydatkiGridView_RowCellStyle);
            this.wydatkiGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.wydatkiGridView_RowStyle);
            this.wydatkiGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.wydatkiGridView_CustomRowCellEdit);
            this.wydatkiGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.wydatkiGridView_PopupMenuShowing);
            this.wydatkiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.wydatkiGridView_CustomSummaryCalculate);
            this.wydatkiGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.wydatkiGridView_ShowingEditor);
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiGridView_CustomColumnSort);
            // 
            // gridColumnWydImportuj
            // 
            this.gridColumnWydImportuj.Caption = "Importuj";
            this.gridColumnWydImportuj.ColumnEdit = this.repositoryItemCheckEditWydatekImportuj;
            this.gridColumnWydImportuj.FieldName = "Importuj";
            this.gridColumnWydImportuj.MaxWidth = 80;
            this.gridColumnWydImportuj.MinWidth = 55;
            this.gridColumnWydImportuj.Name = "gridColumnWydImportuj";
            this.gridColumnWydImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnWydImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnWydImportuj.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnWydImportuj.Visible = true;
            this.gridColumnWydImportuj.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditWydatekImportuj
            // 
            this.repositoryItemCheckEditWydatekImportuj.AutoHeight = false;
            this.repositoryItemCheckEditWydatekImportuj.Name = "repositoryItemCheckEditWydatekImportuj";
            this.repositoryItemCheckEditWydatekImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditWydatekImportuj_CheckedChanged);
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydNaCo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnWydNaCo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydNaCo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.ColumnEdit = this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd;
            this.gridColumnWydNaCo.FieldName = "KategoriaWydatkow";
            this.gridColumnWydNaCo.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowMove = false;
            this.gridColumnWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KategoriaWydatkow", "{0}")});
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 1;
            // 
            // repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd
            // 
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.Name = "repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd";
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList = this.treeListWydatekDrzewoKategoriiWydatkow;
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown);
            // 
            // treeListWydatekDrzewoKategoriiWydatkow
            // 
            this.treeListWydatekDrzewoKategoriiWydatkow.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnWydatekNazwaKategoriiWydatkow});
            this.treeListWydatekDrzewoKategoriiWydatkow.Location = new System.Drawing.Point(0, 0);
            this.treeListWydatekDrzewoKategoriiWydatkow.Name = "treeListWydatekDrzewoKategoriiWydatkow";
            this.treeListWydatekDrzewoKategoriiWydatkow.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListWydatekDrzewoKategoriiWydatkow.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListWydatekDrzewoKategoriiWydatkow.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListWydatekDrzewoKategoriiWydatkow.Size = new System.Drawing.Size(400, 200);
            this.treeListWydatekDrzewoKategoriiWydatkow.TabIndex = 0;
            // 
            // treeListColumnWydatekNazwaKategoriiWydatkow
            // 
            this.treeListColumnWydatekNazwaKategoriiWydatkow.Caption = "Nazwa";
            this.treeListColumnWydatekNazwaKategoriiWydatkow.FieldName = "NazwaKategorii";
            this.treeListColumnWydatekNazwaKategoriiWydatkow.Name = "treeListColumnWydatekNazwaKategoriiWydatkow";
            this.treeListColumnWydatekNazwaKategoriiWydatkow.OptionsColumn.AllowEdit = false;
            this.treeListColumnWydatekNazwaKategoriiWydatkow.OptionsColumn.ReadOnly = true;
            this.treeListColumnWydatekNazwaKategoriiWydatkow.Visible = true;
            this.treeListColumnWydatekNazwaKategoriiWydatkow.VisibleIndex = 0;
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
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.ColumnEdit = this.repositoryItemLookUpEditWydatekOszczednosc;
            this.gridColumnWydCzymZaplacono.FieldName = "Oszczednosc";
            this.gridColumnWydCzymZaplacono.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEditWydatekOszczednosc
            // 
            this.repositoryItemLookUpEditWydatekOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekOszczednosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWydatekOszczednosc.Name = "repositoryItemLookUpEditWydatekOszczednosc";
            this.repositoryItemLookUpEditWydatekOszczednosc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditWydatekOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditWydatekOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown);
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKiedy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 4;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.ColumnEdit = this.repositoryItemLookUpEditWydatekOsoba;
            this.gridColumnWydKto.FieldName = "Osoba";
            this.gridColumnWydKto.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditWydatekOsoba
            // 
            this.repositoryItemLookUpEditWydatekOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekOsoba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWydatekOsoba.Name = "repositoryItemLookUpEditWydatekOsoba";
            this.repositoryItemLookUpEditWydatekOsoba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditWydatekOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_EditValueChanged);
            this.repositoryItemLookUpEditWydatekOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd_MouseDown);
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
            this.gridColumnWydKoment.VisibleIndex = 6;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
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
            // gridColumnWydDlugSplacany
            // 
            this.gridColumnWydDlugSplacany.Caption = "Spłacany dług";
            this.gridColumnWydDlugSplacany.ColumnEdit = this.repositoryItemLookUpEditWydatekSplacanyDlug;
            this.gridColumnWydDlugSplacany.FieldName = "Dlug";
            this.gridColumnWydDlugSplacany.Name = "gridColumnWydDlugSplacany";
            this.gridColumnWydDlugSplacany.Visible = true;
            this.gridColumnWydDlugSplacany.VisibleIndex = 7;
            // 
            // repositoryItemLookUpEditWydatekSplacanyDlug
            // 
            this.repositoryItemLookUpEditWydatekSplacanyDlug.AutoHeight = false;
            this.repositoryItemLookUpEditWydatekSplacanyDlug.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWydatekSplacanyDlug.Name = "repositoryItemLookUpEditWydatekSplacanyDlug";
            // 
            // wydatkiPustyRepositoryItemTextEdit
            // 
            this.wydatkiPustyRepositoryItemTextEdit.AutoHeight = false;
            this.wydatkiPustyRepositoryItemTextEdit.Name = "wydatkiPustyRepositoryItemTextEdit";
            this.wydatkiPustyRepositoryItemTextEdit.ReadOnly = true;
            this.wydatkiPustyRepositoryItemTextEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // checkEditAktualizujOszczednosciWyd
            // 
            this.checkEditAktualizujOszczednosciWyd.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditAktualizujOszczednosciWyd.Location = new System.Drawing.Point(161, 365);
            this.checkEditAktualizujOszczednosciWyd.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.checkEditAktualizujOszczednosciWyd.Name = "checkEditAktualizujOszczednosciWyd";
            this.checkEditAktualizujOszczednosciWyd.Properties.AutoWidth = true;
            this.checkEditAktualizujOszczednosciWyd.Properties.Caption = "Odejmij kwotę wydatków z wybranego źródła finansowania";
            this.checkEditAktualizujOszczednosciWyd.Size = new System.Drawing.Size(306, 19);
            this.checkEditAktualizujOszczednosciWyd.TabIndex = 6;
            // 
            // wyborPrzychodowWizardPage
            // 
            this.wyborPrzychodowWizardPage.Controls.Add(this.tableLayoutPanel7);
            this.wyborPrzychodowWizardPage.DescriptionText = "";
            this.wyborPrzychodowWizardPage.Name = "wyborPrzychodowWizardPage";
            this.wyborPrzychodowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborPrzychodowWizardPage.Text = "Wybór przychodów do importu";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.labelControl4, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.pictureBox2, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.checkEditPominImportPrzychodow, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.przychodyGridControl, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.checkEditAktualizujOszczednosciPrzych, 1, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel7.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.labelControl4, 3);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl4.Location = new System.Drawing.Point(3, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(143, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Przychody do zaimportowania";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_add_32x32;
            this.pictureBox2.Location = new System.Drawing.Point(754, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // checkEditPominImportPrzychodow
            // 
            this.checkEditPominImportPrzychodow.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditPominImportPrzychodow.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportPrzychodow.Name = "checkEditPominImportPrzychodow";
            this.checkEditPominImportPrzychodow.Properties.AutoWidth = true;
            this.checkEditPominImportPrzychodow.Properties.Caption = "Pomiń import przychodów";
            this.checkEditPominImportPrzychodow.Size = new System.Drawing.Size(144, 19);
            this.checkEditPominImportPrzychodow.TabIndex = 4;
            this.checkEditPominImportPrzychodow.CheckedChanged += new System.EventHandler(this.checkEditPominImportPrzychodow_CheckedChanged);
            // 
            // przychodyGridControl
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.przychodyGridControl, 4);
            this.przychodyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.przychodyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przychodyGridControl.Location = new System.Drawing.Point(3, 41);
            this.przychodyGridControl.MainView = this.przychodyGridView;
            this.przychodyGridControl.Name = "przychodyGridControl";
            this.przychodyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikDoPrzychoduRepositoryItemButtonEdit,
            this.przychodyPustyRepositoryItemTextEdit,
            this.repositoryItemLookUpEditPrzychodOsoba,
            this.repositoryItemLookUpEditPrzychodOszczednosc,
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych,
            this.repositoryItemCheckEditPrzychodImportuj});
            this.przychodyGridControl.ShowOnlyPredefinedDetails = true;
            this.przychodyGridControl.Size = new System.Drawing.Size(783, 318);
            this.przychodyGridControl.TabIndex = 5;
            this.przychodyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.przychodyGridView});
            // 
            // przychodyGridView
            // 
            this.przychodyGridView.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.przychodyGridView.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.przychodyGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.przychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPrzychImportuj,
            this.gridColumnPrzychTytulPrzych,
            this.gridColumnPrzychKwota,
            this.gridColumnPrzychWplaconoNa,
            this.gridColumnPrzychKiedy,
            this.gridColumnPrzychKto,
            this.gridColumnPrzychKoment,
            this.gridColumnPrzychZalacznik,
            this.gridColumnPrzychWaluta});
            this.przychodyGridView.GridControl = this.przychodyGridControl;
            this.przychodyGridView.Name = "przychodyGridView";
            this.przychodyGridView.OptionsSelection.MultiSelect = true;
            this.przychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.przychodyGridView.OptionsView.ShowFooter = true;
            this.przychodyGridView.OptionsView.ShowGroupPanel = false;
            this.przychodyGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.przychodyGridView_CustomDrawFooterCell);
            this.przychodyGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.przychodyGridView_RowCellStyle);
            this.przychodyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.przychodyGridView_RowStyle);
            this.przychodyGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.przychodyGridView_CustomRowCellEdit);
            this.przychodyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.przychodyGridView_PopupMenuShowing);
            this.przychodyGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.przychodyGridView_CustomSummaryCalculate);
            this.przychodyGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.przychodyGridView_ShowingEditor);
            this.przychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przychodyGridView_CustomColumnSort);
            // 
            // gridColumnPrzychImportuj
            // 
            this.gridColumnPrzychImportuj.Caption = "Importuj";
            this.gridColumnPrzychImportuj.ColumnEdit = this.repositoryItemCheckEditPrzychodImportuj;
            this.gridColumnPrzychImportuj.FieldName = "Importuj";
            this.gridColumnPrzychImportuj.MaxWidth = 80;
            this.gridColumnPrzychImportuj.MinWidth = 55;
            this.gridColumnPrzychImportuj.Name = "gridColumnPrzychImportuj";
            this.gridColumnPrzychImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzychImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnPrzychImportuj.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.gridColumnPrzychImportuj.Visible = true;
            this.gridColumnPrzychImportuj.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditPrzychodImportuj
            // 
            this.repositoryItemCheckEditPrzychodImportuj.AutoHeight = false;
            this.repositoryItemCheckEditPrzychodImportuj.Name = "repositoryItemCheckEditPrzychodImportuj";
            this.repositoryItemCheckEditPrzychodImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditPrzychodImportuj_CheckedChanged);
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPrzychTytulPrzych.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnPrzychTytulPrzych.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPrzychTytulPrzych.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnPrzychTytulPrzych.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnPrzychTytulPrzych.ColumnEdit = this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych;
            this.gridColumnPrzychTytulPrzych.FieldName = "KategoriaPrzychodow";
            this.gridColumnPrzychTytulPrzych.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnPrzychTytulPrzych.Name = "gridColumnPrzychTytulPrzych";
            this.gridColumnPrzychTytulPrzych.OptionsColumn.AllowMove = false;
            this.gridColumnPrzychTytulPrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychTytulPrzych.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnPrzychTytulPrzych.Visible = true;
            this.gridColumnPrzychTytulPrzych.VisibleIndex = 1;
            // 
            // repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych
            // 
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.Name = "repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych";
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList = this.treeListPrzychodDrzewoKategoriiPrzychodow;
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_MouseDown);
            // 
            // treeListPrzychodDrzewoKategoriiPrzychodow
            // 
            this.treeListPrzychodDrzewoKategoriiPrzychodow.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow});
            this.treeListPrzychodDrzewoKategoriiPrzychodow.Location = new System.Drawing.Point(0, 0);
            this.treeListPrzychodDrzewoKategoriiPrzychodow.Name = "treeListPrzychodDrzewoKategoriiPrzychodow";
            this.treeListPrzychodDrzewoKategoriiPrzychodow.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListPrzychodDrzewoKategoriiPrzychodow.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListPrzychodDrzewoKategoriiPrzychodow.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListPrzychodDrzewoKategoriiPrzychodow.Size = new System.Drawing.Size(400, 200);
            this.treeListPrzychodDrzewoKategoriiPrzychodow.TabIndex = 0;
            // 
            // treeListColumnPrzychodNazwaKategoriiPrzychodow
            // 
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.Caption = "Nazwa";
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.FieldName = "NazwaKategorii";
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.Name = "treeListColumnPrzychodNazwaKategoriiPrzychodow";
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.Visible = true;
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.VisibleIndex = 0;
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
            // gridColumnPrzychWplaconoNa
            // 
            this.gridColumnPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnPrzychWplaconoNa.ColumnEdit = this.repositoryItemLookUpEditPrzychodOszczednosc;
            this.gridColumnPrzychWplaconoNa.FieldName = "Oszczednosc";
            this.gridColumnPrzychWplaconoNa.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnPrzychWplaconoNa.Name = "gridColumnPrzychWplaconoNa";
            this.gridColumnPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychWplaconoNa.Visible = true;
            this.gridColumnPrzychWplaconoNa.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEditPrzychodOszczednosc
            // 
            this.repositoryItemLookUpEditPrzychodOszczednosc.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodOszczednosc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPrzychodOszczednosc.Name = "repositoryItemLookUpEditPrzychodOszczednosc";
            this.repositoryItemLookUpEditPrzychodOszczednosc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditPrzychodOszczednosc.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditPrzychodOszczednosc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_MouseDown);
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
            this.gridColumnPrzychKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPrzychKiedy.Visible = true;
            this.gridColumnPrzychKiedy.VisibleIndex = 4;
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.Caption = "Kto";
            this.gridColumnPrzychKto.ColumnEdit = this.repositoryItemLookUpEditPrzychodOsoba;
            this.gridColumnPrzychKto.FieldName = "Osoba";
            this.gridColumnPrzychKto.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumnPrzychKto.Name = "gridColumnPrzychKto";
            this.gridColumnPrzychKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPrzychKto.Visible = true;
            this.gridColumnPrzychKto.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditPrzychodOsoba
            // 
            this.repositoryItemLookUpEditPrzychodOsoba.AutoHeight = false;
            this.repositoryItemLookUpEditPrzychodOsoba.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPrzychodOsoba.Name = "repositoryItemLookUpEditPrzychodOsoba";
            this.repositoryItemLookUpEditPrzychodOsoba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit_ButtonClick);
            this.repositoryItemLookUpEditPrzychodOsoba.EditValueChanged += new System.EventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_EditValueChanged);
            this.repositoryItemLookUpEditPrzychodOsoba.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych_MouseDown);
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
            this.gridColumnPrzychKoment.VisibleIndex = 6;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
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
            // przychodyPustyRepositoryItemTextEdit
            // 
            this.przychodyPustyRepositoryItemTextEdit.AutoHeight = false;
            this.przychodyPustyRepositoryItemTextEdit.Name = "przychodyPustyRepositoryItemTextEdit";
            this.przychodyPustyRepositoryItemTextEdit.ReadOnly = true;
            this.przychodyPustyRepositoryItemTextEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // checkEditAktualizujOszczednosciPrzych
            // 
            this.checkEditAktualizujOszczednosciPrzych.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditAktualizujOszczednosciPrzych.Location = new System.Drawing.Point(170, 365);
            this.checkEditAktualizujOszczednosciPrzych.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.checkEditAktualizujOszczednosciPrzych.Name = "checkEditAktualizujOszczednosciPrzych";
            this.checkEditAktualizujOszczednosciPrzych.Properties.AutoWidth = true;
            this.checkEditAktualizujOszczednosciPrzych.Properties.Caption = "Dodaj kwotę przychodów do wybranego źródła finansowania";
            this.checkEditAktualizujOszczednosciPrzych.Size = new System.Drawing.Size(314, 19);
            this.checkEditAktualizujOszczednosciPrzych.TabIndex = 6;
            // 
            // wyborDlugowWizardPage
            // 
            this.wyborDlugowWizardPage.Controls.Add(this.tableLayoutPanel8);
            this.wyborDlugowWizardPage.DescriptionText = "";
            this.wyborDlugowWizardPage.Name = "wyborDlugowWizardPage";
            this.wyborDlugowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborDlugowWizardPage.Text = "Wybór długów do importu";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.dlugiGridControl, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.labelControl8, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.pictureBox7, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.checkEditPominImportDlugow, 0, 2);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // dlugiGridControl
            // 
            this.tableLayoutPanel8.SetColumnSpan(this.dlugiGridControl, 2);
            this.dlugiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.dlugiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlugiGridControl.Location = new System.Drawing.Point(3, 41);
            this.dlugiGridControl.MainView = this.dlugiGridView;
            this.dlugiGridControl.Name = "dlugiGridControl";
            this.dlugiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSparklineEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemTextEdit2,
            this.repositoryItemCheckEditDlugImportuj,
            this.repositoryItemTextEditDlugNazwa,
            this.repositoryItemLookUpEditWalutaDlugu,
            this.repositoryItemLookUpEditDlugZastap});
            this.dlugiGridControl.ShowOnlyPredefinedDetails = true;
            this.dlugiGridControl.Size = new System.Drawing.Size(783, 318);
            this.dlugiGridControl.TabIndex = 3;
            this.dlugiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dlugiGridView});
            // 
            // dlugiGridView
            // 
            this.dlugiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDlugImportuj,
            this.gridColumnDlugNazwa,
            this.gridColumnDlugKwotaAktualna,
            this.gridColumnDlugWaluta,
            this.gridColumnDlugStanNaDzien,
            this.gridColumnZastapDlug});
            this.dlugiGridView.GridControl = this.dlugiGridControl;
            this.dlugiGridView.Name = "dlugiGridView";
            this.dlugiGridView.OptionsCustomization.AllowFilter = false;
            this.dlugiGridView.OptionsCustomization.AllowGroup = false;
            this.dlugiGridView.OptionsMenu.EnableFooterMenu = false;
            this.dlugiGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.dlugiGridView.OptionsView.EnableAppearanceOddRow = true;
            this.dlugiGridView.OptionsView.ShowGroupPanel = false;
            this.dlugiGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.dlugiGridView_RowCellStyle);
            this.dlugiGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.dlugiGridView_CustomRowCellEdit);
            this.dlugiGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.dlugiGridView_ShowingEditor);
            // 
            // gridColumnDlugImportuj
            // 
            this.gridColumnDlugImportuj.Caption = "Importuj";
            this.gridColumnDlugImportuj.ColumnEdit = this.repositoryItemCheckEditDlugImportuj;
            this.gridColumnDlugImportuj.FieldName = "Importuj";
            this.gridColumnDlugImportuj.MaxWidth = 80;
            this.gridColumnDlugImportuj.MinWidth = 55;
            this.gridColumnDlugImportuj.Name = "gridColumnDlugImportuj";
            this.gridColumnDlugImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnDlugImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnDlugImportuj.Visible = true;
            this.gridColumnDlugImportuj.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditDlugImportuj
            // 
            this.repositoryItemCheckEditDlugImportuj.AutoHeight = false;
            this.repositoryItemCheckEditDlugImportuj.Name = "repositoryItemCheckEditDlugImportuj";
            this.repositoryItemCheckEditDlugImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditDlugImportuj_CheckedChanged);
            // 
            // gridColumnDlugNazwa
            // 
            this.gridColumnDlugNazwa.Caption = "Nazwa";
            this.gridColumnDlugNazwa.ColumnEdit = this.repositoryItemTextEditDlugNazwa;
            this.gridColumnDlugNazwa.FieldName = "Nazwa";
            this.gridColumnDlugNazwa.Name = "gridColumnDlugNazwa";
            this.gridColumnDlugNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugNazwa.Visible = true;
            this.gridColumnDlugNazwa.VisibleIndex = 1;
            // 
            // repositoryItemTextEditDlugNazwa
            // 
            this.repositoryItemTextEditDlugNazwa.AutoHeight = false;
            this.repositoryItemTextEditDlugNazwa.Name = "repositoryItemTextEditDlugNazwa";
            this.repositoryItemTextEditDlugNazwa.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditDlugNazwa_EditValueChanged);
            this.repositoryItemTextEditDlugNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_Validating);
            // 
            // gridColumnDlugKwotaAktualna
            // 
            this.gridColumnDlugKwotaAktualna.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaAktualna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaAktualna.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaAktualna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaAktualna.Caption = "Pozostało do spłacenia";
            this.gridColumnDlugKwotaAktualna.FieldName = "KwotaAktualna";
            this.gridColumnDlugKwotaAktualna.Name = "gridColumnDlugKwotaAktualna";
            this.gridColumnDlugKwotaAktualna.OptionsColumn.AllowEdit = false;
        }
    }
}
