/*
 * Builds the layout of the add/edit property insurance dialog and attaches its event handlers. Two
 * tabs sit inside the content group. The first holds a six-column table with insurer, policy
 * number, coverage memo with a lookup beside it, both validity dates, expense lookup, comment and
 * reminder checkbox. The second tab holds the attachments control. InitializeComponent must run
 * before anything else touches these fields. Dispose releases the components container only on the
 * managed path.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujNieruchomoscUbezpieczenie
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
            // Components are disposed only on the managed path, and only if any were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujNieruchomoscUbezpieczenie));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDataOd = new DevExpress.XtraEditors.DateEdit();
            this.textEditKomentarz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ubezpieczycielComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEditDataDo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNrPolisy = new DevExpress.XtraEditors.TextEdit();
            this.memoEditZakresUbezpieczenia = new DevExpress.XtraEditors.MemoEdit();
            this.gridLookUpEditZakresyUbezpieczen = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZakresUbezpieczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.wydatkiGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.informujGdyUbezpieczenieSieKonczyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.ucZalaczniki = new BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczycielComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrPolisy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditZakresUbezpieczenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditZakresyUbezpieczen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.informujGdyUbezpieczenieSieKonczyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPagePodstawowe.SuspendLayout();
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
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.ubezpieczenie_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl1);
            this.group_Zawartosc.Size = new System.Drawing.Size(484, 456);
            this.group_Zawartosc.Text = "Nowe ubezpieczenie";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 456);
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
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelControl8, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateEditDataOd, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.textEditKomentarz, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ubezpieczycielComboBoxEdit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateEditDataDo, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textEditNrPolisy, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.memoEditZakresUbezpieczenia, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.gridLookUpEditZakresyUbezpieczen, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.wydatkiGridLookUpEdit, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.informujGdyUbezpieczenieSieKonczyCheckEdit, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelControl9, 1, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(474, 380);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(40, 81);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl5.MaximumSize = new System.Drawing.Size(80, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 26);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Zakres ubezpieczenia:";
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(48, 51);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Numer polisy:";
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(58, 282);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Komentarz:";
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(61, 189);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "Ważne od:";
            // 
            // dateEditDataOd
            // 
            this.dateEditDataOd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataOd.EditValue = null;
            this.dateEditDataOd.Location = new System.Drawing.Point(119, 186);
            this.dateEditDataOd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.dateEditDataOd.Name = "dateEditDataOd";
            this.dateEditDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateEditDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataOd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataOd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataOd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataOd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataOd.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditDataOd.Properties.ShowWeekNumbers = true;
            this.dateEditDataOd.Size = new System.Drawing.Size(142, 20);
            this.dateEditDataOd.TabIndex = 8;
            this.dateEditDataOd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditDataOd_ButtonClick);
            this.dateEditDataOd.EditValueChanged += new System.EventHandler(this.dateEditDataOd_EditValueChanged);
            // 
            // textEditKomentarz
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textEditKomentarz, 2);
            this.textEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKomentarz.Location = new System.Drawing.Point(119, 279);
            this.textEditKomentarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditKomentarz.Name = "textEditKomentarz";
            this.textEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
            this.textEditKomentarz.Size = new System.Drawing.Size(290, 20);
            this.textEditKomentarz.TabIndex = 14;
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(40, 20);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Ubezpieczyciel:";
            // 
            // ubezpieczycielComboBoxEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ubezpieczycielComboBoxEdit, 2);
            this.ubezpieczycielComboBoxEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubezpieczycielComboBoxEdit.Location = new System.Drawing.Point(119, 16);
            this.ubezpieczycielComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.ubezpieczycielComboBoxEdit.Name = "ubezpieczycielComboBoxEdit";
            this.ubezpieczycielComboBoxEdit.Properties.NullText = "[nazwa firmy ubezpieczeniowej]";
            this.ubezpieczycielComboBoxEdit.Size = new System.Drawing.Size(290, 20);
            this.ubezpieczycielComboBoxEdit.TabIndex = 1;
            this.ubezpieczycielComboBoxEdit.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            // 
            // dateEditDataDo
            // 
            this.dateEditDataDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataDo.EditValue = null;
            this.dateEditDataDo.Location = new System.Drawing.Point(119, 217);
            this.dateEditDataDo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.dateEditDataDo.Name = "dateEditDataDo";
            this.dateEditDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dateEditDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataDo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataDo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataDo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataDo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataDo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditDataDo.Properties.ShowWeekNumbers = true;
            this.dateEditDataDo.Size = new System.Drawing.Size(142, 20);
            this.dateEditDataDo.TabIndex = 10;
            this.dateEditDataDo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditDataOd_ButtonClick);
            this.dateEditDataDo.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.Location = new System.Drawing.Point(61, 220);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Ważne do:";
            // 
            // textEditNrPolisy
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textEditNrPolisy, 2);
            this.textEditNrPolisy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNrPolisy.Location = new System.Drawing.Point(119, 47);
            this.textEditNrPolisy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditNrPolisy.Name = "textEditNrPolisy";
            this.textEditNrPolisy.Size = new System.Drawing.Size(290, 20);
            this.textEditNrPolisy.TabIndex = 3;
            // 
            // memoEditZakresUbezpieczenia
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.memoEditZakresUbezpieczenia, 2);
            this.memoEditZakresUbezpieczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditZakresUbezpieczenia.Location = new System.Drawing.Point(119, 78);
            this.memoEditZakresUbezpieczenia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.memoEditZakresUbezpieczenia.Name = "memoEditZakresUbezpieczenia";
            this.memoEditZakresUbezpieczenia.Size = new System.Drawing.Size(290, 97);
            this.memoEditZakresUbezpieczenia.TabIndex = 5;
            // 
            // gridLookUpEditZakresyUbezpieczen
            // 
            this.gridLookUpEditZakresyUbezpieczen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridLookUpEditZakresyUbezpieczen.Location = new System.Drawing.Point(412, 157);
            this.gridLookUpEditZakresyUbezpieczen.Margin = new System.Windows.Forms.Padding(0, 3, 3, 8);
            this.gridLookUpEditZakresyUbezpieczen.Name = "gridLookUpEditZakresyUbezpieczen";
            this.gridLookUpEditZakresyUbezpieczen.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gridLookUpEditZakresyUbezpieczen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditZakresyUbezpieczen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gridLookUpEditZakresyUbezpieczen.Properties.View = this.gridView1;
            this.gridLookUpEditZakresyUbezpieczen.Size = new System.Drawing.Size(21, 18);
            this.gridLookUpEditZakresyUbezpieczen.TabIndex = 6;
            this.gridLookUpEditZakresyUbezpieczen.EditValueChanged += new System.EventHandler(this.gridLookUpEditZakresyUbezpieczen_EditValueChanged);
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
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(66, 251);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Wydatek:";
            // 
            // wydatkiGridLookUpEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.wydatkiGridLookUpEdit, 2);
            this.wydatkiGridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridLookUpEdit.Location = new System.Drawing.Point(119, 248);
            this.wydatkiGridLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.wydatkiGridLookUpEdit.Name = "wydatkiGridLookUpEdit";
            this.wydatkiGridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatkiGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.wydatkiGridLookUpEdit.Properties.NullText = "[wydatek powiązany z ubezpieczeniem]";
            this.wydatkiGridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.wydatkiGridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
            this.wydatkiGridLookUpEdit.Size = new System.Drawing.Size(290, 20);
            this.wydatkiGridLookUpEdit.TabIndex = 12;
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
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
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
            // informujGdyUbezpieczenieSieKonczyCheckEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.informujGdyUbezpieczenieSieKonczyCheckEdit, 3);
            this.informujGdyUbezpieczenieSieKonczyCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.informujGdyUbezpieczenieSieKonczyCheckEdit.Location = new System.Drawing.Point(40, 310);
            this.informujGdyUbezpieczenieSieKonczyCheckEdit.Name = "informujGdyUbezpieczenieSieKonczyCheckEdit";
            this.informujGdyUbezpieczenieSieKonczyCheckEdit.Properties.AutoWidth = true;
            this.informujGdyUbezpieczenieSieKonczyCheckEdit.Properties.Caption = "Powiadom gdy ubezpieczenie będzie zbliżać się do końca";
            this.informujGdyUbezpieczenieSieKonczyCheckEdit.Size = new System.Drawing.Size(291, 19);
            this.informujGdyUbezpieczenieSieKonczyCheckEdit.TabIndex = 15;
            this.informujGdyUbezpieczenieSieKonczyCheckEdit.CheckedChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl9, 3);
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl9.Location = new System.Drawing.Point(57, 332);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(20, 0, 3, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(352, 26);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Miesiąc przed końcem ważności ubezpieczenia program przypomina komunikatami o zbl" +
    "iżającym się końcu.";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePodstawowe;
            this.xtraTabControl1.Size = new System.Drawing.Size(480, 411);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePodstawowe,
            this.xtraTabPageZalaczniki});
            // 
            // xtraTabPagePodstawowe
            // 
            this.xtraTabPagePodstawowe.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPagePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.xtraTabPagePodstawowe.Name = "xtraTabPagePodstawowe";
            this.xtraTabPagePodstawowe.Size = new System.Drawing.Size(474, 380);
            this.xtraTabPagePodstawowe.Text = "Informacje podstawowe";
            // 
            // xtraTabPageZalaczniki
            // 
            this.xtraTabPageZalaczniki.Controls.Add(this.ucZalaczniki);
            this.xtraTabPageZalaczniki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.attach_16x16;
            this.xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
            this.xtraTabPageZalaczniki.Size = new System.Drawing.Size(474, 380);
            this.xtraTabPageZalaczniki.Text = "Załączniki";
            // 
            // ucZalaczniki
            // 
            this.ucZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucZalaczniki.Location = new System.Drawing.Point(0, 0);
            this.ucZalaczniki.Name = "ucZalaczniki";
            this.ucZalaczniki.Size = new System.Drawing.Size(474, 380);
            this.ucZalaczniki.TabIndex = 6;
            this.ucZalaczniki.Zalaczniki = new string[0];
            // 
            // FormDodajEdytujNieruchomoscUbezpieczenie
            // 
            this.ClientSize = new System.Drawing.Size(484, 505);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 505);
            this.Name = "FormDodajEdytujNieruchomoscUbezpieczenie";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj nowe ubezpieczenie";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczycielComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrPolisy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditZakresUbezpieczenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditZakresyUbezpieczen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.informujGdyUbezpieczenieSieKonczyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPagePodstawowe.ResumeLayout(false);
            this.xtraTabPageZalaczniki.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// The date edit's second button (index 1) is Clear, which dateEditDataOd_ButtonClick turns
        /// into a null value.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditDataOd;
        /// <summary>
        /// Despite its name, this is a combo box whose drop-down items come from
        /// DostepneKomentarze.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit textEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit ubezpieczycielComboBoxEdit;
        /// <summary>
        /// Its EditValueChanged goes to the validation handler, not to the start-date handler, so
        /// editing the end date never moves the start date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditDataDo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditNrPolisy;
        private DevExpress.XtraEditors.MemoEdit memoEditZakresUbezpieczenia;
        /// <summary>
        /// A narrow lookup next to the memo, hidden when no coverage names are supplied; choosing a
        /// row copies its Nazwa into the memo.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditZakresyUbezpieczen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZakresUbezpieczenia;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// The expense lookup, with Combo at button index 0 and Clear at index 1; its Kwota column
        /// uses custom sorting.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit wydatkiGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraEditors.CheckEdit informujGdyUbezpieczenieSieKonczyCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
        private Kontrolki.ucZalaczniki ucZalaczniki;
    }
}
