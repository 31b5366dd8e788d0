/*
 * Builds the designer layout of the income tab. A two-column table holds the income grid in the
 * left cell. The right cell has a currency lookup above a light panel that contains a darker
 * bottom-docked panel, so the two nested heights form a bar comparing two amounts. It also creates
 * a popup menu with two reset items under a bar manager. It wires the item clicks, the table's
 * Resize and the lookup's EditValueChanged to handlers in the other part of the class. Dispose
 * releases the components container that owns the menu and the bar manager.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    partial class ZakladkaPrzychody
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
            // components is created only inside InitializeComponent, which runs on load or in the
            // designer, so it is still null if the control is disposed before then.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana dla obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaPrzychody));
            this.gridPrzychody = new BeltaNix.FinanseDomowe2.Kontrolki.GridPrzychody();
            this.popupMenuOpcjeZakladki = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemResetujUstawieniaGrida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResetujUstawieniaKolumn = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControlProcentUzyskaniaPrzychodow = new DevExpress.XtraEditors.PanelControl();
            this.panelControlProcentUzyskaniaPrzychodowWieksze = new DevExpress.XtraEditors.PanelControl();
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlProcentUzyskaniaPrzychodowMniejsze = new DevExpress.XtraEditors.PanelControl();
            this.labelControlProcentUzyskaniaPrzychodowMniejsze = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProcentUzyskaniaPrzychodowWieksze = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelProcentUzyskaniaPrzychodow = new System.Windows.Forms.TableLayoutPanel();
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpcjeZakladki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProcentUzyskaniaPrzychodow)).BeginInit();
            this.panelControlProcentUzyskaniaPrzychodow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProcentUzyskaniaPrzychodowWieksze)).BeginInit();
            this.panelControlProcentUzyskaniaPrzychodowWieksze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProcentUzyskaniaPrzychodowMniejsze)).BeginInit();
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.tableLayoutPanel);
            this.panelControlKontener.Size = new System.Drawing.Size(758, 328);
            // 
            // gridPrzychody
            // 
            this.gridPrzychody.DataSource = null;
            this.gridPrzychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrzychody.Location = new System.Drawing.Point(0, 0);
            this.gridPrzychody.Margin = new System.Windows.Forms.Padding(0);
            this.gridPrzychody.Name = "gridPrzychody";
            this.gridPrzychody.Size = new System.Drawing.Size(608, 328);
            this.gridPrzychody.TabIndex = 0;
            this.gridPrzychody.UruchomMetode_GridView_RowStyle = false;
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
            this.barButtonItemResetujUstawieniaKolumn.Id = 1;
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
            this.barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(758, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 340);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(758, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 340);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(758, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 340);
            // 
            // panelControlProcentUzyskaniaPrzychodow
            // 
            this.panelControlProcentUzyskaniaPrzychodow.AutoSize = true;
            this.panelControlProcentUzyskaniaPrzychodow.Controls.Add(this.panelControlProcentUzyskaniaPrzychodowWieksze);
            this.panelControlProcentUzyskaniaPrzychodow.Controls.Add(this.labelControlProcentUzyskaniaPrzychodowWieksze);
            this.panelControlProcentUzyskaniaPrzychodow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlProcentUzyskaniaPrzychodow.Location = new System.Drawing.Point(3, 28);
            this.panelControlProcentUzyskaniaPrzychodow.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panelControlProcentUzyskaniaPrzychodow.Name = "panelControlProcentUzyskaniaPrzychodow";
            this.panelControlProcentUzyskaniaPrzychodow.Size = new System.Drawing.Size(144, 300);
            this.panelControlProcentUzyskaniaPrzychodow.TabIndex = 1;
            // 
            // panelControlProcentUzyskaniaPrzychodowWieksze
            // 
            this.panelControlProcentUzyskaniaPrzychodowWieksze.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.panelControlProcentUzyskaniaPrzychodowWieksze.Appearance.Options.UseBackColor = true;
            this.panelControlProcentUzyskaniaPrzychodowWieksze.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlProcentUzyskaniaPrzychodowWieksze.Controls.Add(this.labelControlProcentUzyskaniaPrzychodowMniejsze2);
            this.panelControlProcentUzyskaniaPrzychodowWieksze.Controls.Add(this.panelControlProcentUzyskaniaPrzychodowMniejsze);
            this.panelControlProcentUzyskaniaPrzychodowWieksze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlProcentUzyskaniaPrzychodowWieksze.Location = new System.Drawing.Point(2, 31);
            this.panelControlProcentUzyskaniaPrzychodowWieksze.Name = "panelControlProcentUzyskaniaPrzychodowWieksze";
            this.panelControlProcentUzyskaniaPrzychodowWieksze.Size = new System.Drawing.Size(140, 267);
            this.panelControlProcentUzyskaniaPrzychodowWieksze.TabIndex = 0;
            // 
            // labelControlProcentUzyskaniaPrzychodowMniejsze2
            // 
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.AllowHtmlString = true;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.Appearance.Options.UseTextOptions = true;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.Location = new System.Drawing.Point(0, 164);
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.Name = "labelControlProcentUzyskaniaPrzychodowMniejsze2";
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.Padding = new System.Windows.Forms.Padding(5);
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.Size = new System.Drawing.Size(17, 23);
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.TabIndex = 2;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze2.Text = "_";
            // 
            // panelControlProcentUzyskaniaPrzychodowMniejsze
            // 
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.Appearance.BackColor = System.Drawing.Color.Green;
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.Appearance.Options.UseBackColor = true;
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.Controls.Add(this.labelControlProcentUzyskaniaPrzychodowMniejsze);
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.Location = new System.Drawing.Point(0, 187);
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.Name = "panelControlProcentUzyskaniaPrzychodowMniejsze";
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.Size = new System.Drawing.Size(140, 80);
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.TabIndex = 1;
            // 
            // labelControlProcentUzyskaniaPrzychodowMniejsze
            // 
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.AllowHtmlString = true;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.Appearance.Options.UseTextOptions = true;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.Location = new System.Drawing.Point(0, 0);
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.Name = "labelControlProcentUzyskaniaPrzychodowMniejsze";
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.Padding = new System.Windows.Forms.Padding(5);
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.Size = new System.Drawing.Size(17, 23);
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.TabIndex = 0;
            this.labelControlProcentUzyskaniaPrzychodowMniejsze.Text = "_";
            // 
            // labelControlProcentUzyskaniaPrzychodowWieksze
            // 
            this.labelControlProcentUzyskaniaPrzychodowWieksze.AllowHtmlString = true;
            this.labelControlProcentUzyskaniaPrzychodowWieksze.Appearance.Options.UseTextOptions = true;
            this.labelControlProcentUzyskaniaPrzychodowWieksze.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlProcentUzyskaniaPrzychodowWieksze.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlProcentUzyskaniaPrzychodowWieksze.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlProcentUzyskaniaPrzychodowWieksze.Location = new System.Drawing.Point(2, 2);
            this.labelControlProcentUzyskaniaPrzychodowWieksze.Name = "labelControlProcentUzyskaniaPrzychodowWieksze";
            this.labelControlProcentUzyskaniaPrzychodowWieksze.Padding = new System.Windows.Forms.Padding(5, 0, 5, 3);
            this.labelControlProcentUzyskaniaPrzychodowWieksze.Size = new System.Drawing.Size(117, 29);
            this.labelControlProcentUzyskaniaPrzychodowWieksze.TabIndex = 2;
            this.labelControlProcentUzyskaniaPrzychodowWieksze.Text = "Szacowane przychody<br>5 000,00 zł";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.gridPrzychody, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanelProcentUzyskaniaPrzychodow, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(758, 328);
            this.tableLayoutPanel.TabIndex = 2;
            this.tableLayoutPanel.Resize += new System.EventHandler(this.panelControlProcentUzyskaniaPrzychodow_Resize);
            // 
            // tableLayoutPanelProcentUzyskaniaPrzychodow
            // 
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.ColumnCount = 1;
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.Controls.Add(this.lookUpEditProcentUzyskaniaPrzychodowWaluty, 0, 0);
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.Controls.Add(this.panelControlProcentUzyskaniaPrzychodow, 0, 1);
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.Location = new System.Drawing.Point(608, 0);
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.Name = "tableLayoutPanelProcentUzyskaniaPrzychodow";
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.RowCount = 2;
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.Size = new System.Drawing.Size(150, 328);
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.TabIndex = 1;
            // 
            // lookUpEditProcentUzyskaniaPrzychodowWaluty
            // 
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.Location = new System.Drawing.Point(3, 3);
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.MenuManager = this.barManager;
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.Name = "lookUpEditProcentUzyskaniaPrzychodowWaluty";
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.Size = new System.Drawing.Size(144, 20);
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.TabIndex = 1;
            this.lookUpEditProcentUzyskaniaPrzychodowWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditProcentUzyskaniaPrzychodowWaluty_EditValueChanged);
            // 
            // ZakladkaPrzychody
            // 
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "ZakladkaPrzychody";
            this.Size = new System.Drawing.Size(758, 340);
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProcentUzyskaniaPrzychodow)).EndInit();
            this.panelControlProcentUzyskaniaPrzychodow.ResumeLayout(false);
            this.panelControlProcentUzyskaniaPrzychodow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProcentUzyskaniaPrzychodowWieksze)).EndInit();
            this.panelControlProcentUzyskaniaPrzychodowWieksze.ResumeLayout(false);
            this.panelControlProcentUzyskaniaPrzychodowWieksze.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProcentUzyskaniaPrzychodowMniejsze)).EndInit();
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.ResumeLayout(false);
            this.panelControlProcentUzyskaniaPrzychodowMniejsze.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.ResumeLayout(false);
            this.tableLayoutPanelProcentUzyskaniaPrzychodow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GridPrzychody gridPrzychody;
        private DevExpress.XtraBars.PopupMenu popupMenuOpcjeZakladki;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetujUstawieniaGrida;
        private DevExpress.XtraEditors.PanelControl panelControlProcentUzyskaniaPrzychodow;
        private DevExpress.XtraEditors.PanelControl panelControlProcentUzyskaniaPrzychodowMniejsze;
        private DevExpress.XtraEditors.PanelControl panelControlProcentUzyskaniaPrzychodowWieksze;
        private DevExpress.XtraEditors.LabelControl labelControlProcentUzyskaniaPrzychodowMniejsze;
        private DevExpress.XtraEditors.LabelControl labelControlProcentUzyskaniaPrzychodowWieksze;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProcentUzyskaniaPrzychodowWaluty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProcentUzyskaniaPrzychodow;
        private DevExpress.XtraEditors.LabelControl labelControlProcentUzyskaniaPrzychodowMniejsze2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResetujUstawieniaKolumn;
    }
}
