namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujNieruchomoscRemont
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujNieruchomoscRemont));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.zakonczonyToggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditWykonawca = new DralaVel.Kontrolki.MyMRUEdit();
            this.opisMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.wydatkiGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonUstawZMiejscaWydatku = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEditOpisyNapraw = new DevExpress.XtraEditors.GridLookUpEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOpisNaprawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.planowanyToggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInformacje = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.ucZalaczniki = new BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki();
            this.xtraTabPagePrzypomnienie = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDataPrzypomnienia = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zakonczonyToggleSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditWykonawca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOpisyNapraw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanyToggleSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageInformacje.SuspendLayout();
            this.xtraTabPageZalaczniki.SuspendLayout();
            this.xtraTabPagePrzypomnienie.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataPrzypomnienia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataPrzypomnienia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(266, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.naprawa_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(504, 432);
            this.group_Zawartosc.Text = "Nowy remont, naprawa, serwis";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 432);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(504, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(369, 10);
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
            this.tableLayoutPanel1.Controls.Add(this.dateEditData, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.zakonczonyToggleSwitch, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl8, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.mruEditWykonawca, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.opisMemoEdit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.wydatkiGridLookUpEdit, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonUstawZMiejscaWydatku, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.gridLookUpEditOpisyNapraw, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl10, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.planowanyToggleSwitch, 3, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(494, 356);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.EditValue = null;
            this.dateEditData.Location = new System.Drawing.Point(128, 207);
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
            this.dateEditData.Size = new System.Drawing.Size(146, 20);
            this.dateEditData.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(97, 25);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Opis:";
            // 
            // labelControl6
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl6, 2);
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.Location = new System.Drawing.Point(92, 274);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(182, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Remont, naprawa, serwis zakończony";
            // 
            // zakonczonyToggleSwitch
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.zakonczonyToggleSwitch, 2);
            this.zakonczonyToggleSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zakonczonyToggleSwitch.Location = new System.Drawing.Point(280, 269);
            this.zakonczonyToggleSwitch.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.zakonczonyToggleSwitch.Name = "zakonczonyToggleSwitch";
            this.zakonczonyToggleSwitch.Properties.AutoWidth = true;
            this.zakonczonyToggleSwitch.Properties.OffText = "Nie";
            this.zakonczonyToggleSwitch.Properties.OnText = "Tak";
            this.zakonczonyToggleSwitch.Size = new System.Drawing.Size(173, 24);
            this.zakonczonyToggleSwitch.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(60, 179);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Wykonawca:";
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(41, 210);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(81, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Data wykonania:";
            // 
            // mruEditWykonawca
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.mruEditWykonawca, 2);
            this.mruEditWykonawca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mruEditWykonawca.Location = new System.Drawing.Point(128, 176);
            this.mruEditWykonawca.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.mruEditWykonawca.Name = "mruEditWykonawca";
            this.mruEditWykonawca.Properties.AllowRemoveMRUItems = false;
            this.mruEditWykonawca.Properties.CaseSensitiveSearch = true;
            this.mruEditWykonawca.Size = new System.Drawing.Size(298, 20);
            this.mruEditWykonawca.TabIndex = 4;
            // 
            // opisMemoEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.opisMemoEdit, 2);
            this.opisMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opisMemoEdit.Location = new System.Drawing.Point(128, 22);
            this.opisMemoEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.opisMemoEdit.Name = "opisMemoEdit";
            this.opisMemoEdit.Size = new System.Drawing.Size(298, 143);
            this.opisMemoEdit.TabIndex = 1;
            this.opisMemoEdit.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(75, 241);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Wydatek:";
            // 
            // wydatkiGridLookUpEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.wydatkiGridLookUpEdit, 2);
            this.wydatkiGridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridLookUpEdit.Location = new System.Drawing.Point(128, 238);
            this.wydatkiGridLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.wydatkiGridLookUpEdit.Name = "wydatkiGridLookUpEdit";
            this.wydatkiGridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatkiGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.wydatkiGridLookUpEdit.Properties.NullText = "[wydatek powiązany z remontem, serwisem, naprawą]";
            this.wydatkiGridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.wydatkiGridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
            this.wydatkiGridLookUpEdit.Size = new System.Drawing.Size(298, 20);
            this.wydatkiGridLookUpEdit.TabIndex = 9;
            this.wydatkiGridLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.wydatkiGridLookUpEdit_ButtonClick);
            this.wydatkiGridLookUpEdit.EditValueChanged += new System.EventHandler(this.wydatkiGridLookUpEdit_EditValueChanged);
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
            // simpleButtonUstawZMiejscaWydatku
            // 
            this.simpleButtonUstawZMiejscaWydatku.AutoSize = true;
            this.simpleButtonUstawZMiejscaWydatku.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.shop_16x16;
            this.simpleButtonUstawZMiejscaWydatku.Location = new System.Drawing.Point(429, 174);
            this.simpleButtonUstawZMiejscaWydatku.Margin = new System.Windows.Forms.Padding(0, 1, 3, 3);
            this.simpleButtonUstawZMiejscaWydatku.MaximumSize = new System.Drawing.Size(0, 24);
            this.simpleButtonUstawZMiejscaWydatku.MinimumSize = new System.Drawing.Size(0, 24);
            this.simpleButtonUstawZMiejscaWydatku.Name = "simpleButtonUstawZMiejscaWydatku";
            this.simpleButtonUstawZMiejscaWydatku.Size = new System.Drawing.Size(24, 24);
            this.simpleButtonUstawZMiejscaWydatku.TabIndex = 5;
            this.simpleButtonUstawZMiejscaWydatku.ToolTip = "ghjghjghjghj";
            this.simpleButtonUstawZMiejscaWydatku.ToolTipController = this.toolTipController;
            this.simpleButtonUstawZMiejscaWydatku.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.simpleButtonUstawZMiejscaWydatku.Click += new System.EventHandler(this.simpleButtonUstawZMiejscaWydatku_Click);
            // 
            // gridLookUpEditOpisyNapraw
            // 
            this.gridLookUpEditOpisyNapraw.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridLookUpEditOpisyNapraw.Location = new System.Drawing.Point(429, 147);
            this.gridLookUpEditOpisyNapraw.Margin = new System.Windows.Forms.Padding(0, 3, 3, 8);
            this.gridLookUpEditOpisyNapraw.Name = "gridLookUpEditOpisyNapraw";
            this.gridLookUpEditOpisyNapraw.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gridLookUpEditOpisyNapraw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditOpisyNapraw.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridLookUpEditOpisyNapraw.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gridLookUpEditOpisyNapraw.Properties.View = this.gridView1;
            this.gridLookUpEditOpisyNapraw.Size = new System.Drawing.Size(24, 18);
            this.gridLookUpEditOpisyNapraw.TabIndex = 2;
            this.gridLookUpEditOpisyNapraw.EditValueChanged += new System.EventHandler(this.gridLookUpEditOpisyNapraw_EditValueChanged);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOpisNaprawy});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOpisNaprawy
            // 
            this.gridColumnOpisNaprawy.Caption = "Opisy napraw";
            this.gridColumnOpisNaprawy.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnOpisNaprawy.FieldName = "Nazwa";
            this.gridColumnOpisNaprawy.Name = "gridColumnOpisNaprawy";
            this.gridColumnOpisNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnOpisNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnOpisNaprawy.Visible = true;
            this.gridColumnOpisNaprawy.VisibleIndex = 0;
            // 
            // labelControl10
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl10, 2);
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl10.Location = new System.Drawing.Point(96, 309);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(178, 13);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "Remont, naprawa, serwis planowany";
            // 
            // planowanyToggleSwitch
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.planowanyToggleSwitch, 2);
            this.planowanyToggleSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planowanyToggleSwitch.Location = new System.Drawing.Point(280, 304);
            this.planowanyToggleSwitch.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.planowanyToggleSwitch.Name = "planowanyToggleSwitch";
            this.planowanyToggleSwitch.Properties.AutoWidth = true;
            this.planowanyToggleSwitch.Properties.OffText = "Nie";
            this.planowanyToggleSwitch.Properties.OnText = "Tak";
            this.planowanyToggleSwitch.Size = new System.Drawing.Size(173, 24);
            this.planowanyToggleSwitch.TabIndex = 13;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageInformacje;
            this.xtraTabControl.Size = new System.Drawing.Size(500, 387);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInformacje,
            this.xtraTabPageZalaczniki,
            this.xtraTabPagePrzypomnienie});
            // 
            // xtraTabPageInformacje
            // 
            this.xtraTabPageInformacje.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPageInformacje.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.xtraTabPageInformacje.Name = "xtraTabPageInformacje";
            this.xtraTabPageInformacje.Size = new System.Drawing.Size(494, 356);
            this.xtraTabPageInformacje.Text = "Informacje podstawowe";
            // 
            // xtraTabPageZalaczniki
            // 
            this.xtraTabPageZalaczniki.Controls.Add(this.ucZalaczniki);
            this.xtraTabPageZalaczniki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.attach_16x16;
            this.xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
            this.xtraTabPageZalaczniki.Size = new System.Drawing.Size(494, 356);
            this.xtraTabPageZalaczniki.Text = "Załączniki";
            // 
            // ucZalaczniki
            // 
            this.ucZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucZalaczniki.Location = new System.Drawing.Point(0, 0);
            this.ucZalaczniki.Name = "ucZalaczniki";
            this.ucZalaczniki.Size = new System.Drawing.Size(494, 356);
            this.ucZalaczniki.TabIndex = 0;
            this.ucZalaczniki.Zalaczniki = new string[0];
            // 
            // xtraTabPagePrzypomnienie
            // 
            this.xtraTabPagePrzypomnienie.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPagePrzypomnienie.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPagePrzypomnienie.Image")));
            this.xtraTabPagePrzypomnienie.Name = "xtraTabPagePrzypomnienie";
            this.xtraTabPagePrzypomnienie.Size = new System.Drawing.Size(494, 356);
            this.xtraTabPagePrzypomnienie.Text = "Przypomnienie";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.dateEditDataPrzypomnienia, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl11, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(494, 356);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.labelControl3, 3);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(49, 131);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(220, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Kolejny remont, naprawa, serwis odbędzie się";
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(49, 157);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(25, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Dnia:";
            // 
            // dateEditDataPrzypomnienia
            // 
            this.dateEditDataPrzypomnienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataPrzypomnienia.EditValue = null;
            this.dateEditDataPrzypomnienia.Location = new System.Drawing.Point(80, 154);
            this.dateEditDataPrzypomnienia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.dateEditDataPrzypomnienia.Name = "dateEditDataPrzypomnienia";
            this.dateEditDataPrzypomnienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditDataPrzypomnienia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataPrzypomnienia.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataPrzypomnienia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataPrzypomnienia.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataPrzypomnienia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataPrzypomnienia.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditDataPrzypomnienia.Properties.ShowWeekNumbers = true;
            this.dateEditDataPrzypomnienia.Size = new System.Drawing.Size(179, 20);
            this.dateEditDataPrzypomnienia.TabIndex = 2;
            this.dateEditDataPrzypomnienia.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditDataPrzypomnienia_ButtonClick);
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel2.SetColumnSpan(this.labelControl11, 3);
            this.labelControl11.Location = new System.Drawing.Point(49, 185);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(395, 39);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "Jeżeli serwis jest planowany, należy przestawić przełącznik \"Remont, naprawa, serwis planowany\" na TAK.\r\nPrzełącznik ten znajduje się na zakładce \"Informacje podstawowe\".";
            // 
            // FormDodajEdytujNieruchomoscRemont
            // 
            this.ClientSize = new System.Drawing.Size(504, 481);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 395);
            this.Name = "FormDodajEdytujNieruchomoscRemont";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj nowy remont, naprawę, serwis";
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
            ((System.ComponentModel.ISupportInitialize)(this.zakonczonyToggleSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditWykonawca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOpisyNapraw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanyToggleSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageInformacje.ResumeLayout(false);
            this.xtraTabPageZalaczniki.ResumeLayout(false);
            this.xtraTabPagePrzypomnienie.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataPrzypomnienia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataPrzypomnienia.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ToggleSwitch zakonczonyToggleSwitch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DralaVel.Kontrolki.MyMRUEdit mruEditWykonawca;
        private DevExpress.XtraEditors.MemoEdit opisMemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GridLookUpEdit wydatkiGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUstawZMiejscaWydatku;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditOpisyNapraw;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpisNaprawy;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInformacje;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
        private BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki ucZalaczniki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzypomnienie;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEditDataPrzypomnienia;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ToggleSwitch planowanyToggleSwitch;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
