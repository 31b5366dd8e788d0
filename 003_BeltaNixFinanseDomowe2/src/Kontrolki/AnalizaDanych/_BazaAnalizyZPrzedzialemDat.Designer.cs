namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    partial class _BazaAnalizyZPrzedzialemDat
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrzedzialDat;
        private DevExpress.XtraEditors.LabelControl labelControlPrzedzial;
        private DevExpress.XtraEditors.SimpleButton btnWyczysc;
        private DevExpress.XtraEditors.LabelControl lblDataKoniec;
        private DevExpress.XtraEditors.LabelControl lblDataPoczatek;
        protected DevExpress.XtraEditors.PanelControl panelContener;
        private DevExpress.XtraEditors.RangeTrackBarControl rangePrzedzialDat;
        
        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_BazaAnalizyZPrzedzialemDat));
            this.tableLayoutPanelPrzedzialDat = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlPrzedzial = new DevExpress.XtraEditors.LabelControl();
            this.rangePrzedzialDat = new DevExpress.XtraEditors.RangeTrackBarControl();
            this.btnWyczysc = new DevExpress.XtraEditors.SimpleButton();
            this.lblDataKoniec = new DevExpress.XtraEditors.LabelControl();
            this.lblDataPoczatek = new DevExpress.XtraEditors.LabelControl();
            this.panelContener = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanelPrzedzialDat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangePrzedzialDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangePrzedzialDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContener)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrzedzialDat
            // 
            this.tableLayoutPanelPrzedzialDat.AutoSize = true;
            this.tableLayoutPanelPrzedzialDat.ColumnCount = 4;
            this.tableLayoutPanelPrzedzialDat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPrzedzialDat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrzedzialDat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrzedzialDat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPrzedzialDat.Controls.Add(this.labelControlPrzedzial, 0, 0);
            this.tableLayoutPanelPrzedzialDat.Controls.Add(this.rangePrzedzialDat, 1, 0);
            this.tableLayoutPanelPrzedzialDat.Controls.Add(this.btnWyczysc, 3, 0);
            this.tableLayoutPanelPrzedzialDat.Controls.Add(this.lblDataKoniec, 2, 1);
            this.tableLayoutPanelPrzedzialDat.Controls.Add(this.lblDataPoczatek, 1, 1);
            this.tableLayoutPanelPrzedzialDat.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPrzedzialDat.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrzedzialDat.Name = "tableLayoutPanelPrzedzialDat";
            this.tableLayoutPanelPrzedzialDat.RowCount = 2;
            this.tableLayoutPanelPrzedzialDat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPrzedzialDat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPrzedzialDat.Size = new System.Drawing.Size(693, 65);
            this.tableLayoutPanelPrzedzialDat.TabIndex = 0;
            // 
            // labelControlPrzedzial
            // 
            this.labelControlPrzedzial.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlPrzedzial.Appearance.Image")));
            this.labelControlPrzedzial.Appearance.Options.UseImage = true;
            this.labelControlPrzedzial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlPrzedzial.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.labelControlPrzedzial.Location = new System.Drawing.Point(3, 3);
            this.labelControlPrzedzial.Name = "labelControlPrzedzial";
            this.tableLayoutPanelPrzedzialDat.SetRowSpan(this.labelControlPrzedzial, 2);
            this.labelControlPrzedzial.Size = new System.Drawing.Size(62, 59);
            this.labelControlPrzedzial.TabIndex = 0;
            this.labelControlPrzedzial.Text = "Przedział dat";
            // 
            // rangePrzedzialDat
            // 
            this.tableLayoutPanelPrzedzialDat.SetColumnSpan(this.rangePrzedzialDat, 2);
            this.rangePrzedzialDat.Dock = System.Windows.Forms.DockStyle.Top;
            this.rangePrzedzialDat.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 0);
            this.rangePrzedzialDat.Location = new System.Drawing.Point(71, 3);
            this.rangePrzedzialDat.Name = "rangePrzedzialDat";
            this.rangePrzedzialDat.Properties.AutoSize = false;
            this.rangePrzedzialDat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rangePrzedzialDat.Properties.EditValueChangedDelay = 1000;
            this.rangePrzedzialDat.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.rangePrzedzialDat.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.rangePrzedzialDat.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rangePrzedzialDat.Properties.ShowValueToolTip = true;
            this.rangePrzedzialDat.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.rangePrzedzialDat.Size = new System.Drawing.Size(552, 38);
            this.rangePrzedzialDat.TabIndex = 1;
            this.rangePrzedzialDat.BeforeShowValueToolTip += new DevExpress.XtraEditors.TrackBarValueToolTipEventHandler(this.rangePrzedzialDat_BeforeShowValueToolTip);
            this.rangePrzedzialDat.EditValueChanged += new System.EventHandler(this.rangePrzedzialDat_EditValueChanged);
            // 
            // btnWyczysc
            // 
            this.btnWyczysc.AutoSize = true;
            this.btnWyczysc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnWyczysc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWyczysc.ImageOptions.Image")));
            this.btnWyczysc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnWyczysc.Location = new System.Drawing.Point(629, 3);
            this.btnWyczysc.Name = "btnWyczysc";
            this.btnWyczysc.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.tableLayoutPanelPrzedzialDat.SetRowSpan(this.btnWyczysc, 2);
            this.btnWyczysc.Size = new System.Drawing.Size(61, 59);
            this.btnWyczysc.TabIndex = 2;
            this.btnWyczysc.Text = "Wyczyść";
            this.btnWyczysc.Click += new System.EventHandler(this.btnWyczysc_Click);
            // 
            // lblDataKoniec
            // 
            this.lblDataKoniec.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblDataKoniec.Appearance.Options.UseForeColor = true;
            this.lblDataKoniec.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDataKoniec.Location = new System.Drawing.Point(616, 47);
            this.lblDataKoniec.Name = "lblDataKoniec";
            this.lblDataKoniec.Size = new System.Drawing.Size(7, 13);
            this.lblDataKoniec.TabIndex = 3;
            this.lblDataKoniec.Text = "_";
            // 
            // lblDataPoczatek
            // 
            this.lblDataPoczatek.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblDataPoczatek.Appearance.Options.UseForeColor = true;
            this.lblDataPoczatek.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDataPoczatek.Location = new System.Drawing.Point(71, 47);
            this.lblDataPoczatek.Name = "lblDataPoczatek";
            this.lblDataPoczatek.Size = new System.Drawing.Size(7, 13);
            this.lblDataPoczatek.TabIndex = 4;
            this.lblDataPoczatek.Text = "_";
            // 
            // panelContener
            // 
            this.panelContener.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelContener.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContener.Location = new System.Drawing.Point(0, 65);
            this.panelContener.Name = "panelContener";
            this.panelContener.Size = new System.Drawing.Size(693, 263);
            this.panelContener.TabIndex = 1;
            // 
            // _BazaAnalizyZPrzedzialemDat
            // 
            this.Controls.Add(this.panelContener);
            this.Controls.Add(this.tableLayoutPanelPrzedzialDat);
            this.DoubleBuffered = true;
            this.Name = "_BazaAnalizyZPrzedzialemDat";
            this.Size = new System.Drawing.Size(693, 328);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanelPrzedzialDat.ResumeLayout(false);
            this.tableLayoutPanelPrzedzialDat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangePrzedzialDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangePrzedzialDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelContener)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
