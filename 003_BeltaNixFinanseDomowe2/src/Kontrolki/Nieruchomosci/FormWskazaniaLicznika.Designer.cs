namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    partial class FormWskazaniaLicznika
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWskazaniaLicznika));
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
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Size = new System.Drawing.Size(884, 412);
            this.group_Zawartosc.Text = "Wskazania licznika";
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
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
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
            // FormWskazaniaLicznika
            // 
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "FormWskazaniaLicznika";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wskazania licznika";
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
