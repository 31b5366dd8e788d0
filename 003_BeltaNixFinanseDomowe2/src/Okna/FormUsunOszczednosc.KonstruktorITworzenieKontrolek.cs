/*
 * Builds a confirmation dialog for deleting a savings entry. It shows a warning, a tab control of
 * read-only grids listing the linked records, and two check editors that set how linked data and
 * attachment files are handled. The two handlers keep those editors in opposite states.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
  public partial class FormUsunOszczednosc : BazoweOknoOKCancel,
    DralaVel.FinanseDomowe2.MVP.Views.IOknoUsunOszczednoscView,
    DralaVel.FinanseDomowe2.MVP.Views.IView,
    System.ComponentModel.INotifyPropertyChanged,
    DralaVel.FinanseDomowe2.MVP.Views._Wspolne.IUsuniecieDanychZawierajacychZalaczniki
  {
    public FormUsunOszczednosc()
    {
      // Every control is null until this runs, and both handlers dereference the check editors.
      InitializeComponent();
    }

    #region IUsuniecieDanychZawierajacychZalaczniki

    void DoKosza_CheckedChanged(object sender, EventArgs e)
    {
      // Events raised by anything other than a CheckEdit are ignored.
      if (sender is CheckEdit)
      {
        CheckEdit ceTemp = sender as CheckEdit;
        // Unchecking resets the choice: the data-deletion radio is selected and attachment files
        // stay out of the recycle bin.
        if (ceTemp.Checked == false)
        {
          checkEditUsunDane.Checked = true;
          checkEditUsunZalaczniki.Checked = false;
        }
      }
    }


    void UsunDaneBezpowrotnie_CheckedChanged(object sender, EventArgs e)
    {
      if (sender is CheckEdit)
      {
        CheckEdit ceTemp = sender as CheckEdit;
        // Checking does the reverse: the data-deletion radio is cleared and attachment files go to
        // the recycle bin.
        if (ceTemp.Checked == true)
        {
          checkEditUsunDane.Checked = false;
          checkEditUsunZalaczniki.Checked = true;
        }
      }
    }

    #endregion IUsuniecieDanychZawierajacychZalaczniki


    /// <summary>
    /// Controls are created first, then initialisation and layout are suspended so property setup
    /// triggers no intermediate layout. The remaining setup continues in the later part methods.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunOszczednosc));
      tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      checkEditUsunZalaczniki = new DevExpress.XtraEditors.CheckEdit();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      pictureBox1 = new System.Windows.Forms.PictureBox();
      labelControl2 = new DevExpress.XtraEditors.LabelControl();
      labelControl3 = new DevExpress.XtraEditors.LabelControl();
      checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
      xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
      wydatkiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
      wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydMiejsceWyd = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydNazwaKategoriaDlugow = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydKategoriaWydatkowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
      przychodyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      przychodyGridControl = new DevExpress.XtraGrid.GridControl();
      przychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychTytulPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychKto = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychKoment = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychMiejscePrzych = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychKategoriaPrzychodowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychT1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychT2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychT3 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychT4 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychT5 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychT6 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychT7 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychT8 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychL1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychL2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychL3 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychL4 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychL5 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychL6 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychL7 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychL8 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnPrzychTagi = new DevExpress.XtraGrid.Columns.GridColumn();
      przelewyWychodzaceXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      przelewyWychodzaceGridControl = new DevExpress.XtraGrid.GridControl();
      przelewyWychodzaceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      oszczZhistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      oszczNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      kwotaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      mnoznikHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      dataPrzelewuHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      komentarzHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      walutaZHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      walutaNaHistPrzelewowGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      przelewyPrzychodzaceXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      przelewyPrzychodzaceGridControl = new DevExpress.XtraGrid.GridControl();
      przelewyPrzychodzaceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
      planowaneWydatkiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      planowaneWydatkiGridControl = new DevExpress.XtraGrid.GridControl();
      planowaneWydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      oszczednoscPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      nazwaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      kategoriaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      kwotaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      dataPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      komentarzPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      walutaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      grupaKategoriiPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      wykonanyPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      rodzajPlanowanejPlatnosciRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      planowanePrzychodyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      planowanePrzychodyGridControl = new DevExpress.XtraGrid.GridControl();
      planowanePrzychodyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      zleceniaStaleWydatkowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      zleceniaStaleWydatkowGridControl = new DevExpress.XtraGrid.GridControl();
      zleceniaStaleWydatkowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnZlecStalWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydMiejsceWydatku = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydGrupaKatWyd = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalWydSplacanyDlug = new DevExpress.XtraGrid.Columns.GridColumn();
      zleceniaStalePrzychodowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      zleceniaStalePrzychodowGridControl = new DevExpress.XtraGrid.GridControl();
      zleceniaStalePrzychodowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnZlecStalPrzychWplaconoNa = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychTytulPrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychMiejscePrzychodu = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnZlecStalPrzychGrupaKatPrzych = new DevExpress.XtraGrid.Columns.GridColumn();
      zleceniaStalePrzelewowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      zlecStalPrzelOszczGridControl = new DevExpress.XtraGrid.GridControl();
      zlecStalPrzelOszczGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      zlecStalePrzelNazwaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelOszczZGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelOszczNaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelKwotaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelMnoznikGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelCzestotliwoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelDataDodaniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelKoniecZleceniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelDataZakonczeniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelIloscPowtorzenGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelAktywneGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelIloscDniDoWykonaniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelIloscWykonanGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelOsobaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelKomentarzGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelWalutaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelWalutaNaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      zlecStalePrzelDataWykonaniaNastepnegoZleceniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
      historiaZlecenStalychXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      historiaZlecenStalychGridControl = new DevExpress.XtraGrid.GridControl();
      historiaZlecenStalychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnHZSoszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZStyp = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemImageComboBoxHZStypZlecStalego = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      gridColumnHZSnzwaZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSkwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSdataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSosoba = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSwaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSgrupaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSmiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHZSdlug = new DevExpress.XtraGrid.Columns.GridColumn();
      historiaOperacjiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      historiaOperacjiGridControl = new DevExpress.XtraGrid.GridControl();
      historiaOperacjiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnHistOpOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHistOpTypOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemImageComboBoxHistoriaOperacjiTypOperacji = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      imageCollection10x10 = new BeltaNix.FinanseDomowe2.Kontrolki.ucIkonyHistoriiOperacji(components);
      gridColumnHistOpOpis = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      gridColumnHistOpKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHistOpSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHistOpData = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHistOpOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHistOpWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      lokatyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      lokatyGridControl = new DevExpress.XtraGrid.GridControl();
      lokatyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnLokataOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataDataRozpoczecia = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataOkresLokaty = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataHarmonogram = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataSzacowanaDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataSzacowanyZysk = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataHarmBank = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataHarmOproc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataZakonczona = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnLokataAktywna = new DevExpress.XtraGrid.Columns.GridColumn();
      korektyXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      korektyGridControl = new DevExpress.XtraGrid.GridControl();
      korektyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnKorektaOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnKorektaKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnKorektaData = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnKorektaOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnKorektaKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      wierzytelnosciXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      gridControlWierzytelnosci = new DevExpress.XtraGrid.GridControl();
      gridViewWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnWierzytelnoscKomuPoz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWierzytelnoscKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWierzytelnoscDataPozyczenia = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWierzytelnoscDataOddania = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWierzytelnoscKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWierzytelnoscOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnWierzytelnoscOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      wierzytelnosciHistoriaSplatXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
      gridControlHistoriaSplatWierzytelnosci = new DevExpress.XtraGrid.GridControl();
      gridViewHistoriaSplatWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumnHSWid = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHSWKomuPozyczono = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHSWKwotaZwrocona = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHSWDataZwrotu = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHSWOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHSWKwotaPozyczona = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumnHSWKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)group_Zawartosc).BeginInit();
      group_Zawartosc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)pan_DolnePrzyciski).BeginInit();
      pan_DolnePrzyciski.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
      tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)checkEditUsunZalaczniki.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditUsunDane.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)xtraTabControl).BeginInit();
      xtraTabControl.SuspendLayout();
      wydatkiXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)wydatkiGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)wydatkiGridView).BeginInit();
      przychodyXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)przychodyGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)przychodyGridView).BeginInit();
      przelewyWychodzaceXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)przelewyWychodzaceGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)przelewyWychodzaceGridView).BeginInit();
      przelewyPrzychodzaceXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)przelewyPrzychodzaceGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)przelewyPrzychodzaceGridView).BeginInit();
      planowaneWydatkiXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)planowaneWydatkiGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)planowaneWydatkiGridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)rodzajPlanowanejPlatnosciRepositoryItemImageComboBox).BeginInit();
      planowanePrzychodyXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)planowanePrzychodyGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)planowanePrzychodyGridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
      zleceniaStaleWydatkowXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)zleceniaStaleWydatkowGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)zleceniaStaleWydatkowGridView).BeginInit();
      zleceniaStalePrzychodowXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)zleceniaStalePrzychodowGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)zleceniaStalePrzychodowGridView).BeginInit();
      zleceniaStalePrzelewowXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)zlecStalPrzelOszczGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)zlecStalPrzelOszczGridView).BeginInit();
      historiaZlecenStalychXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)historiaZlecenStalychGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)historiaZlecenStalychGridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxHZStypZlecStalego).BeginInit();
      historiaOperacjiXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)historiaOperacjiGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)historiaOperacjiGridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxHistoriaOperacjiTypOperacji).BeginInit();
      ((System.ComponentModel.ISupportInitialize)imageCollection10x10).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).BeginInit();
      lokatyXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)lokatyGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lokatyGridView).BeginInit();
      korektyXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)korektyGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)korektyGridView).BeginInit();
      wierzytelnosciXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)gridControlWierzytelnosci).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridViewWierzytelnosci).BeginInit();
      wierzytelnosciHistoriaSplatXtraTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)gridControlHistoriaSplatWierzytelnosci).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridViewHistoriaSplatWierzytelnosci).BeginInit();
      SuspendLayout();
      // 
      // btn_Cancel
      // 
      btn_Cancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_Cancel.ImageOptions.Image");
      btn_Cancel.Location = new System.Drawing.Point(506, 10);
      btn_Cancel.Size = new System.Drawing.Size(85, 29);
      // 
      // group_Zawartosc
      // 
      group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
      group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
      group_Zawartosc.AppearanceCaption.Options.UseFont = true;
      group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.piggy_bank_del_32x32;
      group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
      group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
      group_Zawartosc.Controls.Add(tableLayoutPanel1);
      group_Zawartosc.Size = new System.Drawing.Size(744, 412);
      group_Zawartosc.Text = "Potwierdź usunięcie wybranej oszczędności";
      // 
      // pan_DolnePrzyciski
      // 
      pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
      pan_DolnePrzyciski.Size = new System.Drawing.Size(744, 49);
      // 
      // btn_OK
      // 
      btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
      btn_OK.Appearance.Options.UseFont = true;
      btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
      btn_OK.AppearanceDisabled.Options.UseFont = true;
      btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
      btn_OK.AppearanceHovered.Options.UseFont = true;
      btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
      btn_OK.AppearancePressed.Options.UseFont = true;
      btn_OK.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_OK.ImageOptions.Image");
      btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      btn_OK.ImageOptions.ImageToTextIndent = 10;
      btn_OK.Location = new System.Drawing.Point(609, 10);
      btn_OK.Size = new System.Drawing.Size(85, 29);
      // 
      // tableLayoutPanel1
      // 
      tableLayoutPanel1.ColumnCount = 3;
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tableLayoutPanel1.Controls.Add(checkEditUsunZalaczniki, 2, 6);
      tableLayoutPanel1.Controls.Add(labelControl1, 1, 1);
      tableLayoutPanel1.Controls.Add(pictureBox1, 0, 1);
      tableLayoutPanel1.Controls.Add(labelControl2, 1, 3);
      tableLayoutPanel1.Controls.Add(labelControl3, 1, 5);
      tableLayoutPanel1.Controls.Add(checkEditUsunDane, 1, 6);
      tableLayoutPanel1.Controls.Add(xtraTabControl, 1, 4);
      tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 7;
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      tableLayoutPanel1.Size = new System.Drawing.Size(740, 367);
      tableLayoutPanel1.TabIndex = 0;
      // 
      // checkEditUsunZalaczniki
      // 
      checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
      checkEditUsunZalaczniki.Location = new System.Drawing.Point(566, 345);
      checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
      checkEditUsunZalaczniki.Properties.AutoWidth = true;
      checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
      checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
      checkEditUsunZalaczniki.TabIndex = 9;
      // 
      // labelControl1
      // 
      labelControl1.AllowHtmlString = true;
      labelControl1.Appearance.Options.UseTextOptions = true;
      labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      tableLayoutPanel1.SetColumnSpan(labelControl1, 2);
      labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
      labelControl1.Location = new System.Drawing.Point(68, 13);
      labelControl1.Name = "labelControl1";
      labelControl1.Size = new System.Drawing.Size(247, 26);
      labelControl1.TabIndex = 0;
      labelControl1.Text = "Czy na pewno chcesz usunąć oszczędność <b>nazwa</b>?<br>Operacja jest nieodwracalna.";
      // 
      // pictureBox1
      // 
      pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
      pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
      pictureBox1.Location = new System.Drawing.Point(30, 10);
      pictureBox1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
      pictureBox1.Name = "pictureBox1";
      pictureBox1.Size = new System.Drawing.Size(32, 32);
      pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      pictureBox1.TabIndex = 1;
      pictureBox1.TabStop = false;
      // 
      // labelControl2
      // 
      labelControl2.AllowHtmlString = true;
      tableLayoutPanel1.SetColumnSpan(labelControl2, 2);
      labelControl2.Location = new System.Drawing.Point(68, 58);
      labelControl2.Name = "labelControl2";
      labelControl2.Size = new System.Drawing.Size(305, 13);
      labelControl2.TabIndex = 1;
      labelControl2.Text = "<b>Poniższe dane powiązane są z usuwaną oszczędnością</b>";
      // 
      // labelControl3
      // 
      tableLayoutPanel1.SetColumnSpan(labelControl3, 2);
      labelControl3.Location = new System.Drawing.Point(68, 326);
      labelControl3.Name = "labelControl3";
      labelControl3.Size = new System.Drawing.Size(204, 13);
      labelControl3.TabIndex = 3;
      labelControl3.Text = "Dane powiązane z usuwaną oszczędnością";
      // 
      // checkEditUsunDane
      // 
      checkEditUsunDane.EditValue = true;
      checkEditUsunDane.Location = new System.Drawing.Point(68, 345);
      checkEditUsunDane.Name = "checkEditUsunDane";
      checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      checkEditUsunDane.Properties.AutoWidth = true;
      checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
      checkEditUsunDane.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      checkEditUsunDane.Properties.RadioGroupIndex = 0;
      checkEditUsunDane.Size = new System.Drawing.Size(125, 19);
      checkEditUsunDane.TabIndex = 4;
      // 
      // xtraTabControl
      // 
      tableLayoutPanel1.SetColumnSpan(xtraTabControl, 2);
      xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      xtraTabControl.Location = new System.Drawing.Point(68, 77);
      xtraTabControl.Name = "xtraTabControl";
      xtraTabControl.SelectedTabPage = wydatkiXtraTabPage;
      xtraTabControl.Size = new System.Drawing.Size(669, 243);
      xtraTabControl.TabIndex = 2;
      xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        wydatkiXtraTabPage,
        przychodyXtraTabPage,
        przelewyWychodzaceXtraTabPage,
        przelewyPrzychodzaceXtraTabPage,
        planowaneWydatkiXtraTabPage,
        planowanePrzychodyXtraTabPage,
        zleceniaStaleWydatkowXtraTabPage,
        zleceniaStalePrzychodowXtraTabPage,
        zleceniaStalePrzelewowXtraTabPage,
        historiaZlecenStalychXtraTabPage,
        historiaOperacjiXtraTabPage,
        lokatyXtraTabPage,
        korektyXtraTabPage,
        wierzytelnosciXtraTabPage,
        wierzytelnosciHistoriaSplatXtraTabPage});
      // 
      // wydatkiXtraTabPage
      // 
      wydatkiXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
      wydatkiXtraTabPage.Appearance.Header.Options.UseBackColor = true;
      wydatkiXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
      wydatkiXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
      wydatkiXtraTabPage.Controls.Add(wydatkiGridControl);
      wydatkiXtraTabPage.Name = "wydatkiXtraTabPage";
      wydatkiXtraTabPage.Size = new System.Drawing.Size(663, 215);
      wydatkiXtraTabPage.Text = "Wydatki";
      // 
      // wydatkiGridControl
      // 
      wydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
      wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      wydatkiGridControl.Location = new System.Drawing.Point(0, 0);
      wydatkiGridControl.MainView = wydatkiGridView;
      wydatkiGridControl.Name = "wydatkiGridControl";
      wydatkiGridControl.ShowOnlyPredefinedDetails = true;
      wydatkiGridControl.Size = new System.Drawing.Size(663, 215);
      wydatkiGridControl.TabIndex = 2;
      wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        wydatkiGridView});
      // 
      // wydatkiGridView
      // 
      wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        gridColumnWydCzymZaplacono,
        gridColumnWydNaCo,
        gridColumnWydKwota,
        gridColumnWydKiedy,
        gridColumnWydKto,
        gridColumnWydKoment,
        gridColumnWydZalacznik,
        gridColumnWydWaluta,
        gridColumnWydWykluczZAnaliz,
        gridColumnWydNrTransakcji,
        gridColumnWydAktualizujAutomatycznieOszczednosc,
        gridColumnWydMiejsceWyd,
        gridColumnWydNazwaKategoriaDlugow,
        gridColumnWydKategoriaWydatkowNazwaGrupy,
        gridColumnWydT1,
        gridColumnWydT2,
        gridColumnWydT3,
        gridColumnWydT4,
        gridColumnWydT5,
        gridColumnWydT6,
        gridColumnWydT7,
        gridColumnWydT8,
        gridColumnWydL1,
        gridColumnWydL2,
        gridColumnWydL3,
        gridColumnWydL4,
        gridColumnWydL5,
        gridColumnWydL6,
        gridColumnWydL7,
        gridColumnWydL8,
        gridColumnWydTagi});
      wydatkiGridView.GridControl = wydatkiGridControl;
      wydatkiGridView.Name = "wydatkiGridView";
      wydatkiGridView.OptionsView.ColumnAutoWidth = false;
      wydatkiGridView.OptionsView.ShowGroupPanel = false;
      wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(wydatkiGridView_CustomColumnSort);
      // 
      // gridColumnWydCzymZaplacono
      // 
      gridColumnWydCzymZaplacono.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
      gridColumnWydCzymZaplacono.AppearanceCell.Options.UseFont = true;
      gridColumnWydCzymZaplacono.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
      gridColumnWydCzymZaplacono.AppearanceHeader.Options.UseFont = true;
      gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
      gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
      gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
      gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
      gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
      gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydCzymZaplacono.Visible = true;
      gridColumnWydCzymZaplacono.VisibleIndex = 0;
      // 
      // gridColumnWydNaCo
      // 
      gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
      gridColumnWydNaCo.FieldName = "NazwaKategorii";
      gridColumnWydNaCo.Name = "gridColumnWydNaCo";
      gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
      gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
      gridColumnWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
      gridColumnWydNaCo.Visible = true;
      gridColumnWydNaCo.VisibleIndex = 1;
      // 
      // gridColumnWydKwota
      // 
      gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
      gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      gridColumnWydKwota.Caption = "Kwota";
      gridColumnWydKwota.FieldName = "KwotaWyswietlana";
      gridColumnWydKwota.Name = "gridColumnWydKwota";
      gridColumnWydKwota.OptionsColumn.AllowEdit = false;
      gridColumnWydKwota.OptionsColumn.ReadOnly = true;
      gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
      gridColumnWydKwota.Visible = true;
      gridColumnWydKwota.VisibleIndex = 2;
      // 
      // gridColumnWydKiedy
      // 
      gridColumnWydKiedy.Caption = "Kiedy";
      gridColumnWydKiedy.FieldName = "DataDodania";
      gridColumnWydKiedy.Name = "gridColumnWydKiedy";
      gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
      gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
      gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
      gridColumnWydKiedy.Visible = true;
      gridColumnWydKiedy.VisibleIndex = 3;
      // 
      // gridColumnWydKto
      // 
      gridColumnWydKto.Caption = "Kto";
      gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
      gridColumnWydKto.Name = "gridColumnWydKto";
      gridColumnWydKto.OptionsColumn.AllowEdit = false;
      gridColumnWydKto.OptionsColumn.ReadOnly = true;
      gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydKto.Visible = true;
      gridColumnWydKto.VisibleIndex = 4;
      // 
      // gridColumnWydKoment
      // 
      gridColumnWydKoment.Caption = "Komentarz";
      gridColumnWydKoment.FieldName = "Komentarz";
      gridColumnWydKoment.Name = "gridColumnWydKoment";
      gridColumnWydKoment.OptionsColumn.AllowEdit = false;
      gridColumnWydKoment.OptionsColumn.ReadOnly = true;
      gridColumnWydKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      gridColumnWydKoment.Visible = true;
      gridColumnWydKoment.VisibleIndex = 5;
      // 
      // gridColumnWydZalacznik
      // 
      gridColumnWydZalacznik.Caption = "Załącznik";
      gridColumnWydZalacznik.FieldName = "Zalacznik";
      gridColumnWydZalacznik.Name = "gridColumnWydZalacznik";
      gridColumnWydZalacznik.OptionsColumn.AllowEdit = false;
      gridColumnWydZalacznik.OptionsColumn.ReadOnly = true;
      gridColumnWydZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnWydWaluta
      // 
      gridColumnWydWaluta.Caption = "Waluta";
      gridColumnWydWaluta.FieldName = "WalutaSkrot";
      gridColumnWydWaluta.Name = "gridColumnWydWaluta";
      gridColumnWydWaluta.OptionsColumn.AllowEdit = false;
      gridColumnWydWaluta.OptionsColumn.ReadOnly = true;
      gridColumnWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydWykluczZAnaliz
      // 
      gridColumnWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
      gridColumnWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
      gridColumnWydWykluczZAnaliz.Name = "gridColumnWydWykluczZAnaliz";
      gridColumnWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
      gridColumnWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
      gridColumnWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydNrTransakcji
      // 
      gridColumnWydNrTransakcji.Caption = "Numer transakcji";
      gridColumnWydNrTransakcji.FieldName = "NumerTransakcji";
      gridColumnWydNrTransakcji.Name = "gridColumnWydNrTransakcji";
      gridColumnWydNrTransakcji.OptionsColumn.AllowEdit = false;
      gridColumnWydNrTransakcji.OptionsColumn.ReadOnly = true;
      gridColumnWydNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnWydAktualizujAutomatycznieOszczednosc
      // 
      gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = "Aktualizuj źródło finansowania";
      gridColumnWydAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
      gridColumnWydAktualizujAutomatycznieOszczednosc.Name = "gridColumnWydAktualizujAutomatycznieOszczednosc";
      gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
      gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
      gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydMiejsceWyd
      // 
      gridColumnWydMiejsceWyd.Caption = "Miejsce wydatku";
      gridColumnWydMiejsceWyd.FieldName = "NazwaMiejscaWydatku";
      gridColumnWydMiejsceWyd.Name = "gridColumnWydMiejsceWyd";
      gridColumnWydMiejsceWyd.OptionsColumn.AllowEdit = false;
      gridColumnWydMiejsceWyd.OptionsColumn.ReadOnly = true;
      gridColumnWydMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnWydNazwaKategoriaDlugow
      // 
      gridColumnWydNazwaKategoriaDlugow.Caption = "Spłacany dług";
      gridColumnWydNazwaKategoriaDlugow.FieldName = "NazwaDlugu";
      gridColumnWydNazwaKategoriaDlugow.Name = "gridColumnWydNazwaKategoriaDlugow";
      gridColumnWydNazwaKategoriaDlugow.OptionsColumn.AllowEdit = false;
      gridColumnWydNazwaKategoriaDlugow.OptionsColumn.ReadOnly = true;
      gridColumnWydNazwaKategoriaDlugow.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydNazwaKategoriaDlugow.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnWydKategoriaWydatkowNazwaGrupy
      // 
      gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = "Kategoria";
      gridColumnWydKategoriaWydatkowNazwaGrupy.FieldName = "KategoriaWydatkowNazwaGrupy";
      gridColumnWydKategoriaWydatkowNazwaGrupy.Name = "gridColumnWydKategoriaWydatkowNazwaGrupy";
      gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.AllowEdit = false;
      gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.ReadOnly = true;
      gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
      // 
      // gridColumnWydT1
      // 
      gridColumnWydT1.Caption = "Tekst1";
      gridColumnWydT1.FieldName = "KolumnaString1";
      gridColumnWydT1.Name = "gridColumnWydT1";
      gridColumnWydT1.OptionsColumn.AllowEdit = false;
      gridColumnWydT1.OptionsColumn.ReadOnly = true;
      gridColumnWydT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydT2
      // 
      gridColumnWydT2.Caption = "Tekst2";
      gridColumnWydT2.FieldName = "KolumnaString2";
      gridColumnWydT2.Name = "gridColumnWydT2";
      gridColumnWydT2.OptionsColumn.AllowEdit = false;
      gridColumnWydT2.OptionsColumn.ReadOnly = true;
      gridColumnWydT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydT3
      // 
      gridColumnWydT3.Caption = "Tekst3";
      gridColumnWydT3.FieldName = "KolumnaString3";
      gridColumnWydT3.Name = "gridColumnWydT3";
      gridColumnWydT3.OptionsColumn.AllowEdit = false;
      gridColumnWydT3.OptionsColumn.ReadOnly = true;
      gridColumnWydT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydT4
      // 
      gridColumnWydT4.Caption = "Tekst4";
      gridColumnWydT4.FieldName = "KolumnaString4";
      gridColumnWydT4.Name = "gridColumnWydT4";
      gridColumnWydT4.OptionsColumn.AllowEdit = false;
      gridColumnWydT4.OptionsColumn.ReadOnly = true;
      gridColumnWydT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydT5
      // 
      gridColumnWydT5.Caption = "Tekst5";
      gridColumnWydT5.FieldName = "KolumnaString5";
      gridColumnWydT5.Name = "gridColumnWydT5";
      gridColumnWydT5.OptionsColumn.AllowEdit = false;
      gridColumnWydT5.OptionsColumn.ReadOnly = true;
      gridColumnWydT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydT6
      // 
      gridColumnWydT6.Caption = "Tekst6";
      gridColumnWydT6.FieldName = "KolumnaString6";
      gridColumnWydT6.Name = "gridColumnWydT6";
      gridColumnWydT6.OptionsColumn.AllowEdit = false;
      gridColumnWydT6.OptionsColumn.ReadOnly = true;
      gridColumnWydT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydT7
      // 
      gridColumnWydT7.Caption = "Tekst7";
      gridColumnWydT7.FieldName = "KolumnaString7";
      gridColumnWydT7.Name = "gridColumnWydT7";
      gridColumnWydT7.OptionsColumn.AllowEdit = false;
      gridColumnWydT7.OptionsColumn.ReadOnly = true;
      gridColumnWydT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydT8
      // 
      gridColumnWydT8.Caption = "Tekst8";
      gridColumnWydT8.FieldName = "KolumnaString8";
      gridColumnWydT8.Name = "gridColumnWydT8";
      gridColumnWydT8.OptionsColumn.AllowEdit = false;
      gridColumnWydT8.OptionsColumn.ReadOnly = true;
      gridColumnWydT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydL1
      // 
      gridColumnWydL1.Caption = "Liczba1";
      gridColumnWydL1.FieldName = "KolumnaFloat1";
      gridColumnWydL1.Name = "gridColumnWydL1";
      gridColumnWydL1.OptionsColumn.AllowEdit = false;
      gridColumnWydL1.OptionsColumn.ReadOnly = true;
      gridColumnWydL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydL2
      // 
      gridColumnWydL2.Caption = "Liczba2";
      gridColumnWydL2.FieldName = "KolumnaFloat2";
      gridColumnWydL2.Name = "gridColumnWydL2";
      gridColumnWydL2.OptionsColumn.AllowEdit = false;
      gridColumnWydL2.OptionsColumn.ReadOnly = true;
      gridColumnWydL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydL3
      // 
      gridColumnWydL3.Caption = "Liczba3";
      gridColumnWydL3.FieldName = "KolumnaFloat3";
      gridColumnWydL3.Name = "gridColumnWydL3";
      gridColumnWydL3.OptionsColumn.AllowEdit = false;
      gridColumnWydL3.OptionsColumn.ReadOnly = true;
      gridColumnWydL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydL4
      // 
      gridColumnWydL4.Caption = "Liczba4";
      gridColumnWydL4.FieldName = "KolumnaFloat4";
      gridColumnWydL4.Name = "gridColumnWydL4";
      gridColumnWydL4.OptionsColumn.AllowEdit = false;
      gridColumnWydL4.OptionsColumn.ReadOnly = true;
      gridColumnWydL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      // 
      // gridColumnWydL5
      // 
      gridColumnWydL5.Caption = "Liczba5";
      gridColumnWydL5.FieldName = "KolumnaFloat5";
      gridColumnWydL5.Name = "gridColumnWydL5";
      gridColumnWydL5.OptionsColumn.AllowEdit = false;
      InitializeComponentPart2();
      InitializeComponentPart3();
      InitializeComponentPart4();
      InitializeComponentPart5();
    }
  }
}
