/*
 * Sets up a read-only grid of loan repayment history and the dialog's window properties, then ends
 * batch initialization of the form's controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraSplashScreen;

using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunDlug : BazoweOknoOKCancel, IOknoUsunDlugView, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// EndInit and ResumeLayout come last so each control applies its settings and lays out
        /// once, after all its properties are set.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.wierzytelnosciHistoriaSplatXtraTabPage.Text = "Historia spłat wierzytelności";
            // 
            // gridControlHistoriaSplatWierzytelnosci
            // 
            this.gridControlHistoriaSplatWierzytelnosci.Dock = DockStyle.Fill;
            this.gridControlHistoriaSplatWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlHistoriaSplatWierzytelnosci.MainView = this.gridViewHistoriaSplatWierzytelnosci;
            this.gridControlHistoriaSplatWierzytelnosci.Name = "gridControlHistoriaSplatWierzytelnosci";
            this.gridControlHistoriaSplatWierzytelnosci.ShowOnlyPredefinedDetails = true;
            this.gridControlHistoriaSplatWierzytelnosci.Size = new System.Drawing.Size(372, 178);
            this.gridControlHistoriaSplatWierzytelnosci.TabIndex = 1;
            this.gridControlHistoriaSplatWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistoriaSplatWierzytelnosci});
            // 
            // gridViewHistoriaSplatWierzytelnosci
            // 
            this.gridViewHistoriaSplatWierzytelnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHSWid,
            this.gridColumnHSWKomuPozyczono,
            this.gridColumnHSWKwotaZwrocona,
            this.gridColumnHSWDataZwrotu,
            this.gridColumnHSWOsoba,
            this.gridColumnHSWKwotaPozyczona,
            this.gridColumnHSWKomentarz});
            this.gridViewHistoriaSplatWierzytelnosci.GridControl = this.gridControlHistoriaSplatWierzytelnosci;
            this.gridViewHistoriaSplatWierzytelnosci.Name = "gridViewHistoriaSplatWierzytelnosci";
            this.gridViewHistoriaSplatWierzytelnosci.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnHSWid
            // 
            this.gridColumnHSWid.Caption = "ID";
            this.gridColumnHSWid.FieldName = "ID";
            this.gridColumnHSWid.Name = "gridColumnHSWid";
            this.gridColumnHSWid.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWid.OptionsColumn.AllowFocus = false;
            this.gridColumnHSWid.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHSWid.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnHSWid.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHSWid.OptionsColumn.AllowMove = false;
            this.gridColumnHSWid.OptionsColumn.AllowShowHide = false;
            this.gridColumnHSWid.OptionsColumn.AllowSize = false;
            this.gridColumnHSWid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHSWid.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnHSWid.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWid.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnHSWid.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnHSWid.OptionsColumn.TabStop = false;
            // 
            // gridColumnHSWKomuPozyczono
            // 
            this.gridColumnHSWKomuPozyczono.Caption = "Komu pożyczono";
            this.gridColumnHSWKomuPozyczono.FieldName = "KomuPozyczono";
            this.gridColumnHSWKomuPozyczono.Name = "gridColumnHSWKomuPozyczono";
            this.gridColumnHSWKomuPozyczono.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKomuPozyczono.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKomuPozyczono.Visible = true;
            this.gridColumnHSWKomuPozyczono.VisibleIndex = 0;
            // 
            // gridColumnHSWKwotaZwrocona
            // 
            this.gridColumnHSWKwotaZwrocona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaZwrocona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaZwrocona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaZwrocona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaZwrocona.Caption = "Kwota zwrócona";
            this.gridColumnHSWKwotaZwrocona.FieldName = "KwotaZwroconaWyswietlana";
            this.gridColumnHSWKwotaZwrocona.Name = "gridColumnHSWKwotaZwrocona";
            this.gridColumnHSWKwotaZwrocona.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKwotaZwrocona.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKwotaZwrocona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWKwotaZwrocona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHSWKwotaZwrocona.Visible = true;
            this.gridColumnHSWKwotaZwrocona.VisibleIndex = 1;
            // 
            // gridColumnHSWDataZwrotu
            // 
            this.gridColumnHSWDataZwrotu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWDataZwrotu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWDataZwrotu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWDataZwrotu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWDataZwrotu.Caption = "Data zwrotu";
            this.gridColumnHSWDataZwrotu.FieldName = "DataZwrotu";
            this.gridColumnHSWDataZwrotu.Name = "gridColumnHSWDataZwrotu";
            this.gridColumnHSWDataZwrotu.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWDataZwrotu.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWDataZwrotu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnHSWDataZwrotu.Visible = true;
            this.gridColumnHSWDataZwrotu.VisibleIndex = 2;
            // 
            // gridColumnHSWOsoba
            // 
            this.gridColumnHSWOsoba.Caption = "Osoba";
            this.gridColumnHSWOsoba.FieldName = "OsobaRobiacaZwrotNazwaWyswietlana";
            this.gridColumnHSWOsoba.Name = "gridColumnHSWOsoba";
            this.gridColumnHSWOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWOsoba.Visible = true;
            this.gridColumnHSWOsoba.VisibleIndex = 3;
            // 
            // gridColumnHSWKwotaPozyczona
            // 
            this.gridColumnHSWKwotaPozyczona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaPozyczona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaPozyczona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnHSWKwotaPozyczona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHSWKwotaPozyczona.Caption = "Kwota pożyczona";
            this.gridColumnHSWKwotaPozyczona.FieldName = "KwotaPozyczonaWyswietlana";
            this.gridColumnHSWKwotaPozyczona.Name = "gridColumnHSWKwotaPozyczona";
            this.gridColumnHSWKwotaPozyczona.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKwotaPozyczona.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKwotaPozyczona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHSWKwotaPozyczona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHSWKwotaPozyczona.Visible = true;
            this.gridColumnHSWKwotaPozyczona.VisibleIndex = 4;
            // 
            // gridColumnHSWKomentarz
            // 
            this.gridColumnHSWKomentarz.Caption = "Komentarz";
            this.gridColumnHSWKomentarz.FieldName = "Komentarz";
            this.gridColumnHSWKomentarz.Name = "gridColumnHSWKomentarz";
            this.gridColumnHSWKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnHSWKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnHSWKomentarz.Visible = true;
            this.gridColumnHSWKomentarz.VisibleIndex = 5;
            this.ClientSize = new System.Drawing.Size(744, 461);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 400);
            this.Name = "FormUsunDlug";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Usuń kartę kredytową";
            this.Load += new System.EventHandler(FormUsunOszczednosc_Load);

            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).EndInit();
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
            this.przelewyWychodzaceXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przelewyWychodzaceGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przelewyWychodzaceGridView)).EndInit();
            this.przelewyPrzychodzaceXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przelewyPrzychodzaceGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przelewyPrzychodzaceGridView)).EndInit();
            this.planowaneWydatkiXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).EndInit();
            this.planowanePrzychodyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowanePrzychodyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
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
            this.historiaOperacjiXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.lokatyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).EndInit();
            this.korektyXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektyGridView)).EndInit();
            this.wierzytelnosciXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).EndInit();
            this.wierzytelnosciHistoriaSplatXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHistoriaSplatWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoriaSplatWierzytelnosci)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
