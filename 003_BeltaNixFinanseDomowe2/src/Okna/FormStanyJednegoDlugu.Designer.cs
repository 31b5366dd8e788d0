namespace BeltaNix.FinanseDomowe2.Okna {
	partial class FormStanyJednegoDlugu {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.RangeControlRange rangeControlRange1 = new DevExpress.XtraEditors.RangeControlRange();
			DevExpress.XtraCharts.CrosshairFreePosition crosshairFreePosition1 = new DevExpress.XtraCharts.CrosshairFreePosition();
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint(new System.DateTime(2014, 5, 31, 17, 6, 10, 864), new object[] { 1D });
			DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStanyJednegoDlugu));
			this.rangeControl = new DevExpress.XtraEditors.RangeControl();
			this.chart = new DevExpress.XtraCharts.ChartControl();
			this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridControlHistoria = new DevExpress.XtraGrid.GridControl();
			this.gridViewHistoria = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnTyp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollection10x10 = new DevExpress.Utils.ImageCollection(this.components);
			this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnStan = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnKwotaOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnTypOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitContainerWykres = new System.Windows.Forms.SplitContainer();
			this.pokazujWartosciCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.pokazuZnacznikiCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButtonPokazChartDesignera = new DevExpress.XtraEditors.SimpleButton();
			this.drukujSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
			this.splitContainerControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlHistoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewHistoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerWykres)).BeginInit();
			this.splitContainerWykres.Panel1.SuspendLayout();
			this.splitContainerWykres.Panel2.SuspendLayout();
			this.splitContainerWykres.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pokazujWartosciCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pokazuZnacznikiCheckEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// group_Zawartosc
			// 
			this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
			this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
			this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.historia_oszczednosci_32x32;
			this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
			this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
			this.group_Zawartosc.Controls.Add(this.pokazujWartosciCheckEdit);
			this.group_Zawartosc.Controls.Add(this.pokazuZnacznikiCheckEdit);
			this.group_Zawartosc.Controls.Add(this.splitContainerControl);
			this.group_Zawartosc.Size = new System.Drawing.Size(784, 512);
			this.group_Zawartosc.Text = "Stany długu w czasie";
			this.group_Zawartosc.CustomDrawCaption += new DevExpress.XtraEditors.GroupCaptionCustomDrawEventHandler(this.group_Zawartosc_CustomDrawCaption);
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Controls.Add(this.drukujSimpleButton);
			this.pan_DolnePrzyciski.Controls.Add(this.labelControl1);
			this.pan_DolnePrzyciski.Controls.Add(this.simpleButtonPokazChartDesignera);
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 512);
			this.pan_DolnePrzyciski.Padding = new System.Windows.Forms.Padding(50, 10, 50, 10);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(784, 49);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.btn_OK, 0);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.simpleButtonPokazChartDesignera, 0);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.labelControl1, 0);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.drukujSimpleButton, 0);
			// 
			// btn_OK
			// 
			this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.Appearance.Options.UseFont = true;
			this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearanceDisabled.Options.UseFont = true;
			this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearanceHovered.Options.UseFont = true;
			this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearancePressed.Options.UseFont = true;
			this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
			this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.btn_OK.ImageOptions.ImageToTextIndent = 10;
			this.btn_OK.Location = new System.Drawing.Point(649, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 29);
			// 
			// rangeControl
			// 
			this.rangeControl.Client = this.chart;
			this.rangeControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rangeControl.Location = new System.Drawing.Point(0, 0);
			this.rangeControl.Name = "rangeControl";
			rangeControlRange1.Maximum = new System.DateTime(2014, 5, 31, 17, 6, 10, 865);
			rangeControlRange1.Minimum = new System.DateTime(2014, 5, 31, 17, 6, 10, 864);
			rangeControlRange1.Owner = this.rangeControl;
			this.rangeControl.SelectedRange = rangeControlRange1;
			this.rangeControl.Size = new System.Drawing.Size(575, 93);
			this.rangeControl.TabIndex = 4;
			// 
			// chart
			// 
			this.chart.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.chart.CrosshairOptions.CommonLabelPosition = crosshairFreePosition1;
			this.chart.CrosshairOptions.GroupHeaderPattern = "{A:d}";
			this.chart.CrosshairOptions.ShowArgumentLabels = true;
			this.chart.CrosshairOptions.ShowValueLabels = true;
			this.chart.CrosshairOptions.ShowValueLine = true;
			this.chart.CrosshairOptions.ValueLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.chart.Cursor = System.Windows.Forms.Cursors.Default;
			this.chart.DataBindings = null;
			xyDiagram1.AxisX.DateTimeScaleOptions.AggregateFunction = DevExpress.XtraCharts.AggregateFunction.None;
			xyDiagram1.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Manual;
			xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram1.AxisX.VisualRange.Auto = false;
			xyDiagram1.AxisX.VisualRange.MaxValueSerializable = "05/31/2014 17:06:10.865";
			xyDiagram1.AxisX.VisualRange.MinValueSerializable = "05/31/2014 17:06:10.864";
			xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram1.EnableAxisXScrolling = true;
			xyDiagram1.EnableAxisXZooming = true;
			this.chart.Diagram = xyDiagram1;
			this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
			this.chart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
			this.chart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
			this.chart.Legend.Name = "Default Legend";
			this.chart.Location = new System.Drawing.Point(0, 0);
			this.chart.Name = "chart";
			this.chart.RuntimeHitTesting = true;
			series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
			series1.CrosshairLabelPattern = "{S} : {V:F4}";
			series1.Name = "seriesStanDlugu";
			series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
			seriesPoint1});
			series1.View = lineSeriesView1;
			this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
			series1};
			lineSeriesView2.LineStyle.Thickness = 1;
			this.chart.SeriesTemplate.View = lineSeriesView2;
			this.chart.Size = new System.Drawing.Size(575, 370);
			this.chart.TabIndex = 6;
			this.chart.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chart_CustomDrawCrosshair);
			this.chart.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.chart_CustomDrawSeriesPoint);
			this.chart.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.chart_CustomDrawAxisLabel);
			// 
			// splitContainerControl
			// 
			this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
			this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl.Location = new System.Drawing.Point(2, 43);
			this.splitContainerControl.Name = "splitContainerControl";
			this.splitContainerControl.Panel1.Controls.Add(this.gridControlHistoria);
			this.splitContainerControl.Panel1.MinSize = 200;
			this.splitContainerControl.Panel1.Text = "Panel1";
			this.splitContainerControl.Panel2.Controls.Add(this.splitContainerWykres);
			this.splitContainerControl.Panel2.MinSize = 200;
			this.splitContainerControl.Panel2.Text = "Panel2";
			this.splitContainerControl.Size = new System.Drawing.Size(780, 467);
			this.splitContainerControl.SplitterPosition = 200;
			this.splitContainerControl.TabIndex = 0;
			this.splitContainerControl.Text = "splitContainerControl1";
			// 
			// gridControlHistoria
			// 
			this.gridControlHistoria.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridControlHistoria.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlHistoria.Location = new System.Drawing.Point(0, 0);
			this.gridControlHistoria.MainView = this.gridViewHistoria;
			this.gridControlHistoria.Name = "gridControlHistoria";
			this.gridControlHistoria.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemImageComboBox});
			this.gridControlHistoria.Size = new System.Drawing.Size(200, 467);
			this.gridControlHistoria.TabIndex = 0;
			this.gridControlHistoria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewHistoria});
			// 
			// gridViewHistoria
			// 
			this.gridViewHistoria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnTyp,
			this.gridColumnData,
			this.gridColumnStan,
			this.gridColumnKwotaOperacji,
			this.gridColumnTypOperacji,
			this.gridColumnKomentarz});
			this.gridViewHistoria.GridControl = this.gridControlHistoria;
			this.gridViewHistoria.Name = "gridViewHistoria";
			this.gridViewHistoria.OptionsBehavior.Editable = false;
			this.gridViewHistoria.OptionsSelection.MultiSelect = true;
			this.gridViewHistoria.OptionsView.ColumnAutoWidth = false;
			this.gridViewHistoria.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnData, DevExpress.Data.ColumnSortOrder.Descending)});
			this.gridViewHistoria.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewHistoria_PopupMenuShowing);
			this.gridViewHistoria.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewHistoria_CustomColumnSort);
			this.gridViewHistoria.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewHistoria_CustomColumnDisplayText);
			// 
			// gridColumnTyp
			// 
			this.gridColumnTyp.Caption = "Typ operacji";
			this.gridColumnTyp.ColumnEdit = this.repositoryItemImageComboBox;
			this.gridColumnTyp.FieldName = "TypEncjiPowiazanejZeStanemStr";
			this.gridColumnTyp.MaxWidth = 40;
			this.gridColumnTyp.MinWidth = 30;
			this.gridColumnTyp.Name = "gridColumnTyp";
			this.gridColumnTyp.OptionsColumn.AllowEdit = false;
			this.gridColumnTyp.OptionsColumn.ReadOnly = true;
			this.gridColumnTyp.Visible = true;
			this.gridColumnTyp.VisibleIndex = 0;
			this.gridColumnTyp.Width = 40;
			// 
			// repositoryItemImageComboBox
			// 
			this.repositoryItemImageComboBox.AutoHeight = false;
			this.repositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
			this.repositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.repositoryItemImageComboBox.SmallImages = this.imageCollection10x10;
			// 
			// imageCollection10x10
			// 
			this.imageCollection10x10.ImageSize = new System.Drawing.Size(10, 10);
			this.imageCollection10x10.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection10x10.ImageStream")));
			this.imageCollection10x10.Images.SetKeyName(0, "add");
			this.imageCollection10x10.Images.SetKeyName(1, "minus");
			this.imageCollection10x10.Images.SetKeyName(2, "delete");
			this.imageCollection10x10.Images.SetKeyName(3, "edytuj");
			this.imageCollection10x10.Images.SetKeyName(4, "przelew_z");
			this.imageCollection10x10.Images.SetKeyName(5, "przelew_na");
			this.imageCollection10x10.Images.SetKeyName(6, "oszczednosc");
			this.imageCollection10x10.Images.SetKeyName(7, "dlug");
			this.imageCollection10x10.Images.SetKeyName(8, "lokata_dodaj");
			this.imageCollection10x10.Images.SetKeyName(9, "korekta_oszczednosci");
			this.imageCollection10x10.Images.SetKeyName(10, "korekta_dlugu");
			this.imageCollection10x10.Images.SetKeyName(11, "wierzytelnosci_dodaj");
			this.imageCollection10x10.Images.SetKeyName(12, "wierzytelnosci_zakoncz");
			this.imageCollection10x10.Images.SetKeyName(13, "lokata_zakoncz");
			this.imageCollection10x10.Images.SetKeyName(14, "zlecenie_pomin");
			// 
			// gridColumnData
			// 
			this.gridColumnData.Caption = "Data";
			this.gridColumnData.FieldName = "DataDodania";
			this.gridColumnData.Name = "gridColumnData";
			this.gridColumnData.OptionsColumn.AllowEdit = false;
			this.gridColumnData.OptionsColumn.ReadOnly = true;
			this.gridColumnData.Visible = true;
			this.gridColumnData.VisibleIndex = 1;
			// 
			// gridColumnStan
			// 
			this.gridColumnStan.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnStan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnStan.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnStan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnStan.Caption = "Saldo po operacji";
			this.gridColumnStan.FieldName = "SaldoPoOperacjiWyswietlane";
			this.gridColumnStan.Name = "gridColumnStan";
			this.gridColumnStan.OptionsColumn.AllowEdit = false;
			this.gridColumnStan.OptionsColumn.ReadOnly = true;
			this.gridColumnStan.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnStan.Visible = true;
			this.gridColumnStan.VisibleIndex = 2;
			// 
			// gridColumnKwotaOperacji
			// 
			this.gridColumnKwotaOperacji.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnKwotaOperacji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnKwotaOperacji.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnKwotaOperacji.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnKwotaOperacji.Caption = "Kwota operacji";
			this.gridColumnKwotaOperacji.FieldName = "KwotaPoOperacjiWyswietlana";
			this.gridColumnKwotaOperacji.Name = "gridColumnKwotaOperacji";
			this.gridColumnKwotaOperacji.OptionsColumn.AllowEdit = false;
			this.gridColumnKwotaOperacji.OptionsColumn.ReadOnly = true;
			this.gridColumnKwotaOperacji.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnKwotaOperacji.Visible = true;
			this.gridColumnKwotaOperacji.VisibleIndex = 3;
			// 
			// gridColumnTypOperacji
			// 
			this.gridColumnTypOperacji.Caption = "Typ operacji";
			this.gridColumnTypOperacji.FieldName = "TypEncjiPowiazanejZeStanem";
			this.gridColumnTypOperacji.Name = "gridColumnTypOperacji";
			this.gridColumnTypOperacji.OptionsColumn.AllowEdit = false;
			this.gridColumnTypOperacji.OptionsColumn.ReadOnly = true;
			this.gridColumnTypOperacji.Visible = true;
			this.gridColumnTypOperacji.VisibleIndex = 4;
			// 
			// gridColumnKomentarz
			// 
			this.gridColumnKomentarz.Caption = "Komentarz";
			this.gridColumnKomentarz.FieldName = "Komentarz";
			this.gridColumnKomentarz.Name = "gridColumnKomentarz";
			this.gridColumnKomentarz.OptionsColumn.AllowEdit = false;
			this.gridColumnKomentarz.OptionsColumn.ReadOnly = true;
			this.gridColumnKomentarz.Visible = true;
			this.gridColumnKomentarz.VisibleIndex = 5;
			// 
			// splitContainerWykres
			// 
			this.splitContainerWykres.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerWykres.Location = new System.Drawing.Point(0, 0);
			this.splitContainerWykres.Name = "splitContainerWykres";
			this.splitContainerWykres.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainerWykres.Panel1.Controls.Add(this.chart);
			this.splitContainerWykres.Panel2.Controls.Add(this.rangeControl);
			this.splitContainerWykres.Size = new System.Drawing.Size(575, 467);
			this.splitContainerWykres.SplitterDistance = 370;
			this.splitContainerWykres.TabIndex = 5;
			// 
			// pokazujWartosciCheckEdit
			// 
			this.pokazujWartosciCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pokazujWartosciCheckEdit.Location = new System.Drawing.Point(628, 2);
			this.pokazujWartosciCheckEdit.Name = "pokazujWartosciCheckEdit";
			this.pokazujWartosciCheckEdit.Properties.AutoWidth = true;
			this.pokazujWartosciCheckEdit.Properties.Caption = "Pokazuj wartości";
			this.pokazujWartosciCheckEdit.Size = new System.Drawing.Size(102, 19);
			this.pokazujWartosciCheckEdit.TabIndex = 4;
			this.pokazujWartosciCheckEdit.CheckedChanged += new System.EventHandler(this.pokazujWartosciCheckEdit_CheckedChanged);
			// 
			// pokazuZnacznikiCheckEdit
			// 
			this.pokazuZnacznikiCheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pokazuZnacznikiCheckEdit.Location = new System.Drawing.Point(628, 22);
			this.pokazuZnacznikiCheckEdit.Name = "pokazuZnacznikiCheckEdit";
			this.pokazuZnacznikiCheckEdit.Properties.AutoWidth = true;
			this.pokazuZnacznikiCheckEdit.Properties.Caption = "Pokazuj znaczniki";
			this.pokazuZnacznikiCheckEdit.Size = new System.Drawing.Size(104, 19);
			this.pokazuZnacznikiCheckEdit.TabIndex = 3;
			this.pokazuZnacznikiCheckEdit.CheckedChanged += new System.EventHandler(this.pokazuZnacznikiCheckEdit_CheckedChanged);
			// 
			// simpleButtonPokazChartDesignera
			// 
			this.simpleButtonPokazChartDesignera.AutoSize = true;
			this.simpleButtonPokazChartDesignera.Dock = System.Windows.Forms.DockStyle.Left;
			this.simpleButtonPokazChartDesignera.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPokazChartDesignera.ImageOptions.Image")));
			this.simpleButtonPokazChartDesignera.Location = new System.Drawing.Point(50, 10);
			this.simpleButtonPokazChartDesignera.Name = "simpleButtonPokazChartDesignera";
			this.simpleButtonPokazChartDesignera.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.simpleButtonPokazChartDesignera.Size = new System.Drawing.Size(131, 29);
			this.simpleButtonPokazChartDesignera.TabIndex = 5;
			this.simpleButtonPokazChartDesignera.Text = "Ustawienia wykresu";
			this.simpleButtonPokazChartDesignera.Click += new System.EventHandler(this.simpleButtonPokazChartDesignera_Click);
			// 
			// drukujSimpleButton
			// 
			this.drukujSimpleButton.AutoSize = true;
			this.drukujSimpleButton.Dock = System.Windows.Forms.DockStyle.Left;
			this.drukujSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("drukujSimpleButton.ImageOptions.Image")));
			this.drukujSimpleButton.Location = new System.Drawing.Point(190, 10);
			this.drukujSimpleButton.Name = "drukujSimpleButton";
			this.drukujSimpleButton.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.drukujSimpleButton.Size = new System.Drawing.Size(32, 29);
			this.drukujSimpleButton.TabIndex = 6;
			this.drukujSimpleButton.Click += new System.EventHandler(this.drukujSimpleButton_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelControl1.Location = new System.Drawing.Point(181, 10);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(9, 13);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "   ";
			// 
			// FormStanyJednegoDlugu
			// 
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(300, 300);
			this.Name = "FormStanyJednegoDlugu";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Stany długu w czasie";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormStanyJednegoDlugu_FormClosed);
			this.Load += new System.EventHandler(this.FormStanyJednegoDlugu_Load);
			this.Shown += new System.EventHandler(this.FormStanyJednegoDlugu_Shown);
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
			this.splitContainerControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlHistoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewHistoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
			this.splitContainerWykres.Panel1.ResumeLayout(false);
			this.splitContainerWykres.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerWykres)).EndInit();
			this.splitContainerWykres.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pokazujWartosciCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pokazuZnacznikiCheckEdit.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		private DevExpress.XtraGrid.GridControl gridControlHistoria;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistoria;
		private System.Windows.Forms.SplitContainer splitContainerWykres;
		private DevExpress.XtraEditors.RangeControl rangeControl;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnStan;
		private DevExpress.XtraEditors.CheckEdit pokazujWartosciCheckEdit;
		private DevExpress.XtraEditors.CheckEdit pokazuZnacznikiCheckEdit;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTyp;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnKwotaOperacji;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnTypOperacji;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPokazChartDesignera;
		private DevExpress.Utils.ImageCollection imageCollection10x10;
		private DevExpress.XtraCharts.ChartControl chart;
		private DevExpress.XtraEditors.SimpleButton drukujSimpleButton;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnKomentarz;
	}
}
