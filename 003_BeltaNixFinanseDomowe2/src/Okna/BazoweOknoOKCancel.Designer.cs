namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class BazoweOknoOKCancel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BazoweOknoOKCancel));
            this.lbl_Separator = new DevExpress.XtraEditors.LabelControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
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
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Size = new System.Drawing.Size(453, 366);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Controls.Add(this.btn_Cancel);
            this.pan_DolnePrzyciski.Controls.Add(this.lbl_Separator);
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 366);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(453, 58);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.btn_OK, 0);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.lbl_Separator, 0);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.btn_Cancel, 0);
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
            this.btn_OK.Size = new System.Drawing.Size(85, 38);
            // 
            // lbl_Separator
            // 
            this.lbl_Separator.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_Separator.Location = new System.Drawing.Point(300, 10);
            this.lbl_Separator.Name = "lbl_Separator";
            this.lbl_Separator.Size = new System.Drawing.Size(18, 13);
            this.lbl_Separator.TabIndex = 4;
            this.lbl_Separator.Text = "      ";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AutoSize = true;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Cancel.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.cancel_24x24;
            this.btn_Cancel.Location = new System.Drawing.Point(215, 10);
            this.btn_Cancel.MinimumSize = new System.Drawing.Size(85, 0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Padding = new System.Windows.Forms.Padding(4);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 38);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "Anuluj";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // BazoweOknoOKCancel
            // 
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(453, 424);
            this.Name = "BazoweOknoOKCancel";
            this.Text = "BazoweOknoOKCancel";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Separator;
        protected DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}
