/*
 * A dashboard control that compares how much was spent up to today's day of the billing period
 * across several billing periods, shown as a bar chart. The helper object built from the main
 * window supplies the currency list and the chart data. When that list changes, the default
 * currency is selected in the picker. Changing the currency or the checkbox asks the helper to
 * reload, and the helper hands the result back through a callback that either redraws the chart or
 * shows the "too little data" message.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    public class ucTempoWydatkow : BazowaKontrolkaZTlumaczem, IUstawieniaTempoWydatkowKontrolkaNaPulpit
    {
        /// <summary>
        /// Helper that supplies currencies and chart data. It is null when the parameterless
        /// constructor is used and after zwolnijZasoby, which is why the handlers reach it through
        /// ?. calls.
        /// </summary>
        private TempoWydatkowKontrolkaNaPulpicie dane;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditUwzglednijWykluczZAnaliz;
        private DevExpress.XtraEditors.LabelControl labelControlBrakDanych;
        private DevExpress.XtraCharts.ChartControl chartControl;

        public bool UwzglednijWykluczZAnaliz
        {
            // The property is the inverse of the checkbox: it returns true when the box is
            // unchecked.
            get => !checkEditUwzglednijWykluczZAnaliz.Checked;
            private set => checkEditUwzglednijWykluczZAnaliz.Checked = !value;
        }

        /// <summary>
        /// Returns null before the lookup exists, when nothing is selected, or when the selected
        /// value is not a Waluta.
        /// </summary>
        private Waluta wybranaWaluta => lookUpEditWaluty != null && lookUpEditWaluty.EditValue != null ? lookUpEditWaluty.EditValue as Waluta : null;

        public Waluta Waluta => wybranaWaluta;

        public int IloscOstatnichOkresowRozliczeniowych { get; set; } = 3;

        /// <summary>
        /// Sets translated texts and binds the lookup columns to the Skrot, Nazwa and Symbol
        /// properties. The control starts with the "too little data" label shown, and the
        /// designer's sample series is removed so no placeholder bars appear.
        /// </summary>
        public ucTempoWydatkow()
        {
            InitializeComponent();

            labelControl1.Text = t("Waluta");
            lookUpEditWaluty.Properties.NullText = $"[{t("wybierz walutę")}]";

            lookUpEditWaluty.Properties.Columns.Clear();
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Skrot", t("Waluta")));
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Nazwa")));
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", t("Symbol")));

            lookUpEditWaluty.Properties.DisplayMember = "Skrot";

            checkEditUwzglednijWykluczZAnaliz.Text = t("Uwzględnij wszystkie wydatki (pomiń ustawienie \"Wyklucz z analiz\")");

            labelControlBrakDanych.Text = t($"<size=+3>Za mało danych</size><br>Wymagane są dane co najmniej z jednego okresu rozliczeniowego wstecz.");

            tableLayoutPanel1.Visible = false;
            labelControlBrakDanych.Visible = true;

            chartControl.Titles.Clear();
            for (int i = 0; i < chartControl.Series.Count; i++)
            {
                chartControl.Series[i].Points.Clear();
            }

            chartControl.Series.Clear();
        }

        public ucTempoWydatkow(IDaneDlaRaportowNaPulpit dane) : this()
        {
            this.dane = new TempoWydatkowKontrolkaNaPulpicie((IOknoGlowneView)dane);
            ((IOknoGlowneView)dane).ManagerOkresow.OkresPasujacyDoDzisiejszejDaty((System.Collections.Generic.List<AbstractOkres>)null);
            // The handler is attached before ustawKontrolki runs, so the first currency load
            // already selects the default currency and triggers a chart refresh.
            this.dane.Waluty.ListChanged += Waluty_ListChanged;

            ustawKontrolki();
        }

        protected override void zwolnijZasoby()
        {
            // Detaches the handler before disposing the helper. Nulling the field turns any later
            // edit events into no-ops.
            dane.Waluty.ListChanged -= Waluty_ListChanged;
            dane.Dispose();
            dane = null;
            base.zwolnijZasoby();
        }

        private void Waluty_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any change to the list puts the default currency back. Setting EditValue fires
            // EditValueChanged, which reloads the chart; if the default is already selected, this
            // handler triggers no reload.
            if (wybranaWaluta != dane.DomyslnaWaluta)
            {
                lookUpEditWaluty.EditValue = dane.DomyslnaWaluta;
            }

            // With zero or one currency there is nothing to choose, so the picker and its label
            // are hidden.
            lookUpEditWaluty.Visible = dane.Waluty.Count > 1;
            labelControl1.Visible = dane.Waluty.Count > 1;
        }

        private void ustawKontrolki()
        {
            if (lookUpEditWaluty != null)
            {
                // The data source is bound before the currencies are refreshed, so the ListChanged
                // handler works on a populated lookup.
                lookUpEditWaluty.Properties.DataSource = dane?.Waluty;
                dane?.OdswiezWaluty();
            }
        }

        /// <summary>
        /// Both the currency lookup and the checkbox are wired to this handler in
        /// InitializeComponent, so either change reloads the data.
        /// </summary>
        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            dane?.OdswiezDane(this, odswiezWykres);
        }

        /// <summary>
        /// The parameter shadows the field: inside this method, dane is the chart data and not the
        /// helper.
        /// </summary>
        private void odswiezWykres(DaneNaWykresTempoWydatkow dane)
        {
            // A comparison needs the current period plus at least one earlier period. A single
            // point therefore shows the message instead of a chart.
            if (dane.DaneNaWykres.Count < 2)
            {
                tableLayoutPanel1.Visible = false;
                chartControl.Visible = false;
                labelControlBrakDanych.Visible = true;
                return;
            }

            chartControl.Titles.Clear();
            // One is added to the day shown in the title, so a value of 4 reads as day 5.
            chartControl.Titles.Add(
                new ChartTitle
                {
                    Text = t($"Porównanie wydatków do {dane.AktualnyDzienOkresuRozliczeniowego + 1} dnia okresu rozliczeniowego")
                });

            chartControl.Titles[0].Font = new System.Drawing.Font(
                chartControl.Titles[0].Font.FontFamily,
                checkEditUwzglednijWykluczZAnaliz.Font.Size + 1);

            for (int i = 0; i < chartControl.Series.Count; i++)
            {
                chartControl.Series[i].Points.Clear();
            }

            chartControl.Series.Clear();

            Series series = new Series(t("Tempo wydatków"), ViewType.Bar);
            series.View.Color = UstawieniaProgramu.WydatkiKolorWykresu;
            // In the crosshair text, {A:d} formats the point argument and {V:N2} shows the value
            // with two decimals, followed by the currency abbreviation.
            series.CrosshairLabelPattern = t($"Wydatki do {dane.AktualnyDzienOkresuRozliczeniowego + 1} dnia okresu rozliczeniowego {{A:d}}") + System.Environment.NewLine + t("Kwota") + ": {V:N2} " + dane.Waluta.Skrot;
            series.Label.TextPattern = "{V:N2} " + dane.Waluta.Skrot;
            foreach (var d in dane.DaneNaWykres)
            {
                series.Points.Add(new SeriesPoint(d.Key, (double)d.Value));
            }

            chartControl.Series.Add(series);

            XYDiagram diagram = chartControl.Diagram as XYDiagram;

            // usuwam wszystkie linie stałe
            diagram.GetAllAxesY().Last().ConstantLines.Clear();

            // min line
            ConstantLine consLine = new ConstantLine(t("Min"));

            diagram.GetAllAxesY().Last().ConstantLines.Add(consLine);
            // For points of 400, 1000 and 8000, this line sits at 400 and the red max line at
            // 8000.
            consLine.AxisValue = System.Linq.Enumerable.Min(dane.DaneNaWykres, s => s.Value);
            consLine.CheckableInLegend = false;
            consLine.Visible = true;
            consLine.ShowInLegend = false;
            consLine.ShowBehind = false;
            consLine.Title.Visible = true;
            consLine.Title.Text = "Min";
            // The min title goes below its line and the max title above its line.
            consLine.Title.ShowBelowLine = true;
            consLine.Title.Alignment = ConstantLineTitleAlignment.Far;
            consLine.LineStyle.DashStyle = DashStyle.Dash;
            consLine.LineStyle.Thickness = 2;
            consLine.Color = System.Drawing.Color.LimeGreen;

            // max line
            consLine = new ConstantLine(t("Max"));

            diagram.GetAllAxesY().Last().ConstantLines.Add(consLine);
            consLine.AxisValue = System.Linq.Enumerable.Max(dane.DaneNaWykres, s => s.Value);
            consLine.CheckableInLegend = false;
            consLine.Visible = true;
            consLine.ShowInLegend = false;
            consLine.ShowBehind = false;
            consLine.Title.Visible = true;
            consLine.Title.Text = "Max";
            consLine.Title.ShowBelowLine = false;
            consLine.Title.Alignment = ConstantLineTitleAlignment.Far;
            consLine.LineStyle.DashStyle = DashStyle.Dash;
            consLine.LineStyle.Thickness = 2;
            consLine.Color = System.Drawing.Color.Red;

            chartControl.Visible = true;

            tableLayoutPanel1.Visible = true;
            labelControlBrakDanych.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the designer layout, the checkbox fills column 0 and the label and lookup take
        /// columns 1 and 2. The chart sits in row 1 across all three columns. The sample points are
        /// only for design time.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint("20-12-2021", new object[] { 1000D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint("20-11-2021", new object[] { 8000D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint("20-01-2022", new object[] { 400D });
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.checkEditUwzglednijWykluczZAnaliz = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBrakDanych = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUwzglednijWykluczZAnaliz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.chartControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkEditUwzglednijWykluczZAnaliz, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditWaluty, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 100);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(518, 294);
            this.tableLayoutPanel1.TabIndex = 4;
            this.tableLayoutPanel1.Visible = false;
            this.tableLayoutPanel1.SetColumnSpan(this.chartControl, 3);
            // 
            // chartControl
            // 
            this.chartControl.DataBindings = null;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl.Diagram = xyDiagram1;
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Legend.Name = "Default Legend";
            this.chartControl.Legend.TextVisible = false;
            this.chartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl.Location = new System.Drawing.Point(3, 29);
            this.chartControl.Name = "chartControl";
            series1.CheckableInLegend = false;
            series1.CheckedInLegend = false;
            series1.LegendName = "Default Legend";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1,
            seriesPoint2,
            seriesPoint3});
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl.Size = new System.Drawing.Size(512, 262);
            this.chartControl.TabIndex = 0;
            // 
            // checkEditUwzglednijWykluczZAnaliz
            // 
            this.checkEditUwzglednijWykluczZAnaliz.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditUwzglednijWykluczZAnaliz.Location = new System.Drawing.Point(3, 3);
            this.checkEditUwzglednijWykluczZAnaliz.Name = "checkEditUwzglednijWykluczZAnaliz";
            this.checkEditUwzglednijWykluczZAnaliz.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditUwzglednijWykluczZAnaliz.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditUwzglednijWykluczZAnaliz.Properties.AutoWidth = true;
            this.checkEditUwzglednijWykluczZAnaliz.Properties.Caption = "Uwzględnij wszystkie wydatki (pomiń ustawienie \"Wyklucz z analiz\")";
            this.checkEditUwzglednijWykluczZAnaliz.Size = new System.Drawing.Size(343, 20);
            this.checkEditUwzglednijWykluczZAnaliz.TabIndex = 9;
            this.checkEditUwzglednijWykluczZAnaliz.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // lookUpEditWaluty
            // 
            this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Left;
            this.lookUpEditWaluty.Location = new System.Drawing.Point(419, 3);
            this.lookUpEditWaluty.Name = "lookUpEditWaluty";
            this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWaluty.Size = new System.Drawing.Size(96, 20);
            this.lookUpEditWaluty.TabIndex = 2;
            this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(379, 7);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Waluta";
            // 
            // labelControlBrakDanych
            // 
            this.labelControlBrakDanych.AllowHtmlString = true;
            this.labelControlBrakDanych.Appearance.Options.UseTextOptions = true;
            this.labelControlBrakDanych.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlBrakDanych.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlBrakDanych.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlBrakDanych.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlBrakDanych.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlBrakDanych.Location = new System.Drawing.Point(0, 0);
            this.labelControlBrakDanych.Name = "labelControlBrakDanych";
            this.labelControlBrakDanych.Size = new System.Drawing.Size(518, 100);
            this.labelControlBrakDanych.TabIndex = 5;
            this.labelControlBrakDanych.Text = "<size=+3>Za mało danych</size>\r\nWymagane są dane z co najmniej jednego okresu rozliczeniowego wstecz.\r\n";
            // 
            // ucTempoWydatkow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.labelControlBrakDanych);
            this.Name = "ucTempoWydatkow";
            this.Size = new System.Drawing.Size(518, 394);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUwzglednijWykluczZAnaliz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
