namespace BeltaNix.FinanseDomowe2.Okna.Nieruchomosci
{
    partial class _BazoweOknoOdczytuLicznikow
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_BazoweOknoOdczytuLicznikow));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageZaawansowane = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageStrefy = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelStrefy = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlStrefa1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStrefa2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStrefa3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditStrefa1 = new DralaVel.Kontrolki.MyCalcEdit();
            this.calcEditStrefa2 = new DralaVel.Kontrolki.MyCalcEdit();
            this.calcEditStrefa3 = new DralaVel.Kontrolki.MyCalcEdit();
            this.labelControlStrefa1Jednostka = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStrefa2Jednostka = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStrefa3Jednostka = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonObliczOdczytCalkowity = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlStrefyOdczytCalkowity = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageStrefy.SuspendLayout();
            this.tableLayoutPanelStrefy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStrefa1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStrefa2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStrefa3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(172, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.liczniki_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(410, 288);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 288);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(410, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(275, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPagePodstawowe;
            this.xtraTabControl.Size = new System.Drawing.Size(406, 243);
            this.xtraTabControl.TabIndex = 5;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePodstawowe,
            this.xtraTabPageZaawansowane,
            this.xtraTabPageStrefy});
            // 
            // xtraTabPagePodstawowe
            // 
            this.xtraTabPagePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.xtraTabPagePodstawowe.Name = "xtraTabPagePodstawowe";
            this.xtraTabPagePodstawowe.Size = new System.Drawing.Size(400, 212);
            this.xtraTabPagePodstawowe.Text = "Informacje podstawowe";
            // 
            // xtraTabPageZaawansowane
            // 
            this.xtraTabPageZaawansowane.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.additional_info_16x16;
            this.xtraTabPageZaawansowane.Name = "xtraTabPageZaawansowane";
            this.xtraTabPageZaawansowane.PageEnabled = false;
            this.xtraTabPageZaawansowane.PageVisible = false;
            this.xtraTabPageZaawansowane.Size = new System.Drawing.Size(443, 299);
            this.xtraTabPageZaawansowane.Text = "Informacje dodatkowe";
            // 
            // xtraTabPageStrefy
            // 
            this.xtraTabPageStrefy.Controls.Add(this.tableLayoutPanelStrefy);
            this.xtraTabPageStrefy.Name = "xtraTabPageStrefy";
            this.xtraTabPageStrefy.PageEnabled = false;
            this.xtraTabPageStrefy.PageVisible = false;
            this.xtraTabPageStrefy.Size = new System.Drawing.Size(443, 299);
            this.xtraTabPageStrefy.Text = "Strefy";
            // 
            // tableLayoutPanelStrefy
            // 
            this.tableLayoutPanelStrefy.ColumnCount = 5;
            this.tableLayoutPanelStrefy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelStrefy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelStrefy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelStrefy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelStrefy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelStrefy.Controls.Add(this.labelControlStrefa1, 1, 1);
            this.tableLayoutPanelStrefy.Controls.Add(this.labelControlStrefa2, 1, 2);
            this.tableLayoutPanelStrefy.Controls.Add(this.labelControlStrefa3, 1, 3);
            this.tableLayoutPanelStrefy.Controls.Add(this.calcEditStrefa1, 2, 1);
            this.tableLayoutPanelStrefy.Controls.Add(this.calcEditStrefa2, 2, 2);
            this.tableLayoutPanelStrefy.Controls.Add(this.calcEditStrefa3, 2, 3);
            this.tableLayoutPanelStrefy.Controls.Add(this.labelControlStrefa1Jednostka, 3, 1);
            this.tableLayoutPanelStrefy.Controls.Add(this.labelControlStrefa2Jednostka, 3, 2);
            this.tableLayoutPanelStrefy.Controls.Add(this.labelControlStrefa3Jednostka, 3, 3);
            this.tableLayoutPanelStrefy.Controls.Add(this.simpleButtonObliczOdczytCalkowity, 2, 4);
            this.tableLayoutPanelStrefy.Controls.Add(this.labelControlStrefyOdczytCalkowity, 2, 5);
            this.tableLayoutPanelStrefy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelStrefy.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelStrefy.Name = "tableLayoutPanelStrefy";
            this.tableLayoutPanelStrefy.RowCount = 7;
            this.tableLayoutPanelStrefy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStrefy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelStrefy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelStrefy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelStrefy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelStrefy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelStrefy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStrefy.Size = new System.Drawing.Size(443, 299);
            this.tableLayoutPanelStrefy.TabIndex = 0;
            // 
            // labelControlStrefa1
            // 
            this.labelControlStrefa1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlStrefa1.Location = new System.Drawing.Point(39, 76);
            this.labelControlStrefa1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlStrefa1.Name = "labelControlStrefa1";
            this.labelControlStrefa1.Size = new System.Drawing.Size(43, 13);
            this.labelControlStrefa1.TabIndex = 0;
            this.labelControlStrefa1.Text = "Strefa 1:";
            this.labelControlStrefa1.Visible = false;
            // 
            // labelControlStrefa2
            // 
            this.labelControlStrefa2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlStrefa2.Location = new System.Drawing.Point(39, 109);
            this.labelControlStrefa2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlStrefa2.Name = "labelControlStrefa2";
            this.labelControlStrefa2.Size = new System.Drawing.Size(43, 13);
            this.labelControlStrefa2.TabIndex = 3;
            this.labelControlStrefa2.Text = "Strefa 2:";
            this.labelControlStrefa2.Visible = false;
            // 
            // labelControlStrefa3
            // 
            this.labelControlStrefa3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlStrefa3.Location = new System.Drawing.Point(39, 142);
            this.labelControlStrefa3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlStrefa3.Name = "labelControlStrefa3";
            this.labelControlStrefa3.Size = new System.Drawing.Size(43, 13);
            this.labelControlStrefa3.TabIndex = 6;
            this.labelControlStrefa3.Text = "Strefa 3:";
            this.labelControlStrefa3.Visible = false;
            // 
            // calcEditStrefa1
            // 
            this.calcEditStrefa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditStrefa1.Enabled = false;
            this.calcEditStrefa1.Location = new System.Drawing.Point(88, 73);
            this.calcEditStrefa1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.calcEditStrefa1.Name = "calcEditStrefa1";
            this.calcEditStrefa1.Properties.AllowMouseWheel = false;
            this.calcEditStrefa1.Properties.AllowSecondAction = false;
            editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
            this.calcEditStrefa1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditStrefa1.Properties.ShowCloseButton = true;
            this.calcEditStrefa1.Size = new System.Drawing.Size(287, 22);
            this.calcEditStrefa1.TabIndex = 1;
            this.calcEditStrefa1.EnabledChanged += new System.EventHandler(this.calcEditStrefa1_VisibleChanged);
            this.calcEditStrefa1.VisibleChanged += new System.EventHandler(this.calcEditStrefa1_VisibleChanged);
            // 
            // calcEditStrefa2
            // 
            this.calcEditStrefa2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditStrefa2.Enabled = false;
            this.calcEditStrefa2.Location = new System.Drawing.Point(88, 106);
            this.calcEditStrefa2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.calcEditStrefa2.Name = "calcEditStrefa2";
            this.calcEditStrefa2.Properties.AllowMouseWheel = false;
            this.calcEditStrefa2.Properties.AllowSecondAction = false;
            editorButtonImageOptions2.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
            this.calcEditStrefa2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditStrefa2.Properties.ShowCloseButton = true;
            this.calcEditStrefa2.Size = new System.Drawing.Size(287, 22);
            this.calcEditStrefa2.TabIndex = 4;
            this.calcEditStrefa2.EnabledChanged += new System.EventHandler(this.calcEditStrefa2_VisibleChanged);
            this.calcEditStrefa2.VisibleChanged += new System.EventHandler(this.calcEditStrefa2_VisibleChanged);
            // 
            // calcEditStrefa3
            // 
            this.calcEditStrefa3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditStrefa3.Enabled = false;
            this.calcEditStrefa3.Location = new System.Drawing.Point(88, 139);
            this.calcEditStrefa3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.calcEditStrefa3.Name = "calcEditStrefa3";
            this.calcEditStrefa3.Properties.AllowMouseWheel = false;
            this.calcEditStrefa3.Properties.AllowSecondAction = false;
            editorButtonImageOptions3.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
            this.calcEditStrefa3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditStrefa3.Properties.ShowCloseButton = true;
            this.calcEditStrefa3.Size = new System.Drawing.Size(287, 22);
            this.calcEditStrefa3.TabIndex = 7;
            this.calcEditStrefa3.EnabledChanged += new System.EventHandler(this.calcEditStrefa3_VisibleChanged);
            this.calcEditStrefa3.VisibleChanged += new System.EventHandler(this.calcEditStrefa3_VisibleChanged);
            // 
            // labelControlStrefa1Jednostka
            // 
            this.labelControlStrefa1Jednostka.Location = new System.Drawing.Point(381, 76);
            this.labelControlStrefa1Jednostka.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlStrefa1Jednostka.Name = "labelControlStrefa1Jednostka";
            this.labelControlStrefa1Jednostka.Size = new System.Drawing.Size(21, 13);
            this.labelControlStrefa1Jednostka.TabIndex = 2;
            this.labelControlStrefa1Jednostka.Text = "kWh";
            this.labelControlStrefa1Jednostka.Visible = false;
            // 
            // labelControlStrefa2Jednostka
            // 
            this.labelControlStrefa2Jednostka.Location = new System.Drawing.Point(381, 109);
            this.labelControlStrefa2Jednostka.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlStrefa2Jednostka.Name = "labelControlStrefa2Jednostka";
            this.labelControlStrefa2Jednostka.Size = new System.Drawing.Size(21, 13);
            this.labelControlStrefa2Jednostka.TabIndex = 5;
            this.labelControlStrefa2Jednostka.Text = "kWh";
            this.labelControlStrefa2Jednostka.Visible = false;
            // 
            // labelControlStrefa3Jednostka
            // 
            this.labelControlStrefa3Jednostka.Location = new System.Drawing.Point(381, 142);
            this.labelControlStrefa3Jednostka.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlStrefa3Jednostka.Name = "labelControlStrefa3Jednostka";
            this.labelControlStrefa3Jednostka.Size = new System.Drawing.Size(21, 13);
            this.labelControlStrefa3Jednostka.TabIndex = 8;
            this.labelControlStrefa3Jednostka.Text = "kWh";
            this.labelControlStrefa3Jednostka.Visible = false;
            // 
            // simpleButtonObliczOdczytCalkowity
            // 
            this.simpleButtonObliczOdczytCalkowity.AutoSize = true;
            this.simpleButtonObliczOdczytCalkowity.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButtonObliczOdczytCalkowity.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonObliczOdczytCalkowity.ImageOptions.Image")));
            this.simpleButtonObliczOdczytCalkowity.Location = new System.Drawing.Point(236, 172);
            this.simpleButtonObliczOdczytCalkowity.Name = "simpleButtonObliczOdczytCalkowity";
            this.simpleButtonObliczOdczytCalkowity.Size = new System.Drawing.Size(139, 22);
            this.simpleButtonObliczOdczytCalkowity.TabIndex = 9;
            this.simpleButtonObliczOdczytCalkowity.Text = "Oblicz odczyt całkowity";
            this.simpleButtonObliczOdczytCalkowity.Click += new System.EventHandler(this.simpleButtonObliczOdczytCalkowity_Click);
            // 
            // labelControlStrefyOdczytCalkowity
            // 
            this.labelControlStrefyOdczytCalkowity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlStrefyOdczytCalkowity.Location = new System.Drawing.Point(88, 200);
            this.labelControlStrefyOdczytCalkowity.Name = "labelControlStrefyOdczytCalkowity";
            this.labelControlStrefyOdczytCalkowity.Size = new System.Drawing.Size(287, 26);
            this.labelControlStrefyOdczytCalkowity.TabIndex = 10;
            this.labelControlStrefyOdczytCalkowity.Text = "Odczyt całkowity liczony jest jako suma odczytów w poszczególnych strefach";
            // 
            // _BazoweOknoOdczytuLicznikow
            // 
            this.ClientSize = new System.Drawing.Size(410, 337);
            this.Name = "_BazoweOknoOdczytuLicznikow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_BazoweOknoOdczytuLicznikow";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageStrefy.ResumeLayout(false);
            this.tableLayoutPanelStrefy.ResumeLayout(false);
            this.tableLayoutPanelStrefy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStrefa1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStrefa2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditStrefa3.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraTab.XtraTabControl xtraTabControl;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPageZaawansowane;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPageStrefy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStrefy;
        private DevExpress.XtraEditors.LabelControl labelControlStrefa1;
        private DevExpress.XtraEditors.LabelControl labelControlStrefa2;
        private DevExpress.XtraEditors.LabelControl labelControlStrefa3;
        private DralaVel.Kontrolki.MyCalcEdit calcEditStrefa1;
        private DralaVel.Kontrolki.MyCalcEdit calcEditStrefa2;
        private DralaVel.Kontrolki.MyCalcEdit calcEditStrefa3;
        private DevExpress.XtraEditors.LabelControl labelControlStrefa1Jednostka;
        private DevExpress.XtraEditors.LabelControl labelControlStrefa2Jednostka;
        private DevExpress.XtraEditors.LabelControl labelControlStrefa3Jednostka;
        private DevExpress.XtraEditors.SimpleButton simpleButtonObliczOdczytCalkowity;
        private DevExpress.XtraEditors.LabelControl labelControlStrefyOdczytCalkowity;
    }
}
