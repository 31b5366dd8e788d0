namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit {
    partial class ucNadchodzacePowiadomienia {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.gridControlPowiadomienia = new DevExpress.XtraGrid.GridControl();
            this.gridViewPowiadomienia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPowiadomieniaTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnPowiadomieniaTytul = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPowiadomieniaTresc = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPowiadomienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPowiadomienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPowiadomienia
            // 
            this.gridControlPowiadomienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPowiadomienia.Location = new System.Drawing.Point(0, 0);
            this.gridControlPowiadomienia.MainView = this.gridViewPowiadomienia;
            this.gridControlPowiadomienia.Name = "gridControlPowiadomienia";
            this.gridControlPowiadomienia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit});
            this.gridControlPowiadomienia.Size = new System.Drawing.Size(425, 228);
            this.gridControlPowiadomienia.TabIndex = 0;
            this.gridControlPowiadomienia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPowiadomienia});
            // 
            // gridViewPowiadomienia
            // 
            this.gridViewPowiadomienia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPowiadomieniaTyp,
            this.gridColumnPowiadomieniaTytul,
            this.gridColumnPowiadomieniaTresc});
            this.gridViewPowiadomienia.GridControl = this.gridControlPowiadomienia;
            this.gridViewPowiadomienia.Name = "gridViewPowiadomienia";
            this.gridViewPowiadomienia.OptionsCustomization.AllowRowSizing = true;
            this.gridViewPowiadomienia.OptionsView.RowAutoHeight = true;
            this.gridViewPowiadomienia.OptionsView.ShowGroupPanel = false;
            this.gridViewPowiadomienia.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewPowiadomienia_PopupMenuShowing);
            this.gridViewPowiadomienia.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewPowiadomienia_CustomColumnDisplayText);
            this.gridViewPowiadomienia.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.gridViewPowiadomienia_BeforeLoadLayout);
            // 
            // gridColumnPowiadomieniaTyp
            // 
            this.gridColumnPowiadomieniaTyp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPowiadomieniaTyp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumnPowiadomieniaTyp.Caption = "Typ";
            this.gridColumnPowiadomieniaTyp.ColumnEdit = this.repositoryItemMemoEdit;
            this.gridColumnPowiadomieniaTyp.FieldName = "TypEncjiString";
            this.gridColumnPowiadomieniaTyp.Name = "gridColumnPowiadomieniaTyp";
            this.gridColumnPowiadomieniaTyp.OptionsColumn.AllowEdit = false;
            this.gridColumnPowiadomieniaTyp.OptionsColumn.ReadOnly = true;
            this.gridColumnPowiadomieniaTyp.Visible = true;
            this.gridColumnPowiadomieniaTyp.VisibleIndex = 0;
            this.gridColumnPowiadomieniaTyp.Width = 104;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // gridColumnPowiadomieniaTytul
            // 
            this.gridColumnPowiadomieniaTytul.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPowiadomieniaTytul.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumnPowiadomieniaTytul.Caption = "Nazwa";
            this.gridColumnPowiadomieniaTytul.ColumnEdit = this.repositoryItemMemoEdit;
            this.gridColumnPowiadomieniaTytul.FieldName = "Tytul";
            this.gridColumnPowiadomieniaTytul.Name = "gridColumnPowiadomieniaTytul";
            this.gridColumnPowiadomieniaTytul.OptionsColumn.AllowEdit = false;
            this.gridColumnPowiadomieniaTytul.OptionsColumn.ReadOnly = true;
            this.gridColumnPowiadomieniaTytul.Visible = true;
            this.gridColumnPowiadomieniaTytul.VisibleIndex = 1;
            this.gridColumnPowiadomieniaTytul.Width = 163;
            // 
            // gridColumnPowiadomieniaTresc
            // 
            this.gridColumnPowiadomieniaTresc.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPowiadomieniaTresc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumnPowiadomieniaTresc.Caption = "Treść";
            this.gridColumnPowiadomieniaTresc.ColumnEdit = this.repositoryItemMemoEdit;
            this.gridColumnPowiadomieniaTresc.FieldName = "Tresc";
            this.gridColumnPowiadomieniaTresc.Name = "gridColumnPowiadomieniaTresc";
            this.gridColumnPowiadomieniaTresc.OptionsColumn.AllowEdit = false;
            this.gridColumnPowiadomieniaTresc.OptionsColumn.ReadOnly = true;
            this.gridColumnPowiadomieniaTresc.Visible = true;
            this.gridColumnPowiadomieniaTresc.VisibleIndex = 2;
            this.gridColumnPowiadomieniaTresc.Width = 327;
            // 
            // ucNadchodzacePowiadomienia
            // 
            this.Controls.Add(this.gridControlPowiadomienia);
            this.Name = "ucNadchodzacePowiadomienia";
            this.Size = new System.Drawing.Size(425, 228);
            this.Load += new System.EventHandler(this.ucNadchodzacePowiadomienia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPowiadomienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPowiadomienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlPowiadomienia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPowiadomienia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowiadomieniaTyp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowiadomieniaTytul;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPowiadomieniaTresc;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
    }
}
