namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajWydatekZWielomaKategoriami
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelPozycje = new DevExpress.XtraEditors.PanelControl();
            this.gridControlPozycje = new DevExpress.XtraGrid.GridControl();
            this.gridViewPozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelPrzyciskiPozycji = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDodajPozycje = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUsunPozycje = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPozycje)).BeginInit();
            this.panelPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciskiPozycji)).BeginInit();
            this.panelPrzyciskiPozycji.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.panelPozycje);
            // 
            // panelPozycje
            // 
            this.panelPozycje.Controls.Add(this.gridControlPozycje);
            this.panelPozycje.Controls.Add(this.panelPrzyciskiPozycji);
            this.panelPozycje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPozycje.Name = "panelPozycje";
            this.panelPozycje.Size = new System.Drawing.Size(476, 200);
            this.panelPozycje.TabIndex = 20;
            // 
            // gridControlPozycje
            // 
            this.gridControlPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPozycje.MainView = this.gridViewPozycje;
            this.gridControlPozycje.Name = "gridControlPozycje";
            this.gridControlPozycje.TabIndex = 1;
            this.gridControlPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPozycje});
            // 
            // gridViewPozycje
            // 
            this.gridViewPozycje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKategoria,
            this.gridColumnKwota,
            this.gridColumnKomentarz});
            this.gridViewPozycje.GridControl = this.gridControlPozycje;
            this.gridViewPozycje.Name = "gridViewPozycje";
            this.gridViewPozycje.OptionsBehavior.Editable = false;
            // 
            // gridColumnKategoria
            // 
            this.gridColumnKategoria.FieldName = "NazwaKategorii";
            this.gridColumnKategoria.Name = "gridColumnKategoria";
            this.gridColumnKategoria.Visible = true;
            this.gridColumnKategoria.VisibleIndex = 0;
            // 
            // gridColumnKwota
            // 
            this.gridColumnKwota.FieldName = "Kwota";
            this.gridColumnKwota.Name = "gridColumnKwota";
            this.gridColumnKwota.Visible = true;
            this.gridColumnKwota.VisibleIndex = 1;
            // 
            // gridColumnKomentarz
            // 
            this.gridColumnKomentarz.FieldName = "Komentarz";
            this.gridColumnKomentarz.Name = "gridColumnKomentarz";
            this.gridColumnKomentarz.Visible = true;
            this.gridColumnKomentarz.VisibleIndex = 2;
            // 
            // panelPrzyciskiPozycji
            // 
            this.panelPrzyciskiPozycji.Controls.Add(this.simpleButtonUsunPozycje);
            this.panelPrzyciskiPozycji.Controls.Add(this.simpleButtonDodajPozycje);
            this.panelPrzyciskiPozycji.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPrzyciskiPozycji.Name = "panelPrzyciskiPozycji";
            this.panelPrzyciskiPozycji.Padding = new System.Windows.Forms.Padding(4);
            this.panelPrzyciskiPozycji.Size = new System.Drawing.Size(476, 36);
            this.panelPrzyciskiPozycji.TabIndex = 0;
            // 
            // simpleButtonDodajPozycje
            // 
            this.simpleButtonDodajPozycje.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonDodajPozycje.Name = "simpleButtonDodajPozycje";
            this.simpleButtonDodajPozycje.Size = new System.Drawing.Size(120, 28);
            this.simpleButtonDodajPozycje.TabIndex = 0;
            this.simpleButtonDodajPozycje.Click += new System.EventHandler(this.simpleButtonDodajPozycje_Click);
            // 
            // simpleButtonUsunPozycje
            // 
            this.simpleButtonUsunPozycje.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonUsunPozycje.Name = "simpleButtonUsunPozycje";
            this.simpleButtonUsunPozycje.Size = new System.Drawing.Size(120, 28);
            this.simpleButtonUsunPozycje.TabIndex = 1;
            this.simpleButtonUsunPozycje.Click += new System.EventHandler(this.simpleButtonUsunPozycje_Click);
            // 
            // FormDodajWydatekZWielomaKategoriami
            // 
            this.ClientSize = new System.Drawing.Size(480, 818);
            this.Name = "FormDodajWydatekZWielomaKategoriami";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPozycje)).EndInit();
            this.panelPozycje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciskiPozycji)).EndInit();
            this.panelPrzyciskiPozycji.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelPozycje;
        private DevExpress.XtraGrid.GridControl gridControlPozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPozycje;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKomentarz;
        private DevExpress.XtraEditors.PanelControl panelPrzyciskiPozycji;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodajPozycje;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUsunPozycje;
    }
}
