namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class FormSpreadSheet
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Arkusz z plikiem do poprawienia przed importem, pod wstążką z poleceniami arkusza.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPageArkusz = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupPlik = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spreadsheetCommandBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.Add(this.ribbonPageArkusz);
            // 
            // ribbonPageArkusz
            // 
            this.ribbonPageArkusz.Groups.Add(this.ribbonPageGroupPlik);
            this.ribbonPageArkusz.Name = "ribbonPageArkusz";
            // 
            // ribbonPageGroupPlik
            // 
            this.ribbonPageGroupPlik.ItemLinks.Add(this.spreadsheetCommandBarButtonItem2);
            this.ribbonPageGroupPlik.Name = "ribbonPageGroupPlik";
            // 
            // spreadsheetCommandBarButtonItem2
            // 
            this.spreadsheetCommandBarButtonItem2.Name = "spreadsheetCommandBarButtonItem2";
            // 
            // spreadsheetControl
            // 
            this.spreadsheetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl.Name = "spreadsheetControl";
            this.spreadsheetControl.TabIndex = 0;
            // 
            // FormSpreadSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.spreadsheetControl);
            this.Controls.Add(this.ribbonControl);
            this.Name = "FormSpreadSheet";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSpreadSheet_FormClosing);
            this.Load += new System.EventHandler(this.FormSpreadSheet_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageArkusz;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPlik;
        private DevExpress.XtraBars.BarButtonItem spreadsheetCommandBarButtonItem2;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl;
    }
}
