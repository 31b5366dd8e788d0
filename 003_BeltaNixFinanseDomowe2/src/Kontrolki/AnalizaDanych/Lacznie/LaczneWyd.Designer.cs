namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Lacznie
{
    partial class LaczneWyd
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanelKontrolki = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lbl_DataOd = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lbl_DataDo = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            progressBarWydatki = new DevExpress.XtraEditors.ProgressBarControl();
            lbl_IleWyd = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            xtraScrollableControlDaneDlaWaluty = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)panelContener).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            tableLayoutPanelKontrolki.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBarWydatki.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelContener
            // 
            panelContener.Size = new System.Drawing.Size(693, 219);
            // 
            // tableLayoutPanelKontrolki
            // 
            tableLayoutPanelKontrolki.AutoSize = true;
            tableLayoutPanelKontrolki.ColumnCount = 1;
            tableLayoutPanelKontrolki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelKontrolki.Controls.Add(tableLayoutPanel1, 0, 0);
            tableLayoutPanelKontrolki.Controls.Add(labelControl5, 0, 1);
            tableLayoutPanelKontrolki.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanelKontrolki.Controls.Add(xtraScrollableControlDaneDlaWaluty, 0, 3);
            tableLayoutPanelKontrolki.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelKontrolki.Location = new System.Drawing.Point(0, 65);
            tableLayoutPanelKontrolki.Name = "tableLayoutPanelKontrolki";
            tableLayoutPanelKontrolki.RowCount = 4;
            tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelKontrolki.Size = new System.Drawing.Size(693, 219);
            tableLayoutPanelKontrolki.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 624F));
            tableLayoutPanel1.Controls.Add(labelControl3, 0, 0);
            tableLayoutPanel1.Controls.Add(lbl_DataOd, 1, 0);
            tableLayoutPanel1.Controls.Add(labelControl4, 2, 0);
            tableLayoutPanel1.Controls.Add(lbl_DataDo, 3, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            tableLayoutPanel1.Size = new System.Drawing.Size(687, 19);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl3.Location = new System.Drawing.Point(3, 3);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(14, 13);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "Od";
            // 
            // lbl_DataOd
            // 
            lbl_DataOd.AllowHtmlString = true;
            lbl_DataOd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            lbl_DataOd.Appearance.Options.UseForeColor = true;
            lbl_DataOd.Dock = System.Windows.Forms.DockStyle.Left;
            lbl_DataOd.Location = new System.Drawing.Point(23, 3);
            lbl_DataOd.Name = "lbl_DataOd";
            lbl_DataOd.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lbl_DataOd.Size = new System.Drawing.Size(17, 13);
            lbl_DataOd.TabIndex = 1;
            lbl_DataOd.Text = "_";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl4.Location = new System.Drawing.Point(46, 3);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(13, 13);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "Do";
            // 
            // lbl_DataDo
            // 
            lbl_DataDo.AllowHtmlString = true;
            lbl_DataDo.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            lbl_DataDo.Appearance.Options.UseForeColor = true;
            lbl_DataDo.Dock = System.Windows.Forms.DockStyle.Left;
            lbl_DataDo.Location = new System.Drawing.Point(65, 3);
            lbl_DataDo.Name = "lbl_DataDo";
            lbl_DataDo.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            lbl_DataDo.Size = new System.Drawing.Size(17, 13);
            lbl_DataDo.TabIndex = 3;
            lbl_DataDo.Text = "_";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            labelControl5.Appearance.Options.UseForeColor = true;
            labelControl5.Location = new System.Drawing.Point(3, 28);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(133, 13);
            labelControl5.TabIndex = 2;
            labelControl5.Text = "Wprowadzono do programu";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(progressBarWydatki, 2, 0);
            tableLayoutPanel3.Controls.Add(lbl_IleWyd, 1, 0);
            tableLayoutPanel3.Controls.Add(labelControl2, 0, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 47);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(687, 24);
            tableLayoutPanel3.TabIndex = 3;
            // 
            // progressBarWydatki
            // 
            progressBarWydatki.Dock = System.Windows.Forms.DockStyle.Top;
            progressBarWydatki.EditValue = "50";
            progressBarWydatki.Location = new System.Drawing.Point(105, 3);
            progressBarWydatki.Name = "progressBarWydatki";
            progressBarWydatki.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 244, 244);
            progressBarWydatki.Properties.Appearance.BorderColor = System.Drawing.Color.IndianRed;
            progressBarWydatki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            progressBarWydatki.Properties.EndColor = System.Drawing.Color.LightCoral;
            progressBarWydatki.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            progressBarWydatki.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            progressBarWydatki.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            progressBarWydatki.Properties.StartColor = System.Drawing.Color.LightCoral;
            progressBarWydatki.Size = new System.Drawing.Size(579, 18);
            progressBarWydatki.TabIndex = 7;
            // 
            // lbl_IleWyd
            // 
            lbl_IleWyd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            lbl_IleWyd.Appearance.Options.UseForeColor = true;
            lbl_IleWyd.Location = new System.Drawing.Point(92, 5);
            lbl_IleWyd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            lbl_IleWyd.Name = "lbl_IleWyd";
            lbl_IleWyd.Size = new System.Drawing.Size(7, 13);
            lbl_IleWyd.TabIndex = 4;
            lbl_IleWyd.Text = "_";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl2.Location = new System.Drawing.Point(3, 5);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(83, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Ilość wydatków";
            // 
            // xtraScrollableControlDaneDlaWaluty
            // 
            xtraScrollableControlDaneDlaWaluty.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControlDaneDlaWaluty.Location = new System.Drawing.Point(3, 77);
            xtraScrollableControlDaneDlaWaluty.Name = "xtraScrollableControlDaneDlaWaluty";
            xtraScrollableControlDaneDlaWaluty.Size = new System.Drawing.Size(687, 139);
            xtraScrollableControlDaneDlaWaluty.TabIndex = 6;
            // 
            // LaczneWyd
            // 
            Controls.Add(tableLayoutPanelKontrolki);
            Name = "LaczneWyd";
            Size = new System.Drawing.Size(693, 284);
            Controls.SetChildIndex(panelContener, 0);
            Controls.SetChildIndex(tableLayoutPanelKontrolki, 0);
            ((System.ComponentModel.ISupportInitialize)panelContener).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            tableLayoutPanelKontrolki.ResumeLayout(false);
            tableLayoutPanelKontrolki.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)progressBarWydatki.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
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
        private DevExpress.XtraEditors.ProgressBarControl progressBarWydatki;
        private DevExpress.XtraEditors.LabelControl lbl_IleWyd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlDaneDlaWaluty;
    }
}
