namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    partial class ZakladkaWydatki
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaWydatki));
            this.gridWydatki = new GridWydatki();
            this.popupMenuOpcjeZakladki = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemResetujUstawieniaGrida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResetujUstawieniaKolumn = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpcjeZakladki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.gridWydatki);
            this.panelControlKontener.Size = new System.Drawing.Size(793, 338);
            // 
            // gridWydatki
            // 
            this.gridWydatki.DataSource = null;
            this.gridWydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWydatki.Location = new System.Drawing.Point(0, 0);
            this.gridWydatki.Name = "gridWydatki";
            this.gridWydatki.Size = new System.Drawing.Size(793, 338);
            this.gridWydatki.TabIndex = 0;
            this.gridWydatki.UruchomMetode_GridView_RowStyle = false;
            // 
            // popupMenuOpcjeZakladki
            // 
            this.popupMenuOpcjeZakladki.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemResetujUstawieniaGrida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemResetujUstawieniaKolumn)});
            this.popupMenuOpcjeZakladki.Manager = this.barManager;
            this.popupMenuOpcjeZakladki.Name = "popupMenuOpcjeZakladki";
            // 
            // barButtonItemResetujUstawieniaGrida
            // 
            this.barButtonItemResetujUstawieniaGrida.Caption = "Resetuj ustawienia tabeli z danymi";
            this.barButtonItemResetujUstawieniaGrida.Id = 0;
            this.barButtonItemResetujUstawieniaGrida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemResetujUstawieniaGrida.ImageOptions.Image")));
            this.barButtonItemResetujUstawieniaGrida.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemResetujUstawieniaGrida.ImageOptions.LargeImage")));
            this.barButtonItemResetujUstawieniaGrida.Name = "barButtonItemResetujUstawieniaGrida";
            this.barButtonItemResetujUstawieniaGrida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResetujUstawieniaGrida_ItemClick);
            // 
            // barButtonItemResetujUstawieniaKolumn
            // 
            this.barButtonItemResetujUstawieniaKolumn.Caption = "Resetuj szerokość kolumn";
            this.barButtonItemResetujUstawieniaKolumn.Id = 2;
            this.barButtonItemResetujUstawieniaKolumn.Name = "barButtonItemResetujUstawieniaKolumn";
            this.barButtonItemResetujUstawieniaKolumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemResetujUstawieniaKolumn_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemResetujUstawieniaGrida,
            this.barButtonItemResetujUstawieniaKolumn});
            this.barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(793, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 350);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(793, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 350);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(793, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 350);
            // 
            // ZakladkaWydatki
            // 
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZakladkaWydatki";
            this.Size = new System.Drawing.Size(793, 350);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControlKontener, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpcjeZakladki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GridWydatki gridWydatki;
        private DevExpress.XtraBars.PopupMenu popupMenuOpcjeZakladki;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetujUstawieniaGrida;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetujUstawieniaKolumn;
    }
}
