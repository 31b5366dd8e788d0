namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujPojazdPrzeglad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujPojazdPrzeglad));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.textEditKomentarz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.miejsceBadaniaComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.opisBadaniaMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.dateEditDataDo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.wydatkiGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPrzebieg = new DevExpress.XtraEditors.TextEdit();
            this.labelControlJednostkaPrzebiegu = new DevExpress.XtraEditors.LabelControl();
            this.informujGdyPrzegladSieKonczyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEditOpisyBadan = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZakresUbezpieczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInformacjePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.ucZalaczniki = new BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejsceBadaniaComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisBadaniaMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.informujGdyPrzegladSieKonczyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOpisyBadan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageInformacjePodstawowe.SuspendLayout();
            this.xtraTabPageZalaczniki.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(246, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.przeglad_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(484, 435);
            this.group_Zawartosc.Text = "Nowe badanie techniczne";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 435);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(484, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(349, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelControl8, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.dateEditData, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.textEditKomentarz, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.miejsceBadaniaComboBoxEdit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.opisBadaniaMemoEdit, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.dateEditDataDo, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.wydatkiGridLookUpEdit, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.textEditPrzebieg, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelControlJednostkaPrzebiegu, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.informujGdyPrzegladSieKonczyCheckEdit, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.labelControl9, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.gridLookUpEditOpisyBadan, 4, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 18;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(474, 359);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(53, 48);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Opis badania:";
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(51, 139);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Data badania:";
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(64, 263);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Komentarz:";
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(67, 170);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "Ważne do:";
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.EditValue = null;
            this.dateEditData.Location = new System.Drawing.Point(125, 136);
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
            this.dateEditData.Size = new System.Drawing.Size(139, 20);
            this.dateEditData.TabIndex = 6;
            this.dateEditData.EditValueChanged += new System.EventHandler(this.dateEditData_EditValueChanged);
            // 
            // textEditKomentarz
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textEditKomentarz, 2);
            this.textEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKomentarz.Location = new System.Drawing.Point(125, 260);
            this.textEditKomentarz.Name = "textEditKomentarz";
            this.textEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
            this.textEditKomentarz.Size = new System.Drawing.Size(284, 20);
            this.textEditKomentarz.TabIndex = 15;
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(39, 17);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Miejsce badania:";
            // 
            // miejsceBadaniaComboBoxEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.miejsceBadaniaComboBoxEdit, 2);
            this.miejsceBadaniaComboBoxEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miejsceBadaniaComboBoxEdit.Location = new System.Drawing.Point(125, 13);
            this.miejsceBadaniaComboBoxEdit.Name = "miejsceBadaniaComboBoxEdit";
            this.miejsceBadaniaComboBoxEdit.Properties.NullText = "[miejsce badania technicznego]";
            this.miejsceBadaniaComboBoxEdit.Size = new System.Drawing.Size(284, 20);
            this.miejsceBadaniaComboBoxEdit.TabIndex = 1;
            this.miejsceBadaniaComboBoxEdit.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            // 
            // opisBadaniaMemoEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.opisBadaniaMemoEdit, 2);
            this.opisBadaniaMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opisBadaniaMemoEdit.Location = new System.Drawing.Point(125, 44);
            this.opisBadaniaMemoEdit.Name = "opisBadaniaMemoEdit";
            this.opisBadaniaMemoEdit.Size = new System.Drawing.Size(284, 81);
            this.opisBadaniaMemoEdit.TabIndex = 3;
            // 
            // dateEditDataDo
            // 
            this.dateEditDataDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataDo.EditValue = null;
            this.dateEditDataDo.Location = new System.Drawing.Point(125, 167);
            this.dateEditDataDo.Name = "dateEditDataDo";
            this.dateEditDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataDo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataDo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataDo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataDo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataDo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditDataDo.Properties.ShowWeekNumbers = true;
            this.dateEditDataDo.Size = new System.Drawing.Size(139, 20);
            this.dateEditDataDo.TabIndex = 8;
            this.dateEditDataDo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditDataDo_ButtonClick);
            this.dateEditDataDo.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(72, 201);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Wydatek:";
            // 
            // wydatkiGridLookUpEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.wydatkiGridLookUpEdit, 2);
            this.wydatkiGridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridLookUpEdit.Location = new System.Drawing.Point(125, 198);
            this.wydatkiGridLookUpEdit.Name = "wydatkiGridLookUpEdit";
            this.wydatkiGridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatkiGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.wydatkiGridLookUpEdit.Properties.NullText = "[wydatek powiązany z badaniem]";
            this.wydatkiGridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.wydatkiGridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
            this.wydatkiGridLookUpEdit.Size = new System.Drawing.Size(284, 20);
            this.wydatkiGridLookUpEdit.TabIndex = 10;
            this.wydatkiGridLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.wydatkiGridLookUpEdit_ButtonClick);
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
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(74, 233);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Przebieg:";
            // 
            // textEditPrzebieg
            // 
            this.textEditPrzebieg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditPrzebieg.Location = new System.Drawing.Point(125, 229);
            this.textEditPrzebieg.Name = "textEditPrzebieg";
            this.textEditPrzebieg.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPrzebieg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPrzebieg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPrzebieg.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPrzebieg.Size = new System.Drawing.Size(139, 20);
            this.textEditPrzebieg.TabIndex = 12;
            this.textEditPrzebieg.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            this.textEditPrzebieg.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditPrzebieg_ParseEditValue);
            this.textEditPrzebieg.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditPrzebieg_CustomDisplayText);
            this.textEditPrzebieg.Enter += new System.EventHandler(this.textEditPrzebieg_Enter);
            // 
            // labelControlJednostkaPrzebiegu
            // 
            this.labelControlJednostkaPrzebiegu.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlJednostkaPrzebiegu.Location = new System.Drawing.Point(270, 233);
            this.labelControlJednostkaPrzebiegu.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControlJednostkaPrzebiegu.MaximumSize = new System.Drawing.Size(100, 0);
            this.labelControlJednostkaPrzebiegu.Name = "labelControlJednostkaPrzebiegu";
            this.labelControlJednostkaPrzebiegu.Size = new System.Drawing.Size(13, 13);
            this.labelControlJednostkaPrzebiegu.TabIndex = 13;
            this.labelControlJednostkaPrzebiegu.Text = "km";
            // 
            // informujGdyPrzegladSieKonczyCheckEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.informujGdyPrzegladSieKonczyCheckEdit, 3);
            this.informujGdyPrzegladSieKonczyCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.informujGdyPrzegladSieKonczyCheckEdit.Location = new System.Drawing.Point(39, 291);
            this.informujGdyPrzegladSieKonczyCheckEdit.Name = "informujGdyPrzegladSieKonczyCheckEdit";
            this.informujGdyPrzegladSieKonczyCheckEdit.Properties.AutoWidth = true;
            this.informujGdyPrzegladSieKonczyCheckEdit.Properties.Caption = "Powiadom gdy badanie będzie zbliżać się do końca";
            this.informujGdyPrzegladSieKonczyCheckEdit.Size = new System.Drawing.Size(262, 19);
            this.informujGdyPrzegladSieKonczyCheckEdit.TabIndex = 16;
            this.informujGdyPrzegladSieKonczyCheckEdit.CheckedChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl9, 3);
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl9.Location = new System.Drawing.Point(56, 313);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(20, 0, 3, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(353, 26);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Miesiąc przed końcem ważności badania program przypomina komunikatami o zbliżającym się końcu.";
            // 
            // gridLookUpEditOpisyBadan
            // 
            this.gridLookUpEditOpisyBadan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridLookUpEditOpisyBadan.Location = new System.Drawing.Point(412, 107);
            this.gridLookUpEditOpisyBadan.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.gridLookUpEditOpisyBadan.Name = "gridLookUpEditOpisyBadan";
            this.gridLookUpEditOpisyBadan.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gridLookUpEditOpisyBadan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditOpisyBadan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gridLookUpEditOpisyBadan.Properties.View = this.gridView1;
            this.gridLookUpEditOpisyBadan.Size = new System.Drawing.Size(21, 18);
            this.gridLookUpEditOpisyBadan.TabIndex = 4;
            this.gridLookUpEditOpisyBadan.EditValueChanged += new System.EventHandler(this.gridLookUpEditOpisyBadan_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZakresUbezpieczenia});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView1_CustomColumnSort);
            // 
            // gridColumnZakresUbezpieczenia
            // 
            this.gridColumnZakresUbezpieczenia.Caption = "Zakres ubezpieczenia";
            this.gridColumnZakresUbezpieczenia.FieldName = "Nazwa";
            this.gridColumnZakresUbezpieczenia.Name = "gridColumnZakresUbezpieczenia";
            this.gridColumnZakresUbezpieczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZakresUbezpieczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZakresUbezpieczenia.Visible = true;
            this.gridColumnZakresUbezpieczenia.VisibleIndex = 0;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageInformacjePodstawowe;
            this.xtraTabControl.Size = new System.Drawing.Size(480, 390);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInformacjePodstawowe,
            this.xtraTabPageZalaczniki});
            // 
            // xtraTabPageInformacjePodstawowe
            // 
            this.xtraTabPageInformacjePodstawowe.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPageInformacjePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.xtraTabPageInformacjePodstawowe.Name = "xtraTabPageInformacjePodstawowe";
            this.xtraTabPageInformacjePodstawowe.Size = new System.Drawing.Size(474, 359);
            this.xtraTabPageInformacjePodstawowe.Text = "Informacje podstawowe";
            // 
            // xtraTabPageZalaczniki
            // 
            this.xtraTabPageZalaczniki.Controls.Add(this.ucZalaczniki);
            this.xtraTabPageZalaczniki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.attach_16x16;
            this.xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
            this.xtraTabPageZalaczniki.Size = new System.Drawing.Size(474, 359);
            this.xtraTabPageZalaczniki.Text = "Załączniki";
            // 
            // ucZalaczniki
            // 
            this.ucZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucZalaczniki.Location = new System.Drawing.Point(0, 0);
            this.ucZalaczniki.Name = "ucZalaczniki";
            this.ucZalaczniki.Size = new System.Drawing.Size(474, 359);
            this.ucZalaczniki.TabIndex = 1;
            this.ucZalaczniki.Zalaczniki = new string[0];
            // 
            // FormDodajEdytujPojazdPrzeglad
            // 
            this.ClientSize = new System.Drawing.Size(484, 484);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 475);
            this.Name = "FormDodajEdytujPojazdPrzeglad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj nowe badanie techniczne";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejsceBadaniaComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisBadaniaMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.informujGdyPrzegladSieKonczyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOpisyBadan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageInformacjePodstawowe.ResumeLayout(false);
            this.xtraTabPageZalaczniki.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit miejsceBadaniaComboBoxEdit;
        private DevExpress.XtraEditors.MemoEdit opisBadaniaMemoEdit;
        private DevExpress.XtraEditors.DateEdit dateEditDataDo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GridLookUpEdit wydatkiGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditPrzebieg;
        private DevExpress.XtraEditors.LabelControl labelControlJednostkaPrzebiegu;
        private DevExpress.XtraEditors.ComboBoxEdit textEditKomentarz;
        private DevExpress.XtraEditors.CheckEdit informujGdyPrzegladSieKonczyCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditOpisyBadan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZakresUbezpieczenia;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInformacjePodstawowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
        private BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki ucZalaczniki;
    }
}
