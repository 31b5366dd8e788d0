using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace BeltaNix.FinanseDomowe2.Okna
{
	public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView, IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
	{
		private void InitializeComponentPart10()
		{
			// 
			// gridColumnPojazdSerwisData
			// 
			this.gridColumnPojazdSerwisData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumnPojazdSerwisData.Visible = true;
			this.gridColumnPojazdSerwisData.VisibleIndex = 4;

			// 
			// gridColumnPojazdSerwisZakonczony
			// 
			this.gridColumnPojazdSerwisZakonczony.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdSerwisZakonczony.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdSerwisZakonczony.Caption = "Naprawa zakończona";
			this.gridColumnPojazdSerwisZakonczony.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumnPojazdSerwisZakonczony.FieldName = "NaprawaZakonczona";
			this.gridColumnPojazdSerwisZakonczony.Name = "gridColumnPojazdSerwisZakonczony";
			this.gridColumnPojazdSerwisZakonczony.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdSerwisZakonczony.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdSerwisZakonczony.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			this.gridColumnPojazdSerwisZakonczony.Visible = true;
			this.gridColumnPojazdSerwisZakonczony.VisibleIndex = 5;

			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";

			// 
			// xtraTabPagePojazdyUbezpieczenia
			// 
			this.xtraTabPagePojazdyUbezpieczenia.Controls.Add(this.ubezpieczeniaGridControl);
			this.xtraTabPagePojazdyUbezpieczenia.Name = "xtraTabPagePojazdyUbezpieczenia";
			this.xtraTabPagePojazdyUbezpieczenia.Size = new System.Drawing.Size(372, 178);
			this.xtraTabPagePojazdyUbezpieczenia.Text = "Ubezpieczenia";

			// 
			// ubezpieczeniaGridControl
			// 
			this.ubezpieczeniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ubezpieczeniaGridControl.Location = new System.Drawing.Point(0, 0);
			this.ubezpieczeniaGridControl.MainView = this.ubezpieczeniaGridView;
			this.ubezpieczeniaGridControl.Name = "ubezpieczeniaGridControl";
			this.ubezpieczeniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMemoEdit4});
			this.ubezpieczeniaGridControl.ShowOnlyPredefinedDetails = true;
			this.ubezpieczeniaGridControl.Size = new System.Drawing.Size(372, 178);
			this.ubezpieczeniaGridControl.TabIndex = 2;
			this.ubezpieczeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.ubezpieczeniaGridView});

			// 
			// ubezpieczeniaGridView
			// 
			this.ubezpieczeniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel,
			this.gridColumnPojazdUbezpieczenieNrPolisy,
			this.gridColumnPojazdUbezpieczenieZakresUbezp,
			this.gridColumnPojazdUbezpieczenieDataOd,
			this.gridColumnPojazdUbezpieczenieDataDo,
			this.gridColumnPojazdUbezpieczenieKwota,
			this.gridColumnPojazdUbezpieczeniePrzebieg,
			this.gridColumnPojazdUbezpieczenieKomentarz});
			this.ubezpieczeniaGridView.GridControl = this.ubezpieczeniaGridControl;
			this.ubezpieczeniaGridView.Name = "ubezpieczeniaGridView";
			this.ubezpieczeniaGridView.OptionsLayout.Columns.StoreAllOptions = true;
			this.ubezpieczeniaGridView.OptionsLayout.LayoutVersion = "1.0";
			this.ubezpieczeniaGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.ubezpieczeniaGridView.OptionsView.EnableAppearanceOddRow = true;
			this.ubezpieczeniaGridView.OptionsView.RowAutoHeight = true;
			this.ubezpieczeniaGridView.OptionsView.ShowGroupPanel = false;

			// 
			// gridColumnPojazdUbezpieczenieUbezpieczyciel
			// 
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Caption = "Ubezpieczyciel";
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.ColumnEdit = this.repositoryItemMemoEdit4;
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.FieldName = "Ubezpieczyciel";
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Name = "gridColumnPojazdUbezpieczenieUbezpieczyciel";
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.Visible = true;
			this.gridColumnPojazdUbezpieczenieUbezpieczyciel.VisibleIndex = 0;

			// 
			// repositoryItemMemoEdit4
			// 
			this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";

			// 
			// gridColumnPojazdUbezpieczenieNrPolisy
			// 
			this.gridColumnPojazdUbezpieczenieNrPolisy.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczenieNrPolisy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdUbezpieczenieNrPolisy.Caption = "Numer polisy";
			this.gridColumnPojazdUbezpieczenieNrPolisy.FieldName = "NumerPolisy";
			this.gridColumnPojazdUbezpieczenieNrPolisy.Name = "gridColumnPojazdUbezpieczenieNrPolisy";
			this.gridColumnPojazdUbezpieczenieNrPolisy.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdUbezpieczenieNrPolisy.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdUbezpieczenieNrPolisy.Visible = true;
			this.gridColumnPojazdUbezpieczenieNrPolisy.VisibleIndex = 1;

			// 
			// gridColumnPojazdUbezpieczenieZakresUbezp
			// 
			this.gridColumnPojazdUbezpieczenieZakresUbezp.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczenieZakresUbezp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdUbezpieczenieZakresUbezp.Caption = "Zakres ubezpieczenia";
			this.gridColumnPojazdUbezpieczenieZakresUbezp.ColumnEdit = this.repositoryItemMemoEdit4;
			this.gridColumnPojazdUbezpieczenieZakresUbezp.FieldName = "ZakresUbezpieczenia";
			this.gridColumnPojazdUbezpieczenieZakresUbezp.Name = "gridColumnPojazdUbezpieczenieZakresUbezp";
			this.gridColumnPojazdUbezpieczenieZakresUbezp.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdUbezpieczenieZakresUbezp.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdUbezpieczenieZakresUbezp.Visible = true;
			this.gridColumnPojazdUbezpieczenieZakresUbezp.VisibleIndex = 2;

			// 
			// gridColumnPojazdUbezpieczenieDataOd
			// 
			this.gridColumnPojazdUbezpieczenieDataOd.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczenieDataOd.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdUbezpieczenieDataOd.Caption = "Ważne od";
			this.gridColumnPojazdUbezpieczenieDataOd.FieldName = "DataOd";
			this.gridColumnPojazdUbezpieczenieDataOd.Name = "gridColumnPojazdUbezpieczenieDataOd";
			this.gridColumnPojazdUbezpieczenieDataOd.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdUbezpieczenieDataOd.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdUbezpieczenieDataOd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumnPojazdUbezpieczenieDataOd.Visible = true;
			this.gridColumnPojazdUbezpieczenieDataOd.VisibleIndex = 3;

			// 
			// gridColumnPojazdUbezpieczenieDataDo
			// 
			this.gridColumnPojazdUbezpieczenieDataDo.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczenieDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdUbezpieczenieDataDo.Caption = "Ważne do";
			this.gridColumnPojazdUbezpieczenieDataDo.FieldName = "DataDo";
			this.gridColumnPojazdUbezpieczenieDataDo.Name = "gridColumnPojazdUbezpieczenieDataDo";
			this.gridColumnPojazdUbezpieczenieDataDo.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdUbezpieczenieDataDo.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdUbezpieczenieDataDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumnPojazdUbezpieczenieDataDo.Visible = true;
			this.gridColumnPojazdUbezpieczenieDataDo.VisibleIndex = 4;

			// 
			// gridColumnPojazdUbezpieczenieKwota
			// 
			this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnPojazdUbezpieczenieKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdUbezpieczenieKwota.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczenieKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnPojazdUbezpieczenieKwota.Caption = "Koszt";
			this.gridColumnPojazdUbezpieczenieKwota.FieldName = "WydatekKwotaWyswietlana";
			this.gridColumnPojazdUbezpieczenieKwota.Name = "gridColumnPojazdUbezpieczenieKwota";
			this.gridColumnPojazdUbezpieczenieKwota.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdUbezpieczenieKwota.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdUbezpieczenieKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnPojazdUbezpieczenieKwota.Visible = true;
			this.gridColumnPojazdUbezpieczenieKwota.VisibleIndex = 5;

			// 
			// gridColumnPojazdUbezpieczeniePrzebieg
			// 
			this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczeniePrzebieg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnPojazdUbezpieczeniePrzebieg.Caption = "Przebieg";
			this.gridColumnPojazdUbezpieczeniePrzebieg.FieldName = "Przebieg";
			this.gridColumnPojazdUbezpieczeniePrzebieg.Name = "gridColumnPojazdUbezpieczeniePrzebieg";
			this.gridColumnPojazdUbezpieczeniePrzebieg.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdUbezpieczeniePrzebieg.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdUbezpieczeniePrzebieg.Visible = true;
			this.gridColumnPojazdUbezpieczeniePrzebieg.VisibleIndex = 6;

			// 
			// gridColumnPojazdUbezpieczenieKomentarz
			// 
			this.gridColumnPojazdUbezpieczenieKomentarz.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdUbezpieczenieKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdUbezpieczenieKomentarz.Caption = "Komentarz";
			this.gridColumnPojazdUbezpieczenieKomentarz.ColumnEdit = this.repositoryItemMemoEdit4;
			this.gridColumnPojazdUbezpieczenieKomentarz.FieldName = "Komentarz";
			this.gridColumnPojazdUbezpieczenieKomentarz.Name = "gridColumnPojazdUbezpieczenieKomentarz";
			this.gridColumnPojazdUbezpieczenieKomentarz.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdUbezpieczenieKomentarz.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdUbezpieczenieKomentarz.Visible = true;
			this.gridColumnPojazdUbezpieczenieKomentarz.VisibleIndex = 7;

			// 
			// xtraTabPagePojazdyPrzeglady
			// 
			this.xtraTabPagePojazdyPrzeglady.Controls.Add(this.przegladyGridControl);
			this.xtraTabPagePojazdyPrzeglady.Name = "xtraTabPagePojazdyPrzeglady";
			this.xtraTabPagePojazdyPrzeglady.Size = new System.Drawing.Size(372, 178);
			this.xtraTabPagePojazdyPrzeglady.Text = "Badania techniczne";

			// 
			// przegladyGridControl
			// 
			this.przegladyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.przegladyGridControl.Location = new System.Drawing.Point(0, 0);
			this.przegladyGridControl.MainView = this.przegladyGridView;
			this.przegladyGridControl.Name = "przegladyGridControl";
			this.przegladyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemMemoEdit5});
			this.przegladyGridControl.ShowOnlyPredefinedDetails = true;
			this.przegladyGridControl.Size = new System.Drawing.Size(372, 178);
			this.przegladyGridControl.TabIndex = 2;
			this.przegladyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.przegladyGridView});

			// 
			// przegladyGridView
			// 
			this.przegladyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnPojazdPrzegladMiejsce,
			this.gridColumnPojazdPrzegladOpis,
			this.gridColumnPojazdPrzegladDataBadania,
			this.gridColumnPojazdPrzegladDataDo,
			this.gridColumnPojazdPrzegladKwota,
			this.gridColumnPojazdPrzegladPrzebieg,
			this.gridColumnPojazdPrzegladKomentarz});
			this.przegladyGridView.GridControl = this.przegladyGridControl;
			this.przegladyGridView.Name = "przegladyGridView";
			this.przegladyGridView.OptionsLayout.Columns.StoreAllOptions = true;
			this.przegladyGridView.OptionsLayout.LayoutVersion = "1.0";
			this.przegladyGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.przegladyGridView.OptionsView.EnableAppearanceOddRow = true;
			this.przegladyGridView.OptionsView.RowAutoHeight = true;
			this.przegladyGridView.OptionsView.ShowGroupPanel = false;

			// 
			// gridColumnPojazdPrzegladMiejsce
			// 
			this.gridColumnPojazdPrzegladMiejsce.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdPrzegladMiejsce.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdPrzegladMiejsce.Caption = "Miejsce badania";
			this.gridColumnPojazdPrzegladMiejsce.ColumnEdit = this.repositoryItemMemoEdit5;
			this.gridColumnPojazdPrzegladMiejsce.FieldName = "MiejscePrzegladu";
			this.gridColumnPojazdPrzegladMiejsce.Name = "gridColumnPojazdPrzegladMiejsce";
			this.gridColumnPojazdPrzegladMiejsce.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdPrzegladMiejsce.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdPrzegladMiejsce.Visible = true;
			this.gridColumnPojazdPrzegladMiejsce.VisibleIndex = 0;

			// 
			// repositoryItemMemoEdit5
			// 
			this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";

			// 
			// gridColumnPojazdPrzegladOpis
			// 
			this.gridColumnPojazdPrzegladOpis.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdPrzegladOpis.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdPrzegladOpis.Caption = "Opis badania";
			this.gridColumnPojazdPrzegladOpis.ColumnEdit = this.repositoryItemMemoEdit5;
			this.gridColumnPojazdPrzegladOpis.FieldName = "OpisPrzegladu";
			this.gridColumnPojazdPrzegladOpis.Name = "gridColumnPojazdPrzegladOpis";
			this.gridColumnPojazdPrzegladOpis.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdPrzegladOpis.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdPrzegladOpis.Visible = true;
			this.gridColumnPojazdPrzegladOpis.VisibleIndex = 1;

			// 
			// gridColumnPojazdPrzegladDataBadania
			// 
			this.gridColumnPojazdPrzegladDataBadania.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdPrzegladDataBadania.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdPrzegladDataBadania.Caption = "Data badania";
			this.gridColumnPojazdPrzegladDataBadania.FieldName = "DataDodania";
			this.gridColumnPojazdPrzegladDataBadania.Name = "gridColumnPojazdPrzegladDataBadania";
			this.gridColumnPojazdPrzegladDataBadania.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdPrzegladDataBadania.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdPrzegladDataBadania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumnPojazdPrzegladDataBadania.Visible = true;
			this.gridColumnPojazdPrzegladDataBadania.VisibleIndex = 2;

			// 
			// gridColumnPojazdPrzegladDataDo
			// 
			this.gridColumnPojazdPrzegladDataDo.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdPrzegladDataDo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdPrzegladDataDo.Caption = "Ważne do";
			this.gridColumnPojazdPrzegladDataDo.FieldName = "DataDo";
			this.gridColumnPojazdPrzegladDataDo.Name = "gridColumnPojazdPrzegladDataDo";
			this.gridColumnPojazdPrzegladDataDo.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdPrzegladDataDo.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdPrzegladDataDo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			this.gridColumnPojazdPrzegladDataDo.Visible = true;
			this.gridColumnPojazdPrzegladDataDo.VisibleIndex = 3;

			// 
			// gridColumnPojazdPrzegladKwota
			// 
			this.gridColumnPojazdPrzegladKwota.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumnPojazdPrzegladKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnPojazdPrzegladKwota.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gridColumnPojazdPrzegladKwota.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnPojazdPrzegladKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gridColumnPojazdPrzegladKwota.Caption = "Koszt";
			this.gridColumnPojazdPrzegladKwota.FieldName = "WydatekKwotaWyswietlana";
			this.gridColumnPojazdPrzegladKwota.Name = "gridColumnPojazdPrzegladKwota";
			this.gridColumnPojazdPrzegladKwota.OptionsColumn.AllowEdit = false;
			this.gridColumnPojazdPrzegladKwota.OptionsColumn.ReadOnly = true;
			this.gridColumnPojazdPrzegladKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.gridColumnPojazdPrzegladKwota.Visible = true;
			this.gridColumnPojazdPrzegladKwota.VisibleIndex = 4;

			// 
			// gridColumnPojazdPrzegladPrzebieg
			// 
			this.gridColumnPojazdPrzegladPrzebieg.AppearanceCell.Options.UseTextOptions = true;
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
			// FormUsunGrupeOsob
			// 
			this.ClientSize = new System.Drawing.Size(744, 462);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MinimizeBox = false;
			this.Name = "FormUsunGrupeOsob";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Usuń grupę osób";
			this.Load += new System.EventHandler(this.FormUsunGrupeOsob_Load);
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
			this.xtraTabControl.ResumeLayout(false);
			this.osobyXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.osobyGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.osobyGridView)).EndInit();
			this.wydatkiXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
			this.przychodyXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.przychodyGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.przychodyGridView)).EndInit();
			this.oszczednosciXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oszczednosciGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanOszczednosci)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOszczDomyslnaRepositoryItemCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pustyEdytorRepositoryItemTextEdit)).EndInit();
			this.przelewyXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.historiaPrzelewowOszczednosciGridView)).EndInit();
			this.dlugitraXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dlugiGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dlugiGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanDlugu)).EndInit();
			this.kategorieWydatkowXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kategorieWydatkowTreeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
			this.kategoriePrzychodowXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kategoriePrzychodowTreeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ograniczeniaJestOgraniczenieRepositoryItemImageComboBox)).EndInit();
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
			this.harmonogramyLokatXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.harmonogramyLokatGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditHarmLok)).EndInit();
			this.historiaOperacjiXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.historiaOperacjiGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHistoriaOperacjiTypOperacji)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			this.miejscaWydatkowXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.miejscaWydGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.miejscaWydGridView)).EndInit();
			this.miejscaPzychodowXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.miejscaPrzychGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.miejscaPrzychGridView)).EndInit();
			this.ograniczeniaXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridView)).EndInit();
			this.szacowaniePrzychodowXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.szacowaniePrzychodowGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.szacowanePrzychodyGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.wydarzeniaXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridView)).EndInit();
			this.paragonyXtraTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.managerParagonowGridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.managerParagonowGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wydatekDlaParagonuRepositoryItemButtonEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.gridControlNieruchomosci)).EndInit();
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
			this.xtraTabPageOdczytyLicznikow.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlWskazaniaLicznikow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewWskazaniaLicznikow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxTypyLicznikow)).EndInit();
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
			this.ResumeLayout(false);
		}
	}
}
