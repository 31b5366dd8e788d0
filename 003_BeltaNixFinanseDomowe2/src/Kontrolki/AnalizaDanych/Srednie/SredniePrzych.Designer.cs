namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Srednie
{
    partial class SredniePrzych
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelKontrolki = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DataOd = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DataDo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.progressBarPrzychody = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_IlePrzych = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControlDaneDlaWaluty = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelContener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanelKontrolki.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarPrzychody.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContener
            // 
            this.panelContener.Size = new System.Drawing.Size(693, 268);
            // 
            // tableLayoutPanelKontrolki
            // 
            this.tableLayoutPanelKontrolki.AutoSize = true;
            this.tableLayoutPanelKontrolki.ColumnCount = 1;
            this.tableLayoutPanelKontrolki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelKontrolki.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelKontrolki.Controls.Add(this.labelControl5, 0, 1);
            this.tableLayoutPanelKontrolki.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelKontrolki.Controls.Add(this.xtraScrollableControlDaneDlaWaluty, 0, 3);
            this.tableLayoutPanelKontrolki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKontrolki.Location = new System.Drawing.Point(0, 65);
            this.tableLayoutPanelKontrolki.Name = "tableLayoutPanelKontrolki";
            this.tableLayoutPanelKontrolki.RowCount = 4;
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelKontrolki.Size = new System.Drawing.Size(693, 268);
            this.tableLayoutPanelKontrolki.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 624F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DataOd, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DataDo, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(687, 19);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Od";
            // 
            // lbl_DataOd
            // 
            this.lbl_DataOd.AllowHtmlString = true;
            this.lbl_DataOd.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_DataOd.Location = new System.Drawing.Point(23, 3);
            this.lbl_DataOd.Name = "lbl_DataOd";
            this.lbl_DataOd.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lbl_DataOd.Size = new System.Drawing.Size(17, 13);
            this.lbl_DataOd.TabIndex = 1;
            this.lbl_DataOd.Text = "_";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(46, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(13, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Do";
            // 
            // lbl_DataDo
            // 
            this.lbl_DataDo.AllowHtmlString = true;
            this.lbl_DataDo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_DataDo.Location = new System.Drawing.Point(65, 3);
            this.lbl_DataDo.Name = "lbl_DataDo";
            this.lbl_DataDo.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lbl_DataDo.Size = new System.Drawing.Size(17, 13);
            this.lbl_DataDo.TabIndex = 3;
            this.lbl_DataDo.Text = "_";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(3, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(133, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Wprowadzono do programu";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.progressBarPrzychody, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbl_IlePrzych, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 47);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(687, 24);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // progressBarPrzychody
            // 
            this.progressBarPrzychody.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarPrzychody.EditValue = "50";
            this.progressBarPrzychody.Location = new System.Drawing.Point(96, 3);
            this.progressBarPrzychody.Name = "progressBarPrzychody";
            this.progressBarPrzychody.Properties.Appearance.BackColor = System.Drawing.Color.Honeydew;
            this.progressBarPrzychody.Properties.Appearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.progressBarPrzychody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.progressBarPrzychody.Properties.EndColor = System.Drawing.Color.DarkSeaGreen;
            this.progressBarPrzychody.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBarPrzychody.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarPrzychody.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarPrzychody.Properties.StartColor = System.Drawing.Color.DarkSeaGreen;
            this.progressBarPrzychody.Size = new System.Drawing.Size(588, 18);
            this.progressBarPrzychody.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(3, 5);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ilość przychodów";
            // 
            // lbl_IlePrzych
            // 
            this.lbl_IlePrzych.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lbl_IlePrzych.Appearance.Options.UseForeColor = true;
            this.lbl_IlePrzych.Location = new System.Drawing.Point(83, 5);
            this.lbl_IlePrzych.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lbl_IlePrzych.Name = "lbl_IlePrzych";
            this.lbl_IlePrzych.Size = new System.Drawing.Size(7, 13);
            this.lbl_IlePrzych.TabIndex = 3;
            this.lbl_IlePrzych.Text = "_";
            // 
            // xtraScrollableControlDaneDlaWaluty
            // 
            this.xtraScrollableControlDaneDlaWaluty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlDaneDlaWaluty.Location = new System.Drawing.Point(3, 77);
            this.xtraScrollableControlDaneDlaWaluty.Name = "xtraScrollableControlDaneDlaWaluty";
            this.xtraScrollableControlDaneDlaWaluty.Size = new System.Drawing.Size(687, 188);
            this.xtraScrollableControlDaneDlaWaluty.TabIndex = 6;
            // 
            // SredniePrzych
            // 
            this.Controls.Add(this.tableLayoutPanelKontrolki);
            this.Name = "SredniePrzych";
            this.Size = new System.Drawing.Size(693, 333);
            this.Controls.SetChildIndex(this.panelContener, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelKontrolki, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelContener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanelKontrolki.ResumeLayout(false);
            this.tableLayoutPanelKontrolki.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarPrzychody.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKontrolki;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lbl_DataOd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbl_DataDo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarPrzychody;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_IlePrzych;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlDaneDlaWaluty;
    }
}
