/*
 * Sets up read-only grids for the renovation, insurance, meter-reading, vehicle, refuelling and
 * service tabs, binding each column to a row field by its FieldName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Columns share memo and check editors, so changing one editor changes every column that
        /// uses it.
        /// </summary>
        void InitializeComponentPart9()
        {
            this.gridViewNieruchomosciRemonty.Columns.AddRange(new GridColumn[]
            {
                this.gridColumnNieruchomoscSerwisOpisRemontu,
                this.gridColumnNieruchomoscSerwisWykonawca,
                this.gridColumnNieruchomoscSerwisKoszt,
                this.gridColumnNieruchomoscSerwisData,
                this.gridColumnNieruchomoscSerwisZakonczony,
                this.gridColumnNieruchomoscSerwisKolejnyData,
                this.gridColumnNieruchomoscSerwisPlanowany
            });
            this.gridViewNieruchomosciRemonty.GridControl = this.gridControlNieruchomosciRemonty;
            this.gridViewNieruchomosciRemonty.Name = "gridViewNieruchomosciRemonty";
            this.gridViewNieruchomosciRemonty.OptionsDetail.AllowZoomDetail = false;
            this.gridViewNieruchomosciRemonty.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridViewNieruchomosciRemonty.OptionsDetail.ShowDetailTabs = false;
            this.gridViewNieruchomosciRemonty.OptionsDetail.ShowEmbeddedDetailIndent =
                DevExpress.Utils.DefaultBoolean.True;
            this.gridViewNieruchomosciRemonty.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewNieruchomosciRemonty.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewNieruchomosciRemonty.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewNieruchomosciRemonty.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewNieruchomosciRemonty.OptionsView.RowAutoHeight = true;
            this.gridViewNieruchomosciRemonty.OptionsView.ShowGroupPanel = false;
            this.gridColumnNieruchomoscSerwisOpisRemontu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisOpisRemontu.Caption = "Opis";
            this.gridColumnNieruchomoscSerwisOpisRemontu.ColumnEdit = this.repositoryItemMemoEdit7;
            this.gridColumnNieruchomoscSerwisOpisRemontu.FieldName = "OpisRemontu";
            this.gridColumnNieruchomoscSerwisOpisRemontu.Name = "gridColumnNieruchomoscSerwisOpisRemontu";
            this.gridColumnNieruchomoscSerwisOpisRemontu.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisOpisRemontu.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.Summary.AddRange(
                new DevExpress.XtraGrid.GridSummaryItem[]
                {
                    new DevExpress.XtraGrid.GridColumnSummaryItem(
                        DevExpress.Data.SummaryItemType.Count, "OpisNaprawy", "{0}")
                });
            this.gridColumnNieruchomoscSerwisOpisRemontu.Visible = true;
            this.gridColumnNieruchomoscSerwisOpisRemontu.VisibleIndex = 0;
            this.repositoryItemMemoEdit7.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit7.Appearance.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            this.gridColumnNieruchomoscSerwisWykonawca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisWykonawca.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisWykonawca.Caption = "Wykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.ColumnEdit = this.repositoryItemMemoEdit7;
            this.gridColumnNieruchomoscSerwisWykonawca.FieldName = "Wykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.Name = "gridColumnNieruchomoscSerwisWykonawca";
            this.gridColumnNieruchomoscSerwisWykonawca.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisWykonawca.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisWykonawca.Visible = true;
            this.gridColumnNieruchomoscSerwisWykonawca.VisibleIndex = 1;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisKoszt.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscSerwisKoszt.Caption = "Koszt";
            this.gridColumnNieruchomoscSerwisKoszt.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnNieruchomoscSerwisKoszt.Name = "gridColumnNieruchomoscSerwisKoszt";
            this.gridColumnNieruchomoscSerwisKoszt.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisKoszt.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisKoszt.SortMode =
                DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnNieruchomoscSerwisKoszt.Visible = true;
            this.gridColumnNieruchomoscSerwisKoszt.VisibleIndex = 2;
            this.gridColumnNieruchomoscSerwisData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisData.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisData.Caption = "Data";
            this.gridColumnNieruchomoscSerwisData.FieldName = "DataDodania";
            this.gridColumnNieruchomoscSerwisData.Name = "gridColumnNieruchomoscSerwisData";
            this.gridColumnNieruchomoscSerwisData.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisData.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisData.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscSerwisData.Visible = true;
            this.gridColumnNieruchomoscSerwisData.VisibleIndex = 3;
            this.gridColumnNieruchomoscSerwisZakonczony.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisZakonczony.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisZakonczony.Caption = "Zakończony";
            this.gridColumnNieruchomoscSerwisZakonczony.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnNieruchomoscSerwisZakonczony.FieldName = "RemontZakonczony";
            this.gridColumnNieruchomoscSerwisZakonczony.Name = "gridColumnNieruchomoscSerwisZakonczony";
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisZakonczony.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNieruchomoscSerwisZakonczony.Visible = true;
            this.gridColumnNieruchomoscSerwisZakonczony.VisibleIndex = 4;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.gridColumnNieruchomoscSerwisKolejnyData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisKolejnyData.Caption = "Kolejny serwis (data)";
            this.gridColumnNieruchomoscSerwisKolejnyData.FieldName = "DataPrzypomnieniaWyswietlana";
            this.gridColumnNieruchomoscSerwisKolejnyData.Name = "gridColumnNieruchomoscSerwisKolejnyData";
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscSerwisKolejnyData.Visible = true;
            this.gridColumnNieruchomoscSerwisKolejnyData.VisibleIndex = 5;
            this.gridColumnNieruchomoscSerwisPlanowany.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscSerwisPlanowany.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscSerwisPlanowany.Caption = "Planowany";
            this.gridColumnNieruchomoscSerwisPlanowany.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnNieruchomoscSerwisPlanowany.FieldName = "NaprawaPlanowana";
            this.gridColumnNieruchomoscSerwisPlanowany.Name = "gridColumnNieruchomoscSerwisPlanowany";
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscSerwisPlanowany.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.repositoryItemButtonEditZalacznik.AutoHeight = false;
            this.repositoryItemButtonEditZalacznik.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                });
            this.repositoryItemButtonEditZalacznik.Name = "repositoryItemButtonEditZalacznik";
            this.repositoryItemButtonEditZalacznik.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.xtraTabPageNieruchomosciUbezpieczenia.Controls.Add(this.gridControlNieruchomosciUbezpieczenia);
            this.xtraTabPageNieruchomosciUbezpieczenia.Name = "xtraTabPageNieruchomosciUbezpieczenia";
            this.xtraTabPageNieruchomosciUbezpieczenia.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPageNieruchomosciUbezpieczenia.Text = "Ubezpieczenia";
            this.gridControlNieruchomosciUbezpieczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNieruchomosciUbezpieczenia.Location = new System.Drawing.Point(0, 0);
            this.gridControlNieruchomosciUbezpieczenia.MainView = this.gridViewNieruchomosciUbezpieczenia;
            this.gridControlNieruchomosciUbezpieczenia.Name = "gridControlNieruchomosciUbezpieczenia";
            this.gridControlNieruchomosciUbezpieczenia.RepositoryItems.AddRange(
                new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemMemoEdit6});
            this.gridControlNieruchomosciUbezpieczenia.ShowOnlyPredefinedDetails = true;
            this.gridControlNieruchomosciUbezpieczenia.Size = new System.Drawing.Size(372, 178);
            this.gridControlNieruchomosciUbezpieczenia.TabIndex = 2;
            this.gridControlNieruchomosciUbezpieczenia.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewNieruchomosciUbezpieczenia});
            this.gridViewNieruchomosciUbezpieczenia.Columns.AddRange(
                new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                    this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel,
                    this.gridColumnNieruchomoscUbezpieczenieNrPolisy,
                    this.gridColumnNieruchomoscUbezpieczenieZakresUbezp,
                    this.gridColumnNieruchomoscUbezpieczenieDataOd,
                    this.gridColumnNieruchomoscUbezpieczenieDataDo,
                    this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca,
                    this.gridColumnNieruchomoscUbezpieczenieKwota,
                    this.gridColumnNieruchomoscUbezpieczenieKomentarz
                });
            this.gridViewNieruchomosciUbezpieczenia.GridControl = this.gridControlNieruchomosciUbezpieczenia;
            this.gridViewNieruchomosciUbezpieczenia.Name = "gridViewNieruchomosciUbezpieczenia";
            this.gridViewNieruchomosciUbezpieczenia.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewNieruchomosciUbezpieczenia.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewNieruchomosciUbezpieczenia.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewNieruchomosciUbezpieczenia.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewNieruchomosciUbezpieczenia.OptionsView.RowAutoHeight = true;
            this.gridViewNieruchomosciUbezpieczenia.OptionsView.ShowGroupPanel = false;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions =
                true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Name =
                "gridColumnNieruchomoscUbezpieczenieUbezpieczyciel";
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Summary.AddRange(
                new DevExpress.XtraGrid.GridSummaryItem[]
                {
                    new DevExpress.XtraGrid.GridColumnSummaryItem(
                        DevExpress.Data.SummaryItemType.Count, "Ubezpieczyciel", "{0}")
                });
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieUbezpieczyciel.VisibleIndex = 0;
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Caption = "Numer polisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Name =
                "gridColumnNieruchomoscUbezpieczenieNrPolisy";
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieNrPolisy.VisibleIndex = 1;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Name =
                "gridColumnNieruchomoscUbezpieczenieZakresUbezp";
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieZakresUbezp.VisibleIndex = 2;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Caption = "Ważne od";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.FieldName = "DataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Name = "gridColumnNieruchomoscUbezpieczenieDataOd";
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataOd.VisibleIndex = 3;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Caption = "Ważne do";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.FieldName = "DataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Name = "gridColumnNieruchomoscUbezpieczenieDataDo";
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieDataDo.VisibleIndex = 4;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.Options.UseTextOptions =
                true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions =
                true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment
                = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.FieldName = "IloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Name =
                "gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca";
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca.VisibleIndex = 5;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNieruchomoscUbezpieczenieKwota.Caption = "Koszt";
            this.gridColumnNieruchomoscUbezpieczenieKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnNieruchomoscUbezpieczenieKwota.Name =
                "gridColumnNieruchomoscUbezpieczenieKwota";
            this.gridColumnNieruchomoscUbezpieczenieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.SortMode =
                DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnNieruchomoscUbezpieczenieKwota.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieKwota.VisibleIndex = 6;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Caption = "Komentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.ColumnEdit = this.repositoryItemMemoEdit6;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.FieldName = "Komentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Name =
                "gridColumnNieruchomoscUbezpieczenieKomentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.VisibleIndex = 7;
            this.xtraTabPageOdczytyLicznikow.Controls.Add(this.gridControlWskazaniaLicznikow);
            this.xtraTabPageOdczytyLicznikow.Name = "xtraTabPageOdczytyLicznikow";
            this.xtraTabPageOdczytyLicznikow.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPageOdczytyLicznikow.Text = "Odczyty liczników";
            this.gridControlWskazaniaLicznikow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWskazaniaLicznikow.Location = new System.Drawing.Point(0, 0);
            this.gridControlWskazaniaLicznikow.MainView = this.gridViewWskazaniaLicznikow;
            this.gridControlWskazaniaLicznikow.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlWskazaniaLicznikow.Name = "gridControlWskazaniaLicznikow";
            this.gridControlWskazaniaLicznikow.RepositoryItems.AddRange(
                new DevExpress.XtraEditors.Repository.RepositoryItem[]
                {
                    this.repositoryItemImageComboBoxTypyLicznikow
                });
            this.gridControlWskazaniaLicznikow.ShowOnlyPredefinedDetails = true;
            this.gridControlWskazaniaLicznikow.Size = new System.Drawing.Size(372, 178);
            this.gridControlWskazaniaLicznikow.TabIndex = 2;
            this.gridControlWskazaniaLicznikow.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewWskazaniaLicznikow});
            this.gridViewWskazaniaLicznikow.Columns.AddRange(
                new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                    this.gridColumnOdczytyOsoba,
                    this.gridColumnOdczytyTypLicznika,
                    this.gridColumnOdczytyOdczyt,
                    this.gridColumnOdczytyOdczytLiczba,
                    this.gridColumnOdczytyDataOdczytu,
                    this.gridColumnOdczytyNumerLicznika,
                    this.gridColumnOdczytyTaryfa,
                    this.gridColumnOdczytyKomentarz,
                    this.gridColumnOdczytyNieruchomosc
                });
            this.gridViewWskazaniaLicznikow.GridControl = this.gridControlWskazaniaLicznikow;
            this.gridViewWskazaniaLicznikow.Name = "gridViewWskazaniaLicznikow";
            this.gridViewWskazaniaLicznikow.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewWskazaniaLicznikow.OptionsLayout.LayoutVersion = "1.0";
            this.gridViewWskazaniaLicznikow.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewWskazaniaLicznikow.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewWskazaniaLicznikow.OptionsView.ShowGroupPanel = false;
            this.gridColumnOdczytyOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnOdczytyOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnOdczytyOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnOdczytyOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnOdczytyOsoba.Caption = "Osoba";
            this.gridColumnOdczytyOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnOdczytyOsoba.Name = "gridColumnOdczytyOsoba";
            this.gridColumnOdczytyOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyOsoba.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyOsoba.Visible = true;
            this.gridColumnOdczytyOsoba.VisibleIndex = 0;
            this.gridColumnOdczytyOsoba.Width = 31;
            this.gridColumnOdczytyTypLicznika.Caption = "Licznik";
            this.gridColumnOdczytyTypLicznika.ColumnEdit =
                this.repositoryItemImageComboBoxTypyLicznikow;
            this.gridColumnOdczytyTypLicznika.FieldName = "TypLicznika";
            this.gridColumnOdczytyTypLicznika.MaxWidth = 50;
            this.gridColumnOdczytyTypLicznika.MinWidth = 24;
            this.gridColumnOdczytyTypLicznika.Name = "gridColumnOdczytyTypLicznika";
            this.gridColumnOdczytyTypLicznika.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyTypLicznika.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyTypLicznika.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyTypLicznika.Visible = true;
            this.gridColumnOdczytyTypLicznika.VisibleIndex = 1;
            this.gridColumnOdczytyTypLicznika.Width = 24;
            this.repositoryItemImageComboBoxTypyLicznikow.AutoHeight = false;
            this.repositoryItemImageComboBoxTypyLicznikow.BorderStyle =
                DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxTypyLicznikow.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            this.repositoryItemImageComboBoxTypyLicznikow.GlyphAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxTypyLicznikow.Name =
                "repositoryItemImageComboBoxTypyLicznikow";
            this.repositoryItemImageComboBoxTypyLicznikow.ShowDropDown =
                DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.gridColumnOdczytyOdczyt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczyt.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyOdczyt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczyt.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyOdczyt.Caption = "Odczyt";
            this.gridColumnOdczytyOdczyt.FieldName = "OdczytWyswietlany";
            this.gridColumnOdczytyOdczyt.Name = "gridColumnOdczytyOdczyt";
            this.gridColumnOdczytyOdczyt.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyOdczyt.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyOdczyt.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyOdczyt.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnOdczytyOdczyt.Visible = true;
            this.gridColumnOdczytyOdczyt.VisibleIndex = 2;
            this.gridColumnOdczytyOdczyt.Width = 31;
            this.gridColumnOdczytyOdczytLiczba.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczytLiczba.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyOdczytLiczba.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyOdczytLiczba.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyOdczytLiczba.Caption = "Odczyt";
            this.gridColumnOdczytyOdczytLiczba.FieldName = "Odczyt";
            this.gridColumnOdczytyOdczytLiczba.Name = "gridColumnOdczytyOdczytLiczba";
            this.gridColumnOdczytyOdczytLiczba.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyOdczytLiczba.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyOdczytLiczba.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnOdczytyOdczytLiczba.Visible = true;
            this.gridColumnOdczytyOdczytLiczba.VisibleIndex = 3;
            this.gridColumnOdczytyOdczytLiczba.Width = 31;
            this.gridColumnOdczytyDataOdczytu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyDataOdczytu.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyDataOdczytu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyDataOdczytu.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyDataOdczytu.Caption = "Data odczytu";
            this.gridColumnOdczytyDataOdczytu.FieldName = "DataOdczytu";
            this.gridColumnOdczytyDataOdczytu.Name = "gridColumnOdczytyDataOdczytu";
            this.gridColumnOdczytyDataOdczytu.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyDataOdczytu.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyDataOdczytu.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnOdczytyDataOdczytu.Visible = true;
            this.gridColumnOdczytyDataOdczytu.VisibleIndex = 4;
            this.gridColumnOdczytyDataOdczytu.Width = 31;
            this.gridColumnOdczytyNumerLicznika.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOdczytyNumerLicznika.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyNumerLicznika.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOdczytyNumerLicznika.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOdczytyNumerLicznika.Caption = "Numer licznika";
            this.gridColumnOdczytyNumerLicznika.FieldName = "NumerLicznika";
            this.gridColumnOdczytyNumerLicznika.Name = "gridColumnOdczytyNumerLicznika";
            this.gridColumnOdczytyNumerLicznika.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyNumerLicznika.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyNumerLicznika.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyNumerLicznika.Visible = true;
            this.gridColumnOdczytyNumerLicznika.VisibleIndex = 5;
            this.gridColumnOdczytyNumerLicznika.Width = 31;
            this.gridColumnOdczytyTaryfa.Caption = "Taryfa";
            this.gridColumnOdczytyTaryfa.FieldName = "Taryfa";
            this.gridColumnOdczytyTaryfa.Name = "gridColumnOdczytyTaryfa";
            this.gridColumnOdczytyTaryfa.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyTaryfa.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyTaryfa.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyTaryfa.Visible = true;
            this.gridColumnOdczytyTaryfa.VisibleIndex = 6;
            this.gridColumnOdczytyTaryfa.Width = 31;
            this.gridColumnOdczytyKomentarz.Caption = "Komentarz";
            this.gridColumnOdczytyKomentarz.FieldName = "Komentarz";
            this.gridColumnOdczytyKomentarz.Name = "gridColumnOdczytyKomentarz";
            this.gridColumnOdczytyKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyKomentarz.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyKomentarz.Visible = true;
            this.gridColumnOdczytyKomentarz.VisibleIndex = 7;
            this.gridColumnOdczytyKomentarz.Width = 31;
            this.gridColumnOdczytyNieruchomosc.Caption = "Nieruchomość";
            this.gridColumnOdczytyNieruchomosc.FieldName = "NazwaNieruchomosci";
            this.gridColumnOdczytyNieruchomosc.Name = "gridColumnOdczytyNieruchomosc";
            this.gridColumnOdczytyNieruchomosc.OptionsColumn.AllowEdit = false;
            this.gridColumnOdczytyNieruchomosc.OptionsColumn.ReadOnly = true;
            this.gridColumnOdczytyNieruchomosc.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnOdczytyNieruchomosc.Width = 31;
            this.xtraTabPagePojazdy.Controls.Add(this.pojazdyGridControl);
            this.xtraTabPagePojazdy.Name = "xtraTabPagePojazdy";
            this.xtraTabPagePojazdy.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPagePojazdy.Text = "Pojazdy";
            this.pojazdyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pojazdyGridControl.Location = new System.Drawing.Point(0, 0);
            this.pojazdyGridControl.MainView = this.pojazdyGridView;
            this.pojazdyGridControl.Name = "pojazdyGridControl";
            this.pojazdyGridControl.ShowOnlyPredefinedDetails = true;
            this.pojazdyGridControl.Size = new System.Drawing.Size(372, 178);
            this.pojazdyGridControl.TabIndex = 0;
            this.pojazdyGridControl.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[] {this.pojazdyGridView});
            this.pojazdyGridView.Columns.AddRange(
                new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                    this.gridColumnPojazdTyp,
                    this.gridColumnPojazdNazwa,
                    this.gridColumnPojazdPrzebieg,
                    this.gridColumnPojazdTypSilnika
                });
            this.pojazdyGridView.GridControl = this.pojazdyGridControl;
            this.pojazdyGridView.Name = "pojazdyGridView";
            this.pojazdyGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.pojazdyGridView.OptionsView.EnableAppearanceOddRow = true;
            this.pojazdyGridView.OptionsView.ShowGroupPanel = false;
            this.gridColumnPojazdTyp.Caption = "Typ";
            this.gridColumnPojazdTyp.FieldName = "TypPojazdu";
            this.gridColumnPojazdTyp.Name = "gridColumnPojazdTyp";
            this.gridColumnPojazdTyp.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTyp.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTyp.Visible = true;
            this.gridColumnPojazdTyp.VisibleIndex = 0;
            this.gridColumnPojazdNazwa.Caption = "Nazwa";
            this.gridColumnPojazdNazwa.FieldName = "Nazwa";
            this.gridColumnPojazdNazwa.Name = "gridColumnPojazdNazwa";
            this.gridColumnPojazdNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdNazwa.Visible = true;
            this.gridColumnPojazdNazwa.VisibleIndex = 1;
            this.gridColumnPojazdPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdPrzebieg.FieldName = "PrzebiegWyliczonyWyswietlany";
            this.gridColumnPojazdPrzebieg.Name = "gridColumnPojazdPrzebieg";
            this.gridColumnPojazdPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdPrzebieg.Visible = true;
            this.gridColumnPojazdPrzebieg.VisibleIndex = 2;
            this.gridColumnPojazdTypSilnika.Caption = "Typ silnika";
            this.gridColumnPojazdTypSilnika.FieldName = "RodzajSilnika";
            this.gridColumnPojazdTypSilnika.Name = "gridColumnPojazdTypSilnika";
            this.gridColumnPojazdTypSilnika.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTypSilnika.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTypSilnika.Visible = true;
            this.gridColumnPojazdTypSilnika.VisibleIndex = 3;
            this.xtraTabPagePojazdyTankowania.Controls.Add(this.tankowaniaGridControl);
            this.xtraTabPagePojazdyTankowania.Name = "xtraTabPagePojazdyTankowania";
            this.xtraTabPagePojazdyTankowania.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPagePojazdyTankowania.Text = "Tankowania";
            this.tankowaniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tankowaniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.tankowaniaGridControl.MainView = this.tankowaniaGridView;
            this.tankowaniaGridControl.Name = "tankowaniaGridControl";
            this.tankowaniaGridControl.ShowOnlyPredefinedDetails = true;
            this.tankowaniaGridControl.Size = new System.Drawing.Size(372, 178);
            this.tankowaniaGridControl.TabIndex = 2;
            this.tankowaniaGridControl.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[] {this.tankowaniaGridView});
            this.tankowaniaGridView.Columns.AddRange(
                new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                    this.gridColumnPojazdTankowanieIlosc1,
                    this.gridColumnPojazdTankowanieIlosc2,
                    this.gridColumnPojazdTankowanieIlosc3,
                    this.gridColumnPojazdTankowaniePrzebieg,
                    this.gridColumnPojazdTankowanieKwota,
                    this.gridColumnPojazdTankowanieDataDodania,
                    this.gridColumnPojazdTankowanieKomentarz
                });
            this.tankowaniaGridView.GridControl = this.tankowaniaGridControl;
            this.tankowaniaGridView.Name = "tankowaniaGridView";
            this.tankowaniaGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.tankowaniaGridView.OptionsLayout.LayoutVersion = "1.0";
            this.tankowaniaGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.tankowaniaGridView.OptionsView.EnableAppearanceOddRow = true;
            this.tankowaniaGridView.OptionsView.ShowGroupPanel = false;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc1.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc1.Caption = "Ilość1";
            this.gridColumnPojazdTankowanieIlosc1.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc1.FieldName = "Tankowanie1";
            this.gridColumnPojazdTankowanieIlosc1.Name = "gridColumnPojazdTankowanieIlosc1";
            this.gridColumnPojazdTankowanieIlosc1.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc1.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc1.Visible = true;
            this.gridColumnPojazdTankowanieIlosc1.VisibleIndex = 0;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc2.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc2.Caption = "Ilość2";
            this.gridColumnPojazdTankowanieIlosc2.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc2.FieldName = "Tankowanie2";
            this.gridColumnPojazdTankowanieIlosc2.Name = "gridColumnPojazdTankowanieIlosc2";
            this.gridColumnPojazdTankowanieIlosc2.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc2.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc2.Visible = true;
            this.gridColumnPojazdTankowanieIlosc2.VisibleIndex = 1;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieIlosc3.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieIlosc3.Caption = "Ilość3";
            this.gridColumnPojazdTankowanieIlosc3.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowanieIlosc3.FieldName = "Tankowanie3";
            this.gridColumnPojazdTankowanieIlosc3.Name = "gridColumnPojazdTankowanieIlosc3";
            this.gridColumnPojazdTankowanieIlosc3.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieIlosc3.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieIlosc3.Visible = true;
            this.gridColumnPojazdTankowanieIlosc3.VisibleIndex = 2;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowaniePrzebieg.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowaniePrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatString = "{0:#,##0.###########}";
            this.gridColumnPojazdTankowaniePrzebieg.DisplayFormat.FormatType =
                DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPojazdTankowaniePrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdTankowaniePrzebieg.Name = "gridColumnPojazdTankowaniePrzebieg";
            this.gridColumnPojazdTankowaniePrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowaniePrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowaniePrzebieg.Visible = true;
            this.gridColumnPojazdTankowaniePrzebieg.VisibleIndex = 3;
            this.gridColumnPojazdTankowanieKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieKwota.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdTankowanieKwota.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdTankowanieKwota.Caption = "Kwota";
            this.gridColumnPojazdTankowanieKwota.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdTankowanieKwota.Name = "gridColumnPojazdTankowanieKwota";
            this.gridColumnPojazdTankowanieKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieKwota.SortMode =
                DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdTankowanieKwota.Visible = true;
            this.gridColumnPojazdTankowanieKwota.VisibleIndex = 4;
            this.gridColumnPojazdTankowanieDataDodania.Caption = "Data dodania";
            this.gridColumnPojazdTankowanieDataDodania.FieldName = "DataDodania";
            this.gridColumnPojazdTankowanieDataDodania.Name =
                "gridColumnPojazdTankowanieDataDodania";
            this.gridColumnPojazdTankowanieDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieDataDodania.OptionsFilter.FilterPopupMode =
                DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnPojazdTankowanieDataDodania.Visible = true;
            this.gridColumnPojazdTankowanieDataDodania.VisibleIndex = 5;
            this.gridColumnPojazdTankowanieKomentarz.Caption = "Komentarz";
            this.gridColumnPojazdTankowanieKomentarz.FieldName = "Komentarz";
            this.gridColumnPojazdTankowanieKomentarz.Name =
                "gridColumnPojazdTankowanieKomentarz";
            this.gridColumnPojazdTankowanieKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdTankowanieKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdTankowanieKomentarz.Visible = true;
            this.gridColumnPojazdTankowanieKomentarz.VisibleIndex = 6;
            this.xtraTabPagePojazdySerwisy.Controls.Add(this.serwisyGridControl);
            this.xtraTabPagePojazdySerwisy.Name = "xtraTabPagePojazdySerwisy";
            this.xtraTabPagePojazdySerwisy.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPagePojazdySerwisy.Text = "Serwisy/Naprawy";
            this.serwisyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serwisyGridControl.Location = new System.Drawing.Point(0, 0);
            this.serwisyGridControl.MainView = this.serwisyGridView;
            this.serwisyGridControl.Name = "serwisyGridControl";
            this.serwisyGridControl.RepositoryItems.AddRange(
                new DevExpress.XtraEditors.Repository.RepositoryItem[]
                {
                    this.repositoryItemMemoEdit3,
                    this.repositoryItemCheckEdit1
                });
            this.serwisyGridControl.ShowOnlyPredefinedDetails = true;
            this.serwisyGridControl.Size = new System.Drawing.Size(372, 178);
            this.serwisyGridControl.TabIndex = 2;
            this.serwisyGridControl.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[] {this.serwisyGridView});
            this.serwisyGridView.Columns.AddRange(
                new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                    this.gridColumnPojazdSerwisOpisNaprawy,
                    this.gridColumnPojazdSerwisMiejsceNaprawy,
                    this.gridColumnPojazdSerwisKoszt,
                    this.gridColumnPojazdSerwisPrzebieg,
                    this.gridColumnPojazdSerwisData,
                    this.gridColumnPojazdSerwisZakonczony
                });
            this.serwisyGridView.GridControl = this.serwisyGridControl;
            this.serwisyGridView.Name = "serwisyGridView";
            this.serwisyGridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.serwisyGridView.OptionsLayout.LayoutVersion = "1.0";
            this.serwisyGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.serwisyGridView.OptionsView.EnableAppearanceOddRow = true;
            this.serwisyGridView.OptionsView.RowAutoHeight = true;
            this.serwisyGridView.OptionsView.ShowGroupPanel = false;
            this.gridColumnPojazdSerwisOpisNaprawy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisOpisNaprawy.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisOpisNaprawy.Caption = "Opis naprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnPojazdSerwisOpisNaprawy.FieldName = "OpisNaprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.Name = "gridColumnPojazdSerwisOpisNaprawy";
            this.gridColumnPojazdSerwisOpisNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisOpisNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisOpisNaprawy.Visible = true;
            this.gridColumnPojazdSerwisOpisNaprawy.VisibleIndex = 0;
            this.repositoryItemMemoEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.gridColumnPojazdSerwisMiejsceNaprawy.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisMiejsceNaprawy.Caption = "Miejsce naprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnPojazdSerwisMiejsceNaprawy.FieldName = "MiejsceNaprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.Name =
                "gridColumnPojazdSerwisMiejsceNaprawy";
            this.gridColumnPojazdSerwisMiejsceNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisMiejsceNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.Visible = true;
            this.gridColumnPojazdSerwisMiejsceNaprawy.VisibleIndex = 1;
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisKoszt.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisKoszt.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisKoszt.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisKoszt.Caption = "Koszt naprawy";
            this.gridColumnPojazdSerwisKoszt.FieldName = "WydatekKwotaWyswietlana";
            this.gridColumnPojazdSerwisKoszt.Name = "gridColumnPojazdSerwisKoszt";
            this.gridColumnPojazdSerwisKoszt.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisKoszt.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisKoszt.SortMode =
                DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnPojazdSerwisKoszt.Visible = true;
            this.gridColumnPojazdSerwisKoszt.VisibleIndex = 2;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisPrzebieg.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnPojazdSerwisPrzebieg.Caption = "Przebieg";
            this.gridColumnPojazdSerwisPrzebieg.FieldName = "Przebieg";
            this.gridColumnPojazdSerwisPrzebieg.Name = "gridColumnPojazdSerwisPrzebieg";
            this.gridColumnPojazdSerwisPrzebieg.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisPrzebieg.OptionsColumn.ReadOnly = true;
            this.gridColumnPojazdSerwisPrzebieg.Visible = true;
            this.gridColumnPojazdSerwisPrzebieg.VisibleIndex = 3;
            this.gridColumnPojazdSerwisData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPojazdSerwisData.AppearanceCell.TextOptions.VAlignment =
                DevExpress.Utils.VertAlignment.Top;
            this.gridColumnPojazdSerwisData.Caption = "Data naprawy";
            this.gridColumnPojazdSerwisData.FieldName = "DataDodania";
            this.gridColumnPojazdSerwisData.Name = "gridColumnPojazdSerwisData";
            this.gridColumnPojazdSerwisData.OptionsColumn.AllowEdit = false;
            this.gridColumnPojazdSerwisData.OptionsColumn.ReadOnly = true;
        }
    } // class FormUsunGrupeOsob
} // namespace BeltaNix.FinanseDomowe2.Okna
