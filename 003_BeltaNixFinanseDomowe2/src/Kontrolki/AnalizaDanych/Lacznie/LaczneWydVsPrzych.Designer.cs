namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Lacznie
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class LaczneWydVsPrzych
    {

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanelKontrolki = new TableLayoutPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lbl_DataOd = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lbl_DataDo = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel3 = new TableLayoutPanel();
            progressBarPrzychody = new DevExpress.XtraEditors.ProgressBarControl();
            lbl_IlePrzych = new DevExpress.XtraEditors.LabelControl();
            progressBarWydatki = new DevExpress.XtraEditors.ProgressBarControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lbl_IleWyd = new DevExpress.XtraEditors.LabelControl();
            xtraScrollableControlDaneDlaWaluty = new DevExpress.XtraEditors.XtraScrollableControl();
            ((ISupportInitialize)panelContener).BeginInit();
            panelContener.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            tableLayoutPanelKontrolki.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(progressBarPrzychody.Properties)).BeginInit();
            ((ISupportInitialize)(progressBarWydatki.Properties)).BeginInit();
            SuspendLayout();
            // 
            // panelContener
            // 
            panelContener.Controls.Add(tableLayoutPanelKontrolki);
            panelContener.Size = new Size(693, 336);
            // 
            // tableLayoutPanelKontrolki
            // 
            tableLayoutPanelKontrolki.AutoSize = true;
            tableLayoutPanelKontrolki.ColumnCount = 1;
            tableLayoutPanelKontrolki.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelKontrolki.Controls.Add(tableLayoutPanel1, 0, 0);
            tableLayoutPanelKontrolki.Controls.Add(labelControl5, 0, 1);
            tableLayoutPanelKontrolki.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanelKontrolki.Controls.Add(xtraScrollableControlDaneDlaWaluty, 0, 3);
            tableLayoutPanelKontrolki.Dock = DockStyle.Fill;
            tableLayoutPanelKontrolki.Location = new Point(0, 0);
            tableLayoutPanelKontrolki.Name = "tableLayoutPanelKontrolki";
            tableLayoutPanelKontrolki.RowCount = 4;
            tableLayoutPanelKontrolki.RowStyles.Add(new RowStyle());
            tableLayoutPanelKontrolki.RowStyles.Add(new RowStyle());
            tableLayoutPanelKontrolki.RowStyles.Add(new RowStyle());
            tableLayoutPanelKontrolki.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelKontrolki.Size = new Size(693, 336);
            tableLayoutPanelKontrolki.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 624F));
            tableLayoutPanel1.Controls.Add(labelControl3, 0, 0);
            tableLayoutPanel1.Controls.Add(lbl_DataOd, 1, 0);
            tableLayoutPanel1.Controls.Add(labelControl4, 2, 0);
            tableLayoutPanel1.Controls.Add(lbl_DataDo, 3, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
            tableLayoutPanel1.Size = new Size(687, 19);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Dock = DockStyle.Right;
            labelControl3.Location = new Point(3, 3);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(14, 13);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "Od";
            // 
            // lbl_DataOd
            // 
            lbl_DataOd.AllowHtmlString = true;
            lbl_DataOd.Dock = DockStyle.Left;
            lbl_DataOd.Location = new Point(23, 3);
            lbl_DataOd.Name = "lbl_DataOd";
            lbl_DataOd.Padding = new Padding(0, 0, 10, 0);
            lbl_DataOd.Size = new Size(17, 13);
            lbl_DataOd.TabIndex = 1;
            lbl_DataOd.Text = "_";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Dock = DockStyle.Right;
            labelControl4.Location = new Point(46, 3);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(13, 13);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "Do";
            // 
            // lbl_DataDo
            // 
            lbl_DataDo.AllowHtmlString = true;
            lbl_DataDo.Dock = DockStyle.Left;
            lbl_DataDo.Location = new Point(65, 3);
            lbl_DataDo.Name = "lbl_DataDo";
            lbl_DataDo.Padding = new Padding(0, 0, 10, 0);
            lbl_DataDo.Size = new Size(17, 13);
            lbl_DataDo.TabIndex = 3;
            lbl_DataDo.Text = "_";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            labelControl5.Appearance.Options.UseForeColor = true;
            labelControl5.Location = new Point(3, 28);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(133, 13);
            labelControl5.TabIndex = 2;
            labelControl5.Text = "Wprowadzono do programu";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(progressBarPrzychody, 2, 1);
            tableLayoutPanel3.Controls.Add(lbl_IlePrzych, 1, 1);
            tableLayoutPanel3.Controls.Add(progressBarWydatki, 2, 0);
            tableLayoutPanel3.Controls.Add(labelControl2, 0, 1);
            tableLayoutPanel3.Controls.Add(labelControl1, 0, 0);
            tableLayoutPanel3.Controls.Add(lbl_IleWyd, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Top;
            tableLayoutPanel3.Location = new Point(3, 47);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.Size = new Size(687, 48);
            tableLayoutPanel3.TabIndex = 3;
            // 
            // progressBarPrzychody
            // 
            progressBarPrzychody.Dock = DockStyle.Top;
            progressBarPrzychody.EditValue = "50";
            progressBarPrzychody.Location = new Point(105, 27);
            progressBarPrzychody.Name = "progressBarPrzychody";
            progressBarPrzychody.Properties.Appearance.BackColor = Color.Honeydew;
            progressBarPrzychody.Properties.Appearance.BorderColor = Color.ForestGreen;
            progressBarPrzychody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            progressBarPrzychody.Properties.EndColor = Color.DarkSeaGreen;
            progressBarPrzychody.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            progressBarPrzychody.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            progressBarPrzychody.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            progressBarPrzychody.Properties.StartColor = Color.DarkSeaGreen;
            progressBarPrzychody.Size = new Size(579, 18);
            progressBarPrzychody.TabIndex = 7;
            // 
            // lbl_IlePrzych
            // 
            lbl_IlePrzych.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            lbl_IlePrzych.Appearance.Options.UseForeColor = true;
            lbl_IlePrzych.Location = new Point(92, 29);
            lbl_IlePrzych.Margin = new Padding(3, 5, 3, 3);
            lbl_IlePrzych.Name = "lbl_IlePrzych";
            lbl_IlePrzych.Size = new Size(7, 13);
            lbl_IlePrzych.TabIndex = 4;
            lbl_IlePrzych.Text = "_";
            // 
            // progressBarWydatki
            // 
            progressBarWydatki.Dock = DockStyle.Top;
            progressBarWydatki.EditValue = "50";
            progressBarWydatki.Location = new Point(105, 3);
            progressBarWydatki.Name = "progressBarWydatki";
            progressBarWydatki.Properties.Appearance.BackColor = Color.FromArgb(255, 244, 244);
            progressBarWydatki.Properties.Appearance.BorderColor = Color.IndianRed;
            progressBarWydatki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            progressBarWydatki.Properties.EndColor = Color.LightCoral;
            progressBarWydatki.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            progressBarWydatki.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            progressBarWydatki.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            progressBarWydatki.Properties.StartColor = Color.LightCoral;
            progressBarWydatki.Size = new Size(579, 18);
            progressBarWydatki.TabIndex = 6;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Dock = DockStyle.Right;
            labelControl2.Location = new Point(3, 29);
            labelControl2.Margin = new Padding(3, 5, 3, 3);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(83, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Ilość przychodów";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Dock = DockStyle.Right;
            labelControl1.Location = new Point(12, 5);
            labelControl1.Margin = new Padding(3, 5, 3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(74, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Ilość wydatków";
            // 
            // lbl_IleWyd
            // 
            lbl_IleWyd.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            lbl_IleWyd.Appearance.Options.UseForeColor = true;
            lbl_IleWyd.Location = new Point(92, 5);
            lbl_IleWyd.Margin = new Padding(3, 5, 3, 3);
            lbl_IleWyd.Name = "lbl_IleWyd";
            lbl_IleWyd.Size = new Size(7, 13);
            lbl_IleWyd.TabIndex = 3;
            lbl_IleWyd.Text = "_";
            // 
            // xtraScrollableControlDaneDlaWaluty
            // 
            xtraScrollableControlDaneDlaWaluty.Dock = DockStyle.Fill;
            xtraScrollableControlDaneDlaWaluty.Location = new Point(3, 101);
            xtraScrollableControlDaneDlaWaluty.Name = "xtraScrollableControlDaneDlaWaluty";
            xtraScrollableControlDaneDlaWaluty.Size = new Size(687, 232);
            xtraScrollableControlDaneDlaWaluty.TabIndex = 6;
            // 
            // LaczneWydVsPrzych
            // 
            Name = "LaczneWydVsPrzych";
            Size = new Size(693, 401);
            ((ISupportInitialize)panelContener).EndInit();
            panelContener.ResumeLayout(false);
            panelContener.PerformLayout();
            ((ISupportInitialize)errorProvider).EndInit();
            tableLayoutPanelKontrolki.ResumeLayout(false);
            tableLayoutPanelKontrolki.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(progressBarPrzychody.Properties)).EndInit();
            ((ISupportInitialize)(progressBarWydatki.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }

}
