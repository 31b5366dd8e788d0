namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormPrzepiszKwotySzacowanychPrzychodowNaInnyRok
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrzepiszKwotySzacowanychPrzychodowNaInnyRok));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.szacowaniePrzychodowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.szacowaniePrzychodowGridControl = new DevExpress.XtraGrid.GridControl();
            this.szacowanePrzychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSzacowanePrzychodyNazwaOkresu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSzacowanePrzychodyKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSzacowanePrzychodyRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditRokDocelowy = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.szacowaniePrzychodowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.szacowaniePrzychodowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szacowanePrzychodyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokDocelowy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokDocelowy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(386, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(624, 369);
            this.group_Zawartosc.Text = "Przepisz kwoty szacowanych przychodów na inny rok";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 369);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(624, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(489, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateEditRokDocelowy, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(620, 324);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(594, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Przepisz kwoty szacowanych przychodów na inny rok.\r\nKwoty szacowanych przychodów z roku: <b>2015</b>";
            // 
            // xtraTabControl
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl, 2);
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(13, 81);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.szacowaniePrzychodowXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(594, 240);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.szacowaniePrzychodowXtraTabPage});
            // 
            // szacowaniePrzychodowXtraTabPage
            // 
            this.szacowaniePrzychodowXtraTabPage.Controls.Add(this.szacowaniePrzychodowGridControl);
            this.szacowaniePrzychodowXtraTabPage.Name = "szacowaniePrzychodowXtraTabPage";
            this.szacowaniePrzychodowXtraTabPage.Size = new System.Drawing.Size(588, 212);
            this.szacowaniePrzychodowXtraTabPage.Text = "Kwoty szacowanych przychodów";
            // 
            // szacowaniePrzychodowGridControl
            // 
            this.szacowaniePrzychodowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.szacowaniePrzychodowGridControl.Location = new System.Drawing.Point(0, 0);
            this.szacowaniePrzychodowGridControl.MainView = this.szacowanePrzychodyGridView;
            this.szacowaniePrzychodowGridControl.Name = "szacowaniePrzychodowGridControl";
            this.szacowaniePrzychodowGridControl.Size = new System.Drawing.Size(588, 212);
            this.szacowaniePrzychodowGridControl.TabIndex = 0;
            this.szacowaniePrzychodowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.szacowanePrzychodyGridView,
            this.gridView1});
            // 
            // szacowanePrzychodyGridView
            // 
            this.szacowanePrzychodyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSzacowanePrzychodyNazwaOkresu,
            this.gridColumnSzacowanePrzychodyKwota,
            this.gridColumnSzacowanePrzychodyRok});
            this.szacowanePrzychodyGridView.GridControl = this.szacowaniePrzychodowGridControl;
            this.szacowanePrzychodyGridView.Name = "szacowanePrzychodyGridView";
            this.szacowanePrzychodyGridView.OptionsView.ColumnAutoWidth = false;
            this.szacowanePrzychodyGridView.OptionsView.ShowGroupPanel = false;
            this.szacowanePrzychodyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.szacowanePrzychodyGridView_CustomColumnSort);
            // 
            // gridColumnSzacowanePrzychodyNazwaOkresu
            // 
            this.gridColumnSzacowanePrzychodyNazwaOkresu.Caption = "Nazwa okresu rozliczeniowego";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.Name = "gridColumnSzacowanePrzychodyNazwaOkresu";
            this.gridColumnSzacowanePrzychodyNazwaOkresu.OptionsColumn.AllowEdit = false;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.OptionsColumn.ReadOnly = true;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.Visible = true;
            this.gridColumnSzacowanePrzychodyNazwaOkresu.VisibleIndex = 0;
            // 
            // gridColumnSzacowanePrzychodyKwota
            // 
            this.gridColumnSzacowanePrzychodyKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSzacowanePrzychodyKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnSzacowanePrzychodyKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSzacowanePrzychodyKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnSzacowanePrzychodyKwota.Caption = "Kwota szacowanych przychodów";
            this.gridColumnSzacowanePrzychodyKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnSzacowanePrzychodyKwota.Name = "gridColumnSzacowanePrzychodyKwota";
            this.gridColumnSzacowanePrzychodyKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnSzacowanePrzychodyKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnSzacowanePrzychodyKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnSzacowanePrzychodyKwota.Visible = true;
            this.gridColumnSzacowanePrzychodyKwota.VisibleIndex = 1;
            // 
            // gridColumnSzacowanePrzychodyRok
            // 
            this.gridColumnSzacowanePrzychodyRok.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnSzacowanePrzychodyRok.AppearanceCell.Options.UseFont = true;
            this.gridColumnSzacowanePrzychodyRok.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnSzacowanePrzychodyRok.AppearanceHeader.Options.UseFont = true;
            this.gridColumnSzacowanePrzychodyRok.Caption = "Rok";
            this.gridColumnSzacowanePrzychodyRok.FieldName = "RokSzacowanegoPrzychodu";
            this.gridColumnSzacowanePrzychodyRok.Name = "gridColumnSzacowanePrzychodyRok";
            this.gridColumnSzacowanePrzychodyRok.OptionsColumn.AllowEdit = false;
            this.gridColumnSzacowanePrzychodyRok.OptionsColumn.ReadOnly = true;
            this.gridColumnSzacowanePrzychodyRok.Visible = true;
            this.gridColumnSzacowanePrzychodyRok.VisibleIndex = 2;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.szacowaniePrzychodowGridControl;
            this.gridView1.Name = "gridView1";
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(13, 48);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(232, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Przepisz kwoty szacowanych przychodów na rok";
            // 
            // dateEditRokDocelowy
            // 
            this.dateEditRokDocelowy.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateEditRokDocelowy.EditValue = null;
            this.dateEditRokDocelowy.Location = new System.Drawing.Point(248, 45);
            this.dateEditRokDocelowy.Margin = new System.Windows.Forms.Padding(0, 3, 5, 3);
            this.dateEditRokDocelowy.Name = "dateEditRokDocelowy";
            this.dateEditRokDocelowy.Properties.ActionButtonIndex = 2;
            this.dateEditRokDocelowy.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditRokDocelowy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEditRokDocelowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinLeft, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinRight),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRokDocelowy.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditRokDocelowy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditRokDocelowy.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEditRokDocelowy.Properties.DisplayFormat.FormatString = "yyyy";
            this.dateEditRokDocelowy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRokDocelowy.Properties.EditFormat.FormatString = "yyyy";
            this.dateEditRokDocelowy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRokDocelowy.Properties.Mask.EditMask = "yyyy";
            this.dateEditRokDocelowy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditRokDocelowy.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            this.dateEditRokDocelowy.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            this.dateEditRokDocelowy.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditRokDocelowy.Size = new System.Drawing.Size(120, 20);
            this.dateEditRokDocelowy.TabIndex = 4;
            this.dateEditRokDocelowy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditRokDocelowy_ButtonClick);
            this.dateEditRokDocelowy.EditValueChanged += new System.EventHandler(this.dateEditRokDocelowy_EditValueChanged);
            // 
            // FormPrzepiszKwotySzacowanychPrzychodowNaInnyRok
            // 
            this.ClientSize = new System.Drawing.Size(624, 418);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FormPrzepiszKwotySzacowanychPrzychodowNaInnyRok";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przepisywanie kwot szacowanych przychodów";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.szacowaniePrzychodowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.szacowaniePrzychodowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szacowanePrzychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokDocelowy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRokDocelowy.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage szacowaniePrzychodowXtraTabPage;
        private DevExpress.XtraGrid.GridControl szacowaniePrzychodowGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView szacowanePrzychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowanePrzychodyNazwaOkresu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowanePrzychodyKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSzacowanePrzychodyRok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditRokDocelowy;
    }
}
