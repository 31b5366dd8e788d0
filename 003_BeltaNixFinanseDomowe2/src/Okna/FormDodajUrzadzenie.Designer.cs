namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajUrzadzenie
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlNazwa = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControlIdentyfikator = new DevExpress.XtraEditors.LabelControl();
            this.textEditIdentyfikator = new DevExpress.XtraEditors.TextEdit();
            this.labelControlHaslo = new DevExpress.XtraEditors.LabelControl();
            this.textEditHaslo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(10, 28, 10, 10);
            this.group_Zawartosc.Size = new System.Drawing.Size(420, 150);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 150);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(420, 58);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControlNazwa, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditNazwa, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlIdentyfikator, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEditIdentyfikator, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControlHaslo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textEditHaslo, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labels and editors
            // 
            this.labelControlNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlNazwa.Name = "labelControlNazwa";
            this.textEditNazwa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwa.Name = "textEditNazwa";
            this.labelControlIdentyfikator.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlIdentyfikator.Name = "labelControlIdentyfikator";
            this.textEditIdentyfikator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditIdentyfikator.Name = "textEditIdentyfikator";
            this.textEditIdentyfikator.EditValueChanged += new System.EventHandler(this.textEditIdentyfikator_EditValueChanged);
            this.labelControlHaslo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlHaslo.Name = "labelControlHaslo";
            this.textEditHaslo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditHaslo.Name = "textEditHaslo";
            this.textEditHaslo.Properties.PasswordChar = '*';
            // 
            // FormDodajUrzadzenie
            // 
            this.ClientSize = new System.Drawing.Size(420, 208);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDodajUrzadzenie";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Urządzenie";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlNazwa;
        private DevExpress.XtraEditors.TextEdit textEditNazwa;
        private DevExpress.XtraEditors.LabelControl labelControlIdentyfikator;
        private DevExpress.XtraEditors.TextEdit textEditIdentyfikator;
        private DevExpress.XtraEditors.LabelControl labelControlHaslo;
        private DevExpress.XtraEditors.TextEdit textEditHaslo;
    }
}
