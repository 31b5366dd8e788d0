namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class BazoweOknoZEksportem
    {
        /// <summary>
        /// Czyści wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenuExsport;
        private DevExpress.XtraBars.BarButtonItem exportXLSXBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exportPDFBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exportHTMLBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exportRTFBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exportCSVBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exportMHTBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exportPodgladWydrukuBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exportDrukujBarButtonItem;
        private DevExpress.XtraEditors.DropDownButton exportDropDownButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.LabelControl statusLabelControl;

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BazoweOknoZEksportem));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.exportXLSXBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPDFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportHTMLBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportRTFBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportCSVBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportMHTBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportPodgladWydrukuBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportDrukujBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuExsport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.exportDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExsport)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.control_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.exportDropDownButton);
            this.group_Zawartosc.Size = new System.Drawing.Size(453, 368);
            this.group_Zawartosc.CustomDrawCaption += new DevExpress.XtraEditors.GroupCaptionCustomDrawEventHandler(this.group_Zawartosc_CustomDrawCaption);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Controls.Add(this.tableLayoutPanel1);
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 368);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(453, 56);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.btn_OK, 0);
            this.pan_DolnePrzyciski.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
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
            this.btn_OK.Size = new System.Drawing.Size(85, 36);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.exportXLSXBarButtonItem,
            this.exportPDFBarButtonItem,
            this.exportHTMLBarButtonItem,
            this.exportRTFBarButtonItem,
            this.exportCSVBarButtonItem,
            this.exportMHTBarButtonItem,
            this.exportPodgladWydrukuBarButtonItem,
            this.exportDrukujBarButtonItem});
            this.barManager.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(453, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 424);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(453, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 424);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(453, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 424);
            // 
            // exportXLSXBarButtonItem
            // 
            this.exportXLSXBarButtonItem.Caption = "XLSX";
            this.exportXLSXBarButtonItem.Id = 0;
            this.exportXLSXBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportXLSXBarButtonItem.ImageOptions.Image")));
            this.exportXLSXBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportXLSXBarButtonItem.ImageOptions.LargeImage")));
            this.exportXLSXBarButtonItem.Name = "exportXLSXBarButtonItem";
            this.exportXLSXBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportXLSXBarButtonItem_ItemClick);
            // 
            // exportPDFBarButtonItem
            // 
            this.exportPDFBarButtonItem.Caption = "PDF";
            this.exportPDFBarButtonItem.Id = 1;
            this.exportPDFBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportPDFBarButtonItem.ImageOptions.Image")));
            this.exportPDFBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportPDFBarButtonItem.ImageOptions.LargeImage")));
            this.exportPDFBarButtonItem.Name = "exportPDFBarButtonItem";
            this.exportPDFBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPDFBarButtonItem_ItemClick);
            // 
            // exportHTMLBarButtonItem
            // 
            this.exportHTMLBarButtonItem.Caption = "HTML";
            this.exportHTMLBarButtonItem.Id = 2;
            this.exportHTMLBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportHTMLBarButtonItem.ImageOptions.Image")));
            this.exportHTMLBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportHTMLBarButtonItem.ImageOptions.LargeImage")));
            this.exportHTMLBarButtonItem.Name = "exportHTMLBarButtonItem";
            this.exportHTMLBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportHTMLBarButtonItem_ItemClick);
            // 
            // exportRTFBarButtonItem
            // 
            this.exportRTFBarButtonItem.Caption = "RTF";
            this.exportRTFBarButtonItem.Id = 3;
            this.exportRTFBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportRTFBarButtonItem.ImageOptions.Image")));
            this.exportRTFBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportRTFBarButtonItem.ImageOptions.LargeImage")));
            this.exportRTFBarButtonItem.Name = "exportRTFBarButtonItem";
            this.exportRTFBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportRTFBarButtonItem_ItemClick);
            // 
            // exportCSVBarButtonItem
            // 
            this.exportCSVBarButtonItem.Caption = "CSV";
            this.exportCSVBarButtonItem.Id = 4;
            this.exportCSVBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportCSVBarButtonItem.ImageOptions.Image")));
            this.exportCSVBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportCSVBarButtonItem.ImageOptions.LargeImage")));
            this.exportCSVBarButtonItem.Name = "exportCSVBarButtonItem";
            this.exportCSVBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportCSVBarButtonItem_ItemClick);
            // 
            // exportMHTBarButtonItem
            // 
            this.exportMHTBarButtonItem.Caption = "MHT";
            this.exportMHTBarButtonItem.Id = 5;
            this.exportMHTBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportMHTBarButtonItem.ImageOptions.Image")));
            this.exportMHTBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportMHTBarButtonItem.ImageOptions.LargeImage")));
            this.exportMHTBarButtonItem.Name = "exportMHTBarButtonItem";
            this.exportMHTBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportMHTBarButtonItem_ItemClick);
            // 
            // exportPodgladWydrukuBarButtonItem
            // 
            this.exportPodgladWydrukuBarButtonItem.Caption = "Podgląd wydruku";
            this.exportPodgladWydrukuBarButtonItem.Id = 6;
            this.exportPodgladWydrukuBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportPodgladWydrukuBarButtonItem.ImageOptions.Image")));
            this.exportPodgladWydrukuBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportPodgladWydrukuBarButtonItem.ImageOptions.LargeImage")));
            this.exportPodgladWydrukuBarButtonItem.Name = "exportPodgladWydrukuBarButtonItem";
            this.exportPodgladWydrukuBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPodgladWydrukuBarButtonItem_ItemClick);
            // 
            // exportDrukujBarButtonItem
            // 
            this.exportDrukujBarButtonItem.Caption = "Drukuj";
            this.exportDrukujBarButtonItem.Id = 7;
            this.exportDrukujBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportDrukujBarButtonItem.ImageOptions.Image")));
            this.exportDrukujBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportDrukujBarButtonItem.ImageOptions.LargeImage")));
            this.exportDrukujBarButtonItem.Name = "exportDrukujBarButtonItem";
            this.exportDrukujBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportDrukujBarButtonItem_ItemClick);
            // 
            // popupMenuExsport
            // 
            this.popupMenuExsport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exportXLSXBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportPDFBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportHTMLBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportRTFBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportCSVBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportMHTBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportPodgladWydrukuBarButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportDrukujBarButtonItem)});
            this.popupMenuExsport.Manager = this.barManager;
            this.popupMenuExsport.Name = "popupMenuExsport";
            this.popupMenuExsport.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuExsport_BeforePopup);
            // 
            // exportDropDownButton
            // 
            this.exportDropDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportDropDownButton.AutoSize = true;
            this.exportDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.exportDropDownButton.DropDownControl = this.popupMenuExsport;
            this.exportDropDownButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportDropDownButton.ImageOptions.Image")));
            this.exportDropDownButton.Location = new System.Drawing.Point(374, 7);
            this.exportDropDownButton.MenuManager = this.barManager;
            this.exportDropDownButton.Name = "exportDropDownButton";
            this.exportDropDownButton.Padding = new System.Windows.Forms.Padding(3);
            this.exportDropDownButton.Size = new System.Drawing.Size(70, 28);
            this.exportDropDownButton.TabIndex = 0;
            this.exportDropDownButton.Text = "Eksport";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusLabelControl, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(308, 36);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // statusLabelControl
            // 
            this.statusLabelControl.Location = new System.Drawing.Point(3, 11);
            this.statusLabelControl.Name = "statusLabelControl";
            this.statusLabelControl.Size = new System.Drawing.Size(7, 13);
            this.statusLabelControl.TabIndex = 0;
            this.statusLabelControl.Text = "_";
            // 
            // BazoweOknoZEksportem
            // 
            this.ClientSize = new System.Drawing.Size(453, 424);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BazoweOknoZEksportem";
            this.Text = "BazoweOknoZNarzedziami";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pan_DolnePrzyciski, 0);
            this.Controls.SetChildIndex(this.group_Zawartosc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            this.group_Zawartosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExsport)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
