namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    partial class ucKosztyUtrzymaniaPojazdow
    {
        private void InitializeComponentPart3()
        {
            // 
            // przegladDodajSimpleButton
            // 
            this.przegladDodajSimpleButton.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.przeglad_add_32x32;
            this.przegladDodajSimpleButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.przegladDodajSimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.przegladDodajSimpleButton.Location = new System.Drawing.Point(478, 22);
            this.przegladDodajSimpleButton.Name = "przegladDodajSimpleButton";
            this.przegladDodajSimpleButton.Size = new System.Drawing.Size(50, 55);
            this.przegladDodajSimpleButton.TabIndex = 4;
            this.przegladDodajSimpleButton.Text = "Przegląd";
            this.przegladDodajSimpleButton.Click += new System.EventHandler(this.przegladDodajSimpleButton_Click);
            this.przegladDodajSimpleButton.AutoSize = true;
            // 
            // tankowanieDodajSimpleButton, serwisDodajSimpleButton, ubezpieczenieDodajSimpleButton
            // 
            this.tankowanieDodajSimpleButton.AutoSize = true;
            this.tankowanieDodajSimpleButton.Size = new System.Drawing.Size(50, 55);
            this.tankowanieDodajSimpleButton.Click += new System.EventHandler(this.tankowanieDodajSimpleButton_Click);
            this.serwisDodajSimpleButton.AutoSize = true;
            this.serwisDodajSimpleButton.Size = new System.Drawing.Size(50, 55);
            this.serwisDodajSimpleButton.Click += new System.EventHandler(this.serwisDodajSimpleButton_Click);
            this.ubezpieczenieDodajSimpleButton.AutoSize = true;
            this.ubezpieczenieDodajSimpleButton.Size = new System.Drawing.Size(50, 55);
            this.ubezpieczenieDodajSimpleButton.Click += new System.EventHandler(this.ubezpieczenieDodajSimpleButton_Click);
            // 
            // tableLayoutPanelPrzyciski: "Dodaj:" i przyciski dodawania nad listą pojazdów
            // 
            this.tableLayoutPanelPrzyciski.AutoSize = true;
            this.tableLayoutPanelPrzyciski.ColumnCount = 5;
            this.tableLayoutPanelPrzyciski.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanelPrzyciski.Controls.Add(this.tankowanieDodajSimpleButton, 1, 0);
            this.tableLayoutPanelPrzyciski.Controls.Add(this.serwisDodajSimpleButton, 2, 0);
            this.tableLayoutPanelPrzyciski.Controls.Add(this.ubezpieczenieDodajSimpleButton, 3, 0);
            this.tableLayoutPanelPrzyciski.Controls.Add(this.przegladDodajSimpleButton, 4, 0);
            this.tableLayoutPanelPrzyciski.Name = "tableLayoutPanelPrzyciski";
            this.tableLayoutPanelPrzyciski.RowCount = 1;
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl.Panel1.MinSize = 100;
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.zakladkiXtraTabControl);
            this.splitContainerControl.Panel2.MinSize = 100;
            this.splitContainerControl.Size = new System.Drawing.Size(1163, 590);
            this.splitContainerControl.SplitterPosition = 484;
            this.splitContainerControl.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelPrzyciski, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pojazdyGridControl, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(484, 590);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // pojazdyGridControl
            // 
            this.pojazdyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.pojazdyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pojazdyGridControl.Location = new System.Drawing.Point(3, 3);
            this.pojazdyGridControl.MainView = this.pojazdyAdvBandedGridView;
            this.pojazdyGridControl.Name = "pojazdyGridControl";
            this.pojazdyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zdjeciePojazduRepositoryItemPictureEdit,
            this.repositoryItemMemoEditKomentarz,
            this.repositoryItemTextEdit1});
            this.pojazdyGridControl.ShowOnlyPredefinedDetails = true;
            this.pojazdyGridControl.Size = new System.Drawing.Size(478, 584);
            this.pojazdyGridControl.TabIndex = 6;
            this.pojazdyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pojazdyAdvBandedGridView,
            this.pojazdyLayoutView});
            // 
            // pojazdyAdvBandedGridView
            // 
            this.pojazdyAdvBandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbPojazd,
            this.gbInformacje,
            this.gbStan});
            this.pojazdyAdvBandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.nazwaPojazdyBandedGridColumn,
            this.zdjeciePojazdyBandedGridColumn,
            this.typPojazdyBandedGridColumn,
            this.silnikPojazdyBandedGridColumn,
            this.paliwoPojazdyBandedGridColumn,
            this.rokProdukcjiPojazdyBandedGridColumn,
            this.dataZakupuPojazdyBandedGridColumn,
            this.wartoscPojazdyBandedGridColumn,
            this.nowyPojazdyBandedGridColumn,
            this.uszkodzonyPojazdyBandedGridColumn,
            this.wSerwisiePojazdyBandedGridColumn,
            this.przebiegPojazdyBandedGridColumn,
            this.komentarzPojazdyBandedGridColumn,
            this.sprzedanyPojazdyBandedGridColumn,
            this.pozyczonyPojazdyBandedGridColumn});
            this.pojazdyAdvBandedGridView.FormatRules.Add(new DevExpress.XtraGrid.GridFormatRule() { Name = "Format0", Rule = null });
            this.pojazdyAdvBandedGridView.FormatRules.Add(new DevExpress.XtraGrid.GridFormatRule() { Name = "Format1", Rule = null });
            this.pojazdyAdvBandedGridView.FormatRules.Add(new DevExpress.XtraGrid.GridFormatRule() { Name = "Format2", Rule = null });
            this.pojazdyAdvBandedGridView.GridControl = this.pojazdyGridControl;
            this.pojazdyAdvBandedGridView.Name = "pojazdyAdvBandedGridView";
            this.pojazdyAdvBandedGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.pojazdyAdvBandedGridView.OptionsBehavior.Editable = false;
            this.pojazdyAdvBandedGridView.OptionsCustomization.AllowChangeColumnParent = true;
            this.pojazdyAdvBandedGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.pojazdyAdvBandedGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.pojazdyAdvBandedGridView.OptionsView.ColumnAutoWidth = true;
            this.pojazdyAdvBandedGridView.OptionsView.ShowGroupPanel = false;
            this.pojazdyAdvBandedGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.pojazdyAdvBandedGridView_RowStyle);
            this.pojazdyAdvBandedGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.pojazdyBandedGridView_PopupMenuShowing);
            this.pojazdyAdvBandedGridView.ShowCustomizationForm += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.pojazdyAdvBandedGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.pojazdyLayoutView_FocusedRowChanged);
            this.pojazdyAdvBandedGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.pojazdyLayoutView_CustomColumnSort);
            this.pojazdyAdvBandedGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.pojazdyAdvBandedGridView_CustomColumnDisplayText);
            this.pojazdyAdvBandedGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.pojazdyAdvBandedGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pojazdyLayoutView_KeyDown);
            this.pojazdyAdvBandedGridView.DoubleClick += new System.EventHandler(this.pojazdyBandedGridView_DoubleClick);
            // 
            // gbPojazd
            // 
            this.gbPojazd.Caption = "Pojazd";
            this.gbPojazd.Columns.Add(this.typPojazdyBandedGridColumn);
            this.gbPojazd.Columns.Add(this.zdjeciePojazdyBandedGridColumn);
            this.gbPojazd.Name = "gbPojazd";
            this.gbPojazd.VisibleIndex = 0;
            this.gbPojazd.Width = 128;
            // 
            // typPojazdyBandedGridColumn
            // 
            this.typPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.typPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typPojazdyBandedGridColumn.Caption = "Typ";
            this.typPojazdyBandedGridColumn.FieldName = "TypPojazdu";
            this.typPojazdyBandedGridColumn.Name = "typPojazdyBandedGridColumn";
            this.typPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.typPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.typPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.typPojazdyBandedGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.typPojazdyBandedGridColumn.Visible = true;
            this.typPojazdyBandedGridColumn.Width = 128;
            // 
            // zdjeciePojazdyBandedGridColumn
            // 
            this.zdjeciePojazdyBandedGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.zdjeciePojazdyBandedGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.zdjeciePojazdyBandedGridColumn.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.zdjeciePojazdyBandedGridColumn.AutoFillDown = true;
            this.zdjeciePojazdyBandedGridColumn.Caption = "Zdjęcie";
            this.zdjeciePojazdyBandedGridColumn.ColumnEdit = this.zdjeciePojazduRepositoryItemPictureEdit;
            this.zdjeciePojazdyBandedGridColumn.FieldName = "Zdjecie";
            this.zdjeciePojazdyBandedGridColumn.Name = "zdjeciePojazdyBandedGridColumn";
            this.zdjeciePojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.zdjeciePojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.zdjeciePojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zdjeciePojazdyBandedGridColumn.RowIndex = 1;
            this.zdjeciePojazdyBandedGridColumn.Visible = true;
            this.zdjeciePojazdyBandedGridColumn.Width = 128;
            // 
            // zdjeciePojazduRepositoryItemPictureEdit
            // 
            this.zdjeciePojazduRepositoryItemPictureEdit.Name = "zdjeciePojazduRepositoryItemPictureEdit";
            this.zdjeciePojazduRepositoryItemPictureEdit.ShowMenu = false;
            this.zdjeciePojazduRepositoryItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // gbInformacje
            // 
            this.gbInformacje.Caption = "Informacje";
            this.gbInformacje.Columns.Add(this.nazwaPojazdyBandedGridColumn);
            this.gbInformacje.Columns.Add(this.przebiegPojazdyBandedGridColumn);
            this.gbInformacje.Columns.Add(this.wartoscPojazdyBandedGridColumn);
            this.gbInformacje.Columns.Add(this.silnikPojazdyBandedGridColumn);
            this.gbInformacje.Columns.Add(this.paliwoPojazdyBandedGridColumn);
            this.gbInformacje.Columns.Add(this.rokProdukcjiPojazdyBandedGridColumn);
            this.gbInformacje.Columns.Add(this.dataZakupuPojazdyBandedGridColumn);
            this.gbInformacje.Columns.Add(this.nowyPojazdyBandedGridColumn);
            this.gbInformacje.Columns.Add(this.komentarzPojazdyBandedGridColumn);
            this.gbInformacje.Name = "gbInformacje";
            this.gbInformacje.VisibleIndex = 1;
            this.gbInformacje.Width = 300;
            // 
            // nazwaPojazdyBandedGridColumn
            // 
            this.nazwaPojazdyBandedGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.nazwaPojazdyBandedGridColumn.AppearanceCell.Options.UseFont = true;
            this.nazwaPojazdyBandedGridColumn.Caption = "Nazwa";
            this.nazwaPojazdyBandedGridColumn.FieldName = "Nazwa";
            this.nazwaPojazdyBandedGridColumn.Name = "nazwaPojazdyBandedGridColumn";
            this.nazwaPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.nazwaPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.nazwaPojazdyBandedGridColumn.Visible = true;
            this.nazwaPojazdyBandedGridColumn.Width = 214;
            // 
            // przebiegPojazdyBandedGridColumn
            // 
            this.przebiegPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.przebiegPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.przebiegPojazdyBandedGridColumn.Caption = "Przebieg";
            this.przebiegPojazdyBandedGridColumn.FieldName = "PrzebiegWyliczonyWyswietlany";
            this.przebiegPojazdyBandedGridColumn.Name = "przebiegPojazdyBandedGridColumn";
            this.przebiegPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.przebiegPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.przebiegPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.przebiegPojazdyBandedGridColumn.RowIndex = 1;
            this.przebiegPojazdyBandedGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.przebiegPojazdyBandedGridColumn.Visible = true;
            this.przebiegPojazdyBandedGridColumn.Width = 128;
            // 
            // wartoscPojazdyBandedGridColumn
            // 
            this.wartoscPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.wartoscPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.wartoscPojazdyBandedGridColumn.Caption = "Wartość";
            this.wartoscPojazdyBandedGridColumn.FieldName = "WartoscWyswietlana";
            this.wartoscPojazdyBandedGridColumn.Name = "wartoscPojazdyBandedGridColumn";
            this.wartoscPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.wartoscPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.wartoscPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.wartoscPojazdyBandedGridColumn.RowIndex = 1;
            this.wartoscPojazdyBandedGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.wartoscPojazdyBandedGridColumn.Visible = true;
            this.wartoscPojazdyBandedGridColumn.Width = 86;
            // 
            // silnikPojazdyBandedGridColumn
            // 
            this.silnikPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.silnikPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.silnikPojazdyBandedGridColumn.Caption = "Silnik";
            this.silnikPojazdyBandedGridColumn.FieldName = "RodzajSilnika";
            this.silnikPojazdyBandedGridColumn.Name = "silnikPojazdyBandedGridColumn";
            this.silnikPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.silnikPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.silnikPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.silnikPojazdyBandedGridColumn.RowIndex = 2;
            this.silnikPojazdyBandedGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.silnikPojazdyBandedGridColumn.Visible = true;
            this.silnikPojazdyBandedGridColumn.Width = 128;
            // 
            // paliwoPojazdyBandedGridColumn
            // 
            this.paliwoPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.paliwoPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.paliwoPojazdyBandedGridColumn.Caption = "Paliwo";
            this.paliwoPojazdyBandedGridColumn.FieldName = "RodzajPaliwa";
            this.paliwoPojazdyBandedGridColumn.Name = "paliwoPojazdyBandedGridColumn";
            this.paliwoPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.paliwoPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.paliwoPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.paliwoPojazdyBandedGridColumn.RowIndex = 2;
            this.paliwoPojazdyBandedGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.paliwoPojazdyBandedGridColumn.Visible = true;
            this.paliwoPojazdyBandedGridColumn.Width = 86;
            // 
            // rokProdukcjiPojazdyBandedGridColumn
            // 
            this.rokProdukcjiPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.rokProdukcjiPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rokProdukcjiPojazdyBandedGridColumn.Caption = "Rok produkcji";
            this.rokProdukcjiPojazdyBandedGridColumn.FieldName = "RokProdukcji";
            this.rokProdukcjiPojazdyBandedGridColumn.Name = "rokProdukcjiPojazdyBandedGridColumn";
            this.rokProdukcjiPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.rokProdukcjiPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.rokProdukcjiPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.rokProdukcjiPojazdyBandedGridColumn.RowIndex = 3;
            this.rokProdukcjiPojazdyBandedGridColumn.Visible = true;
            this.rokProdukcjiPojazdyBandedGridColumn.Width = 86;
            // 
            // dataZakupuPojazdyBandedGridColumn
            // 
            this.dataZakupuPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.dataZakupuPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dataZakupuPojazdyBandedGridColumn.Caption = "Data zakupu";
            this.dataZakupuPojazdyBandedGridColumn.FieldName = "DataZakupu";
            this.dataZakupuPojazdyBandedGridColumn.Name = "dataZakupuPojazdyBandedGridColumn";
            this.dataZakupuPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.dataZakupuPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.dataZakupuPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.dataZakupuPojazdyBandedGridColumn.RowIndex = 3;
            this.dataZakupuPojazdyBandedGridColumn.Visible = true;
            this.dataZakupuPojazdyBandedGridColumn.Width = 128;
            // 
            // nowyPojazdyBandedGridColumn
            // 
            this.nowyPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.nowyPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nowyPojazdyBandedGridColumn.Caption = "Nowy";
            this.nowyPojazdyBandedGridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.nowyPojazdyBandedGridColumn.FieldName = "Nowy";
            this.nowyPojazdyBandedGridColumn.Name = "nowyPojazdyBandedGridColumn";
            this.nowyPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.nowyPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.nowyPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.nowyPojazdyBandedGridColumn.RowIndex = 3;
            this.nowyPojazdyBandedGridColumn.Visible = true;
            this.nowyPojazdyBandedGridColumn.Width = 86;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // komentarzPojazdyBandedGridColumn
            // 
            this.komentarzPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.komentarzPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.komentarzPojazdyBandedGridColumn.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.komentarzPojazdyBandedGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.komentarzPojazdyBandedGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.komentarzPojazdyBandedGridColumn.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.komentarzPojazdyBandedGridColumn.AutoFillDown = true;
            this.komentarzPojazdyBandedGridColumn.Caption = "Komentarz";
            this.komentarzPojazdyBandedGridColumn.ColumnEdit = this.repositoryItemMemoEditKomentarz;
            this.komentarzPojazdyBandedGridColumn.FieldName = "Komentarz";
            this.komentarzPojazdyBandedGridColumn.Name = "komentarzPojazdyBandedGridColumn";
            this.komentarzPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzPojazdyBandedGridColumn.RowIndex = 4;
            this.komentarzPojazdyBandedGridColumn.Visible = true;
            this.komentarzPojazdyBandedGridColumn.Width = 118;
            // 
            // repositoryItemMemoEditKomentarz
            // 
            this.repositoryItemMemoEditKomentarz.Name = "repositoryItemMemoEditKomentarz";
            // 
            // gbStan
            // 
            this.gbStan.Caption = "Stan";
            this.gbStan.Columns.Add(this.uszkodzonyPojazdyBandedGridColumn);
            this.gbStan.Columns.Add(this.wSerwisiePojazdyBandedGridColumn);
            this.gbStan.Columns.Add(this.sprzedanyPojazdyBandedGridColumn);
            this.gbStan.Columns.Add(this.pozyczonyPojazdyBandedGridColumn);
            this.gbStan.Name = "gbStan";
            this.gbStan.VisibleIndex = 2;
            this.gbStan.Width = 128;
            // 
            // uszkodzonyPojazdyBandedGridColumn
            // 
            this.uszkodzonyPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.uszkodzonyPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uszkodzonyPojazdyBandedGridColumn.Caption = "Uszkodzony";
            this.uszkodzonyPojazdyBandedGridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.uszkodzonyPojazdyBandedGridColumn.FieldName = "Uszkodzony";
            this.uszkodzonyPojazdyBandedGridColumn.Name = "uszkodzonyPojazdyBandedGridColumn";
            this.uszkodzonyPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.uszkodzonyPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.uszkodzonyPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.uszkodzonyPojazdyBandedGridColumn.Visible = true;
            this.uszkodzonyPojazdyBandedGridColumn.Width = 128;
            // 
            // wSerwisiePojazdyBandedGridColumn
            // 
            this.wSerwisiePojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.wSerwisiePojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.wSerwisiePojazdyBandedGridColumn.Caption = "W serwisie";
            this.wSerwisiePojazdyBandedGridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.wSerwisiePojazdyBandedGridColumn.FieldName = "WSerwisie";
            this.wSerwisiePojazdyBandedGridColumn.Name = "wSerwisiePojazdyBandedGridColumn";
            this.wSerwisiePojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.wSerwisiePojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.wSerwisiePojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.wSerwisiePojazdyBandedGridColumn.RowIndex = 1;
            this.wSerwisiePojazdyBandedGridColumn.Visible = true;
            this.wSerwisiePojazdyBandedGridColumn.Width = 86;
            // 
            // sprzedanyPojazdyBandedGridColumn
            // 
            this.sprzedanyPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.sprzedanyPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sprzedanyPojazdyBandedGridColumn.Caption = "Sprzedany";
            this.sprzedanyPojazdyBandedGridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.sprzedanyPojazdyBandedGridColumn.FieldName = "Sprzedany";
            this.sprzedanyPojazdyBandedGridColumn.Name = "sprzedanyPojazdyBandedGridColumn";
            this.sprzedanyPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.sprzedanyPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.sprzedanyPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.sprzedanyPojazdyBandedGridColumn.RowIndex = 2;
            this.sprzedanyPojazdyBandedGridColumn.Visible = true;
            // 
            // pozyczonyPojazdyBandedGridColumn
            // 
            this.pozyczonyPojazdyBandedGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.pozyczonyPojazdyBandedGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pozyczonyPojazdyBandedGridColumn.Caption = "Pożyczony";
            this.pozyczonyPojazdyBandedGridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.pozyczonyPojazdyBandedGridColumn.FieldName = "Pozyczony";
            this.pozyczonyPojazdyBandedGridColumn.Name = "pozyczonyPojazdyBandedGridColumn";
            this.pozyczonyPojazdyBandedGridColumn.OptionsColumn.AllowEdit = false;
            this.pozyczonyPojazdyBandedGridColumn.OptionsColumn.ReadOnly = true;
            this.pozyczonyPojazdyBandedGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.pozyczonyPojazdyBandedGridColumn.RowIndex = 3;
            this.pozyczonyPojazdyBandedGridColumn.Visible = true;
            // 
            // pojazdyLayoutView
            // 
            this.pojazdyLayoutView.CardHorzInterval = 10;
            this.pojazdyLayoutView.CardMinSize = new System.Drawing.Size(133, 307);
            this.pojazdyLayoutView.CardVertInterval = 10;
            this.pojazdyLayoutView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.zdjeciePojazdyLayoutColumn,
            this.typPojazdyLayoutColumn,
            this.silnikPojazdyLayoutColumn,
            this.paliwoPojazdyLayoutColumn,
            this.rokProdukcjiPojazdyLayoutColumn,
            this.dataZakupuPojazdyLayoutColumn,
            this.wartoscPojazdyLayoutColumn,
            this.nowyPojazdyLayoutColumn,
            this.uszkodzonyPojazdyLayoutColumn,
            this.wSerwisiePojazdyLayoutColumn,
            this.przebiegPojazdyLayoutColumn,
            this.komentarzSamoLayoutColumn});
            this.pojazdyLayoutView.GridControl = this.pojazdyGridControl;
            this.pojazdyLayoutView.Name = "pojazdyLayoutView";
            this.pojazdyLayoutView.OptionsBehavior.AutoFocusCardOnScrolling = true;
            this.pojazdyLayoutView.OptionsBehavior.Editable = false;
            this.pojazdyLayoutView.OptionsHeaderPanel.ShowPanButton = false;
            this.pojazdyLayoutView.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
            this.pojazdyLayoutView.OptionsLayout.Columns.StoreAllOptions = true;
            this.pojazdyLayoutView.OptionsLayout.LayoutVersion = "1.0";
            this.pojazdyLayoutView.OptionsSingleRecordMode.StretchCardToViewHeight = true;
            this.pojazdyLayoutView.OptionsSingleRecordMode.StretchCardToViewWidth = true;
            this.pojazdyLayoutView.OptionsView.ShowCardExpandButton = false;
            this.pojazdyLayoutView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.pojazdyLayoutView.TemplateCard = this.layoutViewCard1;
            this.pojazdyLayoutView.ShowCustomization += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.pojazdyLayoutView.CustomDrawCardBackground += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardBackgroundEventHandler(this.pojazdyLayoutView_CustomDrawCardBackground);
            this.pojazdyLayoutView.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventHandler(this.pojazdyLayoutView_CustomDrawCardCaption);
            this.pojazdyLayoutView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.pojazdyLayoutView_FocusedRowChanged);
            this.pojazdyLayoutView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.pojazdyLayoutView_CustomColumnSort);
            this.pojazdyLayoutView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.pojazdyLayoutView_CustomColumnDisplayText);
            this.pojazdyLayoutView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.pojazdyLayoutView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pojazdyLayoutView_KeyDown);
            this.pojazdyLayoutView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pojazdyLayoutView_MouseUp);
            this.pojazdyLayoutView.DoubleClick += new System.EventHandler(this.pojazdyLayoutView_DoubleClick);
            // 
            // zdjeciePojazdyLayoutColumn
            // 
            this.zdjeciePojazdyLayoutColumn.Caption = "Zdjęcie";
            this.zdjeciePojazdyLayoutColumn.ColumnEdit = this.zdjeciePojazduRepositoryItemPictureEdit;
            this.zdjeciePojazdyLayoutColumn.FieldName = "Zdjecie";
            this.zdjeciePojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn13;
            this.zdjeciePojazdyLayoutColumn.Name = "zdjeciePojazdyLayoutColumn";
            this.zdjeciePojazdyLayoutColumn.OptionsColumn.AllowEdit = false;
            this.zdjeciePojazdyLayoutColumn.OptionsColumn.ReadOnly = true;
            this.zdjeciePojazdyLayoutColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zdjeciePojazdyLayoutColumn.Width = 50;
            // 
            // layoutViewField_gridColumn13
            // 
            this.layoutViewField_gridColumn13.EditorPreferredWidth = 184;
            this.layoutViewField_gridColumn13.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutViewField_gridColumn13.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_gridColumn13.Name = "layoutViewField_gridColumn13";
            this.layoutViewField_gridColumn13.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_gridColumn13.Size = new System.Drawing.Size(190, 130);
            this.layoutViewField_gridColumn13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_gridColumn13.TextVisible = false;
            // 
            // typPojazdyLayoutColumn
            // 
            this.typPojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.typPojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typPojazdyLayoutColumn.Caption = "Typ";
            this.typPojazdyLayoutColumn.FieldName = "TypPojazdu";
            this.typPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn15;
            this.typPojazdyLayoutColumn.Name = "typPojazdyLayoutColumn";
            this.typPojazdyLayoutColumn.OptionsColumn.AllowEdit = false;
            this.typPojazdyLayoutColumn.OptionsColumn.ReadOnly = true;
            this.typPojazdyLayoutColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.typPojazdyLayoutColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // layoutViewField_gridColumn15
            // 
            this.layoutViewField_gridColumn15.EditorPreferredWidth = 161;
            this.layoutViewField_gridColumn15.Location = new System.Drawing.Point(190, 0);
            this.layoutViewField_gridColumn15.Name = "layoutViewField_gridColumn15";
            this.layoutViewField_gridColumn15.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_gridColumn15.Size = new System.Drawing.Size(194, 26);
            this.layoutViewField_gridColumn15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_gridColumn15.TextSize = new System.Drawing.Size(22, 13);
            this.layoutViewField_gridColumn15.TextToControlDistance = 5;
            // 
            // silnikPojazdyLayoutColumn
            // 
            this.silnikPojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.silnikPojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.silnikPojazdyLayoutColumn.Caption = "Silnik";
            this.silnikPojazdyLayoutColumn.FieldName = "RodzajSilnika";
            this.silnikPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn18;
            this.silnikPojazdyLayoutColumn.Name = "silnikPojazdyLayoutColumn";
            this.silnikPojazdyLayoutColumn.OptionsColumn.AllowEdit = false;
            this.silnikPojazdyLayoutColumn.OptionsColumn.ReadOnly = true;
            this.silnikPojazdyLayoutColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.silnikPojazdyLayoutColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // layoutViewField_gridColumn18
            // 
            this.layoutViewField_gridColumn18.EditorPreferredWidth = 156;
            this.layoutViewField_gridColumn18.Location = new System.Drawing.Point(190, 26);
            this.layoutViewField_gridColumn18.Name = "layoutViewField_gridColumn18";
            this.layoutViewField_gridColumn18.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_gridColumn18.Size = new System.Drawing.Size(194, 26);
            this.layoutViewField_gridColumn18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_gridColumn18.TextSize = new System.Drawing.Size(27, 13);
            this.layoutViewField_gridColumn18.TextToControlDistance = 5;
            // 
            // paliwoPojazdyLayoutColumn
            // 
            this.paliwoPojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.paliwoPojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.paliwoPojazdyLayoutColumn.Caption = "Paliwo";
            this.paliwoPojazdyLayoutColumn.FieldName = "RodzajPaliwa";
            this.paliwoPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn16;
            this.paliwoPojazdyLayoutColumn.Name = "paliwoPojazdyLayoutColumn";
            this.paliwoPojazdyLayoutColumn.OptionsColumn.AllowEdit = false;
            this.paliwoPojazdyLayoutColumn.OptionsColumn.ReadOnly = true;
            this.paliwoPojazdyLayoutColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.paliwoPojazdyLayoutColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // layoutViewField_gridColumn16
            // 
            this.layoutViewField_gridColumn16.EditorPreferredWidth = 149;
            this.layoutViewField_gridColumn16.Location = new System.Drawing.Point(190, 52);
            this.layoutViewField_gridColumn16.Name = "layoutViewField_gridColumn16";
            this.layoutViewField_gridColumn16.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_gridColumn16.Size = new System.Drawing.Size(194, 26);
            this.layoutViewField_gridColumn16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_gridColumn16.TextSize = new System.Drawing.Size(34, 13);
            this.layoutViewField_gridColumn16.TextToControlDistance = 5;
            // 
            // rokProdukcjiPojazdyLayoutColumn
            // 
            this.rokProdukcjiPojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.rokProdukcjiPojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rokProdukcjiPojazdyLayoutColumn.Caption = "Rok produkcji";
            this.rokProdukcjiPojazdyLayoutColumn.FieldName = "RokProdukcji";
            this.rokProdukcjiPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn17;
            this.rokProdukcjiPojazdyLayoutColumn.Name = "rokProdukcjiPojazdyLayoutColumn";
            this.rokProdukcjiPojazdyLayoutColumn.OptionsColumn.AllowEdit = false;
            this.rokProdukcjiPojazdyLayoutColumn.OptionsColumn.ReadOnly = true;
            this.rokProdukcjiPojazdyLayoutColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // layoutViewField_gridColumn17
            // 
            this.layoutViewField_gridColumn17.EditorPreferredWidth = 115;
            this.layoutViewField_gridColumn17.Location = new System.Drawing.Point(190, 78);
            this.layoutViewField_gridColumn17.Name = "layoutViewField_gridColumn17";
            this.layoutViewField_gridColumn17.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_gridColumn17.Size = new System.Drawing.Size(194, 26);
            this.layoutViewField_gridColumn17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_gridColumn17.TextSize = new System.Drawing.Size(68, 13);
            this.layoutViewField_gridColumn17.TextToControlDistance = 5;
            // 
            // dataZakupuPojazdyLayoutColumn
            // 
            this.dataZakupuPojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.dataZakupuPojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataZakupuPojazdyLayoutColumn.Caption = "Data zakupu";
            this.dataZakupuPojazdyLayoutColumn.FieldName = "DataZakupu";
            this.dataZakupuPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn22;
            this.dataZakupuPojazdyLayoutColumn.Name = "dataZakupuPojazdyLayoutColumn";
            this.dataZakupuPojazdyLayoutColumn.OptionsColumn.AllowEdit = false;
            this.dataZakupuPojazdyLayoutColumn.OptionsColumn.ReadOnly = true;
            this.dataZakupuPojazdyLayoutColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            // 
            // layoutViewField_gridColumn22
            // 
            this.layoutViewField_gridColumn22.EditorPreferredWidth = 119;
            this.layoutViewField_gridColumn22.Location = new System.Drawing.Point(190, 104);
            this.layoutViewField_gridColumn22.Name = "layoutViewField_gridColumn22";
            this.layoutViewField_gridColumn22.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_gridColumn22.Size = new System.Drawing.Size(194, 26);
            this.layoutViewField_gridColumn22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutViewField_gridColumn22.TextSize = new System.Drawing.Size(64, 13);
            this.layoutViewField_gridColumn22.TextToControlDistance = 5;
            // 
            // wartoscPojazdyLayoutColumn
            // 
            this.wartoscPojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.wartoscPojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.wartoscPojazdyLayoutColumn.Caption = "Wartość";
            this.wartoscPojazdyLayoutColumn.FieldName = "WartoscWyswietlana";
            this.wartoscPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn19;
            this.wartoscPojazdyLayoutColumn.Name = "wartoscPojazdyLayoutColumn";
            this.wartoscPojazdyLayoutColumn.OptionsColumn.AllowEdit = false;
            this.wartoscPojazdyLayoutColumn.OptionsColumn.ReadOnly = true;
            this.wartoscPojazdyLayoutColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.wartoscPojazdyLayoutColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // layoutViewField_gridColumn19
            // 
            this.layoutViewField_gridColumn19.EditorPreferredWidth = 329;
            this.layoutViewField_gridColumn19.Location = new System.Drawing.Point(0, 130);
            this.layoutViewField_gridColumn19.Name = "layoutViewField_gridColumn19";
            this.layoutViewField_gridColumn19.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_gridColumn19.Size = new System.Drawing.Size(384, 26);
            this.layoutViewField_gridColumn19.TextSize = new System.Drawing.Size(44, 13);
            // 
            // nowyPojazdyLayoutColumn
            // 
            this.nowyPojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.nowyPojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nowyPojazdyLayoutColumn.Caption = "Nowy";
            this.nowyPojazdyLayoutColumn.FieldName = "Nowy";
            this.nowyPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn20;
            this.nowyPojazdyLayoutColumn.Name = "nowyPojazdyLayoutColumn";
            this.nowyPojazdyLayoutColumn.OptionsColumn.AllowEdit = false;
            this.nowyPojazdyLayoutColumn.OptionsColumn.ReadOnly = true;
            this.nowyPojazdyLayoutColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // layoutViewField_gridColumn20
            // 
            this.layoutViewField_gridColumn20.EditorPreferredWidth = 325;
            this.layoutViewField_gridColumn20.Location = new System.Drawing.Point(0, 176);
            this.layoutViewField_gridColumn20.Name = "layoutViewField_gridColumn20";
            this.layoutViewField_gridColumn20.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutViewField_gridColumn20.Size = new System.Drawing.Size(384, 26);
            this.layoutViewField_gridColumn20.TextSize = new System.Drawing.Size(31, 13);
            // 
            // uszkodzonyPojazdyLayoutColumn
            // 
            this.uszkodzonyPojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.uszkodzonyPojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.uszkodzonyPojazdyLayoutColumn.Caption = "Uszkodzony";
            this.uszkodzonyPojazdyLayoutColumn.FieldName = "Uszkodzony";
            this.uszkodzonyPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn21;
            this.uszkodzonyPojazdyLayoutColumn.Name = "uszkodzonyPojazdyLayoutColumn";
        }
    }
}
