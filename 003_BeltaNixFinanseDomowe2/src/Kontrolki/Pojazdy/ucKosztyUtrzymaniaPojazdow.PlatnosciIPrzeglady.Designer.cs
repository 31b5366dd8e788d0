namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, DralaVel.FinanseDomowe2.BLL.Interfejsy.IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Finishes the layout; the EndInit and ResumeLayout calls must stay last.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DevExpress.Utils.Animation.Transition transition5 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.FadeTransition fadeTransition1 = new DevExpress.Utils.Animation.FadeTransition();
            // 
            // kwotaLiczbaPlatnoscGridColumn
            // 
            this.kwotaLiczbaPlatnoscGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kwotaLiczbaPlatnoscGridColumn.Caption = "Kwota liczbowo";
            this.kwotaLiczbaPlatnoscGridColumn.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.kwotaLiczbaPlatnoscGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kwotaLiczbaPlatnoscGridColumn.FieldName = "Kwota";
            this.kwotaLiczbaPlatnoscGridColumn.Name = "kwotaLiczbaPlatnoscGridColumn";
            this.kwotaLiczbaPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaLiczbaPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            // 
            // oszczednoscPlatnoscGridColumn
            // 
            this.oszczednoscPlatnoscGridColumn.Caption = "Oszczędność";
            this.oszczednoscPlatnoscGridColumn.FieldName = "NazwaOszczednosci";
            this.oszczednoscPlatnoscGridColumn.Name = "oszczednoscPlatnoscGridColumn";
            this.oszczednoscPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.oszczednoscPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.oszczednoscPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczednoscPlatnoscGridColumn.Visible = true;
            this.oszczednoscPlatnoscGridColumn.VisibleIndex = 3;
            // 
            // dataPlatnoscGridColumn
            // 
            this.dataPlatnoscGridColumn.Caption = "Data dodania";
            this.dataPlatnoscGridColumn.FieldName = "DataDodania";
            this.dataPlatnoscGridColumn.Name = "dataPlatnoscGridColumn";
            this.dataPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.dataPlatnoscGridColumn.Visible = true;
            this.dataPlatnoscGridColumn.VisibleIndex = 4;
            // 
            // komentarzPlatnoscGridColumn
            // 
            this.komentarzPlatnoscGridColumn.Caption = "Komentarz";
            this.komentarzPlatnoscGridColumn.FieldName = "Komentarz";
            this.komentarzPlatnoscGridColumn.Name = "komentarzPlatnoscGridColumn";
            this.komentarzPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzPlatnoscGridColumn.Visible = true;
            this.komentarzPlatnoscGridColumn.VisibleIndex = 5;
            // 
            // osobaPlatnoscGridColumn
            // 
            this.osobaPlatnoscGridColumn.Caption = "Kto";
            this.osobaPlatnoscGridColumn.FieldName = "OsobaNazwaWyswietlana";
            this.osobaPlatnoscGridColumn.Name = "osobaPlatnoscGridColumn";
            this.osobaPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPlatnoscGridColumn.Visible = true;
            this.osobaPlatnoscGridColumn.VisibleIndex = 6;
            // 
            // grupaKategoriiPlatnoscGridColumn
            // 
            this.grupaKategoriiPlatnoscGridColumn.Caption = "Kategoria nadrzędna";
            this.grupaKategoriiPlatnoscGridColumn.FieldName = "NazwaGrupyKategorii";
            this.grupaKategoriiPlatnoscGridColumn.Name = "grupaKategoriiPlatnoscGridColumn";
            this.grupaKategoriiPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.grupaKategoriiPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.grupaKategoriiPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // rokPlatnoscGridColumn
            // 
            this.rokPlatnoscGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.rokPlatnoscGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rokPlatnoscGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.rokPlatnoscGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rokPlatnoscGridColumn.Caption = "Rok";
            this.rokPlatnoscGridColumn.FieldName = "RokZNazwyOkresu";
            this.rokPlatnoscGridColumn.Name = "rokPlatnoscGridColumn";
            this.rokPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.rokPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            // 
            // okresPlatnoscGridColumn
            // 
            this.okresPlatnoscGridColumn.Caption = "Okres rozliczeniowy";
            this.okresPlatnoscGridColumn.FieldName = "NazwaOkresuDoAnaliz";
            this.okresPlatnoscGridColumn.Name = "okresPlatnoscGridColumn";
            this.okresPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.okresPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            // 
            // nrOkresuPlatnoscGridColumn
            // 
            this.nrOkresuPlatnoscGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.nrOkresuPlatnoscGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.nrOkresuPlatnoscGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.nrOkresuPlatnoscGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.nrOkresuPlatnoscGridColumn.Caption = "Nr okresu";
            this.nrOkresuPlatnoscGridColumn.FieldName = "NrOkresuWRoku";
            this.nrOkresuPlatnoscGridColumn.Name = "nrOkresuPlatnoscGridColumn";
            this.nrOkresuPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.nrOkresuPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            // 
            // popupMenuPojazdy
            // 
            this.popupMenuPojazdy.Name = "popupMenuPojazdy";
            this.popupMenuPojazdy.CloseUp += new System.EventHandler(this.popupMenu_CloseUp);
            // 
            // gridViewPrzeglady
            // 
            this.gridViewPrzeglady.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdPrzegladMiejsce,
            this.gridColumnPojazdPrzegladOpis,
            this.gridColumnPojazdPrzegladDataBadania,
            this.gridColumnPojazdPrzegladDataDo,
            this.gridColumnPojazdPrzegladIloscDniDoKonca,
            this.gridColumnPojazdPrzegladKwota,
            this.gridColumnPojazdPrzegladPrzebieg,
            this.gridColumnPojazdPrzegladKomentarz});
            this.gridViewPrzeglady.GridControl = this.przegladyGridControl;
            this.gridViewPrzeglady.Name = "gridViewPrzeglady";
            this.gridViewPrzeglady.OptionsView.RowAutoHeight = true;
            this.gridViewPrzeglady.OptionsView.ShowFooter = true;
            this.gridViewPrzeglady.OptionsView.ShowGroupPanel = false;
            this.gridViewPrzeglady.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.przegladyGridView_CustomDrawFooterCell);
            this.gridViewPrzeglady.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.przegladyGridView_PopupMenuShowing);
            this.gridViewPrzeglady.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.przegladyGridView_CustomSummaryCalculate);
            this.gridViewPrzeglady.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.przegladyGridView_FocusedRowChanged);
            this.gridViewPrzeglady.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.przegladyGridView_CustomColumnSort);
            this.gridViewPrzeglady.KeyDown += new System.Windows.Forms.KeyEventHandler(this.przegladyGridView_KeyDown);
            this.gridViewPrzeglady.DoubleClick += new System.EventHandler(this.przegladyGridView_DoubleClick);
            this.gridViewPrzeglady.RowCountChanged += new System.EventHandler(this.przegladyGridView_RowCountChanged);
            this.gridColumnPojazdPrzegladMiejsce.FieldName = "MiejscePrzegladu";
            this.gridColumnPojazdPrzegladMiejsce.Name = "gridColumnPojazdPrzegladMiejsce";
            this.gridColumnPojazdPrzegladMiejsce.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladMiejsce.Visible = true;
            this.gridColumnPojazdPrzegladMiejsce.VisibleIndex = 0;
            this.gridColumnPojazdPrzegladOpis.FieldName = "OpisPrzegladu";
            this.gridColumnPojazdPrzegladOpis.Name = "gridColumnPojazdPrzegladOpis";
            this.gridColumnPojazdPrzegladOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladOpis.Visible = true;
            this.gridColumnPojazdPrzegladOpis.VisibleIndex = 1;
            this.gridColumnPojazdPrzegladDataBadania.FieldName = "DataDodania";
            this.gridColumnPojazdPrzegladDataBadania.Name = "gridColumnPojazdPrzegladDataBadania";
            this.gridColumnPojazdPrzegladDataBadania.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladDataBadania.Visible = true;
            this.gridColumnPojazdPrzegladDataBadania.VisibleIndex = 2;
            this.gridColumnPojazdPrzegladDataDo.FieldName = "DataDo";
            this.gridColumnPojazdPrzegladDataDo.Name = "gridColumnPojazdPrzegladDataDo";
            this.gridColumnPojazdPrzegladDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladDataDo.Visible = true;
            this.gridColumnPojazdPrzegladDataDo.VisibleIndex = 3;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnPojazdPrzegladIloscDniDoKonca.Name = "gridColumnPojazdPrzegladIloscDniDoKonca";
            this.gridColumnPojazdPrzegladIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.Visible = true;
            this.gridColumnPojazdPrzegladIloscDniDoKonca.VisibleIndex = 4;
            this.gridColumnPojazdPrzegladKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdPrzegladKwota.Name = "gridColumnPojazdPrzegladKwota";
            this.gridColumnPojazdPrzegladKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdPrzegladKwota.Visible = true;
            this.gridColumnPojazdPrzegladKwota.VisibleIndex = 5;
            this.gridColumnPojazdPrzegladPrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdPrzegladPrzebieg.Name = "gridColumnPojazdPrzegladPrzebieg";
            this.gridColumnPojazdPrzegladPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladPrzebieg.Visible = true;
            this.gridColumnPojazdPrzegladPrzebieg.VisibleIndex = 6;
            this.gridColumnPojazdPrzegladKomentarz.FieldName = "Komentarz";
            this.gridColumnPojazdPrzegladKomentarz.Name = "gridColumnPojazdPrzegladKomentarz";
            this.gridColumnPojazdPrzegladKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladKomentarz.Visible = true;
            this.gridColumnPojazdPrzegladKomentarz.VisibleIndex = 7;
            // 
            // nadchodzaceSerwisyGridView
            // 
            this.nadchodzaceSerwisyGridControl.RepositoryItems.Add(this.repositoryItemButtonEditWykonaj);
            this.nadchodzaceSerwisyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNadchodzaceSerwisyOpis,
            this.gridColumnNadchodzaceSerwisyMiejsceNaprawy,
            this.gridColumnNadchodzaceSerwisyData,
            this.gridColumnNadchodzaceSerwisyIloscDni,
            this.gridColumnNadchodzaceSerwisyPrzebieg,
            this.gridColumnNadchodzaceSerwisyIloscDystans,
            this.gridColumn1});
            this.nadchodzaceSerwisyGridView.GridControl = this.nadchodzaceSerwisyGridControl;
            this.nadchodzaceSerwisyGridView.Name = "nadchodzaceSerwisyGridView";
            this.nadchodzaceSerwisyGridView.OptionsView.ShowGroupPanel = false;
            this.gridColumnNadchodzaceSerwisyOpis.FieldName = "OpisNaprawy";
            this.gridColumnNadchodzaceSerwisyOpis.Name = "gridColumnNadchodzaceSerwisyOpis";
            this.gridColumnNadchodzaceSerwisyOpis.OptionsColumn.AllowEdit = false;
            this.gridColumnNadchodzaceSerwisyOpis.Visible = true;
            this.gridColumnNadchodzaceSerwisyOpis.VisibleIndex = 0;
            this.gridColumnNadchodzaceSerwisyMiejsceNaprawy.FieldName = "MiejsceNaprawy";
            this.gridColumnNadchodzaceSerwisyMiejsceNaprawy.Name = "gridColumnNadchodzaceSerwisyMiejsceNaprawy";
            this.gridColumnNadchodzaceSerwisyMiejsceNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnNadchodzaceSerwisyMiejsceNaprawy.Visible = true;
            this.gridColumnNadchodzaceSerwisyMiejsceNaprawy.VisibleIndex = 1;
            this.gridColumnNadchodzaceSerwisyData.FieldName = "DataPrzypomnienia";
            this.gridColumnNadchodzaceSerwisyData.Name = "gridColumnNadchodzaceSerwisyData";
            this.gridColumnNadchodzaceSerwisyData.OptionsColumn.AllowEdit = false;
            this.gridColumnNadchodzaceSerwisyData.Visible = true;
            this.gridColumnNadchodzaceSerwisyData.VisibleIndex = 2;
            this.gridColumnNadchodzaceSerwisyIloscDni.FieldName = "IloscDniDoSerwisu";
            this.gridColumnNadchodzaceSerwisyIloscDni.Name = "gridColumnNadchodzaceSerwisyIloscDni";
            this.gridColumnNadchodzaceSerwisyIloscDni.OptionsColumn.AllowEdit = false;
            this.gridColumnNadchodzaceSerwisyIloscDni.Visible = true;
            this.gridColumnNadchodzaceSerwisyIloscDni.VisibleIndex = 3;
            this.gridColumnNadchodzaceSerwisyPrzebieg.FieldName = "PrzebiegPrzypomnienia";
            this.gridColumnNadchodzaceSerwisyPrzebieg.Name = "gridColumnNadchodzaceSerwisyPrzebieg";
            this.gridColumnNadchodzaceSerwisyPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnNadchodzaceSerwisyPrzebieg.Visible = true;
            this.gridColumnNadchodzaceSerwisyPrzebieg.VisibleIndex = 4;
            this.gridColumnNadchodzaceSerwisyIloscDystans.FieldName = "DystansDoSerwisu";
            this.gridColumnNadchodzaceSerwisyIloscDystans.Name = "gridColumnNadchodzaceSerwisyIloscDystans";
            this.gridColumnNadchodzaceSerwisyIloscDystans.OptionsColumn.AllowEdit = false;
            this.gridColumnNadchodzaceSerwisyIloscDystans.Visible = true;
            this.gridColumnNadchodzaceSerwisyIloscDystans.VisibleIndex = 5;
            this.gridColumn1.FieldName = "IdSerwis";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEditWykonaj;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // repositoryItemButtonEditWykonaj
            // 
            this.repositoryItemButtonEditWykonaj.Name = "repositoryItemButtonEditWykonaj";
            this.repositoryItemButtonEditWykonaj.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditWykonaj.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditWykonaj_ButtonClick);
            // 
            // tableLayoutPanelPodsumowanie
            // 
            this.tableLayoutPanelPodsumowanie.AutoSize = true;
            this.tableLayoutPanelPodsumowanie.ColumnCount = 1;
            this.tableLayoutPanelPodsumowanie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPodsumowanie.Controls.Add(this.tableLayoutPanelPodsumowaniePojazdu, 0, 0);
            this.tableLayoutPanelPodsumowanie.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPodsumowanie.Name = "tableLayoutPanelPodsumowanie";
            this.tableLayoutPanelPodsumowanie.RowCount = 1;
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowanie.TabIndex = 0;
            // 
            // labelControlInformacja, labelControlKosztyPojazdu, labelControlSpalaniePojazdu: teksty z formatowaniem HTML
            // 
            this.labelControlInformacja.AllowHtmlString = true;
            this.labelControlKosztyPojazdu.AllowHtmlString = true;
            this.labelControlSpalaniePojazdu.AllowHtmlString = true;
            // 
            // tableLayoutPanelPodsumowaniePojazdu
            // 
            this.tableLayoutPanelPodsumowaniePojazdu.AutoSize = true;
            this.tableLayoutPanelPodsumowaniePojazdu.ColumnCount = 2;
            this.tableLayoutPanelPodsumowaniePojazdu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlInformacja, 0, 0);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.labelControlInformacja, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlPrzebiegPojazduEtykieta, 0, 1);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlPrzebiegPojazdu, 1, 1);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlWartoscPojazduEtykieta, 0, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlWartoscPojazdu, 1, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlUbezpieczeniePojazdu, 0, 3);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.labelControlUbezpieczeniePojazdu, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlPrzegladPojazdu, 0, 4);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.labelControlPrzegladPojazdu, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlNadchodzaceSerwisyEtykieta, 0, 5);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.labelControlNadchodzaceSerwisyEtykieta, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.nadchodzaceSerwisyGridControl, 0, 6);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.nadchodzaceSerwisyGridControl, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlKosztyPojazdu, 0, 7);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.labelControlKosztyPojazdu, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.chartControlKosztyNaOkresRozliczeniowy, 0, 8);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.chartControlKosztyNaOkresRozliczeniowy, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.labelControlSpalaniePojazdu, 0, 9);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.labelControlSpalaniePojazdu, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Controls.Add(this.chartControlSpalanie, 0, 10);
            this.tableLayoutPanelPodsumowaniePojazdu.SetColumnSpan(this.chartControlSpalanie, 2);
            this.tableLayoutPanelPodsumowaniePojazdu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPodsumowaniePojazdu.Name = "tableLayoutPanelPodsumowaniePojazdu";
            this.tableLayoutPanelPodsumowaniePojazdu.RowCount = 11;
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelPodsumowaniePojazdu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanelPodsumowaniePojazdu.TabIndex = 0;
            this.chartControlKosztyNaOkresRozliczeniowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlSpalanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlKosztyNaOkresRozliczeniowy.VisibleChanged += new System.EventHandler(this.chartControlKosztyNaOkresRozliczeniowy_VisibleChanged);
            this.chartControlSpalanie.VisibleChanged += new System.EventHandler(this.chartControlSpalanie_VisibleChanged);
            this.labelControlKosztyPojazdu.Click += new System.EventHandler(this.labelControlKosztyPojazdu_Click);
            this.nadchodzaceSerwisyGridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // transitionManager
            // 
            transition5.BarWaitingIndicatorProperties.Caption = "";
            transition5.BarWaitingIndicatorProperties.Description = "";
            transition5.Control = this.tableLayoutPanelPodsumowanie;
            transition5.EasingMode = DevExpress.Data.Utils.EasingMode.EaseOut;
            transition5.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition5.LineWaitingIndicatorProperties.Caption = "";
            transition5.LineWaitingIndicatorProperties.Description = "";
            transition5.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition5.RingWaitingIndicatorProperties.Caption = "";
            transition5.RingWaitingIndicatorProperties.Description = "";
            transition5.ShowWaitingIndicator = DevExpress.Utils.DefaultBoolean.False;
            transition5.TransitionType = fadeTransition1;
            transition5.WaitingIndicatorProperties.Caption = "";
            transition5.WaitingIndicatorProperties.Description = "";
            this.transitionManager.Transitions.Add(transition5);
            // 
            // ucKosztyUtrzymaniaPojazdow
            // 
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ucKosztyUtrzymaniaPojazdow";
            this.Size = new System.Drawing.Size(1163, 590);
            this.BackColorChanged += new System.EventHandler(this.ucKosztyUtrzymaniaPojazdow_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSerwisyZalaczniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditSerwisZalacznik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSerwisy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUbezpieczeniaZalaczniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditUbezpieczenieZalacznik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUbezpieczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzegladyZalaczniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPrzegladZalacznik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przegladyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrzeglady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            this.tableLayoutPanelPodsumowanie.ResumeLayout(false);
            this.tableLayoutPanelPodsumowanie.PerformLayout();
            this.tableLayoutPanelPodsumowaniePojazdu.ResumeLayout(false);
            this.tableLayoutPanelPodsumowaniePojazdu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlSpalanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlKosztyNaOkresRozliczeniowy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nadchodzaceSerwisyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nadchodzaceSerwisyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditWykonaj)).EndInit();
            this.tableLayoutPanelPrzyciski.ResumeLayout(false);
            this.tableLayoutPanelPrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyAdvBandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zdjeciePojazduRepositoryItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditKomentarz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyLayoutView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_gridColumn23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zakladkiXtraTabControl)).EndInit();
            this.zakladkiXtraTabControl.ResumeLayout(false);
            this.podsumowanieXtraTabPage.ResumeLayout(false);
            this.xtraScrollableControl.ResumeLayout(false);
            this.xtraScrollableControl.PerformLayout();
            this.tankowaniaXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tankowaniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankowaniaGridView)).EndInit();
            this.naprawyXtraTabPage.ResumeLayout(false);
            this.ubezpieczeniaXtraTabPage.ResumeLayout(false);
            this.przegladyXtraTabPage.ResumeLayout(false);
            this.inneKosztyXtraTabPage.ResumeLayout(false);
            this.tableLayoutPanelPlatnosci.ResumeLayout(false);
            this.tableLayoutPanelPlatnosci.PerformLayout();
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ResumeLayout(false);
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlatnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlatnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlatnosciRepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionPlatnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPojazdy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
