namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych._BazaPodAnalizyNaSzablonieXLS
{
    partial class _BazowaKontrolkaPodAnalizyNaSzablonieXLS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_BazowaKontrolkaPodAnalizyNaSzablonieXLS));
            this.spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadsheetControl
            // 
            this.spreadsheetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl.Location = new System.Drawing.Point(0, 42);
            this.spreadsheetControl.Margin = new System.Windows.Forms.Padding(0);
            this.spreadsheetControl.Name = "spreadsheetControl";
            this.spreadsheetControl.Options.Behavior.Cut = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Drag = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Drop = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Paste = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.ShowPopupMenu = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Worksheet.Delete = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Worksheet.Hide = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Worksheet.Insert = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Worksheet.Rename = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Worksheet.TabColor = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Worksheet.Unhide = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheetControl.Options.Behavior.Zooming = DevExpress.XtraSpreadsheet.DocumentCapability.Enabled;
            this.spreadsheetControl.Options.Culture = new System.Globalization.CultureInfo("pl-PL");
            this.spreadsheetControl.Options.Import.Csv.AutoDetectEncoding = false;
            this.spreadsheetControl.Options.Import.Csv.Encoding = ((System.Text.Encoding)(resources.GetObject("spreadsheetControl.Options.Import.Csv.Encoding")));
            this.spreadsheetControl.Options.Import.Csv.ValueTypeDetectMode = DevExpress.XtraSpreadsheet.Import.CsvValueTypeDetectMode.Simple;
            this.spreadsheetControl.Options.Import.Txt.Encoding = ((System.Text.Encoding)(resources.GetObject("spreadsheetControl.Options.Import.Txt.Encoding")));
            this.spreadsheetControl.Options.Import.Txt.ValueTypeDetectMode = DevExpress.XtraSpreadsheet.Import.CsvValueTypeDetectMode.Simple;
            this.spreadsheetControl.Options.View.ShowColumnHeaders = false;
            this.spreadsheetControl.Options.View.ShowPrintArea = false;
            this.spreadsheetControl.Options.View.ShowRowHeaders = false;
            this.spreadsheetControl.ReadOnly = true;
            this.spreadsheetControl.Size = new System.Drawing.Size(538, 300);
            this.spreadsheetControl.TabIndex = 1;
            this.spreadsheetControl.DocumentLoaded += new System.EventHandler(this.spreadsheetControl_DocumentLoaded);
            this.spreadsheetControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.spreadsheetControl_MouseDown);
            // 
            // panelControl
            // 
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl.Location = new System.Drawing.Point(0, 0);
            this.panelControl.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(538, 42);
            this.panelControl.TabIndex = 0;
            this.panelControl.Visible = false;
            // 
            // _BazowaKontrolkaPodAnalizyNaSzablonieXLS
            // 
            this.Controls.Add(this.spreadsheetControl);
            this.Controls.Add(this.panelControl);
            this.Name = "_BazowaKontrolkaPodAnalizyNaSzablonieXLS";
            this.Size = new System.Drawing.Size(538, 342);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl;
        protected DevExpress.XtraEditors.PanelControl panelControl;
    }
}
