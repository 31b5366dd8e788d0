/*
 * Declares the state of a dialog built on BazoweOknoOKCancel that implements
 * IOknoUsunGropeOsobView and IUsuniecieDanychZawierajacychZalaczniki. The fields are a presenter
 * reference, a read-only expense sequence and two category lists, followed by a large set of
 * DevExpress and Windows Forms controls. The controls form a layout panel with labels, a picture
 * box and two check boxes, plus one XtraTabControl. Each page of that tab control holds a grid or
 * tree list, with its view, its columns and the in-place repository editors those columns can use.
 * Only declarations appear here, and nothing in this code assigns, binds or wires any of them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region Declarations

        /// <summary>
        /// Typed as OknoUsunGupeOsobPrezenter and not read-only, so it can be reassigned at any
        /// point in the form's life. It stays null until something assigns it.
        /// </summary>
        private OknoUsunGupeOsobPrezenter prezenter;
        /// <summary>
        /// Being readonly, this reference can be set only in a field initializer or a constructor
        /// of this class and cannot be swapped later. It is an IEnumerable, so each enumeration may
        /// run its source again rather than read a stored list.
        /// </summary>
        private readonly IEnumerable<vWydatek> _wydatki;
        /// <summary>
        /// A mutable List that is not readonly, so both the reference and its contents can change.
        /// It is null until assigned, so code that reads it must either run after assignment or
        /// check for null.
        /// </summary>
        private List<KategoriaWydatkow> _kategorieWydatkow;
        /// <summary>
        /// Follows the same rules as the expense category list above: it can be reassigned, its
        /// contents can change, and it is null until set.
        /// </summary>
        private List<KategoriaPrzychodow> _kategoriePrzychodow;

        #endregion

        #region Controls

        /// <summary>
        /// Components registered in an IContainer are disposed together when the container is
        /// disposed. That makes this field the single point for releasing non-control components
        /// such as repository items.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A TableLayoutPanel places each child control in a row and column cell. The labels,
        /// picture box, check boxes and tab control can therefore be arranged relative to one
        /// another.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl1;
        private PictureBox pictureBox1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// A DevExpress check box, so its state is a checked or unchecked value. Whatever depends
        /// on that value is not decided by any declaration in this code.
        /// </summary>
        private CheckEdit checkEditUsunDane;
        /// <summary>
        /// The single tab control that owns every XtraTabPage declared below. The order of the
        /// fields does not set the order of the tabs; for example, dlugitraXtraTabPage is declared
        /// next to oszczednosciXtraTabPage, while its grid appears much later.
        /// </summary>
        private XtraTabControl xtraTabControl;
        /// <summary>
        /// Most data sections repeat one pattern: an XtraTabPage, a GridControl, a GridView that
        /// the grid displays through, and then the GridColumns that belong to that view.
        /// </summary>
        private XtraTabPage wydatkiXtraTabPage;
        private GridControl wydatkiGridControl;
        private GridView wydatkiGridView;
        private GridColumn gridColumnWydKto;
        private GridColumn gridColumnWydNaCo;
        private GridColumn gridColumnWydKwota;
        private GridColumn gridColumnWydCzymZaplacono;
        private GridColumn gridColumnWydKiedy;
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
        /// The T-numbered expense columns are split into two places: T1 to T5 are here, and T6 to
        /// T8 are declared further down with the matching L6 to L8. Anyone looking for all of them
        /// must check both places.
        /// </summary>
        private GridColumn gridColumnWydT1;
        private GridColumn gridColumnWydT2;
        private GridColumn gridColumnWydT3;
        private GridColumn gridColumnWydT4;
        private GridColumn gridColumnWydT5;
        /// <summary>
        /// L1 to L5 for expenses; L6 to L8 come later together with T6 to T8.
        /// </summary>
        private GridColumn gridColumnWydL1;
        private GridColumn gridColumnWydL2;
        private GridColumn gridColumnWydL3;
        private GridColumn gridColumnWydL4;
        private GridColumn gridColumnWydL5;
        private GridColumn gridColumnWydTagi;
        private XtraTabPage przychodyXtraTabPage;
        private GridControl przychodyGridControl;
        private GridView przychodyGridView;
        private GridColumn gridColumnPrzychKto;
        private GridColumn gridColumnPrzychTytulPrzych;
        private GridColumn gridColumnPrzychKwota;
        private GridColumn gridColumnPrzychWplaconoNa;
        private GridColumn gridColumnPrzychKiedy;
        private GridColumn gridColumnPrzychKoment;
        private GridColumn gridColumnPrzychZalacznik;
        private GridColumn gridColumnPrzychWaluta;
        private GridColumn gridColumnPrzychWykluczZAnaliz;
        private GridColumn gridColumnPrzychNrTransakcji;
        private GridColumn gridColumnPrzychAktualizujAutomatycznieOszczednosc;
        private GridColumn gridColumnPrzychMiejscePrzych;
        private GridColumn gridColumnPrzychKategoriaPrzychodowNazwaGrupy;
        /// <summary>
        /// Income repeats the expense pattern. It has T1 to T5 and L1 to L5 here, and T6 to T8 and
        /// L6 to L8 further down.
        /// </summary>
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
        /// The transfers page (przelewyXtraTabPage) hosts a grid whose field names use
        /// historiaPrzelewowOszczednosci rather than przelewy. A search by the page name will not
        /// find its grid and view.
        /// </summary>
        private XtraTabPage przelewyXtraTabPage;
        private GridControl historiaPrzelewowOszczednosciGridControl;
        private GridView historiaPrzelewowOszczednosciGridView;
        /// <summary>
        /// The transfer history view has paired Z and Na columns for both savings and currency,
        /// plus a multiplier column (mnoznik).
        /// </summary>
        private GridColumn osobaHistPrzelewowGridColumn;
        private GridColumn oszczZhistPrzelewowGridColumn;
        private GridColumn oszczNaHistPrzelewowGridColumn;
        private GridColumn kwotaHistPrzelewowGridColumn;
        private GridColumn mnoznikHistPrzelewowGridColumn;
        private GridColumn dataPrzelewuHistPrzelewowGridColumn;
        private GridColumn komentarzHistPrzelewowGridColumn;
        private GridColumn walutaZHistPrzelewowGridColumn;
        private GridColumn walutaNaHistPrzelewowGridColumn;
        private XtraTabPage planowaneWydatkiXtraTabPage;
        private GridControl planowaneWydatkiGridControl;
        private GridView planowaneWydatkiGridView;
        /// <summary>
        /// The planned expenses grid uses the generic names gridColumn1 to gridColumn10. Nothing in
        /// their names links a column to a data field, so the mapping has to be read from each
        /// column's settings.
        /// </summary>
        private GridColumn gridColumn1;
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
        /// An image combo box editor shows a stored value as a text caption with an optional image.
        /// It is declared among the planned expense fields, but no assignment ties it to a column
        /// here.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private XtraTabPage planowanePrzychodyXtraTabPage;
        private GridControl planowanePrzychodyGridControl;
        private GridView planowanePrzychodyGridView;
        private GridColumn osobaPlanPlatnoscGridColumn;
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
        /// Another image combo box, declared with the planned income columns. Its name ties it to a
        /// kind of planned payment, but no assignment ties it to a column here.
        /// </summary>
        private RepositoryItemImageComboBox rodzajPlanowanejPlatnosciRepositoryItemImageComboBox;
        private XtraTabPage zleceniaStaleWydatkowXtraTabPage;
        private GridControl zleceniaStaleWydatkowGridControl;
        private GridView zleceniaStaleWydatkowGridView;
        /// <summary>
        /// The standing orders grids for expenses and for income follow the same shape. They cover
        /// frequency, billing day, date added, end mode and end date, repeat and execution counts,
        /// and an active flag. The expense version also has a repaid debt column.
        /// </summary>
        private GridColumn gridColumnZlecStalWydOsoba;
        private GridColumn gridColumnZlecStalWydNazwa;
        private GridColumn gridColumnZlecStalWydNaCo;
        private GridColumn gridColumnZlecStalWydCzymZaplacono;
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
        private GridColumn gridColumnZlecStalWydKomentarz;
        private GridColumn gridColumnZlecStalWydMiejsceWydatku;
        private GridColumn gridColumnZlecStalWydWykluczZAnaliz;
        private GridColumn gridColumnZlecStalWydAktualizujOszczednosc;
        private GridColumn gridColumnZlecStalWydWaluta;
        private GridColumn gridColumnZlecStalWydGrupaKatWyd;
        private GridColumn gridColumnZlecStalWydSplacanyDlug;
        private XtraTabPage zleceniaStalePrzychodowXtraTabPage;
        private GridControl zleceniaStalePrzychodowGridControl;
        private GridView zleceniaStalePrzychodowGridView;
        private GridColumn gridColumnZlecStalPrzychOsoba;
        private GridColumn gridColumnZlecStalPrzychNazwa;
        private GridColumn gridColumnZlecStalPrzychTytulPrzychodu;
        private GridColumn gridColumnZlecStalPrzychWplaconoNa;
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
        private GridColumn gridColumnZlecStalPrzychKomentarz;
        private GridColumn gridColumnZlecStalPrzychMiejscePrzychodu;
        private GridColumn gridColumnZlecStalPrzychWykluczZAnaliz;
        private GridColumn gridColumnZlecStalPrzychAktualizujOszczednosc;
        private GridColumn gridColumnZlecStalPrzychWaluta;
        private GridColumn gridColumnZlecStalPrzychGrupaKatPrzych;
        private XtraTabPage historiaZlecenStalychXtraTabPage;
        private GridControl historiaZlecenStalychGridControl;
        private GridView historiaZlecenStalychGridView;
        /// <summary>
        /// The standing order history view (prefix HZS) keeps its own image combo editor, declared
        /// right after the type column.
        /// </summary>
        private GridColumn gridColumnHZSosoba;
        private GridColumn gridColumnHZStyp;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxHZStypZlecStalego;
        private GridColumn gridColumnHZSnzwaZlecenia;
        private GridColumn gridColumnHZSkategoria;
        private GridColumn gridColumnHZSkwota;
        private GridColumn gridColumnHZSoszczednosc;
        private GridColumn gridColumnHZSdataWykonania;
        private GridColumn gridColumnHZSkomentarz;
        private GridColumn gridColumnHZSwaluta;
        private GridColumn gridColumnHZSgrupaKategorii;
        private GridColumn gridColumnHZSmiejsce;
        private GridColumn gridColumnHZSdlug;
        private XtraTabPage lokatyXtraTabPage;
        private GridControl lokatyGridControl;
        private GridView lokatyGridView;
        private GridColumn gridColumnLokataOsoba;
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
        private GridColumn gridColumnLokataKomentarz;
        private GridColumn gridColumnLokataWaluta;
        private GridColumn gridColumnLokataHarmBank;
        private GridColumn gridColumnLokataHarmOproc;
        private GridColumn gridColumnLokataZakonczona;
        private GridColumn gridColumnLokataAktywna;
        private XtraTabPage historiaOperacjiXtraTabPage;
        private GridControl historiaOperacjiGridControl;
        private GridView historiaOperacjiGridView;
        private GridColumn gridColumnHistOpOsoba;
        private GridColumn gridColumnHistOpTypOperacji;
        /// <summary>
        /// An image combo editor for the operation type, declared right after
        /// gridColumnHistOpTypOperacji, with a text editor declared after the description column.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
        private GridColumn gridColumnHistOpOpis;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumnHistOpOszczednosc;
        private GridColumn gridColumnHistOpKwota;
        private GridColumn gridColumnHistOpSaldo;
        private GridColumn gridColumnHistOpData;
        private GridColumn gridColumnHistOpWaluta;
        private XtraTabPage osobyXtraTabPage;
        private GridControl osobyGridControl;
        private GridView osobyGridView;
        /// <summary>
        /// The people grid includes a photo column (osobaZdjecie) and a group name column next to
        /// the name fields.
        /// </summary>
        private GridColumn osobaZdjecieGridColumn;
        private GridColumn osobaImieGridColumn;
        private GridColumn osobaNazwiskoGridColumn;
        private GridColumn osobaNazwaWyswietlanaGridColumn;
        private GridColumn osobaZapamietajHasloGridColumn;
        private GridColumn osobaNazwaGrupyGridColumn;
        private XtraTabPage harmonogramyLokatXtraTabPage;
        private GridControl harmonogramyLokatGridControl;
        private GridView harmonogramyLokatGridView;
        private GridColumn gridColumnHarmLokBank;
        private GridColumn gridColumnHarmLokNazwa;
        private GridColumn gridColumnHarmLokOkresDepozytu;
        private GridColumn gridColumnHarmLokJednostkaDepozytu;
        private GridColumn gridColumnHarmLokProcWSkaliRoku;
        /// <summary>
        /// The deposit schedules view has minimum and maximum amount columns and an interest
        /// column. A separate text editor is declared right after the interest column.
        /// </summary>
        private GridColumn gridColumnHarmLokKapitalizacja;
        private GridColumn gridColumnHarmLokKomentarz;
        private GridColumn gridColumnHarmLokKwotaMin;
        private GridColumn gridColumnHarmLokKwotaMax;
        private GridColumn gridColumnHarmLokOprocentowanie;
        private RepositoryItemTextEdit repositoryItemTextEditHarmLok;
        private GridColumn gridColumnHarmLokWymaganeKontoOsob;
        private GridColumn gridColumnHarmLokMozliwoscZerwania;
        private GridColumn gridColumnHarmLokWarunkiZerwania;
        private GridColumn gridColumnHarmLokPozostaleInfo;
        private GridColumn gridColumnHarmLokDataDodania;
        /// <summary>
        /// The savings and debts tab pages are declared one after another, ahead of both of their
        /// grids.
        /// </summary>
        private XtraTabPage oszczednosciXtraTabPage;
        private XtraTabPage dlugitraXtraTabPage;
        private GridControl oszczednosciGridControl;
        private GridView oszczednosciGridView;
        private GridColumn gridColumnOszczNazwa;
        private GridColumn gridColumnOszczKwotaAktualna;
        private GridColumn gridColumnOszczKwotaPoczatkowa;
        private GridColumn gridColumnOszczWaluta;
        private GridColumn gridColumnOszczStanNaDzien;
        private GridColumn gridColumnOszczKomentarz;
        private GridColumn gridColumnOszczMozliwoscZaplaty;
        private GridColumn gridColumnOszczMozlZaplZablDo;
        private GridColumn gridColumnOszczWykluczZAnaliz;
        /// <summary>
        /// A sparkline editor draws a small line chart from a series of numbers inside one cell.
        /// One is declared for savings here, and another for debts further down.
        /// </summary>
        private RepositoryItemSparklineEdit repositoryItemSparklineEditStanOszczednosci;
        /// <summary>
        /// A check editor shows a boolean cell as a check box. The name points to a default flag,
        /// but no column uses it in these declarations.
        /// </summary>
        private RepositoryItemCheckEdit chkOszczDomyslnaRepositoryItemCheckEdit;
        /// <summary>
        /// A plain text editor declared among the savings fields, with no column assignment shown.
        /// </summary>
        private RepositoryItemTextEdit pustyEdytorRepositoryItemTextEdit;
        private GridControl dlugiGridControl;
        private GridView dlugiGridView;
        private GridColumn gridColumnDlugNazwa;
        private GridColumn gridColumnDlugKwotaAktualna;
        private GridColumn gridColumnDlugKwotaCalegoDlugu;
        private GridColumn gridColumnDlugWaluta;
        private GridColumn gridColumnDlugStanNaDzien;
        private GridColumn gridColumnDlugKomentarz;
        private GridColumn gridColumnDlugMozliwoscZaplaty;
        private GridColumn gridColumnDlugWykluczZAnaliz;
        private RepositoryItemSparklineEdit repositoryItemSparklineEditStanDlugu;
        /// <summary>
        /// The expense and income category pages are declared together. Each of them later gets a
        /// TreeList with a single name column.
        /// </summary>
        private XtraTabPage kategorieWydatkowXtraTabPage;
        private XtraTabPage kategoriePrzychodowXtraTabPage;
        /// <summary>
        /// A TreeList displays hierarchical nodes, so income categories are shown as a tree here
        /// rather than as flat grid rows.
        /// </summary>
        private TreeList kategoriePrzychodowTreeList;
        private TreeListColumn katPrzychNazwaKatTreeListColumn;
        /// <summary>
        /// This image combo editor sits among the category tree fields, even though its name refers
        /// to limits (ograniczenia).
        /// </summary>
        private RepositoryItemImageComboBox ograniczeniaJestOgraniczenieRepositoryItemImageComboBox;
        private TreeList kategorieWydatkowTreeList;
        private TreeListColumn katWydNazwaKatTreeListColumn;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        /// <summary>
        /// Four tab pages are declared in one block: places of expense, places of income, standing
        /// transfer orders, and limits. Their grids appear later in the declarations.
        /// </summary>
        private XtraTabPage miejscaWydatkowXtraTabPage;
        private XtraTabPage miejscaPzychodowXtraTabPage;
        private XtraTabPage zleceniaStalePrzelewowXtraTabPage;
        private XtraTabPage ograniczeniaXtraTabPage;
        /// <summary>
        /// The limits grid has columns for the category, the period name, the limit amount and the
        /// year.
        /// </summary>
        private GridControl ograniczeniaWydatkowGridControl;
        private GridView ograniczeniaWydatkowGridView;
        private GridColumn gridColumnOgraniczeniaKategoria;
        private GridColumn gridColumnOgraniczeniaNazwaOkresu;
        private GridColumn gridColumnOgraniczeniaKwotaOgraniczenia;
        private GridColumn gridColumnOgraniczeniaRok;
        private XtraTabPage wydarzeniaXtraTabPage;
        private GridControl wydarzeniaGridControl;
        private GridView wydarzeniaGridView;
        /// <summary>
        /// The events grid uses English column names for start and end time, subject, description
        /// and all day, and Polish names for the remaining flags and the person.
        /// </summary>
        private GridColumn StartTimeGridColumn;
        private GridColumn EndTimeGridColumn;
        private GridColumn SubjectGridColumn;
        private GridColumn DescriptionGridColumn;
        private GridColumn AllDayGridColumn;
        private GridColumn MaCykleGridColumn;
        private GridColumn MaPrzypomnieniaGridColumn;
        private GridColumn KtoGridColumn;
        private XtraTabPage paragonyXtraTabPage;
        private GridControl managerParagonowGridControl;
        private GridView managerParagonowGridView;
        private GridColumn gridColumnParagonNazwa;
        private GridColumn gridColumnParagonDataDodania;
        private GridColumn gridColumnParagonKomentarz;
        private GridColumn gridColumnParagonTagi;
        private GridColumn gridColumnParagonOsoba;
        private GridColumn gridColumnParagonZalacznik;
        /// <summary>
        /// Button edits put clickable buttons inside a cell. The paragony grid declares one near
        /// the attachment column and one near the expense column, with an empty one declared after
        /// them.
        /// </summary>
        private RepositoryItemButtonEdit zalacznikDoParagonuRepositoryItemButtonEdit;
        private GridColumn gridColumnParagonWydatek;
        private RepositoryItemButtonEdit wydatekDlaParagonuRepositoryItemButtonEdit;
        private RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private RepositoryItemButtonEdit paragonPustyRepositoryItemButtonEdit;
        /// <summary>
        /// The grid for standing transfer orders between savings accounts has from and to savings,
        /// from and to currency, a multiplier, and a next-execution date column.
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
        /// The corrections grid has only five columns: savings, amount, date, person and comment.
        /// </summary>
        private GridControl korektyGridControl;
        private GridView korektyGridView;
        private GridColumn gridColumnKorektaOszczednosc;
        private GridColumn gridColumnKorektaKwota;
        private GridColumn gridColumnKorektaData;
        private GridColumn gridColumnKorektaOsoba;
        private GridColumn gridColumnKorektaKomentarz;
        /// <summary>
        /// These are the second halves of the T and L series for expenses and income, declared here
        /// apart from T1 to T5 and L1 to L5.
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
        /// <summary>
        /// The receivables fields reverse the usual naming order (gridControlWierzytelnosci, not
        /// ...GridControl). A search by one naming style can miss them.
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
        /// This field has type ucIkonyHistoriiOperacji from the BeltaNix.FinanseDomowe2.Kontrolki
        /// namespace.
        /// </summary>
        private ucIkonyHistoriiOperacji imageCollection10x10;
        private XtraTabPage aktywaXtraTabPage;
        private GridControl gridControlAktywa;
        private GridView gridViewAktywa;
        private GridColumn gridColumnNazwaAktywa;
        private GridColumn gridColumnAktywoKwota;
        private GridColumn gridColumnAktywoWaluta;
        /// <summary>
        /// The assets grid has both a Kwota column and a KwotaLiczbowo column, followed by ten L
        /// columns and ten T columns. That is two more of each than the expense and income series
        /// have.
        /// </summary>
        private GridColumn gridColumnAktywoKwotaLiczbowo;
        private GridColumn gridColumnAktywoOsoba;
        private GridColumn gridColumnAktywoDataUtworzenia;
        private GridColumn gridColumnAktywoKomentarz;
        private GridColumn gridColumnAktywoL1;
        private GridColumn gridColumnAktywoL2;
        private GridColumn gridColumnAktywoL3;
        private GridColumn gridColumnAktywoL4;
        private GridColumn gridColumnAktywoL5;
        private GridColumn gridColumnAktywoL6;
        private GridColumn gridColumnAktywoL7;
        private GridColumn gridColumnAktywoL8;
        private GridColumn gridColumnAktywoL9;
        private GridColumn gridColumnAktywoL10;
        private GridColumn gridColumnAktywoT1;
        private GridColumn gridColumnAktywoT2;
        private GridColumn gridColumnAktywoT3;
        private GridColumn gridColumnAktywoT4;
        private GridColumn gridColumnAktywoT5;
        private GridColumn gridColumnAktywoT6;
        private GridColumn gridColumnAktywoT7;
        private GridColumn gridColumnAktywoT8;
        private GridColumn gridColumnAktywoT9;
        private GridColumn gridColumnAktywoT10;
        private XtraTabPage nieruchomosciXtraTabPage;
        private GridControl gridControlNieruchomosci;
        private GridView gridViewNieruchomosci;
        private GridColumn gridColumnNazwa;
        private GridColumn gridColumnAdres;
        /// <summary>
        /// A memo editor shows multi-line text in a cell. It is declared right after the address
        /// column of the real estate grid.
        /// </summary>
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumnPokazujWAktywach;
        private GridColumn gridColumnWartosc;
        private GridColumn gridColumnKomentarz;
        private GridColumn gridColumnOsoba;
        private XtraTabPage inwentarzXtraTabPage;
        private XtraTabPage xtraTabPageOdczytyLicznikow;
        /// <summary>
        /// The inventory grid has a GridView and also a LayoutView declared further down. A
        /// GridControl can own more than one view, and which one it shows is not set in this code.
        /// </summary>
        private GridControl gridControlInwentaryzacja;
        private GridView gridViewInwentaryzacja;
        private GridColumn gridColumnInwNazwa;
        private GridColumn gridColumnInwGrupa;
        private GridColumn gridColumnInwKwota;
        private GridColumn gridColumnInwDataZakupu;
        private GridColumn gridColumnInwKoniecGwarancji;
        private GridColumn gridColumnInwKomentarz;
        private GridColumn gridColumnInwUtworzyl;
        private GridColumn gridColumnInwDataUtworzenia;
        /// <summary>
        /// A picture editor that can show an image in a cell, declared among the inventory fields.
        /// </summary>
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        /// <summary>
        /// A LayoutView shows each record as a card of fields rather than a row. Each
        /// LayoutViewColumn below is paired with the LayoutViewField that places it on the card.
        /// </summary>
        private LayoutView layoutViewInwentaryzacja;
        private LayoutViewColumn layoutViewColumnInwNazwaGrupy;
        /// <summary>
        /// The LayoutViewField names follow a numbered scheme (layoutViewColumn1, 1_1, 1_2, 2_1 and
        /// so on) that does not match the names of their columns. Each field must be matched to its
        /// column through the declared pairs, not by name.
        /// </summary>
        private LayoutViewField layoutViewField_layoutViewColumn1_1;
        private LayoutViewColumn layoutViewColumnInwZdjecie;
        private LayoutViewField layoutViewField_layoutViewColumn1;
        private LayoutViewColumn layoutViewColumnInwDataZakupu;
        private LayoutViewField layoutViewField_layoutViewColumn2;
        private LayoutViewColumn layoutViewColumnInwWartosc;
        private LayoutViewField layoutViewField_layoutViewColumn3;
        private LayoutViewColumn layoutViewColumnInwKoniecGwarancji;
        private LayoutViewField layoutViewField_layoutViewColumn4;
        private LayoutViewColumn layoutViewColumnInwOsoba;
        private LayoutViewField layoutViewField_layoutViewColumn5;
        private LayoutViewColumn layoutViewColumnInwDataUtworzenia;
        private LayoutViewField layoutViewField_layoutViewColumn6;
        private LayoutViewColumn layoutViewColumnInwKomentarz;
        private LayoutViewField layoutViewField_layoutViewColumn7;
        /// <summary>
        /// The card has five text columns (Tekst1 to Tekst5) and five number columns (Liczba1 to
        /// Liczba5).
        /// </summary>
        private LayoutViewColumn layoutViewColumnInwTekst1;
        private LayoutViewField layoutViewField_layoutViewColumn8;
        private LayoutViewColumn layoutViewColumnInwTekst2;
        private LayoutViewField layoutViewField_layoutViewColumn9;
        private LayoutViewColumn layoutViewColumnInwTekst3;
        private LayoutViewField layoutViewField_layoutViewColumn10;
        private LayoutViewColumn layoutViewColumnInwTekst4;
        private LayoutViewField layoutViewField_layoutViewColumn1_2;
        private LayoutViewColumn layoutViewColumnInwTekst5;
        private LayoutViewField layoutViewField_layoutViewColumn2_1;
        private LayoutViewColumn layoutViewColumnInwLiczba1;
        private LayoutViewField layoutViewField_layoutViewColumn3_1;
        private LayoutViewColumn layoutViewColumnInwLiczba2;
        private LayoutViewField layoutViewField_layoutViewColumn4_1;
        private LayoutViewColumn layoutViewColumnInwLiczba3;
        private LayoutViewField layoutViewField_layoutViewColumn5_1;
        private LayoutViewColumn layoutViewColumnInwLiczba4;
        private LayoutViewField layoutViewField_layoutViewColumn6_1;
        private LayoutViewColumn layoutViewColumnInwLiczba5;
        private LayoutViewField layoutViewField_layoutViewColumn7_1;
        /// <summary>
        /// The card template that holds the layout fields above.
        /// </summary>
        private LayoutViewCard layoutViewCard1;
        private GridControl gridControlWskazaniaLicznikow;
        private GridView gridViewWskazaniaLicznikow;
        private GridColumn gridColumnOdczytyTypLicznika;
        /// <summary>
        /// An image combo editor for meter types, declared after the meter type column in the meter
        /// readings grid.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBoxTypyLicznikow;
        private GridColumn gridColumnOdczytyOdczyt;
        /// <summary>
        /// The readings grid has both Odczyt and OdczytLiczba columns. The second is declared right
        /// after the first.
        /// </summary>
        private GridColumn gridColumnOdczytyOdczytLiczba;
        private GridColumn gridColumnOdczytyDataOdczytu;
        private GridColumn gridColumnOdczytyNumerLicznika;
        private GridColumn gridColumnOdczytyTaryfa;
        private GridColumn gridColumnOdczytyKomentarz;
        private GridColumn gridColumnOdczytyOsoba;
        /// <summary>
        /// The inventory real estate column is declared down here among the meter reading fields,
        /// far from the rest of the inventory columns.
        /// </summary>
        private GridColumn gridColumnInwNieruchomosci;
        private GridColumn gridColumnOdczytyNieruchomosc;
        private XtraTabPage wierzytelnosciHistoriaSplatXtraTabPage;
        /// <summary>
        /// The receivables repayment history grid includes an id column and both the lent and
        /// returned amounts.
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
        private GridControl miejscaWydGridControl;
        /// <summary>
        /// An AdvBandedGridView groups columns under GridBand headers, so its columns are
        /// BandedGridColumn instances rather than plain GridColumns.
        /// </summary>
        private AdvBandedGridView miejscaWydGridView;
        private BandedGridColumn gridColumnNazwaMiejscaWydatku;
        private BandedGridColumn gridColumnUlicaMiejscaWydatku;
        private BandedGridColumn gridColumnNrDomuMiejscaWydatku;
        private BandedGridColumn gridColumnNrLokaluMiejscaWydatku;
        private BandedGridColumn gridColumnKodPocztowyMiejscaWydatku;
        private BandedGridColumn gridColumnMiejscowoscMiejscaWydatku;
        private BandedGridColumn gridColumnGminaMiejscaWydatku;
        private BandedGridColumn gridColumnPowiatMiejscaWydatku;
        private BandedGridColumn gridColumnWojewodztwoMiejscaWydatku;
        private BandedGridColumn gridColumnKrajMiejscaWydatku;
        private BandedGridColumn gridColumnTelefonMiejscaWydatku;
        private BandedGridColumn gridColumnTelefon2MiejscaWydatku;
        private BandedGridColumn gridColumnFAXMiejscaWydatku;
        private BandedGridColumn gridColumnFAX2MiejscaWydatku;
        private BandedGridColumn gridColumnBankMiejscaWydatku;
        private BandedGridColumn gridColumnNrKontaMiejscaWydatku;
        private BandedGridColumn gridColumnNIPMiejscaWydatku;
        private BandedGridColumn gridColumnREGONMiejscaWydatku;
        private BandedGridColumn gridColumnEmailMiejscaWydatku;
        private BandedGridColumn gridColumnStronaWWWMiejscaWydatku;
        private BandedGridColumn gridColumnKomentarzMiejscaWydatku;
        /// <summary>
        /// Places of income mirror places of expense column for column, from name and address parts
        /// to bank, account number, NIP, REGON, email, website and comment.
        /// </summary>
        private GridControl miejscaPrzychGridControl;
        private AdvBandedGridView miejscaPrzychGridView;
        private BandedGridColumn gridColumnNazwaMiejscaPrzychodu;
        private BandedGridColumn gridColumnUlicaMiejscaPrzychodu;
        private BandedGridColumn gridColumnNrDomuMiejscaPrzychodu;
        private BandedGridColumn gridColumnNrLokaluMiejscaPrzychodu;
        private BandedGridColumn gridColumnKodPocztowyMiejscaPrzychodu;
        private BandedGridColumn gridColumnMiejscowoscMiejscaPrzychodu;
        private BandedGridColumn gridColumnGminaMiejscaPrzychodu;
        private BandedGridColumn gridColumnPowiatMiejscaPrzychodu;
        private BandedGridColumn gridColumnWojewodztwoMiejscaPrzychodu;
        private BandedGridColumn gridColumnKrajMiejscaPrzychodu;
        private BandedGridColumn gridColumnTelefonMiejscaPrzychodu;
        private BandedGridColumn gridColumnTelefon2MiejscaPrzychodu;
        private BandedGridColumn gridColumnFAXMiejscaPrzychodu;
        private BandedGridColumn gridColumnFAX2MiejscaPrzychodu;
        private BandedGridColumn gridColumnBankMiejscaPrzychodu;
        private BandedGridColumn gridColumnNrKontaMiejscaPrzychodu;
        private BandedGridColumn gridColumnNIPMiejscaPrzychodu;
        private BandedGridColumn gridColumnREGONMiejscaPrzychodu;
        private BandedGridColumn gridColumnEmailMiejscaPrzychodu;
        private BandedGridColumn gridColumnStronaWWWMiejscaPrzychodu;
        private BandedGridColumn gridColumnKomentarzMiejscaPrzychodu;
        /// <summary>
        /// Only two bands are declared here, and both banded views need their columns placed under
        /// bands. Which band belongs to which view is not settled by these fields.
        /// </summary>
        private GridBand gridBandInformacjePodstawowe;
        private GridBand gridBand1;
        /// <summary>
        /// Five vehicle pages are declared together: vehicles, refuelling, services, insurance and
        /// inspections. Their grids follow in a different order.
        /// </summary>
        private XtraTabPage xtraTabPagePojazdy;
        private XtraTabPage xtraTabPagePojazdyTankowania;
        private XtraTabPage xtraTabPagePojazdySerwisy;
        private XtraTabPage xtraTabPagePojazdyUbezpieczenia;
        private XtraTabPage xtraTabPagePojazdyPrzeglady;
        private GridControl tankowaniaGridControl;
        private GridView tankowaniaGridView;
        /// <summary>
        /// Refuelling has three quantity columns (Ilosc1 to Ilosc3) together with mileage, amount,
        /// date added and comment.
        /// </summary>
        private GridColumn gridColumnPojazdTankowanieIlosc1;
        private GridColumn gridColumnPojazdTankowanieIlosc2;
        private GridColumn gridColumnPojazdTankowanieIlosc3;
        private GridColumn gridColumnPojazdTankowaniePrzebieg;
        private GridColumn gridColumnPojazdTankowanieKwota;
        private GridColumn gridColumnPojazdTankowanieDataDodania;
        private GridColumn gridColumnPojazdTankowanieKomentarz;
        private GridControl serwisyGridControl;
        private GridView serwisyGridView;
        private GridColumn gridColumnPojazdSerwisOpisNaprawy;
        /// <summary>
        /// Each vehicle section (service, insurance and inspection) declares its own memo editor
        /// right after its first column.
        /// </summary>
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private GridColumn gridColumnPojazdSerwisMiejsceNaprawy;
        private GridColumn gridColumnPojazdSerwisKoszt;
        private GridColumn gridColumnPojazdSerwisPrzebieg;
        private GridColumn gridColumnPojazdSerwisData;
        private GridColumn gridColumnPojazdSerwisZakonczony;
        /// <summary>
        /// A check editor declared after the service completed column of the vehicle services grid.
        /// </summary>
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridControl ubezpieczeniaGridControl;
        private GridView ubezpieczeniaGridView;
        private GridColumn gridColumnPojazdUbezpieczenieUbezpieczyciel;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private GridColumn gridColumnPojazdUbezpieczenieNrPolisy;
        private GridColumn gridColumnPojazdUbezpieczenieZakresUbezp;
        private GridColumn gridColumnPojazdUbezpieczenieDataOd;
        private GridColumn gridColumnPojazdUbezpieczenieDataDo;
        private GridColumn gridColumnPojazdUbezpieczenieKwota;
        private GridColumn gridColumnPojazdUbezpieczeniePrzebieg;
        private GridColumn gridColumnPojazdUbezpieczenieKomentarz;
        private GridControl przegladyGridControl;
        private GridView przegladyGridView;
        private GridColumn gridColumnPojazdPrzegladMiejsce;
        private RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private GridColumn gridColumnPojazdPrzegladOpis;
        private GridColumn gridColumnPojazdPrzegladDataBadania;
        private GridColumn gridColumnPojazdPrzegladDataDo;
        private GridColumn gridColumnPojazdPrzegladKwota;
        private GridColumn gridColumnPojazdPrzegladPrzebieg;
        private GridColumn gridColumnPojazdPrzegladKomentarz;
        private GridControl pojazdyGridControl;
        private GridView pojazdyGridView;
        /// <summary>
        /// The vehicles grid has four columns: type, name, mileage and engine type.
        /// </summary>
        private GridColumn gridColumnPojazdTyp;
        private GridColumn gridColumnPojazdNazwa;
        private GridColumn gridColumnPojazdPrzebieg;
        private GridColumn gridColumnPojazdTypSilnika;
        private XtraTabPage xtraTabPageNotatki;
        private GridControl gridControlNotatki;
        private GridView gridViewNotatki;
        private GridColumn gridColumnTrescNotatki;
        /// <summary>
        /// A rich text editor shows formatted text in a cell. It is declared right after the only
        /// column of the notes grid.
        /// </summary>
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        /// <summary>
        /// The real estate renovation and insurance pages are declared together. The insurance grid
        /// comes first in the declarations, even though the renovation page is listed first.
        /// </summary>
        private XtraTabPage xtraTabPageNieruchomosciRemonty;
        private XtraTabPage xtraTabPageNieruchomosciUbezpieczenia;
        private GridControl gridControlNieruchomosciUbezpieczenia;
        private GridView gridViewNieruchomosciUbezpieczenia;
        private GridColumn gridColumnNieruchomoscUbezpieczenieUbezpieczyciel;
        private RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private GridColumn gridColumnNieruchomoscUbezpieczenieNrPolisy;
        private GridColumn gridColumnNieruchomoscUbezpieczenieZakresUbezp;
        private GridColumn gridColumnNieruchomoscUbezpieczenieDataOd;
        private GridColumn gridColumnNieruchomoscUbezpieczenieDataDo;
        /// <summary>
        /// The real estate insurance grid has a column for days until the end (IloscDniDoKonca),
        /// which the vehicle insurance grid lacks.
        /// </summary>
        private GridColumn gridColumnNieruchomoscUbezpieczenieIloscDniDoKonca;
        private GridColumn gridColumnNieruchomoscUbezpieczenieKwota;
        private GridColumn gridColumnNieruchomoscUbezpieczenieKomentarz;
        private GridControl gridControlNieruchomosciRemonty;
        private GridView gridViewNieruchomosciRemonty;
        private GridColumn gridColumnNieruchomoscSerwisOpisRemontu;
        private RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private GridColumn gridColumnNieruchomoscSerwisWykonawca;
        private GridColumn gridColumnNieruchomoscSerwisKoszt;
        private GridColumn gridColumnNieruchomoscSerwisData;
        private GridColumn gridColumnNieruchomoscSerwisZakonczony;
        /// <summary>
        /// The renovations grid has its own check editor, declared after the completed column, and
        /// it also has next date and planned columns.
        /// </summary>
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn gridColumnNieruchomoscSerwisKolejnyData;
        private GridColumn gridColumnNieruchomoscSerwisPlanowany;
        /// <summary>
        /// A button edit whose name points to an attachment, declared at the end of the renovations
        /// fields.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEditZalacznik;
        private XtraTabPage szacowaniePrzychodowXtraTabPage;
        private GridControl szacowaniePrzychodowGridControl;
        /// <summary>
        /// The view name uses szacowane while its grid and tab page use szacowanie, so a search by
        /// one spelling misses the other.
        /// </summary>
        private GridView szacowanePrzychodyGridView;
        private GridColumn gridColumnSzacowanePrzychodyNazwaOkresu;
        private GridColumn gridColumnSzacowanePrzychodyKwota;
        private GridColumn gridColumnSzacowanePrzychodyRok;
        /// <summary>
        /// A generic view name with no prefix that would tie it to any grid.
        /// </summary>
        private GridView gridView2;
        /// <summary>
        /// The second check box, declared last, after all the tab content.
        /// </summary>
        private CheckEdit checkEditUsunZalaczniki;

        #endregion
    }
}
