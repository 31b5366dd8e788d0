namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    partial class RaportyUI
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.documentHistoriaOperacji = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentOstatnieWydatki = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentOstatniePrzychody = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentOszczednosci = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentDlugi = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentLokaty = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentBilans = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentWspolczynnikOszczedzania = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentHistoriaPrzelewow = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentPowiadomienia = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentWierzytelnosci = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentAnaliza = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentTempoWydatkow = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentHistoriaOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentOstatnieWydatki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentOstatniePrzychody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentOszczednosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDlugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLokaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBilans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentWspolczynnikOszczedzania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentHistoriaPrzelewow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPowiadomienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentAnaliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTempoWydatkow)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager.View = this.widgetView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView});
            // 
            // widgetView
            // 
            this.widgetView.AllowStartupAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentHistoriaOperacji,
            this.documentOstatnieWydatki,
            this.documentOstatniePrzychody,
            this.documentOszczednosci,
            this.documentDlugi,
            this.documentLokaty,
            this.documentBilans,
            this.documentWspolczynnikOszczedzania,
            this.documentHistoriaPrzelewow,
            this.documentPowiadomienia,
            this.documentWierzytelnosci,
            this.documentAnaliza,
            this.documentTempoWydatkow});
            this.widgetView.DocumentSpacing = 3;
            this.widgetView.FlowLayoutProperties.FlowLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.documentHistoriaOperacji,
            this.documentOstatnieWydatki,
            this.documentOstatniePrzychody,
            this.documentOszczednosci,
            this.documentDlugi,
            this.documentLokaty,
            this.documentBilans,
            this.documentWspolczynnikOszczedzania,
            this.documentHistoriaPrzelewow,
            this.documentPowiadomienia,
            this.documentWierzytelnosci,
            this.documentAnaliza,
            this.documentTempoWydatkow});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.FlowLayout;
            this.widgetView.OptionsLayout.LayoutVersion = "1.0";
            this.widgetView.OptionsLayout.PropertiesRestoreMode = DevExpress.XtraBars.Docking2010.Views.PropertiesRestoreMode.All;
            this.widgetView.RootContainer.Element = null;
            this.widgetView.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.widgetView.QueryMaximizedControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.widgetView_QueryMaximizedControl);
            this.widgetView.DocumentAdded += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.widgetView_DocumentAdded);
            this.widgetView.DocumentRemoved += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.widgetView_DocumentRemoved);
            this.widgetView.DocumentClosing += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.widgetView_DocumentClosing);
            this.widgetView.PopupMenuShowing += new DevExpress.XtraBars.Docking2010.Views.PopupMenuShowingEventHandler(this.widgetView_PopupMenuShowing);
            this.widgetView.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.widgetView_QueryControl);
            this.widgetView.ControlShown += new DevExpress.XtraBars.Docking2010.Views.DeferredControlLoadEventHandler(this.widgetView_ControlShown);
            // 
            // documentHistoriaOperacji
            // 
            this.documentHistoriaOperacji.Caption = "Historia operacji";
            this.documentHistoriaOperacji.ColumnIndex = 2;
            this.documentHistoriaOperacji.ControlName = "document1";
            // 
            // documentOstatnieWydatki
            // 
            this.documentOstatnieWydatki.Caption = "Wydatki";
            this.documentOstatnieWydatki.ControlName = "document3";
            // 
            // documentOstatniePrzychody
            // 
            this.documentOstatniePrzychody.Caption = "Przychody";
            this.documentOstatniePrzychody.ColumnIndex = 1;
            this.documentOstatniePrzychody.ControlName = "document2";
            // 
            // documentOszczednosci
            // 
            this.documentOszczednosci.Caption = "Oszczędności";
            this.documentOszczednosci.ControlName = "document1";
            // 
            // documentDlugi
            // 
            this.documentDlugi.Caption = "Długi";
            this.documentDlugi.ControlName = "document2";
            // 
            // documentLokaty
            // 
            this.documentLokaty.Caption = "Lokaty";
            this.documentLokaty.ControlName = "document3";
            // 
            // documentBilans
            // 
            this.documentBilans.Caption = "Bilans";
            this.documentBilans.ControlName = "document1";
            // 
            // documentWspolczynnikOszczedzania
            // 
            this.documentWspolczynnikOszczedzania.Caption = "Współczynnik oszczędzania";
            this.documentWspolczynnikOszczedzania.ControlName = "document1";
            // 
            // documentHistoriaPrzelewow
            // 
            this.documentHistoriaPrzelewow.Caption = "Historia przelewów";
            this.documentHistoriaPrzelewow.ControlName = "document1";
            // 
            // documentPowiadomienia
            // 
            this.documentPowiadomienia.Caption = "Nadchodzące powiadomienia";
            this.documentPowiadomienia.ControlName = "document1";
            // 
            // documentWierzytelnosci
            // 
            this.documentWierzytelnosci.Caption = "Wierzytelności do spłacenia";
            this.documentWierzytelnosci.ControlName = "document1";
            // 
            // documentAnaliza
            // 
            this.documentAnaliza.Caption = "Analiza";
            this.documentAnaliza.ControlName = "document1";
            // 
            // documentTempoWydatkow
            // 
            this.documentTempoWydatkow.Caption = "Tempo wydatków";
            this.documentTempoWydatkow.ControlName = "document1";
            // 
            // RaportyUI
            // 
            this.Name = "RaportyUI";
            this.Size = new System.Drawing.Size(740, 970);
            this.Load += new System.EventHandler(this.RaportyUI_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RaportyUI_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentHistoriaOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentOstatnieWydatki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentOstatniePrzychody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentOszczednosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDlugi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLokaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBilans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentWspolczynnikOszczedzania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentHistoriaPrzelewow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPowiadomienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentAnaliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTempoWydatkow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentHistoriaOperacji;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentOstatnieWydatki;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentOstatniePrzychody;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentOszczednosci;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentDlugi;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentLokaty;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentBilans;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentWspolczynnikOszczedzania;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentHistoriaPrzelewow;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentPowiadomienia;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentWierzytelnosci;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentAnaliza;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentTempoWydatkow;
    }
}
