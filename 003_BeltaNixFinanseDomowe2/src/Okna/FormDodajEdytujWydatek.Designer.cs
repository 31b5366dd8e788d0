namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujWydatek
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
            this.labelKategoria = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKategoria = new DevExpress.XtraEditors.LookUpEdit();
            this.labelKwota = new DevExpress.XtraEditors.LabelControl();
            this.calcEditKwota = new DevExpress.XtraEditors.CalcEdit();
            this.labelData = new DevExpress.XtraEditors.LabelControl();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.labelOszczednosc = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOszczednosc = new DevExpress.XtraEditors.LookUpEdit();
            this.labelWaluta = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditWaluta = new DevExpress.XtraEditors.LookUpEdit();
            this.labelOsoba = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOsoba = new DevExpress.XtraEditors.LookUpEdit();
            this.labelMiejsce = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditMiejsce = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDlug = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditDlug = new DevExpress.XtraEditors.LookUpEdit();
            this.labelKomentarz = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditKomentarz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelNumerTransakcji = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumerTransakcji = new DevExpress.XtraEditors.TextEdit();
            this.labelTagi = new DevExpress.XtraEditors.LabelControl();
            this.textEditTagi = new DevExpress.XtraEditors.TextEdit();
            this.labelNieruchomosci = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEditNieruchomosci = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelParagony = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEditParagony = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelPojazdy = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEditPojazdy = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelOsobyPowiazane = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEditOsoby = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelZalacznik = new DevExpress.XtraEditors.LabelControl();
            this.btneZalacznik = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditWykluczZAnaliz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAktualizujOszczednosc = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMiejsce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDlug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumerTransakcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditNieruchomosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditParagony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditPojazdy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditOsoby.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWykluczZAnaliz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(480, 597);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 597);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(480, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelKategoria, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditKategoria, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelKwota, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.calcEditKwota, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelData, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.dateEditData, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelOszczednosc, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditOszczednosc, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelWaluta, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditWaluta, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelOsoba, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditOsoba, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelMiejsce, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditMiejsce, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelDlug, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditDlug, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.labelKomentarz, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEditKomentarz, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.labelNumerTransakcji, 0, 9);
            this.tableLayoutPanel.Controls.Add(this.textEditNumerTransakcji, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.labelTagi, 0, 10);
            this.tableLayoutPanel.Controls.Add(this.textEditTagi, 1, 10);
            this.tableLayoutPanel.Controls.Add(this.labelNieruchomosci, 0, 11);
            this.tableLayoutPanel.Controls.Add(this.checkedComboBoxEditNieruchomosci, 1, 11);
            this.tableLayoutPanel.Controls.Add(this.labelParagony, 0, 12);
            this.tableLayoutPanel.Controls.Add(this.checkedComboBoxEditParagony, 1, 12);
            this.tableLayoutPanel.Controls.Add(this.labelPojazdy, 0, 13);
            this.tableLayoutPanel.Controls.Add(this.checkedComboBoxEditPojazdy, 1, 13);
            this.tableLayoutPanel.Controls.Add(this.labelOsobyPowiazane, 0, 14);
            this.tableLayoutPanel.Controls.Add(this.checkedComboBoxEditOsoby, 1, 14);
            this.tableLayoutPanel.Controls.Add(this.labelZalacznik, 0, 15);
            this.tableLayoutPanel.Controls.Add(this.btneZalacznik, 1, 15);
            this.tableLayoutPanel.Controls.Add(this.checkEditWykluczZAnaliz, 0, 16);
            this.tableLayoutPanel.Controls.Add(this.checkEditAktualizujOszczednosc, 0, 17);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 19;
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
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelKategoria
            // 
            this.labelKategoria.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKategoria.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKategoria.Name = "labelKategoria";
            this.labelKategoria.TabIndex = 1;
            // 
            // lookUpEditKategoria
            // 
            this.lookUpEditKategoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKategoria.Name = "lookUpEditKategoria";
            this.lookUpEditKategoria.Properties.DisplayMember = "NazwaKategorii";
            this.lookUpEditKategoria.TabIndex = 2;
            this.lookUpEditKategoria.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelKwota
            // 
            this.labelKwota.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKwota.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKwota.Name = "labelKwota";
            this.labelKwota.TabIndex = 3;
            // 
            // calcEditKwota
            // 
            this.calcEditKwota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwota.Name = "calcEditKwota";
            this.calcEditKwota.TabIndex = 4;
            this.calcEditKwota.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelData
            // 
            this.labelData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelData.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelData.Name = "labelData";
            this.labelData.TabIndex = 5;
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.TabIndex = 6;
            this.dateEditData.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelOszczednosc
            // 
            this.labelOszczednosc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOszczednosc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOszczednosc.Name = "labelOszczednosc";
            this.labelOszczednosc.TabIndex = 7;
            // 
            // lookUpEditOszczednosc
            // 
            this.lookUpEditOszczednosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOszczednosc.Name = "lookUpEditOszczednosc";
            this.lookUpEditOszczednosc.Properties.DisplayMember = "Nazwa";
            this.lookUpEditOszczednosc.TabIndex = 8;
            this.lookUpEditOszczednosc.EditValueChanged += new System.EventHandler(this.lookUpEditOszczednosc_EditValueChanged);
            // 
            // labelWaluta
            // 
            this.labelWaluta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWaluta.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelWaluta.Name = "labelWaluta";
            this.labelWaluta.TabIndex = 9;
            // 
            // lookUpEditWaluta
            // 
            this.lookUpEditWaluta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditWaluta.Name = "lookUpEditWaluta";
            this.lookUpEditWaluta.Properties.DisplayMember = "Skrot";
            this.lookUpEditWaluta.TabIndex = 10;
            this.lookUpEditWaluta.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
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
            // labelMiejsce
            // 
            this.labelMiejsce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMiejsce.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelMiejsce.Name = "labelMiejsce";
            this.labelMiejsce.TabIndex = 13;
            // 
            // lookUpEditMiejsce
            // 
            this.lookUpEditMiejsce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditMiejsce.Name = "lookUpEditMiejsce";
            this.lookUpEditMiejsce.Properties.DisplayMember = "Nazwa";
            this.lookUpEditMiejsce.Properties.NullText = "";
            this.lookUpEditMiejsce.TabIndex = 14;
            // 
            // labelDlug
            // 
            this.labelDlug.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDlug.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelDlug.Name = "labelDlug";
            this.labelDlug.TabIndex = 15;
            // 
            // lookUpEditDlug
            // 
            this.lookUpEditDlug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditDlug.Name = "lookUpEditDlug";
            this.lookUpEditDlug.Properties.DisplayMember = "Nazwa";
            this.lookUpEditDlug.Properties.NullText = "";
            this.lookUpEditDlug.TabIndex = 16;
            // 
            // labelKomentarz
            // 
            this.labelKomentarz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKomentarz.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKomentarz.Name = "labelKomentarz";
            this.labelKomentarz.TabIndex = 17;
            // 
            // comboBoxEditKomentarz
            // 
            this.comboBoxEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEditKomentarz.Name = "comboBoxEditKomentarz";
            this.comboBoxEditKomentarz.TabIndex = 18;
            // 
            // labelNumerTransakcji
            // 
            this.labelNumerTransakcji.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNumerTransakcji.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNumerTransakcji.Name = "labelNumerTransakcji";
            this.labelNumerTransakcji.TabIndex = 19;
            // 
            // textEditNumerTransakcji
            // 
            this.textEditNumerTransakcji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNumerTransakcji.Name = "textEditNumerTransakcji";
            this.textEditNumerTransakcji.TabIndex = 20;
            // 
            // labelTagi
            // 
            this.labelTagi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTagi.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelTagi.Name = "labelTagi";
            this.labelTagi.TabIndex = 21;
            // 
            // textEditTagi
            // 
            this.textEditTagi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditTagi.Name = "textEditTagi";
            this.textEditTagi.TabIndex = 22;
            // 
            // labelNieruchomosci
            // 
            this.labelNieruchomosci.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNieruchomosci.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNieruchomosci.Name = "labelNieruchomosci";
            this.labelNieruchomosci.TabIndex = 23;
            // 
            // checkedComboBoxEditNieruchomosci
            // 
            this.checkedComboBoxEditNieruchomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedComboBoxEditNieruchomosci.Name = "checkedComboBoxEditNieruchomosci";
            this.checkedComboBoxEditNieruchomosci.Properties.DisplayMember = "Nazwa";
            this.checkedComboBoxEditNieruchomosci.Properties.ValueMember = "IdNieruchomosc";
            this.checkedComboBoxEditNieruchomosci.TabIndex = 24;
            // 
            // labelParagony
            // 
            this.labelParagony.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelParagony.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelParagony.Name = "labelParagony";
            this.labelParagony.TabIndex = 25;
            // 
            // checkedComboBoxEditParagony
            // 
            this.checkedComboBoxEditParagony.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedComboBoxEditParagony.Name = "checkedComboBoxEditParagony";
            this.checkedComboBoxEditParagony.Properties.DisplayMember = "Nazwa";
            this.checkedComboBoxEditParagony.Properties.ValueMember = "IdParagon";
            this.checkedComboBoxEditParagony.TabIndex = 26;
            // 
            // labelPojazdy
            // 
            this.labelPojazdy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPojazdy.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelPojazdy.Name = "labelPojazdy";
            this.labelPojazdy.TabIndex = 27;
            // 
            // checkedComboBoxEditPojazdy
            // 
            this.checkedComboBoxEditPojazdy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedComboBoxEditPojazdy.Name = "checkedComboBoxEditPojazdy";
            this.checkedComboBoxEditPojazdy.Properties.DisplayMember = "Nazwa";
            this.checkedComboBoxEditPojazdy.Properties.ValueMember = "IdPojazd";
            this.checkedComboBoxEditPojazdy.TabIndex = 28;
            // 
            // labelOsobyPowiazane
            // 
            this.labelOsobyPowiazane.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOsobyPowiazane.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOsobyPowiazane.Name = "labelOsobyPowiazane";
            this.labelOsobyPowiazane.TabIndex = 29;
            // 
            // checkedComboBoxEditOsoby
            // 
            this.checkedComboBoxEditOsoby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedComboBoxEditOsoby.Name = "checkedComboBoxEditOsoby";
            this.checkedComboBoxEditOsoby.Properties.DisplayMember = "NazwaWyswietlana";
            this.checkedComboBoxEditOsoby.Properties.ValueMember = "IdOsoba";
            this.checkedComboBoxEditOsoby.TabIndex = 30;
            // 
            // labelZalacznik
            // 
            this.labelZalacznik.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelZalacznik.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelZalacznik.Name = "labelZalacznik";
            this.labelZalacznik.TabIndex = 31;
            // 
            // btneZalacznik
            // 
            this.btneZalacznik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btneZalacznik.Name = "btneZalacznik";
            this.btneZalacznik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przeglądaj") { Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.select_file_16x16 },
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.btneZalacznik.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btneZalacznik.TabIndex = 32;
            this.btneZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btneZalacznik_ButtonClick);
            this.btneZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.zalacznik_CustomDisplayText);
            // 
            // checkEditWykluczZAnaliz
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditWykluczZAnaliz, 2);
            this.checkEditWykluczZAnaliz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditWykluczZAnaliz.Name = "checkEditWykluczZAnaliz";
            this.checkEditWykluczZAnaliz.TabIndex = 33;
            // 
            // checkEditAktualizujOszczednosc
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditAktualizujOszczednosc, 2);
            this.checkEditAktualizujOszczednosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditAktualizujOszczednosc.Name = "checkEditAktualizujOszczednosc";
            this.checkEditAktualizujOszczednosc.TabIndex = 34;
            // 
            // FormDodajEdytujWydatek
            // 
            this.ClientSize = new System.Drawing.Size(480, 646);
            this.Name = "FormDodajEdytujWydatek";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMiejsce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDlug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumerTransakcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditNieruchomosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditParagony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditPojazdy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditOsoby.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWykluczZAnaliz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelKategoria;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKategoria;
        private DevExpress.XtraEditors.LabelControl labelKwota;
        private DevExpress.XtraEditors.CalcEdit calcEditKwota;
        private DevExpress.XtraEditors.LabelControl labelData;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LabelControl labelOszczednosc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednosc;
        private DevExpress.XtraEditors.LabelControl labelWaluta;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluta;
        private DevExpress.XtraEditors.LabelControl labelOsoba;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.LabelControl labelMiejsce;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMiejsce;
        private DevExpress.XtraEditors.LabelControl labelDlug;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDlug;
        private DevExpress.XtraEditors.LabelControl labelKomentarz;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelNumerTransakcji;
        private DevExpress.XtraEditors.TextEdit textEditNumerTransakcji;
        private DevExpress.XtraEditors.LabelControl labelTagi;
        private DevExpress.XtraEditors.TextEdit textEditTagi;
        private DevExpress.XtraEditors.LabelControl labelNieruchomosci;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditNieruchomosci;
        private DevExpress.XtraEditors.LabelControl labelParagony;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditParagony;
        private DevExpress.XtraEditors.LabelControl labelPojazdy;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditPojazdy;
        private DevExpress.XtraEditors.LabelControl labelOsobyPowiazane;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditOsoby;
        private DevExpress.XtraEditors.LabelControl labelZalacznik;
        private DevExpress.XtraEditors.ButtonEdit btneZalacznik;
        private DevExpress.XtraEditors.CheckEdit checkEditWykluczZAnaliz;
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizujOszczednosc;
    }
}
