namespace BeltaNix.FinanseDomowe2.Kontrolki.Osoby
{
    partial class ZakladkaGrupyOsob
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.grupyOsobGridControl = new DevExpress.XtraGrid.GridControl();
            this.grupyOsobGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grupyOsobNazwaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grupyOsobIloscOsobGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupyOsobGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupyOsobGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.grupyOsobGridControl);
            this.panelControlKontener.Size = new System.Drawing.Size(764, 382);
            // 
            // grupyOsobGridControl
            // 
            this.grupyOsobGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.grupyOsobGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grupyOsobGridControl.Location = new System.Drawing.Point(0, 0);
            this.grupyOsobGridControl.MainView = this.grupyOsobGridView;
            this.grupyOsobGridControl.Name = "grupyOsobGridControl";
            this.grupyOsobGridControl.Size = new System.Drawing.Size(764, 382);
            this.grupyOsobGridControl.TabIndex = 3;
            this.grupyOsobGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grupyOsobGridView});
            // 
            // grupyOsobGridView
            // 
            this.grupyOsobGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grupyOsobNazwaGridColumn,
            this.grupyOsobIloscOsobGridColumn});
            this.grupyOsobGridView.GridControl = this.grupyOsobGridControl;
            this.grupyOsobGridView.Name = "grupyOsobGridView";
            this.grupyOsobGridView.OptionsView.ColumnAutoWidth = false;
            this.grupyOsobGridView.OptionsView.ShowGroupPanel = false;
            // 
            // grupyOsobNazwaGridColumn
            // 
            this.grupyOsobNazwaGridColumn.Caption = "Nazwa grupy";
            this.grupyOsobNazwaGridColumn.FieldName = "NazwaGrupy";
            this.grupyOsobNazwaGridColumn.Name = "grupyOsobNazwaGridColumn";
            this.grupyOsobNazwaGridColumn.OptionsColumn.AllowEdit = false;
            this.grupyOsobNazwaGridColumn.OptionsColumn.ReadOnly = true;
            this.grupyOsobNazwaGridColumn.Visible = true;
            this.grupyOsobNazwaGridColumn.VisibleIndex = 0;
            this.grupyOsobNazwaGridColumn.Width = 165;
            // 
            // grupyOsobIloscOsobGridColumn
            // 
            this.grupyOsobIloscOsobGridColumn.Caption = "Ilość osob w grupie";
            this.grupyOsobIloscOsobGridColumn.FieldName = "IloscOsobWGrupie";
            this.grupyOsobIloscOsobGridColumn.Name = "grupyOsobIloscOsobGridColumn";
            this.grupyOsobIloscOsobGridColumn.OptionsColumn.AllowEdit = false;
            this.grupyOsobIloscOsobGridColumn.OptionsColumn.ReadOnly = true;
            this.grupyOsobIloscOsobGridColumn.Visible = true;
            this.grupyOsobIloscOsobGridColumn.VisibleIndex = 1;
            this.grupyOsobIloscOsobGridColumn.Width = 153;
            // 
            // ZakladkaGrupyOsob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaGrupyOsob";
            this.Size = new System.Drawing.Size(764, 414);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupyOsobGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupyOsobGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grupyOsobGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView grupyOsobGridView;
        private DevExpress.XtraGrid.Columns.GridColumn grupyOsobNazwaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn grupyOsobIloscOsobGridColumn;
    }
}
