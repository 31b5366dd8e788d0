namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    partial class FormWykres
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWykres));
            this.drukujSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPokazChartDesignera = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.group_Zawartosc.Size = new System.Drawing.Size(884, 412);
            this.group_Zawartosc.Text = "Wykres";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Controls.Add(this.drukujSimpleButton);
            this.pan_DolnePrzyciski.Controls.Add(this.labelControl1);
            this.pan_DolnePrzyciski.Controls.Add(this.simpleButtonPokazChartDesignera);
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(884, 49);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.btn_OK, 0);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.simpleButtonPokazChartDesignera, 0);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.labelControl1, 0);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.drukujSimpleButton, 0);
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
            this.btn_OK.Location = new System.Drawing.Point(749, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // drukujSimpleButton
            // 
            this.drukujSimpleButton.AutoSize = true;
            this.drukujSimpleButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.drukujSimpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("drukujSimpleButton.ImageOptions.Image")));
            this.drukujSimpleButton.Location = new System.Drawing.Point(150, 10);
            this.drukujSimpleButton.Name = "drukujSimpleButton";
            this.drukujSimpleButton.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.drukujSimpleButton.Size = new System.Drawing.Size(32, 29);
            this.drukujSimpleButton.TabIndex = 8;
            this.drukujSimpleButton.Click += new System.EventHandler(this.drukujSimpleButton_Click);
            // 
            // simpleButtonPokazChartDesignera
            // 
            this.simpleButtonPokazChartDesignera.AutoSize = true;
            this.simpleButtonPokazChartDesignera.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonPokazChartDesignera.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPokazChartDesignera.ImageOptions.Image")));
            this.simpleButtonPokazChartDesignera.Location = new System.Drawing.Point(10, 10);
            this.simpleButtonPokazChartDesignera.Name = "simpleButtonPokazChartDesignera";
            this.simpleButtonPokazChartDesignera.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.simpleButtonPokazChartDesignera.Size = new System.Drawing.Size(131, 29);
            this.simpleButtonPokazChartDesignera.TabIndex = 7;
            this.simpleButtonPokazChartDesignera.Text = "Ustawienia wykresu";
            this.simpleButtonPokazChartDesignera.Click += new System.EventHandler(this.simpleButtonPokazChartDesignera_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(141, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "   ";
            // 
            // FormWykres
            // 
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "FormWykres";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wykres";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton drukujSimpleButton;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPokazChartDesignera;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
