namespace BeltaNix.FinanseDomowe2.Okna
{
    using System.ComponentModel;

    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraLayout;

    public partial class FormSynchronizacha
    {

        #region Metody

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSynchronizacha));

            // 
            // layoutViewWysylanie
            // 
            this.layoutViewWysylanie.OptionsFilter.AllowMRUFilterList = false;
            this.layoutViewWysylanie.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.layoutViewWysylanie.OptionsFind.AllowFindPanel = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.EnableCarouselModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.EnableColumnModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.EnableCustomizeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.EnableMultiColumnModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.EnableMultiRowModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.EnablePanButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.EnableRowModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.EnableSingleModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.ShowCarouselModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.ShowColumnModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.ShowCustomizeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.ShowMultiColumnModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.ShowMultiRowModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.ShowPanButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.ShowRowModeButton = false;
            this.layoutViewWysylanie.OptionsHeaderPanel.ShowSingleModeButton = false;
            this.layoutViewWysylanie.OptionsMultiRecordMode.MaxCardColumns = 1;
            this.layoutViewWysylanie.OptionsView.CardArrangeRule = DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule.AllowPartialCards;
            this.layoutViewWysylanie.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutViewWysylanie.OptionsView.DefaultColumnCount = 1;
            this.layoutViewWysylanie.OptionsView.ShowHeaderPanel = false;
            this.layoutViewWysylanie.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutViewWysylanie.TemplateCard = this.layoutViewCard1;
            this.layoutViewWysylanie.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventHandler(this.layoutView_CustomDrawCardCaption);
            this.layoutViewWysylanie.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.layoutView_CustomColumnDisplayText);

            // 
            // layoutViewColumnOdIdUrzadzenia
            // 
            this.layoutViewColumnOdIdUrzadzenia.Caption = "Odbiorca danych";
            this.layoutViewColumnOdIdUrzadzenia.FieldName = "IdentyfikatorDo";
            this.layoutViewColumnOdIdUrzadzenia.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumnOdIdUrzadzenia.Name = "layoutViewColumnOdIdUrzadzenia";
            this.layoutViewColumnOdIdUrzadzenia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdIdUrzadzenia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnOdIdUrzadzenia.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnOdIdUrzadzenia.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnOdIdUrzadzenia.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;

            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 217;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(316, 26);
            this.layoutViewField_layoutViewColumn1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(88, 13);

            // 
            // layoutViewColumnOdRozmiarDanych
            // 
            this.layoutViewColumnOdRozmiarDanych.Caption = "Ilość danych";
            this.layoutViewColumnOdRozmiarDanych.FieldName = "RozmiarDanych";
            this.layoutViewColumnOdRozmiarDanych.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumnOdRozmiarDanych.Name = "layoutViewColumnOdRozmiarDanych";
            this.layoutViewColumnOdRozmiarDanych.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnOdRozmiarDanych.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdRozmiarDanych.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnOdRozmiarDanych.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnOdRozmiarDanych.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnOdRozmiarDanych.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;

            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 217;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 26);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(316, 26);
            this.layoutViewField_layoutViewColumn2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(88, 13);

            // 
            // layoutViewColumnOdStatus
            // 
            this.layoutViewColumnOdStatus.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnOdStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutViewColumnOdStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumnOdStatus.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutViewColumnOdStatus.Caption = "Status";
            this.layoutViewColumnOdStatus.ColumnEdit = this.repositoryItemMemoEditStatusWysylania;
            this.layoutViewColumnOdStatus.FieldName = "StatusWysylania";
            this.layoutViewColumnOdStatus.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumnOdStatus.Name = "layoutViewColumnOdStatus";
            this.layoutViewColumnOdStatus.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnOdStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdStatus.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnOdStatus.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnOdStatus.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnOdStatus.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdStatus.ShowButtonMode = ShowButtonModeEnum.ShowAlways;

            // 
            // repositoryItemMemoEditStatusWysylania
            // 
            this.repositoryItemMemoEditStatusWysylania.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEditStatusWysylania.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEditStatusWysylania.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEditStatusWysylania.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEditStatusWysylania.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEditStatusWysylania.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEditStatusWysylania.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEditStatusWysylania.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEditStatusWysylania.Name = "repositoryItemMemoEditStatusWysylania";
            this.repositoryItemMemoEditStatusWysylania.ReadOnly = true;

            // 
            // layoutViewField_layoutViewColumn3
            // 
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 178;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(132, 52);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(184, 80);
            this.layoutViewField_layoutViewColumn3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn3.TextVisible = false;

            // 
            // layoutViewColumnOdDataGodzinaRozpoczecia
            // 
            this.layoutViewColumnOdDataGodzinaRozpoczecia.Caption = "Data rozpoczęcia";
            this.layoutViewColumnOdDataGodzinaRozpoczecia.FieldName = "DataRozpoczecia";
            this.layoutViewColumnOdDataGodzinaRozpoczecia.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumnOdDataGodzinaRozpoczecia.Name = "layoutViewColumnOdDataGodzinaRozpoczecia";
            this.layoutViewColumnOdDataGodzinaRozpoczecia.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnOdDataGodzinaRozpoczecia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdDataGodzinaRozpoczecia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnOdDataGodzinaRozpoczecia.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnOdDataGodzinaRozpoczecia.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnOdDataGodzinaRozpoczecia.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;

            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 217;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 132);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(316, 26);
            this.layoutViewField_layoutViewColumn4.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(88, 13);

            // 
            // layoutViewColumnOdPostep
            // 
            this.layoutViewColumnOdPostep.Caption = "Postęp";
            this.layoutViewColumnOdPostep.ColumnEdit = this.repositoryItemProgressBarWysylanie;
            this.layoutViewColumnOdPostep.FieldName = "Postep";
            this.layoutViewColumnOdPostep.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.layoutViewColumnOdPostep.Name = "layoutViewColumnOdPostep";
            this.layoutViewColumnOdPostep.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnOdPostep.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdPostep.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnOdPostep.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnOdPostep.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnOdPostep.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;

            // 
            // repositoryItemProgressBarWysylanie
            // 
            this.repositoryItemProgressBarWysylanie.Name = "repositoryItemProgressBarWysylanie";

            // 
            // layoutViewField_layoutViewColumn1_1
            // 
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 217;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 158);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(316, 22);
            this.layoutViewField_layoutViewColumn1_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(88, 13);

            // 
            // layoutViewColumnOdDataGodzinaZakonczenia
            // 
            this.layoutViewColumnOdDataGodzinaZakonczenia.Caption = "Data zakończenia";
            this.layoutViewColumnOdDataGodzinaZakonczenia.FieldName = "DataZakonczenia";
            this.layoutViewColumnOdDataGodzinaZakonczenia.LayoutViewField = this.layoutViewField_layoutViewColumn2_1;
            this.layoutViewColumnOdDataGodzinaZakonczenia.Name = "layoutViewColumnOdDataGodzinaZakonczenia";
            this.layoutViewColumnOdDataGodzinaZakonczenia.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnOdDataGodzinaZakonczenia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdDataGodzinaZakonczenia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnOdDataGodzinaZakonczenia.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnOdDataGodzinaZakonczenia.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnOdDataGodzinaZakonczenia.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;

            // 
            // layoutViewField_layoutViewColumn2_1
            // 
            this.layoutViewField_layoutViewColumn2_1.EditorPreferredWidth = 217;
            this.layoutViewField_layoutViewColumn2_1.Location = new System.Drawing.Point(0, 180);
            this.layoutViewField_layoutViewColumn2_1.Name = "layoutViewField_layoutViewColumn2_1";
            this.layoutViewField_layoutViewColumn2_1.Size = new System.Drawing.Size(316, 26);
            this.layoutViewField_layoutViewColumn2_1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn2_1.TextSize = new System.Drawing.Size(88, 13);

            // 
            // layoutViewColumnOdStatusIkona
            // 
            this.layoutViewColumnOdStatusIkona.Caption = "Status";
            this.layoutViewColumnOdStatusIkona.ColumnEdit = this.repositoryItemImageComboBoxStatusWysylania;
            this.layoutViewColumnOdStatusIkona.FieldName = "StatusWysylania";
            this.layoutViewColumnOdStatusIkona.LayoutViewField = this.layoutViewField_layoutViewColumn1_2;
            this.layoutViewColumnOdStatusIkona.Name = "layoutViewColumnOdStatusIkona";
            this.layoutViewColumnOdStatusIkona.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnOdStatusIkona.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdStatusIkona.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnOdStatusIkona.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnOdStatusIkona.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnOdStatusIkona.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnOdStatusIkona.ShowButtonMode = ShowButtonModeEnum.ShowAlways;

            // 
            // repositoryItemImageComboBoxStatusWysylania
            // 
            this.repositoryItemImageComboBoxStatusWysylania.AutoHeight = false;
            this.repositoryItemImageComboBoxStatusWysylania.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.repositoryItemImageComboBoxStatusWysylania.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxStatusWysylania.Name = "repositoryItemImageComboBoxStatusWysylania";
            this.repositoryItemImageComboBoxStatusWysylania.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBoxStatusWysylania.SmallImages = this.imageCollectionStatusWysylania;
            // 
            // imageCollectionStatusWysylania
            // 
            this.imageCollectionStatusWysylania.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionStatusWysylania.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStatusWysylania.ImageStream")));
            this.imageCollectionStatusWysylania.Images.SetKeyName(0, "BrakDanych");
            this.imageCollectionStatusWysylania.Images.SetKeyName(1, "GotowaDoWyslania");
            this.imageCollectionStatusWysylania.Images.SetKeyName(2, "ZaDuzoDanych");
            this.imageCollectionStatusWysylania.Images.SetKeyName(3, "WTrakcieWysylanie");
            this.imageCollectionStatusWysylania.Images.SetKeyName(4, "Blad");
            this.imageCollectionStatusWysylania.Images.SetKeyName(5, "Sukces");

            // 
            // layoutViewField_layoutViewColumn1_2
            // 
            this.layoutViewField_layoutViewColumn1_2.EditorPreferredWidth = 35;
            this.layoutViewField_layoutViewColumn1_2.Location = new System.Drawing.Point(0, 52);
            this.layoutViewField_layoutViewColumn1_2.MaxSize = new System.Drawing.Size(0, 80);
            this.layoutViewField_layoutViewColumn1_2.MinSize = new System.Drawing.Size(92, 80);
            this.layoutViewField_layoutViewColumn1_2.Name = "layoutViewField_layoutViewColumn1_2";
            this.layoutViewField_layoutViewColumn1_2.Size = new System.Drawing.Size(132, 80);
            this.layoutViewField_layoutViewColumn1_2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1_2.TextSize = new System.Drawing.Size(88, 13);

            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn3,
            this.layoutViewField_layoutViewColumn4,
            this.layoutViewField_layoutViewColumn1_1,
            this.layoutViewField_layoutViewColumn2_1,
            this.layoutViewField_layoutViewColumn1_2});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.FontSizeDelta = 2;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel5.SetColumnSpan(this.labelControl7, 3);
            this.labelControl7.Location = new System.Drawing.Point(3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(521, 17);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Wysyłanie danych z tego urządzenia";
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel5.SetColumnSpan(this.labelControl9, 3);
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(3, 306);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(521, 65);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = resources.GetString("labelControl9.Text");

            // 
            // wizardPageDaneOdebrane
            // 
            this.wizardPageDaneOdebrane.DescriptionText = "";
            this.wizardPageDaneOdebrane.Name = "wizardPageDaneOdebrane";
            this.wizardPageDaneOdebrane.Size = new System.Drawing.Size(1066, 440);
            this.wizardPageDaneOdebrane.Text = "Dane pobrane z pozostałych urządzeń";

            // 
            // FormSynchronizacha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 599);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "FormSynchronizacha";
            this.Text = "Synchronizacja";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSynchronizacha_FormClosed);
            this.Shown += new System.EventHandler(this.FormSynchronizacha_Shown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pan_DolnePrzyciski, 0);
            this.Controls.SetChildIndex(this.group_Zawartosc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPageWyborDanych.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionZakladki)).EndInit();
            this.xtraTabPageWydatki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPageWyborWydatkow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborWydatkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborWydatkow)).EndInit();
            this.xtraTabPageWyborZlecenStalychWyd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborZlecStalWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborZlecStalWyd)).EndInit();
            this.xtraTabPageWyborHistZlecenStalychWyd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborHistZlecStalWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborHistZlecStalWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtraTabPageWyborPlanWyd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPlanWyd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPlanWyd)).EndInit();
            this.xtraTabPageWyborOgraniczenWydatkow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborOgraniczenWydatkow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborOgraniczenWydatkow)).EndInit();
            this.xtraTabPagePrzychody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPageWyborPrzychodow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPrzychodow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPrzychodow)).EndInit();
            this.xtraTabPageWyborZlecenStalychPrzych.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborZlecStalPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborZlecStalPrzych)).EndInit();
            this.xtraTabPageWyborHistZlecenStalychPrzych.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborHistZlecStalPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborHistZlecStalPrzych)).EndInit();
            this.xtraTabPageWyborPlanPrzych.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPlanPrzych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPlanPrzych)).EndInit();
            this.xtraTabPageWyborSzacowanychPrzychodow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborSzacowanychPrzychodow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborSzacowanychPrzychodow)).EndInit();
            this.xtraTabPagePrzelewy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageWyborPrzelewow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPrzel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPrzel)).EndInit();
            this.xtraTabPageWyborZlecenStalychPrzelewow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborZlecStalPrzel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborZlecStalPrzel)).EndInit();
            this.xtraTabPageWyborHistZlecenStalychPrzelewow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborHistZlecStalPrzel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborHistZlecStalPrzel)).EndInit();
            this.xtraTabPageWyborLokat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborLokat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborLokat)).EndInit();
            this.xtraTabPageWyborAktywow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborAktywow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborAktywow)).EndInit();
            this.xtraTabPageWierzytelnosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).EndInit();
            this.xtraTabControl6.ResumeLayout(false);
            this.xtraTabPageWyborWierzytelnosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborWierzytelnosci)).EndInit();
            this.xtraTabPageWyborSplatWierzytelnosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborSplatWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborSplatWierzytelnosci)).EndInit();
            this.xtraTabPageNieruchomosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.xtraTabPageWyborNieruchomosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosci)).EndInit();
            this.xtraTabPageWyborNieruchomosciLiczniki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosciLiczniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosciLiczniki)).EndInit();
            this.xtraTabPageWyborNieruchomosciInwenarz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosciInwenarz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosciInwenarz)).EndInit();
            this.xtraTabPageWyborNieruchomosciUbezpieczen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosciUbezpieczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosciUbezpieczenia)).EndInit();
            this.xtraTabPageWyborNieruchomosciRemonty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNieruchomosciRemonty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNieruchomosciRemonty)).EndInit();
            this.xtraTabPagePojazdy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            this.xtraTabControl5.ResumeLayout(false);
            this.xtraTabPageWyborPojazdow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdow)).EndInit();
            this.xtraTabPageWyborPojazdowTankowania.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdowTankowania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdowTankowania)).EndInit();
            this.xtraTabPageWyborPojazdowSerwisy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdowSerwisy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdowSerwisy)).EndInit();
            this.xtraTabPageWyborPojazdowUbezpieczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdowUbezpieczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdowUbezpieczenia)).EndInit();
            this.xtraTabPageWyborPojazdowPrzeglady.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborPojazdowPrzeglady)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborPojazdowPrzeglady)).EndInit();
            this.xtraTabPageWyborDokumentow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborDokumentow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborDokumentow)).EndInit();
            this.xtraTabPageWyborKorektOszcz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborKorektOszcz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborKorektOszcz)).EndInit();
            this.xtraTabPageWyborParagonow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborParagonow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborParagonow)).EndInit();
            this.xtraTabPageWyborNotatek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWyborNotatek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWyborNotatek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuZaznacz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOdznacz)).EndInit();
            this.wizardPageParowanieUrzadzen.ResumeLayout(false);
            this.tableLayoutPanelParowanieUrzadzen.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdUrzadzenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHaslo.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUrzadzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUrzadzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.wizardPageWysylanieOdbieranie.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPobieranie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewPobieranie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditStatusPobierania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarPobieranie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatusPobierania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatusPobierania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWysylanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewWysylanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditStatusWysylania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarWysylanie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatusWysylania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatusWysylania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
