/*
 * Holds the state of a dialog form built on DevExpress WinForms controls and derived from
 * BazoweOknoOKCancel. That state is a presenter reference, a read-only sequence of vWydatek
 * records, and the controls the form displays: a table layout with labels, a picture box and two
 * check editors, plus a tab control with many tab pages, grids, views, columns and in-cell
 * repository editors. Because the class is partial, every field is shared by all of its parts.
 * Implementing INotifyPropertyChanged obliges the class to expose a PropertyChanged event
 * alongside the members of its view interfaces. Each field is a reference that stays null until
 * assigned, so code that reads these fields must run after they are set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunOsobe : BazoweOknoOKCancel, IOknoUsunOsobeView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region Zmienne

        /// <summary>
        /// Not read-only, so it can be assigned or replaced at any point in the form's life. Until
        /// that happens it holds null, and any member that calls through it before assignment would
        /// throw a NullReferenceException.
        /// </summary>
        private OknoUsunOsobePrezenter prezenter;

        /// <summary>
        /// Being readonly, this reference can only be set in its initializer or a constructor, and
        /// after construction it cannot be pointed at another sequence. That guarantee covers the
        /// reference only, not the items it yields. Because the type is IEnumerable, the value may
        /// be a deferred query, so enumerating it more than once can repeat that work and may give
        /// different results if the source changes in between.
        /// </summary>
        private readonly IEnumerable<vWydatek> _wydatki;
        #endregion

        #region Kontrolki

        /// <summary>
        /// An IContainer disposes every component added to it when it is itself disposed.
        /// Non-visual components that need cleanup are released with it only if they were added to
        /// it and the container is disposed.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A TableLayoutPanel places each child control into a cell of its row and column grid. The
        /// placement comes from the cell a child is assigned to, not from the order in which these
        /// fields are declared.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl1;
        private PictureBox pictureBox1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// A DevExpress CheckEdit exposes its state through Checked, a bool value. Code that reads
        /// this box sees only true or false unless the editor is configured to allow a third,
        /// indeterminate state.
        /// </summary>
        private CheckEdit checkEditUsunDane;
        /// <summary>
        /// An XtraTabControl shows only its selected XtraTabPage at a time. Controls on the other
        /// pages remain created and keep their data while hidden, so reading a grid on an
        /// unselected page still works.
        /// </summary>
        private XtraTabControl xtraTabControl;
        private XtraTabPage wydatkiXtraTabPage;
        private XtraTabPage przychodyXtraTabPage;
        private XtraTabPage przelewyXtraTabPage;
        private XtraTabPage planowaneWydatkiXtraTabPage;
        private XtraTabPage planowanePrzychodyXtraTabPage;
        private XtraTabPage zleceniaStaleWydatkowXtraTabPage;
        private XtraTabPage zleceniaStalePrzychodowXtraTabPage;
        private XtraTabPage historiaZlecenStalychXtraTabPage;
        private XtraTabPage lokatyXtraTabPage;
        /// <summary>
        /// In DevExpress, a GridControl is the container that receives the data source. The
        /// GridView declared beside it renders that data as rows, and each GridColumn shows the
        /// field named in its FieldName property, whatever the column's variable is called.
        /// </summary>
        private GridControl zleceniaStalePrzychodowGridControl;
        private GridView zleceniaStalePrzychodowGridView;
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
        private GridColumn gridColumnZlecStalPrzychOsoba;
        private GridColumn gridColumnZlecStalPrzychKomentarz;
        private GridColumn gridColumnZlecStalPrzychMiejscePrzychodu;
        private GridColumn gridColumnZlecStalPrzychWykluczZAnaliz;
        private GridColumn gridColumnZlecStalPrzychAktualizujOszczednosc;
        private GridColumn gridColumnZlecStalPrzychWaluta;
        private GridColumn gridColumnZlecStalPrzychGrupaKatPrzych;
        /// <summary>
        /// This grid, view and column group follows the same pattern as the one above. Each
        /// column's content is determined by its FieldName and visibility settings, so renaming a
        /// field here does not change what data appears.
        /// </summary>
        private GridControl zleceniaStaleWydatkowGridControl;
        private GridView zleceniaStaleWydatkowGridView;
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
        private GridColumn gridColumnZlecStalWydOsoba;
        private GridColumn gridColumnZlecStalWydKomentarz;
        private GridColumn gridColumnZlecStalWydMiejsceWydatku;
        private GridColumn gridColumnZlecStalWydWykluczZAnaliz;
        private GridColumn gridColumnZlecStalWydAktualizujOszczednosc;
        private GridColumn gridColumnZlecStalWydWaluta;
        private GridColumn gridColumnZlecStalWydGrupaKatWyd;
        private GridColumn gridColumnZlecStalWydSplacanyDlug;
        /// <summary>
        /// Columns declared with numbered suffixes, such as T1 to T5 and L1 to L5, are separate
        /// GridColumn objects. Each is bound independently through its own FieldName, so adding or
        /// removing one does not shift the others.
        /// </summary>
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
        /// A GridView only displays the rows its GridControl's data source provides. If that source
        /// is null or empty, the view shows no rows rather than failing.
        /// </summary>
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
        private GridControl planowaneWydatkiGridControl;
        private GridView planowaneWydatkiGridView;
        /// <summary>
        /// These numbered columns bind to data only through their FieldName settings. Their numbers
        /// say nothing about column order on screen, which is governed by each column's
        /// VisibleIndex.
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
        /// A RepositoryItemImageComboBox is an editor template that shows an image and caption for
        /// each value listed in its Items collection. A cell value that matches no item shows no
        /// image from that list. One repository item can serve as the in-place editor for several
        /// columns at once.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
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
        /// This image combo box repository item works the same way. Changing its Items affects
        /// every column that uses it as a ColumnEdit.
        /// </summary>
        private RepositoryItemImageComboBox rodzajPlanowanejPlatnosciRepositoryItemImageComboBox;
        private GridControl historiaPrzelewowOszczednosciGridControl;
        private GridView historiaPrzelewowOszczednosciGridView;
        private GridColumn osobaHistPrzelewowGridColumn;
        private GridColumn oszczZhistPrzelewowGridColumn;
        private GridColumn oszczNaHistPrzelewowGridColumn;
        private GridColumn kwotaHistPrzelewowGridColumn;
        private GridColumn mnoznikHistPrzelewowGridColumn;
        private GridColumn dataPrzelewuHistPrzelewowGridColumn;
        private GridColumn komentarzHistPrzelewowGridColumn;
        private GridColumn walutaZHistPrzelewowGridColumn;
        private GridColumn walutaNaHistPrzelewowGridColumn;
        /// <summary>
        /// Declaring a tab page after the grids has no effect on the order of pages on screen. That
        /// order comes from the tab control's TabPages collection.
        /// </summary>
        private XtraTabPage historiaOperacjiXtraTabPage;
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
        private GridControl historiaOperacjiGridControl;
        private GridView historiaOperacjiGridView;
        private GridColumn gridColumnHistOpTypOperacji;
        /// <summary>
        /// This editor maps stored values to images and captions through its Items list. Only
        /// values present in that list get a matching image in the cell.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBoxHistoriaOperacjiTypOperacji;
        private GridColumn gridColumnHistOpOpis;
        /// <summary>
        /// A RepositoryItemTextEdit is a single-line text editor template for grid cells.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumnHistOpOszczednosc;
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
        private XtraTabPage wydarzeniaXtraTabPage;
        private GridControl wydarzeniaGridControl;
        private GridView wydarzeniaGridView;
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
        /// A RepositoryItemButtonEdit is a text editor with one or more buttons. Clicks on those
        /// buttons raise its ButtonClick event, which a handler must be attached to before the
        /// buttons do anything.
        /// </summary>
        private RepositoryItemButtonEdit zalacznikDoParagonuRepositoryItemButtonEdit;
        private GridColumn gridColumnParagonWydatek;
        private RepositoryItemButtonEdit wydatekDlaParagonuRepositoryItemButtonEdit;
        /// <summary>
        /// This image combo box is another shared editor template. Its behaviour depends entirely
        /// on its Items list and the columns that reference it.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemButtonEdit paragonPustyRepositoryItemButtonEdit;
        private XtraTabPage zleceniaStalePrzelewowXtraTabPage;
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
        /// These columns are declared apart from the T1 to T5 and L1 to L5 columns above, but
        /// declaration position has no effect on grid layout. Only each column's own settings
        /// decide where and whether it appears.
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
        private ucIkonyHistoriiOperacji imageCollection10x10;
        private XtraTabPage aktywaXtraTabPage;
        private GridControl gridControlAktywa;
        private GridView gridViewAktywa;
        private GridColumn gridColumnAktywoOsoba;
        private GridColumn gridColumnNazwaAktywa;
        private GridColumn gridColumnAktywoKwota;
        private GridColumn gridColumnAktywoWaluta;
        private GridColumn gridColumnAktywoKwotaLiczbowo;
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
        private GridControl gridControNieruchomosci;
        private GridView gridViewNieruchomosci;
        private GridColumn gridColumnNazwa;
        private GridColumn gridColumnAdres;
        /// <summary>
        /// A RepositoryItemMemoEdit edits multi-line text in a cell. Text containing line breaks
        /// stays whole instead of being cut at the first break.
        /// </summary>
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumnPokazujWAktywach;
        private GridColumn gridColumnWartosc;
        private GridColumn gridColumnKomentarz;
        private GridColumn gridColumnOsoba;
        private XtraTabPage inwentarzXtraTabPage;
        private XtraTabPage xtraTabPageOdczytyLicznikow;
        private GridControl gridControlInwentaryzacja;
        private GridView gridViewInwentaryzacja;
        private GridColumn gridColumnInwNieruchomosc;
        private GridColumn gridColumnInwNazwa;
        private GridColumn gridColumnInwGrupa;
        private GridColumn gridColumnInwKwota;
        private GridColumn gridColumnInwDataZakupu;
        private GridColumn gridColumnInwKoniecGwarancji;
        private GridColumn gridColumnInwKomentarz;
        private GridColumn gridColumnInwUtworzyl;
        private GridColumn gridColumnInwDataUtworzenia;
        /// <summary>
        /// A RepositoryItemPictureEdit displays image data held in a cell value.
        /// </summary>
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        /// <summary>
        /// A LayoutView shows each record as a card instead of a table row. A GridControl can hold
        /// several views and displays whichever one is its MainView, so a grid view and a layout
        /// view can share the same data source.
        /// </summary>
        private LayoutView layoutViewInwentaryzacja;
        /// <summary>
        /// In a LayoutView, each LayoutViewColumn binds a data field. The LayoutViewField paired
        /// with it decides where that value is placed on the card.
        /// </summary>
        private LayoutViewColumn layoutViewColumnInwNazwaGrupy;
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
        /// The LayoutViewCard is the template every record's card is drawn from. Changing it
        /// changes the layout of all cards in the view at once.
        /// </summary>
        private LayoutViewCard layoutViewCard1;
        private GridControl gridControlWskazaniaLicznikow;
        private GridView gridViewWskazaniaLicznikow;
        private GridColumn gridColumnOdczytyNieruchomosc;
        private GridColumn gridColumnOdczytyTypLicznika;
        /// <summary>
        /// This image combo box translates stored values into an image and caption, so it only
        /// gives a matching image for values listed in its Items collection.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBoxTypyLicznikow;
        private GridColumn gridColumnOdczytyOdczyt;
        private GridColumn gridColumnOdczytyOdczytLiczba;
        private GridColumn gridColumnOdczytyDataOdczytu;
        private GridColumn gridColumnOdczytyNumerLicznika;
        private GridColumn gridColumnOdczytyTaryfa;
        private GridColumn gridColumnOdczytyKomentarz;
        private GridColumn gridColumnOdczytyOsoba;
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
        private XtraTabPage xtraTabPagePojazdy;
        private XtraTabPage xtraTabPagePojazdyTankowania;
        private XtraTabPage xtraTabPagePojazdySerwisy;
        private XtraTabPage xtraTabPagePojazdyUbezpieczenia;
        private XtraTabPage xtraTabPagePojazdyPrzeglady;
        private GridControl tankowaniaGridControl;
        private GridView tankowaniaGridView;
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
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private GridColumn gridColumnPojazdSerwisMiejsceNaprawy;
        private GridColumn gridColumnPojazdSerwisKoszt;
        private GridColumn gridColumnPojazdSerwisPrzebieg;
        private GridColumn gridColumnPojazdSerwisData;
        private GridColumn gridColumnPojazdSerwisZakonczony;
        /// <summary>
        /// A RepositoryItemCheckEdit shows a cell value as a check box. A bool field maps directly
        /// onto its checked and unchecked states.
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
        private GridColumn gridColumnPojazdTyp;
        private GridColumn gridColumnPojazdNazwa;
        private GridColumn gridColumnPojazdPrzebieg;
        private GridColumn gridColumnPojazdTypSilnika;
        private XtraTabPage xtraTabPageNotatki;
        private GridControl gridControlNotatki;
        private GridView gridViewNotatki;
        private GridColumn gridColumnTrescNotatki;
        /// <summary>
        /// A RepositoryItemRichTextEdit displays formatted text held in a cell rather than plain
        /// characters.
        /// </summary>
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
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
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn gridColumnNieruchomoscSerwisKolejnyData;
        private GridColumn gridColumnNieruchomoscSerwisPlanowany;
        /// <summary>
        /// This button editor follows the same ButtonClick rule as the other
        /// RepositoryItemButtonEdit fields: its buttons act only through handlers attached to that
        /// event.
        /// </summary>
        private RepositoryItemButtonEdit repositoryItemButtonEditZalacznik;
        /// <summary>
        /// A second CheckEdit, separate from the one declared near the top. Each box holds its own
        /// Checked value, so reading one tells nothing about the other.
        /// </summary>
        private CheckEdit checkEditUsunZalaczniki;

        #endregion
    }
}
