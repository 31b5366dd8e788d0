namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormKlonujPlanowanaPlatnosc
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
            this.labelNazwaPlatnosci = new DevExpress.XtraEditors.LabelControl();
            this.labelCzestotliwosc = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCzestotliwosc = new DevExpress.XtraEditors.LookUpEdit();
            this.labelOd = new DevExpress.XtraEditors.LabelControl();
            this.dateEditOd = new DevExpress.XtraEditors.DateEdit();
            this.labelDo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDo = new DevExpress.XtraEditors.DateEdit();
            this.labelDaty = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDaty = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditWykonany = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCzestotliwosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWykonany.Properties)).BeginInit();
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
            this.tableLayoutPanel.Controls.Add(this.labelNazwaPlatnosci, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelCzestotliwosc, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditCzestotliwosc, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelOd, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.dateEditOd, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelDo, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.dateEditDo, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelDaty, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.memoEditDaty, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.checkEditWykonany, 0, 5);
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
            // labelNazwaPlatnosci
            // 
            this.tableLayoutPanel.SetColumnSpan(this.labelNazwaPlatnosci, 2);
            this.labelNazwaPlatnosci.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNazwaPlatnosci.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNazwaPlatnosci.Name = "labelNazwaPlatnosci";
            this.labelNazwaPlatnosci.TabIndex = 1;
            // 
            // labelCzestotliwosc
            // 
            this.labelCzestotliwosc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCzestotliwosc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelCzestotliwosc.Name = "labelCzestotliwosc";
            this.labelCzestotliwosc.TabIndex = 2;
            // 
            // lookUpEditCzestotliwosc
            // 
            this.lookUpEditCzestotliwosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditCzestotliwosc.Name = "lookUpEditCzestotliwosc";
            this.lookUpEditCzestotliwosc.Properties.DisplayMember = "Value";
            this.lookUpEditCzestotliwosc.Properties.ValueMember = "Key";
            this.lookUpEditCzestotliwosc.TabIndex = 3;
            this.lookUpEditCzestotliwosc.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelOd
            // 
            this.labelOd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOd.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOd.Name = "labelOd";
            this.labelOd.TabIndex = 4;
            // 
            // dateEditOd
            // 
            this.dateEditOd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditOd.Name = "dateEditOd";
            this.dateEditOd.TabIndex = 5;
            this.dateEditOd.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelDo
            // 
            this.labelDo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelDo.Name = "labelDo";
            this.labelDo.TabIndex = 6;
            // 
            // dateEditDo
            // 
            this.dateEditDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDo.Name = "dateEditDo";
            this.dateEditDo.TabIndex = 7;
            this.dateEditDo.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelDaty
            // 
            this.labelDaty.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDaty.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelDaty.Name = "labelDaty";
            this.labelDaty.TabIndex = 8;
            // 
            // memoEditDaty
            // 
            this.memoEditDaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditDaty.Name = "memoEditDaty";
            this.memoEditDaty.Properties.ReadOnly = true;
            this.memoEditDaty.Size = new System.Drawing.Size(300, 120);
            this.memoEditDaty.TabIndex = 9;
            // 
            // checkEditWykonany
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditWykonany, 2);
            this.checkEditWykonany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditWykonany.Name = "checkEditWykonany";
            this.checkEditWykonany.TabIndex = 10;
            // 
            // FormKlonujPlanowanaPlatnosc
            // 
            this.ClientSize = new System.Drawing.Size(440, 318);
            this.Name = "FormKlonujPlanowanaPlatnosc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCzestotliwosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWykonany.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelNazwaPlatnosci;
        private DevExpress.XtraEditors.LabelControl labelCzestotliwosc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCzestotliwosc;
        private DevExpress.XtraEditors.LabelControl labelOd;
        private DevExpress.XtraEditors.DateEdit dateEditOd;
        private DevExpress.XtraEditors.LabelControl labelDo;
        private DevExpress.XtraEditors.DateEdit dateEditDo;
        private DevExpress.XtraEditors.LabelControl labelDaty;
        private DevExpress.XtraEditors.MemoEdit memoEditDaty;
        private DevExpress.XtraEditors.CheckEdit checkEditWykonany;
    }
}
