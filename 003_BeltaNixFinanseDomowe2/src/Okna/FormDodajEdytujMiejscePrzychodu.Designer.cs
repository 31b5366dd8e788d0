namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujMiejscePrzychodu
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
            this.labelNazwaMiejsca = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwaMiejsca = new DevExpress.XtraEditors.TextEdit();
            this.labelUlica1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditUlica1 = new DevExpress.XtraEditors.TextEdit();
            this.labelNrDomu1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNrDomu1 = new DevExpress.XtraEditors.TextEdit();
            this.labelNrLokalu1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNrLokalu1 = new DevExpress.XtraEditors.TextEdit();
            this.labelKodPocztowy1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKodPocztowy1 = new DevExpress.XtraEditors.TextEdit();
            this.labelMiejscowosc1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMiejscowosc1 = new DevExpress.XtraEditors.TextEdit();
            this.labelKraj1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKraj1 = new DevExpress.XtraEditors.TextEdit();
            this.labelTelefon11 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTelefon11 = new DevExpress.XtraEditors.TextEdit();
            this.labelEmail1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmail1 = new DevExpress.XtraEditors.TextEdit();
            this.labelStronaWWW1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditStronaWWW1 = new DevExpress.XtraEditors.TextEdit();
            this.labelNIP1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNIP1 = new DevExpress.XtraEditors.TextEdit();
            this.labelNrKonta1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNrKonta1 = new DevExpress.XtraEditors.TextEdit();
            this.labelKomentarz1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKomentarz1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaMiejsca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUlica1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrDomu1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrLokalu1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodPocztowy1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMiejscowosc1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKraj1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefon11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStronaWWW1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNIP1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrKonta1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(440, 465);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 465);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(440, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelNazwaMiejsca, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEditNazwaMiejsca, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelUlica1, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditUlica1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelNrDomu1, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.textEditNrDomu1, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelNrLokalu1, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.textEditNrLokalu1, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelKodPocztowy1, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.textEditKodPocztowy1, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelMiejscowosc1, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.textEditMiejscowosc1, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelKraj1, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.textEditKraj1, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelTelefon11, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.textEditTelefon11, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.labelEmail1, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.textEditEmail1, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.labelStronaWWW1, 0, 9);
            this.tableLayoutPanel.Controls.Add(this.textEditStronaWWW1, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.labelNIP1, 0, 10);
            this.tableLayoutPanel.Controls.Add(this.textEditNIP1, 1, 10);
            this.tableLayoutPanel.Controls.Add(this.labelNrKonta1, 0, 11);
            this.tableLayoutPanel.Controls.Add(this.textEditNrKonta1, 1, 11);
            this.tableLayoutPanel.Controls.Add(this.labelKomentarz1, 0, 12);
            this.tableLayoutPanel.Controls.Add(this.textEditKomentarz1, 1, 12);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 14;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelNazwaMiejsca
            // 
            this.labelNazwaMiejsca.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNazwaMiejsca.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNazwaMiejsca.Name = "labelNazwaMiejsca";
            this.labelNazwaMiejsca.TabIndex = 1;
            // 
            // textEditNazwaMiejsca
            // 
            this.textEditNazwaMiejsca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwaMiejsca.Name = "textEditNazwaMiejsca";
            this.textEditNazwaMiejsca.TabIndex = 2;
            this.textEditNazwaMiejsca.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelUlica1
            // 
            this.labelUlica1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelUlica1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelUlica1.Name = "labelUlica1";
            this.labelUlica1.TabIndex = 3;
            // 
            // textEditUlica1
            // 
            this.textEditUlica1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditUlica1.Name = "textEditUlica1";
            this.textEditUlica1.TabIndex = 4;
            // 
            // labelNrDomu1
            // 
            this.labelNrDomu1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNrDomu1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNrDomu1.Name = "labelNrDomu1";
            this.labelNrDomu1.TabIndex = 5;
            // 
            // textEditNrDomu1
            // 
            this.textEditNrDomu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNrDomu1.Name = "textEditNrDomu1";
            this.textEditNrDomu1.TabIndex = 6;
            // 
            // labelNrLokalu1
            // 
            this.labelNrLokalu1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNrLokalu1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNrLokalu1.Name = "labelNrLokalu1";
            this.labelNrLokalu1.TabIndex = 7;
            // 
            // textEditNrLokalu1
            // 
            this.textEditNrLokalu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNrLokalu1.Name = "textEditNrLokalu1";
            this.textEditNrLokalu1.TabIndex = 8;
            // 
            // labelKodPocztowy1
            // 
            this.labelKodPocztowy1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKodPocztowy1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKodPocztowy1.Name = "labelKodPocztowy1";
            this.labelKodPocztowy1.TabIndex = 9;
            // 
            // textEditKodPocztowy1
            // 
            this.textEditKodPocztowy1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKodPocztowy1.Name = "textEditKodPocztowy1";
            this.textEditKodPocztowy1.TabIndex = 10;
            // 
            // labelMiejscowosc1
            // 
            this.labelMiejscowosc1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMiejscowosc1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelMiejscowosc1.Name = "labelMiejscowosc1";
            this.labelMiejscowosc1.TabIndex = 11;
            // 
            // textEditMiejscowosc1
            // 
            this.textEditMiejscowosc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditMiejscowosc1.Name = "textEditMiejscowosc1";
            this.textEditMiejscowosc1.TabIndex = 12;
            // 
            // labelKraj1
            // 
            this.labelKraj1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKraj1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKraj1.Name = "labelKraj1";
            this.labelKraj1.TabIndex = 13;
            // 
            // textEditKraj1
            // 
            this.textEditKraj1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKraj1.Name = "textEditKraj1";
            this.textEditKraj1.TabIndex = 14;
            // 
            // labelTelefon11
            // 
            this.labelTelefon11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTelefon11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelTelefon11.Name = "labelTelefon11";
            this.labelTelefon11.TabIndex = 15;
            // 
            // textEditTelefon11
            // 
            this.textEditTelefon11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditTelefon11.Name = "textEditTelefon11";
            this.textEditTelefon11.TabIndex = 16;
            // 
            // labelEmail1
            // 
            this.labelEmail1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelEmail1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelEmail1.Name = "labelEmail1";
            this.labelEmail1.TabIndex = 17;
            // 
            // textEditEmail1
            // 
            this.textEditEmail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditEmail1.Name = "textEditEmail1";
            this.textEditEmail1.TabIndex = 18;
            // 
            // labelStronaWWW1
            // 
            this.labelStronaWWW1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStronaWWW1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelStronaWWW1.Name = "labelStronaWWW1";
            this.labelStronaWWW1.TabIndex = 19;
            // 
            // textEditStronaWWW1
            // 
            this.textEditStronaWWW1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditStronaWWW1.Name = "textEditStronaWWW1";
            this.textEditStronaWWW1.TabIndex = 20;
            // 
            // labelNIP1
            // 
            this.labelNIP1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNIP1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNIP1.Name = "labelNIP1";
            this.labelNIP1.TabIndex = 21;
            // 
            // textEditNIP1
            // 
            this.textEditNIP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNIP1.Name = "textEditNIP1";
            this.textEditNIP1.TabIndex = 22;
            // 
            // labelNrKonta1
            // 
            this.labelNrKonta1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNrKonta1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNrKonta1.Name = "labelNrKonta1";
            this.labelNrKonta1.TabIndex = 23;
            // 
            // textEditNrKonta1
            // 
            this.textEditNrKonta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNrKonta1.Name = "textEditNrKonta1";
            this.textEditNrKonta1.TabIndex = 24;
            // 
            // labelKomentarz1
            // 
            this.labelKomentarz1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKomentarz1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKomentarz1.Name = "labelKomentarz1";
            this.labelKomentarz1.TabIndex = 25;
            // 
            // textEditKomentarz1
            // 
            this.textEditKomentarz1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKomentarz1.Name = "textEditKomentarz1";
            this.textEditKomentarz1.TabIndex = 26;
            // 
            // FormDodajEdytujMiejscePrzychodu
            // 
            this.ClientSize = new System.Drawing.Size(440, 514);
            this.Name = "FormDodajEdytujMiejscePrzychodu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaMiejsca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUlica1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrDomu1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrLokalu1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodPocztowy1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMiejscowosc1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKraj1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefon11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStronaWWW1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNIP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNrKonta1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelNazwaMiejsca;
        private DevExpress.XtraEditors.TextEdit textEditNazwaMiejsca;
        private DevExpress.XtraEditors.LabelControl labelUlica1;
        private DevExpress.XtraEditors.TextEdit textEditUlica1;
        private DevExpress.XtraEditors.LabelControl labelNrDomu1;
        private DevExpress.XtraEditors.TextEdit textEditNrDomu1;
        private DevExpress.XtraEditors.LabelControl labelNrLokalu1;
        private DevExpress.XtraEditors.TextEdit textEditNrLokalu1;
        private DevExpress.XtraEditors.LabelControl labelKodPocztowy1;
        private DevExpress.XtraEditors.TextEdit textEditKodPocztowy1;
        private DevExpress.XtraEditors.LabelControl labelMiejscowosc1;
        private DevExpress.XtraEditors.TextEdit textEditMiejscowosc1;
        private DevExpress.XtraEditors.LabelControl labelKraj1;
        private DevExpress.XtraEditors.TextEdit textEditKraj1;
        private DevExpress.XtraEditors.LabelControl labelTelefon11;
        private DevExpress.XtraEditors.TextEdit textEditTelefon11;
        private DevExpress.XtraEditors.LabelControl labelEmail1;
        private DevExpress.XtraEditors.TextEdit textEditEmail1;
        private DevExpress.XtraEditors.LabelControl labelStronaWWW1;
        private DevExpress.XtraEditors.TextEdit textEditStronaWWW1;
        private DevExpress.XtraEditors.LabelControl labelNIP1;
        private DevExpress.XtraEditors.TextEdit textEditNIP1;
        private DevExpress.XtraEditors.LabelControl labelNrKonta1;
        private DevExpress.XtraEditors.TextEdit textEditNrKonta1;
        private DevExpress.XtraEditors.LabelControl labelKomentarz1;
        private DevExpress.XtraEditors.TextEdit textEditKomentarz1;
    }
}
