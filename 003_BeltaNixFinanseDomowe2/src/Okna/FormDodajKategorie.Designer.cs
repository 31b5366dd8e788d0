namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajKategorie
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelGrupa = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditGrupa = new DevExpress.XtraEditors.LookUpEdit();
            this.labelNazwa = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelSkrot = new DevExpress.XtraEditors.LabelControl();
            this.textEditSkrot = new DevExpress.XtraEditors.TextEdit();
            this.labelKolor = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEditKolor = new DevExpress.XtraEditors.ColorPickEdit();
            this.checkEditWidocznosc = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMoznaDodacPlatnosc = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGrupa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSkrot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditKolor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWidocznosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMoznaDodacPlatnosc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(440, 269);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 269);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(440, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelGrupa, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditGrupa, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelNazwa, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditNazwa, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelSkrot, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.textEditSkrot, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelKolor, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.colorPickEditKolor, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.checkEditWidocznosc, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.checkEditMoznaDodacPlatnosc, 0, 5);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelGrupa
            // 
            this.labelGrupa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGrupa.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelGrupa.Name = "labelGrupa";
            this.labelGrupa.TabIndex = 1;
            // 
            // lookUpEditGrupa
            // 
            this.lookUpEditGrupa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditGrupa.Name = "lookUpEditGrupa";
            this.lookUpEditGrupa.Properties.DisplayMember = "NazwaGrupy";
            this.lookUpEditGrupa.Properties.NullText = "";
            this.lookUpEditGrupa.TabIndex = 2;
            this.lookUpEditGrupa.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelNazwa
            // 
            this.labelNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNazwa.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNazwa.Name = "labelNazwa";
            this.labelNazwa.TabIndex = 3;
            // 
            // textEditNazwa
            // 
            this.textEditNazwa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwa.Name = "textEditNazwa";
            this.textEditNazwa.TabIndex = 4;
            this.textEditNazwa.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelSkrot
            // 
            this.labelSkrot.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSkrot.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelSkrot.Name = "labelSkrot";
            this.labelSkrot.TabIndex = 5;
            // 
            // textEditSkrot
            // 
            this.textEditSkrot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditSkrot.Name = "textEditSkrot";
            this.textEditSkrot.TabIndex = 6;
            // 
            // labelKolor
            // 
            this.labelKolor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKolor.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKolor.Name = "labelKolor";
            this.labelKolor.TabIndex = 7;
            // 
            // colorPickEditKolor
            // 
            this.colorPickEditKolor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorPickEditKolor.Name = "colorPickEditKolor";
            this.colorPickEditKolor.TabIndex = 8;
            // 
            // checkEditWidocznosc
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditWidocznosc, 2);
            this.checkEditWidocznosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditWidocznosc.Name = "checkEditWidocznosc";
            this.checkEditWidocznosc.TabIndex = 9;
            // 
            // checkEditMoznaDodacPlatnosc
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditMoznaDodacPlatnosc, 2);
            this.checkEditMoznaDodacPlatnosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditMoznaDodacPlatnosc.Name = "checkEditMoznaDodacPlatnosc";
            this.checkEditMoznaDodacPlatnosc.TabIndex = 10;
            // 
            // FormDodajKategorie
            // 
            this.ClientSize = new System.Drawing.Size(440, 318);
            this.Name = "FormDodajKategorie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGrupa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSkrot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditKolor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWidocznosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMoznaDodacPlatnosc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelGrupa;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditGrupa;
        private DevExpress.XtraEditors.LabelControl labelNazwa;
        private DevExpress.XtraEditors.TextEdit textEditNazwa;
        private DevExpress.XtraEditors.LabelControl labelSkrot;
        private DevExpress.XtraEditors.TextEdit textEditSkrot;
        private DevExpress.XtraEditors.LabelControl labelKolor;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditKolor;
        private DevExpress.XtraEditors.CheckEdit checkEditWidocznosc;
        private DevExpress.XtraEditors.CheckEdit checkEditMoznaDodacPlatnosc;
    }
}
