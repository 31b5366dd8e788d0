namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujNieruchomoscOdczytLicznikaPradu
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujNieruchomoscOdczytLicznikaPradu));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditTaryfa = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlJednostka = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditNumerLicznika = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditOdczyt = new DralaVel.Kontrolki.MyCalcEdit();
            this.textEditKomentarz = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.wydatkiGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPagePodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditTaryfa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditNumerLicznika.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOdczyt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Size = new System.Drawing.Size(510, 267);
            // 
            // xtraTabPagePodstawowe
            // 
            this.xtraTabPagePodstawowe.Controls.Add(this.tableLayoutPanel);
            this.xtraTabPagePodstawowe.Size = new System.Drawing.Size(504, 236);
            // 
            // xtraTabPageZaawansowane
            // 
            this.xtraTabPageZaawansowane.Size = new System.Drawing.Size(400, 212);
            // 
            // xtraTabPageStrefy
            // 
            this.xtraTabPageStrefy.Size = new System.Drawing.Size(400, 212);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(276, 10);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Size = new System.Drawing.Size(514, 312);
            this.group_Zawartosc.Text = "Nowy odczyt licznika prądu";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 312);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(514, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(379, 10);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.mruEditTaryfa, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControl2, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.dateEditData, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.labelControl14, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelControlJednostka, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl4, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.mruEditNumerLicznika, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl13, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.calcEditOdczyt, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditKomentarz, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.labelControl3, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.wydatkiGridLookUpEdit, 2, 6);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(504, 236);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(78, 96);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Taryfa:";
            // 
            // mruEditTaryfa
            // 
            this.mruEditTaryfa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mruEditTaryfa.Location = new System.Drawing.Point(120, 93);
            this.mruEditTaryfa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.mruEditTaryfa.Name = "mruEditTaryfa";
            this.mruEditTaryfa.Properties.AllowRemoveMRUItems = false;
            this.mruEditTaryfa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditTaryfa.Size = new System.Drawing.Size(316, 20);
            this.mruEditTaryfa.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(76, 32);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Odczyt:";
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.EditValue = null;
            this.dateEditData.Location = new System.Drawing.Point(120, 124);
            this.dateEditData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditData.Properties.ShowWeekNumbers = true;
            this.dateEditData.Size = new System.Drawing.Size(316, 20);
            this.dateEditData.TabIndex = 8;
            this.dateEditData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditData_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl14.Location = new System.Drawing.Point(46, 127);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(68, 13);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "Data odczytu:";
            // 
            // labelControlJednostka
            // 
            this.labelControlJednostka.Location = new System.Drawing.Point(439, 32);
            this.labelControlJednostka.Margin = new System.Windows.Forms.Padding(0, 6, 3, 3);
            this.labelControlJednostka.Name = "labelControlJednostka";
            this.labelControlJednostka.Size = new System.Drawing.Size(21, 13);
            this.labelControlJednostka.TabIndex = 2;
            this.labelControlJednostka.Text = "kWh";
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(43, 65);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Numer licznika:";
            // 
            // mruEditNumerLicznika
            // 
            this.mruEditNumerLicznika.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mruEditNumerLicznika.Location = new System.Drawing.Point(120, 62);
            this.mruEditNumerLicznika.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.mruEditNumerLicznika.Name = "mruEditNumerLicznika";
            this.mruEditNumerLicznika.Properties.AllowRemoveMRUItems = false;
            this.mruEditNumerLicznika.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mruEditNumerLicznika.Size = new System.Drawing.Size(316, 20);
            this.mruEditNumerLicznika.TabIndex = 4;
            // 
            // labelControl13
            // 
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl13.Location = new System.Drawing.Point(59, 158);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(55, 13);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "Komentarz:";
            // 
            // calcEditOdczyt
            // 
            this.calcEditOdczyt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditOdczyt.Location = new System.Drawing.Point(120, 29);
            this.calcEditOdczyt.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.calcEditOdczyt.Name = "calcEditOdczyt";
            this.calcEditOdczyt.Properties.AllowMouseWheel = false;
            this.calcEditOdczyt.Properties.AllowSecondAction = false;
            editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
            this.calcEditOdczyt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditOdczyt.Properties.ShowCloseButton = true;
            this.calcEditOdczyt.Size = new System.Drawing.Size(316, 22);
            this.calcEditOdczyt.TabIndex = 1;
            this.calcEditOdczyt.EditValueChanged += new System.EventHandler(this.calcEditOdczyt_EditValueChanged);
            // 
            // textEditKomentarz
            // 
            this.textEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKomentarz.Location = new System.Drawing.Point(120, 155);
            this.textEditKomentarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditKomentarz.Name = "textEditKomentarz";
            this.textEditKomentarz.Properties.AllowRemoveMRUItems = false;
            this.textEditKomentarz.Properties.CaseSensitiveSearch = true;
            this.textEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
            this.textEditKomentarz.Size = new System.Drawing.Size(316, 20);
            this.textEditKomentarz.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(67, 189);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Wydatek:";
            // 
            // wydatkiGridLookUpEdit
            // 
            this.wydatkiGridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridLookUpEdit.Location = new System.Drawing.Point(120, 186);
            this.wydatkiGridLookUpEdit.Name = "wydatkiGridLookUpEdit";
            this.wydatkiGridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatkiGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.wydatkiGridLookUpEdit.Properties.NullText = "[wydatek powiązany z odczytem licznika]";
            this.wydatkiGridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.wydatkiGridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
            this.wydatkiGridLookUpEdit.Size = new System.Drawing.Size(316, 20);
            this.wydatkiGridLookUpEdit.TabIndex = 15;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridLookUpEdit1View_CustomColumnSort);
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 0;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 1;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 2;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 3;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 4;
            // 
            // FormDodajEdytujNieruchomoscOdczytLicznikaPradu
            // 
            this.ClientSize = new System.Drawing.Size(514, 361);
            this.MinimumSize = new System.Drawing.Size(530, 395);
            this.Name = "FormDodajEdytujNieruchomoscOdczytLicznikaPradu";
            this.Text = "Dodaj odczyt licznika prądu";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPagePodstawowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditTaryfa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditNumerLicznika.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOdczyt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DralaVel.Kontrolki.MyMRUEdit mruEditTaryfa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControlJednostka;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DralaVel.Kontrolki.MyMRUEdit mruEditNumerLicznika;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DralaVel.Kontrolki.MyCalcEdit calcEditOdczyt;
        private DralaVel.Kontrolki.MyMRUEdit textEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GridLookUpEdit wydatkiGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
    }
}
