namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class BazoweOknoOK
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
            this.group_Zawartosc = new DevExpress.XtraEditors.GroupControl();
            this.pan_DolnePrzyciski = new DevExpress.XtraEditors.PanelControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_Zawartosc.Location = new System.Drawing.Point(0, 0);
            this.group_Zawartosc.Name = "group_Zawartosc";
            this.group_Zawartosc.Size = new System.Drawing.Size(453, 370);
            this.group_Zawartosc.TabIndex = 1;
            this.group_Zawartosc.Text = "Nagłówek okna";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pan_DolnePrzyciski.Controls.Add(this.btn_OK);
            this.pan_DolnePrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 370);
            this.pan_DolnePrzyciski.Name = "pan_DolnePrzyciski";
            this.pan_DolnePrzyciski.Padding = new System.Windows.Forms.Padding(10, 10, 50, 10);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(453, 54);
            this.pan_DolnePrzyciski.TabIndex = 4;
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
            this.btn_OK.AutoSize = true;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_OK.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.ok_24x24;
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(318, 10);
            this.btn_OK.MinimumSize = new System.Drawing.Size(85, 0);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.btn_OK.Size = new System.Drawing.Size(85, 34);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // BazoweOknoOK
            // 
            this.AcceptButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(453, 424);
            this.Controls.Add(this.group_Zawartosc);
            this.Controls.Add(this.pan_DolnePrzyciski);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "BazoweOknoOK";
            this.Text = "Tytuł okna";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BazoweOknoOK_FormClosing);
            this.Resize += new System.EventHandler(this.BazoweOknoOK_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.GroupControl group_Zawartosc;
        protected DevExpress.XtraEditors.PanelControl pan_DolnePrzyciski;
        protected DevExpress.XtraEditors.SimpleButton btn_OK;
    }
}
