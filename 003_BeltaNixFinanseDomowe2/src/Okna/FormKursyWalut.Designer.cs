namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormKursyWalut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKursyWalut));
            this.zakladkaKursyWalut = new BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia.ZakladkaKursyWalut();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(400, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 36);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.zakladkaKursyWalut);
            this.group_Zawartosc.ShowCaption = false;
            this.group_Zawartosc.Size = new System.Drawing.Size(638, 314);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 314);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(638, 56);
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
            this.btn_OK.Location = new System.Drawing.Point(503, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 36);
            // 
            // zakladkaKursyWalut
            // 
            this.zakladkaKursyWalut.DataSource = null;
            this.zakladkaKursyWalut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zakladkaKursyWalut.Location = new System.Drawing.Point(2, 2);
            this.zakladkaKursyWalut.Name = "zakladkaKursyWalut";
            this.zakladkaKursyWalut.Size = new System.Drawing.Size(634, 310);
            this.zakladkaKursyWalut.TabIndex = 0;
            this.zakladkaKursyWalut.WybraneZrodloKursowWalut = default(DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodloKursowWalut);
            this.zakladkaKursyWalut.OdswiezKursyWalut_OnClick += new System.EventHandler<System.EventArgs>(this.zakladkaKursyWalut_OdswiezKursyWalut_OnClick);
            // 
            // FormKursyWalut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 370);
            this.Name = "FormKursyWalut";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kursy walut";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia.ZakladkaKursyWalut zakladkaKursyWalut;
    }
}
