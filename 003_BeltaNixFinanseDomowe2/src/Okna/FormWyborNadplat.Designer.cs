namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormWyborNadplat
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
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWyborNadplat));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwaZlecenia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditKwotaDoZaplaty = new DralaVel.Kontrolki.MyCalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlNadplaty = new DevExpress.XtraGrid.GridControl();
            this.gridViewNadplaty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNadplataZuzycie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNadplataKwotaDoRozliczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNadplataKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNadplataData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNadplataKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaZlecenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaDoZaplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNadplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNadplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(491, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 36);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.ShowCaption = false;
            this.group_Zawartosc.Size = new System.Drawing.Size(729, 394);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 394);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(729, 56);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(594, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 36);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEditNazwaZlecenia, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.calcEditKwotaDoZaplaty, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.gridControlNadplaty, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(725, 390);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(77, 36);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nazwa zlecenia";
            // 
            // textEditNazwaZlecenia
            // 
            this.textEditNazwaZlecenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwaZlecenia.Location = new System.Drawing.Point(156, 33);
            this.textEditNazwaZlecenia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditNazwaZlecenia.Name = "textEditNazwaZlecenia";
            this.textEditNazwaZlecenia.Properties.ReadOnly = true;
            this.textEditNazwaZlecenia.Size = new System.Drawing.Size(502, 20);
            this.textEditNazwaZlecenia.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(66, 67);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Kwota do zapłaty";
            // 
            // calcEditKwotaDoZaplaty
            // 
            this.calcEditKwotaDoZaplaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwotaDoZaplaty.Location = new System.Drawing.Point(156, 64);
            this.calcEditKwotaDoZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.calcEditKwotaDoZaplaty.Name = "calcEditKwotaDoZaplaty";
            this.calcEditKwotaDoZaplaty.Properties.AllowMouseWheel = false;
            this.calcEditKwotaDoZaplaty.Properties.AllowSecondAction = false;
            editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
            this.calcEditKwotaDoZaplaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditKwotaDoZaplaty.Properties.ShowCloseButton = true;
            this.calcEditKwotaDoZaplaty.Size = new System.Drawing.Size(502, 22);
            this.calcEditKwotaDoZaplaty.TabIndex = 3;
            this.calcEditKwotaDoZaplaty.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.calcEditKwotaDoZaplaty_CustomDisplayText);
            this.calcEditKwotaDoZaplaty.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwotaDoZaplaty_ParseEditValue);
            this.calcEditKwotaDoZaplaty.Enter += new System.EventHandler(this.calcEditKwotaDoZaplaty_Enter);
            this.calcEditKwotaDoZaplaty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calcEditKwotaDoZaplaty_KeyPress);
            // 
            // labelControl3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(66, 100);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Nadpłaty";
            // 
            // gridControlNadplaty
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridControlNadplaty, 2);
            this.gridControlNadplaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNadplaty.Location = new System.Drawing.Point(66, 119);
            this.gridControlNadplaty.MainView = this.gridViewNadplaty;
            this.gridControlNadplaty.Name = "gridControlNadplaty";
            this.gridControlNadplaty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlNadplaty.ShowOnlyPredefinedDetails = true;
            this.gridControlNadplaty.Size = new System.Drawing.Size(592, 237);
            this.gridControlNadplaty.TabIndex = 5;
            this.gridControlNadplaty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNadplaty});
            // 
            // gridViewNadplaty
            // 
            this.gridViewNadplaty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNadplataZuzycie,
            this.gridColumnNadplataKwotaDoRozliczenia,
            this.gridColumnNadplataKwota,
            this.gridColumnNadplataData,
            this.gridColumnNadplataKomentarz});
            this.gridViewNadplaty.GridControl = this.gridControlNadplaty;
            this.gridViewNadplaty.Name = "gridViewNadplaty";
            this.gridViewNadplaty.OptionsCustomization.AllowGroup = false;
            this.gridViewNadplaty.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNadplaty.OptionsView.ShowFooter = true;
            this.gridViewNadplaty.OptionsView.ShowGroupPanel = false;
            this.gridViewNadplaty.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewNadplaty_CustomColumnDisplayText);
            // 
            // gridColumnNadplataZuzycie
            // 
            this.gridColumnNadplataZuzycie.Caption = "Kwota użyta";
            this.gridColumnNadplataZuzycie.FieldName = "KwotaUzyta";
            this.gridColumnNadplataZuzycie.Name = "gridColumnNadplataZuzycie";
            this.gridColumnNadplataZuzycie.Visible = true;
            this.gridColumnNadplataZuzycie.VisibleIndex = 0;
            // 
            // gridColumnNadplataKwotaDoRozliczenia
            // 
            this.gridColumnNadplataKwotaDoRozliczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNadplataKwotaDoRozliczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNadplataKwotaDoRozliczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNadplataKwotaDoRozliczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNadplataKwotaDoRozliczenia.Caption = "Kwota pozostała do rozliczenia";
            this.gridColumnNadplataKwotaDoRozliczenia.FieldName = "KwotaDoRozliczeniaWyswietlana";
            this.gridColumnNadplataKwotaDoRozliczenia.Name = "gridColumnNadplataKwotaDoRozliczenia";
            this.gridColumnNadplataKwotaDoRozliczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnNadplataKwotaDoRozliczenia.Visible = true;
            this.gridColumnNadplataKwotaDoRozliczenia.VisibleIndex = 1;
            // 
            // gridColumnNadplataKwota
            // 
            this.gridColumnNadplataKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNadplataKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNadplataKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNadplataKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNadplataKwota.Caption = "Wysokość nadpłaty";
            this.gridColumnNadplataKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnNadplataKwota.Name = "gridColumnNadplataKwota";
            this.gridColumnNadplataKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnNadplataKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnNadplataKwota.Visible = true;
            this.gridColumnNadplataKwota.VisibleIndex = 2;
            // 
            // gridColumnNadplataData
            // 
            this.gridColumnNadplataData.Caption = "Data dodania";
            this.gridColumnNadplataData.FieldName = "DataDodania";
            this.gridColumnNadplataData.Name = "gridColumnNadplataData";
            this.gridColumnNadplataData.OptionsColumn.AllowEdit = false;
            this.gridColumnNadplataData.OptionsColumn.ReadOnly = true;
            this.gridColumnNadplataData.Visible = true;
            this.gridColumnNadplataData.VisibleIndex = 3;
            // 
            // gridColumnNadplataKomentarz
            // 
            this.gridColumnNadplataKomentarz.Caption = "Komentarz";
            this.gridColumnNadplataKomentarz.FieldName = "Komentarz";
            this.gridColumnNadplataKomentarz.Name = "gridColumnNadplataKomentarz";
            this.gridColumnNadplataKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnNadplataKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnNadplataKomentarz.Visible = true;
            this.gridColumnNadplataKomentarz.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // FormWyborNadplat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 450);
            this.Name = "FormWyborNadplat";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozliczenie nadpłaty";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaZlecenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwotaDoZaplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNadplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNadplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditNazwaZlecenia;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DralaVel.Kontrolki.MyCalcEdit calcEditKwotaDoZaplaty;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gridControlNadplaty;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNadplaty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplataKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplataData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplataKomentarz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplataKwotaDoRozliczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNadplataZuzycie;
    }
}
