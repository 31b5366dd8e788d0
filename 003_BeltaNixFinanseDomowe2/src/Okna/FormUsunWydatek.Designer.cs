namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunWydatek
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.radioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.oszczednoscLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.kwotaWydatkuLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tytulWydatkuLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUsunZalaczniki = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(216, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.AutoSize = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_del_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_Zawartosc.Size = new System.Drawing.Size(454, 318);
            this.group_Zawartosc.Text = "Potwierdź usunięcie wydatku";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 321);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(454, 49);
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
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(319, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            this.btn_OK.Text = "Usuń";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Controls.Add(this.radioGroup, 1, 10);
            this.tableLayoutPanel.Controls.Add(this.labelControl6, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.oszczednoscLabelControl, 2, 7);
            this.tableLayoutPanel.Controls.Add(this.kwotaWydatkuLabelControl, 2, 6);
            this.tableLayoutPanel.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl3, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelControl4, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.labelControl2, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.tytulWydatkuLabelControl, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.labelControl7, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.checkEditUsunZalaczniki, 1, 11);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 13;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(450, 273);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // radioGroup
            // 
            this.tableLayoutPanel.SetColumnSpan(this.radioGroup, 2);
            this.radioGroup.Location = new System.Drawing.Point(71, 170);
            this.radioGroup.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.radioGroup.Name = "radioGroup";
            this.radioGroup.Properties.AllowMouseWheel = false;
            this.radioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup.Properties.Columns = 1;
            this.radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "0"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "2")});
            this.radioGroup.Size = new System.Drawing.Size(336, 65);
            this.radioGroup.TabIndex = 16;
            this.radioGroup.EditValueChanged += new System.EventHandler(this.radioGroup_EditValueChanged);
            // 
            // labelControl6
            // 
            this.tableLayoutPanel.SetColumnSpan(this.labelControl6, 2);
            this.labelControl6.Location = new System.Drawing.Point(68, 132);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(313, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Usuwany wydatek jest wynikiem wykonania planowanej płatności";
            this.labelControl6.Visible = false;
            // 
            // oszczednoscLabelControl
            // 
            this.oszczednoscLabelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.oszczednoscLabelControl.Location = new System.Drawing.Point(178, 96);
            this.oszczednoscLabelControl.Name = "oszczednoscLabelControl";
            this.oszczednoscLabelControl.Size = new System.Drawing.Size(7, 13);
            this.oszczednoscLabelControl.TabIndex = 11;
            this.oszczednoscLabelControl.Text = "_";
            // 
            // kwotaWydatkuLabelControl
            // 
            this.kwotaWydatkuLabelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.kwotaWydatkuLabelControl.Location = new System.Drawing.Point(178, 77);
            this.kwotaWydatkuLabelControl.Name = "kwotaWydatkuLabelControl";
            this.kwotaWydatkuLabelControl.Size = new System.Drawing.Size(7, 13);
            this.kwotaWydatkuLabelControl.TabIndex = 10;
            this.kwotaWydatkuLabelControl.Text = "_";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(30, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl1
            // 
            this.tableLayoutPanel.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(240, 26);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć wybrany wydatek ?\r\nOperacja jest nieodwracalna.";
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(85, 77);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Kwota wydatku:";
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(85, 96);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Zapłacono z:";
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(85, 58);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Tytuł wydatku:";
            // 
            // tytulWydatkuLabelControl
            // 
            this.tytulWydatkuLabelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.tytulWydatkuLabelControl.Location = new System.Drawing.Point(178, 58);
            this.tytulWydatkuLabelControl.Name = "tytulWydatkuLabelControl";
            this.tytulWydatkuLabelControl.Size = new System.Drawing.Size(7, 13);
            this.tytulWydatkuLabelControl.TabIndex = 13;
            this.tytulWydatkuLabelControl.Text = "_";
            // 
            // labelControl7
            // 
            this.labelControl7.AllowHtmlString = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelControl7, 2);
            this.labelControl7.Location = new System.Drawing.Point(68, 151);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(238, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "<b>Planowany wydatek</b>, powiązany z usuwanym:";
            // 
            // checkEditUsunZalaczniki
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditUsunZalaczniki, 2);
            this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(68, 241);
            this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
            this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
            this.checkEditUsunZalaczniki.Properties.Caption = "Usuń plik załącznika do kosza";
            this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(161, 19);
            this.checkEditUsunZalaczniki.TabIndex = 17;
            // 
            // FormUsunWydatek
            // 
            this.ClientSize = new System.Drawing.Size(454, 370);
            this.MinimumSize = new System.Drawing.Size(470, 255);
            this.Name = "FormUsunWydatek";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń wydatek";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            this.group_Zawartosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl oszczednoscLabelControl;
        private DevExpress.XtraEditors.LabelControl kwotaWydatkuLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl tytulWydatkuLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunZalaczniki;
    }
}
