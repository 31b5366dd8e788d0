namespace BeltaNix.FinanseDomowe2.Okna
{
	partial class FormDodajEdytujPrzychod
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujPrzychod));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.checkedComboBoxEditPojazdy = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.zapiszLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.odczytajLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.resetujLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.zmienLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.dodajKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.dodajPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.zamknijBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
			this.zamknijIDodajBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
			this.simpleButtonZapiszUstawienia = new DevExpress.XtraEditors.SimpleButton();
			this.treeListLookUpEditDomyslnaKategoria = new DevExpress.XtraEditors.TreeListLookUpEdit();
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.treeListColumnDomyslnaKategoriaPrzychodowNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnDomyslnaKategoriaPrzychodowSkrot = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.lookUpEditDomyslnaOszczednosc = new DevExpress.XtraEditors.LookUpEdit();
			this.gridLookUpEditOsoby = new DevExpress.XtraEditors.GridLookUpEdit();
			this.repositoryItemCheckEditWyborOsoby = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridLookUpEditOsobyView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnOsobyWybor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnOsobyImie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnOsobyNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnOsobyAdres = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tagiTokenEdit = new DevExpress.XtraEditors.TokenEdit();
			this.labelStanOszczednosci = new DevExpress.XtraEditors.LabelControl();
			this.lookUpEditOsoba = new DevExpress.XtraEditors.LookUpEdit();
			this.lookUpEditOszczednosc = new DevExpress.XtraEditors.LookUpEdit();
			this.timeEditGodzina = new DevExpress.XtraEditors.TimeEdit();
			this.dateEditData = new DevExpress.XtraEditors.DateEdit();
			this.comboBoxEditKomentarz = new DralaVel.Kontrolki.MyMRUEdit();
			this.calcEditKwota = new DralaVel.Kontrolki.MyCalcEdit();
			this.treeListLookUpEditKategorie = new DevExpress.XtraEditors.TreeListLookUpEdit();
			this.treeListLookUpEditKategorieTreeList = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnKategoriaPrzychodowIkona = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.treeListColumnKategoriaPrzychodowNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnKategoriaPrzychodowSkrot = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.l8TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.l7TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.l6TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.t8TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
			this.t7TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
			this.t6TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
			this.l5TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.l4TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.l3TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.l2TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.t5TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
			this.t4TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
			this.t3TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
			this.t2TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
			this.l1TextEdit = new DevExpress.XtraEditors.TextEdit();
			this.t1TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
			this.checkEditAktualizujOszczednosci = new DevExpress.XtraEditors.CheckEdit();
			this.toggleSwitchWykluczZAnaliz = new DevExpress.XtraEditors.ToggleSwitch();
			this.textEditNumerTransakcji = new DevExpress.XtraEditors.TextEdit();
			this.btneZalacznik = new DevExpress.XtraEditors.ButtonEdit();
			this.checkedComboBoxEditNieruchomosci = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.gridLookUpEditMiejscaPrzychodu = new DevExpress.XtraEditors.GridLookUpEdit();
			this.repositoryItemMemoEditNazwaMiejscaPrzychodu = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gridLookUpEditMiejscePrzychoduView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnMiejscePrzychoduNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnMiejscePrzychoduFiltr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.checkEditUstawAutomatycznieGodzine = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
			this.infoPodstawoweLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.infoDodatkoweLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.infoUzytkownikaLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			this.powiazaniaLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemNieruchomosci = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemOsobyDoPlatnosci = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemPojazdy = new DevExpress.XtraLayout.LayoutControlItem();
			this.ustawieniaLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.layoutControlItemUstawAktualnaGodzine = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItemZapiszBtn = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutDropDownButton = new DevExpress.XtraEditors.DropDownButton();
			this.layoutPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.dodajKatPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.dodajPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.OKDropDownButton = new DevExpress.XtraEditors.DropDownButton();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditPojazdy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditDomyslnaKategoria.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditDomyslnaOszczednosc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOsoby.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWyborOsoby)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOsobyView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tagiTokenEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoba.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednosc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditGodzina.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorieTreeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.l8TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.l7TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.l6TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.t8TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.t7TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.t6TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.l5TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.l4TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.l3TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.l2TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.t5TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.t4TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.t3TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.t2TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.l1TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.t1TextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosci.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSwitchWykluczZAnaliz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNumerTransakcji.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditNieruchomosci.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejscaPrzychodu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNazwaMiejscaPrzychodu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejscePrzychoduView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUstawAutomatycznieGodzine.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPodstawoweLayoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoDodatkoweLayoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoUzytkownikaLayoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.powiazaniaLayoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNieruchomosci)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOsobyDoPlatnosci)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPojazdy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ustawieniaLayoutControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUstawAktualnaGodzine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZapiszBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dodajKatPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dodajPopupMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
			this.btn_Cancel.Location = new System.Drawing.Point(180, 10);
			this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
			// 
			// group_Zawartosc
			// 
			this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
			this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
			this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_add_32x32;
			this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
			this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
			this.group_Zawartosc.Controls.Add(this.layoutDropDownButton);
			this.group_Zawartosc.Controls.Add(this.layoutControl);
			this.group_Zawartosc.Size = new System.Drawing.Size(524, 388);
			this.group_Zawartosc.Text = "Nowy przychód";
			this.group_Zawartosc.CustomDrawCaption += new DevExpress.XtraEditors.GroupCaptionCustomDrawEventHandler(this.group_Zawartosc_CustomDrawCaption);
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Controls.Add(this.OKDropDownButton);
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 388);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(524, 49);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.OKDropDownButton, 0);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.btn_OK, 0);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.btn_Cancel, 0);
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
			this.btn_OK.Location = new System.Drawing.Point(265, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 29);
			this.btn_OK.Visible = false;
			// 
			// lookUpEditWaluty
			// 
			this.lookUpEditWaluty.Location = new System.Drawing.Point(435, 52);
			this.lookUpEditWaluty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.lookUpEditWaluty.Name = "lookUpEditWaluty";
			this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
			this.lookUpEditWaluty.Properties.ReadOnly = true;
			this.lookUpEditWaluty.Size = new System.Drawing.Size(58, 20);
			this.lookUpEditWaluty.StyleController = this.layoutControl;
			this.lookUpEditWaluty.TabIndex = 1;
			this.lookUpEditWaluty.TabStop = false;
			this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
			// 
			// layoutControl
			// 
			this.layoutControl.Controls.Add(this.checkedComboBoxEditPojazdy);
			this.layoutControl.Controls.Add(this.simpleButtonZapiszUstawienia);
			this.layoutControl.Controls.Add(this.treeListLookUpEditDomyslnaKategoria);
			this.layoutControl.Controls.Add(this.lookUpEditDomyslnaOszczednosc);
			this.layoutControl.Controls.Add(this.gridLookUpEditOsoby);
			this.layoutControl.Controls.Add(this.tagiTokenEdit);
			this.layoutControl.Controls.Add(this.labelStanOszczednosci);
			this.layoutControl.Controls.Add(this.lookUpEditOsoba);
			this.layoutControl.Controls.Add(this.lookUpEditOszczednosc);
			this.layoutControl.Controls.Add(this.timeEditGodzina);
			this.layoutControl.Controls.Add(this.lookUpEditWaluty);
			this.layoutControl.Controls.Add(this.dateEditData);
			this.layoutControl.Controls.Add(this.comboBoxEditKomentarz);
			this.layoutControl.Controls.Add(this.calcEditKwota);
			this.layoutControl.Controls.Add(this.treeListLookUpEditKategorie);
			this.layoutControl.Controls.Add(this.l8TextEdit);
			this.layoutControl.Controls.Add(this.l7TextEdit);
			this.layoutControl.Controls.Add(this.l6TextEdit);
			this.layoutControl.Controls.Add(this.t8TextEdit);
			this.layoutControl.Controls.Add(this.t7TextEdit);
			this.layoutControl.Controls.Add(this.t6TextEdit);
			this.layoutControl.Controls.Add(this.l5TextEdit);
			this.layoutControl.Controls.Add(this.l4TextEdit);
			this.layoutControl.Controls.Add(this.l3TextEdit);
			this.layoutControl.Controls.Add(this.l2TextEdit);
			this.layoutControl.Controls.Add(this.t5TextEdit);
			this.layoutControl.Controls.Add(this.t4TextEdit);
			this.layoutControl.Controls.Add(this.t3TextEdit);
			this.layoutControl.Controls.Add(this.t2TextEdit);
			this.layoutControl.Controls.Add(this.l1TextEdit);
			this.layoutControl.Controls.Add(this.t1TextEdit);
			this.layoutControl.Controls.Add(this.checkEditAktualizujOszczednosci);
			this.layoutControl.Controls.Add(this.toggleSwitchWykluczZAnaliz);
			this.layoutControl.Controls.Add(this.textEditNumerTransakcji);
			this.layoutControl.Controls.Add(this.btneZalacznik);
			this.layoutControl.Controls.Add(this.checkedComboBoxEditNieruchomosci);
			this.layoutControl.Controls.Add(this.gridLookUpEditMiejscaPrzychodu);
			this.layoutControl.Controls.Add(this.checkEditUstawAutomatycznieGodzine);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.LayoutVersion = "1";
			this.layoutControl.Location = new System.Drawing.Point(2, 43);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(977, 111, 462, 614);
			this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
			this.layoutControl.Root = this.Root;
			this.layoutControl.Size = new System.Drawing.Size(520, 343);
			this.layoutControl.TabIndex = 2;
			this.layoutControl.Text = "Layout";
			this.layoutControl.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.layoutControl_BeforeLoadLayout);
			// 
			// checkedComboBoxEditPojazdy
			// 
			this.checkedComboBoxEditPojazdy.Location = new System.Drawing.Point(87, 118);
			this.checkedComboBoxEditPojazdy.MenuManager = this.barManager;
			this.checkedComboBoxEditPojazdy.Name = "checkedComboBoxEditPojazdy";
			this.checkedComboBoxEditPojazdy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
			this.checkedComboBoxEditPojazdy.Size = new System.Drawing.Size(408, 20);
			this.checkedComboBoxEditPojazdy.StyleController = this.layoutControl;
			this.checkedComboBoxEditPojazdy.TabIndex = 22;
			this.checkedComboBoxEditPojazdy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.checkedComboBoxEditPojazdy_ButtonClick);
			this.checkedComboBoxEditPojazdy.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.checkedComboBoxEditPojazdy_ParseEditValue);
			this.checkedComboBoxEditPojazdy.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboBoxEditPojazdy_CustomDisplayText);
			// 
			// barManager
			// 
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.zapiszLayoutBarButtonItem,
			this.odczytajLayoutBarButtonItem,
			this.resetujLayoutBarButtonItem,
			this.zmienLayoutBarButtonItem,
			this.dodajKatBarButtonItem,
			this.dodajPodKatBarButtonItem,
			this.zamknijBarCheckItem,
			this.zamknijIDodajBarCheckItem});
			this.barManager.MaxItemId = 8;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager;
			this.barDockControlTop.Size = new System.Drawing.Size(524, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 437);
			this.barDockControlBottom.Manager = this.barManager;
			this.barDockControlBottom.Size = new System.Drawing.Size(524, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 437);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(524, 0);
			this.barDockControlRight.Manager = this.barManager;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 437);
			// 
			// zapiszLayoutBarButtonItem
			// 
			this.zapiszLayoutBarButtonItem.Caption = "Zapisz";
			this.zapiszLayoutBarButtonItem.Id = 0;
			this.zapiszLayoutBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("zapiszLayoutBarButtonItem.ImageOptions.Image")));
			this.zapiszLayoutBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("zapiszLayoutBarButtonItem.ImageOptions.LargeImage")));
			this.zapiszLayoutBarButtonItem.Name = "zapiszLayoutBarButtonItem";
			this.zapiszLayoutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zapiszLayoutBarButtonItem_ItemClick);
			// 
			// odczytajLayoutBarButtonItem
			// 
			this.odczytajLayoutBarButtonItem.Caption = "Odczytaj";
			this.odczytajLayoutBarButtonItem.Id = 1;
			this.odczytajLayoutBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("odczytajLayoutBarButtonItem.ImageOptions.Image")));
			this.odczytajLayoutBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("odczytajLayoutBarButtonItem.ImageOptions.LargeImage")));
			this.odczytajLayoutBarButtonItem.Name = "odczytajLayoutBarButtonItem";
			this.odczytajLayoutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.odczytajLayoutBarButtonItem_ItemClick);
			// 
			// resetujLayoutBarButtonItem
			// 
			this.resetujLayoutBarButtonItem.Caption = "Resetuj";
			this.resetujLayoutBarButtonItem.Id = 2;
			this.resetujLayoutBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resetujLayoutBarButtonItem.ImageOptions.Image")));
			this.resetujLayoutBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resetujLayoutBarButtonItem.ImageOptions.LargeImage")));
			this.resetujLayoutBarButtonItem.Name = "resetujLayoutBarButtonItem";
			this.resetujLayoutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetujLayoutBarButtonItem_ItemClick);
			// 
			// zmienLayoutBarButtonItem
			// 
			this.zmienLayoutBarButtonItem.Caption = "Zmień";
			this.zmienLayoutBarButtonItem.Id = 3;
			this.zmienLayoutBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("zmienLayoutBarButtonItem.ImageOptions.Image")));
			this.zmienLayoutBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("zmienLayoutBarButtonItem.ImageOptions.LargeImage")));
			this.zmienLayoutBarButtonItem.Name = "zmienLayoutBarButtonItem";
			this.zmienLayoutBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zmienLayoutBarButtonItem_ItemClick);
			// 
			// dodajKatBarButtonItem
			// 
			this.dodajKatBarButtonItem.Caption = "Dodaj kategorię";
			this.dodajKatBarButtonItem.Id = 4;
			this.dodajKatBarButtonItem.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.add_group_24x24;
			this.dodajKatBarButtonItem.Name = "dodajKatBarButtonItem";
			this.dodajKatBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dodajKatBarButtonItem_ItemClick);
			// 
			// dodajPodKatBarButtonItem
			// 
			this.dodajPodKatBarButtonItem.Caption = "Dodaj podkategorię";
			this.dodajPodKatBarButtonItem.Id = 5;
			this.dodajPodKatBarButtonItem.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.add_subgrup_24x24;
			this.dodajPodKatBarButtonItem.Name = "dodajPodKatBarButtonItem";
			this.dodajPodKatBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dodajPodKatBarButtonItem_ItemClick);
			// 
			// zamknijBarCheckItem
			// 
			this.zamknijBarCheckItem.Caption = "Zapisz";
			this.zamknijBarCheckItem.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
			this.zamknijBarCheckItem.GroupIndex = 1;
			this.zamknijBarCheckItem.Id = 6;
			this.zamknijBarCheckItem.Name = "zamknijBarCheckItem";
			this.zamknijBarCheckItem.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.zamknijBarButtonItem_DownChanged);
			// 
			// zamknijIDodajBarCheckItem
			// 
			this.zamknijIDodajBarCheckItem.Caption = "Zapisz i dodaj nowy";
			this.zamknijIDodajBarCheckItem.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
			this.zamknijIDodajBarCheckItem.GroupIndex = 1;
			this.zamknijIDodajBarCheckItem.Id = 7;
			this.zamknijIDodajBarCheckItem.Name = "zamknijIDodajBarCheckItem";
			this.zamknijIDodajBarCheckItem.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.zamknijBarButtonItem_DownChanged);
			// 
			// simpleButtonZapiszUstawienia
			// 
			this.simpleButtonZapiszUstawienia.AutoWidthInLayoutControl = true;
			this.simpleButtonZapiszUstawienia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonZapiszUstawienia.ImageOptions.Image")));
			this.simpleButtonZapiszUstawienia.Location = new System.Drawing.Point(433, 50);
			this.simpleButtonZapiszUstawienia.Name = "simpleButtonZapiszUstawienia";
			this.simpleButtonZapiszUstawienia.Padding = new System.Windows.Forms.Padding(2);
			this.simpleButtonZapiszUstawienia.Size = new System.Drawing.Size(62, 26);
			this.simpleButtonZapiszUstawienia.StyleController = this.layoutControl;
			this.simpleButtonZapiszUstawienia.TabIndex = 21;
			this.simpleButtonZapiszUstawienia.Text = "Zapisz";
			this.simpleButtonZapiszUstawienia.Click += new System.EventHandler(this.simpleButtonZapiszUstawienia_Click);
			// 
			// treeListLookUpEditDomyslnaKategoria
			// 
			this.treeListLookUpEditDomyslnaKategoria.Location = new System.Drawing.Point(124, 133);
			this.treeListLookUpEditDomyslnaKategoria.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.treeListLookUpEditDomyslnaKategoria.Name = "treeListLookUpEditDomyslnaKategoria";
			this.treeListLookUpEditDomyslnaKategoria.Properties.AutoComplete = false;
			this.treeListLookUpEditDomyslnaKategoria.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
			this.treeListLookUpEditDomyslnaKategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.treeListLookUpEditDomyslnaKategoria.Properties.ImmediatePopup = true;
			this.treeListLookUpEditDomyslnaKategoria.Properties.NullText = "[wybierz kategorię przychodów]";
			this.treeListLookUpEditDomyslnaKategoria.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.treeListLookUpEditDomyslnaKategoria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.treeListLookUpEditDomyslnaKategoria.Properties.TreeList = this.treeList1;
			this.treeListLookUpEditDomyslnaKategoria.Size = new System.Drawing.Size(369, 20);
			this.treeListLookUpEditDomyslnaKategoria.StyleController = this.layoutControl;
			this.treeListLookUpEditDomyslnaKategoria.TabIndex = 20;
			// 
			// treeList1
			// 
			this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona,
			this.treeListColumnDomyslnaKategoriaPrzychodowNazwa,
			this.treeListColumnDomyslnaKategoriaPrzychodowSkrot});
			this.treeList1.Location = new System.Drawing.Point(60, 71);
			this.treeList1.Name = "treeList1";
			this.treeList1.OptionsView.EnableAppearanceEvenRow = true;
			this.treeList1.OptionsView.EnableAppearanceOddRow = true;
			this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
			this.treeList1.OptionsView.ShowAutoFilterRow = true;
			this.treeList1.OptionsView.ShowColumns = false;
			this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
			this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemPictureEdit2});
			this.treeList1.Size = new System.Drawing.Size(400, 200);
			this.treeList1.TabIndex = 0;
			// 
			// treeListColumnDomyslnaKategoriaPrzychodowIkona
			// 
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.Caption = " Ikona";
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.ColumnEdit = this.repositoryItemPictureEdit2;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.FieldName = "Ikona";
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.MinWidth = 60;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.Name = "treeListColumnDomyslnaKategoriaPrzychodowIkona";
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsColumn.AllowEdit = false;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsColumn.AllowMove = false;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsColumn.AllowSize = false;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsColumn.AllowSort = false;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsColumn.FixedWidth = true;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsColumn.ReadOnly = true;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsFilter.AllowAutoFilter = false;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.OptionsFilter.AllowFilter = false;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.Visible = true;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.VisibleIndex = 0;
			this.treeListColumnDomyslnaKategoriaPrzychodowIkona.Width = 60;
			// 
			// repositoryItemPictureEdit2
			// 
			this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			this.repositoryItemPictureEdit2.NullText = " ";
			this.repositoryItemPictureEdit2.ShowMenu = false;
			this.repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			// 
			// treeListColumnDomyslnaKategoriaPrzychodowNazwa
			// 
			this.treeListColumnDomyslnaKategoriaPrzychodowNazwa.Caption = "Nazwa";
			this.treeListColumnDomyslnaKategoriaPrzychodowNazwa.FieldName = "NazwaKategorii";
			this.treeListColumnDomyslnaKategoriaPrzychodowNazwa.Name = "treeListColumnDomyslnaKategoriaPrzychodowNazwa";
			this.treeListColumnDomyslnaKategoriaPrzychodowNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
			this.treeListColumnDomyslnaKategoriaPrzychodowNazwa.Visible = true;
			this.treeListColumnDomyslnaKategoriaPrzychodowNazwa.VisibleIndex = 1;
			// 
			// treeListColumnDomyslnaKategoriaPrzychodowSkrot
			// 
			this.treeListColumnDomyslnaKategoriaPrzychodowSkrot.Caption = "Skrót";
			this.treeListColumnDomyslnaKategoriaPrzychodowSkrot.FieldName = "Skrot";
			this.treeListColumnDomyslnaKategoriaPrzychodowSkrot.Name = "treeListColumnDomyslnaKategoriaPrzychodowSkrot";
			this.treeListColumnDomyslnaKategoriaPrzychodowSkrot.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
			// 
			// lookUpEditDomyslnaOszczednosc
			// 
			this.lookUpEditDomyslnaOszczednosc.Location = new System.Drawing.Point(139, 105);
			this.lookUpEditDomyslnaOszczednosc.Name = "lookUpEditDomyslnaOszczednosc";
			this.lookUpEditDomyslnaOszczednosc.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.lookUpEditDomyslnaOszczednosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditDomyslnaOszczednosc.Properties.NullText = "[wybierz oszczędność]";
			this.lookUpEditDomyslnaOszczednosc.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.lookUpEditDomyslnaOszczednosc.Size = new System.Drawing.Size(354, 20);
			this.lookUpEditDomyslnaOszczednosc.StyleController = this.layoutControl;
			this.lookUpEditDomyslnaOszczednosc.TabIndex = 19;
			// 
			// gridLookUpEditOsoby
			// 
			this.gridLookUpEditOsoby.Location = new System.Drawing.Point(82, 86);
			this.gridLookUpEditOsoby.MenuManager = this.barManager;
			this.gridLookUpEditOsoby.Name = "gridLookUpEditOsoby";
			this.gridLookUpEditOsoby.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
			this.gridLookUpEditOsoby.Properties.NullText = "";
			this.gridLookUpEditOsoby.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEditWyborOsoby});
			this.gridLookUpEditOsoby.Properties.View = this.gridLookUpEditOsobyView;
			this.gridLookUpEditOsoby.Size = new System.Drawing.Size(411, 20);
			this.gridLookUpEditOsoby.StyleController = this.layoutControl;
			this.gridLookUpEditOsoby.TabIndex = 17;
			this.gridLookUpEditOsoby.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpEditOsoby_QueryCloseUp);
			this.gridLookUpEditOsoby.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpEditOsoby_ButtonClick);
			this.gridLookUpEditOsoby.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditOsoby_CustomDisplayText);
			// 
			// repositoryItemCheckEditWyborOsoby
			// 
			this.repositoryItemCheckEditWyborOsoby.AutoHeight = false;
			this.repositoryItemCheckEditWyborOsoby.Name = "repositoryItemCheckEditWyborOsoby";
			// 
			// gridLookUpEditOsobyView
			// 
			this.gridLookUpEditOsobyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnOsobyWybor,
			this.gridColumnOsobyImie,
			this.gridColumnOsobyNazwisko,
			this.gridColumnOsobyAdres});
			this.gridLookUpEditOsobyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEditOsobyView.Name = "gridLookUpEditOsobyView";
			this.gridLookUpEditOsobyView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEditOsobyView.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEditOsobyView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridLookUpEditOsobyView_MouseDown);
			// 
			// gridColumnOsobyWybor
			// 
			this.gridColumnOsobyWybor.Caption = "Wybrano";
			this.gridColumnOsobyWybor.ColumnEdit = this.repositoryItemCheckEditWyborOsoby;
			this.gridColumnOsobyWybor.FieldName = "Wybrany";
			this.gridColumnOsobyWybor.Name = "gridColumnOsobyWybor";
			this.gridColumnOsobyWybor.OptionsColumn.AllowMove = false;
			this.gridColumnOsobyWybor.OptionsColumn.AllowShowHide = false;
			this.gridColumnOsobyWybor.OptionsColumn.FixedWidth = true;
			this.gridColumnOsobyWybor.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumnOsobyWybor.OptionsColumn.ShowInExpressionEditor = false;
			this.gridColumnOsobyWybor.Visible = true;
			this.gridColumnOsobyWybor.VisibleIndex = 0;
			this.gridColumnOsobyWybor.Width = 40;
			// 
			// gridColumnOsobyImie
			// 
			this.gridColumnOsobyImie.Caption = "Imię";
			this.gridColumnOsobyImie.FieldName = "Imie";
			this.gridColumnOsobyImie.Name = "gridColumnOsobyImie";
			this.gridColumnOsobyImie.Visible = true;
			this.gridColumnOsobyImie.VisibleIndex = 1;
			this.gridColumnOsobyImie.Width = 114;
			// 
			// gridColumnOsobyNazwisko
			// 
			this.gridColumnOsobyNazwisko.Caption = "Nazwisko";
			this.gridColumnOsobyNazwisko.FieldName = "Nazwisko";
			this.gridColumnOsobyNazwisko.Name = "gridColumnOsobyNazwisko";
			this.gridColumnOsobyNazwisko.Visible = true;
			this.gridColumnOsobyNazwisko.VisibleIndex = 2;
			this.gridColumnOsobyNazwisko.Width = 114;
			// 
			// gridColumnOsobyAdres
			// 
			this.gridColumnOsobyAdres.Caption = "Adres";
			this.gridColumnOsobyAdres.FieldName = "Adres";
			this.gridColumnOsobyAdres.Name = "gridColumnOsobyAdres";
			this.gridColumnOsobyAdres.Visible = true;
			this.gridColumnOsobyAdres.VisibleIndex = 3;
			this.gridColumnOsobyAdres.Width = 116;
			// 
			// tagiTokenEdit
			// 
			this.tagiTokenEdit.Location = new System.Drawing.Point(98, 275);
			this.tagiTokenEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.tagiTokenEdit.Name = "tagiTokenEdit";
			this.tagiTokenEdit.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
			this.tagiTokenEdit.Properties.NullText = "[podaj słowa kluczowe rozdzielając je przecinkami]";
			this.tagiTokenEdit.Properties.Separators.AddRange(new string[] {
			","});
			this.tagiTokenEdit.Size = new System.Drawing.Size(395, 20);
			this.tagiTokenEdit.StyleController = this.layoutControl;
			this.tagiTokenEdit.TabIndex = 9;
			this.tagiTokenEdit.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.tagiTokenEdit_ValidateToken);
			// 
			// labelStanOszczednosci
			// 
			this.labelStanOszczednosci.Location = new System.Drawing.Point(123, 148);
			this.labelStanOszczednosci.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelStanOszczednosci.Name = "labelStanOszczednosci";
			this.labelStanOszczednosci.Size = new System.Drawing.Size(7, 13);
			this.labelStanOszczednosci.StyleController = this.layoutControl;
			this.labelStanOszczednosci.TabIndex = 4;
			this.labelStanOszczednosci.Text = "_";
			// 
			// lookUpEditOsoba
			// 
			this.lookUpEditOsoba.Location = new System.Drawing.Point(86, 241);
			this.lookUpEditOsoba.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.lookUpEditOsoba.Name = "lookUpEditOsoba";
			this.lookUpEditOsoba.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditOsoba.Properties.NullText = "[wybierz osobę]";
			this.lookUpEditOsoba.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.lookUpEditOsoba.Size = new System.Drawing.Size(407, 20);
			this.lookUpEditOsoba.StyleController = this.layoutControl;
			this.lookUpEditOsoba.TabIndex = 8;
			this.lookUpEditOsoba.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
			// 
			// lookUpEditOszczednosc
			// 
			this.lookUpEditOszczednosc.Location = new System.Drawing.Point(118, 122);
			this.lookUpEditOszczednosc.Name = "lookUpEditOszczednosc";
			this.lookUpEditOszczednosc.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.lookUpEditOszczednosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditOszczednosc.Properties.NullText = "[wybierz oszczędność]";
			this.lookUpEditOszczednosc.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.lookUpEditOszczednosc.Size = new System.Drawing.Size(375, 20);
			this.lookUpEditOszczednosc.StyleController = this.layoutControl;
			this.lookUpEditOszczednosc.TabIndex = 3;
			this.lookUpEditOszczednosc.EditValueChanged += new System.EventHandler(this.lookUpEditOszczednosc_EditValueChanged);
			// 
			// timeEditGodzina
			// 
			this.timeEditGodzina.EditValue = new System.DateTime(2014, 4, 24, 0, 0, 0, 0);
			this.timeEditGodzina.Location = new System.Drawing.Point(338, 173);
			this.timeEditGodzina.Name = "timeEditGodzina";
			this.timeEditGodzina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
			this.timeEditGodzina.Size = new System.Drawing.Size(155, 20);
			this.timeEditGodzina.StyleController = this.layoutControl;
			this.timeEditGodzina.TabIndex = 6;
			this.timeEditGodzina.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.timeEditGodzina_ButtonClick);
			this.timeEditGodzina.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
			// 
			// dateEditData
			// 
			this.dateEditData.EditValue = null;
			this.dateEditData.Location = new System.Drawing.Point(78, 173);
			this.dateEditData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.dateEditData.Name = "dateEditData";
			this.dateEditData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
			this.dateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditData.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.dateEditData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditData.Properties.EditFormat.FormatString = "yyyy-MM-dd";
			this.dateEditData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditData.Properties.Mask.EditMask = "yyyy-MM-dd";
			this.dateEditData.Properties.ShowWeekNumbers = true;
			this.dateEditData.Size = new System.Drawing.Size(181, 20);
			this.dateEditData.StyleController = this.layoutControl;
			this.dateEditData.TabIndex = 5;
			this.dateEditData.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditData_ButtonClick);
			this.dateEditData.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
			this.dateEditData.Enter += new System.EventHandler(this.dateEditData_Enter);
			this.dateEditData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditData_KeyDown);
			// 
			// comboBoxEditKomentarz
			// 
			this.comboBoxEditKomentarz.Location = new System.Drawing.Point(106, 207);
			this.comboBoxEditKomentarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.comboBoxEditKomentarz.Name = "comboBoxEditKomentarz";
			this.comboBoxEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
			this.comboBoxEditKomentarz.Size = new System.Drawing.Size(387, 20);
			this.comboBoxEditKomentarz.StyleController = this.layoutControl;
			this.comboBoxEditKomentarz.TabIndex = 7;
			// 
			// calcEditKwota
			// 
			this.calcEditKwota.Location = new System.Drawing.Point(138, 52);
			this.calcEditKwota.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.calcEditKwota.Name = "calcEditKwota";
			this.calcEditKwota.Properties.AllowMouseWheel = false;
			this.calcEditKwota.Properties.AllowSecondAction = false;
			editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
			this.calcEditKwota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.calcEditKwota.Properties.ShowCloseButton = true;
			this.calcEditKwota.Size = new System.Drawing.Size(289, 22);
			this.calcEditKwota.StyleController = this.layoutControl;
			this.calcEditKwota.TabIndex = 0;
			this.calcEditKwota.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
			this.calcEditKwota.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.calcEditKwota.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.calcEditKwota_CustomDisplayText);
			this.calcEditKwota.Enter += new System.EventHandler(this.calcEditKwota_Enter);
			this.calcEditKwota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calcEditKwota_KeyPress);
			// 
			// treeListLookUpEditKategorie
			// 
			this.treeListLookUpEditKategorie.Location = new System.Drawing.Point(133, 88);
			this.treeListLookUpEditKategorie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.treeListLookUpEditKategorie.Name = "treeListLookUpEditKategorie";
			this.treeListLookUpEditKategorie.Properties.AutoComplete = false;
			this.treeListLookUpEditKategorie.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
			this.treeListLookUpEditKategorie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
			this.treeListLookUpEditKategorie.Properties.ImmediatePopup = true;
			this.treeListLookUpEditKategorie.Properties.NullText = "[wybierz kategorię przychodów]";
			this.treeListLookUpEditKategorie.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.treeListLookUpEditKategorie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.treeListLookUpEditKategorie.Properties.TreeList = this.treeListLookUpEditKategorieTreeList;
			this.treeListLookUpEditKategorie.Size = new System.Drawing.Size(360, 20);
			this.treeListLookUpEditKategorie.StyleController = this.layoutControl;
			this.treeListLookUpEditKategorie.TabIndex = 2;
			this.treeListLookUpEditKategorie.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.treeListLookUpEditKategorie_QueryCloseUp);
			this.treeListLookUpEditKategorie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.treeListLookUpEditKategorie_ButtonClick);
			this.treeListLookUpEditKategorie.EditValueChanged += new System.EventHandler(this.treeListLookUpEditKategorie_EditValueChanged);
			this.treeListLookUpEditKategorie.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.treeListLookUpEditKategorie_CustomDisplayText);
			this.treeListLookUpEditKategorie.Enter += new System.EventHandler(this.treeListLookUpEditKategorie_Enter);
			this.treeListLookUpEditKategorie.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListLookUpEditKategorie_MouseUp);
			// 
			// treeListLookUpEditKategorieTreeList
			// 
			this.treeListLookUpEditKategorieTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumnKategoriaPrzychodowIkona,
			this.treeListColumnKategoriaPrzychodowNazwa,
			this.treeListColumnKategoriaPrzychodowSkrot});
			this.treeListLookUpEditKategorieTreeList.Location = new System.Drawing.Point(19, 12);
			this.treeListLookUpEditKategorieTreeList.Name = "treeListLookUpEditKategorieTreeList";
			this.treeListLookUpEditKategorieTreeList.OptionsView.EnableAppearanceEvenRow = true;
			this.treeListLookUpEditKategorieTreeList.OptionsView.EnableAppearanceOddRow = true;
			this.treeListLookUpEditKategorieTreeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
			this.treeListLookUpEditKategorieTreeList.OptionsView.ShowAutoFilterRow = true;
			this.treeListLookUpEditKategorieTreeList.OptionsView.ShowColumns = false;
			this.treeListLookUpEditKategorieTreeList.OptionsView.ShowIndentAsRowStyle = true;
			this.treeListLookUpEditKategorieTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemPictureEdit1});
			this.treeListLookUpEditKategorieTreeList.Size = new System.Drawing.Size(400, 200);
			this.treeListLookUpEditKategorieTreeList.TabIndex = 0;
			this.treeListLookUpEditKategorieTreeList.SubstituteFilter += new System.EventHandler<DevExpress.Data.SubstituteFilterEventArgs>(this.treeListLookUpEdit1TreeList_SubstituteFilter);
			this.treeListLookUpEditKategorieTreeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListLookUpEditKategorieTreeList_KeyDown);
			// 
			// treeListColumnKategoriaPrzychodowIkona
			// 
			this.treeListColumnKategoriaPrzychodowIkona.Caption = " Ikona";
			this.treeListColumnKategoriaPrzychodowIkona.ColumnEdit = this.repositoryItemPictureEdit1;
			this.treeListColumnKategoriaPrzychodowIkona.FieldName = "Ikona";
			this.treeListColumnKategoriaPrzychodowIkona.MinWidth = 60;
			this.treeListColumnKategoriaPrzychodowIkona.Name = "treeListColumnKategoriaPrzychodowIkona";
			this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowEdit = false;
			this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowMove = false;
			this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowSize = false;
			this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.AllowSort = false;
			this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.FixedWidth = true;
			this.treeListColumnKategoriaPrzychodowIkona.OptionsColumn.ReadOnly = true;
			this.treeListColumnKategoriaPrzychodowIkona.OptionsFilter.AllowAutoFilter = false;
			this.treeListColumnKategoriaPrzychodowIkona.OptionsFilter.AllowFilter = false;
			this.treeListColumnKategoriaPrzychodowIkona.Visible = true;
			this.treeListColumnKategoriaPrzychodowIkona.VisibleIndex = 0;
			this.treeListColumnKategoriaPrzychodowIkona.Width = 60;
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			this.repositoryItemPictureEdit1.NullText = " ";
			this.repositoryItemPictureEdit1.ShowMenu = false;
			this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			// 
			// treeListColumnKategoriaPrzychodowNazwa
			// 
			this.treeListColumnKategoriaPrzychodowNazwa.Caption = "Nazwa";
			this.treeListColumnKategoriaPrzychodowNazwa.FieldName = "NazwaKategorii";
			this.treeListColumnKategoriaPrzychodowNazwa.Name = "treeListColumnKategoriaPrzychodowNazwa";
			this.treeListColumnKategoriaPrzychodowNazwa.OptionsColumn.AllowEdit = false;
			this.treeListColumnKategoriaPrzychodowNazwa.OptionsColumn.ReadOnly = true;
			this.treeListColumnKategoriaPrzychodowNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
			this.treeListColumnKategoriaPrzychodowNazwa.Visible = true;
			this.treeListColumnKategoriaPrzychodowNazwa.VisibleIndex = 1;
			// 
			// treeListColumnKategoriaPrzychodowSkrot
			// 
			this.treeListColumnKategoriaPrzychodowSkrot.Caption = "Skrót";
			this.treeListColumnKategoriaPrzychodowSkrot.FieldName = "Skrot";
			this.treeListColumnKategoriaPrzychodowSkrot.Name = "treeListColumnKategoriaPrzychodowSkrot";
			this.treeListColumnKategoriaPrzychodowSkrot.OptionsColumn.AllowEdit = false;
			this.treeListColumnKategoriaPrzychodowSkrot.OptionsColumn.ReadOnly = true;
			this.treeListColumnKategoriaPrzychodowSkrot.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
			// 
			// l8TextEdit
			// 
			this.l8TextEdit.Location = new System.Drawing.Point(303, 290);
			this.l8TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.l8TextEdit.MenuManager = this.barManager;
			this.l8TextEdit.Name = "l8TextEdit";
			this.l8TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.l8TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.l8TextEdit.Size = new System.Drawing.Size(190, 20);
			this.l8TextEdit.StyleController = this.layoutControl;
			this.l8TextEdit.TabIndex = 15;
			this.l8TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.l8TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
			// 
			// l7TextEdit
			// 
			this.l7TextEdit.Location = new System.Drawing.Point(303, 256);
			this.l7TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.l7TextEdit.MenuManager = this.barManager;
			this.l7TextEdit.Name = "l7TextEdit";
			this.l7TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.l7TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.l7TextEdit.Size = new System.Drawing.Size(190, 20);
			this.l7TextEdit.StyleController = this.layoutControl;
			this.l7TextEdit.TabIndex = 14;
			this.l7TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.l7TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
			// 
			// l6TextEdit
			// 
			this.l6TextEdit.Location = new System.Drawing.Point(303, 222);
			this.l6TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.l6TextEdit.MenuManager = this.barManager;
			this.l6TextEdit.Name = "l6TextEdit";
			this.l6TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.l6TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.l6TextEdit.Size = new System.Drawing.Size(190, 20);
			this.l6TextEdit.StyleController = this.layoutControl;
			this.l6TextEdit.TabIndex = 13;
			this.l6TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.l6TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
			// 
			// t8TextEdit
			// 
			this.t8TextEdit.Location = new System.Drawing.Point(66, 290);
			this.t8TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.t8TextEdit.MenuManager = this.barManager;
			this.t8TextEdit.Name = "t8TextEdit";
			this.t8TextEdit.Size = new System.Drawing.Size(182, 20);
			this.t8TextEdit.StyleController = this.layoutControl;
			this.t8TextEdit.TabIndex = 7;
			// 
			// t7TextEdit
			// 
			this.t7TextEdit.Location = new System.Drawing.Point(66, 256);
			this.t7TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.t7TextEdit.MenuManager = this.barManager;
			this.t7TextEdit.Name = "t7TextEdit";
			this.t7TextEdit.Size = new System.Drawing.Size(182, 20);
			this.t7TextEdit.StyleController = this.layoutControl;
			this.t7TextEdit.TabIndex = 6;
			// 
			// t6TextEdit
			// 
			this.t6TextEdit.Location = new System.Drawing.Point(66, 222);
			this.t6TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.t6TextEdit.MenuManager = this.barManager;
			this.t6TextEdit.Name = "t6TextEdit";
			this.t6TextEdit.Size = new System.Drawing.Size(182, 20);
			this.t6TextEdit.StyleController = this.layoutControl;
			this.t6TextEdit.TabIndex = 5;
			// 
			// l5TextEdit
			// 
			this.l5TextEdit.Location = new System.Drawing.Point(303, 188);
			this.l5TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.l5TextEdit.MenuManager = this.barManager;
			this.l5TextEdit.Name = "l5TextEdit";
			this.l5TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.l5TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.l5TextEdit.Size = new System.Drawing.Size(190, 20);
			this.l5TextEdit.StyleController = this.layoutControl;
			this.l5TextEdit.TabIndex = 12;
			this.l5TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.l5TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
			// 
			// l4TextEdit
			// 
			this.l4TextEdit.Location = new System.Drawing.Point(303, 154);
			this.l4TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.l4TextEdit.MenuManager = this.barManager;
			this.l4TextEdit.Name = "l4TextEdit";
			this.l4TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.l4TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.l4TextEdit.Size = new System.Drawing.Size(190, 20);
			this.l4TextEdit.StyleController = this.layoutControl;
			this.l4TextEdit.TabIndex = 11;
			this.l4TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.l4TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
			// 
			// l3TextEdit
			// 
			this.l3TextEdit.Location = new System.Drawing.Point(303, 120);
			this.l3TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.l3TextEdit.MenuManager = this.barManager;
			this.l3TextEdit.Name = "l3TextEdit";
			this.l3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.l3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.l3TextEdit.Size = new System.Drawing.Size(190, 20);
			this.l3TextEdit.StyleController = this.layoutControl;
			this.l3TextEdit.TabIndex = 10;
			this.l3TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.l3TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
			// 
			// l2TextEdit
			// 
			this.l2TextEdit.Location = new System.Drawing.Point(303, 86);
			this.l2TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.l2TextEdit.MenuManager = this.barManager;
			this.l2TextEdit.Name = "l2TextEdit";
			this.l2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.l2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.l2TextEdit.Size = new System.Drawing.Size(190, 20);
			this.l2TextEdit.StyleController = this.layoutControl;
			this.l2TextEdit.TabIndex = 9;
			this.l2TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.l2TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
			// 
			// t5TextEdit
			// 
			this.t5TextEdit.Location = new System.Drawing.Point(66, 188);
			this.t5TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.t5TextEdit.MenuManager = this.barManager;
			this.t5TextEdit.Name = "t5TextEdit";
			this.t5TextEdit.Size = new System.Drawing.Size(182, 20);
			this.t5TextEdit.StyleController = this.layoutControl;
			this.t5TextEdit.TabIndex = 4;
			// 
			// t4TextEdit
			// 
			this.t4TextEdit.Location = new System.Drawing.Point(66, 154);
			this.t4TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.t4TextEdit.MenuManager = this.barManager;
			this.t4TextEdit.Name = "t4TextEdit";
			this.t4TextEdit.Size = new System.Drawing.Size(182, 20);
			this.t4TextEdit.StyleController = this.layoutControl;
			this.t4TextEdit.TabIndex = 3;
			// 
			// t3TextEdit
			// 
			this.t3TextEdit.Location = new System.Drawing.Point(66, 120);
			this.t3TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.t3TextEdit.MenuManager = this.barManager;
			this.t3TextEdit.Name = "t3TextEdit";
			this.t3TextEdit.Size = new System.Drawing.Size(182, 20);
			this.t3TextEdit.StyleController = this.layoutControl;
			this.t3TextEdit.TabIndex = 2;
			// 
			// t2TextEdit
			// 
			this.t2TextEdit.Location = new System.Drawing.Point(66, 86);
			this.t2TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.t2TextEdit.MenuManager = this.barManager;
			this.t2TextEdit.Name = "t2TextEdit";
			this.t2TextEdit.Size = new System.Drawing.Size(182, 20);
			this.t2TextEdit.StyleController = this.layoutControl;
			this.t2TextEdit.TabIndex = 1;
			// 
			// l1TextEdit
			// 
			this.l1TextEdit.Location = new System.Drawing.Point(303, 52);
			this.l1TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.l1TextEdit.MenuManager = this.barManager;
			this.l1TextEdit.Name = "l1TextEdit";
			this.l1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.l1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.l1TextEdit.Size = new System.Drawing.Size(190, 20);
			this.l1TextEdit.StyleController = this.layoutControl;
			this.l1TextEdit.TabIndex = 8;
			this.l1TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.l1TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
			// 
			// t1TextEdit
			// 
			this.t1TextEdit.Location = new System.Drawing.Point(66, 52);
			this.t1TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.t1TextEdit.MenuManager = this.barManager;
			this.t1TextEdit.Name = "t1TextEdit";
			this.t1TextEdit.Size = new System.Drawing.Size(182, 20);
			this.t1TextEdit.StyleController = this.layoutControl;
			this.t1TextEdit.TabIndex = 0;
			// 
			// checkEditAktualizujOszczednosci
			// 
			this.checkEditAktualizujOszczednosci.Location = new System.Drawing.Point(27, 194);
			this.checkEditAktualizujOszczednosci.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.checkEditAktualizujOszczednosci.Name = "checkEditAktualizujOszczednosci";
			this.checkEditAktualizujOszczednosci.Properties.Appearance.Options.UseTextOptions = true;
			this.checkEditAktualizujOszczednosci.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.checkEditAktualizujOszczednosci.Properties.Caption = "Automatycznie dodaj podaną kwotę do wybranej oszczędności";
			this.checkEditAktualizujOszczednosci.Size = new System.Drawing.Size(466, 19);
			this.checkEditAktualizujOszczednosci.StyleController = this.layoutControl;
			this.checkEditAktualizujOszczednosci.TabIndex = 4;
			// 
			// toggleSwitchWykluczZAnaliz
			// 
			this.toggleSwitchWykluczZAnaliz.Location = new System.Drawing.Point(111, 156);
			this.toggleSwitchWykluczZAnaliz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.toggleSwitchWykluczZAnaliz.Name = "toggleSwitchWykluczZAnaliz";
			this.toggleSwitchWykluczZAnaliz.Properties.OffText = "Nie";
			this.toggleSwitchWykluczZAnaliz.Properties.OnText = "Tak";
			this.toggleSwitchWykluczZAnaliz.Size = new System.Drawing.Size(382, 24);
			this.toggleSwitchWykluczZAnaliz.StyleController = this.layoutControl;
			this.toggleSwitchWykluczZAnaliz.TabIndex = 3;
			// 
			// textEditNumerTransakcji
			// 
			this.textEditNumerTransakcji.Location = new System.Drawing.Point(114, 122);
			this.textEditNumerTransakcji.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.textEditNumerTransakcji.Name = "textEditNumerTransakcji";
			this.textEditNumerTransakcji.Properties.NullText = "[dodatkowy numer transakcji]";
			this.textEditNumerTransakcji.Size = new System.Drawing.Size(379, 20);
			this.textEditNumerTransakcji.StyleController = this.layoutControl;
			this.textEditNumerTransakcji.TabIndex = 2;
			// 
			// btneZalacznik
			// 
			this.btneZalacznik.Location = new System.Drawing.Point(99, 86);
			this.btneZalacznik.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.btneZalacznik.Name = "btneZalacznik";
			editorButtonImageOptions2.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.select_file_16x16;
			editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btneZalacznik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przeglądaj", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
			this.btneZalacznik.Properties.NullText = "[Kliknij w przycisk Przeglądaj, aby wskazać plik]";
			this.btneZalacznik.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.btneZalacznik.Size = new System.Drawing.Size(394, 22);
			this.btneZalacznik.StyleController = this.layoutControl;
			this.btneZalacznik.TabIndex = 1;
			this.btneZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btneZalacznik_ButtonClick);
			this.btneZalacznik.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
			this.btneZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.btneZalacznik_CustomDisplayText);
			// 
			// checkedComboBoxEditNieruchomosci
			// 
			this.checkedComboBoxEditNieruchomosci.Location = new System.Drawing.Point(119, 52);
			this.checkedComboBoxEditNieruchomosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.checkedComboBoxEditNieruchomosci.Name = "checkedComboBoxEditNieruchomosci";
			this.checkedComboBoxEditNieruchomosci.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.checkedComboBoxEditNieruchomosci.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.checkedComboBoxEditNieruchomosci.Properties.AppearanceDropDown.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.checkedComboBoxEditNieruchomosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
			this.checkedComboBoxEditNieruchomosci.Properties.IncrementalSearch = true;
			this.checkedComboBoxEditNieruchomosci.Properties.ItemAutoHeight = true;
			this.checkedComboBoxEditNieruchomosci.Properties.PopupFormSize = new System.Drawing.Size(0, 150);
			this.checkedComboBoxEditNieruchomosci.Size = new System.Drawing.Size(374, 20);
			this.checkedComboBoxEditNieruchomosci.StyleController = this.layoutControl;
			this.checkedComboBoxEditNieruchomosci.TabIndex = 16;
			this.checkedComboBoxEditNieruchomosci.ToolTipController = this.toolTipController;
			this.checkedComboBoxEditNieruchomosci.DrawListBoxItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.checkedComboBoxEditNieruchomosci_DrawListBoxItem);
			this.checkedComboBoxEditNieruchomosci.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.checkedComboBoxEditNieruchomosci_ButtonClick);
			this.checkedComboBoxEditNieruchomosci.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.checkedComboBoxEditNieruchomosci_ParseEditValue);
			this.checkedComboBoxEditNieruchomosci.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboBoxEditNieruchomosci_CustomDisplayText);
			// 
			// gridLookUpEditMiejscaPrzychodu
			// 
			this.gridLookUpEditMiejscaPrzychodu.Location = new System.Drawing.Point(143, 52);
			this.gridLookUpEditMiejscaPrzychodu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.gridLookUpEditMiejscaPrzychodu.Name = "gridLookUpEditMiejscaPrzychodu";
			this.gridLookUpEditMiejscaPrzychodu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.gridLookUpEditMiejscaPrzychodu.Properties.AutoComplete = false;
			this.gridLookUpEditMiejscaPrzychodu.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.gridLookUpEditMiejscaPrzychodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
			this.gridLookUpEditMiejscaPrzychodu.Properties.ImmediatePopup = true;
			this.gridLookUpEditMiejscaPrzychodu.Properties.NullText = "[wybierz miejsce przychodu]";
			this.gridLookUpEditMiejscaPrzychodu.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
			this.gridLookUpEditMiejscaPrzychodu.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMemoEditNazwaMiejscaPrzychodu});
			this.gridLookUpEditMiejscaPrzychodu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.gridLookUpEditMiejscaPrzychodu.Properties.View = this.gridLookUpEditMiejscePrzychoduView;
			this.gridLookUpEditMiejscaPrzychodu.Size = new System.Drawing.Size(350, 20);
			this.gridLookUpEditMiejscaPrzychodu.StyleController = this.layoutControl;
			this.gridLookUpEditMiejscaPrzychodu.TabIndex = 0;
			this.gridLookUpEditMiejscaPrzychodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditMiejscaPrzychodu_ButtonClick);
			this.gridLookUpEditMiejscaPrzychodu.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditMiejscaPrzychodu_CustomDisplayText);
			this.gridLookUpEditMiejscaPrzychodu.Enter += new System.EventHandler(this.gridLookUpEditMiejscaPrzychodu_Enter);
			this.gridLookUpEditMiejscaPrzychodu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridLookUpEditMiejscaPrzychodu_MouseUp);
			// 
			// repositoryItemMemoEditNazwaMiejscaPrzychodu
			// 
			this.repositoryItemMemoEditNazwaMiejscaPrzychodu.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemMemoEditNazwaMiejscaPrzychodu.Appearance.Options.UseTextOptions = true;
			this.repositoryItemMemoEditNazwaMiejscaPrzychodu.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.repositoryItemMemoEditNazwaMiejscaPrzychodu.Name = "repositoryItemMemoEditNazwaMiejscaPrzychodu";
			// 
			// gridLookUpEditMiejscePrzychoduView
			// 
			this.gridLookUpEditMiejscePrzychoduView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnMiejscePrzychoduNazwa,
			this.gridColumnMiejscePrzychoduFiltr});
			this.gridLookUpEditMiejscePrzychoduView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEditMiejscePrzychoduView.Name = "gridLookUpEditMiejscePrzychoduView";
			this.gridLookUpEditMiejscePrzychoduView.OptionsCustomization.AllowRowSizing = true;
			this.gridLookUpEditMiejscePrzychoduView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEditMiejscePrzychoduView.OptionsView.RowAutoHeight = true;
			this.gridLookUpEditMiejscePrzychoduView.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnMiejscePrzychoduNazwa
			// 
			this.gridColumnMiejscePrzychoduNazwa.Caption = "Miejsca przychodów";
			this.gridColumnMiejscePrzychoduNazwa.ColumnEdit = this.repositoryItemMemoEditNazwaMiejscaPrzychodu;
			this.gridColumnMiejscePrzychoduNazwa.FieldName = "NazwaWyswietlana";
			this.gridColumnMiejscePrzychoduNazwa.Name = "gridColumnMiejscePrzychoduNazwa";
			this.gridColumnMiejscePrzychoduNazwa.OptionsColumn.AllowEdit = false;
			this.gridColumnMiejscePrzychoduNazwa.OptionsColumn.ReadOnly = true;
			this.gridColumnMiejscePrzychoduNazwa.OptionsFilter.AllowFilter = false;
			this.gridColumnMiejscePrzychoduNazwa.Visible = true;
			this.gridColumnMiejscePrzychoduNazwa.VisibleIndex = 0;
			// 
			// gridColumnMiejscePrzychoduFiltr
			// 
			this.gridColumnMiejscePrzychoduFiltr.Caption = "Filtr";
			this.gridColumnMiejscePrzychoduFiltr.FieldName = "Filtr";
			this.gridColumnMiejscePrzychoduFiltr.Name = "gridColumnMiejscePrzychoduFiltr";
			this.gridColumnMiejscePrzychoduFiltr.OptionsColumn.AllowEdit = false;
			this.gridColumnMiejscePrzychoduFiltr.OptionsColumn.ReadOnly = true;
			this.gridColumnMiejscePrzychoduFiltr.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// checkEditUstawAutomatycznieGodzine
			// 
			this.checkEditUstawAutomatycznieGodzine.Location = new System.Drawing.Point(25, 80);
			this.checkEditUstawAutomatycznieGodzine.MenuManager = this.barManager;
			this.checkEditUstawAutomatycznieGodzine.Name = "checkEditUstawAutomatycznieGodzine";
			this.checkEditUstawAutomatycznieGodzine.Properties.Caption = "Dodając przychód ustaw automatycznie aktualną godzinę";
			this.checkEditUstawAutomatycznieGodzine.Size = new System.Drawing.Size(470, 19);
			this.checkEditUstawAutomatycznieGodzine.StyleController = this.layoutControl;
			this.checkEditUstawAutomatycznieGodzine.TabIndex = 18;
			// 
			// Root
			// 
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.tabbedControlGroup});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(520, 343);
			this.Root.TextVisible = false;
			// 
			// tabbedControlGroup
			// 
			this.tabbedControlGroup.CustomizationFormText = "Zakładki";
			this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
			this.tabbedControlGroup.Name = "tabbedControlGroup";
			this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.tabbedControlGroup.SelectedTabPage = this.infoPodstawoweLayoutControlGroup;
			this.tabbedControlGroup.SelectedTabPageIndex = 0;
			this.tabbedControlGroup.Size = new System.Drawing.Size(500, 323);
			this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.infoPodstawoweLayoutControlGroup,
			this.infoDodatkoweLayoutControlGroup,
			this.infoUzytkownikaLayoutControlGroup,
			this.powiazaniaLayoutControlGroup,
			this.ustawieniaLayoutControlGroup});
			this.tabbedControlGroup.Text = "Zakładki:";
			// 
			// infoPodstawoweLayoutControlGroup
			// 
			this.infoPodstawoweLayoutControlGroup.CaptionImage = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
			this.infoPodstawoweLayoutControlGroup.CustomizationFormText = "Tab1";
			this.infoPodstawoweLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.layoutControlItem7,
			this.layoutControlItem6,
			this.splitterItem1,
			this.layoutControlItem8,
			this.layoutControlItem9,
			this.layoutControlItem10});
			this.infoPodstawoweLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.infoPodstawoweLayoutControlGroup.Name = "infoPodstawoweLayoutControlGroup";
			this.infoPodstawoweLayoutControlGroup.Size = new System.Drawing.Size(474, 272);
			this.infoPodstawoweLayoutControlGroup.Text = "Informacje podstawowe";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.calcEditKwota;
			this.layoutControlItem1.CustomizationFormText = "Kwota przychodu";
			this.layoutControlItem1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.coins_16x16;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem1.Size = new System.Drawing.Size(408, 36);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem1.Text = "Kwota przychodu:";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(108, 16);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.lookUpEditWaluty;
			this.layoutControlItem2.CustomizationFormText = "Waluta";
			this.layoutControlItem2.Location = new System.Drawing.Point(408, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem2.Size = new System.Drawing.Size(66, 36);
			this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem2.Text = "Waluta:";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.treeListLookUpEditKategorie;
			this.layoutControlItem3.CustomizationFormText = "Tytuł przychodu";
			this.layoutControlItem3.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_green_16x16;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 36);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem3.Size = new System.Drawing.Size(474, 34);
			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem3.Text = "Tytuł przychodu:";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(103, 16);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.lookUpEditOszczednosc;
			this.layoutControlItem4.CustomizationFormText = "Wpłacono na";
			this.layoutControlItem4.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.piggy_bank_16x16;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 70);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(474, 28);
			this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem4.Text = "Wpłacono na:";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(88, 16);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.labelStanOszczednosci;
			this.layoutControlItem5.CustomizationFormText = "Stan oszczędności";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 98);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 2, 2, 8);
			this.layoutControlItem5.Size = new System.Drawing.Size(474, 23);
			this.layoutControlItem5.Text = "Stan oszczędności:";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.timeEditGodzina;
			this.layoutControlItem7.CustomizationFormText = "Godzina";
			this.layoutControlItem7.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.clock_16x16;
			this.layoutControlItem7.Location = new System.Drawing.Point(245, 121);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem7.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem7.Text = "Godzina:";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(63, 16);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.dateEditData;
			this.layoutControlItem6.CustomizationFormText = "Data";
			this.layoutControlItem6.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.date_16x16;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 121);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem6.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem6.Text = "Data:";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 15);
			// 
			// splitterItem1
			// 
			this.splitterItem1.AllowHotTrack = true;
			this.splitterItem1.CustomizationFormText = "splitterItem1";
			this.splitterItem1.Location = new System.Drawing.Point(240, 121);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new System.Drawing.Size(5, 34);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.comboBoxEditKomentarz;
			this.layoutControlItem8.CustomizationFormText = "Komentarz";
			this.layoutControlItem8.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.comment_16x16;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 155);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem8.Size = new System.Drawing.Size(474, 34);
			this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem8.Text = "Komentarz:";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(76, 16);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.lookUpEditOsoba;
			this.layoutControlItem9.CustomizationFormText = "Osoba";
			this.layoutControlItem9.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.user_16x16;
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 189);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem9.Size = new System.Drawing.Size(474, 34);
			this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem9.Text = "Osoba:";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(56, 16);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.tagiTokenEdit;
			this.layoutControlItem10.CustomizationFormText = "Znaczniki";
			this.layoutControlItem10.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem10.Image")));
			this.layoutControlItem10.Location = new System.Drawing.Point(0, 223);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem10.Size = new System.Drawing.Size(474, 49);
			this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem10.Text = "Znaczniki:";
			this.layoutControlItem10.TextSize = new System.Drawing.Size(68, 16);
			// 
			// infoDodatkoweLayoutControlGroup
			// 
			this.infoDodatkoweLayoutControlGroup.CaptionImage = global::BeltaNix.FinanseDomowe2.Properties.Resources.additional_info_16x16;
			this.infoDodatkoweLayoutControlGroup.CustomizationFormText = "Tab2";
			this.infoDodatkoweLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem11,
			this.layoutControlItem12,
			this.layoutControlItem13,
			this.layoutControlItem14,
			this.layoutControlItem15});
			this.infoDodatkoweLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.infoDodatkoweLayoutControlGroup.Name = "infoDodatkoweLayoutControlGroup";
			this.infoDodatkoweLayoutControlGroup.Size = new System.Drawing.Size(474, 272);
			this.infoDodatkoweLayoutControlGroup.Text = "Informacje dodatkowe";
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.gridLookUpEditMiejscaPrzychodu;
			this.layoutControlItem11.CustomizationFormText = "Miejsce przychodu";
			this.layoutControlItem11.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.shop_16x16;
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem11.Size = new System.Drawing.Size(474, 34);
			this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem11.Text = "Miejsce przychodu:";
			this.layoutControlItem11.TextSize = new System.Drawing.Size(113, 16);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.btneZalacznik;
			this.layoutControlItem12.CustomizationFormText = "Załącznik";
			this.layoutControlItem12.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.attach_16x16;
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 34);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem12.Size = new System.Drawing.Size(474, 36);
			this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem12.Text = "Załącznik:";
			this.layoutControlItem12.TextSize = new System.Drawing.Size(69, 16);
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.textEditNumerTransakcji;
			this.layoutControlItem13.CustomizationFormText = "Numer transakcji";
			this.layoutControlItem13.Location = new System.Drawing.Point(0, 70);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem13.Size = new System.Drawing.Size(474, 34);
			this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem13.Text = "Numer transakcji:";
			this.layoutControlItem13.TextSize = new System.Drawing.Size(84, 13);
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.toggleSwitchWykluczZAnaliz;
			this.layoutControlItem14.CustomizationFormText = "Wyklucz z analiz";
			this.layoutControlItem14.Location = new System.Drawing.Point(0, 104);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem14.Size = new System.Drawing.Size(474, 38);
			this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem14.Text = "Wyklucz z analiz:";
			this.layoutControlItem14.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.checkEditAktualizujOszczednosci;
			this.layoutControlItem15.CustomizationFormText = "Aktualizuj oszczędmość";
			this.layoutControlItem15.Location = new System.Drawing.Point(0, 142);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem15.Size = new System.Drawing.Size(474, 130);
			this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem15.Text = "Aktualizuj oszczędmość:";
			this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem15.TextVisible = false;
			// 
			// infoUzytkownikaLayoutControlGroup
			// 
			this.infoUzytkownikaLayoutControlGroup.CaptionImage = global::BeltaNix.FinanseDomowe2.Properties.Resources.user_16x16;
			this.infoUzytkownikaLayoutControlGroup.CustomizationFormText = "Tab3";
			this.infoUzytkownikaLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem16,
			this.layoutControlItem17,
			this.layoutControlItem18,
			this.layoutControlItem19,
			this.layoutControlItem20,
			this.layoutControlItem21,
			this.layoutControlItem22,
			this.layoutControlItem23,
			this.layoutControlItem24,
			this.layoutControlItem25,
			this.splitterItem2,
			this.layoutControlItem26,
			this.layoutControlItem27,
			this.layoutControlItem28,
			this.layoutControlItem29,
			this.layoutControlItem30,
			this.layoutControlItem31});
			this.infoUzytkownikaLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.infoUzytkownikaLayoutControlGroup.Name = "infoUzytkownikaLayoutControlGroup";
			this.infoUzytkownikaLayoutControlGroup.Size = new System.Drawing.Size(474, 272);
			this.infoUzytkownikaLayoutControlGroup.Text = "Właściwości użytkownika";
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.t1TextEdit;
			this.layoutControlItem16.CustomizationFormText = "Tekst1";
			this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem16.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem16.Text = "Tekst1:";
			this.layoutControlItem16.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.l1TextEdit;
			this.layoutControlItem17.CustomizationFormText = "Liczba1";
			this.layoutControlItem17.Location = new System.Drawing.Point(234, 0);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem17.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem17.Text = "Liczba1:";
			this.layoutControlItem17.TextSize = new System.Drawing.Size(39, 13);
			// 
			// layoutControlItem18
			// 
			this.layoutControlItem18.Control = this.t2TextEdit;
			this.layoutControlItem18.CustomizationFormText = "Tekst2";
			this.layoutControlItem18.Location = new System.Drawing.Point(0, 34);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem18.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem18.Text = "Tekst2:";
			this.layoutControlItem18.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this.t3TextEdit;
			this.layoutControlItem19.CustomizationFormText = "Tekst3";
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 68);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem19.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem19.Text = "Tekst3:";
			this.layoutControlItem19.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.t4TextEdit;
			this.layoutControlItem20.CustomizationFormText = "Tekst4";
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 102);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem20.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem20.Text = "Tekst4:";
			this.layoutControlItem20.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItem21
			// 
			this.layoutControlItem21.Control = this.t5TextEdit;
			this.layoutControlItem21.CustomizationFormText = "Tekst5";
			this.layoutControlItem21.Location = new System.Drawing.Point(0, 136);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem21.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem21.Text = "Tekst5:";
			this.layoutControlItem21.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItem22
			// 
			this.layoutControlItem22.Control = this.l2TextEdit;
			this.layoutControlItem22.CustomizationFormText = "Liczba2";
			this.layoutControlItem22.Location = new System.Drawing.Point(234, 34);
			this.layoutControlItem22.Name = "layoutControlItem22";
			this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem22.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem22.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem22.Text = "Liczba2:";
			this.layoutControlItem22.TextSize = new System.Drawing.Size(39, 13);
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.l3TextEdit;
			this.layoutControlItem23.CustomizationFormText = "Liczba3";
			this.layoutControlItem23.Location = new System.Drawing.Point(234, 68);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem23.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem23.Text = "Liczba3:";
			this.layoutControlItem23.TextSize = new System.Drawing.Size(39, 13);
			// 
			// layoutControlItem24
			// 
			this.layoutControlItem24.Control = this.l4TextEdit;
			this.layoutControlItem24.CustomizationFormText = "Liczba4";
			this.layoutControlItem24.Location = new System.Drawing.Point(234, 102);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem24.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem24.Text = "Liczba4:";
			this.layoutControlItem24.TextSize = new System.Drawing.Size(39, 13);
			// 
			// layoutControlItem25
			// 
			this.layoutControlItem25.Control = this.l5TextEdit;
			this.layoutControlItem25.CustomizationFormText = "Liczba5";
			this.layoutControlItem25.Location = new System.Drawing.Point(234, 136);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem25.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem25.Text = "Liczba5:";
			this.layoutControlItem25.TextSize = new System.Drawing.Size(39, 13);
			// 
			// splitterItem2
			// 
			this.splitterItem2.AllowHotTrack = true;
			this.splitterItem2.CustomizationFormText = "splitterItem2";
			this.splitterItem2.Location = new System.Drawing.Point(229, 0);
			this.splitterItem2.Name = "splitterItem2";
			this.splitterItem2.Size = new System.Drawing.Size(5, 272);
			// 
			// layoutControlItem26
			// 
			this.layoutControlItem26.Control = this.t6TextEdit;
			this.layoutControlItem26.CustomizationFormText = "Tekst6";
			this.layoutControlItem26.Location = new System.Drawing.Point(0, 170);
			this.layoutControlItem26.Name = "layoutControlItem26";
			this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem26.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem26.Text = "Tekst6:";
			this.layoutControlItem26.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItem27
			// 
			this.layoutControlItem27.Control = this.t7TextEdit;
			this.layoutControlItem27.CustomizationFormText = "Tekst7";
			this.layoutControlItem27.Location = new System.Drawing.Point(0, 204);
			this.layoutControlItem27.Name = "layoutControlItem27";
			this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem27.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem27.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem27.Text = "Tekst7:";
			this.layoutControlItem27.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.t8TextEdit;
			this.layoutControlItem28.CustomizationFormText = "Tekst8";
			this.layoutControlItem28.Location = new System.Drawing.Point(0, 238);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem28.Size = new System.Drawing.Size(229, 34);
			this.layoutControlItem28.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem28.Text = "Tekst8:";
			this.layoutControlItem28.TextSize = new System.Drawing.Size(36, 13);
			// 
			// layoutControlItem29
			// 
			this.layoutControlItem29.Control = this.l6TextEdit;
			this.layoutControlItem29.CustomizationFormText = "Liczba6";
			this.layoutControlItem29.Location = new System.Drawing.Point(234, 170);
			this.layoutControlItem29.Name = "layoutControlItem29";
			this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem29.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem29.Text = "Liczba6:";
			this.layoutControlItem29.TextSize = new System.Drawing.Size(39, 13);
			// 
			// layoutControlItem30
			// 
			this.layoutControlItem30.Control = this.l7TextEdit;
			this.layoutControlItem30.CustomizationFormText = "Liczba7";
			this.layoutControlItem30.Location = new System.Drawing.Point(234, 204);
			this.layoutControlItem30.Name = "layoutControlItem30";
			this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem30.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem30.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem30.Text = "Liczba7:";
			this.layoutControlItem30.TextSize = new System.Drawing.Size(39, 13);
			// 
			// layoutControlItem31
			// 
			this.layoutControlItem31.Control = this.l8TextEdit;
			this.layoutControlItem31.CustomizationFormText = "Liczba8";
			this.layoutControlItem31.Location = new System.Drawing.Point(234, 238);
			this.layoutControlItem31.Name = "layoutControlItem31";
			this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItem31.Size = new System.Drawing.Size(240, 34);
			this.layoutControlItem31.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem31.Text = "Liczba8:";
			this.layoutControlItem31.TextSize = new System.Drawing.Size(39, 13);
			// 
			// powiazaniaLayoutControlGroup
			// 
			this.powiazaniaLayoutControlGroup.CaptionImage = ((System.Drawing.Image)(resources.GetObject("powiazaniaLayoutControlGroup.CaptionImage")));
			this.powiazaniaLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemNieruchomosci,
			this.emptySpaceItem1,
			this.layoutControlItemOsobyDoPlatnosci,
			this.layoutControlItemPojazdy});
			this.powiazaniaLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.powiazaniaLayoutControlGroup.Name = "powiazaniaLayoutControlGroup";
			this.powiazaniaLayoutControlGroup.Size = new System.Drawing.Size(474, 272);
			this.powiazaniaLayoutControlGroup.Text = "Poiwiązania";
			// 
			// layoutControlItemNieruchomosci
			// 
			this.layoutControlItemNieruchomosci.Control = this.checkedComboBoxEditNieruchomosci;
			this.layoutControlItemNieruchomosci.CustomizationFormText = "layoutControlItemNieruchomosci";
			this.layoutControlItemNieruchomosci.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.home_16x16;
			this.layoutControlItemNieruchomosci.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemNieruchomosci.Name = "layoutControlItemNieruchomosci";
			this.layoutControlItemNieruchomosci.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItemNieruchomosci.Size = new System.Drawing.Size(474, 34);
			this.layoutControlItemNieruchomosci.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItemNieruchomosci.Text = "Nieruchomości";
			this.layoutControlItemNieruchomosci.TextSize = new System.Drawing.Size(89, 16);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 98);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(474, 174);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemOsobyDoPlatnosci
			// 
			this.layoutControlItemOsobyDoPlatnosci.Control = this.gridLookUpEditOsoby;
			this.layoutControlItemOsobyDoPlatnosci.CustomizationFormText = "Osoby";
			this.layoutControlItemOsobyDoPlatnosci.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.users_16x16;
			this.layoutControlItemOsobyDoPlatnosci.Location = new System.Drawing.Point(0, 34);
			this.layoutControlItemOsobyDoPlatnosci.Name = "layoutControlItemOsobyDoPlatnosci";
			this.layoutControlItemOsobyDoPlatnosci.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItemOsobyDoPlatnosci.Size = new System.Drawing.Size(474, 34);
			this.layoutControlItemOsobyDoPlatnosci.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItemOsobyDoPlatnosci.Text = "Osoby";
			this.layoutControlItemOsobyDoPlatnosci.TextSize = new System.Drawing.Size(52, 16);
			// 
			// layoutControlItemPojazdy
			// 
			this.layoutControlItemPojazdy.Control = this.checkedComboBoxEditPojazdy;
			this.layoutControlItemPojazdy.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.car_16x16;
			this.layoutControlItemPojazdy.Location = new System.Drawing.Point(0, 68);
			this.layoutControlItemPojazdy.Name = "layoutControlItemPojazdy";
			this.layoutControlItemPojazdy.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 8);
			this.layoutControlItemPojazdy.Size = new System.Drawing.Size(474, 30);
			this.layoutControlItemPojazdy.Text = "Pojazdy";
			this.layoutControlItemPojazdy.TextSize = new System.Drawing.Size(59, 16);
			// 
			// ustawieniaLayoutControlGroup
			// 
			this.ustawieniaLayoutControlGroup.AllowHide = false;
			this.ustawieniaLayoutControlGroup.CaptionImage = ((System.Drawing.Image)(resources.GetObject("ustawieniaLayoutControlGroup.CaptionImage")));
			this.ustawieniaLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.simpleLabelItem1,
			this.layoutControlItemUstawAktualnaGodzine,
			this.layoutControlItem33,
			this.layoutControlItem34,
			this.emptySpaceItem2,
			this.layoutControlItemZapiszBtn});
			this.ustawieniaLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.ustawieniaLayoutControlGroup.Name = "ustawieniaLayoutControlGroup";
			this.ustawieniaLayoutControlGroup.ShowInCustomizationForm = false;
			this.ustawieniaLayoutControlGroup.Size = new System.Drawing.Size(474, 272);
			this.ustawieniaLayoutControlGroup.Text = "Ustawienia";
			// 
			// simpleLabelItem1
			// 
			this.simpleLabelItem1.AllowHide = false;
			this.simpleLabelItem1.AllowHotTrack = false;
			this.simpleLabelItem1.AppearanceItemCaption.FontSizeDelta = 1;
			this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
			this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
			this.simpleLabelItem1.Name = "simpleLabelItem1";
			this.simpleLabelItem1.ShowInCustomizationForm = false;
			this.simpleLabelItem1.Size = new System.Drawing.Size(408, 30);
			this.simpleLabelItem1.Text = "Konfiguracja dodawania przychodu";
			this.simpleLabelItem1.TextSize = new System.Drawing.Size(188, 14);
			// 
			// layoutControlItemUstawAktualnaGodzine
			// 
			this.layoutControlItemUstawAktualnaGodzine.AllowHide = false;
			this.layoutControlItemUstawAktualnaGodzine.Control = this.checkEditUstawAutomatycznieGodzine;
			this.layoutControlItemUstawAktualnaGodzine.Location = new System.Drawing.Point(0, 30);
			this.layoutControlItemUstawAktualnaGodzine.Name = "layoutControlItemUstawAktualnaGodzine";
			this.layoutControlItemUstawAktualnaGodzine.ShowInCustomizationForm = false;
			this.layoutControlItemUstawAktualnaGodzine.Size = new System.Drawing.Size(474, 23);
			this.layoutControlItemUstawAktualnaGodzine.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemUstawAktualnaGodzine.TextVisible = false;
			// 
			// layoutControlItem33
			// 
			this.layoutControlItem33.AllowHide = false;
			this.layoutControlItem33.Control = this.lookUpEditDomyslnaOszczednosc;
			this.layoutControlItem33.CustomizationFormText = "Domyślna oszczędność";
			this.layoutControlItem33.Location = new System.Drawing.Point(0, 53);
			this.layoutControlItem33.Name = "layoutControlItem33";
			this.layoutControlItem33.ShowInCustomizationForm = false;
			this.layoutControlItem33.Size = new System.Drawing.Size(474, 28);
			this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem33.Text = "Domyślna oszczędność";
			this.layoutControlItem33.TextSize = new System.Drawing.Size(109, 13);
			// 
			// layoutControlItem34
			// 
			this.layoutControlItem34.AllowHide = false;
			this.layoutControlItem34.Control = this.treeListLookUpEditDomyslnaKategoria;
			this.layoutControlItem34.CustomizationFormText = "Domyślna kategoria";
			this.layoutControlItem34.Location = new System.Drawing.Point(0, 81);
			this.layoutControlItem34.Name = "layoutControlItem34";
			this.layoutControlItem34.ShowInCustomizationForm = false;
			this.layoutControlItem34.Size = new System.Drawing.Size(474, 28);
			this.layoutControlItem34.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlItem34.Text = "Domyślna kategoria";
			this.layoutControlItem34.TextSize = new System.Drawing.Size(94, 13);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 109);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(474, 163);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItemZapiszBtn
			// 
			this.layoutControlItemZapiszBtn.AllowHide = false;
			this.layoutControlItemZapiszBtn.Control = this.simpleButtonZapiszUstawienia;
			this.layoutControlItemZapiszBtn.Location = new System.Drawing.Point(408, 0);
			this.layoutControlItemZapiszBtn.Name = "layoutControlItemZapiszBtn";
			this.layoutControlItemZapiszBtn.ShowInCustomizationForm = false;
			this.layoutControlItemZapiszBtn.Size = new System.Drawing.Size(66, 30);
			this.layoutControlItemZapiszBtn.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemZapiszBtn.TextVisible = false;
			// 
			// layoutDropDownButton
			// 
			this.layoutDropDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.layoutDropDownButton.AutoSize = true;
			this.layoutDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
			this.layoutDropDownButton.DropDownControl = this.layoutPopupMenu;
			this.layoutDropDownButton.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.layout_16x16;
			this.layoutDropDownButton.Location = new System.Drawing.Point(400, 7);
			this.layoutDropDownButton.MenuManager = this.barManager;
			this.layoutDropDownButton.Name = "layoutDropDownButton";
			this.layoutDropDownButton.Padding = new System.Windows.Forms.Padding(3);
			this.layoutDropDownButton.Size = new System.Drawing.Size(112, 28);
			this.layoutDropDownButton.TabIndex = 3;
			this.layoutDropDownButton.TabStop = false;
			this.layoutDropDownButton.Text = "Ustawienia okna";
			// 
			// layoutPopupMenu
			// 
			this.layoutPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.zapiszLayoutBarButtonItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.odczytajLayoutBarButtonItem, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.resetujLayoutBarButtonItem, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.zmienLayoutBarButtonItem, true)});
			this.layoutPopupMenu.Manager = this.barManager;
			this.layoutPopupMenu.Name = "layoutPopupMenu";
			// 
			// dodajKatPopupMenu
			// 
			this.dodajKatPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.dodajKatBarButtonItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.dodajPodKatBarButtonItem)});
			this.dodajKatPopupMenu.Manager = this.barManager;
			this.dodajKatPopupMenu.Name = "dodajKatPopupMenu";
			// 
			// dodajPopupMenu
			// 
			this.dodajPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.zamknijBarCheckItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.zamknijIDodajBarCheckItem)});
			this.dodajPopupMenu.Manager = this.barManager;
			this.dodajPopupMenu.Name = "dodajPopupMenu";
			// 
			// OKDropDownButton
			// 
			this.OKDropDownButton.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OKDropDownButton.Appearance.Options.UseFont = true;
			this.OKDropDownButton.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OKDropDownButton.AppearanceDisabled.Options.UseFont = true;
			this.OKDropDownButton.AppearanceDropDown.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OKDropDownButton.AppearanceDropDown.Options.UseFont = true;
			this.OKDropDownButton.AppearanceDropDownDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OKDropDownButton.AppearanceDropDownDisabled.Options.UseFont = true;
			this.OKDropDownButton.AppearanceDropDownHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OKDropDownButton.AppearanceDropDownHovered.Options.UseFont = true;
			this.OKDropDownButton.AppearanceDropDownPressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OKDropDownButton.AppearanceDropDownPressed.Options.UseFont = true;
			this.OKDropDownButton.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OKDropDownButton.AppearanceHovered.Options.UseFont = true;
			this.OKDropDownButton.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OKDropDownButton.AppearancePressed.Options.UseFont = true;
			this.OKDropDownButton.AutoSize = true;
			this.OKDropDownButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKDropDownButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.OKDropDownButton.DropDownControl = this.dodajPopupMenu;
			this.OKDropDownButton.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.ok_22x22;
			this.OKDropDownButton.Location = new System.Drawing.Point(350, 10);
			this.OKDropDownButton.MenuManager = this.barManager;
			this.OKDropDownButton.Name = "OKDropDownButton";
			this.OKDropDownButton.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
			this.OKDropDownButton.Size = new System.Drawing.Size(106, 29);
			this.OKDropDownButton.TabIndex = 7;
			this.OKDropDownButton.Text = "OK";
			this.OKDropDownButton.Click += new System.EventHandler(this.OKDropDownButton_Click);
			// 
			// FormDodajEdytujPrzychod
			// 
			this.AcceptButton = this.OKDropDownButton;
			this.ClientSize = new System.Drawing.Size(524, 437);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimumSize = new System.Drawing.Size(540, 460);
			this.Name = "FormDodajEdytujPrzychod";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dodaj nowy przychód";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDodajEdytujPrzychod_FormClosed);
			this.Shown += new System.EventHandler(this.FormDodajEdytujPrzychod_Shown);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.pan_DolnePrzyciski, 0);
			this.Controls.SetChildIndex(this.group_Zawartosc, 0);
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			this.group_Zawartosc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
			this.layoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditPojazdy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditDomyslnaKategoria.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditDomyslnaOszczednosc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOsoby.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWyborOsoby)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOsobyView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tagiTokenEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditOsoba.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednosc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditGodzina.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorieTreeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.l8TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.l7TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.l6TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.t8TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.t7TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.t6TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.l5TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.l4TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.l3TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.l2TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.t5TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.t4TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.t3TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.t2TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.l1TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.t1TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAktualizujOszczednosci.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSwitchWykluczZAnaliz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNumerTransakcji.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditNieruchomosci.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejscaPrzychodu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditNazwaMiejscaPrzychodu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMiejscePrzychoduView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUstawAutomatycznieGodzine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoPodstawoweLayoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoDodatkoweLayoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoUzytkownikaLayoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.powiazaniaLayoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNieruchomosci)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOsobyDoPlatnosci)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPojazdy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ustawieniaLayoutControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUstawAktualnaGodzine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZapiszBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutPopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dodajKatPopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dodajPopupMenu)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
