namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujZlecenieStalePrzychodow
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
            this.labelCzestotliwosc = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCzestotliwosc = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDzien = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDzien = new DevExpress.XtraEditors.SpinEdit();
            this.labelKoniec = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKoniec = new DevExpress.XtraEditors.LookUpEdit();
            this.labelLiczbaPowtorzen = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLiczbaPowtorzen = new DevExpress.XtraEditors.SpinEdit();
            this.labelDataZakonczenia = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDataZakonczenia = new DevExpress.XtraEditors.DateEdit();
            this.labelKomentarz = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditKomentarz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelNumerTransakcji = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumerTransakcji = new DevExpress.XtraEditors.TextEdit();
            this.labelTagi = new DevExpress.XtraEditors.LabelControl();
            this.textEditTagi = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAktywne = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditKwotaNieJestStala = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditWykluczZAnaliz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAktualizujOszczednosc = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMiejsce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCzestotliwosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDzien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKoniec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLiczbaPowtorzen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataZakonczenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumerTransakcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktywne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKwotaNieJestStala.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWykluczZAnaliz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(480, 661);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 661);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(480, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelNazwa, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEditNazwa, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelKategoria, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditKategoria, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelKwota, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.calcEditKwota, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelData, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.dateEditData, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelOszczednosc, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditOszczednosc, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelWaluta, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditWaluta, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelOsoba, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditOsoba, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelMiejsce, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditMiejsce, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.labelCzestotliwosc, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditCzestotliwosc, 1, 8);
            this.tableLayoutPanel.Controls.Add(this.labelDzien, 0, 9);
            this.tableLayoutPanel.Controls.Add(this.spinEditDzien, 1, 9);
            this.tableLayoutPanel.Controls.Add(this.labelKoniec, 0, 10);
            this.tableLayoutPanel.Controls.Add(this.lookUpEditKoniec, 1, 10);
            this.tableLayoutPanel.Controls.Add(this.labelLiczbaPowtorzen, 0, 11);
            this.tableLayoutPanel.Controls.Add(this.spinEditLiczbaPowtorzen, 1, 11);
            this.tableLayoutPanel.Controls.Add(this.labelDataZakonczenia, 0, 12);
            this.tableLayoutPanel.Controls.Add(this.dateEditDataZakonczenia, 1, 12);
            this.tableLayoutPanel.Controls.Add(this.labelKomentarz, 0, 13);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEditKomentarz, 1, 13);
            this.tableLayoutPanel.Controls.Add(this.labelNumerTransakcji, 0, 14);
            this.tableLayoutPanel.Controls.Add(this.textEditNumerTransakcji, 1, 14);
            this.tableLayoutPanel.Controls.Add(this.labelTagi, 0, 15);
            this.tableLayoutPanel.Controls.Add(this.textEditTagi, 1, 15);
            this.tableLayoutPanel.Controls.Add(this.checkEditAktywne, 0, 16);
            this.tableLayoutPanel.Controls.Add(this.checkEditKwotaNieJestStala, 0, 17);
            this.tableLayoutPanel.Controls.Add(this.checkEditWykluczZAnaliz, 0, 18);
            this.tableLayoutPanel.Controls.Add(this.checkEditAktualizujOszczednosc, 0, 19);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 21;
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
            // labelKategoria
            // 
            this.labelKategoria.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKategoria.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKategoria.Name = "labelKategoria";
            this.labelKategoria.TabIndex = 3;
            // 
            // lookUpEditKategoria
            // 
            this.lookUpEditKategoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKategoria.Name = "lookUpEditKategoria";
            this.lookUpEditKategoria.Properties.DisplayMember = "NazwaKategorii";
            this.lookUpEditKategoria.TabIndex = 4;
            this.lookUpEditKategoria.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelKwota
            // 
            this.labelKwota.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKwota.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKwota.Name = "labelKwota";
            this.labelKwota.TabIndex = 5;
            // 
            // calcEditKwota
            // 
            this.calcEditKwota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwota.Name = "calcEditKwota";
            this.calcEditKwota.TabIndex = 6;
            this.calcEditKwota.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelData
            // 
            this.labelData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelData.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelData.Name = "labelData";
            this.labelData.TabIndex = 7;
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.TabIndex = 8;
            this.dateEditData.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelOszczednosc
            // 
            this.labelOszczednosc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOszczednosc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOszczednosc.Name = "labelOszczednosc";
            this.labelOszczednosc.TabIndex = 9;
            // 
            // lookUpEditOszczednosc
            // 
            this.lookUpEditOszczednosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOszczednosc.Name = "lookUpEditOszczednosc";
            this.lookUpEditOszczednosc.Properties.DisplayMember = "Nazwa";
            this.lookUpEditOszczednosc.TabIndex = 10;
            this.lookUpEditOszczednosc.EditValueChanged += new System.EventHandler(this.lookUpEditOszczednosc_EditValueChanged);
            // 
            // labelWaluta
            // 
            this.labelWaluta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWaluta.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelWaluta.Name = "labelWaluta";
            this.labelWaluta.TabIndex = 11;
            // 
            // lookUpEditWaluta
            // 
            this.lookUpEditWaluta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditWaluta.Name = "lookUpEditWaluta";
            this.lookUpEditWaluta.Properties.DisplayMember = "Skrot";
            this.lookUpEditWaluta.TabIndex = 12;
            this.lookUpEditWaluta.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelOsoba
            // 
            this.labelOsoba.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOsoba.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOsoba.Name = "labelOsoba";
            this.labelOsoba.TabIndex = 13;
            // 
            // lookUpEditOsoba
            // 
            this.lookUpEditOsoba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOsoba.Name = "lookUpEditOsoba";
            this.lookUpEditOsoba.Properties.DisplayMember = "NazwaWyswietlana";
            this.lookUpEditOsoba.TabIndex = 14;
            this.lookUpEditOsoba.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelMiejsce
            // 
            this.labelMiejsce.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMiejsce.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelMiejsce.Name = "labelMiejsce";
            this.labelMiejsce.TabIndex = 15;
            // 
            // lookUpEditMiejsce
            // 
            this.lookUpEditMiejsce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditMiejsce.Name = "lookUpEditMiejsce";
            this.lookUpEditMiejsce.Properties.DisplayMember = "Nazwa";
            this.lookUpEditMiejsce.Properties.NullText = "";
            this.lookUpEditMiejsce.TabIndex = 16;
            // 
            // labelCzestotliwosc
            // 
            this.labelCzestotliwosc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCzestotliwosc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelCzestotliwosc.Name = "labelCzestotliwosc";
            this.labelCzestotliwosc.TabIndex = 17;
            // 
            // lookUpEditCzestotliwosc
            // 
            this.lookUpEditCzestotliwosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditCzestotliwosc.Name = "lookUpEditCzestotliwosc";
            this.lookUpEditCzestotliwosc.Properties.DisplayMember = "Value";
            this.lookUpEditCzestotliwosc.Properties.ValueMember = "Key";
            this.lookUpEditCzestotliwosc.TabIndex = 18;
            this.lookUpEditCzestotliwosc.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelDzien
            // 
            this.labelDzien.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDzien.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelDzien.Name = "labelDzien";
            this.labelDzien.TabIndex = 19;
            // 
            // spinEditDzien
            // 
            this.spinEditDzien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spinEditDzien.Name = "spinEditDzien";
            this.spinEditDzien.TabIndex = 20;
            this.spinEditDzien.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelKoniec
            // 
            this.labelKoniec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKoniec.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKoniec.Name = "labelKoniec";
            this.labelKoniec.TabIndex = 21;
            // 
            // lookUpEditKoniec
            // 
            this.lookUpEditKoniec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditKoniec.Name = "lookUpEditKoniec";
            this.lookUpEditKoniec.Properties.DisplayMember = "Value";
            this.lookUpEditKoniec.Properties.ValueMember = "Key";
            this.lookUpEditKoniec.TabIndex = 22;
            this.lookUpEditKoniec.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelLiczbaPowtorzen
            // 
            this.labelLiczbaPowtorzen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelLiczbaPowtorzen.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelLiczbaPowtorzen.Name = "labelLiczbaPowtorzen";
            this.labelLiczbaPowtorzen.TabIndex = 23;
            // 
            // spinEditLiczbaPowtorzen
            // 
            this.spinEditLiczbaPowtorzen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spinEditLiczbaPowtorzen.Name = "spinEditLiczbaPowtorzen";
            this.spinEditLiczbaPowtorzen.TabIndex = 24;
            this.spinEditLiczbaPowtorzen.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelDataZakonczenia
            // 
            this.labelDataZakonczenia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDataZakonczenia.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelDataZakonczenia.Name = "labelDataZakonczenia";
            this.labelDataZakonczenia.TabIndex = 25;
            // 
            // dateEditDataZakonczenia
            // 
            this.dateEditDataZakonczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataZakonczenia.Name = "dateEditDataZakonczenia";
            this.dateEditDataZakonczenia.TabIndex = 26;
            this.dateEditDataZakonczenia.EditValueChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // labelKomentarz
            // 
            this.labelKomentarz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKomentarz.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelKomentarz.Name = "labelKomentarz";
            this.labelKomentarz.TabIndex = 27;
            // 
            // comboBoxEditKomentarz
            // 
            this.comboBoxEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEditKomentarz.Name = "comboBoxEditKomentarz";
            this.comboBoxEditKomentarz.TabIndex = 28;
            // 
            // labelNumerTransakcji
            // 
            this.labelNumerTransakcji.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelNumerTransakcji.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelNumerTransakcji.Name = "labelNumerTransakcji";
            this.labelNumerTransakcji.TabIndex = 29;
            // 
            // textEditNumerTransakcji
            // 
            this.textEditNumerTransakcji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNumerTransakcji.Name = "textEditNumerTransakcji";
            this.textEditNumerTransakcji.TabIndex = 30;
            // 
            // labelTagi
            // 
            this.labelTagi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTagi.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelTagi.Name = "labelTagi";
            this.labelTagi.TabIndex = 31;
            // 
            // textEditTagi
            // 
            this.textEditTagi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditTagi.Name = "textEditTagi";
            this.textEditTagi.TabIndex = 32;
            // 
            // checkEditAktywne
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditAktywne, 2);
            this.checkEditAktywne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditAktywne.Name = "checkEditAktywne";
            this.checkEditAktywne.TabIndex = 33;
            // 
            // checkEditKwotaNieJestStala
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditKwotaNieJestStala, 2);
            this.checkEditKwotaNieJestStala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditKwotaNieJestStala.Name = "checkEditKwotaNieJestStala";
            this.checkEditKwotaNieJestStala.TabIndex = 34;
            this.checkEditKwotaNieJestStala.CheckedChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // checkEditWykluczZAnaliz
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditWykluczZAnaliz, 2);
            this.checkEditWykluczZAnaliz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditWykluczZAnaliz.Name = "checkEditWykluczZAnaliz";
            this.checkEditWykluczZAnaliz.TabIndex = 35;
            // 
            // checkEditAktualizujOszczednosc
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditAktualizujOszczednosc, 2);
            this.checkEditAktualizujOszczednosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditAktualizujOszczednosc.Name = "checkEditAktualizujOszczednosc";
            this.checkEditAktualizujOszczednosc.TabIndex = 36;
            // 
            // FormDodajEdytujZlecenieStalePrzychodow
            // 
            this.ClientSize = new System.Drawing.Size(480, 710);
            this.Name = "FormDodajEdytujZlecenieStalePrzychodow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMiejsce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCzestotliwosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDzien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKoniec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLiczbaPowtorzen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataZakonczenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumerTransakcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktywne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKwotaNieJestStala.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWykluczZAnaliz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelNazwa;
        private DevExpress.XtraEditors.TextEdit textEditNazwa;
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
        private DevExpress.XtraEditors.LabelControl labelCzestotliwosc;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCzestotliwosc;
        private DevExpress.XtraEditors.LabelControl labelDzien;
        private DevExpress.XtraEditors.SpinEdit spinEditDzien;
        private DevExpress.XtraEditors.LabelControl labelKoniec;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKoniec;
        private DevExpress.XtraEditors.LabelControl labelLiczbaPowtorzen;
        private DevExpress.XtraEditors.SpinEdit spinEditLiczbaPowtorzen;
        private DevExpress.XtraEditors.LabelControl labelDataZakonczenia;
        private DevExpress.XtraEditors.DateEdit dateEditDataZakonczenia;
        private DevExpress.XtraEditors.LabelControl labelKomentarz;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelNumerTransakcji;
        private DevExpress.XtraEditors.TextEdit textEditNumerTransakcji;
        private DevExpress.XtraEditors.LabelControl labelTagi;
        private DevExpress.XtraEditors.TextEdit textEditTagi;
        private DevExpress.XtraEditors.CheckEdit checkEditAktywne;
        private DevExpress.XtraEditors.CheckEdit checkEditKwotaNieJestStala;
        private DevExpress.XtraEditors.CheckEdit checkEditWykluczZAnaliz;
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizujOszczednosc;
    }
}
