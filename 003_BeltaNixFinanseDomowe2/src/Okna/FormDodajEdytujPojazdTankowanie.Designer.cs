namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujPojazdTankowanie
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujPojazdTankowanie));
            this.tableLayoutPanelInformacjePodstawowe = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ucTankowanieIlosc = new BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie.ucTankowanie();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPrzebieg = new DevExpress.XtraEditors.TextEdit();
            this.labelControlJednostkaPrzebiegu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonPomocPrzebieg = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ucTankowanieCena = new BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie.ucTankowanie();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlW1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlW2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlW3 = new DevExpress.XtraEditors.LabelControl();
            this.wydatki1GridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditW1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWyd1NaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd1Kwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd1CzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd1Kiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd1Kto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wydatki2GridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditW2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWyd2NaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd2Kwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd2CzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd2Kiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd2Kto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wydatki3GridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditW3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWyd3NaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd3Kwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd3CzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd3Kiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWyd3Kto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlJezeliOsobno = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKomentarz = new DralaVel.Kontrolki.MyMRUEdit();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageZaawansowane = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelInformacjeDodatkowe = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditStacjaPaliw = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonUstawZMiejscaWydatku = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlRT1 = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEditRodzajTankowania1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollectionRodzajTankowania = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControlRT2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRT3 = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEditRodzajTankowania2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageComboBoxEditRodzajTankowania3 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.xtraTabPageWlasciwosciUzytkownika = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelWlasciwosciUzytkownika = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlT1 = new DevExpress.XtraEditors.LabelControl();
            this.t3TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            this.t2TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControlT3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlT2 = new DevExpress.XtraEditors.LabelControl();
            this.t1TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControlL1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlL2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlL3 = new DevExpress.XtraEditors.LabelControl();
            this.l1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.l2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.l3TextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanelInformacjePodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydatki1GridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditW1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatki2GridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditW2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatki3GridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditW3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPagePodstawowe.SuspendLayout();
            this.xtraTabPageZaawansowane.SuspendLayout();
            this.tableLayoutPanelInformacjeDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditStacjaPaliw.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditRodzajTankowania1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRodzajTankowania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditRodzajTankowania2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditRodzajTankowania3.Properties)).BeginInit();
            this.xtraTabPageWlasciwosciUzytkownika.SuspendLayout();
            this.tableLayoutPanelWlasciwosciUzytkownika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.t3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l3TextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(236, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.tankowanie_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(474, 447);
            this.group_Zawartosc.Text = "Nowe tankowanie";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 447);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(474, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(339, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanelInformacjePodstawowe
            // 
            this.tableLayoutPanelInformacjePodstawowe.ColumnCount = 6;
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.ucTankowanieIlosc, 2, 1);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl2, 1, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.textEditPrzebieg, 2, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControlJednostkaPrzebiegu, 3, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl3, 1, 5);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.dateEditData, 2, 5);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.simpleButtonPomocPrzebieg, 4, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl8, 1, 2);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.ucTankowanieCena, 2, 2);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.tableLayoutPanel1, 1, 7);
            this.tableLayoutPanelInformacjePodstawowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInformacjePodstawowe.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelInformacjePodstawowe.Name = "tableLayoutPanelInformacjePodstawowe";
            this.tableLayoutPanelInformacjePodstawowe.RowCount = 9;
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacjePodstawowe.Size = new System.Drawing.Size(464, 371);
            this.tableLayoutPanelInformacjePodstawowe.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(82, 17);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ilość:";
            // 
            // ucTankowanieIlosc
            // 
            this.ucTankowanieIlosc.AutoSize = true;
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.ucTankowanieIlosc, 2);
            this.ucTankowanieIlosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTankowanieIlosc.Ilosc1 = null;
            this.ucTankowanieIlosc.Ilosc2 = null;
            this.ucTankowanieIlosc.Ilosc3 = null;
            this.ucTankowanieIlosc.Location = new System.Drawing.Point(114, 14);
            this.ucTankowanieIlosc.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.ucTankowanieIlosc.Name = "ucTankowanieIlosc";
            this.ucTankowanieIlosc.Size = new System.Drawing.Size(238, 84);
            this.ucTankowanieIlosc.TabIndex = 1;
            this.ucTankowanieIlosc.EditValueChanged += new System.EventHandler(this.ucTankowanieIlosc_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(63, 191);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Przebieg:";
            // 
            // textEditPrzebieg
            // 
            this.textEditPrzebieg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditPrzebieg.Location = new System.Drawing.Point(114, 188);
            this.textEditPrzebieg.Name = "textEditPrzebieg";
            this.textEditPrzebieg.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPrzebieg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPrzebieg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPrzebieg.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPrzebieg.Size = new System.Drawing.Size(216, 20);
            this.textEditPrzebieg.TabIndex = 5;
            this.textEditPrzebieg.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            this.textEditPrzebieg.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditPrzebieg_ParseEditValue);
            this.textEditPrzebieg.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditPrzebieg_CustomDisplayText);
            this.textEditPrzebieg.Enter += new System.EventHandler(this.textEditPrzebieg_Enter);
            // 
            // labelControlJednostkaPrzebiegu
            // 
            this.labelControlJednostkaPrzebiegu.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlJednostkaPrzebiegu.Location = new System.Drawing.Point(336, 192);
            this.labelControlJednostkaPrzebiegu.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControlJednostkaPrzebiegu.MaximumSize = new System.Drawing.Size(100, 0);
            this.labelControlJednostkaPrzebiegu.Name = "labelControlJednostkaPrzebiegu";
            this.labelControlJednostkaPrzebiegu.Size = new System.Drawing.Size(13, 13);
            this.labelControlJednostkaPrzebiegu.TabIndex = 6;
            this.labelControlJednostkaPrzebiegu.Text = "km";
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(40, 223);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Data dodania:";
            // 
            // dateEditData
            // 
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.dateEditData, 2);
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.EditValue = null;
            this.dateEditData.Location = new System.Drawing.Point(114, 220);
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
            this.dateEditData.Size = new System.Drawing.Size(235, 20);
            this.dateEditData.TabIndex = 9;
            // 
            // simpleButtonPomocPrzebieg
            // 
            this.simpleButtonPomocPrzebieg.AutoSize = true;
            this.simpleButtonPomocPrzebieg.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonPomocPrzebieg.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.help16x16;
            this.simpleButtonPomocPrzebieg.Location = new System.Drawing.Point(355, 187);
            this.simpleButtonPomocPrzebieg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.simpleButtonPomocPrzebieg.Name = "simpleButtonPomocPrzebieg";
            this.simpleButtonPomocPrzebieg.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonPomocPrzebieg.TabIndex = 7;
            this.simpleButtonPomocPrzebieg.TabStop = false;
            this.simpleButtonPomocPrzebieg.Click += new System.EventHandler(this.simpleButtonPomocPrzebieg_Click);
            this.simpleButtonPomocPrzebieg.Leave += new System.EventHandler(this.simpleButtonPomocPrzebieg_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(79, 104);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(29, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Cena:";
            // 
            // ucTankowanieCena
            // 
            this.ucTankowanieCena.AutoSize = true;
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.ucTankowanieCena, 2);
            this.ucTankowanieCena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTankowanieCena.Ilosc1 = null;
            this.ucTankowanieCena.Ilosc2 = null;
            this.ucTankowanieCena.Ilosc3 = null;
            this.ucTankowanieCena.Location = new System.Drawing.Point(114, 101);
            this.ucTankowanieCena.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.ucTankowanieCena.Name = "ucTankowanieCena";
            this.ucTankowanieCena.Size = new System.Drawing.Size(238, 84);
            this.ucTankowanieCena.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControlW1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlW2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControlW3, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.wydatki1GridLookUpEdit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.wydatki2GridLookUpEdit, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.wydatki3GridLookUpEdit, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelControlJezeliOsobno, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(37, 248);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(389, 112);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // labelControlW1
            // 
            this.labelControlW1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlW1.Location = new System.Drawing.Point(12, 6);
            this.labelControlW1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlW1.Name = "labelControlW1";
            this.labelControlW1.Size = new System.Drawing.Size(47, 13);
            this.labelControlW1.TabIndex = 0;
            this.labelControlW1.Text = "Wydatek:";
            // 
            // labelControlW2
            // 
            this.labelControlW2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlW2.Location = new System.Drawing.Point(3, 61);
            this.labelControlW2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlW2.Name = "labelControlW2";
            this.labelControlW2.Size = new System.Drawing.Size(56, 13);
            this.labelControlW2.TabIndex = 3;
            this.labelControlW2.Text = "Wydatek 2:";
            // 
            // labelControlW3
            // 
            this.labelControlW3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlW3.Location = new System.Drawing.Point(3, 92);
            this.labelControlW3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlW3.Name = "labelControlW3";
            this.labelControlW3.Size = new System.Drawing.Size(56, 13);
            this.labelControlW3.TabIndex = 5;
            this.labelControlW3.Text = "Wydatek 3:";
            // 
            // wydatki1GridLookUpEdit
            // 
            this.wydatki1GridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatki1GridLookUpEdit.Location = new System.Drawing.Point(65, 3);
            this.wydatki1GridLookUpEdit.Name = "wydatki1GridLookUpEdit";
            this.wydatki1GridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatki1GridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.wydatki1GridLookUpEdit.Properties.NullText = "[wydatek powiązany z tankowaniem]";
            this.wydatki1GridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.wydatki1GridLookUpEdit.Properties.View = this.gridLookUpEditW1View;
            this.wydatki1GridLookUpEdit.Size = new System.Drawing.Size(321, 20);
            this.wydatki1GridLookUpEdit.TabIndex = 1;
            this.wydatki1GridLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.wydatkiGridLookUpEdit_ButtonClick);
            this.wydatki1GridLookUpEdit.EditValueChanged += new System.EventHandler(this.wydatkiGridLookUpEdit_EditValueChanged);
            // 
            // gridLookUpEditW1View
            // 
            this.gridLookUpEditW1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWyd1NaCo,
            this.gridColumnWyd1Kwota,
            this.gridColumnWyd1CzymZaplacono,
            this.gridColumnWyd1Kiedy,
            this.gridColumnWyd1Kto});
            this.gridLookUpEditW1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditW1View.Name = "gridLookUpEditW1View";
            this.gridLookUpEditW1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditW1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEditW1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditW1View.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridLookUpEditWView_CustomColumnSort);
            // 
            // gridColumnWyd1NaCo
            // 
            this.gridColumnWyd1NaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWyd1NaCo.FieldName = "NazwaKategorii";
            this.gridColumnWyd1NaCo.Name = "gridColumnWyd1NaCo";
            this.gridColumnWyd1NaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd1NaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd1NaCo.Visible = true;
            this.gridColumnWyd1NaCo.VisibleIndex = 0;
            // 
            // gridColumnWyd1Kwota
            // 
            this.gridColumnWyd1Kwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWyd1Kwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWyd1Kwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWyd1Kwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWyd1Kwota.Caption = "Kwota";
            this.gridColumnWyd1Kwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWyd1Kwota.Name = "gridColumnWyd1Kwota";
            this.gridColumnWyd1Kwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd1Kwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd1Kwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWyd1Kwota.Visible = true;
            this.gridColumnWyd1Kwota.VisibleIndex = 1;
            // 
            // gridColumnWyd1CzymZaplacono
            // 
            this.gridColumnWyd1CzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWyd1CzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWyd1CzymZaplacono.Name = "gridColumnWyd1CzymZaplacono";
            this.gridColumnWyd1CzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd1CzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd1CzymZaplacono.Visible = true;
            this.gridColumnWyd1CzymZaplacono.VisibleIndex = 2;
            // 
            // gridColumnWyd1Kiedy
            // 
            this.gridColumnWyd1Kiedy.Caption = "Kiedy";
            this.gridColumnWyd1Kiedy.FieldName = "DataDodania";
            this.gridColumnWyd1Kiedy.Name = "gridColumnWyd1Kiedy";
            this.gridColumnWyd1Kiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd1Kiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd1Kiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnWyd1Kiedy.Visible = true;
            this.gridColumnWyd1Kiedy.VisibleIndex = 3;
            // 
            // gridColumnWyd1Kto
            // 
            this.gridColumnWyd1Kto.Caption = "Kto";
            this.gridColumnWyd1Kto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWyd1Kto.Name = "gridColumnWyd1Kto";
            this.gridColumnWyd1Kto.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd1Kto.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd1Kto.Visible = true;
            this.gridColumnWyd1Kto.VisibleIndex = 4;
            // 
            // wydatki2GridLookUpEdit
            // 
            this.wydatki2GridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatki2GridLookUpEdit.Location = new System.Drawing.Point(65, 58);
            this.wydatki2GridLookUpEdit.Name = "wydatki2GridLookUpEdit";
            this.wydatki2GridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatki2GridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.wydatki2GridLookUpEdit.Properties.NullText = "[wydatek powiązany z tankowaniem]";
            this.wydatki2GridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.wydatki2GridLookUpEdit.Properties.View = this.gridLookUpEditW2View;
            this.wydatki2GridLookUpEdit.Size = new System.Drawing.Size(321, 20);
            this.wydatki2GridLookUpEdit.TabIndex = 4;
            this.wydatki2GridLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.wydatkiGridLookUpEdit_ButtonClick);
            // 
            // gridLookUpEditW2View
            // 
            this.gridLookUpEditW2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWyd2NaCo,
            this.gridColumnWyd2Kwota,
            this.gridColumnWyd2CzymZaplacono,
            this.gridColumnWyd2Kiedy,
            this.gridColumnWyd2Kto});
            this.gridLookUpEditW2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditW2View.Name = "gridLookUpEditW2View";
            this.gridLookUpEditW2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditW2View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEditW2View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditW2View.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridLookUpEditWView_CustomColumnSort);
            // 
            // gridColumnWyd2NaCo
            // 
            this.gridColumnWyd2NaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWyd2NaCo.FieldName = "NazwaKategorii";
            this.gridColumnWyd2NaCo.Name = "gridColumnWyd2NaCo";
            this.gridColumnWyd2NaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd2NaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd2NaCo.Visible = true;
            this.gridColumnWyd2NaCo.VisibleIndex = 0;
            // 
            // gridColumnWyd2Kwota
            // 
            this.gridColumnWyd2Kwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWyd2Kwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWyd2Kwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWyd2Kwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWyd2Kwota.Caption = "Kwota";
            this.gridColumnWyd2Kwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWyd2Kwota.Name = "gridColumnWyd2Kwota";
            this.gridColumnWyd2Kwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd2Kwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd2Kwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWyd2Kwota.Visible = true;
            this.gridColumnWyd2Kwota.VisibleIndex = 1;
            // 
            // gridColumnWyd2CzymZaplacono
            // 
            this.gridColumnWyd2CzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWyd2CzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWyd2CzymZaplacono.Name = "gridColumnWyd2CzymZaplacono";
            this.gridColumnWyd2CzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd2CzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd2CzymZaplacono.Visible = true;
            this.gridColumnWyd2CzymZaplacono.VisibleIndex = 2;
            // 
            // gridColumnWyd2Kiedy
            // 
            this.gridColumnWyd2Kiedy.Caption = "Kiedy";
            this.gridColumnWyd2Kiedy.FieldName = "DataDodania";
            this.gridColumnWyd2Kiedy.Name = "gridColumnWyd2Kiedy";
            this.gridColumnWyd2Kiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd2Kiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd2Kiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnWyd2Kiedy.Visible = true;
            this.gridColumnWyd2Kiedy.VisibleIndex = 3;
            // 
            // gridColumnWyd2Kto
            // 
            this.gridColumnWyd2Kto.Caption = "Kto";
            this.gridColumnWyd2Kto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWyd2Kto.Name = "gridColumnWyd2Kto";
            this.gridColumnWyd2Kto.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd2Kto.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd2Kto.Visible = true;
            this.gridColumnWyd2Kto.VisibleIndex = 4;
            // 
            // wydatki3GridLookUpEdit
            // 
            this.wydatki3GridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatki3GridLookUpEdit.Location = new System.Drawing.Point(65, 89);
            this.wydatki3GridLookUpEdit.Name = "wydatki3GridLookUpEdit";
            this.wydatki3GridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatki3GridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.wydatki3GridLookUpEdit.Properties.NullText = "[wydatek powiązany z tankowaniem]";
            this.wydatki3GridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.wydatki3GridLookUpEdit.Properties.View = this.gridLookUpEditW3View;
            this.wydatki3GridLookUpEdit.Size = new System.Drawing.Size(321, 20);
            this.wydatki3GridLookUpEdit.TabIndex = 6;
            this.wydatki3GridLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.wydatkiGridLookUpEdit_ButtonClick);
            // 
            // gridLookUpEditW3View
            // 
            this.gridLookUpEditW3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWyd3NaCo,
            this.gridColumnWyd3Kwota,
            this.gridColumnWyd3CzymZaplacono,
            this.gridColumnWyd3Kiedy,
            this.gridColumnWyd3Kto});
            this.gridLookUpEditW3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditW3View.Name = "gridLookUpEditW3View";
            this.gridLookUpEditW3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditW3View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEditW3View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditW3View.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridLookUpEditWView_CustomColumnSort);
            // 
            // gridColumnWyd3NaCo
            // 
            this.gridColumnWyd3NaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWyd3NaCo.FieldName = "NazwaKategorii";
            this.gridColumnWyd3NaCo.Name = "gridColumnWyd3NaCo";
            this.gridColumnWyd3NaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd3NaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd3NaCo.Visible = true;
            this.gridColumnWyd3NaCo.VisibleIndex = 0;
            // 
            // gridColumnWyd3Kwota
            // 
            this.gridColumnWyd3Kwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWyd3Kwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWyd3Kwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWyd3Kwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWyd3Kwota.Caption = "Kwota";
            this.gridColumnWyd3Kwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWyd3Kwota.Name = "gridColumnWyd3Kwota";
            this.gridColumnWyd3Kwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd3Kwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd3Kwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWyd3Kwota.Visible = true;
            this.gridColumnWyd3Kwota.VisibleIndex = 1;
            // 
            // gridColumnWyd3CzymZaplacono
            // 
            this.gridColumnWyd3CzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWyd3CzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWyd3CzymZaplacono.Name = "gridColumnWyd3CzymZaplacono";
            this.gridColumnWyd3CzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd3CzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd3CzymZaplacono.Visible = true;
            this.gridColumnWyd3CzymZaplacono.VisibleIndex = 2;
            // 
            // gridColumnWyd3Kiedy
            // 
            this.gridColumnWyd3Kiedy.Caption = "Kiedy";
            this.gridColumnWyd3Kiedy.FieldName = "DataDodania";
            this.gridColumnWyd3Kiedy.Name = "gridColumnWyd3Kiedy";
            this.gridColumnWyd3Kiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd3Kiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd3Kiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnWyd3Kiedy.Visible = true;
            this.gridColumnWyd3Kiedy.VisibleIndex = 3;
            // 
            // gridColumnWyd3Kto
            // 
            this.gridColumnWyd3Kto.Caption = "Kto";
            this.gridColumnWyd3Kto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWyd3Kto.Name = "gridColumnWyd3Kto";
            this.gridColumnWyd3Kto.OptionsColumn.AllowEdit = false;
            this.gridColumnWyd3Kto.OptionsColumn.ReadOnly = true;
            this.gridColumnWyd3Kto.Visible = true;
            this.gridColumnWyd3Kto.VisibleIndex = 4;
            // 
            // labelControlJezeliOsobno
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControlJezeliOsobno, 2);
            this.labelControlJezeliOsobno.Location = new System.Drawing.Point(3, 34);
            this.labelControlJezeliOsobno.Name = "labelControlJezeliOsobno";
            this.labelControlJezeliOsobno.Size = new System.Drawing.Size(152, 13);
            this.labelControlJezeliOsobno.TabIndex = 2;
            this.labelControlJezeliOsobno.Text = "Jeżeli za paliwa płacono osobno";
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(58, 201);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Komentarz:";
            // 
            // textEditKomentarz
            // 
            this.tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(this.textEditKomentarz, 2);
            this.textEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKomentarz.Location = new System.Drawing.Point(119, 198);
            this.textEditKomentarz.Name = "textEditKomentarz";
            this.textEditKomentarz.Properties.AllowRemoveMRUItems = false;
            this.textEditKomentarz.Properties.CaseSensitiveSearch = true;
            this.textEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
            this.textEditKomentarz.Size = new System.Drawing.Size(270, 20);
            this.textEditKomentarz.TabIndex = 6;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPagePodstawowe;
            this.xtraTabControl.Size = new System.Drawing.Size(470, 402);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePodstawowe,
            this.xtraTabPageZaawansowane,
            this.xtraTabPageWlasciwosciUzytkownika});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            // 
            // xtraTabPagePodstawowe
            // 
            this.xtraTabPagePodstawowe.Controls.Add(this.tableLayoutPanelInformacjePodstawowe);
            this.xtraTabPagePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.xtraTabPagePodstawowe.Name = "xtraTabPagePodstawowe";
            this.xtraTabPagePodstawowe.Size = new System.Drawing.Size(464, 371);
            this.xtraTabPagePodstawowe.Text = "Informacje podstawowe";
            // 
            // xtraTabPageZaawansowane
            // 
            this.xtraTabPageZaawansowane.Controls.Add(this.tableLayoutPanelInformacjeDodatkowe);
            this.xtraTabPageZaawansowane.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.additional_info_16x16;
            this.xtraTabPageZaawansowane.Name = "xtraTabPageZaawansowane";
            this.xtraTabPageZaawansowane.Size = new System.Drawing.Size(443, 299);
            this.xtraTabPageZaawansowane.Text = "Informacje dodatkowe";
            // 
            // tableLayoutPanelInformacjeDodatkowe
            // 
            this.tableLayoutPanelInformacjeDodatkowe.ColumnCount = 5;
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl6, 1, 1);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.textEditKomentarz, 2, 5);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl4, 1, 5);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.mruEditStacjaPaliw, 2, 1);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl7, 1, 3);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.simpleButtonUstawZMiejscaWydatku, 4, 1);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.tableLayoutPanel2, 2, 3);
            this.tableLayoutPanelInformacjeDodatkowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInformacjeDodatkowe.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelInformacjeDodatkowe.Name = "tableLayoutPanelInformacjeDodatkowe";
            this.tableLayoutPanelInformacjeDodatkowe.RowCount = 7;
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacjeDodatkowe.Size = new System.Drawing.Size(443, 299);
            this.tableLayoutPanelInformacjeDodatkowe.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.Location = new System.Drawing.Point(52, 83);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Stacja paliw:";
            // 
            // mruEditStacjaPaliw
            // 
            this.tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(this.mruEditStacjaPaliw, 2);
            this.mruEditStacjaPaliw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mruEditStacjaPaliw.Location = new System.Drawing.Point(119, 80);
            this.mruEditStacjaPaliw.Name = "mruEditStacjaPaliw";
            this.mruEditStacjaPaliw.Properties.AllowRemoveMRUItems = false;
            this.mruEditStacjaPaliw.Properties.CaseSensitiveSearch = true;
            this.mruEditStacjaPaliw.Size = new System.Drawing.Size(270, 20);
            this.mruEditStacjaPaliw.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(18, 114);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(95, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Rodzaj tankowania:";
            // 
            // simpleButtonUstawZMiejscaWydatku
            // 
            this.simpleButtonUstawZMiejscaWydatku.AutoSize = true;
            this.simpleButtonUstawZMiejscaWydatku.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonUstawZMiejscaWydatku.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.shop_16x16;
            this.simpleButtonUstawZMiejscaWydatku.Location = new System.Drawing.Point(394, 78);
            this.simpleButtonUstawZMiejscaWydatku.Margin = new System.Windows.Forms.Padding(2, 1, 0, 1);
            this.simpleButtonUstawZMiejscaWydatku.Name = "simpleButtonUstawZMiejscaWydatku";
            this.simpleButtonUstawZMiejscaWydatku.Size = new System.Drawing.Size(24, 24);
            this.simpleButtonUstawZMiejscaWydatku.TabIndex = 2;
            this.simpleButtonUstawZMiejscaWydatku.ToolTip = "ghjghjghjghj";
            this.simpleButtonUstawZMiejscaWydatku.ToolTipController = this.toolTipController;
            this.simpleButtonUstawZMiejscaWydatku.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.simpleButtonUstawZMiejscaWydatku.Click += new System.EventHandler(this.simpleButtonUstawZMiejscaWydatku_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.labelControlRT1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.imageComboBoxEditRodzajTankowania1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControlRT2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControlRT3, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.imageComboBoxEditRodzajTankowania2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.imageComboBoxEditRodzajTankowania3, 1, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(116, 108);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(276, 82);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // labelControlRT1
            // 
            this.labelControlRT1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlRT1.Location = new System.Drawing.Point(3, 6);
            this.labelControlRT1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlRT1.Name = "labelControlRT1";
            this.labelControlRT1.Size = new System.Drawing.Size(45, 13);
            this.labelControlRT1.TabIndex = 0;
            this.labelControlRT1.Text = "Benzyna:";
            // 
            // imageComboBoxEditRodzajTankowania1
            // 
            this.imageComboBoxEditRodzajTankowania1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageComboBoxEditRodzajTankowania1.Location = new System.Drawing.Point(54, 3);
            this.imageComboBoxEditRodzajTankowania1.Name = "imageComboBoxEditRodzajTankowania1";
            this.imageComboBoxEditRodzajTankowania1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditRodzajTankowania1.Properties.SmallImages = this.imageCollectionRodzajTankowania;
            this.imageComboBoxEditRodzajTankowania1.Size = new System.Drawing.Size(219, 20);
            this.imageComboBoxEditRodzajTankowania1.TabIndex = 1;
            // 
            // imageCollectionRodzajTankowania
            // 
            this.imageCollectionRodzajTankowania.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionRodzajTankowania.ImageStream")));
            this.imageCollectionRodzajTankowania.Images.SetKeyName(0, "full_16x16.png");
            this.imageCollectionRodzajTankowania.Images.SetKeyName(1, "low_16x16.png");
            // 
            // labelControlRT2
            // 
            this.labelControlRT2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlRT2.Location = new System.Drawing.Point(3, 34);
            this.labelControlRT2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlRT2.Name = "labelControlRT2";
            this.labelControlRT2.Size = new System.Drawing.Size(45, 13);
            this.labelControlRT2.TabIndex = 2;
            this.labelControlRT2.Text = "Benzyna:";
            // 
            // labelControlRT3
            // 
            this.labelControlRT3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlRT3.Location = new System.Drawing.Point(3, 62);
            this.labelControlRT3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlRT3.Name = "labelControlRT3";
            this.labelControlRT3.Size = new System.Drawing.Size(45, 13);
            this.labelControlRT3.TabIndex = 4;
            this.labelControlRT3.Text = "Benzyna:";
            // 
            // imageComboBoxEditRodzajTankowania2
            // 
            this.imageComboBoxEditRodzajTankowania2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageComboBoxEditRodzajTankowania2.Location = new System.Drawing.Point(54, 31);
            this.imageComboBoxEditRodzajTankowania2.Name = "imageComboBoxEditRodzajTankowania2";
            this.imageComboBoxEditRodzajTankowania2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditRodzajTankowania2.Properties.SmallImages = this.imageCollectionRodzajTankowania;
            this.imageComboBoxEditRodzajTankowania2.Size = new System.Drawing.Size(219, 20);
            this.imageComboBoxEditRodzajTankowania2.TabIndex = 3;
            // 
            // imageComboBoxEditRodzajTankowania3
            // 
            this.imageComboBoxEditRodzajTankowania3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageComboBoxEditRodzajTankowania3.Location = new System.Drawing.Point(54, 59);
            this.imageComboBoxEditRodzajTankowania3.Name = "imageComboBoxEditRodzajTankowania3";
            this.imageComboBoxEditRodzajTankowania3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditRodzajTankowania3.Properties.SmallImages = this.imageCollectionRodzajTankowania;
            this.imageComboBoxEditRodzajTankowania3.Size = new System.Drawing.Size(219, 20);
            this.imageComboBoxEditRodzajTankowania3.TabIndex = 5;
            // 
            // xtraTabPageWlasciwosciUzytkownika
            // 
            this.xtraTabPageWlasciwosciUzytkownika.Controls.Add(this.tableLayoutPanelWlasciwosciUzytkownika);
            this.xtraTabPageWlasciwosciUzytkownika.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.user_16x16;
            this.xtraTabPageWlasciwosciUzytkownika.Name = "xtraTabPageWlasciwosciUzytkownika";
            this.xtraTabPageWlasciwosciUzytkownika.Size = new System.Drawing.Size(443, 299);
            this.xtraTabPageWlasciwosciUzytkownika.Text = "Właściwości użytkownika";
            // 
            // tableLayoutPanelWlasciwosciUzytkownika
            // 
            this.tableLayoutPanelWlasciwosciUzytkownika.ColumnCount = 7;
            this.tableLayoutPanelWlasciwosciUzytkownika.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelWlasciwosciUzytkownika.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelWlasciwosciUzytkownika.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelWlasciwosciUzytkownika.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelWlasciwosciUzytkownika.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelWlasciwosciUzytkownika.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelWlasciwosciUzytkownika.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.labelControlT1, 1, 1);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.t3TextEdit, 2, 5);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.t2TextEdit, 2, 3);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.labelControlT3, 1, 5);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.labelControlT2, 1, 3);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.t1TextEdit, 2, 1);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.labelControlL1, 4, 1);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.labelControlL2, 4, 3);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.labelControlL3, 4, 5);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.l1TextEdit, 5, 1);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.l2TextEdit, 5, 3);
            this.tableLayoutPanelWlasciwosciUzytkownika.Controls.Add(this.l3TextEdit, 5, 5);
            this.tableLayoutPanelWlasciwosciUzytkownika.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelWlasciwosciUzytkownika.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelWlasciwosciUzytkownika.Name = "tableLayoutPanelWlasciwosciUzytkownika";
            this.tableLayoutPanelWlasciwosciUzytkownika.RowCount = 7;
            this.tableLayoutPanelWlasciwosciUzytkownika.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelWlasciwosciUzytkownika.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelWlasciwosciUzytkownika.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelWlasciwosciUzytkownika.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelWlasciwosciUzytkownika.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelWlasciwosciUzytkownika.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelWlasciwosciUzytkownika.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelWlasciwosciUzytkownika.Size = new System.Drawing.Size(443, 299);
            this.tableLayoutPanelWlasciwosciUzytkownika.TabIndex = 0;
            // 
            // labelControlT1
            // 
            this.labelControlT1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlT1.Location = new System.Drawing.Point(36, 113);
            this.labelControlT1.Name = "labelControlT1";
            this.labelControlT1.Size = new System.Drawing.Size(36, 13);
            this.labelControlT1.TabIndex = 0;
            this.labelControlT1.Text = "Tekst1:";
            // 
            // t3TextEdit
            // 
            this.t3TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t3TextEdit.Location = new System.Drawing.Point(75, 168);
            this.t3TextEdit.Margin = new System.Windows.Forms.Padding(0);
            this.t3TextEdit.Name = "t3TextEdit";
            this.t3TextEdit.Size = new System.Drawing.Size(134, 20);
            this.t3TextEdit.TabIndex = 9;
            // 
            // t2TextEdit
            // 
            this.t2TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2TextEdit.Location = new System.Drawing.Point(75, 138);
            this.t2TextEdit.Margin = new System.Windows.Forms.Padding(0);
            this.t2TextEdit.Name = "t2TextEdit";
            this.t2TextEdit.Size = new System.Drawing.Size(134, 20);
            this.t2TextEdit.TabIndex = 5;
            // 
            // labelControlT3
            // 
            this.labelControlT3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlT3.Location = new System.Drawing.Point(36, 171);
            this.labelControlT3.Name = "labelControlT3";
            this.labelControlT3.Size = new System.Drawing.Size(36, 13);
            this.labelControlT3.TabIndex = 8;
            this.labelControlT3.Text = "Tekst3:";
            // 
            // labelControlT2
            // 
            this.labelControlT2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlT2.Location = new System.Drawing.Point(36, 141);
            this.labelControlT2.Name = "labelControlT2";
            this.labelControlT2.Size = new System.Drawing.Size(36, 13);
            this.labelControlT2.TabIndex = 4;
            this.labelControlT2.Text = "Tekst2:";
            // 
            // t1TextEdit
            // 
            this.t1TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t1TextEdit.Location = new System.Drawing.Point(75, 110);
            this.t1TextEdit.Margin = new System.Windows.Forms.Padding(0);
            this.t1TextEdit.Name = "t1TextEdit";
            this.t1TextEdit.Size = new System.Drawing.Size(134, 20);
            this.t1TextEdit.TabIndex = 1;
            // 
            // labelControlL1
            // 
            this.labelControlL1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlL1.Location = new System.Drawing.Point(232, 113);
            this.labelControlL1.Name = "labelControlL1";
            this.labelControlL1.Size = new System.Drawing.Size(39, 13);
            this.labelControlL1.TabIndex = 2;
            this.labelControlL1.Text = "Liczba1:";
            // 
            // labelControlL2
            // 
            this.labelControlL2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlL2.Location = new System.Drawing.Point(232, 144);
            this.labelControlL2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlL2.Name = "labelControlL2";
            this.labelControlL2.Size = new System.Drawing.Size(39, 13);
            this.labelControlL2.TabIndex = 6;
            this.labelControlL2.Text = "Liczba2:";
            // 
            // labelControlL3
            // 
            this.labelControlL3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlL3.Location = new System.Drawing.Point(232, 171);
            this.labelControlL3.Name = "labelControlL3";
            this.labelControlL3.Size = new System.Drawing.Size(39, 13);
            this.labelControlL3.TabIndex = 10;
            this.labelControlL3.Text = "Liczba3:";
            // 
            // l1TextEdit
            // 
            this.l1TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l1TextEdit.Location = new System.Drawing.Point(274, 110);
            this.l1TextEdit.Margin = new System.Windows.Forms.Padding(0);
            this.l1TextEdit.Name = "l1TextEdit";
            this.l1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.l1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.l1TextEdit.Size = new System.Drawing.Size(134, 20);
            this.l1TextEdit.TabIndex = 3;
            this.l1TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditPrzebieg_ParseEditValue);
            this.l1TextEdit.Enter += new System.EventHandler(this.textEditPrzebieg_Enter);
            // 
            // l2TextEdit
            // 
            this.l2TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l2TextEdit.Location = new System.Drawing.Point(274, 138);
            this.l2TextEdit.Margin = new System.Windows.Forms.Padding(0);
            this.l2TextEdit.Name = "l2TextEdit";
            this.l2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.l2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.l2TextEdit.Size = new System.Drawing.Size(134, 20);
            this.l2TextEdit.TabIndex = 7;
            this.l2TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditPrzebieg_ParseEditValue);
            this.l2TextEdit.Enter += new System.EventHandler(this.textEditPrzebieg_Enter);
            // 
            // l3TextEdit
            // 
            this.l3TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l3TextEdit.Location = new System.Drawing.Point(274, 168);
            this.l3TextEdit.Margin = new System.Windows.Forms.Padding(0);
            this.l3TextEdit.Name = "l3TextEdit";
            this.l3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.l3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.l3TextEdit.Size = new System.Drawing.Size(134, 20);
            this.l3TextEdit.TabIndex = 11;
            this.l3TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditPrzebieg_ParseEditValue);
            this.l3TextEdit.Enter += new System.EventHandler(this.textEditPrzebieg_Enter);
            // 
            // FormDodajEdytujPojazdTankowanie
            // 
            this.ClientSize = new System.Drawing.Size(474, 496);
            this.MinimumSize = new System.Drawing.Size(400, 510);
            this.Name = "FormDodajEdytujPojazdTankowanie";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj nowe tankowanie";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanelInformacjePodstawowe.ResumeLayout(false);
            this.tableLayoutPanelInformacjePodstawowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydatki1GridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditW1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatki2GridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditW2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatki3GridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditW3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPagePodstawowe.ResumeLayout(false);
            this.xtraTabPageZaawansowane.ResumeLayout(false);
            this.tableLayoutPanelInformacjeDodatkowe.ResumeLayout(false);
            this.tableLayoutPanelInformacjeDodatkowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditStacjaPaliw.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditRodzajTankowania1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRodzajTankowania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditRodzajTankowania2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditRodzajTankowania3.Properties)).EndInit();
            this.xtraTabPageWlasciwosciUzytkownika.ResumeLayout(false);
            this.tableLayoutPanelWlasciwosciUzytkownika.ResumeLayout(false);
            this.tableLayoutPanelWlasciwosciUzytkownika.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.t3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l3TextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacjePodstawowe;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie.ucTankowanie ucTankowanieIlosc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditPrzebieg;
        private DevExpress.XtraEditors.LabelControl labelControlJednostkaPrzebiegu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DralaVel.Kontrolki.MyMRUEdit textEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelControlW1;
        private DevExpress.XtraEditors.GridLookUpEdit wydatki1GridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditW1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd1NaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd1Kwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd1CzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd1Kiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd1Kto;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPomocPrzebieg;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZaawansowane;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacjeDodatkowe;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DralaVel.Kontrolki.MyMRUEdit mruEditStacjaPaliw;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditRodzajTankowania1;
        private DevExpress.Utils.ImageCollection imageCollectionRodzajTankowania;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUstawZMiejscaWydatku;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie.ucTankowanie ucTankowanieCena;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWlasciwosciUzytkownika;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWlasciwosciUzytkownika;
        private DevExpress.XtraEditors.LabelControl labelControlT1;
        private DralaVel.Kontrolki.MyMRUEdit t3TextEdit;
        private DralaVel.Kontrolki.MyMRUEdit t2TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControlT3;
        private DevExpress.XtraEditors.LabelControl labelControlT2;
        private DralaVel.Kontrolki.MyMRUEdit t1TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControlL1;
        private DevExpress.XtraEditors.LabelControl labelControlL2;
        private DevExpress.XtraEditors.LabelControl labelControlL3;
        private DevExpress.XtraEditors.TextEdit l1TextEdit;
        private DevExpress.XtraEditors.TextEdit l2TextEdit;
        private DevExpress.XtraEditors.TextEdit l3TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControlW2;
        private DevExpress.XtraEditors.LabelControl labelControlW3;
        private DevExpress.XtraEditors.GridLookUpEdit wydatki2GridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditW2View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd2NaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd2Kwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd2CzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd2Kiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd2Kto;
        private DevExpress.XtraEditors.GridLookUpEdit wydatki3GridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditW3View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd3NaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd3Kwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd3CzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd3Kiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWyd3Kto;
        private DevExpress.XtraEditors.LabelControl labelControlRT1;
        private DevExpress.XtraEditors.LabelControl labelControlRT2;
        private DevExpress.XtraEditors.LabelControl labelControlRT3;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditRodzajTankowania2;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditRodzajTankowania3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlJezeliOsobno;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
