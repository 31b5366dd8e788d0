/*
 * Builds a window, derived from BazoweOknoOKCancel, that is given a vDlug and its
 * DanePowiazaneZDlugiem and lays out a tab control of grids plus two check boxes. The constructor
 * first creates the controls, then hands this form, as its IOknoUsunDlugView, to a new
 * OknoUsunDlugPrezenter along with both arguments, so the presenter is what holds the data. Only
 * after that does the form subscribe to its own PropertyChanged event and call ustawKontrolki with
 * the same vDlug. The remaining fields are the controls themselves: tab pages, grid controls with
 * their views and columns, editors for some columns, and the check boxes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.ComponentModel;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunDlug : BazoweOknoOKCancel, IOknoUsunDlugView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Set once in the constructor and never replaced afterwards. The presenter holds this form
        /// as its view, so each instance of the form is paired with exactly one presenter.
        /// </summary>
        OknoUsunDlugPrezenter prezenter;

        /// <summary>
        /// Container for components created with the form. It is declared here but neither assigned
        /// nor disposed in the constructor, so its lifetime depends on how the controls are built.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private LabelControl labelControl1;
        private PictureBox pictureBox1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// One of the two CheckEdit boxes on the window; the other is checkEditUsunZalaczniki,
        /// declared at the end of the field list. Their checked state is not read anywhere in the
        /// constructor.
        /// </summary>
        private CheckEdit checkEditUsunDane;
        /// <summary>
        /// Holds the tab pages declared below. Tab page fields are not all declared together: most
        /// come first, but historiaZlecenStalych, historiaOperacji, lokaty, zleceniaStalePrzelewow,
        /// korekty, wierzytelnosci and wierzytelnosciHistoriaSplat appear later, between the grid
        /// fields.
        /// </summary>
        private XtraTabControl xtraTabControl;
        private XtraTabPage wydatkiXtraTabPage;
        private XtraTabPage przychodyXtraTabPage;
        private XtraTabPage przelewyWychodzaceXtraTabPage;
        private XtraTabPage przelewyPrzychodzaceXtraTabPage;
        private XtraTabPage planowaneWydatkiXtraTabPage;
        private XtraTabPage planowanePrzychodyXtraTabPage;
        private XtraTabPage zleceniaStaleWydatkowXtraTabPage;
        private XtraTabPage zleceniaStalePrzychodowXtraTabPage;
        /// <summary>
        /// Each grid group follows the same order: a GridControl, then its GridView, then that
        /// view's GridColumn fields. Keep that order when adding a column so it stays next to the
        /// grid it belongs to.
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
        private GridColumn gridColumnWydNazwaKategoriaDlugow;
        private GridColumn gridColumnWydKategoriaWydatkowNazwaGrupy;
        /// <summary>
        /// The T1 to T5 and L1 to L5 columns for this grid continue as T6 to T8 and L6 to L8
        /// further down, after the korekty columns. Anyone changing the whole set has to edit both
        /// places.
        /// </summary>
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
        /// Has the same column layout as the grid above it, using a Przych prefix in place of Wyd.
        /// This includes the T and L sets, which also continue further down.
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
        /// The repository item declared after this view is an image combo box editor. Declaring it
        /// here does not attach it to any column; that link is made where the columns are set up.
        /// </summary>
        private GridControl planowaneWydatkiGridControl;
        private GridView planowaneWydatkiGridView;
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
        /// Has the same column layout as planowaneWydatkiGridView above. Here the combo box editor
        /// and columns keep the generic names repositoryItemImageComboBox1 and gridColumn2 to
        /// gridColumn10.
        /// </summary>
        private GridControl planowanePrzychodyGridControl;
        private GridView planowanePrzychodyGridView;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// These generic names follow the grid they come just after, not a shared naming scheme.
        /// gridColumn1 and gridColumn11 to gridColumn17 are declared later, after
        /// przelewyPrzychodzaceGridView.
        /// </summary>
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
        /// The standing-order grids have more columns than the plain record grids, with extra ones
        /// for frequency, repetition counts, end conditions and the active flag. The wydatki
        /// variant also has a column for the repaid debt.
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
        /// This tab page is declared here, but its grid is declared much further down as
        /// historiaZlecenStalychGridControl.
        /// </summary>
        private XtraTabPage historiaZlecenStalychXtraTabPage;
        /// <summary>
        /// The column names use Hist, but they belong to this przelewyWychodzace grid. Each row
        /// gets two savings columns and two currency columns, one for the source side and one for
        /// the target side.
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
        private GridControl przelewyPrzychodzaceGridControl;
        private GridView przelewyPrzychodzaceGridView;
        /// <summary>
        /// These columns belong to przelewyPrzychodzaceGridView even though they have generic
        /// names. There are eight of them, the same count as the przelewyWychodzace columns just
        /// above.
        /// </summary>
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
        /// The history grids below use RepositoryItemImageComboBox editors for the type columns and
        /// a RepositoryItemTextEdit for the description. Those editors are declared right after the
        /// column they sit next to.
        /// </summary>
        private GridControl historiaOperacjiGridControl;
        private GridView historiaOperacjiGridView;
        private GridColumn gridColumnHistOpOszczednosc;
        private GridColumn gridColumnHistOpTypOperacji;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
        private GridColumn gridColumnHistOpOpis;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumnHistOpKwota;
        private GridColumn gridColumnHistOpSaldo;
        private GridColumn gridColumnHistOpData;
        private GridColumn gridColumnHistOpOsoba;
        private GridColumn gridColumnHistOpWaluta;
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
        /// This grid backs the zleceniaStalePrzelewow tab page. Its column names start with
        /// zlecStalePrzel rather than matching the grid's own prefix.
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
        private GridControl korektyGridControl;
        private GridView korektyGridView;
        private GridColumn gridColumnKorektaOszczednosc;
        private GridColumn gridColumnKorektaKwota;
        private GridColumn gridColumnKorektaData;
        private GridColumn gridColumnKorektaOsoba;
        private GridColumn gridColumnKorektaKomentarz;
        /// <summary>
        /// These are the continuation of the T and L sets for wydatkiGridView and
        /// przychodyGridView. They are declared here rather than next to their T1 to L5
        /// counterparts.
        /// </summary>
        private GridColumn gridColumnWydT6;
        private GridColumn gridColumnWydT7;
        private GridColumn gridColumnWydT8;
        private GridColumn gridColumnWydL6;
        private GridColumn gridColumnWydL7;
        private GridColumn gridColumnWydL8;
        private GridColumn gridColumnPrzychT6;
        private GridColumn gridColumnPrzychT7;
        private GridColumn gridColumnPrzychT8;
        private GridColumn gridColumnPrzychL6;
        private GridColumn gridColumnPrzychL7;
        private GridColumn gridColumnPrzychL8;
        private XtraTabPage wierzytelnosciXtraTabPage;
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
        /// This field is a project control of type ucIkonyHistoriiOperacji, not a DevExpress type.
        /// Its name is all the code here shows of what it does.
        /// </summary>
        private ucIkonyHistoriiOperacji imageCollection10x10;
        private XtraTabPage wierzytelnosciHistoriaSplatXtraTabPage;
        private GridControl gridControlHistoriaSplatWierzytelnosci;
        private GridView gridViewHistoriaSplatWierzytelnosci;
        private GridColumn gridColumnHSWid;
        private GridColumn gridColumnHSWKomuPozyczono;
        private GridColumn gridColumnHSWKwotaZwrocona;
        private GridColumn gridColumnHSWDataZwrotu;
        private GridColumn gridColumnHSWOsoba;
        private GridColumn gridColumnHSWKwotaPozyczona;
        private GridColumn gridColumnHSWKomentarz;
        private CheckEdit checkEditUsunZalaczniki;

        /// <summary>
        /// The two arguments are not stored on the form. The presenter receives both, and the form
        /// itself only passes dlugDoUsuniecia on to ustawKontrolki.
        /// </summary>
        public FormUsunDlug(DanePowiazaneZDlugiem danePowiazaneZDlugiem, vDlug dlugDoUsuniecia)
        {
            // This must run first. It creates the controls that the presenter's view, this form,
            // exposes and that ustawKontrolki later fills.
            InitializeComponent();
            // Passing this while the constructor is still running means the presenter sees a form
            // whose controls exist but whose PropertyChanged handler is not yet attached.
            this.prezenter = new OknoUsunDlugPrezenter(this, dlugDoUsuniecia, danePowiazaneZDlugiem);

            // Because this subscription comes after the presenter is built, any PropertyChanged
            // raised during presenter construction does not reach the handler. Anything raised
            // from ustawKontrolki onward does.
            PropertyChanged += FormUsunOszczednosc_PropertyChanged;

            // Runs last, once the presenter exists and the handler is attached. Property changes
            // made while the controls are filled can then reach
            // FormUsunOszczednosc_PropertyChanged.
            this.ustawKontrolki(dlugDoUsuniecia);
        }
    }
}
