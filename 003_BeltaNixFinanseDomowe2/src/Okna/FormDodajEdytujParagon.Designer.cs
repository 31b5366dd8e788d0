namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujParagon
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
            this.labelNazwa = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelData = new DevExpress.XtraEditors.LabelControl();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.labelDataZakupu = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDataZakupu = new DevExpress.XtraEditors.DateEdit();
            this.labelKoniecGwarancji = new DevExpress.XtraEditors.LabelControl();
            this.dateEditKoniecGwarancji = new DevExpress.XtraEditors.DateEdit();
            this.labelKoniecRekojmi = new DevExpress.XtraEditors.LabelControl();
            this.dateEditKoniecRekojmi = new DevExpress.XtraEditors.DateEdit();
            this.labelOsoba = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOsoba = new DevExpress.XtraEditors.LookUpEdit();
            this.labelKomentarz = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditKomentarz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelTagi = new DevExpress.XtraEditors.LabelControl();
            this.textEditTagi = new DevExpress.XtraEditors.TextEdit();
            this.labelZalacznik = new DevExpress.XtraEditors.LabelControl();
            this.btneZalacznik = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKoniecGwarancji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKoniecRekojmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(440, 353);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 353);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(440, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelNazwa, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEditNazwa, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelData, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.dateEditData, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDataZakupu, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.dateEditDataZakupu, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelKoniecGwarancji, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.dateEditKoniecGwarancji, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelKoniecRekojmi, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.dateEditKoniecRekojmi, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelOsoba, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditOsoba, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelKomentarz, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEditKomentarz, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelTagi, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.textEditTagi, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.labelZalacznik, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.btneZalacznik, 1, 8);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 10;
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
            // labelNazwa
            // 
            this.labelNazwa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNazwa.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNazwa.Name = "labelNazwa";
            this.labelNazwa.TabIndex = 1;
            // 
            // textEditNazwa
            // 
            this.textEditNazwa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwa.Name = "textEditNazwa";
            this.textEditNazwa.TabIndex = 2;
            this.textEditNazwa.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelData
            // 
            this.labelData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelData.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelData.Name = "labelData";
            this.labelData.TabIndex = 3;
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.TabIndex = 4;
            this.dateEditData.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelDataZakupu
            // 
            this.labelDataZakupu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDataZakupu.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelDataZakupu.Name = "labelDataZakupu";
            this.labelDataZakupu.TabIndex = 5;
            // 
            // dateEditDataZakupu
            // 
            this.dateEditDataZakupu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataZakupu.Name = "dateEditDataZakupu";
            this.dateEditDataZakupu.TabIndex = 6;
            // 
            // labelKoniecGwarancji
            // 
            this.labelKoniecGwarancji.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKoniecGwarancji.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKoniecGwarancji.Name = "labelKoniecGwarancji";
            this.labelKoniecGwarancji.TabIndex = 7;
            // 
            // dateEditKoniecGwarancji
            // 
            this.dateEditKoniecGwarancji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditKoniecGwarancji.Name = "dateEditKoniecGwarancji";
            this.dateEditKoniecGwarancji.TabIndex = 8;
            // 
            // labelKoniecRekojmi
            // 
            this.labelKoniecRekojmi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKoniecRekojmi.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKoniecRekojmi.Name = "labelKoniecRekojmi";
            this.labelKoniecRekojmi.TabIndex = 9;
            // 
            // dateEditKoniecRekojmi
            // 
            this.dateEditKoniecRekojmi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditKoniecRekojmi.Name = "dateEditKoniecRekojmi";
            this.dateEditKoniecRekojmi.TabIndex = 10;
            // 
            // labelOsoba
            // 
            this.labelOsoba.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOsoba.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOsoba.Name = "labelOsoba";
            this.labelOsoba.TabIndex = 11;
            // 
            // lookUpEditOsoba
            // 
            this.lookUpEditOsoba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOsoba.Name = "lookUpEditOsoba";
            this.lookUpEditOsoba.Properties.DisplayMember = "NazwaWyswietlana";
            this.lookUpEditOsoba.TabIndex = 12;
            this.lookUpEditOsoba.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelKomentarz
            // 
            this.labelKomentarz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKomentarz.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKomentarz.Name = "labelKomentarz";
            this.labelKomentarz.TabIndex = 13;
            // 
            // comboBoxEditKomentarz
            // 
            this.comboBoxEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEditKomentarz.Name = "comboBoxEditKomentarz";
            this.comboBoxEditKomentarz.TabIndex = 14;
            // 
            // labelTagi
            // 
            this.labelTagi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTagi.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelTagi.Name = "labelTagi";
            this.labelTagi.TabIndex = 15;
            // 
            // textEditTagi
            // 
            this.textEditTagi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditTagi.Name = "textEditTagi";
            this.textEditTagi.TabIndex = 16;
            // 
            // labelZalacznik
            // 
            this.labelZalacznik.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelZalacznik.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelZalacznik.Name = "labelZalacznik";
            this.labelZalacznik.TabIndex = 17;
            // 
            // btneZalacznik
            // 
            this.btneZalacznik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btneZalacznik.Name = "btneZalacznik";
            this.btneZalacznik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przeglądaj") { Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.select_file_16x16 },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.btneZalacznik.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btneZalacznik.TabIndex = 18;
            this.btneZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btneZalacznik_ButtonClick);
            this.btneZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.zalacznik_CustomDisplayText);
            // 
            // FormDodajEdytujParagon
            // 
            this.ClientSize = new System.Drawing.Size(440, 402);
            this.Name = "FormDodajEdytujParagon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKoniecGwarancji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditKoniecRekojmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelNazwa;
        private DevExpress.XtraEditors.TextEdit textEditNazwa;
        private DevExpress.XtraEditors.LabelControl labelData;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LabelControl labelDataZakupu;
        private DevExpress.XtraEditors.DateEdit dateEditDataZakupu;
        private DevExpress.XtraEditors.LabelControl labelKoniecGwarancji;
        private DevExpress.XtraEditors.DateEdit dateEditKoniecGwarancji;
        private DevExpress.XtraEditors.LabelControl labelKoniecRekojmi;
        private DevExpress.XtraEditors.DateEdit dateEditKoniecRekojmi;
        private DevExpress.XtraEditors.LabelControl labelOsoba;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.LabelControl labelKomentarz;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelTagi;
        private DevExpress.XtraEditors.TextEdit textEditTagi;
        private DevExpress.XtraEditors.LabelControl labelZalacznik;
        private DevExpress.XtraEditors.ButtonEdit btneZalacznik;
    }
}
