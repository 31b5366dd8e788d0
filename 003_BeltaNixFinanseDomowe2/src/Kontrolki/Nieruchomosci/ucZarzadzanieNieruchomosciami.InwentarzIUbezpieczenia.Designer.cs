namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami: BazowaKontrolkaZTlumaczem, DralaVel.FinanseDomowe2.BLL.Interfejsy.IKolekcjeDoAnalizy
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            gridLevelNode1.LevelTemplate = this.gridViewInwentaryzacjaZalaczniki;
            gridLevelNode1.RelationName = "ZalacznikiDoGrida";
            this.gridControlInwentaryzacja.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlInwentaryzacja.MainView = this.layoutViewInwentaryzacja;
            this.gridControlInwentaryzacja.ShowOnlyPredefinedDetails = true;
            this.gridControlInwentaryzacja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewInwentaryzacja,
            this.gridViewInwentaryzacja,
            this.gridViewInwentaryzacjaZalaczniki});
            this.gridControlInwentaryzacja.DefaultViewChanged += new System.EventHandler(this.gridControlInwentaryzacja_DefaultViewChanged);
            this.gridViewInwentaryzacja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInwNazwa,
            this.gridColumnInwGrupa,
            this.gridColumnInwKwota,
            this.gridColumnInwDataZakupu,
            this.gridColumnInwKoniecGwarancji,
            this.gridColumnInwKomentarz,
            this.gridColumnInwUtworzyl,
            this.gridColumnInwDataUtworzenia,
            this.gridColumnInwTekst1,
            this.gridColumnInwTekst2,
            this.gridColumnInwTekst3,
            this.gridColumnInwTekst4,
            this.gridColumnInwTekst5,
            this.gridColumnInwLiczba1,
            this.gridColumnInwLiczba2,
            this.gridColumnInwLiczba3,
            this.gridColumnInwLiczba4,
            this.gridColumnInwLiczba5,
            this.gridColumnInwNieruchomosc});
            this.gridViewInwentaryzacja.GridControl = this.gridControlInwentaryzacja;
            this.gridViewInwentaryzacja.OptionsBehavior.Editable = false;
            this.gridViewInwentaryzacja.OptionsView.ShowFooter = true;
            this.gridViewInwentaryzacja.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewZDetalami_CustomDrawCell);
            this.gridViewInwentaryzacja.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewInwentaryzacja_CustomDrawFooterCell);
            this.gridViewInwentaryzacja.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewInwentaryzacja_CustomSummaryCalculate);
            this.gridViewInwentaryzacja.ShowCustomizationForm += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.gridViewInwentaryzacja.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewInwentaryzacja_FocusedRowChanged);
            this.gridViewInwentaryzacja.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewInwentaryzacja_CustomColumnSort);
            this.gridViewInwentaryzacja.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.gridViewInwentaryzacja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.layoutViewInwentaryzacja_KeyDown);
            this.gridViewInwentaryzacja.DoubleClick += new System.EventHandler(this.gridViewInwentaryzacja_DoubleClick);
            this.gridViewInwentaryzacja.RowCountChanged += new System.EventHandler(this.gridViewInwentaryzacja_RowCountChanged);
            this.gridColumnInwNazwa.FieldName = "Nazwa";
            this.gridColumnInwNazwa.VisibleIndex = 0;
            this.gridColumnInwGrupa.FieldName = "NazwaGrupy";
            this.gridColumnInwGrupa.VisibleIndex = 1;
            this.gridColumnInwKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnInwKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnInwKwota.VisibleIndex = 2;
            this.gridColumnInwDataZakupu.FieldName = "DataZakupu";
            this.gridColumnInwDataZakupu.VisibleIndex = 3;
            this.gridColumnInwKoniecGwarancji.FieldName = "KoniecGwarancji";
            this.gridColumnInwKoniecGwarancji.VisibleIndex = 4;
            this.gridColumnInwKomentarz.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumnInwKomentarz.FieldName = "Komentarz";
            this.gridColumnInwKomentarz.VisibleIndex = 5;
            this.gridColumnInwUtworzyl.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnInwUtworzyl.VisibleIndex = 6;
            this.gridColumnInwDataUtworzenia.FieldName = "DataDodania";
            this.gridColumnInwDataUtworzenia.VisibleIndex = 7;
            this.gridColumnInwTekst1.FieldName = "KolumnaString1";
            this.gridColumnInwTekst2.FieldName = "KolumnaString2";
            this.gridColumnInwTekst3.FieldName = "KolumnaString3";
            this.gridColumnInwTekst4.FieldName = "KolumnaString4";
            this.gridColumnInwTekst5.FieldName = "KolumnaString5";
            this.gridViewInwentaryzacjaZalaczniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscInwentarzZalaczniki});
            this.gridViewInwentaryzacjaZalaczniki.GridControl = this.gridControlInwentaryzacja;
            this.gridViewInwentaryzacjaZalaczniki.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_WierszZZalacznikiem_RowStyle);
            this.gridColumnNieruchomoscInwentarzZalaczniki.ColumnEdit = this.repositoryItemButtonEditInwentarzZalacznik;
            this.gridColumnNieruchomoscInwentarzZalaczniki.FieldName = "Zalacznik";
            this.gridColumnNieruchomoscInwentarzZalaczniki.VisibleIndex = 0;
            this.repositoryItemButtonEditInwentarzZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditInwentarzZalacznik_ButtonClick);
            this.repositoryItemButtonEditInwentarzZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemButtonEditZalacznik_CustomDisplayText);
            this.gridColumnInwLiczba1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwLiczba1.Caption = "Liczba1";
            this.gridColumnInwLiczba1.FieldName = "KolumnaFloat1";
            this.gridColumnInwLiczba1.Name = "gridColumnInwLiczba1";
            this.gridColumnInwLiczba1.OptionsColumn.AllowEdit = false;
            this.gridColumnInwLiczba1.OptionsColumn.ReadOnly = true;
            this.gridColumnInwLiczba1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwLiczba2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnInwLiczba2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwLiczba2.Caption = "Liczba2";
            this.gridColumnInwLiczba2.FieldName = "KolumnaFloat2";
            this.gridColumnInwLiczba2.Name = "gridColumnInwLiczba2";
            this.gridColumnInwLiczba2.OptionsColumn.AllowEdit = false;
            this.gridColumnInwLiczba2.OptionsColumn.ReadOnly = true;
            this.gridColumnInwLiczba2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwLiczba3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnInwLiczba3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwLiczba3.Caption = "Liczba3";
            this.gridColumnInwLiczba3.FieldName = "KolumnaFloat3";
            this.gridColumnInwLiczba3.Name = "gridColumnInwLiczba3";
            this.gridColumnInwLiczba3.OptionsColumn.AllowEdit = false;
            this.gridColumnInwLiczba3.OptionsColumn.ReadOnly = true;
            this.gridColumnInwLiczba3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwLiczba4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnInwLiczba4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwLiczba4.Caption = "Liczba4";
            this.gridColumnInwLiczba4.FieldName = "KolumnaFloat4";
            this.gridColumnInwLiczba4.Name = "gridColumnInwLiczba4";
            this.gridColumnInwLiczba4.OptionsColumn.AllowEdit = false;
            this.gridColumnInwLiczba4.OptionsColumn.ReadOnly = true;
            this.gridColumnInwLiczba4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwLiczba5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnInwLiczba5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwLiczba5.Caption = "Liczba5";
            this.gridColumnInwLiczba5.FieldName = "KolumnaFloat5";
            this.gridColumnInwLiczba5.Name = "gridColumnInwLiczba5";
            this.gridColumnInwLiczba5.OptionsColumn.AllowEdit = false;
            this.gridColumnInwLiczba5.OptionsColumn.ReadOnly = true;
            this.gridColumnInwLiczba5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwNieruchomosc.Caption = "Nieruchomość";
            this.gridColumnInwNieruchomosc.FieldName = "NazwaNieruchomosci";
            this.gridColumnInwNieruchomosc.Name = "gridColumnInwNieruchomosc";
            this.gridColumnInwNieruchomosc.OptionsColumn.AllowEdit = false;
            this.gridColumnInwNieruchomosc.OptionsColumn.ReadOnly = true;
            this.gridColumnInwNieruchomosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.layoutViewInwentaryzacja.CardMinSize = new System.Drawing.Size(386, 349);
            this.layoutViewInwentaryzacja.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnInwNazwaGrupy,
            this.layoutViewColumnInwZdjecie,
            this.layoutViewColumnInwDataZakupu,
            this.layoutViewColumnInwWartosc,
            this.layoutViewColumnInwKoniecGwarancji,
            this.layoutViewColumnInwOsoba,
            this.layoutViewColumnInwDataUtworzenia,
            this.layoutViewColumnInwKomentarz,
            this.layoutViewColumnInwTekst1,
            this.layoutViewColumnInwTekst2,
            this.layoutViewColumnInwTekst3,
            this.layoutViewColumnInwTekst4,
            this.layoutViewColumnInwTekst5,
            this.layoutViewColumnInwLiczba1,
            this.layoutViewColumnInwLiczba2,
            this.layoutViewColumnInwLiczba3,
            this.layoutViewColumnInwLiczba4,
            this.layoutViewColumnInwLiczba5});
            this.layoutViewInwentaryzacja.GridControl = this.gridControlInwentaryzacja;
            this.layoutViewInwentaryzacja.Name = "layoutViewInwentaryzacja";
            this.layoutViewInwentaryzacja.OptionsHeaderPanel.ShowPanButton = false;
            this.layoutViewInwentaryzacja.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
            this.layoutViewInwentaryzacja.OptionsLayout.Columns.StoreAllOptions = true;
            this.layoutViewInwentaryzacja.OptionsLayout.LayoutVersion = "1.0";
            this.layoutViewInwentaryzacja.OptionsSingleRecordMode.StretchCardToViewHeight = true;
            this.layoutViewInwentaryzacja.OptionsSingleRecordMode.StretchCardToViewWidth = true;
            this.layoutViewInwentaryzacja.OptionsView.ShowCardExpandButton = false;
            this.layoutViewInwentaryzacja.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.layoutViewInwentaryzacja.TemplateCard = this.layoutViewCard1;
            this.layoutViewInwentaryzacja.ShowCustomization += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.layoutViewInwentaryzacja.CustomDrawCardBackground += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardBackgroundEventHandler(this.layoutViewInwentaryzacja_CustomDrawCardBackground);
            this.layoutViewInwentaryzacja.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventHandler(this.layoutViewInwentaryzacja_CustomDrawCardCaption);
            this.layoutViewInwentaryzacja.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewInwentaryzacja_FocusedRowChanged);
            this.layoutViewInwentaryzacja.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewInwentaryzacja_CustomColumnSort);
            this.layoutViewInwentaryzacja.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.layoutViewInwentaryzacja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.layoutViewInwentaryzacja_KeyDown);
            this.layoutViewInwentaryzacja.MouseUp += new System.Windows.Forms.MouseEventHandler(this.layoutViewInwentaryzacja_MouseUp);
            this.layoutViewInwentaryzacja.DoubleClick += new System.EventHandler(this.layoutViewInwentaryzacja_DoubleClick);
            this.layoutViewColumnInwNazwaGrupy.Caption = "Grupa";
            this.layoutViewColumnInwNazwaGrupy.FieldName = "NazwaGrupy";
            this.layoutViewColumnInwNazwaGrupy.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.layoutViewColumnInwNazwaGrupy.Name = "layoutViewColumnInwNazwaGrupy";
            this.layoutViewColumnInwNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 338;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(380, 24);
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(33, 13);
            this.layoutViewColumnInwZdjecie.Caption = "Zdjęcie";
            this.layoutViewColumnInwZdjecie.ColumnEdit = this.repositoryItemPictureEdit1;
            this.layoutViewColumnInwZdjecie.FieldName = "Zdjecie";
            this.layoutViewColumnInwZdjecie.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumnInwZdjecie.Name = "layoutViewColumnInwZdjecie";
            this.layoutViewColumnInwZdjecie.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwZdjecie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnInwZdjecie.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwZdjecie.OptionsFilter.AllowFilter = false;
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 174;
            this.layoutViewField_layoutViewColumn1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_layoutViewColumn1.MaxSize = new System.Drawing.Size(180, 0);
            this.layoutViewField_layoutViewColumn1.MinSize = new System.Drawing.Size(180, 28);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(180, 175);
            this.layoutViewField_layoutViewColumn1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            this.layoutViewColumnInwDataZakupu.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwDataZakupu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwDataZakupu.Caption = "Data zakupu";
            this.layoutViewColumnInwDataZakupu.FieldName = "DataZakupu";
            this.layoutViewColumnInwDataZakupu.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumnInwDataZakupu.Name = "layoutViewColumnInwDataZakupu";
            this.layoutViewColumnInwDataZakupu.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwDataZakupu.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwDataZakupu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 125;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(180, 24);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(64, 13);
            this.layoutViewColumnInwWartosc.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwWartosc.Caption = "Wartość";
            this.layoutViewColumnInwWartosc.FieldName = "KwotaWyswietlana";
            this.layoutViewColumnInwWartosc.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumnInwWartosc.Name = "layoutViewColumnInwWartosc";
            this.layoutViewColumnInwWartosc.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwWartosc.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwWartosc.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(180, 50);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(44, 13);
            this.layoutViewColumnInwKoniecGwarancji.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwKoniecGwarancji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwKoniecGwarancji.Caption = "Koniec gwarancji";
            this.layoutViewColumnInwKoniecGwarancji.FieldName = "KoniecGwarancji";
            this.layoutViewColumnInwKoniecGwarancji.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumnInwKoniecGwarancji.Name = "layoutViewColumnInwKoniecGwarancji";
            this.layoutViewColumnInwKoniecGwarancji.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwKoniecGwarancji.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwKoniecGwarancji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 105;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(180, 76);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn4.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(84, 13);
            this.layoutViewColumnInwOsoba.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwOsoba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwOsoba.Caption = "Utworzył(a)";
            this.layoutViewColumnInwOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.layoutViewColumnInwOsoba.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumnInwOsoba.Name = "layoutViewColumnInwOsoba";
            this.layoutViewColumnInwOsoba.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwOsoba.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 128;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(180, 102);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn5.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(61, 13);
            this.layoutViewColumnInwDataUtworzenia.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwDataUtworzenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwDataUtworzenia.Caption = "Data utworzenia";
            this.layoutViewColumnInwDataUtworzenia.FieldName = "DataDodania";
            this.layoutViewColumnInwDataUtworzenia.LayoutViewField = this.layoutViewField_layoutViewColumn6;
            this.layoutViewColumnInwDataUtworzenia.Name = "layoutViewColumnInwDataUtworzenia";
            this.layoutViewColumnInwDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwDataUtworzenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.layoutViewField_layoutViewColumn6.EditorPreferredWidth = 106;
            this.layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(180, 128);
            this.layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
            this.layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn6.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(83, 13);
            this.layoutViewColumnInwKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutViewColumnInwKomentarz.Caption = "Komentarz";
            this.layoutViewColumnInwKomentarz.ColumnEdit = this.repositoryItemMemoEdit2;
            this.layoutViewColumnInwKomentarz.FieldName = "Komentarz";
            this.layoutViewColumnInwKomentarz.LayoutViewField = this.layoutViewField_layoutViewColumn7;
            this.layoutViewColumnInwKomentarz.Name = "layoutViewColumnInwKomentarz";
            this.layoutViewColumnInwKomentarz.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwKomentarz.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnInwKomentarz.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwKomentarz.OptionsFilter.AllowFilter = false;
            this.layoutViewField_layoutViewColumn7.EditorPreferredWidth = 134;
            this.layoutViewField_layoutViewColumn7.Location = new System.Drawing.Point(180, 154);
            this.layoutViewField_layoutViewColumn7.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutViewField_layoutViewColumn7.MinSize = new System.Drawing.Size(200, 45);
            this.layoutViewField_layoutViewColumn7.Name = "layoutViewField_layoutViewColumn7";
            this.layoutViewField_layoutViewColumn7.Size = new System.Drawing.Size(200, 45);
            this.layoutViewField_layoutViewColumn7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn7.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_layoutViewColumn7.TextSize = new System.Drawing.Size(55, 13);
            this.layoutViewColumnInwTekst1.Caption = "Tekst1";
            this.layoutViewColumnInwTekst1.FieldName = "KolumnaString1";
            this.layoutViewColumnInwTekst1.LayoutViewField = this.layoutViewField_layoutViewColumn8;
            this.layoutViewColumnInwTekst1.Name = "layoutViewColumnInwTekst1";
            this.layoutViewColumnInwTekst1.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst1.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn8.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn8.Location = new System.Drawing.Point(0, 199);
            this.layoutViewField_layoutViewColumn8.Name = "layoutViewField_layoutViewColumn8";
            this.layoutViewField_layoutViewColumn8.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn8.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn8.TextSize = new System.Drawing.Size(36, 13);
            this.layoutViewColumnInwTekst2.Caption = "Tekst2";
            this.layoutViewColumnInwTekst2.FieldName = "KolumnaString2";
            this.layoutViewColumnInwTekst2.LayoutViewField = this.layoutViewField_layoutViewColumn9;
            this.layoutViewColumnInwTekst2.Name = "layoutViewColumnInwTekst2";
            this.layoutViewColumnInwTekst2.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst2.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn9.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn9.Location = new System.Drawing.Point(0, 225);
            this.layoutViewField_layoutViewColumn9.Name = "layoutViewField_layoutViewColumn9";
            this.layoutViewField_layoutViewColumn9.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn9.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn9.TextSize = new System.Drawing.Size(36, 13);
            this.layoutViewColumnInwTekst3.Caption = "Tekst3";
            this.layoutViewColumnInwTekst3.FieldName = "KolumnaString3";
            this.layoutViewColumnInwTekst3.LayoutViewField = this.layoutViewField_layoutViewColumn10;
            this.layoutViewColumnInwTekst3.Name = "layoutViewColumnInwTekst3";
            this.layoutViewColumnInwTekst3.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst3.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn10.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn10.Location = new System.Drawing.Point(0, 251);
            this.layoutViewField_layoutViewColumn10.Name = "layoutViewField_layoutViewColumn10";
            this.layoutViewField_layoutViewColumn10.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn10.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn10.TextSize = new System.Drawing.Size(36, 13);
            this.layoutViewColumnInwTekst4.Caption = "Tekst4";
            this.layoutViewColumnInwTekst4.FieldName = "KolumnaString4";
            this.layoutViewColumnInwTekst4.LayoutViewField = this.layoutViewField_layoutViewColumn1_2;
            this.layoutViewColumnInwTekst4.Name = "layoutViewColumnInwTekst4";
            this.layoutViewColumnInwTekst4.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst4.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn1_2.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn1_2.Location = new System.Drawing.Point(0, 277);
            this.layoutViewField_layoutViewColumn1_2.Name = "layoutViewField_layoutViewColumn1_2";
            this.layoutViewField_layoutViewColumn1_2.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn1_2.TextSize = new System.Drawing.Size(36, 13);
            this.layoutViewColumnInwTekst5.Caption = "Tekst5";
            this.layoutViewColumnInwTekst5.FieldName = "KolumnaString5";
            this.layoutViewColumnInwTekst5.LayoutViewField = this.layoutViewField_layoutViewColumn2_1;
            this.layoutViewColumnInwTekst5.Name = "layoutViewColumnInwTekst5";
            this.layoutViewColumnInwTekst5.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst5.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn2_1.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn2_1.Location = new System.Drawing.Point(0, 301);
            this.layoutViewField_layoutViewColumn2_1.Name = "layoutViewField_layoutViewColumn2_1";
            this.layoutViewField_layoutViewColumn2_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn2_1.TextSize = new System.Drawing.Size(36, 13);
            this.layoutViewColumnInwLiczba1.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba1.Caption = "Liczba1";
            this.layoutViewColumnInwLiczba1.FieldName = "KolumnaFloat1";
            this.layoutViewColumnInwLiczba1.LayoutViewField = this.layoutViewField_layoutViewColumn3_1;
            this.layoutViewColumnInwLiczba1.Name = "layoutViewColumnInwLiczba1";
            this.layoutViewColumnInwLiczba1.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba1.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn3_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn3_1.Location = new System.Drawing.Point(190, 199);
            this.layoutViewField_layoutViewColumn3_1.Name = "layoutViewField_layoutViewColumn3_1";
            this.layoutViewField_layoutViewColumn3_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn3_1.TextSize = new System.Drawing.Size(39, 13);
            this.layoutViewColumnInwLiczba2.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba2.Caption = "Liczba2";
            this.layoutViewColumnInwLiczba2.FieldName = "KolumnaFloat2";
            this.layoutViewColumnInwLiczba2.LayoutViewField = this.layoutViewField_layoutViewColumn4_1;
            this.layoutViewColumnInwLiczba2.Name = "layoutViewColumnInwLiczba2";
            this.layoutViewColumnInwLiczba2.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba2.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn4_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn4_1.Location = new System.Drawing.Point(190, 225);
            this.layoutViewField_layoutViewColumn4_1.Name = "layoutViewField_layoutViewColumn4_1";
            this.layoutViewField_layoutViewColumn4_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn4_1.TextSize = new System.Drawing.Size(39, 13);
            this.layoutViewColumnInwLiczba3.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba3.Caption = "Liczba3";
            this.layoutViewColumnInwLiczba3.FieldName = "KolumnaFloat3";
            this.layoutViewColumnInwLiczba3.LayoutViewField = this.layoutViewField_layoutViewColumn5_1;
            this.layoutViewColumnInwLiczba3.Name = "layoutViewColumnInwLiczba3";
            this.layoutViewColumnInwLiczba3.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba3.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn5_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn5_1.Location = new System.Drawing.Point(190, 251);
            this.layoutViewField_layoutViewColumn5_1.Name = "layoutViewField_layoutViewColumn5_1";
            this.layoutViewField_layoutViewColumn5_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn5_1.TextSize = new System.Drawing.Size(39, 13);
            this.layoutViewColumnInwLiczba4.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba4.Caption = "Liczba4";
            this.layoutViewColumnInwLiczba4.FieldName = "KolumnaFloat4";
            this.layoutViewColumnInwLiczba4.LayoutViewField = this.layoutViewField_layoutViewColumn6_1;
            this.layoutViewColumnInwLiczba4.Name = "layoutViewColumnInwLiczba4";
            this.layoutViewColumnInwLiczba4.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba4.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn6_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn6_1.Location = new System.Drawing.Point(190, 277);
            this.layoutViewField_layoutViewColumn6_1.Name = "layoutViewField_layoutViewColumn6_1";
            this.layoutViewField_layoutViewColumn6_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn6_1.TextSize = new System.Drawing.Size(39, 13);
            this.layoutViewColumnInwLiczba5.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba5.Caption = "Liczba5";
            this.layoutViewColumnInwLiczba5.FieldName = "KolumnaFloat5";
            this.layoutViewColumnInwLiczba5.LayoutViewField = this.layoutViewField_layoutViewColumn7_1;
            this.layoutViewColumnInwLiczba5.Name = "layoutViewColumnInwLiczba5";
            this.layoutViewColumnInwLiczba5.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba5.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn7_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn7_1.Location = new System.Drawing.Point(190, 301);
            this.layoutViewField_layoutViewColumn7_1.Name = "layoutViewField_layoutViewColumn7_1";
            this.layoutViewField_layoutViewColumn7_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn7_1.TextSize = new System.Drawing.Size(39, 13);
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn8,
            this.layoutViewField_layoutViewColumn9,
            this.layoutViewField_layoutViewColumn10,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn3,
            this.layoutViewField_layoutViewColumn4,
            this.layoutViewField_layoutViewColumn5,
            this.layoutViewField_layoutViewColumn6,
            this.layoutViewField_layoutViewColumn1_2,
            this.layoutViewField_layoutViewColumn2_1,
            this.layoutViewField_layoutViewColumn4_1,
            this.layoutViewField_layoutViewColumn3_1,
            this.layoutViewField_layoutViewColumn5_1,
            this.layoutViewField_layoutViewColumn6_1,
            this.layoutViewField_layoutViewColumn7_1,
            this.layoutViewField_layoutViewColumn7,
            this.layoutViewField_layoutViewColumn1_1});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutViewCard1.Text = "TemplateCard";
            this.layoutViewCard1.TextLocation = DevExpress.Utils.Locations.Default;
            this.ubezpieczeniaGridViewZalaczniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki});
            this.ubezpieczeniaGridViewZalaczniki.GridControl = this.ubezpieczeniaGridControl;
            this.ubezpieczeniaGridViewZalaczniki.Name = "ubezpieczeniaGridViewZalaczniki";
            this.ubezpieczeniaGridViewZalaczniki.OptionsCustomization.AllowGroup = false;
            this.ubezpieczeniaGridViewZalaczniki.OptionsView.ShowGroupPanel = false;
            this.ubezpieczeniaGridViewZalaczniki.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_WierszZZalacznikiem_RowStyle);
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki.Caption = "Załączniki";
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki.ColumnEdit = this.repositoryItemButtonEditUbezpieczenieZalacznik;
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki.FieldName = "Zalacznik";
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki.Name = "gridColumnNieruchomoscUbezpieczenieZalaczniki";
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieZalaczniki.VisibleIndex = 0;
            this.repositoryItemButtonEditUbezpieczenieZalacznik.AutoHeight = false;
            this.repositoryItemButtonEditUbezpieczenieZalacznik.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemButtonEditUbezpieczenieZalacznik.Name = "repositoryItemButtonEditUbezpieczenieZalacznik";
            this.repositoryItemButtonEditUbezpieczenieZalacznik.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditUbezpieczenieZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditUbezpieczenieZalacznik_ButtonClick);
            this.repositoryItemButtonEditUbezpieczenieZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemButtonEditZalacznik_CustomDisplayText);
            this.ubezpieczeniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode4.LevelTemplate = this.ubezpieczeniaGridViewZalaczniki;
            gridLevelNode4.RelationName = "ZalacznikiDoGrida";
            this.ubezpieczeniaGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.ubezpieczeniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.ubezpieczeniaGridControl.MainView = this.gridViewUbezpieczenia;
            this.ubezpieczeniaGridControl.Name = "ubezpieczeniaGridControl";
            this.ubezpieczeniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit3,
            this.repositoryItemButtonEditUbezpieczenieZalacznik});
            this.ubezpieczeniaGridControl.ShowOnlyPredefinedDetails = true;
            this.ubezpieczeniaGridControl.Size = new System.Drawing.Size(562, 503);
            this.ubezpieczeniaGridControl.TabIndex = 1;
            this.ubezpieczeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUbezpieczenia,
            this.ubezpieczeniaGridViewZalaczniki});
            this.gridViewUbezpieczenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel,
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy,
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp,
            this.gridColumnNieruchomoscUbezpieczenieDataOd,
            this.gridColumnNieruchomoscUbezpieczenieDataDo,
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca,
            this.gridColumnNieruchomoscUbezpieczenieKwota,
            this.gridColumnNieruchomoscUbezpieczenieKomentarz});
            this.gridViewUbezpieczenia.GridControl = this.ubezpieczeniaGridControl;
            this.gridViewUbezpieczenia.Name = "gridViewUbezpieczenia";
            this.gridViewUbezpieczenia.OptionsDetail.AllowZoomDetail = false;
            this.gridViewUbezpieczenia.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridViewUbezpieczenia.OptionsDetail.ShowDetailTabs = false;
            this.gridViewUbezpieczenia.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewUbezpieczenia.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewUbezpieczenia.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewUbezpieczenia.OptionsView.RowAutoHeight = true;
            this.gridViewUbezpieczenia.OptionsView.ShowFooter = true;
            this.gridViewUbezpieczenia.OptionsView.ShowGroupPanel = false;
            this.gridViewUbezpieczenia.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewZDetalami_CustomDrawCell);
            this.gridViewUbezpieczenia.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.ubezpieczeniaGridView_CustomDrawFooterCell);
            this.gridViewUbezpieczenia.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.ubezpieczeniaGridView_PopupMenuShowing);
            this.gridViewUbezpieczenia.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.ubezpieczeniaGridView_CustomSummaryCalculate);
            this.gridViewUbezpieczenia.ShowCustomizationForm += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.gridViewUbezpieczenia.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ubezpieczeniaGridView_FocusedRowChanged);
            this.gridViewUbezpieczenia.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.ubezpieczeniaGridView_CustomColumnSort);
            this.gridViewUbezpieczenia.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.gridViewUbezpieczenia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ubezpieczeniaGridView_KeyDown);
            this.gridViewUbezpieczenia.DoubleClick += new System.EventHandler(this.ubezpieczeniaGridView_DoubleClick);
            this.gridViewUbezpieczenia.RowCountChanged += new System.EventHandler(this.ubezpieczeniaGridView_RowCountChanged);
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Name = "gridColumnNieruchomoscUbezpieczenieUbezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Ubezpieczyciel", "{0}")});
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.VisibleIndex = 0;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Caption = "Numer polisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Name = "gridColumnNieruchomoscUbezpieczenieNrPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.VisibleIndex = 1;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Name = "gridColumnNieruchomoscUbezpieczenieZakresUbezp";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.VisibleIndex = 2;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Caption = "Ważne od";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.FieldName = "DataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Name = "gridColumnNieruchomoscUbezpieczenieDataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.VisibleIndex = 3;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Caption = "Ważne do";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.FieldName = "DataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Name = "gridColumnNieruchomoscUbezpieczenieDataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.VisibleIndex = 4;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Name = "gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.VisibleIndex = 5;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieKwota.Caption = "Koszt";
            this.gridColumnNieruchomoscUbezpieczenieKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnNieruchomoscUbezpieczenieKwota.Name = "gridColumnNieruchomoscUbezpieczenieKwota";
            this.gridColumnNieruchomoscUbezpieczenieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnNieruchomoscUbezpieczenieKwota.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.VisibleIndex = 6;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        }
    }
}
