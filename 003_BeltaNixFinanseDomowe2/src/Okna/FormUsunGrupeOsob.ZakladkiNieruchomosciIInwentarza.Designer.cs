using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView, IView, System.ComponentModel.INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region InitializeComponent

        void InitializeComponentPart8()
        {
            this.gridColumnAktywoL6.Caption = "Liczba 6";
            this.gridColumnAktywoL6.FieldName = "KolumnaFloat6";
            this.gridColumnAktywoL6.Name = "gridColumnAktywoL6";
            this.gridColumnAktywoL6.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL6.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoL7.Caption = "Liczba 7";
            this.gridColumnAktywoL7.FieldName = "KolumnaFloat7";
            this.gridColumnAktywoL7.Name = "gridColumnAktywoL7";
            this.gridColumnAktywoL7.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL7.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoL8.Caption = "Liczba 8";
            this.gridColumnAktywoL8.FieldName = "KolumnaFloat8";
            this.gridColumnAktywoL8.Name = "gridColumnAktywoL8";
            this.gridColumnAktywoL8.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL8.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoL9.Caption = "Liczba 9";
            this.gridColumnAktywoL9.FieldName = "KolumnaFloat9";
            this.gridColumnAktywoL9.Name = "gridColumnAktywoL9";
            this.gridColumnAktywoL9.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL9.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoL10.Caption = "Liczba 10";
            this.gridColumnAktywoL10.FieldName = "KolumnaFloat10";
            this.gridColumnAktywoL10.Name = "gridColumnAktywoL10";
            this.gridColumnAktywoL10.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoL10.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT1.Caption = "Tekst 1";
            this.gridColumnAktywoT1.FieldName = "KolumnaString1";
            this.gridColumnAktywoT1.Name = "gridColumnAktywoT1";
            this.gridColumnAktywoT1.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT1.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT2.Caption = "Tekst 2";
            this.gridColumnAktywoT2.FieldName = "KolumnaString2";
            this.gridColumnAktywoT2.Name = "gridColumnAktywoT2";
            this.gridColumnAktywoT2.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT2.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT3.Caption = "Tekst 3";
            this.gridColumnAktywoT3.FieldName = "KolumnaString3";
            this.gridColumnAktywoT3.Name = "gridColumnAktywoT3";
            this.gridColumnAktywoT3.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT3.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT4.Caption = "Tekst 4";
            this.gridColumnAktywoT4.FieldName = "KolumnaString4";
            this.gridColumnAktywoT4.Name = "gridColumnAktywoT4";
            this.gridColumnAktywoT4.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT4.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT5.Caption = "Tekst 5";
            this.gridColumnAktywoT5.FieldName = "KolumnaString5";
            this.gridColumnAktywoT5.Name = "gridColumnAktywoT5";
            this.gridColumnAktywoT5.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT5.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT6.Caption = "Tekst 6";
            this.gridColumnAktywoT6.FieldName = "KolumnaString6";
            this.gridColumnAktywoT6.Name = "gridColumnAktywoT6";
            this.gridColumnAktywoT6.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT6.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT7.Caption = "Tekst 7";
            this.gridColumnAktywoT7.FieldName = "KolumnaString7";
            this.gridColumnAktywoT7.Name = "gridColumnAktywoT7";
            this.gridColumnAktywoT7.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT7.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT8.Caption = "Tekst 8";
            this.gridColumnAktywoT8.FieldName = "KolumnaString8";
            this.gridColumnAktywoT8.Name = "gridColumnAktywoT8";
            this.gridColumnAktywoT8.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT8.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT9.Caption = "Tekst 9";
            this.gridColumnAktywoT9.FieldName = "KolumnaString9";
            this.gridColumnAktywoT9.Name = "gridColumnAktywoT9";
            this.gridColumnAktywoT9.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT9.OptionsColumn.ReadOnly = true;
            this.gridColumnAktywoT10.Caption = "Tekst 10";
            this.gridColumnAktywoT10.FieldName = "KolumnaString10";
            this.gridColumnAktywoT10.Name = "gridColumnAktywoT10";
            this.gridColumnAktywoT10.OptionsColumn.AllowEdit = false;
            this.gridColumnAktywoT10.OptionsColumn.ReadOnly = true;
            // 
            // nieruchomosciXtraTabPage
            // 
            this.nieruchomosciXtraTabPage.Controls.Add(this.gridControlNieruchomosci);
            this.nieruchomosciXtraTabPage.Name = "nieruchomosciXtraTabPage";
            this.nieruchomosciXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.nieruchomosciXtraTabPage.Text = "Nieruchomości";
            // 
            // gridControlNieruchomosci
            // 
            this.gridControlNieruchomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNieruchomosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlNieruchomosci.MainView = this.gridViewNieruchomosci;
            this.gridControlNieruchomosci.Name = "gridControlNieruchomosci";
            this.gridControlNieruchomosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlNieruchomosci.ShowOnlyPredefinedDetails = true;
            this.gridControlNieruchomosci.Size = new System.Drawing.Size(372, 178);
            this.gridControlNieruchomosci.TabIndex = 1;
            this.gridControlNieruchomosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNieruchomosci});
            // 
            // gridViewNieruchomosci
            // 
            this.gridViewNieruchomosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOsoba,
            this.gridColumnNazwa,
            this.gridColumnAdres,
            this.gridColumnPokazujWAktywach,
            this.gridColumnWartosc,
            this.gridColumnKomentarz});
            this.gridViewNieruchomosci.GridControl = this.gridControlNieruchomosci;
            this.gridViewNieruchomosci.Name = "gridViewNieruchomosci";
            this.gridViewNieruchomosci.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewNieruchomosci.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewNieruchomosci.OptionsView.RowAutoHeight = true;
            this.gridViewNieruchomosci.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOsoba
            // 
            this.gridColumnOsoba.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnOsoba.AppearanceCell.Options.UseFont = true;
            this.gridColumnOsoba.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnOsoba.AppearanceHeader.Options.UseFont = true;
            this.gridColumnOsoba.Caption = "Osoba";
            this.gridColumnOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnOsoba.Name = "gridColumnOsoba";
            this.gridColumnOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnOsoba.Visible = true;
            this.gridColumnOsoba.VisibleIndex = 0;
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 1;
            // 
            // gridColumnAdres
            // 
            this.gridColumnAdres.Caption = "Adres";
            this.gridColumnAdres.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnAdres.FieldName = "AdresWyswietlany";
            this.gridColumnAdres.Name = "gridColumnAdres";
            this.gridColumnAdres.OptionsColumn.AllowEdit = false;
            this.gridColumnAdres.OptionsColumn.ReadOnly = true;
            this.gridColumnAdres.Visible = true;
            this.gridColumnAdres.VisibleIndex = 2;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumnPokazujWAktywach
            // 
            this.gridColumnPokazujWAktywach.Caption = "Pokazuj w aktywach";
            this.gridColumnPokazujWAktywach.FieldName = "PokazujWAktywach";
            this.gridColumnPokazujWAktywach.Name = "gridColumnPokazujWAktywach";
            this.gridColumnPokazujWAktywach.OptionsColumn.AllowEdit = false;
            this.gridColumnPokazujWAktywach.OptionsColumn.ReadOnly = true;
            this.gridColumnPokazujWAktywach.Visible = true;
            this.gridColumnPokazujWAktywach.VisibleIndex = 3;
            // 
            // gridColumnWartosc
            // 
            this.gridColumnWartosc.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWartosc.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWartosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWartosc.Caption = "Wartość";
            this.gridColumnWartosc.FieldName = "KwotaWyswietlana";
            this.gridColumnWartosc.Name = "gridColumnWartosc";
            this.gridColumnWartosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWartosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWartosc.Visible = true;
            this.gridColumnWartosc.VisibleIndex = 4;
            // 
            // gridColumnKomentarz
            // 
            this.gridColumnKomentarz.Caption = "Komentarz";
            this.gridColumnKomentarz.FieldName = "Komentarz";
            this.gridColumnKomentarz.Name = "gridColumnKomentarz";
            this.gridColumnKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnKomentarz.Visible = true;
            this.gridColumnKomentarz.VisibleIndex = 5;
            // 
            // inwentarzXtraTabPage
            // 
            this.inwentarzXtraTabPage.Controls.Add(this.gridControlInwentaryzacja);
            this.inwentarzXtraTabPage.Name = "inwentarzXtraTabPage";
            this.inwentarzXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.inwentarzXtraTabPage.Text = "Inwentarz";
            // 
            // gridControlInwentaryzacja
            // 
            this.gridControlInwentaryzacja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInwentaryzacja.Location = new System.Drawing.Point(0, 0);
            this.gridControlInwentaryzacja.MainView = this.gridViewInwentaryzacja;
            this.gridControlInwentaryzacja.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlInwentaryzacja.Name = "gridControlInwentaryzacja";
            this.gridControlInwentaryzacja.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControlInwentaryzacja.ShowOnlyPredefinedDetails = true;
            this.gridControlInwentaryzacja.Size = new System.Drawing.Size(372, 178);
            this.gridControlInwentaryzacja.TabIndex = 2;
            this.gridControlInwentaryzacja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInwentaryzacja,
            this.layoutViewInwentaryzacja});
            // 
            // gridViewInwentaryzacja
            // 
            this.gridViewInwentaryzacja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnInwUtworzyl,
            this.gridColumnInwNazwa,
            this.gridColumnInwGrupa,
            this.gridColumnInwKwota,
            this.gridColumnInwDataZakupu,
            this.gridColumnInwKoniecGwarancji,
            this.gridColumnInwKomentarz,
            this.gridColumnInwDataUtworzenia,
            this.gridColumnInwNieruchomosci});
            this.gridViewInwentaryzacja.GridControl = this.gridControlInwentaryzacja;
            this.gridViewInwentaryzacja.Name = "gridViewInwentaryzacja";
            this.gridViewInwentaryzacja.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewInwentaryzacja.OptionsLayout.LayoutVersion = "1.0";
            this.gridViewInwentaryzacja.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInwentaryzacja.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewInwentaryzacja.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnInwUtworzyl
            // 
            this.gridColumnInwUtworzyl.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnInwUtworzyl.AppearanceCell.Options.UseFont = true;
            this.gridColumnInwUtworzyl.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnInwUtworzyl.AppearanceHeader.Options.UseFont = true;
            this.gridColumnInwUtworzyl.Caption = "Osoba";
            this.gridColumnInwUtworzyl.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnInwUtworzyl.Name = "gridColumnInwUtworzyl";
            this.gridColumnInwUtworzyl.OptionsColumn.AllowEdit = false;
            this.gridColumnInwUtworzyl.OptionsColumn.ReadOnly = true;
            this.gridColumnInwUtworzyl.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwUtworzyl.Visible = true;
            this.gridColumnInwUtworzyl.VisibleIndex = 0;
            // 
            // gridColumnInwNazwa
            // 
            this.gridColumnInwNazwa.Caption = "Nazwa";
            this.gridColumnInwNazwa.FieldName = "Nazwa";
            this.gridColumnInwNazwa.Name = "gridColumnInwNazwa";
            this.gridColumnInwNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnInwNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnInwNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwNazwa.Visible = true;
            this.gridColumnInwNazwa.VisibleIndex = 1;
            // 
            // gridColumnInwGrupa
            // 
            this.gridColumnInwGrupa.Caption = "Grupa";
            this.gridColumnInwGrupa.FieldName = "NazwaGrupy";
            this.gridColumnInwGrupa.Name = "gridColumnInwGrupa";
            this.gridColumnInwGrupa.OptionsColumn.AllowEdit = false;
            this.gridColumnInwGrupa.OptionsColumn.ReadOnly = true;
            this.gridColumnInwGrupa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwGrupa.Visible = true;
            this.gridColumnInwGrupa.VisibleIndex = 2;
            // 
            // gridColumnInwKwota
            // 
            this.gridColumnInwKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnInwKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnInwKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnInwKwota.Caption = "Wartość";
            this.gridColumnInwKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnInwKwota.Name = "gridColumnInwKwota";
            this.gridColumnInwKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnInwKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnInwKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnInwKwota.Visible = true;
            this.gridColumnInwKwota.VisibleIndex = 3;
            // 
            // gridColumnInwDataZakupu
            // 
            this.gridColumnInwDataZakupu.Caption = "Data zakupu";
            this.gridColumnInwDataZakupu.FieldName = "DataZakupu";
            this.gridColumnInwDataZakupu.Name = "gridColumnInwDataZakupu";
            this.gridColumnInwDataZakupu.OptionsColumn.AllowEdit = false;
            this.gridColumnInwDataZakupu.OptionsColumn.ReadOnly = true;
            this.gridColumnInwDataZakupu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwDataZakupu.Visible = true;
            this.gridColumnInwDataZakupu.VisibleIndex = 4;
            // 
            // gridColumnInwKoniecGwarancji
            // 
            this.gridColumnInwKoniecGwarancji.Caption = "Koniec gwarancji";
            this.gridColumnInwKoniecGwarancji.FieldName = "KoniecGwarancji";
            this.gridColumnInwKoniecGwarancji.Name = "gridColumnInwKoniecGwarancji";
            this.gridColumnInwKoniecGwarancji.OptionsColumn.AllowEdit = false;
            this.gridColumnInwKoniecGwarancji.OptionsColumn.ReadOnly = true;
            this.gridColumnInwKoniecGwarancji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnInwKoniecGwarancji.Visible = true;
            this.gridColumnInwKoniecGwarancji.VisibleIndex = 5;
            // 
            // gridColumnInwKomentarz
            // 
            this.gridColumnInwKomentarz.Caption = "Komentarz";
            this.gridColumnInwKomentarz.FieldName = "Komentarz";
            this.gridColumnInwKomentarz.Name = "gridColumnInwKomentarz";
            this.gridColumnInwKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnInwKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnInwKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnInwKomentarz.Visible = true;
            this.gridColumnInwKomentarz.VisibleIndex = 6;
            // 
            // gridColumnInwDataUtworzenia
            // 
            this.gridColumnInwDataUtworzenia.Caption = "Data utworzenia";
            this.gridColumnInwDataUtworzenia.FieldName = "DataDodania";
            this.gridColumnInwDataUtworzenia.Name = "gridColumnInwDataUtworzenia";
            this.gridColumnInwDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.gridColumnInwDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.gridColumnInwDataUtworzenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // gridColumnInwNieruchomosci
            // 
            this.gridColumnInwNieruchomosci.Caption = "Nieruchomość";
            this.gridColumnInwNieruchomosci.FieldName = "NazwaNieruchomosci";
            this.gridColumnInwNieruchomosci.Name = "gridColumnInwNieruchomosci";
            this.gridColumnInwNieruchomosci.OptionsColumn.AllowEdit = false;
            this.gridColumnInwNieruchomosci.OptionsColumn.ReadOnly = true;
            this.gridColumnInwNieruchomosci.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // layoutViewInwentaryzacja
            // 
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
            // 
            // layoutViewColumnInwNazwaGrupy
            // 
            this.layoutViewColumnInwNazwaGrupy.Caption = "Grupa";
            this.layoutViewColumnInwNazwaGrupy.FieldName = "NazwaGrupy";
            this.layoutViewColumnInwNazwaGrupy.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.layoutViewColumnInwNazwaGrupy.Name = "layoutViewColumnInwNazwaGrupy";
            this.layoutViewColumnInwNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwNazwaGrupy.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn1_1
            // 
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 338;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(380, 24);
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(33, 13);
            // 
            // layoutViewColumnInwZdjecie
            // 
            this.layoutViewColumnInwZdjecie.Caption = "Zdjęcie";
            this.layoutViewColumnInwZdjecie.ColumnEdit = this.repositoryItemPictureEdit1;
            this.layoutViewColumnInwZdjecie.FieldName = "Zdjecie";
            this.layoutViewColumnInwZdjecie.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumnInwZdjecie.Name = "layoutViewColumnInwZdjecie";
            this.layoutViewColumnInwZdjecie.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwZdjecie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnInwZdjecie.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwZdjecie.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn1
            // 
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
            // 
            // layoutViewColumnInwDataZakupu
            // 
            this.layoutViewColumnInwDataZakupu.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwDataZakupu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwDataZakupu.Caption = "Data zakupu";
            this.layoutViewColumnInwDataZakupu.FieldName = "DataZakupu";
            this.layoutViewColumnInwDataZakupu.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumnInwDataZakupu.Name = "layoutViewColumnInwDataZakupu";
            this.layoutViewColumnInwDataZakupu.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwDataZakupu.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwDataZakupu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 125;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(180, 24);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutViewColumnInwWartosc
            // 
            this.layoutViewColumnInwWartosc.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwWartosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwWartosc.Caption = "Wartość";
            this.layoutViewColumnInwWartosc.FieldName = "KwotaWyswietlana";
            this.layoutViewColumnInwWartosc.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumnInwWartosc.Name = "layoutViewColumnInwWartosc";
            this.layoutViewColumnInwWartosc.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwWartosc.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwWartosc.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // layoutViewField_layoutViewColumn3
            // 
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(180, 50);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutViewColumnInwKoniecGwarancji
            // 
            this.layoutViewColumnInwKoniecGwarancji.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwKoniecGwarancji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwKoniecGwarancji.Caption = "Koniec gwarancji";
            this.layoutViewColumnInwKoniecGwarancji.FieldName = "KoniecGwarancji";
            this.layoutViewColumnInwKoniecGwarancji.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumnInwKoniecGwarancji.Name = "layoutViewColumnInwKoniecGwarancji";
            this.layoutViewColumnInwKoniecGwarancji.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwKoniecGwarancji.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwKoniecGwarancji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 105;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(180, 76);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn4.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutViewColumnInwOsoba
            // 
            this.layoutViewColumnInwOsoba.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwOsoba.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwOsoba.Caption = "Utworzył(a)";
            this.layoutViewColumnInwOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.layoutViewColumnInwOsoba.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumnInwOsoba.Name = "layoutViewColumnInwOsoba";
            this.layoutViewColumnInwOsoba.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwOsoba.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 128;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(180, 102);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn5.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutViewColumnInwDataUtworzenia
            // 
            this.layoutViewColumnInwDataUtworzenia.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwDataUtworzenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwDataUtworzenia.Caption = "Data utworzenia";
            this.layoutViewColumnInwDataUtworzenia.FieldName = "DataDodania";
            this.layoutViewColumnInwDataUtworzenia.LayoutViewField = this.layoutViewField_layoutViewColumn6;
            this.layoutViewColumnInwDataUtworzenia.Name = "layoutViewColumnInwDataUtworzenia";
            this.layoutViewColumnInwDataUtworzenia.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwDataUtworzenia.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnInwDataUtworzenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            // 
            // layoutViewField_layoutViewColumn6
            // 
            this.layoutViewField_layoutViewColumn6.EditorPreferredWidth = 106;
            this.layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(180, 128);
            this.layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
            this.layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(200, 26);
            this.layoutViewField_layoutViewColumn6.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutViewColumnInwKomentarz
            // 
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
            // 
            // layoutViewField_layoutViewColumn7
            // 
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
            // 
            // layoutViewColumnInwTekst1
            // 
            this.layoutViewColumnInwTekst1.Caption = "Tekst1";
            this.layoutViewColumnInwTekst1.FieldName = "KolumnaString1";
            this.layoutViewColumnInwTekst1.LayoutViewField = this.layoutViewField_layoutViewColumn8;
            this.layoutViewColumnInwTekst1.Name = "layoutViewColumnInwTekst1";
            this.layoutViewColumnInwTekst1.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst1.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn8
            // 
            this.layoutViewField_layoutViewColumn8.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn8.Location = new System.Drawing.Point(0, 199);
            this.layoutViewField_layoutViewColumn8.Name = "layoutViewField_layoutViewColumn8";
            this.layoutViewField_layoutViewColumn8.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn8.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn8.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwTekst2
            // 
            this.layoutViewColumnInwTekst2.Caption = "Tekst2";
            this.layoutViewColumnInwTekst2.FieldName = "KolumnaString2";
            this.layoutViewColumnInwTekst2.LayoutViewField = this.layoutViewField_layoutViewColumn9;
            this.layoutViewColumnInwTekst2.Name = "layoutViewColumnInwTekst2";
            this.layoutViewColumnInwTekst2.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst2.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn9
            // 
            this.layoutViewField_layoutViewColumn9.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn9.Location = new System.Drawing.Point(0, 225);
            this.layoutViewField_layoutViewColumn9.Name = "layoutViewField_layoutViewColumn9";
            this.layoutViewField_layoutViewColumn9.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn9.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn9.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwTekst3
            // 
            this.layoutViewColumnInwTekst3.Caption = "Tekst3";
            this.layoutViewColumnInwTekst3.FieldName = "KolumnaString3";
            this.layoutViewColumnInwTekst3.LayoutViewField = this.layoutViewField_layoutViewColumn10;
            this.layoutViewColumnInwTekst3.Name = "layoutViewColumnInwTekst3";
            this.layoutViewColumnInwTekst3.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst3.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn10
            // 
            this.layoutViewField_layoutViewColumn10.EditorPreferredWidth = 143;
            this.layoutViewField_layoutViewColumn10.Location = new System.Drawing.Point(0, 251);
            this.layoutViewField_layoutViewColumn10.Name = "layoutViewField_layoutViewColumn10";
            this.layoutViewField_layoutViewColumn10.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn10.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewField_layoutViewColumn10.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwTekst4
            // 
            this.layoutViewColumnInwTekst4.Caption = "Tekst4";
            this.layoutViewColumnInwTekst4.FieldName = "KolumnaString4";
            this.layoutViewColumnInwTekst4.LayoutViewField = this.layoutViewField_layoutViewColumn1_2;
            this.layoutViewColumnInwTekst4.Name = "layoutViewColumnInwTekst4";
            this.layoutViewColumnInwTekst4.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst4.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn1_2
            // 
            this.layoutViewField_layoutViewColumn1_2.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn1_2.Location = new System.Drawing.Point(0, 277);
            this.layoutViewField_layoutViewColumn1_2.Name = "layoutViewField_layoutViewColumn1_2";
            this.layoutViewField_layoutViewColumn1_2.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn1_2.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwTekst5
            // 
            this.layoutViewColumnInwTekst5.Caption = "Tekst5";
            this.layoutViewColumnInwTekst5.FieldName = "KolumnaString5";
            this.layoutViewColumnInwTekst5.LayoutViewField = this.layoutViewField_layoutViewColumn2_1;
            this.layoutViewColumnInwTekst5.Name = "layoutViewColumnInwTekst5";
            this.layoutViewColumnInwTekst5.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwTekst5.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn2_1
            // 
            this.layoutViewField_layoutViewColumn2_1.EditorPreferredWidth = 145;
            this.layoutViewField_layoutViewColumn2_1.Location = new System.Drawing.Point(0, 301);
            this.layoutViewField_layoutViewColumn2_1.Name = "layoutViewField_layoutViewColumn2_1";
            this.layoutViewField_layoutViewColumn2_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn2_1.TextSize = new System.Drawing.Size(36, 13);
            // 
            // layoutViewColumnInwLiczba1
            // 
            this.layoutViewColumnInwLiczba1.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba1.Caption = "Liczba1";
            this.layoutViewColumnInwLiczba1.FieldName = "KolumnaFloat1";
            this.layoutViewColumnInwLiczba1.LayoutViewField = this.layoutViewField_layoutViewColumn3_1;
            this.layoutViewColumnInwLiczba1.Name = "layoutViewColumnInwLiczba1";
            this.layoutViewColumnInwLiczba1.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba1.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn3_1
            // 
            this.layoutViewField_layoutViewColumn3_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn3_1.Location = new System.Drawing.Point(190, 199);
            this.layoutViewField_layoutViewColumn3_1.Name = "layoutViewField_layoutViewColumn3_1";
            this.layoutViewField_layoutViewColumn3_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn3_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewColumnInwLiczba2
            // 
            this.layoutViewColumnInwLiczba2.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba2.Caption = "Liczba2";
            this.layoutViewColumnInwLiczba2.FieldName = "KolumnaFloat2";
            this.layoutViewColumnInwLiczba2.LayoutViewField = this.layoutViewField_layoutViewColumn4_1;
            this.layoutViewColumnInwLiczba2.Name = "layoutViewColumnInwLiczba2";
            this.layoutViewColumnInwLiczba2.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba2.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn4_1
            // 
            this.layoutViewField_layoutViewColumn4_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn4_1.Location = new System.Drawing.Point(190, 225);
            this.layoutViewField_layoutViewColumn4_1.Name = "layoutViewField_layoutViewColumn4_1";
            this.layoutViewField_layoutViewColumn4_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn4_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewColumnInwLiczba3
            // 
            this.layoutViewColumnInwLiczba3.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba3.Caption = "Liczba3";
            this.layoutViewColumnInwLiczba3.FieldName = "KolumnaFloat3";
            this.layoutViewColumnInwLiczba3.LayoutViewField = this.layoutViewField_layoutViewColumn5_1;
            this.layoutViewColumnInwLiczba3.Name = "layoutViewColumnInwLiczba3";
            this.layoutViewColumnInwLiczba3.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba3.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn5_1
            // 
            this.layoutViewField_layoutViewColumn5_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn5_1.Location = new System.Drawing.Point(190, 251);
            this.layoutViewField_layoutViewColumn5_1.Name = "layoutViewField_layoutViewColumn5_1";
            this.layoutViewField_layoutViewColumn5_1.Size = new System.Drawing.Size(190, 26);
            this.layoutViewField_layoutViewColumn5_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewColumnInwLiczba4
            // 
            this.layoutViewColumnInwLiczba4.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba4.Caption = "Liczba4";
            this.layoutViewColumnInwLiczba4.FieldName = "KolumnaFloat4";
            this.layoutViewColumnInwLiczba4.LayoutViewField = this.layoutViewField_layoutViewColumn6_1;
            this.layoutViewColumnInwLiczba4.Name = "layoutViewColumnInwLiczba4";
            this.layoutViewColumnInwLiczba4.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba4.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn6_1
            // 
            this.layoutViewField_layoutViewColumn6_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn6_1.Location = new System.Drawing.Point(190, 277);
            this.layoutViewField_layoutViewColumn6_1.Name = "layoutViewField_layoutViewColumn6_1";
            this.layoutViewField_layoutViewColumn6_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn6_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewColumnInwLiczba5
            // 
            this.layoutViewColumnInwLiczba5.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnInwLiczba5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnInwLiczba5.Caption = "Liczba5";
            this.layoutViewColumnInwLiczba5.FieldName = "KolumnaFloat5";
            this.layoutViewColumnInwLiczba5.LayoutViewField = this.layoutViewField_layoutViewColumn7_1;
            this.layoutViewColumnInwLiczba5.Name = "layoutViewColumnInwLiczba5";
            this.layoutViewColumnInwLiczba5.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnInwLiczba5.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn7_1
            // 
            this.layoutViewField_layoutViewColumn7_1.EditorPreferredWidth = 142;
            this.layoutViewField_layoutViewColumn7_1.Location = new System.Drawing.Point(190, 301);
            this.layoutViewField_layoutViewColumn7_1.Name = "layoutViewField_layoutViewColumn7_1";
            this.layoutViewField_layoutViewColumn7_1.Size = new System.Drawing.Size(190, 24);
            this.layoutViewField_layoutViewColumn7_1.TextSize = new System.Drawing.Size(39, 13);
            // 
            // layoutViewCard1
            // 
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
            // 
            // xtraTabPageNieruchomosciRemonty
            // 
            this.xtraTabPageNieruchomosciRemonty.Controls.Add(this.gridControlNieruchomosciRemonty);
            this.xtraTabPageNieruchomosciRemonty.Name = "xtraTabPageNieruchomosciRemonty";
            this.xtraTabPageNieruchomosciRemonty.Size = new System.Drawing.Size(372, 178);
            this.xtraTabPageNieruchomosciRemonty.Text = "Remonty, naprawy, serwisy";
            // 
            // gridControlNieruchomosciRemonty
            // 
            this.gridControlNieruchomosciRemonty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNieruchomosciRemonty.Location = new System.Drawing.Point(0, 0);
            this.gridControlNieruchomosciRemonty.MainView = this.gridViewNieruchomosciRemonty;
            this.gridControlNieruchomosciRemonty.Name = "gridControlNieruchomosciRemonty";
            this.gridControlNieruchomosciRemonty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit7,
            this.repositoryItemCheckEdit2,
            this.repositoryItemButtonEditZalacznik});
            this.gridControlNieruchomosciRemonty.ShowOnlyPredefinedDetails = true;
            this.gridControlNieruchomosciRemonty.Size = new System.Drawing.Size(372, 178);
            this.gridControlNieruchomosciRemonty.TabIndex = 2;
            this.gridControlNieruchomosciRemonty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNieruchomosciRemonty});
        }

        #endregion
    }
}
