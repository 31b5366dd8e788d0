namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class ImportFD1
    {
        /// <summary>
        /// Lays out the file-picker, read-progress, people, savings and category selection pages.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportFD1));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Sparkline.LineSparklineView lineSparklineView2 = new DevExpress.Sparkline.LineSparklineView();
            this.tableLayoutPanel1.SetColumnSpan(this.sciezkaDoPlikuZDanymiButtonEdit, 2);
            this.sciezkaDoPlikuZDanymiButtonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sciezkaDoPlikuZDanymiButtonEdit.Location = new System.Drawing.Point(33, 198);
            this.sciezkaDoPlikuZDanymiButtonEdit.Name = "sciezkaDoPlikuZDanymiButtonEdit";
            editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.folder_database_16x16;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.Default;
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przeglądaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.NullText = "[Kliknij w przycisk Przeglądaj aby wskazać plik bazy danych programu Finanse dom" +
    "owe 1.0]";
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.sciezkaDoPlikuZDanymiButtonEdit.Size = new System.Drawing.Size(568, 22);
            this.sciezkaDoPlikuZDanymiButtonEdit.TabIndex = 9;
            this.sciezkaDoPlikuZDanymiButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sciezkaDoPlikuZDanymiButtonEdit_ButtonClick);
            this.sciezkaDoPlikuZDanymiButtonEdit.EditValueChanged += new System.EventHandler(this.sciezkaDoPlikuZDanymiButtonEdit_EditValueChanged);
            // 
            // odczytDanychZPlikuWizardPage
            // 
            this.odczytDanychZPlikuWizardPage.Controls.Add(this.odczytDanychGridControl);
            this.odczytDanychZPlikuWizardPage.DescriptionText = "";
            this.odczytDanychZPlikuWizardPage.Name = "odczytDanychZPlikuWizardPage";
            this.odczytDanychZPlikuWizardPage.Size = new System.Drawing.Size(789, 387);
            this.odczytDanychZPlikuWizardPage.Text = "Odczyt danych ze wskazanego pliku";
            // 
            // odczytDanychGridControl
            // 
            this.odczytDanychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.odczytDanychGridControl.Location = new System.Drawing.Point(0, 0);
            this.odczytDanychGridControl.MainView = this.odczytDanychGridView;
            this.odczytDanychGridControl.Name = "odczytDanychGridControl";
            this.odczytDanychGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.stanRepositoryItemImageComboBox});
            this.odczytDanychGridControl.ShowOnlyPredefinedDetails = true;
            this.odczytDanychGridControl.Size = new System.Drawing.Size(789, 387);
            this.odczytDanychGridControl.TabIndex = 0;
            this.odczytDanychGridControl.ToolTipController = this.toolTipController;
            this.odczytDanychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.odczytDanychGridView});
            // 
            // odczytDanychGridView
            // 
            this.odczytDanychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOdczytDanych,
            this.gridColumnKrokStan});
            this.odczytDanychGridView.GridControl = this.odczytDanychGridControl;
            this.odczytDanychGridView.Name = "odczytDanychGridView";
            this.odczytDanychGridView.OptionsCustomization.AllowGroup = false;
            this.odczytDanychGridView.OptionsView.RowAutoHeight = true;
            this.odczytDanychGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOdczytDanych
            // 
            this.gridColumnOdczytDanych.Caption = "Odczyt danych";
            this.gridColumnOdczytDanych.FieldName = "NazwaKroku";
            this.gridColumnOdczytDanych.Name = "gridColumnOdczytDanych";
            this.gridColumnOdczytDanych.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytDanych.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOdczytDanych.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnOdczytDanych.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOdczytDanych.OptionsColumn.AllowMove = false;
            this.gridColumnOdczytDanych.OptionsColumn.AllowShowHide = false;
            this.gridColumnOdczytDanych.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOdczytDanych.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytDanych.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnOdczytDanych.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnOdczytDanych.Visible = true;
            this.gridColumnOdczytDanych.VisibleIndex = 0;
            // 
            // gridColumnKrokStan
            // 
            this.gridColumnKrokStan.Caption = "Stan";
            this.gridColumnKrokStan.ColumnEdit = this.stanRepositoryItemImageComboBox;
            this.gridColumnKrokStan.FieldName = "Stan";
            this.gridColumnKrokStan.MaxWidth = 80;
            this.gridColumnKrokStan.MinWidth = 40;
            this.gridColumnKrokStan.Name = "gridColumnKrokStan";
            this.gridColumnKrokStan.OptionsColumn.AllowEdit = false;
            this.gridColumnKrokStan.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrokStan.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnKrokStan.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrokStan.OptionsColumn.AllowMove = false;
            this.gridColumnKrokStan.OptionsColumn.AllowShowHide = false;
            this.gridColumnKrokStan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrokStan.OptionsColumn.ReadOnly = true;
            this.gridColumnKrokStan.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnKrokStan.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnKrokStan.Visible = true;
            this.gridColumnKrokStan.VisibleIndex = 1;
            this.gridColumnKrokStan.Width = 40;
            // 
            // stanRepositoryItemImageComboBox
            // 
            this.stanRepositoryItemImageComboBox.AutoHeight = false;
            this.stanRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stanRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stanRepositoryItemImageComboBox.Name = "stanRepositoryItemImageComboBox";
            this.stanRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.stanRepositoryItemImageComboBox.SmallImages = this.stanImageCollection;
            // 
            // stanImageCollection
            // 
            this.stanImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("stanImageCollection.ImageStream")));
            this.stanImageCollection.InsertGalleryImage("newdoc_16x16.png", "devav/actions/newdoc_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/newdoc_16x16.png"), 0);
            this.stanImageCollection.Images.SetKeyName(0, "newdoc_16x16.png");
            this.stanImageCollection.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 1);
            this.stanImageCollection.Images.SetKeyName(1, "refresh_16x16.png");
            this.stanImageCollection.Images.SetKeyName(2, "6.gif");
            this.stanImageCollection.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 3);
            this.stanImageCollection.Images.SetKeyName(3, "apply_16x16.png");
            this.stanImageCollection.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 4);
            this.stanImageCollection.Images.SetKeyName(4, "cancel_16x16.png");
            // 
            // toolTipController
            // 
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // koniecWizardPage
            // 
            this.koniecWizardPage.Controls.Add(pictureBox13);
            this.koniecWizardPage.FinishText = "To ostatni krok kreatora";
            this.koniecWizardPage.Name = "koniecWizardPage";
            this.koniecWizardPage.ProceedText = "Aby zaimportować ustawione dane kliknij w przycisk \"Importuj\"";
            this.koniecWizardPage.Size = new System.Drawing.Size(604, 399);
            this.koniecWizardPage.Text = "Nareszcie koniec";
            // 
            // pictureBox13
            // 
            pictureBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox13.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.finish_flag_150x150;
            pictureBox13.Location = new System.Drawing.Point(0, 0);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new System.Drawing.Size(604, 399);
            pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox13.TabIndex = 0;
            pictureBox13.TabStop = false;
            // 
            // wyborOsobWizardPage
            // 
            this.wyborOsobWizardPage.Controls.Add(this.tableLayoutPanel2);
            this.wyborOsobWizardPage.DescriptionText = "";
            this.wyborOsobWizardPage.Name = "wyborOsobWizardPage";
            this.wyborOsobWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborOsobWizardPage.Text = "Wybór osób do importu";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.osobyGridControl, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkEditNieImportujOsob, 0, 2);
            this.tableLayoutPanel2.Controls.Add(pictureBox6, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl3.Location = new System.Drawing.Point(3, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(124, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Osoby do zaimportowania";
            // 
            // osobyGridControl
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.osobyGridControl, 2);
            this.osobyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osobyGridControl.Location = new System.Drawing.Point(3, 41);
            this.osobyGridControl.MainView = this.osobyGridView;
            this.osobyGridControl.Name = "osobyGridControl";
            this.osobyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditOsobaImportuj,
            this.repositoryItemTextEditOsobaDane,
            this.repositoryItemLookUpEditOsobaZastap});
            this.osobyGridControl.ShowOnlyPredefinedDetails = true;
            this.osobyGridControl.Size = new System.Drawing.Size(783, 318);
            this.osobyGridControl.TabIndex = 22;
            this.osobyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.osobyGridView});
            // 
            // osobyGridView
            // 
            this.osobyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOsobaImportuj,
            this.gridColumnOsoabImie,
            this.gridColumnOsobaNazwisko,
            this.gridColumnZastapOsoba});
            this.osobyGridView.GridControl = this.osobyGridControl;
            this.osobyGridView.Name = "osobyGridView";
            this.osobyGridView.OptionsCustomization.AllowFilter = false;
            this.osobyGridView.OptionsCustomization.AllowGroup = false;
            this.osobyGridView.OptionsMenu.EnableFooterMenu = false;
            this.osobyGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.osobyGridView.OptionsView.EnableAppearanceOddRow = true;
            this.osobyGridView.OptionsView.ShowGroupPanel = false;
            this.osobyGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.osobyGridView_RowCellStyle);
            this.osobyGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.osobyGridView_CustomRowCellEdit);
            this.osobyGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.osobyGridView_ShowingEditor);
            // 
            // gridColumnOsobaImportuj
            // 
            this.gridColumnOsobaImportuj.Caption = "Importuj";
            this.gridColumnOsobaImportuj.ColumnEdit = this.repositoryItemCheckEditOsobaImportuj;
            this.gridColumnOsobaImportuj.FieldName = "Importuj";
            this.gridColumnOsobaImportuj.MaxWidth = 80;
            this.gridColumnOsobaImportuj.MinWidth = 55;
            this.gridColumnOsobaImportuj.Name = "gridColumnOsobaImportuj";
            this.gridColumnOsobaImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOsobaImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnOsobaImportuj.Visible = true;
            this.gridColumnOsobaImportuj.VisibleIndex = 0;
            this.gridColumnOsobaImportuj.Width = 55;
            // 
            // repositoryItemCheckEditOsobaImportuj
            // 
            this.repositoryItemCheckEditOsobaImportuj.AutoHeight = false;
            this.repositoryItemCheckEditOsobaImportuj.Name = "repositoryItemCheckEditOsobaImportuj";
            this.repositoryItemCheckEditOsobaImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditOsobaImportuj_CheckedChanged);
            // 
            // gridColumnOsoabImie
            // 
            this.gridColumnOsoabImie.Caption = "Imię";
            this.gridColumnOsoabImie.ColumnEdit = this.repositoryItemTextEditOsobaDane;
            this.gridColumnOsoabImie.FieldName = "Imie";
            this.gridColumnOsoabImie.Name = "gridColumnOsoabImie";
            this.gridColumnOsoabImie.Visible = true;
            this.gridColumnOsoabImie.VisibleIndex = 1;
            this.gridColumnOsoabImie.Width = 170;
            // 
            // repositoryItemTextEditOsobaDane
            // 
            this.repositoryItemTextEditOsobaDane.AutoHeight = false;
            this.repositoryItemTextEditOsobaDane.Name = "repositoryItemTextEditOsobaDane";
            this.repositoryItemTextEditOsobaDane.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditOsobaDane_EditValueChanged);
            this.repositoryItemTextEditOsobaDane.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_Validating);
            // 
            // gridColumnOsobaNazwisko
            // 
            this.gridColumnOsobaNazwisko.Caption = "Nazwisko";
            this.gridColumnOsobaNazwisko.ColumnEdit = this.repositoryItemTextEditOsobaDane;
            this.gridColumnOsobaNazwisko.FieldName = "Nazwisko";
            this.gridColumnOsobaNazwisko.Name = "gridColumnOsobaNazwisko";
            this.gridColumnOsobaNazwisko.Visible = true;
            this.gridColumnOsobaNazwisko.VisibleIndex = 2;
            this.gridColumnOsobaNazwisko.Width = 170;
            // 
            // gridColumnZastapOsoba
            // 
            this.gridColumnZastapOsoba.Caption = "Zastąp";
            this.gridColumnZastapOsoba.ColumnEdit = this.repositoryItemLookUpEditOsobaZastap;
            this.gridColumnZastapOsoba.FieldName = "OsobaZastap";
            this.gridColumnZastapOsoba.Name = "gridColumnZastapOsoba";
            this.gridColumnZastapOsoba.Visible = true;
            this.gridColumnZastapOsoba.VisibleIndex = 3;
            this.gridColumnZastapOsoba.Width = 173;
            // 
            // repositoryItemLookUpEditOsobaZastap
            // 
            this.repositoryItemLookUpEditOsobaZastap.AutoHeight = false;
            this.repositoryItemLookUpEditOsobaZastap.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEditOsobaZastap.Name = "repositoryItemLookUpEditOsobaZastap";
            this.repositoryItemLookUpEditOsobaZastap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEditOosbaZastap_ButtonClick);
            this.repositoryItemLookUpEditOsobaZastap.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditOsobaDane_EditValueChanged);
            // 
            // checkEditNieImportujOsob
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.checkEditNieImportujOsob, 2);
            this.checkEditNieImportujOsob.Location = new System.Drawing.Point(3, 365);
            this.checkEditNieImportujOsob.Name = "checkEditNieImportujOsob";
            this.checkEditNieImportujOsob.Properties.AutoWidth = true;
            this.checkEditNieImportujOsob.Properties.Caption = "Pomiń import osób";
            this.checkEditNieImportujOsob.Size = new System.Drawing.Size(109, 19);
            this.checkEditNieImportujOsob.TabIndex = 23;
            this.checkEditNieImportujOsob.CheckedChanged += new System.EventHandler(this.checkEditNieImportujOsob_CheckedChanged);
            // 
            // pictureBox6
            // 
            pictureBox6.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.add_group_32x32;
            pictureBox6.Location = new System.Drawing.Point(754, 3);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(32, 32);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox6.TabIndex = 15;
            pictureBox6.TabStop = false;
            // 
            // wyborOszczednosciWizardPage
            // 
            this.wyborOszczednosciWizardPage.Controls.Add(this.tableLayoutPanel3);
            this.wyborOszczednosciWizardPage.DescriptionText = "";
            this.wyborOszczednosciWizardPage.Name = "wyborOszczednosciWizardPage";
            this.wyborOszczednosciWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborOszczednosciWizardPage.Text = "Wybór oszczędności do importu";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.oszczednosciGridControl, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.pictureBox3, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.checkEditNieImportujOszczednosci, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // oszczednosciGridControl
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.oszczednosciGridControl, 2);
            this.oszczednosciGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.oszczednosciGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oszczednosciGridControl.Location = new System.Drawing.Point(3, 41);
            this.oszczednosciGridControl.MainView = this.oszczednosciGridView;
            this.oszczednosciGridControl.Name = "oszczednosciGridControl";
            this.oszczednosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSparklineEditStanOszczednosci,
            this.chkOszczDomyslnaRepositoryItemCheckEdit,
            this.pustyEdytorRepositoryItemTextEdit,
            this.repositoryItemCheckEditOszczednoscImportuj,
            this.repositoryItemTextEditOszczednoscNazwa,
            this.repositoryItemLookUpEditWalutaOszczednosci,
            this.repositoryItemLookUpEditOszczednoscZastap});
            this.oszczednosciGridControl.ShowOnlyPredefinedDetails = true;
            this.oszczednosciGridControl.Size = new System.Drawing.Size(783, 318);
            this.oszczednosciGridControl.TabIndex = 3;
            this.oszczednosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.oszczednosciGridView});
            // 
            // oszczednosciGridView
            // 
            this.oszczednosciGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOszczImportuj,
            this.gridColumnOszczNazwa,
            this.gridColumnOszczKwotaAktualna,
            this.gridColumnOszczWaluta,
            this.gridColumnOszczStanNaDzien,
            this.gridColumnZastapOszczednosc});
            this.oszczednosciGridView.GridControl = this.oszczednosciGridControl;
            this.oszczednosciGridView.Name = "oszczednosciGridView";
            this.oszczednosciGridView.OptionsCustomization.AllowFilter = false;
            this.oszczednosciGridView.OptionsCustomization.AllowGroup = false;
            this.oszczednosciGridView.OptionsMenu.EnableFooterMenu = false;
            this.oszczednosciGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.oszczednosciGridView.OptionsView.EnableAppearanceOddRow = true;
            this.oszczednosciGridView.OptionsView.ShowGroupPanel = false;
            this.oszczednosciGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.oszczednosciGridView_RowCellStyle);
            this.oszczednosciGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.oszczednosciGridView_CustomRowCellEdit);
            this.oszczednosciGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.oszczednosciGridView_ShowingEditor);
            // 
            // gridColumnOszczImportuj
            // 
            this.gridColumnOszczImportuj.Caption = "Importuj";
            this.gridColumnOszczImportuj.ColumnEdit = this.repositoryItemCheckEditOszczednoscImportuj;
            this.gridColumnOszczImportuj.FieldName = "Importuj";
            this.gridColumnOszczImportuj.MaxWidth = 80;
            this.gridColumnOszczImportuj.MinWidth = 55;
            this.gridColumnOszczImportuj.Name = "gridColumnOszczImportuj";
            this.gridColumnOszczImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOszczImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnOszczImportuj.Visible = true;
            this.gridColumnOszczImportuj.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditOszczednoscImportuj
            // 
            this.repositoryItemCheckEditOszczednoscImportuj.AutoHeight = false;
            this.repositoryItemCheckEditOszczednoscImportuj.Name = "repositoryItemCheckEditOszczednoscImportuj";
            this.repositoryItemCheckEditOszczednoscImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditOszczednoscImportuj_CheckedChanged);
            // 
            // gridColumnOszczNazwa
            // 
            this.gridColumnOszczNazwa.Caption = "Nazwa";
            this.gridColumnOszczNazwa.ColumnEdit = this.repositoryItemTextEditOszczednoscNazwa;
            this.gridColumnOszczNazwa.FieldName = "Nazwa";
            this.gridColumnOszczNazwa.Name = "gridColumnOszczNazwa";
            this.gridColumnOszczNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOszczNazwa.Visible = true;
            this.gridColumnOszczNazwa.VisibleIndex = 1;
            // 
            // repositoryItemTextEditOszczednoscNazwa
            // 
            this.repositoryItemTextEditOszczednoscNazwa.AutoHeight = false;
            this.repositoryItemTextEditOszczednoscNazwa.Name = "repositoryItemTextEditOszczednoscNazwa";
            this.repositoryItemTextEditOszczednoscNazwa.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditOszczednoscNazwa_EditValueChanged);
            this.repositoryItemTextEditOszczednoscNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_Validating);
            // 
            // gridColumnOszczKwotaAktualna
            // 
            this.gridColumnOszczKwotaAktualna.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOszczKwotaAktualna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOszczKwotaAktualna.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOszczKwotaAktualna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOszczKwotaAktualna.Caption = "Kwota aktualna";
            this.gridColumnOszczKwotaAktualna.FieldName = "KwotaAktualna";
            this.gridColumnOszczKwotaAktualna.Name = "gridColumnOszczKwotaAktualna";
            this.gridColumnOszczKwotaAktualna.OptionsColumn.AllowEdit = false;
            this.gridColumnOszczKwotaAktualna.OptionsColumn.ReadOnly = true;
            this.gridColumnOszczKwotaAktualna.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOszczKwotaAktualna.Visible = true;
            this.gridColumnOszczKwotaAktualna.VisibleIndex = 2;
            // 
            // gridColumnOszczWaluta
            // 
            this.gridColumnOszczWaluta.Caption = "Waluta";
            this.gridColumnOszczWaluta.ColumnEdit = this.repositoryItemLookUpEditWalutaOszczednosci;
            this.gridColumnOszczWaluta.FieldName = "Waluta";
            this.gridColumnOszczWaluta.MaxWidth = 80;
            this.gridColumnOszczWaluta.MinWidth = 55;
            this.gridColumnOszczWaluta.Name = "gridColumnOszczWaluta";
            this.gridColumnOszczWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOszczWaluta.Visible = true;
            this.gridColumnOszczWaluta.VisibleIndex = 3;
            this.gridColumnOszczWaluta.Width = 55;
            // 
            // repositoryItemLookUpEditWalutaOszczednosci
            // 
            this.repositoryItemLookUpEditWalutaOszczednosci.AutoHeight = false;
            this.repositoryItemLookUpEditWalutaOszczednosci.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWalutaOszczednosci.Name = "repositoryItemLookUpEditWalutaOszczednosci";
            this.repositoryItemLookUpEditWalutaOszczednosci.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditWalutaOszczednosci_EditValueChanged);
            // 
            // gridColumnOszczStanNaDzien
            // 
            this.gridColumnOszczStanNaDzien.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOszczStanNaDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOszczStanNaDzien.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOszczStanNaDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOszczStanNaDzien.Caption = "Data dodania";
            this.gridColumnOszczStanNaDzien.FieldName = "DataDodania";
            this.gridColumnOszczStanNaDzien.MinWidth = 80;
            this.gridColumnOszczStanNaDzien.Name = "gridColumnOszczStanNaDzien";
            this.gridColumnOszczStanNaDzien.OptionsColumn.AllowEdit = false;
            this.gridColumnOszczStanNaDzien.OptionsColumn.ReadOnly = true;
            this.gridColumnOszczStanNaDzien.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnOszczStanNaDzien.Visible = true;
            this.gridColumnOszczStanNaDzien.VisibleIndex = 4;
            this.gridColumnOszczStanNaDzien.Width = 80;
            // 
            // gridColumnZastapOszczednosc
            // 
            this.gridColumnZastapOszczednosc.Caption = "Zastąp";
            this.gridColumnZastapOszczednosc.ColumnEdit = this.repositoryItemLookUpEditOszczednoscZastap;
            this.gridColumnZastapOszczednosc.FieldName = "OszczednoscZastap";
            this.gridColumnZastapOszczednosc.Name = "gridColumnZastapOszczednosc";
            this.gridColumnZastapOszczednosc.Visible = true;
            this.gridColumnZastapOszczednosc.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditOszczednoscZastap
            // 
            this.repositoryItemLookUpEditOszczednoscZastap.AutoHeight = false;
            this.repositoryItemLookUpEditOszczednoscZastap.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemLookUpEditOszczednoscZastap.Name = "repositoryItemLookUpEditOszczednoscZastap";
            this.repositoryItemLookUpEditOszczednoscZastap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEditOszczednoscZastap_ButtonClick);
            // 
            // repositoryItemSparklineEditStanOszczednosci
            // 
            this.repositoryItemSparklineEditStanOszczednosci.Name = "repositoryItemSparklineEditStanOszczednosci";
            lineSparklineView2.HighlightEndPoint = true;
            lineSparklineView2.HighlightMaxPoint = true;
            lineSparklineView2.HighlightMinPoint = true;
            lineSparklineView2.HighlightStartPoint = true;
            this.repositoryItemSparklineEditStanOszczednosci.View = lineSparklineView2;
            // 
            // chkOszczDomyslnaRepositoryItemCheckEdit
            // 
            this.chkOszczDomyslnaRepositoryItemCheckEdit.AutoHeight = false;
            this.chkOszczDomyslnaRepositoryItemCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkOszczDomyslnaRepositoryItemCheckEdit.Name = "chkOszczDomyslnaRepositoryItemCheckEdit";
            // 
            // pustyEdytorRepositoryItemTextEdit
            // 
            this.pustyEdytorRepositoryItemTextEdit.AutoHeight = false;
            this.pustyEdytorRepositoryItemTextEdit.Name = "pustyEdytorRepositoryItemTextEdit";
            this.pustyEdytorRepositoryItemTextEdit.ReadOnly = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl5.Location = new System.Drawing.Point(3, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(157, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Oszczędności do zaimportowania";
            // 
            // pictureBox3
            // 
            pictureBox3.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.piggy_bank_add_32x32;
            pictureBox3.Location = new System.Drawing.Point(754, 3);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(32, 32);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox3.TabIndex = 4;
            pictureBox3.TabStop = false;
            // 
            // checkEditNieImportujOszczednosci
            // 
            this.checkEditNieImportujOszczednosci.Location = new System.Drawing.Point(3, 365);
            this.checkEditNieImportujOszczednosci.Name = "checkEditNieImportujOszczednosci";
            this.checkEditNieImportujOszczednosci.Properties.AutoWidth = true;
            this.checkEditNieImportujOszczednosci.Properties.Caption = "Pomiń import oszczędności";
            this.checkEditNieImportujOszczednosci.Size = new System.Drawing.Size(148, 19);
            this.checkEditNieImportujOszczednosci.TabIndex = 5;
            this.checkEditNieImportujOszczednosci.CheckedChanged += new System.EventHandler(this.checkEditNieImportujOszczednosci_CheckedChanged);
            // 
            // wyborKategoriiWydatkowWizardPage
            // 
            this.wyborKategoriiWydatkowWizardPage.Controls.Add(this.tableLayoutPanel4);
            this.wyborKategoriiWydatkowWizardPage.DescriptionText = "";
            this.wyborKategoriiWydatkowWizardPage.Name = "wyborKategoriiWydatkowWizardPage";
            this.wyborKategoriiWydatkowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborKategoriiWydatkowWizardPage.Text = "Wybór kategorii wydatków do importu";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.labelControl6, 0, 0);
            this.tableLayoutPanel4.Controls.Add(pictureBox4, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.gridControlKategorieWydatkow, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.checkEditPominImportKategoriiWyd, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl6.Location = new System.Drawing.Point(3, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(191, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Kategorie wydatków do zaimportowania";
            // 
            // pictureBox4
            // 
            pictureBox4.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_red_32x32;
            pictureBox4.Location = new System.Drawing.Point(754, 3);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(32, 32);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox4.TabIndex = 1;
            pictureBox4.TabStop = false;
            // 
            // gridControlKategorieWydatkow
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.gridControlKategorieWydatkow, 2);
            this.gridControlKategorieWydatkow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKategorieWydatkow.Location = new System.Drawing.Point(3, 41);
            this.gridControlKategorieWydatkow.MainView = this.gridViewKategorieWydatkow;
            this.gridControlKategorieWydatkow.Name = "gridControlKategorieWydatkow";
            this.gridControlKategorieWydatkow.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditKatWydImportuj,
            this.repositoryItemTextEditNazwaKatWyd,
            this.repositoryItemTreeListLookUpEditDrzewoKatWyd});
            this.gridControlKategorieWydatkow.ShowOnlyPredefinedDetails = true;
            this.gridControlKategorieWydatkow.Size = new System.Drawing.Size(783, 318);
            this.gridControlKategorieWydatkow.TabIndex = 2;
            this.gridControlKategorieWydatkow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKategorieWydatkow});
            // 
            // gridViewKategorieWydatkow
            // 
            this.gridViewKategorieWydatkow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKatWydImportuj,
            this.gridColumnKatWydNazwa,
            this.gridColumnKatWydZastap});
            this.gridViewKategorieWydatkow.GridControl = this.gridControlKategorieWydatkow;
            this.gridViewKategorieWydatkow.Name = "gridViewKategorieWydatkow";
            this.gridViewKategorieWydatkow.OptionsCustomization.AllowGroup = false;
            this.gridViewKategorieWydatkow.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewKategorieWydatkow.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewKategorieWydatkow.OptionsView.ShowGroupPanel = false;
            this.gridViewKategorieWydatkow.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewKategorieWydatkow_RowCellStyle);
            this.gridViewKategorieWydatkow.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewKategorieWydatkow_CustomRowCellEdit);
            this.gridViewKategorieWydatkow.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewKategorieWydatkow_ShowingEditor);
            // 
            // gridColumnKatWydImportuj
            // 
            this.gridColumnKatWydImportuj.Caption = "Importuj";
            this.gridColumnKatWydImportuj.ColumnEdit = this.repositoryItemCheckEditKatWydImportuj;
            this.gridColumnKatWydImportuj.FieldName = "Importuj";
            this.gridColumnKatWydImportuj.MaxWidth = 80;
            this.gridColumnKatWydImportuj.MinWidth = 55;
            this.gridColumnKatWydImportuj.Name = "gridColumnKatWydImportuj";
            this.gridColumnKatWydImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKatWydImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnKatWydImportuj.Visible = true;
            this.gridColumnKatWydImportuj.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditKatWydImportuj
            // 
            this.repositoryItemCheckEditKatWydImportuj.AutoHeight = false;
            this.repositoryItemCheckEditKatWydImportuj.Name = "repositoryItemCheckEditKatWydImportuj";
            this.repositoryItemCheckEditKatWydImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditKatWydImportuj_CheckedChanged);
            // 
            // gridColumnKatWydNazwa
            // 
            this.gridColumnKatWydNazwa.Caption = "Nazwa";
            this.gridColumnKatWydNazwa.ColumnEdit = this.repositoryItemTextEditNazwaKatWyd;
            this.gridColumnKatWydNazwa.FieldName = "NazwaKategorii";
            this.gridColumnKatWydNazwa.Name = "gridColumnKatWydNazwa";
            this.gridColumnKatWydNazwa.Visible = true;
            this.gridColumnKatWydNazwa.VisibleIndex = 1;
            // 
            // repositoryItemTextEditNazwaKatWyd
            // 
            this.repositoryItemTextEditNazwaKatWyd.AutoHeight = false;
            this.repositoryItemTextEditNazwaKatWyd.Name = "repositoryItemTextEditNazwaKatWyd";
            this.repositoryItemTextEditNazwaKatWyd.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_Validating);
            // 
            // gridColumnKatWydZastap
            // 
            this.gridColumnKatWydZastap.Caption = "Zastąp";
            this.gridColumnKatWydZastap.ColumnEdit = this.repositoryItemTreeListLookUpEditDrzewoKatWyd;
            this.gridColumnKatWydZastap.FieldName = "KategoriaWydatkowZastap";
            this.gridColumnKatWydZastap.Name = "gridColumnKatWydZastap";
            this.gridColumnKatWydZastap.Visible = true;
            this.gridColumnKatWydZastap.VisibleIndex = 2;
            // 
            // repositoryItemTreeListLookUpEditDrzewoKatWyd
            // 
            this.repositoryItemTreeListLookUpEditDrzewoKatWyd.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditDrzewoKatWyd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemTreeListLookUpEditDrzewoKatWyd.Name = "repositoryItemTreeListLookUpEditDrzewoKatWyd";
            this.repositoryItemTreeListLookUpEditDrzewoKatWyd.TreeList = this.treeListDrzewoKategoriiWydatkow;
            this.repositoryItemTreeListLookUpEditDrzewoKatWyd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemTreeListLookUpEditDrzewoKatWyd_ButtonClick);
            // 
            // treeListDrzewoKategoriiWydatkow
            // 
            this.treeListDrzewoKategoriiWydatkow.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnNazwaKategoriiWydatkow});
            this.treeListDrzewoKategoriiWydatkow.Location = new System.Drawing.Point(0, 0);
            this.treeListDrzewoKategoriiWydatkow.Name = "treeListDrzewoKategoriiWydatkow";
            this.treeListDrzewoKategoriiWydatkow.OptionsBehavior.ReadOnly = true;
            this.treeListDrzewoKategoriiWydatkow.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListDrzewoKategoriiWydatkow.Size = new System.Drawing.Size(400, 200);
            this.treeListDrzewoKategoriiWydatkow.TabIndex = 0;
            // 
            // treeListColumnNazwaKategoriiWydatkow
            // 
            this.treeListColumnNazwaKategoriiWydatkow.Caption = "Nazwa";
            this.treeListColumnNazwaKategoriiWydatkow.FieldName = "NazwaKategorii";
            this.treeListColumnNazwaKategoriiWydatkow.Name = "treeListColumnNazwaKategoriiWydatkow";
            this.treeListColumnNazwaKategoriiWydatkow.Visible = true;
            this.treeListColumnNazwaKategoriiWydatkow.VisibleIndex = 0;
            // 
            // checkEditPominImportKategoriiWyd
            // 
            this.checkEditPominImportKategoriiWyd.Location = new System.Drawing.Point(3, 365);
            this.checkEditPominImportKategoriiWyd.Name = "checkEditPominImportKategoriiWyd";
            this.checkEditPominImportKategoriiWyd.Properties.AutoWidth = true;
            this.checkEditPominImportKategoriiWyd.Properties.Caption = "Pomiń import kategorii";
            this.checkEditPominImportKategoriiWyd.Size = new System.Drawing.Size(127, 19);
            this.checkEditPominImportKategoriiWyd.TabIndex = 3;
            this.checkEditPominImportKategoriiWyd.CheckedChanged += new System.EventHandler(this.checkEditPominImportKategoriiWyd_CheckedChanged);
            // 
            // wyborKategoriiPrzychodowWizardPage
            // 
            this.wyborKategoriiPrzychodowWizardPage.Controls.Add(this.tableLayoutPanel5);
            this.wyborKategoriiPrzychodowWizardPage.DescriptionText = "";
            this.wyborKategoriiPrzychodowWizardPage.Name = "wyborKategoriiPrzychodowWizardPage";
            this.wyborKategoriiPrzychodowWizardPage.Size = new System.Drawing.Size(789, 387);
            this.wyborKategoriiPrzychodowWizardPage.Text = "Wybór kategorii przychodów do importu";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.gridControlKategoriePrzychodow, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl7, 0, 0);
            this.tableLayoutPanel5.Controls.Add(pictureBox5, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.checkEditPominImportKategoriiPrzych, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(789, 387);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // gridControlKategoriePrzychodow
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.gridControlKategoriePrzychodow, 2);
            this.gridControlKategoriePrzychodow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKategoriePrzychodow.Location = new System.Drawing.Point(3, 41);
            this.gridControlKategoriePrzychodow.MainView = this.gridViewKategoriePrzychodow;
            this.gridControlKategoriePrzychodow.Name = "gridControlKategoriePrzychodow";
            this.gridControlKategoriePrzychodow.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditKatPrzychImportuj,
            this.repositoryItemTextEditNazwaKatPrzych,
            this.repositoryItemTreeListLookUpEditDrzewoKatPrzych});
            this.gridControlKategoriePrzychodow.ShowOnlyPredefinedDetails = true;
            this.gridControlKategoriePrzychodow.Size = new System.Drawing.Size(783, 318);
            this.gridControlKategoriePrzychodow.TabIndex = 3;
            this.gridControlKategoriePrzychodow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKategoriePrzychodow});
            // 
            // gridViewKategoriePrzychodow
            // 
            this.gridViewKategoriePrzychodow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKatPrzychImportuj,
            this.gridColumnKatPrzychNazwa,
            this.gridColumnKatPrzychZastap});
            this.gridViewKategoriePrzychodow.GridControl = this.gridControlKategoriePrzychodow;
            this.gridViewKategoriePrzychodow.Name = "gridViewKategoriePrzychodow";
            this.gridViewKategoriePrzychodow.OptionsCustomization.AllowGroup = false;
            this.gridViewKategoriePrzychodow.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewKategoriePrzychodow.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewKategoriePrzychodow.OptionsView.ShowGroupPanel = false;
            this.gridViewKategoriePrzychodow.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewKategoriePrzychodow_RowCellStyle);
            this.gridViewKategoriePrzychodow.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewKategoriePrzychodow_CustomRowCellEdit);
            this.gridViewKategoriePrzychodow.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewKategoriePrzychodow_ShowingEditor);
            // 
            // gridColumnKatPrzychImportuj
            // 
            this.gridColumnKatPrzychImportuj.Caption = "Importuj";
            this.gridColumnKatPrzychImportuj.ColumnEdit = this.repositoryItemCheckEditKatPrzychImportuj;
            this.gridColumnKatPrzychImportuj.FieldName = "Importuj";
            this.gridColumnKatPrzychImportuj.MaxWidth = 80;
            this.gridColumnKatPrzychImportuj.MinWidth = 55;
            this.gridColumnKatPrzychImportuj.Name = "gridColumnKatPrzychImportuj";
            this.gridColumnKatPrzychImportuj.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKatPrzychImportuj.OptionsColumn.AllowMove = false;
            this.gridColumnKatPrzychImportuj.Visible = true;
            this.gridColumnKatPrzychImportuj.VisibleIndex = 0;
            // 
            // repositoryItemCheckEditKatPrzychImportuj
            // 
            this.repositoryItemCheckEditKatPrzychImportuj.AutoHeight = false;
            this.repositoryItemCheckEditKatPrzychImportuj.Name = "repositoryItemCheckEditKatPrzychImportuj";
            this.repositoryItemCheckEditKatPrzychImportuj.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditKatPrzychImportuj_CheckedChanged);
            // 
            // gridColumnKatPrzychNazwa
            // 
            this.gridColumnKatPrzychNazwa.Caption = "Nazwa";
            this.gridColumnKatPrzychNazwa.ColumnEdit = this.repositoryItemTextEditNazwaKatPrzych;
            this.gridColumnKatPrzychNazwa.FieldName = "NazwaKategorii";
            this.gridColumnKatPrzychNazwa.Name = "gridColumnKatPrzychNazwa";
            this.gridColumnKatPrzychNazwa.Visible = true;
            this.gridColumnKatPrzychNazwa.VisibleIndex = 1;
            // 
            // repositoryItemTextEditNazwaKatPrzych
            // 
            this.repositoryItemTextEditNazwaKatPrzych.AutoHeight = false;
            this.repositoryItemTextEditNazwaKatPrzych.Name = "repositoryItemTextEditNazwaKatPrzych";
            this.repositoryItemTextEditNazwaKatPrzych.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_Validating);
            // 
            // gridColumnKatPrzychZastap
            // 
            this.gridColumnKatPrzychZastap.Caption = "Zastąp";
            this.gridColumnKatPrzychZastap.ColumnEdit = this.repositoryItemTreeListLookUpEditDrzewoKatPrzych;
            this.gridColumnKatPrzychZastap.FieldName = "KategoriaPrzychodowZastap";
            this.gridColumnKatPrzychZastap.Name = "gridColumnKatPrzychZastap";
            this.gridColumnKatPrzychZastap.Visible = true;
            this.gridColumnKatPrzychZastap.VisibleIndex = 2;
            // 
            // repositoryItemTreeListLookUpEditDrzewoKatPrzych
            // 
            this.repositoryItemTreeListLookUpEditDrzewoKatPrzych.AutoHeight = false;
            this.repositoryItemTreeListLookUpEditDrzewoKatPrzych.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemTreeListLookUpEditDrzewoKatPrzych.Name = "repositoryItemTreeListLookUpEditDrzewoKatPrzych";
            this.repositoryItemTreeListLookUpEditDrzewoKatPrzych.TreeList = this.treeListDrzewoKategoriiPrzychodow;
            this.repositoryItemTreeListLookUpEditDrzewoKatPrzych.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemTreeListLookUpEditDrzewoKatPrzych_ButtonClick);
            // 
            // treeListDrzewoKategoriiPrzychodow
            // 
            this.treeListDrzewoKategoriiPrzychodow.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnNazwaKategoriiPrzychodow});
            this.treeListDrzewoKategoriiPrzychodow.Location = new System.Drawing.Point(0, 0);
            this.treeListDrzewoKategoriiPrzychodow.Name = "treeListDrzewoKategoriiPrzychodow";
            this.treeListDrzewoKategoriiPrzychodow.OptionsBehavior.ReadOnly = true;
            this.treeListDrzewoKategoriiPrzychodow.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListDrzewoKategoriiPrzychodow.Size = new System.Drawing.Size(400, 200);
            this.treeListDrzewoKategoriiPrzychodow.TabIndex = 0;
            // 
            // treeListColumnNazwaKategoriiPrzychodow
            // 
            this.treeListColumnNazwaKategoriiPrzychodow.Caption = "Nazwa";
            this.treeListColumnNazwaKategoriiPrzychodow.FieldName = "NazwaKategorii";
            this.treeListColumnNazwaKategoriiPrzychodow.Name = "treeListColumnNazwaKategoriiPrzychodow";
            this.treeListColumnNazwaKategoriiPrzychodow.Visible = true;
            this.treeListColumnNazwaKategoriiPrzychodow.VisibleIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl7.Location = new System.Drawing.Point(3, 22);
        }
    }
}
