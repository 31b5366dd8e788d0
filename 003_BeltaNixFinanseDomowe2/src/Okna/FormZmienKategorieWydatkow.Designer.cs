namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormZmienKategorieWydatkow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZmienKategorieWydatkow));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.treeListLookUpEditKategorie = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnKategoriaWydatkowIkona = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnKategoriaWydatkowNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnKategoriaWydatkowSkrot = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.AfterText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(434, 112);
            this.group_Zawartosc.Text = "Potwierdź zmianę kategorii";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 112);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(434, 49);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.treeListLookUpEditKategorie, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(430, 67);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 24);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kategoria";
            // 
            // treeListLookUpEditKategorie
            // 
            this.treeListLookUpEditKategorie.Location = new System.Drawing.Point(92, 21);
            this.treeListLookUpEditKategorie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.treeListLookUpEditKategorie.Name = "treeListLookUpEditKategorie";
            this.treeListLookUpEditKategorie.Properties.AutoComplete = false;
            this.treeListLookUpEditKategorie.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.treeListLookUpEditKategorie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.treeListLookUpEditKategorie.Properties.ImmediatePopup = true;
            this.treeListLookUpEditKategorie.Properties.NullText = "[wybierz kategorię wydatków]";
            this.treeListLookUpEditKategorie.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.treeListLookUpEditKategorie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.treeListLookUpEditKategorie.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.treeListLookUpEditKategorie.Size = new System.Drawing.Size(296, 20);
            this.treeListLookUpEditKategorie.TabIndex = 3;
            this.treeListLookUpEditKategorie.EditValueChanged += new System.EventHandler(this.treeListLookUpEditKategorie_EditValueChanged);
            this.treeListLookUpEditKategorie.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.treeListLookUpEditKategorie_CustomDisplayText);
            this.treeListLookUpEditKategorie.Enter += new System.EventHandler(this.treeListLookUpEditKategorie_Enter);
            this.treeListLookUpEditKategorie.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListLookUpEditKategorie_MouseUp);
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnKategoriaWydatkowIkona,
            this.treeListColumnKategoriaWydatkowNazwa,
            this.treeListColumnKategoriaWydatkowSkrot});
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(32, 19);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListLookUpEdit1TreeList.OptionsView.EnableAppearanceOddRow = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowAutoFilterRow = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowColumns = false;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // treeListColumnKategoriaWydatkowIkona
            // 
            this.treeListColumnKategoriaWydatkowIkona.Caption = " Ikona";
            this.treeListColumnKategoriaWydatkowIkona.ColumnEdit = this.repositoryItemPictureEdit1;
            this.treeListColumnKategoriaWydatkowIkona.FieldName = "Ikona";
            this.treeListColumnKategoriaWydatkowIkona.MinWidth = 60;
            this.treeListColumnKategoriaWydatkowIkona.Name = "treeListColumnKategoriaWydatkowIkona";
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowEdit = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowMove = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowSize = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowSort = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.FixedWidth = true;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.ReadOnly = true;
            this.treeListColumnKategoriaWydatkowIkona.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsFilter.AllowFilter = false;
            this.treeListColumnKategoriaWydatkowIkona.Visible = true;
            this.treeListColumnKategoriaWydatkowIkona.VisibleIndex = 0;
            this.treeListColumnKategoriaWydatkowIkona.Width = 60;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            this.repositoryItemPictureEdit1.ShowMenu = false;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // treeListColumnKategoriaWydatkowNazwa
            // 
            this.treeListColumnKategoriaWydatkowNazwa.Caption = "Nazwa";
            this.treeListColumnKategoriaWydatkowNazwa.FieldName = "NazwaKategorii";
            this.treeListColumnKategoriaWydatkowNazwa.Name = "treeListColumnKategoriaWydatkowNazwa";
            this.treeListColumnKategoriaWydatkowNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.treeListColumnKategoriaWydatkowNazwa.Visible = true;
            this.treeListColumnKategoriaWydatkowNazwa.VisibleIndex = 1;
            // 
            // treeListColumnKategoriaWydatkowSkrot
            // 
            this.treeListColumnKategoriaWydatkowSkrot.Caption = "Skrót";
            this.treeListColumnKategoriaWydatkowSkrot.FieldName = "Skrot";
            this.treeListColumnKategoriaWydatkowSkrot.Name = "treeListColumnKategoriaWydatkowSkrot";
            this.treeListColumnKategoriaWydatkowSkrot.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            // 
            // FormZmienKategorieWydatkow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(434, 161);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 190);
            this.Name = "FormZmienKategorieWydatkow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana kategorii";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEditKategorie;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaWydatkowIkona;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaWydatkowNazwa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaWydatkowSkrot;
    }
}
