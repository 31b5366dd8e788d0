namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunOsobe
    {
        private void InitializeComponentPart8()
        {
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladPrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdPrzegladPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdPrzegladPrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdPrzegladPrzebieg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdPrzegladPrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdPrzegladPrzebieg.Name = "gridColumnPojazdPrzegladPrzebieg";
            this.gridColumnPojazdPrzegladPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladPrzebieg.Visible = true;
            this.gridColumnPojazdPrzegladPrzebieg.VisibleIndex = 5;
            // 
            // gridColumnPojazdPrzegladKomentarz
            // 
            this.gridColumnPojazdPrzegladKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdPrzegladKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdPrzegladKomentarz.Caption = "Komentarz";
            this.gridColumnPojazdPrzegladKomentarz.ColumnEdit = this.repositoryItemMemoEdit5;
            this.gridColumnPojazdPrzegladKomentarz.FieldName = "Komentarz";
            this.gridColumnPojazdPrzegladKomentarz.Name = "gridColumnPojazdPrzegladKomentarz";
            this.gridColumnPojazdPrzegladKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzegladKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzegladKomentarz.Visible = true;
            this.gridColumnPojazdPrzegladKomentarz.VisibleIndex = 6;
            // 
            // xtraTabPageNotatki
            // 
            this.xtraTabPageNotatki.Controls.Add(this.gridControlNotatki);
            this.xtraTabPageNotatki.Name = "xtraTabPageNotatki";
            this.xtraTabPageNotatki.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPageNotatki.Text = "Notatki";
            // 
            // gridControlNotatki
            // 
            this.gridControlNotatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNotatki.Location = new System.Drawing.Point(0, 0);
            this.gridControlNotatki.MainView = this.gridViewNotatki;
            this.gridControlNotatki.Name = "gridControlNotatki";
            this.gridControlNotatki.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1});
            this.gridControlNotatki.ShowOnlyPredefinedDetails = true;
            this.gridControlNotatki.Size = new System.Drawing.Size(372, 178);
            this.gridControlNotatki.TabIndex = 1;
            this.gridControlNotatki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotatki});
            // 
            // gridViewNotatki
            // 
            this.gridViewNotatki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTrescNotatki});
            this.gridViewNotatki.GridControl = this.gridControlNotatki;
            this.gridViewNotatki.Name = "gridViewNotatki";
            this.gridViewNotatki.OptionsCustomization.AllowRowSizing = true;
            this.gridViewNotatki.OptionsView.RowAutoHeight = true;
            this.gridViewNotatki.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnTrescNotatki
            // 
            this.gridColumnTrescNotatki.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTrescNotatki.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumnTrescNotatki.Caption = "Treść";
            this.gridColumnTrescNotatki.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.gridColumnTrescNotatki.FieldName = "Tresc";
            this.gridColumnTrescNotatki.Name = "gridColumnTrescNotatki";
            this.gridColumnTrescNotatki.OptionsColumn.AllowEdit = false;
            this.gridColumnTrescNotatki.OptionsColumn.ReadOnly = true;
            this.gridColumnTrescNotatki.Visible = true;
            this.gridColumnTrescNotatki.VisibleIndex = 0;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemRichTextEdit1.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit1.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemRichTextEdit1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit1.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemRichTextEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemRichTextEdit1.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // checkEditUsunZalaczniki
            // 
            this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(566, 346);
            this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
            this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
            this.checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
            this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
            this.checkEditUsunZalaczniki.TabIndex = 6;
            // 
            // FormUsunOsobe
            // 
            this.ClientSize = new System.Drawing.Size(744, 462);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 400);
            this.Name = "FormUsunOsobe";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń osobę";
            this.Load += new System.EventHandler(this.FormUsunOsobe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.wydatkiXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            this.przychodyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
            this.przelewyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).EndInit();
            this.planowaneWydatkiXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.planowanePrzychodyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).EndInit();
            this.zleceniaStaleWydatkowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridView)).EndInit();
            this.zleceniaStalePrzychodowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStalePrzychodowGridView)).EndInit();
            this.zleceniaStalePrzelewowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzelOszczGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zlecStalPrzelOszczGridView)).EndInit();
            this.historiaZlecenStalychXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).EndInit();
            this.lokatyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).EndInit();
            this.historiaOperacjiXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.wydarzeniaXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridView)).EndInit();
            this.paragonyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.managerParagonowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.managerParagonowGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatekDlaParagonuRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paragonPustyRepositoryItemButtonEdit)).EndInit();
            this.korektyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridView)).EndInit();
            this.wierzytelnosciXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).EndInit();
            this.wierzytelnosciHistoriaSplatXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistoriaSplatWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoriaSplatWierzytelnosci)).EndInit();
            this.aktywaXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAktywa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAktywa)).EndInit();
            this.nieruchomosciXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControNieruchomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNieruchomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.inwentarzXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInwentaryzacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInwentaryzacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewInwentaryzacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.xtraTabPageOdczytyLicznikow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWskazaniaLicznikow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWskazaniaLicznikow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTypyLicznikow)).EndInit();
            this.xtraTabPageNieruchomosciRemonty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNieruchomosciRemonty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNieruchomosciRemonty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditZalacznik)).EndInit();
            this.xtraTabPageNieruchomosciUbezpieczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNieruchomosciUbezpieczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNieruchomosciUbezpieczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            this.xtraTabPagePojazdy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojazdyGridView)).EndInit();
            this.xtraTabPagePojazdyTankowania.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tankowaniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tankowaniaGridView)).EndInit();
            this.xtraTabPagePojazdySerwisy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serwisyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.xtraTabPagePojazdyUbezpieczenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubezpieczeniaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            this.xtraTabPagePojazdyPrzeglady.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przegladyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przegladyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            this.xtraTabPageNotatki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotatki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotatki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
