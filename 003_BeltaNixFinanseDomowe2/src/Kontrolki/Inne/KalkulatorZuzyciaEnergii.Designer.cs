using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
    partial class KalkulatorZuzyciaEnergii
    {
        #region Designer
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControlUrzadzenia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUrzadzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaMoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaCzasPracyGodz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaMin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditMoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditIlosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditIleGodz;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditIleMin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.TextEdit textEditCena1kWh;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControlZuzycie;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewZuzycie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUrzadzeniaPomieszczenie;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonDodaj;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPomoc;
        private DevExpress.XtraBars.PopupMenu popupMenuDodaj;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPomieszczenie;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDodajUrzadzenie;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnUrzadzenie;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnZuzycieDzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKosztDzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnZuzycieTydzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKosztTydzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnZuzycieMiesiac;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKosztMiesiac;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnZuzycieRok;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnKosztRok;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnPomieszczenie;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandDziennie;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTygodniowo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMiesiecznie;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandRocznie;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCzasPracyDzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCzasPracyTydzien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCzasPracyMiesiac;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumnCzasPracyRok;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControlUrzadzenia = new DevExpress.XtraGrid.GridControl();
            this.gridViewUrzadzenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUrzadzeniaPomieszczenie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUrzadzeniaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditNazwa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumnUrzadzeniaMoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditMoc = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnUrzadzeniaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditIlosc = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnUrzadzeniaCzasPracyGodz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditIleGodz = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnUrzadzeniaMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditIleMin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dropDownButtonDodaj = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuDodaj = new DevExpress.XtraBars.PopupMenu( this.components );
            this.barButtonItemPomieszczenie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDodajUrzadzenie = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager( this.components );
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonPomoc = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCena1kWh = new DevExpress.XtraEditors.TextEdit();
            this.gridControlZuzycie = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewZuzycie = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnPomieszczenie = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnUrzadzenie = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandDziennie = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnCzasPracyDzien = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnZuzycieDzien = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnKosztDzien = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandTygodniowo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnCzasPracyTydzien = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnZuzycieTydzien = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnKosztTydzien = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandMiesiecznie = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnCzasPracyMiesiac = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnZuzycieMiesiac = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnKosztMiesiac = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandRocznie = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumnCzasPracyRok = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnZuzycieRok = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumnKosztRok = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUrzadzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUrzadzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditIleGodz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditIleMin)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDodaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCena1kWh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZuzycie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewZuzycie)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl.Panel1.MinSize = 100;
            this.splitContainerControl.Panel1.Text = "Panel1";
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.tableLayoutPanel3);
            this.splitContainerControl.Panel2.MinSize = 100;
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(714, 472);
            this.splitContainerControl.SplitterPosition = 292;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel1.Controls.Add( this.gridControlUrzadzenia, 0, 1 );
            this.tableLayoutPanel1.Controls.Add( this.tableLayoutPanel2, 0, 0 );
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 292, 472 );
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gridControlUrzadzenia
            // 
            this.gridControlUrzadzenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUrzadzenia.Location = new System.Drawing.Point( 0, 34 );
            this.gridControlUrzadzenia.MainView = this.gridViewUrzadzenia;
            this.gridControlUrzadzenia.Margin = new System.Windows.Forms.Padding( 0 );
            this.gridControlUrzadzenia.Name = "gridControlUrzadzenia";
            this.gridControlUrzadzenia.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditNazwa,
            this.repositoryItemSpinEditMoc,
            this.repositoryItemSpinEditIlosc,
            this.repositoryItemSpinEditIleGodz,
            this.repositoryItemSpinEditIleMin} );
            this.gridControlUrzadzenia.Size = new System.Drawing.Size( 292, 438 );
            this.gridControlUrzadzenia.TabIndex = 0;
            this.gridControlUrzadzenia.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUrzadzenia} );
            // 
            // gridViewUrzadzenia
            // 
            this.gridViewUrzadzenia.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewUrzadzenia.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewUrzadzenia.Appearance.GroupRow.FontSizeDelta = 1;
            this.gridViewUrzadzenia.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewUrzadzenia.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewUrzadzenia.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewUrzadzenia.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewUrzadzenia.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUrzadzeniaPomieszczenie,
            this.gridColumnUrzadzeniaNazwa,
            this.gridColumnUrzadzeniaMoc,
            this.gridColumnUrzadzeniaIlosc,
            this.gridColumnUrzadzeniaCzasPracyGodz,
            this.gridColumnUrzadzeniaMin} );
            this.gridViewUrzadzenia.GridControl = this.gridControlUrzadzenia;
            this.gridViewUrzadzenia.GroupCount = 1;
            this.gridViewUrzadzenia.GroupFormat = "{1} ";
            this.gridViewUrzadzenia.Name = "gridViewUrzadzenia";
            this.gridViewUrzadzenia.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewUrzadzenia.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewUrzadzenia.OptionsView.ShowGroupPanel = false;
            this.gridViewUrzadzenia.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnUrzadzeniaPomieszczenie, DevExpress.Data.ColumnSortOrder.Ascending)} );
            this.gridViewUrzadzenia.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler( this.gridViewUrzadzenia_RowStyle );
            this.gridViewUrzadzenia.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler( this.gridViewUrzadzenia_PopupMenuShowing );
            this.gridViewUrzadzenia.ShowingEditor += new System.ComponentModel.CancelEventHandler( this.gridViewUrzadzenia_ShowingEditor );
            this.gridViewUrzadzenia.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler( this.gridViewUrzadzenia_CellValueChanging );
            this.gridViewUrzadzenia.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler( this.gridViewUrzadzenia_CustomColumnDisplayText );
            this.gridViewUrzadzenia.MouseWheel += new System.Windows.Forms.MouseEventHandler( this.gridViewUrzadzenia_MouseWheel );
            // 
            // gridColumnUrzadzeniaPomieszczenie
            // 
            this.gridColumnUrzadzeniaPomieszczenie.Caption = "Pomieszczenie";
            this.gridColumnUrzadzeniaPomieszczenie.FieldName = "IdPomieszczenie";
            this.gridColumnUrzadzeniaPomieszczenie.Name = "gridColumnUrzadzeniaPomieszczenie";
            this.gridColumnUrzadzeniaPomieszczenie.OptionsColumn.AllowEdit = false;
            this.gridColumnUrzadzeniaPomieszczenie.OptionsColumn.AllowMove = false;
            this.gridColumnUrzadzeniaPomieszczenie.OptionsColumn.AllowShowHide = false;
            this.gridColumnUrzadzeniaPomieszczenie.OptionsColumn.ReadOnly = true;
            this.gridColumnUrzadzeniaPomieszczenie.Visible = true;
            this.gridColumnUrzadzeniaPomieszczenie.VisibleIndex = 0;
            // 
            // gridColumnUrzadzeniaNazwa
            // 
            this.gridColumnUrzadzeniaNazwa.Caption = "Nazwa";
            this.gridColumnUrzadzeniaNazwa.ColumnEdit = this.repositoryItemTextEditNazwa;
            this.gridColumnUrzadzeniaNazwa.FieldName = "Nazwa";
            this.gridColumnUrzadzeniaNazwa.Name = "gridColumnUrzadzeniaNazwa";
            this.gridColumnUrzadzeniaNazwa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnUrzadzeniaNazwa.OptionsColumn.AllowShowHide = false;
            this.gridColumnUrzadzeniaNazwa.Visible = true;
            this.gridColumnUrzadzeniaNazwa.VisibleIndex = 0;
            this.gridColumnUrzadzeniaNazwa.Width = 100;
            // 
            // repositoryItemTextEditNazwa
            // 
            this.repositoryItemTextEditNazwa.AutoHeight = false;
            this.repositoryItemTextEditNazwa.Name = "repositoryItemTextEditNazwa";
            // 
            // gridColumnUrzadzeniaMoc
            // 
            this.gridColumnUrzadzeniaMoc.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnUrzadzeniaMoc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnUrzadzeniaMoc.Caption = "Moc [W]";
            this.gridColumnUrzadzeniaMoc.ColumnEdit = this.repositoryItemSpinEditMoc;
            this.gridColumnUrzadzeniaMoc.FieldName = "Moc";
            this.gridColumnUrzadzeniaMoc.Name = "gridColumnUrzadzeniaMoc";
            this.gridColumnUrzadzeniaMoc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnUrzadzeniaMoc.OptionsColumn.AllowShowHide = false;
            this.gridColumnUrzadzeniaMoc.Visible = true;
            this.gridColumnUrzadzeniaMoc.VisibleIndex = 1;
            // 
            // repositoryItemSpinEditMoc
            // 
            this.repositoryItemSpinEditMoc.AutoHeight = false;
            this.repositoryItemSpinEditMoc.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.repositoryItemSpinEditMoc.Name = "repositoryItemSpinEditMoc";
            // 
            // gridColumnUrzadzeniaIlosc
            // 
            this.gridColumnUrzadzeniaIlosc.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnUrzadzeniaIlosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnUrzadzeniaIlosc.Caption = "Ilość";
            this.gridColumnUrzadzeniaIlosc.ColumnEdit = this.repositoryItemSpinEditIlosc;
            this.gridColumnUrzadzeniaIlosc.FieldName = "Ilosc";
            this.gridColumnUrzadzeniaIlosc.Name = "gridColumnUrzadzeniaIlosc";
            this.gridColumnUrzadzeniaIlosc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnUrzadzeniaIlosc.OptionsColumn.AllowShowHide = false;
            this.gridColumnUrzadzeniaIlosc.Visible = true;
            this.gridColumnUrzadzeniaIlosc.VisibleIndex = 2;
            this.gridColumnUrzadzeniaIlosc.Width = 30;
            // 
            // repositoryItemSpinEditIlosc
            // 
            this.repositoryItemSpinEditIlosc.AutoHeight = false;
            this.repositoryItemSpinEditIlosc.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.repositoryItemSpinEditIlosc.IsFloatValue = false;
            this.repositoryItemSpinEditIlosc.Mask.EditMask = "N00";
            this.repositoryItemSpinEditIlosc.Name = "repositoryItemSpinEditIlosc";
            // 
            // gridColumnUrzadzeniaCzasPracyGodz
            // 
            this.gridColumnUrzadzeniaCzasPracyGodz.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnUrzadzeniaCzasPracyGodz.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnUrzadzeniaCzasPracyGodz.Caption = "Czas pracy [godz]";
            this.gridColumnUrzadzeniaCzasPracyGodz.ColumnEdit = this.repositoryItemSpinEditIleGodz;
            this.gridColumnUrzadzeniaCzasPracyGodz.FieldName = "CzasPracyGodz";
            this.gridColumnUrzadzeniaCzasPracyGodz.Name = "gridColumnUrzadzeniaCzasPracyGodz";
            this.gridColumnUrzadzeniaCzasPracyGodz.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnUrzadzeniaCzasPracyGodz.OptionsColumn.AllowShowHide = false;
            this.gridColumnUrzadzeniaCzasPracyGodz.Visible = true;
            this.gridColumnUrzadzeniaCzasPracyGodz.VisibleIndex = 3;
            // 
            // repositoryItemSpinEditIleGodz
            // 
            this.repositoryItemSpinEditIleGodz.AutoHeight = false;
            this.repositoryItemSpinEditIleGodz.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.repositoryItemSpinEditIleGodz.IsFloatValue = false;
            this.repositoryItemSpinEditIleGodz.Mask.EditMask = "N00";
            this.repositoryItemSpinEditIleGodz.Name = "repositoryItemSpinEditIleGodz";
            // 
            // gridColumnUrzadzeniaMin
            // 
            this.gridColumnUrzadzeniaMin.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnUrzadzeniaMin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnUrzadzeniaMin.Caption = "Czas pracy [min]";
            this.gridColumnUrzadzeniaMin.ColumnEdit = this.repositoryItemSpinEditIleMin;
            this.gridColumnUrzadzeniaMin.FieldName = "CzasPracyMin";
            this.gridColumnUrzadzeniaMin.Name = "gridColumnUrzadzeniaMin";
            this.gridColumnUrzadzeniaMin.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnUrzadzeniaMin.OptionsColumn.AllowShowHide = false;
            this.gridColumnUrzadzeniaMin.Visible = true;
            this.gridColumnUrzadzeniaMin.VisibleIndex = 4;
            // 
            // repositoryItemSpinEditIleMin
            // 
            this.repositoryItemSpinEditIleMin.AutoHeight = false;
            this.repositoryItemSpinEditIleMin.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.repositoryItemSpinEditIleMin.IsFloatValue = false;
            this.repositoryItemSpinEditIleMin.Mask.EditMask = "N00";
            this.repositoryItemSpinEditIleMin.Name = "repositoryItemSpinEditIleMin";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel2.Controls.Add( this.dropDownButtonDodaj, 0, 0 );
            this.tableLayoutPanel2.Controls.Add( this.simpleButtonPomoc, 2, 0 );
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding( 0 );
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel2.Size = new System.Drawing.Size( 292, 34 );
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // dropDownButtonDodaj
            // 
            this.dropDownButtonDodaj.AutoSize = true;
            this.dropDownButtonDodaj.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButtonDodaj.DropDownControl = this.popupMenuDodaj;
            this.dropDownButtonDodaj.ImageOptions.Image = Properties.Resources.add_16x16;
            this.dropDownButtonDodaj.Location = new System.Drawing.Point( 3, 3 );
            this.dropDownButtonDodaj.Name = "dropDownButtonDodaj";
            this.dropDownButtonDodaj.Padding = new System.Windows.Forms.Padding( 3 );
            this.dropDownButtonDodaj.Size = new System.Drawing.Size( 62, 28 );
            this.dropDownButtonDodaj.TabIndex = 0;
            this.dropDownButtonDodaj.Text = "Dodaj";
            // 
            // popupMenuDodaj
            // 
            this.popupMenuDodaj.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPomieszczenie),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDodajUrzadzenie, true)} );
            this.popupMenuDodaj.Manager = this.barManager;
            this.popupMenuDodaj.Name = "popupMenuDodaj";
            // 
            // barButtonItemPomieszczenie
            // 
            this.barButtonItemPomieszczenie.Caption = "Pomieszczenie";
            this.barButtonItemPomieszczenie.Id = 0;
            this.barButtonItemPomieszczenie.Name = "barButtonItemPomieszczenie";
            this.barButtonItemPomieszczenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.barButtonItemDodajPomieszczenie_ItemClick );
            // 
            // barButtonItemDodajUrzadzenie
            // 
            this.barButtonItemDodajUrzadzenie.Caption = "Urządzenie";
            this.barButtonItemDodajUrzadzenie.Id = 1;
            this.barButtonItemDodajUrzadzenie.Name = "barButtonItemDodajUrzadzenie";
            this.barButtonItemDodajUrzadzenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.barButtonItemDodajUrzadzenie_ItemClick );
            // 
            // barManager
            // 
            this.barManager.DockControls.Add( this.barDockControlTop );
            this.barManager.DockControls.Add( this.barDockControlBottom );
            this.barManager.DockControls.Add( this.barDockControlLeft );
            this.barManager.DockControls.Add( this.barDockControlRight );
            this.barManager.Form = this;
            this.barManager.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemPomieszczenie,
            this.barButtonItemDodajUrzadzenie} );
            this.barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size( 714, 0 );
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point( 0, 472 );
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size( 714, 0 );
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point( 0, 0 );
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size( 0, 472 );
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point( 714, 0 );
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size( 0, 472 );
            // 
            // simpleButtonPomoc
            // 
            this.simpleButtonPomoc.AutoSize = true;
            this.simpleButtonPomoc.ImageOptions.Image = Properties.Resources.help16x16;
            this.simpleButtonPomoc.Location = new System.Drawing.Point( 224, 3 );
            this.simpleButtonPomoc.Name = "simpleButtonPomoc";
            this.simpleButtonPomoc.Padding = new System.Windows.Forms.Padding( 3 );
            this.simpleButtonPomoc.Size = new System.Drawing.Size( 65, 28 );
            this.simpleButtonPomoc.TabIndex = 1;
            this.simpleButtonPomoc.Text = "Pomoc";
            this.simpleButtonPomoc.Click += new System.EventHandler( this.simpleButtonPomoc_Click );
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel3.Controls.Add( this.tableLayoutPanel4, 0, 0 );
            this.tableLayoutPanel3.Controls.Add( this.gridControlZuzycie, 0, 1 );
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding( 0 );
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel3.Size = new System.Drawing.Size( 417, 472 );
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel4.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel4.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel4.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel4.Controls.Add( this.lookUpEditWaluty, 2, 0 );
            this.tableLayoutPanel4.Controls.Add( this.labelControl1, 0, 0 );
            this.tableLayoutPanel4.Controls.Add( this.textEditCena1kWh, 1, 0 );
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding( 0 );
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel4.Size = new System.Drawing.Size( 417, 26 );
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // lookUpEditWaluty
            // 
            this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditWaluty.Location = new System.Drawing.Point( 209, 3 );
            this.lookUpEditWaluty.MaximumSize = new System.Drawing.Size( 100, 0 );
            this.lookUpEditWaluty.MinimumSize = new System.Drawing.Size( 100, 0 );
            this.lookUpEditWaluty.Name = "lookUpEditWaluty";
            this.lookUpEditWaluty.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditWaluty.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWaluty.Size = new System.Drawing.Size( 100, 20 );
            this.lookUpEditWaluty.TabIndex = 5;
            this.lookUpEditWaluty.EditValueChanged += new System.EventHandler( this.lookUpEditWaluty_EditValueChanged );
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point( 3, 6 );
            this.labelControl1.Margin = new System.Windows.Forms.Padding( 3, 6, 3, 3 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 94, 13 );
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Cena 1kWh energii:";
            // 
            // textEditCena1kWh
            // 
            this.textEditCena1kWh.Dock = System.Windows.Forms.DockStyle.Left;
            this.textEditCena1kWh.Location = new System.Drawing.Point( 103, 3 );
            this.textEditCena1kWh.MaximumSize = new System.Drawing.Size( 200, 0 );
            this.textEditCena1kWh.MenuManager = this.barManager;
            this.textEditCena1kWh.MinimumSize = new System.Drawing.Size( 100, 0 );
            this.textEditCena1kWh.Name = "textEditCena1kWh";
            this.textEditCena1kWh.Properties.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.textEditCena1kWh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCena1kWh.Properties.EditFormat.FormatString = "{0:#,##0.###########}";
            this.textEditCena1kWh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditCena1kWh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCena1kWh.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditCena1kWh.Size = new System.Drawing.Size( 100, 20 );
            this.textEditCena1kWh.TabIndex = 1;
            this.textEditCena1kWh.EditValueChanged += new System.EventHandler( this.textEditCena1kWh_EditValueChanged );
            this.textEditCena1kWh.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler( this.textEditCena1kWh_ParseEditValue );
            this.textEditCena1kWh.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler( this.textEditCena1kWh_CustomDisplayText );
            this.textEditCena1kWh.Enter += new System.EventHandler( this.textEditCena1kWh_Enter );
            // 
            // gridControlZuzycie
            // 
            this.gridControlZuzycie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlZuzycie.Location = new System.Drawing.Point( 0, 26 );
            this.gridControlZuzycie.MainView = this.bandedGridViewZuzycie;
            this.gridControlZuzycie.Margin = new System.Windows.Forms.Padding( 0 );
            this.gridControlZuzycie.MenuManager = this.barManager;
            this.gridControlZuzycie.Name = "gridControlZuzycie";
            this.gridControlZuzycie.Size = new System.Drawing.Size( 417, 446 );
            this.gridControlZuzycie.TabIndex = 1;
            this.gridControlZuzycie.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewZuzycie} );
            this.gridControlZuzycie.Paint += new System.Windows.Forms.PaintEventHandler( this.gridControlZuzycie_Paint );
            // 
            // bandedGridViewZuzycie
            // 
            this.bandedGridViewZuzycie.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridViewZuzycie.Appearance.FocusedRow.Options.UseFont = true;
            this.bandedGridViewZuzycie.Appearance.GroupRow.FontSizeDelta = 1;
            this.bandedGridViewZuzycie.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridViewZuzycie.Appearance.GroupRow.Options.UseFont = true;
            this.bandedGridViewZuzycie.Appearance.SelectedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridViewZuzycie.Appearance.SelectedRow.Options.UseFont = true;
            this.bandedGridViewZuzycie.Bands.AddRange( new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandInfo,
            this.gridBandDziennie,
            this.gridBandTygodniowo,
            this.gridBandMiesiecznie,
            this.gridBandRocznie} );
            this.bandedGridViewZuzycie.Columns.AddRange( new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumnPomieszczenie,
            this.bandedGridColumnUrzadzenie,
            this.bandedGridColumnCzasPracyDzien,
            this.bandedGridColumnZuzycieDzien,
            this.bandedGridColumnKosztDzien,
            this.bandedGridColumnCzasPracyTydzien,
            this.bandedGridColumnZuzycieTydzien,
            this.bandedGridColumnKosztTydzien,
            this.bandedGridColumnCzasPracyMiesiac,
            this.bandedGridColumnZuzycieMiesiac,
            this.bandedGridColumnKosztMiesiac,
            this.bandedGridColumnCzasPracyRok,
            this.bandedGridColumnZuzycieRok,
            this.bandedGridColumnKosztRok} );
            this.bandedGridViewZuzycie.GridControl = this.gridControlZuzycie;
            this.bandedGridViewZuzycie.GroupCount = 1;
            this.bandedGridViewZuzycie.GroupFormat = "{1}";
            this.bandedGridViewZuzycie.GroupSummary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CzasPracyDzien", this.bandedGridColumnCzasPracyDzien, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ZuzycieDzien", this.bandedGridColumnZuzycieDzien, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "KosztDzien", this.bandedGridColumnKosztDzien, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CzasPracyTydzien", this.bandedGridColumnCzasPracyTydzien, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ZuzycieTydzien", this.bandedGridColumnZuzycieTydzien, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "KosztTydzien", this.bandedGridColumnKosztTydzien, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CzasPracyMiesiac", this.bandedGridColumnCzasPracyMiesiac, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ZuzycieMiesiac", this.bandedGridColumnZuzycieMiesiac, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "KosztMiesiac", this.bandedGridColumnKosztMiesiac, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CzasPracyRok", this.bandedGridColumnCzasPracyRok, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ZuzycieRok", this.bandedGridColumnZuzycieRok, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "KosztRok", this.bandedGridColumnKosztRok, "")} );
            this.bandedGridViewZuzycie.Name = "bandedGridViewZuzycie";
            this.bandedGridViewZuzycie.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridViewZuzycie.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridViewZuzycie.OptionsView.ShowFooter = true;
            this.bandedGridViewZuzycie.OptionsView.ShowGroupPanel = false;
            this.bandedGridViewZuzycie.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumnPomieszczenie, DevExpress.Data.ColumnSortOrder.Ascending)} );
            this.bandedGridViewZuzycie.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler( this.bandedGridViewZuzycie_CustomDrawFooterCell );
            this.bandedGridViewZuzycie.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler( this.bandedGridViewZuzycie_CustomSummaryCalculate );
            this.bandedGridViewZuzycie.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler( this.bandedGridViewZuzycie_FocusedRowChanged );
            this.bandedGridViewZuzycie.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler( this.bandedGridViewZuzycie_CustomColumnSort );
            this.bandedGridViewZuzycie.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler( this.bandedGridViewZuzycie_CustomColumnDisplayText );
            // 
            // gridBandInfo
            // 
            this.gridBandInfo.Caption = "Urzadzenia";
            this.gridBandInfo.Columns.Add( this.bandedGridColumnPomieszczenie );
            this.gridBandInfo.Columns.Add( this.bandedGridColumnUrzadzenie );
            this.gridBandInfo.Name = "gridBandInfo";
            this.gridBandInfo.VisibleIndex = 0;
            this.gridBandInfo.Width = 41;
            // 
            // bandedGridColumnPomieszczenie
            // 
            this.bandedGridColumnPomieszczenie.Caption = "Pomieszczenie";
            this.bandedGridColumnPomieszczenie.FieldName = "IdPomieszczenie";
            this.bandedGridColumnPomieszczenie.Name = "bandedGridColumnPomieszczenie";
            this.bandedGridColumnPomieszczenie.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnPomieszczenie.OptionsColumn.AllowMove = false;
            this.bandedGridColumnPomieszczenie.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumnPomieszczenie.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnPomieszczenie.Width = 41;
            // 
            // bandedGridColumnUrzadzenie
            // 
            this.bandedGridColumnUrzadzenie.Caption = "Urządzenie";
            this.bandedGridColumnUrzadzenie.FieldName = "Nazwa";
            this.bandedGridColumnUrzadzenie.Name = "bandedGridColumnUrzadzenie";
            this.bandedGridColumnUrzadzenie.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnUrzadzenie.OptionsColumn.AllowMove = false;
            this.bandedGridColumnUrzadzenie.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumnUrzadzenie.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnUrzadzenie.Visible = true;
            this.bandedGridColumnUrzadzenie.Width = 41;
            // 
            // gridBandDziennie
            // 
            this.gridBandDziennie.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandDziennie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandDziennie.Caption = "Dziennie";
            this.gridBandDziennie.Columns.Add( this.bandedGridColumnCzasPracyDzien );
            this.gridBandDziennie.Columns.Add( this.bandedGridColumnZuzycieDzien );
            this.gridBandDziennie.Columns.Add( this.bandedGridColumnKosztDzien );
            this.gridBandDziennie.Name = "gridBandDziennie";
            this.gridBandDziennie.VisibleIndex = 1;
            this.gridBandDziennie.Width = 85;
            // 
            // bandedGridColumnCzasPracyDzien
            // 
            this.bandedGridColumnCzasPracyDzien.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnCzasPracyDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnCzasPracyDzien.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnCzasPracyDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnCzasPracyDzien.Caption = "Czas pracy";
            this.bandedGridColumnCzasPracyDzien.FieldName = "CzasPracyDzien";
            this.bandedGridColumnCzasPracyDzien.Name = "bandedGridColumnCzasPracyDzien";
            this.bandedGridColumnCzasPracyDzien.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnCzasPracyDzien.OptionsColumn.AllowMove = false;
            this.bandedGridColumnCzasPracyDzien.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnCzasPracyDzien.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CzasPracyDzien", "SUM={0:0.##}")} );
            this.bandedGridColumnCzasPracyDzien.Visible = true;
            this.bandedGridColumnCzasPracyDzien.Width = 28;
            // 
            // bandedGridColumnZuzycieDzien
            // 
            this.bandedGridColumnZuzycieDzien.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnZuzycieDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnZuzycieDzien.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnZuzycieDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnZuzycieDzien.Caption = "Zużycie";
            this.bandedGridColumnZuzycieDzien.FieldName = "ZuzycieDzien";
            this.bandedGridColumnZuzycieDzien.Name = "bandedGridColumnZuzycieDzien";
            this.bandedGridColumnZuzycieDzien.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnZuzycieDzien.OptionsColumn.AllowMove = false;
            this.bandedGridColumnZuzycieDzien.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnZuzycieDzien.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ZuzycieDzien", "SUM={0:0.##}")} );
            this.bandedGridColumnZuzycieDzien.Visible = true;
            this.bandedGridColumnZuzycieDzien.Width = 28;
            // 
            // bandedGridColumnKosztDzien
            // 
            this.bandedGridColumnKosztDzien.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnKosztDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnKosztDzien.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnKosztDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnKosztDzien.Caption = "Koszt";
            this.bandedGridColumnKosztDzien.FieldName = "KosztDzien";
            this.bandedGridColumnKosztDzien.Name = "bandedGridColumnKosztDzien";
            this.bandedGridColumnKosztDzien.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnKosztDzien.OptionsColumn.AllowMove = false;
            this.bandedGridColumnKosztDzien.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnKosztDzien.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztDzien", "SUM={0:0.##}")} );
            this.bandedGridColumnKosztDzien.Visible = true;
            this.bandedGridColumnKosztDzien.Width = 29;
            // 
            // gridBandTygodniowo
            // 
            this.gridBandTygodniowo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandTygodniowo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandTygodniowo.Caption = "Tygodniowo";
            this.gridBandTygodniowo.Columns.Add( this.bandedGridColumnCzasPracyTydzien );
            this.gridBandTygodniowo.Columns.Add( this.bandedGridColumnZuzycieTydzien );
            this.gridBandTygodniowo.Columns.Add( this.bandedGridColumnKosztTydzien );
            this.gridBandTygodniowo.Name = "gridBandTygodniowo";
            this.gridBandTygodniowo.VisibleIndex = 2;
            this.gridBandTygodniowo.Width = 85;
            // 
            // bandedGridColumnCzasPracyTydzien
            // 
            this.bandedGridColumnCzasPracyTydzien.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnCzasPracyTydzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnCzasPracyTydzien.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnCzasPracyTydzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnCzasPracyTydzien.Caption = "Czas pracy";
            this.bandedGridColumnCzasPracyTydzien.FieldName = "CzasPracyTydzien";
            this.bandedGridColumnCzasPracyTydzien.Name = "bandedGridColumnCzasPracyTydzien";
            this.bandedGridColumnCzasPracyTydzien.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnCzasPracyTydzien.OptionsColumn.AllowMove = false;
            this.bandedGridColumnCzasPracyTydzien.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnCzasPracyTydzien.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CzasPracyTydzien", "SUM={0:0.##}")} );
            this.bandedGridColumnCzasPracyTydzien.Visible = true;
            this.bandedGridColumnCzasPracyTydzien.Width = 28;
            // 
            // bandedGridColumnZuzycieTydzien
            // 
            this.bandedGridColumnZuzycieTydzien.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnZuzycieTydzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnZuzycieTydzien.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnZuzycieTydzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnZuzycieTydzien.Caption = "Zużycie";
            this.bandedGridColumnZuzycieTydzien.FieldName = "ZuzycieTydzien";
            this.bandedGridColumnZuzycieTydzien.Name = "bandedGridColumnZuzycieTydzien";
            this.bandedGridColumnZuzycieTydzien.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnZuzycieTydzien.OptionsColumn.AllowMove = false;
            this.bandedGridColumnZuzycieTydzien.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnZuzycieTydzien.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ZuzycieTydzien", "SUM={0:0.##}")} );
            this.bandedGridColumnZuzycieTydzien.Visible = true;
            this.bandedGridColumnZuzycieTydzien.Width = 28;
            // 
            // bandedGridColumnKosztTydzien
            // 
            this.bandedGridColumnKosztTydzien.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnKosztTydzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnKosztTydzien.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnKosztTydzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnKosztTydzien.Caption = "Koszt";
            this.bandedGridColumnKosztTydzien.FieldName = "KosztTydzien";
            this.bandedGridColumnKosztTydzien.Name = "bandedGridColumnKosztTydzien";
            this.bandedGridColumnKosztTydzien.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnKosztTydzien.OptionsColumn.AllowMove = false;
            this.bandedGridColumnKosztTydzien.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnKosztTydzien.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztTydzien", "SUM={0:0.##}")} );
            this.bandedGridColumnKosztTydzien.Visible = true;
            this.bandedGridColumnKosztTydzien.Width = 29;
            // 
            // gridBandMiesiecznie
            // 
            this.gridBandMiesiecznie.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandMiesiecznie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandMiesiecznie.Caption = "Miesięcznie";
            this.gridBandMiesiecznie.Columns.Add( this.bandedGridColumnCzasPracyMiesiac );
            this.gridBandMiesiecznie.Columns.Add( this.bandedGridColumnZuzycieMiesiac );
            this.gridBandMiesiecznie.Columns.Add( this.bandedGridColumnKosztMiesiac );
            this.gridBandMiesiecznie.Name = "gridBandMiesiecznie";
            this.gridBandMiesiecznie.VisibleIndex = 3;
            this.gridBandMiesiecznie.Width = 85;
            // 
            // bandedGridColumnCzasPracyMiesiac
            // 
            this.bandedGridColumnCzasPracyMiesiac.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnCzasPracyMiesiac.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnCzasPracyMiesiac.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnCzasPracyMiesiac.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnCzasPracyMiesiac.Caption = "Czas pracy";
            this.bandedGridColumnCzasPracyMiesiac.FieldName = "CzasPracyMiesiac";
            this.bandedGridColumnCzasPracyMiesiac.Name = "bandedGridColumnCzasPracyMiesiac";
            this.bandedGridColumnCzasPracyMiesiac.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnCzasPracyMiesiac.OptionsColumn.AllowMove = false;
            this.bandedGridColumnCzasPracyMiesiac.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnCzasPracyMiesiac.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CzasPracyMiesiac", "SUM={0:0.##}")} );
            this.bandedGridColumnCzasPracyMiesiac.Visible = true;
            this.bandedGridColumnCzasPracyMiesiac.Width = 28;
            // 
            // bandedGridColumnZuzycieMiesiac
            // 
            this.bandedGridColumnZuzycieMiesiac.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnZuzycieMiesiac.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnZuzycieMiesiac.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnZuzycieMiesiac.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnZuzycieMiesiac.Caption = "Zużycie";
            this.bandedGridColumnZuzycieMiesiac.FieldName = "ZuzycieMiesiac";
            this.bandedGridColumnZuzycieMiesiac.Name = "bandedGridColumnZuzycieMiesiac";
            this.bandedGridColumnZuzycieMiesiac.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnZuzycieMiesiac.OptionsColumn.AllowMove = false;
            this.bandedGridColumnZuzycieMiesiac.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnZuzycieMiesiac.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ZuzycieMiesiac", "SUM={0:0.##}")} );
            this.bandedGridColumnZuzycieMiesiac.Visible = true;
            this.bandedGridColumnZuzycieMiesiac.Width = 28;
            // 
            // bandedGridColumnKosztMiesiac
            // 
            this.bandedGridColumnKosztMiesiac.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnKosztMiesiac.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnKosztMiesiac.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnKosztMiesiac.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnKosztMiesiac.Caption = "Koszt";
            this.bandedGridColumnKosztMiesiac.FieldName = "KosztMiesiac";
            this.bandedGridColumnKosztMiesiac.Name = "bandedGridColumnKosztMiesiac";
            this.bandedGridColumnKosztMiesiac.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnKosztMiesiac.OptionsColumn.AllowMove = false;
            this.bandedGridColumnKosztMiesiac.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnKosztMiesiac.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztMiesiac", "SUM={0:0.##}")} );
            this.bandedGridColumnKosztMiesiac.Visible = true;
            this.bandedGridColumnKosztMiesiac.Width = 29;
            // 
            // gridBandRocznie
            // 
            this.gridBandRocznie.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandRocznie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandRocznie.Caption = "Rocznie";
            this.gridBandRocznie.Columns.Add( this.bandedGridColumnCzasPracyRok );
            this.gridBandRocznie.Columns.Add( this.bandedGridColumnZuzycieRok );
            this.gridBandRocznie.Columns.Add( this.bandedGridColumnKosztRok );
            this.gridBandRocznie.Name = "gridBandRocznie";
            this.gridBandRocznie.VisibleIndex = 4;
            this.gridBandRocznie.Width = 83;
            // 
            // bandedGridColumnCzasPracyRok
            // 
            this.bandedGridColumnCzasPracyRok.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnCzasPracyRok.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnCzasPracyRok.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnCzasPracyRok.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnCzasPracyRok.Caption = "Czas pracy";
            this.bandedGridColumnCzasPracyRok.FieldName = "CzasPracyRok";
            this.bandedGridColumnCzasPracyRok.Name = "bandedGridColumnCzasPracyRok";
            this.bandedGridColumnCzasPracyRok.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnCzasPracyRok.OptionsColumn.AllowMove = false;
            this.bandedGridColumnCzasPracyRok.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnCzasPracyRok.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CzasPracyRok", "SUM={0:0.##}")} );
            this.bandedGridColumnCzasPracyRok.Visible = true;
            this.bandedGridColumnCzasPracyRok.Width = 27;
            // 
            // bandedGridColumnZuzycieRok
            // 
            this.bandedGridColumnZuzycieRok.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnZuzycieRok.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnZuzycieRok.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnZuzycieRok.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnZuzycieRok.Caption = "Zużycie";
            this.bandedGridColumnZuzycieRok.FieldName = "ZuzycieRok";
            this.bandedGridColumnZuzycieRok.Name = "bandedGridColumnZuzycieRok";
            this.bandedGridColumnZuzycieRok.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnZuzycieRok.OptionsColumn.AllowMove = false;
            this.bandedGridColumnZuzycieRok.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnZuzycieRok.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ZuzycieRok", "SUM={0:0.##}")} );
            this.bandedGridColumnZuzycieRok.Visible = true;
            this.bandedGridColumnZuzycieRok.Width = 27;
            // 
            // bandedGridColumnKosztRok
            // 
            this.bandedGridColumnKosztRok.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumnKosztRok.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnKosztRok.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumnKosztRok.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridColumnKosztRok.Caption = "Koszt";
            this.bandedGridColumnKosztRok.FieldName = "KosztRok";
            this.bandedGridColumnKosztRok.Name = "bandedGridColumnKosztRok";
            this.bandedGridColumnKosztRok.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnKosztRok.OptionsColumn.AllowMove = false;
            this.bandedGridColumnKosztRok.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnKosztRok.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztRok", "SUM={0:0.##}")} );
            this.bandedGridColumnKosztRok.Visible = true;
            this.bandedGridColumnKosztRok.Width = 29;
            // 
            // KalkulatorZuzyciaEnergii
            // 
            this.Controls.Add( this.splitContainerControl );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.Name = "KalkulatorZuzyciaEnergii";
            this.Size = new System.Drawing.Size( 714, 472 );
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout( false );
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUrzadzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUrzadzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditMoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditIlosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditIleGodz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditIleMin)).EndInit();
            this.tableLayoutPanel2.ResumeLayout( false );
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDodaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.tableLayoutPanel3.ResumeLayout( false );
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout( false );
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCena1kWh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZuzycie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewZuzycie)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion
    }
}
