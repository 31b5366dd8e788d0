namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunZaimportowaneDane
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunZaimportowaneDane));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlUsunDane = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditUsunWydatki = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUsunPrzychody = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUsunPrzelewy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUsunWierzytelnosci = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUsunRowniezWpisZHistorii = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUsunDane)).BeginInit();
            this.groupControlUsunDane.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunWydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunPrzychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunPrzelewy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunWierzytelnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunRowniezWpisZHistorii.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(279, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.AutoSize = true;
            this.group_Zawartosc.CaptionImageOptions.Image = BeltaNix.FinanseDomowe2.Properties.Resources.delete_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Top;
            this.group_Zawartosc.Size = new System.Drawing.Size(517, 277);
            this.group_Zawartosc.Text = "Potwierdź usunięcie zaimportowanych danych";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 284);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(517, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(382, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupControlUsunDane, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsunRowniezWpisZHistorii, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(513, 232);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(30, 20);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(68, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(422, 29);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć zaimportowane dane ?\r\nOperacja jest nieodwracalna.";
            // 
            // groupControlUsunDane
            // 
            this.groupControlUsunDane.AutoSize = true;
            this.groupControlUsunDane.Controls.Add(this.tableLayoutPanel3);
            this.groupControlUsunDane.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlUsunDane.Location = new System.Drawing.Point(65, 65);
            this.groupControlUsunDane.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.groupControlUsunDane.Name = "groupControlUsunDane";
            this.groupControlUsunDane.Size = new System.Drawing.Size(428, 122);
            this.groupControlUsunDane.TabIndex = 0;
            this.groupControlUsunDane.Text = "Które z zaimportowanych danych usunąć";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.checkEditUsunWydatki, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.checkEditUsunPrzychody, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.checkEditUsunPrzelewy, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.checkEditUsunWierzytelnosci, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 20);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(424, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // checkEditUsunWydatki
            // 
            this.checkEditUsunWydatki.Location = new System.Drawing.Point(3, 3);
            this.checkEditUsunWydatki.Name = "checkEditUsunWydatki";
            this.checkEditUsunWydatki.Properties.AutoWidth = true;
            this.checkEditUsunWydatki.Properties.Caption = "Usuń wydatki";
            this.checkEditUsunWydatki.Size = new System.Drawing.Size(86, 19);
            this.checkEditUsunWydatki.TabIndex = 0;
            // 
            // checkEditUsunPrzychody
            // 
            this.checkEditUsunPrzychody.Location = new System.Drawing.Point(3, 28);
            this.checkEditUsunPrzychody.Name = "checkEditUsunPrzychody";
            this.checkEditUsunPrzychody.Properties.AutoWidth = true;
            this.checkEditUsunPrzychody.Properties.Caption = "Usuń przychody";
            this.checkEditUsunPrzychody.Size = new System.Drawing.Size(99, 19);
            this.checkEditUsunPrzychody.TabIndex = 1;
            // 
            // checkEditUsunPrzelewy
            // 
            this.checkEditUsunPrzelewy.Location = new System.Drawing.Point(3, 53);
            this.checkEditUsunPrzelewy.Name = "checkEditUsunPrzelewy";
            this.checkEditUsunPrzelewy.Properties.AutoWidth = true;
            this.checkEditUsunPrzelewy.Properties.Caption = "Usuń przelewy";
            this.checkEditUsunPrzelewy.Size = new System.Drawing.Size(92, 19);
            this.checkEditUsunPrzelewy.TabIndex = 2;
            // 
            // checkEditUsunWierzytelnosci
            // 
            this.checkEditUsunWierzytelnosci.Location = new System.Drawing.Point(3, 78);
            this.checkEditUsunWierzytelnosci.Name = "checkEditUsunWierzytelnosci";
            this.checkEditUsunWierzytelnosci.Properties.AutoWidth = true;
            this.checkEditUsunWierzytelnosci.Properties.Caption = "Usuń wierzytelności";
            this.checkEditUsunWierzytelnosci.Size = new System.Drawing.Size(116, 19);
            this.checkEditUsunWierzytelnosci.TabIndex = 3;
            // 
            // checkEditUsunRowniezWpisZHistorii
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.checkEditUsunRowniezWpisZHistorii, 2);
            this.checkEditUsunRowniezWpisZHistorii.Location = new System.Drawing.Point(40, 190);
            this.checkEditUsunRowniezWpisZHistorii.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.checkEditUsunRowniezWpisZHistorii.Name = "checkEditUsunRowniezWpisZHistorii";
            this.checkEditUsunRowniezWpisZHistorii.Properties.AutoWidth = true;
            this.checkEditUsunRowniezWpisZHistorii.Properties.Caption = "Usuń również wpis z historii importów";
            this.checkEditUsunRowniezWpisZHistorii.Size = new System.Drawing.Size(199, 19);
            this.checkEditUsunRowniezWpisZHistorii.TabIndex = 4;
            // 
            // FormUsunZaimportowaneDane
            // 
            this.ClientSize = new System.Drawing.Size(517, 333);
            this.Name = "FormUsunZaimportowaneDane";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń zaimportowane dane";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            this.group_Zawartosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUsunDane)).EndInit();
            this.groupControlUsunDane.ResumeLayout(false);
            this.groupControlUsunDane.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunWydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunPrzychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunPrzelewy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunWierzytelnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunRowniezWpisZHistorii.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControlUsunDane;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunWydatki;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunPrzychody;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunPrzelewy;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunWierzytelnosci;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunRowniezWpisZHistorii;
    }
}
