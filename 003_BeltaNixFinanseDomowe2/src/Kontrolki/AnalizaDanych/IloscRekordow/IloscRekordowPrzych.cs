/*
 * Counts income records for analysis. odswiezDane takes the records chosen for analysis from
 * vPrzychody, narrows them to the date range, and shows the counts in a label, a progress bar, a
 * pie chart and a cumulative line chart. The chart methods only add titles, series and points, so
 * wyczyscDane has to empty everything between refreshes or the charts stack up.
 * odswiezPrzedzialDat derives the range from the records' own dates, and ustawBindowania and
 * zwolnijZasoby attach and detach _ListChanged on the same list.
 */
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow
{
    public class IloscRekordowPrzych : _BazowaPodIloscRekordow
    {
        #region Konstruktor(y)

        public IloscRekordowPrzych()
        {
            InitializeComponent();

            // Kolory
            progressBarPrzychody.Properties.StartColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.Properties.EndColor = UstawieniaProgramu.PrzychodyKolorWykresu;
            progressBarPrzychody.BackColor = UstawieniaProgramu.KolorPrzychodow;
        }

        #endregion

        #region Publiczne metody

        protected override void przetlumaczInterfejs()
        {
            base.przetlumaczInterfejs();

            labelControl3.Text = t("Od");
            labelControl4.Text = t("Do");
            labelControl5.Text = t("Wprowadzono do programu");

            labelControl2.Text = t("Ilość przychodów");
        }

        #endregion

        #region Metody prywatne i chronione

        /// <summary>
        /// As in IloscRekordowWydVsPrzych, for one kind of record: the label and the bar show
        /// "in range/total", the pie splits the total into records in the range and the rest, and
        /// the line chart counts the records in the range day by day, cumulatively.
        /// </summary>
        protected override void odswiezDane(IOknoGlowneView dane, DateTime dataPoczatek, DateTime dataKoniec)
        {
            var wszystkie = PrzychodyHelper.WybierzDoAnaliz(dane?.vPrzychody);
            var wPrzedziale = PrzychodyHelper.WybierzZPrzedzialuDat(wszystkie, dataPoczatek, dataKoniec);

            var ileWszystkich = wszystkie.Count;
            var ile = wPrzedziale.Count;

            // The outside slice is the difference between the counts; for example, 40 records in
            // all with 10 in range gives slices of 10 and 30.
            ustawWykresProcentowy(ile, ileWszystkich - ile, dataPoczatek, dataKoniec);

            lbl_IlePrzych.Text = $"{ile}/{ileWszystkich}";

            // With no records the maximum falls back to 1, so the bar has a valid range and shows
            // empty at position 0.
            progressBarPrzychody.Properties.Maximum = ileWszystkich <= 0 ? 1 : ileWszystkich;
            progressBarPrzychody.Position = ile;

            // The percentage is added only when there is a total, which avoids dividing by zero.
            // For example, 10 of 40 gives "10/40 (25%)", and 1 of 3 gives 33.33333333333% because
            // trailing zeros are dropped.
            if (ileWszystkich > 0)
            {
                lbl_IlePrzych.Text += $" ({((double)ile / (double)ileWszystkich * 100):#,##0.###########}%)";
            }

            // The bold tags render because both labels have AllowHtmlString set.
            lbl_DataOd.Text = $"<b>{dataPoczatek.ToLongDateString()}</b>";
            lbl_DataDo.Text = $"<b>{dataKoniec.ToLongDateString()}</b>";

            ustawWykresIlosciowy(wPrzedziale, dataPoczatek, dataKoniec);
        }

        private void ustawWykresIlosciowy(List<vPrzychod> rekordy, DateTime? dataPoczatek, DateTime? dataKoniec)
        {
            chartControlIlosc.Titles.Add(new ChartTitle()
            {
                Text = $"{t("Ilość przychodów")}  ({dataPoczatek?.ToShortDateString()} ÷ {dataKoniec?.ToShortDateString()})",
                Font = new Font(Font, FontStyle.Bold)
            });

            var seria = new Series(t("Przychody"), ViewType.Line);
            seria.View.Color = UstawieniaProgramu.PrzychodyKolorWykresu;

            int narastajaco = 0;
            // Records are grouped by the calendar day of DataDodania, in ascending order, and each
            // point holds the running total through that day. Days without records get no point,
            // so 2 records on the 1st and 3 on the 3rd give the points 2 and 5.
            foreach (var dzien in rekordy.GroupBy(w => w.DataDodania.Date).OrderBy(o => o.Key))
            {
                narastajaco += dzien.Count();
                seria.Points.AddPoint(dzien.Key, (double)narastajaco);
            }

            chartControlIlosc.Series.Add(seria);
        }

        private void ustawWykresProcentowy(int ileWPrzedziale, int ilePozaPrzedzialem, DateTime? dataPoczatek, DateTime? dataKoniec)
        {
            // Series[0] is the pie series built in InitializeComponent, whose label pattern shows
            // the name, the count and the share.
            var wPrzedziale = new SeriesPoint(t("W przedziale dat"), ileWPrzedziale);
            wPrzedziale.Color = UstawieniaProgramu.PrzychodyKolorWykresu;
            chartControlProcent.Series[0].Points.Add(wPrzedziale);

            var pozaPrzedzialem = new SeriesPoint(t("Poza przedziałem dat"), ilePozaPrzedzialem);
            pozaPrzedzialem.Color = UstawieniaProgramu.KolorPrzychodow;
            chartControlProcent.Series[0].Points.Add(pozaPrzedzialem);

            chartControlProcent.Titles.Add(new ChartTitle()
            {
                Text = $"{t("Ilość przychodów")}  ({dataPoczatek?.ToShortDateString()} ÷ {dataKoniec?.ToShortDateString()})",
                Font = new Font(Font, FontStyle.Bold)
            });
        }

        protected override void odswiezPrzedzialDat(IOknoGlowneView dane)
        {
            base.odswiezPrzedzialDat(dane);

            // The end is the midnight after the latest record's date, so a record added at 14:30
            // on the 5th gives an end of 00:00 on the 6th, covering that whole day.
            ustawPrzedzialDat(minimalnaData(dane?.vPrzychody).Date, maksymalnaData(dane?.vPrzychody).Date.AddDays(1));
        }

        protected override void wyczyscDane()
        {
            // The pie keeps its designer series and only loses its points. The line chart drops
            // all its series because each refresh adds a new one.
            chartControlProcent.Series[0].Points.Clear();
            chartControlProcent.Titles.Clear();

            chartControlIlosc.Titles.Clear();
            for (int i = 0; i < chartControlIlosc.Series.Count; i++)
            {
                chartControlIlosc.Series[i].Points.Clear();
            }
            chartControlIlosc.Series.Clear();

            lbl_DataOd.Text = " ";
            lbl_DataDo.Text = " ";

            lbl_IlePrzych.Text = " ";

            // Resetting the maximum to 1 matches the floor that odswiezDane applies when there are
            // no records.
            progressBarPrzychody.Position = 0;
            progressBarPrzychody.Properties.Minimum = 0;
            progressBarPrzychody.Properties.Maximum = 1;
        }

        protected override Control zwrocKontrolkeDoWydruku()
        {
            // The line chart is printed only when it has focus; otherwise the pie is printed.
            return ActiveControl == chartControlIlosc ? chartControlIlosc : (Control)chartControlProcent;
        }

        protected override void ustawBindowania(IOknoGlowneView dane)
        {
            base.ustawBindowania(dane);

            if (dane != null)
            {
                dane.vPrzychody.ListChanged += _ListChanged;
            }
        }

        protected override void zwolnijZasoby()
        {
            if (_dane != null)
            {
                // This detaches the same handler that ustawBindowania attached, so the list stops
                // calling into this control once it is released.
                _dane.vPrzychody.ListChanged -= _ListChanged;
            }

            base.zwolnijZasoby();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Ukryte

        #region InitializeComponent

        /// <summary>
        /// panelContener and errorProvider come from the base control. The designer texts and the
        /// bar's EditValue are replaced at run time by przetlumaczInterfejs, wyczyscDane and
        /// odswiezDane.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel3 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView3 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chartControlIlosc = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelContener)).BeginInit();
            this.panelContener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanelKontrolki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlProcent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarPrzychody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContener
            // 
            this.panelContener.AutoScroll = true;
            this.panelContener.AutoSize = true;
            this.panelContener.Controls.Add(this.tableLayoutPanelKontrolki);
            this.panelContener.Size = new System.Drawing.Size(621, 910);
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
            this.tableLayoutPanelKontrolki.Size = new System.Drawing.Size(621, 910);
            this.tableLayoutPanelKontrolki.TabIndex = 1;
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
            pieSeriesLabel3.TextPattern = "{A}: {V} ({VP:P})";
            series3.Label = pieSeriesLabel3;
            series3.Name = "Series 1";
            series3.View = pieSeriesView3;
            this.chartControlProcent.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series3};
            this.chartControlProcent.Size = new System.Drawing.Size(615, 400);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(615, 19);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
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
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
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
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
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
            this.tableLayoutPanel3.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 47);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(615, 48);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // progressBarPrzychody
            // 
            this.progressBarPrzychody.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarPrzychody.EditValue = "50";
            this.progressBarPrzychody.Location = new System.Drawing.Point(105, 27);
            this.progressBarPrzychody.Name = "progressBarPrzychody";
            this.progressBarPrzychody.Properties.Appearance.BackColor = System.Drawing.Color.Honeydew;
            this.progressBarPrzychody.Properties.Appearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.progressBarPrzychody.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.progressBarPrzychody.Properties.EndColor = System.Drawing.Color.DarkSeaGreen;
            this.progressBarPrzychody.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBarPrzychody.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarPrzychody.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarPrzychody.Properties.StartColor = System.Drawing.Color.DarkSeaGreen;
            this.progressBarPrzychody.Size = new System.Drawing.Size(507, 18);
            this.progressBarPrzychody.TabIndex = 7;
            // 
            // lbl_IlePrzych
            // 
            this.lbl_IlePrzych.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lbl_IlePrzych.Appearance.Options.UseForeColor = true;
            this.lbl_IlePrzych.Location = new System.Drawing.Point(92, 29);
            this.lbl_IlePrzych.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lbl_IlePrzych.Name = "lbl_IlePrzych";
            this.lbl_IlePrzych.Size = new System.Drawing.Size(7, 13);
            this.lbl_IlePrzych.TabIndex = 4;
            this.lbl_IlePrzych.Text = "_";
            // 
            // 
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(3, 29);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Ilość przychodów";
            // 
            // 
            // 
            // 
            // 
            // chartControlIlosc
            // 
            this.chartControlIlosc.DataBindings = null;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControlIlosc.Diagram = xyDiagram2;
            this.chartControlIlosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlIlosc.Legend.Name = "Default Legend";
            this.chartControlIlosc.Location = new System.Drawing.Point(3, 507);
            this.chartControlIlosc.Name = "chartControlIlosc";
            series4.Name = "Series 1";
            series4.View = lineSeriesView3;
            this.chartControlIlosc.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series4};
            this.chartControlIlosc.Size = new System.Drawing.Size(615, 400);
            this.chartControlIlosc.TabIndex = 6;
            // 
            // IloscRekordowPrzych
            // 
            this.AutoSize = true;
            this.Name = "IloscRekordowPrzych";
            this.Size = new System.Drawing.Size(621, 973);
            ((System.ComponentModel.ISupportInitialize)(this.panelContener)).EndInit();
            this.panelContener.ResumeLayout(false);
            this.panelContener.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanelKontrolki.ResumeLayout(false);
            this.tableLayoutPanelKontrolki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlProcent)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarPrzychody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlIlosc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKontrolki;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbl_IlePrzych;
        private DevExpress.XtraCharts.ChartControl chartControlProcent;
        private DevExpress.XtraEditors.ProgressBarControl progressBarPrzychody;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lbl_DataOd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbl_DataDo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraCharts.ChartControl chartControlIlosc;

        #endregion
    }
}
