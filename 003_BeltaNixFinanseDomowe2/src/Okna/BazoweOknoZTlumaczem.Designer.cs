namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class BazoweOknoZTlumaczem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            ZwolnijZasoby();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BazoweOknoZTlumaczem));
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // BazoweOknoZTlumaczem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BazoweOknoZTlumaczem";
            this.Text = "BazoweOknoZTranslatorem";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        protected DevExpress.Utils.ToolTipController toolTipController;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
    }
}
