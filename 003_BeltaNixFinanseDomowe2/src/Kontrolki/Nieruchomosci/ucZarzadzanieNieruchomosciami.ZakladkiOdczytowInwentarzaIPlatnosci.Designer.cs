namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
	partial class ucZarzadzanieNieruchomosciami
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucZarzadzanieNieruchomosciami));
			this.gridViewWskazaniaLicznikow.Name = "gridViewWskazaniaLicznikow";
			this.gridViewWskazaniaLicznikow.OptionsLayout.Columns.StoreAllOptions = true;
			this.gridViewWskazaniaLicznikow.OptionsLayout.LayoutVersion = "1.0";
			this.gridViewWskazaniaLicznikow.OptionsView.ShowFooter = true;
			this.gridViewWskazaniaLicznikow.OptionsView.ShowGroupPanel = false;
			this.gridViewWskazaniaLicznikow.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewWskazaniaLicznikow_CustomDrawFooterCell);
			this.gridViewWskazaniaLicznikow.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewWskazaniaLicznikow_PopupMenuShowing);
			this.gridViewWskazaniaLicznikow.ShowCustomizationForm += new System.EventHandler(this.columnView_ShowCustomizationForm);
			this.gridViewWskazaniaLicznikow.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewWskazaniaLicznikow_FocusedRowChanged);
			this.gridViewWskazaniaLicznikow.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewWskazaniaLicznikow_CustomColumnSort);
			this.gridViewWskazaniaLicznikow.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
			this.gridViewWskazaniaLicznikow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewWskazaniaLicznikow_KeyDown);
			this.gridViewWskazaniaLicznikow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewWskazaniaLicznikow_MouseUp);
			this.gridViewWskazaniaLicznikow.DoubleClick += new System.EventHandler(this.gridViewWskazaniaLicznikow_DoubleClick);
			this.gridViewWskazaniaLicznikow.RowCountChanged += new System.EventHandler(this.gridViewWskazaniaLicznikow_RowCountChanged);
			// 
			// gridColumnOdczytyTypLicznika
			// 
			this.gridColumnOdczytyTypLicznika.Caption = "Licznik";
			this.gridColumnOdczytyTypLicznika.ColumnEdit = this.repositoryItemImageComboBoxTypyLicznikow;
			this.gridColumnOdczytyTypLicznika.FieldName = "TypLicznika";
			this.gridColumnOdczytyTypLicznika.MaxWidth = 100;
			this.gridColumnOdczytyTypLicznika.MinWidth = 24;
			this.gridColumnOdczytyTypLicznika.Name = "gridColumnOdczytyTypLicznika";
			this.gridColumnOdczytyTypLicznika.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyTypLicznika.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyTypLicznika.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOdczytyTypLicznika.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TypLicznika", "{0}")});
			this.gridColumnOdczytyTypLicznika.Visible = true;
			this.gridColumnOdczytyTypLicznika.VisibleIndex = 0;
			this.gridColumnOdczytyTypLicznika.Width = 50;
			// 
			// repositoryItemImageComboBoxTypyLicznikow
			// 
			this.repositoryItemImageComboBoxTypyLicznikow.AutoHeight = false;
			this.repositoryItemImageComboBoxTypyLicznikow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.repositoryItemImageComboBoxTypyLicznikow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBoxTypyLicznikow.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBoxTypyLicznikow.Name = "repositoryItemImageComboBoxTypyLicznikow";
			this.repositoryItemImageComboBoxTypyLicznikow.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.repositoryItemImageComboBoxTypyLicznikow.SmallImages = this.imageCollectionTypLicznika;
			// 
			// imageCollectionTypLicznika
			// 
			this.imageCollectionTypLicznika.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionTypLicznika.ImageStream")));
			// 
			// gridColumnOdczytyOdczyt
			// 
			this.gridColumnOdczytyOdczyt.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOdczytyOdczyt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyOdczyt.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnOdczytyOdczyt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyOdczyt.Caption = "Odczyt";
			this.gridColumnOdczytyOdczyt.FieldName = "OdczytWyswietlany";
			this.gridColumnOdczytyOdczyt.Name = "gridColumnOdczytyOdczyt";
			this.gridColumnOdczytyOdczyt.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyOdczyt.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyOdczyt.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOdczytyOdczyt.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnOdczytyOdczyt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
			this.gridColumnOdczytyOdczyt.Visible = true;
			this.gridColumnOdczytyOdczyt.VisibleIndex = 1;
			this.gridColumnOdczytyOdczyt.Width = 94;
			// 
			// gridColumnOdczytyOdczytLiczba
			// 
			this.gridColumnOdczytyOdczytLiczba.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOdczytyOdczytLiczba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyOdczytLiczba.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnOdczytyOdczytLiczba.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyOdczytLiczba.Caption = "Odczyt";
			this.gridColumnOdczytyOdczytLiczba.FieldName = "Odczyt";
			this.gridColumnOdczytyOdczytLiczba.Name = "gridColumnOdczytyOdczytLiczba";
			this.gridColumnOdczytyOdczytLiczba.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyOdczytLiczba.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyOdczytLiczba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
			this.gridColumnOdczytyOdczytLiczba.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Odczyt", "SUM={0:0.##}")});
			this.gridColumnOdczytyOdczytLiczba.Width = 31;
			// 
			// gridColumnOdczytyDataOdczytu
			// 
			this.gridColumnOdczytyDataOdczytu.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOdczytyDataOdczytu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyDataOdczytu.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnOdczytyDataOdczytu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyDataOdczytu.Caption = "Data odczytu";
			this.gridColumnOdczytyDataOdczytu.FieldName = "DataOdczytu";
			this.gridColumnOdczytyDataOdczytu.Name = "gridColumnOdczytyDataOdczytu";
			this.gridColumnOdczytyDataOdczytu.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyDataOdczytu.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyDataOdczytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumnOdczytyDataOdczytu.Visible = true;
			this.gridColumnOdczytyDataOdczytu.VisibleIndex = 2;
			this.gridColumnOdczytyDataOdczytu.Width = 94;
			// 
			// gridColumnOdczytyNumerLicznika
			// 
			this.gridColumnOdczytyNumerLicznika.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOdczytyNumerLicznika.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyNumerLicznika.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnOdczytyNumerLicznika.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyNumerLicznika.Caption = "Numer licznika";
			this.gridColumnOdczytyNumerLicznika.FieldName = "NumerLicznika";
			this.gridColumnOdczytyNumerLicznika.Name = "gridColumnOdczytyNumerLicznika";
			this.gridColumnOdczytyNumerLicznika.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyNumerLicznika.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyNumerLicznika.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOdczytyNumerLicznika.Visible = true;
			this.gridColumnOdczytyNumerLicznika.VisibleIndex = 3;
			this.gridColumnOdczytyNumerLicznika.Width = 94;
			// 
			// gridColumnOdczytyTaryfa
			// 
			this.gridColumnOdczytyTaryfa.Caption = "Taryfa";
			this.gridColumnOdczytyTaryfa.FieldName = "Taryfa";
			this.gridColumnOdczytyTaryfa.Name = "gridColumnOdczytyTaryfa";
			this.gridColumnOdczytyTaryfa.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyTaryfa.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyTaryfa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOdczytyTaryfa.Visible = true;
			this.gridColumnOdczytyTaryfa.VisibleIndex = 4;
			this.gridColumnOdczytyTaryfa.Width = 94;
			// 
			// gridColumnOdczytyKwota
			// 
			this.gridColumnOdczytyKwota.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnOdczytyKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyKwota.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnOdczytyKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnOdczytyKwota.Caption = "Kwota wydatku";
			this.gridColumnOdczytyKwota.FieldName = "WydatekKwotaWyswietlana";
			this.gridColumnOdczytyKwota.Name = "gridColumnOdczytyKwota";
			this.gridColumnOdczytyKwota.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyKwota.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOdczytyKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnOdczytyKwota.Visible = true;
			this.gridColumnOdczytyKwota.VisibleIndex = 5;
			// 
			// gridColumnOdczytyKomentarz
			// 
			this.gridColumnOdczytyKomentarz.Caption = "Komentarz";
			this.gridColumnOdczytyKomentarz.FieldName = "Komentarz";
			this.gridColumnOdczytyKomentarz.Name = "gridColumnOdczytyKomentarz";
			this.gridColumnOdczytyKomentarz.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyKomentarz.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnOdczytyKomentarz.Visible = true;
			this.gridColumnOdczytyKomentarz.VisibleIndex = 6;
			this.gridColumnOdczytyKomentarz.Width = 242;
			// 
			// gridColumnOdczytyOsoba
			// 
			this.gridColumnOdczytyOsoba.Caption = "Osoba";
			this.gridColumnOdczytyOsoba.FieldName = "OsobaNazwaWyswietlana";
			this.gridColumnOdczytyOsoba.Name = "gridColumnOdczytyOsoba";
			this.gridColumnOdczytyOsoba.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyOsoba.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// gridColumnOdczytyNieruchomosc
			// 
			this.gridColumnOdczytyNieruchomosc.Caption = "Nieruchomość";
			this.gridColumnOdczytyNieruchomosc.FieldName = "NazwaNieruchomosci";
			this.gridColumnOdczytyNieruchomosc.Name = "gridColumnOdczytyNieruchomosc";
			this.gridColumnOdczytyNieruchomosc.OptionsColumn.AllowEdit = false;
			this.gridColumnOdczytyNieruchomosc.OptionsColumn.ReadOnly = true;
			this.gridColumnOdczytyNieruchomosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow
			// 
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.AutoSize = true;
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.ColumnCount = 6;
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Controls.Add(this.simpleButtonWszystkieWskazaniaLicznikow, 0, 0);
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Controls.Add(this.simpleButtonWoda, 1, 0);
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Controls.Add(this.simpleButtonPrad, 2, 0);
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Controls.Add(this.simpleButtonGaz, 3, 0);
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Controls.Add(this.simpleButtonCieplo, 4, 0);
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Name = "tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow";
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.RowCount = 1;
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.Size = new System.Drawing.Size(562, 34);
			this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow.TabIndex = 1;
			// 
			// simpleButtonWszystkieWskazaniaLicznikow
			// 
			this.simpleButtonWszystkieWskazaniaLicznikow.AutoSize = true;
			this.simpleButtonWszystkieWskazaniaLicznikow.Dock = System.Windows.Forms.DockStyle.Left;
			this.simpleButtonWszystkieWskazaniaLicznikow.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.filter_delete_16x16;
			this.simpleButtonWszystkieWskazaniaLicznikow.Location = new System.Drawing.Point(3, 3);
			this.simpleButtonWszystkieWskazaniaLicznikow.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
			this.simpleButtonWszystkieWskazaniaLicznikow.Name = "simpleButtonWszystkieWskazaniaLicznikow";
			this.simpleButtonWszystkieWskazaniaLicznikow.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButtonWszystkieWskazaniaLicznikow.Size = new System.Drawing.Size(82, 28);
			this.simpleButtonWszystkieWskazaniaLicznikow.TabIndex = 0;
			this.simpleButtonWszystkieWskazaniaLicznikow.Tag = "Wszystkie";
			this.simpleButtonWszystkieWskazaniaLicznikow.Text = "Wszystkie";
			this.simpleButtonWszystkieWskazaniaLicznikow.Click += new System.EventHandler(this.simpleButtonWszystkieWskazaniaLicznikow_Click);
			// 
			// simpleButtonWoda
			// 
			this.simpleButtonWoda.AutoSize = true;
			this.simpleButtonWoda.Dock = System.Windows.Forms.DockStyle.Top;
			this.simpleButtonWoda.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.woda_16x16;
			this.simpleButtonWoda.Location = new System.Drawing.Point(98, 3);
			this.simpleButtonWoda.Name = "simpleButtonWoda";
			this.simpleButtonWoda.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButtonWoda.Size = new System.Drawing.Size(62, 28);
			this.simpleButtonWoda.TabIndex = 1;
			this.simpleButtonWoda.Tag = "Woda";
			this.simpleButtonWoda.Text = "Woda";
			this.simpleButtonWoda.CheckedChanged += new System.EventHandler(this.simpleButtonWoda_CheckedChanged);
			this.simpleButtonWoda.Click += new System.EventHandler(this.simpleButtonWoda_Click);
			// 
			// simpleButtonPrad
			// 
			this.simpleButtonPrad.AutoSize = true;
			this.simpleButtonPrad.Dock = System.Windows.Forms.DockStyle.Top;
			this.simpleButtonPrad.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.prad_16x16;
			this.simpleButtonPrad.Location = new System.Drawing.Point(166, 3);
			this.simpleButtonPrad.Name = "simpleButtonPrad";
			this.simpleButtonPrad.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButtonPrad.Size = new System.Drawing.Size(56, 28);
			this.simpleButtonPrad.TabIndex = 2;
			this.simpleButtonPrad.Tag = "Prad";
			this.simpleButtonPrad.Text = "Prąd";
			this.simpleButtonPrad.CheckedChanged += new System.EventHandler(this.simpleButtonWoda_CheckedChanged);
			this.simpleButtonPrad.Click += new System.EventHandler(this.simpleButtonWoda_Click);
			// 
			// simpleButtonGaz
			// 
			this.simpleButtonGaz.AutoSize = true;
			this.simpleButtonGaz.Dock = System.Windows.Forms.DockStyle.Top;
			this.simpleButtonGaz.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.gaz_16x16;
			this.simpleButtonGaz.Location = new System.Drawing.Point(228, 3);
			this.simpleButtonGaz.Name = "simpleButtonGaz";
			this.simpleButtonGaz.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButtonGaz.Size = new System.Drawing.Size(52, 28);
			this.simpleButtonGaz.TabIndex = 3;
			this.simpleButtonGaz.Tag = "Gaz";
			this.simpleButtonGaz.Text = "Gaz";
			this.simpleButtonGaz.CheckedChanged += new System.EventHandler(this.simpleButtonWoda_CheckedChanged);
			this.simpleButtonGaz.Click += new System.EventHandler(this.simpleButtonWoda_Click);
			// 
			// simpleButtonCieplo
			// 
			this.simpleButtonCieplo.AutoSize = true;
			this.simpleButtonCieplo.Dock = System.Windows.Forms.DockStyle.Top;
			this.simpleButtonCieplo.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.cieplo_16x16;
			this.simpleButtonCieplo.Location = new System.Drawing.Point(286, 3);
			this.simpleButtonCieplo.Name = "simpleButtonCieplo";
			this.simpleButtonCieplo.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButtonCieplo.Size = new System.Drawing.Size(64, 28);
			this.simpleButtonCieplo.TabIndex = 4;
			this.simpleButtonCieplo.Tag = "Cieplo";
			this.simpleButtonCieplo.Text = "Ciepło";
			this.simpleButtonCieplo.CheckedChanged += new System.EventHandler(this.simpleButtonWoda_CheckedChanged);
			this.simpleButtonCieplo.Click += new System.EventHandler(this.simpleButtonWoda_Click);
			// 
			// inwentaryzacjaXtraTabPage
			// 
			this.inwentaryzacjaXtraTabPage.Controls.Add(this.tableLayoutPanel3);
			this.inwentaryzacjaXtraTabPage.Name = "inwentaryzacjaXtraTabPage";
			this.inwentaryzacjaXtraTabPage.Size = new System.Drawing.Size(562, 503);
			this.inwentaryzacjaXtraTabPage.Text = "Inwentaryzacja";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.gridControlInwentaryzacja, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(562, 503);
			this.tableLayoutPanel3.TabIndex = 1;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSize = true;
			this.tableLayoutPanel4.ColumnCount = 3;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.Controls.Add(this.naglowekInwentaryzacjaLabelControl, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.checkButtonInwentarzKafle, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.checkButtonInwentarzGrid, 1, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(562, 34);
			this.tableLayoutPanel4.TabIndex = 1;
			// 
			// naglowekInwentaryzacjaLabelControl
			// 
			this.naglowekInwentaryzacjaLabelControl.Appearance.FontSizeDelta = 2;
			this.naglowekInwentaryzacjaLabelControl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.naglowekInwentaryzacjaLabelControl.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.naglowekInwentaryzacjaLabelControl.Appearance.Options.UseFont = true;
			this.naglowekInwentaryzacjaLabelControl.Appearance.Options.UseImageAlign = true;
			this.naglowekInwentaryzacjaLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.naglowekInwentaryzacjaLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.naglowekInwentaryzacjaLabelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.naglowekInwentaryzacjaLabelControl.Location = new System.Drawing.Point(3, 3);
			this.naglowekInwentaryzacjaLabelControl.Name = "naglowekInwentaryzacjaLabelControl";
			this.naglowekInwentaryzacjaLabelControl.Padding = new System.Windows.Forms.Padding(4);
			this.naglowekInwentaryzacjaLabelControl.Size = new System.Drawing.Size(488, 28);
			this.naglowekInwentaryzacjaLabelControl.TabIndex = 4;
			this.naglowekInwentaryzacjaLabelControl.Text = "Inwentarz";
			// 
			// checkButtonInwentarzKafle
			// 
			this.checkButtonInwentarzKafle.AllowFocus = false;
			this.checkButtonInwentarzKafle.AutoSize = true;
			this.checkButtonInwentarzKafle.GroupIndex = 0;
			this.checkButtonInwentarzKafle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonInwentarzKafle.ImageOptions.Image")));
			this.checkButtonInwentarzKafle.Location = new System.Drawing.Point(531, 3);
			this.checkButtonInwentarzKafle.Name = "checkButtonInwentarzKafle";
			this.checkButtonInwentarzKafle.Padding = new System.Windows.Forms.Padding(2);
			this.checkButtonInwentarzKafle.Size = new System.Drawing.Size(28, 26);
			this.checkButtonInwentarzKafle.TabIndex = 0;
			this.checkButtonInwentarzKafle.TabStop = false;
			this.checkButtonInwentarzKafle.CheckedChanged += new System.EventHandler(this.checkButtonInwentarzGrid_CheckedChanged);
			// 
			// checkButtonInwentarzGrid
			// 
			this.checkButtonInwentarzGrid.AllowFocus = false;
			this.checkButtonInwentarzGrid.AutoSize = true;
			this.checkButtonInwentarzGrid.GroupIndex = 0;
			this.checkButtonInwentarzGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonInwentarzGrid.ImageOptions.Image")));
			this.checkButtonInwentarzGrid.Location = new System.Drawing.Point(497, 3);
			this.checkButtonInwentarzGrid.Name = "checkButtonInwentarzGrid";
			this.checkButtonInwentarzGrid.Padding = new System.Windows.Forms.Padding(2);
			this.checkButtonInwentarzGrid.Size = new System.Drawing.Size(28, 26);
			this.checkButtonInwentarzGrid.TabIndex = 1;
			this.checkButtonInwentarzGrid.TabStop = false;
			this.checkButtonInwentarzGrid.CheckedChanged += new System.EventHandler(this.checkButtonInwentarzGrid_CheckedChanged);
			// 
			// platnosciXtraTabPage
			// 
			this.platnosciXtraTabPage.Appearance.PageClient.Options.UseTextOptions = true;
			this.platnosciXtraTabPage.Appearance.PageClient.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.platnosciXtraTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.platnosciXtraTabPage.Controls.Add(this.tableLayoutPanelPlatnosci);
			this.platnosciXtraTabPage.Name = "platnosciXtraTabPage";
			this.platnosciXtraTabPage.Size = new System.Drawing.Size(562, 503);
			this.platnosciXtraTabPage.Text = "Płatności";
			this.platnosciXtraTabPage.BackColorChanged += new System.EventHandler(this.platnosciXtraTabPage_BackColorChanged);
			// 
			// tableLayoutPanelPlatnosci
			// 
			this.tableLayoutPanelPlatnosci.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanelPlatnosci.BackgroundImage")));
			this.tableLayoutPanelPlatnosci.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tableLayoutPanelPlatnosci.ColumnCount = 1;
			this.tableLayoutPanelPlatnosci.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPlatnosci.Controls.Add(this.gridControlPlatnosci, 0, 1);
			this.tableLayoutPanelPlatnosci.Controls.Add(this.tableLayoutPanelPlatnosciPzyciskiFiltrow, 0, 0);
			this.tableLayoutPanelPlatnosci.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelPlatnosci.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelPlatnosci.Name = "tableLayoutPanelPlatnosci";
			this.tableLayoutPanelPlatnosci.RowCount = 2;
			this.tableLayoutPanelPlatnosci.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelPlatnosci.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPlatnosci.Size = new System.Drawing.Size(562, 503);
			this.tableLayoutPanelPlatnosci.TabIndex = 2;
			// 
			// gridControlPlatnosci
			// 
			this.gridControlPlatnosci.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridControlPlatnosci.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlPlatnosci.Location = new System.Drawing.Point(0, 34);
			this.gridControlPlatnosci.MainView = this.gridViewPlatnosci;
			this.gridControlPlatnosci.Margin = new System.Windows.Forms.Padding(0);
			this.gridControlPlatnosci.Name = "gridControlPlatnosci";
			this.gridControlPlatnosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.rodzajPlatnosciRepositoryItemImageComboBox});
			this.gridControlPlatnosci.ShowOnlyPredefinedDetails = true;
			this.gridControlPlatnosci.Size = new System.Drawing.Size(562, 469);
			this.gridControlPlatnosci.TabIndex = 2;
			this.gridControlPlatnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlatnosci});
			// 
			// gridViewPlatnosci
			// 
			this.gridViewPlatnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.rodzajPlatnoscGridColumn,
			this.kategoriaPlatnoscGridColumn,
			this.kwotaPlatnoscGridColumn,
			this.kwotaLiczbaPlatnoscGridColumn,
			this.oszczednoscPlatnoscGridColumn,
			this.dataPlatnoscGridColumn,
			this.komentarzPlatnoscGridColumn,
			this.osobaPlatnoscGridColumn,
			this.grupaKategoriiPlatnoscGridColumn,
			this.rokPlatnoscGridColumn,
			this.okresPlatnoscGridColumn,
			this.nrOkresuPlatnoscGridColumn});
			this.gridViewPlatnosci.GridControl = this.gridControlPlatnosci;
			this.gridViewPlatnosci.Name = "gridViewPlatnosci";
			this.gridViewPlatnosci.OptionsView.ShowFooter = true;
			this.gridViewPlatnosci.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewPlatnosci_CustomDrawFooterCell);
			this.gridViewPlatnosci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewPlatnosci_PopupMenuShowing);
			this.gridViewPlatnosci.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewPlatnosci_CustomSummaryCalculate);
			this.gridViewPlatnosci.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewPlatnosci_CustomColumnSort);
			this.gridViewPlatnosci.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewPlatnosci_MouseUp);
			this.gridViewPlatnosci.RowCountChanged += new System.EventHandler(this.gridViewPlatnosci_RowCountChanged);
			// 
			// rodzajPlatnoscGridColumn
			// 
			this.rodzajPlatnoscGridColumn.Caption = "Rodzaj";
			this.rodzajPlatnoscGridColumn.ColumnEdit = this.rodzajPlatnosciRepositoryItemImageComboBox;
			this.rodzajPlatnoscGridColumn.FieldName = "RodzajPlatnosci";
			this.rodzajPlatnoscGridColumn.MinWidth = 30;
			this.rodzajPlatnoscGridColumn.Name = "rodzajPlatnoscGridColumn";
			this.rodzajPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.rodzajPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			this.rodzajPlatnoscGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RodzajPlatnosci", "{0}")});
			this.rodzajPlatnoscGridColumn.Visible = true;
			this.rodzajPlatnoscGridColumn.VisibleIndex = 0;
			this.rodzajPlatnoscGridColumn.Width = 30;
			// 
			// rodzajPlatnosciRepositoryItemImageComboBox
			// 
			this.rodzajPlatnosciRepositoryItemImageComboBox.AutoHeight = false;
			this.rodzajPlatnosciRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.rodzajPlatnosciRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.rodzajPlatnosciRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0)});
			this.rodzajPlatnosciRepositoryItemImageComboBox.Name = "rodzajPlatnosciRepositoryItemImageComboBox";
			this.rodzajPlatnosciRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.rodzajPlatnosciRepositoryItemImageComboBox.SmallImages = this.imageCollectionPlatnosci;
			// 
			// imageCollectionPlatnosci
			// 
			this.imageCollectionPlatnosci.ImageSize = new System.Drawing.Size(10, 10);
			this.imageCollectionPlatnosci.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionPlatnosci.ImageStream")));
			// 
			// kategoriaPlatnoscGridColumn
			// 
			this.kategoriaPlatnoscGridColumn.Caption = "Kategoria";
			this.kategoriaPlatnoscGridColumn.FieldName = "NazwaKategorii";
			this.kategoriaPlatnoscGridColumn.Name = "kategoriaPlatnoscGridColumn";
			this.kategoriaPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.kategoriaPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			this.kategoriaPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.kategoriaPlatnoscGridColumn.Visible = true;
			this.kategoriaPlatnoscGridColumn.VisibleIndex = 1;
			// 
			// kwotaPlatnoscGridColumn
			// 
			this.kwotaPlatnoscGridColumn.AppearanceCell.Options.UseTextOptions = true;
			this.kwotaPlatnoscGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.kwotaPlatnoscGridColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.kwotaPlatnoscGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.kwotaPlatnoscGridColumn.Caption = "Kwota";
			this.kwotaPlatnoscGridColumn.FieldName = "KwotaWyswietlana";
			this.kwotaPlatnoscGridColumn.Name = "kwotaPlatnoscGridColumn";
			this.kwotaPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.kwotaPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			this.kwotaPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.kwotaPlatnoscGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.kwotaPlatnoscGridColumn.Visible = true;
			this.kwotaPlatnoscGridColumn.VisibleIndex = 2;
			// 
			// kwotaLiczbaPlatnoscGridColumn
			// 
			this.kwotaLiczbaPlatnoscGridColumn.AppearanceCell.Options.UseTextOptions = true;
			this.kwotaLiczbaPlatnoscGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.kwotaLiczbaPlatnoscGridColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.kwotaLiczbaPlatnoscGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.kwotaLiczbaPlatnoscGridColumn.Caption = "Kwota liczbowo";
			this.kwotaLiczbaPlatnoscGridColumn.DisplayFormat.FormatString = "{0:#,##0.###########}";
			this.kwotaLiczbaPlatnoscGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.kwotaLiczbaPlatnoscGridColumn.FieldName = "Kwota";
			this.kwotaLiczbaPlatnoscGridColumn.Name = "kwotaLiczbaPlatnoscGridColumn";
			this.kwotaLiczbaPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.kwotaLiczbaPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			// 
			// oszczednoscPlatnoscGridColumn
			// 
			this.oszczednoscPlatnoscGridColumn.Caption = "Oszczędność";
			this.oszczednoscPlatnoscGridColumn.FieldName = "NazwaOszczednosci";
			this.oszczednoscPlatnoscGridColumn.Name = "oszczednoscPlatnoscGridColumn";
			this.oszczednoscPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.oszczednoscPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			this.oszczednoscPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.oszczednoscPlatnoscGridColumn.Visible = true;
			this.oszczednoscPlatnoscGridColumn.VisibleIndex = 3;
			// 
			// dataPlatnoscGridColumn
			// 
			this.dataPlatnoscGridColumn.Caption = "Data dodania";
			this.dataPlatnoscGridColumn.FieldName = "DataDodania";
			this.dataPlatnoscGridColumn.Name = "dataPlatnoscGridColumn";
			this.dataPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.dataPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			this.dataPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.dataPlatnoscGridColumn.Visible = true;
			this.dataPlatnoscGridColumn.VisibleIndex = 4;
			// 
			// komentarzPlatnoscGridColumn
			// 
			this.komentarzPlatnoscGridColumn.Caption = "Komentarz";
			this.komentarzPlatnoscGridColumn.FieldName = "Komentarz";
			this.komentarzPlatnoscGridColumn.Name = "komentarzPlatnoscGridColumn";
			this.komentarzPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.komentarzPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			this.komentarzPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.komentarzPlatnoscGridColumn.Visible = true;
			this.komentarzPlatnoscGridColumn.VisibleIndex = 5;
			// 
			// osobaPlatnoscGridColumn
			// 
			this.osobaPlatnoscGridColumn.Caption = "Kto";
			this.osobaPlatnoscGridColumn.FieldName = "OsobaNazwaWyswietlana";
			this.osobaPlatnoscGridColumn.Name = "osobaPlatnoscGridColumn";
			this.osobaPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.osobaPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			this.osobaPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.osobaPlatnoscGridColumn.Visible = true;
			this.osobaPlatnoscGridColumn.VisibleIndex = 6;
			// 
			// grupaKategoriiPlatnoscGridColumn
			// 
			this.grupaKategoriiPlatnoscGridColumn.Caption = "Kategoria nadrzędna";
			this.grupaKategoriiPlatnoscGridColumn.FieldName = "NazwaGrupyKategorii";
			this.grupaKategoriiPlatnoscGridColumn.Name = "grupaKategoriiPlatnoscGridColumn";
			this.grupaKategoriiPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.grupaKategoriiPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			this.grupaKategoriiPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// rokPlatnoscGridColumn
			// 
			this.rokPlatnoscGridColumn.AppearanceCell.Options.UseTextOptions = true;
			this.rokPlatnoscGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.rokPlatnoscGridColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.rokPlatnoscGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.rokPlatnoscGridColumn.Caption = "Rok";
			this.rokPlatnoscGridColumn.FieldName = "RokZNazwyOkresu";
			this.rokPlatnoscGridColumn.Name = "rokPlatnoscGridColumn";
			this.rokPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.rokPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			// 
			// okresPlatnoscGridColumn
			// 
			this.okresPlatnoscGridColumn.Caption = "Okres rozliczeniowy";
			this.okresPlatnoscGridColumn.FieldName = "NazwaOkresuDoAnaliz";
			this.okresPlatnoscGridColumn.Name = "okresPlatnoscGridColumn";
			this.okresPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.okresPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			// 
			// nrOkresuPlatnoscGridColumn
			// 
			this.nrOkresuPlatnoscGridColumn.AppearanceCell.Options.UseTextOptions = true;
			this.nrOkresuPlatnoscGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.nrOkresuPlatnoscGridColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.nrOkresuPlatnoscGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.nrOkresuPlatnoscGridColumn.Caption = "Nr okresu";
			this.nrOkresuPlatnoscGridColumn.FieldName = "NrOkresuWRoku";
			this.nrOkresuPlatnoscGridColumn.Name = "nrOkresuPlatnoscGridColumn";
			this.nrOkresuPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
			this.nrOkresuPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
			// 
			// tableLayoutPanelPlatnosciPzyciskiFiltrow
			// 
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.AutoSize = true;
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnCount = 7;
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Add(this.simpleButton_WszystkiePlatnosci, 0, 0);
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Add(this.checkButtonWydatki, 1, 0);
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Add(this.checkButtonPrzychody, 2, 0);
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Add(this.simpleButtonAnalizuj, 6, 0);
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Name = "tableLayoutPanelPlatnosciPzyciskiFiltrow";
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.RowCount = 1;
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Size = new System.Drawing.Size(562, 34);
			this.tableLayoutPanelPlatnosciPzyciskiFiltrow.TabIndex = 1;
			// 
			// simpleButton_WszystkiePlatnosci
			// 
			this.simpleButton_WszystkiePlatnosci.AutoSize = true;
			this.simpleButton_WszystkiePlatnosci.Dock = System.Windows.Forms.DockStyle.Left;
			this.simpleButton_WszystkiePlatnosci.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.filter_delete_16x16;
			this.simpleButton_WszystkiePlatnosci.Location = new System.Drawing.Point(3, 3);
			this.simpleButton_WszystkiePlatnosci.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
			this.simpleButton_WszystkiePlatnosci.Name = "simpleButton_WszystkiePlatnosci";
			this.simpleButton_WszystkiePlatnosci.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton_WszystkiePlatnosci.Size = new System.Drawing.Size(82, 28);
			this.simpleButton_WszystkiePlatnosci.TabIndex = 0;
			this.simpleButton_WszystkiePlatnosci.Tag = "Wszystkie";
			this.simpleButton_WszystkiePlatnosci.Text = "Wszystkie";
			this.simpleButton_WszystkiePlatnosci.Click += new System.EventHandler(this.simpleButton_WszystkiePlatnosci_Click);
			// 
			// checkButtonWydatki
			// 
			this.checkButtonWydatki.AutoSize = true;
			this.checkButtonWydatki.Dock = System.Windows.Forms.DockStyle.Top;
		}
	}
}
