using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormUsunOszczednosc
    {
        private void InitializeComponentPart3()
        {
            //
            // zleceniaStaleWydatkowGridControl
            //
            this.zleceniaStaleWydatkowGridControl.TabIndex = 3;
            this.zleceniaStaleWydatkowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                           this.zleceniaStaleWydatkowGridView});
            //
            // zleceniaStaleWydatkowGridView
            //
            this.zleceniaStaleWydatkowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalWydCzymZaplacono,
            this.gridColumnZlecStalWydNazwa,
            this.gridColumnZlecStalWydNaCo,
            this.gridColumnZlecStalWydKwota,
            this.gridColumnZlecStalWydCzestotliwosc,
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego,
            this.gridColumnZlecStalWydDataDodania,
            this.gridColumnZlecStalWydKoniecZlecenia,
            this.gridColumnZlecStalWydDataZakonczenia,
            this.gridColumnZlecStalWydIloscPowtorzen,
            this.gridColumnZlecStalWydAktywne,
            this.gridColumnZlecStalWydIloscDniDoWykonania,
            this.gridColumnZlecStalWydIloscWykonan,
            this.gridColumnZlecStalWydOsoba,
            this.gridColumnZlecStalWydKomentarz,
            this.gridColumnZlecStalWydMiejsceWydatku,
            this.gridColumnZlecStalWydWykluczZAnaliz,
            this.gridColumnZlecStalWydAktualizujOszczednosc,
            this.gridColumnZlecStalWydWaluta,
            this.gridColumnZlecStalWydGrupaKatWyd,
            gridColumnZlecStalWydSplacanyDlug
            });
            this.zleceniaStaleWydatkowGridView.GridControl = this.zleceniaStaleWydatkowGridControl;
            this.zleceniaStaleWydatkowGridView.Name = "zleceniaStaleWydatkowGridView";
            this.zleceniaStaleWydatkowGridView.OptionsView.ColumnAutoWidth = false;
            this.zleceniaStaleWydatkowGridView.OptionsView.ShowGroupPanel = false;
            this.zleceniaStaleWydatkowGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zleceniaStaleWydatkowGridView_CustomColumnSort);
            this.zleceniaStaleWydatkowGridView.CustomColumnDisplayText += zleceniaStaleWydatkowGridView_CustomColumnDisplayText;
            //
            // gridColumnZlecStalWydCzymZaplacono
            //
            this.gridColumnZlecStalWydCzymZaplacono.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalWydCzymZaplacono.AppearanceCell.Options.UseFont = true;
            this.gridColumnZlecStalWydCzymZaplacono.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalWydCzymZaplacono.AppearanceHeader.Options.UseFont = true;
            this.gridColumnZlecStalWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnZlecStalWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnZlecStalWydCzymZaplacono.Name = "gridColumnZlecStalWydCzymZaplacono";
            this.gridColumnZlecStalWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydCzymZaplacono.Visible = true;
            this.gridColumnZlecStalWydCzymZaplacono.VisibleIndex = 0;
            //
            // gridColumnZlecStalWydNazwa
            //
            this.gridColumnZlecStalWydNazwa.Caption = "Nazwa zlecenia";
            this.gridColumnZlecStalWydNazwa.FieldName = "Nazwa";
            this.gridColumnZlecStalWydNazwa.Name = "gridColumnZlecStalWydNazwa";
            this.gridColumnZlecStalWydNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalWydNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydNazwa.Visible = true;
            this.gridColumnZlecStalWydNazwa.VisibleIndex = 1;
            //
            // gridColumnZlecStalWydNaCo
            //
            this.gridColumnZlecStalWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnZlecStalWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnZlecStalWydNaCo.Name = "gridColumnZlecStalWydNaCo";
            this.gridColumnZlecStalWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydNaCo.Visible = true;
            this.gridColumnZlecStalWydNaCo.VisibleIndex = 2;
            //
            // gridColumnZlecStalWydKwota
            //
            this.gridColumnZlecStalWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalWydKwota.Caption = "Kwota";
            this.gridColumnZlecStalWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnZlecStalWydKwota.Name = "gridColumnZlecStalWydKwota";
            this.gridColumnZlecStalWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnZlecStalWydKwota.Visible = true;
            this.gridColumnZlecStalWydKwota.VisibleIndex = 3;
            //
            // gridColumnZlecStalWydCzestotliwosc
            //
            this.gridColumnZlecStalWydCzestotliwosc.Caption = "Częstotliwość";
            this.gridColumnZlecStalWydCzestotliwosc.FieldName = "Czestotliwosc";
            this.gridColumnZlecStalWydCzestotliwosc.Name = "gridColumnZlecStalWydCzestotliwosc";
            this.gridColumnZlecStalWydCzestotliwosc.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydCzestotliwosc.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydCzestotliwosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydCzestotliwosc.Visible = true;
            this.gridColumnZlecStalWydCzestotliwosc.VisibleIndex = 4;
            //
            // gridColumnZlecStalWydDzienOkresuRozliczeniowego
            //
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.Caption = "Dzień okresu rozliczeniowego";
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.FieldName = "DzienOkresuRozliczeniowego";
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.Name = "gridColumnZlecStalWydDzienOkresuRozliczeniowego";
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalWydDataDodania
            //
            this.gridColumnZlecStalWydDataDodania.Caption = "Data rozpoczęcia";
            this.gridColumnZlecStalWydDataDodania.FieldName = "DataRozpoczecia";
            this.gridColumnZlecStalWydDataDodania.Name = "gridColumnZlecStalWydDataDodania";
            this.gridColumnZlecStalWydDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnZlecStalWydDataDodania.Visible = true;
            this.gridColumnZlecStalWydDataDodania.VisibleIndex = 5;
            //
            // gridColumnZlecStalWydKoniecZlecenia
            //
            this.gridColumnZlecStalWydKoniecZlecenia.Caption = "Koniec zlecenia";
            this.gridColumnZlecStalWydKoniecZlecenia.FieldName = "KoniecZleceniaStalego";
            this.gridColumnZlecStalWydKoniecZlecenia.Name = "gridColumnZlecStalWydKoniecZlecenia";
            this.gridColumnZlecStalWydKoniecZlecenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydKoniecZlecenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydKoniecZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydKoniecZlecenia.Visible = true;
            this.gridColumnZlecStalWydKoniecZlecenia.VisibleIndex = 6;
            //
            // gridColumnZlecStalWydDataZakonczenia
            //
            this.gridColumnZlecStalWydDataZakonczenia.Caption = "Data zakończenia";
            this.gridColumnZlecStalWydDataZakonczenia.FieldName = "DataZakonczenia";
            this.gridColumnZlecStalWydDataZakonczenia.Name = "gridColumnZlecStalWydDataZakonczenia";
            this.gridColumnZlecStalWydDataZakonczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydDataZakonczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydDataZakonczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            //
            // gridColumnZlecStalWydIloscPowtorzen
            //
            this.gridColumnZlecStalWydIloscPowtorzen.Caption = "Ilość powtórzeń";
            this.gridColumnZlecStalWydIloscPowtorzen.FieldName = "LiczbaPowtorzenZleceniaStalego";
            this.gridColumnZlecStalWydIloscPowtorzen.Name = "gridColumnZlecStalWydIloscPowtorzen";
            this.gridColumnZlecStalWydIloscPowtorzen.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydIloscPowtorzen.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydIloscPowtorzen.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalWydAktywne
            //
            this.gridColumnZlecStalWydAktywne.Caption = "Aktywne";
            this.gridColumnZlecStalWydAktywne.FieldName = "Aktywne";
            this.gridColumnZlecStalWydAktywne.Name = "gridColumnZlecStalWydAktywne";
            this.gridColumnZlecStalWydAktywne.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydAktywne.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydAktywne.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydAktywne.Visible = true;
            this.gridColumnZlecStalWydAktywne.VisibleIndex = 7;
            //
            // gridColumnZlecStalWydIloscDniDoWykonania
            //
            this.gridColumnZlecStalWydIloscDniDoWykonania.Caption = "Ilość dni do wykonania";
            this.gridColumnZlecStalWydIloscDniDoWykonania.FieldName = "IloscDniDoWykonania";
            this.gridColumnZlecStalWydIloscDniDoWykonania.Name = "gridColumnZlecStalWydIloscDniDoWykonania";
            this.gridColumnZlecStalWydIloscDniDoWykonania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydIloscDniDoWykonania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydIloscDniDoWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydIloscDniDoWykonania.Visible = true;
            this.gridColumnZlecStalWydIloscDniDoWykonania.VisibleIndex = 8;
            //
            // gridColumnZlecStalWydIloscWykonan
            //
            this.gridColumnZlecStalWydIloscWykonan.Caption = "Ilość wykonań";
            this.gridColumnZlecStalWydIloscWykonan.FieldName = "IloscWykonan";
            this.gridColumnZlecStalWydIloscWykonan.Name = "gridColumnZlecStalWydIloscWykonan";
            this.gridColumnZlecStalWydIloscWykonan.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydIloscWykonan.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydIloscWykonan.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydIloscWykonan.Visible = true;
            this.gridColumnZlecStalWydIloscWykonan.VisibleIndex = 9;
            //
            // gridColumnZlecStalWydOsoba
            //
            this.gridColumnZlecStalWydOsoba.Caption = "Utworzył";
            this.gridColumnZlecStalWydOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnZlecStalWydOsoba.Name = "gridColumnZlecStalWydOsoba";
            this.gridColumnZlecStalWydOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydOsoba.Visible = true;
            this.gridColumnZlecStalWydOsoba.VisibleIndex = 10;
            //
            // gridColumnZlecStalWydKomentarz
            //
            this.gridColumnZlecStalWydKomentarz.Caption = "Komentarz";
            this.gridColumnZlecStalWydKomentarz.FieldName = "Komentarz";
            this.gridColumnZlecStalWydKomentarz.Name = "gridColumnZlecStalWydKomentarz";
            this.gridColumnZlecStalWydKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydKomentarz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalWydKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalWydMiejsceWydatku
            //
            this.gridColumnZlecStalWydMiejsceWydatku.Caption = "Miejsce wydatku";
            this.gridColumnZlecStalWydMiejsceWydatku.FieldName = "NazwaMiejscaWydatkow";
            this.gridColumnZlecStalWydMiejsceWydatku.Name = "gridColumnZlecStalWydMiejsceWydatku";
            this.gridColumnZlecStalWydMiejsceWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydMiejsceWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydMiejsceWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalWydWykluczZAnaliz
            //
            this.gridColumnZlecStalWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnZlecStalWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnZlecStalWydWykluczZAnaliz.Name = "gridColumnZlecStalWydWykluczZAnaliz";
            this.gridColumnZlecStalWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalWydAktualizujOszczednosc
            //
            this.gridColumnZlecStalWydAktualizujOszczednosc.Caption = "Aktualizuj źródło finansowania";
            this.gridColumnZlecStalWydAktualizujOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnZlecStalWydAktualizujOszczednosc.Name = "gridColumnZlecStalWydAktualizujOszczednosc";
            this.gridColumnZlecStalWydAktualizujOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydAktualizujOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydAktualizujOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalWydWaluta
            //
            this.gridColumnZlecStalWydWaluta.Caption = "Waluta";
            this.gridColumnZlecStalWydWaluta.FieldName = "WalutaSkrot";
            this.gridColumnZlecStalWydWaluta.Name = "gridColumnZlecStalWydWaluta";
            this.gridColumnZlecStalWydWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalWydGrupaKatWyd
            //
            this.gridColumnZlecStalWydGrupaKatWyd.Caption = "Kategoria";
            this.gridColumnZlecStalWydGrupaKatWyd.FieldName = "KategoriaWydatkowNazwaGrupy";
            this.gridColumnZlecStalWydGrupaKatWyd.Name = "gridColumnZlecStalWydGrupaKatWyd";
            this.gridColumnZlecStalWydGrupaKatWyd.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydGrupaKatWyd.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydGrupaKatWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalWydSplacanyDlug
            //
            this.gridColumnZlecStalWydSplacanyDlug.Caption = "Spłacany dług";
            this.gridColumnZlecStalWydSplacanyDlug.FieldName = "NazwaDlugu";
            this.gridColumnZlecStalWydSplacanyDlug.Name = "gridColumnZlecStalWydSplacanyDlug";
            this.gridColumnZlecStalWydSplacanyDlug.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydSplacanyDlug.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydSplacanyDlug.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // zleceniaStalePrzychodowXtraTabPage
            //
            this.zleceniaStalePrzychodowXtraTabPage.Controls.Add(this.zleceniaStalePrzychodowGridControl);
            this.zleceniaStalePrzychodowXtraTabPage.Name = "zleceniaStalePrzychodowXtraTabPage";
            this.zleceniaStalePrzychodowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStalePrzychodowXtraTabPage.Text = "Zlecenia stałe przychodów";
            //
            // zleceniaStalePrzychodowGridControl
            //
            this.zleceniaStalePrzychodowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zleceniaStalePrzychodowGridControl.Location = new System.Drawing.Point(0, 0);
            this.zleceniaStalePrzychodowGridControl.MainView = this.zleceniaStalePrzychodowGridView;
            this.zleceniaStalePrzychodowGridControl.Name = "zleceniaStalePrzychodowGridControl";
            this.zleceniaStalePrzychodowGridControl.ShowOnlyPredefinedDetails = true;
            this.zleceniaStalePrzychodowGridControl.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStalePrzychodowGridControl.TabIndex = 3;
            this.zleceniaStalePrzychodowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                           this.zleceniaStalePrzychodowGridView});
            //
            // zleceniaStalePrzychodowGridView
            //
            this.zleceniaStalePrzychodowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalPrzychWplaconoNa,
            this.gridColumnZlecStalPrzychNazwa,
            this.gridColumnZlecStalPrzychTytulPrzychodu,
            this.gridColumnZlecStalPrzychKwota,
            this.gridColumnZlecStalPrzychCzestotliwosc,
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego,
            this.gridColumnZlecStalPrzychDataDodania,
            this.gridColumnZlecStalPrzychKoniecZlecenia,
            this.gridColumnZlecStalPrzychDataZakonczenia,
            this.gridColumnZlecStalPrzychIloscPowtorzen,
            this.gridColumnZlecStalPrzychAktywne,
            this.gridColumnZlecStalPrzychIloscDniDoWykonania,
            this.gridColumnZlecStalPrzychIloscWykonan,
            this.gridColumnZlecStalPrzychOsoba,
            this.gridColumnZlecStalPrzychKomentarz,
            this.gridColumnZlecStalPrzychMiejscePrzychodu,
            this.gridColumnZlecStalPrzychWykluczZAnaliz,
            this.gridColumnZlecStalPrzychAktualizujOszczednosc,
            this.gridColumnZlecStalPrzychWaluta,
            this.gridColumnZlecStalPrzychGrupaKatPrzych});
            this.zleceniaStalePrzychodowGridView.GridControl = this.zleceniaStalePrzychodowGridControl;
            this.zleceniaStalePrzychodowGridView.Name = "zleceniaStalePrzychodowGridView";
            this.zleceniaStalePrzychodowGridView.OptionsView.ColumnAutoWidth = false;
            this.zleceniaStalePrzychodowGridView.OptionsView.ShowGroupPanel = false;
            this.zleceniaStalePrzychodowGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zleceniaStalePrzychodowGridView_CustomColumnSort);
            this.zleceniaStalePrzychodowGridView.CustomColumnDisplayText += zleceniaStalePrzychodowGridView_CustomColumnDisplayText;
            //
            // gridColumnZlecStalPrzychWplaconoNa
            //
            this.gridColumnZlecStalPrzychWplaconoNa.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalPrzychWplaconoNa.AppearanceCell.Options.UseFont = true;
            this.gridColumnZlecStalPrzychWplaconoNa.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalPrzychWplaconoNa.AppearanceHeader.Options.UseFont = true;
            this.gridColumnZlecStalPrzychWplaconoNa.Caption = "Wpłacono na";
            this.gridColumnZlecStalPrzychWplaconoNa.FieldName = "NazwaOszczednosci";
            this.gridColumnZlecStalPrzychWplaconoNa.Name = "gridColumnZlecStalPrzychWplaconoNa";
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychWplaconoNa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychWplaconoNa.Visible = true;
            this.gridColumnZlecStalPrzychWplaconoNa.VisibleIndex = 0;
            //
            // gridColumnZlecStalPrzychNazwa
            //
            this.gridColumnZlecStalPrzychNazwa.Caption = "Nazwa zlecenia";
            this.gridColumnZlecStalPrzychNazwa.FieldName = "Nazwa";
            this.gridColumnZlecStalPrzychNazwa.Name = "gridColumnZlecStalPrzychNazwa";
            this.gridColumnZlecStalPrzychNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalPrzychNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychNazwa.Visible = true;
            this.gridColumnZlecStalPrzychNazwa.VisibleIndex = 1;
            //
            // gridColumnZlecStalPrzychTytulPrzychodu
            //
            this.gridColumnZlecStalPrzychTytulPrzychodu.Caption = "Podkategoria (Tytuł przychodu)";
            this.gridColumnZlecStalPrzychTytulPrzychodu.FieldName = "NazwaKategorii";
            this.gridColumnZlecStalPrzychTytulPrzychodu.Name = "gridColumnZlecStalPrzychTytulPrzychodu";
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychTytulPrzychodu.Visible = true;
            this.gridColumnZlecStalPrzychTytulPrzychodu.VisibleIndex = 2;
            //
            // gridColumnZlecStalPrzychKwota
            //
            this.gridColumnZlecStalPrzychKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZlecStalPrzychKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnZlecStalPrzychKwota.Caption = "Kwota";
            this.gridColumnZlecStalPrzychKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnZlecStalPrzychKwota.Name = "gridColumnZlecStalPrzychKwota";
            this.gridColumnZlecStalPrzychKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnZlecStalPrzychKwota.Visible = true;
            this.gridColumnZlecStalPrzychKwota.VisibleIndex = 3;
            //
            // gridColumnZlecStalPrzychCzestotliwosc
            //
            this.gridColumnZlecStalPrzychCzestotliwosc.Caption = "Częstotliwość";
            this.gridColumnZlecStalPrzychCzestotliwosc.FieldName = "Czestotliwosc";
            this.gridColumnZlecStalPrzychCzestotliwosc.Name = "gridColumnZlecStalPrzychCzestotliwosc";
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychCzestotliwosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychCzestotliwosc.Visible = true;
            this.gridColumnZlecStalPrzychCzestotliwosc.VisibleIndex = 4;
            //
            // gridColumnZlecStalPrzychDzienOkresuRozliczeniowego
            //
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.Caption = "Dzień okresu rozliczeniowego";
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.FieldName = "DzienOkresuRozliczeniowego";
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.Name = "gridColumnZlecStalPrzychDzienOkresuRozliczeniowego";
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDzienOkresuRozliczeniowego.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalPrzychDataDodania
            //
            this.gridColumnZlecStalPrzychDataDodania.Caption = "Data rozpoczęcia";
            this.gridColumnZlecStalPrzychDataDodania.FieldName = "DataRozpoczecia";
            this.gridColumnZlecStalPrzychDataDodania.Name = "gridColumnZlecStalPrzychDataDodania";
            this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDataDodania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnZlecStalPrzychDataDodania.Visible = true;
            this.gridColumnZlecStalPrzychDataDodania.VisibleIndex = 5;
            //
            // gridColumnZlecStalPrzychKoniecZlecenia
            //
            this.gridColumnZlecStalPrzychKoniecZlecenia.Caption = "Koniec zlecenia";
            this.gridColumnZlecStalPrzychKoniecZlecenia.FieldName = "KoniecZleceniaStalego";
            this.gridColumnZlecStalPrzychKoniecZlecenia.Name = "gridColumnZlecStalPrzychKoniecZlecenia";
            this.gridColumnZlecStalPrzychKoniecZlecenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychKoniecZlecenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychKoniecZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychKoniecZlecenia.Visible = true;
            this.gridColumnZlecStalPrzychKoniecZlecenia.VisibleIndex = 6;
            //
            // gridColumnZlecStalPrzychDataZakonczenia
            //
            this.gridColumnZlecStalPrzychDataZakonczenia.Caption = "Data zakończenia";
            this.gridColumnZlecStalPrzychDataZakonczenia.FieldName = "DataZakonczenia";
            this.gridColumnZlecStalPrzychDataZakonczenia.Name = "gridColumnZlecStalPrzychDataZakonczenia";
            this.gridColumnZlecStalPrzychDataZakonczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychDataZakonczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychDataZakonczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            //
            // gridColumnZlecStalPrzychIloscPowtorzen
            //
            this.gridColumnZlecStalPrzychIloscPowtorzen.Caption = "Ilość powtórzeń";
            this.gridColumnZlecStalPrzychIloscPowtorzen.FieldName = "LiczbaPowtorzenZleceniaStalego";
            this.gridColumnZlecStalPrzychIloscPowtorzen.Name = "gridColumnZlecStalPrzychIloscPowtorzen";
            this.gridColumnZlecStalPrzychIloscPowtorzen.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychIloscPowtorzen.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychIloscPowtorzen.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalPrzychAktywne
            //
            this.gridColumnZlecStalPrzychAktywne.Caption = "Aktywne";
            this.gridColumnZlecStalPrzychAktywne.FieldName = "Aktywne";
            this.gridColumnZlecStalPrzychAktywne.Name = "gridColumnZlecStalPrzychAktywne";
            this.gridColumnZlecStalPrzychAktywne.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychAktywne.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychAktywne.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychAktywne.Visible = true;
            this.gridColumnZlecStalPrzychAktywne.VisibleIndex = 7;
            //
            // gridColumnZlecStalPrzychIloscDniDoWykonania
            //
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.Caption = "Ilość dni do wykonania";
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.FieldName = "IloscDniDoWykonania";
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.Name = "gridColumnZlecStalPrzychIloscDniDoWykonania";
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.Visible = true;
            this.gridColumnZlecStalPrzychIloscDniDoWykonania.VisibleIndex = 8;
            //
            // gridColumnZlecStalPrzychIloscWykonan
            //
            this.gridColumnZlecStalPrzychIloscWykonan.Caption = "Ilość wykonań";
            this.gridColumnZlecStalPrzychIloscWykonan.FieldName = "IloscWykonan";
            this.gridColumnZlecStalPrzychIloscWykonan.Name = "gridColumnZlecStalPrzychIloscWykonan";
            this.gridColumnZlecStalPrzychIloscWykonan.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychIloscWykonan.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychIloscWykonan.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychIloscWykonan.Visible = true;
            this.gridColumnZlecStalPrzychIloscWykonan.VisibleIndex = 9;
            //
            // gridColumnZlecStalPrzychOsoba
            //
            this.gridColumnZlecStalPrzychOsoba.Caption = "Utworzył";
            this.gridColumnZlecStalPrzychOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnZlecStalPrzychOsoba.Name = "gridColumnZlecStalPrzychOsoba";
            this.gridColumnZlecStalPrzychOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychOsoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalPrzychOsoba.Visible = true;
            this.gridColumnZlecStalPrzychOsoba.VisibleIndex = 10;
            //
            // gridColumnZlecStalPrzychKomentarz
            //
            this.gridColumnZlecStalPrzychKomentarz.Caption = "Komentarz";
            this.gridColumnZlecStalPrzychKomentarz.FieldName = "Komentarz";
            this.gridColumnZlecStalPrzychKomentarz.Name = "gridColumnZlecStalPrzychKomentarz";
            this.gridColumnZlecStalPrzychKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychKomentarz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnZlecStalPrzychKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalPrzychMiejscePrzychodu
            //
            this.gridColumnZlecStalPrzychMiejscePrzychodu.Caption = "Miejsce przychodu";
            this.gridColumnZlecStalPrzychMiejscePrzychodu.FieldName = "NazwaMiejscaPrzychodow";
            this.gridColumnZlecStalPrzychMiejscePrzychodu.Name = "gridColumnZlecStalPrzychMiejscePrzychodu";
            this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychMiejscePrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalPrzychWykluczZAnaliz
            //
            this.gridColumnZlecStalPrzychWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnZlecStalPrzychWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnZlecStalPrzychWykluczZAnaliz.Name = "gridColumnZlecStalPrzychWykluczZAnaliz";
            this.gridColumnZlecStalPrzychWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalPrzychAktualizujOszczednosc
            //
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.Caption = "Dodaj do oszczędności";
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.Name = "gridColumnZlecStalPrzychAktualizujOszczednosc";
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychAktualizujOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalPrzychWaluta
            //
            this.gridColumnZlecStalPrzychWaluta.Caption = "Waluta";
            this.gridColumnZlecStalPrzychWaluta.FieldName = "WalutaSkrot";
            this.gridColumnZlecStalPrzychWaluta.Name = "gridColumnZlecStalPrzychWaluta";
            this.gridColumnZlecStalPrzychWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // gridColumnZlecStalPrzychGrupaKatPrzych
            //
            this.gridColumnZlecStalPrzychGrupaKatPrzych.Caption = "Kategoria";
            this.gridColumnZlecStalPrzychGrupaKatPrzych.FieldName = "KategoriaPrzychodowNazwaGrupy";
            this.gridColumnZlecStalPrzychGrupaKatPrzych.Name = "gridColumnZlecStalPrzychGrupaKatPrzych";
            this.gridColumnZlecStalPrzychGrupaKatPrzych.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalPrzychGrupaKatPrzych.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalPrzychGrupaKatPrzych.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // zleceniaStalePrzelewowXtraTabPage
            //
            this.zleceniaStalePrzelewowXtraTabPage.Controls.Add(this.zlecStalPrzelOszczGridControl);
            this.zleceniaStalePrzelewowXtraTabPage.Name = "zleceniaStalePrzelewowXtraTabPage";
            this.zleceniaStalePrzelewowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.zleceniaStalePrzelewowXtraTabPage.Text = "Zlecenia stałe przelewów";
            //
            // zlecStalPrzelOszczGridControl
            //
            this.zlecStalPrzelOszczGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zlecStalPrzelOszczGridControl.Location = new System.Drawing.Point(0, 0);
            this.zlecStalPrzelOszczGridControl.MainView = this.zlecStalPrzelOszczGridView;
            this.zlecStalPrzelOszczGridControl.Name = "zlecStalPrzelOszczGridControl";
            this.zlecStalPrzelOszczGridControl.ShowOnlyPredefinedDetails = true;
            this.zlecStalPrzelOszczGridControl.Size = new System.Drawing.Size(372, 178);
            this.zlecStalPrzelOszczGridControl.TabIndex = 3;
            this.zlecStalPrzelOszczGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zlecStalPrzelOszczGridView});
            //
            // zlecStalPrzelOszczGridView
            //
            this.zlecStalPrzelOszczGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            zlecStalePrzelNazwaGridColumn,
            this.zlecStalePrzelOszczZGridColumn,
            this.zlecStalePrzelOszczNaGridColumn,
            this.zlecStalePrzelKwotaGridColumn,
            this.zlecStalePrzelMnoznikGridColumn,
            this.zlecStalePrzelCzestotliwoscGridColumn,
            this.zlecStalePrzelDataDodaniaGridColumn,
            this.zlecStalePrzelKoniecZleceniaGridColumn,
            this.zlecStalePrzelDataZakonczeniaGridColumn,
            this.zlecStalePrzelIloscPowtorzenGridColumn,
            this.zlecStalePrzelAktywneGridColumn,
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn,
            this.zlecStalePrzelIloscWykonanGridColumn,
            this.zlecStalePrzelOsobaGridColumn,
            this.zlecStalePrzelKomentarzGridColumn,
            this.zlecStalePrzelWalutaGridColumn,
            this.zlecStalePrzelWalutaNaGridColumn,
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn});
            this.zlecStalPrzelOszczGridView.GridControl = this.zlecStalPrzelOszczGridControl;
            this.zlecStalPrzelOszczGridView.Name = "zlecStalPrzelOszczGridView";
            this.zlecStalPrzelOszczGridView.OptionsView.ColumnAutoWidth = false;
            this.zlecStalPrzelOszczGridView.OptionsView.ShowGroupPanel = false;
            this.zlecStalPrzelOszczGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.zlecStalPrzelOszczGridView_CustomColumnSort);
            this.zlecStalPrzelOszczGridView.CustomColumnDisplayText += zlecStalPrzelOszczGridView_CustomColumnDisplayText;
            //
            // zlecStalePrzelNazwaGridColumn
            //
            zlecStalePrzelNazwaGridColumn.Caption = "Nazwa zlecenia";
            zlecStalePrzelNazwaGridColumn.FieldName = "Nazwa";
            zlecStalePrzelNazwaGridColumn.Name = "zlecStalePrzelNazwaGridColumn";
            zlecStalePrzelNazwaGridColumn.OptionsColumn.AllowEdit = false;
            zlecStalePrzelNazwaGridColumn.OptionsColumn.ReadOnly = true;
            zlecStalePrzelNazwaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            zlecStalePrzelNazwaGridColumn.Visible = true;
            zlecStalePrzelNazwaGridColumn.VisibleIndex = 0;
            //
            // zlecStalePrzelOszczZGridColumn
            //
            this.zlecStalePrzelOszczZGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.zlecStalePrzelOszczZGridColumn.AppearanceCell.Options.UseFont = true;
            this.zlecStalePrzelOszczZGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.zlecStalePrzelOszczZGridColumn.AppearanceHeader.Options.UseFont = true;
            this.zlecStalePrzelOszczZGridColumn.Caption = "Przelew z";
            this.zlecStalePrzelOszczZGridColumn.FieldName = "NazwaOszczednosci";
            this.zlecStalePrzelOszczZGridColumn.Name = "zlecStalePrzelOszczZGridColumn";
            this.zlecStalePrzelOszczZGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelOszczZGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelOszczZGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelOszczZGridColumn.Visible = true;
            this.zlecStalePrzelOszczZGridColumn.VisibleIndex = 1;
            //
            // zlecStalePrzelOszczNaGridColumn
            //
            this.zlecStalePrzelOszczNaGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.zlecStalePrzelOszczNaGridColumn.AppearanceCell.Options.UseFont = true;
            this.zlecStalePrzelOszczNaGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.zlecStalePrzelOszczNaGridColumn.AppearanceHeader.Options.UseFont = true;
            this.zlecStalePrzelOszczNaGridColumn.Caption = "Przelew na";
            this.zlecStalePrzelOszczNaGridColumn.FieldName = "NazwaOszczednosciNa";
            this.zlecStalePrzelOszczNaGridColumn.Name = "zlecStalePrzelOszczNaGridColumn";
            this.zlecStalePrzelOszczNaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelOszczNaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelOszczNaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelOszczNaGridColumn.Visible = true;
            this.zlecStalePrzelOszczNaGridColumn.VisibleIndex = 2;
            //
            // zlecStalePrzelKwotaGridColumn
            //
            this.zlecStalePrzelKwotaGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.zlecStalePrzelKwotaGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zlecStalePrzelKwotaGridColumn.Caption = "Kwota przelewu";
            this.zlecStalePrzelKwotaGridColumn.FieldName = "KwotaWyswietlana";
            this.zlecStalePrzelKwotaGridColumn.Name = "zlecStalePrzelKwotaGridColumn";
            this.zlecStalePrzelKwotaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelKwotaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelKwotaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelKwotaGridColumn.Visible = true;
            this.zlecStalePrzelKwotaGridColumn.VisibleIndex = 3;
            //
            // zlecStalePrzelMnoznikGridColumn
            //
            this.zlecStalePrzelMnoznikGridColumn.Caption = "Mnożnik";
            this.zlecStalePrzelMnoznikGridColumn.FieldName = "Mnoznik";
            this.zlecStalePrzelMnoznikGridColumn.Name = "zlecStalePrzelMnoznikGridColumn";
            this.zlecStalePrzelMnoznikGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelMnoznikGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelMnoznikGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelMnoznikGridColumn.Visible = true;
            this.zlecStalePrzelMnoznikGridColumn.VisibleIndex = 4;
            //
            // zlecStalePrzelCzestotliwoscGridColumn
            //
            this.zlecStalePrzelCzestotliwoscGridColumn.Caption = "Częstotliwość";
            this.zlecStalePrzelCzestotliwoscGridColumn.FieldName = "Czestotliwosc";
            this.zlecStalePrzelCzestotliwoscGridColumn.Name = "zlecStalePrzelCzestotliwoscGridColumn";
            this.zlecStalePrzelCzestotliwoscGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelCzestotliwoscGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelCzestotliwoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelCzestotliwoscGridColumn.Visible = true;
            this.zlecStalePrzelCzestotliwoscGridColumn.VisibleIndex = 5;
            //
            // zlecStalePrzelDataDodaniaGridColumn
            //
            this.zlecStalePrzelDataDodaniaGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.zlecStalePrzelDataDodaniaGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zlecStalePrzelDataDodaniaGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.zlecStalePrzelDataDodaniaGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zlecStalePrzelDataDodaniaGridColumn.Caption = "Data rozpoczęcia";
            this.zlecStalePrzelDataDodaniaGridColumn.FieldName = "DataRozpoczecia";
            this.zlecStalePrzelDataDodaniaGridColumn.Name = "zlecStalePrzelDataDodaniaGridColumn";
            this.zlecStalePrzelDataDodaniaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelDataDodaniaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelDataDodaniaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.zlecStalePrzelDataDodaniaGridColumn.Visible = true;
            this.zlecStalePrzelDataDodaniaGridColumn.VisibleIndex = 6;
            //
            // zlecStalePrzelKoniecZleceniaGridColumn
            //
            this.zlecStalePrzelKoniecZleceniaGridColumn.Caption = "Koniec zlecenia";
            this.zlecStalePrzelKoniecZleceniaGridColumn.FieldName = "KoniecZleceniaStalego";
            this.zlecStalePrzelKoniecZleceniaGridColumn.Name = "zlecStalePrzelKoniecZleceniaGridColumn";
            this.zlecStalePrzelKoniecZleceniaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelKoniecZleceniaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelKoniecZleceniaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelKoniecZleceniaGridColumn.Visible = true;
            this.zlecStalePrzelKoniecZleceniaGridColumn.VisibleIndex = 7;
            //
            // zlecStalePrzelDataZakonczeniaGridColumn
            //
            this.zlecStalePrzelDataZakonczeniaGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.zlecStalePrzelDataZakonczeniaGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zlecStalePrzelDataZakonczeniaGridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.zlecStalePrzelDataZakonczeniaGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.zlecStalePrzelDataZakonczeniaGridColumn.Caption = "Data zakończenia";
            this.zlecStalePrzelDataZakonczeniaGridColumn.FieldName = "DataZakonczenia";
            this.zlecStalePrzelDataZakonczeniaGridColumn.Name = "zlecStalePrzelDataZakonczeniaGridColumn";
            this.zlecStalePrzelDataZakonczeniaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelDataZakonczeniaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelDataZakonczeniaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            //
            // zlecStalePrzelIloscPowtorzenGridColumn
            //
            this.zlecStalePrzelIloscPowtorzenGridColumn.Caption = "Ilość powtórzeń";
            this.zlecStalePrzelIloscPowtorzenGridColumn.FieldName = "LiczbaPowtorzenZleceniaStalego";
            this.zlecStalePrzelIloscPowtorzenGridColumn.Name = "zlecStalePrzelIloscPowtorzenGridColumn";
            this.zlecStalePrzelIloscPowtorzenGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelIloscPowtorzenGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelIloscPowtorzenGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // zlecStalePrzelAktywneGridColumn
            //
            this.zlecStalePrzelAktywneGridColumn.Caption = "Aktywne";
            this.zlecStalePrzelAktywneGridColumn.FieldName = "Aktywne";
            this.zlecStalePrzelAktywneGridColumn.Name = "zlecStalePrzelAktywneGridColumn";
            this.zlecStalePrzelAktywneGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelAktywneGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelAktywneGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelAktywneGridColumn.Visible = true;
            this.zlecStalePrzelAktywneGridColumn.VisibleIndex = 8;
            //
            // zlecStalePrzelIloscDniDoWykonaniaGridColumn
            //
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.Caption = "Ilość dni do wykonania";
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.FieldName = "IloscDniDoWykonania";
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.Name = "zlecStalePrzelIloscDniDoWykonaniaGridColumn";
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.Visible = true;
            this.zlecStalePrzelIloscDniDoWykonaniaGridColumn.VisibleIndex = 9;
            //
            // zlecStalePrzelIloscWykonanGridColumn
            //
            this.zlecStalePrzelIloscWykonanGridColumn.Caption = "Ilość wykonań";
            this.zlecStalePrzelIloscWykonanGridColumn.FieldName = "IloscWykonan";
            this.zlecStalePrzelIloscWykonanGridColumn.Name = "zlecStalePrzelIloscWykonanGridColumn";
            this.zlecStalePrzelIloscWykonanGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelIloscWykonanGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelIloscWykonanGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelIloscWykonanGridColumn.Visible = true;
            this.zlecStalePrzelIloscWykonanGridColumn.VisibleIndex = 10;
            //
            // zlecStalePrzelOsobaGridColumn
            //
            this.zlecStalePrzelOsobaGridColumn.Caption = "Utworzył";
            this.zlecStalePrzelOsobaGridColumn.FieldName = "OsobaNazwaWyswietlana";
            this.zlecStalePrzelOsobaGridColumn.Name = "zlecStalePrzelOsobaGridColumn";
            this.zlecStalePrzelOsobaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelOsobaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelOsobaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.zlecStalePrzelOsobaGridColumn.Visible = true;
            this.zlecStalePrzelOsobaGridColumn.VisibleIndex = 11;
            //
            // zlecStalePrzelKomentarzGridColumn
            //
            this.zlecStalePrzelKomentarzGridColumn.Caption = "Komentarz";
            this.zlecStalePrzelKomentarzGridColumn.FieldName = "Komentarz";
            this.zlecStalePrzelKomentarzGridColumn.Name = "zlecStalePrzelKomentarzGridColumn";
            this.zlecStalePrzelKomentarzGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelKomentarzGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelKomentarzGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // zlecStalePrzelWalutaGridColumn
            //
            this.zlecStalePrzelWalutaGridColumn.Caption = "Waluta z";
            this.zlecStalePrzelWalutaGridColumn.FieldName = "WalutaSkrot";
            this.zlecStalePrzelWalutaGridColumn.Name = "zlecStalePrzelWalutaGridColumn";
            this.zlecStalePrzelWalutaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelWalutaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelWalutaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // zlecStalePrzelWalutaNaGridColumn
            //
            this.zlecStalePrzelWalutaNaGridColumn.Caption = "Waluta na";
            this.zlecStalePrzelWalutaNaGridColumn.FieldName = "WalutaNaSkrot";
            this.zlecStalePrzelWalutaNaGridColumn.Name = "zlecStalePrzelWalutaNaGridColumn";
            this.zlecStalePrzelWalutaNaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelWalutaNaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelWalutaNaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            //
            // zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn
            //
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.Caption = "Data następnego wykonania";
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.FieldName = "DataWykonaniaNastepnegoZleceniaTegoTypu";
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.Name = "zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn";
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsColumn.AllowEdit = false;
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsColumn.ReadOnly = true;
            this.zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            //
            // historiaZlecenStalychXtraTabPage
            //
            this.historiaZlecenStalychXtraTabPage.Controls.Add(this.historiaZlecenStalychGridControl);
            this.historiaZlecenStalychXtraTabPage.Name = "historiaZlecenStalychXtraTabPage";
            this.historiaZlecenStalychXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.historiaZlecenStalychXtraTabPage.Text = "Historia zleceń stałych";
            //
            // historiaZlecenStalychGridControl
            //
            this.historiaZlecenStalychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historiaZlecenStalychGridControl.Location = new System.Drawing.Point(0, 0);
            this.historiaZlecenStalychGridControl.MainView = this.historiaZlecenStalychGridView;
            this.historiaZlecenStalychGridControl.Name = "historiaZlecenStalychGridControl";
            this.historiaZlecenStalychGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxHZStypZlecStalego});
            this.historiaZlecenStalychGridControl.ShowOnlyPredefinedDetails = true;
            this.historiaZlecenStalychGridControl.Size = new System.Drawing.Size(372, 178);
            this.historiaZlecenStalychGridControl.TabIndex = 9;
            this.historiaZlecenStalychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaZlecenStalychGridView});
            //
            // historiaZlecenStalychGridView
            //
            this.historiaZlecenStalychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHZSoszczednosc,
            this.gridColumnHZStyp,
            this.gridColumnHZSnzwaZlecenia,
            this.gridColumnHZSkategoria,
            this.gridColumnHZSkwota,
            this.gridColumnHZSdataWykonania,
            this.gridColumnHZSosoba,
            this.gridColumnHZSkomentarz,
            this.gridColumnHZSwaluta,
            this.gridColumnHZSgrupaKategorii,
            this.gridColumnHZSmiejsce,
            this.gridColumnHZSdlug});
            this.historiaZlecenStalychGridView.GridControl = this.historiaZlecenStalychGridControl;
            this.historiaZlecenStalychGridView.Name = "historiaZlecenStalychGridView";
            this.historiaZlecenStalychGridView.OptionsView.ColumnAutoWidth = false;
            this.historiaZlecenStalychGridView.OptionsView.ShowGroupPanel = false;
            //
            // gridColumnHZSoszczednosc
            //
            this.gridColumnHZSoszczednosc.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSoszczednosc.AppearanceCell.Options.UseFont = true;
            this.gridColumnHZSoszczednosc.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSoszczednosc.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHZSoszczednosc.Caption = "Oszczędność";
            this.gridColumnHZSoszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnHZSoszczednosc.Name = "gridColumnHZSoszczednosc";
            this.gridColumnHZSoszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSoszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSoszczednosc.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSoszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSoszczednosc.Visible = true;
            this.gridColumnHZSoszczednosc.VisibleIndex = 0;
            //
            // gridColumnHZStyp
            //
            this.gridColumnHZStyp.Caption = "Typ";
            this.gridColumnHZStyp.ColumnEdit = this.repositoryItemImageComboBoxHZStypZlecStalego;
            this.gridColumnHZStyp.FieldName = "TypZleceniaStalegoStr";
            this.gridColumnHZStyp.MaxWidth = 35;
            this.gridColumnHZStyp.MinWidth = 35;
            this.gridColumnHZStyp.Name = "gridColumnHZStyp";
            this.gridColumnHZStyp.OptionsColumn.AllowEdit = false;
            this.gridColumnHZStyp.OptionsColumn.ReadOnly = true;
            this.gridColumnHZStyp.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZStyp.Visible = true;
            this.gridColumnHZStyp.VisibleIndex = 1;
            this.gridColumnHZStyp.Width = 35;
            //
            // repositoryItemImageComboBoxHZStypZlecStalego
            //
            this.repositoryItemImageComboBoxHZStypZlecStalego.AutoHeight = false;
            this.repositoryItemImageComboBoxHZStypZlecStalego.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBoxHZStypZlecStalego.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBoxHZStypZlecStalego.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1)});
            this.repositoryItemImageComboBoxHZStypZlecStalego.Name = "repositoryItemImageComboBoxHZStypZlecStalego";
            this.repositoryItemImageComboBoxHZStypZlecStalego.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            //
            // gridColumnHZSnzwaZlecenia
            //
            this.gridColumnHZSnzwaZlecenia.Caption = "Nazwa zlecenia";
            this.gridColumnHZSnzwaZlecenia.FieldName = "NazwaZleceniaStalego";
            this.gridColumnHZSnzwaZlecenia.Name = "gridColumnHZSnzwaZlecenia";
            this.gridColumnHZSnzwaZlecenia.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSnzwaZlecenia.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSnzwaZlecenia.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSnzwaZlecenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSnzwaZlecenia.Visible = true;
            this.gridColumnHZSnzwaZlecenia.VisibleIndex = 2;
            //
            // gridColumnHZSkategoria
            //
            this.gridColumnHZSkategoria.Caption = "Kategoria";
            this.gridColumnHZSkategoria.FieldName = "NazwaKategorii";
            this.gridColumnHZSkategoria.Name = "gridColumnHZSkategoria";
            this.gridColumnHZSkategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSkategoria.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSkategoria.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSkategoria.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSkategoria.Visible = true;
            this.gridColumnHZSkategoria.VisibleIndex = 3;
            //
            // gridColumnHZSkwota
            //
            this.gridColumnHZSkwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHZSkwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHZSkwota.Caption = "Kwota";
            this.gridColumnHZSkwota.FieldName = "KwotaWyswietlana";
            this.gridColumnHZSkwota.Name = "gridColumnHZSkwota";
            this.gridColumnHZSkwota.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSkwota.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSkwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSkwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnHZSkwota.Visible = true;
            this.gridColumnHZSkwota.VisibleIndex = 4;
            //
            // gridColumnHZSdataWykonania
            //
            this.gridColumnHZSdataWykonania.AppearanceCell.Options.UseTextOptions = true;
        }
    }
}
