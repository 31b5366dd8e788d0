using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKosztyUtrzymaniaPojazdow));
            ((DevExpress.XtraGrid.Columns.GridColumn)this.uszkodzonyPojazdyLayoutColumn).OptionsColumn.AllowEdit = false;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.uszkodzonyPojazdyLayoutColumn).OptionsColumn.ReadOnly = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.uszkodzonyPojazdyLayoutColumn).OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.layoutViewField_gridColumn21.EditorPreferredWidth = 312;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn21)).Location = new System.Drawing.Point(0, 228);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn21)).Name = "layoutViewField_gridColumn21";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn21)).Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn21)).Size = new System.Drawing.Size(384, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn21)).TextSize = new System.Drawing.Size(61, 13);
            this.wSerwisiePojazdyLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.wSerwisiePojazdyLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.wSerwisiePojazdyLayoutColumn.Caption = "W serwisie";
            this.wSerwisiePojazdyLayoutColumn.FieldName = "WSerwisie";
            this.wSerwisiePojazdyLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn24;
            this.wSerwisiePojazdyLayoutColumn.Name = "wSerwisiePojazdyLayoutColumn";
            ((DevExpress.XtraGrid.Columns.GridColumn)this.wSerwisiePojazdyLayoutColumn).OptionsColumn.AllowEdit = false;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.wSerwisiePojazdyLayoutColumn).OptionsColumn.ReadOnly = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.wSerwisiePojazdyLayoutColumn).OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.layoutViewField_gridColumn24.EditorPreferredWidth = 318;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn24)).Location = new System.Drawing.Point(0, 202);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn24)).Name = "layoutViewField_gridColumn24";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn24)).Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn24)).Size = new System.Drawing.Size(384, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn24)).TextSize = new System.Drawing.Size(55, 13);
            this.przebiegPojazdyLayoutColumn.Caption = "Przebieg";
            this.przebiegPojazdyLayoutColumn.FieldName = "PrzebiegWyswietlany";
            this.przebiegPojazdyLayoutColumn.LayoutViewField = this.layoutViewField_layoutViewColumn12;
            this.przebiegPojazdyLayoutColumn.Name = "przebiegPojazdyLayoutColumn";
            ((DevExpress.XtraGrid.Columns.GridColumn)this.przebiegPojazdyLayoutColumn).OptionsColumn.AllowEdit = false;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.przebiegPojazdyLayoutColumn).OptionsColumn.ReadOnly = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.przebiegPojazdyLayoutColumn).OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.przebiegPojazdyLayoutColumn).SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.layoutViewField_layoutViewColumn12.EditorPreferredWidth = 330;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_layoutViewColumn12)).Location = new System.Drawing.Point(0, 156);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_layoutViewColumn12)).Name = "layoutViewField_layoutViewColumn12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_layoutViewColumn12)).Size = new System.Drawing.Size(384, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_layoutViewColumn12)).TextSize = new System.Drawing.Size(45, 13);
            this.komentarzSamoLayoutColumn.AppearanceCell.Options.UseTextOptions = true;
            this.komentarzSamoLayoutColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.komentarzSamoLayoutColumn.Caption = "Komentarz";
            this.komentarzSamoLayoutColumn.ColumnEdit = this.repositoryItemMemoEditKomentarz;
            this.komentarzSamoLayoutColumn.FieldName = "Komentarz";
            this.komentarzSamoLayoutColumn.LayoutViewField = this.layoutViewField_gridColumn23;
            this.komentarzSamoLayoutColumn.Name = "komentarzSamoLayoutColumn";
            ((DevExpress.XtraGrid.Columns.GridColumn)this.komentarzSamoLayoutColumn).OptionsColumn.AllowEdit = false;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.komentarzSamoLayoutColumn).OptionsColumn.ReadOnly = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)this.komentarzSamoLayoutColumn).OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.layoutViewField_gridColumn23.EditorPreferredWidth = 318;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn23)).Location = new System.Drawing.Point(0, 254);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn23)).Name = "layoutViewField_gridColumn23";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn23)).Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn23)).Size = new System.Drawing.Size(384, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewField_gridColumn23)).TextSize = new System.Drawing.Size(55, 13);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewCard1)).CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_gridColumn13,
            this.layoutViewField_gridColumn19,
            this.layoutViewField_gridColumn20,
            this.layoutViewField_gridColumn21,
            this.layoutViewField_gridColumn23,
            this.layoutViewField_gridColumn18,
            this.layoutViewField_gridColumn17,
            this.layoutViewField_gridColumn22,
            this.layoutViewField_gridColumn15,
            this.layoutViewField_gridColumn24,
            this.layoutViewField_gridColumn16,
            this.layoutViewField_layoutViewColumn12});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewCard1)).Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewCard1)).Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutViewCard1)).Text = "TemplateCard";
            this.zakladkiXtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.zakladkiXtraTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.zakladkiXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zakladkiXtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.zakladkiXtraTabControl.Name = "zakladkiXtraTabControl";
            this.zakladkiXtraTabControl.SelectedTabPage = this.podsumowanieXtraTabPage;
            this.zakladkiXtraTabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.zakladkiXtraTabControl.Size = new System.Drawing.Size(674, 590);
            this.zakladkiXtraTabControl.TabIndex = 0;
            this.zakladkiXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.podsumowanieXtraTabPage,
            this.tankowaniaXtraTabPage,
            this.naprawyXtraTabPage,
            this.ubezpieczeniaXtraTabPage,
            this.przegladyXtraTabPage,
            this.inneKosztyXtraTabPage});
            this.zakladkiXtraTabControl.TabStop = false;
            this.zakladkiXtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.zakladkiXtraTabControl_SelectedPageChanged);
            // 
            // podsumowanieXtraTabPage
            // 
            this.podsumowanieXtraTabPage.Controls.Add(this.xtraScrollableControl);
            this.podsumowanieXtraTabPage.Controls.Add(this.labelControlBrakPojazdow);
            this.podsumowanieXtraTabPage.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.podsumowanieXtraTabPage.Name = "podsumowanieXtraTabPage";
            this.podsumowanieXtraTabPage.Size = new System.Drawing.Size(668, 559);
            this.podsumowanieXtraTabPage.Text = "Informacje";
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Controls.Add(this.simpleButtonPokazWykresSpalaniaWOknie);
            this.xtraScrollableControl.Controls.Add(this.simpleButtonPokazWykresKosztowWOknie);
            this.xtraScrollableControl.Controls.Add(this.tableLayoutPanelPodsumowanie);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Margin = new System.Windows.Forms.Padding(0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(668, 559);
            this.xtraScrollableControl.TabIndex = 11;
            this.xtraScrollableControl.Resize += new System.EventHandler(this.tableLayoutPanelPodsumowaniePojazdu_Resize);
            // 
            // simpleButtonPokazWykresSpalaniaWOknie
            // 
            this.simpleButtonPokazWykresSpalaniaWOknie.AutoSize = true;
            this.simpleButtonPokazWykresSpalaniaWOknie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPokazWykresSpalaniaWOknie.ImageOptions.Image")));
            this.simpleButtonPokazWykresSpalaniaWOknie.Location = new System.Drawing.Point(615, 596);
            this.simpleButtonPokazWykresSpalaniaWOknie.Name = "simpleButtonPokazWykresSpalaniaWOknie";
            this.simpleButtonPokazWykresSpalaniaWOknie.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonPokazWykresSpalaniaWOknie.TabIndex = 2;
            this.simpleButtonPokazWykresSpalaniaWOknie.Visible = false;
            this.simpleButtonPokazWykresSpalaniaWOknie.Click += new System.EventHandler(this.simpleButtonPokazWykresSpalaniaWOknie_Click);
            // 
            // simpleButtonPokazWykresKosztowWOknie
            // 
            this.simpleButtonPokazWykresKosztowWOknie.AllowFocus = false;
            this.simpleButtonPokazWykresKosztowWOknie.AutoSize = true;
            this.simpleButtonPokazWykresKosztowWOknie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPokazWykresKosztowWOknie.ImageOptions.Image")));
            this.simpleButtonPokazWykresKosztowWOknie.Location = new System.Drawing.Point(175, 87);
            this.simpleButtonPokazWykresKosztowWOknie.Name = "simpleButtonPokazWykresKosztowWOknie";
            this.simpleButtonPokazWykresKosztowWOknie.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonPokazWykresKosztowWOknie.TabIndex = 1;
            this.simpleButtonPokazWykresKosztowWOknie.TabStop = false;
            this.simpleButtonPokazWykresKosztowWOknie.Visible = false;
            this.simpleButtonPokazWykresKosztowWOknie.Click += new System.EventHandler(this.simpleButtonPokazWykresKosztowWOknie_Click);
            // 
            // labelControlBrakPojazdow
            // 
            this.labelControlBrakPojazdow.Appearance.FontSizeDelta = 10;
            this.labelControlBrakPojazdow.Appearance.Options.UseFont = true;
            this.labelControlBrakPojazdow.Appearance.Options.UseTextOptions = true;
            this.labelControlBrakPojazdow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlBrakPojazdow.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlBrakPojazdow.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlBrakPojazdow.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlBrakPojazdow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlBrakPojazdow.Location = new System.Drawing.Point(0, 0);
            this.labelControlBrakPojazdow.Name = "labelControlBrakPojazdow";
            this.labelControlBrakPojazdow.Padding = new System.Windows.Forms.Padding(15);
            this.labelControlBrakPojazdow.Size = new System.Drawing.Size(668, 559);
            this.labelControlBrakPojazdow.TabIndex = 10;
            this.labelControlBrakPojazdow.Text = "Wybierz nieruchomość z listy obok";
            // 
            // tankowaniaXtraTabPage
            // 
            this.tankowaniaXtraTabPage.Controls.Add(this.tankowaniaGridControl);
            this.tankowaniaXtraTabPage.Image = ((System.Drawing.Image)(resources.GetObject("tankowaniaXtraTabPage.Image")));
            this.tankowaniaXtraTabPage.Name = "tankowaniaXtraTabPage";
            this.tankowaniaXtraTabPage.Size = new System.Drawing.Size(668, 559);
            this.tankowaniaXtraTabPage.Text = "Tankowania";
            // 
            // tankowaniaGridControl
            // 
            this.tankowaniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tankowaniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.tankowaniaGridControl.MainView = this.tankowaniaGridView;
            this.tankowaniaGridControl.Name = "tankowaniaGridControl";
            this.tankowaniaGridControl.ShowOnlyPredefinedDetails = true;
            this.tankowaniaGridControl.Size = new System.Drawing.Size(668, 559);
            this.tankowaniaGridControl.TabIndex = 0;
            this.tankowaniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tankowaniaGridView});
            // 
            // tankowaniaGridView
            // 
            this.tankowaniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPojazdTankowanieIlosc1,
            this.gridColumnPojazdTankowanieIlosc2,
            this.gridColumnPojazdTankowanieIlosc3,
            this.gridColumnPojazdTankowaniePrzebieg,
            this.gridColumnPojazdTankowanieDystans,
            this.gridColumnPojazdTankowanieKwota,
            this.gridColumnPojazdTankowanieDataDodania,
            this.gridColumnPojazdTankowanieKomentarz,
            this.gridColumnPojazdTankowanieMiejsceTankowania,
            this.gridColumnPojazdTankowanieCena1,
            this.gridColumnPojazdTankowanieCena2,
            this.gridColumnPojazdTankowanieCena3,
            this.gridColumnPojazdTankowanieL1,
            this.gridColumnPojazdTankowanieL2,
            this.gridColumnPojazdTankowanieL3,
            this.gridColumnPojazdTankowanieT1,
            this.gridColumnPojazdTankowanieT2,
            this.gridColumnPojazdTankowanieT3});
            this.tankowaniaGridView.GridControl = this.tankowaniaGridControl;
            this.tankowaniaGridView.Name = "tankowaniaGridView";
            this.tankowaniaGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.tankowaniaGridView.OptionsLayout.LayoutVersion = "2.0";
            this.tankowaniaGridView.OptionsView.ShowFooter = true;
            this.tankowaniaGridView.OptionsView.ShowGroupPanel = false;
            this.tankowaniaGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.tankowaniaGridView_CustomDrawFooterCell);
            this.tankowaniaGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.tankowaniaGridView_PopupMenuShowing);
            this.tankowaniaGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.tankowaniaGridView_CustomSummaryCalculate);
            this.tankowaniaGridView.ShowCustomizationForm += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.tankowaniaGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.tankowaniaGridView_FocusedRowChanged);
            this.tankowaniaGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.tankowaniaGridView_CustomColumnSort);
            this.tankowaniaGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.tankowaniaGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tankowaniaGridView_KeyDown);
            this.tankowaniaGridView.DoubleClick += new System.EventHandler(this.tankowaniaGridView_DoubleClick);
            this.tankowaniaGridView.RowCountChanged += new System.EventHandler(this.tankowaniaGridView_RowCountChanged);
            // 
            // gridColumnPojazdTankowanieIlosc1
            // 
            this.gridColumnPojazdTankowanieIlosc1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc1.Caption = "Ilość1";
            this.gridColumnPojazdTankowanieIlosc1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc1.FieldName = "Tankowanie1";
            this.gridColumnPojazdTankowanieIlosc1.Name = "gridColumnPojazdTankowanieIlosc1";
            this.gridColumnPojazdTankowanieIlosc1.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc1.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tankowanie1", "Σ={0:#,##0.###########}")});
            this.gridColumnPojazdTankowanieIlosc1.Visible = true;
            this.gridColumnPojazdTankowanieIlosc1.VisibleIndex = 0;
            // 
            // gridColumnPojazdTankowanieIlosc2
            // 
            this.gridColumnPojazdTankowanieIlosc2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc2.Caption = "Ilość2";
            this.gridColumnPojazdTankowanieIlosc2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc2.FieldName = "Tankowanie2";
            this.gridColumnPojazdTankowanieIlosc2.Name = "gridColumnPojazdTankowanieIlosc2";
            this.gridColumnPojazdTankowanieIlosc2.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc2.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tankowanie2", "Σ={0:#,##0.###########}")});
            this.gridColumnPojazdTankowanieIlosc2.Visible = true;
            this.gridColumnPojazdTankowanieIlosc2.VisibleIndex = 1;
            // 
            // gridColumnPojazdTankowanieIlosc3
            // 
            this.gridColumnPojazdTankowanieIlosc3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc3.Caption = "Ilość3";
            this.gridColumnPojazdTankowanieIlosc3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc3.FieldName = "Tankowanie3";
            this.gridColumnPojazdTankowanieIlosc3.Name = "gridColumnPojazdTankowanieIlosc3";
            this.gridColumnPojazdTankowanieIlosc3.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc3.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tankowanie3", "Σ={0:#,##0.###########}")});
            this.gridColumnPojazdTankowanieIlosc3.Visible = true;
            this.gridColumnPojazdTankowanieIlosc3.VisibleIndex = 2;
            // 
            // gridColumnPojazdTankowaniePrzebieg
            // 
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowaniePrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowaniePrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdTankowaniePrzebieg.Name = "gridColumnPojazdTankowaniePrzebieg";
            this.gridColumnPojazdTankowaniePrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowaniePrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowaniePrzebieg.Visible = true;
            this.gridColumnPojazdTankowaniePrzebieg.VisibleIndex = 3;
            // 
            // gridColumnPojazdTankowanieDystans
            // 
            this.gridColumnPojazdTankowanieDystans.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieDystans.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieDystans.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieDystans.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieDystans.Caption = "Dystans";
            this.gridColumnPojazdTankowanieDystans.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowanieDystans.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieDystans.FieldName = "Dystans";
            this.gridColumnPojazdTankowanieDystans.Name = "gridColumnPojazdTankowanieDystans";
            this.gridColumnPojazdTankowanieDystans.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieDystans.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieDystans.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Dystans", "Σ={0:#,##0.###########}"),
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Max, "Dystans", "MAX={0:#,##0.###########}")});
            this.gridColumnPojazdTankowanieDystans.Visible = true;
            this.gridColumnPojazdTankowanieDystans.VisibleIndex = 4;
            // 
            // gridColumnPojazdTankowanieKwota
            // 
            this.gridColumnPojazdTankowanieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieKwota.Caption = "Kwota";
            this.gridColumnPojazdTankowanieKwota.FieldName = "LacznaKwotaWydatkowWyswietlana";
            this.gridColumnPojazdTankowanieKwota.Name = "gridColumnPojazdTankowanieKwota";
            this.gridColumnPojazdTankowanieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdTankowanieKwota.Visible = true;
            this.gridColumnPojazdTankowanieKwota.VisibleIndex = 5;
            // 
            // gridColumnPojazdTankowanieDataDodania
            // 
            this.gridColumnPojazdTankowanieDataDodania.Caption = "Data dodania";
            this.gridColumnPojazdTankowanieDataDodania.FieldName = "DataDodania";
            this.gridColumnPojazdTankowanieDataDodania.Name = "gridColumnPojazdTankowanieDataDodania";
            this.gridColumnPojazdTankowanieDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPojazdTankowanieDataDodania.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DataDodania", "{0}")});
            this.gridColumnPojazdTankowanieDataDodania.Visible = true;
            this.gridColumnPojazdTankowanieDataDodania.VisibleIndex = 6;
            // 
            // gridColumnPojazdTankowanieKomentarz
            // 
            this.gridColumnPojazdTankowanieKomentarz.Caption = "Komentarz";
            this.gridColumnPojazdTankowanieKomentarz.FieldName = "Komentarz";
            this.gridColumnPojazdTankowanieKomentarz.Name = "gridColumnPojazdTankowanieKomentarz";
            this.gridColumnPojazdTankowanieKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieKomentarz.Visible = true;
            this.gridColumnPojazdTankowanieKomentarz.VisibleIndex = 7;
            // 
            // gridColumnPojazdTankowanieMiejsceTankowania
            // 
            this.gridColumnPojazdTankowanieMiejsceTankowania.Caption = "Stacja paliw";
            this.gridColumnPojazdTankowanieMiejsceTankowania.FieldName = "StacjaPaliw";
            this.gridColumnPojazdTankowanieMiejsceTankowania.Name = "gridColumnPojazdTankowanieMiejsceTankowania";
            this.gridColumnPojazdTankowanieMiejsceTankowania.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieMiejsceTankowania.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieCena1
            // 
            this.gridColumnPojazdTankowanieCena1.Caption = "Cena1";
            this.gridColumnPojazdTankowanieCena1.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowanieCena1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieCena1.FieldName = "CenaPaliwa1";
            this.gridColumnPojazdTankowanieCena1.Name = "gridColumnPojazdTankowanieCena1";
            this.gridColumnPojazdTankowanieCena1.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieCena1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieCena2
            // 
            this.gridColumnPojazdTankowanieCena2.Caption = "Cena2";
            this.gridColumnPojazdTankowanieCena2.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowanieCena2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieCena2.FieldName = "CenaPaliwa2";
            this.gridColumnPojazdTankowanieCena2.Name = "gridColumnPojazdTankowanieCena2";
            this.gridColumnPojazdTankowanieCena2.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieCena2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieCena3
            // 
            this.gridColumnPojazdTankowanieCena3.Caption = "Cena3";
            this.gridColumnPojazdTankowanieCena3.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowanieCena3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieCena3.FieldName = "CenaPaliwa3";
            this.gridColumnPojazdTankowanieCena3.Name = "gridColumnPojazdTankowanieCena3";
            this.gridColumnPojazdTankowanieCena3.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieCena3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieL1
            // 
            this.gridColumnPojazdTankowanieL1.Caption = "Liczba 1";
            this.gridColumnPojazdTankowanieL1.FieldName = "KolumnaFloat1";
            this.gridColumnPojazdTankowanieL1.Name = "gridColumnPojazdTankowanieL1";
            this.gridColumnPojazdTankowanieL1.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieL1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieL2
            // 
            this.gridColumnPojazdTankowanieL2.Caption = "Liczba 2";
            this.gridColumnPojazdTankowanieL2.FieldName = "KolumnaFloat2";
            this.gridColumnPojazdTankowanieL2.Name = "gridColumnPojazdTankowanieL2";
            this.gridColumnPojazdTankowanieL2.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieL2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieL3
            // 
            this.gridColumnPojazdTankowanieL3.Caption = "Liczba 3";
            this.gridColumnPojazdTankowanieL3.FieldName = "KolumnaFloat3";
            this.gridColumnPojazdTankowanieL3.Name = "gridColumnPojazdTankowanieL3";
            this.gridColumnPojazdTankowanieL3.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieL3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieT1
            // 
            this.gridColumnPojazdTankowanieT1.Caption = "Tekst 1";
            this.gridColumnPojazdTankowanieT1.FieldName = "KolumnaString1";
            this.gridColumnPojazdTankowanieT1.Name = "gridColumnPojazdTankowanieT1";
            this.gridColumnPojazdTankowanieT1.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieT1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieT2
            // 
            this.gridColumnPojazdTankowanieT2.Caption = "Tekst 2";
            this.gridColumnPojazdTankowanieT2.FieldName = "KolumnaString2";
            this.gridColumnPojazdTankowanieT2.Name = "gridColumnPojazdTankowanieT2";
            this.gridColumnPojazdTankowanieT2.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieT2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnPojazdTankowanieT3
            // 
            this.gridColumnPojazdTankowanieT3.Caption = "Tekst 3";
            this.gridColumnPojazdTankowanieT3.FieldName = "KolumnaString3";
            this.gridColumnPojazdTankowanieT3.Name = "gridColumnPojazdTankowanieT3";
            this.gridColumnPojazdTankowanieT3.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieT3.OptionsColumn.ReadOnly = true;
            // 
            // naprawyXtraTabPage
            // 
            this.naprawyXtraTabPage.Controls.Add(this.serwisyGridControl);
            this.naprawyXtraTabPage.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.klucz_16x16;
            this.naprawyXtraTabPage.Name = "naprawyXtraTabPage";
            this.naprawyXtraTabPage.Size = new System.Drawing.Size(668, 559);
            this.naprawyXtraTabPage.Text = "Serwis";
            // 
            // ubezpieczeniaXtraTabPage
            // 
            this.ubezpieczeniaXtraTabPage.Controls.Add(this.ubezpieczeniaGridControl);
            this.ubezpieczeniaXtraTabPage.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.tarcza_16x16;
            this.ubezpieczeniaXtraTabPage.Name = "ubezpieczeniaXtraTabPage";
            this.ubezpieczeniaXtraTabPage.Size = new System.Drawing.Size(668, 559);
            this.ubezpieczeniaXtraTabPage.Text = "Ubezpieczenia";
            // 
            // przegladyXtraTabPage
            // 
            this.przegladyXtraTabPage.Controls.Add(this.przegladyGridControl);
            this.przegladyXtraTabPage.Image = ((System.Drawing.Image)(resources.GetObject("przegladyXtraTabPage.Image")));
            this.przegladyXtraTabPage.Name = "przegladyXtraTabPage";
            this.przegladyXtraTabPage.Size = new System.Drawing.Size(668, 559);
            this.przegladyXtraTabPage.Text = "Przeglądy";
            // 
            // inneKosztyXtraTabPage
            // 
            this.inneKosztyXtraTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.inneKosztyXtraTabPage.Controls.Add(this.tableLayoutPanelPlatnosci);
            this.inneKosztyXtraTabPage.Image = ((System.Drawing.Image)(resources.GetObject("inneKosztyXtraTabPage.Image")));
            this.inneKosztyXtraTabPage.Name = "inneKosztyXtraTabPage";
            this.inneKosztyXtraTabPage.Size = new System.Drawing.Size(668, 559);
            this.inneKosztyXtraTabPage.Text = "Inne koszty";
            this.inneKosztyXtraTabPage.BackColorChanged += new System.EventHandler(this.inneKosztyXtraTabPage_BackColorChanged);
            // 
            // tableLayoutPanelPlatnosci
            // 
            this.tableLayoutPanelPlatnosci.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanelPlatnosci.BackgroundImage")));
            this.tableLayoutPanelPlatnosci.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tableLayoutPanelPlatnosci.ColumnCount = 1;
            this.tableLayoutPanelPlatnosci.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPlatnosci.Controls.Add(this.tableLayoutPanelPlatnosciPzyciskiFiltrow, 0, 0);
            this.tableLayoutPanelPlatnosci.Controls.Add(this.gridControlPlatnosci, 0, 1);
            this.tableLayoutPanelPlatnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPlatnosci.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPlatnosci.Name = "tableLayoutPanelPlatnosci";
            this.tableLayoutPanelPlatnosci.RowCount = 2;
            this.tableLayoutPanelPlatnosci.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPlatnosci.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPlatnosci.Size = new System.Drawing.Size(668, 559);
            this.tableLayoutPanelPlatnosci.TabIndex = 4;
            // 
            // tableLayoutPanelPlatnosciPzyciskiFiltrow
            // 
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.AutoSize = true;
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnCount = 7;
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Add(this.simpleButton_WszystkiePlatnosci, 0, 0);
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Add(this.checkButtonWydatki, 1, 0);
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Add(this.checkButtonPrzychody, 2, 0);
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Add(this.simpleButtonAnalizuj, 6, 0);
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Name = "tableLayoutPanelPlatnosciPzyciskiFiltrow";
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.RowCount = 1;
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.Size = new System.Drawing.Size(668, 34);
            this.tableLayoutPanelPlatnosciPzyciskiFiltrow.TabIndex = 2;
            // 
            // simpleButton_WszystkiePlatnosci
            // 
            this.simpleButton_WszystkiePlatnosci.AutoSize = true;
            this.simpleButton_WszystkiePlatnosci.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_WszystkiePlatnosci.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.filter_delete_16x16;
            this.simpleButton_WszystkiePlatnosci.Location = new System.Drawing.Point(3, 3);
            this.simpleButton_WszystkiePlatnosci.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.simpleButton_WszystkiePlatnosci.Name = "simpleButton_WszystkiePlatnosci";
            this.simpleButton_WszystkiePlatnosci.Padding = new System.Windows.Forms.Padding(3);
            this.simpleButton_WszystkiePlatnosci.Size = new System.Drawing.Size(82, 28);
            this.simpleButton_WszystkiePlatnosci.TabIndex = 0;
            this.simpleButton_WszystkiePlatnosci.Tag = "Wszystkie";
            this.simpleButton_WszystkiePlatnosci.Text = "Wszystkie";
            this.simpleButton_WszystkiePlatnosci.Click += new System.EventHandler(this.simpleButton_WszystkiePlatnosci_Click);
            // 
            // checkButtonWydatki
            // 
            this.checkButtonWydatki.AutoSize = true;
            this.checkButtonWydatki.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkButtonWydatki.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.minus_16x16;
            this.checkButtonWydatki.Location = new System.Drawing.Point(98, 3);
            this.checkButtonWydatki.Name = "checkButtonWydatki";
            this.checkButtonWydatki.Padding = new System.Windows.Forms.Padding(3);
            this.checkButtonWydatki.Size = new System.Drawing.Size(73, 28);
            this.checkButtonWydatki.TabIndex = 1;
            this.checkButtonWydatki.Tag = "Wydatek";
            this.checkButtonWydatki.Text = "Wydatki";
            this.checkButtonWydatki.CheckedChanged += new System.EventHandler(this.checkButtonWydatki_CheckedChanged);
            // 
            // checkButtonPrzychody
            // 
            this.checkButtonPrzychody.AutoSize = true;
            this.checkButtonPrzychody.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkButtonPrzychody.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.add_16x16;
            this.checkButtonPrzychody.Location = new System.Drawing.Point(177, 3);
            this.checkButtonPrzychody.Name = "checkButtonPrzychody";
            this.checkButtonPrzychody.Padding = new System.Windows.Forms.Padding(3);
            this.checkButtonPrzychody.Size = new System.Drawing.Size(84, 28);
            this.checkButtonPrzychody.TabIndex = 2;
            this.checkButtonPrzychody.Tag = "Przychod";
            this.checkButtonPrzychody.Text = "Przychody";
            this.checkButtonPrzychody.CheckedChanged += new System.EventHandler(this.checkButtonPrzychody_CheckedChanged);
            // 
            // simpleButtonAnalizuj
            // 
            this.simpleButtonAnalizuj.AutoSize = true;
            this.simpleButtonAnalizuj.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButtonAnalizuj.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.analiza_16x16;
            this.simpleButtonAnalizuj.Location = new System.Drawing.Point(594, 3);
            this.simpleButtonAnalizuj.Name = "simpleButtonAnalizuj";
            this.simpleButtonAnalizuj.Padding = new System.Windows.Forms.Padding(3);
            this.simpleButtonAnalizuj.Size = new System.Drawing.Size(71, 28);
            this.simpleButtonAnalizuj.TabIndex = 3;
            this.simpleButtonAnalizuj.Text = "Analizuj";
            this.simpleButtonAnalizuj.Click += new System.EventHandler(this.simpleButtonAnalizuj_Click);
            // 
            // gridControlPlatnosci
            // 
            this.gridControlPlatnosci.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlPlatnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPlatnosci.Location = new System.Drawing.Point(0, 34);
            this.gridControlPlatnosci.MainView = this.gridViewPlatnosci;
            this.gridControlPlatnosci.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlPlatnosci.Name = "gridControlPlatnosci";
            this.gridControlPlatnosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rodzajPlatnosciRepositoryItemImageComboBox});
            this.gridControlPlatnosci.ShowOnlyPredefinedDetails = true;
            this.gridControlPlatnosci.Size = new System.Drawing.Size(668, 525);
            this.gridControlPlatnosci.TabIndex = 3;
            this.gridControlPlatnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlatnosci});
            // 
            // gridViewPlatnosci
            // 
            this.gridViewPlatnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.rodzajPlatnoscGridColumn,
            this.kategoriaPlatnoscGridColumn,
            this.kwotaPlatnoscGridColumn,
            this.kwotaLiczbaPlatnoscGridColumn,
            this.oszczednoscPlatnoscGridColumn,
            this.dataPlatnoscGridColumn,
            this.komentarzPlatnoscGridColumn,
            this.osobaPlatnoscGridColumn,
            this.grupaKategoriiPlatnoscGridColumn,
            this.rokPlatnoscGridColumn,
            this.okresPlatnoscGridColumn,
            this.nrOkresuPlatnoscGridColumn});
            this.gridViewPlatnosci.GridControl = this.gridControlPlatnosci;
            this.gridViewPlatnosci.Name = "gridViewPlatnosci";
            this.gridViewPlatnosci.OptionsView.ShowFooter = true;
            this.gridViewPlatnosci.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewPlatnosci_CustomDrawFooterCell);
            this.gridViewPlatnosci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewPlatnosci_PopupMenuShowing);
            this.gridViewPlatnosci.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewPlatnosci_CustomSummaryCalculate);
            this.gridViewPlatnosci.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPlatnosci_FocusedRowChanged);
            this.gridViewPlatnosci.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewPlatnosci_CustomColumnSort);
            this.gridViewPlatnosci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewPlatnosci_KeyDown);
            this.gridViewPlatnosci.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewPlatnosci_MouseUp);
            this.gridViewPlatnosci.DoubleClick += new System.EventHandler(this.gridViewPlatnosci_DoubleClick);
            this.gridViewPlatnosci.RowCountChanged += new System.EventHandler(this.gridViewPlatnosci_RowCountChanged);
            // 
            // rodzajPlatnoscGridColumn
            // 
            this.rodzajPlatnoscGridColumn.Caption = "Rodzaj";
            this.rodzajPlatnoscGridColumn.ColumnEdit = this.rodzajPlatnosciRepositoryItemImageComboBox;
            this.rodzajPlatnoscGridColumn.FieldName = "RodzajPlatnosci";
            this.rodzajPlatnoscGridColumn.MinWidth = 30;
            this.rodzajPlatnoscGridColumn.Name = "rodzajPlatnoscGridColumn";
            this.rodzajPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.rodzajPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.rodzajPlatnoscGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RodzajPlatnosci", "{0}")});
            this.rodzajPlatnoscGridColumn.Visible = true;
            this.rodzajPlatnoscGridColumn.VisibleIndex = 0;
            this.rodzajPlatnoscGridColumn.Width = 30;
            // 
            // rodzajPlatnosciRepositoryItemImageComboBox
            // 
            this.rodzajPlatnosciRepositoryItemImageComboBox.AutoHeight = false;
            this.rodzajPlatnosciRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rodzajPlatnosciRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rodzajPlatnosciRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0)});
            this.rodzajPlatnosciRepositoryItemImageComboBox.Name = "rodzajPlatnosciRepositoryItemImageComboBox";
            this.rodzajPlatnosciRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.rodzajPlatnosciRepositoryItemImageComboBox.SmallImages = this.imageCollectionPlatnosci;
            // 
            // imageCollectionPlatnosci
            // 
            this.imageCollectionPlatnosci.ImageSize = new System.Drawing.Size(10, 10);
            this.imageCollectionPlatnosci.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionPlatnosci.ImageStream")));
            // 
            // kategoriaPlatnoscGridColumn
            // 
            this.kategoriaPlatnoscGridColumn.Caption = "Kategoria";
            this.kategoriaPlatnoscGridColumn.FieldName = "NazwaKategorii";
            this.kategoriaPlatnoscGridColumn.Name = "kategoriaPlatnoscGridColumn";
            this.kategoriaPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kategoriaPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kategoriaPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kategoriaPlatnoscGridColumn.Visible = true;
            this.kategoriaPlatnoscGridColumn.VisibleIndex = 1;
            // 
            // kwotaPlatnoscGridColumn
            // 
            this.kwotaPlatnoscGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.kwotaPlatnoscGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kwotaPlatnoscGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.kwotaPlatnoscGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kwotaPlatnoscGridColumn.Caption = "Kwota";
            this.kwotaPlatnoscGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaPlatnoscGridColumn.Name = "kwotaPlatnoscGridColumn";
            this.kwotaPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kwotaPlatnoscGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaPlatnoscGridColumn.Visible = true;
            this.kwotaPlatnoscGridColumn.VisibleIndex = 2;
            // 
            // kwotaLiczbaPlatnoscGridColumn
            // 
            this.kwotaLiczbaPlatnoscGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.kwotaLiczbaPlatnoscGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kwotaLiczbaPlatnoscGridColumn.AppearanceHeader.Options.UseTextOptions = true;
        }
    }
}
