namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    partial class ZakladkaKursyWalut
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support -
        /// do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaKursyWalut));
            this.tableLayoutPanelKursyWalut = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditZrodloKursowWalu = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonPobierzKursyWalut = new DevExpress.XtraEditors.SimpleButton();
            this.kursyWalutSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.kursyWalutGridControl = new DevExpress.XtraGrid.GridControl();
            this.kursyWalutGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKursyNazwaWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursyKodWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursyKursSredni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursyKupno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursySprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKursyPrzelicznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlInformacjeOKursach = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanelKursyWalut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditZrodloKursowWalu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kursyWalutSplitContainerControl)).BeginInit();
            this.kursyWalutSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kursyWalutGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kursyWalutGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.tableLayoutPanelKursyWalut);
            this.panelControlKontener.Size = new System.Drawing.Size(785, 436);
            // 
            // tableLayoutPanelKursyWalut
            // 
            this.tableLayoutPanelKursyWalut.ColumnCount = 3;
            this.tableLayoutPanelKursyWalut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelKursyWalut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelKursyWalut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelKursyWalut.Controls.Add(this.labelControl21, 0, 0);
            this.tableLayoutPanelKursyWalut.Controls.Add(this.lookUpEditZrodloKursowWalu, 1, 0);
            this.tableLayoutPanelKursyWalut.Controls.Add(this.simpleButtonPobierzKursyWalut, 2, 0);
            this.tableLayoutPanelKursyWalut.Controls.Add(this.kursyWalutSplitContainerControl, 0, 2);
            this.tableLayoutPanelKursyWalut.Controls.Add(this.labelControlInformacjeOKursach, 0, 1);
            this.tableLayoutPanelKursyWalut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKursyWalut.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelKursyWalut.Name = "tableLayoutPanelKursyWalut";
            this.tableLayoutPanelKursyWalut.RowCount = 3;
            this.tableLayoutPanelKursyWalut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelKursyWalut.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelKursyWalut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelKursyWalut.Size = new System.Drawing.Size(785, 436);
            this.tableLayoutPanelKursyWalut.TabIndex = 1;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(10, 8);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(10, 8, 3, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(203, 13);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "Źródło informacji o kursach wymiany walut";
            // 
            // lookUpEditZrodloKursowWalu
            // 
            this.lookUpEditZrodloKursowWalu.Location = new System.Drawing.Point(219, 5);
            this.lookUpEditZrodloKursowWalu.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lookUpEditZrodloKursowWalu.Name = "lookUpEditZrodloKursowWalu";
            this.lookUpEditZrodloKursowWalu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditZrodloKursowWalu.Properties.DisplayMember = "Value";
            this.lookUpEditZrodloKursowWalu.Properties.ValueMember = "Key";
            this.lookUpEditZrodloKursowWalu.Size = new System.Drawing.Size(334, 20);
            this.lookUpEditZrodloKursowWalu.TabIndex = 1;
            this.lookUpEditZrodloKursowWalu.EditValueChanged += new System.EventHandler(this.lookUpEditZrodloKursowWalu_EditValueChanged);
            // 
            // simpleButtonPobierzKursyWalut
            // 
            this.simpleButtonPobierzKursyWalut.AutoSize = true;
            this.simpleButtonPobierzKursyWalut.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonPobierzKursyWalut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPobierzKursyWalut.ImageOptions.Image")));
            this.simpleButtonPobierzKursyWalut.Location = new System.Drawing.Point(559, 3);
            this.simpleButtonPobierzKursyWalut.Name = "simpleButtonPobierzKursyWalut";
            this.simpleButtonPobierzKursyWalut.Size = new System.Drawing.Size(63, 22);
            this.simpleButtonPobierzKursyWalut.TabIndex = 3;
            this.simpleButtonPobierzKursyWalut.Text = "Pobierz";
            this.simpleButtonPobierzKursyWalut.Click += new System.EventHandler(this.simpleButtonPobierzKursyWalut_Click);
            // 
            // kursyWalutSplitContainerControl
            // 
            this.kursyWalutSplitContainerControl.Collapsed = true;
            this.kursyWalutSplitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.tableLayoutPanelKursyWalut.SetColumnSpan(this.kursyWalutSplitContainerControl, 3);
            this.kursyWalutSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kursyWalutSplitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.kursyWalutSplitContainerControl.Location = new System.Drawing.Point(3, 57);
            this.kursyWalutSplitContainerControl.Name = "kursyWalutSplitContainerControl";
            // 
            // kursyWalutSplitContainerControl.Panel1
            // 
            this.kursyWalutSplitContainerControl.Panel1.Controls.Add(this.kursyWalutGridControl);
            this.kursyWalutSplitContainerControl.Panel1.MinSize = 300;
            this.kursyWalutSplitContainerControl.Panel2.MinSize = 100;
            this.kursyWalutSplitContainerControl.Size = new System.Drawing.Size(779, 376);
            this.kursyWalutSplitContainerControl.SplitterPosition = 117;
            this.kursyWalutSplitContainerControl.TabIndex = 4;
            // 
            // kursyWalutGridControl
            // 
            this.kursyWalutGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kursyWalutGridControl.Location = new System.Drawing.Point(0, 0);
            this.kursyWalutGridControl.MainView = this.kursyWalutGridView;
            this.kursyWalutGridControl.Name = "kursyWalutGridControl";
            this.kursyWalutGridControl.Size = new System.Drawing.Size(774, 376);
            this.kursyWalutGridControl.TabIndex = 2;
            this.kursyWalutGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.kursyWalutGridView});
            // 
            // kursyWalutGridView
            // 
            this.kursyWalutGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKursyNazwaWaluty,
            this.gridColumnKursyKodWaluty,
            this.gridColumnKursyKursSredni,
            this.gridColumnKursyKupno,
            this.gridColumnKursySprzedaz,
            this.gridColumnKursyPrzelicznik});
            this.kursyWalutGridView.GridControl = this.kursyWalutGridControl;
            this.kursyWalutGridView.Name = "kursyWalutGridView";
            this.kursyWalutGridView.OptionsCustomization.AllowGroup = false;
            this.kursyWalutGridView.OptionsView.ShowGroupPanel = false;
            this.kursyWalutGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.kursyWalutGridView_CustomColumnSort);
            // 
            // gridColumnKursyNazwaWaluty
            // 
            this.gridColumnKursyNazwaWaluty.Caption = "Nazwa waluty";
            this.gridColumnKursyNazwaWaluty.FieldName = "NazwaWaluty";
            this.gridColumnKursyNazwaWaluty.Name = "gridColumnKursyNazwaWaluty";
            this.gridColumnKursyNazwaWaluty.OptionsColumn.AllowEdit = false;
            this.gridColumnKursyNazwaWaluty.OptionsColumn.ReadOnly = true;
            this.gridColumnKursyNazwaWaluty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKursyNazwaWaluty.Visible = true;
            this.gridColumnKursyNazwaWaluty.VisibleIndex = 0;
            // 
            // gridColumnKursyKodWaluty
            // 
            this.gridColumnKursyKodWaluty.Caption = "Kod waluty";
            this.gridColumnKursyKodWaluty.FieldName = "WalutaSkrot";
            this.gridColumnKursyKodWaluty.Name = "gridColumnKursyKodWaluty";
            this.gridColumnKursyKodWaluty.OptionsColumn.AllowEdit = false;
            this.gridColumnKursyKodWaluty.OptionsColumn.ReadOnly = true;
            this.gridColumnKursyKodWaluty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKursyKodWaluty.Visible = true;
            this.gridColumnKursyKodWaluty.VisibleIndex = 1;
            // 
            // gridColumnKursyKursSredni
            // 
            this.gridColumnKursyKursSredni.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKursyKursSredni.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKursyKursSredni.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnKursyKursSredni.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnKursyKursSredni.Caption = "Kurs średni";
            this.gridColumnKursyKursSredni.FieldName = "KursSredniWyswietlany";
            this.gridColumnKursyKursSredni.Name = "gridColumnKursyKursSredni";
            this.gridColumnKursyKursSredni.OptionsColumn.AllowEdit = false;
            this.gridColumnKursyKursSredni.OptionsColumn.ReadOnly = true;
            this.gridColumnKursyKursSredni.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKursyKursSredni.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnKursyKursSredni.Visible = true;
            this.gridColumnKursyKursSredni.VisibleIndex = 2;
            // 
            // gridColumnKursyKupno
            // 
            this.gridColumnKursyKupno.Caption = "Kurs kupna";
            this.gridColumnKursyKupno.FieldName = "KursKupnaWyswietlany";
            this.gridColumnKursyKupno.Name = "gridColumnKursyKupno";
            this.gridColumnKursyKupno.OptionsColumn.AllowEdit = false;
            this.gridColumnKursyKupno.OptionsColumn.ReadOnly = true;
            this.gridColumnKursyKupno.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKursyKupno.Visible = true;
            this.gridColumnKursyKupno.VisibleIndex = 3;
            // 
            // gridColumnKursySprzedaz
            // 
            this.gridColumnKursySprzedaz.Caption = "Kurs sprzedaży";
            this.gridColumnKursySprzedaz.FieldName = "KursSprzedazyWyswietlany";
            this.gridColumnKursySprzedaz.Name = "gridColumnKursySprzedaz";
            this.gridColumnKursySprzedaz.OptionsColumn.AllowEdit = false;
            this.gridColumnKursySprzedaz.OptionsColumn.ReadOnly = true;
            this.gridColumnKursySprzedaz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKursySprzedaz.Visible = true;
            this.gridColumnKursySprzedaz.VisibleIndex = 4;
            // 
            // gridColumnKursyPrzelicznik
            // 
            this.gridColumnKursyPrzelicznik.Caption = "Przelicznik";
            this.gridColumnKursyPrzelicznik.FieldName = "Przelicznik";
            this.gridColumnKursyPrzelicznik.Name = "gridColumnKursyPrzelicznik";
            this.gridColumnKursyPrzelicznik.OptionsColumn.AllowEdit = false;
            this.gridColumnKursyPrzelicznik.OptionsColumn.ReadOnly = true;
            this.gridColumnKursyPrzelicznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKursyPrzelicznik.Visible = true;
            this.gridColumnKursyPrzelicznik.VisibleIndex = 5;
            // 
            // labelControlInformacjeOKursach
            // 
            this.labelControlInformacjeOKursach.AllowHtmlString = true;
            this.tableLayoutPanelKursyWalut.SetColumnSpan(this.labelControlInformacjeOKursach, 3);
            this.labelControlInformacjeOKursach.Location = new System.Drawing.Point(10, 38);
            this.labelControlInformacjeOKursach.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.labelControlInformacjeOKursach.Name = "labelControlInformacjeOKursach";
            this.labelControlInformacjeOKursach.Size = new System.Drawing.Size(7, 13);
            this.labelControlInformacjeOKursach.TabIndex = 5;
            this.labelControlInformacjeOKursach.Text = "_";
            // 
            // ZakladkaKursyWalut
            // 
            this.Name = "ZakladkaKursyWalut";
            this.Size = new System.Drawing.Size(785, 448);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaKursyWalut_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanelKursyWalut.ResumeLayout(false);
            this.tableLayoutPanelKursyWalut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditZrodloKursowWalu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kursyWalutSplitContainerControl)).EndInit();
            this.kursyWalutSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kursyWalutGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kursyWalutGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKursyWalut;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditZrodloKursowWalu;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPobierzKursyWalut;
        private DevExpress.XtraEditors.SplitContainerControl kursyWalutSplitContainerControl;
        private DevExpress.XtraGrid.GridControl kursyWalutGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView kursyWalutGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursyNazwaWaluty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursyKodWaluty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursyKursSredni;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursyPrzelicznik;
        private DevExpress.XtraEditors.LabelControl labelControlInformacjeOKursach;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursyKupno;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursySprzedaz;
    }
}
