namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormKopiujUstawienieAnaliz
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlGrupa = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditGrupa = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlOsoba = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOsoba = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.kopiuj_ustawienia_analiz_16x16;
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(10, 28, 10, 10);
            this.group_Zawartosc.Size = new System.Drawing.Size(420, 120);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 120);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(420, 58);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControlGrupa, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditGrupa, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlOsoba, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditOsoba, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labels and lookups
            // 
            this.labelControlGrupa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlGrupa.Name = "labelControlGrupa";
            this.labelControlGrupa.Text = "Grupa osób:";
            this.lookUpEditGrupa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditGrupa.Name = "lookUpEditGrupa";
            this.lookUpEditGrupa.Properties.DisplayMember = "NazwaGrupy";
            this.lookUpEditGrupa.EditValueChanged += new System.EventHandler(this.lookUpEditGrupa_EditValueChanged);
            this.labelControlOsoba.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlOsoba.Name = "labelControlOsoba";
            this.labelControlOsoba.Text = "Osoba:";
            this.lookUpEditOsoba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOsoba.Name = "lookUpEditOsoba";
            this.lookUpEditOsoba.Properties.DisplayMember = "NazwaWyswietlana";
            this.lookUpEditOsoba.EditValueChanged += new System.EventHandler(this.lookUpEditOsoba_EditValueChanged);
            // 
            // FormKopiujUstawienieAnaliz
            // 
            this.ClientSize = new System.Drawing.Size(420, 178);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKopiujUstawienieAnaliz";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kopiuj ustawienie analizy";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlGrupa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditGrupa;
        private DevExpress.XtraEditors.LabelControl labelControlOsoba;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
    }
}
