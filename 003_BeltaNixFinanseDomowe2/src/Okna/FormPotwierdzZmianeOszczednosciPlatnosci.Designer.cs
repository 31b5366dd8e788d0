namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormPotwierdzZmianeOszczednosciPlatnosci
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
            this.labelPytanie = new DevExpress.XtraEditors.LabelControl();
            this.labelKwotaWydatku = new DevExpress.XtraEditors.LabelControl();
            this.labelWartoscKwotaWydatku = new DevExpress.XtraEditors.LabelControl();
            this.labelOszczednoscPrzed = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOszczednoscPrzed = new DevExpress.XtraEditors.LookUpEdit();
            this.labelOszczednoscPo = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOszczednoscPo = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednoscPrzed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednoscPo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(460, 213);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 213);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(460, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelPytanie, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelKwotaWydatku, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelWartoscKwotaWydatku, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelOszczednoscPrzed, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditOszczednoscPrzed, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelOszczednoscPo, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditOszczednoscPo, 1, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelPytanie
            // 
            this.tableLayoutPanel.SetColumnSpan(this.labelPytanie, 2);
            this.labelPytanie.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPytanie.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelPytanie.Name = "labelPytanie";
            this.labelPytanie.AllowHtmlString = true;
            this.labelPytanie.TabIndex = 1;
            // 
            // labelKwotaWydatku
            // 
            this.labelKwotaWydatku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKwotaWydatku.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKwotaWydatku.Name = "labelKwotaWydatku";
            this.labelKwotaWydatku.TabIndex = 2;
            // 
            // labelWartoscKwotaWydatku
            // 
            this.labelWartoscKwotaWydatku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWartoscKwotaWydatku.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelWartoscKwotaWydatku.Name = "labelWartoscKwotaWydatku";
            this.labelWartoscKwotaWydatku.TabIndex = 3;
            // 
            // labelOszczednoscPrzed
            // 
            this.labelOszczednoscPrzed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOszczednoscPrzed.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOszczednoscPrzed.Name = "labelOszczednoscPrzed";
            this.labelOszczednoscPrzed.TabIndex = 4;
            // 
            // lookUpEditOszczednoscPrzed
            // 
            this.lookUpEditOszczednoscPrzed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOszczednoscPrzed.Name = "lookUpEditOszczednoscPrzed";
            this.lookUpEditOszczednoscPrzed.Properties.DisplayMember = "Nazwa";
            this.lookUpEditOszczednoscPrzed.Properties.ReadOnly = true;
            this.lookUpEditOszczednoscPrzed.TabIndex = 5;
            // 
            // labelOszczednoscPo
            // 
            this.labelOszczednoscPo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOszczednoscPo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOszczednoscPo.Name = "labelOszczednoscPo";
            this.labelOszczednoscPo.TabIndex = 6;
            // 
            // lookUpEditOszczednoscPo
            // 
            this.lookUpEditOszczednoscPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOszczednoscPo.Name = "lookUpEditOszczednoscPo";
            this.lookUpEditOszczednoscPo.Properties.DisplayMember = "Nazwa";
            this.lookUpEditOszczednoscPo.TabIndex = 7;
            this.lookUpEditOszczednoscPo.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // FormPotwierdzZmianeOszczednosciPlatnosci
            // 
            this.ClientSize = new System.Drawing.Size(460, 262);
            this.Name = "FormPotwierdzZmianeOszczednosciPlatnosci";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednoscPrzed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednoscPo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelPytanie;
        private DevExpress.XtraEditors.LabelControl labelKwotaWydatku;
        private DevExpress.XtraEditors.LabelControl labelWartoscKwotaWydatku;
        private DevExpress.XtraEditors.LabelControl labelOszczednoscPrzed;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednoscPrzed;
        private DevExpress.XtraEditors.LabelControl labelOszczednoscPo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednoscPo;
    }
}
