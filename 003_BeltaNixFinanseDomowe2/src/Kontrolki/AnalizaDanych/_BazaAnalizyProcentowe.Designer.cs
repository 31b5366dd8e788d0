namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class _BazaAnalizyProcentowe
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkje używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            this.chartControlProcent = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlProcent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControlProcent
            // 
            this.chartControlProcent.DataBindings = null;
            this.chartControlProcent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlProcent.Legend.Name = "Default Legend";
            this.chartControlProcent.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlProcent.Location = new System.Drawing.Point(0, 0);
            this.chartControlProcent.Name = "chartControlProcent";
            pieSeriesLabel1.TextPattern = "{A}: {V} ({VP:P})";
            series1.Label = pieSeriesLabel1;
            series1.Name = "Series 1";
            series1.View = pieSeriesView1;
            this.chartControlProcent.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControlProcent.Size = new System.Drawing.Size(534, 364);
            this.chartControlProcent.TabIndex = 7;
            // 
            // _BazaAnalizyProcentowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.chartControlProcent);
            this.Name = "_BazaAnalizyProcentowe";
            this.Size = new System.Drawing.Size(534, 364);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlProcent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraCharts.ChartControl chartControlProcent;
    }
}
