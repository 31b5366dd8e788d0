using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
	/// <summary>
	/// Okno dialogowe do usuwania danych o osobie
	/// </summary>
	public partial class FormUsunOsobe : BazoweOknoOKCancel, IOknoUsunOsobeView, IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
		#region Inicjalizacja pól do danych na zakładkach "Inwentaryzacja", "Wskazania liczników" i "Nieruchomości - remonty"
		/// <summary>
		/// Ustawia układ karty inwentarza, siatki z odczytami liczników oraz początek siatki z remontami nieruchomości
		/// </summary>
		/// <remarks>Widok układu znajduje się w pliku FormUsunOsobe.Designer.cs </remarks>
		private void InitializeComponentPart6()
		{
			gridColumnInwNieruchomosc.Caption = "Nieruchomość";
			gridColumnInwNieruchomosc.FieldName = "NazwaNieruchomosci";
			gridColumnInwNieruchomosc.Name = "gridColumnInwNieruchomosc";
			gridColumnInwNieruchomosc.OptionsColumn.AllowEdit = false;
			gridColumnInwNieruchomosc.OptionsColumn.ReadOnly = true;
			gridColumnInwNieruchomosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;

			repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;

			repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";

			layoutViewInwentaryzacja.CardMinSize = new System.Drawing.Size(386, 349);
			layoutViewInwentaryzacja.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] { layoutViewColumnInwNazwaGrupy, layoutViewColumnInwZdjecie, layoutViewColumnInwDataZakupu, layoutViewColumnInwWartosc, layoutViewColumnInwKoniecGwarancji, layoutViewColumnInwOsoba, layoutViewColumnInwDataUtworzenia, layoutViewColumnInwKomentarz, layoutViewColumnInwTekst1, layoutViewColumnInwTekst2, layoutViewColumnInwTekst3, layoutViewColumnInwTekst4, layoutViewColumnInwTekst5, layoutViewColumnInwLiczba1, layoutViewColumnInwLiczba2, layoutViewColumnInwLiczba3, layoutViewColumnInwLiczba4, layoutViewColumnInwLiczba5 });
			layoutViewInwentaryzacja.GridControl = gridControlInwentaryzacja;
			layoutViewInwentaryzacja.Name = "layoutViewInwentaryzacja";
			layoutViewInwentaryzacja.OptionsHeaderPanel.ShowPanButton = false;
			layoutViewInwentaryzacja.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AutoSize;
			layoutViewInwentaryzacja.OptionsLayout.Columns.StoreAllOptions = true;
			layoutViewInwentaryzacja.OptionsLayout.LayoutVersion = "1.0";
			layoutViewInwentaryzacja.OptionsSingleRecordMode.StretchCardToViewHeight = true;
			layoutViewInwentaryzacja.OptionsSingleRecordMode.StretchCardToViewWidth = true;
			layoutViewInwentaryzacja.OptionsView.ShowCardExpandButton = false;
			layoutViewInwentaryzacja.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
			layoutViewInwentaryzacja.TemplateCard = layoutViewCard1;

			layoutViewColumnInwNazwaGrupy.Caption = "Grupa";
			layoutViewColumnInwNazwaGrupy.FieldName = "NazwaGrupy";
			layoutViewColumnInwNazwaGrupy.LayoutViewField = layoutViewField_layoutViewColumn1_1;
			layoutViewColumnInwNazwaGrupy.Name = "layoutViewColumnInwNazwaGrupy";
			layoutViewColumnInwNazwaGrupy.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwNazwaGrupy.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 338;
			layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 0);
			layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
			layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(380, 24);
			layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(33, 13);

			layoutViewColumnInwZdjecie.Caption = "Zdjęcie";
			layoutViewColumnInwZdjecie.ColumnEdit = repositoryItemPictureEdit1;
			layoutViewColumnInwZdjecie.FieldName = "Zdjecie";
			layoutViewColumnInwZdjecie.LayoutViewField = layoutViewField_layoutViewColumn1;
			layoutViewColumnInwZdjecie.Name = "layoutViewColumnInwZdjecie";
			layoutViewColumnInwZdjecie.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwZdjecie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			layoutViewColumnInwZdjecie.OptionsColumn.ReadOnly = true;
			layoutViewColumnInwZdjecie.OptionsFilter.AllowFilter = false;

			layoutViewField_layoutViewColumn1.EditorPreferredWidth = 174;
			layoutViewField_layoutViewColumn1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 24);
			layoutViewField_layoutViewColumn1.MaxSize = new System.Drawing.Size(180, 0);
			layoutViewField_layoutViewColumn1.MinSize = new System.Drawing.Size(180, 28);
			layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
			layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(180, 175);
			layoutViewField_layoutViewColumn1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutViewField_layoutViewColumn1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
			layoutViewField_layoutViewColumn1.TextVisible = false;

			layoutViewColumnInwDataZakupu.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwDataZakupu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwDataZakupu.Caption = "Data zakupu";
			layoutViewColumnInwDataZakupu.FieldName = "DataZakupu";
			layoutViewColumnInwDataZakupu.LayoutViewField = layoutViewField_layoutViewColumn2;
			layoutViewColumnInwDataZakupu.Name = "layoutViewColumnInwDataZakupu";
			layoutViewColumnInwDataZakupu.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwDataZakupu.OptionsColumn.ReadOnly = true;
			layoutViewColumnInwDataZakupu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;

			layoutViewField_layoutViewColumn2.EditorPreferredWidth = 125;
			layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(180, 24);
			layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
			layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(200, 26);
			layoutViewField_layoutViewColumn2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(64, 13);

			layoutViewColumnInwWartosc.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwWartosc.Caption = "Wartość";
			layoutViewColumnInwWartosc.FieldName = "KwotaWyswietlana";
			layoutViewColumnInwWartosc.LayoutViewField = layoutViewField_layoutViewColumn3;
			layoutViewColumnInwWartosc.Name = "layoutViewColumnInwWartosc";
			layoutViewColumnInwWartosc.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwWartosc.OptionsColumn.ReadOnly = true;
			layoutViewColumnInwWartosc.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

			layoutViewField_layoutViewColumn3.EditorPreferredWidth = 145;
			layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(180, 50);
			layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
			layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(200, 26);
			layoutViewField_layoutViewColumn3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(44, 13);

			layoutViewColumnInwKoniecGwarancji.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwKoniecGwarancji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwKoniecGwarancji.Caption = "Koniec gwarancji";
			layoutViewColumnInwKoniecGwarancji.FieldName = "KoniecGwarancji";
			layoutViewColumnInwKoniecGwarancji.LayoutViewField = layoutViewField_layoutViewColumn4;
			layoutViewColumnInwKoniecGwarancji.Name = "layoutViewColumnInwKoniecGwarancji";
			layoutViewColumnInwKoniecGwarancji.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwKoniecGwarancji.OptionsColumn.ReadOnly = true;
			layoutViewColumnInwKoniecGwarancji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;

			layoutViewField_layoutViewColumn4.EditorPreferredWidth = 105;
			layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(180, 76);
			layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
			layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(200, 26);
			layoutViewField_layoutViewColumn4.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(84, 13);

			layoutViewColumnInwOsoba.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwOsoba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwOsoba.Caption = "Utworzył(a)";
			layoutViewColumnInwOsoba.FieldName = "OsobaNazwaWyswietlana";
			layoutViewColumnInwOsoba.LayoutViewField = layoutViewField_layoutViewColumn5;
			layoutViewColumnInwOsoba.Name = "layoutViewColumnInwOsoba";
			layoutViewColumnInwOsoba.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwOsoba.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn5.EditorPreferredWidth = 128;
			layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(180, 102);
			layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
			layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(200, 26);
			layoutViewField_layoutViewColumn5.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(61, 13);

			layoutViewColumnInwDataUtworzenia.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwDataUtworzenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwDataUtworzenia.Caption = "Data utworzenia";
			layoutViewColumnInwDataUtworzenia.FieldName = "DataDodania";
			layoutViewColumnInwDataUtworzenia.LayoutViewField = layoutViewField_layoutViewColumn6;
			layoutViewColumnInwDataUtworzenia.Name = "layoutViewColumnInwDataUtworzenia";
			layoutViewColumnInwDataUtworzenia.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwDataUtworzenia.OptionsColumn.ReadOnly = true;
			layoutViewColumnInwDataUtworzenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;

			layoutViewField_layoutViewColumn6.EditorPreferredWidth = 106;
			layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(180, 128);
			layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
			layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(200, 26);
			layoutViewField_layoutViewColumn6.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(83, 13);

			layoutViewColumnInwKomentarz.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwKomentarz.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			layoutViewColumnInwKomentarz.Caption = "Komentarz";
			layoutViewColumnInwKomentarz.ColumnEdit = repositoryItemMemoEdit2;
			layoutViewColumnInwKomentarz.FieldName = "Komentarz";
			layoutViewColumnInwKomentarz.LayoutViewField = layoutViewField_layoutViewColumn7;
			layoutViewColumnInwKomentarz.Name = "layoutViewColumnInwKomentarz";
			layoutViewColumnInwKomentarz.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwKomentarz.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			layoutViewColumnInwKomentarz.OptionsColumn.ReadOnly = true;
			layoutViewColumnInwKomentarz.OptionsFilter.AllowFilter = false;

			layoutViewField_layoutViewColumn7.EditorPreferredWidth = 134;
			layoutViewField_layoutViewColumn7.Location = new System.Drawing.Point(180, 154);
			layoutViewField_layoutViewColumn7.MaxSize = new System.Drawing.Size(0, 55);
			layoutViewField_layoutViewColumn7.MinSize = new System.Drawing.Size(200, 45);
			layoutViewField_layoutViewColumn7.Name = "layoutViewField_layoutViewColumn7";
			layoutViewField_layoutViewColumn7.Size = new System.Drawing.Size(200, 45);
			layoutViewField_layoutViewColumn7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutViewField_layoutViewColumn7.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn7.TextLocation = DevExpress.Utils.Locations.Top;
			layoutViewField_layoutViewColumn7.TextSize = new System.Drawing.Size(55, 13);

			layoutViewColumnInwTekst1.Caption = "Tekst1";
			layoutViewColumnInwTekst1.FieldName = "KolumnaString1";
			layoutViewColumnInwTekst1.LayoutViewField = layoutViewField_layoutViewColumn8;
			layoutViewColumnInwTekst1.Name = "layoutViewColumnInwTekst1";
			layoutViewColumnInwTekst1.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwTekst1.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn8.EditorPreferredWidth = 143;
			layoutViewField_layoutViewColumn8.Location = new System.Drawing.Point(0, 199);
			layoutViewField_layoutViewColumn8.Name = "layoutViewField_layoutViewColumn8";
			layoutViewField_layoutViewColumn8.Size = new System.Drawing.Size(190, 26);
			layoutViewField_layoutViewColumn8.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn8.TextSize = new System.Drawing.Size(36, 13);

			layoutViewColumnInwTekst2.Caption = "Tekst2";
			layoutViewColumnInwTekst2.FieldName = "KolumnaString2";
			layoutViewColumnInwTekst2.LayoutViewField = layoutViewField_layoutViewColumn9;
			layoutViewColumnInwTekst2.Name = "layoutViewColumnInwTekst2";
			layoutViewColumnInwTekst2.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwTekst2.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn9.EditorPreferredWidth = 143;
			layoutViewField_layoutViewColumn9.Location = new System.Drawing.Point(0, 225);
			layoutViewField_layoutViewColumn9.Name = "layoutViewField_layoutViewColumn9";
			layoutViewField_layoutViewColumn9.Size = new System.Drawing.Size(190, 26);
			layoutViewField_layoutViewColumn9.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn9.TextSize = new System.Drawing.Size(36, 13);

			layoutViewColumnInwTekst3.Caption = "Tekst3";
			layoutViewColumnInwTekst3.FieldName = "KolumnaString3";
			layoutViewColumnInwTekst3.LayoutViewField = layoutViewField_layoutViewColumn10;
			layoutViewColumnInwTekst3.Name = "layoutViewColumnInwTekst3";
			layoutViewColumnInwTekst3.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwTekst3.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn10.EditorPreferredWidth = 143;
			layoutViewField_layoutViewColumn10.Location = new System.Drawing.Point(0, 251);
			layoutViewField_layoutViewColumn10.Name = "layoutViewField_layoutViewColumn10";
			layoutViewField_layoutViewColumn10.Size = new System.Drawing.Size(190, 26);
			layoutViewField_layoutViewColumn10.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			layoutViewField_layoutViewColumn10.TextSize = new System.Drawing.Size(36, 13);

			layoutViewColumnInwTekst4.Caption = "Tekst4";
			layoutViewColumnInwTekst4.FieldName = "KolumnaString4";
			layoutViewColumnInwTekst4.LayoutViewField = layoutViewField_layoutViewColumn1_2;
			layoutViewColumnInwTekst4.Name = "layoutViewColumnInwTekst4";
			layoutViewColumnInwTekst4.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwTekst4.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn1_2.EditorPreferredWidth = 145;
			layoutViewField_layoutViewColumn1_2.Location = new System.Drawing.Point(0, 277);
			layoutViewField_layoutViewColumn1_2.Name = "layoutViewField_layoutViewColumn1_2";
			layoutViewField_layoutViewColumn1_2.Size = new System.Drawing.Size(190, 24);
			layoutViewField_layoutViewColumn1_2.TextSize = new System.Drawing.Size(36, 13);

			layoutViewColumnInwTekst5.Caption = "Tekst5";
			layoutViewColumnInwTekst5.FieldName = "KolumnaString5";
			layoutViewColumnInwTekst5.LayoutViewField = layoutViewField_layoutViewColumn2_1;
			layoutViewColumnInwTekst5.Name = "layoutViewColumnInwTekst5";
			layoutViewColumnInwTekst5.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwTekst5.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn2_1.EditorPreferredWidth = 145;
			layoutViewField_layoutViewColumn2_1.Location = new System.Drawing.Point(0, 301);
			layoutViewField_layoutViewColumn2_1.Name = "layoutViewField_layoutViewColumn2_1";
			layoutViewField_layoutViewColumn2_1.Size = new System.Drawing.Size(190, 24);
			layoutViewField_layoutViewColumn2_1.TextSize = new System.Drawing.Size(36, 13);

			layoutViewColumnInwLiczba1.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwLiczba1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwLiczba1.Caption = "Liczba1";
			layoutViewColumnInwLiczba1.FieldName = "KolumnaFloat1";
			layoutViewColumnInwLiczba1.LayoutViewField = layoutViewField_layoutViewColumn3_1;
			layoutViewColumnInwLiczba1.Name = "layoutViewColumnInwLiczba1";
			layoutViewColumnInwLiczba1.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwLiczba1.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn3_1.EditorPreferredWidth = 142;
			layoutViewField_layoutViewColumn3_1.Location = new System.Drawing.Point(190, 199);
			layoutViewField_layoutViewColumn3_1.Name = "layoutViewField_layoutViewColumn3_1";
			layoutViewField_layoutViewColumn3_1.Size = new System.Drawing.Size(190, 26);
			layoutViewField_layoutViewColumn3_1.TextSize = new System.Drawing.Size(39, 13);

			layoutViewColumnInwLiczba2.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwLiczba2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwLiczba2.Caption = "Liczba2";
			layoutViewColumnInwLiczba2.FieldName = "KolumnaFloat2";
			layoutViewColumnInwLiczba2.LayoutViewField = layoutViewField_layoutViewColumn4_1;
			layoutViewColumnInwLiczba2.Name = "layoutViewColumnInwLiczba2";
			layoutViewColumnInwLiczba2.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwLiczba2.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn4_1.EditorPreferredWidth = 142;
			layoutViewField_layoutViewColumn4_1.Location = new System.Drawing.Point(190, 225);
			layoutViewField_layoutViewColumn4_1.Name = "layoutViewField_layoutViewColumn4_1";
			layoutViewField_layoutViewColumn4_1.Size = new System.Drawing.Size(190, 26);
			layoutViewField_layoutViewColumn4_1.TextSize = new System.Drawing.Size(39, 13);

			layoutViewColumnInwLiczba3.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwLiczba3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwLiczba3.Caption = "Liczba3";
			layoutViewColumnInwLiczba3.FieldName = "KolumnaFloat3";
			layoutViewColumnInwLiczba3.LayoutViewField = layoutViewField_layoutViewColumn5_1;
			layoutViewColumnInwLiczba3.Name = "layoutViewColumnInwLiczba3";
			layoutViewColumnInwLiczba3.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwLiczba3.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn5_1.EditorPreferredWidth = 142;
			layoutViewField_layoutViewColumn5_1.Location = new System.Drawing.Point(190, 251);
			layoutViewField_layoutViewColumn5_1.Name = "layoutViewField_layoutViewColumn5_1";
			layoutViewField_layoutViewColumn5_1.Size = new System.Drawing.Size(190, 26);
			layoutViewField_layoutViewColumn5_1.TextSize = new System.Drawing.Size(39, 13);

			layoutViewColumnInwLiczba4.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwLiczba4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwLiczba4.Caption = "Liczba4";
			layoutViewColumnInwLiczba4.FieldName = "KolumnaFloat4";
			layoutViewColumnInwLiczba4.LayoutViewField = layoutViewField_layoutViewColumn6_1;
			layoutViewColumnInwLiczba4.Name = "layoutViewColumnInwLiczba4";
			layoutViewColumnInwLiczba4.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwLiczba4.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn6_1.EditorPreferredWidth = 142;
			layoutViewField_layoutViewColumn6_1.Location = new System.Drawing.Point(190, 277);
			layoutViewField_layoutViewColumn6_1.Name = "layoutViewField_layoutViewColumn6_1";
			layoutViewField_layoutViewColumn6_1.Size = new System.Drawing.Size(190, 24);
			layoutViewField_layoutViewColumn6_1.TextSize = new System.Drawing.Size(39, 13);

			layoutViewColumnInwLiczba5.AppearanceCell.Options.UseTextOptions = true;
			layoutViewColumnInwLiczba5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			layoutViewColumnInwLiczba5.Caption = "Liczba5";
			layoutViewColumnInwLiczba5.FieldName = "KolumnaFloat5";
			layoutViewColumnInwLiczba5.LayoutViewField = layoutViewField_layoutViewColumn7_1;
			layoutViewColumnInwLiczba5.Name = "layoutViewColumnInwLiczba5";
			layoutViewColumnInwLiczba5.OptionsColumn.AllowEdit = false;
			layoutViewColumnInwLiczba5.OptionsColumn.ReadOnly = true;

			layoutViewField_layoutViewColumn7_1.EditorPreferredWidth = 142;
			layoutViewField_layoutViewColumn7_1.Location = new System.Drawing.Point(190, 301);
			layoutViewField_layoutViewColumn7_1.Name = "layoutViewField_layoutViewColumn7_1";
			layoutViewField_layoutViewColumn7_1.Size = new System.Drawing.Size(190, 24);
			layoutViewField_layoutViewColumn7_1.TextSize = new System.Drawing.Size(39, 13);

			layoutViewCard1.CustomizationFormText = "TemplateCard";
			layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutViewField_layoutViewColumn1, layoutViewField_layoutViewColumn8, layoutViewField_layoutViewColumn9, layoutViewField_layoutViewColumn10, layoutViewField_layoutViewColumn2, layoutViewField_layoutViewColumn3, layoutViewField_layoutViewColumn4, layoutViewField_layoutViewColumn5, layoutViewField_layoutViewColumn6, layoutViewField_layoutViewColumn1_2, layoutViewField_layoutViewColumn2_1, layoutViewField_layoutViewColumn4_1, layoutViewField_layoutViewColumn3_1, layoutViewField_layoutViewColumn5_1, layoutViewField_layoutViewColumn6_1, layoutViewField_layoutViewColumn7_1, layoutViewField_layoutViewColumn7, layoutViewField_layoutViewColumn1_1 });
			layoutViewCard1.Name = "layoutViewTemplateCard";
			layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
			layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			layoutViewCard1.Text = "TemplateCard";
			layoutViewCard1.TextLocation = DevExpress.Utils.Locations.Default;

			xtraTabPageOdczytyLicznikow.Controls.Add(gridControlWskazaniaLicznikow);
			xtraTabPageOdczytyLicznikow.Name = "xtraTabPageOdczytyLicznikow";
			xtraTabPageOdczytyLicznikow.Size = new System.Drawing.Size(372, 178);
			xtraTabPageOdczytyLicznikow.Text = " Odczyty liczników";

			gridControlWskazaniaLicznikow.Dock = System.Windows.Forms.DockStyle.Fill;
			gridControlWskazaniaLicznikow.Location = new System.Drawing.Point(0, 0);
			gridControlWskazaniaLicznikow.MainView = gridViewWskazaniaLicznikow;
			gridControlWskazaniaLicznikow.Margin = new System.Windows.Forms.Padding(0);
			gridControlWskazaniaLicznikow.Name = "gridControlWskazaniaLicznikow";
			gridControlWskazaniaLicznikow.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBoxTypyLicznikow });
			gridControlWskazaniaLicznikow.ShowOnlyPredefinedDetails = true;
			gridControlWskazaniaLicznikow.Size = new System.Drawing.Size(372, 178);
			gridControlWskazaniaLicznikow.TabIndex = 2;
			gridControlWskazaniaLicznikow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewWskazaniaLicznikow });

			gridViewWskazaniaLicznikow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnOdczytyOsoba, gridColumnOdczytyTypLicznika, gridColumnOdczytyOdczyt, gridColumnOdczytyOdczytLiczba, gridColumnOdczytyDataOdczytu, gridColumnOdczytyNumerLicznika, gridColumnOdczytyTaryfa, gridColumnOdczytyKomentarz, gridColumnOdczytyNieruchomosc });
			gridViewWskazaniaLicznikow.GridControl = gridControlWskazaniaLicznikow;
			gridViewWskazaniaLicznikow.Name = "gridViewWskazaniaLicznikow";
			gridViewWskazaniaLicznikow.OptionsLayout.Columns.StoreAllOptions = true;
			gridViewWskazaniaLicznikow.OptionsLayout.LayoutVersion = "1.0";
			gridViewWskazaniaLicznikow.OptionsView.ShowGroupPanel = false;

			gridColumnOdczytyOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
			gridColumnOdczytyOsoba.AppearanceCell.Options.UseFont = true;
			gridColumnOdczytyOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
			gridColumnOdczytyOsoba.AppearanceHeader.Options.UseFont = true;
			gridColumnOdczytyOsoba.Caption = "Osoba";
			gridColumnOdczytyOsoba.FieldName = "OsobaNazwaWyswietlana";
			gridColumnOdczytyOsoba.Name = "gridColumnOdczytyOsoba";
			gridColumnOdczytyOsoba.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyOsoba.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			gridColumnOdczytyOsoba.Visible = true;
			gridColumnOdczytyOsoba.VisibleIndex = 0;
			gridColumnOdczytyOsoba.Width = 31;

			gridColumnOdczytyTypLicznika.Caption = "Licznik";
			gridColumnOdczytyTypLicznika.ColumnEdit = repositoryItemImageComboBoxTypyLicznikow;
			gridColumnOdczytyTypLicznika.FieldName = "TypLicznika";
			gridColumnOdczytyTypLicznika.MaxWidth = 50;
			gridColumnOdczytyTypLicznika.MinWidth = 24;
			gridColumnOdczytyTypLicznika.Name = "gridColumnOdczytyTypLicznika";
			gridColumnOdczytyTypLicznika.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyTypLicznika.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyTypLicznika.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			gridColumnOdczytyTypLicznika.Visible = true;
			gridColumnOdczytyTypLicznika.VisibleIndex = 1;
			gridColumnOdczytyTypLicznika.Width = 24;

			repositoryItemImageComboBoxTypyLicznikow.AutoHeight = false;
			repositoryItemImageComboBoxTypyLicznikow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			repositoryItemImageComboBoxTypyLicznikow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			repositoryItemImageComboBoxTypyLicznikow.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			repositoryItemImageComboBoxTypyLicznikow.Name = "repositoryItemImageComboBoxTypyLicznikow";
			repositoryItemImageComboBoxTypyLicznikow.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;

			gridColumnOdczytyOdczyt.AppearanceCell.Options.UseTextOptions = true;
			gridColumnOdczytyOdczyt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnOdczytyOdczyt.AppearanceHeader.Options.UseTextOptions = true;
			gridColumnOdczytyOdczyt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnOdczytyOdczyt.Caption = "Odczyt";
			gridColumnOdczytyOdczyt.FieldName = "OdczytWyswietlany";
			gridColumnOdczytyOdczyt.Name = "gridColumnOdczytyOdczyt";
			gridColumnOdczytyOdczyt.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyOdczyt.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyOdczyt.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			gridColumnOdczytyOdczyt.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			gridColumnOdczytyOdczyt.Visible = true;
			gridColumnOdczytyOdczyt.VisibleIndex = 2;
			gridColumnOdczytyOdczyt.Width = 31;

			gridColumnOdczytyOdczytLiczba.AppearanceCell.Options.UseTextOptions = true;
			gridColumnOdczytyOdczytLiczba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnOdczytyOdczytLiczba.AppearanceHeader.Options.UseTextOptions = true;
			gridColumnOdczytyOdczytLiczba.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnOdczytyOdczytLiczba.Caption = "Odczyt";
			gridColumnOdczytyOdczytLiczba.FieldName = "Odczyt";
			gridColumnOdczytyOdczytLiczba.Name = "gridColumnOdczytyOdczytLiczba";
			gridColumnOdczytyOdczytLiczba.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyOdczytLiczba.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyOdczytLiczba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
			gridColumnOdczytyOdczytLiczba.Visible = true;
			gridColumnOdczytyOdczytLiczba.VisibleIndex = 3;
			gridColumnOdczytyOdczytLiczba.Width = 31;

			gridColumnOdczytyDataOdczytu.AppearanceCell.Options.UseTextOptions = true;
			gridColumnOdczytyDataOdczytu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnOdczytyDataOdczytu.AppearanceHeader.Options.UseTextOptions = true;
			gridColumnOdczytyDataOdczytu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnOdczytyDataOdczytu.Caption = "Data odczytu";
			gridColumnOdczytyDataOdczytu.FieldName = "DataOdczytu";
			gridColumnOdczytyDataOdczytu.Name = "gridColumnOdczytyDataOdczytu";
			gridColumnOdczytyDataOdczytu.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyDataOdczytu.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyDataOdczytu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			gridColumnOdczytyDataOdczytu.Visible = true;
			gridColumnOdczytyDataOdczytu.VisibleIndex = 4;
			gridColumnOdczytyDataOdczytu.Width = 31;

			gridColumnOdczytyNumerLicznika.AppearanceCell.Options.UseTextOptions = true;
			gridColumnOdczytyNumerLicznika.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnOdczytyNumerLicznika.AppearanceHeader.Options.UseTextOptions = true;
			gridColumnOdczytyNumerLicznika.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnOdczytyNumerLicznika.Caption = "Numer licznika";
			gridColumnOdczytyNumerLicznika.FieldName = "NumerLicznika";
			gridColumnOdczytyNumerLicznika.Name = "gridColumnOdczytyNumerLicznika";
			gridColumnOdczytyNumerLicznika.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyNumerLicznika.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyNumerLicznika.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			gridColumnOdczytyNumerLicznika.Visible = true;
			gridColumnOdczytyNumerLicznika.VisibleIndex = 5;
			gridColumnOdczytyNumerLicznika.Width = 31;

			gridColumnOdczytyTaryfa.Caption = "Taryfa";
			gridColumnOdczytyTaryfa.FieldName = "Taryfa";
			gridColumnOdczytyTaryfa.Name = "gridColumnOdczytyTaryfa";
			gridColumnOdczytyTaryfa.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyTaryfa.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyTaryfa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			gridColumnOdczytyTaryfa.Visible = true;
			gridColumnOdczytyTaryfa.VisibleIndex = 6;
			gridColumnOdczytyTaryfa.Width = 31;

			gridColumnOdczytyKomentarz.Caption = "Komentarz";
			gridColumnOdczytyKomentarz.FieldName = "Komentarz";
			gridColumnOdczytyKomentarz.Name = "gridColumnOdczytyKomentarz";
			gridColumnOdczytyKomentarz.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyKomentarz.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			gridColumnOdczytyKomentarz.Visible = true;
			gridColumnOdczytyKomentarz.VisibleIndex = 7;
			gridColumnOdczytyKomentarz.Width = 31;

			gridColumnOdczytyNieruchomosc.Caption = "Nieruchomość";
			gridColumnOdczytyNieruchomosc.FieldName = "NazwaNieruchomosci";
			gridColumnOdczytyNieruchomosc.Name = "gridColumnOdczytyNieruchomosc";
			gridColumnOdczytyNieruchomosc.OptionsColumn.AllowEdit = false;
			gridColumnOdczytyNieruchomosc.OptionsColumn.ReadOnly = true;
			gridColumnOdczytyNieruchomosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			gridColumnOdczytyNieruchomosc.Width = 31;

			xtraTabPageNieruchomosciRemonty.Controls.Add(gridControlNieruchomosciRemonty);
			xtraTabPageNieruchomosciRemonty.Name = "xtraTabPageNieruchomosciRemonty";
			xtraTabPageNieruchomosciRemonty.Size = new System.Drawing.Size(372, 178);
			xtraTabPageNieruchomosciRemonty.Text = "Remonty, naprawy, serwisy";

			gridControlNieruchomosciRemonty.Dock = System.Windows.Forms.DockStyle.Fill;
			gridControlNieruchomosciRemonty.Location = new System.Drawing.Point(0, 0);
			gridControlNieruchomosciRemonty.MainView = gridViewNieruchomosciRemonty;
			gridControlNieruchomosciRemonty.Name = "gridControlNieruchomosciRemonty";
			gridControlNieruchomosciRemonty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit7, repositoryItemCheckEdit2, repositoryItemButtonEditZalacznik });
			gridControlNieruchomosciRemonty.ShowOnlyPredefinedDetails = true;
			gridControlNieruchomosciRemonty.Size = new System.Drawing.Size(372, 178);
			gridControlNieruchomosciRemonty.TabIndex = 3;
			gridControlNieruchomosciRemonty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewNieruchomosciRemonty });

			gridViewNieruchomosciRemonty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnNieruchomoscSerwisOpisRemontu, gridColumnNieruchomoscSerwisWykonawca, gridColumnNieruchomoscSerwisKoszt, gridColumnNieruchomoscSerwisData, gridColumnNieruchomoscSerwisZakonczony, gridColumnNieruchomoscSerwisKolejnyData, gridColumnNieruchomoscSerwisPlanowany });
			gridViewNieruchomosciRemonty.GridControl = gridControlNieruchomosciRemonty;
			gridViewNieruchomosciRemonty.Name = "gridViewNieruchomosciRemonty";
			gridViewNieruchomosciRemonty.OptionsDetail.AllowZoomDetail = false;
			gridViewNieruchomosciRemonty.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
			gridViewNieruchomosciRemonty.OptionsDetail.ShowDetailTabs = false;
			gridViewNieruchomosciRemonty.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;

			gridViewNieruchomosciRemonty.OptionsLayout.Columns.StoreAllOptions = true;
			gridViewNieruchomosciRemonty.OptionsLayout.LayoutVersion = "2.0";
			gridViewNieruchomosciRemonty.OptionsView.RowAutoHeight = true;
			gridViewNieruchomosciRemonty.OptionsView.ShowGroupPanel = false;

			gridColumnNieruchomoscSerwisOpisRemontu.AppearanceCell.Options.UseTextOptions = true;
			gridColumnNieruchomoscSerwisOpisRemontu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			gridColumnNieruchomoscSerwisOpisRemontu.Caption = "Opis";
			gridColumnNieruchomoscSerwisOpisRemontu.ColumnEdit = repositoryItemMemoEdit7;
			gridColumnNieruchomoscSerwisOpisRemontu.FieldName = "OpisRemontu";
			gridColumnNieruchomoscSerwisOpisRemontu.Name = "gridColumnNieruchomoscSerwisOpisRemontu";
			gridColumnNieruchomoscSerwisOpisRemontu.OptionsColumn.AllowEdit = false;
			gridColumnNieruchomoscSerwisOpisRemontu.OptionsColumn.ReadOnly = true;
			gridColumnNieruchomoscSerwisOpisRemontu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OpisNaprawy", "{0}") });
			gridColumnNieruchomoscSerwisOpisRemontu.Visible = true;
			gridColumnNieruchomoscSerwisOpisRemontu.VisibleIndex = 0;

			repositoryItemMemoEdit7.Appearance.Options.UseTextOptions = true;
			repositoryItemMemoEdit7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			repositoryItemMemoEdit7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";

			gridColumnNieruchomoscSerwisWykonawca.AppearanceCell.Options.UseTextOptions = true;
			gridColumnNieruchomoscSerwisWykonawca.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			gridColumnNieruchomoscSerwisWykonawca.Caption = "Wykonawca";
			gridColumnNieruchomoscSerwisWykonawca.ColumnEdit = repositoryItemMemoEdit7;
			gridColumnNieruchomoscSerwisWykonawca.FieldName = "Wykonawca";
			gridColumnNieruchomoscSerwisWykonawca.Name = "gridColumnNieruchomoscSerwisWykonawca";
			gridColumnNieruchomoscSerwisWykonawca.OptionsColumn.AllowEdit = false;
			gridColumnNieruchomoscSerwisWykonawca.OptionsColumn.ReadOnly = true;
			gridColumnNieruchomoscSerwisWykonawca.Visible = true;
			gridColumnNieruchomoscSerwisWykonawca.VisibleIndex = 1;

			gridColumnNieruchomoscSerwisKoszt.AppearanceCell.Options.UseTextOptions = true;
			gridColumnNieruchomoscSerwisKoszt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnNieruchomoscSerwisKoszt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			gridColumnNieruchomoscSerwisKoszt.AppearanceHeader.Options.UseTextOptions = true;
			gridColumnNieruchomoscSerwisKoszt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			gridColumnNieruchomoscSerwisKoszt.Caption = "Koszt";
			gridColumnNieruchomoscSerwisKoszt.FieldName = "WydatekKwotaWyswietlana";
			gridColumnNieruchomoscSerwisKoszt.Name = "gridColumnNieruchomoscSerwisKoszt";
			gridColumnNieruchomoscSerwisKoszt.OptionsColumn.AllowEdit = false;
			gridColumnNieruchomoscSerwisKoszt.OptionsColumn.ReadOnly = true;
			gridColumnNieruchomoscSerwisKoszt.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			gridColumnNieruchomoscSerwisKoszt.Visible = true;
			gridColumnNieruchomoscSerwisKoszt.VisibleIndex = 2;

			gridColumnNieruchomoscSerwisData.AppearanceCell.Options.UseTextOptions = true;
			gridColumnNieruchomoscSerwisData.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			gridColumnNieruchomoscSerwisData.Caption = "Data";
			gridColumnNieruchomoscSerwisData.FieldName = "DataDodania";
			gridColumnNieruchomoscSerwisData.Name = "gridColumnNieruchomoscSerwisData";
			gridColumnNieruchomoscSerwisData.OptionsColumn.AllowEdit = false;
			gridColumnNieruchomoscSerwisData.OptionsColumn.ReadOnly = true;
			gridColumnNieruchomoscSerwisData.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
			gridColumnNieruchomoscSerwisData.Visible = true;
			gridColumnNieruchomoscSerwisData.VisibleIndex = 3;

			gridColumnNieruchomoscSerwisZakonczony.AppearanceCell.Options.UseTextOptions = true;
			gridColumnNieruchomoscSerwisZakonczony.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		}
		#endregion
	}
}
