namespace BeltaNix.FinanseDomowe2.Okna {
    partial class FormSynchronizacha {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSynchronizacha));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(527, 434);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(3, 98);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(182, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Identyfikator tego urządzenia (<href=copy>kopiuj</href>)";
            this.labelControl1.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelControl1_HyperlinkClick);
            // 
            // textEditIdUrzadzenia
            // 
            this.textEditIdUrzadzenia.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEditIdUrzadzenia.Location = new System.Drawing.Point(3, 117);
            this.textEditIdUrzadzenia.Name = "textEditIdUrzadzenia";
            this.textEditIdUrzadzenia.Properties.Appearance.FontSizeDelta = 2;
            this.textEditIdUrzadzenia.Properties.Appearance.Options.UseFont = true;
            this.textEditIdUrzadzenia.Properties.ReadOnly = true;
            this.textEditIdUrzadzenia.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textEditIdUrzadzenia.Size = new System.Drawing.Size(521, 70);
            this.textEditIdUrzadzenia.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 193);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(521, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Identyfikator jest zmodyfikowanym nieco numerem licencji.";
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl3.Location = new System.Drawing.Point(3, 232);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(119, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Hasło szyfrujące (<href=copy>kopiuj</href>)";
            this.labelControl3.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelControl3_HyperlinkClick);
            // 
            // textEditHaslo
            // 
            this.textEditHaslo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditHaslo.Location = new System.Drawing.Point(3, 251);
            this.textEditHaslo.Name = "textEditHaslo";
            this.textEditHaslo.Properties.Appearance.FontSizeDelta = 2;
            this.textEditHaslo.Properties.Appearance.Options.UseFont = true;
            this.textEditHaslo.Size = new System.Drawing.Size(521, 24);
            this.textEditHaslo.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.AllowHtmlString = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 281);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(521, 78);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = resources.GetString("labelControl4.Text");
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.FontSizeDelta = 2;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(3, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 17);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "To urządzenie";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.gridControlUrzadzenia, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButtonDodajUrzadzenie, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(536, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(527, 434);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // gridControlUrzadzenia
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.gridControlUrzadzenia, 2);
            this.gridControlUrzadzenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUrzadzenia.Location = new System.Drawing.Point(3, 35);
            this.gridControlUrzadzenia.MainView = this.gridViewUrzadzenia;
            this.gridControlUrzadzenia.Name = "gridControlUrzadzenia";
            this.gridControlUrzadzenia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridControlUrzadzenia.Size = new System.Drawing.Size(521, 396);
            this.gridControlUrzadzenia.TabIndex = 0;
            this.gridControlUrzadzenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUrzadzenia});
            // 
            // gridViewUrzadzenia
            // 
            this.gridViewUrzadzenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNazwa,
            this.gridColumnId,
            this.gridColumnHaslo,
            this.gridColumnPrzyciski});
            this.gridViewUrzadzenia.GridControl = this.gridControlUrzadzenia;
            this.gridViewUrzadzenia.Name = "gridViewUrzadzenia";
            this.gridViewUrzadzenia.OptionsCustomization.AllowGroup = false;
            this.gridViewUrzadzenia.OptionsView.ShowGroupPanel = false;
            this.gridViewUrzadzenia.RowSeparatorHeight = 5;
            this.gridViewUrzadzenia.DoubleClick += new System.EventHandler(this.gridViewUrzadzenia_DoubleClick);
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 0;
            // 
            // gridColumnId
            // 
            this.gridColumnId.Caption = "Identyfikator urządzenia";
            this.gridColumnId.FieldName = "Identyfikator";
            this.gridColumnId.Name = "gridColumnId";
            this.gridColumnId.OptionsColumn.AllowEdit = false;
            this.gridColumnId.OptionsColumn.AllowMove = false;
            this.gridColumnId.OptionsColumn.AllowShowHide = false;
            this.gridColumnId.OptionsColumn.ReadOnly = true;
            this.gridColumnId.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnId.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnId.Visible = true;
            this.gridColumnId.VisibleIndex = 1;
            this.gridColumnId.Width = 133;
            // 
            // gridColumnHaslo
            // 
            this.gridColumnHaslo.Caption = "Hasło";
            this.gridColumnHaslo.FieldName = "Haslo";
            this.gridColumnHaslo.Name = "gridColumnHaslo";
            this.gridColumnHaslo.OptionsColumn.AllowEdit = false;
            this.gridColumnHaslo.OptionsColumn.AllowMove = false;
            this.gridColumnHaslo.OptionsColumn.AllowShowHide = false;
            this.gridColumnHaslo.OptionsColumn.ReadOnly = true;
            this.gridColumnHaslo.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnHaslo.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnHaslo.Visible = true;
            this.gridColumnHaslo.VisibleIndex = 2;
            this.gridColumnHaslo.Width = 237;
            // 
            // gridColumnPrzyciski
            // 
            this.gridColumnPrzyciski.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumnPrzyciski.MinWidth = 70;
            this.gridColumnPrzyciski.Name = "gridColumnPrzyciski";
            this.gridColumnPrzyciski.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzyciski.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnPrzyciski.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzyciski.OptionsColumn.AllowMove = false;
            this.gridColumnPrzyciski.OptionsColumn.AllowShowHide = false;
            this.gridColumnPrzyciski.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzyciski.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPrzyciski.OptionsColumn.ShowCaption = false;
            this.gridColumnPrzyciski.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPrzyciski.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnPrzyciski.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPrzyciski.OptionsFilter.AllowFilter = false;
            this.gridColumnPrzyciski.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnPrzyciski.Visible = true;
            this.gridColumnPrzyciski.VisibleIndex = 3;
            this.gridColumnPrzyciski.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AllowFocused = false;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions8.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.edit_16x16;
            editorButtonImageOptions10.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.delete_16x16;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions7, new global::DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new global::DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", "EDYCJA", null, global::DevExpress.Utils.ToolTipAnchor.Default),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions9, new global::DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new global::DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, "", "USUNIECIE", null, global::DevExpress.Utils.ToolTipAnchor.Default),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, editorButtonImageOptions11, new global::DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.UseReadOnlyAppearance = false;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.FontSizeDelta = 2;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl6.Location = new System.Drawing.Point(3, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(127, 17);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Pozostałe urządzenia";
            // 
            // simpleButtonDodajUrzadzenie
            // 
            this.simpleButtonDodajUrzadzenie.AutoSize = true;
            this.simpleButtonDodajUrzadzenie.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButtonDodajUrzadzenie.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.add_16x16;
            this.simpleButtonDodajUrzadzenie.Location = new System.Drawing.Point(464, 3);
            this.simpleButtonDodajUrzadzenie.Name = "simpleButtonDodajUrzadzenie";
            this.simpleButtonDodajUrzadzenie.Padding = new System.Windows.Forms.Padding(2);
            this.simpleButtonDodajUrzadzenie.Size = new System.Drawing.Size(60, 26);
            this.simpleButtonDodajUrzadzenie.TabIndex = 1;
            this.simpleButtonDodajUrzadzenie.Text = "Dodaj";
            this.simpleButtonDodajUrzadzenie.Click += new System.EventHandler(this.simpleButtonDodajUrzadzenie_Click);
            // 
            // wizardPageWysylanieOdbieranie
            // 
            this.wizardPageWysylanieOdbieranie.Controls.Add(this.tableLayoutPanel4);
            this.wizardPageWysylanieOdbieranie.DescriptionText = "";
            this.wizardPageWysylanieOdbieranie.Name = "wizardPageWysylanieOdbieranie";
            this.wizardPageWysylanieOdbieranie.Size = new System.Drawing.Size(1066, 440);
            this.wizardPageWysylanieOdbieranie.Text = "Wysyłanie i odbiór danych";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 440F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1066, 440);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonPobierzDane, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.gridControlPobieranie, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl10, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(536, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(527, 434);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // simpleButtonPobierzDane
            // 
            this.simpleButtonPobierzDane.Appearance.FontSizeDelta = 2;
            this.simpleButtonPobierzDane.Appearance.Options.UseFont = true;
            this.simpleButtonPobierzDane.AutoSize = true;
            this.simpleButtonPobierzDane.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.download_24x24;
            this.simpleButtonPobierzDane.Location = new System.Drawing.Point(204, 397);
            this.simpleButtonPobierzDane.Name = "simpleButtonPobierzDane";
            this.simpleButtonPobierzDane.Padding = new System.Windows.Forms.Padding(2);
            this.simpleButtonPobierzDane.Size = new System.Drawing.Size(118, 34);
            this.simpleButtonPobierzDane.TabIndex = 1;
            this.simpleButtonPobierzDane.Text = "Pobierz dane";
            this.simpleButtonPobierzDane.Click += new System.EventHandler(this.simpleButtonPobierzDane_Click);
            // 
            // gridControlPobieranie
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridControlPobieranie, 3);
            this.gridControlPobieranie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPobieranie.Location = new System.Drawing.Point(3, 26);
            this.gridControlPobieranie.MainView = this.layoutViewPobieranie;
            this.gridControlPobieranie.Name = "gridControlPobieranie";
            this.gridControlPobieranie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditStatusPobierania,
            this.repositoryItemProgressBarPobieranie,
            this.repositoryItemImageComboBoxStatusPobierania});
            this.gridControlPobieranie.Size = new System.Drawing.Size(521, 287);
            this.gridControlPobieranie.TabIndex = 2;
            this.gridControlPobieranie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewPobieranie});
            // 
            // layoutViewPobieranie
            // 
            this.layoutViewPobieranie.CardCaptionFormat = "Urządzenie {0}/{1}";
            this.layoutViewPobieranie.CardHorzInterval = 20;
            this.layoutViewPobieranie.CardMinSize = new System.Drawing.Size(139, 244);
            this.layoutViewPobieranie.CardVertInterval = 20;
            this.layoutViewPobieranie.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnDoIdUrzadzenia,
            this.layoutViewColumnDoRozmiarDanych,
            this.layoutViewColumnDoStatus,
            this.layoutViewColumnDoDataGodzinaRozpoczecia,
            this.layoutViewColumnDoPostep,
            this.layoutViewColumnDoDataGodzinaZakonczenia,
            this.layoutViewColumnDoStatusIkona});
            this.layoutViewPobieranie.GridControl = this.gridControlPobieranie;
            this.layoutViewPobieranie.Name = "layoutViewPobieranie";
            this.layoutViewPobieranie.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewPobieranie.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewPobieranie.OptionsBehavior.AllowExpandCollapse = false;
            this.layoutViewPobieranie.OptionsBehavior.AllowPanCards = false;
            this.layoutViewPobieranie.OptionsBehavior.AllowSwitchViewModes = false;
            this.layoutViewPobieranie.OptionsFilter.AllowColumnMRUFilterList = false;
            this.layoutViewPobieranie.OptionsFilter.AllowFilterEditor = false;
            this.layoutViewPobieranie.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.layoutViewPobieranie.OptionsFilter.AllowMRUFilterList = false;
            this.layoutViewPobieranie.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.layoutViewPobieranie.OptionsFind.AllowFindPanel = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.EnableCarouselModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.EnableColumnModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.EnableCustomizeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.EnableMultiColumnModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.EnableMultiRowModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.EnablePanButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.EnableRowModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.EnableSingleModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.ShowCarouselModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.ShowColumnModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.ShowCustomizeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.ShowMultiColumnModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.ShowMultiRowModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.ShowPanButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.ShowRowModeButton = false;
            this.layoutViewPobieranie.OptionsHeaderPanel.ShowSingleModeButton = false;
            this.layoutViewPobieranie.OptionsMultiRecordMode.MaxCardColumns = 1;
            this.layoutViewPobieranie.OptionsView.CardArrangeRule = DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule.AllowPartialCards;
            this.layoutViewPobieranie.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutViewPobieranie.OptionsView.DefaultColumnCount = 1;
            this.layoutViewPobieranie.OptionsView.ShowHeaderPanel = false;
            this.layoutViewPobieranie.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutViewPobieranie.TemplateCard = this.layoutViewCard2;
            this.layoutViewPobieranie.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventHandler(this.layoutView_CustomDrawCardCaption);
            this.layoutViewPobieranie.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.layoutView_CustomColumnDisplayText);
            // 
            // layoutViewColumnDoIdUrzadzenia
            // 
            this.layoutViewColumnDoIdUrzadzenia.Caption = "Odbiorca danych";
            this.layoutViewColumnDoIdUrzadzenia.FieldName = "IdentyfikatorOd";
            this.layoutViewColumnDoIdUrzadzenia.LayoutViewField = this.layoutViewField1;
            this.layoutViewColumnDoIdUrzadzenia.Name = "layoutViewColumnDoIdUrzadzenia";
            this.layoutViewColumnDoIdUrzadzenia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoIdUrzadzenia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnDoIdUrzadzenia.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnDoIdUrzadzenia.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnDoIdUrzadzenia.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewField1
            // 
            this.layoutViewField1.EditorPreferredWidth = 217;
            this.layoutViewField1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField1.Name = "layoutViewField1";
            this.layoutViewField1.Size = new System.Drawing.Size(316, 22);
            this.layoutViewField1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutViewColumnDoRozmiarDanych
            // 
            this.layoutViewColumnDoRozmiarDanych.Caption = "Ilość danych";
            this.layoutViewColumnDoRozmiarDanych.FieldName = "RozmiarDanych";
            this.layoutViewColumnDoRozmiarDanych.LayoutViewField = this.layoutViewField2;
            this.layoutViewColumnDoRozmiarDanych.Name = "layoutViewColumnDoRozmiarDanych";
            this.layoutViewColumnDoRozmiarDanych.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnDoRozmiarDanych.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoRozmiarDanych.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnDoRozmiarDanych.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnDoRozmiarDanych.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnDoRozmiarDanych.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewField2
            // 
            this.layoutViewField2.EditorPreferredWidth = 217;
            this.layoutViewField2.Location = new System.Drawing.Point(0, 22);
            this.layoutViewField2.Name = "layoutViewField2";
            this.layoutViewField2.Size = new System.Drawing.Size(316, 26);
            this.layoutViewField2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField2.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutViewColumnDoStatus
            // 
            this.layoutViewColumnDoStatus.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnDoStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutViewColumnDoStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumnDoStatus.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutViewColumnDoStatus.Caption = "Status";
            this.layoutViewColumnDoStatus.ColumnEdit = this.repositoryItemMemoEditStatusPobierania;
            this.layoutViewColumnDoStatus.FieldName = "StatusPobierania";
            this.layoutViewColumnDoStatus.LayoutViewField = this.layoutViewField3;
            this.layoutViewColumnDoStatus.Name = "layoutViewColumnDoStatus";
            this.layoutViewColumnDoStatus.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnDoStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoStatus.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnDoStatus.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnDoStatus.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnDoStatus.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoStatus.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // repositoryItemMemoEditStatusPobierania
            // 
            this.repositoryItemMemoEditStatusPobierania.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEditStatusPobierania.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEditStatusPobierania.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEditStatusPobierania.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEditStatusPobierania.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEditStatusPobierania.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEditStatusPobierania.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEditStatusPobierania.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEditStatusPobierania.Name = "repositoryItemMemoEditStatusPobierania";
            this.repositoryItemMemoEditStatusPobierania.ReadOnly = true;
            // 
            // layoutViewField3
            // 
            this.layoutViewField3.EditorPreferredWidth = 178;
            this.layoutViewField3.Location = new System.Drawing.Point(132, 48);
            this.layoutViewField3.Name = "layoutViewField3";
            this.layoutViewField3.Size = new System.Drawing.Size(184, 80);
            this.layoutViewField3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField3.TextVisible = false;
            // 
            // layoutViewColumnDoDataGodzinaRozpoczecia
            // 
            this.layoutViewColumnDoDataGodzinaRozpoczecia.Caption = "Data rozpoczęcia";
            this.layoutViewColumnDoDataGodzinaRozpoczecia.FieldName = "DataRozpoczecia";
            this.layoutViewColumnDoDataGodzinaRozpoczecia.LayoutViewField = this.layoutViewField4;
            this.layoutViewColumnDoDataGodzinaRozpoczecia.Name = "layoutViewColumnDoDataGodzinaRozpoczecia";
            this.layoutViewColumnDoDataGodzinaRozpoczecia.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnDoDataGodzinaRozpoczecia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoDataGodzinaRozpoczecia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnDoDataGodzinaRozpoczecia.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnDoDataGodzinaRozpoczecia.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnDoDataGodzinaRozpoczecia.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewField4
            // 
            this.layoutViewField4.EditorPreferredWidth = 217;
            this.layoutViewField4.Location = new System.Drawing.Point(0, 128);
            this.layoutViewField4.Name = "layoutViewField4";
            this.layoutViewField4.Size = new System.Drawing.Size(316, 26);
            this.layoutViewField4.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField4.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutViewColumnDoPostep
            // 
            this.layoutViewColumnDoPostep.Caption = "Postęp";
            this.layoutViewColumnDoPostep.ColumnEdit = this.repositoryItemProgressBarPobieranie;
            this.layoutViewColumnDoPostep.FieldName = "Postep";
            this.layoutViewColumnDoPostep.LayoutViewField = this.layoutViewField5;
            this.layoutViewColumnDoPostep.Name = "layoutViewColumnDoPostep";
            this.layoutViewColumnDoPostep.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnDoPostep.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoPostep.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnDoPostep.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnDoPostep.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnDoPostep.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemProgressBarPobieranie
            // 
            this.repositoryItemProgressBarPobieranie.Name = "repositoryItemProgressBarPobieranie";
            // 
            // layoutViewField5
            // 
            this.layoutViewField5.EditorPreferredWidth = 217;
            this.layoutViewField5.Location = new System.Drawing.Point(0, 154);
            this.layoutViewField5.Name = "layoutViewField5";
            this.layoutViewField5.Size = new System.Drawing.Size(316, 22);
            this.layoutViewField5.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField5.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutViewColumnDoDataGodzinaZakonczenia
            // 
            this.layoutViewColumnDoDataGodzinaZakonczenia.Caption = "Data zakończenia";
            this.layoutViewColumnDoDataGodzinaZakonczenia.FieldName = "DataZakonczenia";
            this.layoutViewColumnDoDataGodzinaZakonczenia.LayoutViewField = this.layoutViewField6;
            this.layoutViewColumnDoDataGodzinaZakonczenia.Name = "layoutViewColumnDoDataGodzinaZakonczenia";
            this.layoutViewColumnDoDataGodzinaZakonczenia.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnDoDataGodzinaZakonczenia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoDataGodzinaZakonczenia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnDoDataGodzinaZakonczenia.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnDoDataGodzinaZakonczenia.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnDoDataGodzinaZakonczenia.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewField6
            // 
            this.layoutViewField6.EditorPreferredWidth = 217;
            this.layoutViewField6.Location = new System.Drawing.Point(0, 176);
            this.layoutViewField6.Name = "layoutViewField6";
            this.layoutViewField6.Size = new System.Drawing.Size(316, 26);
            this.layoutViewField6.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField6.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutViewColumnDoStatusIkona
            // 
            this.layoutViewColumnDoStatusIkona.Caption = "Status";
            this.layoutViewColumnDoStatusIkona.ColumnEdit = this.repositoryItemImageComboBoxStatusPobierania;
            this.layoutViewColumnDoStatusIkona.FieldName = "StatusPobierania";
            this.layoutViewColumnDoStatusIkona.LayoutViewField = this.layoutViewField7;
            this.layoutViewColumnDoStatusIkona.Name = "layoutViewColumnDoStatusIkona";
            this.layoutViewColumnDoStatusIkona.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnDoStatusIkona.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoStatusIkona.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnDoStatusIkona.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnDoStatusIkona.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnDoStatusIkona.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnDoStatusIkona.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // repositoryItemImageComboBoxStatusPobierania
            // 
            this.repositoryItemImageComboBoxStatusPobierania.AutoHeight = false;
            this.repositoryItemImageComboBoxStatusPobierania.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxStatusPobierania.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxStatusPobierania.Name = "repositoryItemImageComboBoxStatusPobierania";
            this.repositoryItemImageComboBoxStatusPobierania.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBoxStatusPobierania.SmallImages = this.imageCollectionStatusPobierania;
            // 
            // imageCollectionStatusPobierania
            // 
            this.imageCollectionStatusPobierania.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionStatusPobierania.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStatusPobierania.ImageStream")));
            this.imageCollectionStatusPobierania.Images.SetKeyName(0, "GotowyDoPobrania");
            this.imageCollectionStatusPobierania.Images.SetKeyName(1, "WTrakciePobierania");
            this.imageCollectionStatusPobierania.Images.SetKeyName(2, "Blad");
            this.imageCollectionStatusPobierania.Images.SetKeyName(3, "Sukces");
            this.imageCollectionStatusPobierania.Images.SetKeyName(4, "BrakDanych");
            // 
            // layoutViewField7
            // 
            this.layoutViewField7.EditorPreferredWidth = 35;
            this.layoutViewField7.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField7.MaxSize = new System.Drawing.Size(0, 80);
            this.layoutViewField7.MinSize = new System.Drawing.Size(92, 80);
            this.layoutViewField7.Name = "layoutViewField7";
            this.layoutViewField7.Size = new System.Drawing.Size(132, 80);
            this.layoutViewField7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField7.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutViewCard2
            // 
            this.layoutViewCard2.CustomizationFormText = "TemplateCard";
            this.layoutViewCard2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField1,
            this.layoutViewField2,
            this.layoutViewField3,
            this.layoutViewField4,
            this.layoutViewField5,
            this.layoutViewField6,
            this.layoutViewField7});
            this.layoutViewCard2.Name = "layoutViewCard2";
            this.layoutViewCard2.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard2.Text = "TemplateCard";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.FontSizeDelta = 2;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl8, 3);
            this.labelControl8.Location = new System.Drawing.Point(3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(521, 17);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Pobieranie danych na to urządzenie";
            // 
            // labelControl10
            // 
            this.labelControl10.AllowHtmlString = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl10, 3);
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(3, 319);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(521, 52);
            this.labelControl10.TabIndex = 3;
            this.labelControl10.Text = resources.GetString("labelControl10.Text");
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.simpleButtonWyslijDane, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.gridControlWysylanie, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl7, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl9, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(527, 434);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // simpleButtonWyslijDane
            // 
            this.simpleButtonWyslijDane.Appearance.FontSizeDelta = 2;
            this.simpleButtonWyslijDane.Appearance.Options.UseFont = true;
            this.simpleButtonWyslijDane.AutoSize = true;
            this.simpleButtonWyslijDane.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.update_24x24;
            this.simpleButtonWyslijDane.Location = new System.Drawing.Point(208, 397);
            this.simpleButtonWyslijDane.Name = "simpleButtonWyslijDane";
            this.simpleButtonWyslijDane.Padding = new System.Windows.Forms.Padding(2);
            this.simpleButtonWyslijDane.Size = new System.Drawing.Size(110, 34);
            this.simpleButtonWyslijDane.TabIndex = 1;
            this.simpleButtonWyslijDane.Text = "Wyślij dane";
            this.simpleButtonWyslijDane.Click += new System.EventHandler(this.simpleButtonWyslijDane_Click);
            // 
            // gridControlWysylanie
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.gridControlWysylanie, 3);
            this.gridControlWysylanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWysylanie.Location = new System.Drawing.Point(3, 26);
            this.gridControlWysylanie.MainView = this.layoutViewWysylanie;
            this.gridControlWysylanie.Name = "gridControlWysylanie";
            this.gridControlWysylanie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditStatusWysylania,
            this.repositoryItemImageComboBoxStatusWysylania,
            this.repositoryItemProgressBarWysylanie});
            this.gridControlWysylanie.Size = new System.Drawing.Size(521, 274);
            this.gridControlWysylanie.TabIndex = 2;
            this.gridControlWysylanie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewWysylanie});
            // 
            // layoutViewWysylanie
            // 
            this.layoutViewWysylanie.CardCaptionFormat = "urządzenie {0}/{1}";
            this.layoutViewWysylanie.CardHorzInterval = 20;
            this.layoutViewWysylanie.CardMinSize = new System.Drawing.Size(139, 244);
            this.layoutViewWysylanie.CardVertInterval = 20;
            this.layoutViewWysylanie.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnOdIdUrzadzenia,
            this.layoutViewColumnOdRozmiarDanych,
            this.layoutViewColumnOdStatus,
            this.layoutViewColumnOdDataGodzinaRozpoczecia,
            this.layoutViewColumnOdPostep,
            this.layoutViewColumnOdDataGodzinaZakonczenia,
            this.layoutViewColumnOdStatusIkona});
            this.layoutViewWysylanie.GridControl = this.gridControlWysylanie;
            this.layoutViewWysylanie.Name = "layoutViewWysylanie";
            this.layoutViewWysylanie.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewWysylanie.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewWysylanie.OptionsBehavior.AllowExpandCollapse = false;
            this.layoutViewWysylanie.OptionsBehavior.AllowPanCards = false;
            this.layoutViewWysylanie.OptionsBehavior.AllowSwitchViewModes = false;
            this.layoutViewWysylanie.OptionsFilter.AllowColumnMRUFilterList = false;
            this.layoutViewWysylanie.OptionsFilter.AllowFilterEditor = false;
            this.layoutViewWysylanie.OptionsFilter.AllowFilterIncrementalSearch = false;
        }
    }
}
