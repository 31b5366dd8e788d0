using System.Drawing;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Osoby
{
    partial class ZakladkaOsoby
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.osobyGridControl = new DevExpress.XtraGrid.GridControl();
            this.osobyGridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBandOsoba = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.osobaZdjecieGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPodgrupaGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaImieGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaNazwiskoGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaNazwaWyswietlanaGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaZapamietajHasloGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaNazwaGrupyGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaUzytkownikGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaZawodGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaNIPGrupyGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaREGONGrupyGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaBankGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaNrKontaGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDataUrodzinGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDataNajblizszychUrodzinGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaIloscDniDoUrodzinGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDataImieninGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDataNajblizszychImieninGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaIloscDniDoImieninGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandMiejsceZamieszkania = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.osobaDomUlicaGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomNrDomuGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomNrLokaluGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomKodPocztowyGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomMiejscowoscGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomGminaGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomPowiatGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomWojewodztwoGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomKrajGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomTel1GridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomTel2GridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomFAX1GridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomFAX2GridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomEmailGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaDomStronaWWWGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandMiejscePracy = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.osobaPracaNazwaFirmyGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaStanowiskoGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaUlicaGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaNrDomuGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaNrLokaluGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaKodPocztowyGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaMiejscowoscGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaGminaGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaPowiatGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaWojewodztwoGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaKrajGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaTelefon1GridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaTelefon2GridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaFAX1GridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaFAX2GridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaEmailGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.osobaPracaStronaWWWGridColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobyGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.osobyGridControl);
            this.panelControlKontener.Size = new System.Drawing.Size(753, 323);
            // 
            // osobyGridControl
            // 
            this.osobyGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.osobyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osobyGridControl.Location = new System.Drawing.Point(0, 0);
            this.osobyGridControl.MainView = this.osobyGridView;
            this.osobyGridControl.Name = "osobyGridControl";
            this.osobyGridControl.Size = new System.Drawing.Size(753, 323);
            this.osobyGridControl.TabIndex = 3;
            this.osobyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.osobyGridView});
            // 
            // osobyGridView
            // 
            this.osobyGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandOsoba,
            this.gridBandMiejsceZamieszkania,
            this.gridBandMiejscePracy});
            this.osobyGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.osobaZdjecieGridColumn,
            this.osobaPodgrupaGridColumn,
            this.osobaImieGridColumn,
            this.osobaNazwiskoGridColumn,
            this.osobaNazwaWyswietlanaGridColumn,
            this.osobaZapamietajHasloGridColumn,
            this.osobaNazwaGrupyGridColumn,
            this.osobaUzytkownikGridColumn,
            this.osobaZawodGridColumn,
            this.osobaNIPGrupyGridColumn,
            this.osobaREGONGrupyGridColumn,
            this.osobaBankGridColumn,
            this.osobaNrKontaGridColumn,
            this.osobaDataUrodzinGridColumn,
            this.osobaDataNajblizszychUrodzinGridColumn,
            this.osobaIloscDniDoUrodzinGridColumn,
            this.osobaDataImieninGridColumn,
            this.osobaDataNajblizszychImieninGridColumn,
            this.osobaIloscDniDoImieninGridColumn,
            this.osobaDomUlicaGridColumn,
            this.osobaDomNrDomuGridColumn,
            this.osobaDomNrLokaluGridColumn,
            this.osobaDomKodPocztowyGridColumn,
            this.osobaDomMiejscowoscGridColumn,
            this.osobaDomGminaGridColumn,
            this.osobaDomPowiatGridColumn,
            this.osobaDomWojewodztwoGridColumn,
            this.osobaDomKrajGridColumn,
            this.osobaDomTel1GridColumn,
            this.osobaDomTel2GridColumn,
            this.osobaDomFAX1GridColumn,
            this.osobaDomFAX2GridColumn,
            this.osobaDomEmailGridColumn,
            this.osobaDomStronaWWWGridColumn,
            this.osobaPracaNazwaFirmyGridColumn,
            this.osobaPracaStanowiskoGridColumn,
            this.osobaPracaUlicaGridColumn,
            this.osobaPracaNrDomuGridColumn,
            this.osobaPracaNrLokaluGridColumn,
            this.osobaPracaKodPocztowyGridColumn,
            this.osobaPracaMiejscowoscGridColumn,
            this.osobaPracaGminaGridColumn,
            this.osobaPracaPowiatGridColumn,
            this.osobaPracaWojewodztwoGridColumn,
            this.osobaPracaKrajGridColumn,
            this.osobaPracaTelefon1GridColumn,
            this.osobaPracaTelefon2GridColumn,
            this.osobaPracaFAX1GridColumn,
            this.osobaPracaFAX2GridColumn,
            this.osobaPracaEmailGridColumn,
            this.osobaPracaStronaWWWGridColumn});
            this.osobyGridView.GridControl = this.osobyGridControl;
            this.osobyGridView.Name = "osobyGridView";
            this.osobyGridView.OptionsBehavior.Editable = false;
            this.osobyGridView.RowHeight = 50;
            this.osobyGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.osobyGridView_PopupMenuShowing);
            this.osobyGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.osobyGridView_FocusedRowChanged);
            this.osobyGridView.DoubleClick += new System.EventHandler(this.osobyGridView_DoubleClick);
            // 
            // gridBandOsoba
            // 
            this.gridBandOsoba.Caption = "Informacje podstawowe";
            this.gridBandOsoba.Columns.Add(this.osobaZdjecieGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaPodgrupaGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaImieGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaNazwiskoGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaNazwaWyswietlanaGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaZapamietajHasloGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaNazwaGrupyGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaUzytkownikGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaZawodGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaNIPGrupyGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaREGONGrupyGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaBankGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaNrKontaGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaDataUrodzinGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaDataNajblizszychUrodzinGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaIloscDniDoUrodzinGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaDataImieninGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaDataNajblizszychImieninGridColumn);
            this.gridBandOsoba.Columns.Add(this.osobaIloscDniDoImieninGridColumn);
            this.gridBandOsoba.Name = "gridBandOsoba";
            this.gridBandOsoba.VisibleIndex = 0;
            this.gridBandOsoba.Width = 1350;
            // 
            // osobaZdjecieGridColumn
            // 
            this.osobaZdjecieGridColumn.Caption = "Zdjęcie";
            this.osobaZdjecieGridColumn.FieldName = "Zdjecie";
            this.osobaZdjecieGridColumn.Name = "osobaZdjecieGridColumn";
            this.osobaZdjecieGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaZdjecieGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaZdjecieGridColumn.Visible = true;
            // 
            // osobaPodgrupaGridColumn
            // 
            this.osobaPodgrupaGridColumn.Caption = "Podgrupa";
            this.osobaPodgrupaGridColumn.FieldName = "Podgrupa";
            this.osobaPodgrupaGridColumn.Name = "osobaPodgrupaGridColumn";
            this.osobaPodgrupaGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPodgrupaGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPodgrupaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPodgrupaGridColumn.OptionsFilter.ShowEmptyDateFilter = true;
            // 
            // osobaImieGridColumn
            // 
            this.osobaImieGridColumn.Caption = "Imię";
            this.osobaImieGridColumn.FieldName = "Imie";
            this.osobaImieGridColumn.Name = "osobaImieGridColumn";
            this.osobaImieGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaImieGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaImieGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaImieGridColumn.Visible = true;
            // 
            // osobaNazwiskoGridColumn
            // 
            this.osobaNazwiskoGridColumn.Caption = "Nazwisko";
            this.osobaNazwiskoGridColumn.FieldName = "Nazwisko";
            this.osobaNazwiskoGridColumn.Name = "osobaNazwiskoGridColumn";
            this.osobaNazwiskoGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaNazwiskoGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaNazwiskoGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaNazwiskoGridColumn.Visible = true;
            // 
            // osobaNazwaWyswietlanaGridColumn
            // 
            this.osobaNazwaWyswietlanaGridColumn.Caption = "Nazwa wyświetlana";
            this.osobaNazwaWyswietlanaGridColumn.FieldName = "NazwaWyswietlana";
            this.osobaNazwaWyswietlanaGridColumn.Name = "osobaNazwaWyswietlanaGridColumn";
            this.osobaNazwaWyswietlanaGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaNazwaWyswietlanaGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaNazwaWyswietlanaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaNazwaWyswietlanaGridColumn.Visible = true;
            // 
            // osobaZapamietajHasloGridColumn
            // 
            this.osobaZapamietajHasloGridColumn.Caption = "Pamiętaj hasło";
            this.osobaZapamietajHasloGridColumn.FieldName = "PamietajHaslo";
            this.osobaZapamietajHasloGridColumn.Name = "osobaZapamietajHasloGridColumn";
            this.osobaZapamietajHasloGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaZapamietajHasloGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaZapamietajHasloGridColumn.Visible = true;
            // 
            // osobaNazwaGrupyGridColumn
            // 
            this.osobaNazwaGrupyGridColumn.Caption = "Nazwa grupy";
            this.osobaNazwaGrupyGridColumn.FieldName = "NazwaGrupyOsob";
            this.osobaNazwaGrupyGridColumn.Name = "osobaNazwaGrupyGridColumn";
            this.osobaNazwaGrupyGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaNazwaGrupyGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaNazwaGrupyGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaNazwaGrupyGridColumn.Visible = true;
            // 
            // osobaUzytkownikGridColumn
            // 
            this.osobaUzytkownikGridColumn.Caption = "Użytkownik";
            this.osobaUzytkownikGridColumn.FieldName = "MaUprawnieniaUzytkownika";
            this.osobaUzytkownikGridColumn.Name = "osobaUzytkownikGridColumn";
            this.osobaUzytkownikGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaUzytkownikGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaUzytkownikGridColumn.Visible = true;
            // 
            // osobaZawodGridColumn
            // 
            this.osobaZawodGridColumn.Caption = "Zawód";
            this.osobaZawodGridColumn.FieldName = "Zawod";
            this.osobaZawodGridColumn.Name = "osobaZawodGridColumn";
            this.osobaZawodGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaZawodGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaZawodGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaZawodGridColumn.Visible = true;
            // 
            // osobaNIPGrupyGridColumn
            // 
            this.osobaNIPGrupyGridColumn.Caption = "NIP";
            this.osobaNIPGrupyGridColumn.FieldName = "NIP";
            this.osobaNIPGrupyGridColumn.Name = "osobaNIPGrupyGridColumn";
            this.osobaNIPGrupyGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaNIPGrupyGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaNIPGrupyGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaNIPGrupyGridColumn.Visible = true;
            // 
            // osobaREGONGrupyGridColumn
            // 
            this.osobaREGONGrupyGridColumn.Caption = "REGON";
            this.osobaREGONGrupyGridColumn.FieldName = "REGON";
            this.osobaREGONGrupyGridColumn.Name = "osobaREGONGrupyGridColumn";
            this.osobaREGONGrupyGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaREGONGrupyGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaREGONGrupyGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaREGONGrupyGridColumn.Visible = true;
            // 
            // osobaBankGridColumn
            // 
            this.osobaBankGridColumn.Caption = "Bank";
            this.osobaBankGridColumn.FieldName = "Bank";
            this.osobaBankGridColumn.Name = "osobaBankGridColumn";
            this.osobaBankGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaBankGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaBankGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaBankGridColumn.Visible = true;
            // 
            // osobaNrKontaGridColumn
            // 
            this.osobaNrKontaGridColumn.Caption = "Nr konta";
            this.osobaNrKontaGridColumn.FieldName = "NrKonta";
            this.osobaNrKontaGridColumn.Name = "osobaNrKontaGridColumn";
            this.osobaNrKontaGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaNrKontaGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaNrKontaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaNrKontaGridColumn.Visible = true;
            // 
            // osobaDataUrodzinGridColumn
            // 
            this.osobaDataUrodzinGridColumn.Caption = "Data urodzin";
            this.osobaDataUrodzinGridColumn.FieldName = "DataUrodzin";
            this.osobaDataUrodzinGridColumn.Name = "osobaDataUrodzinGridColumn";
            this.osobaDataUrodzinGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDataUrodzinGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDataUrodzinGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.osobaDataUrodzinGridColumn.Visible = true;
            // 
            // osobaDataNajblizszychUrodzinGridColumn
            // 
            this.osobaDataNajblizszychUrodzinGridColumn.Caption = "Najbliższe urodziny";
            this.osobaDataNajblizszychUrodzinGridColumn.FieldName = "DataNajblizszychUrodzin";
            this.osobaDataNajblizszychUrodzinGridColumn.Name = "osobaDataNajblizszychUrodzinGridColumn";
            this.osobaDataNajblizszychUrodzinGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDataNajblizszychUrodzinGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDataNajblizszychUrodzinGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.osobaDataNajblizszychUrodzinGridColumn.Visible = true;
            // 
            // osobaIloscDniDoUrodzinGridColumn
            // 
            this.osobaIloscDniDoUrodzinGridColumn.Caption = "Ilość dni do urodzin";
            this.osobaIloscDniDoUrodzinGridColumn.FieldName = "IloscDniDoUrodzin";
            this.osobaIloscDniDoUrodzinGridColumn.Name = "osobaIloscDniDoUrodzinGridColumn";
            this.osobaIloscDniDoUrodzinGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaIloscDniDoUrodzinGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaIloscDniDoUrodzinGridColumn.Visible = true;
            // 
            // osobaDataImieninGridColumn
            // 
            this.osobaDataImieninGridColumn.Caption = "Data imienin";
            this.osobaDataImieninGridColumn.FieldName = "DataImienin";
            this.osobaDataImieninGridColumn.Name = "osobaDataImieninGridColumn";
            this.osobaDataImieninGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDataImieninGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDataImieninGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.osobaDataImieninGridColumn.Visible = true;
            // 
            // osobaDataNajblizszychImieninGridColumn
            // 
            this.osobaDataNajblizszychImieninGridColumn.Caption = "Najbliższe imieniny";
            this.osobaDataNajblizszychImieninGridColumn.FieldName = "DataNajblizszychImienin";
            this.osobaDataNajblizszychImieninGridColumn.Name = "osobaDataNajblizszychImieninGridColumn";
            this.osobaDataNajblizszychImieninGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDataNajblizszychImieninGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDataNajblizszychImieninGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.osobaDataNajblizszychImieninGridColumn.Visible = true;
            // 
            // osobaIloscDniDoImieninGridColumn
            // 
            this.osobaIloscDniDoImieninGridColumn.Caption = "Ilość dni do imienin";
            this.osobaIloscDniDoImieninGridColumn.FieldName = "IloscDniDoImienin";
            this.osobaIloscDniDoImieninGridColumn.Name = "osobaIloscDniDoImieninGridColumn";
            this.osobaIloscDniDoImieninGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaIloscDniDoImieninGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaIloscDniDoImieninGridColumn.Visible = true;
            // 
            // gridBandMiejsceZamieszkania
            // 
            this.gridBandMiejsceZamieszkania.Caption = "Miejsce zamieszkania";
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomUlicaGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomNrDomuGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomNrLokaluGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomKodPocztowyGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomMiejscowoscGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomGminaGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomPowiatGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomWojewodztwoGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomKrajGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomTel1GridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomTel2GridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomFAX1GridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomFAX2GridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomEmailGridColumn);
            this.gridBandMiejsceZamieszkania.Columns.Add(this.osobaDomStronaWWWGridColumn);
            this.gridBandMiejsceZamieszkania.Name = "gridBandMiejsceZamieszkania";
            this.gridBandMiejsceZamieszkania.VisibleIndex = 1;
            this.gridBandMiejsceZamieszkania.Width = 1125;
            // 
            // osobaDomUlicaGridColumn
            // 
            this.osobaDomUlicaGridColumn.Caption = "Ulica";
            this.osobaDomUlicaGridColumn.FieldName = "Ulica1";
            this.osobaDomUlicaGridColumn.Name = "osobaDomUlicaGridColumn";
            this.osobaDomUlicaGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomUlicaGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomUlicaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomUlicaGridColumn.Visible = true;
            // 
            // osobaDomNrDomuGridColumn
            // 
            this.osobaDomNrDomuGridColumn.Caption = "Nr domu";
            this.osobaDomNrDomuGridColumn.FieldName = "NrDomu1";
            this.osobaDomNrDomuGridColumn.Name = "osobaDomNrDomuGridColumn";
            this.osobaDomNrDomuGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomNrDomuGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomNrDomuGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomNrDomuGridColumn.Visible = true;
            // 
            // osobaDomNrLokaluGridColumn
            // 
            this.osobaDomNrLokaluGridColumn.Caption = "Nr lokalu";
            this.osobaDomNrLokaluGridColumn.FieldName = "NrLokalu1";
            this.osobaDomNrLokaluGridColumn.Name = "osobaDomNrLokaluGridColumn";
            this.osobaDomNrLokaluGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomNrLokaluGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomNrLokaluGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomNrLokaluGridColumn.Visible = true;
            // 
            // osobaDomKodPocztowyGridColumn
            // 
            this.osobaDomKodPocztowyGridColumn.Caption = "Kod pocztowy";
            this.osobaDomKodPocztowyGridColumn.FieldName = "KodPocztowy1";
            this.osobaDomKodPocztowyGridColumn.Name = "osobaDomKodPocztowyGridColumn";
            this.osobaDomKodPocztowyGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomKodPocztowyGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomKodPocztowyGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomKodPocztowyGridColumn.Visible = true;
            // 
            // osobaDomMiejscowoscGridColumn
            // 
            this.osobaDomMiejscowoscGridColumn.Caption = "Miejscowość";
            this.osobaDomMiejscowoscGridColumn.FieldName = "Miejscowosc1";
            this.osobaDomMiejscowoscGridColumn.Name = "osobaDomMiejscowoscGridColumn";
            this.osobaDomMiejscowoscGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomMiejscowoscGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomMiejscowoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomMiejscowoscGridColumn.Visible = true;
            // 
            // osobaDomGminaGridColumn
            // 
            this.osobaDomGminaGridColumn.Caption = "Gmina";
            this.osobaDomGminaGridColumn.FieldName = "Gmina1";
            this.osobaDomGminaGridColumn.Name = "osobaDomGminaGridColumn";
            this.osobaDomGminaGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomGminaGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomGminaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomGminaGridColumn.Visible = true;
            // 
            // osobaDomPowiatGridColumn
            // 
            this.osobaDomPowiatGridColumn.Caption = "Powiat";
            this.osobaDomPowiatGridColumn.FieldName = "Powiat1";
            this.osobaDomPowiatGridColumn.Name = "osobaDomPowiatGridColumn";
            this.osobaDomPowiatGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomPowiatGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomPowiatGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomPowiatGridColumn.Visible = true;
            // 
            // osobaDomWojewodztwoGridColumn
            // 
            this.osobaDomWojewodztwoGridColumn.Caption = "Województwo";
            this.osobaDomWojewodztwoGridColumn.FieldName = "Wojewodztwo1";
            this.osobaDomWojewodztwoGridColumn.Name = "osobaDomWojewodztwoGridColumn";
            this.osobaDomWojewodztwoGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomWojewodztwoGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomWojewodztwoGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomWojewodztwoGridColumn.Visible = true;
            // 
            // osobaDomKrajGridColumn
            // 
            this.osobaDomKrajGridColumn.Caption = "Kraj";
            this.osobaDomKrajGridColumn.FieldName = "Kraj1";
            this.osobaDomKrajGridColumn.Name = "osobaDomKrajGridColumn";
            this.osobaDomKrajGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomKrajGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomKrajGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomKrajGridColumn.Visible = true;
            // 
            // osobaDomTel1GridColumn
            // 
            this.osobaDomTel1GridColumn.Caption = "Telefon 1";
            this.osobaDomTel1GridColumn.FieldName = "Telefon11Wyswietlany";
            this.osobaDomTel1GridColumn.Name = "osobaDomTel1GridColumn";
            this.osobaDomTel1GridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomTel1GridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomTel1GridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomTel1GridColumn.Visible = true;
            // 
            // osobaDomTel2GridColumn
            // 
            this.osobaDomTel2GridColumn.Caption = "Telefon 2";
            this.osobaDomTel2GridColumn.FieldName = "Telefon21Wyswietlany";
            this.osobaDomTel2GridColumn.Name = "osobaDomTel2GridColumn";
            this.osobaDomTel2GridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomTel2GridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomTel2GridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomTel2GridColumn.Visible = true;
            // 
            // osobaDomFAX1GridColumn
            // 
            this.osobaDomFAX1GridColumn.Caption = "FAX1";
            this.osobaDomFAX1GridColumn.FieldName = "FAX11";
            this.osobaDomFAX1GridColumn.Name = "osobaDomFAX1GridColumn";
            this.osobaDomFAX1GridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomFAX1GridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomFAX1GridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomFAX1GridColumn.Visible = true;
            // 
            // osobaDomFAX2GridColumn
            // 
            this.osobaDomFAX2GridColumn.Caption = "FAX2";
            this.osobaDomFAX2GridColumn.FieldName = "FAX21";
            this.osobaDomFAX2GridColumn.Name = "osobaDomFAX2GridColumn";
            this.osobaDomFAX2GridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomFAX2GridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomFAX2GridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomFAX2GridColumn.Visible = true;
            // 
            // osobaDomEmailGridColumn
            // 
            this.osobaDomEmailGridColumn.Caption = "E-mail";
            this.osobaDomEmailGridColumn.FieldName = "Email1";
            this.osobaDomEmailGridColumn.Name = "osobaDomEmailGridColumn";
            this.osobaDomEmailGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomEmailGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomEmailGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomEmailGridColumn.Visible = true;
            // 
            // osobaDomStronaWWWGridColumn
            // 
            this.osobaDomStronaWWWGridColumn.Caption = "Strona WWW";
            this.osobaDomStronaWWWGridColumn.FieldName = "StronaWWW1";
            this.osobaDomStronaWWWGridColumn.Name = "osobaDomStronaWWWGridColumn";
            this.osobaDomStronaWWWGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaDomStronaWWWGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaDomStronaWWWGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaDomStronaWWWGridColumn.Visible = true;
            // 
            // gridBandMiejscePracy
            // 
            this.gridBandMiejscePracy.Caption = "Praca";
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaNazwaFirmyGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaStanowiskoGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaUlicaGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaNrDomuGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaNrLokaluGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaKodPocztowyGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaMiejscowoscGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaGminaGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaPowiatGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaWojewodztwoGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaKrajGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaTelefon1GridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaTelefon2GridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaFAX1GridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaFAX2GridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaEmailGridColumn);
            this.gridBandMiejscePracy.Columns.Add(this.osobaPracaStronaWWWGridColumn);
            this.gridBandMiejscePracy.Name = "gridBandMiejscePracy";
            this.gridBandMiejscePracy.VisibleIndex = 2;
            this.gridBandMiejscePracy.Width = 1275;
            // 
            // osobaPracaNazwaFirmyGridColumn
            // 
            this.osobaPracaNazwaFirmyGridColumn.Caption = "Nazwa firmy";
            this.osobaPracaNazwaFirmyGridColumn.FieldName = "NazwaFirmy";
            this.osobaPracaNazwaFirmyGridColumn.Name = "osobaPracaNazwaFirmyGridColumn";
            this.osobaPracaNazwaFirmyGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaNazwaFirmyGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaNazwaFirmyGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaNazwaFirmyGridColumn.Visible = true;
            // 
            // osobaPracaStanowiskoGridColumn
            // 
            this.osobaPracaStanowiskoGridColumn.Caption = "Stanowisko";
            this.osobaPracaStanowiskoGridColumn.FieldName = "Stanowisko";
            this.osobaPracaStanowiskoGridColumn.Name = "osobaPracaStanowiskoGridColumn";
            this.osobaPracaStanowiskoGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaStanowiskoGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaStanowiskoGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaStanowiskoGridColumn.Visible = true;
            // 
            // osobaPracaUlicaGridColumn
            // 
            this.osobaPracaUlicaGridColumn.Caption = "Ulica";
            this.osobaPracaUlicaGridColumn.FieldName = "Ulica2";
            this.osobaPracaUlicaGridColumn.Name = "osobaPracaUlicaGridColumn";
            this.osobaPracaUlicaGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaUlicaGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaUlicaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaUlicaGridColumn.Visible = true;
            // 
            // osobaPracaNrDomuGridColumn
            // 
            this.osobaPracaNrDomuGridColumn.Caption = "Nr domu";
            this.osobaPracaNrDomuGridColumn.FieldName = "NrDomu2";
            this.osobaPracaNrDomuGridColumn.Name = "osobaPracaNrDomuGridColumn";
            this.osobaPracaNrDomuGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaNrDomuGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaNrDomuGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaNrDomuGridColumn.Visible = true;
            // 
            // osobaPracaNrLokaluGridColumn
            // 
            this.osobaPracaNrLokaluGridColumn.Caption = "Nr lokalu";
            this.osobaPracaNrLokaluGridColumn.FieldName = "NrLokalu2";
            this.osobaPracaNrLokaluGridColumn.Name = "osobaPracaNrLokaluGridColumn";
            this.osobaPracaNrLokaluGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaNrLokaluGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaNrLokaluGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaNrLokaluGridColumn.Visible = true;
            // 
            // osobaPracaKodPocztowyGridColumn
            // 
            this.osobaPracaKodPocztowyGridColumn.Caption = "Kod pocztowy";
            this.osobaPracaKodPocztowyGridColumn.FieldName = "KodPocztowy2";
            this.osobaPracaKodPocztowyGridColumn.Name = "osobaPracaKodPocztowyGridColumn";
            this.osobaPracaKodPocztowyGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaKodPocztowyGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaKodPocztowyGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaKodPocztowyGridColumn.Visible = true;
            // 
            // osobaPracaMiejscowoscGridColumn
            // 
            this.osobaPracaMiejscowoscGridColumn.Caption = "Miejscowosc";
            this.osobaPracaMiejscowoscGridColumn.FieldName = "Miejscowosc2";
            this.osobaPracaMiejscowoscGridColumn.Name = "osobaPracaMiejscowoscGridColumn";
            this.osobaPracaMiejscowoscGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaMiejscowoscGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaMiejscowoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaMiejscowoscGridColumn.Visible = true;
            // 
            // osobaPracaGminaGridColumn
            // 
            this.osobaPracaGminaGridColumn.Caption = "Gmina";
            this.osobaPracaGminaGridColumn.FieldName = "Gmina2";
            this.osobaPracaGminaGridColumn.Name = "osobaPracaGminaGridColumn";
            this.osobaPracaGminaGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaGminaGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaGminaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaGminaGridColumn.Visible = true;
            // 
            // osobaPracaPowiatGridColumn
            // 
            this.osobaPracaPowiatGridColumn.Caption = "Powiat";
            this.osobaPracaPowiatGridColumn.FieldName = "Powiat2";
            this.osobaPracaPowiatGridColumn.Name = "osobaPracaPowiatGridColumn";
            this.osobaPracaPowiatGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaPowiatGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaPowiatGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaPowiatGridColumn.Visible = true;
            // 
            // osobaPracaWojewodztwoGridColumn
            // 
            this.osobaPracaWojewodztwoGridColumn.Caption = "Województwo";
            this.osobaPracaWojewodztwoGridColumn.FieldName = "Wojewodztwo2";
            this.osobaPracaWojewodztwoGridColumn.Name = "osobaPracaWojewodztwoGridColumn";
            this.osobaPracaWojewodztwoGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaWojewodztwoGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaWojewodztwoGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaWojewodztwoGridColumn.Visible = true;
            // 
            // osobaPracaKrajGridColumn
            // 
            this.osobaPracaKrajGridColumn.Caption = "Kraj";
            this.osobaPracaKrajGridColumn.FieldName = "Kraj2";
            this.osobaPracaKrajGridColumn.Name = "osobaPracaKrajGridColumn";
            this.osobaPracaKrajGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaKrajGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaKrajGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaKrajGridColumn.Visible = true;
            // 
            // osobaPracaTelefon1GridColumn
            // 
            this.osobaPracaTelefon1GridColumn.Caption = "Telefon 1";
            this.osobaPracaTelefon1GridColumn.FieldName = "Telefon12Wyswietlany";
            this.osobaPracaTelefon1GridColumn.Name = "osobaPracaTelefon1GridColumn";
            this.osobaPracaTelefon1GridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaTelefon1GridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaTelefon1GridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaTelefon1GridColumn.Visible = true;
            // 
            // osobaPracaTelefon2GridColumn
            // 
            this.osobaPracaTelefon2GridColumn.Caption = "Telefon 2";
            this.osobaPracaTelefon2GridColumn.FieldName = "Telefon22Wyswietlany";
            this.osobaPracaTelefon2GridColumn.Name = "osobaPracaTelefon2GridColumn";
            this.osobaPracaTelefon2GridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaTelefon2GridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaTelefon2GridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaTelefon2GridColumn.Visible = true;
            // 
            // osobaPracaFAX1GridColumn
            // 
            this.osobaPracaFAX1GridColumn.Caption = "FAX1";
            this.osobaPracaFAX1GridColumn.FieldName = "FAX12";
            this.osobaPracaFAX1GridColumn.Name = "osobaPracaFAX1GridColumn";
            this.osobaPracaFAX1GridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaFAX1GridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaFAX1GridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaFAX1GridColumn.Visible = true;
            // 
            // osobaPracaFAX2GridColumn
            // 
            this.osobaPracaFAX2GridColumn.Caption = "FAX2";
            this.osobaPracaFAX2GridColumn.FieldName = "FAX22";
            this.osobaPracaFAX2GridColumn.Name = "osobaPracaFAX2GridColumn";
            this.osobaPracaFAX2GridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaFAX2GridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaFAX2GridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaFAX2GridColumn.Visible = true;
            // 
            // osobaPracaEmailGridColumn
            // 
            this.osobaPracaEmailGridColumn.Caption = "E-mail";
            this.osobaPracaEmailGridColumn.FieldName = "Email2";
            this.osobaPracaEmailGridColumn.Name = "osobaPracaEmailGridColumn";
            this.osobaPracaEmailGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaEmailGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaEmailGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaEmailGridColumn.Visible = true;
            // 
            // osobaPracaStronaWWWGridColumn
            // 
            this.osobaPracaStronaWWWGridColumn.Caption = "Strona WWW";
            this.osobaPracaStronaWWWGridColumn.FieldName = "StronaWWW2";
            this.osobaPracaStronaWWWGridColumn.Name = "osobaPracaStronaWWWGridColumn";
            this.osobaPracaStronaWWWGridColumn.OptionsColumn.AllowEdit = false;
            this.osobaPracaStronaWWWGridColumn.OptionsColumn.ReadOnly = true;
            this.osobaPracaStronaWWWGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.osobaPracaStronaWWWGridColumn.Visible = true;
            // 
            // ZakladkaOsoby
            // 
            this.Name = "ZakladkaOsoby";
            this.Size = new System.Drawing.Size(753, 335);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobyGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl osobyGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView osobyGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaZdjecieGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaImieGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaNazwiskoGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaNazwaWyswietlanaGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaZapamietajHasloGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaNazwaGrupyGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaUzytkownikGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaZawodGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaNIPGrupyGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaREGONGrupyGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaBankGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaNrKontaGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDataUrodzinGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaIloscDniDoUrodzinGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDataImieninGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaIloscDniDoImieninGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomUlicaGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomNrDomuGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomNrLokaluGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomKodPocztowyGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomMiejscowoscGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomGminaGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomPowiatGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomWojewodztwoGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomKrajGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomTel1GridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomTel2GridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomFAX1GridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomFAX2GridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomEmailGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDomStronaWWWGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaNazwaFirmyGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaStanowiskoGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaUlicaGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaNrDomuGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaNrLokaluGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaKodPocztowyGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaMiejscowoscGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaGminaGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaPowiatGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaWojewodztwoGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaKrajGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaTelefon1GridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaTelefon2GridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaFAX1GridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaFAX2GridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaEmailGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPracaStronaWWWGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDataNajblizszychUrodzinGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaDataNajblizszychImieninGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandOsoba;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn osobaPodgrupaGridColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMiejsceZamieszkania;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMiejscePracy;

    }
}
