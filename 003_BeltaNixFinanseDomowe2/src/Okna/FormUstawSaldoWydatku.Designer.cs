namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUstawSaldoWydatku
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
            this.labelOpis = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupSposob = new DevExpress.XtraEditors.RadioGroup();
            this.labelKwota = new DevExpress.XtraEditors.LabelControl();
            this.calcEditKwota = new DevExpress.XtraEditors.CalcEdit();
            this.checkEditPokazWszystkieOperacje = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlPlatnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlatnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPlatnosciWybor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlatnosciDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlatnosciNazwaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlatnosciKwotaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonZaznacz = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSposob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPokazWszystkieOperacje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlatnosci)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel);
            this.group_Zawartosc.Size = new System.Drawing.Size(560, 459);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 459);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(560, 49);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelOpis, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.radioGroupSposob, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelKwota, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.calcEditKwota, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.checkEditPokazWszystkieOperacje, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.gridControlPlatnosci, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.simpleButtonZaznacz, 0, 5);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelOpis
            // 
            this.tableLayoutPanel.SetColumnSpan(this.labelOpis, 2);
            this.labelOpis.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOpis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.labelOpis.Name = "labelOpis";
            this.labelOpis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelOpis.TabIndex = 1;
            // 
            // radioGroupSposob
            // 
            this.tableLayoutPanel.SetColumnSpan(this.radioGroupSposob, 2);
            this.radioGroupSposob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupSposob.Name = "radioGroupSposob";
            this.radioGroupSposob.Properties.Columns = 1;
            this.radioGroupSposob.Size = new System.Drawing.Size(500, 80);
            this.radioGroupSposob.TabIndex = 2;
            this.radioGroupSposob.EditValueChanged += new System.EventHandler(this.radioGroupSposob_EditValueChanged);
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
            this.calcEditKwota.TextChanged += new System.EventHandler(this.kontrolkaZmieniona);
            // 
            // checkEditPokazWszystkieOperacje
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditPokazWszystkieOperacje, 2);
            this.checkEditPokazWszystkieOperacje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditPokazWszystkieOperacje.Name = "checkEditPokazWszystkieOperacje";
            this.checkEditPokazWszystkieOperacje.TabIndex = 5;
            this.checkEditPokazWszystkieOperacje.CheckedChanged += new System.EventHandler(this.checkEditPokazWszystkieOperacje_CheckedChanged);
            // 
            // gridControlPlatnosci
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControlPlatnosci, 2);
            this.gridControlPlatnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPlatnosci.Name = "gridControlPlatnosci";
            this.gridControlPlatnosci.MainView = this.gridViewPlatnosci;
            this.gridControlPlatnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlatnosci});
            this.gridControlPlatnosci.TabIndex = 6;
            // 
            // gridViewPlatnosci
            // 
            this.gridViewPlatnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPlatnosciWybor,
            this.gridColumnPlatnosciDataDodania,
            this.gridColumnPlatnosciNazwaKategorii,
            this.gridColumnPlatnosciKwotaWyswietlana,
            this.gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane,
            this.gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane});
            this.gridViewPlatnosci.GridControl = this.gridControlPlatnosci;
            this.gridViewPlatnosci.Name = "gridViewPlatnosci";
            this.gridViewPlatnosci.OptionsBehavior.Editable = false;
            // 
            // gridColumnPlatnosciWybor
            // 
            this.gridColumnPlatnosciWybor.Caption = "Wybór";
            this.gridColumnPlatnosciWybor.FieldName = "Wybor";
            this.gridColumnPlatnosciWybor.Name = "gridColumnPlatnosciWybor";
            this.gridColumnPlatnosciWybor.Visible = true;
            this.gridColumnPlatnosciWybor.VisibleIndex = 0;
            // 
            // gridColumnPlatnosciDataDodania
            // 
            this.gridColumnPlatnosciDataDodania.Caption = "Data";
            this.gridColumnPlatnosciDataDodania.FieldName = "DataDodania";
            this.gridColumnPlatnosciDataDodania.Name = "gridColumnPlatnosciDataDodania";
            this.gridColumnPlatnosciDataDodania.Visible = true;
            this.gridColumnPlatnosciDataDodania.VisibleIndex = 1;
            // 
            // gridColumnPlatnosciNazwaKategorii
            // 
            this.gridColumnPlatnosciNazwaKategorii.Caption = "Kategoria";
            this.gridColumnPlatnosciNazwaKategorii.FieldName = "NazwaKategorii";
            this.gridColumnPlatnosciNazwaKategorii.Name = "gridColumnPlatnosciNazwaKategorii";
            this.gridColumnPlatnosciNazwaKategorii.Visible = true;
            this.gridColumnPlatnosciNazwaKategorii.VisibleIndex = 2;
            // 
            // gridColumnPlatnosciKwotaWyswietlana
            // 
            this.gridColumnPlatnosciKwotaWyswietlana.Caption = "Kwota";
            this.gridColumnPlatnosciKwotaWyswietlana.FieldName = "KwotaWyswietlana";
            this.gridColumnPlatnosciKwotaWyswietlana.Name = "gridColumnPlatnosciKwotaWyswietlana";
            this.gridColumnPlatnosciKwotaWyswietlana.Visible = true;
            this.gridColumnPlatnosciKwotaWyswietlana.VisibleIndex = 3;
            // 
            // gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane
            // 
            this.gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane.Caption = "Saldo";
            this.gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane.FieldName = "HistoriaOperacjiSaldoWyswietlane";
            this.gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane.Name = "gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane";
            this.gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane.Visible = true;
            this.gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane.VisibleIndex = 4;
            // 
            // gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane
            // 
            this.gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane.Caption = "Nowe saldo";
            this.gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane.FieldName = "HistoriaOperacjiSaldoNoweWyswietlane";
            this.gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane.Name = "gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane";
            this.gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane.Visible = true;
            this.gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane.VisibleIndex = 5;
            // 
            // simpleButtonZaznacz
            // 
            this.tableLayoutPanel.SetColumnSpan(this.simpleButtonZaznacz, 2);
            this.simpleButtonZaznacz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonZaznacz.Name = "simpleButtonZaznacz";
            this.simpleButtonZaznacz.Size = new System.Drawing.Size(200, 28);
            this.simpleButtonZaznacz.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonZaznacz.TabIndex = 7;
            this.simpleButtonZaznacz.Click += new System.EventHandler(this.simpleButtonZaznacz_Click);
            // 
            // FormUstawSaldoWydatku
            // 
            this.ClientSize = new System.Drawing.Size(560, 508);
            this.Name = "FormUstawSaldoWydatku";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSposob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPokazWszystkieOperacje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlatnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlatnosci)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelOpis;
        private DevExpress.XtraEditors.RadioGroup radioGroupSposob;
        private DevExpress.XtraEditors.LabelControl labelKwota;
        private DevExpress.XtraEditors.CalcEdit calcEditKwota;
        private DevExpress.XtraEditors.CheckEdit checkEditPokazWszystkieOperacje;
        private DevExpress.XtraGrid.GridControl gridControlPlatnosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciWybor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciNazwaKategorii;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciKwotaWyswietlana;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciHistoriaOperacjiSaldoWyswietlane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlatnosciHistoriaOperacjiSaldoNoweWyswietlane;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZaznacz;
    }
}
