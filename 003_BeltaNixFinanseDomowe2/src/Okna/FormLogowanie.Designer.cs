namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormLogowanie
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlGrupa = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditGrupy = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlOsoba = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOsoby = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlHaslo = new DevExpress.XtraEditors.LabelControl();
            this.textEditHaslo = new DevExpress.XtraEditors.TextEdit();
            this.checkEditPamietajHaslo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLicencja = new DevExpress.XtraEditors.CheckEdit();
            this.flowLayoutPanelDodaj = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButtonDodajGrupe = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDodajOsobe = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGrupy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoby.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHaslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPamietajHaslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicencja.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.user_32x32;
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(20);
            this.group_Zawartosc.Size = new System.Drawing.Size(420, 256);
            this.group_Zawartosc.Text = "Zaloguj się";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 256);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(420, 58);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControlGrupa, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditGrupy, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlOsoba, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditOsoby, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControlHaslo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textEditHaslo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkEditPamietajHaslo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkEditLicencja, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelDodaj, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(22, 42);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(376, 194);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControlGrupa
            // 
            this.labelControlGrupa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlGrupa.Location = new System.Drawing.Point(3, 8);
            this.labelControlGrupa.Name = "labelControlGrupa";
            this.labelControlGrupa.TabIndex = 0;
            this.labelControlGrupa.Text = "Grupa osób:";
            // 
            // lookUpEditGrupy
            // 
            this.lookUpEditGrupy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditGrupy.Location = new System.Drawing.Point(90, 3);
            this.lookUpEditGrupy.Name = "lookUpEditGrupy";
            this.lookUpEditGrupy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditGrupy.Properties.DisplayMember = "NazwaGrupy";
            this.lookUpEditGrupy.Properties.NullText = "";
            this.lookUpEditGrupy.Properties.ShowFooter = false;
            this.lookUpEditGrupy.Properties.ShowHeader = false;
            this.lookUpEditGrupy.Properties.ValueMember = "IdGrupaOsob";
            this.lookUpEditGrupy.Size = new System.Drawing.Size(283, 20);
            this.lookUpEditGrupy.TabIndex = 1;
            this.lookUpEditGrupy.EditValueChanged += new System.EventHandler(this.lookUpEditGrupy_EditValueChanged);
            // 
            // labelControlOsoba
            // 
            this.labelControlOsoba.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlOsoba.Location = new System.Drawing.Point(3, 38);
            this.labelControlOsoba.Name = "labelControlOsoba";
            this.labelControlOsoba.TabIndex = 2;
            this.labelControlOsoba.Text = "Osoba:";
            // 
            // lookUpEditOsoby
            // 
            this.lookUpEditOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOsoby.Location = new System.Drawing.Point(90, 33);
            this.lookUpEditOsoby.Name = "lookUpEditOsoby";
            this.lookUpEditOsoby.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditOsoby.Properties.DisplayMember = "NazwaWyswietlana";
            this.lookUpEditOsoby.Properties.NullText = "";
            this.lookUpEditOsoby.Properties.ShowFooter = false;
            this.lookUpEditOsoby.Properties.ShowHeader = false;
            this.lookUpEditOsoby.Properties.ValueMember = "IdOsoba";
            this.lookUpEditOsoby.Size = new System.Drawing.Size(283, 20);
            this.lookUpEditOsoby.TabIndex = 3;
            this.lookUpEditOsoby.EditValueChanged += new System.EventHandler(this.lookUpEditOsoby_EditValueChanged);
            // 
            // labelControlHaslo
            // 
            this.labelControlHaslo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlHaslo.Location = new System.Drawing.Point(3, 68);
            this.labelControlHaslo.Name = "labelControlHaslo";
            this.labelControlHaslo.TabIndex = 4;
            this.labelControlHaslo.Text = "Hasło:";
            // 
            // textEditHaslo
            // 
            this.textEditHaslo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditHaslo.Location = new System.Drawing.Point(90, 63);
            this.textEditHaslo.Name = "textEditHaslo";
            this.textEditHaslo.Properties.PasswordChar = '*';
            this.textEditHaslo.Size = new System.Drawing.Size(283, 20);
            this.textEditHaslo.TabIndex = 5;
            // 
            // checkEditPamietajHaslo
            // 
            this.checkEditPamietajHaslo.Location = new System.Drawing.Point(90, 93);
            this.checkEditPamietajHaslo.Name = "checkEditPamietajHaslo";
            this.checkEditPamietajHaslo.Properties.Caption = "Pamiętaj hasło";
            this.checkEditPamietajHaslo.Size = new System.Drawing.Size(283, 20);
            this.checkEditPamietajHaslo.TabIndex = 6;
            this.checkEditPamietajHaslo.CheckedChanged += new System.EventHandler(this.checkEditPamietajHaslo_CheckedChanged);
            // 
            // checkEditLicencja
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.checkEditLicencja, 2);
            this.checkEditLicencja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditLicencja.Location = new System.Drawing.Point(3, 123);
            this.checkEditLicencja.Name = "checkEditLicencja";
            this.checkEditLicencja.Properties.Caption = "Akceptuję warunki licencji programu Finanse domowe 2";
            this.checkEditLicencja.Size = new System.Drawing.Size(370, 20);
            this.checkEditLicencja.TabIndex = 7;
            this.checkEditLicencja.Visible = false;
            // 
            // flowLayoutPanelDodaj
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanelDodaj, 2);
            this.flowLayoutPanelDodaj.AutoSize = true;
            this.flowLayoutPanelDodaj.Controls.Add(this.simpleButtonDodajGrupe);
            this.flowLayoutPanelDodaj.Controls.Add(this.simpleButtonDodajOsobe);
            this.flowLayoutPanelDodaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelDodaj.Location = new System.Drawing.Point(3, 153);
            this.flowLayoutPanelDodaj.Name = "flowLayoutPanelDodaj";
            this.flowLayoutPanelDodaj.Size = new System.Drawing.Size(370, 38);
            this.flowLayoutPanelDodaj.TabIndex = 8;
            // 
            // simpleButtonDodajGrupe
            // 
            this.simpleButtonDodajGrupe.AutoSize = true;
            this.simpleButtonDodajGrupe.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.users_16x16;
            this.simpleButtonDodajGrupe.Name = "simpleButtonDodajGrupe";
            this.simpleButtonDodajGrupe.TabIndex = 0;
            this.simpleButtonDodajGrupe.Text = "Dodaj grupę osób";
            this.simpleButtonDodajGrupe.Click += new System.EventHandler(this.simpleButtonDodajGrupe_Click);
            // 
            // simpleButtonDodajOsobe
            // 
            this.simpleButtonDodajOsobe.AutoSize = true;
            this.simpleButtonDodajOsobe.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.user_16x16;
            this.simpleButtonDodajOsobe.Name = "simpleButtonDodajOsobe";
            this.simpleButtonDodajOsobe.TabIndex = 1;
            this.simpleButtonDodajOsobe.Text = "Dodaj osobę";
            this.simpleButtonDodajOsobe.Click += new System.EventHandler(this.simpleButtonDodajOsobe_Click);
            // 
            // FormLogowanie
            // 
            this.ClientSize = new System.Drawing.Size(420, 314);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogowanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logowanie";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGrupy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoby.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHaslo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPamietajHaslo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicencja.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlGrupa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditGrupy;
        private DevExpress.XtraEditors.LabelControl labelControlOsoba;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoby;
        private DevExpress.XtraEditors.LabelControl labelControlHaslo;
        private DevExpress.XtraEditors.TextEdit textEditHaslo;
        private DevExpress.XtraEditors.CheckEdit checkEditPamietajHaslo;
        private DevExpress.XtraEditors.CheckEdit checkEditLicencja;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelDodaj;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodajGrupe;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodajOsobe;
    }
}
