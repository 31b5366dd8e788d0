namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow
{
    partial class IloscRekordowPlanowanePlatnosci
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
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.tableLayoutPanelKontrolki = new System.Windows.Forms.TableLayoutPanel();
            this.chartControlProcent = new DevExpress.XtraCharts.ChartControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DataOd = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DataDo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.progressBarPrzychody = new DevExpress.XtraEditors.ProgressBarControl();
            this.lbl_IlePrzych = new DevExpress.XtraEditors.LabelControl();
            this.progressBarWydatki = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_IleWyd = new DevExpress.XtraEditors.LabelControl();
            this.chartControlIlosc = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelContener)).BeginInit();
            this.panelContener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanelKontrolki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlProcent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarPrzychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarWydatki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContener
            // 
            this.panelContener.AutoSize = true;
            this.panelContener.Controls.Add(this.tableLayoutPanelKontrolki);
            this.panelContener.Size = new System.Drawing.Size(693, 910);
            // 
            // tableLayoutPanelKontrolki
            // 
            this.tableLayoutPanelKontrolki.AutoSize = true;
            this.tableLayoutPanelKontrolki.ColumnCount = 1;
            this.tableLayoutPanelKontrolki.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelKontrolki.Controls.Add(this.chartControlProcent, 0, 3);
            this.tableLayoutPanelKontrolki.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelKontrolki.Controls.Add(this.labelControl5, 0, 1);
            this.tableLayoutPanelKontrolki.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelKontrolki.Controls.Add(this.chartControlIlosc, 0, 4);
            this.tableLayoutPanelKontrolki.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelKontrolki.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelKontrolki.Name = "tableLayoutPanelKontrolki";
            this.tableLayoutPanelKontrolki.RowCount = 5;
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKontrolki.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKontrolki.Size = new System.Drawing.Size(693, 910);
            this.tableLayoutPanelKontrolki.TabIndex = 2;
            // 
            // chartControlProcent
            // 
            this.chartControlProcent.DataBindings = null;
            this.chartControlProcent.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartControlProcent.Legend.Name = "Default Legend";
            this.chartControlProcent.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlProcent.Location = new System.Drawing.Point(3, 101);
            this.chartControlProcent.MinimumSize = new System.Drawing.Size(0, 400);
            this.chartControlProcent.Name = "chartControlProcent";
            pieSeriesLabel1.TextPattern = "{A}: {V} ({VP:P})";
            series1.Label = pieSeriesLabel1;
            series1.Name = "Series 1";
            series1.View = pieSeriesView1;
            this.chartControlProcent.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControlProcent.Size = new System.Drawing.Size(687, 400);
            this.chartControlProcent.TabIndex = 5;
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
            this.lbl_DataOd.Size = new System.Drawing.Size(18, 13);
            this.lbl_DataOd.TabIndex = 1;
            this.lbl_DataOd.Text = "<b>_</b>";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(47, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(13, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Do";
            // 
            // lbl_DataDo
            // 
            this.lbl_DataDo.AllowHtmlString = true;
            this.lbl_DataDo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_DataDo.Location = new System.Drawing.Point(66, 3);
            this.lbl_DataDo.Name = "lbl_DataDo";
            this.lbl_DataDo.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lbl_DataDo.Size = new System.Drawing.Size(18, 13);
            this.lbl_DataDo.TabIndex = 3;
            this.lbl_DataDo.Text = "<b>_</b>";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.tableLayoutPanel3.Controls.Add(this.progressBarPrzychody, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_IlePrzych, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.progressBarWydatki, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbl_IleWyd, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 47);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(687, 48);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // progressBarPrzychody
            // 
            this.progressBarPrzychody.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarPrzychody.EditValue = "50";
            this.progressBarPrzychody.Location = new System.Drawing.Point(171, 27);
            this.progressBarPrzychody.Name = "progressBarPrzychody";
            this.progressBarPrzychody.Properties.Appearance.BackColor = System.Drawing.Color.Honeydew;
            this.progressBarPrzychody.Properties.Appearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.progressBarPrzychody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.progressBarPrzychody.Properties.EndColor = System.Drawing.Color.DarkSeaGreen;
            this.progressBarPrzychody.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBarPrzychody.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarPrzychody.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarPrzychody.Properties.StartColor = System.Drawing.Color.DarkSeaGreen;
            this.progressBarPrzychody.Size = new System.Drawing.Size(513, 18);
            this.progressBarPrzychody.TabIndex = 7;
            // 
            // lbl_IlePrzych
            // 
            this.lbl_IlePrzych.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lbl_IlePrzych.Appearance.Options.UseForeColor = true;
            this.lbl_IlePrzych.Location = new System.Drawing.Point(158, 29);
            this.lbl_IlePrzych.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lbl_IlePrzych.Name = "lbl_IlePrzych";
            this.lbl_IlePrzych.Size = new System.Drawing.Size(7, 13);
            this.lbl_IlePrzych.TabIndex = 4;
            this.lbl_IlePrzych.Text = "_";
            // 
            // progressBarWydatki
            // 
            this.progressBarWydatki.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarWydatki.EditValue = "50";
            this.progressBarWydatki.Location = new System.Drawing.Point(171, 3);
            this.progressBarWydatki.Name = "progressBarWydatki";
            this.progressBarWydatki.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 244, 244);
            this.progressBarWydatki.Properties.Appearance.BorderColor = System.Drawing.Color.IndianRed;
            this.progressBarWydatki.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.progressBarWydatki.Properties.EndColor = System.Drawing.Color.LightCoral;
            this.progressBarWydatki.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBarWydatki.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarWydatki.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarWydatki.Properties.StartColor = System.Drawing.Color.LightCoral;
            this.progressBarWydatki.Size = new System.Drawing.Size(513, 18);
            this.progressBarWydatki.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(3, 29);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(149, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Ilość planowanych przychodów";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(12, 5);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ilość planowanych wydatków";
            // 
            // lbl_IleWyd
            // 
            this.lbl_IleWyd.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lbl_IleWyd.Appearance.Options.UseForeColor = true;
            this.lbl_IleWyd.Location = new System.Drawing.Point(158, 5);
            this.lbl_IleWyd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lbl_IleWyd.Name = "lbl_IleWyd";
            this.lbl_IleWyd.Size = new System.Drawing.Size(7, 13);
            this.lbl_IleWyd.TabIndex = 3;
            this.lbl_IleWyd.Text = "_";
            // 
            // chartControlIlosc
            // 
            this.chartControlIlosc.DataBindings = null;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControlIlosc.Diagram = xyDiagram1;
            this.chartControlIlosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlIlosc.Legend.Name = "Default Legend";
            this.chartControlIlosc.Location = new System.Drawing.Point(3, 507);
            this.chartControlIlosc.Name = "chartControlIlosc";
            series2.Name = "Series 1";
            series2.View = lineSeriesView1;
            this.chartControlIlosc.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            this.chartControlIlosc.Size = new System.Drawing.Size(687, 400);
            this.chartControlIlosc.TabIndex = 6;
            // 
            // IloscRekordowPlanowanePlatnosci
            // 
            this.AutoSize = true;
            this.Name = "IloscRekordowPlanowanePlatnosci";
            this.Size = new System.Drawing.Size(693, 973);
            ((System.ComponentModel.ISupportInitialize)(this.panelContener)).EndInit();
            this.panelContener.ResumeLayout(false);
            this.panelContener.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanelKontrolki.ResumeLayout(false);
            this.tableLayoutPanelKontrolki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlProcent)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarPrzychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarWydatki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlIlosc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKontrolki;
        private DevExpress.XtraCharts.ChartControl chartControlProcent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lbl_DataOd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbl_DataDo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.ProgressBarControl progressBarPrzychody;
        private DevExpress.XtraEditors.LabelControl lbl_IlePrzych;
        private DevExpress.XtraEditors.ProgressBarControl progressBarWydatki;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_IleWyd;
        private DevExpress.XtraCharts.ChartControl chartControlIlosc;
    }
}
