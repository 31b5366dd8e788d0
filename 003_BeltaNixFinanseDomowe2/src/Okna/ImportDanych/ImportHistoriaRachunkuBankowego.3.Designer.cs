namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class ImportHistoriaRachunkuBankowego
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

        private DevExpress.XtraGrid.GridControl wierzytelnosciGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wierzytelnosciGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importujWierzytelnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn oszczednoscWierzytelnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWierzytelnoscOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn komuPozyczonoWierzytelnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ktoWierzytelnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWierzytelnoscOsoba;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        #region Properties

        private DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery.BazowyImporterHistoriaRachunkuBankowego importHRB { get { return (DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery.BazowyImporterHistoriaRachunkuBankowego)importMetoda; } }
        #endregion

        private void labelControl13_ClientSizeChanged(object sender, System.EventArgs e)
        {
            labelControl15.Height = labelControl13.Height;
        }
    }
}
