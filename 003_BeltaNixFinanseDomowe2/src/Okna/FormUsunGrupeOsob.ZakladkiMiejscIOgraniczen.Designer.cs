using DralaVel.FinanseDomowe2.MVP.Views;
using BeltaNix.FinanseDomowe2.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView
    {
        private void InitializeComponentPart6()
        {
            this.gridColumnHistOpData.Width = 120;
            this.gridColumnHistOpWaluta.Caption = "Waluta";
            this.gridColumnHistOpWaluta.FieldName = "WalutaSkrot";
            this.gridColumnHistOpWaluta.Name = "gridColumnHistOpWaluta";
            this.gridColumnHistOpWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnHistOpWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnHistOpWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.miejscaWydatkowXtraTabPage.Controls.Add(this.miejscaWydGridControl);
            this.miejscaWydatkowXtraTabPage.Name = "miejscaWydatkowXtraTabPage";
            this.miejscaWydatkowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.miejscaWydatkowXtraTabPage.Text = "Miejsca wydatków";
            // 
            // miejscaWydGridControl
            // 
            this.miejscaWydGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miejscaWydGridControl.Location = new System.Drawing.Point(0, 0);
            this.miejscaWydGridControl.MainView = this.miejscaWydGridView;
            this.miejscaWydGridControl.Name = "miejscaWydGridControl";
            this.miejscaWydGridControl.ShowOnlyPredefinedDetails = true;
            this.miejscaWydGridControl.Size = new System.Drawing.Size(372, 178);
            this.miejscaWydGridControl.TabIndex = 4;
            this.miejscaWydGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.miejscaWydGridView});
            // 
            // miejscaWydGridView
            // 
            this.miejscaWydGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandInformacjePodstawowe});
            this.miejscaWydGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnNazwaMiejscaWydatku,
            this.gridColumnUlicaMiejscaWydatku,
            this.gridColumnNrDomuMiejscaWydatku,
            this.gridColumnNrLokaluMiejscaWydatku,
            this.gridColumnKodPocztowyMiejscaWydatku,
            this.gridColumnMiejscowoscMiejscaWydatku,
            this.gridColumnGminaMiejscaWydatku,
            this.gridColumnPowiatMiejscaWydatku,
            this.gridColumnWojewodztwoMiejscaWydatku,
            this.gridColumnKrajMiejscaWydatku,
            this.gridColumnTelefonMiejscaWydatku,
            this.gridColumnTelefon2MiejscaWydatku,
            this.gridColumnFAXMiejscaWydatku,
            this.gridColumnFAX2MiejscaWydatku,
            this.gridColumnNIPMiejscaWydatku,
            this.gridColumnREGONMiejscaWydatku,
            this.gridColumnBankMiejscaWydatku,
            this.gridColumnNrKontaMiejscaWydatku,
            this.gridColumnEmailMiejscaWydatku,
            this.gridColumnStronaWWWMiejscaWydatku,
            this.gridColumnKomentarzMiejscaWydatku});
            this.miejscaWydGridView.GridControl = this.miejscaWydGridControl;
            this.miejscaWydGridView.Name = "miejscaWydGridView";
            this.miejscaWydGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.miejscaWydGridView.OptionsCustomization.AllowGroup = false;
            this.miejscaWydGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.miejscaWydGridView.OptionsView.EnableAppearanceOddRow = true;
            this.miejscaWydGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBandInformacjePodstawowe
            // 
            this.gridBandInformacjePodstawowe.Caption = "Informacje ogólne";
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNazwaMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnUlicaMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrDomuMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrLokaluMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKodPocztowyMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnMiejscowoscMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnGminaMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnPowiatMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnWojewodztwoMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKrajMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnTelefonMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnTelefon2MiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnFAXMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnFAX2MiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnBankMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNrKontaMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnNIPMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnREGONMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnEmailMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnStronaWWWMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Columns.Add(this.gridColumnKomentarzMiejscaWydatku);
            this.gridBandInformacjePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.gridBandInformacjePodstawowe.Name = "gridBandInformacjePodstawowe";
            this.gridBandInformacjePodstawowe.VisibleIndex = 0;
            this.gridBandInformacjePodstawowe.Width = 1575;
            // 
            // gridColumnNazwaMiejscaWydatku
            // 
            this.gridColumnNazwaMiejscaWydatku.Caption = "Nazwa miejsca wydatku";
            this.gridColumnNazwaMiejscaWydatku.FieldName = "Nazwa";
            this.gridColumnNazwaMiejscaWydatku.Name = "gridColumnNazwaMiejscaWydatku";
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.AllowMove = false;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnNazwaMiejscaWydatku.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnNazwaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNazwaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNazwaMiejscaWydatku.Visible = true;
            // 
            // gridColumnUlicaMiejscaWydatku
            // 
            this.gridColumnUlicaMiejscaWydatku.Caption = "Ulica";
            this.gridColumnUlicaMiejscaWydatku.FieldName = "Ulica1";
            this.gridColumnUlicaMiejscaWydatku.Name = "gridColumnUlicaMiejscaWydatku";
            this.gridColumnUlicaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnUlicaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnUlicaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnUlicaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnUlicaMiejscaWydatku.Visible = true;
            // 
            // gridColumnNrDomuMiejscaWydatku
            // 
            this.gridColumnNrDomuMiejscaWydatku.Caption = "Nr domu";
            this.gridColumnNrDomuMiejscaWydatku.FieldName = "NrDomu1";
            this.gridColumnNrDomuMiejscaWydatku.Name = "gridColumnNrDomuMiejscaWydatku";
            this.gridColumnNrDomuMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNrDomuMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNrDomuMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrDomuMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrDomuMiejscaWydatku.Visible = true;
            // 
            // gridColumnNrLokaluMiejscaWydatku
            // 
            this.gridColumnNrLokaluMiejscaWydatku.Caption = "Nr lokalu";
            this.gridColumnNrLokaluMiejscaWydatku.FieldName = "NrLokalu1";
            this.gridColumnNrLokaluMiejscaWydatku.Name = "gridColumnNrLokaluMiejscaWydatku";
            this.gridColumnNrLokaluMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNrLokaluMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNrLokaluMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrLokaluMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrLokaluMiejscaWydatku.Visible = true;
            // 
            // gridColumnKodPocztowyMiejscaWydatku
            // 
            this.gridColumnKodPocztowyMiejscaWydatku.Caption = "Kod pocztowy";
            this.gridColumnKodPocztowyMiejscaWydatku.FieldName = "KodPocztowy1";
            this.gridColumnKodPocztowyMiejscaWydatku.Name = "gridColumnKodPocztowyMiejscaWydatku";
            this.gridColumnKodPocztowyMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKodPocztowyMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKodPocztowyMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKodPocztowyMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKodPocztowyMiejscaWydatku.Visible = true;
            // 
            // gridColumnMiejscowoscMiejscaWydatku
            // 
            this.gridColumnMiejscowoscMiejscaWydatku.Caption = "Miejscowość";
            this.gridColumnMiejscowoscMiejscaWydatku.FieldName = "Miejscowosc1";
            this.gridColumnMiejscowoscMiejscaWydatku.Name = "gridColumnMiejscowoscMiejscaWydatku";
            this.gridColumnMiejscowoscMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnMiejscowoscMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnMiejscowoscMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnMiejscowoscMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnMiejscowoscMiejscaWydatku.Visible = true;
            // 
            // gridColumnGminaMiejscaWydatku
            // 
            this.gridColumnGminaMiejscaWydatku.Caption = "Gmina";
            this.gridColumnGminaMiejscaWydatku.FieldName = "Gmina1";
            this.gridColumnGminaMiejscaWydatku.Name = "gridColumnGminaMiejscaWydatku";
            this.gridColumnGminaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnGminaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnGminaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnGminaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnGminaMiejscaWydatku.Visible = true;
            // 
            // gridColumnPowiatMiejscaWydatku
            // 
            this.gridColumnPowiatMiejscaWydatku.Caption = "Powiat";
            this.gridColumnPowiatMiejscaWydatku.FieldName = "Powiat1";
            this.gridColumnPowiatMiejscaWydatku.Name = "gridColumnPowiatMiejscaWydatku";
            this.gridColumnPowiatMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnPowiatMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnPowiatMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPowiatMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnPowiatMiejscaWydatku.Visible = true;
            // 
            // gridColumnWojewodztwoMiejscaWydatku
            // 
            this.gridColumnWojewodztwoMiejscaWydatku.Caption = "Województwo";
            this.gridColumnWojewodztwoMiejscaWydatku.FieldName = "Wojewodztwo1";
            this.gridColumnWojewodztwoMiejscaWydatku.Name = "gridColumnWojewodztwoMiejscaWydatku";
            this.gridColumnWojewodztwoMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnWojewodztwoMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnWojewodztwoMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWojewodztwoMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnWojewodztwoMiejscaWydatku.Visible = true;
            // 
            // gridColumnKrajMiejscaWydatku
            // 
            this.gridColumnKrajMiejscaWydatku.Caption = "Kraj";
            this.gridColumnKrajMiejscaWydatku.FieldName = "Kraj1";
            this.gridColumnKrajMiejscaWydatku.Name = "gridColumnKrajMiejscaWydatku";
            this.gridColumnKrajMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKrajMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKrajMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKrajMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKrajMiejscaWydatku.Visible = true;
            // 
            // gridColumnTelefonMiejscaWydatku
            // 
            this.gridColumnTelefonMiejscaWydatku.Caption = "Telefon";
            this.gridColumnTelefonMiejscaWydatku.FieldName = "Telefon11Wyswietlany";
            this.gridColumnTelefonMiejscaWydatku.Name = "gridColumnTelefonMiejscaWydatku";
            this.gridColumnTelefonMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefonMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnTelefonMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnTelefonMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnTelefonMiejscaWydatku.Visible = true;
            // 
            // gridColumnTelefon2MiejscaWydatku
            // 
            this.gridColumnTelefon2MiejscaWydatku.Caption = "Telefon 2";
            this.gridColumnTelefon2MiejscaWydatku.FieldName = "Telefon21Wyswietlany";
            this.gridColumnTelefon2MiejscaWydatku.Name = "gridColumnTelefon2MiejscaWydatku";
            this.gridColumnTelefon2MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefon2MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnTelefon2MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnTelefon2MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnTelefon2MiejscaWydatku.Visible = true;
            // 
            // gridColumnFAXMiejscaWydatku
            // 
            this.gridColumnFAXMiejscaWydatku.Caption = "FAX";
            this.gridColumnFAXMiejscaWydatku.FieldName = "FAX11";
            this.gridColumnFAXMiejscaWydatku.Name = "gridColumnFAXMiejscaWydatku";
            this.gridColumnFAXMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnFAXMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnFAXMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnFAXMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnFAXMiejscaWydatku.Visible = true;
            // 
            // gridColumnFAX2MiejscaWydatku
            // 
            this.gridColumnFAX2MiejscaWydatku.Caption = "FAX 2";
            this.gridColumnFAX2MiejscaWydatku.FieldName = "FAX21";
            this.gridColumnFAX2MiejscaWydatku.Name = "gridColumnFAX2MiejscaWydatku";
            this.gridColumnFAX2MiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnFAX2MiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnFAX2MiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnFAX2MiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnFAX2MiejscaWydatku.Visible = true;
            // 
            // gridColumnBankMiejscaWydatku
            // 
            this.gridColumnBankMiejscaWydatku.Caption = "Bank";
            this.gridColumnBankMiejscaWydatku.FieldName = "Bank1";
            this.gridColumnBankMiejscaWydatku.Name = "gridColumnBankMiejscaWydatku";
            this.gridColumnBankMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnBankMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnBankMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnBankMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnBankMiejscaWydatku.Visible = true;
            // 
            // gridColumnNrKontaMiejscaWydatku
            // 
            this.gridColumnNrKontaMiejscaWydatku.Caption = "Numer konta";
            this.gridColumnNrKontaMiejscaWydatku.FieldName = "NrKonta1";
            this.gridColumnNrKontaMiejscaWydatku.Name = "gridColumnNrKontaMiejscaWydatku";
            this.gridColumnNrKontaMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNrKontaMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNrKontaMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrKontaMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrKontaMiejscaWydatku.Visible = true;
            // 
            // gridColumnNIPMiejscaWydatku
            // 
            this.gridColumnNIPMiejscaWydatku.Caption = "NIP";
            this.gridColumnNIPMiejscaWydatku.FieldName = "NIP1";
            this.gridColumnNIPMiejscaWydatku.Name = "gridColumnNIPMiejscaWydatku";
            this.gridColumnNIPMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnNIPMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnNIPMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNIPMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNIPMiejscaWydatku.Visible = true;
            // 
            // gridColumnREGONMiejscaWydatku
            // 
            this.gridColumnREGONMiejscaWydatku.Caption = "REGON";
            this.gridColumnREGONMiejscaWydatku.FieldName = "REGON1";
            this.gridColumnREGONMiejscaWydatku.Name = "gridColumnREGONMiejscaWydatku";
            this.gridColumnREGONMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnREGONMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnREGONMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnREGONMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnREGONMiejscaWydatku.Visible = true;
            // 
            // gridColumnEmailMiejscaWydatku
            // 
            this.gridColumnEmailMiejscaWydatku.Caption = "E-mail";
            this.gridColumnEmailMiejscaWydatku.FieldName = "Email1";
            this.gridColumnEmailMiejscaWydatku.Name = "gridColumnEmailMiejscaWydatku";
            this.gridColumnEmailMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnEmailMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnEmailMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnEmailMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnEmailMiejscaWydatku.Visible = true;
            // 
            // gridColumnStronaWWWMiejscaWydatku
            // 
            this.gridColumnStronaWWWMiejscaWydatku.Caption = "Strona WWW";
            this.gridColumnStronaWWWMiejscaWydatku.FieldName = "StronaWWW1";
            this.gridColumnStronaWWWMiejscaWydatku.Name = "gridColumnStronaWWWMiejscaWydatku";
            this.gridColumnStronaWWWMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnStronaWWWMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnStronaWWWMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnStronaWWWMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnStronaWWWMiejscaWydatku.Visible = true;
            // 
            // gridColumnKomentarzMiejscaWydatku
            // 
            this.gridColumnKomentarzMiejscaWydatku.Caption = "Komentarz";
            this.gridColumnKomentarzMiejscaWydatku.FieldName = "Komentarz1";
            this.gridColumnKomentarzMiejscaWydatku.Name = "gridColumnKomentarzMiejscaWydatku";
            this.gridColumnKomentarzMiejscaWydatku.OptionsColumn.AllowEdit = false;
            this.gridColumnKomentarzMiejscaWydatku.OptionsColumn.ReadOnly = true;
            this.gridColumnKomentarzMiejscaWydatku.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKomentarzMiejscaWydatku.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKomentarzMiejscaWydatku.Visible = true;
            this.miejscaPzychodowXtraTabPage.Controls.Add(this.miejscaPrzychGridControl);
            this.miejscaPzychodowXtraTabPage.Name = "miejscaPzychodowXtraTabPage";
            this.miejscaPzychodowXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.miejscaPzychodowXtraTabPage.Text = "Miejsca przychodów";
            // 
            // miejscaPrzychGridControl
            // 
            this.miejscaPrzychGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miejscaPrzychGridControl.Location = new System.Drawing.Point(0, 0);
            this.miejscaPrzychGridControl.MainView = this.miejscaPrzychGridView;
            this.miejscaPrzychGridControl.Name = "miejscaPrzychGridControl";
            this.miejscaPrzychGridControl.ShowOnlyPredefinedDetails = true;
            this.miejscaPrzychGridControl.Size = new System.Drawing.Size(372, 178);
            this.miejscaPrzychGridControl.TabIndex = 5;
            this.miejscaPrzychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.miejscaPrzychGridView});
            // 
            // miejscaPrzychGridView
            // 
            this.miejscaPrzychGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.miejscaPrzychGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnNazwaMiejscaPrzychodu,
            this.gridColumnUlicaMiejscaPrzychodu,
            this.gridColumnNrDomuMiejscaPrzychodu,
            this.gridColumnNrLokaluMiejscaPrzychodu,
            this.gridColumnKodPocztowyMiejscaPrzychodu,
            this.gridColumnMiejscowoscMiejscaPrzychodu,
            this.gridColumnGminaMiejscaPrzychodu,
            this.gridColumnPowiatMiejscaPrzychodu,
            this.gridColumnWojewodztwoMiejscaPrzychodu,
            this.gridColumnKrajMiejscaPrzychodu,
            this.gridColumnTelefonMiejscaPrzychodu,
            this.gridColumnTelefon2MiejscaPrzychodu,
            this.gridColumnFAXMiejscaPrzychodu,
            this.gridColumnFAX2MiejscaPrzychodu,
            this.gridColumnNIPMiejscaPrzychodu,
            this.gridColumnREGONMiejscaPrzychodu,
            this.gridColumnBankMiejscaPrzychodu,
            this.gridColumnNrKontaMiejscaPrzychodu,
            this.gridColumnEmailMiejscaPrzychodu,
            this.gridColumnStronaWWWMiejscaPrzychodu,
            this.gridColumnKomentarzMiejscaPrzychodu});
            this.miejscaPrzychGridView.GridControl = this.miejscaPrzychGridControl;
            this.miejscaPrzychGridView.Name = "miejscaPrzychGridView";
            this.miejscaPrzychGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.miejscaPrzychGridView.OptionsCustomization.AllowGroup = false;
            this.miejscaPrzychGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.miejscaPrzychGridView.OptionsView.EnableAppearanceOddRow = true;
            this.miejscaPrzychGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Informacje ogólne";
            this.gridBand1.Columns.Add(this.gridColumnNazwaMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnUlicaMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnNrDomuMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnNrLokaluMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnKodPocztowyMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnMiejscowoscMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnGminaMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnPowiatMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnWojewodztwoMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnKrajMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnTelefonMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnTelefon2MiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnFAXMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnFAX2MiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnBankMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnNrKontaMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnNIPMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnREGONMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnEmailMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnStronaWWWMiejscaPrzychodu);
            this.gridBand1.Columns.Add(this.gridColumnKomentarzMiejscaPrzychodu);
            this.gridBand1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 1575;
            // 
            // gridColumnNazwaMiejscaPrzychodu
            // 
            this.gridColumnNazwaMiejscaPrzychodu.Caption = "Nazwa miejsca wydatku";
            this.gridColumnNazwaMiejscaPrzychodu.FieldName = "Nazwa";
            this.gridColumnNazwaMiejscaPrzychodu.Name = "gridColumnNazwaMiejscaPrzychodu";
            this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.AllowMove = false;
            this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnNazwaMiejscaPrzychodu.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnNazwaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNazwaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNazwaMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnUlicaMiejscaPrzychodu
            // 
            this.gridColumnUlicaMiejscaPrzychodu.Caption = "Ulica";
            this.gridColumnUlicaMiejscaPrzychodu.FieldName = "Ulica1";
            this.gridColumnUlicaMiejscaPrzychodu.Name = "gridColumnUlicaMiejscaPrzychodu";
            this.gridColumnUlicaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnUlicaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnUlicaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnUlicaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnUlicaMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnNrDomuMiejscaPrzychodu
            // 
            this.gridColumnNrDomuMiejscaPrzychodu.Caption = "Nr domu";
            this.gridColumnNrDomuMiejscaPrzychodu.FieldName = "NrDomu1";
            this.gridColumnNrDomuMiejscaPrzychodu.Name = "gridColumnNrDomuMiejscaPrzychodu";
            this.gridColumnNrDomuMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnNrDomuMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnNrDomuMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrDomuMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrDomuMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnNrLokaluMiejscaPrzychodu
            // 
            this.gridColumnNrLokaluMiejscaPrzychodu.Caption = "Nr lokalu";
            this.gridColumnNrLokaluMiejscaPrzychodu.FieldName = "NrLokalu1";
            this.gridColumnNrLokaluMiejscaPrzychodu.Name = "gridColumnNrLokaluMiejscaPrzychodu";
            this.gridColumnNrLokaluMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnNrLokaluMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnNrLokaluMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrLokaluMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrLokaluMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnKodPocztowyMiejscaPrzychodu
            // 
            this.gridColumnKodPocztowyMiejscaPrzychodu.Caption = "Kod pocztowy";
            this.gridColumnKodPocztowyMiejscaPrzychodu.FieldName = "KodPocztowy1";
            this.gridColumnKodPocztowyMiejscaPrzychodu.Name = "gridColumnKodPocztowyMiejscaPrzychodu";
            this.gridColumnKodPocztowyMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnKodPocztowyMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnKodPocztowyMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKodPocztowyMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKodPocztowyMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnMiejscowoscMiejscaPrzychodu
            // 
            this.gridColumnMiejscowoscMiejscaPrzychodu.Caption = "Miejscowość";
            this.gridColumnMiejscowoscMiejscaPrzychodu.FieldName = "Miejscowosc1";
            this.gridColumnMiejscowoscMiejscaPrzychodu.Name = "gridColumnMiejscowoscMiejscaPrzychodu";
            this.gridColumnMiejscowoscMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnMiejscowoscMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnMiejscowoscMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnMiejscowoscMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnMiejscowoscMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnGminaMiejscaPrzychodu
            // 
            this.gridColumnGminaMiejscaPrzychodu.Caption = "Gmina";
            this.gridColumnGminaMiejscaPrzychodu.FieldName = "Gmina1";
            this.gridColumnGminaMiejscaPrzychodu.Name = "gridColumnGminaMiejscaPrzychodu";
            this.gridColumnGminaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnGminaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnGminaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnGminaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnGminaMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnPowiatMiejscaPrzychodu
            // 
            this.gridColumnPowiatMiejscaPrzychodu.Caption = "Powiat";
            this.gridColumnPowiatMiejscaPrzychodu.FieldName = "Powiat1";
            this.gridColumnPowiatMiejscaPrzychodu.Name = "gridColumnPowiatMiejscaPrzychodu";
            this.gridColumnPowiatMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnPowiatMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnPowiatMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnPowiatMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnPowiatMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnWojewodztwoMiejscaPrzychodu
            // 
            this.gridColumnWojewodztwoMiejscaPrzychodu.Caption = "Województwo";
            this.gridColumnWojewodztwoMiejscaPrzychodu.FieldName = "Wojewodztwo1";
            this.gridColumnWojewodztwoMiejscaPrzychodu.Name = "gridColumnWojewodztwoMiejscaPrzychodu";
            this.gridColumnWojewodztwoMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnWojewodztwoMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnWojewodztwoMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWojewodztwoMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnWojewodztwoMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnKrajMiejscaPrzychodu
            // 
            this.gridColumnKrajMiejscaPrzychodu.Caption = "Kraj";
            this.gridColumnKrajMiejscaPrzychodu.FieldName = "Kraj1";
            this.gridColumnKrajMiejscaPrzychodu.Name = "gridColumnKrajMiejscaPrzychodu";
            this.gridColumnKrajMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnKrajMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnKrajMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKrajMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKrajMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnTelefonMiejscaPrzychodu
            // 
            this.gridColumnTelefonMiejscaPrzychodu.Caption = "Telefon";
            this.gridColumnTelefonMiejscaPrzychodu.FieldName = "Telefon11Wyswietlany";
            this.gridColumnTelefonMiejscaPrzychodu.Name = "gridColumnTelefonMiejscaPrzychodu";
            this.gridColumnTelefonMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefonMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnTelefonMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnTelefonMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnTelefonMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnTelefon2MiejscaPrzychodu
            // 
            this.gridColumnTelefon2MiejscaPrzychodu.Caption = "Telefon 2";
            this.gridColumnTelefon2MiejscaPrzychodu.FieldName = "Telefon21Wyswietlany";
            this.gridColumnTelefon2MiejscaPrzychodu.Name = "gridColumnTelefon2MiejscaPrzychodu";
            this.gridColumnTelefon2MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnTelefon2MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnTelefon2MiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnTelefon2MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnTelefon2MiejscaPrzychodu.Visible = true;
            // 
            // gridColumnFAXMiejscaPrzychodu
            // 
            this.gridColumnFAXMiejscaPrzychodu.Caption = "FAX";
            this.gridColumnFAXMiejscaPrzychodu.FieldName = "FAX11";
            this.gridColumnFAXMiejscaPrzychodu.Name = "gridColumnFAXMiejscaPrzychodu";
            this.gridColumnFAXMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnFAXMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnFAXMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnFAXMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnFAXMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnFAX2MiejscaPrzychodu
            // 
            this.gridColumnFAX2MiejscaPrzychodu.Caption = "FAX 2";
            this.gridColumnFAX2MiejscaPrzychodu.FieldName = "FAX21";
            this.gridColumnFAX2MiejscaPrzychodu.Name = "gridColumnFAX2MiejscaPrzychodu";
            this.gridColumnFAX2MiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnFAX2MiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnFAX2MiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnFAX2MiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnFAX2MiejscaPrzychodu.Visible = true;
            // 
            // gridColumnBankMiejscaPrzychodu
            // 
            this.gridColumnBankMiejscaPrzychodu.Caption = "Bank";
            this.gridColumnBankMiejscaPrzychodu.FieldName = "Bank1";
            this.gridColumnBankMiejscaPrzychodu.Name = "gridColumnBankMiejscaPrzychodu";
            this.gridColumnBankMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnBankMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnBankMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnBankMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnBankMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnNrKontaMiejscaPrzychodu
            // 
            this.gridColumnNrKontaMiejscaPrzychodu.Caption = "Numer konta";
            this.gridColumnNrKontaMiejscaPrzychodu.FieldName = "NrKonta1";
            this.gridColumnNrKontaMiejscaPrzychodu.Name = "gridColumnNrKontaMiejscaPrzychodu";
            this.gridColumnNrKontaMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnNrKontaMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnNrKontaMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNrKontaMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNrKontaMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnNIPMiejscaPrzychodu
            // 
            this.gridColumnNIPMiejscaPrzychodu.Caption = "NIP";
            this.gridColumnNIPMiejscaPrzychodu.FieldName = "NIP1";
            this.gridColumnNIPMiejscaPrzychodu.Name = "gridColumnNIPMiejscaPrzychodu";
            this.gridColumnNIPMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnNIPMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnNIPMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnNIPMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnNIPMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnREGONMiejscaPrzychodu
            // 
            this.gridColumnREGONMiejscaPrzychodu.Caption = "REGON";
            this.gridColumnREGONMiejscaPrzychodu.FieldName = "REGON1";
            this.gridColumnREGONMiejscaPrzychodu.Name = "gridColumnREGONMiejscaPrzychodu";
            this.gridColumnREGONMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnREGONMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnREGONMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnREGONMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnREGONMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnEmailMiejscaPrzychodu
            // 
            this.gridColumnEmailMiejscaPrzychodu.Caption = "E-mail";
            this.gridColumnEmailMiejscaPrzychodu.FieldName = "Email1";
            this.gridColumnEmailMiejscaPrzychodu.Name = "gridColumnEmailMiejscaPrzychodu";
            this.gridColumnEmailMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnEmailMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnEmailMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnEmailMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnEmailMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnStronaWWWMiejscaPrzychodu
            // 
            this.gridColumnStronaWWWMiejscaPrzychodu.Caption = "Strona WWW";
            this.gridColumnStronaWWWMiejscaPrzychodu.FieldName = "StronaWWW1";
            this.gridColumnStronaWWWMiejscaPrzychodu.Name = "gridColumnStronaWWWMiejscaPrzychodu";
            this.gridColumnStronaWWWMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnStronaWWWMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnStronaWWWMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnStronaWWWMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnStronaWWWMiejscaPrzychodu.Visible = true;
            // 
            // gridColumnKomentarzMiejscaPrzychodu
            // 
            this.gridColumnKomentarzMiejscaPrzychodu.Caption = "Komentarz";
            this.gridColumnKomentarzMiejscaPrzychodu.FieldName = "Komentarz1";
            this.gridColumnKomentarzMiejscaPrzychodu.Name = "gridColumnKomentarzMiejscaPrzychodu";
            this.gridColumnKomentarzMiejscaPrzychodu.OptionsColumn.AllowEdit = false;
            this.gridColumnKomentarzMiejscaPrzychodu.OptionsColumn.ReadOnly = true;
            this.gridColumnKomentarzMiejscaPrzychodu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnKomentarzMiejscaPrzychodu.OptionsFilter.ShowEmptyDateFilter = true;
            this.gridColumnKomentarzMiejscaPrzychodu.Visible = true;
            // 
            // ograniczeniaXtraTabPage
            // 
            this.ograniczeniaXtraTabPage.Controls.Add(this.ograniczeniaWydatkowGridControl);
            this.ograniczeniaXtraTabPage.Name = "ograniczeniaXtraTabPage";
            this.ograniczeniaXtraTabPage.Size = new System.Drawing.Size(372, 178);
            this.ograniczeniaXtraTabPage.Text = "Ograniczenia wydatków";
            // 
            // ograniczeniaWydatkowGridControl
            // 
            this.ograniczeniaWydatkowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ograniczeniaWydatkowGridControl.Location = new System.Drawing.Point(0, 0);
            this.ograniczeniaWydatkowGridControl.MainView = this.ograniczeniaWydatkowGridView;
            this.ograniczeniaWydatkowGridControl.Name = "ograniczeniaWydatkowGridControl";
            this.ograniczeniaWydatkowGridControl.ShowOnlyPredefinedDetails = true;
            this.ograniczeniaWydatkowGridControl.Size = new System.Drawing.Size(372, 178);
            this.ograniczeniaWydatkowGridControl.TabIndex = 2;
            this.ograniczeniaWydatkowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ograniczeniaWydatkowGridView});
            // 
            // ograniczeniaWydatkowGridView
            // 
            this.ograniczeniaWydatkowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOgraniczeniaKategoria,
            this.gridColumnOgraniczeniaNazwaOkresu,
            this.gridColumnOgraniczeniaKwotaOgraniczenia,
            this.gridColumnOgraniczeniaRok});
            this.ograniczeniaWydatkowGridView.GridControl = this.ograniczeniaWydatkowGridControl;
            this.ograniczeniaWydatkowGridView.Name = "ograniczeniaWydatkowGridView";
            this.ograniczeniaWydatkowGridView.OptionsView.ColumnAutoWidth = false;
            this.ograniczeniaWydatkowGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.ograniczeniaWydatkowGridView.OptionsView.EnableAppearanceOddRow = true;
            this.ograniczeniaWydatkowGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOgraniczeniaKategoria
            // 
            this.gridColumnOgraniczeniaKategoria.Caption = "Kategoria/Podkategoria";
            this.gridColumnOgraniczeniaKategoria.FieldName = "NazwaKategorii";
            this.gridColumnOgraniczeniaKategoria.Name = "gridColumnOgraniczeniaKategoria";
            this.gridColumnOgraniczeniaKategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaKategoria.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaKategoria.Visible = true;
        }
    }
}
