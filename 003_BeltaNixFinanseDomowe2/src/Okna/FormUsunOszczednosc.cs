/*
 * Declares the window for deleting a vOszczednosc record. The form is built on BazoweOknoOKCancel
 * and also serves as the IOknoUsunOszczednoscView of an OknoUsunOszczednoscPrezenter. It
 * implements IUsuniecieDanychZawierajacychZalaczniki as well. The constructor receives the record
 * to delete and a DanePowiazaneZOszczednoscia object. It builds the controls, passes itself and
 * both arguments to a new presenter, subscribes to its own PropertyChanged event and then calls
 * ustawKontrolki. The fields are the form's controls: labels, a picture box, two check edits, and
 * one XtraTabControl with fifteen tab pages and fifteen GridControl/GridView pairs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary> Klasa obslugujaca okno usuwania oszczednosci. </summary>
    public partial class FormUsunOszczednosc : BazoweOknoOKCancel, IOknoUsunOszczednoscView, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region Atrybuty

        /// <summary> Prezentujacy </summary>
        OknoUsunOszczednoscPrezenter prezenter;

        #endregion

        #region Kontrolki

        /// <summary>
        /// Typed as IContainer, the standard Windows Forms holder for components owned by a form
        /// rather than placed on it.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl1;
        private PictureBox pictureBox1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// checkEditUsunDane is one of only two CheckEdit fields in the form; the other is
        /// checkEditUsunZalaczniki, declared at the end of the list, so any option read from check
        /// boxes here comes from one of these two.
        /// </summary>
        private CheckEdit checkEditUsunDane;
        /// <summary>
        /// The single tab control. Its fifteen XtraTabPage fields line up one to one by name with
        /// the fifteen grid controls, for example zleceniaStalePrzelewowXtraTabPage with
        /// zlecStalPrzelOszczGridControl and wierzytelnosciHistoriaSplatXtraTabPage with
        /// gridControlHistoriaSplatWierzytelnosci.
        /// </summary>
        private XtraTabControl xtraTabControl;
        /// <summary>
        /// The first eight tab pages are declared together; the other seven appear further down
        /// between grid fields, and field declaration order has no effect on the order in which
        /// pages are shown.
        /// </summary>
        private XtraTabPage wydatkiXtraTabPage;
        private XtraTabPage przychodyXtraTabPage;
        private XtraTabPage przelewyWychodzaceXtraTabPage;
        private XtraTabPage przelewyPrzychodzaceXtraTabPage;
        private XtraTabPage planowaneWydatkiXtraTabPage;
        private XtraTabPage planowanePrzychodyXtraTabPage;
        private XtraTabPage zleceniaStaleWydatkowXtraTabPage;
        private XtraTabPage zleceniaStalePrzychodowXtraTabPage;
        /// <summary>
        /// The wydatki grid has the T1–T8 and L1–L8 column series, as does the przychody grid;
        /// T1–T5 and L1–L5 are declared here, while T6–T8 and L6–L8 for both grids are declared
        /// much further down, so look in both places when changing the series.
        /// </summary>
        private GridControl wydatkiGridControl;
        private GridView wydatkiGridView;
        private GridColumn gridColumnWydCzymZaplacono;
        private GridColumn gridColumnWydNaCo;
        private GridColumn gridColumnWydKwota;
        private GridColumn gridColumnWydKiedy;
        private GridColumn gridColumnWydKto;
        private GridColumn gridColumnWydKoment;
        private GridColumn gridColumnWydZalacznik;
        private GridColumn gridColumnWydWaluta;
        private GridColumn gridColumnWydWykluczZAnaliz;
        private GridColumn gridColumnWydNrTransakcji;
        private GridColumn gridColumnWydAktualizujAutomatycznieOszczednosc;
        private GridColumn gridColumnWydMiejsceWyd;
        /// <summary>
        /// gridColumnWydNazwaKategoriaDlugow has no counterpart among the przychody columns, which
        /// is the main structural difference between the two otherwise parallel column sets.
        /// </summary>
        private GridColumn gridColumnWydNazwaKategoriaDlugow;
        private GridColumn gridColumnWydKategoriaWydatkowNazwaGrupy;
        private GridColumn gridColumnWydT1;
        private GridColumn gridColumnWydT2;
        private GridColumn gridColumnWydT3;
        private GridColumn gridColumnWydT4;
        private GridColumn gridColumnWydT5;
        private GridColumn gridColumnWydL1;
        private GridColumn gridColumnWydL2;
        private GridColumn gridColumnWydL3;
        private GridColumn gridColumnWydL4;
        private GridColumn gridColumnWydL5;
        private GridColumn gridColumnWydTagi;
        /// <summary>
        /// The przychody grid mirrors the wydatki columns (kwota, kiedy, kto, koment, zalacznik,
        /// waluta, wyklucz, nr transakcji, tagi) under gridColumnPrzych names.
        /// </summary>
        private GridControl przychodyGridControl;
        private GridView przychodyGridView;
        private GridColumn gridColumnPrzychWplaconoNa;
        private GridColumn gridColumnPrzychTytulPrzych;
        private GridColumn gridColumnPrzychKwota;
        private GridColumn gridColumnPrzychKiedy;
        private GridColumn gridColumnPrzychKto;
        private GridColumn gridColumnPrzychKoment;
        private GridColumn gridColumnPrzychZalacznik;
        private GridColumn gridColumnPrzychWaluta;
        private GridColumn gridColumnPrzychWykluczZAnaliz;
        private GridColumn gridColumnPrzychNrTransakcji;
        private GridColumn gridColumnPrzychAktualizujAutomatycznieOszczednosc;
        private GridColumn gridColumnPrzychMiejscePrzych;
        private GridColumn gridColumnPrzychKategoriaPrzychodowNazwaGrupy;
        private GridColumn gridColumnPrzychT1;
        private GridColumn gridColumnPrzychT2;
        private GridColumn gridColumnPrzychT3;
        private GridColumn gridColumnPrzychT4;
        private GridColumn gridColumnPrzychT5;
        private GridColumn gridColumnPrzychL1;
        private GridColumn gridColumnPrzychL2;
        private GridColumn gridColumnPrzychL3;
        private GridColumn gridColumnPrzychL4;
        private GridColumn gridColumnPrzychL5;
        private GridColumn gridColumnPrzychTagi;
        /// <summary>
        /// The planned-expenses grid has nine columns, from nazwa to wykonany, and its own image
        /// combo box editor declared just before them.
        /// </summary>
        private GridControl planowaneWydatkiGridControl;
        private GridView planowaneWydatkiGridView;
        /// <summary>
        /// A DevExpress in-place cell editor that maps cell values to image-and-caption items
        /// instead of showing the raw value.
        /// </summary>
        private RepositoryItemImageComboBox rodzajPlanowanejPlatnosciRepositoryItemImageComboBox;
        private GridColumn nazwaPlanPlatnoscGridColumn;
        private GridColumn kategoriaPlanPlatnoscGridColumn;
        private GridColumn kwotaPlanPlatnoscGridColumn;
        private GridColumn oszczednoscPlanPlatnoscGridColumn;
        private GridColumn dataPlanPlatnoscGridColumn;
        private GridColumn komentarzPlanPlatnoscGridColumn;
        private GridColumn walutaPlanPlatnoscGridColumn;
        private GridColumn grupaKategoriiPlanPlatnoscGridColumn;
        private GridColumn wykonanyPlanPlatnoscGridColumn;
        /// <summary>
        /// The planned-incomes grid also has nine columns, but they are named generically
        /// gridColumn2 to gridColumn10, and its image combo box editor is
        /// repositoryItemImageComboBox1. Compare by position with the planned-expenses grid rather
        /// than by name.
        /// </summary>
        private GridControl planowanePrzychodyGridControl;
        private GridView planowanePrzychodyGridView;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        /// <summary>
        /// The zleceniaStaleWydatkow grid declares 21 columns. The zleceniaStalePrzychodow grid
        /// below declares 20, lacking a counterpart to gridColumnZlecStalWydSplacanyDlug, and has
        /// MiejscePrzychodu and GrupaKatPrzych in place of the expense-side place and group
        /// columns.
        /// </summary>
        private GridControl zleceniaStaleWydatkowGridControl;
        private GridView zleceniaStaleWydatkowGridView;
        private GridColumn gridColumnZlecStalWydCzymZaplacono;
        private GridColumn gridColumnZlecStalWydNazwa;
        private GridColumn gridColumnZlecStalWydNaCo;
        private GridColumn gridColumnZlecStalWydKwota;
        private GridColumn gridColumnZlecStalWydCzestotliwosc;
        private GridColumn gridColumnZlecStalWydDzienOkresuRozliczeniowego;
        private GridColumn gridColumnZlecStalWydDataDodania;
        private GridColumn gridColumnZlecStalWydKoniecZlecenia;
        private GridColumn gridColumnZlecStalWydDataZakonczenia;
        private GridColumn gridColumnZlecStalWydIloscPowtorzen;
        private GridColumn gridColumnZlecStalWydAktywne;
        private GridColumn gridColumnZlecStalWydIloscDniDoWykonania;
        private GridColumn gridColumnZlecStalWydIloscWykonan;
        private GridColumn gridColumnZlecStalWydOsoba;
        private GridColumn gridColumnZlecStalWydKomentarz;
        private GridColumn gridColumnZlecStalWydMiejsceWydatku;
        private GridColumn gridColumnZlecStalWydWykluczZAnaliz;
        private GridColumn gridColumnZlecStalWydAktualizujOszczednosc;
        private GridColumn gridColumnZlecStalWydWaluta;
        private GridColumn gridColumnZlecStalWydGrupaKatWyd;
        private GridColumn gridColumnZlecStalWydSplacanyDlug;
        /// <summary>
        /// The incomes standing-order columns follow the same order as the expense ones, so a
        /// column added on one side usually needs its partner found by position on the other.
        /// </summary>
        private GridControl zleceniaStalePrzychodowGridControl;
        private GridView zleceniaStalePrzychodowGridView;
        private GridColumn gridColumnZlecStalPrzychWplaconoNa;
        private GridColumn gridColumnZlecStalPrzychNazwa;
        private GridColumn gridColumnZlecStalPrzychTytulPrzychodu;
        private GridColumn gridColumnZlecStalPrzychKwota;
        private GridColumn gridColumnZlecStalPrzychCzestotliwosc;
        private GridColumn gridColumnZlecStalPrzychDzienOkresuRozliczeniowego;
        private GridColumn gridColumnZlecStalPrzychDataDodania;
        private GridColumn gridColumnZlecStalPrzychKoniecZlecenia;
        private GridColumn gridColumnZlecStalPrzychDataZakonczenia;
        private GridColumn gridColumnZlecStalPrzychIloscPowtorzen;
        private GridColumn gridColumnZlecStalPrzychAktywne;
        private GridColumn gridColumnZlecStalPrzychIloscDniDoWykonania;
        private GridColumn gridColumnZlecStalPrzychIloscWykonan;
        private GridColumn gridColumnZlecStalPrzychOsoba;
        private GridColumn gridColumnZlecStalPrzychKomentarz;
        private GridColumn gridColumnZlecStalPrzychMiejscePrzychodu;
        private GridColumn gridColumnZlecStalPrzychWykluczZAnaliz;
        private GridColumn gridColumnZlecStalPrzychAktualizujOszczednosc;
        private GridColumn gridColumnZlecStalPrzychWaluta;
        private GridColumn gridColumnZlecStalPrzychGrupaKatPrzych;
        /// <summary>
        /// historiaZlecenStalychXtraTabPage is the first of the tab pages declared out of the
        /// initial block; its grid, historiaZlecenStalychGridControl, is declared much later.
        /// </summary>
        private XtraTabPage historiaZlecenStalychXtraTabPage;
        /// <summary>
        /// The przelewyWychodzace grid has eight columns, including two currency columns (walutaZ
        /// and walutaNa) and a mnoznik column alongside the amount.
        /// </summary>
        private GridControl przelewyWychodzaceGridControl;
        private GridView przelewyWychodzaceGridView;
        private GridColumn oszczZhistPrzelewowGridColumn;
        private GridColumn oszczNaHistPrzelewowGridColumn;
        private GridColumn kwotaHistPrzelewowGridColumn;
        private GridColumn mnoznikHistPrzelewowGridColumn;
        private GridColumn dataPrzelewuHistPrzelewowGridColumn;
        private GridColumn komentarzHistPrzelewowGridColumn;
        private GridColumn walutaZHistPrzelewowGridColumn;
        private GridColumn walutaNaHistPrzelewowGridColumn;
        /// <summary>
        /// The przelewyPrzychodzace grid also has eight columns, named gridColumn1 and
        /// gridColumn11–gridColumn17. Numbers gridColumn2–gridColumn10 belong to the
        /// planned-incomes grid, so the gridColumnN numbering is split across two grids and is not
        /// one sequence.
        /// </summary>
        private GridControl przelewyPrzychodzaceGridControl;
        private GridView przelewyPrzychodzaceGridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private XtraTabPage historiaOperacjiXtraTabPage;
        private XtraTabPage lokatyXtraTabPage;
        /// <summary>
        /// The lokaty grid declares 17 columns, covering amount, start date, period and unit,
        /// schedule fields (Harmonogram, HarmBank, HarmOproc), estimated end date and profit, and
        /// Zakonczona/Aktywna flags.
        /// </summary>
        private GridControl lokatyGridControl;
        private GridView lokatyGridView;
        private GridColumn gridColumnLokataNazwa;
        private GridColumn gridColumnLokataKwota;
        private GridColumn gridColumnLokataDataRozpoczecia;
        private GridColumn gridColumnLokataOkresLokaty;
        private GridColumn gridColumnLokataJednostka;
        private GridColumn gridColumnLokataHarmonogram;
        private GridColumn gridColumnLokataIloscDniDoKonca;
        private GridColumn gridColumnLokataSzacowanaDataZakonczenia;
        private GridColumn gridColumnLokataSzacowanyZysk;
        private GridColumn gridColumnLokataOszczednosc;
        private GridColumn gridColumnLokataOsoba;
        private GridColumn gridColumnLokataKomentarz;
        private GridColumn gridColumnLokataWaluta;
        private GridColumn gridColumnLokataHarmBank;
        private GridColumn gridColumnLokataHarmOproc;
        private GridColumn gridColumnLokataZakonczona;
        private GridColumn gridColumnLokataAktywna;
        /// <summary>
        /// The historiaOperacji grid has eight columns; its TypOperacji column is paired by name
        /// with the image combo box declared right after it.
        /// </summary>
        private GridControl historiaOperacjiGridControl;
        private GridView historiaOperacjiGridView;
        private GridColumn gridColumnHistOpOszczednosc;
        private GridColumn gridColumnHistOpTypOperacji;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
        private GridColumn gridColumnHistOpOpis;
        /// <summary>
        /// repositoryItemTextEdit2 is declared directly after gridColumnHistOpOpis and is the only
        /// RepositoryItemTextEdit among these fields.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumnHistOpKwota;
        private GridColumn gridColumnHistOpSaldo;
        private GridColumn gridColumnHistOpData;
        private GridColumn gridColumnHistOpOsoba;
        private GridColumn gridColumnHistOpWaluta;
        /// <summary>
        /// The historiaZlecenStalych grid has twelve HZS-prefixed columns and its own image combo
        /// box for the order type.
        /// </summary>
        private GridControl historiaZlecenStalychGridControl;
        private GridView historiaZlecenStalychGridView;
        private GridColumn gridColumnHZStyp;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxHZStypZlecStalego;
        private GridColumn gridColumnHZSnzwaZlecenia;
        private GridColumn gridColumnHZSkategoria;
        private GridColumn gridColumnHZSkwota;
        private GridColumn gridColumnHZSoszczednosc;
        private GridColumn gridColumnHZSdataWykonania;
        private GridColumn gridColumnHZSosoba;
        private GridColumn gridColumnHZSkomentarz;
        private GridColumn gridColumnHZSwaluta;
        private GridColumn gridColumnHZSgrupaKategorii;
        private GridColumn gridColumnHZSmiejsce;
        private GridColumn gridColumnHZSdlug;
        private XtraTabPage zleceniaStalePrzelewowXtraTabPage;
        /// <summary>
        /// The zlecStalPrzelOszcz grid has 18 columns. Like the transfer grids, it has a mnoznik
        /// column and two currency columns (Waluta and WalutaNa), plus
        /// DataWykonaniaNastepnegoZlecenia, which no other standing-order grid declares.
        /// </summary>
        private GridControl zlecStalPrzelOszczGridControl;
        private GridView zlecStalPrzelOszczGridView;
        private GridColumn zlecStalePrzelNazwaGridColumn;
        private GridColumn zlecStalePrzelOszczZGridColumn;
        private GridColumn zlecStalePrzelOszczNaGridColumn;
        private GridColumn zlecStalePrzelKwotaGridColumn;
        private GridColumn zlecStalePrzelMnoznikGridColumn;
        private GridColumn zlecStalePrzelCzestotliwoscGridColumn;
        private GridColumn zlecStalePrzelDataDodaniaGridColumn;
        private GridColumn zlecStalePrzelKoniecZleceniaGridColumn;
        private GridColumn zlecStalePrzelDataZakonczeniaGridColumn;
        private GridColumn zlecStalePrzelIloscPowtorzenGridColumn;
        private GridColumn zlecStalePrzelAktywneGridColumn;
        private GridColumn zlecStalePrzelIloscDniDoWykonaniaGridColumn;
        private GridColumn zlecStalePrzelIloscWykonanGridColumn;
        private GridColumn zlecStalePrzelOsobaGridColumn;
        private GridColumn zlecStalePrzelKomentarzGridColumn;
        private GridColumn zlecStalePrzelWalutaGridColumn;
        private GridColumn zlecStalePrzelWalutaNaGridColumn;
        private GridColumn zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn;
        private XtraTabPage korektyXtraTabPage;
        /// <summary>
        /// The korekty grid has five columns: oszczednosc, kwota, data, osoba and komentarz.
        /// </summary>
        private GridControl korektyGridControl;
        private GridView korektyGridView;
        private GridColumn gridColumnKorektaOszczednosc;
        private GridColumn gridColumnKorektaKwota;
        private GridColumn gridColumnKorektaData;
        private GridColumn gridColumnKorektaOsoba;
        private GridColumn gridColumnKorektaKomentarz;
        /// <summary>
        /// T6–T8 and L6–L8 for the wydatki grid continue the series declared with
        /// gridColumnWydT1–gridColumnWydL5.
        /// </summary>
        private GridColumn gridColumnWydT6;
        private GridColumn gridColumnWydT7;
        private GridColumn gridColumnWydT8;
        private GridColumn gridColumnWydL6;
        private GridColumn gridColumnWydL7;
        private GridColumn gridColumnWydL8;
        /// <summary>
        /// T6–T8 and L6–L8 for the przychody grid continue the series declared with
        /// gridColumnPrzychT1–gridColumnPrzychL5.
        /// </summary>
        private GridColumn gridColumnPrzychT6;
        private GridColumn gridColumnPrzychT7;
        private GridColumn gridColumnPrzychT8;
        private GridColumn gridColumnPrzychL6;
        private GridColumn gridColumnPrzychL7;
        private GridColumn gridColumnPrzychL8;
        private XtraTabPage wierzytelnosciXtraTabPage;
        /// <summary>
        /// The wierzytelnosci grid uses the gridControl/gridView prefix order rather than a suffix,
        /// and has seven columns.
        /// </summary>
        private GridControl gridControlWierzytelnosci;
        private GridView gridViewWierzytelnosci;
        private GridColumn gridColumnWierzytelnoscKomuPoz;
        private GridColumn gridColumnWierzytelnoscKwota;
        private GridColumn gridColumnWierzytelnoscDataPozyczenia;
        private GridColumn gridColumnWierzytelnoscDataOddania;
        private GridColumn gridColumnWierzytelnoscKomentarz;
        private GridColumn gridColumnWierzytelnoscOszczednosc;
        private GridColumn gridColumnWierzytelnoscOsoba;
        /// <summary>
        /// Typed as ucIkonyHistoriiOperacji from the BeltaNix.FinanseDomowe2.Kontrolki namespace.
        /// It is the only field whose type comes from that namespace rather than from Windows Forms
        /// or DevExpress.
        /// </summary>
        private ucIkonyHistoriiOperacji imageCollection10x10;
        private XtraTabPage wierzytelnosciHistoriaSplatXtraTabPage;
        /// <summary>
        /// The repayment-history grid has seven columns, including gridColumnHSWid and both the
        /// lent and returned amounts.
        /// </summary>
        private GridControl gridControlHistoriaSplatWierzytelnosci;
        private GridView gridViewHistoriaSplatWierzytelnosci;
        private GridColumn gridColumnHSWid;
        private GridColumn gridColumnHSWKomuPozyczono;
        private GridColumn gridColumnHSWKwotaZwrocona;
        private GridColumn gridColumnHSWDataZwrotu;
        private GridColumn gridColumnHSWOsoba;
        private GridColumn gridColumnHSWKwotaPozyczona;
        private GridColumn gridColumnHSWKomentarz;
        /// <summary>
        /// The second check edit, declared last among the controls.
        /// </summary>
        private CheckEdit checkEditUsunZalaczniki;

        #endregion

        #region Inicjalizacja

        /// <summary> Konstruktor. </summary>
        /// <param name="danePowiazaneZOszczednoscia"> Dane powiazane z oszczednoscia. </param>
        /// <param name="oszczednoscDoUsuniecia"> Oszczednosc do usuniecia. </param>
        public FormUsunOszczednosc(DanePowiazaneZOszczednoscia danePowiazaneZOszczednoscia, vOszczednosc oszczednoscDoUsuniecia)
        {
            // Runs first so that every control field is created before this form is handed to the
            // presenter as its view.
            InitializeComponent();
            // The presenter gets the view plus both constructor arguments, in the order view,
            // record to delete, related data, which differs from the constructor's own parameter
            // order.
            prezenter = new OknoUsunOszczednoscPrezenter(this, oszczednoscDoUsuniecia, danePowiazaneZOszczednoscia);

            // Subscribing before ustawKontrolki means any PropertyChanged raised from this point
            // on, including during ustawKontrolki, reaches the handler, and the prezenter field is
            // already set when ustawKontrolki runs.
            PropertyChanged += FormUsunOszczednosc_PropertyChanged;

            //Ustaw kontrolki
            ustawKontrolki();
        }

        #endregion
    }
}
